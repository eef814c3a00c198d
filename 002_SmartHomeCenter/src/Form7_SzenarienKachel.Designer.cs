namespace Smart_Home_Center
{
    partial class Form7_SzenarienKachel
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
            this.frm7_lblSzenarienInfo2 = new System.Windows.Forms.Label();
            this.frm7_lblSzenarienInfo1 = new System.Windows.Forms.Label();
            this.frm7_imgSzenarienSymbol = new System.Windows.Forms.PictureBox();
            this.frm7_lblSzenarienName = new System.Windows.Forms.Label();
            this.frm7_lblSzenarienID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.frm7_imgSzenarienSymbol)).BeginInit();
            this.SuspendLayout();
            // 
            // frm7_lblSzenarienInfo2
            // 
            this.frm7_lblSzenarienInfo2.AutoEllipsis = true;
            this.frm7_lblSzenarienInfo2.BackColor = System.Drawing.Color.Transparent;
            this.frm7_lblSzenarienInfo2.Font = new System.Drawing.Font("Segoe UI Semibold", 7F, System.Drawing.FontStyle.Bold);
            this.frm7_lblSzenarienInfo2.ForeColor = System.Drawing.Color.White;
            this.frm7_lblSzenarienInfo2.Location = new System.Drawing.Point(150, 30);
            this.frm7_lblSzenarienInfo2.Name = "frm7_lblSzenarienInfo2";
            this.frm7_lblSzenarienInfo2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm7_lblSzenarienInfo2.Size = new System.Drawing.Size(80, 35);
            this.frm7_lblSzenarienInfo2.TabIndex = 787;
            this.frm7_lblSzenarienInfo2.Text = "Info 2";
            this.frm7_lblSzenarienInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm7_lblSzenarienInfo1
            // 
            this.frm7_lblSzenarienInfo1.AutoEllipsis = true;
            this.frm7_lblSzenarienInfo1.BackColor = System.Drawing.Color.Transparent;
            this.frm7_lblSzenarienInfo1.Font = new System.Drawing.Font("Segoe UI Semibold", 7F, System.Drawing.FontStyle.Bold);
            this.frm7_lblSzenarienInfo1.ForeColor = System.Drawing.Color.White;
            this.frm7_lblSzenarienInfo1.Location = new System.Drawing.Point(6, 30);
            this.frm7_lblSzenarienInfo1.Name = "frm7_lblSzenarienInfo1";
            this.frm7_lblSzenarienInfo1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm7_lblSzenarienInfo1.Size = new System.Drawing.Size(80, 35);
            this.frm7_lblSzenarienInfo1.TabIndex = 786;
            this.frm7_lblSzenarienInfo1.Text = "Info 1";
            this.frm7_lblSzenarienInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm7_imgSzenarienSymbol
            // 
            this.frm7_imgSzenarienSymbol.BackColor = System.Drawing.Color.Transparent;
            this.frm7_imgSzenarienSymbol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.frm7_imgSzenarienSymbol.InitialImage = null;
            this.frm7_imgSzenarienSymbol.Location = new System.Drawing.Point(90, 17);
            this.frm7_imgSzenarienSymbol.Name = "frm7_imgSzenarienSymbol";
            this.frm7_imgSzenarienSymbol.Size = new System.Drawing.Size(56, 56);
            this.frm7_imgSzenarienSymbol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm7_imgSzenarienSymbol.TabIndex = 785;
            this.frm7_imgSzenarienSymbol.TabStop = false;
            // 
            // frm7_lblSzenarienName
            // 
            this.frm7_lblSzenarienName.AutoEllipsis = true;
            this.frm7_lblSzenarienName.BackColor = System.Drawing.Color.Transparent;
            this.frm7_lblSzenarienName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.frm7_lblSzenarienName.ForeColor = System.Drawing.Color.White;
            this.frm7_lblSzenarienName.Location = new System.Drawing.Point(3, 83);
            this.frm7_lblSzenarienName.Name = "frm7_lblSzenarienName";
            this.frm7_lblSzenarienName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm7_lblSzenarienName.Size = new System.Drawing.Size(234, 35);
            this.frm7_lblSzenarienName.TabIndex = 784;
            this.frm7_lblSzenarienName.Text = "Szenario Name";
            this.frm7_lblSzenarienName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm7_lblSzenarienID
            // 
            this.frm7_lblSzenarienID.AutoEllipsis = true;
            this.frm7_lblSzenarienID.BackColor = System.Drawing.Color.Transparent;
            this.frm7_lblSzenarienID.Font = new System.Drawing.Font("Segoe UI Semibold", 7F);
            this.frm7_lblSzenarienID.ForeColor = System.Drawing.Color.Silver;
            this.frm7_lblSzenarienID.Location = new System.Drawing.Point(0, 113);
            this.frm7_lblSzenarienID.Name = "frm7_lblSzenarienID";
            this.frm7_lblSzenarienID.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm7_lblSzenarienID.Size = new System.Drawing.Size(232, 44);
            this.frm7_lblSzenarienID.TabIndex = 789;
            this.frm7_lblSzenarienID.Text = "35530ee2-055b-46d7-820b-3e8d8e704279";
            this.frm7_lblSzenarienID.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Form7_SzenarienKachel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.frm7_lblSzenarienInfo2);
            this.Controls.Add(this.frm7_lblSzenarienInfo1);
            this.Controls.Add(this.frm7_imgSzenarienSymbol);
            this.Controls.Add(this.frm7_lblSzenarienName);
            this.Controls.Add(this.frm7_lblSzenarienID);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form7_SzenarienKachel";
            this.Size = new System.Drawing.Size(240, 160);
            ((System.ComponentModel.ISupportInitialize)(this.frm7_imgSzenarienSymbol)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label frm7_lblSzenarienInfo2;
        public System.Windows.Forms.Label frm7_lblSzenarienInfo1;
        public System.Windows.Forms.PictureBox frm7_imgSzenarienSymbol;
        public System.Windows.Forms.Label frm7_lblSzenarienName;
        public System.Windows.Forms.Label frm7_lblSzenarienID;
    }
}
