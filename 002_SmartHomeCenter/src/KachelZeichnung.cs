/*
 * Paints the decoration shared by room and state tiles in two stages. First it draws a red bar
 * along the top of a tile whose BorderStyle is FixedSingle. Then, only when the global shadow flag
 * is on, it adds a soft shadow on the right and bottom, drawn inside the tile's own area.
 */
using System.Drawing.Drawing2D;

namespace Smart_Home_Center
{
    /// <summary>
    /// Rahmen und Schatten der Raum- und Zustandskacheln, wie die übrigen Kacheln sie zeichnen
    /// </summary>
    internal static class KachelZeichnung
    {
        /// <summary>
        /// Aktive Kachel (BorderStyle FixedSingle) rot markieren, danach Schatten zeichnen
        /// </summary>
        public static void RahmenUndSchatten(UserControl kachel, PaintEventArgs e)
        {
            // For a 240-wide tile, the 3-pixel pen strokes a rectangle from x 1 to 238 and y 1 to
            // 4, which reads as a bar.
            if (kachel.BorderStyle == BorderStyle.FixedSingle)
            {
                using (Pen pen = new Pen(Color.Red, 3))
                {
                    e.Graphics.DrawRectangle(pen, 1, 1, kachel.Width - 3, 3);
                }
            }

            if (Global.bolKachelShadow == false)
            {
                return;
            }

            int ShadowSize = 8;
            // The parent's colour lets the corners blend into the surface behind the tile; without
            // a parent, the tile's own colour is used.
            Color HG = kachel.Parent?.BackColor ?? kachel.BackColor;
            Color ShadowStart = Color.FromArgb(40, Color.Silver);
            Color ShadowEnd = Color.White;

            using Pen pFrameBackground = new(HG, 1);
            using Pen pBorderBackground = new(Color.FromName(Global.strColKachelHG), 1);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Schatten rechts und unten
            using (var ihg = new LinearGradientBrush(new Rectangle(kachel.Width - ShadowSize, ShadowSize, ShadowSize, kachel.Height - ShadowSize), ShadowStart, ShadowEnd, 0.0f))
            {
                // For a 240x160 tile, the right strip covers x 232 to 240 and y 8 to 160, fading
                // left to right from translucent silver to white.
                e.Graphics.FillRectangle(ihg, kachel.Width - ShadowSize, ShadowSize, ShadowSize, kachel.Height - ShadowSize);
            }
            using (var ihg = new LinearGradientBrush(new Rectangle(ShadowSize, kachel.Height - ShadowSize, kachel.Width - ShadowSize, ShadowSize), ShadowStart, ShadowEnd, 90.0f))
            {
                // The bottom strip spans x 8 to 240 and y 152 to 160, fading top to bottom.
                e.Graphics.FillRectangle(ihg, ShadowSize, kachel.Height - ShadowSize, kachel.Width - ShadowSize, ShadowSize);
            }

            // Ecken rechts oben und links unten im Hintergrund
            using (SolidBrush br = new SolidBrush(HG))
            {
                // Painting the top-right and bottom-left 8x8 corners in the background colour
                // makes the shadow start 8 pixels in, so it looks offset from the tile.
                e.Graphics.FillRectangle(br, kachel.Width - ShadowSize, 0, ShadowSize, ShadowSize);
                e.Graphics.DrawRectangle(pFrameBackground, kachel.Width - ShadowSize, 0, ShadowSize, ShadowSize);
                e.Graphics.FillRectangle(br, 0, kachel.Height - ShadowSize, ShadowSize, ShadowSize);
                e.Graphics.DrawRectangle(pFrameBackground, 0, kachel.Height - ShadowSize, ShadowSize, ShadowSize);
            }

            e.Graphics.DrawLine(pBorderBackground, kachel.Width - ShadowSize, ShadowSize, kachel.Width - ShadowSize, kachel.Height - ShadowSize);
            e.Graphics.DrawLine(pBorderBackground, 0, kachel.Height - ShadowSize, kachel.Width - ShadowSize, kachel.Height - ShadowSize);
        }
    }
}
