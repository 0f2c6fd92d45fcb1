using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using usporadaniKlavesnice;

/// <summary>
/// Runs the program as a user does: the camera stand-in shows a picture, init's Start opens
/// Form1, "Pokračuj", "Kalibrovat", the six positions and START load the keyboard.
/// </summary>
static class Beh
{
    public static readonly string Kamery = Path.Combine(Path.GetTempPath(), "emccs-testy-kamery");
    public static readonly string Kamera = Path.Combine(Kamery, "kamera");
    public static readonly string Vystup = Environment.GetEnvironmentVariable("EMCCS_VYSTUP") ?? "/tmp/emccs";
    public static readonly string Nastaveni = Path.Combine(Application.StartupPath, "nastaveni", "nastaveni.txt");

    static Beh()
    {
        Directory.CreateDirectory(Kamera);
        Environment.SetEnvironmentVariable("EMCCS_KAMERY", Kamery);
        Ukaz(Krouzek());
    }

    /// <summary>
    /// From now on the camera sees this picture.
    /// </summary>
    public static void Ukaz(Bitmap obraz)
    {
        string docasny = Path.Combine(Kamery, "snimek.tmp");
        obraz.Save(docasny, ImageFormat.Png);
        foreach (string stary in Directory.GetFiles(Kamera))
            File.Delete(stary);
        File.Move(docasny, Path.Combine(Kamera, "snimek.png"));
    }

    /// <summary>
    /// A light ring of radius 100 on a dark ground, as a head looks to the intro check.
    /// </summary>
    public static Bitmap Krouzek()
    {
        Bitmap obraz = Plocha(30);
        using (Graphics g = Graphics.FromImage(obraz))
        using (Pen pero = new Pen(Color.FromArgb(220, 220, 220), 8))
            g.DrawEllipse(pero, 60, 20, 200, 200);
        return obraz;
    }

    public static Bitmap Plocha(int seda)
    {
        Bitmap obraz = new Bitmap(320, 240, PixelFormat.Format24bppRgb);
        using (Graphics g = Graphics.FromImage(obraz))
            g.Clear(Color.FromArgb(seda, seda, seda));
        return obraz;
    }

    public static void Cekej(int ms)
    {
        Stopwatch hodiny = Stopwatch.StartNew();
        while (hodiny.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public static bool CekejNa(Func<bool> podminka, int ms = 10000)
    {
        Stopwatch hodiny = Stopwatch.StartNew();
        while (!podminka())
        {
            if (hodiny.ElapsedMilliseconds > ms)
                return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }

    /// <summary>
    /// Writes nastaveni.txt: the given lines are "True", the other choices "False".
    /// </summary>
    public static void Nastav(string email, params int[] volby)
    {
        string[] radky = Enumerable.Range(0, 14).Select(i => volby.Contains(i).ToString()).ToArray();
        radky[10] = email;
        radky[11] = "heslo";
        File.WriteAllLines(Nastaveni, radky);
    }

    public static T Pole<T>(object objekt, string jmeno)
    {
        return (T)objekt.GetType().GetField(jmeno, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objekt);
    }

    public static void Klikni(object objekt, string tlacitko)
    {
        Pole<Button>(objekt, tlacitko).PerformClick();
        Application.DoEvents();
    }

    /// <summary>
    /// A key pressed in Form1, as ProcessCmdKey gets it from the message loop.
    /// </summary>
    public static void Klavesa(Form1 okno, Keys klavesa, int kolikrat = 1)
    {
        MethodInfo zpracuj = typeof(Form1).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
        for (int i = 0; i < kolikrat; i++)
            zpracuj.Invoke(okno, new object[] { new Message(), klavesa });
        Application.DoEvents();
    }

    /// <summary>
    /// What the screen shows over the control's client area, once the pending painting is done.
    /// </summary>
    public static Bitmap NaObrazovce(Control prvek)
    {
        Cekej(200);
        Bitmap obraz = new Bitmap(prvek.ClientSize.Width, prvek.ClientSize.Height);
        using (Graphics g = Graphics.FromImage(obraz))
            g.CopyFromScreen(prvek.PointToScreen(Point.Empty), Point.Empty, obraz.Size);
        return obraz;
    }

    /// <summary>
    /// Dark letters on a light ground: the screen shows the control's text.
    /// </summary>
    public static bool UkazujeText(Control prvek)
    {
        Bitmap obraz = NaObrazovce(prvek);
        int[] jasy = Enumerable.Range(0, obraz.Width * obraz.Height)
            .Select(i => (int)(obraz.GetPixel(i % obraz.Width, i / obraz.Width).GetBrightness() * 255)).ToArray();
        return jasy.Min() < 100 && jasy.Max() > 180;
    }

    [DllImport("user32.dll")]
    private static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);

    /// <summary>
    /// A left click on the screen in the middle of the control, as the user makes it.
    /// </summary>
    public static void KlikniMysi(Control prvek)
    {
        Cursor.Position = prvek.PointToScreen(new Point(prvek.Width / 2, prvek.Height / 2));
        mouse_event(0x0002 | 0x0004, 0, 0, 0, 0);
        Cekej(300);
    }

    [DllImport("libX11.so.6")]
    private static extern IntPtr XOpenDisplay(IntPtr jmeno);
    [DllImport("libX11.so.6")]
    private static extern uint XKeysymToKeycode(IntPtr displej, IntPtr keysym);
    [DllImport("libX11.so.6")]
    private static extern int XCloseDisplay(IntPtr displej);
    [DllImport("libXtst.so.6")]
    private static extern int XTestFakeKeyEvent(IntPtr displej, uint kod, bool stisk, IntPtr zpozdeni);

    /// <summary>
    /// A key (an X keysym) pressed and released on the X keyboard with the pointer over the
    /// control: with no window manager the window under the pointer gets it, as from the user.
    /// </summary>
    public static void StiskniKlavesu(Control prvek, int keysym)
    {
        Cursor.Position = prvek.PointToScreen(new Point(5, 5));
        Cekej(100);
        PosliKlavesu(keysym);
        Smycka(() => false, 300);
    }

    /// <summary>
    /// A key (an X keysym) pressed and released on the X keyboard, from any thread.
    /// </summary>
    public static void PosliKlavesu(int keysym)
    {
        IntPtr displej = XOpenDisplay(IntPtr.Zero);
        uint kod = XKeysymToKeycode(displej, (IntPtr)keysym);
        XTestFakeKeyEvent(displej, kod, true, IntPtr.Zero);
        XTestFakeKeyEvent(displej, kod, false, IntPtr.Zero);
        XCloseDisplay(displej);
    }

    /// <summary>
    /// A key pressed on the X keyboard and given a moment to arrive while the UI thread is busy,
    /// then the timer's tick run once: the message loop that follows must still get the key.
    /// </summary>
    public static void KlavesaPredTikem(Form1 okno, int keysym, string tik)
    {
        PosliKlavesu(keysym);
        Thread.Sleep(200);
        Tik(okno, tik);
    }

    /// <summary>
    /// The timer's tick run once on this thread, as the timer runs it.
    /// </summary>
    public static void Tik(Form1 okno, string tik)
    {
        typeof(Form1).GetMethod(tik, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });
    }

    /// <summary>
    /// Runs the message loop until the condition holds or the time is up. Under Mono only
    /// Application.Run hands keys to ProcessCmdKey; DoEvents does not.
    /// </summary>
    public static bool Smycka(Func<bool> podminka, int ms)
    {
        ApplicationContext smycka = new ApplicationContext();
        Stopwatch hodiny = Stopwatch.StartNew();
        using (System.Windows.Forms.Timer kontrola = new System.Windows.Forms.Timer { Interval = 20 })
        {
            kontrola.Tick += (o, e) => { if (podminka() || hodiny.ElapsedMilliseconds > ms) smycka.ExitThread(); };
            kontrola.Start();
            Application.Run(smycka);
        }
        return podminka();
    }

    public static T Okno<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().LastOrDefault();
    }

