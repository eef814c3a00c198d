namespace Smart_Home_Center
{
    partial class Form9_ZustandsKachel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            frm9_lblZustandInfo2 = new Label();
            frm9_lblZustandInfo1 = new Label();
            frm9_imgZustandSymbol = new PictureBox();
            frm9_lblZustandName = new Label();
            frm9_lblZustandID = new Label();
            ((System.ComponentModel.ISupportInitialize)frm9_imgZustandSymbol).BeginInit();
            SuspendLayout();
            // 
            // frm9_lblZustandInfo2
            // 
            frm9_lblZustandInfo2.AutoEllipsis = true;
            frm9_lblZustandInfo2.BackColor = Color.Transparent;
            frm9_lblZustandInfo2.Font = new Font("Segoe UI Semibold", 7F, FontStyle.Bold);
            frm9_lblZustandInfo2.ForeColor = Color.White;
            frm9_lblZustandInfo2.Location = new Point(150, 30);
            frm9_lblZustandInfo2.Name = "frm9_lblZustandInfo2";
            frm9_lblZustandInfo2.Padding = new Padding(5, 0, 5, 0);
            frm9_lblZustandInfo2.Size = new Size(80, 35);
            frm9_lblZustandInfo2.TabIndex = 787;
            frm9_lblZustandInfo2.Text = "Info 2";
            frm9_lblZustandInfo2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm9_lblZustandInfo1
            // 
            frm9_lblZustandInfo1.AutoEllipsis = true;
            frm9_lblZustandInfo1.BackColor = Color.Transparent;
            frm9_lblZustandInfo1.Font = new Font("Segoe UI Semibold", 7F, FontStyle.Bold);
            frm9_lblZustandInfo1.ForeColor = Color.White;
            frm9_lblZustandInfo1.Location = new Point(6, 30);
            frm9_lblZustandInfo1.Name = "frm9_lblZustandInfo1";
            frm9_lblZustandInfo1.Padding = new Padding(5, 0, 5, 0);
            frm9_lblZustandInfo1.Size = new Size(80, 35);
            frm9_lblZustandInfo1.TabIndex = 786;
            frm9_lblZustandInfo1.Text = "Info 1";
            frm9_lblZustandInfo1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm9_imgZustandSymbol
            // 
            frm9_imgZustandSymbol.BackColor = Color.Transparent;
            frm9_imgZustandSymbol.BackgroundImageLayout = ImageLayout.None;
            frm9_imgZustandSymbol.InitialImage = null;
            frm9_imgZustandSymbol.Location = new Point(90, 17);
            frm9_imgZustandSymbol.Name = "frm9_imgZustandSymbol";
            frm9_imgZustandSymbol.Size = new Size(56, 56);
            frm9_imgZustandSymbol.SizeMode = PictureBoxSizeMode.StretchImage;
            frm9_imgZustandSymbol.TabIndex = 785;
            frm9_imgZustandSymbol.TabStop = false;
            // 
            // frm9_lblZustandName
            // 
            frm9_lblZustandName.AutoEllipsis = true;
            frm9_lblZustandName.BackColor = Color.Transparent;
            frm9_lblZustandName.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold);
            frm9_lblZustandName.ForeColor = Color.White;
            frm9_lblZustandName.Location = new Point(3, 83);
            frm9_lblZustandName.Name = "frm9_lblZustandName";
            frm9_lblZustandName.Padding = new Padding(5, 0, 5, 0);
            frm9_lblZustandName.Size = new Size(234, 35);
            frm9_lblZustandName.TabIndex = 784;
            frm9_lblZustandName.Text = "Zustand Name";
            frm9_lblZustandName.TextAlign = ContentAlignment.TopCenter;
            // 
            // frm9_lblZustandID
            // 
            frm9_lblZustandID.AutoEllipsis = true;
            frm9_lblZustandID.BackColor = Color.Transparent;
            frm9_lblZustandID.Font = new Font("Segoe UI Semibold", 7F);
            frm9_lblZustandID.ForeColor = Color.Silver;
            frm9_lblZustandID.Location = new Point(0, 113);
            frm9_lblZustandID.Name = "frm9_lblZustandID";
            frm9_lblZustandID.Padding = new Padding(5, 0, 5, 0);
            frm9_lblZustandID.Size = new Size(232, 44);
            frm9_lblZustandID.TabIndex = 789;
            frm9_lblZustandID.Text = "ID";
            frm9_lblZustandID.TextAlign = ContentAlignment.TopCenter;
            // 
            // Form9_ZustandsKachel
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SteelBlue;
            Controls.Add(frm9_lblZustandInfo2);
            Controls.Add(frm9_lblZustandInfo1);
            Controls.Add(frm9_imgZustandSymbol);
            Controls.Add(frm9_lblZustandName);
            Controls.Add(frm9_lblZustandID);
            Margin = new Padding(5);
            Name = "Form9_ZustandsKachel";
            Size = new Size(240, 160);
            ((System.ComponentModel.ISupportInitialize)frm9_imgZustandSymbol).EndInit();
            ResumeLayout(false);

        }

        #endregion

        public Label frm9_lblZustandInfo2;
        public Label frm9_lblZustandInfo1;
        public PictureBox frm9_imgZustandSymbol;
        public Label frm9_lblZustandName;
        public Label frm9_lblZustandID;
    }
}
