namespace Smart_Home_Center
{
    partial class Form13_IdIdentifikation
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form13_IdIdentifikation));
            frm13_imgIdDetail = new System.Windows.Forms.PictureBox();
            frm13_chkDebugModus = new System.Windows.Forms.CheckBox();
            frm13_imgCopyZW = new System.Windows.Forms.PictureBox();
            frm13_stbStatusbar = new System.Windows.Forms.StatusStrip();
            frm13_stbInfo = new System.Windows.Forms.ToolStripStatusLabel();
            frm13_btnHilfe = new System.Windows.Forms.Button();
            frm13_btnBeenden = new System.Windows.Forms.Button();
            frm13_btnIdentifizieren = new System.Windows.Forms.Button();
            frm13_lblTitel1 = new System.Windows.Forms.Label();
            frm13_imgExportTXT = new System.Windows.Forms.PictureBox();
            frm13_lblOptionId = new System.Windows.Forms.Label();
            frm13_edIdNummer = new System.Windows.Forms.TextBox();
            frm13_imgEinfuegenZW = new System.Windows.Forms.PictureBox();
            frm13_btnPingIP = new System.Windows.Forms.Button();
            frm13_btnVersion = new System.Windows.Forms.Button();
            frm13_rtfJson = new System.Windows.Forms.RichTextBox();
            frm13_imgBshController = new System.Windows.Forms.PictureBox();
            frm13_chkJsonFormat = new System.Windows.Forms.CheckBox();
            frm13_imgTextLeeren = new System.Windows.Forms.PictureBox();
            frm13_chkJsonFarbe = new System.Windows.Forms.CheckBox();
            frm13_imgInfoID = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)frm13_imgIdDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgCopyZW).BeginInit();
            frm13_stbStatusbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm13_imgExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgEinfuegenZW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgBshController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgTextLeeren).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgInfoID).BeginInit();
            SuspendLayout();
            // 
            // frm13_imgIdDetail
            // 
            frm13_imgIdDetail.BackColor = System.Drawing.Color.White;
            frm13_imgIdDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm13_imgIdDetail.Image = (System.Drawing.Image)resources.GetObject("frm13_imgIdDetail.Image");
            frm13_imgIdDetail.InitialImage = null;
            frm13_imgIdDetail.Location = new System.Drawing.Point(27, 260);
            frm13_imgIdDetail.Name = "frm13_imgIdDetail";
            frm13_imgIdDetail.Size = new System.Drawing.Size(32, 32);
            frm13_imgIdDetail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm13_imgIdDetail.TabIndex = 780;
            frm13_imgIdDetail.TabStop = false;
            frm13_imgIdDetail.Click += frm13_imgIdDetail_Click;
            // 
            // frm13_chkDebugModus
            // 
            frm13_chkDebugModus.BackColor = System.Drawing.Color.White;
            frm13_chkDebugModus.Location = new System.Drawing.Point(1120, 20);
            frm13_chkDebugModus.MinimumSize = new System.Drawing.Size(0, 35);
            frm13_chkDebugModus.Name = "frm13_chkDebugModus";
            frm13_chkDebugModus.Size = new System.Drawing.Size(166, 35);
            frm13_chkDebugModus.TabIndex = 135;
            frm13_chkDebugModus.Text = "&Debug-Modus";
            frm13_chkDebugModus.UseVisualStyleBackColor = false;
            frm13_chkDebugModus.Click += frm13_chkDebugModus_Click;
            // 
            // frm13_imgCopyZW
            // 
            frm13_imgCopyZW.BackColor = System.Drawing.Color.White;
            frm13_imgCopyZW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm13_imgCopyZW.Image = (System.Drawing.Image)resources.GetObject("frm13_imgCopyZW.Image");
            frm13_imgCopyZW.InitialImage = null;
            frm13_imgCopyZW.Location = new System.Drawing.Point(27, 205);
            frm13_imgCopyZW.Name = "frm13_imgCopyZW";
            frm13_imgCopyZW.Size = new System.Drawing.Size(32, 32);
            frm13_imgCopyZW.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm13_imgCopyZW.TabIndex = 778;
            frm13_imgCopyZW.TabStop = false;
            frm13_imgCopyZW.Click += frm13_imgCopyZW_Click;
            // 
            // frm13_stbStatusbar
            // 
            frm13_stbStatusbar.AllowMerge = false;
            frm13_stbStatusbar.BackColor = System.Drawing.Color.OldLace;
            frm13_stbStatusbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            frm13_stbStatusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { frm13_stbInfo });
            frm13_stbStatusbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            frm13_stbStatusbar.Location = new System.Drawing.Point(0, 964);
            frm13_stbStatusbar.MinimumSize = new System.Drawing.Size(0, 40);
            frm13_stbStatusbar.Name = "frm13_stbStatusbar";
            frm13_stbStatusbar.Size = new System.Drawing.Size(1318, 40);
            frm13_stbStatusbar.SizingGrip = false;
            frm13_stbStatusbar.Stretch = false;
            frm13_stbStatusbar.TabIndex = 774;
            // 
            // frm13_stbInfo
            // 
            frm13_stbInfo.BackColor = System.Drawing.Color.OldLace;
            frm13_stbInfo.ForeColor = System.Drawing.Color.SaddleBrown;
            frm13_stbInfo.Name = "frm13_stbInfo";
            frm13_stbInfo.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            frm13_stbInfo.Size = new System.Drawing.Size(141, 33);
            frm13_stbInfo.Text = "  Information";
            frm13_stbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm13_btnHilfe
            // 
            frm13_btnHilfe.BackColor = System.Drawing.SystemColors.ButtonFace;
            frm13_btnHilfe.Font = new System.Drawing.Font("Segoe UI", 9F);
            frm13_btnHilfe.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            frm13_btnHilfe.Location = new System.Drawing.Point(980, 133);
            frm13_btnHilfe.Name = "frm13_btnHilfe";
            frm13_btnHilfe.Size = new System.Drawing.Size(140, 40);
            frm13_btnHilfe.TabIndex = 132;
            frm13_btnHilfe.Text = "Hilfe...";
            frm13_btnHilfe.UseVisualStyleBackColor = false;
            frm13_btnHilfe.Click += frm13_btnHilfe_Click;
            // 
            // frm13_btnBeenden
            // 
            frm13_btnBeenden.BackColor = System.Drawing.SystemColors.ButtonFace;
            frm13_btnBeenden.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            frm13_btnBeenden.Font = new System.Drawing.Font("Segoe UI", 9F);
            frm13_btnBeenden.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            frm13_btnBeenden.Location = new System.Drawing.Point(1137, 133);
            frm13_btnBeenden.Name = "frm13_btnBeenden";
            frm13_btnBeenden.Size = new System.Drawing.Size(140, 40);
            frm13_btnBeenden.TabIndex = 133;
            frm13_btnBeenden.Text = "Beenden";
            frm13_btnBeenden.UseVisualStyleBackColor = false;
            // 
            // frm13_btnIdentifizieren
            // 
            frm13_btnIdentifizieren.BackColor = System.Drawing.Color.SteelBlue;
            frm13_btnIdentifizieren.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            frm13_btnIdentifizieren.ForeColor = System.Drawing.Color.White;
            frm13_btnIdentifizieren.Location = new System.Drawing.Point(231, 133);
            frm13_btnIdentifizieren.Name = "frm13_btnIdentifizieren";
            frm13_btnIdentifizieren.Size = new System.Drawing.Size(282, 40);
            frm13_btnIdentifizieren.TabIndex = 130;
            frm13_btnIdentifizieren.Text = "&ID-Identifikation ausführen";
            frm13_btnIdentifizieren.UseVisualStyleBackColor = false;
            frm13_btnIdentifizieren.Click += frm13_btnIdentifizieren_Click;
            // 
            // frm13_lblTitel1
            // 
            frm13_lblTitel1.BackColor = System.Drawing.Color.White;
            frm13_lblTitel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            frm13_lblTitel1.ForeColor = System.Drawing.Color.Black;
            frm13_lblTitel1.Location = new System.Drawing.Point(94, 20);
            frm13_lblTitel1.Name = "frm13_lblTitel1";
            frm13_lblTitel1.Size = new System.Drawing.Size(131, 35);
            frm13_lblTitel1.TabIndex = 782;
            frm13_lblTitel1.Text = "Optionen:";
            frm13_lblTitel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm13_imgExportTXT
            // 
            frm13_imgExportTXT.BackColor = System.Drawing.Color.White;
            frm13_imgExportTXT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm13_imgExportTXT.Image = (System.Drawing.Image)resources.GetObject("frm13_imgExportTXT.Image");
            frm13_imgExportTXT.InitialImage = null;
            frm13_imgExportTXT.Location = new System.Drawing.Point(27, 313);
            frm13_imgExportTXT.Name = "frm13_imgExportTXT";
            frm13_imgExportTXT.Size = new System.Drawing.Size(32, 32);
            frm13_imgExportTXT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm13_imgExportTXT.TabIndex = 783;
            frm13_imgExportTXT.TabStop = false;
            frm13_imgExportTXT.Click += frm13_imgExportTXT_Click;
            // 
            // frm13_lblOptionId
            // 
            frm13_lblOptionId.BackColor = System.Drawing.Color.White;
            frm13_lblOptionId.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            frm13_lblOptionId.ForeColor = System.Drawing.Color.Black;
            frm13_lblOptionId.Location = new System.Drawing.Point(94, 71);
            frm13_lblOptionId.Name = "frm13_lblOptionId";
            frm13_lblOptionId.Size = new System.Drawing.Size(131, 35);
            frm13_lblOptionId.TabIndex = 785;
            frm13_lblOptionId.Text = "ID-Nummer:";
            frm13_lblOptionId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm13_edIdNummer
            // 
            frm13_edIdNummer.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            frm13_edIdNummer.Location = new System.Drawing.Point(231, 73);
            frm13_edIdNummer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            frm13_edIdNummer.MaximumSize = new System.Drawing.Size(5555, 34);
            frm13_edIdNummer.MaxLength = 255;
            frm13_edIdNummer.MinimumSize = new System.Drawing.Size(111, 34);
            frm13_edIdNummer.Name = "frm13_edIdNummer";
            frm13_edIdNummer.Size = new System.Drawing.Size(1046, 34);
            frm13_edIdNummer.TabIndex = 101;
            frm13_edIdNummer.WordWrap = false;
            // 
            // frm13_imgEinfuegenZW
            // 
            frm13_imgEinfuegenZW.BackColor = System.Drawing.Color.White;
            frm13_imgEinfuegenZW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm13_imgEinfuegenZW.ErrorImage = (System.Drawing.Image)resources.GetObject("frm13_imgEinfuegenZW.ErrorImage");
            frm13_imgEinfuegenZW.Image = (System.Drawing.Image)resources.GetObject("frm13_imgEinfuegenZW.Image");
            frm13_imgEinfuegenZW.InitialImage = null;
            frm13_imgEinfuegenZW.Location = new System.Drawing.Point(25, 73);
            frm13_imgEinfuegenZW.Name = "frm13_imgEinfuegenZW";
            frm13_imgEinfuegenZW.Size = new System.Drawing.Size(32, 32);
            frm13_imgEinfuegenZW.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm13_imgEinfuegenZW.TabIndex = 843;
            frm13_imgEinfuegenZW.TabStop = false;
            frm13_imgEinfuegenZW.Click += frm13_imgEinfuegenZW_Click;
            // 
            // frm13_btnPingIP
            // 
            frm13_btnPingIP.BackColor = System.Drawing.SystemColors.ButtonFace;
            frm13_btnPingIP.Font = new System.Drawing.Font("Segoe UI", 9F);
            frm13_btnPingIP.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            frm13_btnPingIP.Location = new System.Drawing.Point(753, 133);
            frm13_btnPingIP.Name = "frm13_btnPingIP";
            frm13_btnPingIP.Size = new System.Drawing.Size(210, 40);
            frm13_btnPingIP.TabIndex = 145;
            frm13_btnPingIP.Text = "&Ping auf IP-Adresse";
            frm13_btnPingIP.UseVisualStyleBackColor = false;
            frm13_btnPingIP.Click += frm13_btnPingIP_Click;
            // 
            // frm13_btnVersion
            // 
            frm13_btnVersion.BackColor = System.Drawing.SystemColors.ButtonFace;
            frm13_btnVersion.Font = new System.Drawing.Font("Segoe UI", 9F);
            frm13_btnVersion.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            frm13_btnVersion.Location = new System.Drawing.Point(528, 133);
            frm13_btnVersion.Name = "frm13_btnVersion";
            frm13_btnVersion.Size = new System.Drawing.Size(210, 40);
            frm13_btnVersion.TabIndex = 140;
            frm13_btnVersion.Text = "&Version Controller...";
            frm13_btnVersion.UseVisualStyleBackColor = false;
            frm13_btnVersion.Click += frm13_btnVersion_Click;
            // 
            // frm13_rtfJson
            // 
            frm13_rtfJson.BackColor = System.Drawing.Color.White;
            frm13_rtfJson.Font = new System.Drawing.Font("Segoe UI", 8F);
            frm13_rtfJson.Location = new System.Drawing.Point(94, 205);
            frm13_rtfJson.Name = "frm13_rtfJson";
            frm13_rtfJson.ReadOnly = true;
            frm13_rtfJson.Size = new System.Drawing.Size(1183, 719);
            frm13_rtfJson.TabIndex = 150;
            frm13_rtfJson.Text = "";
            frm13_rtfJson.WordWrap = false;
            // 
            // frm13_imgBshController
            // 
            frm13_imgBshController.BackColor = System.Drawing.Color.White;
            frm13_imgBshController.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm13_imgBshController.Image = (System.Drawing.Image)resources.GetObject("frm13_imgBshController.Image");
            frm13_imgBshController.InitialImage = null;
            frm13_imgBshController.Location = new System.Drawing.Point(27, 138);
            frm13_imgBshController.Name = "frm13_imgBshController";
            frm13_imgBshController.Size = new System.Drawing.Size(32, 32);
            frm13_imgBshController.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm13_imgBshController.TabIndex = 848;
            frm13_imgBshController.TabStop = false;
            frm13_imgBshController.Click += frm13_imgBshController_Click;
            // 
            // frm13_chkJsonFormat
            // 
            frm13_chkJsonFormat.BackColor = System.Drawing.Color.White;
            frm13_chkJsonFormat.Checked = true;
            frm13_chkJsonFormat.CheckState = System.Windows.Forms.CheckState.Checked;
            frm13_chkJsonFormat.Location = new System.Drawing.Point(231, 21);
            frm13_chkJsonFormat.MinimumSize = new System.Drawing.Size(0, 35);
            frm13_chkJsonFormat.Name = "frm13_chkJsonFormat";
            frm13_chkJsonFormat.Size = new System.Drawing.Size(282, 35);
            frm13_chkJsonFormat.TabIndex = 849;
            frm13_chkJsonFormat.Text = "&JSON-Response formatieren";
            frm13_chkJsonFormat.UseVisualStyleBackColor = false;
            frm13_chkJsonFormat.CheckedChanged += frm13_chkJsonFormat_CheckedChanged;
            // 
            // frm13_imgTextLeeren
            // 
            frm13_imgTextLeeren.BackColor = System.Drawing.Color.White;
            frm13_imgTextLeeren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm13_imgTextLeeren.Image = (System.Drawing.Image)resources.GetObject("frm13_imgTextLeeren.Image");
            frm13_imgTextLeeren.InitialImage = null;
            frm13_imgTextLeeren.Location = new System.Drawing.Point(27, 368);
            frm13_imgTextLeeren.Name = "frm13_imgTextLeeren";
            frm13_imgTextLeeren.Size = new System.Drawing.Size(32, 32);
            frm13_imgTextLeeren.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm13_imgTextLeeren.TabIndex = 850;
            frm13_imgTextLeeren.TabStop = false;
            frm13_imgTextLeeren.Click += frm13_imgTextLeeren_Click;
            // 
            // frm13_chkJsonFarbe
            // 
            frm13_chkJsonFarbe.BackColor = System.Drawing.Color.White;
            frm13_chkJsonFarbe.Checked = true;
            frm13_chkJsonFarbe.CheckState = System.Windows.Forms.CheckState.Checked;
            frm13_chkJsonFarbe.Location = new System.Drawing.Point(528, 20);
            frm13_chkJsonFarbe.MinimumSize = new System.Drawing.Size(0, 35);
            frm13_chkJsonFarbe.Name = "frm13_chkJsonFarbe";
            frm13_chkJsonFarbe.Size = new System.Drawing.Size(292, 35);
            frm13_chkJsonFarbe.TabIndex = 851;
            frm13_chkJsonFarbe.Text = "&JSON-Response einfärben";
            frm13_chkJsonFarbe.UseVisualStyleBackColor = false;
            // 
            // frm13_imgInfoID
            // 
            frm13_imgInfoID.BackColor = System.Drawing.Color.White;
            frm13_imgInfoID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            frm13_imgInfoID.ErrorImage = (System.Drawing.Image)resources.GetObject("frm13_imgInfoID.ErrorImage");
            frm13_imgInfoID.Image = (System.Drawing.Image)resources.GetObject("frm13_imgInfoID.Image");
            frm13_imgInfoID.InitialImage = null;
            frm13_imgInfoID.Location = new System.Drawing.Point(27, 19);
            frm13_imgInfoID.Name = "frm13_imgInfoID";
            frm13_imgInfoID.Size = new System.Drawing.Size(32, 32);
            frm13_imgInfoID.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            frm13_imgInfoID.TabIndex = 852;
            frm13_imgInfoID.TabStop = false;
            frm13_imgInfoID.Click += frm13_imgInfoID_Click;
            // 
            // Form13_IdIdentifikation
            // 
            AcceptButton = frm13_btnIdentifizieren;
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1318, 1004);
            Controls.Add(frm13_imgInfoID);
            Controls.Add(frm13_chkJsonFarbe);
            Controls.Add(frm13_imgTextLeeren);
            Controls.Add(frm13_chkJsonFormat);
            Controls.Add(frm13_imgBshController);
            Controls.Add(frm13_rtfJson);
            Controls.Add(frm13_btnPingIP);
            Controls.Add(frm13_btnVersion);
            Controls.Add(frm13_imgEinfuegenZW);
            Controls.Add(frm13_edIdNummer);
            Controls.Add(frm13_lblOptionId);
            Controls.Add(frm13_imgExportTXT);
            Controls.Add(frm13_lblTitel1);
            Controls.Add(frm13_btnIdentifizieren);
            Controls.Add(frm13_imgIdDetail);
            Controls.Add(frm13_chkDebugModus);
            Controls.Add(frm13_imgCopyZW);
            Controls.Add(frm13_stbStatusbar);
            Controls.Add(frm13_btnHilfe);
            Controls.Add(frm13_btnBeenden);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(1340, 1060);
            Name = "Form13_IdIdentifikation";
            ShowInTaskbar = false;
            Text = "BSH ID-Nummer Identifikation";
            FormClosing += Form13_IdIdentifikation_FormClosing;
            Load += Form13_IdIdentifikation_Load;
            ResizeEnd += Form13_IdIdentifikation_ResizeEnd;
            SizeChanged += Form13_IdIdentifikation_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)frm13_imgIdDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgCopyZW).EndInit();
            frm13_stbStatusbar.ResumeLayout(false);
            frm13_stbStatusbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)frm13_imgExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgEinfuegenZW).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgBshController).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgTextLeeren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm13_imgInfoID).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.PictureBox frm13_imgIdDetail;
        private System.Windows.Forms.CheckBox frm13_chkDebugModus;
        private System.Windows.Forms.PictureBox frm13_imgCopyZW;
        private System.Windows.Forms.StatusStrip frm13_stbStatusbar;
        private System.Windows.Forms.ToolStripStatusLabel frm13_stbInfo;
        private System.Windows.Forms.Button frm13_btnHilfe;
        private System.Windows.Forms.Button frm13_btnBeenden;
        private System.Windows.Forms.Button frm13_btnIdentifizieren;
        private System.Windows.Forms.Label frm13_lblTitel1;
        private System.Windows.Forms.PictureBox frm13_imgExportTXT;
        private System.Windows.Forms.Label frm13_lblOptionId;
        private System.Windows.Forms.TextBox frm13_edIdNummer;
        private System.Windows.Forms.PictureBox frm13_imgEinfuegenZW;
        private System.Windows.Forms.Button frm13_btnPingIP;
        private System.Windows.Forms.Button frm13_btnVersion;
        private System.Windows.Forms.RichTextBox frm13_rtfJson;
        private System.Windows.Forms.PictureBox frm13_imgBshController;
        private System.Windows.Forms.CheckBox frm13_chkJsonFormat;
        private System.Windows.Forms.PictureBox frm13_imgTextLeeren;
        private System.Windows.Forms.CheckBox frm13_chkJsonFarbe;
        private System.Windows.Forms.PictureBox frm13_imgInfoID;
    }
}
