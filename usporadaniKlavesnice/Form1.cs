/*
 * Runs an on-screen keyboard that is steered by head movements seen through a webcam. Frames are
 * grayed and shown in pictureBox1; after an intro head check, six buttons store one reference
 * frame per head position, and GO loads the keyboard chosen in nastaveni.txt. Each timer1 tick
 * starts six serialized threads that score the frame against those references, and the previous
 * tick's best score becomes a gesture for Pohyb or, in scanning mode, automatPohyb. Both share the
 * cursor radek, sloupec, the grid size and the label grid _arr; a confirm types, clicks, mails,
 * starts a program or speaks.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using AForge.Imaging.Filters;
using AForge.Imaging;
using System.Net.Mail;  
using System.Collections.Generic;

namespace usporadaniKlavesnice
{
    /// <summary>
    /// Popis shrnutí pro Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// This single-slot semaphore serializes the ThreadProc workers that share the frame and
        /// histogram fields.
        /// </summary>
        Semaphore semafor = new Semaphore(1, 1); 
        public int g;
        /// <summary>
        /// Capture flags, one per head position, each set by its calibration button. Start shows
        /// the GO button only once all six are true, so timer1 starts only after every reference
        /// frame exists.
        /// </summary>
        public bool btnvpravotrue = false;
        public bool btnvlevotrue = false;
        public bool btnnahorutrue = false;
        public bool btndolutrue = false;
        public bool btnpotvrdittrue = false;
        public bool btnnormaltrue = false;
        /// <summary>
        /// Mouse-move direction flags. A confirm on left_m, right_m, up_m or down_m sets one and
        /// clears the rest, stop_m clears all four, and timer_mouse_Tick reads them to name the
        /// thread that moves the cursor.
        /// </summary>
        public bool doleva_mouse=false;
        public bool doprava_mouse=false;
        public bool nahoru_mouse=false;
        public bool dolu_mouse=false;
        private bool piktogramovaIsUsed=false;
        /// <summary>
        /// Latest copy of the displayed frame, shared by all ThreadProc workers. Each worker
        /// replaces it with a fresh clone and disposes the one it replaced, so a bitmap held here
        /// lives until the next worker runs.
        /// </summary>
        public Bitmap temp;
        public Bitmap copytmp;
        // The six worker threads of the last gesture tick.
        private System.Threading.Thread[] vlakna = new System.Threading.Thread[0];
        /// <summary>
        /// Camera index that getCamList selects in comboBox1. The default 0 picks the first
        /// enumerated device, and Form1_Load opens whichever device comboBox1 ends up selecting.
        /// </summary>
        public int Value;
        /// <summary>
        /// Per-position scores written by ThreadProc, one per worker thread name. timer1_Tick
        /// compares them, and a position wins only when its score is strictly greater than all five
        /// others.
        /// </summary>
        private float left_vysledek=0;
        private float right_vysledek=0;
        private float up_vysledek=0;
        private float down_vysledek=0;
        private float check_vysledek=0;
        private float normal_vysledek=0;
        /// <summary>
        /// Reference frames cloned from pictureBox1 by the six calibration buttons. ThreadProc
        /// reads, pixel by pixel, the one that matches its thread name, so each must be at least as
        /// large as the live frames.
        /// </summary>
        public Bitmap leftt;
        public Bitmap rightt;
        public Bitmap upt;
        public Bitmap downt;
        public Bitmap normalt;
        public Bitmap checkt;
        /// <summary>
        /// Histogram totals. vyplneni adds into the per-position ones when a frame is captured, and
        /// ThreadProc adds into actual_mezisoucet. Each term is name[j] / N on two ints, which is
        /// whole-number division: a bin of 500 samples adds 500 / 38400 = 0, and only a bin of
        /// 38400 or more adds 1.
        /// </summary>
        public float normal_mezisoucet = 0;
        public float actual_mezisoucet = 0;
        public float left_mezisoucet = 0;
        public float right_mezisoucet = 0;
        public float up_mezisoucet = 0;
        public float down_mezisoucet = 0;
        public float check_mezisoucet = 0;
        /// <summary>
        /// This is the number of pixels sampled from one frame. Only every second column is read,
        /// so a 320x240 frame gives 320 / 2 * 240 = 38400.
        /// </summary>
        private int N = 38400;
        /// <summary>
        /// Gray-level histogram of the live frame, one bin for each value 0-255 of the R channel.
        /// All six workers reuse it one after another under the semaphore.
        /// </summary>
        public int[] Accu = new int[256];
        /// <summary>
        /// One 256-bin gray histogram per calibrated head position. The button handler for that
        /// position zeroes it, and vyplneni then refills it from the captured frame.
        /// </summary>
        public int[] normal = new int[256];
        public int[] left = new int[256];
        public int[] right = new int[256];
        public int[] up = new int[256];
        public int[] down = new int[256];
        public int[] check = new int[256];
        public int vracimRezim=0;
        public int vracimOvladani=0;
        /// <summary>
        /// Selects the movement handler. True sends every gesture and arrow key to automatPohyb,
        /// which works with the timer2 and timer3 scans; false sends them to Pohyb.
        /// </summary>
        public bool automat = false;
        public bool rozliseni;
        /// <summary>
        /// Name of the active layout: "normal", "piktogramova", "frekvencni", "frekvencniBez" or
        /// "detska". tlacitkoZpet, ReturnToStart and the word-suggestion code branch on it. It is
        /// set only in nactiKlavesnici, not when comboBox2 swaps the visible layout.
        /// </summary>
        string klavesnice;
        /// <summary>
        /// Child forms created with this form and kept for its whole life. They are shown inside
        /// this MDI container as needed, and each keyboard or panel hands over its label grid and
        /// cursor through vratbuttony, vratradky, vratsloupce, vratCelkemRadky and
        /// vratCelkemSloupce.
        /// </summary>
        EMCCS.kalibruj kalibruj = new EMCCS.kalibruj();
        Hough hough = new Hough();
        Kontaktni kontaktni = new Kontaktni();
        Programy programy = new Programy();
        Mouse mouse = new Mouse();
        EMCCS.detska detska = new EMCCS.detska();
        frekvencni frekvencni = new frekvencni();
        normal Normal = new normal();
        piktogramova piktogramova = new piktogramova();
        EMCCS.FrekvencniBez frekvencniBez = new EMCCS.FrekvencniBez();
        /// <summary>
        /// Status bar, attached to this form on first use by setting Parent. It shows the last
        /// direct gesture, Check, or the failure text from PosliMail.
        /// </summary>
        StatusBar stavovyRadek = new StatusBar();
        

        #region Hough Line Detection
    
            private HoughLineTransformation lineTransform = new HoughLineTransformation();
            /// <summary>
            /// Circle transform that hough_timer_Tick uses to look for the head. The constructor
            /// argument 100 is the radius, in pixels, of the circles it searches for.
            /// </summary>
            private HoughCircleTransformation circleTransform = new HoughCircleTransformation(100);
        
            /// <summary>
            /// Number of circles found in the latest Hough tick. While it is 0, label6 stays
            /// visible as the warning on the intro screen.
            /// </summary>
            public int pocet=0;
            public int[,] houghAccu = new int[240,320];
           
        
            /// <summary>
            /// Grayscale with BT709 weights, then a threshold at 64: pixels of 64 or more become
            /// 255 and the rest become 0. The resulting 8 bpp binary image is the input the circle
            /// transform expects.
            /// </summary>
            private FiltersSequence filter = new FiltersSequence(Grayscale.CommonAlgorithms.BT709, new Threshold(64));

        #endregion

        /// <summary>
        /// Pictogram history shown in piktogramova.listBox. Each pictogram confirm adds an entry,
        /// reorders and trims the list, and then rebuilds the list box from it.
        /// </summary>
        List<string> ContentList=new List<string>();
//***************************************** kamera ************************************************//

            // list of available video devices
            private FilterInfoCollection videoDevices;

            // video device currently in use
            private VideoCaptureDevice videoSource = null;

            // flag which tells if video device was detected or not
            private bool DeviceExist = false;

        #region spouštíme

            public string name;
            public string nazevZarizeni;
            /// <summary>
            /// Cursor row and column in _arr, and the size of that grid. Every movement handler
            /// reads and changes them, and every _arr index assumes 0 &lt;= radek &lt; CelkemRadek
            /// and 0 &lt;= sloupec &lt; CelkemSloupec. All four are replaced together whenever
            /// another grid is loaded.
            /// </summary>
            public int radek;
            public int sloupec;
            public int CelkemRadek;
            public int CelkemSloupec;
            public string Email;
            public string Heslo;
            public string Hlas;
            public string Umisteni;
        #endregion
            //pole pro vyhodnocování ovládacích prvků
            public Label[,] _arr;
            /// <summary>
            /// Vyžaduje se proměnná návrháře.
            /// </summary>
            private System.ComponentModel.Container components = null;

            /// <summary>
            /// Win32 mouse_event sends synthetic mouse input to the system. The confirm handlers
            /// call it with the button flags below to click at the current cursor position.
            /// </summary>
            [DllImport("user32.dll")]
            private static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);
            private const int MOUSEEVENTF_MOVE = 0x0001;/* mouse move */
            private const int MOUSEEVENTF_LEFTDOWN = 0x0002;/* left button down */
            private const int MOUSEEVENTF_LEFTUP = 0x0004;/* left button up */
            private const int MOUSEEVENTF_RIGHTDOWN = 0x0008;/* right button down */
            private const int MOUSEEVENTF_RIGHTUP = 0x0010;/* right button up */
            private const int MOUSEEVENTF_MIDDLEDOWN = 0x0020;/* middle button down */
            private const int MOUSEEVENTF_MIDDLEUP = 0x0040;/* middle button up */
            private const int MOUSEEVENTF_ABSOLUTE = 0x8000;/* absolute move */
            private System.Windows.Forms.ComboBox comboBox1;
            private System.Windows.Forms.Label zarizeniNenalezeno;
            private System.Windows.Forms.ComboBox comboBox2;
            private System.Windows.Forms.Timer timer1;
            public System.Windows.Forms.PictureBox pictureBox1;
            public System.Windows.Forms.Button btnnormal;
            public System.Windows.Forms.Button button3;
            public System.Windows.Forms.Button btnpotvrdit;
            public System.Windows.Forms.Button btndolu;
            public System.Windows.Forms.Button btnnahoru;
            public System.Windows.Forms.Button btnvpravo;
            public System.Windows.Forms.Button btnvlevo;
            public System.Windows.Forms.Button kalibrovat;
            public System.Windows.Forms.Button GO;
            public System.Windows.Forms.Label label2;
            public System.Windows.Forms.Button nastaveni;
            private System.Windows.Forms.Timer timer2;
            private System.Windows.Forms.Timer timer3;
            private System.Windows.Forms.Button button10;
            private System.Windows.Forms.ImageList imageList1;
            private System.Windows.Forms.ImageList imageList2;
            public System.Windows.Forms.Label vzor;
            public System.Windows.Forms.Label label1;
            private System.Windows.Forms.Timer timer_mouse;
            public System.Windows.Forms.Label label3;
            public System.Windows.Forms.Label label4;
            private System.Windows.Forms.Timer hough_timer;
            public System.Windows.Forms.Button button1;
            private System.Windows.Forms.Label label5;
            private System.Windows.Forms.PictureBox pictureBox3;
            public System.Windows.Forms.Label label6;
            public System.Windows.Forms.Label label7;

            /// <summary>
            /// Only builds the designer controls. The camera start, the intro check and calibration
            /// happen later, in Form1_Load and the button handlers.
            /// </summary>
            public Form1()
            {
                //
                // Požadavek podpory Windows Form Designeru
                //
                InitializeComponent();
            }
            #region flip Form
            /// <summary>
            /// "nahore" docks the form 25 px from the top. Any other value docks it at the bottom
            /// with a 40 px gap.
            /// </summary>
            private void setFormProperties()
            {
                if (Umisteni == "nahore")
                {
                    this.Top = 25;
                    this.Left = 0;
                    this.Width = Screen.PrimaryScreen.Bounds.Width;
                }
                else
                {
                    // For a 1080 px screen and a 390 px tall form, Top = 1080 - 390 - 40 = 650.
                    this.Top = Screen.PrimaryScreen.Bounds.Height - this.Height - 40;
                    this.Left = 0;
                    this.Width = Screen.PrimaryScreen.Bounds.Width;

                }
            }
            #endregion
        #region camvcetne

            /// <summary>
            /// Lists every DirectShow video input in comboBox1 and selects entry Value. An empty
            /// list throws ApplicationException, which the catch turns into DeviceExist = false and
            /// a visible zarizeniNenalezeno; Form1_Load then starts no capture.
            /// </summary>
            private void getCamList()
            {
                try
                {
                    // enumerate video devices
                    videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

                    // The items are cleared before the count check, so an empty device list also
                    // leaves comboBox1 empty.
                    comboBox1.Items.Clear();

                    // check devices
                    if (videoDevices.Count == 0)
                        throw new ApplicationException();

                    DeviceExist = true;

                    foreach (FilterInfo device in videoDevices)
                    {
                        comboBox1.Items.Add(device.Name);
                    }

                    // Value must be a valid device index, or setting SelectedIndex throws.
                    comboBox1.SelectedIndex = Value;
                }
                catch (ApplicationException)
                {
                    DeviceExist = false;
                    zarizeniNenalezeno.Visible = true;
                }
            }

            // New frame received by the player
            private void video_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
            {

                // The frame is cloned because AForge reuses its frame buffer once the handler
                // returns.
                Bitmap bitmap = (Bitmap)eventArgs.Frame.Clone();
                // The frame is grayed on the capture thread before it is shown. The display, the
                // calibration clones and the ThreadProc copies therefore all hold gray pixels with
                // R = G = B.
                Convert2GrayScaleFast(bitmap);
                // waitForForm holds the UI thread (up to 5 s) until the first frame is set, so only
                // that one is set here; the others are shown on the UI thread, and dropped once it
                // is gone. The frame they replace is released under the lock that a worker holds
                // while it copies the frame.
                if (pictureBox1.Image == null)
                    pictureBox1.Image = bitmap;
                else
                    try
                    {
                        // BeginInvoke queues the swap on the UI thread and returns at once, so the
                        // capture thread does not wait for painting. It throws
                        // InvalidOperationException when the form has no window handle.
                        BeginInvoke(new MethodInvoker(delegate
                        {
                            Image stary = pictureBox1.Image;
                            pictureBox1.Image = bitmap;
                            lock (pictureBox1)
                                stary.Dispose();
                        }));
                    }
                    catch (InvalidOperationException) { }
            }

            #region v okně
            /// <summary>
            /// The reference is dropped only if the source was running. A stopped source stays
            /// assigned.
            /// </summary>
            private void CloseVideoSource()
            {
                if (videoSource != null)
                {
                    if (videoSource.IsRunning)
                    {
                        // SignalToStop only asks the capture thread to end and does not wait for
                        // it, so a frame can still arrive afterwards.
                        videoSource.SignalToStop();
                        videoSource = null;
                    }
                }
            }
