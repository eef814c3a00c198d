namespace Smart_Home_Center
{
    partial class Form4_BSH_Zertifikat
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
            frm4_lblAnleitung = new Label();
            frm4_lblClientName = new Label();
            frm4_edClientName = new TextBox();
            frm4_lblDateien = new Label();
            frm4_btnZertifikat = new Button();
            frm4_btnAnmelden = new Button();
            frm4_btnOptionenBSH = new Button();
            frm4_edInfo = new TextBox();
            frm4_btnBeenden = new Button();
            frm4_stbStatusbar = new StatusStrip();
            frm4_stbInfo = new ToolStripStatusLabel();
            frm4_stbStatusbar.SuspendLayout();
            SuspendLayout();
            // 
            // frm4_lblAnleitung
            // 
            frm4_lblAnleitung.Font = new Font("Segoe UI", 9F);
            frm4_lblAnleitung.Location = new Point(12, 9);
            frm4_lblAnleitung.Name = "frm4_lblAnleitung";
            frm4_lblAnleitung.Size = new Size(660, 90);
            frm4_lblAnleitung.Text = "1. Zertifikat erstellen: Schlüssel und Client-Zertifikat werden im Ordner REST-API angelegt " +
                "(PFX mit dem Zertifikat-Passwort aus Optionen BSH).\r\n" +
                "2. Drücken Sie die Taste am BSH-Controller, bis die LED blinkt.\r\n" +
                "3. Client anmelden: das Zertifikat wird beim BSH-Controller registriert " +
                "(Systempasswort: BOSCH/ControllerPasswort).";
            // 
            // frm4_lblClientName
            // 
            frm4_lblClientName.Location = new Point(12, 105);
            frm4_lblClientName.Name = "frm4_lblClientName";
            frm4_lblClientName.Size = new Size(110, 25);
            frm4_lblClientName.Text = "Client-Name:";
            // 
            // frm4_edClientName
            // 
            frm4_edClientName.Location = new Point(125, 102);
            frm4_edClientName.Name = "frm4_edClientName";
            frm4_edClientName.Size = new Size(300, 27);
            frm4_edClientName.TabIndex = 0;
            // 
            // frm4_lblDateien
            // 
            frm4_lblDateien.Location = new Point(12, 138);
            frm4_lblDateien.Name = "frm4_lblDateien";
            frm4_lblDateien.Size = new Size(660, 100);
            // 
            // frm4_btnZertifikat
            // 
            frm4_btnZertifikat.Location = new Point(12, 245);
            frm4_btnZertifikat.Name = "frm4_btnZertifikat";
            frm4_btnZertifikat.Size = new Size(210, 32);
            frm4_btnZertifikat.TabIndex = 1;
            frm4_btnZertifikat.Text = "1. &Zertifikat erstellen";
            frm4_btnZertifikat.Click += new EventHandler(frm4_btnZertifikat_Click);
            // 
            // frm4_btnAnmelden
            // 
            frm4_btnAnmelden.Location = new Point(232, 245);
            frm4_btnAnmelden.Name = "frm4_btnAnmelden";
            frm4_btnAnmelden.Size = new Size(210, 32);
            frm4_btnAnmelden.TabIndex = 2;
            frm4_btnAnmelden.Text = "3. Client &anmelden";
            frm4_btnAnmelden.Click += new EventHandler(frm4_btnAnmelden_Click);
            // 
            // frm4_btnOptionenBSH
            // 
            frm4_btnOptionenBSH.Location = new Point(452, 245);
            frm4_btnOptionenBSH.Name = "frm4_btnOptionenBSH";
            frm4_btnOptionenBSH.Size = new Size(220, 32);
            frm4_btnOptionenBSH.TabIndex = 3;
            frm4_btnOptionenBSH.Text = "&Optionen BSH...";
            frm4_btnOptionenBSH.Click += new EventHandler(frm4_btnOptionenBSH_Click);
            // 
            // frm4_edInfo
            // 
            frm4_edInfo.Location = new Point(12, 287);
            frm4_edInfo.Multiline = true;
            frm4_edInfo.Name = "frm4_edInfo";
            frm4_edInfo.ReadOnly = true;
            frm4_edInfo.ScrollBars = ScrollBars.Vertical;
            frm4_edInfo.Size = new Size(660, 150);
            frm4_edInfo.TabIndex = 4;
            // 
            // frm4_btnBeenden
            // 
            frm4_btnBeenden.DialogResult = DialogResult.Cancel;
            frm4_btnBeenden.Location = new Point(557, 447);
            frm4_btnBeenden.Name = "frm4_btnBeenden";
            frm4_btnBeenden.Size = new Size(115, 32);
            frm4_btnBeenden.TabIndex = 5;
            frm4_btnBeenden.Text = "&Schließen";
            frm4_btnBeenden.Click += new EventHandler(frm4_btnBeenden_Click);
            // 
            // frm4_stbStatusbar
            // 
            frm4_stbStatusbar.BackColor = Color.OldLace;
            frm4_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm4_stbInfo });
            frm4_stbStatusbar.Name = "frm4_stbStatusbar";
            // 
            // frm4_stbInfo
            // 
            frm4_stbInfo.Name = "frm4_stbInfo";
            frm4_stbInfo.Spring = true;
            frm4_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Form4_BSH_Zertifikat
            // 
            CancelButton = frm4_btnBeenden;
            ClientSize = new Size(684, 515);
            Controls.Add(frm4_lblAnleitung);
            Controls.Add(frm4_lblClientName);
            Controls.Add(frm4_edClientName);
            Controls.Add(frm4_lblDateien);
            Controls.Add(frm4_btnZertifikat);
            Controls.Add(frm4_btnAnmelden);
            Controls.Add(frm4_btnOptionenBSH);
            Controls.Add(frm4_edInfo);
            Controls.Add(frm4_btnBeenden);
            Controls.Add(frm4_stbStatusbar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form4_BSH_Zertifikat";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "BSH Zertifikatsassistent";
            frm4_stbStatusbar.ResumeLayout(false);
            frm4_stbStatusbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label frm4_lblAnleitung;
        private Label frm4_lblClientName;
        private TextBox frm4_edClientName;
        private Label frm4_lblDateien;
        private Button frm4_btnZertifikat;
        private Button frm4_btnAnmelden;
        private Button frm4_btnOptionenBSH;
        private TextBox frm4_edInfo;
        private Button frm4_btnBeenden;
        private StatusStrip frm4_stbStatusbar;
        public ToolStripStatusLabel frm4_stbInfo;
    }
}
