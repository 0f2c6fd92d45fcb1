/*
 * Form showing only its designer-built, public 320×240 picture box.
 */
using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    public partial class kalibruj : Form
    {
        public kalibruj()
        {
            InitializeComponent();
        }
    }
}
