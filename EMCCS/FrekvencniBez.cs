/*
 * Builds a 7 by 13 grid of Label cells that form an on-screen keyboard, and marks one selected
 * cell in yellow. The Load handler reads radek, sloupec and automat only once. Because of that,
 * nastavRadky, nastavSloupce and nastavAutomat change the drawing only if they are called before
 * the form first loads. Load hands two 91-entry string tables to vykresleniKlavesnice, which
 * creates, places, colours and adds each label. The vrat getters return the fields and the live
 * label array, so a caller holding that array works on the same labels shown on the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EMCCS
{
    public partial class FrekvencniBez : Form
    {

        /// <summary>
        /// When true, vykresleniKlavesnice also colours every row of column sloupec yellow, in
        /// addition to the single selected cell.
        /// </summary>
        public bool automat;

        public int radek = 3;

        /// <summary>
        /// Column of the highlighted cell. With automat set it also picks the column coloured down
        /// every row, so it must stay within 0..12.
        /// </summary>
        public int sloupec = 5;

       public int CelkemRadek  = 7;

       public int CelkemSloupec = 13;

        /// <summary>
        /// The array is fixed at 7 by 13, so CelkemRadek and CelkemSloupec must not be raised above
        /// these sizes or drawing indexes past the array.
        /// </summary>
        public Label[,] _arr = new Label[7, 13];

        public FrekvencniBez()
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


        private void FrekvencniBez_Load(object sender, EventArgs e)
        {



            string[] system;
            // Each table holds one entry per cell in row-major order, 7 × 13 = 91. abeceda gives
            // the visible text; system gives the label Name and image key.
            string[] abeceda = new string[91]{"PgUp", "", "Esc", "ň", "š", "ž", "ů", "w", "(", "2","9","/",
                                              "","PgDn","","Tab","b","u", "k", "í", "c", "ť", "1", "8","*",
                                              "","Home","","ch","p","t","a","s","m","ý","0","7","-",
                                              "","End","","ř","l","o"," ","e","r","é","","6","+",
                                              "","Caps","","f","á","i","n","v","z","g","","5","=",
                                              "","Ctrl","-","ó","ě","j","d","y","h","ď","","4","","",
                                              "Enter","@","Del","","ú","č","x","q",")","","3","%",""};
            system = new string[91]{"PGup", "!", "Esc", "ň", "š", "ž", "ů", "w", "(", "2","9","/",
                                              "","PgDn","?","Tab","b","u", "k", "í", "c", "ť", "1", "8","*",
                                              "","Home",".","ch","p","t","a","s","m","ý","0","7","-",
                                              "","End",",","ř","l","o","Space","e","r","é","Up","6","+",
                                              "","CapsLock",";","f","á","i","n","v","z","g","Right","5","=",
                                              "Programy","Ctrl","-","ó","ě","j","d","y","h","ď","Left","4",".","Kontaktní",
                                              "Enter","@","Del","BackSpace","ú","č","x","q",")","Down","3","%","Mouse"};

            vykresleniKlavesnice(abeceda, system, CelkemRadek, CelkemSloupec, radek, sloupec);



        }


        /// <summary>
        /// Walks the grid row by row, with k as the flat index into both tables. Entry k lands at
        /// row k / rozmerSloupec, column k % rozmerSloupec; for example, k = 15 is row 1, column 2.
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
                    _arr[i, j].Font = new Font("Microsoft Sans Serif", 11, FontStyle.Bold);

                    // The "?" entry uses the otaznik.gif key; every other image key is the system
                    // entry plus ".gif".
                    if (system[k] == "?")
                        _arr[i, j].Image = this.imageList.Images["otaznik.gif"];
                    else _arr[i, j].Image = this.imageList.Images[system[k] + ".gif"];


                    // Column 0 is 60 wide at x = 0. Other columns are 40 wide at x = 20 + j*39, so
                    // j = 1 starts at 59 and j = 2 at 98, and neighbours overlap by one pixel.
                    if (j == 0)
                    {

                        _arr[i, j].Size = new Size(60, 40);
                        _arr[i, j].Location = new Point((j * 39), i * 40);


                    }
                    else
                    {
                        _arr[i, j].Size = new Size(40, 40);
                        _arr[i, j].Location = new Point(20 + (j * 39), (i * 40));
                    }
                  

                        if (r_radek == i && s_sloupec == j)
                        {
                            _arr[i, j].BackColor = Color.Yellow;

                        }
                        else
                        {
                            _arr[i, j].BackColor = Color.White;
                        }
                   


                    this.Controls.Add(_arr[i, j]);

                    k++;
                }
            }

            // Reads the field sloupec rather than s_sloupec, and j steps over rows here.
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
