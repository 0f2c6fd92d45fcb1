/*
 * Lists the DirectShow video input devices in a combo box when the form loads and shows the error
 * label if there are none. Start opens Form1 with the chosen device index and hides this form.
 */
using System;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using AForge.Imaging;

namespace usporadaniKlavesnice
{
    public partial class init : Form
    {
        public init()
        {
            InitializeComponent();
        }

        public bool DeviceExist = false;
        public FilterInfoCollection videoDevices;
        public VideoCaptureDevice videoSource = null;

        /* 
         * Nactu seznam pripojenych zarizeni
         */
        private void getCamList()
        {
            try
            {
                // enumerate video devices
                videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                 comboBox1.Items.Clear();

                // When no device is found, control goes to the catch block, leaving DeviceExist
                // false, the combo empty and its SelectedIndex at -1, which Start then passes on
                // to Form1.
                if (videoDevices.Count == 0)
                    throw new ApplicationException();

                DeviceExist = true;
                // add all devices to combo
                foreach (FilterInfo device in videoDevices)
                {
                    comboBox1.Items.Add(device.Name);
                   
                }

                comboBox1.SelectedIndex = 0;
            }
            catch (ApplicationException)
            {
                DeviceExist = false;
                lbnenalezeno.Visible = true;
            }
        }

        private void Start_Click(object sender, EventArgs e)
        {
            Form1 form = new Form1();
            // Only the position in the combo's list is passed, and that list was filled in the
            // same order as videoDevices.
            form.Value = comboBox1.SelectedIndex;
            this.Hide();
            form.Show();
        }

        private void init_Load(object sender, EventArgs e)
        {
            getCamList();

        }
    }
}
