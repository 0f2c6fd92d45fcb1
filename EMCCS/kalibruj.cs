/*
 * Form whose designer part places a 320 by 240 bordered picture box.
 */
using AForge;
using AForge.Imaging.Filters;
using AForge.Video;
using AForge.Video.DirectShow;
using System;
using System.Windows.Forms;
using System.Timers;


namespace EMCCS
{
    public partial class kalibruj : Form
    {
        public PictureBox pictureBox1;


        public kalibruj()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The Load handler runs no code.
        /// </summary>
        private void kalibruj_Load(object sender, EventArgs e)
        {
        }
    }
}
