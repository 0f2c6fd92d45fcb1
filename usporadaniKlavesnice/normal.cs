using System;
using System.Drawing;
using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    public partial class normal : Form
    {

        /// <summary>
        /// When true, the load step highlights the whole column given by sloupec. Set it through
        /// nastavAutomat before the form loads.
        /// </summary>
        public bool automat;

        /// <summary>
        /// Row and column of the highlighted key, set before the form loads.
        /// </summary>
        public int radek = 2;

        public int sloupec = 9;

        public int CelkemRadek = 5;

        public int CelkemSloupec = 20;

        /// <summary>
        /// 5 by 20 gives 100 cells, one for each entry of the two tables.
        /// </summary>
        public Label[,] _arr = new Label[5, 20];

        public normal()
        {
            InitializeComponent();
        }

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

        private void normal_Load(object sender, EventArgs e)
        {
            // Visible captions, read row by row, twenty per row.
            string[] abeceda = new string[100] {"Esc", "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "+", "ě", "š", "č", "ř", "ž", "Bksp", "Del", "Kont",
                                               "Tab", "q", "w", "e", "r", "t", "z", "u", "i", "o", "p", "ú", "ů", "ý", "á", "í", "é", "Home", "End", "Myš",
                                               "Caps", "a", "s", "d", "f", "g", "h", "ch", "j", "k", "l", "ň", "ť", "ď", "ó", "=", "§", "PgUp", "↑", "Prog",
                                               "Enter", "y", "x", "c", "v", "b", "n", "m", ",", ".", "-", "?", "!", ":", ";", "\"", "'", "←", "↓", "→",
                                               " ", "@", "#", "&", "*", "/", "_", "<", ">", "$", "|", "\\", "%", "€", "°", "~", "^", "PgDn", "ˇ", "´"};
            // Key names: what Form1 sends or acts on when the key is confirmed. Column 19 holds
            // the panels, with Kontaktní at 0,19, where Form1 puts the highlight back.
            string[] system = new string[100] {"Esc", "1", "2", "3", "4", "5", "6", "7", "8", "9", "0", "+", "ě", "š", "č", "ř", "ž", "BackSpace", "Del", "Kontaktní",
                                              "Tab", "q", "w", "e", "r", "t", "z", "u", "i", "o", "p", "ú", "ů", "ý", "á", "í", "é", "Home", "End", "Mouse",
                                              "CAPSLOCK", "a", "s", "d", "f", "g", "h", "ch", "j", "k", "l", "ň", "ť", "ď", "ó", "=", "§", "PGup", "Up", "Programy",
                                              "Enter", "y", "x", "c", "v", "b", "n", "m", ",", ".", "-", "?", "!", ":", ";", "\"", "'", "left", "Down", "Right",
                                              "Space", "@", "#", "&", "*", "/", "_", "<", ">", "$", "|", "\\", "%", "€", "°", "~", "^", "PgDn", "ˇ", "´"};

            vykresleniKlavesnice(abeceda, system, CelkemRadek, CelkemSloupec, radek, sloupec);
        }

        /// <summary>
        /// Creates one 40 by 40 label per cell, row by row, and adds it to the form.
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
                    _arr[i, j].Name = system[k];
                    _arr[i, j].TextAlign = ContentAlignment.MiddleCenter;
                    _arr[i, j].BorderStyle = BorderStyle.FixedSingle;
                    _arr[i, j].Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
                    _arr[i, j].Size = new Size(40, 40);
                    _arr[i, j].Location = new Point(j * 40, i * 40);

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
                for (int j = 0; j < CelkemRadek; j++)
                {
                    _arr[j, sloupec].BackColor = Color.Yellow;
                    this.Invalidate();
                }
            }
        }
    }
}
