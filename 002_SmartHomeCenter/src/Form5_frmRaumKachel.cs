using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Smart_Home_Center
{
    public partial class Form5_frmRaumKachel : UserControl
    {
        public Form5_frmRaumKachel()
        {
            InitializeComponent();
            frm5_lblRaumName.MouseDown += (s, e) => RaumNameMouseDown?.Invoke(this, e);
            frm5_lblRaumKennung.MouseDown += (s, e) => RaumKennungMouseDown?.Invoke(this, e);
            frm5_imgRaumSymbol.MouseDown += (s, e) => RaumSymbolMouseDown?.Invoke(this, e);
            frm5_lblRaumTemperatur.MouseDown += (s, e) => RaumTemperaturMouseDown?.Invoke(this, e);
            frm5_lblRaumFeuchtigkeit.MouseDown += (s, e) => RaumFeuchtigkeitMouseDown?.Invoke(this, e);
        }

        public event MouseEventHandler? RaumNameMouseDown;
        public event MouseEventHandler? RaumKennungMouseDown;
        public event MouseEventHandler? RaumSymbolMouseDown;
        public event MouseEventHandler? RaumTemperaturMouseDown;
        public event MouseEventHandler? RaumFeuchtigkeitMouseDown;

        #region Raum Eigenschaften von der Kachel abrufen
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RaumName
        {
            get => frm5_lblRaumName.Text;
            set => frm5_lblRaumName.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RaumKennung
        {
            get => frm5_lblRaumKennung.Text;
            set => frm5_lblRaumKennung.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RaumTemperatur
        {
            get => frm5_lblRaumTemperatur.Text;
            set => frm5_lblRaumTemperatur.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RaumFeuchtigkeit
        {
            get => frm5_lblRaumFeuchtigkeit.Text;
            set => frm5_lblRaumFeuchtigkeit.Text = value;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image? RaumSymbol
        {
            get => frm5_imgRaumSymbol.Image;
            set => frm5_imgRaumSymbol.Image = value;
        }
        // Mapping-Funktionen (Dienst.Feld) für Temperatur und Luftfeuchte
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FunktionTemp { get; set; } = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FunktionFeuchte { get; set; } = "";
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
