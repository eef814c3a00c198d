namespace Smart_Home_Center
{
    partial class Form23_WassermelderAlarm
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
            frm23_lblStatus = new Label();
            frm23_edJson = new TextBox();
            frm23_btnAktualisieren = new Button();
            frm23_btnSchalten = new Button();
            frm23_btnBeenden = new Button();
            frm23_stbStatusbar = new StatusStrip();
            frm23_stbInfo = new ToolStripStatusLabel();
            frm23_stbStatusbar.SuspendLayout();
            SuspendLayout();
            // 
            // frm23_lblStatus
            // 
            frm23_lblStatus.BackColor = Color.Gainsboro;
            frm23_lblStatus.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            frm23_lblStatus.Location = new Point(12, 12);
            frm23_lblStatus.Name = "frm23_lblStatus";
            frm23_lblStatus.Size = new Size(560, 50);
            frm23_lblStatus.Text = "Status wird abgefragt...";
            frm23_lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm23_edJson
            // 
            frm23_edJson.Font = new Font("Consolas", 9F);
            frm23_edJson.Location = new Point(12, 72);
            frm23_edJson.Multiline = true;
            frm23_edJson.Name = "frm23_edJson";
            frm23_edJson.ReadOnly = true;
            frm23_edJson.ScrollBars = ScrollBars.Vertical;
            frm23_edJson.Size = new Size(560, 120);
            frm23_edJson.TabIndex = 0;
            // 
            // frm23_btnAktualisieren
            // 
            frm23_btnAktualisieren.Location = new Point(12, 202);
            frm23_btnAktualisieren.Name = "frm23_btnAktualisieren";
            frm23_btnAktualisieren.Size = new Size(140, 32);
            frm23_btnAktualisieren.TabIndex = 1;
            frm23_btnAktualisieren.Text = "&Aktualisieren";
            frm23_btnAktualisieren.Click += new EventHandler(frm23_btnAktualisieren_Click);
            // 
            // frm23_btnSchalten
            // 
            frm23_btnSchalten.Enabled = false;
            frm23_btnSchalten.Location = new Point(162, 202);
            frm23_btnSchalten.Name = "frm23_btnSchalten";
            frm23_btnSchalten.Size = new Size(180, 32);
            frm23_btnSchalten.TabIndex = 2;
            frm23_btnSchalten.Text = "&Stumm schalten";
            frm23_btnSchalten.Click += new EventHandler(frm23_btnSchalten_Click);
            // 
            // frm23_btnBeenden
            // 
            frm23_btnBeenden.DialogResult = DialogResult.Cancel;
            frm23_btnBeenden.Location = new Point(457, 202);
            frm23_btnBeenden.Name = "frm23_btnBeenden";
            frm23_btnBeenden.Size = new Size(115, 32);
            frm23_btnBeenden.TabIndex = 3;
            frm23_btnBeenden.Text = "&Schließen";
            frm23_btnBeenden.Click += new EventHandler(frm23_btnBeenden_Click);
            // 
            // frm23_stbStatusbar
            // 
            frm23_stbStatusbar.BackColor = Color.OldLace;
            frm23_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm23_stbInfo });
            frm23_stbStatusbar.Name = "frm23_stbStatusbar";
            // 
            // frm23_stbInfo
            // 
            frm23_stbInfo.Name = "frm23_stbInfo";
            frm23_stbInfo.Spring = true;
            frm23_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Form23_WassermelderAlarm
            // 
            CancelButton = frm23_btnBeenden;
            ClientSize = new Size(584, 270);
            Controls.Add(frm23_lblStatus);
            Controls.Add(frm23_edJson);
            Controls.Add(frm23_btnAktualisieren);
            Controls.Add(frm23_btnSchalten);
            Controls.Add(frm23_btnBeenden);
            Controls.Add(frm23_stbStatusbar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form23_WassermelderAlarm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wassermelder / Wasseralarm";
            Shown += new EventHandler(Form23_WassermelderAlarm_Shown);
            frm23_stbStatusbar.ResumeLayout(false);
            frm23_stbStatusbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label frm23_lblStatus;
        private TextBox frm23_edJson;
        private Button frm23_btnAktualisieren;
        private Button frm23_btnSchalten;
        private Button frm23_btnBeenden;
        private StatusStrip frm23_stbStatusbar;
        private ToolStripStatusLabel frm23_stbInfo;
    }
}
