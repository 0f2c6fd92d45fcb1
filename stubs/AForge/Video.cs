// Stand-in for AForge.Video: the frame event that a video source raises.
using System;
using System.Drawing;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        /// <summary>
        /// Valid only while the handler runs: the source disposes it afterwards.
        /// </summary>
        public Bitmap Frame { get; private set; }
    }
}
