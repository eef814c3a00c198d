using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Smart_Home_Center
{
    public partial class Form9_ZustandsKachel : UserControl
    {
        public Form9_ZustandsKachel()
        {
            InitializeComponent();
            frm9_lblZustandID.MouseDown += (s, e) => ZustandIDMouseDown?.Invoke(this, e);
            frm9_lblZustandName.MouseDown += (s, e) => ZustandNameMouseDown?.Invoke(this, e);
            frm9_imgZustandSymbol.MouseDown += (s, e) => ZustandSymbolMouseDown?.Invoke(this, e);
            frm9_lblZustandInfo1.MouseDown += (s, e) => ZustandInfo1MouseDown?.Invoke(this, e);
            frm9_lblZustandInfo2.MouseDown += (s, e) => ZustandInfo2MouseDown?.Invoke(this, e);
        }

        public event MouseEventHandler? ZustandIDMouseDown;
        public event MouseEventHandler? ZustandNameMouseDown;
        public event MouseEventHandler? ZustandSymbolMouseDown;
        public event MouseEventHandler? ZustandInfo1MouseDown;
        public event MouseEventHandler? ZustandInfo2MouseDown;

        #region Zustand Eigenschaften von der Kachel abrufen
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ZustandID
        {
            get => frm9_lblZustandID.Text;
            set => frm9_lblZustandID.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ZustandName
        {
            get => frm9_lblZustandName.Text;
            set => frm9_lblZustandName.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ZustandInfo1
        {
            get => frm9_lblZustandInfo1.Text;
            set => frm9_lblZustandInfo1.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ZustandInfo2
        {
            get => frm9_lblZustandInfo2.Text;
            set => frm9_lblZustandInfo2.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image? ZustandSymbol
        {
            get => frm9_imgZustandSymbol.Image;
            set => frm9_imgZustandSymbol.Image = value;
        }
        #endregion

        /// <summary>
        /// Aktive Kachel (BorderStyle FixedSingle) rot markieren, danach Schatten zeichnen
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle == BorderStyle.FixedSingle)
            {
                using (Pen pen = new Pen(Color.Red, 3))
                {
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, 3);
                }
            }

            if (Global.bolKachelShadow == false)
            {
                return;
            }

            int ShadowSize = 8;
            Color HG = Parent?.BackColor ?? this.BackColor;
            Color ShadowStart = Color.FromArgb(40, Color.Silver);
            Color ShadowEnd = Color.White;

            using Pen pFrameBackground = new(HG, 1);
            using Pen pBorderBackground = new(Color.FromName(Global.strColKachelHG), 1);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Schatten rechts und unten
            using (var ihg = new LinearGradientBrush(new Rectangle(Width - ShadowSize, ShadowSize, ShadowSize, Height - ShadowSize), ShadowStart, ShadowEnd, 0.0f))
            {
                e.Graphics.FillRectangle(ihg, Width - ShadowSize, ShadowSize, ShadowSize, Height - ShadowSize);
            }
            using (var ihg = new LinearGradientBrush(new Rectangle(ShadowSize, Height - ShadowSize, Width - ShadowSize, ShadowSize), ShadowStart, ShadowEnd, 90.0f))
            {
                e.Graphics.FillRectangle(ihg, ShadowSize, Height - ShadowSize, Width - ShadowSize, ShadowSize);
            }

            // Ecken rechts oben und links unten im Hintergrund
            using (SolidBrush br = new SolidBrush(HG))
            {
                e.Graphics.FillRectangle(br, Width - ShadowSize, 0, ShadowSize, ShadowSize);
                e.Graphics.DrawRectangle(pFrameBackground, Width - ShadowSize, 0, ShadowSize, ShadowSize);
                e.Graphics.FillRectangle(br, 0, Height - ShadowSize, ShadowSize, ShadowSize);
                e.Graphics.DrawRectangle(pFrameBackground, 0, Height - ShadowSize, ShadowSize, ShadowSize);
            }

            e.Graphics.DrawLine(pBorderBackground, Width - ShadowSize, ShadowSize, Width - ShadowSize, Height - ShadowSize);
            e.Graphics.DrawLine(pBorderBackground, 0, Height - ShadowSize, Width - ShadowSize, Height - ShadowSize);
        }
    }
}
