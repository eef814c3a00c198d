namespace Smart_Home_Center
{
    partial class Form11_Automation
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
            frm11_lblTitel = new Label();
            frm11_lblInfo = new Label();
            frm11_edJson = new TextBox();
            frm11_btnKopieren = new Button();
            frm11_btnBeenden = new Button();
            frm11_stbStatusbar = new StatusStrip();
            frm11_stbInfo = new ToolStripStatusLabel();
            frm11_stbStatusbar.SuspendLayout();
            SuspendLayout();
            // 
            // frm11_lblTitel
            // 
            frm11_lblTitel.AutoEllipsis = true;
            frm11_lblTitel.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            frm11_lblTitel.Location = new Point(12, 9);
            frm11_lblTitel.Name = "frm11_lblTitel";
            frm11_lblTitel.Size = new Size(660, 30);
            frm11_lblTitel.Text = "Automation";
            // 
            // frm11_lblInfo
            // 
            frm11_lblInfo.Font = new Font("Segoe UI", 9F);
            frm11_lblInfo.Location = new Point(12, 42);
            frm11_lblInfo.Name = "frm11_lblInfo";
            frm11_lblInfo.Size = new Size(660, 110);
            // 
            // frm11_edJson
            // 
            frm11_edJson.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            frm11_edJson.Font = new Font("Consolas", 9F);
            frm11_edJson.Location = new Point(12, 155);
            frm11_edJson.Multiline = true;
            frm11_edJson.Name = "frm11_edJson";
            frm11_edJson.ReadOnly = true;
            frm11_edJson.ScrollBars = ScrollBars.Both;
            frm11_edJson.Size = new Size(660, 360);
            frm11_edJson.TabIndex = 0;
            frm11_edJson.WordWrap = false;
            // 
            // frm11_btnKopieren
            // 
            frm11_btnKopieren.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            frm11_btnKopieren.Location = new Point(432, 525);
            frm11_btnKopieren.Name = "frm11_btnKopieren";
            frm11_btnKopieren.Size = new Size(115, 32);
            frm11_btnKopieren.TabIndex = 1;
            frm11_btnKopieren.Text = "&Kopieren";
            frm11_btnKopieren.Click += new EventHandler(frm11_btnKopieren_Click);
            // 
            // frm11_btnBeenden
            // 
            frm11_btnBeenden.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            frm11_btnBeenden.DialogResult = DialogResult.Cancel;
            frm11_btnBeenden.Location = new Point(557, 525);
            frm11_btnBeenden.Name = "frm11_btnBeenden";
            frm11_btnBeenden.Size = new Size(115, 32);
            frm11_btnBeenden.TabIndex = 2;
            frm11_btnBeenden.Text = "&Schließen";
            frm11_btnBeenden.Click += new EventHandler(frm11_btnBeenden_Click);
            // 
            // frm11_stbStatusbar
            // 
            frm11_stbStatusbar.BackColor = Color.OldLace;
            frm11_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm11_stbInfo });
            frm11_stbStatusbar.Name = "frm11_stbStatusbar";
            // 
            // frm11_stbInfo
            // 
            frm11_stbInfo.Name = "frm11_stbInfo";
            frm11_stbInfo.Spring = true;
            frm11_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Form11_Automation
            // 
            AcceptButton = frm11_btnBeenden;
            CancelButton = frm11_btnBeenden;
            ClientSize = new Size(684, 590);
            Controls.Add(frm11_lblTitel);
            Controls.Add(frm11_lblInfo);
            Controls.Add(frm11_edJson);
            Controls.Add(frm11_btnKopieren);
            Controls.Add(frm11_btnBeenden);
            Controls.Add(frm11_stbStatusbar);
            MinimizeBox = false;
            Name = "Form11_Automation";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Automation";
            frm11_stbStatusbar.ResumeLayout(false);
            frm11_stbStatusbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label frm11_lblTitel;
        private Label frm11_lblInfo;
        private TextBox frm11_edJson;
        private Button frm11_btnKopieren;
        private Button frm11_btnBeenden;
        private StatusStrip frm11_stbStatusbar;
        private ToolStripStatusLabel frm11_stbInfo;
    }
}
