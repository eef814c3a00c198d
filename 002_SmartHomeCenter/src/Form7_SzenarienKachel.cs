/*
 * Shows one scenario as a 240×160 tile with child controls for the ID, icon, name and two info
 * texts. The public properties read and write those controls directly, so the labels themselves
 * hold the values. The constructor relays each child's MouseDown through its own event, with the
 * tile as sender, so a host form can tell both which part was clicked and which tile it was.
 * OnPaint adds a red top bar when BorderStyle is FixedSingle. When the global shadow switch is on,
 * it also draws a drop shadow along the right and bottom edges.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form7_SzenarienKachel : UserControl
    {
        /// <summary>
        /// InitializeComponent must run first, because the handlers below attach to child controls
        /// that it creates.
        /// </summary>
        public Form7_SzenarienKachel()
        {
            InitializeComponent();
            // A click on a child control goes to that child and not to the tile, so the tile's own
            // MouseDown fires only on uncovered area. Every relay passes this instead of the child
            // as sender, so a handler can cast sender to the tile whatever part was hit.
            MouseDown += (s, e) => SzenarienKachelMouseDown?.Invoke(this, e);
            frm7_lblSzenarienID.MouseDown += (s, e) => SzenarienIDMouseDown?.Invoke(this, e);
            frm7_imgSzenarienSymbol.MouseDown += (s, e) => SzenarienSymbolMouseDown?.Invoke(this, e);
            frm7_lblSzenarienInfo1.MouseDown += (s, e) => SzenarienInfo1MouseDown?.Invoke(this, e);
            frm7_lblSzenarienInfo2.MouseDown += (s, e) => SzenarienInfo2MouseDown?.Invoke(this, e);
            frm7_lblSzenarienName.MouseDown += (s, e) => SzenarienNameMouseDown?.Invoke(this, e);
        }

        /// <summary>
        /// Each event covers exactly one area of the tile, so a host that wants any click on the
        /// tile must subscribe to all six.
        /// </summary>
        public event MouseEventHandler SzenarienKachelMouseDown;
        public event MouseEventHandler SzenarienIDMouseDown;
        public event MouseEventHandler SzenarienSymbolMouseDown;
        public event MouseEventHandler SzenarienInfo1MouseDown;
        public event MouseEventHandler SzenarienInfo2MouseDown;
        public event MouseEventHandler SzenarienNameMouseDown;
        #region Szenarien Eigenschaften von der Kachel abrufen
        /// <summary>
        /// ID Zum Speichern der Tuya ID
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SzenarienID
        {
            // Hidden keeps the designer from writing this value into a host form's generated code.
            // The getter returns whatever the label currently shows, which is the designer's
            // placeholder text until something is set.
            get { return frm7_lblSzenarienID.Text; }
            set { frm7_lblSzenarienID.Text = value; }
        }

        /// <summary>
        /// Icon des Szenarios
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image SzenarienSymbol
        {
            // A null image leaves the picture box empty. A set image is stretched to the box's
            // 56×56 size by its StretchImage mode.
            get { return frm7_imgSzenarienSymbol.Image; }
            set { frm7_imgSzenarienSymbol.Image = value; }
        }

        /// <summary>
        /// Zusatzinformationen 1
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SzenarienInfo1
        {
            get { return frm7_lblSzenarienInfo1.Text; }
            set { frm7_lblSzenarienInfo1.Text = value; }
        }

        /// <summary>
        /// Zusatzinformationen 2
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SzenarienInfo2
        {
            get { return frm7_lblSzenarienInfo2.Text; }
            set { frm7_lblSzenarienInfo2.Text = value; }
        }

        /// <summary>
        /// Name des Szenarios
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SzenarienName
        {
            get { return frm7_lblSzenarienName.Text; }
            set { frm7_lblSzenarienName.Text = value; }
        }
        #endregion

        /// <summary>
        /// Wenn die Kachel rot markiert wird, ist sie das aktive Element auf dem Formular
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            #region Wenn Rot dann diese Kachel aktiv

            // BorderStyle is the control's own property, so a host marks a tile as active by
            // switching it to FixedSingle and back.
            if (BorderStyle == BorderStyle.FixedSingle)
            {
                using (Pen pen = new Pen(Color.Red, 3))
                {
                    // The rectangle is only 3 pixels high, so with a 3-pixel pen this paints a red
                    // bar along the top edge. For Width 240 it spans x 1 to 238 and roughly the
                    // top five rows.
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, 3);
                }
            }
            #endregion

            // Wenn der Eintrag Deaktiviert ist keinen schatten zeichnen
            if (Global.bolKachelShadow == false)
            {
                // The flag is read on every paint, so changing it shows only after the tile is
                // redrawn.
                return;
            }

            int ShadowSize = 8;
            // Parent?.BackColor is null while the tile has no parent, and the tile's own back
            // color is used then.
            Color HG = Parent?.BackColor ?? this.BackColor;

            // The shadow fades from Silver at alpha 40 to opaque White, so it ends in white
            // whatever the parent's color is.
            Color ShadowStart = Color.FromArgb(40, Color.Silver);
            Color ShadowEnd = Color.White;

            Pen pFrameBackground = new(HG, 1);
            // For a name it does not know, Color.FromName returns a color with all components
            // zero, and the separator lines drawn with this pen are then invisible.
            Pen pBorderBackground = new(Color.FromName(Global.strColKachelHG), 1);

            // Diese Linien sorgen für eine weichere Zeichnung des Schattens
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Horizonale Zeichnung des Schattens
            var ihg = new LinearGradientBrush(
                new Rectangle(Width - ShadowSize, ShadowSize, ShadowSize, Height - ShadowSize),
                ShadowStart, ShadowEnd, 0.0f);
            // This is the right strip. For a 240×160 tile it covers x 232–240 and y 8–160. Angle 0
            // runs the gradient left to right, darkest next to the tile.
            e.Graphics.FillRectangle(ihg, Width - ShadowSize, ShadowSize, ShadowSize, Height - ShadowSize);

            // Vertikale Zeichnung des Schattens
            ihg = new LinearGradientBrush(
                new Rectangle(ShadowSize, Height - ShadowSize, Width - ShadowSize, ShadowSize),
                ShadowStart, ShadowEnd, 90.0f);
            // This is the bottom strip, covering x 8–240 and y 152–160. Angle 90 runs it top to
            // bottom. It is drawn last, so it covers the right strip in their shared bottom-right
            // 8×8 square.
            e.Graphics.FillRectangle(ihg, ShadowSize, Height - ShadowSize, Width - ShadowSize, ShadowSize);

            // Schattenzeichnung rechts oben
            using (System.Drawing.SolidBrush br = new System.Drawing.SolidBrush(HG))
            {
                // Starting both strips at offset 8 leaves the top-right and bottom-left corner
                // squares. Filling them in the parent's color makes the shadow look shifted down
                // and right instead of framing the whole tile.
                e.Graphics.FillRectangle(br, Width - ShadowSize, 0, ShadowSize, ShadowSize);
                e.Graphics.DrawRectangle(pFrameBackground, Width - ShadowSize, 0, ShadowSize, ShadowSize);

                // Schattenzeichnung links unten
                e.Graphics.FillRectangle(br, 0, Height - ShadowSize, ShadowSize, ShadowSize);
                e.Graphics.DrawRectangle(pFrameBackground, 0, Height - ShadowSize, ShadowSize, ShadowSize);
            };

            // Wertetrennung zum Schatten auf der rechten Seite
            e.Graphics.DrawLine(
                pBorderBackground, Width - ShadowSize, ShadowSize,
                Width - ShadowSize, Height - ShadowSize);

            // Together with the previous line, this draws an L in the tile color at x 232 and y
            // 152, separating the tile face from its shadow.
            e.Graphics.DrawLine(
                pBorderBackground, 0, Height - ShadowSize,
                Width - ShadowSize, Height - ShadowSize);
        }
    }
}
