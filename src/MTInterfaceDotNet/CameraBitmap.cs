using System.Drawing;
using System.Drawing.Imaging;

namespace MTInterfaceDotNet
{
    public unsafe partial class Camera
    {
        /// <summary>
        /// Camera_PixelsGet writes width×height grey bytes, row after row with no padding: moves
        /// each row to the bitmap's stride, last row first so nothing is overwritten, and gives
        /// the bitmap a grey palette.
        /// </summary>
        private void CorrectBitmap(Bitmap image)
        {
            int width = image.Width, height = image.Height;
            BitmapData data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format8bppIndexed);
            try
            {
                byte* pixels = (byte*)data.Scan0;
                for (int y = height - 1; y > 0; y--)
                    for (int x = width - 1; x >= 0; x--)
                        pixels[y * data.Stride + x] = pixels[y * width + x];
            }
            finally
            {
                image.UnlockBits(data);
            }
            ColorPalette palette = image.Palette;
            for (int i = 0; i < 256; i++)
                palette.Entries[i] = Color.FromArgb(i, i, i);
            image.Palette = palette;
        }

        /// <summary>
        /// Spreads each grey byte that Camera_PixelsGet wrote into blue, green and red at the
        /// bitmap's stride, from the end backwards.
        /// </summary>
        private void CorrectBitmap24Bit(Bitmap image)
        {
            int width = image.Width, height = image.Height;
            BitmapData data = image.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            try
            {
                byte* pixels = (byte*)data.Scan0;
                for (int i = width * height - 1; i >= 0; i--)
                {
                    byte grey = pixels[i];
                    byte* pixel = pixels + (i / width) * data.Stride + (i % width) * 3;
                    pixel[0] = pixel[1] = pixel[2] = grey;
                }
            }
            finally
            {
                image.UnlockBits(data);
            }
        }
    }
}