    /// <summary>
    /// init lists the cameras and its Start opens Form1, which waits for the first frame.
    /// </summary>
    public static Form1 Spust()
    {
        init start = new init();
        start.Show();
        Application.DoEvents();
        Klikni(start, "Start");
        Form1 okno = Okno<Form1>();
        Cekej(300);
        return okno;
    }

    /// <summary>
    /// "Pokračuj", "Kalibrovat", then each of the six positions stored from what the camera sees
    /// (Vlevo, Vpravo, Potvrdit, Normal, Nahoru, Dolu).
    /// </summary>
    public static void Kalibruj(Form1 okno, params Bitmap[] polohy)
    {
        okno.button1.PerformClick();
        okno.kalibrovat.PerformClick();
        Button[] tlacitka = { okno.btnvlevo, okno.btnvpravo, okno.btnpotvrdit, okno.btnnormal, okno.btnnahoru, okno.btndolu };
        for (int i = 0; i < tlacitka.Length; i++)
        {
            if (polohy.Length > 0)
            {
                Ukaz(polohy[i]);
                Cekej(400);
            }
            tlacitka[i].PerformClick();
        }
    }

    /// <summary>
    /// The whole start up to the keyboard chosen in nastaveni.txt. All six positions are stored
    /// from the same picture, so no head gesture wins and only the test moves the highlight.
    /// </summary>
    public static Form1 SpustKlavesnici(string email, params int[] volby)
    {
        Nastav(email, volby);
        Ukaz(Krouzek());
        Form1 okno = Spust();
        Kalibruj(okno);
        okno.GO.PerformClick();
        Application.DoEvents();
        return okno;
    }

    /// <summary>
    /// Moves the highlight with the arrow keys until it stands at the cell, then presses Enter.
    /// </summary>
    public static void Potvrd(Form1 okno, int radek, int sloupec)
    {
        Klavesa(okno, Keys.Up, okno.radek - radek);
        Klavesa(okno, Keys.Down, radek - okno.radek);
        Klavesa(okno, Keys.Left, okno.sloupec - sloupec);
        Klavesa(okno, Keys.Right, sloupec - okno.sloupec);
        Klavesa(okno, Keys.Return);
    }

    /// <summary>
    /// Closes the windows, then waits for the gesture workers that timer1 started: they queue on
    /// one semaphore and outlive the window, and would slow the next test down.
    /// </summary>
    public static void Zavri(Form1 okno)
    {
        if (okno != null && !okno.IsDisposed)
            okno.Close();
        foreach (Form zbyly in Application.OpenForms.Cast<Form>().ToList())
            zbyly.Close();
        Application.DoEvents();
        CekejNa(() => Pracovnici() == 0, 120000);
    }

    /// <summary>
    /// How many gesture workers (the threads named after the six positions) are still alive.
    /// </summary>
    public static int Pracovnici()
    {
        string[] jmena = { "normal", "left", "right", "up", "down", "check" };
        return Directory.GetDirectories("/proc/self/task").Count(d => jmena.Contains(JmenoVlakna(d)));
    }

    private static string JmenoVlakna(string slozka)
    {
        try
        {
            return File.ReadAllText(Path.Combine(slozka, "comm")).Trim();
        }
        catch (IOException)
        {
            return "";
        }
    }
}
