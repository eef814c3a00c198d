using System.Windows.Forms;

namespace Smart_Home_Center
{
    partial class Form20_Alarmsystem
    {
        /// <summary>
        ///  Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        ///  Erforderliche Methode für die Designerunterstützung.
        ///  Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form20_Alarmsystem));
            frm20_imgAktualisieren = new PictureBox();
            frm20_lblTitel1 = new Label();
            frm20_stbStatusbar = new StatusStrip();
            frm20_stbInfo = new ToolStripStatusLabel();
            frm20_btnHilfe = new Button();
            frm20_btnBeenden = new Button();
            frm20_btnControllerInfo = new Button();
            frm20_btnKonfiguration = new Button();
            frm20_chkDebugModus = new CheckBox();
            frm20_lblTitel10 = new Label();
            frm20_lblVerfuegbarkeit = new Label();
            frm20_lblScharfschaltung = new Label();
            frm20_lblTitel20 = new Label();
            frm20_lblAlarmstatus = new Label();
            frm20_lblTitel30 = new Label();
            frm20_lblSicherheitsluecken = new Label();
            frm20_lblTitel40 = new Label();
            frm20_chkJsonText = new CheckBox();
            frm20_lblAktuell = new Label();
            frm20_lblSicherheitInfo = new Label();
            frm20_btnAlarmSchaltenAus = new Button();
            frm20_imgListSymbole = new ImageList(components);
            frm20_btnAlarmSchaltenTeil = new Button();
            frm20_btnAlarmSchaltenVoll = new Button();
            frm20_imgAlarmAktiv = new PictureBox();
            frm20_imgAlarmStumm = new PictureBox();
            frm20_lblAlarmProfilAktiv = new Label();
            frm20_imgAlarmLuecken = new PictureBox();
            frm20_panSicherheitsluecken = new Panel();
            frm20_lblSicherheitsluecken_Anzahl = new Label();
            frm20_btnZurueck = new Button();
            frm20_imgSicherheitsluecken_ExportTXT = new PictureBox();
            frm20_imgSicherheitsluecken_IdDetail = new PictureBox();
            frm20_imgSicherheitsluecken_CopyZW = new PictureBox();
            frm20_lblSicherheitsluecken_Aktuell = new Label();
            frm20_rtfSicherheitsluecken = new RichTextBox();
            frm20_lblAlarmProfil1 = new Label();
            frm20_lblAlarmProfil0 = new Label();
            frm20_lblAlarmProfil2 = new Label();
            frm20_btnAlarmSchaltenIndividuell = new Button();
            frm20_rtfJsonText = new RichTextBox();
            ((System.ComponentModel.ISupportInitialize)frm20_imgAktualisieren).BeginInit();
            frm20_stbStatusbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm20_imgAlarmAktiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm20_imgAlarmStumm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm20_imgAlarmLuecken).BeginInit();
            frm20_panSicherheitsluecken.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm20_imgSicherheitsluecken_ExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm20_imgSicherheitsluecken_IdDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm20_imgSicherheitsluecken_CopyZW).BeginInit();
            SuspendLayout();
            // 
            // frm20_imgAktualisieren
            // 
            frm20_imgAktualisieren.BackColor = Color.White;
            frm20_imgAktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm20_imgAktualisieren.Image = (Image)resources.GetObject("frm20_imgAktualisieren.Image");
            frm20_imgAktualisieren.InitialImage = null;
            frm20_imgAktualisieren.Location = new Point(24, 94);
            frm20_imgAktualisieren.Name = "frm20_imgAktualisieren";
            frm20_imgAktualisieren.Size = new Size(32, 32);
            frm20_imgAktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm20_imgAktualisieren.TabIndex = 767;
            frm20_imgAktualisieren.TabStop = false;
            frm20_imgAktualisieren.Click += frm20_imgAktualisieren_Click;
            // 
            // frm20_lblTitel1
            // 
            frm20_lblTitel1.BackColor = Color.White;
            frm20_lblTitel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_lblTitel1.ForeColor = Color.Black;
            frm20_lblTitel1.Location = new Point(78, 91);
            frm20_lblTitel1.Name = "frm20_lblTitel1";
            frm20_lblTitel1.Size = new Size(203, 35);
            frm20_lblTitel1.TabIndex = 766;
            frm20_lblTitel1.Text = "BSH-Alarmsystem:";
            frm20_lblTitel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_stbStatusbar
            // 
            frm20_stbStatusbar.AllowMerge = false;
            frm20_stbStatusbar.BackColor = Color.OldLace;
            frm20_stbStatusbar.ImageScalingSize = new Size(24, 24);
            frm20_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm20_stbInfo });
            frm20_stbStatusbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            frm20_stbStatusbar.Location = new Point(0, 780);
            frm20_stbStatusbar.MinimumSize = new Size(0, 40);
            frm20_stbStatusbar.Name = "frm20_stbStatusbar";
            frm20_stbStatusbar.Size = new Size(1185, 40);
            frm20_stbStatusbar.SizingGrip = false;
            frm20_stbStatusbar.Stretch = false;
            frm20_stbStatusbar.TabIndex = 765;
            // 
            // frm20_stbInfo
            // 
            frm20_stbInfo.AutoSize = false;
            frm20_stbInfo.BackColor = Color.OldLace;
            frm20_stbInfo.ForeColor = Color.SaddleBrown;
            frm20_stbInfo.Name = "frm20_stbInfo";
            frm20_stbInfo.Padding = new Padding(25, 0, 0, 0);
            frm20_stbInfo.Size = new Size(1140, 33);
            frm20_stbInfo.Text = "  Information";
            frm20_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_btnHilfe
            // 
            frm20_btnHilfe.BackColor = SystemColors.ButtonFace;
            frm20_btnHilfe.Font = new Font("Segoe UI", 9F);
            frm20_btnHilfe.ForeColor = Color.FromArgb(64, 64, 64);
            frm20_btnHilfe.Location = new Point(477, 26);
            frm20_btnHilfe.Name = "frm20_btnHilfe";
            frm20_btnHilfe.Size = new Size(140, 40);
            frm20_btnHilfe.TabIndex = 30;
            frm20_btnHilfe.Text = "Hilfe...";
            frm20_btnHilfe.UseVisualStyleBackColor = false;
            frm20_btnHilfe.Click += frm20_btnHilfe_Click;
            // 
            // frm20_btnBeenden
            // 
            frm20_btnBeenden.BackColor = SystemColors.ButtonFace;
            frm20_btnBeenden.DialogResult = DialogResult.Cancel;
            frm20_btnBeenden.Font = new Font("Segoe UI", 9F);
            frm20_btnBeenden.ForeColor = Color.FromArgb(64, 64, 64);
            frm20_btnBeenden.Location = new Point(635, 26);
            frm20_btnBeenden.Name = "frm20_btnBeenden";
            frm20_btnBeenden.Size = new Size(140, 40);
            frm20_btnBeenden.TabIndex = 35;
            frm20_btnBeenden.Text = "Beenden";
            frm20_btnBeenden.UseVisualStyleBackColor = false;
            frm20_btnBeenden.Click += frm20_btnBeenden_Click;
            // 
            // frm20_btnControllerInfo
            // 
            frm20_btnControllerInfo.BackColor = SystemColors.ButtonFace;
            frm20_btnControllerInfo.Font = new Font("Segoe UI", 9F);
            frm20_btnControllerInfo.ForeColor = Color.FromArgb(64, 64, 64);
            frm20_btnControllerInfo.Location = new Point(296, 26);
            frm20_btnControllerInfo.Name = "frm20_btnControllerInfo";
            frm20_btnControllerInfo.Size = new Size(160, 40);
            frm20_btnControllerInfo.TabIndex = 20;
            frm20_btnControllerInfo.Text = "Controller Info";
            frm20_btnControllerInfo.UseVisualStyleBackColor = false;
            frm20_btnControllerInfo.Click += frm20_btnControllerInfo_Click;
            // 
            // frm20_btnKonfiguration
            // 
            frm20_btnKonfiguration.BackColor = Color.SteelBlue;
            frm20_btnKonfiguration.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_btnKonfiguration.ForeColor = Color.White;
            frm20_btnKonfiguration.Location = new Point(78, 26);
            frm20_btnKonfiguration.Name = "frm20_btnKonfiguration";
            frm20_btnKonfiguration.Size = new Size(203, 40);
            frm20_btnKonfiguration.TabIndex = 10;
            frm20_btnKonfiguration.Text = "&Konfiguration...";
            frm20_btnKonfiguration.UseVisualStyleBackColor = false;
            frm20_btnKonfiguration.Click += frm20_btnKonfiguration_Click;
            // 
            // frm20_chkDebugModus
            // 
            frm20_chkDebugModus.BackColor = Color.White;
            frm20_chkDebugModus.Location = new Point(995, 30);
            frm20_chkDebugModus.MinimumSize = new Size(0, 35);
            frm20_chkDebugModus.Name = "frm20_chkDebugModus";
            frm20_chkDebugModus.Size = new Size(156, 35);
            frm20_chkDebugModus.TabIndex = 45;
            frm20_chkDebugModus.Text = "&Debug-Modus";
            frm20_chkDebugModus.UseVisualStyleBackColor = false;
            frm20_chkDebugModus.Click += frm20_chkDebugModus_Click;
            // 
            // frm20_lblTitel10
            // 
            frm20_lblTitel10.BackColor = Color.White;
            frm20_lblTitel10.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_lblTitel10.ForeColor = Color.Black;
            frm20_lblTitel10.Location = new Point(78, 143);
            frm20_lblTitel10.Name = "frm20_lblTitel10";
            frm20_lblTitel10.Size = new Size(203, 54);
            frm20_lblTitel10.TabIndex = 772;
            frm20_lblTitel10.Text = "Verfügbarkeit:";
            frm20_lblTitel10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_lblVerfuegbarkeit
            // 
            frm20_lblVerfuegbarkeit.BackColor = Color.OldLace;
            frm20_lblVerfuegbarkeit.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm20_lblVerfuegbarkeit.ForeColor = Color.White;
            frm20_lblVerfuegbarkeit.Location = new Point(296, 143);
            frm20_lblVerfuegbarkeit.Name = "frm20_lblVerfuegbarkeit";
            frm20_lblVerfuegbarkeit.Size = new Size(479, 54);
            frm20_lblVerfuegbarkeit.TabIndex = 60;
            frm20_lblVerfuegbarkeit.TextAlign = ContentAlignment.MiddleCenter;
            frm20_lblVerfuegbarkeit.Click += frm20_imgAktualisieren_Click;
            // 
            // frm20_lblScharfschaltung
            // 
            frm20_lblScharfschaltung.BackColor = Color.OldLace;
            frm20_lblScharfschaltung.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm20_lblScharfschaltung.ForeColor = Color.White;
            frm20_lblScharfschaltung.Location = new Point(296, 416);
            frm20_lblScharfschaltung.Name = "frm20_lblScharfschaltung";
            frm20_lblScharfschaltung.Size = new Size(479, 54);
            frm20_lblScharfschaltung.TabIndex = 64;
            frm20_lblScharfschaltung.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm20_lblTitel20
            // 
            frm20_lblTitel20.BackColor = Color.White;
            frm20_lblTitel20.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_lblTitel20.ForeColor = Color.Black;
            frm20_lblTitel20.Location = new Point(78, 416);
            frm20_lblTitel20.Name = "frm20_lblTitel20";
            frm20_lblTitel20.Size = new Size(203, 54);
            frm20_lblTitel20.TabIndex = 774;
            frm20_lblTitel20.Text = "Scharfschaltung:";
            frm20_lblTitel20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_lblAlarmstatus
            // 
            frm20_lblAlarmstatus.BackColor = Color.OldLace;
            frm20_lblAlarmstatus.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm20_lblAlarmstatus.ForeColor = Color.White;
            frm20_lblAlarmstatus.Location = new Point(296, 213);
            frm20_lblAlarmstatus.Name = "frm20_lblAlarmstatus";
            frm20_lblAlarmstatus.Size = new Size(479, 54);
            frm20_lblAlarmstatus.TabIndex = 62;
            frm20_lblAlarmstatus.TextAlign = ContentAlignment.MiddleCenter;
            frm20_lblAlarmstatus.Click += frm20_btnAlarmSchaltenAus_Click;
            // 
            // frm20_lblTitel30
            // 
            frm20_lblTitel30.BackColor = Color.White;
            frm20_lblTitel30.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_lblTitel30.ForeColor = Color.Black;
            frm20_lblTitel30.Location = new Point(78, 213);
            frm20_lblTitel30.Name = "frm20_lblTitel30";
            frm20_lblTitel30.Size = new Size(203, 54);
            frm20_lblTitel30.TabIndex = 776;
            frm20_lblTitel30.Text = "Status aktuell Alarm:";
            frm20_lblTitel30.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_lblSicherheitsluecken
            // 
            frm20_lblSicherheitsluecken.BackColor = Color.OldLace;
            frm20_lblSicherheitsluecken.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm20_lblSicherheitsluecken.ForeColor = Color.White;
            frm20_lblSicherheitsluecken.Location = new Point(296, 284);
            frm20_lblSicherheitsluecken.Name = "frm20_lblSicherheitsluecken";
            frm20_lblSicherheitsluecken.Size = new Size(479, 54);
            frm20_lblSicherheitsluecken.TabIndex = 64;
            frm20_lblSicherheitsluecken.TextAlign = ContentAlignment.MiddleCenter;
            frm20_lblSicherheitsluecken.Click += frm20_imgAlarmLuecken_Click;
            // 
            // frm20_lblTitel40
            // 
            frm20_lblTitel40.BackColor = Color.White;
            frm20_lblTitel40.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_lblTitel40.ForeColor = Color.Black;
            frm20_lblTitel40.Location = new Point(78, 284);
            frm20_lblTitel40.Name = "frm20_lblTitel40";
            frm20_lblTitel40.Size = new Size(203, 54);
            frm20_lblTitel40.TabIndex = 778;
            frm20_lblTitel40.Text = "Sicherheitslücken:";
            frm20_lblTitel40.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_chkJsonText
            // 
            frm20_chkJsonText.BackColor = Color.White;
            frm20_chkJsonText.Location = new Point(847, 30);
            frm20_chkJsonText.MinimumSize = new Size(0, 35);
            frm20_chkJsonText.Name = "frm20_chkJsonText";
            frm20_chkJsonText.Size = new Size(127, 35);
            frm20_chkJsonText.TabIndex = 40;
            frm20_chkJsonText.Text = "&JSON-Text";
            frm20_chkJsonText.UseVisualStyleBackColor = false;
            frm20_chkJsonText.Click += frm20_chkJsonText_Click;
            // 
            // frm20_lblAktuell
            // 
            frm20_lblAktuell.BackColor = Color.White;
            frm20_lblAktuell.Font = new Font("Segoe UI", 9F);
            frm20_lblAktuell.ForeColor = Color.Black;
            frm20_lblAktuell.Location = new Point(296, 91);
            frm20_lblAktuell.Name = "frm20_lblAktuell";
            frm20_lblAktuell.Size = new Size(479, 35);
            frm20_lblAktuell.TabIndex = 782;
            frm20_lblAktuell.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_lblSicherheitInfo
            // 
            frm20_lblSicherheitInfo.BackColor = Color.White;
            frm20_lblSicherheitInfo.Font = new Font("Segoe UI", 8F);
            frm20_lblSicherheitInfo.ForeColor = Color.DarkGray;
            frm20_lblSicherheitInfo.Location = new Point(296, 345);
            frm20_lblSicherheitInfo.Name = "frm20_lblSicherheitInfo";
            frm20_lblSicherheitInfo.Size = new Size(479, 50);
            frm20_lblSicherheitInfo.TabIndex = 783;
            frm20_lblSicherheitInfo.Text = "Verhindernde Komponenten oder Umstände zum Scharfschalten, z.B. offene Tür/Fenster";
            frm20_lblSicherheitInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_btnAlarmSchaltenAus
            // 
            frm20_btnAlarmSchaltenAus.BackColor = Color.Gainsboro;
            frm20_btnAlarmSchaltenAus.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_btnAlarmSchaltenAus.ForeColor = Color.Gray;
            frm20_btnAlarmSchaltenAus.ImageAlign = ContentAlignment.MiddleLeft;
            frm20_btnAlarmSchaltenAus.ImageIndex = 0;
            frm20_btnAlarmSchaltenAus.ImageList = frm20_imgListSymbole;
            frm20_btnAlarmSchaltenAus.Location = new Point(296, 485);
            frm20_btnAlarmSchaltenAus.Name = "frm20_btnAlarmSchaltenAus";
            frm20_btnAlarmSchaltenAus.Size = new Size(479, 54);
            frm20_btnAlarmSchaltenAus.TabIndex = 70;
            frm20_btnAlarmSchaltenAus.Text = "Alarmsystem ausschalten";
            frm20_btnAlarmSchaltenAus.UseVisualStyleBackColor = false;
            frm20_btnAlarmSchaltenAus.Click += frm20_btnAlarmSchaltenAus_Click;
            // 
            // frm20_imgListSymbole
            // 
            frm20_imgListSymbole.ColorDepth = ColorDepth.Depth32Bit;
            frm20_imgListSymbole.ImageStream = (ImageListStreamer)resources.GetObject("frm20_imgListSymbole.ImageStream");
            frm20_imgListSymbole.TransparentColor = Color.Transparent;
            frm20_imgListSymbole.Images.SetKeyName(0, "Symbol_Form20_protect_no.png");
            frm20_imgListSymbole.Images.SetKeyName(1, "Symbol_Form20_protect_half.png");
            frm20_imgListSymbole.Images.SetKeyName(2, "Symbol_Form20_protect_full.png");
            frm20_imgListSymbole.Images.SetKeyName(3, "Symbol_Form20_protect_individual.png");
            // 
            // frm20_btnAlarmSchaltenTeil
            // 
            frm20_btnAlarmSchaltenTeil.BackColor = Color.Gainsboro;
            frm20_btnAlarmSchaltenTeil.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_btnAlarmSchaltenTeil.ForeColor = Color.Gray;
            frm20_btnAlarmSchaltenTeil.ImageAlign = ContentAlignment.MiddleLeft;
            frm20_btnAlarmSchaltenTeil.ImageIndex = 1;
            frm20_btnAlarmSchaltenTeil.ImageList = frm20_imgListSymbole;
            frm20_btnAlarmSchaltenTeil.Location = new Point(296, 550);
            frm20_btnAlarmSchaltenTeil.Name = "frm20_btnAlarmSchaltenTeil";
            frm20_btnAlarmSchaltenTeil.Size = new Size(479, 54);
            frm20_btnAlarmSchaltenTeil.TabIndex = 72;
            frm20_btnAlarmSchaltenTeil.Text = "Alarmsystem Teilschutz";
            frm20_btnAlarmSchaltenTeil.UseVisualStyleBackColor = false;
            frm20_btnAlarmSchaltenTeil.Click += frm20_btnAlarmSchaltenTeil_Click;
            // 
            // frm20_btnAlarmSchaltenVoll
            // 
            frm20_btnAlarmSchaltenVoll.BackColor = Color.Gainsboro;
            frm20_btnAlarmSchaltenVoll.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_btnAlarmSchaltenVoll.ForeColor = Color.Gray;
            frm20_btnAlarmSchaltenVoll.ImageAlign = ContentAlignment.MiddleLeft;
            frm20_btnAlarmSchaltenVoll.ImageIndex = 2;
            frm20_btnAlarmSchaltenVoll.ImageList = frm20_imgListSymbole;
            frm20_btnAlarmSchaltenVoll.Location = new Point(296, 615);
            frm20_btnAlarmSchaltenVoll.Name = "frm20_btnAlarmSchaltenVoll";
            frm20_btnAlarmSchaltenVoll.Size = new Size(479, 54);
            frm20_btnAlarmSchaltenVoll.TabIndex = 74;
            frm20_btnAlarmSchaltenVoll.Text = "Alarmsystem Vollschutz";
            frm20_btnAlarmSchaltenVoll.UseVisualStyleBackColor = false;
            frm20_btnAlarmSchaltenVoll.Click += frm20_btnAlarmSchaltenVoll_Click;
            // 
            // frm20_imgAlarmAktiv
            // 
            frm20_imgAlarmAktiv.BackColor = Color.White;
            frm20_imgAlarmAktiv.BackgroundImageLayout = ImageLayout.None;
            frm20_imgAlarmAktiv.Image = (Image)resources.GetObject("frm20_imgAlarmAktiv.Image");
            frm20_imgAlarmAktiv.InitialImage = null;
            frm20_imgAlarmAktiv.Location = new Point(799, 210);
            frm20_imgAlarmAktiv.Name = "frm20_imgAlarmAktiv";
            frm20_imgAlarmAktiv.Size = new Size(56, 56);
            frm20_imgAlarmAktiv.SizeMode = PictureBoxSizeMode.StretchImage;
            frm20_imgAlarmAktiv.TabIndex = 787;
            frm20_imgAlarmAktiv.TabStop = false;
            frm20_imgAlarmAktiv.Visible = false;
            frm20_imgAlarmAktiv.Click += frm20_btnAlarmSchaltenAus_Click;
            // 
            // frm20_imgAlarmStumm
            // 
            frm20_imgAlarmStumm.BackColor = Color.White;
            frm20_imgAlarmStumm.BackgroundImageLayout = ImageLayout.None;
            frm20_imgAlarmStumm.Image = (Image)resources.GetObject("frm20_imgAlarmStumm.Image");
            frm20_imgAlarmStumm.InitialImage = null;
            frm20_imgAlarmStumm.Location = new Point(875, 212);
            frm20_imgAlarmStumm.Name = "frm20_imgAlarmStumm";
            frm20_imgAlarmStumm.Size = new Size(56, 56);
            frm20_imgAlarmStumm.SizeMode = PictureBoxSizeMode.StretchImage;
            frm20_imgAlarmStumm.TabIndex = 788;
            frm20_imgAlarmStumm.TabStop = false;
            frm20_imgAlarmStumm.Visible = false;
            frm20_imgAlarmStumm.Click += frm20_imgAlarmStumm_Click;
            // 
            // frm20_lblAlarmProfilAktiv
            // 
            frm20_lblAlarmProfilAktiv.BackColor = Color.White;
            frm20_lblAlarmProfilAktiv.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm20_lblAlarmProfilAktiv.ForeColor = Color.Black;
            frm20_lblAlarmProfilAktiv.Location = new Point(799, 426);
            frm20_lblAlarmProfilAktiv.Name = "frm20_lblAlarmProfilAktiv";
            frm20_lblAlarmProfilAktiv.Size = new Size(352, 35);
            frm20_lblAlarmProfilAktiv.TabIndex = 789;
            frm20_lblAlarmProfilAktiv.Text = "Aktiviertes Profil: 1";
            frm20_lblAlarmProfilAktiv.TextAlign = ContentAlignment.MiddleLeft;
            frm20_lblAlarmProfilAktiv.Visible = false;
            // 
            // frm20_imgAlarmLuecken
            // 
            frm20_imgAlarmLuecken.BackColor = Color.White;
            frm20_imgAlarmLuecken.BackgroundImageLayout = ImageLayout.None;
            frm20_imgAlarmLuecken.Image = (Image)resources.GetObject("frm20_imgAlarmLuecken.Image");
            frm20_imgAlarmLuecken.InitialImage = null;
            frm20_imgAlarmLuecken.Location = new Point(799, 284);
            frm20_imgAlarmLuecken.Name = "frm20_imgAlarmLuecken";
            frm20_imgAlarmLuecken.Size = new Size(56, 56);
            frm20_imgAlarmLuecken.SizeMode = PictureBoxSizeMode.StretchImage;
            frm20_imgAlarmLuecken.TabIndex = 790;
            frm20_imgAlarmLuecken.TabStop = false;
            frm20_imgAlarmLuecken.Visible = false;
            frm20_imgAlarmLuecken.Click += frm20_imgAlarmLuecken_Click;
            // 
            // frm20_panSicherheitsluecken
            // 
            frm20_panSicherheitsluecken.Controls.Add(frm20_lblSicherheitsluecken_Anzahl);
            frm20_panSicherheitsluecken.Controls.Add(frm20_btnZurueck);
            frm20_panSicherheitsluecken.Controls.Add(frm20_imgSicherheitsluecken_ExportTXT);
            frm20_panSicherheitsluecken.Controls.Add(frm20_imgSicherheitsluecken_IdDetail);
            frm20_panSicherheitsluecken.Controls.Add(frm20_imgSicherheitsluecken_CopyZW);
            frm20_panSicherheitsluecken.Controls.Add(frm20_lblSicherheitsluecken_Aktuell);
            frm20_panSicherheitsluecken.Controls.Add(frm20_rtfSicherheitsluecken);
            frm20_panSicherheitsluecken.Location = new Point(0, 768);
            frm20_panSicherheitsluecken.Name = "frm20_panSicherheitsluecken";
            frm20_panSicherheitsluecken.Size = new Size(1185, 819);
            frm20_panSicherheitsluecken.TabIndex = 792;
            // 
            // frm20_lblSicherheitsluecken_Anzahl
            // 
            frm20_lblSicherheitsluecken_Anzahl.BackColor = Color.White;
            frm20_lblSicherheitsluecken_Anzahl.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm20_lblSicherheitsluecken_Anzahl.ForeColor = Color.Black;
            frm20_lblSicherheitsluecken_Anzahl.Location = new Point(272, 35);
            frm20_lblSicherheitsluecken_Anzahl.Name = "frm20_lblSicherheitsluecken_Anzahl";
            frm20_lblSicherheitsluecken_Anzahl.Size = new Size(479, 35);
            frm20_lblSicherheitsluecken_Anzahl.TabIndex = 798;
            frm20_lblSicherheitsluecken_Anzahl.Text = "Sicherheitslücken (0):";
            frm20_lblSicherheitsluecken_Anzahl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_btnZurueck
            // 
            frm20_btnZurueck.BackColor = SystemColors.ButtonFace;
            frm20_btnZurueck.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm20_btnZurueck.ForeColor = Color.FromArgb(64, 64, 64);
            frm20_btnZurueck.Location = new Point(73, 32);
            frm20_btnZurueck.Name = "frm20_btnZurueck";
            frm20_btnZurueck.Size = new Size(140, 40);
            frm20_btnZurueck.TabIndex = 797;
            frm20_btnZurueck.Text = "&Zurück";
            frm20_btnZurueck.UseVisualStyleBackColor = false;
            frm20_btnZurueck.Click += frm20_imgAlarmLuecken_Click;
            // 
            // frm20_imgSicherheitsluecken_ExportTXT
            // 
            frm20_imgSicherheitsluecken_ExportTXT.BackColor = Color.White;
            frm20_imgSicherheitsluecken_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm20_imgSicherheitsluecken_ExportTXT.Image = (Image)resources.GetObject("frm20_imgSicherheitsluecken_ExportTXT.Image");
            frm20_imgSicherheitsluecken_ExportTXT.InitialImage = null;
            frm20_imgSicherheitsluecken_ExportTXT.Location = new Point(16, 202);
            frm20_imgSicherheitsluecken_ExportTXT.Name = "frm20_imgSicherheitsluecken_ExportTXT";
            frm20_imgSicherheitsluecken_ExportTXT.Size = new Size(32, 32);
            frm20_imgSicherheitsluecken_ExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm20_imgSicherheitsluecken_ExportTXT.TabIndex = 796;
            frm20_imgSicherheitsluecken_ExportTXT.TabStop = false;
            frm20_imgSicherheitsluecken_ExportTXT.Click += frm20_imgSicherheitsluecken_ExportTXT_Click;
            // 
            // frm20_imgSicherheitsluecken_IdDetail
            // 
            frm20_imgSicherheitsluecken_IdDetail.BackColor = Color.White;
            frm20_imgSicherheitsluecken_IdDetail.BackgroundImageLayout = ImageLayout.None;
            frm20_imgSicherheitsluecken_IdDetail.Image = (Image)resources.GetObject("frm20_imgSicherheitsluecken_IdDetail.Image");
            frm20_imgSicherheitsluecken_IdDetail.InitialImage = null;
            frm20_imgSicherheitsluecken_IdDetail.Location = new Point(16, 149);
            frm20_imgSicherheitsluecken_IdDetail.Name = "frm20_imgSicherheitsluecken_IdDetail";
            frm20_imgSicherheitsluecken_IdDetail.Size = new Size(32, 32);
            frm20_imgSicherheitsluecken_IdDetail.SizeMode = PictureBoxSizeMode.StretchImage;
            frm20_imgSicherheitsluecken_IdDetail.TabIndex = 795;
            frm20_imgSicherheitsluecken_IdDetail.TabStop = false;
            frm20_imgSicherheitsluecken_IdDetail.Click += frm20_imgSicherheitsluecken_IdDetail_Click;
            // 
            // frm20_imgSicherheitsluecken_CopyZW
            // 
            frm20_imgSicherheitsluecken_CopyZW.BackColor = Color.White;
            frm20_imgSicherheitsluecken_CopyZW.BackgroundImageLayout = ImageLayout.None;
            frm20_imgSicherheitsluecken_CopyZW.Image = (Image)resources.GetObject("frm20_imgSicherheitsluecken_CopyZW.Image");
            frm20_imgSicherheitsluecken_CopyZW.InitialImage = null;
            frm20_imgSicherheitsluecken_CopyZW.Location = new Point(16, 94);
            frm20_imgSicherheitsluecken_CopyZW.Name = "frm20_imgSicherheitsluecken_CopyZW";
            frm20_imgSicherheitsluecken_CopyZW.Size = new Size(32, 32);
            frm20_imgSicherheitsluecken_CopyZW.SizeMode = PictureBoxSizeMode.StretchImage;
            frm20_imgSicherheitsluecken_CopyZW.TabIndex = 794;
            frm20_imgSicherheitsluecken_CopyZW.TabStop = false;
            frm20_imgSicherheitsluecken_CopyZW.Click += frm20_imgSicherheitsluecken_CopyZW_Click;
            // 
            // frm20_lblSicherheitsluecken_Aktuell
            // 
            frm20_lblSicherheitsluecken_Aktuell.BackColor = Color.White;
            frm20_lblSicherheitsluecken_Aktuell.ForeColor = Color.Gray;
            frm20_lblSicherheitsluecken_Aktuell.Location = new Point(761, 40);
            frm20_lblSicherheitsluecken_Aktuell.Name = "frm20_lblSicherheitsluecken_Aktuell";
            frm20_lblSicherheitsluecken_Aktuell.Size = new Size(390, 24);
            frm20_lblSicherheitsluecken_Aktuell.TabIndex = 793;
            frm20_lblSicherheitsluecken_Aktuell.Text = "Letzte Aktualisierung: ";
            frm20_lblSicherheitsluecken_Aktuell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm20_rtfSicherheitsluecken
            // 
            frm20_rtfSicherheitsluecken.AutoWordSelection = true;
            frm20_rtfSicherheitsluecken.BackColor = Color.White;
            frm20_rtfSicherheitsluecken.Font = new Font("Segoe UI", 8F);
            frm20_rtfSicherheitsluecken.Location = new Point(73, 94);
            frm20_rtfSicherheitsluecken.Name = "frm20_rtfSicherheitsluecken";
            frm20_rtfSicherheitsluecken.ReadOnly = true;
            frm20_rtfSicherheitsluecken.Size = new Size(1078, 682);
            frm20_rtfSicherheitsluecken.TabIndex = 792;
            frm20_rtfSicherheitsluecken.Text = "";
            frm20_rtfSicherheitsluecken.WordWrap = false;
            frm20_rtfSicherheitsluecken.MouseDoubleClick += frm20_imgSicherheitsluecken_IdDetail_Click;
            // 
            // frm20_lblAlarmProfil1
            // 
            frm20_lblAlarmProfil1.BackColor = Color.White;
            frm20_lblAlarmProfil1.Font = new Font("Segoe UI", 9F);
            frm20_lblAlarmProfil1.ForeColor = Color.Silver;
            frm20_lblAlarmProfil1.Location = new Point(799, 560);
            frm20_lblAlarmProfil1.Name = "frm20_lblAlarmProfil1";
            frm20_lblAlarmProfil1.Size = new Size(352, 35);
            frm20_lblAlarmProfil1.TabIndex = 793;
            frm20_lblAlarmProfil1.Text = "Profil-ID: 1";
            frm20_lblAlarmProfil1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_lblAlarmProfil0
            // 
            frm20_lblAlarmProfil0.BackColor = Color.White;
            frm20_lblAlarmProfil0.Font = new Font("Segoe UI", 9F);
            frm20_lblAlarmProfil0.ForeColor = Color.Silver;
            frm20_lblAlarmProfil0.Location = new Point(799, 625);
            frm20_lblAlarmProfil0.Name = "frm20_lblAlarmProfil0";
            frm20_lblAlarmProfil0.Size = new Size(352, 35);
            frm20_lblAlarmProfil0.TabIndex = 794;
            frm20_lblAlarmProfil0.Text = "Profil-ID: 0";
            frm20_lblAlarmProfil0.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_lblAlarmProfil2
            // 
            frm20_lblAlarmProfil2.BackColor = Color.White;
            frm20_lblAlarmProfil2.Font = new Font("Segoe UI", 9F);
            frm20_lblAlarmProfil2.ForeColor = Color.Silver;
            frm20_lblAlarmProfil2.Location = new Point(799, 690);
            frm20_lblAlarmProfil2.Name = "frm20_lblAlarmProfil2";
            frm20_lblAlarmProfil2.Size = new Size(352, 35);
            frm20_lblAlarmProfil2.TabIndex = 796;
            frm20_lblAlarmProfil2.Text = "Profil-ID: 2";
            frm20_lblAlarmProfil2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm20_btnAlarmSchaltenIndividuell
            // 
            frm20_btnAlarmSchaltenIndividuell.BackColor = Color.Gainsboro;
            frm20_btnAlarmSchaltenIndividuell.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm20_btnAlarmSchaltenIndividuell.ForeColor = Color.Gray;
            frm20_btnAlarmSchaltenIndividuell.ImageAlign = ContentAlignment.MiddleLeft;
            frm20_btnAlarmSchaltenIndividuell.ImageIndex = 3;
            frm20_btnAlarmSchaltenIndividuell.ImageList = frm20_imgListSymbole;
            frm20_btnAlarmSchaltenIndividuell.Location = new Point(296, 680);
            frm20_btnAlarmSchaltenIndividuell.Name = "frm20_btnAlarmSchaltenIndividuell";
            frm20_btnAlarmSchaltenIndividuell.Size = new Size(479, 54);
            frm20_btnAlarmSchaltenIndividuell.TabIndex = 76;
            frm20_btnAlarmSchaltenIndividuell.Text = "Alarmsystem Individuell";
            frm20_btnAlarmSchaltenIndividuell.UseVisualStyleBackColor = false;
            frm20_btnAlarmSchaltenIndividuell.Click += frm20_btnAlarmSchaltenIndividuell_Click;
            // 
            // frm20_rtfJsonText
            // 
            frm20_rtfJsonText.Font = new Font("Segoe UI", 8F);
            frm20_rtfJsonText.Location = new Point(491, 707);
            frm20_rtfJsonText.Name = "frm20_rtfJsonText";
            frm20_rtfJsonText.ReadOnly = true;
            frm20_rtfJsonText.Size = new Size(682, 673);
            frm20_rtfJsonText.TabIndex = 797;
            frm20_rtfJsonText.Text = "";
            frm20_rtfJsonText.Visible = false;
            // 
            // Form20_Alarmsystem
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1185, 820);
            Controls.Add(frm20_panSicherheitsluecken);
            Controls.Add(frm20_rtfJsonText);
            Controls.Add(frm20_lblAlarmProfil0);
            Controls.Add(frm20_lblAlarmProfil1);
            Controls.Add(frm20_imgAlarmLuecken);
            Controls.Add(frm20_imgAlarmStumm);
            Controls.Add(frm20_imgAlarmAktiv);
            Controls.Add(frm20_btnAlarmSchaltenVoll);
            Controls.Add(frm20_btnAlarmSchaltenTeil);
            Controls.Add(frm20_btnAlarmSchaltenAus);
            Controls.Add(frm20_lblSicherheitInfo);
            Controls.Add(frm20_lblAktuell);
            Controls.Add(frm20_chkJsonText);
            Controls.Add(frm20_lblSicherheitsluecken);
            Controls.Add(frm20_lblTitel40);
            Controls.Add(frm20_lblAlarmstatus);
            Controls.Add(frm20_lblTitel30);
            Controls.Add(frm20_lblScharfschaltung);
            Controls.Add(frm20_lblTitel20);
            Controls.Add(frm20_lblVerfuegbarkeit);
            Controls.Add(frm20_lblTitel10);
            Controls.Add(frm20_chkDebugModus);
            Controls.Add(frm20_btnControllerInfo);
            Controls.Add(frm20_btnKonfiguration);
            Controls.Add(frm20_imgAktualisieren);
            Controls.Add(frm20_lblTitel1);
            Controls.Add(frm20_stbStatusbar);
            Controls.Add(frm20_btnHilfe);
            Controls.Add(frm20_btnBeenden);
            Controls.Add(frm20_lblAlarmProfilAktiv);
            Controls.Add(frm20_lblAlarmProfil2);
            Controls.Add(frm20_btnAlarmSchaltenIndividuell);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form20_Alarmsystem";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.Manual;
            Text = "BSH Alarmsystem";
            FormClosing += Form20_Alarmsystem_FormClosing;
            Load += Form20_Alarmsystem_Load;
            ((System.ComponentModel.ISupportInitialize)frm20_imgAktualisieren).EndInit();
            frm20_stbStatusbar.ResumeLayout(false);
            frm20_stbStatusbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)frm20_imgAlarmAktiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm20_imgAlarmStumm).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm20_imgAlarmLuecken).EndInit();
            frm20_panSicherheitsluecken.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm20_imgSicherheitsluecken_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm20_imgSicherheitsluecken_IdDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm20_imgSicherheitsluecken_CopyZW).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private PictureBox frm20_imgAktualisieren;
        private Label frm20_lblTitel1;
        private StatusStrip frm20_stbStatusbar;
        private ToolStripStatusLabel frm20_stbInfo;
        private Button frm20_btnHilfe;
        private Button frm20_btnBeenden;
        private Button frm20_btnControllerInfo;
        private Button frm20_btnKonfiguration;
        private CheckBox frm20_chkDebugModus;
        private Label frm20_lblTitel10;
        private Label frm20_lblVerfuegbarkeit;
        private Label frm20_lblScharfschaltung;
        private Label frm20_lblTitel20;
        private Label frm20_lblAlarmstatus;
        private Label frm20_lblTitel30;
        private Label frm20_lblSicherheitsluecken;
        private Label frm20_lblTitel40;
        private CheckBox frm20_chkJsonText;
        private Label frm20_lblAktuell;
        private Label frm20_lblSicherheitInfo;
        private Button frm20_btnAlarmSchaltenAus;
        private Button frm20_btnAlarmSchaltenTeil;
        private Button frm20_btnAlarmSchaltenVoll;
        private PictureBox frm20_imgAlarmAktiv;
        private PictureBox frm20_imgAlarmStumm;
        private Label frm20_lblAlarmProfilAktiv;
        private PictureBox frm20_imgAlarmLuecken;
        private Panel frm20_panSicherheitsluecken;
        private RichTextBox frm20_rtfSicherheitsluecken;
        private Label frm20_lblSicherheitsluecken_Aktuell;
        private PictureBox frm20_imgSicherheitsluecken_ExportTXT;
        private PictureBox frm20_imgSicherheitsluecken_IdDetail;
        private PictureBox frm20_imgSicherheitsluecken_CopyZW;
        private Button frm20_btnZurueck;
        private Label frm20_lblSicherheitsluecken_Anzahl;
        private Label frm20_lblAlarmProfil1;
        private Label frm20_lblAlarmProfil0;
        private Label frm20_lblAlarmProfil2;
        private Button frm20_btnAlarmSchaltenIndividuell;
        private ImageList frm20_imgListSymbole;
        private RichTextBox frm20_rtfJsonText;
    }
}
