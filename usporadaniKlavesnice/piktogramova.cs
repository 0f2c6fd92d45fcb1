/*
 * Shows a window of picture tiles laid out as a grid of labels with a caption, an image and a
 * highlight colour. When the form loads, two matching word lists are handed to a drawing routine
 * that creates every label row by row, picks a font size from the caption length, finds the image
 * by caption key and colours the current cell yellow. If automatic mode is on, the current cell's
 * whole column is coloured yellow as well. Public setters and getters expose the grid, its size
 * and the current cell to code holding the form; the setters only change the first colouring if
 * they run before Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using System.IO.Ports;

namespace usporadaniKlavesnice
{
    /// <summary>
    /// Picture-tile window: a 9 by 12 grid of labels. The current cell is (radek, sloupec), and
    /// when automat is set the whole current column is highlighted for scanning.
    /// </summary>
    public class piktogramova : Form
    {
        /// <summary>
        /// Public, so code holding the form can fill it; the form itself only places it at (12, 12)
        /// with a 321 by 121 size.
        /// </summary>
        public System.Windows.Forms.ListBox listBox;
        /// <summary>
        /// Filled from the form's resource stream in InitializeComponent; tiles look images up by
        /// caption plus ".gif".
        /// </summary>
        public System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Defaults to false and is read once, at the end of vykresleniKlavesnice, so only the
        /// single current cell is yellow unless this is set before Load.
        /// </summary>
        public bool automat;
        /// <summary>
        /// Owns imageList, so disposing it in Dispose also disposes the image list.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// radek and sloupec are the current cell; CelkemRadek and CelkemSloupec are the grid size
        /// that sizes _arr and bounds every loop over it.
        /// </summary>
        public int radek, sloupec, CelkemRadek, CelkemSloupec;
        /// <summary>
        /// Indexed [row, column]; every slot is null until Load has run.
        /// </summary>
        public Label[,] _arr;
        public piktogramova()
        {

            // Runs first so imageList exists and the Load handler is attached before any tile is
            // built.
            InitializeComponent();
            // The starting cell has to lie inside the 9 by 12 grid, or no tile starts highlighted
            // and the column loop indexes out of range.
            radek = 3;
            sloupec = 5;
            CelkemRadek = 9;
            CelkemSloupec = 12;
            // The array size is fixed here, so raising CelkemRadek or CelkemSloupec later makes
            // the loops in Load run past the array's end.
            _arr = new Label[CelkemRadek, CelkemSloupec];
          
            
        }

        /// <summary>
        /// This only takes effect if it is called before the form loads, since the column highlight
        /// is applied once while the grid is built.
        /// </summary>
        public void nastavAutomat(bool getAutomat)
        {
            automat = getAutomat;
        }


        /// <summary>
        /// No range check: a row outside 0 to 8 simply leaves no tile yellow when the grid is
        /// built.
        /// </summary>
        public void nastavRadky(int getRadek)
        {
            radek = getRadek;
        }

        /// <summary>
        /// Any value is stored; with automat set, a column outside 0 to 11 makes Load throw when it
        /// indexes _arr[j, sloupec].
        /// </summary>
        public void nastavSloupce(int getSloupec)
        {
            sloupec = getSloupec;
        }

        /// <summary>
        /// Returns the same array the form uses, so recolouring a label here changes the visible
        /// tile.
        /// </summary>
        public Label[,] vratbuttony()
        {
            return _arr;
        }

        /// <summary>
        /// Building the grid works on copies of the position, so this field keeps the value last
        /// set by the constructor or nastavRadky.
        /// </summary>
        public int vratradky()
        {
            return radek;
        }

        public int vratsloupce()
        {
            return sloupec;
        }

        /// <summary>
        /// Used with vratCelkemSloupce as the bounds for walking the label grid.
        /// </summary>
        public int vratCelkemRadky()
        {
            return CelkemRadek;
        }

        public int vratCelkemSloupce()
        {
            return CelkemSloupec;
        }

        /// <summary>
        /// Each array needs 9 * 12 = 108 entries, one per cell, in row-major order. An entry's
        /// position in one array must match its pair in the other, because both are read with the
        /// same counter.
        /// </summary>
        private void piktogramova_Load(object sender, EventArgs e)
        {
            ////inicializace klavesnice
          
            string[] nazev =
            {          "Mám hlad!",
                       "Dal bych si nějaké jídlo.",
                       "Mám chuť na maso",
                       "Mám chuť na zeleninu",
                       "Dal bych si nějaké ovoce.",
                       "Potřeboval bych to nakrájet.",
                       "Je to moc horké!",
                       "Je to moc studené!",
                       "Smím prosit o sůl?",
                       "smím prosit o pepř?",
                        "Dal bych si nějaký dezert",
                       "Dal bych si nějakou sladkost.",
                       "Mám žízeň",
                       "Dal bych si vodu",
                        "Dal bych si čaj",
                        "dal bych si kávu",
                        "Více osladit prosím!",
                        "Dal bych si džus",
                        "Dal bych si pivo",
                        "Dal bych si víno",
                        "Dal bych si drink.",
                       "Je to prázdné!",
                       "Je to plné!",
                       "Prosím znovu!",
                       "Chtěl bych si s Tebou promluvit.",
                       "Mám problém.",
                       "Potřebuji pomoc.",
                       "Potřebuji zdravotní sestru.",
                       "Potřebuji doktora!",
                       "Potřebuji zubaře!",
                       "Potřebuji asistenta!",
                       "Potřebuji si vzít léky.",
                       "Dal bych si nějaké vitamíny.",
                        "Jsme zraněný!",
                       "Cítím",
                       "Dobře",
                       "Jsem nějaký nemocný",
                       "Hlava",
                       "Oko",
                       "Zuby",
                       "Krk",
                       "Záda",
                        "Hrudník",
                      "Ruka",
                       "Ruce",
                       "Nohy",
                       "Noha",
                       "Svaly",
                       "Potřebuji si odplivnout",
                       "Mám kašel",
                       "Já poslouchám",
                       "Něco cítím.",
                       "Zakouřil bych si",
                       "Půjdu spát.",
                       "Potřebuji se umýt.",
                       "Potřebuji se oholit.",
                       "Potřebuji deodorant.",
                       "Potřebuji šampon.",
                        "potřebuji se obléci.",
                       "Vlasy.",
                       "Jsem smutný.",
                       "Jsem štastný.",
                       "Jsem veselý.",
                       "Jsem potěšen!",
                       "Jsem unavený.",
                       "Prosím klid!",
                       "Nudím se!",
                       "Jsem rozrušený",
                       "Jsem pěkně rozhněvaný!!",
                       "Mám nápad!",
                       "To těžko",
                       "Mám škytavku.",
                       "Já to chci!",
                       "Nemám rád",
                       "Velmi",
                       "ne!",
                       "Dobře",
                       "Špatně",
                       "OK",
                       "Je to lepší.",
                       "Potřebuji...",
                       "Je to důležité",
                       "Je to škodlivé",
                       "Nevím...",
                        "Je mi zima",
                       "Je mi horko",
                       "Potřeboval bych se posadit.",
                       "Chci do postele.",
                       "Potřeboval bych polštář",
                       "Je to měkké",
                       "Okno",
                       "Chtěl bych sledovat televizi",
                       "Potřebuju brýle",
                       "Chtěl bych si číst",
                       "Chtěl bych si poslechnout hudbu.",
                       "Potřebuji mobil.",
                       "do",
                       "Předtím",
                       "Po",
                       "Nikdy!",
                       "stop!",
                       "do",
                       "Pod",
                       "Na",
                       "Odstranit",
                       "Nahoru",
                       "Dolů",
                       "Zpět"
                   };

            // These short words are the tile captions and the image keys, so each must equal an
            // imageList key without its ".gif" suffix.
            string[] jmeno =
            {
                "hlad","jídlo","maso","zelenina","ovoce","nakrájet","horké","studené","sůl","pepř","dezert","sladkost","žízeň","voda","čaj","káva","cukr",
                "džus","pivo","víno","drink",
                "prázdný","plný","znovu","rozhovor","problém","pomoc","sestra",
                "doktor","zubař","asistent","lék","vitamíny","zraněný",
                "cítím","dobře","nemocný",
                "hlava","oko","zuby","krk","záda","hrudník",
                "ruka","ruce","nohy",
                "noha","svaly","odplivnout","kašel","poslouchat","cítit",
                "kouření","spánek","umýt","žiletka","deodorant","šampon","obléci",
                "vlasy","smutný","štastný","veselý","potěšený","unavený",
                "klid","nuda","rozrušený","rozhněvaný","nápad","těžko","škytavka","chtít",
                "nemám rád",
                "velmi",
                "NE",
                "dobře","špatně",
                "OK","zlepšení","potřeba",
                "důležitý","škodlivý","nevím",
                "zima","horko",
                "posadit","postel","polštář","měkký",
                "okno","sledovat TV","brýle","číst","stereo","mobil",
               "do",
                "předtím",
                "po",
                "nikdy",
                "stop",
                "Do",
                "pod",
                "na",
                "odstranit",
                "nahoru",
                "dolů",
                "zpět"
            };

            // The current cell is passed by value, so the method's parameters shadow the fields of
            // the same name.
            vykresleniKlavesnice(nazev, jmeno, CelkemRadek, CelkemSloupec, radek, sloupec);

        }

        /// <summary>
        /// Creates every tile in row-major order, using the counter i as the shared index into both
        /// arrays.
        /// </summary>
        private void vykresleniKlavesnice(string[] abeceda, string[] system,int rozmerRadek, int rozmerSloupec,int radek, int sloupec)
        {
            // i always equals j * 12 + k; for example, row 2, column 3 gives i = 27.
            int i = 0;
            // Rows are the outer loop, so tiles fill across a row before moving down.
            for (int j = 0; j < rozmerRadek; j++)
            {
                for (int k = 0; k < rozmerSloupec; k++)
                {
                    // The same label object is stored in the slot and later added to Controls, so
                    // changes through _arr show on screen.
                    _arr[j, k] = new Label();
                    // The caption is the short word, and the full sentence is kept in Name for
                    // whoever reads the selected tile.
                    _arr[j, k].Text = system[i];
                    // abeceda is the sentence list, so Name holds the full sentence for this tile.
                    _arr[j, k].Name = abeceda[i];
                    _arr[j, k].TextAlign = ContentAlignment.BottomCenter;
                    _arr[j, k].BorderStyle = BorderStyle.FixedSingle;
                    // Font size falls as the caption grows: under 7 characters gets 9 pt, 7 to 9
                    // characters gets 6.5 pt, and longer gets 6 pt. For example, "sledovat TV" has
                    // 11 characters and gets 6 pt.
                    if (system[i].Length<7)
                    _arr[j, k].Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
                    else if (system[i].Length < 10)
                        _arr[j, k].Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
                    else
                        _arr[j, k].Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);

                    // ImageList keys are matched without regard to case. The two tiles "Do" and
                    // "do" would therefore both find "do.gif", so the capitalised one is sent to
                    // "do2.gif" explicitly.
                    if (system[i] == "Do")
                        _arr[j, k].Image = imageList.Images["do2.gif"];
                    else if (system[i] == "do")
                        _arr[j, k].Image = imageList.Images["do.gif"];
                    else
                        _arr[j, k].Image = imageList.Images[system[i]+".gif"];
                    
                    // With 12 columns at a 59-pixel step, the last tile ends at 11 * 59 + 60 =
                    // 709, inside the 712-pixel client width; 9 rows end at 8 * 60 + 60 = 540,
                    // inside the 647-pixel height.
                    _arr[j, k].Size = new System.Drawing.Size(60, 60);
                    // Each step is 59 pixels for a 60-pixel tile, so neighbouring columns share
                    // one border pixel. Column 3 starts at x = 177, while rows step by a full 60
                    // pixels.
                    _arr[j, k].Location = new Point(k * (60 - 1), j * 60);

                    // Exactly one tile starts yellow; every other tile starts white.
                    if (((radek == j) && (sloupec == k)))
                    {
                        // This is the same yellow that the column highlight uses below, so the
                        // current cell and its column look alike.
                        _arr[j, k].BackColor = Color.Yellow;
                        _arr[j, k].Focus();
                        radek = j;
                        sloupec = k;
                    }
                    else
                        _arr[j, k].BackColor = Color.White;
                    // Controls.Add puts each tile behind the controls already present, so the list
                    // box added in InitializeComponent stays in front where it overlaps the top
                    // rows.
                    this.Controls.Add(_arr[j, k]);
                    // After the last tile, i equals rozmerRadek * rozmerSloupec, so both arrays
                    // must have at least that many entries.
                    i++;

                }
            }
            // In automatic mode, the whole column of the current cell is also turned yellow,
            // overriding the white set above.
            if (automat)
            {
                // The bound is the field CelkemRadek and not rozmerRadek; the two match in the
                // call from piktogramova_Load.
                for (int j = 0; j < CelkemRadek; j++)
                {
                    // sloupec here is the parameter; with column 5, tiles _arr[0, 5] to _arr[8, 5]
                    // turn yellow, including the one already highlighted.
                    _arr[j, sloupec].BackColor = Color.Yellow;
                    // This asks for a repaint so the recoloured column shows at once.
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Disposes the component container, which holds imageList; base.Dispose disposes the form
        /// together with the tiles and list box added to its Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the list box and image list, loads the images from the form's resources and
        /// names them by index, so each key must match the image at that index. The form has a
        /// fixed border and no maximise or minimise button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(piktogramova));
            this.listBox = new System.Windows.Forms.ListBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.FormattingEnabled = true;
            this.listBox.Location = new System.Drawing.Point(12, 12);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(321, 121);
            this.listBox.TabIndex = 1;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "asistent.gif");
            this.imageList.Images.SetKeyName(1, "brýle.gif");
            this.imageList.Images.SetKeyName(2, "cítím.gif");
            this.imageList.Images.SetKeyName(3, "cítit.gif");
            this.imageList.Images.SetKeyName(4, "cukr.gif");
            this.imageList.Images.SetKeyName(5, "čaj.gif");
            this.imageList.Images.SetKeyName(6, "číst.gif");
            this.imageList.Images.SetKeyName(7, "deodorant.gif");
            this.imageList.Images.SetKeyName(8, "dezert.gif");
            this.imageList.Images.SetKeyName(9, "do.gif");
            this.imageList.Images.SetKeyName(10, "do2.gif");
            this.imageList.Images.SetKeyName(11, "dobře.gif");
            this.imageList.Images.SetKeyName(12, "doktor.gif");
            this.imageList.Images.SetKeyName(13, "dolů.gif");
            this.imageList.Images.SetKeyName(14, "drink.gif");
            this.imageList.Images.SetKeyName(15, "důležitý.gif");
            this.imageList.Images.SetKeyName(16, "džus.gif");
            this.imageList.Images.SetKeyName(17, "hlad.gif");
            this.imageList.Images.SetKeyName(18, "hlava.gif");
            this.imageList.Images.SetKeyName(19, "horké.gif");
            this.imageList.Images.SetKeyName(20, "horko.gif");
            this.imageList.Images.SetKeyName(21, "hrudník.gif");
            this.imageList.Images.SetKeyName(22, "chtít.gif");
            this.imageList.Images.SetKeyName(23, "jídlo.gif");
            this.imageList.Images.SetKeyName(24, "kašel.gif");
            this.imageList.Images.SetKeyName(25, "káva.gif");
            this.imageList.Images.SetKeyName(26, "klid.gif");
            this.imageList.Images.SetKeyName(27, "kouření.gif");
            this.imageList.Images.SetKeyName(28, "krk.gif");
            this.imageList.Images.SetKeyName(29, "lék.gif");
            this.imageList.Images.SetKeyName(30, "maso.gif");
            this.imageList.Images.SetKeyName(31, "měkký.gif");
            this.imageList.Images.SetKeyName(32, "mobil.gif");
            this.imageList.Images.SetKeyName(33, "na.gif");
            this.imageList.Images.SetKeyName(34, "nahoru.gif");
            this.imageList.Images.SetKeyName(35, "nakrájet.gif");
            this.imageList.Images.SetKeyName(36, "nápad.gif");
            this.imageList.Images.SetKeyName(37, "NE.gif");
            this.imageList.Images.SetKeyName(38, "nemám rád.gif");
            this.imageList.Images.SetKeyName(39, "nemocný.gif");
            this.imageList.Images.SetKeyName(40, "nevím.gif");
            this.imageList.Images.SetKeyName(41, "nikdy.gif");
            this.imageList.Images.SetKeyName(42, "noha.gif");
            this.imageList.Images.SetKeyName(43, "nohy.gif");
            this.imageList.Images.SetKeyName(44, "nuda.gif");
            this.imageList.Images.SetKeyName(45, "obléci.gif");
            this.imageList.Images.SetKeyName(46, "odplivnout.gif");
            this.imageList.Images.SetKeyName(47, "odstranit.gif");
            this.imageList.Images.SetKeyName(48, "OK.gif");
            this.imageList.Images.SetKeyName(49, "okno.gif");
            this.imageList.Images.SetKeyName(50, "oko.gif");
            this.imageList.Images.SetKeyName(51, "ovoce.gif");
            this.imageList.Images.SetKeyName(52, "pepř.gif");
            this.imageList.Images.SetKeyName(53, "pivo.gif");
            this.imageList.Images.SetKeyName(54, "plný.gif");
            this.imageList.Images.SetKeyName(55, "po.gif");
            this.imageList.Images.SetKeyName(56, "pod.gif");
            this.imageList.Images.SetKeyName(57, "polštář.gif");
            this.imageList.Images.SetKeyName(58, "pomoc.gif");
            this.imageList.Images.SetKeyName(59, "posadit.gif");
            this.imageList.Images.SetKeyName(60, "poslouchat.gif");
            this.imageList.Images.SetKeyName(61, "postel.gif");
            this.imageList.Images.SetKeyName(62, "potěšený.gif");
            this.imageList.Images.SetKeyName(63, "potřeba.gif");
            this.imageList.Images.SetKeyName(64, "prázdný.gif");
            this.imageList.Images.SetKeyName(65, "problém.gif");
            this.imageList.Images.SetKeyName(66, "předtím.gif");
            this.imageList.Images.SetKeyName(67, "rozhněvaný.gif");
            this.imageList.Images.SetKeyName(68, "rozhovor.gif");
            this.imageList.Images.SetKeyName(69, "rozrušený.gif");
            this.imageList.Images.SetKeyName(70, "ruce.gif");
            this.imageList.Images.SetKeyName(71, "ruka.gif");
            this.imageList.Images.SetKeyName(72, "sestra.gif");
            this.imageList.Images.SetKeyName(73, "sladkost.gif");
            this.imageList.Images.SetKeyName(74, "sledovat TV.gif");
            this.imageList.Images.SetKeyName(75, "smutný.gif");
            this.imageList.Images.SetKeyName(76, "spánek.gif");
            this.imageList.Images.SetKeyName(77, "stereo.gif");
            this.imageList.Images.SetKeyName(78, "STOP.gif");
            this.imageList.Images.SetKeyName(79, "studené.gif");
            this.imageList.Images.SetKeyName(80, "sůl.gif");
            this.imageList.Images.SetKeyName(81, "svaly.gif");
            this.imageList.Images.SetKeyName(82, "šampon.gif");
            this.imageList.Images.SetKeyName(83, "škodlivý.gif");
            this.imageList.Images.SetKeyName(84, "škytavka.gif");
            this.imageList.Images.SetKeyName(85, "špatně.gif");
            this.imageList.Images.SetKeyName(86, "štastný.gif");
            this.imageList.Images.SetKeyName(87, "těžko.gif");
            this.imageList.Images.SetKeyName(88, "umýt.gif");
            this.imageList.Images.SetKeyName(89, "unavený.gif");
            this.imageList.Images.SetKeyName(90, "velmi.gif");
            this.imageList.Images.SetKeyName(91, "veselý.gif");
            this.imageList.Images.SetKeyName(92, "víno.gif");
            this.imageList.Images.SetKeyName(93, "vitamíny.gif");
            this.imageList.Images.SetKeyName(94, "vlasy.gif");
            this.imageList.Images.SetKeyName(95, "voda.gif");
            this.imageList.Images.SetKeyName(96, "záda.gif");
            this.imageList.Images.SetKeyName(97, "zelenina.gif");
            this.imageList.Images.SetKeyName(98, "zima.gif");
            this.imageList.Images.SetKeyName(99, "zlepšení.gif");
            this.imageList.Images.SetKeyName(100, "znovu.gif");
            this.imageList.Images.SetKeyName(101, "zpět.gif");
            this.imageList.Images.SetKeyName(102, "zraněný.gif");
            this.imageList.Images.SetKeyName(103, "zubař.gif");
            this.imageList.Images.SetKeyName(104, "zuby.gif");
            this.imageList.Images.SetKeyName(105, "žiletka.gif");
            this.imageList.Images.SetKeyName(106, "žízeň.gif");
            // 
            // piktogramova
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 647);
            this.Controls.Add(this.listBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "piktogramova";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "piktograficka";
            this.Load += new System.EventHandler(this.piktogramova_Load);
            this.ResumeLayout(false);
        }

    }

    
}
