namespace Smart_Home_Center
{
    partial class Form12_RestApiEditor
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
            frm12_cbMethode = new ComboBox();
            frm12_lblPfad = new Label();
            frm12_cbPfad = new ComboBox();
            frm12_lblID = new Label();
            frm12_edID = new TextBox();
            frm12_lblBody = new Label();
            frm12_edBody = new TextBox();
            frm12_btnSenden = new Button();
            frm12_edAntwort = new TextBox();
            frm12_btnBeenden = new Button();
            frm12_stbStatusbar = new StatusStrip();
            frm12_stbInfo = new ToolStripStatusLabel();
            frm12_stbStatusbar.SuspendLayout();
            SuspendLayout();
            // 
            // frm12_cbMethode
            // 
            frm12_cbMethode.DropDownStyle = ComboBoxStyle.DropDownList;
            frm12_cbMethode.Location = new Point(12, 12);
            frm12_cbMethode.Name = "frm12_cbMethode";
            frm12_cbMethode.Size = new Size(110, 28);
            frm12_cbMethode.TabIndex = 0;
            frm12_cbMethode.SelectedIndexChanged += new EventHandler(frm12_cbMethode_SelectedIndexChanged);
            // 
            // frm12_lblPfad
            // 
            frm12_lblPfad.Location = new Point(130, 15);
            frm12_lblPfad.Name = "frm12_lblPfad";
            frm12_lblPfad.Size = new Size(75, 25);
            frm12_lblPfad.Text = "Pfad:";
            // 
            // frm12_cbPfad
            // 
            frm12_cbPfad.Location = new Point(205, 12);
            frm12_cbPfad.Name = "frm12_cbPfad";
            frm12_cbPfad.Size = new Size(500, 28);
            frm12_cbPfad.TabIndex = 1;
            // 
            // frm12_lblID
            // 
            frm12_lblID.Location = new Point(130, 50);
            frm12_lblID.Name = "frm12_lblID";
            frm12_lblID.Size = new Size(75, 25);
            frm12_lblID.Text = "ID:";
            // 
            // frm12_edID
            // 
            frm12_edID.Location = new Point(205, 47);
            frm12_edID.Name = "frm12_edID";
            frm12_edID.Size = new Size(500, 27);
            frm12_edID.TabIndex = 2;
            // 
            // frm12_lblBody
            // 
            frm12_lblBody.Location = new Point(130, 85);
            frm12_lblBody.Name = "frm12_lblBody";
            frm12_lblBody.Size = new Size(75, 25);
            frm12_lblBody.Text = "Body:";
            // 
            // frm12_edBody
            // 
            frm12_edBody.Font = new Font("Consolas", 9F);
            frm12_edBody.Location = new Point(205, 82);
            frm12_edBody.Multiline = true;
            frm12_edBody.Name = "frm12_edBody";
            frm12_edBody.ScrollBars = ScrollBars.Vertical;
            frm12_edBody.Size = new Size(500, 80);
            frm12_edBody.TabIndex = 3;
            // 
            // frm12_btnSenden
            // 
            frm12_btnSenden.Location = new Point(715, 10);
            frm12_btnSenden.Name = "frm12_btnSenden";
            frm12_btnSenden.Size = new Size(115, 32);
            frm12_btnSenden.TabIndex = 4;
            frm12_btnSenden.Text = "S&enden";
            frm12_btnSenden.Click += new EventHandler(frm12_btnSenden_Click);
            // 
            // frm12_edAntwort
            // 
            frm12_edAntwort.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            frm12_edAntwort.Font = new Font("Consolas", 9F);
            frm12_edAntwort.Location = new Point(12, 172);
            frm12_edAntwort.Multiline = true;
            frm12_edAntwort.Name = "frm12_edAntwort";
            frm12_edAntwort.ReadOnly = true;
            frm12_edAntwort.ScrollBars = ScrollBars.Both;
            frm12_edAntwort.Size = new Size(818, 390);
            frm12_edAntwort.TabIndex = 5;
            frm12_edAntwort.WordWrap = false;
            // 
            // frm12_btnBeenden
            // 
            frm12_btnBeenden.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            frm12_btnBeenden.DialogResult = DialogResult.Cancel;
            frm12_btnBeenden.Location = new Point(715, 570);
            frm12_btnBeenden.Name = "frm12_btnBeenden";
            frm12_btnBeenden.Size = new Size(115, 32);
            frm12_btnBeenden.TabIndex = 6;
            frm12_btnBeenden.Text = "&Schließen";
            frm12_btnBeenden.Click += new EventHandler(frm12_btnBeenden_Click);
            // 
            // frm12_stbStatusbar
            // 
            frm12_stbStatusbar.BackColor = Color.OldLace;
            frm12_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm12_stbInfo });
            frm12_stbStatusbar.Name = "frm12_stbStatusbar";
            // 
            // frm12_stbInfo
            // 
            frm12_stbInfo.Name = "frm12_stbInfo";
            frm12_stbInfo.Spring = true;
            frm12_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Form12_RestApiEditor
            // 
            AcceptButton = frm12_btnSenden;
            CancelButton = frm12_btnBeenden;
            ClientSize = new Size(842, 635);
            Controls.Add(frm12_cbMethode);
            Controls.Add(frm12_lblPfad);
            Controls.Add(frm12_cbPfad);
            Controls.Add(frm12_lblID);
            Controls.Add(frm12_edID);
            Controls.Add(frm12_lblBody);
            Controls.Add(frm12_edBody);
            Controls.Add(frm12_btnSenden);
            Controls.Add(frm12_edAntwort);
            Controls.Add(frm12_btnBeenden);
            Controls.Add(frm12_stbStatusbar);
            MinimizeBox = false;
            Name = "Form12_RestApiEditor";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "REST-API Editor";
            frm12_stbStatusbar.ResumeLayout(false);
            frm12_stbStatusbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private ComboBox frm12_cbMethode;
        private Label frm12_lblPfad;
        private ComboBox frm12_cbPfad;
        private Label frm12_lblID;
        private TextBox frm12_edID;
        private Label frm12_lblBody;
        private TextBox frm12_edBody;
        private Button frm12_btnSenden;
        private TextBox frm12_edAntwort;
        private Button frm12_btnBeenden;
        private StatusStrip frm12_stbStatusbar;
        private ToolStripStatusLabel frm12_stbInfo;
    }
}
