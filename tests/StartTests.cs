/*
 * Covers the way into Form1: the init window filled from the stub cameras under EMCCS_KAMERY, a
 * start without cameras, a camera that never delivers a frame, and a full run of Program.Main that
 * ends when Form1 closes. Tests that point EMCCS_KAMERY elsewhere set it back to Beh.Kamery in
 * finally. The stub reads the variable each time a FilterInfoCollection is built, and the later
 * tests rely on the shared camera.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using usporadaniKlavesnice;
using Xunit;

public class StartTests
{
    [Fact]
    public void InitListsTheCameraAndStartOpensForm1WithTheGrayPicture()
    {
        Beh.Ukaz(Beh.Krouzek());
        Form1 okno = Beh.Spust();
        try
        {
            init start = Beh.Okno<init>();
            // The stub names each camera after its folder, so the single camera folder shows up as
            // kamera.
            Assert.Equal(new object[] { "kamera" }, start.comboBox1.Items.Cast<object>());
            Assert.False(Beh.Pole<Label>(start, "lbnenalezeno").Visible);
            Assert.False(start.Visible);
            Assert.True(okno.Visible);
            Assert.Equal(0, okno.Value);
            // Clone gives a copy that stays readable even when the camera's next frame replaces
            // and disposes the shown one. Equal R, G and B above 150 mean that the ring appears as
            // a light gray picture.
            Color pixel = ((Bitmap)okno.pictureBox1.Image.Clone()).GetPixel(160, 20);
            Assert.True(pixel.R > 150);
            Assert.Equal(pixel.R, pixel.G);
            Assert.Equal(pixel.R, pixel.B);

            // Each new frame releases the one it replaces.
            Image prvni = okno.pictureBox1.Image;
            Assert.True(Beh.CekejNa(() => okno.pictureBox1.Image != prvni));
            Assert.Throws<ArgumentException>(() => prvni.Width);
        }
        finally
        {
            Beh.Zavri(okno);
        }
    }

    [Fact]
    public void InitWithoutCamerasShowsTheWarning()
    {
        string prazdna = Path.Combine(Path.GetTempPath(), "emccs-testy-bez-kamer");
        Directory.CreateDirectory(prazdna);
        // An existing but empty folder gives an empty camera list, the same result as an unset
        // variable.
        Environment.SetEnvironmentVariable("EMCCS_KAMERY", prazdna);
        init start = new init();
        try
        {
            start.Show();
            Application.DoEvents();
            Assert.Empty(start.comboBox1.Items);
            Assert.True(Beh.Pole<Label>(start, "lbnenalezeno").Visible);
        }
        finally
        {
            Environment.SetEnvironmentVariable("EMCCS_KAMERY", Beh.Kamery);
            start.Close();
        }
    }

    /// <summary>
    /// A camera that delivers no frame holds the start at most 5 s: Form1 opens without a
    /// picture and with the warning. (The frame written after 20 s ends a wait without end.)
    /// </summary>
    [Fact]
    public void CameraWithoutAFrameStillOpensForm1WithTheWarning()
    {
        string kamera = Path.Combine(Beh.Kamery + "-bez-snimku", "kamera");
        Directory.CreateDirectory(kamera);
        foreach (string stary in Directory.GetFiles(kamera))
            File.Delete(stary);
        Environment.SetEnvironmentVariable("EMCCS_KAMERY", Path.GetDirectoryName(kamera));
        Form1 okno = null;
        // A period of -1 makes the timer fire only once, after 20000 ms, well past the 10000 ms
        // limit asserted below. Its frame only releases a start that would otherwise wait forever.
        using (new System.Threading.Timer(o => Beh.Krouzek().Save(Path.Combine(kamera, "snimek.png")), null, 20000, -1))
        try
        {
            System.Diagnostics.Stopwatch hodiny = System.Diagnostics.Stopwatch.StartNew();
            okno = Beh.Spust();
            Assert.InRange(hodiny.ElapsedMilliseconds, 0, 10000);
            Assert.True(okno.Visible);
            Assert.Null(okno.pictureBox1.Image);
            Assert.True(Beh.UkazujeText(okno.label6));
        }
        finally
        {
            Environment.SetEnvironmentVariable("EMCCS_KAMERY", Beh.Kamery);
            Beh.Zavri(okno);
        }
    }

    /// <summary>
    /// Program.Main runs init; Start opens Form1, and closing Form1 must stop the camera, close
    /// every window and so let Main return.
    /// </summary>
    [Fact]
    public void ClosingTheMainWindowStopsTheCameraAndEndsTheRun()
    {
        Beh.Ukaz(Beh.Krouzek());
        Form1 okno = null;
        VideoCaptureDevice kamera = null;
        int kroky = 0;
        // A Windows Forms timer ticks on the thread that runs Main's message loop, so each tick
        // acts on the forms between messages. 100 ticks of 200 ms give about 20 s before
        // ExitThread ends the loop by force.
        Timer ridic = new Timer { Interval = 200 };
        ridic.Tick += (s, e) =>
        {
            kroky++;
            if (okno == null)
            {
                Beh.Klikni(Beh.Okno<init>(), "Start");
                okno = Beh.Okno<Form1>();
            }
            else if (kamera == null && okno.pictureBox1.Image != null)
            {
                // The camera is taken only once a frame has been shown, so it is known to be
                // running when Form1 closes.
                kamera = Beh.Pole<VideoCaptureDevice>(okno, "videoSource");
                okno.Close();
            }
            if (kroky > 100)
                Application.ExitThread();
        };
        ridic.Start();
        // EntryPoint is invoked with no arguments, which requires a Main that takes none; the call
        // blocks until its message loop ends.
        typeof(init).Assembly.EntryPoint.Invoke(null, null);
        ridic.Dispose();

        // Staying within 100 ticks means that Main returned by itself and not through the
        // ExitThread fallback.
        Assert.True(kroky <= 100, "Main did not return after Form1 closed");
        Assert.NotNull(kamera);
        Assert.Empty(Application.OpenForms);
        // The stub's thread ends only after its current pass, including a sleep of up to 100 ms,
        // so IsRunning is polled rather than read once.
        Assert.True(Beh.CekejNa(() => !kamera.IsRunning));
    }
}
