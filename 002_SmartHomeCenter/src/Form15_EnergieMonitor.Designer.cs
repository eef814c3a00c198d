namespace Smart_Home_Center
{
    partial class Form15_EnergieMonitor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            frm15_lvGeraete = new ListView();
            frm15_btnAktualisieren = new Button();
            frm15_btnZuruecksetzen = new Button();
            frm15_btnBeenden = new Button();
            frm15_stbStatusbar = new StatusStrip();
            frm15_stbInfo = new ToolStripStatusLabel();
            frm15_stbStatusbar.SuspendLayout();
            SuspendLayout();
            // 
            // frm15_lvGeraete
            // 
            frm15_lvGeraete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            frm15_lvGeraete.Columns.Add("Gerät", 200);
            frm15_lvGeraete.Columns.Add("Raum", 140);
            frm15_lvGeraete.Columns.Add("Modell", 90);
            frm15_lvGeraete.Columns.Add("Leistung", 100, HorizontalAlignment.Right);
            frm15_lvGeraete.Columns.Add("Energie", 110, HorizontalAlignment.Right);
            frm15_lvGeraete.Columns.Add("ID", 250);
            frm15_lvGeraete.FullRowSelect = true;
            frm15_lvGeraete.GridLines = true;
            frm15_lvGeraete.HideSelection = false;
            frm15_lvGeraete.Location = new Point(12, 12);
            frm15_lvGeraete.MultiSelect = false;
            frm15_lvGeraete.Name = "frm15_lvGeraete";
            frm15_lvGeraete.Size = new Size(900, 400);
            frm15_lvGeraete.TabIndex = 0;
            frm15_lvGeraete.View = View.Details;
            // 
            // frm15_btnAktualisieren
            // 
            frm15_btnAktualisieren.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            frm15_btnAktualisieren.Location = new Point(12, 422);
            frm15_btnAktualisieren.Name = "frm15_btnAktualisieren";
            frm15_btnAktualisieren.Size = new Size(140, 32);
            frm15_btnAktualisieren.TabIndex = 1;
            frm15_btnAktualisieren.Text = "&Aktualisieren";
            frm15_btnAktualisieren.Click += new EventHandler(frm15_btnAktualisieren_Click);
            // 
            // frm15_btnZuruecksetzen
            // 
            frm15_btnZuruecksetzen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            frm15_btnZuruecksetzen.Location = new Point(162, 422);
            frm15_btnZuruecksetzen.Name = "frm15_btnZuruecksetzen";
            frm15_btnZuruecksetzen.Size = new Size(200, 32);
            frm15_btnZuruecksetzen.TabIndex = 2;
            frm15_btnZuruecksetzen.Text = "Zähler &zurücksetzen";
            frm15_btnZuruecksetzen.Click += new EventHandler(frm15_btnZuruecksetzen_Click);
            // 
            // frm15_btnBeenden
            // 
            frm15_btnBeenden.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            frm15_btnBeenden.DialogResult = DialogResult.Cancel;
            frm15_btnBeenden.Location = new Point(797, 422);
            frm15_btnBeenden.Name = "frm15_btnBeenden";
            frm15_btnBeenden.Size = new Size(115, 32);
            frm15_btnBeenden.TabIndex = 3;
            frm15_btnBeenden.Text = "&Schließen";
            frm15_btnBeenden.Click += new EventHandler(frm15_btnBeenden_Click);
            // 
            // frm15_stbStatusbar
            // 
            frm15_stbStatusbar.BackColor = Color.OldLace;
            frm15_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm15_stbInfo });
            frm15_stbStatusbar.Name = "frm15_stbStatusbar";
            // 
            // frm15_stbInfo
            // 
            frm15_stbInfo.Name = "frm15_stbInfo";
            frm15_stbInfo.Spring = true;
            frm15_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Form15_EnergieMonitor
            // 
            CancelButton = frm15_btnBeenden;
            ClientSize = new Size(924, 490);
            Controls.Add(frm15_lvGeraete);
            Controls.Add(frm15_btnAktualisieren);
            Controls.Add(frm15_btnZuruecksetzen);
            Controls.Add(frm15_btnBeenden);
            Controls.Add(frm15_stbStatusbar);
            MinimizeBox = false;
            Name = "Form15_EnergieMonitor";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Energiemonitor";
            Shown += new EventHandler(Form15_EnergieMonitor_Shown);
            frm15_stbStatusbar.ResumeLayout(false);
            frm15_stbStatusbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ListView frm15_lvGeraete;
        private Button frm15_btnAktualisieren;
        private Button frm15_btnZuruecksetzen;
        private Button frm15_btnBeenden;
        private StatusStrip frm15_stbStatusbar;
        private ToolStripStatusLabel frm15_stbInfo;
    }
}
