// Stand-in for AForge.Imaging.Filters: the filters that the head check uses, on 24 bpp images.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging.Filters
{
    public interface IFilter
    {
        Bitmap Apply(Bitmap image);
    }

    /// <summary>
    /// Gray = RedCoefficient * R + GreenCoefficient * G + BlueCoefficient * B, written to all
    /// three channels.
    /// </summary>
    public class Grayscale : IFilter
    {
        public static class CommonAlgorithms
        {
            public static readonly Grayscale BT709 = new Grayscale(0.2125, 0.7154, 0.0721);
        }

        public Grayscale(double cr, double cg, double cb)
        {
            RedCoefficient = cr;
            GreenCoefficient = cg;
            BlueCoefficient = cb;
        }

        public double RedCoefficient { get; private set; }
        public double GreenCoefficient { get; private set; }
        public double BlueCoefficient { get; private set; }

        public Bitmap Apply(Bitmap image)
        {
            return Pixely.Preved(image, (r, g, b) => (byte)(RedCoefficient * r + GreenCoefficient * g + BlueCoefficient * b));
        }
    }

    /// <summary>
    /// A gray pixel at or above the level turns white, any other black.
    /// </summary>
    public class Threshold : IFilter
    {
        public Threshold(int threshold)
        {
            ThresholdValue = threshold;
        }

        public int ThresholdValue { get; set; }

        public Bitmap Apply(Bitmap image)
        {
            return Pixely.Preved(image, (r, g, b) => r >= ThresholdValue ? (byte)255 : (byte)0);
        }
    }

    public class FiltersSequence : IFilter
    {
        private readonly IFilter[] filtry;

        public FiltersSequence(params IFilter[] filters)
        {
            filtry = filters;
        }

        public Bitmap Apply(Bitmap image)
        {
            Bitmap vysledek = image;
            foreach (IFilter filtr in filtry)
            {
                Bitmap dalsi = filtr.Apply(vysledek);
                if (vysledek != image)
                    vysledek.Dispose();
                vysledek = dalsi;
            }
            return vysledek == image ? (Bitmap)image.Clone() : vysledek;
        }
    }

    internal static class Pixely
    {
        /// <summary>
        /// A new 24 bpp image whose every pixel is the gray value that the function gives for the
        /// source pixel's R, G and B.
        /// </summary>
        public static Bitmap Preved(Bitmap zdroj, Func<byte, byte, byte, byte> funkce)
        {
            byte[] data = Nacti(zdroj, out int stride);
            for (int y = 0; y < zdroj.Height; y++)
            {
                for (int i = y * stride, konec = i + zdroj.Width * 3; i < konec; i += 3)
                {
                    byte seda = funkce(data[i + 2], data[i + 1], data[i]);
                    data[i] = data[i + 1] = data[i + 2] = seda;
                }
            }
            Bitmap vysledek = new Bitmap(zdroj.Width, zdroj.Height, PixelFormat.Format24bppRgb);
            BitmapData zamek = vysledek.LockBits(new Rectangle(0, 0, zdroj.Width, zdroj.Height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            Marshal.Copy(data, 0, zamek.Scan0, data.Length);
            vysledek.UnlockBits(zamek);
            return vysledek;
        }

        /// <summary>
        /// The image's pixels as 24 bpp rows of stride bytes (B, G, R).
        /// </summary>
        public static byte[] Nacti(Bitmap zdroj, out int stride)
        {
            BitmapData zamek = zdroj.LockBits(new Rectangle(0, 0, zdroj.Width, zdroj.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            stride = zamek.Stride;
            byte[] data = new byte[stride * zdroj.Height];
            Marshal.Copy(zamek.Scan0, data, 0, data.Length);
            zdroj.UnlockBits(zamek);
            return data;
        }
    }
}
