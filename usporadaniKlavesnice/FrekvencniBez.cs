/*
 * Builds a 7×13 on-screen keyboard of bordered labels when the form loads, then paints one key
 * yellow; with automat set, it also paints a whole column yellow. Two parallel 91-entry arrays
 * drive it: abeceda gives each label's visible text, and system gives its Name and the ImageList
 * key of its picture. Callers set automat, radek and sloupec through the setters before the form
 * is first shown, because the Load handler reads them once. Afterwards the getters return the
 * label grid and the grid sizes.
 */
using System;
using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    public partial class FrekvencniBez : Form
    {
        public FrekvencniBez()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Like the two setters below, this only takes effect if called before the form's first
        /// Show, because the Load handler reads the value once.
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
        /// Returns the field itself, not a copy, and its entries stay null until the Load handler
        /// has filled them.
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


        private void FrekvencniBez_Load(object sender, EventArgs e)
        {
            /*---------- Abeceda: ----------*/
            string[] abeceda = {
                "PgUp","","Esc","ň","š","ž","ů","w","(","2","9","/","",
                "PgDn","","Tab","b","u","k","í","c","ť","1","8","*","",
                 "Home",".","ch","p","t","a","s","m","ý","0","7","-","",
                 "End","","ř","l","o"," ","e","r","é","","6","+","",
                 "Caps","","f","á","i","n","v","z","g","","5","=","",
                 "Ctrl","-","ó","ě","j","d","y","h","ď","","4",".","",
                 "Enter","@","Del","","ú","č","x","q",")","","3","%",""
            };
            /*---------- System: ----------*/
            string[] system = {
                "PGup","!","Esc","ň","š","ž","ů","w","(","2","9","/","",
                "PgDn","?","Tab","b","u","k","í","c","ť","1","8","*","",
                "Home",".","ch","p","t","a","s","m","ý","0","7","-","",
                "End",",","ř","l","o","Space","e","r","é","Up","6","+","",
                "CapsLock",";","f","á","i","n","v","z","g","Right","5","=","",
                "Ctrl","-","ó","ě","j","d","y","h","ď","Left","4",".","Kontaktní",
                "Enter","@","Del","BackSpace","ú","č","x","q",")","Down","3","%","Mouse"
            };

            // Both arrays are read row by row, so entry i lands at row i/13, column i%13; for
            // example entry 31, "a", goes to row 2, column 5.
            vykresleniKlavesnice(abeceda, system, CelkemRadek, CelkemSloupec, radek, sloupec);


            // Paints column sloupec yellow in every row, on top of the single highlight; sloupec
            // must be 0–12 here or the array index throws.
            if (automat == true)// pokud je nastaven kvuli zkouske automat tak si vykreslim
            {
                for (int i = 0; i < CelkemRadek; i++)
                {
                    _arr[i, sloupec].BackColor = System.Drawing.Color.Yellow;
                    this.Invalidate();
                }
            }
        }


        /// <summary>
        /// The local loop variables radek and sloupec hide the fields of the same name, so the
        /// selected cell arrives through r_radek and s_sloupec.
        /// </summary>
        private void vykresleniKlavesnice(string[] abeceda, string[] system, int rozmerRadek, int rozmerSloupec, int r_radek, int s_sloupec)
        {
            int i = 0;
            for (int radek = 0; radek < rozmerRadek; radek++)
            {
                for (int sloupec = 0; sloupec < rozmerSloupec; sloupec++)
                {
                    _arr[radek, sloupec] = new Label();
                    _arr[radek, sloupec].Text = abeceda[i];
                    _arr[radek, sloupec].Name = system[i];
                    _arr[radek, sloupec].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    _arr[radek, sloupec].BorderStyle = BorderStyle.FixedSingle;
                    _arr[radek, sloupec].Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Bold);

                    // The "?" key is looked up under a separate image name; for other keys, a name
                    // missing from the ImageList gives a null image and the label shows only its
                    // text.
                    if (system[i] == "?") _arr[radek, sloupec].Image = imageList.Images["otaznik.gif"];
                    else _arr[radek, sloupec].Image = imageList.Images[system[i] + ".gif"];


                    // Column 0 is 60 px wide at x = 0 and the others are 40 px at x = 20 + col·39,
                    // so each label overlaps its left neighbour by one pixel: column 1 spans 59–99
                    // and column 2 starts at 98.
                    if (sloupec == 0)
                    {
                        _arr[radek, sloupec].Size = new System.Drawing.Size(60, 40);
                        _arr[radek, sloupec].Location = new System.Drawing.Point(sloupec * 39, radek * 40);
                    }
                    else
                    {
                        _arr[radek, sloupec].Size = new System.Drawing.Size(40, 40);
                        _arr[radek, sloupec].Location = new System.Drawing.Point(20 + sloupec * 39, radek * 40);
                    }


                    // A selected position outside the grid leaves every label white.
                    if (r_radek == radek && s_sloupec == sloupec)
                    {
                        _arr[radek, sloupec].BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        _arr[radek, sloupec].BackColor = System.Drawing.Color.White;
                    }
                    this.Controls.Add(_arr[radek, sloupec]);
                    i++;
                }
            }
        }
    }
}
