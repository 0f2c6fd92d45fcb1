// Stand-in for AForge.Video.DirectShow. There is no DirectShow camera here: every subfolder of the
// folder named by the environment variable EMCCS_KAMERY is one camera, and what it sees is the
// image file (png, jpg, bmp) written last in that subfolder.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11d0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            // Name is the folder's own name here, unlike AForge, where it is the friendly name the
            // DirectShow device reports.
            Name = Path.GetFileName(monikerString);
        }

        public string Name { get; private set; }

        public string MonikerString { get; private set; }
    }

    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        /// <summary>
        /// The category argument is ignored in this stub, unlike AForge, which lists only the
        /// devices of the given category.
        /// </summary>
        public FilterInfoCollection(Guid category)
            : base(NajdiKamery())
        {
        }

        private static IList<FilterInfo> NajdiKamery()
        {
            string kamery = Environment.GetEnvironmentVariable("EMCCS_KAMERY");
            if (string.IsNullOrEmpty(kamery) || !Directory.Exists(kamery))
                return new List<FilterInfo>();
            return Directory.GetDirectories(kamery).OrderBy(d => d, StringComparer.Ordinal)
                .Select(d => new FilterInfo(Path.GetFullPath(d))).ToList();
        }
    }

    public class VideoCaptureDevice
    {
        private static readonly string[] pripony = { ".png", ".jpg", ".jpeg", ".bmp" };
        private readonly string slozka;
        private Thread vlakno;
        private volatile bool zastavit;

        public VideoCaptureDevice(string deviceMoniker)
        {
            slozka = deviceMoniker;
            DesiredFrameSize = new Size(320, 240);
        }

        public event NewFrameEventHandler NewFrame;

        public Size DesiredFrameSize { get; set; }

        public bool IsRunning
        {
            get { return vlakno != null && vlakno.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning)
                return;
            zastavit = false;
            vlakno = new Thread(Snimej) { IsBackground = true, Name = "kamera" };
            vlakno.Start();
        }

        public void SignalToStop()
        {
            zastavit = true;
        }

        private void Snimej()
        {
            while (!zastavit)
            {
                Bitmap snimek = NactiSnimek();
                if (snimek != null)
                {
                    NewFrameEventHandler handler = NewFrame;
                    if (handler != null && !zastavit)
                        handler(this, new NewFrameEventArgs(snimek));
                    snimek.Dispose();
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The newest image of the folder, scaled to DesiredFrameSize as 24 bpp; null while there
        /// is none or while it is still being written.
        /// </summary>
        private Bitmap NactiSnimek()
        {
            FileInfo nejnovejsi = new DirectoryInfo(slozka).GetFiles()
                .Where(f => pripony.Contains(f.Extension.ToLowerInvariant()))
                .OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault();
            if (nejnovejsi == null)
                return null;
            try
            {
                using (MemoryStream data = new MemoryStream(File.ReadAllBytes(nejnovejsi.FullName)))
                using (Image obraz = Image.FromStream(data))
                {
                    Bitmap snimek = new Bitmap(DesiredFrameSize.Width, DesiredFrameSize.Height, PixelFormat.Format24bppRgb);
                    using (Graphics g = Graphics.FromImage(snimek))
                        g.DrawImage(obraz, 0, 0, snimek.Width, snimek.Height);
                    return snimek;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ArgumentException || ex is System.Runtime.InteropServices.ExternalException)
            {
                return null;
            }
        }
    }
}
