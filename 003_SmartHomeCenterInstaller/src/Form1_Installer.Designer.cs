using System.Drawing;
using System.Windows.Forms;

namespace Smart_Home_Center_Installer
{
    partial class Form1_Installer
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1_Installer));
            frm1_btnInstall = new Button();
            frm1_btnAbbruch = new Button();
            frm1_btnHandbuch = new Button();
            frm1_lblTitel1 = new Label();
            frm1_lblOrdnerZiel = new Label();
            frm1_edOrdnerZiel = new TextBox();
            frm1_imgOrdnerAuswahl = new PictureBox();
            frm1_imgOrdner = new PictureBox();
            frm1_lblTitel10 = new Label();
            frm1_rtfFortschritt = new RichTextBox();
            frm1_btnWebseite = new Button();
            frm1_lblTitel = new Label();
            frm1_lblTitel0 = new Label();
            frm1_imgSoftwareSymbol = new PictureBox();
            frm1_radInstallation = new RadioButton();
            frm1_radUpdate = new RadioButton();
            label1 = new Label();
            frm1_imgDownloadWeb = new PictureBox();
            frm1_edZipArchiv = new TextBox();
            frm1_imgDownload = new PictureBox();
            frm1_imgInfo = new PictureBox();
            frm1_imgVersionshistorie = new PictureBox();
            frm1_lblDebugModus = new Label();
            ((System.ComponentModel.ISupportInitialize)frm1_imgOrdnerAuswahl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgOrdner).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSoftwareSymbol).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgDownloadWeb).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgDownload).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgVersionshistorie).BeginInit();
            SuspendLayout();
            // 
            // frm1_btnInstall
            // 
            frm1_btnInstall.BackColor = Color.SteelBlue;
            frm1_btnInstall.FlatStyle = FlatStyle.Flat;
            frm1_btnInstall.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm1_btnInstall.ForeColor = Color.White;
            frm1_btnInstall.Location = new Point(144, 593);
            frm1_btnInstall.Margin = new Padding(3, 4, 3, 4);
            frm1_btnInstall.Name = "frm1_btnInstall";
            frm1_btnInstall.Size = new Size(410, 40);
            frm1_btnInstall.TabIndex = 0;
            frm1_btnInstall.Text = "&Update Smart Home Center";
            frm1_btnInstall.UseVisualStyleBackColor = false;
            frm1_btnInstall.Click += frm1_btnInstall_Click;
            // 
            // frm1_btnAbbruch
            // 
            frm1_btnAbbruch.BackColor = Color.SteelBlue;
            frm1_btnAbbruch.FlatStyle = FlatStyle.Flat;
            frm1_btnAbbruch.ForeColor = Color.White;
            frm1_btnAbbruch.Location = new Point(919, 593);
            frm1_btnAbbruch.Margin = new Padding(3, 4, 3, 4);
            frm1_btnAbbruch.Name = "frm1_btnAbbruch";
            frm1_btnAbbruch.Size = new Size(160, 40);
            frm1_btnAbbruch.TabIndex = 1;
            frm1_btnAbbruch.Text = "&Abbruch";
            frm1_btnAbbruch.UseVisualStyleBackColor = false;
            frm1_btnAbbruch.Click += frm1_btnAbbruch_Click;
            // 
            // frm1_btnHandbuch
            // 
            frm1_btnHandbuch.BackColor = Color.SteelBlue;
            frm1_btnHandbuch.FlatStyle = FlatStyle.Flat;
            frm1_btnHandbuch.ForeColor = Color.White;
            frm1_btnHandbuch.Location = new Point(745, 593);
            frm1_btnHandbuch.Margin = new Padding(3, 4, 3, 4);
            frm1_btnHandbuch.Name = "frm1_btnHandbuch";
            frm1_btnHandbuch.Size = new Size(160, 40);
            frm1_btnHandbuch.TabIndex = 2;
            frm1_btnHandbuch.Text = "&Handbuch...";
            frm1_btnHandbuch.UseVisualStyleBackColor = false;
            frm1_btnHandbuch.Click += frm1_btnHandbuch_Click;
            // 
            // frm1_lblTitel1
            // 
            frm1_lblTitel1.Location = new Point(28, 145);
            frm1_lblTitel1.Name = "frm1_lblTitel1";
            frm1_lblTitel1.Size = new Size(110, 32);
            frm1_lblTitel1.TabIndex = 5;
            frm1_lblTitel1.Text = "Modus:";
            // 
            // frm1_lblOrdnerZiel
            // 
            frm1_lblOrdnerZiel.Location = new Point(28, 197);
            frm1_lblOrdnerZiel.Name = "frm1_lblOrdnerZiel";
            frm1_lblOrdnerZiel.Size = new Size(110, 32);
            frm1_lblOrdnerZiel.TabIndex = 6;
            frm1_lblOrdnerZiel.Text = "Zielordner:";
            // 
            // frm1_edOrdnerZiel
            // 
            frm1_edOrdnerZiel.Location = new Point(146, 193);
            frm1_edOrdnerZiel.MaxLength = 255;
            frm1_edOrdnerZiel.Multiline = true;
            frm1_edOrdnerZiel.Name = "frm1_edOrdnerZiel";
            frm1_edOrdnerZiel.Size = new Size(840, 32);
            frm1_edOrdnerZiel.TabIndex = 20;
            // 
            // frm1_imgOrdnerAuswahl
            // 
            frm1_imgOrdnerAuswahl.Image = (Image)resources.GetObject("frm1_imgOrdnerAuswahl.Image");
            frm1_imgOrdnerAuswahl.Location = new Point(1006, 193);
            frm1_imgOrdnerAuswahl.Name = "frm1_imgOrdnerAuswahl";
            frm1_imgOrdnerAuswahl.Size = new Size(32, 32);
            frm1_imgOrdnerAuswahl.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgOrdnerAuswahl.TabIndex = 8;
            frm1_imgOrdnerAuswahl.TabStop = false;
            frm1_imgOrdnerAuswahl.Click += frm1_imgOrdnerAuswahl_Click;
            // 
            // frm1_imgOrdner
            // 
            frm1_imgOrdner.Image = (Image)resources.GetObject("frm1_imgOrdner.Image");
            frm1_imgOrdner.Location = new Point(1049, 193);
            frm1_imgOrdner.Name = "frm1_imgOrdner";
            frm1_imgOrdner.Size = new Size(32, 32);
            frm1_imgOrdner.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgOrdner.TabIndex = 9;
            frm1_imgOrdner.TabStop = false;
            frm1_imgOrdner.Click += frm1_imgOrdner_Click;
            // 
            // frm1_lblTitel10
            // 
            frm1_lblTitel10.Location = new Point(28, 300);
            frm1_lblTitel10.Name = "frm1_lblTitel10";
            frm1_lblTitel10.Size = new Size(110, 32);
            frm1_lblTitel10.TabIndex = 10;
            frm1_lblTitel10.Text = "Fortschritt:";
            // 
            // frm1_rtfFortschritt
            // 
            frm1_rtfFortschritt.BorderStyle = BorderStyle.FixedSingle;
            frm1_rtfFortschritt.Location = new Point(146, 300);
            frm1_rtfFortschritt.Name = "frm1_rtfFortschritt";
            frm1_rtfFortschritt.Size = new Size(935, 261);
            frm1_rtfFortschritt.TabIndex = 50;
            frm1_rtfFortschritt.Text = "";
            // 
            // frm1_btnWebseite
            // 
            frm1_btnWebseite.BackColor = Color.SteelBlue;
            frm1_btnWebseite.FlatStyle = FlatStyle.Flat;
            frm1_btnWebseite.ForeColor = Color.White;
            frm1_btnWebseite.Location = new Point(569, 593);
            frm1_btnWebseite.Margin = new Padding(3, 4, 3, 4);
            frm1_btnWebseite.Name = "frm1_btnWebseite";
            frm1_btnWebseite.Size = new Size(160, 40);
            frm1_btnWebseite.TabIndex = 12;
            frm1_btnWebseite.Text = "&Webseite...";
            frm1_btnWebseite.UseVisualStyleBackColor = false;
            frm1_btnWebseite.Click += frm1_btnWebseite_Click;
            // 
            // frm1_lblTitel
            // 
            frm1_lblTitel.Font = new Font("Segoe UI", 14F, FontStyle.Bold);
            frm1_lblTitel.ForeColor = Color.SteelBlue;
            frm1_lblTitel.Location = new Point(139, 28);
            frm1_lblTitel.Name = "frm1_lblTitel";
            frm1_lblTitel.Size = new Size(646, 40);
            frm1_lblTitel.TabIndex = 13;
            frm1_lblTitel.Text = "SMART HOME CENTER";
            frm1_lblTitel.MouseDown += frm1_lblTitel_MouseDown;
            // 
            // frm1_lblTitel0
            // 
            frm1_lblTitel0.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm1_lblTitel0.ForeColor = Color.SteelBlue;
            frm1_lblTitel0.Location = new Point(139, 78);
            frm1_lblTitel0.Name = "frm1_lblTitel0";
            frm1_lblTitel0.Size = new Size(940, 40);
            frm1_lblTitel0.TabIndex = 14;
            frm1_lblTitel0.Text = "Verwaltungssoftware für ein BOSCH Smart Home System";
            // 
            // frm1_imgSoftwareSymbol
            // 
            frm1_imgSoftwareSymbol.Image = (Image)resources.GetObject("frm1_imgSoftwareSymbol.Image");
            frm1_imgSoftwareSymbol.Location = new Point(33, 39);
            frm1_imgSoftwareSymbol.Name = "frm1_imgSoftwareSymbol";
            frm1_imgSoftwareSymbol.Size = new Size(64, 64);
            frm1_imgSoftwareSymbol.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgSoftwareSymbol.TabIndex = 15;
            frm1_imgSoftwareSymbol.TabStop = false;
            // 
            // frm1_radInstallation
            // 
            frm1_radInstallation.Checked = true;
            frm1_radInstallation.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm1_radInstallation.Location = new Point(146, 141);
            frm1_radInstallation.Name = "frm1_radInstallation";
            frm1_radInstallation.Size = new Size(150, 32);
            frm1_radInstallation.TabIndex = 10;
            frm1_radInstallation.TabStop = true;
            frm1_radInstallation.Text = "&Installation";
            frm1_radInstallation.UseVisualStyleBackColor = true;
            // 
            // frm1_radUpdate
            // 
            frm1_radUpdate.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm1_radUpdate.Location = new Point(319, 141);
            frm1_radUpdate.Name = "frm1_radUpdate";
            frm1_radUpdate.Size = new Size(150, 32);
            frm1_radUpdate.TabIndex = 15;
            frm1_radUpdate.Text = "&Update";
            frm1_radUpdate.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Location = new Point(28, 247);
            label1.Name = "label1";
            label1.Size = new Size(110, 32);
            label1.TabIndex = 18;
            label1.Text = "ZIP-Archiv:";
            // 
            // frm1_imgDownloadWeb
            // 
            frm1_imgDownloadWeb.Image = (Image)resources.GetObject("frm1_imgDownloadWeb.Image");
            frm1_imgDownloadWeb.Location = new Point(1049, 246);
            frm1_imgDownloadWeb.Name = "frm1_imgDownloadWeb";
            frm1_imgDownloadWeb.Size = new Size(32, 32);
            frm1_imgDownloadWeb.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgDownloadWeb.TabIndex = 19;
            frm1_imgDownloadWeb.TabStop = false;
            frm1_imgDownloadWeb.Click += frm1_imgDownloadWeb_Click;
            // 
            // frm1_edZipArchiv
            // 
            frm1_edZipArchiv.Location = new Point(146, 244);
            frm1_edZipArchiv.MaxLength = 255;
            frm1_edZipArchiv.Multiline = true;
            frm1_edZipArchiv.Name = "frm1_edZipArchiv";
            frm1_edZipArchiv.Size = new Size(840, 32);
            frm1_edZipArchiv.TabIndex = 30;
            frm1_edZipArchiv.Text = "Smart_Home_Center.zip";
            // 
            // frm1_imgDownload
            // 
            frm1_imgDownload.Image = (Image)resources.GetObject("frm1_imgDownload.Image");
            frm1_imgDownload.Location = new Point(1006, 246);
            frm1_imgDownload.Name = "frm1_imgDownload";
            frm1_imgDownload.Size = new Size(32, 32);
            frm1_imgDownload.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgDownload.TabIndex = 21;
            frm1_imgDownload.TabStop = false;
            // 
            // frm1_imgInfo
            // 
            frm1_imgInfo.Image = (Image)resources.GetObject("frm1_imgInfo.Image");
            frm1_imgInfo.Location = new Point(1049, 36);
            frm1_imgInfo.Name = "frm1_imgInfo";
            frm1_imgInfo.Size = new Size(32, 32);
            frm1_imgInfo.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgInfo.TabIndex = 51;
            frm1_imgInfo.TabStop = false;
            frm1_imgInfo.Click += frm1_imgInfo_Click;
            // 
            // frm1_imgVersionshistorie
            // 
            frm1_imgVersionshistorie.Image = (Image)resources.GetObject("frm1_imgVersionshistorie.Image");
            frm1_imgVersionshistorie.Location = new Point(1006, 36);
            frm1_imgVersionshistorie.Name = "frm1_imgVersionshistorie";
            frm1_imgVersionshistorie.Size = new Size(32, 32);
            frm1_imgVersionshistorie.SizeMode = PictureBoxSizeMode.StretchImage;
            frm1_imgVersionshistorie.TabIndex = 52;
            frm1_imgVersionshistorie.TabStop = false;
            frm1_imgVersionshistorie.Click += frm1_imgVersionshistorie_Click;
            // 
            // frm1_lblDebugModus
            // 
            frm1_lblDebugModus.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm1_lblDebugModus.ForeColor = Color.Red;
            frm1_lblDebugModus.Location = new Point(791, 39);
            frm1_lblDebugModus.Name = "frm1_lblDebugModus";
            frm1_lblDebugModus.Size = new Size(195, 32);
            frm1_lblDebugModus.TabIndex = 53;
            frm1_lblDebugModus.Text = "Debug-Modus";
            frm1_lblDebugModus.TextAlign = ContentAlignment.MiddleRight;
            frm1_lblDebugModus.Visible = false;
            // 
            // Form1_Installer
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1114, 665);
            Controls.Add(frm1_lblDebugModus);
            Controls.Add(frm1_imgVersionshistorie);
            Controls.Add(frm1_imgInfo);
            Controls.Add(frm1_imgDownload);
            Controls.Add(frm1_edZipArchiv);
            Controls.Add(frm1_imgDownloadWeb);
            Controls.Add(label1);
            Controls.Add(frm1_radUpdate);
            Controls.Add(frm1_radInstallation);
            Controls.Add(frm1_imgSoftwareSymbol);
            Controls.Add(frm1_lblTitel0);
            Controls.Add(frm1_lblTitel);
            Controls.Add(frm1_btnWebseite);
            Controls.Add(frm1_rtfFortschritt);
            Controls.Add(frm1_lblTitel10);
            Controls.Add(frm1_imgOrdner);
            Controls.Add(frm1_imgOrdnerAuswahl);
            Controls.Add(frm1_edOrdnerZiel);
            Controls.Add(frm1_lblOrdnerZiel);
            Controls.Add(frm1_lblTitel1);
            Controls.Add(frm1_btnHandbuch);
            Controls.Add(frm1_btnAbbruch);
            Controls.Add(frm1_btnInstall);
            Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "Form1_Installer";
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "Smart Home Center - Installer ";
            ((System.ComponentModel.ISupportInitialize)frm1_imgOrdnerAuswahl).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgOrdner).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgSoftwareSymbol).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgDownloadWeb).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgDownload).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm1_imgVersionshistorie).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button frm1_btnInstall;                  // Installation/Update starten
        private Button frm1_btnAbbruch;
        private Button frm1_btnHandbuch;
        private Label frm1_lblTitel1;
        private Label frm1_lblOrdnerZiel;
        private TextBox frm1_edOrdnerZiel;
        private PictureBox frm1_imgOrdnerAuswahl;
        private PictureBox frm1_imgOrdner;
        private Label frm1_lblTitel10;                   // Meldungs-Fortschritt
        private RichTextBox frm1_rtfFortschritt;
        private Button frm1_btnWebseite;
        private Label frm1_lblTitel;
        private Label frm1_lblTitel0;
        private PictureBox frm1_imgSoftwareSymbol;
        private RadioButton frm1_radInstallation;
        private RadioButton frm1_radUpdate;
        private Label label1;
        private PictureBox frm1_imgDownloadWeb;
        private TextBox frm1_edZipArchiv;
        private PictureBox frm1_imgDownload;
        private PictureBox frm1_imgInfo;
        private PictureBox frm1_imgVersionshistorie;
        private Label frm1_lblDebugModus;
    }
}
