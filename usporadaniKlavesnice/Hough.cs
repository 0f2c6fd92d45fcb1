using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    public partial class Hough : Form
    {
        /// <summary>
        /// Borderless child of the intro screen that shows the filtered frame of the head check.
        /// </summary>
        public Hough()
        {
            InitializeComponent();
        }
    }
}
