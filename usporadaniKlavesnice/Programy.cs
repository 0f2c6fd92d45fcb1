/*
 * Shows a two-by-three grid of bordered labels, each with a program name and an icon from the
 * form's image list, and highlights the current selection in yellow. The constructor sets the grid
 * size and the starting cell, the Load handler builds the labels, and the public getters give
 * other code the grid and the selected position.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using System.IO.Ports;

namespace usporadaniKlavesnice
{
    public class Programy : Form
    {
        public System.Windows.Forms.ImageList imageList;
        private System.ComponentModel.IContainer components = null;
        private int radekProgramy, sloupecProgramy;
        public int CelkemRadek, CelkemSloupec;
        Label[,] _programy;
        public Programy()
        {

            InitializeComponent();
            radekProgramy = 0;
            sloupecProgramy = 0;
            CelkemRadek = 2;
            CelkemSloupec = 3;
            // The array is only allocated here and is filled in Programy_Load, so vratbuttony
            // returns an array of null entries until the form has loaded.
            _programy = new Label[CelkemRadek, CelkemSloupec];
          
            
        }
        public Label[,] vratbuttony()
        {
            return _programy;
        }

        public int vratradky()
        {
            return radekProgramy;
        }

        public int vratsloupce()
        {
            return sloupecProgramy;
        }

        public int vratCelkemRadky()
        {
            return CelkemRadek;
        }

        public int vratCelkemSloupce()
        {
            return CelkemSloupec;
        }

        private void Programy_Load(object sender, EventArgs e)
        {
            string[] nazev =
            {
                "word","exel", "powerpnt","txt","ie","zpět"
            };

              string[] jmena =
            {
                "word","exel", "powerpnt","txt","ie","Zpet_p"
            };


            //inicializace klavesnice
            for (int i = 0; i < CelkemRadek; i++)
            {
                for (int s = 0; s < CelkemSloupec; s++)
                {
                    _programy[i, s] = new Label();
                    // The row-major index flattens the grid: row 1, column 2 gives 1*3+2 = 5, the
                    // last name, so both arrays need CelkemRadek*CelkemSloupec entries.
                    _programy[i, s].Text = nazev[i * CelkemSloupec + s];
                    _programy[i, s].Name = jmena[i * CelkemSloupec + s];
                    _programy[i, s].Size = new System.Drawing.Size(40, 40);
                    // Cells are 40 px wide with a 2 px gap, so column 2 starts at x = 84.
                    _programy[i, s].Location = new Point(s * (40 + 2), i * (40 + 2));
                    _programy[i, s].TextAlign = ContentAlignment.BottomCenter;
                    // The key is the display name plus ".gif", and no "zpět.gif" key is set in
                    // InitializeComponent, so that cell shows no image.
                    _programy[i, s].Image = imageList.Images[nazev[i * CelkemSloupec + s] + ".gif"];
                    _programy[i, s].BorderStyle = BorderStyle.FixedSingle;
                    this.Controls.Add(_programy[i, s]);

                    // Only the cell at the stored position, (0,0) at first, turns yellow.
                    if ((radekProgramy == i) && (sloupecProgramy == s))
                    {
                        _programy[i, s].BackColor = Color.Yellow;
                        radekProgramy = i;
                        sloupecProgramy = s;
                    }
                    else
                    {
                        _programy[i, s].BackColor = Color.White;
                    }
                }
            }

        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Programy));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "exel.gif");
            this.imageList.Images.SetKeyName(1, "ie.gif");
            this.imageList.Images.SetKeyName(2, "powerpnt.gif");
            this.imageList.Images.SetKeyName(3, "txt.gif");
            this.imageList.Images.SetKeyName(4, "word.gif");
            // 
            // Programy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 249);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Programy";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "Programy";
            this.Load += new System.EventHandler(this.Programy_Load);
            this.ResumeLayout(false);
        }
    }
}
