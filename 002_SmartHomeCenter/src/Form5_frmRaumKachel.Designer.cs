namespace Smart_Home_Center
{
    partial class Form5_frmRaumKachel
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
            frm5_lblRaumFeuchtigkeit = new Label();
            frm5_lblRaumTemperatur = new Label();
            frm5_imgRaumSymbol = new PictureBox();
            frm5_lblRaumName = new Label();
            frm5_lblRaumKennung = new Label();
            ((System.ComponentModel.ISupportInitialize)frm5_imgRaumSymbol).BeginInit();
            SuspendLayout();
            // 
            // frm5_lblRaumFeuchtigkeit
            // 
            frm5_lblRaumFeuchtigkeit.AutoEllipsis = true;
            frm5_lblRaumFeuchtigkeit.BackColor = Color.Transparent;
            frm5_lblRaumFeuchtigkeit.Font = new Font("Segoe UI Semibold", 7F, FontStyle.Bold);
            frm5_lblRaumFeuchtigkeit.ForeColor = Color.White;
            frm5_lblRaumFeuchtigkeit.Location = new Point(150, 30);
            frm5_lblRaumFeuchtigkeit.Name = "frm5_lblRaumFeuchtigkeit";
            frm5_lblRaumFeuchtigkeit.Padding = new Padding(5, 0, 5, 0);
            frm5_lblRaumFeuchtigkeit.Size = new Size(80, 35);
            frm5_lblRaumFeuchtigkeit.TabIndex = 787;
            frm5_lblRaumFeuchtigkeit.Text = "Feuchte";
            frm5_lblRaumFeuchtigkeit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm5_lblRaumTemperatur
            // 
            frm5_lblRaumTemperatur.AutoEllipsis = true;
            frm5_lblRaumTemperatur.BackColor = Color.Transparent;
            frm5_lblRaumTemperatur.Font = new Font("Segoe UI Semibold", 7F, FontStyle.Bold);
            frm5_lblRaumTemperatur.ForeColor = Color.White;
            frm5_lblRaumTemperatur.Location = new Point(6, 30);
            frm5_lblRaumTemperatur.Name = "frm5_lblRaumTemperatur";
            frm5_lblRaumTemperatur.Padding = new Padding(5, 0, 5, 0);
            frm5_lblRaumTemperatur.Size = new Size(80, 35);
            frm5_lblRaumTemperatur.TabIndex = 786;
            frm5_lblRaumTemperatur.Text = "Temperatur";
            frm5_lblRaumTemperatur.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frm5_imgRaumSymbol
            // 
            frm5_imgRaumSymbol.BackColor = Color.Transparent;
            frm5_imgRaumSymbol.BackgroundImageLayout = ImageLayout.None;
            frm5_imgRaumSymbol.InitialImage = null;
            frm5_imgRaumSymbol.Location = new Point(90, 17);
            frm5_imgRaumSymbol.Name = "frm5_imgRaumSymbol";
            frm5_imgRaumSymbol.Size = new Size(56, 56);
            frm5_imgRaumSymbol.SizeMode = PictureBoxSizeMode.StretchImage;
            frm5_imgRaumSymbol.TabIndex = 785;
            frm5_imgRaumSymbol.TabStop = false;
            // 
            // frm5_lblRaumName
            // 
            frm5_lblRaumName.AutoEllipsis = true;
            frm5_lblRaumName.BackColor = Color.Transparent;
            frm5_lblRaumName.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold);
            frm5_lblRaumName.ForeColor = Color.White;
            frm5_lblRaumName.Location = new Point(3, 83);
            frm5_lblRaumName.Name = "frm5_lblRaumName";
            frm5_lblRaumName.Padding = new Padding(5, 0, 5, 0);
            frm5_lblRaumName.Size = new Size(234, 35);
            frm5_lblRaumName.TabIndex = 784;
            frm5_lblRaumName.Text = "Raum Name";
            frm5_lblRaumName.TextAlign = ContentAlignment.TopCenter;
            // 
            // frm5_lblRaumKennung
            // 
            frm5_lblRaumKennung.AutoEllipsis = true;
            frm5_lblRaumKennung.BackColor = Color.Transparent;
            frm5_lblRaumKennung.Font = new Font("Segoe UI Semibold", 7F);
            frm5_lblRaumKennung.ForeColor = Color.Silver;
            frm5_lblRaumKennung.Location = new Point(0, 113);
            frm5_lblRaumKennung.Name = "frm5_lblRaumKennung";
            frm5_lblRaumKennung.Padding = new Padding(5, 0, 5, 0);
            frm5_lblRaumKennung.Size = new Size(232, 44);
            frm5_lblRaumKennung.TabIndex = 789;
            frm5_lblRaumKennung.Text = "ID";
            frm5_lblRaumKennung.TextAlign = ContentAlignment.TopCenter;
            // 
            // Form5_frmRaumKachel
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.SteelBlue;
            Controls.Add(frm5_lblRaumFeuchtigkeit);
            Controls.Add(frm5_lblRaumTemperatur);
            Controls.Add(frm5_imgRaumSymbol);
            Controls.Add(frm5_lblRaumName);
            Controls.Add(frm5_lblRaumKennung);
            Margin = new Padding(5);
            Name = "Form5_frmRaumKachel";
            Size = new Size(240, 160);
            ((System.ComponentModel.ISupportInitialize)frm5_imgRaumSymbol).EndInit();
            ResumeLayout(false);

        }

        #endregion

        public Label frm5_lblRaumFeuchtigkeit;
        public Label frm5_lblRaumTemperatur;
        public PictureBox frm5_imgRaumSymbol;
        public Label frm5_lblRaumName;
        public Label frm5_lblRaumKennung;
    }
}
