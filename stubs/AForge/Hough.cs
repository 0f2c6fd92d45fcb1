// Stand-in for AForge.Imaging's Hough transformations: the circle search that the head check uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using AForge.Imaging.Filters;

namespace AForge.Imaging
{
    /// <summary>
    /// Only created by the program; it finds nothing.
    /// </summary>
    public class HoughLineTransformation
    {
    }

    /// <summary>
    /// Every white pixel votes for the centres that lie at the radius from it. A circle is a
    /// separate region of centres that got at least half of the votes a whole circle gives.
    /// </summary>
    public class HoughCircleTransformation
    {
        private readonly int polomer;

        public HoughCircleTransformation(int radiusToDetect)
        {
            polomer = radiusToDetect;
        }

        public int CirclesCount { get; private set; }

        public void ProcessImage(Bitmap image)
        {
            List<Point> kruznice = BodyKruznice(polomer);
            int sirka = image.Width, vyska = image.Height;
            byte[] data = Pixely.Nacti(image, out int stride);
            int[] hlasy = new int[sirka * vyska];
            for (int y = 0; y < vyska; y++)
            {
                for (int x = 0; x < sirka; x++)
                {
                    if (data[y * stride + x * 3 + 2] < 128)
                        continue;
                    foreach (Point bod in kruznice)
                    {
                        int cx = x + bod.X, cy = y + bod.Y;
                        if (cx >= 0 && cx < sirka && cy >= 0 && cy < vyska)
                            hlasy[cy * sirka + cx]++;
                    }
                }
            }
            CirclesCount = SpocitejOblasti(hlasy, sirka, vyska, (kruznice.Count + 1) / 2);
        }

        /// <summary>
        /// The offsets whose distance from the centre rounds to the radius.
        /// </summary>
        private static List<Point> BodyKruznice(int r)
        {
            List<Point> body = new List<Point>();
            for (int dy = -r; dy <= r; dy++)
                for (int dx = -r; dx <= r; dx++)
                    if (Math.Abs(Math.Sqrt(dx * dx + dy * dy) - r) < 0.5)
                        body.Add(new Point(dx, dy));
            return body;
        }

        /// <summary>
        /// Counts the 8-connected regions of cells with at least the given number of votes.
        /// </summary>
        private static int SpocitejOblasti(int[] hlasy, int sirka, int vyska, int prah)
        {
            bool[] navstiveno = new bool[hlasy.Length];
            Stack<int> zasobnik = new Stack<int>();
            int oblasti = 0;
            for (int i = 0; i < hlasy.Length; i++)
            {
                if (navstiveno[i] || hlasy[i] < prah)
                    continue;
                oblasti++;
                navstiveno[i] = true;
                zasobnik.Push(i);
                while (zasobnik.Count > 0)
                {
                    int bunka = zasobnik.Pop();
                    int x = bunka % sirka, y = bunka / sirka;
                    for (int ny = Math.Max(0, y - 1); ny <= Math.Min(vyska - 1, y + 1); ny++)
                    {
                        for (int nx = Math.Max(0, x - 1); nx <= Math.Min(sirka - 1, x + 1); nx++)
                        {
                            int soused = ny * sirka + nx;
                            if (!navstiveno[soused] && hlasy[soused] >= prah)
                            {
                                navstiveno[soused] = true;
                                zasobnik.Push(soused);
                            }
                        }
                    }
                }
            }
            return oblasti;
        }
    }
}
