using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using usporadaniKlavesnice;
using Xunit;

/// <summary>
/// Each panel is entered from the keyboard's key, used, and left through its back tile, which
/// puts the highlight back on the keyboard's start cell.
/// </summary>
public class PanelyTests
{
    private static void ZpetNaKlavesnici(Form1 okno, int radek, int sloupec)
    {
        Beh.Potvrd(okno, radek, sloupec);
        Assert.Same(Beh.Okno<normal>().vratbuttony(), okno._arr);
        Assert.Equal(new[] { 5, 20, 2, 9 }, new[] { okno.CelkemRadek, okno.CelkemSloupec, okno.radek, okno.sloupec });
        Assert.Equal(Color.Yellow, okno._arr[2, 9].BackColor);
    }

    [Fact]
    public void KontaktniMailsTheTileToTheCarer()
    {
        string posta = Path.Combine(Beh.Vystup, "posta");
        Directory.CreateDirectory(posta);
        int predtim = Directory.GetFiles(posta).Length;
        Form1 okno = Beh.SpustKlavesnici("pecovatel@example.cz", 0, 3, 4, 8, 12);
        try
        {
            Beh.Potvrd(okno, 0, 19);
            Assert.Same(Beh.Okno<Kontaktni>().vratbuttony(), okno._arr);
            Assert.Equal("pití", okno._arr[okno.radek, okno.sloupec].Text);
            Beh.Potvrd(okno, 0, 0);
            Assert.True(Beh.CekejNa(() => Directory.GetFiles(posta).Length > predtim));
            string zprava = File.ReadAllText(Directory.GetFiles(posta).OrderBy(f => f).Last());
            Assert.Contains("To: pecovatel@example.cz\n", zprava);
            Assert.Contains("Subject: EMCCS-pití\n", zprava);
            Assert.EndsWith("\n\nProsím o pití.", zprava);
            Assert.Equal("Check", Beh.Pole<StatusBar>(okno, "stavovyRadek").Text);
            ZpetNaKlavesnici(okno, 1, 2);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    /// <summary>
    /// With no address set the help request cannot go out: the status bar says so.
    /// </summary>
    [Fact]
    public void KontaktniShowsAMailThatWasNotSent()
    {
        Form1 okno = Beh.SpustKlavesnici("", 0, 3, 4, 8, 12);
        try
        {
            Beh.Potvrd(okno, 0, 19);
            Beh.Potvrd(okno, 1, 1);
            StatusBar stav = Beh.Pole<StatusBar>(okno, "stavovyRadek");
            Assert.Equal("E-mail EMCCS-pomoc nebyl odeslán.", stav.Text);
            Assert.True(Beh.UkazujeText(stav));
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    /// <summary>
    /// l_clk_m clicks a button under the pointer on the X display; left_m moves the pointer
    /// until stop_m, on which the highlight waits: Enter pressed while a move tick runs stops it.
    /// </summary>
    [Fact]
    public void MouseClicksAndMovesThePointerUntilStop()
    {
        Form1 okno = Beh.SpustKlavesnici("", 0, 3, 4, 8, 12);
        Form cil = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(400, 600), Size = new Size(300, 200) };
        Button tlacitko = new Button { Dock = DockStyle.Fill };
        int kliknuti = 0;
        tlacitko.Click += (s, e) => kliknuti++;
        cil.Controls.Add(tlacitko);
        try
        {
            cil.Show();
            Beh.Cekej(300);
            Cursor.Position = tlacitko.PointToScreen(new Point(150, 100));
            Beh.Potvrd(okno, 1, 19);
            Assert.Same(Beh.Okno<Mouse>().vratbuttony(), okno._arr);
            Beh.Potvrd(okno, 0, 0);
            Assert.True(Beh.CekejNa(() => kliknuti == 1));
            // The X keyboard goes to the focused window, as for a user whose only window is Form1.
            okno.Activate();
            Cursor.Position = okno.PointToScreen(new Point(500, 300));

            int x = Cursor.Position.X;
            Beh.Potvrd(okno, 1, 0);
            Assert.Equal("stop_m", okno._arr[okno.radek, okno.sloupec].Name);
            Assert.True(Beh.CekejNa(() => Cursor.Position.X < x - 5));
            Beh.KlavesaPredTikem(okno, 0xff0d, "timer_mouse_Tick"); // XK_Return
            Assert.True(Beh.Smycka(() => !okno.doleva_mouse, 10000));
            Beh.Cekej(100);
            x = Cursor.Position.X;
            Beh.Cekej(300);
            Assert.Equal(x, Cursor.Position.X);
            ZpetNaKlavesnici(okno, 3, 1);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    [Fact]
    public void ProgramyStartsWordAndOpensTheDocument()
    {
        string zaznam = Path.Combine(Beh.Vystup, "programy.txt");
        File.Delete(zaznam);
        Form1 okno = Beh.SpustKlavesnici("", 0, 3, 4, 8, 12);
        try
        {
            Beh.Potvrd(okno, 2, 19);
            Assert.Same(Beh.Okno<Programy>().vratbuttony(), okno._arr);
            Beh.Potvrd(okno, 0, 0);
            Beh.Potvrd(okno, 1, 0);
            Assert.True(Beh.CekejNa(() => File.Exists(zaznam) && File.ReadAllLines(zaznam).Length == 2));
            Assert.Equal(new[] { "WINWORD.EXE -", "xdg-open " + Path.Combine(Application.StartupPath, "example.txt") },
                         File.ReadAllLines(zaznam).OrderBy(r => r).ToArray());
            ZpetNaKlavesnici(okno, 1, 2);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }
}
