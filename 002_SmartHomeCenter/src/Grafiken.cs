/*
 * Recolours images pixel by pixel and scales single colours for brightness; GrafikKonvertFarbe
 * returns a new bitmap and leaves the source as it is.
 */
using System;

namespace Smart_Home_Center
{
    public class Grafiken
    {
        /// <summary>
        /// iHelligkeit is a percentage: 100 keeps the level, 150 raises it by half. The source must
        /// be a Bitmap, or the cast inside the loop throws.
        /// </summary>
        public static System.Drawing.Image GrafikKonvertFarbe(System.Drawing.Image imgOriginal, System.Drawing.Color colZielfarbe, int iHelligkeit)
        {
            int red; 
            int green; 
            int blue;

            System.Drawing.Bitmap imgResult = new System.Drawing.Bitmap(imgOriginal.Width, imgOriginal.Height);
            float fFaktor = iHelligkeit / 100.0f;
            // Arbeitsbild via using
            using (System.Drawing.Graphics arbeitsbild = System.Drawing.Graphics.FromImage(imgResult))
            {
                // Ziel-Pixel variieren
                for (int y = 0; y < imgOriginal.Height; y++)
                {
                    for (int x = 0; x < imgOriginal.Width; x++)
                    {
                        //get actual pixel
                        System.Drawing.Color pixel = ((System.Drawing.Bitmap)imgOriginal).GetPixel(x, y);

                        // Only opaque white as the target keeps the original colours and just
                        // scales them: brightness 150 turns (200,100,40) into (300,150,60),
                        // clamped to (255,150,60). Any other target tints the pixel by its
                        // weighted grey level, truncated to a whole number before dividing by 255.
                        if (colZielfarbe.ToArgb() == System.Drawing.Color.FromArgb(255, 255, 255, 255).ToArgb())
                        {
                            red = (int)(pixel.R * fFaktor);
                            green = (int)(pixel.G * fFaktor);
                            blue = (int)(pixel.B * fFaktor);
                        }
                        else
                        {
                            //greyscale helligkeit gewichteten Mittelwert
                            float luminance = (int)(pixel.R * 0.3 + pixel.G * 0.59 + pixel.B * 0.11) / 255f;
                            red = (int)(colZielfarbe.R * luminance * fFaktor);
                            green = (int)(colZielfarbe.G * luminance * fFaktor);
                            blue = (int)(colZielfarbe.B * luminance * fFaktor);
                        }
                        //Clamp to valid range 0-255
                        red = Math.Min(255, Math.Max(0, red));
                        green = Math.Min(255, Math.Max(0, green));
                        blue = Math.Min(255, Math.Max(0, blue));

                        // Alpha is copied unchanged, so transparent areas stay transparent.
                        System.Drawing.Color brightenedColor = System.Drawing.Color.FromArgb(pixel.A, red, green, blue);
                        imgResult.SetPixel(x, y, brightenedColor);
                    }
                }
            }
            return imgResult;
        }
        /// <summary>
        /// Scales each channel by fFactor and caps it at 255, with no lower bound, so a negative
        /// factor makes FromArgb throw. Example: (100,200,50) with 1.5 gives (150,255,75).
        /// </summary>
        public static System.Drawing.Color GrafikKonvertHelligkeit(System.Drawing.Color colFarbe, float fFactor)
        {
            int red = Math.Min(255, (int)(colFarbe.R * fFactor));
            int green = Math.Min(255, (int)(colFarbe.G * fFactor));
            int blue = Math.Min(255, (int)(colFarbe.B * fFactor));

            return System.Drawing.Color.FromArgb(colFarbe.A, red, green, blue);
        }
    }
}
