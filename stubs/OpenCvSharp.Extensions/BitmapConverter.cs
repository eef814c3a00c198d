// Stand-in for OpenCvSharp4.Extensions (not served here): only BitmapConverter.ToMat/ToBitmap,
// which Smart Home Center calls, copying pixels between System.Drawing and the served OpenCvSharp4.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OpenCvSharp.Extensions
{
    /// <summary>
    /// Copies pixels between System.Drawing bitmaps and OpenCvSharp Mats row by row. ToMat and
    /// ToBitmap pick the matching format, then Copy locks the bitmap and moves Width times element
    /// size bytes per row through a managed buffer, so neither the bitmap's stride padding nor the
    /// Mat's step padding is copied.
    /// </summary>
    public static class BitmapConverter
    {
        /// <summary>24bpp gives CV_8UC3 (BGR), 32bpp CV_8UC4 (BGRA), 8bpp indexed CV_8UC1.</summary>
        public static Mat ToMat(Bitmap src)
        {
            MatType type;
            switch (src.PixelFormat)
            {
                case PixelFormat.Format24bppRgb: type = MatType.CV_8UC3; break;
                case PixelFormat.Format32bppArgb:
                case PixelFormat.Format32bppPArgb:
                case PixelFormat.Format32bppRgb: type = MatType.CV_8UC4; break;
                case PixelFormat.Format8bppIndexed: type = MatType.CV_8UC1; break;
                default: throw new NotSupportedException("BitmapConverter.ToMat: " + src.PixelFormat);
            }
            var mat = new Mat(src.Height, src.Width, type);
            Copy(src, mat, ImageLockMode.ReadOnly);
            return mat;
        }

        /// <summary>CV_8UC1 gives an 8bpp grey-palette bitmap, CV_8UC3 24bpp, CV_8UC4 32bpp ARGB.</summary>
        public static Bitmap ToBitmap(Mat src)
        {
            PixelFormat format;
            if (src.Type() == MatType.CV_8UC1) format = PixelFormat.Format8bppIndexed;
            else if (src.Type() == MatType.CV_8UC3) format = PixelFormat.Format24bppRgb;
            else if (src.Type() == MatType.CV_8UC4) format = PixelFormat.Format32bppArgb;
            else throw new NotSupportedException("BitmapConverter.ToBitmap: " + src.Type());
            var bitmap = new Bitmap(src.Width, src.Height, format);
            if (format == PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = bitmap.Palette;
                for (int i = 0; i < 256; i++) palette.Entries[i] = Color.FromArgb(i, i, i);
                bitmap.Palette = palette;
            }
            Copy(bitmap, src, ImageLockMode.WriteOnly);
            return bitmap;
        }

        /// <summary>Copies the rows from the bitmap to the Mat (ReadOnly) or back (WriteOnly).</summary>
        static void Copy(Bitmap bitmap, Mat mat, ImageLockMode mode)
        {
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), mode, bitmap.PixelFormat);
            try
            {
                int rowBytes = bitmap.Width * mat.ElemSize();
                var row = new byte[rowBytes];
                long matStep = mat.Step();
                for (int y = 0; y < bitmap.Height; y++)
                {
                    IntPtr bitmapRow = data.Scan0 + y * data.Stride;
                    IntPtr matRow = new IntPtr(mat.Data.ToInt64() + y * matStep);
                    if (mode == ImageLockMode.ReadOnly)
                    {
                        Marshal.Copy(bitmapRow, row, 0, rowBytes);
                        Marshal.Copy(row, 0, matRow, rowBytes);
                    }
                    else
                    {
                        Marshal.Copy(matRow, row, 0, rowBytes);
                        Marshal.Copy(row, 0, bitmapRow, rowBytes);
                    }
                }
            }
            finally { bitmap.UnlockBits(data); }
        }
    }
}
