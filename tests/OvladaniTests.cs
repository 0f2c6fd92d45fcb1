using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using usporadaniKlavesnice;
using Xunit;

public class OvladaniTests
{
    /// <summary>
    /// The six positions are stored from six different pictures; the live picture then picks
    /// the move each second: Vlevo walks left, Nahoru up to the edge, Potvrdit types the key.
    /// Ticks in a row leave no more than one tick's six workers alive.
    /// </summary>
    [Fact]
    public void BestMatchingHeadPositionMovesTheHighlightAndConfirms()
    {
        Beh.Nastav("", 0, 3, 4, 8, 12);
        Bitmap vlevo = Beh.Plocha(40), potvrdit = Beh.Plocha(120), normal = Beh.Plocha(160), nahoru = Beh.Plocha(200);
        Form1 okno = Beh.Spust();
        try
        {
            Beh.Kalibruj(okno, vlevo, Beh.Plocha(80), potvrdit, normal, nahoru, Beh.Plocha(240));
            Beh.Ukaz(normal);
            Beh.Cekej(400);
            okno.GO.PerformClick();
            Assert.True(Beh.CekejNa(() => okno.label7.Text == "normal"));
            Assert.Equal(new[] { 2, 9 }, new[] { okno.radek, okno.sloupec });
            for (int i = 0; i < 3; i++)
                Beh.Tik(okno, "timer1_Tick");
            Assert.InRange(Beh.Pracovnici(), 0, 6);

            Beh.Ukaz(vlevo);
            Assert.True(Beh.CekejNa(() => okno.sloupec == 8));
            Stopwatch krok = Stopwatch.StartNew();
            Assert.True(Beh.CekejNa(() => okno.sloupec == 7));
            Assert.InRange(krok.ElapsedMilliseconds, 600, 3000);
            Assert.Equal("left", okno.label7.Text);

            Beh.Ukaz(nahoru);
            Assert.True(Beh.CekejNa(() => okno.radek == 0));
            Beh.Ukaz(potvrdit);
            Assert.True(Beh.CekejNa(() => okno.vzor.Text != ""));
            Assert.Equal(okno._arr[0, okno.sloupec].Name, okno.vzor.Text.Substring(0, 1));
            Assert.Equal(0, okno.radek);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    /// <summary>
    /// An arrow key pressed on the X keyboard reaches Form1, and the screen shows the cell it
    /// moved to yellow and the cell it left white. A key pressed while the UI thread is busy is
    /// not lost: the gesture tick leaves it to the message loop.
    /// </summary>
    [Fact]
    public void ArrowKeyMovesTheYellowCellOnScreen()
    {
        Form1 okno = Beh.SpustKlavesnici("", 0, 3, 4, 8, 12);
        try
        {
            Label opustena = okno._arr[okno.radek, okno.sloupec];
            Beh.StiskniKlavesu(okno.label2, 0xff51); // XK_Left
            Assert.Equal(new[] { 2, 8 }, new[] { okno.radek, okno.sloupec });
            Assert.Equal(Color.Yellow.ToArgb(), Beh.NaObrazovce(okno._arr[2, 8]).GetPixel(3, 3).ToArgb());
            Assert.Equal(Color.White.ToArgb(), Beh.NaObrazovce(opustena).GetPixel(3, 3).ToArgb());

            Beh.KlavesaPredTikem(okno, 0xff51, "timer1_Tick"); // XK_Left
            Assert.True(Beh.Smycka(() => okno.sloupec == 7, 10000));
            Assert.Equal(Color.Yellow.ToArgb(), Beh.NaObrazovce(okno._arr[2, 7]).GetPixel(3, 3).ToArgb());
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    /// <summary>
    /// timer2 lights the columns in turn and wraps; Enter freezes the column and timer3 lights
    /// its rows; Enter freezes the row; Enter types the key and the scan starts again.
    /// </summary>
    [Fact]
    public void ScanningLightsColumnsThenRowsAndConfirmActs()
    {
        Form1 okno = Beh.SpustKlavesnici("", 0, 2, 4, 8, 12);
        try
        {
            int sloupec = okno.sloupec;
            Assert.All(Enumerable.Range(0, 5), i => Assert.Equal(Color.Yellow, okno._arr[i, sloupec].BackColor));
            Assert.True(Beh.CekejNa(() => okno.sloupec == sloupec + 1));
            sloupec++;
            Assert.All(Enumerable.Range(0, 5), i => Assert.Equal(Color.Yellow, okno._arr[i, sloupec].BackColor));
            Assert.Equal(Color.White, okno._arr[0, sloupec - 1].BackColor);
            Beh.Klavesa(okno, Keys.Left);
            Assert.Equal(sloupec, okno.sloupec);

            Beh.Klavesa(okno, Keys.Return);
            Assert.Equal(0, okno.radek);
            Assert.True(Beh.CekejNa(() => okno.radek == 1));
            Assert.Equal(Color.Yellow, okno._arr[1, sloupec].BackColor);
            Assert.Equal(Color.White, okno._arr[0, sloupec].BackColor);
            Beh.Klavesa(okno, Keys.Return);
            Beh.Cekej(1700);
            Assert.Equal(new[] { 1, sloupec }, new[] { okno.radek, okno.sloupec });

            Beh.Klavesa(okno, Keys.Return);
            Assert.Equal(okno._arr[1, sloupec].Name, okno.vzor.Text);
            Assert.Equal(new[] { 0, 0 }, new[] { okno.radek, okno.sloupec });
            Assert.Equal(Color.Yellow, okno._arr[4, 0].BackColor);
            Assert.Equal(Color.White, okno._arr[1, sloupec].BackColor);

            okno.sloupec = 19;
            Assert.True(Beh.CekejNa(() => okno.sloupec == 0));
            Assert.Equal(Color.Yellow, okno._arr[0, 0].BackColor);
            Assert.Equal(Color.White, okno._arr[0, 19].BackColor);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }
}
