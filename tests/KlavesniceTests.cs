using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using usporadaniKlavesnice;
using Xunit;

public class KlavesniceTests
{
    /// <summary>
    /// nastaveni.txt picks the keyboard (line 4 normal, line 6 frekvenční with mode line 0 or
    /// 1); START shows it at the top with its panels, the arrow keys stop at every edge, and
    /// Enter on a letter types it.
    /// </summary>
    [Theory]
    [InlineData(4, 0, typeof(normal), 5, 20, 1, 1, "q")]
    [InlineData(6, 0, typeof(frekvencni), 7, 15, 2, 5, "p")]
    [InlineData(6, 1, typeof(EMCCS.FrekvencniBez), 7, 13, 2, 3, "p")]
    public void ChosenKeyboardLoadsMovesWithinItsGridAndTypes(int klavesnice, int rezim, System.Type trida, int radky, int sloupce, int radek, int sloupec, string pismeno)
    {
        Form1 okno = Beh.SpustKlavesnici("", rezim, 3, klavesnice, 8, 12);
        try
        {
            Form zobrazena = Application.OpenForms.Cast<Form>().Single(f => f.GetType() == trida);
            Assert.True(zobrazena.Visible);
            Assert.Equal(radky, okno.CelkemRadek);
            Assert.Equal(sloupce, okno.CelkemSloupec);
            Assert.Equal(25, okno.Top);
            Assert.True(Beh.Okno<Mouse>().Visible);
            Assert.True(Beh.Okno<Kontaktni>().Visible);
            Assert.True(Beh.Okno<Programy>().Visible);

            Beh.Klavesa(okno, Keys.Up, radky + 2);
            Beh.Klavesa(okno, Keys.Left, sloupce + 2);
            Assert.Equal(new[] { 0, 0 }, new[] { okno.radek, okno.sloupec });
            Assert.Equal(Color.Yellow, okno._arr[0, 0].BackColor);
            Beh.Klavesa(okno, Keys.Down, radky + 2);
            Beh.Klavesa(okno, Keys.Right, sloupce + 2);
            Assert.Equal(new[] { radky - 1, sloupce - 1 }, new[] { okno.radek, okno.sloupec });
            Assert.Equal(Color.Yellow, okno._arr[radky - 1, sloupce - 1].BackColor);
            Assert.Equal(Color.White, okno._arr[0, 0].BackColor);

            Beh.Potvrd(okno, radek, sloupec);
            Assert.Equal(pismeno, okno.vzor.Text);
            Assert.Equal(pismeno, okno.label1.Text);
            Assert.True(Beh.UkazujeText(okno.label1));
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    /// <summary>
    /// Keys that Mono's SendKeys refuses in braces (letters, digits, punctuation, "ch") and ones
    /// it only takes in braces (+, Enter) all go out without an exception.
    /// </summary>
    [Fact]
    public void ConfirmingLettersDigitsPunctuationChAndSpaceTypesThem()
    {
        Form1 okno = Beh.SpustKlavesnici("", 0, 3, 4, 8, 12);
        try
        {
            Beh.Potvrd(okno, 1, 1);
            Beh.Potvrd(okno, 0, 1);
            Beh.Potvrd(okno, 3, 8);
            Beh.Potvrd(okno, 0, 11);
            Beh.Potvrd(okno, 1, 12);
            Beh.Potvrd(okno, 2, 7);
            Beh.Potvrd(okno, 4, 0);
            Beh.Potvrd(okno, 3, 0);
            Assert.Equal("q1,+ůEnter", okno.vzor.Text);
            Assert.Equal("q1,+ůEnter", okno.label1.Text);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    /// <summary>
    /// Nastavení shows the file, and what it saves (dětská, automatic scanning, dole) is what
    /// START loads, lit column by column.
    /// </summary>
    [Fact]
    public void ChoiceSavedInNastaveniIsWhatStartLoads()
    {
        Beh.Nastav("", 0, 3, 4, 8, 12);
        Form1 okno = Beh.Spust();
        try
        {
            Beh.Kalibruj(okno);
            okno.nastaveni.PerformClick();
            Nastaveni nastaveni = Beh.Okno<Nastaveni>();
            Assert.True(Beh.Pole<RadioButton>(nastaveni, "normal").Checked);
            Assert.True(Beh.Pole<RadioButton>(nastaveni, "prime").Checked);
            Beh.Pole<RadioButton>(nastaveni, "detska").Checked = true;
            Beh.Pole<RadioButton>(nastaveni, "automaticke").Checked = true;
            Beh.Pole<RadioButton>(nastaveni, "dole").Checked = true;
            Beh.Pole<TextBox>(nastaveni, "email").Text = "pecovatel@example.cz";
            Beh.Klikni(nastaveni, "ulozit");
            Assert.True(nastaveni.IsDisposed);
            Assert.Equal(new[] { "True", "False", "True", "False", "False", "False", "False", "True", "False", "True", "pecovatel@example.cz", "heslo", "True", "False" },
                         File.ReadAllLines(Beh.Nastaveni));

            okno.GO.PerformClick();
            Application.DoEvents();
            Assert.True(Beh.Okno<EMCCS.detska>().Visible);
            Assert.Equal(5, okno.CelkemRadek);
            Assert.Equal(12, okno.CelkemSloupec);
            Assert.True(okno.automat);
            Assert.Equal("pecovatel@example.cz", okno.Email);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Height - okno.Height - 40, okno.Top);
            int sloupec = okno.sloupec;
            Assert.All(Enumerable.Range(0, 5), i => Assert.Equal(Color.Yellow, okno._arr[i, sloupec].BackColor));
            Assert.Equal(Color.White, okno._arr[0, sloupec + 1].BackColor);

            // Dětská's "Chch" key is named "ch": the scan reaches it and Enter types c and h.
            Assert.True(Beh.CekejNa(() => okno.sloupec == 1, 30000));
            Beh.Klavesa(okno, Keys.Return);
            Assert.True(Beh.CekejNa(() => okno.radek == 1));
            Beh.Klavesa(okno, Keys.Return);
            Assert.Equal("Chch", okno._arr[1, 1].Text);
            Beh.Klavesa(okno, Keys.Return);
            Assert.Equal("", okno.vzor.Text);
            Assert.Equal(new[] { 0, 0 }, new[] { okno.radek, okno.sloupec });
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }
}
