/*
 * Drives Form1 from its start with a test picture handed to Beh.Ukaz, either a ring from
 * Beh.Krouzek or a flat area from Beh.Plocha(30), and checks the first steps of a run. One test
 * follows the Hough child window: its filtered picture, okno.pocet, the warning label6 and what
 * really reaches the screen. The other clicks button1 into calibration and presses the six
 * position buttons in order.
 */
using System.Drawing;
using usporadaniKlavesnice;
using Xunit;

public class IntroTests
{
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void HoughCheckWarnsWhileNoHeadCircleIsFound(bool hlava)
    {
        Beh.Ukaz(hlava ? Beh.Krouzek() : Beh.Plocha(30));
        Form1 okno = Beh.Spust();
        try
        {
            Hough hough = Beh.Pole<Hough>(okno, "hough");
            Assert.True(hough.Visible);
            Assert.True(Beh.CekejNa(() => hough.pictureBox1.Image != null));
            Bitmap filtrovany = (Bitmap)hough.pictureBox1.Image.Clone();
            // With the ring, the filtered picture is white at 160,20; at 160,120 it is black
            // either way.
            Assert.Equal(hlava ? 255 : 0, filtrovany.GetPixel(160, 20).R);
            Assert.Equal(0, filtrovany.GetPixel(160, 120).R);
            Assert.Equal(hlava, okno.pocet > 0);
            Assert.Equal(!hlava, okno.label6.Visible);

            // The screen shows the filtered picture in the Hough child, and the warning and
            // "Pokračuj" inside the window.
            Bitmap obrazovka = Beh.NaObrazovce(hough.pictureBox1);
            // Comparing the same coordinates on the stored image and the screen grab only works
            // while the picture box draws the image unscaled from its top-left corner.
            Assert.Equal(filtrovany.GetPixel(160, 20).ToArgb(), obrazovka.GetPixel(160, 20).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), obrazovka.GetPixel(160, 120).ToArgb());
            Assert.True(okno.ClientRectangle.Contains(okno.button1.Bounds));
            Assert.True(okno.ClientRectangle.Contains(okno.label6.Bounds));
            Assert.Equal(!hlava, Beh.UkazujeText(okno.label6));

            // Each check releases the picture it replaces.
            Image predtim = hough.pictureBox1.Image;
            Assert.True(Beh.CekejNa(() => hough.pictureBox1.Image != predtim));
            // GDI+ throws ArgumentException from Width on a disposed Image, so this proves the
            // replaced picture was disposed and not just dropped.
            Assert.Throws<System.ArgumentException>(() => predtim.Width);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    [Fact]
    public void PokracujLeadsToCalibrationAndStartShowsAfterTheSixthPosition()
    {
        Beh.Ukaz(Beh.Krouzek());
        Form1 okno = Beh.Spust();
        try
        {
            Beh.KlikniMysi(okno.button1);
            EMCCS.kalibruj kalibruj = Beh.Pole<EMCCS.kalibruj>(okno, "kalibruj");
            Assert.True(kalibruj.Visible);
            Assert.True(Beh.Pole<Hough>(okno, "hough").IsDisposed);
            Assert.True(okno.kalibrovat.Visible);
            Assert.True(okno.nastaveni.Visible);

            okno.kalibrovat.PerformClick();
            okno.btnvlevo.PerformClick();
            Assert.Same(okno.leftt, kalibruj.pictureBox1.Image);
            okno.btnvpravo.PerformClick();
            okno.btnpotvrdit.PerformClick();
            okno.btnnormal.PerformClick();
            okno.btnnahoru.PerformClick();
            // GO must stay hidden after five positions and show only once btndolu records the
            // sixth, downt.
            Assert.False(okno.GO.Visible);
            okno.btndolu.PerformClick();
            Assert.Same(okno.downt, kalibruj.pictureBox1.Image);
            Assert.True(okno.GO.Visible);
            Assert.NotNull(okno.rightt);
            Assert.NotNull(okno.checkt);
            Assert.NotNull(okno.normalt);
            Assert.NotNull(okno.upt);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }
}
