namespace Smart_Home_Center
{
    partial class Form6_GeraetKachel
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form6_GeraetKachel));
            frm6_lblGeraetZustand = new Label();
            frm6_lblGeraetInfo2 = new Label();
            frm6_lblGeraetInfo1 = new Label();
            frm6_imgGeraetSymbol = new PictureBox();
            frm6_lblGeraetTitel = new Label();
            frm6_lblGeraetDeviceID = new Label();
            frm6_lblGeraetModelltyp = new Label();
            ((System.ComponentModel.ISupportInitialize)frm6_imgGeraetSymbol).BeginInit();
            SuspendLayout();
            // 
            // frm6_lblGeraetZustand
            // 
            frm6_lblGeraetZustand.AutoEllipsis = true;
            frm6_lblGeraetZustand.BackColor = Color.Transparent;
            frm6_lblGeraetZustand.Font = new Font("Segoe UI Semibold", 8F);
            frm6_lblGeraetZustand.ForeColor = Color.Silver;
            frm6_lblGeraetZustand.Location = new Point(2, 121);
            frm6_lblGeraetZustand.Name = "frm6_lblGeraetZustand";
            frm6_lblGeraetZustand.Padding = new Padding(5, 0, 5, 0);
            frm6_lblGeraetZustand.Size = new Size(234, 24);
            frm6_lblGeraetZustand.TabIndex = 788;
            frm6_lblGeraetZustand.Text = "Zustand";
            frm6_lblGeraetZustand.TextAlign = ContentAlignment.TopRight;
            // 
            // frm6_lblGeraetInfo2
            // 
            frm6_lblGeraetInfo2.AutoEllipsis = true;
            frm6_lblGeraetInfo2.BackColor = Color.Transparent;
            frm6_lblGeraetInfo2.Font = new Font("Segoe UI Semibold", 7F, FontStyle.Bold);
            frm6_lblGeraetInfo2.ForeColor = Color.White;
            frm6_lblGeraetInfo2.Location = new Point(150, 30);
            frm6_lblGeraetInfo2.Name = "frm6_lblGeraetInfo2";
            frm6_lblGeraetInfo2.Padding = new Padding(5, 0, 5, 0);
            frm6_lblGeraetInfo2.Size = new Size(80, 35);
            frm6_lblGeraetInfo2.TabIndex = 787;
            frm6_lblGeraetInfo2.Text = "Info 2";
            frm6_lblGeraetInfo2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm6_lblGeraetInfo1
            // 
            frm6_lblGeraetInfo1.AutoEllipsis = true;
            frm6_lblGeraetInfo1.BackColor = Color.Transparent;
            frm6_lblGeraetInfo1.Font = new Font("Segoe UI Semibold", 7F, FontStyle.Bold);
            frm6_lblGeraetInfo1.ForeColor = Color.White;
            frm6_lblGeraetInfo1.Location = new Point(6, 30);
            frm6_lblGeraetInfo1.Name = "frm6_lblGeraetInfo1";
            frm6_lblGeraetInfo1.Padding = new Padding(5, 0, 5, 0);
            frm6_lblGeraetInfo1.Size = new Size(80, 35);
            frm6_lblGeraetInfo1.TabIndex = 786;
            frm6_lblGeraetInfo1.Text = "Info 1";
            frm6_lblGeraetInfo1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm6_imgGeraetSymbol
            // 
            frm6_imgGeraetSymbol.BackColor = Color.Transparent;
            frm6_imgGeraetSymbol.BackgroundImageLayout = ImageLayout.None;
            frm6_imgGeraetSymbol.Image = (Image)resources.GetObject("frm6_imgGeraetSymbol.Image");
            frm6_imgGeraetSymbol.InitialImage = null;
            frm6_imgGeraetSymbol.Location = new Point(90, 17);
            frm6_imgGeraetSymbol.Name = "frm6_imgGeraetSymbol";
            frm6_imgGeraetSymbol.Size = new Size(56, 56);
            frm6_imgGeraetSymbol.SizeMode = PictureBoxSizeMode.StretchImage;
            frm6_imgGeraetSymbol.TabIndex = 785;
            frm6_imgGeraetSymbol.TabStop = false;
            // 
            // frm6_lblGeraetTitel
            // 
            frm6_lblGeraetTitel.AutoEllipsis = true;
            frm6_lblGeraetTitel.BackColor = Color.Transparent;
            frm6_lblGeraetTitel.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold);
            frm6_lblGeraetTitel.ForeColor = Color.White;
            frm6_lblGeraetTitel.Location = new Point(3, 83);
            frm6_lblGeraetTitel.Name = "frm6_lblGeraetTitel";
            frm6_lblGeraetTitel.Padding = new Padding(5, 0, 5, 0);
            frm6_lblGeraetTitel.Size = new Size(234, 35);
            frm6_lblGeraetTitel.TabIndex = 784;
            frm6_lblGeraetTitel.Text = "Twinguard";
            frm6_lblGeraetTitel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm6_lblGeraetDeviceID
            // 
            frm6_lblGeraetDeviceID.AutoEllipsis = true;
            frm6_lblGeraetDeviceID.BackColor = Color.Transparent;
            frm6_lblGeraetDeviceID.Font = new Font("Segoe UI Semibold", 7F);
            frm6_lblGeraetDeviceID.ForeColor = Color.Silver;
            frm6_lblGeraetDeviceID.Location = new Point(3, 0);
            frm6_lblGeraetDeviceID.Name = "frm6_lblGeraetDeviceID";
            frm6_lblGeraetDeviceID.Padding = new Padding(5, 0, 5, 0);
            frm6_lblGeraetDeviceID.Size = new Size(234, 24);
            frm6_lblGeraetDeviceID.TabIndex = 789;
            frm6_lblGeraetDeviceID.Text = "hdm:ZigBee:xxxxxxxxxxxxxx";
            frm6_lblGeraetDeviceID.TextAlign = ContentAlignment.TopRight;
            // 
            // frm6_lblGeraetModelltyp
            // 
            frm6_lblGeraetModelltyp.AutoEllipsis = true;
            frm6_lblGeraetModelltyp.BackColor = Color.Transparent;
            frm6_lblGeraetModelltyp.Font = new Font("Segoe UI Semibold", 8F);
            frm6_lblGeraetModelltyp.ForeColor = Color.Silver;
            frm6_lblGeraetModelltyp.Location = new Point(3, 70);
            frm6_lblGeraetModelltyp.Name = "frm6_lblGeraetModelltyp";
            frm6_lblGeraetModelltyp.Padding = new Padding(5, 0, 5, 0);
            frm6_lblGeraetModelltyp.Size = new Size(234, 24);
            frm6_lblGeraetModelltyp.TabIndex = 790;
            frm6_lblGeraetModelltyp.Text = "Modelltyp";
            frm6_lblGeraetModelltyp.TextAlign = ContentAlignment.TopRight;
            // 
            // Form6_GeraetKachel
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SteelBlue;
            Controls.Add(frm6_lblGeraetModelltyp);
            Controls.Add(frm6_lblGeraetZustand);
            Controls.Add(frm6_lblGeraetInfo2);
            Controls.Add(frm6_lblGeraetInfo1);
            Controls.Add(frm6_imgGeraetSymbol);
            Controls.Add(frm6_lblGeraetTitel);
            Controls.Add(frm6_lblGeraetDeviceID);
            Margin = new Padding(5);
            Name = "Form6_GeraetKachel";
            Size = new Size(240, 160);
            ((System.ComponentModel.ISupportInitialize)frm6_imgGeraetSymbol).EndInit();
            ResumeLayout(false);
        }

        public Label frm6_lblGeraetZustand;
        public Label frm6_lblGeraetInfo2;
        public Label frm6_lblGeraetInfo1;
        public PictureBox frm6_imgGeraetSymbol;
        public Label frm6_lblGeraetTitel;
        public Label frm6_lblGeraetDeviceID;
        public Label frm6_lblGeraetModelltyp;
    }
}
