namespace Smart_Home_Center
{
    partial class Form8_AutomationsKachel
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
            this.frm8_lblAutomationInfo2 = new System.Windows.Forms.Label();
            this.frm8_lblAutomationInfo1 = new System.Windows.Forms.Label();
            this.frm8_imgAutomationSymbol = new System.Windows.Forms.PictureBox();
            this.frm8_lblAutomationName = new System.Windows.Forms.Label();
            this.frm8_lblAutomationID = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.frm8_imgAutomationSymbol)).BeginInit();
            this.SuspendLayout();
            // 
            // frm8_lblAutomationInfo2
            // 
            this.frm8_lblAutomationInfo2.AutoEllipsis = true;
            this.frm8_lblAutomationInfo2.BackColor = System.Drawing.Color.Transparent;
            this.frm8_lblAutomationInfo2.Font = new System.Drawing.Font("Segoe UI Semibold", 7F, System.Drawing.FontStyle.Bold);
            this.frm8_lblAutomationInfo2.ForeColor = System.Drawing.Color.White;
            this.frm8_lblAutomationInfo2.Location = new System.Drawing.Point(150, 30);
            this.frm8_lblAutomationInfo2.Name = "frm8_lblAutomationInfo2";
            this.frm8_lblAutomationInfo2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm8_lblAutomationInfo2.Size = new System.Drawing.Size(80, 35);
            this.frm8_lblAutomationInfo2.TabIndex = 787;
            this.frm8_lblAutomationInfo2.Text = "Info 2";
            this.frm8_lblAutomationInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm8_lblAutomationInfo1
            // 
            this.frm8_lblAutomationInfo1.AutoEllipsis = true;
            this.frm8_lblAutomationInfo1.BackColor = System.Drawing.Color.Transparent;
            this.frm8_lblAutomationInfo1.Font = new System.Drawing.Font("Segoe UI Semibold", 7F, System.Drawing.FontStyle.Bold);
            this.frm8_lblAutomationInfo1.ForeColor = System.Drawing.Color.White;
            this.frm8_lblAutomationInfo1.Location = new System.Drawing.Point(6, 30);
            this.frm8_lblAutomationInfo1.Name = "frm8_lblAutomationInfo1";
            this.frm8_lblAutomationInfo1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm8_lblAutomationInfo1.Size = new System.Drawing.Size(80, 35);
            this.frm8_lblAutomationInfo1.TabIndex = 786;
            this.frm8_lblAutomationInfo1.Text = "Info 1";
            this.frm8_lblAutomationInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm8_imgAutomationSymbol
            // 
            this.frm8_imgAutomationSymbol.BackColor = System.Drawing.Color.Transparent;
            this.frm8_imgAutomationSymbol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.frm8_imgAutomationSymbol.InitialImage = null;
            this.frm8_imgAutomationSymbol.Location = new System.Drawing.Point(90, 17);
            this.frm8_imgAutomationSymbol.Name = "frm8_imgAutomationSymbol";
            this.frm8_imgAutomationSymbol.Size = new System.Drawing.Size(56, 56);
            this.frm8_imgAutomationSymbol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.frm8_imgAutomationSymbol.TabIndex = 785;
            this.frm8_imgAutomationSymbol.TabStop = false;
            // 
            // frm8_lblAutomationName
            // 
            this.frm8_lblAutomationName.AutoEllipsis = true;
            this.frm8_lblAutomationName.BackColor = System.Drawing.Color.Transparent;
            this.frm8_lblAutomationName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.frm8_lblAutomationName.ForeColor = System.Drawing.Color.White;
            this.frm8_lblAutomationName.Location = new System.Drawing.Point(3, 78);
            this.frm8_lblAutomationName.Name = "frm8_lblAutomationName";
            this.frm8_lblAutomationName.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm8_lblAutomationName.Size = new System.Drawing.Size(234, 68);
            this.frm8_lblAutomationName.TabIndex = 784;
            this.frm8_lblAutomationName.Text = "Automation Name";
            this.frm8_lblAutomationName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frm8_lblAutomationID
            // 
            this.frm8_lblAutomationID.AutoEllipsis = true;
            this.frm8_lblAutomationID.BackColor = System.Drawing.Color.Transparent;
            this.frm8_lblAutomationID.Font = new System.Drawing.Font("Segoe UI Semibold", 7F);
            this.frm8_lblAutomationID.ForeColor = System.Drawing.Color.Silver;
            this.frm8_lblAutomationID.Location = new System.Drawing.Point(0, 0);
            this.frm8_lblAutomationID.Name = "frm8_lblAutomationID";
            this.frm8_lblAutomationID.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm8_lblAutomationID.Size = new System.Drawing.Size(232, 44);
            this.frm8_lblAutomationID.TabIndex = 789;
            this.frm8_lblAutomationID.Text = "35530ee2-055b-46d7-820b-3e8d8e704279";
            this.frm8_lblAutomationID.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Form8_AutomationsKachel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.frm8_lblAutomationInfo2);
            this.Controls.Add(this.frm8_lblAutomationInfo1);
            this.Controls.Add(this.frm8_imgAutomationSymbol);
            this.Controls.Add(this.frm8_lblAutomationName);
            this.Controls.Add(this.frm8_lblAutomationID);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form8_AutomationsKachel";
            this.Size = new System.Drawing.Size(240, 160);
            ((System.ComponentModel.ISupportInitialize)(this.frm8_imgAutomationSymbol)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label frm8_lblAutomationInfo2;
        public System.Windows.Forms.Label frm8_lblAutomationInfo1;
        public System.Windows.Forms.PictureBox frm8_imgAutomationSymbol;
        public System.Windows.Forms.Label frm8_lblAutomationName;
        public System.Windows.Forms.Label frm8_lblAutomationID;
    }
}