#endregion
            /// <summary>
            /// The frame is converted in place to gray using 0.299 R + 0.587 G + 0.114 B. The
            /// bitmap is locked as 24 bpp, so every pixel is three bytes in B, G, R order.
            /// </summary>
            public void Convert2GrayScaleFast(Bitmap bmp)
            {
                //zamykani bitmapy
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
                // Raw pointer access needs the project to allow unsafe code. It avoids the
                // per-pixel cost of GetPixel and SetPixel.
                unsafe
                {
                    byte* p = (byte*)data.Scan0.ToPointer();
                    // The loop ends on p != end and steps by 3, so Stride * Height must be a
                    // multiple of 3. For a 320 px wide frame the stride is 960, and 960 * 240 =
                    // 230400 = 3 * 76800.
                    int widthMultByByteCount = data.Stride * data.Height;
                    byte* end = p + widthMultByByteCount;
                    //projdu vsechny pixely dokola a ret 3 po sobe, protoze bezi po RGB
                    //8 bitu
                    //get red = R * 0.299
                    //get green = G * 0.587
                    //get blue = B * 0.114
                    for (; p != end; p += 3)
                    {
                        
                        //40 * .299 = 11 +
                        //20 * .587 = 11 +
                        //80 * .114 = 9 = 31
                        //* ted vsem trem kanalum
                        *p = (byte)(.299 * p[2] + .587 * p[1] + .114 * p[0]);
                        // The gray value is copied into G and R too. Later code reads only the R
                        // channel.
                        p[1] = *p;
                        p[2] = *p;
                    }
                }
                // UnlockBits writes the changed bytes back into the bitmap; the bitmap stays
                // locked for other readers until this call.
                bmp.UnlockBits(data);
                

            }

            #region Stisknuti tlačítek
            /// <summary>
            /// This is column scanning. Each tick moves the yellow column one step right. After the
            /// last column it wraps to column 0 and whitens all the others.
            /// </summary>
            private void timer2_Tick(object sender, EventArgs e)
            {
                // Stopping and restarting around the body starts the next 1500 ms interval only
                // after the repaint is done.
                timer2.Stop();
                // The upper bound is CelkemSloupec - 1 so that sloupec++ stays inside the grid.
                if (radek < CelkemRadek && radek >= 0 && sloupec < CelkemSloupec - 1 && sloupec >= 0)
                {
                    // For example, with CelkemSloupec = 20 and sloupec = 18 the test passes:
                    // sloupec becomes 19, column 18 goes white and column 19 goes yellow. At
                    // sloupec 19 the test fails, and the else branch wraps to column 0.
                    sloupec++;
                    for (int i = 0; i < CelkemRadek; i++)
                    {
                        _arr[i, sloupec - 1].BackColor = Color.White;
                        _arr[i, sloupec].BackColor = Color.Yellow;
                        this.Invalidate();
                    }
                }
                else
                {
                    // The wrap also resets radek, so the row scanning that follows starts from the
                    // top.
                    radek = 0;
                    sloupec = 0;
                    for (int i = 0; i < CelkemRadek; i++)
                    {
                        _arr[i, sloupec].BackColor = Color.Yellow;
                        this.Invalidate();
                    }
                    for (int i = 0; i < CelkemRadek; i++)
                    {
                        // j starts at 1 because column 0 was just painted yellow above.
                        for (int j = 1; j < CelkemSloupec; j++)
                        {
                            _arr[i, j].BackColor = Color.White;
                            this.Invalidate();
                        }
                    }
                }
                timer2.Start();
            }

            /// <summary>
            /// This is row scanning within the chosen column. Each tick highlights the next row and
            /// wraps to row 0 after the last one.
            /// </summary>
            private void timer3_Tick(object sender, EventArgs e)
            {
                // As in timer2_Tick, stopping and restarting makes the next 1500 ms interval count
                // from the end of this tick.
                timer3.Stop();
                // The row is advanced before the check, so the else branch catches the step past
                // the last row.
                radek++;
                // For example, with CelkemRadek = 4, radek goes 1, 2, 3 on successive ticks. The
                // fourth tick makes it 4, which fails radek <= 3, so row 0 is highlighted again.
                if (radek <= CelkemRadek-1 && radek >= 0 && sloupec <= CelkemSloupec - 1 && sloupec >= 0)
                {

                    // The whole chosen column is whitened before the new row is marked, so only
                    // one cell of it stays yellow.
                    for (int j = 0; j < CelkemRadek; j++)
                    {
                        _arr[j, sloupec].BackColor = Color.White;
                    }
                    _arr[radek, sloupec].BackColor = Color.Yellow;
                    this.Invalidate();
                }
                else
                {
                    radek = 0;
                    for (int j = 0; j < CelkemRadek; j++)
                    {
                        _arr[j, sloupec].BackColor = Color.White;
                        this.Invalidate();
                    }
                    _arr[radek, sloupec].BackColor = Color.Yellow;
                }
                timer3.Start();
            }

            /// <summary>
            /// This resets the cursor to 0,0, whitens the whole grid, highlights column 0 and
            /// restarts column scanning. It runs after every action in scanning mode.
            /// </summary>
            private void inicializace()
            {
                radek = 0;
                sloupec = 0;
                for (int i = 0; i < CelkemRadek; i++)
                {
                    for (int j = 0; j < CelkemSloupec; j++)
                    {
                        _arr[i, j].BackColor = Color.White;
                        this.Invalidate();
                    }
                }
                for (int i = 0; i < CelkemRadek; i++)
                {
                    _arr[i, sloupec].BackColor = Color.Yellow;
                    this.Invalidate();
                }
                // inicializace is called only when both scan timers are off, so enabling timer2
                // alone resumes the column stage.
                timer2.Enabled = true;
            }
            #endregion
            #endregion

            /// <summary>
            /// Asks for confirmation on screens narrower than 1280 px. It returns false after
            /// closing the form when the user answers No, and nactiKlavesnici then loads no
            /// keyboard.
            /// </summary>
            private bool Rozliseni()
            {
                Rectangle screenResolution = Screen.PrimaryScreen.Bounds;
                // Screens narrower than 1280 px ask the user whether to go on. Answering No closes
                // the form.
                if (screenResolution.Width < 1280)
                {
                    DialogResult dr = MessageBox.Show("Vaše rozlišení je menší než je požadované minimum, některé prvky mohou být špatně zobrazeny chcete přesto pokračovat?", "Rozlišení", MessageBoxButtons.YesNo);
                    if (dr == System.Windows.Forms.DialogResult.No)
                    {
                        base.Dispose();
                        this.Close();
                        return false;
                    }
                    else { return true; }
                    
                   
                }
                else return true;
            }
            /// <summary>
            /// Runs from GO_Click. It hides the calibration buttons and reads nastaveni.txt into
            /// the mode, control method, layout, placement, account and voice. It then shows the
            /// chosen keyboard child, copies its cursor and grid into this form, and starts timer1.
            /// Nothing is loaded if Rozliseni returns false.
            /// </summary>
            private void nactiKlavesnici()
            {

                if (Rozliseni())
                    {
                        this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Width, 800);
                        //tab page controls
                        this.btnvlevo.Visible = false;
                        this.btnvpravo.Visible = false;
                        this.btnpotvrdit.Visible = false;
                        this.btnnormal.Visible = false;
                        this.btnnahoru.Visible = false;
                        this.btndolu.Visible = false;
                        this.kalibrovat.Visible = false;
                        this.GO.Visible = false;
                        this.nastaveni.Visible = false;
                        FileStream fs = null;
                        // nastaveni.txt sits in the nastaveni folder beside the executable.
                        // File.Open throws if the file is missing, and the exception leaves
                        // GO_Click before any keyboard is shown.
                        String path = System.Windows.Forms.Application.StartupPath + "\\nastaveni\\nastaveni.txt";

                        fs = File.Open(path, FileMode.Open);
                        string line;
                        // record is the zero-based line number that the range tests below use.
                        int record = 0;
                        int vracimKlavesnici = 0;
                        int vracimUmisteni = 0;
                        int vracimHlas = 0;
                        using (StreamReader sr = new StreamReader(fs))
                        {
                        
                            // nastaveni.txt is read by line position. Lines 0-1 set the mode, 2-3
                            // the control method, 4-7 the keyboard, 8-9 the placement, 10 the
                            // e-mail, 11 the password and 12-13 the voice. Within each group, the
                            // last line equal to "True" wins.
                            while ((line = sr.ReadLine()) != null)
                            {
                                if (record >= 0 && record <= 1)
                                {
                                    // vracimRezim ends up as the index of the chosen line, 0 or 1.
                                    // A value of 1 later selects the frekvencniBez layout.
                                    if (line == "True") vracimRezim = record;
                                }
                                if (record >= 2 && record <= 3)
                                {
                                    if (line == "True") vracimOvladani = record;
                                }
                                if (record >= 4 && record <= 7)
                                {
                                    if (line == "True")vracimKlavesnici = record;
                                }
                                if (record >= 8 && record <= 9)
                                {
                                    if (line == "True")vracimUmisteni = record;
                                }
                                if (record == 10)
                                {
                                    Email = line;
                                }
                                if (record == 11)
                                {
                                    Heslo = line;
                                }
                                if (record >= 12 && record <= 13)
                                {
                                    if (line == "True") vracimHlas = record;
                                }
                                record++;
                            }
                        }
                        // Disposing the StreamReader at the end of the using block has already
                        // closed fs, so this call finds it closed.
                        fs.Close();
                        // Line 2 set to "True" turns on timed scanning. Line 3 keeps direct
                        // movement.
                        if(vracimOvladani==2)
                        {
                            automat = true;
                        }
                        else
                            if(vracimOvladani==3)
                            {
                                automat = false;
                            }
                        // When neither voice line is "True", Hlas stays null. balabolka then
                        // passes an empty name.
                        if (vracimHlas == 12)
                        {
                            Hlas = "violka";
                        }
                        else
                            if (vracimHlas == 13)
                            {
                                Hlas = "bob";
                            }

                        if (vracimUmisteni == 8)
                        {
                            Umisteni = "nahore";
                        }
                        else
                            if (vracimUmisteni == 9)
                            {
                                Umisteni = "dole";
                            }
                        #region normal
                            // Each branch shows one child keyboard inside this MDI form. It then
                            // copies that keyboard's cursor, grid size and label grid into radek,
                            // sloupec, CelkemRadek, CelkemSloupec and _arr, which every movement
                            // handler works on.
                            if (vracimKlavesnici == 4)//zobrazeni normal modelu
                            {
                                klavesnice = "normal";
                                if(automat == true)
                                {
                                    // In scanning mode the child's cursor is reset to 0,0 and
                                    // column scanning starts. Row scanning stays off until the
                                    // first confirm.
                                    Normal.nastavAutomat(automat);
                                    Normal.nastavRadky(0);
                                    Normal.nastavSloupce(0);
                                    timer2.Enabled = true;
                                    timer3.Enabled = false;
                                }
                                // MdiParent is set before Show so that the child opens inside this
                                // form's MDI client, not as a separate window.
                                Normal.MdiParent = this;
                                Normal.Show();
                                Normal.FormBorderStyle = FormBorderStyle.None;
                                this.ClientSize = new System.Drawing.Size(1412, 299);
                                // Equal minimum and maximum sizes pin the window at the full
                                // screen width and 390 px high. setFormProperties then uses that
                                // height to place it.
                                this.MinimumSize = new Size(Screen.PrimaryScreen.Bounds.Width, 390);
                                this.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, 390);
                                // The 810 px width is the Normal.Width that the centring formula
                                // below divides by two.
                                Normal.Size = new Size(810, 200);
                                // On screens up to 1280 px wide the keyboard sits at x = 320. On
                                // wider screens it is centered. For example, a 1920 px screen with
                                // the 810 px normal layout gives 1920/2 - 405 = 555.
                                if (Screen.PrimaryScreen.Bounds.Width <= 1280)
                                Normal.Location = new Point(320, 0);
                                else
                                    Normal.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - Normal.Width / 2, 0);
                                //nastaveni radku a sloupce a kopirovani pole tlacitek ziskanych z parametricke tridy normal
                                radek = Normal.vratradky();
                                sloupec = Normal.vratsloupce();
                                CelkemRadek = Normal.vratCelkemRadky();
                                CelkemSloupec = Normal.vratCelkemSloupce();
                                _arr = Normal.vratbuttony();
                                // The program, mouse and contact panels are shown beside every
                                // layout except the pictogram one.
                                nactiProgramy();
                                nactiMouse();
                                nactiKontaktni();
                            }
                        #endregion
                        #region piktogramova
                            else
                                if (vracimKlavesnici == 5)//zobrazeni piktogramove klavesnice
                                {
                                    // Only the pictogram branch turns off TopMost, so other
                                    // windows can cover the full-screen pictogram board.
                                    TopMost = false;
                                    klavesnice = "piktogramova";
                                    if (automat == true)
                                    {
                                        this.piktogramova.nastavAutomat(automat);
                                        this.piktogramova.nastavRadky(0);
                                        this.piktogramova.nastavSloupce(0);
                                        timer2.Enabled = true;
                                        timer3.Enabled = false;
                                    }
                                    // Once set, this flag sends every confirm to the speech and
                                    // history path instead of the normal key actions.
                                    piktogramovaIsUsed=true;
                                    this.piktogramova.MdiParent = this;
                                    this.piktogramova.Show();
                                    this.piktogramova.FormBorderStyle = FormBorderStyle.None;
                                    this.piktogramova.Size = new Size(718, 675);
                                    // The pictogram layout pins the window to the full screen
                                    // size. The other layouts keep a fixed height of 390.
                                    this.MinimumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                                    this.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                                    if(Screen.PrimaryScreen.Bounds.Width<=1280)
                                    this.piktogramova.Location = new Point(320, 0);
                                    else
                                    this.piktogramova.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - this.piktogramova.Width / 2, 0);
                                   
                                    // Maximizing after the size limits are set makes the form fill
                                    // the screen around the 718 x 675 pictogram child.
                                    this.WindowState = FormWindowState.Maximized;
                                    // The history list box is placed at y = 550 inside the 675 px
                                    // tall pictogram child, below its grid, and is sized 710 x
                                    // 100.
                                    this.piktogramova.listBox.Location = new System.Drawing.Point(0,550);
                                    this.piktogramova.listBox.Name = "listBox";
                                    this.piktogramova.listBox.Size = new System.Drawing.Size(710, 100);
                                    this.piktogramova.listBox.TabIndex = 9;
                                    radek = this.piktogramova.vratradky();
                                    sloupec = this.piktogramova.vratsloupce();
                                    CelkemRadek = this.piktogramova.vratCelkemRadky();
                                    CelkemSloupec = this.piktogramova.vratCelkemSloupce();
                                    _arr = this.piktogramova.vratbuttony();
                                }
                        #endregion
                        #region frekvencni
                            else
                                if (vracimKlavesnici == 6)//zobrazeni frekvencni klavesnice
                                {
                                    klavesnice = "frekvencni";
                                    if (vracimRezim == 0)
                                    {
                                        if (automat == true)
                                        {
                                            this.frekvencni.nastavAutomat(automat);
                                            this.frekvencni.nastavRadky(0);
                                            this.frekvencni.nastavSloupce(0);
                                            timer2.Enabled = true;
                                            timer3.Enabled = false;
                                        }
                                        this.frekvencni.MdiParent = this;
                                        this.frekvencni.Show();
                                        this.frekvencni.FormBorderStyle = FormBorderStyle.None;
                                        
                                        this.ClientSize = new System.Drawing.Size(1412, 299);
                                        this.frekvencni.Size = new Size(719, 312);
                                        if (Screen.PrimaryScreen.Bounds.Width <= 1280)
                                            this.frekvencni.Location = new Point(320, 0);
                                        else
                                            this.frekvencni.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - this.frekvencni.Width / 2, 0);
                                        this.MinimumSize = new Size(Screen.PrimaryScreen.Bounds.Width, 390);
                                        this.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, 390);
                                        radek = this.frekvencni.vratradky();
                                        sloupec = this.frekvencni.vratsloupce();
                                        CelkemRadek = this.frekvencni.vratCelkemRadky();
                                        CelkemSloupec = this.frekvencni.vratCelkemSloupce();
                                        _arr = this.frekvencni.vratbuttony();
                                        nactiProgramy();
                                        nactiMouse();
                                        nactiKontaktni();
                                    }
                                    else
                                        if (vracimRezim == 1)
                                            {
                                                
                                                // This name gives tlacitkoZpet and ReturnToStart
                                                // their own branch. The word-suggestion code tests
                                                // for "frekvencni" only, so in this layout letters
                                                // are typed directly through the last else branch of
                                                // the confirm chain.
                                                klavesnice = "frekvencniBez";
                                                if (automat == true)
                                                {
                                                    frekvencniBez.nastavAutomat(automat);
                                                    frekvencniBez.nastavRadky(0);
                                                    frekvencniBez.nastavSloupce(0);
                                                    timer2.Enabled = true;
                                                    timer3.Enabled = false;
                                                }
                                                frekvencniBez.MdiParent = this;
                                                frekvencniBez.Show();
                                                frekvencniBez.FormBorderStyle = FormBorderStyle.None;
                                                this.ClientSize = new System.Drawing.Size(1412, 299);
                                                frekvencniBez.Size = new Size(577, 320);
                                                if(Screen.PrimaryScreen.Bounds.Width<=1280)
                                                    frekvencniBez.Location = new Point(320, 0);
                                                else
                                                    frekvencniBez.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - frekvencniBez.Width / 2, 0);
                                                this.MinimumSize = new Size(Screen.PrimaryScreen.Bounds.Width, 390);
                                                this.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, 390);
                                                radek = frekvencniBez.vratradky();
                                                sloupec = frekvencniBez.vratsloupce();
                                                CelkemRadek = frekvencniBez.vratCelkemRadky();
                                                CelkemSloupec = frekvencniBez.vratCelkemSloupce();
                                                _arr = frekvencniBez.vratbuttony();
                                                nactiProgramy();
                                                nactiMouse();
                                                nactiKontaktni();
                                            }
                                }
                        #endregion
                        #region detska
                                else if (vracimKlavesnici == 7)//zobrazeni detske klavesnice
                                {
                                    klavesnice = "detska";
                                    if (automat == true)
                                    {
                                        this.detska.nastavAutomat(automat);
                                        this.detska.nastavRadky(0);
                                        this.detska.nastavSloupce(0);
                                        timer2.Enabled = true;
                                        timer3.Enabled = false;
                                    }
                                    this.detska.MdiParent = this;
                                    this.detska.Show();
                                    this.detska.FormBorderStyle = FormBorderStyle.None;
                                    this.ClientSize = new System.Drawing.Size(1412, 299);
                                    this.detska.Size = new Size(703, 300);
                                    if(Screen.PrimaryScreen.Bounds.Width<=1280)
                                        this.detska.Location = new Point(320, 0);
                                    else
                                        this.detska.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - this.detska.Width / 2, 0);
                                    this.MinimumSize = new Size(Screen.PrimaryScreen.Bounds.Width, 390);
                                    this.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, 390);
                                    radek = this.detska.vratradky();
                                    sloupec = this.detska.vratsloupce();
                                    CelkemRadek = this.detska.vratCelkemRadky();
                                    CelkemSloupec = this.detska.vratCelkemSloupce();
                                    _arr = this.detska.vratbuttony();
                                    nactiProgramy();
                                    nactiMouse();
                                    nactiKontaktni();
                                }
                                #endregion
                        // The gesture recognition timer starts only after the keyboard grid is
                        // loaded, because its moves index _arr.
                        timer1.Enabled = true;
                    }
            }
            
            private void nactiMouse()
            {
                mouse.MdiParent = this;
                mouse.Show();
                mouse.Size = new Size(140, 190);
                // The child panels are stacked in the top-right corner, 10 px from the edge. Mouse
                // is at y = 0, kontaktni at 190 and programy at 260.
                mouse.Location = new Point((Screen.PrimaryScreen.Bounds.Width) - mouse.Width - 10 ,0);
            }
            private void nactiProgramy()
            {
                programy.MdiParent = this;
                programy.Show();
                programy.WindowState = FormWindowState.Normal;
                programy.Size = new Size(145, 120);
                programy.Location = new Point((Screen.PrimaryScreen.Bounds.Width) - programy.Width - 10, 260);
                programy.FormBorderStyle = FormBorderStyle.FixedSingle;
            }
            private void nactiKontaktni()
            {
                kontaktni.MdiParent = this;
                kontaktni.Show();
                kontaktni.Size = new Size(140, 120);
                kontaktni.Location = new Point((Screen.PrimaryScreen.Bounds.Width) - kontaktni.Width - 10, 190);
            }
            /// <summary>
            /// The MDI client would otherwise paint its default dark background behind the
            /// children.
            /// </summary>
            private void SetBackGroundColorOfMDIForm()
            {
                foreach (Control control in this.Controls)
                {
                    if (control is MdiClient)
                    {
                        control.BackColor = SystemColors.Control;
                    }
                }
            }
            /// <summary>
            /// Builds the intro screen: the MDI container, the Hough child, a full-screen window,
            /// and the centred marker, caption, continue button and warning. It then starts 320x240
            /// capture if a camera exists, and waits for the first frame before hough_timer starts.
            /// </summary>
            private void Form1_Load(object sender, EventArgs e)
            {
                vzor.Text = "";
                label1.Text = "";
                init inf = new init();
                inf.initwebka.Visible = true;
                this.IsMdiContainer = true;
                // Mono hides an empty label's window and then leaves it out when it stacks the
                // controls, so the MDI client would cover the controls after vzor and label1.
                vzor.MinimumSize = label1.MinimumSize = new Size(1, 0);
                // This must run after IsMdiContainer is true, because the MdiClient control it
                // recolours exists only then.
                SetBackGroundColorOfMDIForm();
                
                // During the intro, the Hough child shows each thresholded frame; button1_Click
                // closes it.
                hough.MdiParent = this;
                hough.Show();
                
                hough.Location = new Point(325, 0);
                hough.FormBorderStyle = FormBorderStyle.None;
                this.WindowState = FormWindowState.Maximized;
                // Mono does not maximize this window; it covers the screen as on Windows.
                this.Bounds = Screen.PrimaryScreen.Bounds;
                // Centres the marker on the screen. The continue button sits one marker height
                // below the centre line, and the warning sits 50 px lower still.
                pictureBox3.Location = new Point(Screen.PrimaryScreen.Bounds.Width/2 - pictureBox3.Width/2,Screen.PrimaryScreen.Bounds.Height/2 - pictureBox3.Height/2);
                label5.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - label5.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 - label5.Height / 2);
                button1.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - button1.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 + pictureBox3.Height);
                label6.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - label6.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 + (pictureBox3.Height+50));
                getCamList();
                // check source
                if (DeviceExist)
                {
                    // connect
                    videoSource = new VideoCaptureDevice(videoDevices[comboBox1.SelectedIndex].MonikerString);
                    // The handler is attached before Start, so the first delivered frame already
                    // reaches video_NewFrame.
                    videoSource.NewFrame += new NewFrameEventHandler(video_NewFrame);
                    // The source has not been started yet, so this does nothing.
                    CloseVideoSource();

                    // The frame size is requested as 320x240, which matches N and the 320x240
                    // accumulator arrays.
                    videoSource.DesiredFrameSize = new Size(320, 240);
                    // Start runs capture on AForge's own thread, and every frame arrives there
                    // through NewFrame.
                    videoSource.Start();
                }
                waitForForm();
            }
            /// <summary>
            /// The UI thread sleeps in 100 ms steps until the camera delivers its first frame, at
            /// most 5 s, and not at all without a camera. The Hough timer then starts; it skips
            /// its ticks while there is no frame, and the warning stays.
            /// </summary>
            private void waitForForm()
            {
                for (int krok = 0; DeviceExist && krok < 50 && pictureBox1.Image == null; krok++)
                    System.Threading.Thread.Sleep(100);
                hough_timer.Enabled = true;
            }

            #region stisk klavesy
            /// <summary>
            /// The arrow keys and Enter copy the head gestures. The key is still passed on to the
            /// base handler.
            /// </summary>
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)            
                {
                    switch (keyData)
                    {
                        case Keys.Up:
                            OnKeyDown("Up");
                            break;
                        case Keys.Down:
                            OnKeyDown("Down");
                            break;
                        case Keys.Left:
                            OnKeyDown("Left");
                            break;
                        case Keys.Right:
                            OnKeyDown("Right");
                            break;
                        case Keys.Return:
                            OnKeyDown("Return");
                            break;
                    }
                   
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                /// <summary>
                /// Maps a key name to its gesture code and sends it to automatPohyb or Pohyb
                /// according to automat. This is the same switch that timer1_Tick applies to
                /// recognised gestures. Other names do nothing.
                /// </summary>
                private void OnKeyDown(string kodKlavesy)
                {
                    if (kodKlavesy == "Left" && automat == true)
                    {
                        automatPohyb("p_left");
                    }
                    else
                    if (kodKlavesy == "Left")
                        {
                            Pohyb("p_left");
                        }

                    if (kodKlavesy == "Right" && automat == true)
                    {
                        automatPohyb("p_right");
                    }
                    else
                    if (kodKlavesy == "Right")
                        {
                            Pohyb("p_right");
                        }
                    if (kodKlavesy == "Up" && automat == true)
                    {
                        automatPohyb("p_up");
                    }
                    else
                    if (kodKlavesy == "Up")
                        {
                            Pohyb("p_up");
                        }

                    if (kodKlavesy == "Down" && automat == true)
                    {
                        automatPohyb("p_down");
                    }
                    else
                    if (kodKlavesy == "Down")
                        {
                            Pohyb("p_down");
                        }

                    if (kodKlavesy == "Return" && automat == true)
                    {
                        automatPohyb("p_check");
                    } 
                    else
                    if (kodKlavesy == "Return")
                        {
                            Pohyb("p_check");
                        }
                }
        #endregion
        /// <summary>
        /// The keyboard combo swaps the visible child and reloads the grid fields from it. Items
        /// run 0 normal, 1 frekvencni, 2 pictogram, 3 detska.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike nactiKlavesnici, this handler neither updates klavesnice nor centres the
            // child by screen width. Each child is placed at x = 325 with a fixed size.
            if (comboBox2.SelectedIndex == 0)
            {
                this.detska.Hide();
                this.frekvencni.Hide();
                this.piktogramova.Hide();
                Normal.MdiParent = this;
                Normal.Show();
                Normal.Location = new Point(325, 0);
                Normal.Size = new Size(820, 282);
                Normal.FormBorderStyle = FormBorderStyle.None;
                this.ClientSize = new System.Drawing.Size(1412, 299);
                radek = Normal.vratradky();
                sloupec = Normal.vratsloupce();
                CelkemRadek = Normal.vratCelkemRadky();
                CelkemSloupec = Normal.vratCelkemSloupce();
                _arr = Normal.vratbuttony();
            }
            else if (comboBox2.SelectedIndex == 1)
            {
                this.detska.Hide();
                Normal.Hide();
                this.piktogramova.Hide();
                this.frekvencni.MdiParent = this;
                this.frekvencni.Show();
                this.frekvencni.Location = new Point(325, 0);
                this.frekvencni.Size = new Size(800, 282);
                this.frekvencni.FormBorderStyle = FormBorderStyle.None;
                this.ClientSize = new System.Drawing.Size(1412, 299);
                radek = this.frekvencni.vratradky();
                sloupec = this.frekvencni.vratsloupce();
                CelkemRadek = this.frekvencni.vratCelkemRadky();
                CelkemSloupec = this.frekvencni.vratCelkemSloupce();
                _arr = this.frekvencni.vratbuttony();
            }
            else if (comboBox2.SelectedIndex == 2)
            {
                this.detska.Hide();
                this.frekvencni.Hide();
                Normal.Hide();
                this.piktogramova.MdiParent = this;
                this.piktogramova.Show();
                this.piktogramova.Location = new Point(325, 0);
                this.piktogramova.Size = new Size(800, 800);
                this.piktogramova.FormBorderStyle = FormBorderStyle.None;
                this.ClientSize = new System.Drawing.Size(1412, 800);

                this.piktogramova.listBox.Location = new System.Drawing.Point(0, 550);
                this.piktogramova.listBox.Name = "listBox";
                this.piktogramova.listBox.Size = new System.Drawing.Size(710, 100);
                this.piktogramova.listBox.TabIndex = 9;
                radek = this.piktogramova.vratradky();
                sloupec = this.piktogramova.vratsloupce();
                CelkemRadek = this.piktogramova.vratCelkemRadky();
                CelkemSloupec = this.piktogramova.vratCelkemSloupce();
                _arr = this.piktogramova.vratbuttony();
            }
            else
            {
                this.frekvencni.Hide();
                Normal.Hide();
                this.piktogramova.Hide();
                this.detska.MdiParent = this;
                this.detska.Show();
                this.detska.Location = new Point(325, 0);
                this.detska.Size = new Size(800, 282);
                this.detska.FormBorderStyle = FormBorderStyle.None;
                this.ClientSize = new System.Drawing.Size(1412, 299);
                radek = this.detska.vratradky();
                sloupec = this.detska.vratsloupce();
                CelkemRadek = this.detska.vratCelkemRadky();
                CelkemSloupec = this.detska.vratCelkemSloupce();
                _arr = this.detska.vratbuttony();
            }
        }
        /// <summary>
        /// Speaks the Name of the highlighted cell. It uses balabolka_console.exe from the blabolka
        /// folder next to the executable and the voice stored in Hlas.
        /// </summary>
        private void balabolka()
        {
            System.Diagnostics.Process balabolkaspeak = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo balabolka = new System.Diagnostics.ProcessStartInfo();

            // The window is hidden, so the console program does not flash over the keyboard.
            balabolka.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            balabolka.FileName = System.Windows.Forms.Application.StartupPath + "\\blabolka\\balabolka_console.exe";
            // Double quotes are stripped from the key name and the voice. This keeps each value
            // inside its own quoted argument.
            balabolka.Arguments = "-t \"" + _arr[radek, sloupec].Name.Replace("\"", "") + "\" -n \"" + (Hlas ?? "").Replace("\"", "") + "\" -k -s -5 -v 70";
            balabolkaspeak.StartInfo = balabolka;
            balabolkaspeak.Start();
            // Close releases only the Process handle. The speech program keeps running.
            balabolkaspeak.Close();
            // This pause blocks the UI thread for half a second while speech starts.
            System.Threading.Thread.Sleep(500);
        }
        /// <summary>
        /// A single character is sent bare, unless SendKeys reserves it (+ ^ % ~ ( ) { } [ ]); such
        /// a character and a named key such as Enter or BackSpace go in braces.
        /// </summary>
        private static string klavesaProSendKeys(string klavesa)
        {
            if (klavesa.Length == 1 && "+^%~(){}[]".IndexOf(klavesa) < 0)
                return klavesa;
            // For example, "%" becomes "{%}" and "BackSpace" becomes "{BackSpace}", while "a" is
            // sent as it is.
            return "{" + klavesa + "}";
        }
        /// <summary>
        /// Scanning-mode handler. Direction codes step the highlight once both scans are stopped.
        /// p_check moves the scan to its next stage, or acts on the chosen cell and then restarts
        /// scanning. Every p_check ends with the confirm sound.
        /// </summary>
        public void automatPohyb(string kodKlavesy)
        {
            #region Scan
            // In scanning mode, direction gestures take effect only while neither scan timer is
            // running, which means after the row scan has been frozen.
            if (kodKlavesy == "p_left" && !timer2.Enabled && !timer3.Enabled)
            {
                // sloupec > 0 keeps sloupec - 1 inside the grid.
                if (radek < CelkemRadek && radek >= 0 && sloupec < CelkemSloupec && sloupec > 0)
                {
                    // For example, at radek 2, sloupec 5, cell 2,5 turns white, cell 2,4 turns
                    // yellow, and sloupec becomes 4.
                    _arr[radek, sloupec].BackColor = Color.White;
                    _arr[radek, sloupec - 1].BackColor = Color.Yellow;
                    sloupec--;
                    this.Invalidate();
                }
            }
            /********************/
            if (kodKlavesy == "p_right" && !timer2.Enabled && !timer3.Enabled)
            {
                if (radek < CelkemRadek && radek >= 0 && sloupec < CelkemSloupec - 1 && sloupec >= 0)
                {
                    _arr[radek, sloupec].BackColor = Color.White;
                    _arr[radek, sloupec + 1].BackColor = Color.Yellow;
                    _arr[radek, sloupec + 1].Select();
                    sloupec++;
                    this.Invalidate();
                }
            }
            /********************/
            if (kodKlavesy == "p_up" && !timer2.Enabled && !timer3.Enabled)
            {
                // radek != 0 keeps radek - 1 inside the grid. The other terms repeat bounds
                // already checked.
                if (radek < CelkemRadek && radek >= 0 && sloupec <= CelkemSloupec - 1 && sloupec >= 0 && radek < CelkemRadek && sloupec >= 0 && radek != 0)
                {
                    _arr[radek, sloupec].BackColor = Color.White;
                    _arr[radek - 1, sloupec].BackColor = Color.Yellow;
                    _arr[radek - 1, sloupec].Select();
                    radek--;
                    this.Invalidate();
                }
            }
            /********************/
            if (kodKlavesy == "p_down" && !timer2.Enabled && !timer3.Enabled)
            {
                // radek < CelkemRadek - 1 keeps radek + 1 inside the grid.
                if (radek < CelkemRadek - 1 && radek >= 0 && sloupec <= CelkemSloupec - 1 && sloupec >= 0)
                {
                    _arr[radek, sloupec].BackColor = Color.White;
                    _arr[radek + 1, sloupec].BackColor = Color.Yellow;
                    radek++;
                    this.Invalidate();
                }
            }
            /********************/
            if (kodKlavesy == "p_normal" && !timer2.Enabled && !timer3.Enabled)
            {

            }
            #endregion
            /********************/
            if (kodKlavesy == "p_check")
            {
                #region column scanning
                // A confirm moves the scan through three stages. During the column scan it freezes
                // the column and starts the row scan from row 0. During the row scan it freezes
                // the row. With both scans stopped it acts on the chosen cell.
                if (timer2.Enabled && !timer3.Enabled)
                {
                    // timer3_Tick increments radek before painting, so its first tick highlights
                    // row 1; row 0 comes around again after the wrap.
                    radek = 0;
                    // Stopping timer2 freezes the column at the current sloupec, which the row
                    // scan then walks down.
                    timer2.Enabled = false;
                    timer3.Enabled = true;
                }
                else if (!timer2.Enabled && timer3.Enabled)
                {
                    // Stopping the row scan leaves radek and sloupec on the highlighted cell,
                    // which the next p_check acts on.
                    timer3.Enabled = false;
                }
                else if (!timer2.Enabled && !timer3.Enabled)
                {
                    // The status bar shows Check only at this third stage, after a cell has been
                    // chosen.
                    stavovyRadek.Parent = this;
                    stavovyRadek.Text = "Check";
                    if (piktogramovaIsUsed)
                    {
                        // The entry is prefixed with H:M:S without zero padding. Sort then Reverse
                        // order the list by that string, not by true time.
                        DateTime thisDay = DateTime.Now;
                        // For example, 9:05:07 gives "9:5:7", which comes before "10:0:0" after
                        // Sort and Reverse, because '9' sorts after '1'.
                        string CAS = thisDay.Hour + ":" + thisDay.Minute + ":" + thisDay.Second;
                        ContentList.Add(CAS + ": " + _arr[radek, sloupec].Name);
                        ContentList.Sort();
                        ContentList.Reverse();
                        // The history keeps at most 7 entries. When an eighth arrives, the entry
                        // at index 7 is dropped.
                        if (ContentList.Count >= 8)
                            ContentList.RemoveAt(7);

                        // The list box is rebuilt from ContentList each time, so it shows the list
                        // after its sort and trim.
                        this.piktogramova.listBox.Items.Clear();
                        foreach (string data in ContentList)
                        {
                            this.piktogramova.listBox.Items.Add(data);
                        }
                        balabolka();
                    }
                    else
                    {
                        // These need labels send an e-mail. The label's Name becomes the message
                        // body.
                        if (_arr[radek, sloupec].Text == "pití" || _arr[radek, sloupec].Text == "jidlo" || _arr[radek, sloupec].Text == "spat" || _arr[radek, sloupec].Text == "wc" || _arr[radek, sloupec].Text == "pomoc")
                        {
                            // The subject is the label Text after the EMCCS- prefix; for example,
                            // a pití cell sends the subject EMCCS-pití.
                            PosliMail(_arr[radek, sloupec].Text, _arr[radek, sloupec].Name);
                        }
                        else if (_arr[radek, sloupec].Text == "word" || _arr[radek, sloupec].Text == "exel" || _arr[radek, sloupec].Text == "powerpnt" || _arr[radek, sloupec].Text == "txt" || _arr[radek, sloupec].Text == "ie")
                        {
                            // AktivujProgram maps these five Text values to a program start. The
                            // test here keeps all other labels out of it.
                            AktivujProgram(_arr[radek, sloupec].Text);
                        }
                        #region mouse clicks
                        else if (_arr[radek, sloupec].Name == "l_clk_m")
                        {
                            // Both calls pass the current cursor position, but without
                            // MOUSEEVENTF_MOVE the coordinates are ignored and the click lands
                            // where the cursor is.
                            mouse_event(MOUSEEVENTF_LEFTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_LEFTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        else if (_arr[radek, sloupec].Name == "r_clk_m")
                        {
                            // Right click: the same press and release pair, with the right-button
                            // flags.
                            mouse_event(MOUSEEVENTF_RIGHTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_RIGHTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        else if (_arr[radek, sloupec].Name == "left_m")
                        {
                            // Only one direction flag is set at a time. timer_mouse checks them in
                            // the order left, right, up, down.
                            doleva_mouse = true;
                            doprava_mouse = false;
                            nahoru_mouse = false;
                            dolu_mouse = false;
                            this.timer_mouse.Enabled = true;
                            // After a move starts, the highlight jumps to cell 1,1 so that the
                            // next confirm is close by.
                            ReturnToStop();
                        }
                        else if (_arr[radek, sloupec].Name == "right_m")
                        {
                            doprava_mouse = true;
                            doleva_mouse = false;
                            nahoru_mouse = false;
                            dolu_mouse = false;
                            this.timer_mouse.Enabled = true;
                            ReturnToStop();
                        }
                        else if (_arr[radek, sloupec].Name == "up_m")
                        {
                            nahoru_mouse = true;
                            doprava_mouse = false;
                            doleva_mouse = false;
                            dolu_mouse = false;
                            this.timer_mouse.Enabled = true;
                            ReturnToStop();
                        }
                        else if (_arr[radek, sloupec].Name == "down_m")
                        {
                            dolu_mouse = true;
                            doprava_mouse = false;
                            doleva_mouse = false;
                            nahoru_mouse = false;
                            this.timer_mouse.Enabled = true;
                            ReturnToStop();
                        }
                        else if (_arr[radek, sloupec].Name == "stop_m")
                        {
                            // The left-up event ends a drag begun with dg&dp_m.
                            mouse_event(MOUSEEVENTF_LEFTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            timer_mouse.Enabled = false;
                            doprava_mouse = false;
                            doleva_mouse = false;
                            nahoru_mouse = false;
                            dolu_mouse = false;
                        }
                        else if (_arr[radek, sloupec].Name == "scroll_m")
                        {
                            // Middle click: a press and release of the middle button at the
                            // cursor.
                            mouse_event(MOUSEEVENTF_MIDDLEDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_MIDDLEUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        else if (_arr[radek, sloupec].Name == "db_clk_m")
                        {
                            // Two left clicks are sent back to back. The system reads them as a
                            // double click, because they come at the same point within its
                            // double-click time.
                            mouse_event(MOUSEEVENTF_LEFTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_LEFTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_LEFTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_LEFTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        else if (_arr[radek, sloupec].Name == "dg&dp_m")
                        {
                            // This presses the left button without releasing it, starting a drag
                            // that stop_m ends.
                            mouse_event(MOUSEEVENTF_LEFTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        #endregion
                        else if (_arr[radek, sloupec].Name == "Mouse")
                        {
                            // Columns from 1 on are whitened and column 0 is left as it is. Then
                            // the grid is swapped for the mouse panel.
                            for (int i = 0; i < CelkemRadek; i++)
                            {
                                for (int j = 1; j < CelkemSloupec; j++)
                                {
                                    _arr[i, j].BackColor = Color.White;
                                    this.Invalidate();
                                }
                            }
                            // From here on, movement and confirms run on the mouse panel's grid
                            // until a Zpet_k, Zpet_p or Zpet cell is confirmed.
                            _arr = mouse.vratbuttony();
                            radek = mouse.vratradky();
                            sloupec = mouse.vratsloupce();
                            // Highlighting happens before the grid size is updated. The mouse
                            // panel's start cell must fit its own grid, not the old one.
                            _arr[radek, sloupec].BackColor = Color.Yellow;
                            CelkemRadek = mouse.vratCelkemRadky();
                            CelkemSloupec = mouse.vratCelkemSloupce();
                        }
                        else if (_arr[radek, sloupec].Name == "Kontaktní")
                        {
                            #region Napsat 
                            for (int i = 0; i < CelkemRadek; i++)
                            {
                                for (int j = 1; j < CelkemSloupec; j++)
                                {
                                    _arr[i, j].BackColor = Color.White;
                                    this.Invalidate();
                                }
                            }
                            // Same swap as for the mouse panel, here to the contact panel's grid
                            // and cursor.
                            _arr = kontaktni.vratbuttony();
                            radek = kontaktni.vratradky();
                            sloupec = kontaktni.vratsloupce();
                            _arr[radek, sloupec].BackColor = Color.Yellow;
                            CelkemRadek = kontaktni.vratCelkemRadky();
                            CelkemSloupec = kontaktni.vratCelkemSloupce();
                            #endregion
                        }
                        else if (_arr[radek, sloupec].Name == "Programy")
                        {
                            for (int i = 0; i < CelkemRadek; i++)
                            {
                                for (int j = 1; j < CelkemSloupec; j++)
                                {
                                    _arr[i, j].BackColor = Color.White;
                                    this.Invalidate();
                                }
                            }
                            // Same swap, to the program panel's grid and cursor.
                            _arr = programy.vratbuttony();
                            radek = programy.vratradky();
                            sloupec = programy.vratsloupce();
                            _arr[radek, sloupec].BackColor = Color.Yellow;
                            CelkemRadek = programy.vratCelkemRadky();
                            CelkemSloupec = programy.vratCelkemSloupce();
                        }
                        #region back
                        else if (_arr[radek, sloupec].Name == "Zpet_k" || _arr[radek, sloupec].Name == "Zpet_p" || _arr[radek, sloupec].Text == "Zpet")
                        {
                            // tlacitkoZpet restores the layout grid and size and marks a fixed
                            // cell. ReturnToStart then replaces that cell with the layout child's
                            // own cursor and repaints the grid.
                            tlacitkoZpet();
                            ReturnToStart();
                        }
                        #endregion
                        #region space
                        else if (_arr[radek, sloupec].Name == "Space")
                        {
                            // Sends one space keystroke; a space needs no braces in SendKeys.
                            System.Windows.Forms.SendKeys.Send(" ");
                            if (klavesnice == "frekvencni")
                            {
                                vzor.Text = "";
                                label1.Text = ""; 
                                // These are the suggestion slots of the frekvencni layout: rows
                                // 0-6, columns 0-1, 14 cells in all. They are emptied so that a
                                // new word starts fresh.
                                for (int i = 0; i < 7; i++)
                                {
                                    for (int j = 0; j < 2; j++)
                                    {
                                        _arr[i, j].Text = "";
                                        _arr[i, j].Name = "";

                                    }
                                }
                            }
                        }
                        #endregion
                        else if (_arr[radek, sloupec].Name == "")
                        {
                        }
                        #region ch
                        else if (_arr[radek, sloupec].Name == "ch" || _arr[radek, sloupec].Name == "CH")
                        {
                            if (_arr[radek, sloupec].Name == "ch")
                            {
                                // Czech "ch" is one key but two letters, so it is sent as two
                                // keystrokes.
                                System.Windows.Forms.SendKeys.Send("c");
                                System.Windows.Forms.SendKeys.Send("h");
                            }
                            else
                            {
                                System.Windows.Forms.SendKeys.Send("C");
                                System.Windows.Forms.SendKeys.Send("H");
                            }
                        }
                        #endregion
                        else if (klavesnice == "frekvencni")
                        {
                            #region Frekvencni-nevypis
                            // A cell in rows 0-6, columns 0-1 is a suggested word. The letters typed
                            // so far were not sent, so confirming it types the whole word, adds a
                            // space and clears the suggestions.
                            if (radek >= 0 && radek <= 6 && sloupec >= 0 && sloupec <= 1)
                            {
                                // The suggestion's Name holds the whole word that the search
                                // stored in this slot.
                                string nove = _arr[radek, sloupec].Name;
                                label1.Text = nove;
                                label4.Text = nove;
                                vzor.Text = nove;
                                for (int i = 0; i < nove.Length; i++)
                                {
                                    // The word is sent one character per SendKeys call.
                                    System.Windows.Forms.SendKeys.Send(nove[i].ToString());
                                }
                                System.Windows.Forms.SendKeys.Send(" ");

                                vzor.Text = "";
                                label1.Text = "";
                                for (int i = 0; i < 7; i++)
                                {
                                    for (int j = 0; j < 2; j++)
                                    {
                                        _arr[i, j].Text = "";
                                        _arr[i, j].Name = "";
                                    }
                                }
                            }
                            else
                            {
                                // Any other cell adds its letter to the typed prefix. The
                                // dictionary is then searched again for words starting with that
                                // prefix.
                                vzor.Text = vzor.Text + _arr[radek, sloupec].Name;
                                label1.Text = label1.Text + _arr[radek, sloupec].Name;
                                label4.Text = label4.Text + _arr[radek, sloupec].Name;
                                // vzor holds the prefix typed since the last space or chosen word,
                                // and it is the search key.
                                string s = vzor.Text;
                                // najdi dalsi odpovidajici retez
                                FileStream fs = null;
                                // The dictionary is read again on every letter, one word per line,
                                // in file order. The first 14 matches fill the slots.
                                String path = System.Windows.Forms.Application.StartupPath + "\\nastaveni\\slovnik.txt";
                                fs = File.Open(path, FileMode.Open);
                                // nez is the slot row and nahradek the slot column. vresult counts
                                // every match, including those past the 14 slots.
                                int nez = 0;
                                int nahradek = 0;
                                int vresult = 0;
                                string result = null;
                                string line;
                                using (StreamReader sr = new StreamReader(fs))
                                {

                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        // Lines shorter than the prefix are skipped so that
                                        // Substring cannot throw.
                                        if (line.Length >= s.Length)
                                        {
                                            result = line.Substring(0, s.Length);
                                            // A zero result means the first s.Length characters of
                                            // the line compare equal to the prefix under the
                                            // current culture, which tells upper and lower case
                                            // apart.
                                            if (result.CompareTo(s) == 0)
                                            {

                                                // Matches fill the 14 slots row by row, two per row.
                                                // For example, the third match goes to row 1, column
                                                // 0. Matches beyond 14 are only counted.
                                                if (nez < 7)
                                                {

                                                    _arr[nez, nahradek].Text = line;
                                                    _arr[nez, nahradek].Name = line;
                                                    nahradek++;
                                                    if (nahradek % 2 == 0)
                                                    {
                                                        nez++;
                                                        nahradek = 0;
                                                    }
                                                }
                                                vresult++;

                                            }
                                        }
                                    }

                                    // Unless exactly 14 words matched, the slots left after the
                                    // last match are blanked so that words from the previous
                                    // prefix do not remain.
                                    if (vresult != 14) //pokud neplati pravidla 14 se musi vymazat vsechna slova ktera jsou nadavana
                                    {
                                        // For example, after 3 matches nez = 1 and nahradek = 1.
                                        // Slots 1,1 through 6,1 are then blanked, 11 in all, which
                                        // with the 3 filled slots makes 14.
                                        while (nez < 7)
                                        {
                                            _arr[nez, nahradek].Text = "";
                                            _arr[nez, nahradek].Name = "";
                                            nahradek++;
                                            if (nahradek % 2 == 0)
                                            {
                                                nez++;
                                                nahradek = 0;
                                            }
                                        }
                                    }
                                }
                                fs.Close();
                            }
                            #endregion
                        }    // frekvencni == klavesnice
                        else
                        {
                            // Other layouts type the key at once. They also append its Name to
                            // vzor and label1 as a running display of what was typed.
                            vzor.Text = vzor.Text + _arr[radek, sloupec].Name;
                            label1.Text = label1.Text + _arr[radek, sloupec].Name;

                            System.Windows.Forms.SendKeys.Send(klavesaProSendKeys(_arr[radek, sloupec].Name));
                        }
                    }
                    // This runs after every action in scanning mode and starts column scanning
                    // again from 0,0.
                    inicializace();
                }
                #endregion
                // A sound is played on every confirm, including the scan stage changes.
                System.Media.SoundPlayer sound = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + "\\nastaveni\\sound.wav");
                // SoundPlayer.Play loads the file and plays it on another thread. A missing
                // sound.wav throws here.
                sound.Play();
            }
        }
            #region Synchronni Pohyb
            /// <summary>
            /// This is direct movement. Each gesture moves the highlight one cell, with the same
            /// bounds as automatPohyb but without the scan timer checks. A confirm acts at once.
            /// </summary>
            public void Pohyb(string kodKlavesy)
            {
                #region normal
                if (kodKlavesy == "p_normal")
                {
                    // p_normal is the resting head position. It only updates the status bar.
                    stavovyRadek.Parent = this;
                    stavovyRadek.Text = "Normal";
                }
                #endregion
                #region frekv
                if (kodKlavesy == "p_left")
                {
                    // For example, in the left-most column sloupec > 0 fails and the gesture does
                    // nothing; the highlight does not wrap.
                    if (radek < CelkemRadek && radek >= 0 && sloupec < CelkemSloupec && sloupec > 0)
                    {
                        _arr[radek, sloupec].BackColor = Color.White;
                        _arr[radek, sloupec - 1].BackColor = Color.Yellow;
                        _arr[radek, sloupec - 1].Select();
                        sloupec--;
                        this.Invalidate();
                        stavovyRadek.Parent = this;
                        stavovyRadek.Text = "Left";
                    }
                }
                /***************************/
                if (kodKlavesy == "p_right")
                {
                    if (radek < CelkemRadek && radek >= 0 && sloupec < CelkemSloupec - 1 && sloupec >= 0)
                    {
                        _arr[radek, sloupec].BackColor = Color.White;
                        _arr[radek, sloupec + 1].BackColor = Color.Yellow;
                        _arr[radek, sloupec + 1].Select();
                        sloupec++;
                        this.Invalidate();
                        stavovyRadek.Parent = this;
                        stavovyRadek.Text = "Right";
                    }
                }
                /***************************/
                if (kodKlavesy == "p_up")
                {
                    // For example, at radek 0 the radek != 0 term fails, so an up gesture on the
                    // top row is ignored.
                    if (radek < CelkemRadek && radek >= 0 && sloupec <= CelkemSloupec - 1 && sloupec >= 0 && radek < CelkemRadek && sloupec >= 0 && radek != 0)
                    {
                        _arr[radek, sloupec].BackColor = Color.White;
                        _arr[radek - 1, sloupec].BackColor = Color.Yellow;
                        _arr[radek - 1, sloupec].Select();
                        radek--;
                        this.Invalidate();
                        stavovyRadek.Parent = this;
                        stavovyRadek.Text = "Up";
                    }
                }
                /***************************/
                if (kodKlavesy == "p_down")
                {
                    // On the last row, radek < CelkemRadek - 1 fails and the gesture is ignored.
                    if (radek < CelkemRadek - 1 && radek >= 0 && sloupec <= CelkemSloupec - 1 && sloupec >= 0)
                    {
                        _arr[radek, sloupec].BackColor = Color.White;
                        //nastaveni focus na button a pres tlacitka
                        _arr[radek + 1, sloupec].BackColor = Color.Yellow;
                        _arr[radek + 1, sloupec].Select();
                        radek++;
                        this.Invalidate();
                        stavovyRadek.Parent = this;
                        stavovyRadek.Text = "Down";
                    }
                }
                #endregion
                #region Home
                /***************************/
                if (kodKlavesy == "p_check")
                {
                    // The status bar shows Check before the chosen action runs.
                    stavovyRadek.Parent = this;
                    stavovyRadek.Text = "Check";
                    // This confirm path matches the one in automatPohyb, but it does not end with
                    // inicializace, so the cursor stays where it is.
                    if (piktogramovaIsUsed)
                    {
                        DateTime thisDay = DateTime.Now;
                        string CAS = thisDay.Hour + ":" + thisDay.Minute + ":" + thisDay.Second;
                        ContentList.Add(CAS + ": " + _arr[radek, sloupec].Name);
                        ContentList.Sort();
                        ContentList.Reverse();
                        if (ContentList.Count >= 8)
                            ContentList.RemoveAt(7);

                        this.piktogramova.listBox.Items.Clear();
                        foreach (string data in ContentList)
                        {
                            this.piktogramova.listBox.Items.Add(data);
                        }
                        balabolka();
                    }
                    else
                    {
                        // From here on, each branch mirrors the confirm chain in automatPohyb, so
                        // a change to one chain belongs in both.
                        if(_arr[radek, sloupec].Text == "pití" || _arr[radek, sloupec].Text == "jidlo" || _arr[radek, sloupec].Text == "spat" || _arr[radek, sloupec].Text == "wc" || _arr[radek, sloupec].Text == "pomoc")
                        {
                            PosliMail(_arr[radek, sloupec].Text, _arr[radek, sloupec].Name);
                        }
                        else if(_arr[radek, sloupec].Text == "word" || _arr[radek, sloupec].Text == "exel" || _arr[radek, sloupec].Text == "powerpnt" || _arr[radek, sloupec].Text == "txt" || _arr[radek, sloupec].Text == "ie")
                        {
                            AktivujProgram(_arr[radek, sloupec].Text);
                        }
                        #region mouse clicks
                        else if (_arr[radek, sloupec].Name == "l_clk_m")
                        {
                            mouse_event(MOUSEEVENTF_LEFTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_LEFTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        else if (_arr[radek, sloupec].Name == "r_clk_m")
                        {
                            mouse_event(MOUSEEVENTF_RIGHTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_RIGHTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        else if (_arr[radek, sloupec].Name == "left_m")
                        {
                            doleva_mouse = true;
                            doprava_mouse = false;
                            nahoru_mouse = false;
                            dolu_mouse = false;
                            this.timer_mouse.Enabled = true;
                            // ReturnToStop moves the highlight to cell 1,1 right away, since Pohyb
                            // has no scan to return through.
                            ReturnToStop();
                        }
                        else if (_arr[radek, sloupec].Name == "right_m")
                        {
                            doprava_mouse = true;
                            doleva_mouse = false;
                            nahoru_mouse = false;
                            dolu_mouse = false;
                            this.timer_mouse.Enabled = true;
                            ReturnToStop();
                        }
                        else if (_arr[radek, sloupec].Name == "up_m")
                        {
                            nahoru_mouse = true;
                            doprava_mouse = false;
                            doleva_mouse = false;
                            dolu_mouse = false;
                            this.timer_mouse.Enabled = true;
                            ReturnToStop();
                        }
                        else if (_arr[radek, sloupec].Name == "down_m")
                        {
                            dolu_mouse = true;
                            doprava_mouse = false;
                            doleva_mouse = false;
                            nahoru_mouse = false;
                            this.timer_mouse.Enabled = true;
                            ReturnToStop();
                        }
                        else if (_arr[radek, sloupec].Name == "stop_m")
                        {
                            mouse_event(MOUSEEVENTF_LEFTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            timer_mouse.Enabled = false;
                            doprava_mouse = false;
                            doleva_mouse = false;
                            nahoru_mouse = false;
                            dolu_mouse = false;
                        }
                        else if (_arr[radek, sloupec].Name == "scroll_m")
                        {
                            mouse_event(MOUSEEVENTF_MIDDLEDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_MIDDLEUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        else if (_arr[radek, sloupec].Name == "db_clk_m")
                        {
                            mouse_event(MOUSEEVENTF_LEFTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_LEFTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_LEFTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                            mouse_event(MOUSEEVENTF_LEFTUP, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        else if (_arr[radek, sloupec].Name == "dg&dp_m")
                        {
                            mouse_event(MOUSEEVENTF_LEFTDOWN, Control.MousePosition.X, Control.MousePosition.Y, 0, 0);
                        }
                        #endregion
                        else if (_arr[radek, sloupec].Name == "Mouse")
                        {
                            for (int i = 0; i < CelkemRadek; i++)
                            {
                                for (int j = 1; j < CelkemSloupec; j++)
                                {
                                    _arr[i, j].BackColor = Color.White;
                                    this.Invalidate();
                                }
                            }
                            _arr = mouse.vratbuttony();
                            radek = mouse.vratradky();
                            sloupec = mouse.vratsloupce();
                            _arr[radek, sloupec].BackColor = Color.Yellow;
                            CelkemRadek = mouse.vratCelkemRadky();
                            CelkemSloupec = mouse.vratCelkemSloupce();
                        }
                        else if (_arr[radek, sloupec].Name == "Kontaktní")
                        {
                            #region Napsat 
                            for (int i = 0; i < CelkemRadek; i++)
                            {
                                for (int j = 1; j < CelkemSloupec; j++)
                                {
                                    _arr[i, j].BackColor = Color.White;
                                    this.Invalidate();
                                }
                            }
                            _arr = kontaktni.vratbuttony();
                            radek = kontaktni.vratradky();
                            sloupec = kontaktni.vratsloupce();
                            _arr[radek, sloupec].BackColor = Color.Yellow;
                            CelkemRadek = kontaktni.vratCelkemRadky();
                            CelkemSloupec = kontaktni.vratCelkemSloupce();
                            #endregion
                        }
                        else if (_arr[radek, sloupec].Name == "Programy")
                        {
                            for (int i = 0; i < CelkemRadek; i++)
                            {
                                for (int j = 1; j < CelkemSloupec; j++)
                                {
                                    _arr[i, j].BackColor = Color.White;
                                    this.Invalidate();
                                }
                            }
                            _arr = programy.vratbuttony();
                            radek = programy.vratradky();
                            sloupec = programy.vratsloupce();
                            _arr[radek, sloupec].BackColor = Color.Yellow;
                            CelkemRadek = programy.vratCelkemRadky();
                            CelkemSloupec = programy.vratCelkemSloupce();
                        }
                        #region back
                        else if (_arr[radek, sloupec].Name == "Zpet_k" || _arr[radek, sloupec].Name == "Zpet_p" || _arr[radek, sloupec].Text == "Zpet")
                        {
                            tlacitkoZpet();
                            ReturnToStart();
                        }
                        #endregion
                        #region space
                        else if (_arr[radek, sloupec].Name == "Space")
                        {
                            System.Windows.Forms.SendKeys.Send(" ");
                            if (klavesnice == "frekvencni")
                            {
                                vzor.Text = "";
                                label1.Text = "";
                                for (int i = 0; i < 7; i++)
                                {
                                    for (int j = 0; j < 2; j++)
                                    {
                                        _arr[i, j].Text = "";
                                        _arr[i, j].Name = "";

                                    }
                                }
                            }
                        }
                        #endregion
                        else if (_arr[radek, sloupec].Name == "")
                        {
                        }
                        #region ch
                        else if (_arr[radek, sloupec].Name == "ch" || _arr[radek, sloupec].Name == "CH")
                        {
                            if (_arr[radek, sloupec].Name == "ch")
                            {
                                System.Windows.Forms.SendKeys.Send("c");
                                System.Windows.Forms.SendKeys.Send("h");
                            }
                            else
                            {
                                System.Windows.Forms.SendKeys.Send("C");
                                System.Windows.Forms.SendKeys.Send("H");
                            }
                        }
                        #endregion
                        else if (klavesnice == "frekvencni")
                        {
                            #region Frekvencni-nevypis
                            if (radek >= 0 && radek <= 6 && sloupec >= 0 && sloupec <= 1)
                            {
                                string nove = _arr[radek, sloupec].Name;
                                label1.Text = nove;
                                label4.Text = nove;
                                vzor.Text = nove;
                                for (int i = 0; i < nove.Length; i++)
                                {
                                    System.Windows.Forms.SendKeys.Send(nove[i].ToString());
                                }
                                System.Windows.Forms.SendKeys.Send(" ");

                                vzor.Text = "";
                                label1.Text = "";
                                for (int i = 0; i < 7; i++)
                                {
                                    for (int j = 0; j < 2; j++)
                                    {
                                        _arr[i, j].Text = "";
                                        _arr[i, j].Name = "";

                                    }

                                }
                            }
                            else
                            {
                                vzor.Text = vzor.Text + _arr[radek, sloupec].Name;
                                label1.Text = label1.Text + _arr[radek, sloupec].Name;
                                label4.Text = label4.Text + _arr[radek, sloupec].Name;
                                string s = vzor.Text;
                                // najdi dalsi odpovidajici retez
                                FileStream fs = null;
                                String path = System.Windows.Forms.Application.StartupPath + "\\nastaveni\\slovnik.txt";
                                fs = File.Open(path, FileMode.Open);
                                int nez = 0;
                                int nahradek = 0;
                                int vresult = 0;
                                string result = null;
                                string line;
                                using (StreamReader sr = new StreamReader(fs))
                                {

                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        if (line.Length >= s.Length)
                                        {
                                            result = line.Substring(0, s.Length);
                                            if (result.CompareTo(s) == 0)
                                            {

                                                if (nez < 7)
                                                {

                                                    _arr[nez, nahradek].Text = line;
                                                    _arr[nez, nahradek].Name = line;
                                                    nahradek++;
                                                    if (nahradek % 2 == 0)
                                                    {
                                                        nez++;
                                                        nahradek = 0;
                                                    }
                                                }
                                                vresult++;

                                            }
                                        }
                                    }

                                    // Unless exactly 14 words matched, the slots left after the
                                    // last match are blanked.
                                    if (vresult != 14) //pokud neplati pravidla 14 se musi vymazat vsechna slova ktera jsou nadavana
                                    {
                                        while (nez < 7)
                                        {
                                            _arr[nez, nahradek].Text = "";
                                            _arr[nez, nahradek].Name = "";
                                            nahradek++;
                                            if (nahradek % 2 == 0)
                                            {
                                                nez++;
                                                nahradek = 0;
                                            }
                                        }
                                    }
                                }
                                fs.Close();
                            }
                            #endregion
                        }    // frekvencni == klavesnice
                        else
                        {
                            vzor.Text = vzor.Text + _arr[radek, sloupec].Name;
                            label1.Text = label1.Text + _arr[radek, sloupec].Name;

                            System.Windows.Forms.SendKeys.Send(klavesaProSendKeys(_arr[radek, sloupec].Name));
                        }
                    }
                    // A sound is played on every confirm.
                    System.Media.SoundPlayer sound = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + @"\nastaveni\sound.wav");
                    // The confirm sound plays on every direct confirm, after the action.
                    sound.Play();
                }
                #endregion
            }

            #endregion
            /// <summary>
            /// Shows the six capture buttons. GO stays hidden until Start finds all six positions
            /// captured.
            /// </summary>
            private void kalibrovat_Click(object sender, System.EventArgs e)
            {
                btnvlevo.Visible = true;
                btnvpravo.Visible = true;
                btnpotvrdit.Visible = true;
                btnnormal.Visible = true;
                btnnahoru.Visible = true;
                btndolu.Visible = true;
            }
            /// <summary>
            /// Builds the gray histogram of a captured frame and adds its total into the sum that
            /// matches the array passed in. The loop bounds come from pictureBox1's size, not the
            /// bitmap's, so the frame must be at least that large.
            /// </summary>
            private void vyplneni(int[] name,Bitmap temp)
            {
                int tmpgray=0;
                for (int i = 0; i < name.GetLength(0) - 1; i++)
                {
                        name[i] = 0;
                }

                // Only every second column is read, which halves the GetPixel cost. N is sized for
                // this step.
                for (int x = 0; x < pictureBox1.Width - 1; x = x + 2)
                {
                    for (int y = 0; y < pictureBox1.Height - 1; y++)
                    {
                        // The frame has already been grayed, so all three channels hold the same
                        // value and reading R alone is enough.
                        tmpgray = temp.GetPixel(x, y).R;
                        // R is in 0-255, so it always indexes inside the 256 bins.
                        name[tmpgray]++;
                    }
                }
               
                for (int j = 0; j < name.GetLength(0) - 1; j++)
                {
                    // The target total is picked by which calibration array was passed in, so the
                    // arrays must stay distinct instances.
                    if (name == this.normal)
                            normal_mezisoucet += name[j] / N;
                        else if (name == right)
                            right_mezisoucet += name[j] / N;
                        else if (name == up)
                            up_mezisoucet += name[j] / N;
                        else if (name == down)
                            down_mezisoucet += name[j] / N;
                        else if (name == check)
                            check_mezisoucet += name[j] / N;
                        else if (name == left)
                            left_mezisoucet += name[j] / N;
                }
            }
            /// <summary>
            /// START appears only after all six head positions have been captured.
            /// </summary>
            private void Start()
            {
                if (btnvlevotrue && btnvpravotrue && btnnahorutrue && btndolutrue && btnpotvrdittrue && btnnormaltrue)
                    this.GO.Visible = true;
            }

            private void btnvlevo_Click(object sender, EventArgs e)
            {
                for (int j = 0; j < left.GetLength(0) - 1; j++)
                {
                    left[j] = 0;
                }
                // The frame on screen is stored as the reference for this position. ThreadProc
                // compares live frames with it pixel by pixel.
                leftt = (Bitmap)pictureBox1.Image.Clone();
                // The calibration child shows the captured frame as feedback.
                kalibruj.pictureBox1.Image = leftt;
                vyplneni(left,leftt);
                // Marks this position as captured; Start checks all six flags.
                btnvlevotrue = true;
                Start();
                
            }
           
            /// <summary>
            /// Same capture steps as btnvlevo_Click, for the right position.
            /// </summary>
            private void btnvpravo_Click(object sender, EventArgs e)
            {
                for (int j = 0; j < right.GetLength(0) - 1; j++)
                {
                    right[j] = 0;
                }
                rightt= (Bitmap)pictureBox1.Image.Clone();
                kalibruj.pictureBox1.Image = rightt;
                vyplneni(right,rightt);
               
                btnvpravotrue = true;
                Start();
            }

            /// <summary>
            /// Same capture steps, for the confirm position.
            /// </summary>
            private void btnpotvrdit_Click(object sender, EventArgs e)
            {
                for (int j = 0; j < check.GetLength(0) - 1; j++)
                {
                    check[j] = 0;
                }
                checkt =(Bitmap) pictureBox1.Image.Clone();
                kalibruj.pictureBox1.Image = checkt;
                vyplneni(check,checkt);
                btnpotvrdittrue = true;
                Start();
            }

            /// <summary>
            /// Same capture steps, for the resting position.
            /// </summary>
            private void btnnormal_Click(object sender, EventArgs e)
            {
                for (int j = 0; j < normal.GetLength(0) - 1; j++)
                {
                    normal[j] = 0;
                }
                normalt = (Bitmap)pictureBox1.Image.Clone();
                kalibruj.pictureBox1.Image = normalt;
                vyplneni(normal,normalt);
                btnnormaltrue = true;
                Start();
            }
           
            /// <summary>
            /// Same capture steps, for the up position.
            /// </summary>
            private void btnnahoru_Click(object sender, EventArgs e)
            {
                for (int j = 0; j < up.GetLength(0) - 1; j++)
                {
                    up[j] = 0;
                }
                upt = (Bitmap)pictureBox1.Image.Clone(); kalibruj.pictureBox1.Image = upt;
                vyplneni(up,upt);
                btnnahorutrue = true;
               Start();
            }

            /// <summary>
            /// Same capture steps, for the down position.
            /// </summary>
            private void btndolu_Click(object sender, EventArgs e)
            {
                for (int j = 0; j < down.GetLength(0) - 1; j++)
                {
                    down[j] = 0;
                }
                downt = (Bitmap)pictureBox1.Image.Clone(); kalibruj.pictureBox1.Image = downt;
                vyplneni(down,downt);
                btndolutrue = true;
                Start();
            }
            /// <summary>
            /// The calibration window closes before the keyboard loads. Placement comes last
            /// because nactiKlavesnici sets Umisteni and the form height.
            /// </summary>
            private void GO_Click(object sender, EventArgs e)
            {
                kalibruj.Close();
                nactiKlavesnici();
                setFormProperties();
            }

            /// <summary>
            /// Scores one calibrated position, named by the thread, against the current frame. It
            /// copies the frame, builds its gray histogram, and counts the sampled pixels whose
            /// gray equals the reference frame at the same spot. It then stores the combined score
            /// in that position's result field.
            /// </summary>
            void ThreadProc()
            {
                // The single-slot semaphore lets only one of the six threads run at a time. They
                // all share temp, Accu and actual_mezisoucet.
                semafor.WaitOne();
                // Writes the worker's name to the console on each run.
                Console.WriteLine("ja jsem " + System.Threading.Thread.CurrentThread.Name + " vlakno");
                try
                {
                    // This copies the frame shown last, which the UI thread releases only under
                    // the same lock. If no frame is present yet, the clone fails and temp keeps
                    // its previous bitmap; else that one is released.
                    Bitmap predchozi = temp;
                    lock (pictureBox1)
                        temp = (Bitmap)pictureBox1.Image.Clone();
                    if (predchozi != null)
                        predchozi.Dispose();
                }
                catch { }
                int tmpgray = 0;

                for (int i = 0; i < Accu.GetLength(0) - 1; i++)
                {
                    Accu[i] = 0;
                }
                try
                {
                    // The bounds come from temp itself. For a 320x240 frame, x takes the even
                    // values 0 to 318 and y runs from 0 to 238.
                    for (int x = 0; x < temp.Width - 1; x = x + 2)
                    {
                        for (int y = 0; y < temp.Height - 1; y++)
                        {
                            tmpgray = temp.GetPixel(x, y).R;
                            Accu[tmpgray]++;
                        }
                    }
                }
                catch { }
                for (int j = 0; j < Accu.GetLength(0) - 1; j++)
                {
                    actual_mezisoucet += Accu[j]/N;
                }

                // mezisoucet receives the calibration total for this thread's position; an unknown
                // name leaves it at 0.
                float mezisoucet = 0;
                // Each thread is named after one calibrated head position. The name picks which
                // stored total and which reference bitmap it compares against.
                if (System.Threading.Thread.CurrentThread.Name == "normal")
                {
                    mezisoucet = normal_mezisoucet;
                }
                if (System.Threading.Thread.CurrentThread.Name == "right")
                {
                    mezisoucet = right_mezisoucet;
                }
                if (System.Threading.Thread.CurrentThread.Name == "up")
                {
                    mezisoucet = up_mezisoucet;
                }
                if (System.Threading.Thread.CurrentThread.Name == "down")
                {
                    mezisoucet = down_mezisoucet;
                }
                if (System.Threading.Thread.CurrentThread.Name == "check")
                {
                    mezisoucet = check_mezisoucet;
                }
                if (System.Threading.Thread.CurrentThread.Name == "left")
                {
                    mezisoucet = left_mezisoucet;
                }
                float mezisoucet_na_pixely = 0;
                // The comparison samples the same pixels as the histogram. The reference bitmap
                // must be at least as large as temp, or GetPixel throws.
                for (int x = 0; x < temp.Width - 1; x = x + 2)
                {
                    for (int y = 0; y < temp.Height - 1; y++)
                    {
                        if (System.Threading.Thread.CurrentThread.Name == "normal")
                        {
                            // Equality is exact, so a gray level off by one counts as a miss.
                            if(temp.GetPixel(x,y).R==normalt.GetPixel(x,y).R)
                            mezisoucet_na_pixely ++;
                        }
                        if (System.Threading.Thread.CurrentThread.Name == "right")
                        {
                            if (temp.GetPixel(x, y).R == rightt.GetPixel(x, y).R)
                                mezisoucet_na_pixely++;
                        }
                        if (System.Threading.Thread.CurrentThread.Name == "up")
                        {
                            if (temp.GetPixel(x, y).R == upt.GetPixel(x, y).R)
                                mezisoucet_na_pixely++;
                        }
                        if (System.Threading.Thread.CurrentThread.Name == "down")
                        {
                            if (temp.GetPixel(x, y).R == downt.GetPixel(x, y).R)
                                mezisoucet_na_pixely++;
                        }
                        if (System.Threading.Thread.CurrentThread.Name == "check")
                        {
                            if (temp.GetPixel(x, y).R == checkt.GetPixel(x, y).R)
                                mezisoucet_na_pixely++;
                        }
                        if (System.Threading.Thread.CurrentThread.Name == "left")
                        {
                            if (temp.GetPixel(x, y).R == leftt.GetPixel(x, y).R)
                                mezisoucet_na_pixely++;
                        }

                    }
                }
                // mezisoucet_na_pixely is a float, so dividing by N keeps the fraction: 19200
                // equal pixels give 19200 / 38400 = 0.5.
                float result = 0;
                // The score rises with the number of sampled pixels whose gray level equals the
                // stored calibration frame at the same spot. The two histogram totals are then
                // subtracted from it. The largest of the six scores picks the gesture in
                // timer1_Tick.
                result += -actual_mezisoucet - mezisoucet + mezisoucet_na_pixely/N;
                if (System.Threading.Thread.CurrentThread.Name == "normal")
                normal_vysledek = result;
                if (System.Threading.Thread.CurrentThread.Name == "right")
                right_vysledek = result;
                if (System.Threading.Thread.CurrentThread.Name == "up")
                up_vysledek = result;
                if (System.Threading.Thread.CurrentThread.Name == "down")
                down_vysledek = result;
                if (System.Threading.Thread.CurrentThread.Name == "check")
                check_vysledek = result;
                if (System.Threading.Thread.CurrentThread.Name == "left")
                left_vysledek = result;
                // Each worker sleeps 100 ms while still holding the semaphore, so the six workers
                // of one tick take at least 600 ms in all.
                System.Threading.Thread.Sleep(100);
             // The semaphore is released only here. An exception thrown after WaitOne and outside
             // the try blocks would leave it held.
             semafor.Release();
            }
            /// <summary>
            /// Gesture tick, every 1000 ms. It waits for the previous workers, starts six new ones,
            /// and turns the scores those previous workers left into one move, routed by automat.
            /// </summary>
            private void timer1_Tick(object sender, EventArgs e)
            {
                // The timer stops for the length of the tick so that ticks cannot overlap, and
                // the threads of the last tick end before new ones start.
                timer1.Stop();
                foreach (System.Threading.Thread vlakno in vlakna)
                    vlakno.Join();
                    // Six worker threads start, one per calibrated position. All of them queue on
                    // the same semaphore.
                    System.Threading.Thread MyThread = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
                    // Each name is set before Start because ThreadProc reads CurrentThread.Name to
                    // pick its position.
                    MyThread.Name = "normal";
                    MyThread.Start();

                    System.Threading.Thread MyThread2 = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
                    MyThread2.Name = "left";
                    MyThread2.Start();

                    System.Threading.Thread MyThread3 = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
                    MyThread3.Name = "right";
                    MyThread3.Start();

                    System.Threading.Thread MyThread4 = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
                    MyThread4.Name = "up";
                    MyThread4.Start();

                    System.Threading.Thread MyThread5 = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
                    MyThread5.Name = "down";
                    MyThread5.Start();

                    System.Threading.Thread MyThread6 = new System.Threading.Thread(new System.Threading.ThreadStart(ThreadProc));
                    MyThread6.Name = "check";
                    MyThread6.Start();

                    // The threads are kept so that the next tick can Join them before starting new
                    // ones.
                    vlakna = new[] { MyThread, MyThread2, MyThread3, MyThread4, MyThread5, MyThread6 };

                    // The scores are read right after the threads start, so they hold the values
                    // of the last tick, whose threads have all ended. A tie for the top score
                    // matches no branch, and no move happens.
                    if (left_vysledek > right_vysledek && left_vysledek > up_vysledek && left_vysledek > down_vysledek && left_vysledek > normal_vysledek && left_vysledek > check_vysledek)
                    {
                        // In direct mode each winning gesture becomes one Pohyb step, so a head
                        // held to the left moves the highlight one cell per tick.
                        if(automat==false)
                            this.Pohyb("p_left");
                        else
                            automatPohyb("p_left");
                        // label7 shows the name of the recognised gesture.
                        label7.Text = "left";
                    }
                    else
                        if (right_vysledek > left_vysledek && right_vysledek > up_vysledek && right_vysledek > down_vysledek && right_vysledek > normal_vysledek && right_vysledek > check_vysledek)
                        {
                            if (automat == false)
                                this.Pohyb("p_right");
                            else
                                automatPohyb("p_right");
                            label7.Text = "right";
                        }
                        else
                            if (up_vysledek > right_vysledek && up_vysledek > left_vysledek && up_vysledek > down_vysledek && up_vysledek > normal_vysledek && up_vysledek > check_vysledek)
                            {
                                if (automat == false)
                                    this.Pohyb("p_up");
                                else
                                    automatPohyb("p_up");
                                label7.Text = "up";
                            }
                            else
                                if (down_vysledek > right_vysledek && down_vysledek > up_vysledek && down_vysledek > left_vysledek && down_vysledek > normal_vysledek && down_vysledek > check_vysledek)
                                {
                                    if (automat == false)
                                        this.Pohyb("p_down");
                                    else
                                        automatPohyb("p_down");
                                    label7.Text = "down";
                                }
                                else
                                    if (normal_vysledek > right_vysledek && normal_vysledek > up_vysledek && normal_vysledek > down_vysledek && normal_vysledek > left_vysledek && normal_vysledek > check_vysledek)
                                    {
                                        // In scanning mode, p_normal reaches an empty branch of
                                        // automatPohyb, so a resting head changes nothing.
                                        if (automat == false)
                                            this.Pohyb("p_normal");
                                        else
                                            automatPohyb("p_normal");
                                        label7.Text = "normal";
                                    }
                                    else
                                        if (check_vysledek > right_vysledek && check_vysledek > up_vysledek && check_vysledek > down_vysledek && check_vysledek > left_vysledek && check_vysledek > normal_vysledek)
                                        {
                                            if (automat == false)
                                                this.Pohyb("p_check");
                                            else
                                                automatPohyb("p_check");
                                            label7.Text = "check";
                                        }
                timer1.Start();
            }

            private void nastaveni_Click(object sender, EventArgs e)
            {
                // A new settings window is created and shown on each click, without waiting for it
                // to close.
                Nastaveni nastaveni = new Nastaveni();
                nastaveni.Show();
            }

            /// <summary>
            /// Starts the executable named in FileName with the single argument "-", as
            /// AktivujProgram does for "word".
            /// </summary>
            private void button4_Click(object sender, EventArgs e)
            {
                System.Diagnostics.Process click = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo Arguments = new System.Diagnostics.ProcessStartInfo();
                Arguments.FileName = "WINWORD.EXE";
                Arguments.Arguments = "-";

                click.StartInfo = Arguments;

                click.Start();
            }

            private void button5_Click(object sender, EventArgs e)
            {
                // A URL passed to Process.Start goes to the shell, which opens it in the default
                // browser.
                System.Diagnostics.Process.Start("http://google.com");
            }

            private void button6_Click(object sender, EventArgs e)
            {
                // Opens example.txt from the program folder with whatever program the shell
                // associates with .txt.
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + @"\example.txt");
            }

            private void button7_Click(object sender, EventArgs e)
            {
                System.Diagnostics.Process click = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo Arguments = new System.Diagnostics.ProcessStartInfo();
                Arguments.FileName = "EXCEL.EXE";

                click.StartInfo = Arguments;

                click.Start();
            }

            private void button8_Click(object sender, EventArgs e)
            {
                System.Diagnostics.Process click = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo Arguments = new System.Diagnostics.ProcessStartInfo();
                Arguments.FileName = "POWERPNT.EXE";

                click.StartInfo = Arguments;

                click.Start();
            }

            private void button9_Click(object sender, EventArgs e)
            {
                System.Diagnostics.Process.Start("IEXPLORE");
            }

            private void button10_Click(object sender, EventArgs e)
            {
                // Starting a folder path through the shell opens that folder in a file browser
                // window.
                System.Diagnostics.Process.Start("C:\\");
            }

            private void Form1_LocationChanged(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Back restores the current keyboard's grid and puts the highlight on a fixed cell for
            /// each layout. For example, normal goes to 0,19, frekvencni to 5,14 and detska to
            /// 3,11.
            /// </summary>
            private void tlacitkoZpet()
            {
                // Columns from 1 on of the grid still active, often a side panel's, are whitened;
                // column 0 keeps its colour.
                for (int i = 0; i < CelkemRadek; i++)
                {
                    for (int j = 1; j < CelkemSloupec; j++)
                    {
                        _arr[i, j].BackColor = Color.White;
                        this.Invalidate();
                    }
                }
                if (klavesnice == "normal")
                {
                    _arr = Normal.vratbuttony();
                    // The fixed cells assume each layout's grid is large enough; for example,
                    // normal needs 20 columns and frekvencni needs 6 rows and 15 columns.
                    radek = 0;
                    sloupec = 19;
                    _arr[radek, sloupec].BackColor = Color.Yellow;
                    CelkemRadek = Normal.vratCelkemRadky();
                    CelkemSloupec = Normal.vratCelkemSloupce();
                }
                else if (klavesnice == "piktogramova")
                {
                    _arr = piktogramova.vratbuttony();
                    // The pictogram child's own cursor is reset to 0,0 before it is read back.
                    this.piktogramova.nastavRadky(0);
                    this.piktogramova.nastavSloupce(0);
                    radek = this.piktogramova.vratradky();
                    sloupec = this.piktogramova.vratsloupce();
                    CelkemRadek = this.piktogramova.vratCelkemRadky();
                    CelkemSloupec = this.piktogramova.vratCelkemSloupce();
                }
                else if (klavesnice == "frekvencni")
                {
                    _arr = frekvencni.vratbuttony();
                    radek = 5;
                    sloupec = 14;
                    _arr[radek, sloupec].BackColor = Color.Yellow;
                    CelkemRadek = this.frekvencni.vratCelkemRadky();
                    CelkemSloupec = this.frekvencni.vratCelkemSloupce();
                    }
                    else if (klavesnice == "frekvencniBez")
                    {
                        // Unlike the other branches, no cell is highlighted here. ReturnToStart,
                        // which follows, repaints the grid.
                        _arr = frekvencniBez.vratbuttony();
                        radek = 5;
                        sloupec = 12;
                        CelkemRadek = this.frekvencniBez.vratCelkemRadky();
                        CelkemSloupec = this.frekvencniBez.vratCelkemSloupce();
                }
                else if (klavesnice == "detska")
                {
                    _arr = detska.vratbuttony();
                    radek = 3;
                    sloupec = 11;
                    _arr[radek, sloupec].BackColor = Color.Yellow;
                    CelkemRadek = this.detska.vratCelkemRadky();
                    CelkemSloupec = this.detska.vratCelkemSloupce();
            }
                
            }
            /// <summary>
            /// The e-mail is sent from the configured account to itself through smtp.gmail.com on
            /// port 587 with SSL. The subject gets the prefix EMCCS-.
            /// </summary>
            private void PosliMail(string predmet, string message)
            {
                // mail settings
                string fromPassword = Heslo;
                string fromMail = Email;
                string subject = "EMCCS-" + predmet ;
                
                // Any failure, such as no network, bad credentials or no address set, shows in the
                // status bar.
                try
                {
                    // email message
                    MailMessage mail = new MailMessage(); 
                    SmtpClient smtpServer = new SmtpClient("smtp.gmail.com");
                    
                    // email message
                    mail.From = new MailAddress(fromMail);
                    mail.To.Add(fromMail);
                    mail.Subject = subject;
                    mail.Body = message;
                    // smtp settings
                    smtpServer.Port = 587;
                    // The same address and password are used to log in to the server.
                    smtpServer.Credentials = new System.Net.NetworkCredential(fromMail, fromPassword);
                    smtpServer.EnableSsl = true;
                    // send email
                    smtpServer.Send(mail);
                }
                catch
                {
                    stavovyRadek.Parent = this;
                    // The text names the subject, so the user sees which request failed; for
                    // example, "E-mail EMCCS-wc nebyl odeslán."
                    stavovyRadek.Text = "E-mail " + subject + " nebyl odeslán.";
                }
            }
            /// <summary>
            /// Starts the program for one of five Text values; any other value does nothing. A
            /// start that fails, for example because the executable is missing, throws
            /// Win32Exception out to the confirm handler.
            /// </summary>
            private void AktivujProgram(string akce)
            {
                if (akce == "word")
                {
                    System.Diagnostics.Process click = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo Arguments = new System.Diagnostics.ProcessStartInfo();
                    Arguments.FileName = "WINWORD.EXE";
                    Arguments.Arguments = "-";

                    click.StartInfo = Arguments;

                    click.Start();
                }
                else
                    if (akce == "exel")
                    {
                        System.Diagnostics.Process click = new System.Diagnostics.Process();
                        System.Diagnostics.ProcessStartInfo Arguments = new System.Diagnostics.ProcessStartInfo();
                        Arguments.FileName = "EXCEL.EXE";

                        click.StartInfo = Arguments;

                        click.Start();
                    }
                    else
                        if (akce == "powerpnt")
                        {
                            System.Diagnostics.Process click = new System.Diagnostics.Process();
                            System.Diagnostics.ProcessStartInfo Arguments = new System.Diagnostics.ProcessStartInfo();
                            Arguments.FileName = "POWERPNT.EXE";

                            click.StartInfo = Arguments;

                            click.Start();
                        }
                        else
                            if (akce == "txt")
                            {
                                // Opens example.txt from the program folder through the shell's
                                // .txt association.
                                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + @"\example.txt");
                            }
                            else
                                if (akce == "ie")
                                {
                                    System.Diagnostics.Process.Start("IEXPLORE");
                                }

            }

            /// <summary>
            /// This whitens the whole grid and puts the highlight on cell 1,1. It assumes a grid of
            /// at least 2x2.
            /// </summary>
            private void ReturnToStop()
            {
                for (int i = 0; i < CelkemRadek; i++)
                {
                    for (int j = 0; j < CelkemSloupec; j++)
                    {
                        if (i == 1 && j == 1)
                        {
                            _arr[i, j].BackColor = Color.Yellow;
                            radek = i;
                            sloupec = j;
                        }
                        else
                            _arr[i, j].BackColor = Color.White;

                    }
                }
            }
            /// <summary>
            /// The cursor is taken from the active keyboard child, and only that cell is left
            /// yellow.
            /// </summary>
            private void ReturnToStart()
            {
                if (klavesnice == "normal")
                {
                    radek = Normal.vratradky();
                    sloupec = Normal.vratsloupce();
                }
                else if (klavesnice == "piktogramova")
                {
                    radek = this.piktogramova.vratradky();
                    sloupec = this.piktogramova.vratsloupce();
                }
                else if (klavesnice == "frekvencni")
                {
                    radek = this.frekvencni.vratradky();
                    sloupec = this.frekvencni.vratsloupce();
                }
                else if (klavesnice == "frekvencniBez")
                {
                    radek = frekvencniBez.vratradky();
                    sloupec = frekvencniBez.vratsloupce();
                }
                else if (klavesnice == "detska")
                {
                    radek = this.detska.vratradky();
                    sloupec = this.detska.vratsloupce();
                }
                // The loops use CelkemRadek and CelkemSloupec as they stand, which tlacitkoZpet
                // has just set to the layout's size.
                for (int i = 0; i < CelkemRadek; i++)
                {
                    for (int j = 0; j < CelkemSloupec; j++)
                    {
                        if (i == radek && j == sloupec)
                        {
                            _arr[i, j].BackColor = Color.Yellow;
                        }
                        else
                            _arr[i, j].BackColor = Color.White;

                    }
                }
            }
        /// <summary>
        /// Each call moves the cursor one pixel in the direction named by the calling thread.
        /// </summary>
        public static void MouseThreadProc()
            {
                if (System.Threading.Thread.CurrentThread.Name == "doleva_mouse")
                {
                    Cursor.Position = new Point(Cursor.Position.X - 1, Cursor.Position.Y);
                }
                else
                    if (System.Threading.Thread.CurrentThread.Name == "doprava_mouse")
                    {
                        // For example, from 500,300 the doprava_mouse thread sets the cursor to
                        // 501,300.
                        Cursor.Position = new Point(Cursor.Position.X + 1, Cursor.Position.Y);
                    }
                    else
                        if (System.Threading.Thread.CurrentThread.Name == "nahoru_mouse")
                        {
                            Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y - 1);
                        }
                        else
                            if (System.Threading.Thread.CurrentThread.Name == "dolu_mouse")
                            {
                                Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y + 1);
                            }
            }

            /// <summary>
            /// With the timer at 5 ms, a new thread moves the cursor one pixel on each tick until
            /// stop_m clears the flags.
            /// </summary>
            private void timer_mouse_Tick(object sender, EventArgs e)
            {
                    // Each tick starts at most one short-lived thread. The timer restarts even
                    // when no flag is set, so the ticks end only when stop_m disables timer_mouse.
                    timer_mouse.Stop();
                   
                    if (doleva_mouse)
                    {
                        System.Threading.Thread MyThread = new System.Threading.Thread(new System.Threading.ThreadStart(MouseThreadProc));
                        MyThread.Name = "doleva_mouse";
                        MyThread.Start();
                    }
                    else if (doprava_mouse)
                    {
                        System.Threading.Thread MyThread = new System.Threading.Thread(new System.Threading.ThreadStart(MouseThreadProc));
                        MyThread.Name = "doprava_mouse";
                        MyThread.Start();
                    }
                    else if (nahoru_mouse)
                    {
                        System.Threading.Thread MyThread = new System.Threading.Thread(new System.Threading.ThreadStart(MouseThreadProc));
                        MyThread.Name = "nahoru_mouse";
                        MyThread.Start();
                    }
                    else if (dolu_mouse)
                    {
                        System.Threading.Thread MyThread = new System.Threading.Thread(new System.Threading.ThreadStart(MouseThreadProc));
                        MyThread.Name = "dolu_mouse";
                        MyThread.Start();
                    }
                    
                    timer_mouse.Start();
            }

            /// <summary>
            /// OpenForms is copied to a list first, because closing a form changes that collection
            /// during enumeration.
            /// </summary>
            private void Form1_FormClosing(object sender, FormClosingEventArgs e)
            {
                // Capture is signalled to stop first. SignalToStop does not wait, so a late frame
                // may still reach video_NewFrame while the forms close.
                CloseVideoSource();
                List<Form> openForms = new List<Form>();

                foreach (Form f in Application.OpenForms)
                    openForms.Add(f);

                foreach (Form f in openForms)
                {
                    // The main form is skipped since it is already closing.
                    if (f.Name != "Form1")
                        f.Close();
                }
            }

            /// <summary>
            /// The intro head check: the current frame goes through the grayscale and threshold
            /// filter, the Hough child shows the result and releases the one before, and the
            /// warning stays while no head circle is found.
            /// </summary>
            private void hough_timer_Tick(object sender, EventArgs e)
            {
                if (pictureBox1.Image == null)
                    return;
                Bitmap snimek = (Bitmap)pictureBox1.Image.Clone();
                // filter.Apply returns a new 8 bpp image, so the clone can be released right away.
                Bitmap filtrovany = filter.Apply(snimek);
                snimek.Dispose();
                // The circle transform needs an 8 bpp grayscale image, which the filter output is.
                circleTransform.ProcessImage(filtrovany);
                pocet = circleTransform.CirclesCount;
                Image stary = hough.pictureBox1.Image;
                hough.pictureBox1.Image = filtrovany;
                if (stary != null)
                    stary.Dispose();
                label6.Visible = pocet == 0;
            }

            /// <summary>
            /// This leaves the intro screen. It stops the Hough timer, shows the calibration child
            /// and centers a smaller window.
            /// </summary>
            private void button1_Click(object sender, EventArgs e)
            {
                hough.Close();
                kalibruj.MdiParent = this;
                kalibruj.Show();
                kalibruj.Location=new Point(325,0);
                kalibruj.Size = new Size(432, 308);
                kalibruj.FormBorderStyle = FormBorderStyle.None;
                // The window shrinks to fit the camera view and the 432 px calibration child at x
                // = 325.
                this.ClientSize = new System.Drawing.Size(780, 308);
                this.kalibrovat.Visible = true;
                this.nastaveni.Visible = true;
                this.hough_timer.Enabled = false;
                this.button1.Visible = false;
                this.label6.Visible = false;
                this.label5.Visible = false;
                this.pictureBox3.Visible = false;
                this.WindowState = FormWindowState.Normal;
                this.Location = new Point(Screen.PrimaryScreen.Bounds.Width / 2 - this.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2 - this.Height / 2);
            }
        /// <summary>
        /// Vyčistit veškeré používané zdroje.
        /// </summary>
            protected override void Dispose(bool disposing)
            {
                // components owns the timers and image lists created in InitializeComponent, so
                // disposing it stops and frees them.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        /// <summary>
        /// Metoda, která načítá obsah, je-li upravena v editoru kódu,
        /// obsah této metody nelze upravit.
        /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
                this.comboBox1 = new System.Windows.Forms.ComboBox();
                this.zarizeniNenalezeno = new System.Windows.Forms.Label();
                this.comboBox2 = new System.Windows.Forms.ComboBox();
                this.timer1 = new System.Windows.Forms.Timer(this.components);
                this.btnnormal = new System.Windows.Forms.Button();
                this.button3 = new System.Windows.Forms.Button();
                this.btnpotvrdit = new System.Windows.Forms.Button();
                this.btndolu = new System.Windows.Forms.Button();
                this.btnnahoru = new System.Windows.Forms.Button();
                this.btnvpravo = new System.Windows.Forms.Button();
                this.btnvlevo = new System.Windows.Forms.Button();
                this.kalibrovat = new System.Windows.Forms.Button();
                this.GO = new System.Windows.Forms.Button();
                this.label2 = new System.Windows.Forms.Label();
                this.nastaveni = new System.Windows.Forms.Button();
                this.timer2 = new System.Windows.Forms.Timer(this.components);
                this.timer3 = new System.Windows.Forms.Timer(this.components);
                this.button10 = new System.Windows.Forms.Button();
                this.imageList1 = new System.Windows.Forms.ImageList(this.components);
                this.imageList2 = new System.Windows.Forms.ImageList(this.components);
                this.pictureBox1 = new System.Windows.Forms.PictureBox();
                this.vzor = new System.Windows.Forms.Label();
                this.label1 = new System.Windows.Forms.Label();
                this.timer_mouse = new System.Windows.Forms.Timer(this.components);
                this.label3 = new System.Windows.Forms.Label();
                this.label4 = new System.Windows.Forms.Label();
                this.hough_timer = new System.Windows.Forms.Timer(this.components);
                this.button1 = new System.Windows.Forms.Button();
                this.label5 = new System.Windows.Forms.Label();
                this.pictureBox3 = new System.Windows.Forms.PictureBox();
                this.label6 = new System.Windows.Forms.Label();
                this.label7 = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
                this.SuspendLayout();
                // 
                // comboBox1
                // 
                this.comboBox1.FormattingEnabled = true;
                this.comboBox1.Location = new System.Drawing.Point(3, 250);
                this.comboBox1.Name = "comboBox1";
                this.comboBox1.Size = new System.Drawing.Size(137, 21);
                this.comboBox1.TabIndex = 6;
                this.comboBox1.Visible = false;
                // 
                // zarizeniNenalezeno
                // 
                this.zarizeniNenalezeno.AutoSize = true;
                this.zarizeniNenalezeno.Location = new System.Drawing.Point(101, 109);
                this.zarizeniNenalezeno.Name = "zarizeniNenalezeno";
                this.zarizeniNenalezeno.Size = new System.Drawing.Size(107, 13);
                this.zarizeniNenalezeno.TabIndex = 7;
                this.zarizeniNenalezeno.Text = "Zařízení nenalezeno";
                this.zarizeniNenalezeno.Visible = false;
                // 
                // comboBox2
                // 
                this.comboBox2.Items.AddRange(new object[] {
            "normal",
            "frekvencni",
            "piktografická",
            "dětská"});
                this.comboBox2.Location = new System.Drawing.Point(146, 251);
                this.comboBox2.Name = "comboBox2";
                this.comboBox2.Size = new System.Drawing.Size(116, 21);
                this.comboBox2.TabIndex = 0;
                this.comboBox2.Visible = false;
                this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
                // 
                // timer1
                // 
                this.timer1.Interval = 1000;
                this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
                // 
                // btnnormal
                // 
                this.btnnormal.Location = new System.Drawing.Point(329, 86);
                this.btnnormal.Name = "btnnormal";
                this.btnnormal.Size = new System.Drawing.Size(87, 23);
                this.btnnormal.TabIndex = 56;
                this.btnnormal.Text = "Normal";
                this.btnnormal.UseVisualStyleBackColor = true;
                this.btnnormal.Visible = false;
                this.btnnormal.Click += new System.EventHandler(this.btnnormal_Click);
                // 
                // button3
                // 
                this.button3.Location = new System.Drawing.Point(329, 247);
                this.button3.Name = "button3";
                this.button3.Size = new System.Drawing.Size(87, 23);
                this.button3.TabIndex = 55;
                this.button3.Text = "ZPĚT";
                this.button3.UseVisualStyleBackColor = true;
                this.button3.Visible = false;
                // 
                // btnpotvrdit
                // 
                this.btnpotvrdit.Location = new System.Drawing.Point(329, 59);
                this.btnpotvrdit.Name = "btnpotvrdit";
                this.btnpotvrdit.Size = new System.Drawing.Size(87, 23);
                this.btnpotvrdit.TabIndex = 54;
                this.btnpotvrdit.Text = "Potvrdit";
                this.btnpotvrdit.UseVisualStyleBackColor = true;
                this.btnpotvrdit.Visible = false;
                this.btnpotvrdit.Click += new System.EventHandler(this.btnpotvrdit_Click);
                // 
                // btndolu
                // 
                this.btndolu.Location = new System.Drawing.Point(329, 142);
                this.btndolu.Name = "btndolu";
                this.btndolu.Size = new System.Drawing.Size(87, 23);
                this.btndolu.TabIndex = 53;
                this.btndolu.Text = "Dolu";
                this.btndolu.UseVisualStyleBackColor = true;
                this.btndolu.Visible = false;
                this.btndolu.Click += new System.EventHandler(this.btndolu_Click);
                // 
                // btnnahoru
                // 
                this.btnnahoru.Location = new System.Drawing.Point(329, 114);
                this.btnnahoru.Name = "btnnahoru";
                this.btnnahoru.Size = new System.Drawing.Size(87, 23);
                this.btnnahoru.TabIndex = 52;
                this.btnnahoru.Text = "Nahoru";
                this.btnnahoru.UseVisualStyleBackColor = true;
                this.btnnahoru.Visible = false;
                this.btnnahoru.Click += new System.EventHandler(this.btnnahoru_Click);
                // 
                // btnvpravo
                // 
                this.btnvpravo.Location = new System.Drawing.Point(329, 31);
                this.btnvpravo.Name = "btnvpravo";
                this.btnvpravo.Size = new System.Drawing.Size(87, 23);
                this.btnvpravo.TabIndex = 51;
                this.btnvpravo.Text = "Vpravo";
                this.btnvpravo.UseVisualStyleBackColor = true;
                this.btnvpravo.Visible = false;
                this.btnvpravo.Click += new System.EventHandler(this.btnvpravo_Click);
                // 
                // btnvlevo
                // 
                this.btnvlevo.Location = new System.Drawing.Point(329, 3);
                this.btnvlevo.Name = "btnvlevo";
                this.btnvlevo.Size = new System.Drawing.Size(87, 23);
                this.btnvlevo.TabIndex = 50;
                this.btnvlevo.Text = "Vlevo";
                this.btnvlevo.UseVisualStyleBackColor = true;
                this.btnvlevo.Visible = false;
                this.btnvlevo.Click += new System.EventHandler(this.btnvlevo_Click);
                // 
                // kalibrovat
                // 
                this.kalibrovat.Location = new System.Drawing.Point(329, 195);
                this.kalibrovat.Name = "kalibrovat";
                this.kalibrovat.Size = new System.Drawing.Size(87, 22);
                this.kalibrovat.TabIndex = 49;
                this.kalibrovat.Text = "Kalibrovat";
                this.kalibrovat.Visible = false;
                this.kalibrovat.Click += new System.EventHandler(this.kalibrovat_Click);
                // 
                // GO
                // 
                this.GO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
                this.GO.Location = new System.Drawing.Point(329, 170);
                this.GO.Name = "GO";
                this.GO.Size = new System.Drawing.Size(87, 23);
                this.GO.TabIndex = 57;
                this.GO.Text = "START";
                this.GO.UseVisualStyleBackColor = false;
                this.GO.Visible = false;
                this.GO.Click += new System.EventHandler(this.GO_Click);
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(12, 274);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(24, 13);
                this.label2.TabIndex = 59;
                this.label2.Text = "text";
                // 
                // nastaveni
                // 
                this.nastaveni.Location = new System.Drawing.Point(329, 222);
                this.nastaveni.Name = "nastaveni";
                this.nastaveni.Size = new System.Drawing.Size(87, 22);
                this.nastaveni.TabIndex = 61;
                this.nastaveni.Text = "Nastavení";
                this.nastaveni.Visible = false;
                this.nastaveni.Click += new System.EventHandler(this.nastaveni_Click);
                // 
                // timer2
                // 
                this.timer2.Interval = 1500;
                this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
                // 
                // timer3
                // 
                this.timer3.Interval = 1500;
                this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
                // 
                // button10
                // 
                this.button10.Location = new System.Drawing.Point(1512, 3);
                this.button10.Name = "button10";
                this.button10.Size = new System.Drawing.Size(67, 55);
                this.button10.TabIndex = 71;
                this.button10.Text = "CONSOLE";
                this.button10.UseVisualStyleBackColor = true;
                this.button10.Visible = false;
                this.button10.Click += new System.EventHandler(this.button10_Click);
                // 
                // imageList1
                // 
                this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
                this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
                this.imageList1.Images.SetKeyName(0, "jídlo.gif");
                this.imageList1.Images.SetKeyName(1, "pití.gif");
                this.imageList1.Images.SetKeyName(2, "pomoc.gif");
                this.imageList1.Images.SetKeyName(3, "shower.gif");
                this.imageList1.Images.SetKeyName(4, "wc.gif");
                // 
                // imageList2
                // 
                this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
                this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
                this.imageList2.Images.SetKeyName(0, "exel.gif");
                this.imageList2.Images.SetKeyName(1, "powerpnt.gif");
                this.imageList2.Images.SetKeyName(2, "word.gif");
                this.imageList2.Images.SetKeyName(3, "txt.gif");
                // 
                // pictureBox1
                // 
                this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
                this.pictureBox1.Location = new System.Drawing.Point(3, 3);
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.Size = new System.Drawing.Size(315, 241);
                this.pictureBox1.TabIndex = 1;
                this.pictureBox1.TabStop = false;
                // 
                // vzor
                // 
                this.vzor.AutoSize = true;
                this.vzor.Location = new System.Drawing.Point(12, 247);
                this.vzor.Name = "vzor";
                this.vzor.Size = new System.Drawing.Size(27, 13);
                this.vzor.TabIndex = 73;
                this.vzor.Text = "vzor";
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(105, 247);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(35, 13);
                this.label1.TabIndex = 74;
                this.label1.Text = "label1";
                // 
                // timer_mouse
                // 
                this.timer_mouse.Interval = 5;
                this.timer_mouse.Tick += new System.EventHandler(this.timer_mouse_Tick);
                // 
                // label3
                // 
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(105, 287);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(24, 13);
                this.label3.TabIndex = 76;
                this.label3.Text = "text";
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(105, 274);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(35, 13);
                this.label4.TabIndex = 78;
                this.label4.Text = "label4";
                // 
                // hough_timer
                // 
                this.hough_timer.Interval = 1000;
                this.hough_timer.Tick += new System.EventHandler(this.hough_timer_Tick);
                // 
                // button1
                // 
                this.button1.Location = new System.Drawing.Point(1017, 154);
                this.button1.Name = "button1";
                this.button1.Size = new System.Drawing.Size(87, 23);
                this.button1.TabIndex = 80;
                this.button1.Text = "Pokračuj";
                this.button1.UseVisualStyleBackColor = true;
                this.button1.Click += new System.EventHandler(this.button1_Click);
                // 
                // label5
                // 
                this.label5.AutoSize = true;
                this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                this.label5.Location = new System.Drawing.Point(1029, 74);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(61, 12);
                this.label5.TabIndex = 82;
                this.label5.Text = "Koukejte sem";
                // 
                // pictureBox3
                // 
                this.pictureBox3.BackColor = System.Drawing.Color.Black;
                this.pictureBox3.Location = new System.Drawing.Point(1029, 49);
                this.pictureBox3.Name = "pictureBox3";
                this.pictureBox3.Size = new System.Drawing.Size(60, 60);
                this.pictureBox3.TabIndex = 81;
                this.pictureBox3.TabStop = false;
                // 
                // label6
                // 
                this.label6.AutoSize = true;
                this.label6.Location = new System.Drawing.Point(984, 124);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(145, 13);
                this.label6.TabIndex = 83;
                this.label6.Text = "Nedoporučuje se pokračovat";
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.Location = new System.Drawing.Point(207, 287);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(24, 13);
                this.label7.TabIndex = 85;
                this.label7.Text = "text";
                // 
                // Form1
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.SystemColors.Control;
                this.ClientSize = new System.Drawing.Size(1541, 327);
                this.Controls.Add(this.label7);
                this.Controls.Add(this.label6);
                this.Controls.Add(this.label5);
                this.Controls.Add(this.pictureBox3);
                this.Controls.Add(this.button1);
                this.Controls.Add(this.label4);
                this.Controls.Add(this.label3);
                this.Controls.Add(this.label1);
                this.Controls.Add(this.vzor);
                this.Controls.Add(this.button10);
                this.Controls.Add(this.nastaveni);
                this.Controls.Add(this.label2);
                this.Controls.Add(this.GO);
                this.Controls.Add(this.btnnormal);
                this.Controls.Add(this.button3);
                this.Controls.Add(this.btnpotvrdit);
                this.Controls.Add(this.btndolu);
                this.Controls.Add(this.btnnahoru);
                this.Controls.Add(this.btnvpravo);
                this.Controls.Add(this.btnvlevo);
                this.Controls.Add(this.kalibrovat);
                this.Controls.Add(this.comboBox2);
                this.Controls.Add(this.zarizeniNenalezeno);
                this.Controls.Add(this.comboBox1);
                this.Controls.Add(this.pictureBox1);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.IsMdiContainer = true;
                this.MaximizeBox = false;
                this.Name = "Form1";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "EMCCS";
                this.TransparencyKey = System.Drawing.Color.White;
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
                this.Load += new System.EventHandler(this.Form1_Load);
                this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }

        }
    }
