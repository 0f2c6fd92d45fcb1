/*
 * Starts the pictogram keyboard through Beh.SpustKlavesnici and confirms tiles with Beh.Potvrd,
 * checking the history list of the piktogramova window and the speech files written under
 * Beh.Vystup/mluva.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using usporadaniKlavesnice;
using Xunit;

public class PiktogramyTests
{
    /// <summary>
    /// Each confirmed tile adds "H:M:S: sentence" to the history, which keeps 7 entries sorted
    /// as text, newest-looking first, and the sentence is spoken into a WAV file.
    /// </summary>
    [Fact]
    public void ConfirmingATileAddsItToTheHistoryAndSpeaksIt()
    {
        string mluva = Path.Combine(Beh.Vystup, "mluva");
        Directory.CreateDirectory(mluva);
        // Counting WAV files first lets the test see a new one even when earlier runs left files
        // in the folder.
        int predtim = Directory.GetFiles(mluva, "*.wav").Length;
        Form1 okno = Beh.SpustKlavesnici("", 0, 3, 5, 8, 12);
        try
        {
            piktogramova tabulka = Beh.Okno<piktogramova>();
            Assert.True(tabulka.Visible);
            string veta = okno._arr[okno.radek, okno.sloupec].Name;
            Beh.Potvrd(okno, okno.radek, okno.sloupec);
            Assert.Single(tabulka.listBox.Items);
            Assert.Matches("^\\d{1,2}:\\d{1,2}:\\d{1,2}: " + Regex.Escape(veta) + "$", (string)tabulka.listBox.Items[0]);
            Assert.True(Beh.CekejNa(() => Directory.GetFiles(mluva, "*.wav").Length > predtim));
            string zaznam = Directory.GetFiles(mluva, "*.txt").OrderBy(f => f).Last();
            Assert.Equal(veta, File.ReadAllText(zaznam).TrimEnd('\n'));
            // More than 1000 bytes means the WAV holds sound and not only a header; the wait
            // covers a file still being written.
            Assert.True(Beh.CekejNa(() => new FileInfo(Path.ChangeExtension(zaznam, ".wav")).Length > 1000));

            // Eight more confirmations give nine entries in all, so the list must drop two to stay
            // at 7.
            for (int i = 1; i <= 8; i++)
                Beh.Potvrd(okno, okno.radek, okno.sloupec + 1);
            string[] historie = tabulka.listBox.Items.Cast<string>().ToArray();
            Assert.Equal(7, historie.Length);
            // This is text order, not time order: in descending order 9:05:01 comes before
            // 10:00:00, because 9 sorts after 1.
            Assert.Equal(historie.OrderByDescending(h => h, StringComparer.CurrentCulture).ToArray(), historie);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }
}
