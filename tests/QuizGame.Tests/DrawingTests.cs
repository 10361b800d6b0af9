/*
 * Checks clipping in the 8-bit drawing helpers: a sheet of eight columns with indices 10 to 17 is
 * drawn, saved and loaded as a BitMapImage8Bit, then copied onto small bitmaps whose raw bytes are
 * read back.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using QuizGameBase;
using Xunit;

namespace QuizGame.Tests
{
    /// <summary>The 8-bit copies and fills that every screen is drawn with.</summary>
    public class DrawingTests
    {
        static byte[] Pixels(Bitmap bmp)
        {
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
            // The array holds row padding too, so its length is Stride times height.
            byte[] pixels = new byte[data.Stride * bmp.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bmp.UnlockBits(data);
            return pixels;
        }

        /// <summary>An 8x1 sheet whose column x has palette index 10 + x.</summary>
        static BitMapImage8Bit Columns()
        {
            string path = Path.GetTempFileName();
            using (Bitmap sheet = new Bitmap(8, 1, PixelFormat.Format8bppIndexed))
            {
                for (int x = 0; x < 8; x++) UtilityCode.RectDraw8bitbmp(sheet, 10 + x, x, 0, 1, 1);
                sheet.Save(path, ImageFormat.Bmp);
            }
            // The temp file is deleted as soon as the image is built.
            BitMapImage8Bit image = new BitMapImage8Bit(path, null);
            File.Delete(path);
            return image;
        }

        [Fact]
        public void BmpCopyMask_ClippedOnBothSidesCopiesTheVisibleSlice()
        {
            using (Bitmap back = new Bitmap(4, 1, PixelFormat.Format8bppIndexed))
            {
                // Drawn at x -2 onto a 4-pixel row, columns 0 and 1 fall off the left and 6 and 7
                // off the right, leaving 12 to 15.
                Columns().bmpCopyMask(back, -2, 0, 0, 0, 8, 1, 2);
                Assert.Equal(new byte[] { 12, 13, 14, 15 }, Pixels(back));
            }
        }

        [Fact]
        public void RectDraw8bitbmpAndBmpCopy_DrawNothingForARectangleStartingLeftOfTheBitmap()
        {
            using (Bitmap bmp = new Bitmap(16, 2, PixelFormat.Format8bppIndexed))
            {
                UtilityCode.RectDraw8bitbmp(bmp, 9, -4, 1, 8, 1);
                Columns().bmpCopy(bmp, -4, 1, 0, 0, 8, 1);
                // Both calls start at x -4 on a 16x2 bitmap and must leave all 32 bytes zero,
                // though part of each rectangle lies inside.
                Assert.Equal(new byte[32], Pixels(bmp));
            }
        }
    }
}
