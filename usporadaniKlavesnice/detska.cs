/*
 * Builds a 5×12 on-screen keyboard of bordered, bottom-right-aligned labels when the form loads,
 * then paints one key yellow; with automat set, it also paints a whole column yellow. The abeceda
 * array supplies each label's shown text, such as the upper- and lower-case pair "Úú". The
 * parallel system array supplies each label's Name and the ImageList key of its picture. The
 * setters must run before the form's first Show, because the Load handler reads automat, radek and
 * sloupec once; the getters then return the live label grid and its sizes.
 */
using System;
using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    public partial class detska : Form
    {
        public detska()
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

        private void detska_Load(object sender, EventArgs e)
        {
            /*---------- Abeceda: ----------*/
            string[] abeceda = {"Esc",
"Úú","Ůů","Óó","Ďď","Ťť","Ňň",               "","","","","",
"Tab","Chch","Ěě","Šš","Čč","Řř","Žž","Ýý","Áá","Íí","Éé",      "",
"Caps","Qq","Ww","Ee","Rr","Tt","Yy","Uu","Ii","Oo","Pp",              "",
"Shift","Aa","Ss","Dd","Ff","Gg","Hh","Jj","Kk","Ll","enter",                "",
"Del","Zz","Xx","Cc","Vv","Bb","Nn","Mm"," ","","",""
};

            /*---------- System: ----------*/
            string[] system = {"Esc",
"ú","ů","ó","ď","ť","ň",                    "left","Down","Up","Right","!",
"Tab","ch","ě","š","č","ř","ž","ý","á","í","é",               "?",
"Caps","q","w","e","r","t","y","u","i","o","p",                     ",",
"KBT","a","s","d","f","g","h","j","k","l","Enter",                 "Kontaktní",
"Del","z","x","c","v","b","n","m","Space","BackSpace",".","Mouse"
};

            // Each array holds 60 entries read row by row, so entry i lands at row i/12, column
            // i%12; entry 13, "Chch" with system name "ch", sits at row 1, column 1.
            vykresleniKlavesnice(abeceda, system, CelkemRadek, CelkemSloupec, radek, sloupec);


            // Paints column sloupec yellow in every row; with the default sloupec of 6 these are
            // the "Ňň", "Žž", "Yy", "Hh" and "Nn" keys, and sloupec must be 0–11 or the index
            // throws.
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
        /// selected cell arrives through r_radek and s_sloupec, while this.radek and this.sloupec
        /// reach the fields.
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
                    _arr[radek, sloupec].TextAlign = System.Drawing.ContentAlignment.BottomRight;
                    _arr[radek, sloupec].BorderStyle = BorderStyle.FixedSingle;
                    _arr[radek, sloupec].Font = new System.Drawing.Font("Microsoft Sans Serif", 11, System.Drawing.FontStyle.Bold);
                    
                    // The "?" key is looked up under a separate image name; for other keys, a name
                    // missing from the ImageList gives a null image and the label shows only its
                    // text.
                    if(system[i] == "?") _arr[radek, sloupec].Image = imageList.Images["otaznik.gif"];
                    else  _arr[radek, sloupec].Image = imageList.Images[system[i] + ".gif"];
                    
                    // Every branch of this chain sets the same 55×55 size at (col·54, row·55), so
                    // each label overlaps its left neighbour by one pixel; for example, row 2,
                    // column 3 sits at (162, 110).
                    if (sloupec == 0 || sloupec == 1)
                    {
                        _arr[radek, sloupec].Size = new System.Drawing.Size(55, 55);
                        _arr[radek, sloupec].Location = new System.Drawing.Point(sloupec * 54, radek * 55);
                    }
                    else if (sloupec >= 9 && sloupec <= 11)
                    {
                        _arr[radek, sloupec].Size = new System.Drawing.Size(55, 55);
                        _arr[radek, sloupec].Location = new System.Drawing.Point(sloupec * 54, radek * 55);
                    }
                    else if (sloupec == 12 || sloupec == 13)
                    {
                        if (sloupec == 12)
                        {
                            _arr[radek, sloupec].Size = new System.Drawing.Size(55, 55);
                            _arr[radek, sloupec].Location = new System.Drawing.Point(sloupec * 54, radek * 55);
                        }
                        else
                        {
                            _arr[radek, sloupec].Size = new System.Drawing.Size(55, 55);
                            _arr[radek, sloupec].Location = new System.Drawing.Point(sloupec * 54, radek * 55);
                        }
                    }
                    else if (sloupec == 14)
                    {
                        _arr[radek, sloupec].Size = new System.Drawing.Size(55, 55);
                        _arr[radek, sloupec].Location = new System.Drawing.Point(sloupec * 54, radek * 55);
                    }
                    else
                    {
                        _arr[radek, sloupec].Size = new System.Drawing.Size(55, 55);
                        _arr[radek, sloupec].Location = new System.Drawing.Point(sloupec * 54, radek * 55);
                    }
                    // Writing the position back to the fields leaves them unchanged, since r_radek
                    // and s_sloupec were passed in from those same fields; a position outside the
                    // grid leaves every label white.
                    if (r_radek == radek && s_sloupec == sloupec)
                    {
                        _arr[radek, sloupec].BackColor = System.Drawing.Color.Yellow;
                        this.radek = r_radek;
                        this.sloupec = s_sloupec;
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
