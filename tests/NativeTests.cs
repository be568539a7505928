/*
 * Tests the native image helpers directly: each test draws a small bitmap with GDI+, saves it as a
 * temporary PNG, reads it into a native snap and checks single pixel values after one helper has
 * run. Save and Red are the shared tools; Red reads one byte from the native pixel buffer, and
 * SaveTests and StartTests do not use either.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace BookCorrection.Tests
{
    /// <summary>The first commit's image helpers, run through the native bindings on images read
    /// from files.</summary>
    public unsafe class NativeTests
    {
        internal static string Save(Bitmap bitmap)
        {
            // A GUID name gives each picture its own temporary file, so tests never share or
            // overwrite one.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            return path;
        }

        internal static byte Red(Magick.Image* image, int x, int y)
        {
            // Fetches the whole image's pixels and indexes four bytes per pixel, taking byte 2 as
            // the red value. For example, x=10, y=30 in a 200-wide image gives offset
            // (30*200+10)*4+2 = 24042.
            byte* px = (byte*)Module1.ImageGetPixels(image, 0, 0, Module1.ImageColumns(image), Module1.ImageRows(image));
            return px[(y * (int)Module1.ImageColumns(image) + x) * 4 + 2];
        }

        /// <summary>A light page, darker towards the right, with dark ink lines and a dark band along
        /// the top, so the paper right under it has no background above.</summary>
        private static string UnevenPage()
        {
            Bitmap page = new Bitmap(200, 120);
            for (int x = 0; x < 200; x++)
                for (int y = 0; y < 120; y++)
                {
                    // Paper brightness falls with x: x=10 gives 240-4 = 236 and x=190 gives 240-76
                    // = 164, a difference of 72. Ink covers rows where y%20 is below 3, and every
                    // row below 12, but only for x from 21 to 179.
                    int level = 240 - x * 80 / 200;
                    page.SetPixel(x, y, (y % 20 < 3 || y < 12) && x > 20 && x < 180 ? Color.FromArgb(30, 30, 30) : Color.FromArgb(level, level, level));
                }
            return Save(page);
        }

        [Fact]
        public void FlattenBackgroundEvensThePaperAndKeepsTheInk()
        {
            ImageSnap* snap = Module1.NewSnap();
            Module1.ReadSnap(snap, UnevenPage());
            Module1.ImageAssign(&snap->smooth, &snap->source);
            // Before flattening, the two paper pixels at the edges differ by the 72 worked out in
            // UnevenPage.
            Assert.Equal(72, Red(&snap->smooth, 10, 30) - Red(&snap->smooth, 190, 30));
            Module1.FlattenBackground(snap);
            // After flattening, the paper is level to within 5; (100,41) is an ink row (41%20 = 1)
            // and must stay dark; (100,12) is paper just below the band and must come out near
            // white.
            Assert.InRange(Red(&snap->smooth, 10, 30) - Red(&snap->smooth, 190, 30), -5, 5);
            Assert.True(Red(&snap->smooth, 100, 41) < 100);
            Assert.True(Red(&snap->smooth, 100, 12) > 240);
            Module1.FreeSnap(snap);
        }

        [Fact]
        public void BinarizeGivesABlackAndWhiteEdgeMapAlongThePage()
        {
            Bitmap photo = new Bitmap(200, 160);
            using (Graphics g = Graphics.FromImage(photo))
            {
                g.Clear(Color.FromArgb(20, 20, 20));
                // A white rectangle covering x 40 to 159 and y 30 to 129 on a dark ground, so its
                // top edge crosses column 100 at y=30.
                g.FillRectangle(Brushes.White, 40, 30, 120, 100);
            }
            ImageSnap* snap = Module1.NewSnap();
            Module1.ReadSnap(snap, Save(photo));
            Module1.ImageAssign(&snap->edges, &snap->source);
            Module1.Binarize(snap);
            // Every pixel of the edge map must be exactly 0 or 255.
            for (int x = 0; x < 200; x++)
                for (int y = 0; y < 160; y++)
                    Assert.Contains(Red(&snap->edges, x, y), new byte[] { 0, 255 });
            int border = 0;
            // The edge may land a few pixels from y=30, so the test looks for 255 anywhere from 25
            // to 35 in column 100.
            for (int y = 25; y <= 35; y++)
                border = Math.Max(border, Red(&snap->edges, 100, y));
            Assert.Equal(255, border);
            // The middle of the white area and the dark corner both carry no edge.
            Assert.Equal(0, Red(&snap->edges, 100, 80));
            Assert.Equal(0, Red(&snap->edges, 10, 10));
            Module1.FreeSnap(snap);
        }

        [Fact]
        public void IsMostlyWhiteTellsAWhitePageFromADarkOne()
        {
            ImageSnap* snap = Module1.NewSnap();
            Bitmap white = new Bitmap(50, 50);
            using (Graphics g = Graphics.FromImage(white))
                g.Clear(Color.White);
            Module1.ReadSnap(snap, Save(white));
            Module1.ImageAssign(&snap->white, &snap->source);
            Assert.Equal(1, Module1.IsMostlyWhite(snap));
            // A new Bitmap has all its pixels at transparent black, which gives the dark page; the
            // same snap is read again, so ReadSnap must work on a snap that already holds an
            // image.
            Module1.ReadSnap(snap, Save(new Bitmap(50, 50)));
            Module1.ImageAssign(&snap->white, &snap->source);
            Assert.Equal(0, Module1.IsMostlyWhite(snap));
            Module1.FreeSnap(snap);
        }
    }
}
