using System.IO;
using System.Linq;
using System.Windows.Forms;
using usporadaniKlavesnice;
using Xunit;

public class PredikceTests
{
    private static string[] Sloty(Form1 okno)
    {
        return Enumerable.Range(0, 14).Select(i => okno._arr[i / 2, i % 2].Text).ToArray();
    }

    private static string[] Ocekavane(string zacatek)
    {
        string[] slova = File.ReadAllLines(Path.Combine(Application.StartupPath, "nastaveni", "slovnik.txt"))
            .Where(s => s.StartsWith(zacatek, System.StringComparison.Ordinal)).Take(14).ToArray();
        return slova.Concat(Enumerable.Repeat("", 14 - slova.Length)).ToArray();
    }

    /// <summary>
    /// The typed prefix fills the 14 slots, two a row, with the words of slovnik.txt that start
    /// with it, in the file's order; a longer prefix with fewer words blanks the slots left over.
    /// </summary>
    [Fact]
    public void TypedPrefixFillsTheSlotsInOrderAndBlanksTheRest()
    {
        Form1 okno = Beh.SpustKlavesnici("", 0, 3, 6, 8, 12);
        try
        {
            Assert.All(Sloty(okno), s => Assert.Equal("", s));
            Beh.Potvrd(okno, 2, 5);
            Beh.Potvrd(okno, 3, 9);
            Assert.Equal("pr", okno.vzor.Text);
            Assert.True(File.ReadAllLines(Path.Combine(Application.StartupPath, "nastaveni", "slovnik.txt")).Count(s => s.StartsWith("pr")) > 14);
            Assert.Equal(Ocekavane("pr"), Sloty(okno));

            Beh.Potvrd(okno, 4, 5);
            Assert.Equal("prá", okno.vzor.Text);
            Assert.Equal(Ocekavane("prá"), Sloty(okno));
            Assert.Equal("", Sloty(okno)[13]);
            Assert.NotEqual("", Sloty(okno)[0]);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    /// <summary>
    /// Confirming a slot types the whole word and a space, Space alone types a space; both
    /// empty the slots and the typed prefix.
    /// </summary>
    [Fact]
    public void ChoosingASlotOrSpaceEmptiesTheSlots()
    {
        Form1 okno = Beh.SpustKlavesnici("", 0, 3, 6, 8, 12);
        try
        {
            Beh.Potvrd(okno, 2, 5);
            Beh.Potvrd(okno, 3, 9);
            string slovo = okno._arr[0, 1].Text;
            Beh.Potvrd(okno, 0, 1);
            Assert.Equal(slovo, okno.label4.Text);
            Assert.Equal("", okno.vzor.Text);
            Assert.Equal("", okno.label1.Text);
            Assert.All(Sloty(okno), s => Assert.Equal("", s));

            Beh.Potvrd(okno, 2, 5);
            Assert.NotEqual("", okno._arr[0, 0].Text);
            Beh.Potvrd(okno, 3, 7);
            Assert.Equal("", okno.vzor.Text);
            Assert.All(Sloty(okno), s => Assert.Equal("", s));
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }
}
