using System;
using System.Windows.Forms;

namespace usporadaniKlavesnice
{
    static class Program
    {
        /// <summary>
        /// The start dialog init opens Form1; closing Form1 closes init too, which ends the run.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new init());
        }
    }
}
