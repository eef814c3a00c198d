/*
 * A user control tile for one room. The name, identifier, symbol, temperature and humidity live in
 * child controls, and the public properties read and write those controls' Text or Image directly,
 * so the tile keeps no copy of them. Clicks on any child are re-raised as tile events. Each
 * repaint adds the marker and shadow from KachelZeichnung.
 */
using System.ComponentModel;

namespace Smart_Home_Center
{
    public partial class Form5_frmRaumKachel : UserControl
    {
        public Form5_frmRaumKachel()
        {
            InitializeComponent();
            // Each child's MouseDown is re-raised with the tile itself as sender, so a handler
            // learns which tile was clicked rather than which label. The mouse arguments pass
            // through unchanged, and nothing is raised while no handler is attached.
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
        /// <summary>
        /// Hidden keeps the designer from writing these pass-through values into generated code, so
        /// each label shows its designer text until code assigns a new one.
        /// </summary>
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
        /// <summary>
        /// Both start empty rather than null, so callers can test their length without a null
        /// check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FunktionFeuchte { get; set; } = "";
        #endregion

        /// <summary>
        /// Aktive Kachel rot markieren, danach Schatten zeichnen (KachelZeichnung)
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises the Paint event first, so the marker and shadow end up on top
            // of anything its handlers draw.
            base.OnPaint(e);
            KachelZeichnung.RahmenUndSchatten(this, e);
        }
    }
}
