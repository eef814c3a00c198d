namespace Smart_Home_Center
{
    partial class Form19_Favoritenkachel
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.frm19_lblFavoritZustand = new System.Windows.Forms.Label();
            this.frm19_lblFavoritInfo2 = new System.Windows.Forms.Label();
            this.frm19_lblFavoritInfo1 = new System.Windows.Forms.Label();
            this.frm19_imgFavoritSymbol = new System.Windows.Forms.PictureBox();
            this.frm19_lblFavoritTitel = new System.Windows.Forms.Label();
            this.frm19_lblFavoritID = new System.Windows.Forms.Label();
            this.frm19_lblFavoritModelltyp = new System.Windows.Forms.Label();
            this.frm19_lblFavoritRaum = new System.Windows.Forms.Label();
            this.frm19_lblFavoritKacheltyp = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.frm19_imgFavoritSymbol)).BeginInit();
            this.SuspendLayout();
            // 
            // frm19_lblFavoritZustand
            // 
            this.frm19_lblFavoritZustand.AutoEllipsis = true;
            this.frm19_lblFavoritZustand.BackColor = System.Drawing.Color.Transparent;
            this.frm19_lblFavoritZustand.Font = new System.Drawing.Font("Segoe UI Semibold", 7F);
            this.frm19_lblFavoritZustand.ForeColor = System.Drawing.Color.Silver;
            this.frm19_lblFavoritZustand.Location = new System.Drawing.Point(2, 135);
            this.frm19_lblFavoritZustand.Name = "frm19_lblFavoritZustand";
            this.frm19_lblFavoritZustand.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm19_lblFavoritZustand.Size = new System.Drawing.Size(234, 20);
            this.frm19_lblFavoritZustand.TabIndex = 788;
            this.frm19_lblFavoritZustand.Text = "Zustand";
            this.frm19_lblFavoritZustand.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frm19_lblFavoritInfo2
            // 
            this.frm19_lblFavoritInfo2.AutoEllipsis = true;
            this.frm19_lblFavoritInfo2.BackColor = System.Drawing.Color.Transparent;
            this.frm19_lblFavoritInfo2.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.frm19_lblFavoritInfo2.ForeColor = System.Drawing.Color.White;
            this.frm19_lblFavoritInfo2.Location = new System.Drawing.Point(150, 30);
            this.frm19_lblFavoritInfo2.Name = "frm19_lblFavoritInfo2";
            this.frm19_lblFavoritInfo2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm19_lblFavoritInfo2.Size = new System.Drawing.Size(80, 35);
            this.frm19_lblFavoritInfo2.TabIndex = 787;
            this.frm19_lblFavoritInfo2.Text = "Info 2";
            this.frm19_lblFavoritInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm19_lblFavoritInfo1
            // 
            this.frm19_lblFavoritInfo1.AutoEllipsis = true;
            this.frm19_lblFavoritInfo1.BackColor = System.Drawing.Color.Transparent;
            this.frm19_lblFavoritInfo1.Font = new System.Drawing.Font("Segoe UI Semibold", 8F, System.Drawing.FontStyle.Bold);
            this.frm19_lblFavoritInfo1.ForeColor = System.Drawing.Color.White;
            this.frm19_lblFavoritInfo1.Location = new System.Drawing.Point(6, 30);
            this.frm19_lblFavoritInfo1.Name = "frm19_lblFavoritInfo1";
            this.frm19_lblFavoritInfo1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm19_lblFavoritInfo1.Size = new System.Drawing.Size(80, 35);
            this.frm19_lblFavoritInfo1.TabIndex = 786;
            this.frm19_lblFavoritInfo1.Text = "Info 1";
            this.frm19_lblFavoritInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm19_imgFavoritSymbol
            // 
            this.frm19_imgFavoritSymbol.BackColor = System.Drawing.Color.Transparent;
            this.frm19_imgFavoritSymbol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.frm19_imgFavoritSymbol.InitialImage = null;
            this.frm19_imgFavoritSymbol.Location = new System.Drawing.Point(90, 17);
            this.frm19_imgFavoritSymbol.Name = "frm19_imgFavoritSymbol";
            this.frm19_imgFavoritSymbol.Size = new System.Drawing.Size(56, 56);
            this.frm19_imgFavoritSymbol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.frm19_imgFavoritSymbol.TabIndex = 785;
            this.frm19_imgFavoritSymbol.TabStop = false;
            // 
            // frm19_lblFavoritTitel
            // 
            this.frm19_lblFavoritTitel.AutoEllipsis = true;
            this.frm19_lblFavoritTitel.BackColor = System.Drawing.Color.Transparent;
            this.frm19_lblFavoritTitel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.frm19_lblFavoritTitel.ForeColor = System.Drawing.Color.White;
            this.frm19_lblFavoritTitel.Location = new System.Drawing.Point(3, 78);
            this.frm19_lblFavoritTitel.Name = "frm19_lblFavoritTitel";
            this.frm19_lblFavoritTitel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm19_lblFavoritTitel.Size = new System.Drawing.Size(234, 35);
            this.frm19_lblFavoritTitel.TabIndex = 784;
            this.frm19_lblFavoritTitel.Text = "Twinguard";
            this.frm19_lblFavoritTitel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm19_lblFavoritID
            // 
            this.frm19_lblFavoritID.AutoEllipsis = true;
            this.frm19_lblFavoritID.BackColor = System.Drawing.Color.Transparent;
            this.frm19_lblFavoritID.Font = new System.Drawing.Font("Segoe UI Semibold", 7F);
            this.frm19_lblFavoritID.ForeColor = System.Drawing.Color.Silver;
            this.frm19_lblFavoritID.Location = new System.Drawing.Point(3, 0);
            this.frm19_lblFavoritID.Name = "frm19_lblFavoritID";
            this.frm19_lblFavoritID.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm19_lblFavoritID.Size = new System.Drawing.Size(234, 24);
            this.frm19_lblFavoritID.TabIndex = 789;
            this.frm19_lblFavoritID.Text = "hdm:ZigBee:xxxxxxxxxxxxxx";
            this.frm19_lblFavoritID.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.frm19_lblFavoritID.Visible = false;
            // 
            // frm19_lblFavoritModelltyp
            // 
            this.frm19_lblFavoritModelltyp.AutoEllipsis = true;
            this.frm19_lblFavoritModelltyp.BackColor = System.Drawing.Color.Transparent;
            this.frm19_lblFavoritModelltyp.Font = new System.Drawing.Font("Segoe UI Semibold", 7F);
            this.frm19_lblFavoritModelltyp.ForeColor = System.Drawing.Color.Silver;
            this.frm19_lblFavoritModelltyp.Location = new System.Drawing.Point(3, 66);
            this.frm19_lblFavoritModelltyp.Name = "frm19_lblFavoritModelltyp";
            this.frm19_lblFavoritModelltyp.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm19_lblFavoritModelltyp.Size = new System.Drawing.Size(234, 24);
            this.frm19_lblFavoritModelltyp.TabIndex = 790;
            this.frm19_lblFavoritModelltyp.Text = "Modelltyp";
            this.frm19_lblFavoritModelltyp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frm19_lblFavoritRaum
            // 
            this.frm19_lblFavoritRaum.AutoEllipsis = true;
            this.frm19_lblFavoritRaum.BackColor = System.Drawing.Color.Transparent;
            this.frm19_lblFavoritRaum.Font = new System.Drawing.Font("Segoe UI Semibold", 8F);
            this.frm19_lblFavoritRaum.ForeColor = System.Drawing.Color.White;
            this.frm19_lblFavoritRaum.Location = new System.Drawing.Point(2, 110);
            this.frm19_lblFavoritRaum.Name = "frm19_lblFavoritRaum";
            this.frm19_lblFavoritRaum.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm19_lblFavoritRaum.Size = new System.Drawing.Size(234, 24);
            this.frm19_lblFavoritRaum.TabIndex = 791;
            this.frm19_lblFavoritRaum.Text = "Raum";
            this.frm19_lblFavoritRaum.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frm19_lblFavoritKacheltyp
            // 
            this.frm19_lblFavoritKacheltyp.AutoEllipsis = true;
            this.frm19_lblFavoritKacheltyp.BackColor = System.Drawing.Color.Transparent;
            this.frm19_lblFavoritKacheltyp.Font = new System.Drawing.Font("Segoe UI Semibold", 6F);
            this.frm19_lblFavoritKacheltyp.ForeColor = System.Drawing.Color.Silver;
            this.frm19_lblFavoritKacheltyp.Location = new System.Drawing.Point(6, 17);
            this.frm19_lblFavoritKacheltyp.Name = "frm19_lblFavoritKacheltyp";
            this.frm19_lblFavoritKacheltyp.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.frm19_lblFavoritKacheltyp.Size = new System.Drawing.Size(80, 22);
            this.frm19_lblFavoritKacheltyp.TabIndex = 792;
            this.frm19_lblFavoritKacheltyp.Text = "Kacheltyp";
            this.frm19_lblFavoritKacheltyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.frm19_lblFavoritKacheltyp.Visible = false;
            // 
            // Form19_Favoritenkachel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.Controls.Add(this.frm19_lblFavoritKacheltyp);
            this.Controls.Add(this.frm19_lblFavoritRaum);
            this.Controls.Add(this.frm19_lblFavoritModelltyp);
            this.Controls.Add(this.frm19_lblFavoritZustand);
            this.Controls.Add(this.frm19_lblFavoritInfo2);
            this.Controls.Add(this.frm19_lblFavoritInfo1);
            this.Controls.Add(this.frm19_imgFavoritSymbol);
            this.Controls.Add(this.frm19_lblFavoritID);
            this.Controls.Add(this.frm19_lblFavoritTitel);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form19_Favoritenkachel";
            this.Size = new System.Drawing.Size(240, 160);
            ((System.ComponentModel.ISupportInitialize)(this.frm19_imgFavoritSymbol)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label frm19_lblFavoritZustand;
        public System.Windows.Forms.Label frm19_lblFavoritInfo2;
        public System.Windows.Forms.Label frm19_lblFavoritInfo1;
        public System.Windows.Forms.PictureBox frm19_imgFavoritSymbol;
        public System.Windows.Forms.Label frm19_lblFavoritTitel;
        public System.Windows.Forms.Label frm19_lblFavoritID;
        public System.Windows.Forms.Label frm19_lblFavoritModelltyp;
        public System.Windows.Forms.Label frm19_lblFavoritRaum;
        public System.Windows.Forms.Label frm19_lblFavoritKacheltyp;
    }
}
