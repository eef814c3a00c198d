namespace Smart_Home_Center
{
    partial class Form21_Anwesenheitssimulation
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
            frm21_lblStatus = new Label();
            frm21_edJson = new TextBox();
            frm21_btnAktualisieren = new Button();
            frm21_btnSchalten = new Button();
            frm21_btnBeenden = new Button();
            frm21_stbStatusbar = new StatusStrip();
            frm21_stbInfo = new ToolStripStatusLabel();
            frm21_stbStatusbar.SuspendLayout();
            SuspendLayout();
            // 
            // frm21_lblStatus
            // 
            frm21_lblStatus.BackColor = Color.Gainsboro;
            frm21_lblStatus.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            frm21_lblStatus.Location = new Point(12, 12);
            frm21_lblStatus.Name = "frm21_lblStatus";
            frm21_lblStatus.Size = new Size(560, 50);
            frm21_lblStatus.Text = "Status wird abgefragt...";
            frm21_lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm21_edJson
            // 
            frm21_edJson.Font = new Font("Consolas", 9F);
            frm21_edJson.Location = new Point(12, 72);
            frm21_edJson.Multiline = true;
            frm21_edJson.Name = "frm21_edJson";
            frm21_edJson.ReadOnly = true;
            frm21_edJson.ScrollBars = ScrollBars.Vertical;
            frm21_edJson.Size = new Size(560, 120);
            frm21_edJson.TabIndex = 0;
            // 
            // frm21_btnAktualisieren
            // 
            frm21_btnAktualisieren.Location = new Point(12, 202);
            frm21_btnAktualisieren.Name = "frm21_btnAktualisieren";
            frm21_btnAktualisieren.Size = new Size(140, 32);
            frm21_btnAktualisieren.TabIndex = 1;
            frm21_btnAktualisieren.Text = "&Aktualisieren";
            frm21_btnAktualisieren.Click += new EventHandler(frm21_btnAktualisieren_Click);
            // 
            // frm21_btnSchalten
            // 
            frm21_btnSchalten.Enabled = false;
            frm21_btnSchalten.Location = new Point(162, 202);
            frm21_btnSchalten.Name = "frm21_btnSchalten";
            frm21_btnSchalten.Size = new Size(180, 32);
            frm21_btnSchalten.TabIndex = 2;
            frm21_btnSchalten.Text = "Ein&schalten";
            frm21_btnSchalten.Click += new EventHandler(frm21_btnSchalten_Click);
            // 
            // frm21_btnBeenden
            // 
            frm21_btnBeenden.DialogResult = DialogResult.Cancel;
            frm21_btnBeenden.Location = new Point(457, 202);
            frm21_btnBeenden.Name = "frm21_btnBeenden";
            frm21_btnBeenden.Size = new Size(115, 32);
            frm21_btnBeenden.TabIndex = 3;
            frm21_btnBeenden.Text = "&Schließen";
            frm21_btnBeenden.Click += new EventHandler(frm21_btnBeenden_Click);
            // 
            // frm21_stbStatusbar
            // 
            frm21_stbStatusbar.BackColor = Color.OldLace;
            frm21_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm21_stbInfo });
            frm21_stbStatusbar.Name = "frm21_stbStatusbar";
            // 
            // frm21_stbInfo
            // 
            frm21_stbInfo.Name = "frm21_stbInfo";
            frm21_stbInfo.Spring = true;
            frm21_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Form21_Anwesenheitssimulation
            // 
            CancelButton = frm21_btnBeenden;
            ClientSize = new Size(584, 270);
            Controls.Add(frm21_lblStatus);
            Controls.Add(frm21_edJson);
            Controls.Add(frm21_btnAktualisieren);
            Controls.Add(frm21_btnSchalten);
            Controls.Add(frm21_btnBeenden);
            Controls.Add(frm21_stbStatusbar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form21_Anwesenheitssimulation";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Anwesenheitssimulation";
            Shown += new EventHandler(Form21_Anwesenheitssimulation_Shown);
            frm21_stbStatusbar.ResumeLayout(false);
            frm21_stbStatusbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label frm21_lblStatus;
        private TextBox frm21_edJson;
        private Button frm21_btnAktualisieren;
        private Button frm21_btnSchalten;
        private Button frm21_btnBeenden;
        private StatusStrip frm21_stbStatusbar;
        private ToolStripStatusLabel frm21_stbInfo;
    }
}
