using System;
using System.IO;
using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    public partial class Nastaveni : Form
    {
        /// <summary>
        /// Settings window for nastaveni.txt, which Form1 reads by line number when START is
        /// pressed.
        /// </summary>
        public Nastaveni()
        {
            InitializeComponent();
        }

        private string cesta = System.Windows.Forms.Application.StartupPath + "\\nastaveni\\nastaveni.txt";

        /// <summary>
        /// The choice that each line of the file holds as True or False: 0-1 mode, 2-3 control,
        /// 4-7 keyboard, 8-9 placement, 12-13 voice. Lines 10 and 11 are the e-mail and password.
        /// </summary>
        private RadioButton[] volby()
        {
            return new RadioButton[] { sPredikci, bezPredikce, automaticke, prime, normal, piktogramova, frekvencni, detska, nahore, dole, null, null, violka, bob };
        }

        private void Nastaveni_Load(object sender, EventArgs e)
        {
            string[] radky = File.ReadAllLines(cesta);
            RadioButton[] volba = volby();
            for (int i = 0; i < volba.Length && i < radky.Length; i++)
            {
                if (volba[i] != null)
                    volba[i].Checked = radky[i] == "True";
            }
            if (radky.Length > 11)
            {
                email.Text = radky[10];
                heslo.Text = radky[11];
            }
        }

        private void ulozit_Click(object sender, EventArgs e)
        {
            RadioButton[] volba = volby();
            string[] radky = new string[volba.Length];
            for (int i = 0; i < volba.Length; i++)
            {
                if (volba[i] != null)
                    radky[i] = volba[i].Checked.ToString();
            }
            radky[10] = email.Text;
            radky[11] = heslo.Text;
            File.WriteAllLines(cesta, radky);
            this.Close();
        }
    }
}
