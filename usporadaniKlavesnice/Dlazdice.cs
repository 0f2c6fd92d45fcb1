/*
 * Builds a fixed grid of bordered Label tiles when the form first loads, and exposes the grid, the
 * highlight position and the grid size through the vrat getters. The constructor only stores the
 * arrays and allocates an empty grid, so vratbuttony gives null entries until Load has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    /// <summary>
    /// A side panel of 40 by 40 tiles in the style of Programy: the grid is built on Load from a
    /// caption array and a name array, both read row by row, and the highlight starts at 0,0.
    /// </summary>
    public class Dlazdice : Form
    {
        private System.ComponentModel.IContainer components = null;
        private int radekDlazdice, sloupecDlazdice;
        public int CelkemRadek, CelkemSloupec;
        private string[] nazev, jmena;
        Label[,] _dlazdice;
        /// <summary>
        /// Nothing checks that nazev and jmena hold radky times sloupce entries; a shorter array
        /// fails only later, in Load.
        /// </summary>
        public Dlazdice(string jmenoPanelu, int radky, int sloupce, string[] nazev, string[] jmena)
        {
            InitializeComponent();
            this.Name = jmenoPanelu;
            this.Text = jmenoPanelu;
            radekDlazdice = 0;
            sloupecDlazdice = 0;
            CelkemRadek = radky;
            CelkemSloupec = sloupce;
            this.nazev = nazev;
            this.jmena = jmena;
            _dlazdice = new Label[radky, sloupce];
        }

        public Label[,] vratbuttony()
        {
            return _dlazdice;
        }

        public int vratradky()
        {
            return radekDlazdice;
        }

        public int vratsloupce()
        {
            return sloupecDlazdice;
        }

        public int vratCelkemRadky()
        {
            return CelkemRadek;
        }

        public int vratCelkemSloupce()
        {
            return CelkemSloupec;
        }

        private void Dlazdice_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < CelkemRadek; i++)
            {
                for (int s = 0; s < CelkemSloupec; s++)
                {
                    _dlazdice[i, s] = new Label();
                    // The index is row by row: with 3 columns, the tile at row 1, column 2 takes
                    // entry 1*3+2 = 5 of both arrays.
                    _dlazdice[i, s].Text = nazev[i * CelkemSloupec + s];
                    _dlazdice[i, s].Name = jmena[i * CelkemSloupec + s];
                    _dlazdice[i, s].Size = new System.Drawing.Size(40, 40);
                    // Tiles sit on a 42 px pitch, 40 px plus a 2 px gap, so column 2 starts at x
                    // 84 and row 1 at y 42.
                    _dlazdice[i, s].Location = new Point(s * (40 + 2), i * (40 + 2));
                    _dlazdice[i, s].TextAlign = ContentAlignment.BottomCenter;
                    _dlazdice[i, s].BorderStyle = BorderStyle.FixedSingle;
                    this.Controls.Add(_dlazdice[i, s]);

                    // The highlight fields are private and set only in the constructor, so Load
                    // always paints tile 0,0 yellow and the rest white.
                    if ((radekDlazdice == i) && (sloupecDlazdice == s))
                        _dlazdice[i, s].BackColor = Color.Yellow;
                    else
                        _dlazdice[i, s].BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// The labels added to Controls are disposed by base.Dispose together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Dlazdice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.Dlazdice_Load);
            this.ResumeLayout(false);
        }
    }
}
