/*
 * A user control tile for one state entry, built like the room tile. The ID, name, two info texts
 * and a symbol sit in child controls, and the properties access their Text or Image directly.
 * MouseDown on any child is re-raised as a tile event with the tile as sender. Each repaint
 * finishes with KachelZeichnung's marker and shadow.
 */
using System.ComponentModel;

namespace Smart_Home_Center
{
    public partial class Form9_ZustandsKachel : UserControl
    {
        public Form9_ZustandsKachel()
        {
            InitializeComponent();
            // The sender is the tile, not the label, so one handler can serve many tiles and tell
            // them apart, for example through the tile's ZustandID.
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
        /// <summary>
        /// Hidden stops the designer from serializing these pass-through values, so placeholder
        /// texts set in InitializeComponent, such as "ID", show until code replaces them.
        /// </summary>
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
        /// Aktive Kachel rot markieren, danach Schatten zeichnen (KachelZeichnung)
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting and any Paint handlers run before the frame and shadow, which
            // therefore draw over them.
            base.OnPaint(e);
            KachelZeichnung.RahmenUndSchatten(this, e);
        }
    }
}
