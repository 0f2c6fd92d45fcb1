/*
 * Draws a 7 by 15 grid of bordered labels as an on-screen keyboard and paints either one key or,
 * in automatic mode, one whole column yellow. Callers set automat, radek and sloupec through the
 * setters before the form loads, because the grid is built only once, when Load runs. The load
 * handler pairs a caption table with a key-name table and passes both to vykresleniKlavesnice,
 * which creates, places, colours and adds every label. Other code reads the live grid and its
 * sizes through the vrat getters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    public partial class frekvencni : Form
    {

        /// <summary>
        /// Read only while the grid is being drawn, so changing it after load has no effect on the
        /// colours already set.
        /// </summary>
        public bool automat;

        /// <summary>
        /// Row and column of the highlighted key. Set them before the form loads.
        /// </summary>
        public int radek = 3;

        /// <summary>
        /// In automatic mode this also picks the column that is painted, and a value outside 0 to
        /// 14 then throws IndexOutOfRangeException.
        /// </summary>
        public int sloupec = 7;

        /// <summary>
        /// These two values bound the drawing loops, and 7 times 15 matches both the 105-entry
        /// tables and the size of _arr, so a larger value would index past them.
        /// </summary>
        public int CelkemRadek = 7;

        public int CelkemSloupec = 15;

        /// <summary>
        /// Columns 0-1 are the 14 word slots that Form1 fills; columns 2-14 are the keys of
        /// FrekvencniBez.
        /// </summary>
        public Label[,] _arr = new Label[7, 15];

        public frekvencni()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These setters only change fields, so they must be called before the form is shown to
        /// affect the drawing.
        /// </summary>
        public void nastavAutomat(bool getAutomat)
        {
            automat = getAutomat;
        }

        public void nastavRadky(int getRadek)
        {
            radek = getRadek;
        }

        public void nastavSloupce(int getSloupec)
        {
            sloupec = getSloupec;
        }

        /// <summary>
        /// Returns the field itself rather than a copy, so a caller's changes to Text or BackColor
        /// show on this form at once.
        /// </summary>
        public Label[,] vratbuttony()
        {
            return _arr;
        }

        public int vratradky()
        {
            return radek;
        }

        public int vratsloupce()
        {
            return sloupec;
        }

        public int vratCelkemRadky()
        {
            return CelkemRadek;
        }

        public int vratCelkemSloupce()
        {
            return CelkemSloupec;
        }

        private void frekvencni_Load(object sender, EventArgs e)
        {
            // Visible captions, read row by row, fifteen per row; each row starts with two empty
            // word slots.
            string[] abeceda = new string[105] {"", "", "PgUp", "", "Esc", "ň", "š", "ž", "ů", "w", "(", "2", "9", "/", "",
                                               "", "", "PgDn", "", "Tab", "b", "u", "k", "í", "c", "ť", "1", "8", "*", "",
                                               "", "", "Home", "", "ch", "p", "t", "a", "s", "m", "ý", "0", "7", "-", "",
                                               "", "", "End", "", "ř", "l", "o", " ", "e", "r", "é", "", "6", "+", "",
                                               "", "", "Caps", "", "f", "á", "i", "n", "v", "z", "g", "", "5", "=", "",
                                               "", "", "Ctrl", "-", "ó", "ě", "j", "d", "y", "h", "ď", "", "4", "", "",
                                               "", "", "Enter", "@", "Del", "", "ú", "č", "x", "q", ")", "", "3", "%", ""};
            // Key names, the same as FrekvencniBez's behind the two slots of each row.
            string[] system = new string[105] {"", "", "PGup", "!", "Esc", "ň", "š", "ž", "ů", "w", "(", "2", "9", "/", "",
                                              "", "", "PgDn", "?", "Tab", "b", "u", "k", "í", "c", "ť", "1", "8", "*", "",
                                              "", "", "Home", ".", "ch", "p", "t", "a", "s", "m", "ý", "0", "7", "-", "",
                                              "", "", "End", ",", "ř", "l", "o", "Space", "e", "r", "é", "Up", "6", "+", "",
                                              "", "", "CapsLock", ";", "f", "á", "i", "n", "v", "z", "g", "Right", "5", "=", "Programy",
                                              "", "", "Ctrl", "-", "ó", "ě", "j", "d", "y", "h", "ď", "Left", "4", ".", "Kontaktní",
                                              "", "", "Enter", "@", "Del", "BackSpace", "ú", "č", "x", "q", ")", "Down", "3", "%", "Mouse"};

            vykresleniKlavesnice(abeceda, system, CelkemRadek, CelkemSloupec, radek, sloupec);
        }

        /// <summary>
        /// k advances row by row, so k equals i*15 + j. With the defaults radek=3 and sloupec=7, k
        /// is 52, and the yellow key shows " " with the name "Space".
        /// </summary>
        private void vykresleniKlavesnice(string[] abeceda, string[] system, int rozmerRadek, int rozmerSloupec, int r_radek, int s_sloupec)
        {
            int k = 0;

            for (int i = 0; i < rozmerRadek; i++)
            {
                for (int j = 0; j < rozmerSloupec; j++)
                {
                    _arr[i, j] = new Label();
                    _arr[i, j].Text = abeceda[k];
                    // Name carries the key name while Text carries the shorter caption, for
                    // example "Caps" and "CapsLock", so code that looks up a key should match on
                    // Name.
                    _arr[i, j].Name = system[k];
                    _arr[i, j].TextAlign = ContentAlignment.MiddleCenter;
                    _arr[i, j].BorderStyle = BorderStyle.FixedSingle;
                    _arr[i, j].Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold);

                    // The word slots are 95 wide. The keys behind them keep FrekvencniBez's
                    // geometry shifted right by 190: its column 0 is 60 wide, the others 40 wide
                    // with a 39 step.
                    if (j < 2)
                    {
                        _arr[i, j].Size = new Size(95, 40);
                        _arr[i, j].Location = new Point(j * 95, i * 40);
                    }
                    else if (j == 2)
                    {
                        _arr[i, j].Size = new Size(60, 40);
                        _arr[i, j].Location = new Point(190, i * 40);
                    }
                    else
                    {
                        _arr[i, j].Size = new Size(40, 40);
                        // For j=3 this gives 249, which starts one pixel inside the 60-wide key
                        // that spans 190 to 250. For j=14 it gives 678, ending at 718.
                        _arr[i, j].Location = new Point(190 + 20 + (j - 2) * 39, i * 40);
                    }

                    // Only the single cell at radek and sloupec turns yellow. If either value lies
                    // outside the grid, no cell is highlighted here.
                    if (r_radek == i && s_sloupec == j)
                        _arr[i, j].BackColor = Color.Yellow;
                    else
                        _arr[i, j].BackColor = Color.White;

                    this.Controls.Add(_arr[i, j]);

                    k++;
                }
            }

            // In automatic mode the whole column sloupec turns yellow.
            if (automat == true)
            {
                // j walks the rows while the column stays fixed at sloupec.
                for (int j = 0; j < CelkemRadek; j++)
                {
                    _arr[j, sloupec].BackColor = Color.Yellow;
                    this.Invalidate();
                }
            }
        }
    }
}
