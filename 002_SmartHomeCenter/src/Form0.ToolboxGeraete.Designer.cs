namespace Smart_Home_Center
{
    partial class Form0_ToolboxGeraete
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form0_ToolboxGeraete));
            frm0_panPowerSwitch = new Panel();
            frm0_lblPower_InfoText = new Label();
            frm0_imgPower_Symbol = new PictureBox();
            frm0_imgListSymbole = new ImageList(components);
            frm0_lblGeraetName = new Label();
            frm0_lblRaumName = new Label();
            frm0_panTrackbarVertikal = new Panel();
            frm0_trbTrackbarVertikal = new TrackBar();
            frm0_lblTrackbarV_Wert100 = new Label();
            frm0_lblTrackbarV_Wert75 = new Label();
            frm0_lblTrackbarV_Wert50 = new Label();
            frm0_lblTrackbarV_Wert25 = new Label();
            frm0_lblTrackbarV_Wert0 = new Label();
            frm0_lblTrackbarV_WertAkt = new Label();
            frm0_lblGeraetID = new Label();
            frm0_imgAktualisieren = new PictureBox();
            frm0_lblModell = new Label();
            frm0_lblFieldKey = new Label();
            frm0_imgGeraetIcon = new PictureBox();
            frm0_panRelaisImpulse = new Panel();
            frm0_lblRelaisImpulse_InfoText = new Label();
            frm0_imgRelaisImpulse_Symbol = new PictureBox();
            frm0_panLicht = new Panel();
            frm0_lblLicht_InfoText = new Label();
            frm0_imgLicht_Symbol = new PictureBox();
            frm0_panColors = new Panel();
            frm0_imgColors_Farbfeld = new PictureBox();
            frm0_lblColors_InfoText = new Label();
            frm0_imgColors_Symbol = new PictureBox();
            frm0_panMultischalter = new Panel();
            frm0_imgMultiSchalter_Button4 = new PictureBox();
            frm0_imgMultiSchalter_Button2 = new PictureBox();
            frm0_imgMultiSchalter_Button3 = new PictureBox();
            frm0_lblMultiSchalter_InfoText = new Label();
            frm0_imgMultiSchalter_Button1 = new PictureBox();
            frm0_panKameraPrivatsphaere = new Panel();
            frm0_lblKameraPrivatsphaere_InfoText = new Label();
            frm0_imgKameraPrivatsphaere_Symbol = new PictureBox();
            frm0_panPowerSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm0_imgPower_Symbol).BeginInit();
            frm0_panTrackbarVertikal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm0_trbTrackbarVertikal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgAktualisieren).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgGeraetIcon).BeginInit();
            frm0_panRelaisImpulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm0_imgRelaisImpulse_Symbol).BeginInit();
            frm0_panLicht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm0_imgLicht_Symbol).BeginInit();
            frm0_panColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm0_imgColors_Farbfeld).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgColors_Symbol).BeginInit();
            frm0_panMultischalter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm0_imgMultiSchalter_Button4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgMultiSchalter_Button2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgMultiSchalter_Button3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgMultiSchalter_Button1).BeginInit();
            frm0_panKameraPrivatsphaere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm0_imgKameraPrivatsphaere_Symbol).BeginInit();
            SuspendLayout();
            // 
            // frm0_panPowerSwitch
            // 
            frm0_panPowerSwitch.BorderStyle = BorderStyle.FixedSingle;
            frm0_panPowerSwitch.Controls.Add(frm0_lblPower_InfoText);
            frm0_panPowerSwitch.Controls.Add(frm0_imgPower_Symbol);
            frm0_panPowerSwitch.Location = new Point(25, 110);
            frm0_panPowerSwitch.Name = "frm0_panPowerSwitch";
            frm0_panPowerSwitch.Size = new Size(361, 100);
            frm0_panPowerSwitch.TabIndex = 100;
            frm0_panPowerSwitch.Visible = false;
            frm0_panPowerSwitch.Click += frm0_imgPower_Symbol_Click;
            // 
            // frm0_lblPower_InfoText
            // 
            frm0_lblPower_InfoText.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm0_lblPower_InfoText.Location = new Point(115, 7);
            frm0_lblPower_InfoText.Name = "frm0_lblPower_InfoText";
            frm0_lblPower_InfoText.Size = new Size(218, 80);
            frm0_lblPower_InfoText.TabIndex = 110;
            frm0_lblPower_InfoText.Text = "Gerät ist ausgeschaltet";
            frm0_lblPower_InfoText.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblPower_InfoText.Click += frm0_imgPower_Symbol_Click;
            // 
            // frm0_imgPower_Symbol
            // 
            frm0_imgPower_Symbol.Image = (Image)resources.GetObject("frm0_imgPower_Symbol.Image");
            frm0_imgPower_Symbol.Location = new Point(12, 7);
            frm0_imgPower_Symbol.Name = "frm0_imgPower_Symbol";
            frm0_imgPower_Symbol.Size = new Size(80, 80);
            frm0_imgPower_Symbol.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgPower_Symbol.TabIndex = 0;
            frm0_imgPower_Symbol.TabStop = false;
            frm0_imgPower_Symbol.Click += frm0_imgPower_Symbol_Click;
            // 
            // frm0_imgListSymbole
            // 
            frm0_imgListSymbole.ColorDepth = ColorDepth.Depth32Bit;
            frm0_imgListSymbole.ImageStream = (ImageListStreamer)resources.GetObject("frm0_imgListSymbole.ImageStream");
            frm0_imgListSymbole.TransparentColor = Color.Transparent;
            frm0_imgListSymbole.Images.SetKeyName(0, "power_off.png");
            frm0_imgListSymbole.Images.SetKeyName(1, "power_on.png");
            frm0_imgListSymbole.Images.SetKeyName(2, "Icon_Leuchtmittel_off.png");
            frm0_imgListSymbole.Images.SetKeyName(3, "Icon_Leuchtmittel.png");
            frm0_imgListSymbole.Images.SetKeyName(4, "Icon_Kamera_PTZ.png");
            frm0_imgListSymbole.Images.SetKeyName(5, "Icon_Kamera_Privatspaere.png");
            // 
            // frm0_lblGeraetName
            // 
            frm0_lblGeraetName.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm0_lblGeraetName.ForeColor = Color.Maroon;
            frm0_lblGeraetName.Location = new Point(25, 20);
            frm0_lblGeraetName.Name = "frm0_lblGeraetName";
            frm0_lblGeraetName.Size = new Size(268, 34);
            frm0_lblGeraetName.TabIndex = 2;
            frm0_lblGeraetName.Text = "Gerätename";
            frm0_lblGeraetName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm0_lblRaumName
            // 
            frm0_lblRaumName.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm0_lblRaumName.Location = new Point(25, 60);
            frm0_lblRaumName.Name = "frm0_lblRaumName";
            frm0_lblRaumName.Size = new Size(268, 34);
            frm0_lblRaumName.TabIndex = 3;
            frm0_lblRaumName.Text = "Raum";
            frm0_lblRaumName.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm0_panTrackbarVertikal
            // 
            frm0_panTrackbarVertikal.BorderStyle = BorderStyle.FixedSingle;
            frm0_panTrackbarVertikal.Controls.Add(frm0_trbTrackbarVertikal);
            frm0_panTrackbarVertikal.Controls.Add(frm0_lblTrackbarV_Wert100);
            frm0_panTrackbarVertikal.Controls.Add(frm0_lblTrackbarV_Wert75);
            frm0_panTrackbarVertikal.Controls.Add(frm0_lblTrackbarV_Wert50);
            frm0_panTrackbarVertikal.Controls.Add(frm0_lblTrackbarV_Wert25);
            frm0_panTrackbarVertikal.Controls.Add(frm0_lblTrackbarV_Wert0);
            frm0_panTrackbarVertikal.Controls.Add(frm0_lblTrackbarV_WertAkt);
            frm0_panTrackbarVertikal.Location = new Point(25, 623);
            frm0_panTrackbarVertikal.Name = "frm0_panTrackbarVertikal";
            frm0_panTrackbarVertikal.Size = new Size(361, 465);
            frm0_panTrackbarVertikal.TabIndex = 200;
            frm0_panTrackbarVertikal.Visible = false;
            // 
            // frm0_trbTrackbarVertikal
            // 
            frm0_trbTrackbarVertikal.AutoSize = false;
            frm0_trbTrackbarVertikal.Location = new Point(54, 42);
            frm0_trbTrackbarVertikal.Maximum = 100;
            frm0_trbTrackbarVertikal.Name = "frm0_trbTrackbarVertikal";
            frm0_trbTrackbarVertikal.Orientation = Orientation.Vertical;
            frm0_trbTrackbarVertikal.RightToLeft = RightToLeft.Yes;
            frm0_trbTrackbarVertikal.RightToLeftLayout = true;
            frm0_trbTrackbarVertikal.Size = new Size(53, 400);
            frm0_trbTrackbarVertikal.SmallChange = 5;
            frm0_trbTrackbarVertikal.TabIndex = 210;
            frm0_trbTrackbarVertikal.TickFrequency = 5;
            frm0_trbTrackbarVertikal.TickStyle = TickStyle.TopLeft;
            frm0_trbTrackbarVertikal.ValueChanged += frm0_trbTrackbarVertikal_ValueChanged;
            frm0_trbTrackbarVertikal.MouseUp += frm0_trbTrackbarVertikal_MouseUp;
            // 
            // frm0_lblTrackbarV_Wert100
            // 
            frm0_lblTrackbarV_Wert100.Font = new Font("Segoe UI", 10F);
            frm0_lblTrackbarV_Wert100.Location = new Point(127, 400);
            frm0_lblTrackbarV_Wert100.Name = "frm0_lblTrackbarV_Wert100";
            frm0_lblTrackbarV_Wert100.Size = new Size(218, 34);
            frm0_lblTrackbarV_Wert100.TabIndex = 224;
            frm0_lblTrackbarV_Wert100.Text = "100%";
            frm0_lblTrackbarV_Wert100.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblTrackbarV_Wert100.Click += frm0_lblTrackbarV_Wert100_Click;
            // 
            // frm0_lblTrackbarV_Wert75
            // 
            frm0_lblTrackbarV_Wert75.Font = new Font("Segoe UI", 10F);
            frm0_lblTrackbarV_Wert75.Location = new Point(127, 312);
            frm0_lblTrackbarV_Wert75.Name = "frm0_lblTrackbarV_Wert75";
            frm0_lblTrackbarV_Wert75.Size = new Size(218, 34);
            frm0_lblTrackbarV_Wert75.TabIndex = 223;
            frm0_lblTrackbarV_Wert75.Text = "75%";
            frm0_lblTrackbarV_Wert75.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblTrackbarV_Wert75.Click += frm0_lblTrackbarV_Wert75_Click;
            // 
            // frm0_lblTrackbarV_Wert50
            // 
            frm0_lblTrackbarV_Wert50.Font = new Font("Segoe UI", 10F);
            frm0_lblTrackbarV_Wert50.Location = new Point(127, 225);
            frm0_lblTrackbarV_Wert50.Name = "frm0_lblTrackbarV_Wert50";
            frm0_lblTrackbarV_Wert50.Size = new Size(127, 34);
            frm0_lblTrackbarV_Wert50.TabIndex = 222;
            frm0_lblTrackbarV_Wert50.Text = "50%";
            frm0_lblTrackbarV_Wert50.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblTrackbarV_Wert50.Click += frm0_lblTrackbarV_Wert50_Click;
            // 
            // frm0_lblTrackbarV_Wert25
            // 
            frm0_lblTrackbarV_Wert25.Font = new Font("Segoe UI", 10F);
            frm0_lblTrackbarV_Wert25.Location = new Point(127, 131);
            frm0_lblTrackbarV_Wert25.Name = "frm0_lblTrackbarV_Wert25";
            frm0_lblTrackbarV_Wert25.Size = new Size(218, 34);
            frm0_lblTrackbarV_Wert25.TabIndex = 221;
            frm0_lblTrackbarV_Wert25.Text = "25%";
            frm0_lblTrackbarV_Wert25.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblTrackbarV_Wert25.Click += frm0_lblTrackbarV_Wert25_Click;
            // 
            // frm0_lblTrackbarV_Wert0
            // 
            frm0_lblTrackbarV_Wert0.Font = new Font("Segoe UI", 10F);
            frm0_lblTrackbarV_Wert0.Location = new Point(127, 42);
            frm0_lblTrackbarV_Wert0.Name = "frm0_lblTrackbarV_Wert0";
            frm0_lblTrackbarV_Wert0.Size = new Size(218, 34);
            frm0_lblTrackbarV_Wert0.TabIndex = 220;
            frm0_lblTrackbarV_Wert0.Text = "0%";
            frm0_lblTrackbarV_Wert0.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblTrackbarV_Wert0.Click += frm0_lblTrackbarV_Wert0_Click;
            // 
            // frm0_lblTrackbarV_WertAkt
            // 
            frm0_lblTrackbarV_WertAkt.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm0_lblTrackbarV_WertAkt.ForeColor = Color.Black;
            frm0_lblTrackbarV_WertAkt.Location = new Point(260, 225);
            frm0_lblTrackbarV_WertAkt.Name = "frm0_lblTrackbarV_WertAkt";
            frm0_lblTrackbarV_WertAkt.Size = new Size(85, 34);
            frm0_lblTrackbarV_WertAkt.TabIndex = 225;
            frm0_lblTrackbarV_WertAkt.Text = "0 %";
            frm0_lblTrackbarV_WertAkt.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblTrackbarV_WertAkt.Click += frm0_lblTrackbarV_Wert50_Click;
            // 
            // frm0_lblGeraetID
            // 
            frm0_lblGeraetID.Font = new Font("Segoe UI", 7F);
            frm0_lblGeraetID.ForeColor = Color.Gray;
            frm0_lblGeraetID.Location = new Point(28, -4);
            frm0_lblGeraetID.Name = "frm0_lblGeraetID";
            frm0_lblGeraetID.Size = new Size(361, 24);
            frm0_lblGeraetID.TabIndex = 201;
            frm0_lblGeraetID.Text = "GeräteID";
            frm0_lblGeraetID.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblGeraetID.Visible = false;
            frm0_lblGeraetID.Click += frm0_lblGeraetID_Click;
            // 
            // frm0_imgAktualisieren
            // 
            frm0_imgAktualisieren.BackColor = Color.OldLace;
            frm0_imgAktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm0_imgAktualisieren.Image = (Image)resources.GetObject("frm0_imgAktualisieren.Image");
            frm0_imgAktualisieren.InitialImage = null;
            frm0_imgAktualisieren.Location = new Point(-2, 22);
            frm0_imgAktualisieren.Name = "frm0_imgAktualisieren";
            frm0_imgAktualisieren.Size = new Size(32, 32);
            frm0_imgAktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm0_imgAktualisieren.TabIndex = 778;
            frm0_imgAktualisieren.TabStop = false;
            frm0_imgAktualisieren.Visible = false;
            frm0_imgAktualisieren.Click += frm0_imgAktualisieren_Click;
            // 
            // frm0_lblModell
            // 
            frm0_lblModell.Font = new Font("Segoe UI", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm0_lblModell.ForeColor = Color.Gray;
            frm0_lblModell.Location = new Point(28, 91);
            frm0_lblModell.Name = "frm0_lblModell";
            frm0_lblModell.Size = new Size(361, 24);
            frm0_lblModell.TabIndex = 780;
            frm0_lblModell.Text = "Modell";
            frm0_lblModell.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblModell.Visible = false;
            // 
            // frm0_lblFieldKey
            // 
            frm0_lblFieldKey.Font = new Font("Segoe UI", 7F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm0_lblFieldKey.ForeColor = Color.Gray;
            frm0_lblFieldKey.Location = new Point(28, 48);
            frm0_lblFieldKey.Name = "frm0_lblFieldKey";
            frm0_lblFieldKey.Size = new Size(361, 24);
            frm0_lblFieldKey.TabIndex = 781;
            frm0_lblFieldKey.Text = "FieldKey";
            frm0_lblFieldKey.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblFieldKey.Visible = false;
            // 
            // frm0_imgGeraetIcon
            // 
            frm0_imgGeraetIcon.Image = (Image)resources.GetObject("frm0_imgGeraetIcon.Image");
            frm0_imgGeraetIcon.Location = new Point(309, 14);
            frm0_imgGeraetIcon.Name = "frm0_imgGeraetIcon";
            frm0_imgGeraetIcon.Size = new Size(80, 80);
            frm0_imgGeraetIcon.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgGeraetIcon.TabIndex = 782;
            frm0_imgGeraetIcon.TabStop = false;
            frm0_imgGeraetIcon.Click += frm0_imgGeraetIcon_Click;
            // 
            // frm0_panRelaisImpulse
            // 
            frm0_panRelaisImpulse.BorderStyle = BorderStyle.FixedSingle;
            frm0_panRelaisImpulse.Controls.Add(frm0_lblRelaisImpulse_InfoText);
            frm0_panRelaisImpulse.Controls.Add(frm0_imgRelaisImpulse_Symbol);
            frm0_panRelaisImpulse.Location = new Point(25, 493);
            frm0_panRelaisImpulse.Name = "frm0_panRelaisImpulse";
            frm0_panRelaisImpulse.Size = new Size(361, 100);
            frm0_panRelaisImpulse.TabIndex = 783;
            frm0_panRelaisImpulse.Visible = false;
            frm0_panRelaisImpulse.Click += frm0_imgRelaisImpulse_Symbol_Click;
            // 
            // frm0_lblRelaisImpulse_InfoText
            // 
            frm0_lblRelaisImpulse_InfoText.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm0_lblRelaisImpulse_InfoText.Location = new Point(115, 7);
            frm0_lblRelaisImpulse_InfoText.Name = "frm0_lblRelaisImpulse_InfoText";
            frm0_lblRelaisImpulse_InfoText.Size = new Size(218, 80);
            frm0_lblRelaisImpulse_InfoText.TabIndex = 110;
            frm0_lblRelaisImpulse_InfoText.Text = "Relais Modus = Impulse";
            frm0_lblRelaisImpulse_InfoText.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblRelaisImpulse_InfoText.Click += frm0_imgRelaisImpulse_Symbol_Click;
            // 
            // frm0_imgRelaisImpulse_Symbol
            // 
            frm0_imgRelaisImpulse_Symbol.Image = (Image)resources.GetObject("frm0_imgRelaisImpulse_Symbol.Image");
            frm0_imgRelaisImpulse_Symbol.Location = new Point(12, 7);
            frm0_imgRelaisImpulse_Symbol.Name = "frm0_imgRelaisImpulse_Symbol";
            frm0_imgRelaisImpulse_Symbol.Size = new Size(80, 80);
            frm0_imgRelaisImpulse_Symbol.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgRelaisImpulse_Symbol.TabIndex = 0;
            frm0_imgRelaisImpulse_Symbol.TabStop = false;
            frm0_imgRelaisImpulse_Symbol.Click += frm0_imgRelaisImpulse_Symbol_Click;
            // 
            // frm0_panLicht
            // 
            frm0_panLicht.BorderStyle = BorderStyle.FixedSingle;
            frm0_panLicht.Controls.Add(frm0_lblLicht_InfoText);
            frm0_panLicht.Controls.Add(frm0_imgLicht_Symbol);
            frm0_panLicht.Location = new Point(25, 238);
            frm0_panLicht.Name = "frm0_panLicht";
            frm0_panLicht.Size = new Size(361, 100);
            frm0_panLicht.TabIndex = 784;
            frm0_panLicht.Visible = false;
            // 
            // frm0_lblLicht_InfoText
            // 
            frm0_lblLicht_InfoText.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm0_lblLicht_InfoText.Location = new Point(115, 7);
            frm0_lblLicht_InfoText.Name = "frm0_lblLicht_InfoText";
            frm0_lblLicht_InfoText.Size = new Size(218, 80);
            frm0_lblLicht_InfoText.TabIndex = 110;
            frm0_lblLicht_InfoText.Text = "Licht ist ausgeschaltet";
            frm0_lblLicht_InfoText.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblLicht_InfoText.Click += frm0_imgLicht_Symbol_Click;
            // 
            // frm0_imgLicht_Symbol
            // 
            frm0_imgLicht_Symbol.Image = (Image)resources.GetObject("frm0_imgLicht_Symbol.Image");
            frm0_imgLicht_Symbol.Location = new Point(12, 7);
            frm0_imgLicht_Symbol.Name = "frm0_imgLicht_Symbol";
            frm0_imgLicht_Symbol.Size = new Size(80, 80);
            frm0_imgLicht_Symbol.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgLicht_Symbol.TabIndex = 0;
            frm0_imgLicht_Symbol.TabStop = false;
            frm0_imgLicht_Symbol.Click += frm0_imgLicht_Symbol_Click;
            // 
            // frm0_panColors
            // 
            frm0_panColors.BorderStyle = BorderStyle.FixedSingle;
            frm0_panColors.Controls.Add(frm0_imgColors_Farbfeld);
            frm0_panColors.Controls.Add(frm0_lblColors_InfoText);
            frm0_panColors.Controls.Add(frm0_imgColors_Symbol);
            frm0_panColors.Location = new Point(25, 367);
            frm0_panColors.Name = "frm0_panColors";
            frm0_panColors.Size = new Size(361, 100);
            frm0_panColors.TabIndex = 785;
            frm0_panColors.Visible = false;
            frm0_panColors.Click += frm0_imgColors_Symbol_Click;
            // 
            // frm0_imgColors_Farbfeld
            // 
            frm0_imgColors_Farbfeld.BorderStyle = BorderStyle.FixedSingle;
            frm0_imgColors_Farbfeld.Location = new Point(307, 10);
            frm0_imgColors_Farbfeld.Name = "frm0_imgColors_Farbfeld";
            frm0_imgColors_Farbfeld.Size = new Size(38, 77);
            frm0_imgColors_Farbfeld.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgColors_Farbfeld.TabIndex = 111;
            frm0_imgColors_Farbfeld.TabStop = false;
            frm0_imgColors_Farbfeld.Click += frm0_imgColors_Symbol_Click;
            // 
            // frm0_lblColors_InfoText
            // 
            frm0_lblColors_InfoText.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm0_lblColors_InfoText.Location = new Point(115, 7);
            frm0_lblColors_InfoText.Name = "frm0_lblColors_InfoText";
            frm0_lblColors_InfoText.Size = new Size(186, 80);
            frm0_lblColors_InfoText.TabIndex = 110;
            frm0_lblColors_InfoText.Text = "Farbauswahl = unbekannt";
            frm0_lblColors_InfoText.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblColors_InfoText.Click += frm0_imgColors_Symbol_Click;
            // 
            // frm0_imgColors_Symbol
            // 
            frm0_imgColors_Symbol.Image = (Image)resources.GetObject("frm0_imgColors_Symbol.Image");
            frm0_imgColors_Symbol.Location = new Point(12, 7);
            frm0_imgColors_Symbol.Name = "frm0_imgColors_Symbol";
            frm0_imgColors_Symbol.Size = new Size(80, 80);
            frm0_imgColors_Symbol.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgColors_Symbol.TabIndex = 0;
            frm0_imgColors_Symbol.TabStop = false;
            frm0_imgColors_Symbol.Click += frm0_imgColors_Symbol_Click;
            // 
            // frm0_panMultischalter
            // 
            frm0_panMultischalter.BorderStyle = BorderStyle.FixedSingle;
            frm0_panMultischalter.Controls.Add(frm0_imgMultiSchalter_Button4);
            frm0_panMultischalter.Controls.Add(frm0_imgMultiSchalter_Button2);
            frm0_panMultischalter.Controls.Add(frm0_imgMultiSchalter_Button3);
            frm0_panMultischalter.Controls.Add(frm0_lblMultiSchalter_InfoText);
            frm0_panMultischalter.Controls.Add(frm0_imgMultiSchalter_Button1);
            frm0_panMultischalter.Location = new Point(430, 110);
            frm0_panMultischalter.Name = "frm0_panMultischalter";
            frm0_panMultischalter.Size = new Size(199, 228);
            frm0_panMultischalter.TabIndex = 786;
            frm0_panMultischalter.Visible = false;
            // 
            // frm0_imgMultiSchalter_Button4
            // 
            frm0_imgMultiSchalter_Button4.Image = (Image)resources.GetObject("frm0_imgMultiSchalter_Button4.Image");
            frm0_imgMultiSchalter_Button4.Location = new Point(103, 135);
            frm0_imgMultiSchalter_Button4.Name = "frm0_imgMultiSchalter_Button4";
            frm0_imgMultiSchalter_Button4.Size = new Size(80, 80);
            frm0_imgMultiSchalter_Button4.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgMultiSchalter_Button4.TabIndex = 113;
            frm0_imgMultiSchalter_Button4.TabStop = false;
            frm0_imgMultiSchalter_Button4.Click += frm0_imgMultiSchalter_Button1_Click;
            // 
            // frm0_imgMultiSchalter_Button2
            // 
            frm0_imgMultiSchalter_Button2.Image = (Image)resources.GetObject("frm0_imgMultiSchalter_Button2.Image");
            frm0_imgMultiSchalter_Button2.Location = new Point(103, 49);
            frm0_imgMultiSchalter_Button2.Name = "frm0_imgMultiSchalter_Button2";
            frm0_imgMultiSchalter_Button2.Size = new Size(80, 80);
            frm0_imgMultiSchalter_Button2.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgMultiSchalter_Button2.TabIndex = 112;
            frm0_imgMultiSchalter_Button2.TabStop = false;
            frm0_imgMultiSchalter_Button2.Click += frm0_imgMultiSchalter_Button1_Click;
            // 
            // frm0_imgMultiSchalter_Button3
            // 
            frm0_imgMultiSchalter_Button3.Image = (Image)resources.GetObject("frm0_imgMultiSchalter_Button3.Image");
            frm0_imgMultiSchalter_Button3.Location = new Point(17, 135);
            frm0_imgMultiSchalter_Button3.Name = "frm0_imgMultiSchalter_Button3";
            frm0_imgMultiSchalter_Button3.Size = new Size(80, 80);
            frm0_imgMultiSchalter_Button3.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgMultiSchalter_Button3.TabIndex = 111;
            frm0_imgMultiSchalter_Button3.TabStop = false;
            frm0_imgMultiSchalter_Button3.Click += frm0_imgMultiSchalter_Button1_Click;
            // 
            // frm0_lblMultiSchalter_InfoText
            // 
            frm0_lblMultiSchalter_InfoText.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm0_lblMultiSchalter_InfoText.Location = new Point(17, 7);
            frm0_lblMultiSchalter_InfoText.Name = "frm0_lblMultiSchalter_InfoText";
            frm0_lblMultiSchalter_InfoText.Size = new Size(166, 39);
            frm0_lblMultiSchalter_InfoText.TabIndex = 110;
            frm0_lblMultiSchalter_InfoText.Text = "Multi-Schalter:";
            frm0_lblMultiSchalter_InfoText.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm0_imgMultiSchalter_Button1
            // 
            frm0_imgMultiSchalter_Button1.Image = (Image)resources.GetObject("frm0_imgMultiSchalter_Button1.Image");
            frm0_imgMultiSchalter_Button1.Location = new Point(17, 49);
            frm0_imgMultiSchalter_Button1.Name = "frm0_imgMultiSchalter_Button1";
            frm0_imgMultiSchalter_Button1.Size = new Size(80, 80);
            frm0_imgMultiSchalter_Button1.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgMultiSchalter_Button1.TabIndex = 0;
            frm0_imgMultiSchalter_Button1.TabStop = false;
            frm0_imgMultiSchalter_Button1.Click += frm0_imgMultiSchalter_Button1_Click;
            // 
            // frm0_panKameraPrivatsphaere
            // 
            frm0_panKameraPrivatsphaere.BorderStyle = BorderStyle.FixedSingle;
            frm0_panKameraPrivatsphaere.Controls.Add(frm0_lblKameraPrivatsphaere_InfoText);
            frm0_panKameraPrivatsphaere.Controls.Add(frm0_imgKameraPrivatsphaere_Symbol);
            frm0_panKameraPrivatsphaere.Location = new Point(430, 367);
            frm0_panKameraPrivatsphaere.Name = "frm0_panKameraPrivatsphaere";
            frm0_panKameraPrivatsphaere.Size = new Size(361, 100);
            frm0_panKameraPrivatsphaere.TabIndex = 111;
            frm0_panKameraPrivatsphaere.Visible = false;
            frm0_panKameraPrivatsphaere.Click += frm0_imgKameraPrivatsphaere_Symbol_Click;
            // 
            // frm0_lblKameraPrivatsphaere_InfoText
            // 
            frm0_lblKameraPrivatsphaere_InfoText.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            frm0_lblKameraPrivatsphaere_InfoText.Location = new Point(115, 7);
            frm0_lblKameraPrivatsphaere_InfoText.Name = "frm0_lblKameraPrivatsphaere_InfoText";
            frm0_lblKameraPrivatsphaere_InfoText.Size = new Size(218, 80);
            frm0_lblKameraPrivatsphaere_InfoText.TabIndex = 110;
            frm0_lblKameraPrivatsphaere_InfoText.Text = "Kamera Privatmodus ist ausgeschaltet";
            frm0_lblKameraPrivatsphaere_InfoText.TextAlign = ContentAlignment.MiddleLeft;
            frm0_lblKameraPrivatsphaere_InfoText.Click += frm0_imgKameraPrivatsphaere_Symbol_Click;
            // 
            // frm0_imgKameraPrivatsphaere_Symbol
            // 
            frm0_imgKameraPrivatsphaere_Symbol.Image = (Image)resources.GetObject("frm0_imgKameraPrivatsphaere_Symbol.Image");
            frm0_imgKameraPrivatsphaere_Symbol.InitialImage = (Image)resources.GetObject("frm0_imgKameraPrivatsphaere_Symbol.InitialImage");
            frm0_imgKameraPrivatsphaere_Symbol.Location = new Point(12, 7);
            frm0_imgKameraPrivatsphaere_Symbol.Name = "frm0_imgKameraPrivatsphaere_Symbol";
            frm0_imgKameraPrivatsphaere_Symbol.Size = new Size(80, 80);
            frm0_imgKameraPrivatsphaere_Symbol.SizeMode = PictureBoxSizeMode.Zoom;
            frm0_imgKameraPrivatsphaere_Symbol.TabIndex = 0;
            frm0_imgKameraPrivatsphaere_Symbol.TabStop = false;
            frm0_imgKameraPrivatsphaere_Symbol.Click += frm0_imgKameraPrivatsphaere_Symbol_Click;
            // 
            // Form0_ToolboxGeraete
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.OldLace;
            ClientSize = new Size(819, 1118);
            Controls.Add(frm0_panKameraPrivatsphaere);
            Controls.Add(frm0_panMultischalter);
            Controls.Add(frm0_panColors);
            Controls.Add(frm0_panLicht);
            Controls.Add(frm0_panRelaisImpulse);
            Controls.Add(frm0_imgGeraetIcon);
            Controls.Add(frm0_lblFieldKey);
            Controls.Add(frm0_lblModell);
            Controls.Add(frm0_lblGeraetID);
            Controls.Add(frm0_lblRaumName);
            Controls.Add(frm0_imgAktualisieren);
            Controls.Add(frm0_panTrackbarVertikal);
            Controls.Add(frm0_lblGeraetName);
            Controls.Add(frm0_panPowerSwitch);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form0_ToolboxGeraete";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.Manual;
            Text = " Funktions-Toolbox";
            Load += Form0_ToolboxGeraete_Load;
            frm0_panPowerSwitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm0_imgPower_Symbol).EndInit();
            frm0_panTrackbarVertikal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm0_trbTrackbarVertikal).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgAktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgGeraetIcon).EndInit();
            frm0_panRelaisImpulse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm0_imgRelaisImpulse_Symbol).EndInit();
            frm0_panLicht.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm0_imgLicht_Symbol).EndInit();
            frm0_panColors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm0_imgColors_Farbfeld).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgColors_Symbol).EndInit();
            frm0_panMultischalter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm0_imgMultiSchalter_Button4).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgMultiSchalter_Button2).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgMultiSchalter_Button3).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm0_imgMultiSchalter_Button1).EndInit();
            frm0_panKameraPrivatsphaere.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm0_imgKameraPrivatsphaere_Symbol).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private Panel frm0_panPowerSwitch;
        private ImageList frm0_imgListSymbole;
        private Label frm0_lblPower_InfoText;
        private PictureBox frm0_imgPower_Symbol;
        private Label frm0_lblGeraetName;
        private Label frm0_lblRaumName;
        private Panel frm0_panTrackbarVertikal;
        private Label frm0_lblTrackbarV_Wert0;
        private Label frm0_lblTrackbarV_Wert75;
        private Label frm0_lblTrackbarV_Wert50;
        private Label frm0_lblTrackbarV_Wert25;
        private Label frm0_lblTrackbarV_Wert100;
        private TrackBar frm0_trbTrackbarVertikal;
        private Label frm0_lblGeraetID;
        private PictureBox frm0_imgAktualisieren;
        private Label frm0_lblModell;
        private Label frm0_lblTrackbarV_WertAkt;
        private Label frm0_lblFieldKey;
        private PictureBox frm0_imgGeraetIcon;
        private Panel frm0_panRelaisImpulse;
        private Label frm0_lblRelaisImpulse_InfoText;
        private PictureBox frm0_imgRelaisImpulse_Symbol;
        private Panel frm0_panLicht;
        private Label frm0_lblLicht_InfoText;
        private PictureBox frm0_imgLicht_Symbol;
        private Panel frm0_panColors;
        private Label frm0_lblColors_InfoText;
        private PictureBox frm0_imgColors_Symbol;
        private PictureBox frm0_imgColors_Farbfeld;
        private Panel frm0_panMultischalter;
        private PictureBox frm0_imgMultiSchalter_Button4;
        private PictureBox frm0_imgMultiSchalter_Button2;
        private PictureBox frm0_imgMultiSchalter_Button3;
        private Label frm0_lblMultiSchalter_InfoText;
        private PictureBox frm0_imgMultiSchalter_Button1;
        private Panel frm0_panKameraPrivatsphaere;
        private Label frm0_lblKameraPrivatsphaere_InfoText;
        private PictureBox frm0_imgKameraPrivatsphaere_Symbol;
    }
}
