/*
 * Shows one device as a 240x160 tile. The text and image properties read and write the designer's
 * labels and picture box directly. Each child's MouseDown is passed on as a tile-level event with
 * the tile as sender. OnPaint draws a red top bar when the border is FixedSingle, and it adds a
 * right and bottom drop shadow when Global.bolKachelShadow is on.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Smart_Home_Center
{
    public partial class Form6_GeraetKachel : UserControl
    {
        public Form6_GeraetKachel()
        {
            InitializeComponent();

            // Every event is raised with this as sender, not the clicked child, so one handler
            // shared by many tiles can tell which tile was pressed. Only the mouse arguments of
            // the child are passed on.
            MouseDown += (s, e) => GeraetKachelMouseDown?.Invoke(this, e);

            frm6_lblGeraetDeviceID.MouseDown += (s, e) => GeraetDeviceIDMouseDown?.Invoke(this, e);
            frm6_imgGeraetSymbol.MouseDown += (s, e) => GeraetSymbolMouseDown?.Invoke(this, e);
            frm6_lblGeraetInfo1.MouseDown += (s, e) => GeraetInfo1MouseDown?.Invoke(this, e);
            frm6_lblGeraetInfo2.MouseDown += (s, e) => GeraetInfo2MouseDown?.Invoke(this, e);
            frm6_lblGeraetTitel.MouseDown += (s, e) => GeraetTitelMouseDown?.Invoke(this, e);
            frm6_lblGeraetModelltyp.MouseDown += (s, e) => GeraetModelltypMouseDown?.Invoke(this, e);
            frm6_lblGeraetZustand.MouseDown += (s, e) => GeraetZustandMouseDown?.Invoke(this, e);

        }

        /// <summary>
        /// A press on a child control raises only that child's event. GeraetKachelMouseDown fires
        /// only for presses on bare tile surface.
        /// </summary>
        public event MouseEventHandler? GeraetKachelMouseDown;
        public event MouseEventHandler? GeraetDeviceIDMouseDown;
        public event MouseEventHandler? GeraetSymbolMouseDown;
        public event MouseEventHandler? GeraetInfo1MouseDown;
        public event MouseEventHandler? GeraetInfo2MouseDown;
        public event MouseEventHandler? GeraetTitelMouseDown;
        public event MouseEventHandler? GeraetModelltypMouseDown;
        public event MouseEventHandler? GeraetZustandMouseDown;

        /// <summary>
        /// Hidden keeps the designer from writing these values into a host form's generated code,
        /// so they are set only at runtime. Since each getter reads the label or picture box
        /// itself, property and display cannot drift apart.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GeraetDeviceID
        {
            get => frm6_lblGeraetDeviceID.Text;
            set => frm6_lblGeraetDeviceID.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image? GeraetSymbol
        {
            get => frm6_imgGeraetSymbol.Image;
            set => frm6_imgGeraetSymbol.Image = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GeraetInfo1
        {
            get => frm6_lblGeraetInfo1.Text;
            set => frm6_lblGeraetInfo1.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GeraetInfo2
        {
            get => frm6_lblGeraetInfo2.Text;
            set => frm6_lblGeraetInfo2.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GeraetModelltyp
        {
            get => frm6_lblGeraetModelltyp.Text;
            set => frm6_lblGeraetModelltyp.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GeraetTitel
        {
            get => frm6_lblGeraetTitel.Text;
            set => frm6_lblGeraetTitel.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string GeraetZustand
        {
            get => frm6_lblGeraetZustand.Text;
            set => frm6_lblGeraetZustand.Text = value;
        }

        /// <summary>
        /// FunktionInfo1 and FunktionInfo2 are plain stored strings that start empty. No code in
        /// this class shows or reads them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FunktionInfo1 { get; set; } = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FunktionInfo2 { get; set; } = "";

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The 3 px red pen traces a thin rectangle from (1,1) of width Width-3 and height 3.
            // For Width 240 it spans x 1 to 238 and looks like a bar across the top.
            if (BorderStyle == BorderStyle.FixedSingle)
            {
                using (Pen tmpP = new Pen(Color.Red, 3))
                {
                    e.Graphics.DrawRectangle(tmpP, 1, 1, Width - 3, 3); // top
                }
            }

            // With shadows off, painting ends after the optional red bar.
            if (Global.bolKachelShadow == false) return;

            // Shadow strips are 8 px deep and fade from silver at alpha 40 to white.
            int tmpShadowSize = 8;
            Color tmpStart = Color.FromArgb(40, Color.Silver);
            Color tmpEnd = Color.White;

            // Without a parent, the tile's own BackColor is used for the corner cut-outs.
            Color bgPenColor = Parent?.BackColor ?? BackColor;
            Pen bgPen = new Pen(bgPenColor, 1);

            Pen shadowPen = new Pen(Color.FromName(Global.strColKachelHG), 1);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Rechts
            Rectangle tmpR = new(Width - tmpShadowSize, tmpShadowSize, tmpShadowSize, Height - tmpShadowSize);
            // An angle of 0 runs the gradient left to right across the right strip. For a 240x160
            // tile that strip covers x 232 to 240 and y 8 to 160. The bottom strip uses 90 and
            // covers x 8 to 240 and y 152 to 160.
            LinearGradientBrush tmpGB = new(tmpR, tmpStart, tmpEnd, 0f);
            e.Graphics.FillRectangle(tmpGB, Width - tmpShadowSize, tmpShadowSize, tmpShadowSize, Height - tmpShadowSize);

            // Unten
            tmpR = new(tmpShadowSize, Height - tmpShadowSize, Width - tmpShadowSize, tmpShadowSize);
            tmpGB = new LinearGradientBrush(tmpR, tmpStart, tmpEnd, 90);
            e.Graphics.FillRectangle(tmpGB, tmpShadowSize, Height - tmpShadowSize, Width - tmpShadowSize, tmpShadowSize);

            // Ecken
            using (SolidBrush cornerBrush = new(bgPenColor))
            {
                // The top-right and bottom-left 8x8 squares are painted in the background color.
                // This makes the tile look inset and the shadow look offset down and right.
                e.Graphics.FillRectangle(cornerBrush, Width - tmpShadowSize, 0, tmpShadowSize, tmpShadowSize);
                e.Graphics.DrawRectangle(bgPen, Width - tmpShadowSize, 0, tmpShadowSize, tmpShadowSize);

                e.Graphics.FillRectangle(cornerBrush, 0, Height - tmpShadowSize, tmpShadowSize, tmpShadowSize);
                e.Graphics.DrawRectangle(bgPen, 0, Height - tmpShadowSize, tmpShadowSize, tmpShadowSize);

            }

            // Schattenlinien
            e.Graphics.DrawLine(shadowPen, Width - tmpShadowSize, tmpShadowSize, Width - tmpShadowSize, Height - tmpShadowSize);
            // These lines run along the inner edges of the shadow strips, in the color named by
            // Global.strColKachelHG.
            e.Graphics.DrawLine(shadowPen, 0, Height - tmpShadowSize, Width - tmpShadowSize, Height - tmpShadowSize);

            // Ressourcen freigeben
            bgPen.Dispose();
            shadowPen.Dispose();
        }
    }
}
