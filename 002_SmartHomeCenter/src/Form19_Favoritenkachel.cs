/*
 * Shows one favourite as a tile, with labels for ID, tile type, info, title, model type, room and
 * state, plus a symbol image. Each public property reads and writes the matching child control
 * directly, so the controls are the only storage for those values. A mouse-down on the tile, or on
 * any child that has a handler, is raised again as its own event with the tile as sender, so
 * listeners know which tile was clicked. OnPaint draws a red top marker when BorderStyle is
 * FixedSingle, and a gradient drop shadow when Global.bolKachelShadow is set.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form19_Favoritenkachel : UserControl
    {
        /// <summary>
        /// Each event is raised with the tile as sender, never the clicked child, so one handler
        /// can serve many tiles.
        /// </summary>
        public event MouseEventHandler? FavoritKachelMouseDown;
        public event MouseEventHandler? FavoritIDMouseDown;
        public event MouseEventHandler? FavoritSymbolMouseDown;
        public event MouseEventHandler? FavoritInfo1MouseDown;
        public event MouseEventHandler? FavoritInfo2MouseDown;
        public event MouseEventHandler? FavoritTitelMouseDown;
        public event MouseEventHandler? FavoritModelltypMouseDown;
        public event MouseEventHandler? FavoritRaumMouseDown;
        public event MouseEventHandler? FavoritZustandMouseDown;
        /// <summary>
        /// FunktionInfo1 and FunktionInfo2 are plain stored strings and are not bound to any label;
        /// Hidden keeps the designer from writing them into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FunktionInfo1 { get; set; } = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FunktionInfo2 { get; set; } = "";
        public Form19_Favoritenkachel()
        {
            // InitializeComponent must run first, because the handlers below attach to child
            // controls it creates; before it runs those fields are null.
            InitializeComponent();

            // This fires only for clicks on tile area that no child covers; clicks on a child go
            // through the child's own handler below.
            this.MouseDown += (s, e) => FavoritKachelMouseDown?.Invoke(this, e);

            this.frm19_lblFavoritID.MouseDown += (s, e) => FavoritIDMouseDown?.Invoke(this, e);
            this.frm19_imgFavoritSymbol.MouseDown += (s, e) => FavoritSymbolMouseDown?.Invoke(this, e);
            this.frm19_lblFavoritInfo1.MouseDown += (s, e) => FavoritInfo1MouseDown?.Invoke(this, e);
            this.frm19_lblFavoritInfo2.MouseDown += (s, e) => FavoritInfo2MouseDown?.Invoke(this, e);
            this.frm19_lblFavoritTitel.MouseDown += (s, e) => FavoritTitelMouseDown?.Invoke(this, e);
            this.frm19_lblFavoritModelltyp.MouseDown += (s, e) => FavoritModelltypMouseDown?.Invoke(this, e);
            this.frm19_lblFavoritRaum.MouseDown += (s, e) => FavoritRaumMouseDown?.Invoke(this, e);
            this.frm19_lblFavoritZustand.MouseDown += (s, e) => FavoritZustandMouseDown?.Invoke(this, e);
        }

        /// <summary>
        /// The ID label is invisible, so FavoritID keeps its value in the label's Text without
        /// showing it; FavoritKacheltyp works the same way.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritID
        {
            get { return frm19_lblFavoritID.Text; }
            set { frm19_lblFavoritID.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritKacheltyp
        {
            get { return frm19_lblFavoritKacheltyp.Text; }
            set { frm19_lblFavoritKacheltyp.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image FavoritSymbol
        {
            get { return frm19_imgFavoritSymbol.Image; }
            set { frm19_imgFavoritSymbol.Image = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritInfo1
        {
            get { return frm19_lblFavoritInfo1.Text; }
            set { frm19_lblFavoritInfo1.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritInfo2
        {
            get { return frm19_lblFavoritInfo2.Text; }
            set { frm19_lblFavoritInfo2.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritModelltyp
        {
            get { return frm19_lblFavoritModelltyp.Text; }
            set { frm19_lblFavoritModelltyp.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritTitel
        {
            get { return frm19_lblFavoritTitel.Text; }
            set { frm19_lblFavoritTitel.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritRaum
        {
            get { return frm19_lblFavoritRaum.Text; }
            set { frm19_lblFavoritRaum.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FavoritZustand
        {
            get { return frm19_lblFavoritZustand.Text; }
            set { frm19_lblFavoritZustand.Text = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call comes first so the marker and shadow drawn below end up on top of the
            // normal painting.
            base.OnPaint(e);

            // Nur wenn BorderStyle = FixedSingle: rote Markierungslinie zeichnen
            var borderStyleCustom = this.BorderStyle;
            if (borderStyleCustom == BorderStyle.FixedSingle)
            {
                // The 3px pen is centred on a rectangle at (1,1) that is 3 high; on a 240-wide
                // tile this gives a red bar across x 1 to 238 at the top edge.
                using (Pen redPen = new Pen(System.Drawing.Color.Red, 3)) // Dicke rote Linie (3px)
                {
                    e.Graphics.DrawRectangle(redPen, 1, 1, this.Width - 3, 3); // obere Border-Linie
                }
            }            

            // When the flag is off, painting stops here, but any red marker has already been
            // drawn.
            if (!Global.bolKachelShadow) return;

            // On a 240x160 tile, the right strip covers x 232 to 240 and y 8 to 160, and the
            // bottom strip covers x 8 to 240 and y 152 to 160.
            int shadowSize = 8;
            System.Drawing.Color shadowColor = System.Drawing.Color.FromArgb(40, System.Drawing.Color.Silver);
            System.Drawing.Color endColor = System.Drawing.Color.White;
            System.Drawing.Color backColor = this.Parent?.BackColor ?? this.BackColor;

            // Kachel-spezifische Linienfarbe aus Global
            string? borderColorName = Global.strColKachelHG;
            // Global.strColKachelHG is looked up by colour name; Color.FromName gives a colour
            // with all ARGB parts zero for a name it does not know.
            Pen bottomLinePen = new Pen(System.Drawing.Color.FromName(borderColorName), 1);

            // Pen für die transparenten Rahmen (passend zum Parent-BackColor)
            Pen linePen = new Pen(backColor, 1);

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The right gradient runs at 0° and the bottom one at 90°, so each fades from silver
            // at alpha 40 next to the tile face to white at the outer edge.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Rechter Schatten
            using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Rectangle(this.Width - shadowSize, shadowSize, shadowSize, this.Height - shadowSize), shadowColor, endColor, 0f))
                e.Graphics.FillRectangle(brush, this.Width - shadowSize, shadowSize, shadowSize, this.Height - shadowSize);

            // Unterer Schatten
            using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Rectangle(shadowSize, this.Height - shadowSize, this.Width - shadowSize, shadowSize), shadowColor, endColor, 90f))
                e.Graphics.FillRectangle(brush, shadowSize, this.Height - shadowSize, this.Width - shadowSize, shadowSize);

            // Die beiden Ecken
            using (var backBrush = new System.Drawing.SolidBrush(backColor))
            {
                // Ecke oben-rechts
                e.Graphics.FillRectangle(backBrush, Width - shadowSize, 0, shadowSize, shadowSize);
                // The top-right 8x8 square sits above the right strip and is filled and outlined
                // in the parent's colour, so the shadow looks offset.
                e.Graphics.DrawRectangle(linePen, Width - shadowSize, 0, shadowSize, shadowSize);

                // Ecke unten-links
                e.Graphics.FillRectangle(backBrush, 0, Height - shadowSize, shadowSize, shadowSize);
                // The bottom-left square, at (0,152) on a 160-high tile, does the same for the
                // bottom strip.
                e.Graphics.DrawRectangle(linePen, 0, Height - shadowSize, shadowSize, shadowSize);
            }

            // Die beiden Kantenlinien
            e.Graphics.DrawLine(bottomLinePen, Width - shadowSize, shadowSize, Width - shadowSize, Height - shadowSize);
            // These two lines mark where the tile face meets the shadow; on 240x160 they run along
            // x 232 from y 8 to 152, and along y 152 from x 0 to 232.
            e.Graphics.DrawLine(bottomLinePen, 0, Height - shadowSize, Width - shadowSize, Height - shadowSize);
        }

    }
}
