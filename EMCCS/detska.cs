/*
 * Builds a 5 by 12 grid of square Label cells that form an on-screen keyboard, and marks one
 * selected cell in yellow. Load pairs two 60-entry string tables, one entry per cell in row-major
 * order, and passes them to vykresleniKlavesnice together with the grid size and the radek and
 * sloupec fields. That method creates each label, takes its text from abeceda and its Name and
 * image key from system, then places, colours and adds it to the form. The nastav setters affect
 * the drawing only if called before the form first loads. The vrat getters return the fields and
 * the live label array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMCCS
{
    public partial class detska : Form
    {

        /// <summary>
        /// When true, all rows of column sloupec are coloured yellow after the grid is built.
        /// </summary>
        public bool automat;

        /// <summary>
        /// The defaults highlight row 2, column 6. Values must lie within 0..4 and 0..11 to match a
        /// cell.
        /// </summary>
        public int radek = 2;

        public int sloupec = 6;

        public int CelkemRadek = 5;

        public int CelkemSloupec = 12;

        /// <summary>
        /// The dimensions match CelkemRadek and CelkemSloupec. Raising those fields past 5 or 12
        /// makes drawing index outside this array and past the 60-entry tables.
        /// </summary>
        public Label[,] _arr = new Label[5,12];

        public detska()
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


        private void detska_Load(object sender, EventArgs e)
        {



            string[] system;
            // Entry k sits at row k / 12, column k % 12; for example, k = 13 is row 1, column 1.
            string[] abeceda = new string[60] { "Esc", "Úú", "Ůů", "Óó", "Ďď", "Ťť", "Ňň", "", "", "", "", "",
                                       "Tab", "Chch", "Ěě", "Šš", "Čč", "Řř", "Žž", "Ýý", "Áá", "Íí", "Éé", "", 
                                       "Caps", "Qq", "Ww", "Ee", "Rr", "Tt", "Yy", "Uu", "Ii", "Oo", "Pp", "",
                                        "Del", "Aa", "Ss", "Dd", "Ff", "Gg", "Hh", "Jj", "Kk", "Ll", "", "",
                                         "enter", "Zz", "Xx", "Cc", "Vv", "Bb", "Nn", "Mm", " ", "", "", ""};


            system = new string[60] {"Esc", "ú", "ů", "ó", "ď", "ť", "ň", "left", "Down", "Up", "Right","!", 
                              "Tab", "ch", "ě", "š", "č", "ř", "ž", "ý", "á", "í", "é","?", 
                              "CAPSLOCK", "q", "w", "e", "r", "t", "y", "u", "i", "o", "p","Programy", 
                              "Del", "a", "s", "d", "f", "g", "h", "j", "k", "l",",","Kontaktní", 
                              "Enter", "z", "x", "c", "v", "b", "n", "m", "Space", "BackSpace",".","Mouse"};

            vykresleniKlavesnice(abeceda, system, CelkemRadek, CelkemSloupec, radek, sloupec);



        }


        private void vykresleniKlavesnice(string[] abeceda,string[] system,int rozmerRadek,int rozmerSloupec , int r_radek , int s_sloupec)
        {
            int k = 0;


            for (int i = 0; i < rozmerRadek; i++)
            {
                for (int j = 0; j < rozmerSloupec; j++)
                {
                    _arr[i, j] = new Label();
                   

                    _arr[i, j].Text = abeceda[k];                    
                    _arr[i, j].Name = system[k];
                    _arr[i, j].TextAlign = ContentAlignment.BottomRight;
                    _arr[i, j].BorderStyle = BorderStyle.FixedSingle;
                    _arr[i, j].Font = new Font("Microsoft Sans Serif", 11);
                    // Derives a bold font from the 11-point font assigned just above.
                    _arr[i, j].Font = new Font(_arr[i, j].Font, FontStyle.Bold);

                    // The "?" entry maps to otaznik.gif; all others use their system entry plus
                    // ".gif" as the image key.
                    if (system[k] == "?")
                        _arr[i, j].Image = this.imageList.Images["otaznik.gif"];
                    else _arr[i, j].Image = this.imageList.Images[system[k] + ".gif"];


                    // Every branch below gives the same 55 by 55 size at (j*54, i*55). With a
                    // 54-pixel step, neighbours overlap by one pixel horizontally, while rows step
                    // by 55 and just touch. Column 11 spans x 594..649 and row 4 ends at 275,
                    // inside the 697 by 279 client area.
                    if (j == 0 || j == 1)
                    {

                        _arr[i, j].Size = new Size(55, 55);
                        _arr[i, j].Location = new Point((j * 54), i * 55);
                        
                        
                    }
                    else if (j >= 9 && j <= 11)
                    {
                        _arr[i, j].Size = new Size(55, 55);
                        _arr[i, j].Location = new Point((j * 54), (i * 55));
                    }
                    else
                    {
                        if (j >= 12 && j <= 13)
                        {
                            if (j == 12)
                            {
                                _arr[i, j].Size = new Size(55, 55);
                                _arr[i, j].Location = new Point((j * 54), (i * 55));
                            }
                            else
                            {
                                _arr[i, j].Size = new Size(55, 55);
                                _arr[i, j].Location = new Point((j * 54), (i * 55));
                               
                            }
                        }
                        else
                        {
                            if (j == 14)
                            {
                                _arr[i, j].Size = new Size(55, 55);
                                _arr[i, j].Location = new Point((j * 54), (i * 55));
                                
                            }
                            else
                            {
                                _arr[i, j].Size = new Size(55, 55);
                                _arr[i, j].Location = new Point((j * 54), (i * 55));
                               
                            }
                        }
                    }
                    
                    // The caller passes the fields radek and sloupec, so these assignments store
                    // the same values back and keep the getters consistent with the yellow cell.
                    if (r_radek == i && s_sloupec == j)
                        {
                            _arr[i, j].BackColor = Color.Yellow;
                            radek = r_radek;
                            sloupec = s_sloupec;
                        }
                        else 
                        { 
                            _arr[i, j].BackColor = Color.White;
                        }
          

                    this.Controls.Add(_arr[i, j]);

                    k++;
                }
            }

            // Reads the field sloupec, which must be within 0..11 here; j walks the rows
            // 0..CelkemRadek-1.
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
