/*
 * Builds a one-pixel palette image and checks that GrafikKonvertFarbe, given white and 150, scales
 * each colour channel of the pixel by 1.5.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.Shc
{
    public class GrafikenTests
    {
        [Fact]
        public void GrafikKonvertFarbe_brightens_a_palette_symbol_for_white_given_by_name()
        {
            // Saving as GIF and loading it again gives an 8-bit indexed image, which the first
            // assert confirms.
            var stream = new MemoryStream();
            using (var bmp = new Bitmap(1, 1))
            {
                bmp.SetPixel(0, 0, Color.FromArgb(100, 50, 20));
                bmp.Save(stream, ImageFormat.Gif);
            }
            var symbol = Image.FromStream(stream);
            Assert.Equal(PixelFormat.Format8bppIndexed, symbol.PixelFormat);
            Color farbe = ((Bitmap)Grafiken.GrafikKonvertFarbe(symbol, Color.White, 150)).GetPixel(0, 0);
            // The expected value comes from the reloaded pixel, since GIF palette conversion may
            // shift the colour. Untouched, (100, 50, 20) would become (150, 75, 30).
            Color original = ((Bitmap)symbol).GetPixel(0, 0);
            Assert.Equal(Color.FromArgb((int)(original.R * 1.5f), (int)(original.G * 1.5f), (int)(original.B * 1.5f)).ToArgb(), farbe.ToArgb());
        }
    }
}
