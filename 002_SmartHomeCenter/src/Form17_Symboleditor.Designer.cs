namespace Smart_Home_Center
{
  partial class Form17_Symboleditor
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

    #region Vom Windows Form-Designer generierter Code
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form17_Symboleditor));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      this.frm17_lblAktuell = new System.Windows.Forms.Label();
      this.frm17_btnOK = new System.Windows.Forms.Button();
      this.frm17_chkDebugModus = new System.Windows.Forms.CheckBox();
      this.frm17_imgAktualisieren = new System.Windows.Forms.PictureBox();
      this.frm17_stbStatusbar = new System.Windows.Forms.StatusStrip();
      this.frm17_stbInfo = new System.Windows.Forms.ToolStripStatusLabel();
      this.frm17_btnHilfe = new System.Windows.Forms.Button();
      this.frm17_btnBeenden = new System.Windows.Forms.Button();
      this.frm17_lvSymbole = new System.Windows.Forms.ListView();
      this.frm17_grdEintraege = new System.Windows.Forms.DataGridView();
      this.frm17_grdEintrag_colSymbol = new System.Windows.Forms.DataGridViewImageColumn();
      this.frm17_grdEintrag_colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.frm17_grdEintrag_colRaum = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.frm17_grdEintrag_colModell = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.frm17_grdEintrag_colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.frm17_grdEintrag_colIconID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.frm17_panAktuellDevice = new System.Windows.Forms.Panel();
      this.frm17_lblIconKey = new System.Windows.Forms.Label();
      this.frm17_lblName = new System.Windows.Forms.Label();
      this.frm17_lblModell = new System.Windows.Forms.Label();
      this.frm17_lblRaum = new System.Windows.Forms.Label();
      this.frm17_lblInfoIcon = new System.Windows.Forms.Label();
      this.frm15_lblInfoName = new System.Windows.Forms.Label();
      this.frm17_lblInfoModell = new System.Windows.Forms.Label();
      this.frm17_lblInfoRaum = new System.Windows.Forms.Label();
      this.frm17_lblFileINI = new System.Windows.Forms.Label();
      this.frm17_cbFilterRaeume = new System.Windows.Forms.ComboBox();
      this.frm17_lblFilterRaumInfo = new System.Windows.Forms.Label();
      this.frm17_imgDeviceEinzeln = new System.Windows.Forms.PictureBox();
      this.frm17_imgExportTXT = new System.Windows.Forms.PictureBox();
      this.frm17_imgExportTab = new System.Windows.Forms.PictureBox();
      this.frm17_imgCopyZW = new System.Windows.Forms.PictureBox();
      this.frm17_lblInfoID = new System.Windows.Forms.Label();
      this.frm17_lblAnzahlIcons = new System.Windows.Forms.Label();
      this.frm17_tmrTimer = new System.Windows.Forms.Timer(this.components);
      this.frm17_lblInfoIconSymbol = new System.Windows.Forms.Label();
      this.frm17_lblIconSymbol = new System.Windows.Forms.Label();
      this.frm17_lblID = new System.Windows.Forms.Label();
      this.frm17_imgOptionenKomponenten = new System.Windows.Forms.PictureBox();
      this.frm17_imgOrdnerSymbole = new System.Windows.Forms.PictureBox();
      this.frm17_cbFilterZuordnung = new System.Windows.Forms.ComboBox();
      this.frm17_lblFilterZuordnung = new System.Windows.Forms.Label();
      this.frm17_imgListZuordnung = new System.Windows.Forms.ImageList(this.components);
      this.frm17_edSuchen = new System.Windows.Forms.TextBox();
      this.frm17_imgSuchen = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgAktualisieren)).BeginInit();
      this.frm17_stbStatusbar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_grdEintraege)).BeginInit();
      this.frm17_panAktuellDevice.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgDeviceEinzeln)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgExportTXT)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgExportTab)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgCopyZW)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgOptionenKomponenten)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgOrdnerSymbole)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgSuchen)).BeginInit();
      this.SuspendLayout();
      // 
      // frm17_lblAktuell
      // 
      this.frm17_lblAktuell.BackColor = System.Drawing.Color.White;
      this.frm17_lblAktuell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.frm17_lblAktuell.ForeColor = System.Drawing.Color.Black;
      this.frm17_lblAktuell.Location = new System.Drawing.Point(598, 27);
      this.frm17_lblAktuell.Name = "frm17_lblAktuell";
      this.frm17_lblAktuell.Size = new System.Drawing.Size(359, 35);
      this.frm17_lblAktuell.TabIndex = 856;
      this.frm17_lblAktuell.Text = "Aktualisierung: ";
      this.frm17_lblAktuell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_btnOK
      // 
      this.frm17_btnOK.BackColor = System.Drawing.Color.SteelBlue;
      this.frm17_btnOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.frm17_btnOK.ForeColor = System.Drawing.Color.White;
      this.frm17_btnOK.Location = new System.Drawing.Point(583, 264);
      this.frm17_btnOK.Name = "frm17_btnOK";
      this.frm17_btnOK.Size = new System.Drawing.Size(218, 40);
      this.frm17_btnOK.TabIndex = 200;
      this.frm17_btnOK.Text = "&Symbol zuordnen";
      this.frm17_btnOK.UseVisualStyleBackColor = false;
      this.frm17_btnOK.Click += new System.EventHandler(this.frm17_btnOK_Click);
      // 
      // frm17_chkDebugModus
      // 
      this.frm17_chkDebugModus.BackColor = System.Drawing.Color.White;
      this.frm17_chkDebugModus.Location = new System.Drawing.Point(1342, 27);
      this.frm17_chkDebugModus.MinimumSize = new System.Drawing.Size(0, 35);
      this.frm17_chkDebugModus.Name = "frm17_chkDebugModus";
      this.frm17_chkDebugModus.Size = new System.Drawing.Size(160, 35);
      this.frm17_chkDebugModus.TabIndex = 852;
      this.frm17_chkDebugModus.Text = "&Debug-Modus";
      this.frm17_chkDebugModus.UseVisualStyleBackColor = false;
      this.frm17_chkDebugModus.CheckedChanged += new System.EventHandler(this.frm17_chkDebugModus_CheckedChanged);
      // 
      // frm17_imgAktualisieren
      // 
      this.frm17_imgAktualisieren.BackColor = System.Drawing.Color.White;
      this.frm17_imgAktualisieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.frm17_imgAktualisieren.Image = ((System.Drawing.Image)(resources.GetObject("frm17_imgAktualisieren.Image")));
      this.frm17_imgAktualisieren.InitialImage = null;
      this.frm17_imgAktualisieren.Location = new System.Drawing.Point(25, 84);
      this.frm17_imgAktualisieren.Name = "frm17_imgAktualisieren";
      this.frm17_imgAktualisieren.Size = new System.Drawing.Size(32, 32);
      this.frm17_imgAktualisieren.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.frm17_imgAktualisieren.TabIndex = 854;
      this.frm17_imgAktualisieren.TabStop = false;
      this.frm17_imgAktualisieren.Click += new System.EventHandler(this.frm17_imgAktualisieren_Click);
      // 
      // frm17_stbStatusbar
      // 
      this.frm17_stbStatusbar.AllowMerge = false;
      this.frm17_stbStatusbar.BackColor = System.Drawing.Color.OldLace;
      this.frm17_stbStatusbar.ImageScalingSize = new System.Drawing.Size(24, 24);
      this.frm17_stbStatusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frm17_stbInfo});
      this.frm17_stbStatusbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
      this.frm17_stbStatusbar.Location = new System.Drawing.Point(0, 960);
      this.frm17_stbStatusbar.MinimumSize = new System.Drawing.Size(0, 40);
      this.frm17_stbStatusbar.Name = "frm17_stbStatusbar";
      this.frm17_stbStatusbar.Size = new System.Drawing.Size(1526, 40);
      this.frm17_stbStatusbar.SizingGrip = false;
      this.frm17_stbStatusbar.Stretch = false;
      this.frm17_stbStatusbar.TabIndex = 853;
      // 
      // frm17_stbInfo
      // 
      this.frm17_stbInfo.BackColor = System.Drawing.Color.OldLace;
      this.frm17_stbInfo.ForeColor = System.Drawing.Color.SaddleBrown;
      this.frm17_stbInfo.Name = "frm17_stbInfo";
      this.frm17_stbInfo.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
      this.frm17_stbInfo.Size = new System.Drawing.Size(141, 33);
      this.frm17_stbInfo.Text = "  Information";
      this.frm17_stbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_btnHilfe
      // 
      this.frm17_btnHilfe.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.frm17_btnHilfe.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.frm17_btnHilfe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.frm17_btnHilfe.Location = new System.Drawing.Point(810, 264);
      this.frm17_btnHilfe.Name = "frm17_btnHilfe";
      this.frm17_btnHilfe.Size = new System.Drawing.Size(110, 40);
      this.frm17_btnHilfe.TabIndex = 220;
      this.frm17_btnHilfe.Text = "Hilfe...";
      this.frm17_btnHilfe.UseVisualStyleBackColor = false;
      this.frm17_btnHilfe.Click += new System.EventHandler(this.frm17_btnHilfe_Click);
      // 
      // frm17_btnBeenden
      // 
      this.frm17_btnBeenden.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.frm17_btnBeenden.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.frm17_btnBeenden.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.frm17_btnBeenden.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.frm17_btnBeenden.Location = new System.Drawing.Point(930, 264);
      this.frm17_btnBeenden.Name = "frm17_btnBeenden";
      this.frm17_btnBeenden.Size = new System.Drawing.Size(110, 40);
      this.frm17_btnBeenden.TabIndex = 230;
      this.frm17_btnBeenden.Text = "&Beenden";
      this.frm17_btnBeenden.UseVisualStyleBackColor = false;
      this.frm17_btnBeenden.Click += new System.EventHandler(this.frm17_btnBeenden_Click);
      // 
      // frm17_lvSymbole
      // 
      this.frm17_lvSymbole.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.frm17_lvSymbole.Location = new System.Drawing.Point(583, 377);
      this.frm17_lvSymbole.Name = "frm17_lvSymbole";
      this.frm17_lvSymbole.OwnerDraw = true;
      this.frm17_lvSymbole.Size = new System.Drawing.Size(913, 530);
      this.frm17_lvSymbole.TabIndex = 858;
      this.frm17_lvSymbole.UseCompatibleStateImageBehavior = false;
      this.frm17_lvSymbole.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.Frm17_lvSymbole_DrawItem);
      this.frm17_lvSymbole.SelectedIndexChanged += new System.EventHandler(this.frm17_lvSymbole_SelectedIndexChanged);
      this.frm17_lvSymbole.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.frm17_btnOK_Click);
      // 
      // frm17_grdEintraege
      // 
      this.frm17_grdEintraege.AllowUserToAddRows = false;
      this.frm17_grdEintraege.AllowUserToDeleteRows = false;
      this.frm17_grdEintraege.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightYellow;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.frm17_grdEintraege.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.frm17_grdEintraege.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.frm17_grdEintraege.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSteelBlue;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
      dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightYellow;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.frm17_grdEintraege.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.frm17_grdEintraege.ColumnHeadersHeight = 60;
      this.frm17_grdEintraege.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.frm17_grdEintrag_colSymbol,
            this.frm17_grdEintrag_colName,
            this.frm17_grdEintrag_colRaum,
            this.frm17_grdEintrag_colModell,
            this.frm17_grdEintrag_colDeviceID,
            this.frm17_grdEintrag_colIconID});
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F);
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightYellow;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.frm17_grdEintraege.DefaultCellStyle = dataGridViewCellStyle3;
      this.frm17_grdEintraege.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.frm17_grdEintraege.GridColor = System.Drawing.Color.WhiteSmoke;
      this.frm17_grdEintraege.Location = new System.Drawing.Point(84, 142);
      this.frm17_grdEintraege.MultiSelect = false;
      this.frm17_grdEintraege.Name = "frm17_grdEintraege";
      this.frm17_grdEintraege.ReadOnly = true;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F);
      dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightYellow;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.frm17_grdEintraege.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.frm17_grdEintraege.RowHeadersVisible = false;
      this.frm17_grdEintraege.RowHeadersWidth = 62;
      this.frm17_grdEintraege.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.frm17_grdEintraege.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightYellow;
      this.frm17_grdEintraege.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.frm17_grdEintraege.ShowEditingIcon = false;
      this.frm17_grdEintraege.Size = new System.Drawing.Size(468, 765);
      this.frm17_grdEintraege.TabIndex = 110;
      this.frm17_grdEintraege.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.frm17_grdEintraege_CellFormatting);
      this.frm17_grdEintraege.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.frm17_grdEintraege_RowPostPaint);
      this.frm17_grdEintraege.SelectionChanged += new System.EventHandler(this.frm17_grdEintraege_SelectionChanged);
      // 
      // frm17_grdEintrag_colSymbol
      // 
      this.frm17_grdEintrag_colSymbol.FillWeight = 40F;
      this.frm17_grdEintrag_colSymbol.HeaderText = "Icon";
      this.frm17_grdEintrag_colSymbol.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
      this.frm17_grdEintrag_colSymbol.MinimumWidth = 40;
      this.frm17_grdEintrag_colSymbol.Name = "frm17_grdEintrag_colSymbol";
      this.frm17_grdEintrag_colSymbol.ReadOnly = true;
      this.frm17_grdEintrag_colSymbol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.frm17_grdEintrag_colSymbol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.frm17_grdEintrag_colSymbol.Width = 90;
      // 
      // frm17_grdEintrag_colName
      // 
      dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightYellow;
      this.frm17_grdEintrag_colName.DefaultCellStyle = dataGridViewCellStyle5;
      this.frm17_grdEintrag_colName.HeaderText = "Name";
      this.frm17_grdEintrag_colName.MaxInputLength = 255;
      this.frm17_grdEintrag_colName.MinimumWidth = 8;
      this.frm17_grdEintrag_colName.Name = "frm17_grdEintrag_colName";
      this.frm17_grdEintrag_colName.ReadOnly = true;
      this.frm17_grdEintrag_colName.Width = 103;
      // 
      // frm17_grdEintrag_colRaum
      // 
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightYellow;
      this.frm17_grdEintrag_colRaum.DefaultCellStyle = dataGridViewCellStyle6;
      this.frm17_grdEintrag_colRaum.HeaderText = "Raum";
      this.frm17_grdEintrag_colRaum.MaxInputLength = 255;
      this.frm17_grdEintrag_colRaum.MinimumWidth = 8;
      this.frm17_grdEintrag_colRaum.Name = "frm17_grdEintrag_colRaum";
      this.frm17_grdEintrag_colRaum.ReadOnly = true;
      this.frm17_grdEintrag_colRaum.Width = 102;
      // 
      // frm17_grdEintrag_colModell
      // 
      dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightYellow;
      this.frm17_grdEintrag_colModell.DefaultCellStyle = dataGridViewCellStyle7;
      this.frm17_grdEintrag_colModell.HeaderText = "Modell";
      this.frm17_grdEintrag_colModell.MaxInputLength = 255;
      this.frm17_grdEintrag_colModell.MinimumWidth = 40;
      this.frm17_grdEintrag_colModell.Name = "frm17_grdEintrag_colModell";
      this.frm17_grdEintrag_colModell.ReadOnly = true;
      this.frm17_grdEintrag_colModell.Width = 111;
      // 
      // frm17_grdEintrag_colDeviceID
      // 
      dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.LightYellow;
      this.frm17_grdEintrag_colDeviceID.DefaultCellStyle = dataGridViewCellStyle8;
      this.frm17_grdEintrag_colDeviceID.HeaderText = "Device ID";
      this.frm17_grdEintrag_colDeviceID.MaxInputLength = 255;
      this.frm17_grdEintrag_colDeviceID.MinimumWidth = 8;
      this.frm17_grdEintrag_colDeviceID.Name = "frm17_grdEintrag_colDeviceID";
      this.frm17_grdEintrag_colDeviceID.ReadOnly = true;
      this.frm17_grdEintrag_colDeviceID.Width = 131;
      // 
      // frm17_grdEintrag_colIconID
      // 
      dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.LightYellow;
      this.frm17_grdEintrag_colIconID.DefaultCellStyle = dataGridViewCellStyle9;
      this.frm17_grdEintrag_colIconID.HeaderText = "BSH Icon Identifier";
      this.frm17_grdEintrag_colIconID.MinimumWidth = 8;
      this.frm17_grdEintrag_colIconID.Name = "frm17_grdEintrag_colIconID";
      this.frm17_grdEintrag_colIconID.ReadOnly = true;
      this.frm17_grdEintrag_colIconID.Width = 203;
      // 
      // frm17_panAktuellDevice
      // 
      this.frm17_panAktuellDevice.BackColor = System.Drawing.Color.OldLace;
      this.frm17_panAktuellDevice.Controls.Add(this.frm17_lblIconKey);
      this.frm17_panAktuellDevice.Controls.Add(this.frm17_lblName);
      this.frm17_panAktuellDevice.Controls.Add(this.frm17_lblModell);
      this.frm17_panAktuellDevice.Controls.Add(this.frm17_lblRaum);
      this.frm17_panAktuellDevice.Controls.Add(this.frm17_lblInfoIcon);
      this.frm17_panAktuellDevice.Controls.Add(this.frm15_lblInfoName);
      this.frm17_panAktuellDevice.Controls.Add(this.frm17_lblInfoModell);
      this.frm17_panAktuellDevice.Controls.Add(this.frm17_lblInfoRaum);
      this.frm17_panAktuellDevice.ForeColor = System.Drawing.Color.Navy;
      this.frm17_panAktuellDevice.Location = new System.Drawing.Point(583, 84);
      this.frm17_panAktuellDevice.Name = "frm17_panAktuellDevice";
      this.frm17_panAktuellDevice.Size = new System.Drawing.Size(913, 151);
      this.frm17_panAktuellDevice.TabIndex = 860;
      // 
      // frm17_lblIconKey
      // 
      this.frm17_lblIconKey.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblIconKey.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.frm17_lblIconKey.ForeColor = System.Drawing.Color.Navy;
      this.frm17_lblIconKey.Location = new System.Drawing.Point(108, 45);
      this.frm17_lblIconKey.Name = "frm17_lblIconKey";
      this.frm17_lblIconKey.Size = new System.Drawing.Size(780, 24);
      this.frm17_lblIconKey.TabIndex = 775;
      this.frm17_lblIconKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblName
      // 
      this.frm17_lblName.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.frm17_lblName.ForeColor = System.Drawing.Color.Navy;
      this.frm17_lblName.Location = new System.Drawing.Point(108, 10);
      this.frm17_lblName.Name = "frm17_lblName";
      this.frm17_lblName.Size = new System.Drawing.Size(780, 24);
      this.frm17_lblName.TabIndex = 774;
      this.frm17_lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblModell
      // 
      this.frm17_lblModell.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblModell.ForeColor = System.Drawing.Color.Navy;
      this.frm17_lblModell.Location = new System.Drawing.Point(108, 114);
      this.frm17_lblModell.Name = "frm17_lblModell";
      this.frm17_lblModell.Size = new System.Drawing.Size(780, 24);
      this.frm17_lblModell.TabIndex = 773;
      this.frm17_lblModell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblRaum
      // 
      this.frm17_lblRaum.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblRaum.ForeColor = System.Drawing.Color.Navy;
      this.frm17_lblRaum.Location = new System.Drawing.Point(108, 80);
      this.frm17_lblRaum.Name = "frm17_lblRaum";
      this.frm17_lblRaum.Size = new System.Drawing.Size(780, 24);
      this.frm17_lblRaum.TabIndex = 772;
      this.frm17_lblRaum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblInfoIcon
      // 
      this.frm17_lblInfoIcon.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblInfoIcon.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.frm17_lblInfoIcon.ForeColor = System.Drawing.Color.Navy;
      this.frm17_lblInfoIcon.Location = new System.Drawing.Point(15, 45);
      this.frm17_lblInfoIcon.Name = "frm17_lblInfoIcon";
      this.frm17_lblInfoIcon.Size = new System.Drawing.Size(90, 24);
      this.frm17_lblInfoIcon.TabIndex = 771;
      this.frm17_lblInfoIcon.Text = "Icon:";
      this.frm17_lblInfoIcon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm15_lblInfoName
      // 
      this.frm15_lblInfoName.BackColor = System.Drawing.Color.Transparent;
      this.frm15_lblInfoName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.frm15_lblInfoName.ForeColor = System.Drawing.Color.Navy;
      this.frm15_lblInfoName.Location = new System.Drawing.Point(15, 10);
      this.frm15_lblInfoName.Name = "frm15_lblInfoName";
      this.frm15_lblInfoName.Size = new System.Drawing.Size(90, 24);
      this.frm15_lblInfoName.TabIndex = 770;
      this.frm15_lblInfoName.Text = "Name:";
      this.frm15_lblInfoName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblInfoModell
      // 
      this.frm17_lblInfoModell.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblInfoModell.ForeColor = System.Drawing.Color.Navy;
      this.frm17_lblInfoModell.Location = new System.Drawing.Point(15, 114);
      this.frm17_lblInfoModell.Name = "frm17_lblInfoModell";
      this.frm17_lblInfoModell.Size = new System.Drawing.Size(90, 24);
      this.frm17_lblInfoModell.TabIndex = 767;
      this.frm17_lblInfoModell.Text = "Modell:";
      this.frm17_lblInfoModell.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblInfoRaum
      // 
      this.frm17_lblInfoRaum.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblInfoRaum.ForeColor = System.Drawing.Color.Navy;
      this.frm17_lblInfoRaum.Location = new System.Drawing.Point(15, 80);
      this.frm17_lblInfoRaum.Name = "frm17_lblInfoRaum";
      this.frm17_lblInfoRaum.Size = new System.Drawing.Size(90, 24);
      this.frm17_lblInfoRaum.TabIndex = 766;
      this.frm17_lblInfoRaum.Text = "Raum:";
      this.frm17_lblInfoRaum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblFileINI
      // 
      this.frm17_lblFileINI.BackColor = System.Drawing.Color.White;
      this.frm17_lblFileINI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.frm17_lblFileINI.ForeColor = System.Drawing.Color.SteelBlue;
      this.frm17_lblFileINI.Location = new System.Drawing.Point(602, 55);
      this.frm17_lblFileINI.Name = "frm17_lblFileINI";
      this.frm17_lblFileINI.Size = new System.Drawing.Size(895, 26);
      this.frm17_lblFileINI.TabIndex = 876;
      this.frm17_lblFileINI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_cbFilterRaeume
      // 
      this.frm17_cbFilterRaeume.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.frm17_cbFilterRaeume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.frm17_cbFilterRaeume.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.frm17_cbFilterRaeume.FormattingEnabled = true;
      this.frm17_cbFilterRaeume.Location = new System.Drawing.Point(211, 83);
      this.frm17_cbFilterRaeume.MaxDropDownItems = 10;
      this.frm17_cbFilterRaeume.Name = "frm17_cbFilterRaeume";
      this.frm17_cbFilterRaeume.Size = new System.Drawing.Size(341, 32);
      this.frm17_cbFilterRaeume.Sorted = true;
      this.frm17_cbFilterRaeume.TabIndex = 100;
      this.frm17_cbFilterRaeume.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.frm17_cbFilterRaeume_DrawItem);
      this.frm17_cbFilterRaeume.SelectedIndexChanged += new System.EventHandler(this.frm17_imgAktualisieren_Click);
      // 
      // frm17_lblFilterRaumInfo
      // 
      this.frm17_lblFilterRaumInfo.BackColor = System.Drawing.Color.White;
      this.frm17_lblFilterRaumInfo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.frm17_lblFilterRaumInfo.ForeColor = System.Drawing.Color.Black;
      this.frm17_lblFilterRaumInfo.Location = new System.Drawing.Point(84, 81);
      this.frm17_lblFilterRaumInfo.Name = "frm17_lblFilterRaumInfo";
      this.frm17_lblFilterRaumInfo.Size = new System.Drawing.Size(121, 35);
      this.frm17_lblFilterRaumInfo.TabIndex = 862;
      this.frm17_lblFilterRaumInfo.Text = "Raum:";
      this.frm17_lblFilterRaumInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_imgDeviceEinzeln
      // 
      this.frm17_imgDeviceEinzeln.BackColor = System.Drawing.Color.White;
      this.frm17_imgDeviceEinzeln.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.frm17_imgDeviceEinzeln.Image = ((System.Drawing.Image)(resources.GetObject("frm17_imgDeviceEinzeln.Image")));
      this.frm17_imgDeviceEinzeln.InitialImage = null;
      this.frm17_imgDeviceEinzeln.Location = new System.Drawing.Point(25, 142);
      this.frm17_imgDeviceEinzeln.Name = "frm17_imgDeviceEinzeln";
      this.frm17_imgDeviceEinzeln.Size = new System.Drawing.Size(32, 32);
      this.frm17_imgDeviceEinzeln.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.frm17_imgDeviceEinzeln.TabIndex = 866;
      this.frm17_imgDeviceEinzeln.TabStop = false;
      this.frm17_imgDeviceEinzeln.Click += new System.EventHandler(this.frm17_imgDeviceEinzeln_Click);
      // 
      // frm17_imgExportTXT
      // 
      this.frm17_imgExportTXT.BackColor = System.Drawing.Color.White;
      this.frm17_imgExportTXT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.frm17_imgExportTXT.Image = ((System.Drawing.Image)(resources.GetObject("frm17_imgExportTXT.Image")));
      this.frm17_imgExportTXT.InitialImage = null;
      this.frm17_imgExportTXT.Location = new System.Drawing.Point(25, 243);
      this.frm17_imgExportTXT.Name = "frm17_imgExportTXT";
      this.frm17_imgExportTXT.Size = new System.Drawing.Size(32, 32);
      this.frm17_imgExportTXT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.frm17_imgExportTXT.TabIndex = 865;
      this.frm17_imgExportTXT.TabStop = false;
      this.frm17_imgExportTXT.Click += new System.EventHandler(this.frm17_imgExportTXT_Click);
      // 
      // frm17_imgExportTab
      // 
      this.frm17_imgExportTab.BackColor = System.Drawing.Color.White;
      this.frm17_imgExportTab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.frm17_imgExportTab.Image = ((System.Drawing.Image)(resources.GetObject("frm17_imgExportTab.Image")));
      this.frm17_imgExportTab.InitialImage = null;
      this.frm17_imgExportTab.Location = new System.Drawing.Point(25, 193);
      this.frm17_imgExportTab.Name = "frm17_imgExportTab";
      this.frm17_imgExportTab.Size = new System.Drawing.Size(32, 32);
      this.frm17_imgExportTab.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.frm17_imgExportTab.TabIndex = 864;
      this.frm17_imgExportTab.TabStop = false;
      this.frm17_imgExportTab.Click += new System.EventHandler(this.frm17_imgExportTab_Click);
      // 
      // frm17_imgCopyZW
      // 
      this.frm17_imgCopyZW.BackColor = System.Drawing.Color.White;
      this.frm17_imgCopyZW.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.frm17_imgCopyZW.Image = ((System.Drawing.Image)(resources.GetObject("frm17_imgCopyZW.Image")));
      this.frm17_imgCopyZW.InitialImage = null;
      this.frm17_imgCopyZW.Location = new System.Drawing.Point(25, 399);
      this.frm17_imgCopyZW.Name = "frm17_imgCopyZW";
      this.frm17_imgCopyZW.Size = new System.Drawing.Size(32, 32);
      this.frm17_imgCopyZW.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.frm17_imgCopyZW.TabIndex = 863;
      this.frm17_imgCopyZW.TabStop = false;
      this.frm17_imgCopyZW.Visible = false;
      this.frm17_imgCopyZW.Click += new System.EventHandler(this.frm17_imgCopyZW_Click);
      // 
      // frm17_lblInfoID
      // 
      this.frm17_lblInfoID.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblInfoID.ForeColor = System.Drawing.Color.Gray;
      this.frm17_lblInfoID.Location = new System.Drawing.Point(598, 237);
      this.frm17_lblInfoID.Name = "frm17_lblInfoID";
      this.frm17_lblInfoID.Size = new System.Drawing.Size(90, 24);
      this.frm17_lblInfoID.TabIndex = 867;
      this.frm17_lblInfoID.Text = "ID:";
      this.frm17_lblInfoID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblAnzahlIcons
      // 
      this.frm17_lblAnzahlIcons.BackColor = System.Drawing.Color.White;
      this.frm17_lblAnzahlIcons.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.frm17_lblAnzahlIcons.ForeColor = System.Drawing.Color.Black;
      this.frm17_lblAnzahlIcons.Location = new System.Drawing.Point(1372, 267);
      this.frm17_lblAnzahlIcons.Name = "frm17_lblAnzahlIcons";
      this.frm17_lblAnzahlIcons.Size = new System.Drawing.Size(124, 35);
      this.frm17_lblAnzahlIcons.TabIndex = 869;
      this.frm17_lblAnzahlIcons.Text = "Anzahl: 0";
      this.frm17_lblAnzahlIcons.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // frm17_tmrTimer
      // 
      this.frm17_tmrTimer.Interval = 200;
      this.frm17_tmrTimer.Tick += new System.EventHandler(this.frm17_tmrTimer_Tick);
      // 
      // frm17_lblInfoIconSymbol
      // 
      this.frm17_lblInfoIconSymbol.BackColor = System.Drawing.Color.OldLace;
      this.frm17_lblInfoIconSymbol.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.frm17_lblInfoIconSymbol.ForeColor = System.Drawing.Color.Black;
      this.frm17_lblInfoIconSymbol.Location = new System.Drawing.Point(583, 326);
      this.frm17_lblInfoIconSymbol.Name = "frm17_lblInfoIconSymbol";
      this.frm17_lblInfoIconSymbol.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
      this.frm17_lblInfoIconSymbol.Size = new System.Drawing.Size(235, 35);
      this.frm17_lblInfoIconSymbol.TabIndex = 870;
      this.frm17_lblInfoIconSymbol.Text = "Ausgewähltes Symbol:";
      this.frm17_lblInfoIconSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblIconSymbol
      // 
      this.frm17_lblIconSymbol.BackColor = System.Drawing.Color.OldLace;
      this.frm17_lblIconSymbol.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.frm17_lblIconSymbol.ForeColor = System.Drawing.Color.Red;
      this.frm17_lblIconSymbol.Location = new System.Drawing.Point(817, 326);
      this.frm17_lblIconSymbol.Name = "frm17_lblIconSymbol";
      this.frm17_lblIconSymbol.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
      this.frm17_lblIconSymbol.Size = new System.Drawing.Size(680, 35);
      this.frm17_lblIconSymbol.TabIndex = 871;
      this.frm17_lblIconSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_lblID
      // 
      this.frm17_lblID.BackColor = System.Drawing.Color.Transparent;
      this.frm17_lblID.ForeColor = System.Drawing.Color.Gray;
      this.frm17_lblID.Location = new System.Drawing.Point(716, 237);
      this.frm17_lblID.Name = "frm17_lblID";
      this.frm17_lblID.Size = new System.Drawing.Size(780, 24);
      this.frm17_lblID.TabIndex = 868;
      this.frm17_lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_imgOptionenKomponenten
      // 
      this.frm17_imgOptionenKomponenten.BackColor = System.Drawing.Color.White;
      this.frm17_imgOptionenKomponenten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.frm17_imgOptionenKomponenten.Image = ((System.Drawing.Image)(resources.GetObject("frm17_imgOptionenKomponenten.Image")));
      this.frm17_imgOptionenKomponenten.InitialImage = null;
      this.frm17_imgOptionenKomponenten.Location = new System.Drawing.Point(25, 296);
      this.frm17_imgOptionenKomponenten.Name = "frm17_imgOptionenKomponenten";
      this.frm17_imgOptionenKomponenten.Size = new System.Drawing.Size(32, 32);
      this.frm17_imgOptionenKomponenten.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.frm17_imgOptionenKomponenten.TabIndex = 873;
      this.frm17_imgOptionenKomponenten.TabStop = false;
      this.frm17_imgOptionenKomponenten.Click += new System.EventHandler(this.frm17_imgOptionenKomponenten_Click);
      // 
      // frm17_imgOrdnerSymbole
      // 
      this.frm17_imgOrdnerSymbole.BackColor = System.Drawing.Color.White;
      this.frm17_imgOrdnerSymbole.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.frm17_imgOrdnerSymbole.Image = ((System.Drawing.Image)(resources.GetObject("frm17_imgOrdnerSymbole.Image")));
      this.frm17_imgOrdnerSymbole.InitialImage = null;
      this.frm17_imgOrdnerSymbole.Location = new System.Drawing.Point(25, 347);
      this.frm17_imgOrdnerSymbole.Name = "frm17_imgOrdnerSymbole";
      this.frm17_imgOrdnerSymbole.Size = new System.Drawing.Size(32, 32);
      this.frm17_imgOrdnerSymbole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.frm17_imgOrdnerSymbole.TabIndex = 872;
      this.frm17_imgOrdnerSymbole.TabStop = false;
      this.frm17_imgOrdnerSymbole.Click += new System.EventHandler(this.frm17_imgOrdnerSymbole_Click);
      // 
      // frm17_cbFilterZuordnung
      // 
      this.frm17_cbFilterZuordnung.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
      this.frm17_cbFilterZuordnung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.frm17_cbFilterZuordnung.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.frm17_cbFilterZuordnung.FormattingEnabled = true;
      this.frm17_cbFilterZuordnung.Items.AddRange(new object[] {
            "Automationen",
            "Geräte",
            "Räume",
            "Szenarien",
            "Zustände"});
      this.frm17_cbFilterZuordnung.Location = new System.Drawing.Point(211, 29);
      this.frm17_cbFilterZuordnung.MaxDropDownItems = 10;
      this.frm17_cbFilterZuordnung.Name = "frm17_cbFilterZuordnung";
      this.frm17_cbFilterZuordnung.Size = new System.Drawing.Size(341, 32);
      this.frm17_cbFilterZuordnung.Sorted = true;
      this.frm17_cbFilterZuordnung.TabIndex = 90;
      this.frm17_cbFilterZuordnung.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.frm17_cbFilterZuordnung_DrawItem);
      this.frm17_cbFilterZuordnung.SelectedIndexChanged += new System.EventHandler(this.frm17_imgAktualisieren_Click);
      // 
      // frm17_lblFilterZuordnung
      // 
      this.frm17_lblFilterZuordnung.BackColor = System.Drawing.Color.White;
      this.frm17_lblFilterZuordnung.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.frm17_lblFilterZuordnung.ForeColor = System.Drawing.Color.Black;
      this.frm17_lblFilterZuordnung.Location = new System.Drawing.Point(84, 27);
      this.frm17_lblFilterZuordnung.Name = "frm17_lblFilterZuordnung";
      this.frm17_lblFilterZuordnung.Size = new System.Drawing.Size(118, 35);
      this.frm17_lblFilterZuordnung.TabIndex = 875;
      this.frm17_lblFilterZuordnung.Text = "Zuordnung:";
      this.frm17_lblFilterZuordnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // frm17_imgListZuordnung
      // 
      this.frm17_imgListZuordnung.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.frm17_imgListZuordnung.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("frm17_imgListZuordnung.ImageStream")));
      this.frm17_imgListZuordnung.TransparentColor = System.Drawing.Color.Transparent;
      this.frm17_imgListZuordnung.Images.SetKeyName(0, "Icon_Automation.png");
      this.frm17_imgListZuordnung.Images.SetKeyName(1, "multiple-devices.png");
      this.frm17_imgListZuordnung.Images.SetKeyName(2, "Icon_Garage.png");
      this.frm17_imgListZuordnung.Images.SetKeyName(3, "Icon_Szenario.png");
      this.frm17_imgListZuordnung.Images.SetKeyName(4, "Icon_Zustand.png");
      // 
      // frm17_edSuchen
      // 
      this.frm17_edSuchen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
      this.frm17_edSuchen.Location = new System.Drawing.Point(1080, 269);
      this.frm17_edSuchen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.frm17_edSuchen.MaximumSize = new System.Drawing.Size(5555, 34);
      this.frm17_edSuchen.MaxLength = 10;
      this.frm17_edSuchen.MinimumSize = new System.Drawing.Size(111, 34);
      this.frm17_edSuchen.Multiline = true;
      this.frm17_edSuchen.Name = "frm17_edSuchen";
      this.frm17_edSuchen.Size = new System.Drawing.Size(111, 34);
      this.frm17_edSuchen.TabIndex = 877;
      this.frm17_edSuchen.Text = "<suchtext>";
      this.frm17_edSuchen.WordWrap = false;
      // 
      // frm17_imgSuchen
      // 
      this.frm17_imgSuchen.BackColor = System.Drawing.Color.White;
      this.frm17_imgSuchen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.frm17_imgSuchen.Image = ((System.Drawing.Image)(resources.GetObject("frm17_imgSuchen.Image")));
      this.frm17_imgSuchen.InitialImage = null;
      this.frm17_imgSuchen.Location = new System.Drawing.Point(1200, 270);
      this.frm17_imgSuchen.Name = "frm17_imgSuchen";
      this.frm17_imgSuchen.Size = new System.Drawing.Size(32, 32);
      this.frm17_imgSuchen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.frm17_imgSuchen.TabIndex = 878;
      this.frm17_imgSuchen.TabStop = false;
      this.frm17_imgSuchen.Click += new System.EventHandler(this.frm17_imgSuchen_Click);
      // 
      // Form17_Symboleditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1526, 1000);
      this.Controls.Add(this.frm17_imgSuchen);
      this.Controls.Add(this.frm17_edSuchen);
      this.Controls.Add(this.frm17_cbFilterZuordnung);
      this.Controls.Add(this.frm17_lblFilterZuordnung);
      this.Controls.Add(this.frm17_imgOptionenKomponenten);
      this.Controls.Add(this.frm17_imgOrdnerSymbole);
      this.Controls.Add(this.frm17_lblIconSymbol);
      this.Controls.Add(this.frm17_lblInfoIconSymbol);
      this.Controls.Add(this.frm17_lblAnzahlIcons);
      this.Controls.Add(this.frm17_lblID);
      this.Controls.Add(this.frm17_lblInfoID);
      this.Controls.Add(this.frm17_imgDeviceEinzeln);
      this.Controls.Add(this.frm17_imgExportTXT);
      this.Controls.Add(this.frm17_imgExportTab);
      this.Controls.Add(this.frm17_imgCopyZW);
      this.Controls.Add(this.frm17_cbFilterRaeume);
      this.Controls.Add(this.frm17_lblFilterRaumInfo);
      this.Controls.Add(this.frm17_panAktuellDevice);
      this.Controls.Add(this.frm17_grdEintraege);
      this.Controls.Add(this.frm17_lvSymbole);
      this.Controls.Add(this.frm17_lblAktuell);
      this.Controls.Add(this.frm17_btnOK);
      this.Controls.Add(this.frm17_chkDebugModus);
      this.Controls.Add(this.frm17_imgAktualisieren);
      this.Controls.Add(this.frm17_stbStatusbar);
      this.Controls.Add(this.frm17_btnHilfe);
      this.Controls.Add(this.frm17_btnBeenden);
      this.Controls.Add(this.frm17_lblFileINI);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(1410, 900);
      this.Name = "Form17_Symboleditor";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Symboleditor";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form17_Symboleditor_FormClosing);
      this.Load += new System.EventHandler(this.Form17_Symboleditor_Load);
      this.ResizeEnd += new System.EventHandler(this.Form17_Symboleditor_ResizeEnd);
      this.SizeChanged += new System.EventHandler(this.Form17_Symboleditor_ResizeEnd);
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgAktualisieren)).EndInit();
      this.frm17_stbStatusbar.ResumeLayout(false);
      this.frm17_stbStatusbar.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_grdEintraege)).EndInit();
      this.frm17_panAktuellDevice.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgDeviceEinzeln)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgExportTXT)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgExportTab)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgCopyZW)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgOptionenKomponenten)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgOrdnerSymbole)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.frm17_imgSuchen)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label frm17_lblAktuell;
    private System.Windows.Forms.Button frm17_btnOK;
    private System.Windows.Forms.CheckBox frm17_chkDebugModus;
    private System.Windows.Forms.PictureBox frm17_imgAktualisieren;
    private System.Windows.Forms.StatusStrip frm17_stbStatusbar;
    private System.Windows.Forms.ToolStripStatusLabel frm17_stbInfo;
    private System.Windows.Forms.Button frm17_btnHilfe;
    private System.Windows.Forms.Button frm17_btnBeenden;
    private System.Windows.Forms.ListView frm17_lvSymbole;
    private System.Windows.Forms.DataGridView frm17_grdEintraege;
    private System.Windows.Forms.Panel frm17_panAktuellDevice;
    private System.Windows.Forms.Label frm17_lblIconKey;
    private System.Windows.Forms.Label frm17_lblName;
    private System.Windows.Forms.Label frm17_lblModell;
    private System.Windows.Forms.Label frm17_lblRaum;
    private System.Windows.Forms.Label frm17_lblInfoIcon;
    private System.Windows.Forms.Label frm15_lblInfoName;
    private System.Windows.Forms.Label frm17_lblInfoModell;
    private System.Windows.Forms.Label frm17_lblInfoRaum;
    private System.Windows.Forms.ComboBox frm17_cbFilterRaeume;
    private System.Windows.Forms.Label frm17_lblFilterRaumInfo;
    private System.Windows.Forms.PictureBox frm17_imgDeviceEinzeln;
    private System.Windows.Forms.PictureBox frm17_imgExportTXT;
    private System.Windows.Forms.PictureBox frm17_imgExportTab;
    private System.Windows.Forms.PictureBox frm17_imgCopyZW;
    private System.Windows.Forms.Label frm17_lblInfoID;
    private System.Windows.Forms.Label frm17_lblAnzahlIcons;
    private System.Windows.Forms.Timer frm17_tmrTimer;
    private System.Windows.Forms.Label frm17_lblInfoIconSymbol;
    private System.Windows.Forms.Label frm17_lblIconSymbol;
    private System.Windows.Forms.Label frm17_lblID;
    private System.Windows.Forms.DataGridViewImageColumn frm17_grdEintrag_colSymbol;
    private System.Windows.Forms.DataGridViewTextBoxColumn frm17_grdEintrag_colName;
    private System.Windows.Forms.DataGridViewTextBoxColumn frm17_grdEintrag_colRaum;
    private System.Windows.Forms.DataGridViewTextBoxColumn frm17_grdEintrag_colModell;
    private System.Windows.Forms.DataGridViewTextBoxColumn frm17_grdEintrag_colDeviceID;
    private System.Windows.Forms.DataGridViewTextBoxColumn frm17_grdEintrag_colIconID;
    private System.Windows.Forms.PictureBox frm17_imgOptionenKomponenten;
    private System.Windows.Forms.PictureBox frm17_imgOrdnerSymbole;
    private System.Windows.Forms.ComboBox frm17_cbFilterZuordnung;
    private System.Windows.Forms.Label frm17_lblFilterZuordnung;
    private System.Windows.Forms.Label frm17_lblFileINI;
    private System.Windows.Forms.ImageList frm17_imgListZuordnung;
    private System.Windows.Forms.TextBox frm17_edSuchen;
    private System.Windows.Forms.PictureBox frm17_imgSuchen;
  }
}
