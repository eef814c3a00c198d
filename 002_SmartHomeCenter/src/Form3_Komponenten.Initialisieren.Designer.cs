#nullable disable
namespace Smart_Home_Center
{
    partial class Form3_Komponenten
    {
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3_Komponenten));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            ListViewGroup listViewGroup1 = new ListViewGroup("ListViewGroup", HorizontalAlignment.Left);
            frm3_btnHilfe = new Button();
            frm3_chkDebugModus = new CheckBox();
            frm3_btnBeenden = new Button();
            frm3_btnGeraeteEinlesen = new Button();
            frm3_tabReiter = new TabControl();
            frm3_tabRaeume = new TabPage();
            frm3_imgRaum_Raumplan = new PictureBox();
            frm3_imgRaum_SymbolEditor = new PictureBox();
            frm3_imgRaumFilter = new PictureBox();
            frm3_lblRaeume_Info = new Label();
            frm3_lblRaeume_Aktuell = new Label();
            frm3_imgRaum_ExportTXT = new PictureBox();
            frm3_imgRaum_ExportTab = new PictureBox();
            frm3_imgRaeume_Aktualisieren = new PictureBox();
            frm3_grdRaeume_Liste = new DataGridView();
            frm3_grdRaeume_colKuerzel = new DataGridViewTextBoxColumn();
            frm3_grdRaeume_colSymbol = new DataGridViewImageColumn();
            frm3_grdRaeume_colRaum = new DataGridViewTextBoxColumn();
            frm3_grdRaeume_colIconID = new DataGridViewTextBoxColumn();
            frm3_tabGeraete = new TabPage();
            frm3_imgGeraete_SymbolEditor = new PictureBox();
            frm3_lblGeraete_Anzahl = new Label();
            frm3_imgGeraete_FilterReset = new PictureBox();
            frm3_imgGeraete_GeraetEinzeln = new PictureBox();
            frm3_cbGeraete_FilterRaeume = new ComboBox();
            frm3_lblGeraete_FilterRaumInfo = new Label();
            frm3_cbGeraete_FilterModell = new ComboBox();
            frm3_lblGeraete_FilterModellInfo = new Label();
            frm3_lblGeraete_Aktuell = new Label();
            frm3_imgGeraete_ExportTXT = new PictureBox();
            frm3_imgGeraete_ExportTab = new PictureBox();
            frm3_imgGeraete_Aktualisieren = new PictureBox();
            frm3_grdGeraete_Liste = new DataGridView();
            frm3_grdGeraete_colModell = new DataGridViewTextBoxColumn();
            frm3_grdGeraete_colSymbol = new DataGridViewImageColumn();
            frm3_grdGeraete_colName = new DataGridViewTextBoxColumn();
            frm3_grdGeraete_colRaum = new DataGridViewTextBoxColumn();
            frm3_grdGeraete_colStatus = new DataGridViewTextBoxColumn();
            frm3_grdGeraete_colDeviceID = new DataGridViewTextBoxColumn();
            frm3_grdGeraete_colIconID = new DataGridViewTextBoxColumn();
            frm3_tabFensterTueren = new TabPage();
            frm3_lblFensterTueren_Anzahl = new Label();
            frm3_panFensterTueren_Zustand = new Panel();
            frm3_optFensterTueren_Zustand2 = new RadioButton();
            frm3_optFensterTueren_Zustand1 = new RadioButton();
            frm3_optFensterTueren_Zustand0 = new RadioButton();
            frm3_lblFensterTueren_Zustand = new Label();
            frm3_imgFensterTueren_FilterReset = new PictureBox();
            frm3_imgFensterTueren_GeraetEinzeln = new PictureBox();
            frm3_imgFensterTueren_ExportTXT = new PictureBox();
            frm3_imgFensterTueren_ExportTab = new PictureBox();
            frm3_imgFensterTueren_Aktualisieren = new PictureBox();
            frm3_lblFensterTueren_Aktuell = new Label();
            frm3_cbFensterTueren_FilterRaeume = new ComboBox();
            frm3_lblFensterTueren_Info1 = new Label();
            frm3_grdFensterTueren_Liste = new DataGridView();
            frm3_grdFensterTueren_colModell = new DataGridViewTextBoxColumn();
            frm3_grdFensterTueren_colSymbol = new DataGridViewImageColumn();
            frm3_grdFensterTueren_colName = new DataGridViewTextBoxColumn();
            frm3_grdFensterTueren_colRaum = new DataGridViewTextBoxColumn();
            frm3_grdFensterTueren_colZustand = new DataGridViewTextBoxColumn();
            frm3_grdFensterTueren_colStatus = new DataGridViewTextBoxColumn();
            frm3_grdFensterTueren_colDeviceID = new DataGridViewTextBoxColumn();
            frm3_grdFensterTueren_colIconID = new DataGridViewTextBoxColumn();
            frm3_tabRollladen = new TabPage();
            frm3_panRollladen_Zustand = new Panel();
            frm3_optRollladen_Zustand2 = new RadioButton();
            frm3_optRollladen_Zustand1 = new RadioButton();
            frm3_optRollladen_Zustand0 = new RadioButton();
            frm3_lblRollladen_Zustand = new Label();
            frm3_lblRollladen_Anzahl = new Label();
            frm3_imgRollladen_FilterReset = new PictureBox();
            frm3_imgRollladen_GeraetEinzeln = new PictureBox();
            frm3_imgRollladen_ExportTXT = new PictureBox();
            frm3_imgRollladen_ExportTab = new PictureBox();
            frm3_imgRollladen_Aktualisieren = new PictureBox();
            frm3_lblRollladen_Aktuell = new Label();
            frm3_cbRollladen_FilterRaeume = new ComboBox();
            frm3_lblRollladen_Info1 = new Label();
            frm3_grdRollladen_Liste = new DataGridView();
            frm3_grdRollladen_colModell = new DataGridViewTextBoxColumn();
            frm3_grdRollladen_colSymbol = new DataGridViewImageColumn();
            frm3_grdRollladen_colName = new DataGridViewTextBoxColumn();
            frm3_grdRollladen_colRaum = new DataGridViewTextBoxColumn();
            frm3_grdRollladen_colZustand = new DataGridViewTextBoxColumn();
            frm3_grdRollladen_colStatus = new DataGridViewTextBoxColumn();
            frm3_grdRollladen_colDeviceID = new DataGridViewTextBoxColumn();
            frm3_grdRollladen_colIconID = new DataGridViewTextBoxColumn();
            frm3_tabGeraetEinzeln = new TabPage();
            frm3_imgEinzeln_SymbolEditor = new PictureBox();
            frm3_lblEinzeln_Info0 = new Label();
            frm3_btnEinzeln_ToolboxGeraete = new Button();
            frm3_imgEinzeln_DeviceIDCopyZW = new PictureBox();
            frm3_lblEinzeln_ModellInfo = new Label();
            frm3_lblEinzeln_Modell = new Label();
            frm3_imgEinzeln_SymbolGeraet = new PictureBox();
            frm3_lblEinzeln_Infolabel = new Label();
            frm3_imgEinzeln_CopyZW = new PictureBox();
            frm3_lvEinzeln_GeraetDaten = new ListView();
            frm3_grdEinzeln_col1 = new ColumnHeader();
            frm3_grdEinzeln_col2 = new ColumnHeader();
            frm3_lblEinzeln_Info5 = new Label();
            frm3_lblEinzeln_DeviceID = new Label();
            frm3_lblEinzeln_Info1 = new Label();
            frm3_lblEinzeln_Aktuell = new Label();
            frm3_imgEinzeln_Aktualisieren = new PictureBox();
            frm3_tabMitteilungen = new TabPage();
            frm3_imgMitteilungen_Email = new PictureBox();
            frm3_imgMitteilungen_GeraetEinzeln = new PictureBox();
            frm3_lblMitteilungen_Anzahl = new Label();
            frm3_cbMitteilungen_Filter = new ComboBox();
            frm3_rtfMitteilungen_Liste = new RichTextBox();
            frm3_lblMitteilungen_Filter = new Label();
            frm3_lblMitteilungen_Aktuell = new Label();
            frm3_imgMitteilungen_ExportTXT = new PictureBox();
            frm3_imgMitteilungen_ExportTab = new PictureBox();
            frm3_imgMitteilungen_Aktualisieren = new PictureBox();
            frm3_imgListSymbole = new ImageList(components);
            frm3_imgListLED = new ImageList(components);
            frm3_stbStatusbar = new StatusStrip();
            frm3_stbInfo = new ToolStripStatusLabel();
            frm3_btnBSH_Version = new Button();
            frm3_lvEInzeln_DatenFeld = new ColumnHeader();
            frm3_lvEInzeln_DatenWert = new ColumnHeader();
            frm3_btnKonfiguration = new Button();
            frm3_btnOrdnerINI = new Button();
            frm3_imgListStatus = new ImageList(components);
            frm3_tabReiter.SuspendLayout();
            frm3_tabRaeume.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaum_Raumplan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaum_SymbolEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaumFilter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaum_ExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaum_ExportTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaeume_Aktualisieren).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_grdRaeume_Liste).BeginInit();
            frm3_tabGeraete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_SymbolEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_FilterReset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_GeraetEinzeln).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_ExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_ExportTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_Aktualisieren).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_grdGeraete_Liste).BeginInit();
            frm3_tabFensterTueren.SuspendLayout();
            frm3_panFensterTueren_Zustand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_FilterReset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_GeraetEinzeln).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_ExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_ExportTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_Aktualisieren).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_grdFensterTueren_Liste).BeginInit();
            frm3_tabRollladen.SuspendLayout();
            frm3_panRollladen_Zustand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_FilterReset).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_GeraetEinzeln).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_ExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_ExportTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_Aktualisieren).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_grdRollladen_Liste).BeginInit();
            frm3_tabGeraetEinzeln.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_SymbolEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_DeviceIDCopyZW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_SymbolGeraet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_CopyZW).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_Aktualisieren).BeginInit();
            frm3_tabMitteilungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_Email).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_GeraetEinzeln).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_ExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_ExportTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_Aktualisieren).BeginInit();
            frm3_stbStatusbar.SuspendLayout();
            SuspendLayout();
            // 
            // frm3_btnHilfe
            // 
            frm3_btnHilfe.BackColor = SystemColors.ButtonFace;
            frm3_btnHilfe.Font = new Font("Segoe UI", 9F);
            frm3_btnHilfe.ForeColor = Color.FromArgb(64, 64, 64);
            frm3_btnHilfe.Location = new Point(633, 25);
            frm3_btnHilfe.Name = "frm3_btnHilfe";
            frm3_btnHilfe.Size = new Size(160, 40);
            frm3_btnHilfe.TabIndex = 3;
            frm3_btnHilfe.Text = "Hilfe...";
            frm3_btnHilfe.UseVisualStyleBackColor = false;
            frm3_btnHilfe.Click += frm3_btnHilfe_Click;
            // 
            // frm3_chkDebugModus
            // 
            frm3_chkDebugModus.BackColor = Color.White;
            frm3_chkDebugModus.Location = new Point(1289, 29);
            frm3_chkDebugModus.MinimumSize = new Size(0, 35);
            frm3_chkDebugModus.Name = "frm3_chkDebugModus";
            frm3_chkDebugModus.Size = new Size(156, 35);
            frm3_chkDebugModus.TabIndex = 14;
            frm3_chkDebugModus.Text = "&Debugmodus";
            frm3_chkDebugModus.UseVisualStyleBackColor = false;
            frm3_chkDebugModus.CheckedChanged += frm3_chkDebugModus_CheckedChanged;
            // 
            // frm3_btnBeenden
            // 
            frm3_btnBeenden.BackColor = SystemColors.ButtonFace;
            frm3_btnBeenden.DialogResult = DialogResult.Cancel;
            frm3_btnBeenden.Font = new Font("Segoe UI", 9F);
            frm3_btnBeenden.ForeColor = Color.FromArgb(64, 64, 64);
            frm3_btnBeenden.Location = new Point(985, 25);
            frm3_btnBeenden.Name = "frm3_btnBeenden";
            frm3_btnBeenden.Size = new Size(160, 40);
            frm3_btnBeenden.TabIndex = 4;
            frm3_btnBeenden.Text = "Beenden";
            frm3_btnBeenden.UseVisualStyleBackColor = false;
            frm3_btnBeenden.Click += frm3_btnBeenden_Click;
            // 
            // frm3_btnGeraeteEinlesen
            // 
            frm3_btnGeraeteEinlesen.BackColor = Color.FromArgb(255, 255, 192);
            frm3_btnGeraeteEinlesen.DialogResult = DialogResult.OK;
            frm3_btnGeraeteEinlesen.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_btnGeraeteEinlesen.ForeColor = Color.FromArgb(64, 64, 64);
            frm3_btnGeraeteEinlesen.Location = new Point(27, 25);
            frm3_btnGeraeteEinlesen.Name = "frm3_btnGeraeteEinlesen";
            frm3_btnGeraeteEinlesen.Size = new Size(234, 40);
            frm3_btnGeraeteEinlesen.TabIndex = 1;
            frm3_btnGeraeteEinlesen.Text = "&Geräte neu einlesen";
            frm3_btnGeraeteEinlesen.UseVisualStyleBackColor = false;
            // 
            // frm3_tabReiter
            // 
            frm3_tabReiter.Controls.Add(frm3_tabRaeume);
            frm3_tabReiter.Controls.Add(frm3_tabGeraete);
            frm3_tabReiter.Controls.Add(frm3_tabFensterTueren);
            frm3_tabReiter.Controls.Add(frm3_tabRollladen);
            frm3_tabReiter.Controls.Add(frm3_tabGeraetEinzeln);
            frm3_tabReiter.Controls.Add(frm3_tabMitteilungen);
            frm3_tabReiter.ImageList = frm3_imgListSymbole;
            frm3_tabReiter.ItemSize = new Size(215, 40);
            frm3_tabReiter.Location = new Point(27, 95);
            frm3_tabReiter.Name = "frm3_tabReiter";
            frm3_tabReiter.SelectedIndex = 0;
            frm3_tabReiter.SizeMode = TabSizeMode.Fixed;
            frm3_tabReiter.Size = new Size(1418, 679);
            frm3_tabReiter.TabIndex = 20;
            frm3_tabReiter.Selected += frm3_tabReiter_Selected;
            // 
            // frm3_tabRaeume
            // 
            frm3_tabRaeume.BackColor = Color.White;
            frm3_tabRaeume.Controls.Add(frm3_imgRaum_Raumplan);
            frm3_tabRaeume.Controls.Add(frm3_imgRaum_SymbolEditor);
            frm3_tabRaeume.Controls.Add(frm3_imgRaumFilter);
            frm3_tabRaeume.Controls.Add(frm3_lblRaeume_Info);
            frm3_tabRaeume.Controls.Add(frm3_lblRaeume_Aktuell);
            frm3_tabRaeume.Controls.Add(frm3_imgRaum_ExportTXT);
            frm3_tabRaeume.Controls.Add(frm3_imgRaum_ExportTab);
            frm3_tabRaeume.Controls.Add(frm3_imgRaeume_Aktualisieren);
            frm3_tabRaeume.Controls.Add(frm3_grdRaeume_Liste);
            frm3_tabRaeume.ImageIndex = 0;
            frm3_tabRaeume.Location = new Point(4, 44);
            frm3_tabRaeume.Name = "frm3_tabRaeume";
            frm3_tabRaeume.Size = new Size(1410, 631);
            frm3_tabRaeume.TabIndex = 3;
            frm3_tabRaeume.Text = "Räume (0)";
            // 
            // frm3_imgRaum_Raumplan
            // 
            frm3_imgRaum_Raumplan.BackColor = Color.Transparent;
            frm3_imgRaum_Raumplan.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRaum_Raumplan.Image = (Image)resources.GetObject("frm3_imgRaum_Raumplan.Image");
            frm3_imgRaum_Raumplan.InitialImage = null;
            frm3_imgRaum_Raumplan.Location = new Point(25, 312);
            frm3_imgRaum_Raumplan.Name = "frm3_imgRaum_Raumplan";
            frm3_imgRaum_Raumplan.Size = new Size(32, 32);
            frm3_imgRaum_Raumplan.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRaum_Raumplan.TabIndex = 816;
            frm3_imgRaum_Raumplan.TabStop = false;
            frm3_imgRaum_Raumplan.Click += frm3_imgRaum_Raumplan_Click;
            // 
            // frm3_imgRaum_SymbolEditor
            // 
            frm3_imgRaum_SymbolEditor.BackColor = Color.White;
            frm3_imgRaum_SymbolEditor.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRaum_SymbolEditor.Image = (Image)resources.GetObject("frm3_imgRaum_SymbolEditor.Image");
            frm3_imgRaum_SymbolEditor.InitialImage = null;
            frm3_imgRaum_SymbolEditor.Location = new Point(25, 263);
            frm3_imgRaum_SymbolEditor.Name = "frm3_imgRaum_SymbolEditor";
            frm3_imgRaum_SymbolEditor.Size = new Size(32, 32);
            frm3_imgRaum_SymbolEditor.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRaum_SymbolEditor.TabIndex = 761;
            frm3_imgRaum_SymbolEditor.TabStop = false;
            frm3_imgRaum_SymbolEditor.Click += frm3_imgRaum_SymbolEditor_Click;
            // 
            // frm3_imgRaumFilter
            // 
            frm3_imgRaumFilter.BackColor = Color.White;
            frm3_imgRaumFilter.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRaumFilter.Image = (Image)resources.GetObject("frm3_imgRaumFilter.Image");
            frm3_imgRaumFilter.InitialImage = null;
            frm3_imgRaumFilter.Location = new Point(25, 122);
            frm3_imgRaumFilter.Name = "frm3_imgRaumFilter";
            frm3_imgRaumFilter.Size = new Size(32, 32);
            frm3_imgRaumFilter.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRaumFilter.TabIndex = 760;
            frm3_imgRaumFilter.TabStop = false;
            frm3_imgRaumFilter.Click += frm3_imgRaumFilter_Click;
            // 
            // frm3_lblRaeume_Info
            // 
            frm3_lblRaeume_Info.BackColor = Color.White;
            frm3_lblRaeume_Info.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblRaeume_Info.ForeColor = Color.Black;
            frm3_lblRaeume_Info.Location = new Point(80, 22);
            frm3_lblRaeume_Info.Name = "frm3_lblRaeume_Info";
            frm3_lblRaeume_Info.Size = new Size(150, 24);
            frm3_lblRaeume_Info.TabIndex = 758;
            frm3_lblRaeume_Info.Text = "Liste Räume:";
            frm3_lblRaeume_Info.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_lblRaeume_Aktuell
            // 
            frm3_lblRaeume_Aktuell.BackColor = Color.White;
            frm3_lblRaeume_Aktuell.ForeColor = Color.Gray;
            frm3_lblRaeume_Aktuell.Location = new Point(972, 22);
            frm3_lblRaeume_Aktuell.Name = "frm3_lblRaeume_Aktuell";
            frm3_lblRaeume_Aktuell.Size = new Size(390, 24);
            frm3_lblRaeume_Aktuell.TabIndex = 757;
            frm3_lblRaeume_Aktuell.Text = "Letzte Aktualisierung: ";
            frm3_lblRaeume_Aktuell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_imgRaum_ExportTXT
            // 
            frm3_imgRaum_ExportTXT.BackColor = Color.White;
            frm3_imgRaum_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRaum_ExportTXT.Image = (Image)resources.GetObject("frm3_imgRaum_ExportTXT.Image");
            frm3_imgRaum_ExportTXT.InitialImage = null;
            frm3_imgRaum_ExportTXT.Location = new Point(25, 214);
            frm3_imgRaum_ExportTXT.Name = "frm3_imgRaum_ExportTXT";
            frm3_imgRaum_ExportTXT.Size = new Size(32, 32);
            frm3_imgRaum_ExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRaum_ExportTXT.TabIndex = 756;
            frm3_imgRaum_ExportTXT.TabStop = false;
            frm3_imgRaum_ExportTXT.Click += frm3_imgRaum_ExportTXT_Click;
            // 
            // frm3_imgRaum_ExportTab
            // 
            frm3_imgRaum_ExportTab.BackColor = Color.White;
            frm3_imgRaum_ExportTab.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRaum_ExportTab.Image = (Image)resources.GetObject("frm3_imgRaum_ExportTab.Image");
            frm3_imgRaum_ExportTab.InitialImage = null;
            frm3_imgRaum_ExportTab.Location = new Point(25, 169);
            frm3_imgRaum_ExportTab.Name = "frm3_imgRaum_ExportTab";
            frm3_imgRaum_ExportTab.Size = new Size(32, 32);
            frm3_imgRaum_ExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRaum_ExportTab.TabIndex = 755;
            frm3_imgRaum_ExportTab.TabStop = false;
            frm3_imgRaum_ExportTab.Click += frm3_imgRaum_ExportTab_Click;
            // 
            // frm3_imgRaeume_Aktualisieren
            // 
            frm3_imgRaeume_Aktualisieren.BackColor = Color.White;
            frm3_imgRaeume_Aktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRaeume_Aktualisieren.Image = (Image)resources.GetObject("frm3_imgRaeume_Aktualisieren.Image");
            frm3_imgRaeume_Aktualisieren.InitialImage = null;
            frm3_imgRaeume_Aktualisieren.Location = new Point(25, 75);
            frm3_imgRaeume_Aktualisieren.Name = "frm3_imgRaeume_Aktualisieren";
            frm3_imgRaeume_Aktualisieren.Size = new Size(32, 32);
            frm3_imgRaeume_Aktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRaeume_Aktualisieren.TabIndex = 754;
            frm3_imgRaeume_Aktualisieren.TabStop = false;
            frm3_imgRaeume_Aktualisieren.Click += frm3_imgRaeume_Aktualisieren_Click;
            // 
            // frm3_grdRaeume_Liste
            // 
            frm3_grdRaeume_Liste.AllowUserToAddRows = false;
            frm3_grdRaeume_Liste.AllowUserToDeleteRows = false;
            frm3_grdRaeume_Liste.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle1.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            frm3_grdRaeume_Liste.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            frm3_grdRaeume_Liste.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            frm3_grdRaeume_Liste.BackgroundColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle2.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            frm3_grdRaeume_Liste.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            frm3_grdRaeume_Liste.ColumnHeadersHeight = 60;
            frm3_grdRaeume_Liste.Columns.AddRange(new DataGridViewColumn[] { frm3_grdRaeume_colKuerzel, frm3_grdRaeume_colSymbol, frm3_grdRaeume_colRaum, frm3_grdRaeume_colIconID });
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle5.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle5.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle5.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            frm3_grdRaeume_Liste.DefaultCellStyle = dataGridViewCellStyle5;
            frm3_grdRaeume_Liste.EditMode = DataGridViewEditMode.EditProgrammatically;
            frm3_grdRaeume_Liste.GridColor = Color.WhiteSmoke;
            frm3_grdRaeume_Liste.Location = new Point(80, 75);
            frm3_grdRaeume_Liste.MultiSelect = false;
            frm3_grdRaeume_Liste.Name = "frm3_grdRaeume_Liste";
            frm3_grdRaeume_Liste.ReadOnly = true;
            frm3_grdRaeume_Liste.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle6.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle6.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            frm3_grdRaeume_Liste.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            frm3_grdRaeume_Liste.RowHeadersVisible = false;
            frm3_grdRaeume_Liste.RowHeadersWidth = 62;
            frm3_grdRaeume_Liste.RowTemplate.DefaultCellStyle.Padding = new Padding(4, 0, 4, 0);
            frm3_grdRaeume_Liste.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightYellow;
            frm3_grdRaeume_Liste.RowTemplate.Height = 60;
            frm3_grdRaeume_Liste.RowTemplate.ReadOnly = true;
            frm3_grdRaeume_Liste.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            frm3_grdRaeume_Liste.ShowEditingIcon = false;
            frm3_grdRaeume_Liste.Size = new Size(1284, 523);
            frm3_grdRaeume_Liste.TabIndex = 100;
            frm3_grdRaeume_Liste.CellDoubleClick += frm3_imgRaumFilter_Click;
            frm3_grdRaeume_Liste.CellFormatting += frm3_grdRaeume_Liste_CellFormatting;
            frm3_grdRaeume_Liste.RowPostPaint += frm3_grdGeraete_Liste_RowPostPaint;
            // 
            // frm3_grdRaeume_colKuerzel
            // 
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.ForeColor = Color.Olive;
            dataGridViewCellStyle3.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle3.SelectionForeColor = Color.Olive;
            frm3_grdRaeume_colKuerzel.DefaultCellStyle = dataGridViewCellStyle3;
            frm3_grdRaeume_colKuerzel.HeaderText = "Kürzel";
            frm3_grdRaeume_colKuerzel.MaxInputLength = 255;
            frm3_grdRaeume_colKuerzel.MinimumWidth = 8;
            frm3_grdRaeume_colKuerzel.Name = "frm3_grdRaeume_colKuerzel";
            frm3_grdRaeume_colKuerzel.ReadOnly = true;
            frm3_grdRaeume_colKuerzel.Width = 103;
            // 
            // frm3_grdRaeume_colSymbol
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.NullValue = (object)resources.GetObject("dataGridViewCellStyle4.NullValue");
            dataGridViewCellStyle4.SelectionBackColor = Color.LightYellow;
            frm3_grdRaeume_colSymbol.DefaultCellStyle = dataGridViewCellStyle4;
            frm3_grdRaeume_colSymbol.FillWeight = 40F;
            frm3_grdRaeume_colSymbol.HeaderText = "Icon";
            frm3_grdRaeume_colSymbol.ImageLayout = DataGridViewImageCellLayout.Zoom;
            frm3_grdRaeume_colSymbol.MinimumWidth = 40;
            frm3_grdRaeume_colSymbol.Name = "frm3_grdRaeume_colSymbol";
            frm3_grdRaeume_colSymbol.ReadOnly = true;
            frm3_grdRaeume_colSymbol.SortMode = DataGridViewColumnSortMode.Automatic;
            frm3_grdRaeume_colSymbol.Width = 90;
            // 
            // frm3_grdRaeume_colRaum
            // 
            dataGridViewCellStyle7.BackColor = Color.White;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = Color.Blue;
            dataGridViewCellStyle7.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle7.SelectionForeColor = Color.Blue;
            frm3_grdRaeume_colRaum.DefaultCellStyle = dataGridViewCellStyle7;
            frm3_grdRaeume_colRaum.HeaderText = "Raum";
            frm3_grdRaeume_colRaum.MaxInputLength = 255;
            frm3_grdRaeume_colRaum.MinimumWidth = 8;
            frm3_grdRaeume_colRaum.Name = "frm3_grdRaeume_colRaum";
            frm3_grdRaeume_colRaum.ReadOnly = true;
            frm3_grdRaeume_colRaum.Resizable = DataGridViewTriState.False;
            frm3_grdRaeume_colRaum.Width = 102;
            // 
            // frm3_grdRaeume_colIconID
            // 
            frm3_grdRaeume_colIconID.HeaderText = "BSH Icon Identifier";
            frm3_grdRaeume_colIconID.MinimumWidth = 8;
            frm3_grdRaeume_colIconID.Name = "frm3_grdRaeume_colIconID";
            frm3_grdRaeume_colIconID.ReadOnly = true;
            frm3_grdRaeume_colIconID.Width = 203;
            // 
            // frm3_tabGeraete
            // 
            frm3_tabGeraete.BackColor = Color.White;
            frm3_tabGeraete.Controls.Add(frm3_imgGeraete_SymbolEditor);
            frm3_tabGeraete.Controls.Add(frm3_lblGeraete_Anzahl);
            frm3_tabGeraete.Controls.Add(frm3_imgGeraete_FilterReset);
            frm3_tabGeraete.Controls.Add(frm3_imgGeraete_GeraetEinzeln);
            frm3_tabGeraete.Controls.Add(frm3_cbGeraete_FilterRaeume);
            frm3_tabGeraete.Controls.Add(frm3_lblGeraete_FilterRaumInfo);
            frm3_tabGeraete.Controls.Add(frm3_cbGeraete_FilterModell);
            frm3_tabGeraete.Controls.Add(frm3_lblGeraete_FilterModellInfo);
            frm3_tabGeraete.Controls.Add(frm3_lblGeraete_Aktuell);
            frm3_tabGeraete.Controls.Add(frm3_imgGeraete_ExportTXT);
            frm3_tabGeraete.Controls.Add(frm3_imgGeraete_ExportTab);
            frm3_tabGeraete.Controls.Add(frm3_imgGeraete_Aktualisieren);
            frm3_tabGeraete.Controls.Add(frm3_grdGeraete_Liste);
            frm3_tabGeraete.ForeColor = SystemColors.ControlText;
            frm3_tabGeraete.ImageIndex = 1;
            frm3_tabGeraete.Location = new Point(4, 44);
            frm3_tabGeraete.Name = "frm3_tabGeraete";
            frm3_tabGeraete.Padding = new Padding(3);
            frm3_tabGeraete.Size = new Size(1410, 631);
            frm3_tabGeraete.TabIndex = 0;
            frm3_tabGeraete.Text = "Geräte (0)";
            // 
            // frm3_imgGeraete_SymbolEditor
            // 
            frm3_imgGeraete_SymbolEditor.BackColor = Color.White;
            frm3_imgGeraete_SymbolEditor.BackgroundImageLayout = ImageLayout.None;
            frm3_imgGeraete_SymbolEditor.Image = (Image)resources.GetObject("frm3_imgGeraete_SymbolEditor.Image");
            frm3_imgGeraete_SymbolEditor.InitialImage = null;
            frm3_imgGeraete_SymbolEditor.Location = new Point(25, 316);
            frm3_imgGeraete_SymbolEditor.Name = "frm3_imgGeraete_SymbolEditor";
            frm3_imgGeraete_SymbolEditor.Size = new Size(32, 32);
            frm3_imgGeraete_SymbolEditor.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgGeraete_SymbolEditor.TabIndex = 764;
            frm3_imgGeraete_SymbolEditor.TabStop = false;
            frm3_imgGeraete_SymbolEditor.Click += frm3_imgGeraete_SymbolEditor_Click;
            // 
            // frm3_lblGeraete_Anzahl
            // 
            frm3_lblGeraete_Anzahl.BackColor = Color.White;
            frm3_lblGeraete_Anzahl.Font = new Font("Segoe UI", 9F);
            frm3_lblGeraete_Anzahl.ForeColor = Color.Gray;
            frm3_lblGeraete_Anzahl.Location = new Point(972, 66);
            frm3_lblGeraete_Anzahl.Name = "frm3_lblGeraete_Anzahl";
            frm3_lblGeraete_Anzahl.Size = new Size(390, 24);
            frm3_lblGeraete_Anzahl.TabIndex = 763;
            frm3_lblGeraete_Anzahl.Text = "Anzahl Geräte: ";
            frm3_lblGeraete_Anzahl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_imgGeraete_FilterReset
            // 
            frm3_imgGeraete_FilterReset.BackColor = Color.White;
            frm3_imgGeraete_FilterReset.BackgroundImageLayout = ImageLayout.None;
            frm3_imgGeraete_FilterReset.Image = (Image)resources.GetObject("frm3_imgGeraete_FilterReset.Image");
            frm3_imgGeraete_FilterReset.InitialImage = null;
            frm3_imgGeraete_FilterReset.Location = new Point(25, 20);
            frm3_imgGeraete_FilterReset.Name = "frm3_imgGeraete_FilterReset";
            frm3_imgGeraete_FilterReset.Size = new Size(32, 32);
            frm3_imgGeraete_FilterReset.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgGeraete_FilterReset.TabIndex = 762;
            frm3_imgGeraete_FilterReset.TabStop = false;
            frm3_imgGeraete_FilterReset.Click += frm3_imgGeraete_FilterReset_Click;
            // 
            // frm3_imgGeraete_GeraetEinzeln
            // 
            frm3_imgGeraete_GeraetEinzeln.BackColor = Color.White;
            frm3_imgGeraete_GeraetEinzeln.BackgroundImageLayout = ImageLayout.None;
            frm3_imgGeraete_GeraetEinzeln.Image = (Image)resources.GetObject("frm3_imgGeraete_GeraetEinzeln.Image");
            frm3_imgGeraete_GeraetEinzeln.InitialImage = null;
            frm3_imgGeraete_GeraetEinzeln.Location = new Point(25, 165);
            frm3_imgGeraete_GeraetEinzeln.Name = "frm3_imgGeraete_GeraetEinzeln";
            frm3_imgGeraete_GeraetEinzeln.Size = new Size(32, 32);
            frm3_imgGeraete_GeraetEinzeln.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgGeraete_GeraetEinzeln.TabIndex = 761;
            frm3_imgGeraete_GeraetEinzeln.TabStop = false;
            frm3_imgGeraete_GeraetEinzeln.Click += frm3_imgGeraete_GeraetEinzeln_Click;
            // 
            // frm3_cbGeraete_FilterRaeume
            // 
            frm3_cbGeraete_FilterRaeume.DrawMode = DrawMode.OwnerDrawFixed;
            frm3_cbGeraete_FilterRaeume.DropDownStyle = ComboBoxStyle.DropDownList;
            frm3_cbGeraete_FilterRaeume.Font = new Font("Segoe UI", 9F);
            frm3_cbGeraete_FilterRaeume.FormattingEnabled = true;
            frm3_cbGeraete_FilterRaeume.Location = new Point(230, 63);
            frm3_cbGeraete_FilterRaeume.MaxDropDownItems = 10;
            frm3_cbGeraete_FilterRaeume.Name = "frm3_cbGeraete_FilterRaeume";
            frm3_cbGeraete_FilterRaeume.Size = new Size(680, 32);
            frm3_cbGeraete_FilterRaeume.Sorted = true;
            frm3_cbGeraete_FilterRaeume.TabIndex = 201;
            frm3_cbGeraete_FilterRaeume.DrawItem += frm3_cbGeraete_FilterRaeume_DrawItem;
            frm3_cbGeraete_FilterRaeume.SelectedIndexChanged += frm3_imgGeraete_Aktualisieren_Click;
            // 
            // frm3_lblGeraete_FilterRaumInfo
            // 
            frm3_lblGeraete_FilterRaumInfo.BackColor = Color.White;
            frm3_lblGeraete_FilterRaumInfo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblGeraete_FilterRaumInfo.ForeColor = Color.Black;
            frm3_lblGeraete_FilterRaumInfo.Location = new Point(80, 61);
            frm3_lblGeraete_FilterRaumInfo.Name = "frm3_lblGeraete_FilterRaumInfo";
            frm3_lblGeraete_FilterRaumInfo.Size = new Size(150, 35);
            frm3_lblGeraete_FilterRaumInfo.TabIndex = 760;
            frm3_lblGeraete_FilterRaumInfo.Text = "Filter Raum:";
            frm3_lblGeraete_FilterRaumInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_cbGeraete_FilterModell
            // 
            frm3_cbGeraete_FilterModell.DrawMode = DrawMode.OwnerDrawFixed;
            frm3_cbGeraete_FilterModell.DropDownStyle = ComboBoxStyle.DropDownList;
            frm3_cbGeraete_FilterModell.Font = new Font("Segoe UI", 9F);
            frm3_cbGeraete_FilterModell.FormattingEnabled = true;
            frm3_cbGeraete_FilterModell.Location = new Point(230, 18);
            frm3_cbGeraete_FilterModell.MaxDropDownItems = 10;
            frm3_cbGeraete_FilterModell.Name = "frm3_cbGeraete_FilterModell";
            frm3_cbGeraete_FilterModell.Size = new Size(680, 32);
            frm3_cbGeraete_FilterModell.Sorted = true;
            frm3_cbGeraete_FilterModell.TabIndex = 200;
            frm3_cbGeraete_FilterModell.DrawItem += frm3_cbGeraete_FilterModell_DrawItem;
            frm3_cbGeraete_FilterModell.SelectedIndexChanged += frm3_imgGeraete_Aktualisieren_Click;
            // 
            // frm3_lblGeraete_FilterModellInfo
            // 
            frm3_lblGeraete_FilterModellInfo.BackColor = Color.White;
            frm3_lblGeraete_FilterModellInfo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblGeraete_FilterModellInfo.ForeColor = Color.Black;
            frm3_lblGeraete_FilterModellInfo.Location = new Point(80, 22);
            frm3_lblGeraete_FilterModellInfo.Name = "frm3_lblGeraete_FilterModellInfo";
            frm3_lblGeraete_FilterModellInfo.Size = new Size(150, 24);
            frm3_lblGeraete_FilterModellInfo.TabIndex = 171;
            frm3_lblGeraete_FilterModellInfo.Text = "Filter Modell:";
            frm3_lblGeraete_FilterModellInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_lblGeraete_Aktuell
            // 
            frm3_lblGeraete_Aktuell.BackColor = Color.White;
            frm3_lblGeraete_Aktuell.Font = new Font("Segoe UI", 9F);
            frm3_lblGeraete_Aktuell.ForeColor = Color.Gray;
            frm3_lblGeraete_Aktuell.Location = new Point(972, 24);
            frm3_lblGeraete_Aktuell.Name = "frm3_lblGeraete_Aktuell";
            frm3_lblGeraete_Aktuell.Size = new Size(390, 24);
            frm3_lblGeraete_Aktuell.TabIndex = 170;
            frm3_lblGeraete_Aktuell.Text = "Letzte Aktualisierung: ";
            frm3_lblGeraete_Aktuell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_imgGeraete_ExportTXT
            // 
            frm3_imgGeraete_ExportTXT.BackColor = Color.White;
            frm3_imgGeraete_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm3_imgGeraete_ExportTXT.Image = (Image)resources.GetObject("frm3_imgGeraete_ExportTXT.Image");
            frm3_imgGeraete_ExportTXT.InitialImage = null;
            frm3_imgGeraete_ExportTXT.Location = new Point(25, 265);
            frm3_imgGeraete_ExportTXT.Name = "frm3_imgGeraete_ExportTXT";
            frm3_imgGeraete_ExportTXT.Size = new Size(32, 32);
            frm3_imgGeraete_ExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgGeraete_ExportTXT.TabIndex = 169;
            frm3_imgGeraete_ExportTXT.TabStop = false;
            frm3_imgGeraete_ExportTXT.Click += frm3_imgGeraete_ExportTXT_Click;
            // 
            // frm3_imgGeraete_ExportTab
            // 
            frm3_imgGeraete_ExportTab.BackColor = Color.White;
            frm3_imgGeraete_ExportTab.BackgroundImageLayout = ImageLayout.None;
            frm3_imgGeraete_ExportTab.Image = (Image)resources.GetObject("frm3_imgGeraete_ExportTab.Image");
            frm3_imgGeraete_ExportTab.InitialImage = null;
            frm3_imgGeraete_ExportTab.Location = new Point(25, 220);
            frm3_imgGeraete_ExportTab.Name = "frm3_imgGeraete_ExportTab";
            frm3_imgGeraete_ExportTab.Size = new Size(32, 32);
            frm3_imgGeraete_ExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgGeraete_ExportTab.TabIndex = 168;
            frm3_imgGeraete_ExportTab.TabStop = false;
            frm3_imgGeraete_ExportTab.Click += frm3_imgGeraete_ExportTab_Click;
            // 
            // frm3_imgGeraete_Aktualisieren
            // 
            frm3_imgGeraete_Aktualisieren.BackColor = Color.White;
            frm3_imgGeraete_Aktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm3_imgGeraete_Aktualisieren.Image = (Image)resources.GetObject("frm3_imgGeraete_Aktualisieren.Image");
            frm3_imgGeraete_Aktualisieren.InitialImage = null;
            frm3_imgGeraete_Aktualisieren.Location = new Point(25, 115);
            frm3_imgGeraete_Aktualisieren.Name = "frm3_imgGeraete_Aktualisieren";
            frm3_imgGeraete_Aktualisieren.Size = new Size(32, 32);
            frm3_imgGeraete_Aktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgGeraete_Aktualisieren.TabIndex = 167;
            frm3_imgGeraete_Aktualisieren.TabStop = false;
            frm3_imgGeraete_Aktualisieren.Click += frm3_imgGeraete_Aktualisieren_Click;
            // 
            // frm3_grdGeraete_Liste
            // 
            frm3_grdGeraete_Liste.AllowUserToAddRows = false;
            frm3_grdGeraete_Liste.AllowUserToDeleteRows = false;
            frm3_grdGeraete_Liste.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle8.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            frm3_grdGeraete_Liste.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            frm3_grdGeraete_Liste.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            frm3_grdGeraete_Liste.BackgroundColor = Color.White;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle9.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle9.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle9.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.False;
            frm3_grdGeraete_Liste.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            frm3_grdGeraete_Liste.ColumnHeadersHeight = 60;
            frm3_grdGeraete_Liste.Columns.AddRange(new DataGridViewColumn[] { frm3_grdGeraete_colModell, frm3_grdGeraete_colSymbol, frm3_grdGeraete_colName, frm3_grdGeraete_colRaum, frm3_grdGeraete_colStatus, frm3_grdGeraete_colDeviceID, frm3_grdGeraete_colIconID });
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = Color.White;
            dataGridViewCellStyle12.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle12.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle12.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle12.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            frm3_grdGeraete_Liste.DefaultCellStyle = dataGridViewCellStyle12;
            frm3_grdGeraete_Liste.EditMode = DataGridViewEditMode.EditProgrammatically;
            frm3_grdGeraete_Liste.GridColor = Color.WhiteSmoke;
            frm3_grdGeraete_Liste.Location = new Point(78, 115);
            frm3_grdGeraete_Liste.MultiSelect = false;
            frm3_grdGeraete_Liste.Name = "frm3_grdGeraete_Liste";
            frm3_grdGeraete_Liste.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.White;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle10.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle10.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            frm3_grdGeraete_Liste.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            frm3_grdGeraete_Liste.RowHeadersVisible = false;
            frm3_grdGeraete_Liste.RowHeadersWidth = 62;
            frm3_grdGeraete_Liste.RowTemplate.DefaultCellStyle.Padding = new Padding(4, 0, 4, 0);
            frm3_grdGeraete_Liste.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightYellow;
            frm3_grdGeraete_Liste.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            frm3_grdGeraete_Liste.ShowEditingIcon = false;
            frm3_grdGeraete_Liste.Size = new Size(1284, 490);
            frm3_grdGeraete_Liste.TabIndex = 250;
            frm3_grdGeraete_Liste.CellDoubleClick += frm3_imgGeraete_GeraetEinzeln_Click;
            frm3_grdGeraete_Liste.CellFormatting += frm3_grdGeraete_Liste_CellFormatting;
            frm3_grdGeraete_Liste.RowPostPaint += frm3_grdGeraete_Liste_RowPostPaint;
            // 
            // frm3_grdGeraete_colModell
            // 
            dataGridViewCellStyle11.SelectionBackColor = Color.LightYellow;
            frm3_grdGeraete_colModell.DefaultCellStyle = dataGridViewCellStyle11;
            frm3_grdGeraete_colModell.HeaderText = "Modell";
            frm3_grdGeraete_colModell.MaxInputLength = 255;
            frm3_grdGeraete_colModell.MinimumWidth = 40;
            frm3_grdGeraete_colModell.Name = "frm3_grdGeraete_colModell";
            frm3_grdGeraete_colModell.ReadOnly = true;
            frm3_grdGeraete_colModell.Width = 111;
            // 
            // frm3_grdGeraete_colSymbol
            // 
            frm3_grdGeraete_colSymbol.FillWeight = 40F;
            frm3_grdGeraete_colSymbol.HeaderText = "Icon";
            frm3_grdGeraete_colSymbol.ImageLayout = DataGridViewImageCellLayout.Zoom;
            frm3_grdGeraete_colSymbol.MinimumWidth = 40;
            frm3_grdGeraete_colSymbol.Name = "frm3_grdGeraete_colSymbol";
            frm3_grdGeraete_colSymbol.ReadOnly = true;
            frm3_grdGeraete_colSymbol.Resizable = DataGridViewTriState.True;
            frm3_grdGeraete_colSymbol.SortMode = DataGridViewColumnSortMode.Automatic;
            frm3_grdGeraete_colSymbol.Width = 90;
            // 
            // frm3_grdGeraete_colName
            // 
            dataGridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle13.SelectionBackColor = Color.LightYellow;
            frm3_grdGeraete_colName.DefaultCellStyle = dataGridViewCellStyle13;
            frm3_grdGeraete_colName.HeaderText = "Name";
            frm3_grdGeraete_colName.MaxInputLength = 255;
            frm3_grdGeraete_colName.MinimumWidth = 8;
            frm3_grdGeraete_colName.Name = "frm3_grdGeraete_colName";
            frm3_grdGeraete_colName.ReadOnly = true;
            frm3_grdGeraete_colName.Width = 103;
            // 
            // frm3_grdGeraete_colRaum
            // 
            dataGridViewCellStyle14.SelectionBackColor = Color.LightYellow;
            frm3_grdGeraete_colRaum.DefaultCellStyle = dataGridViewCellStyle14;
            frm3_grdGeraete_colRaum.HeaderText = "Raum";
            frm3_grdGeraete_colRaum.MaxInputLength = 255;
            frm3_grdGeraete_colRaum.MinimumWidth = 8;
            frm3_grdGeraete_colRaum.Name = "frm3_grdGeraete_colRaum";
            frm3_grdGeraete_colRaum.ReadOnly = true;
            frm3_grdGeraete_colRaum.Width = 102;
            // 
            // frm3_grdGeraete_colStatus
            // 
            dataGridViewCellStyle15.SelectionBackColor = Color.LightYellow;
            frm3_grdGeraete_colStatus.DefaultCellStyle = dataGridViewCellStyle15;
            frm3_grdGeraete_colStatus.HeaderText = "Status";
            frm3_grdGeraete_colStatus.MaxInputLength = 255;
            frm3_grdGeraete_colStatus.MinimumWidth = 8;
            frm3_grdGeraete_colStatus.Name = "frm3_grdGeraete_colStatus";
            frm3_grdGeraete_colStatus.ReadOnly = true;
            frm3_grdGeraete_colStatus.Width = 104;
            // 
            // frm3_grdGeraete_colDeviceID
            // 
            dataGridViewCellStyle16.SelectionBackColor = Color.LightYellow;
            frm3_grdGeraete_colDeviceID.DefaultCellStyle = dataGridViewCellStyle16;
            frm3_grdGeraete_colDeviceID.HeaderText = "Device ID";
            frm3_grdGeraete_colDeviceID.MaxInputLength = 255;
            frm3_grdGeraete_colDeviceID.MinimumWidth = 8;
            frm3_grdGeraete_colDeviceID.Name = "frm3_grdGeraete_colDeviceID";
            frm3_grdGeraete_colDeviceID.ReadOnly = true;
            frm3_grdGeraete_colDeviceID.Width = 131;
            // 
            // frm3_grdGeraete_colIconID
            // 
            dataGridViewCellStyle17.SelectionBackColor = Color.LightYellow;
            frm3_grdGeraete_colIconID.DefaultCellStyle = dataGridViewCellStyle17;
            frm3_grdGeraete_colIconID.HeaderText = "BSH Icon Identifier";
            frm3_grdGeraete_colIconID.MinimumWidth = 8;
            frm3_grdGeraete_colIconID.Name = "frm3_grdGeraete_colIconID";
            frm3_grdGeraete_colIconID.ReadOnly = true;
            frm3_grdGeraete_colIconID.Width = 203;
            // 
            // frm3_tabFensterTueren
            // 
            frm3_tabFensterTueren.BackColor = Color.White;
            frm3_tabFensterTueren.Controls.Add(frm3_lblFensterTueren_Anzahl);
            frm3_tabFensterTueren.Controls.Add(frm3_panFensterTueren_Zustand);
            frm3_tabFensterTueren.Controls.Add(frm3_lblFensterTueren_Zustand);
            frm3_tabFensterTueren.Controls.Add(frm3_imgFensterTueren_FilterReset);
            frm3_tabFensterTueren.Controls.Add(frm3_imgFensterTueren_GeraetEinzeln);
            frm3_tabFensterTueren.Controls.Add(frm3_imgFensterTueren_ExportTXT);
            frm3_tabFensterTueren.Controls.Add(frm3_imgFensterTueren_ExportTab);
            frm3_tabFensterTueren.Controls.Add(frm3_imgFensterTueren_Aktualisieren);
            frm3_tabFensterTueren.Controls.Add(frm3_lblFensterTueren_Aktuell);
            frm3_tabFensterTueren.Controls.Add(frm3_cbFensterTueren_FilterRaeume);
            frm3_tabFensterTueren.Controls.Add(frm3_lblFensterTueren_Info1);
            frm3_tabFensterTueren.Controls.Add(frm3_grdFensterTueren_Liste);
            frm3_tabFensterTueren.ImageIndex = 2;
            frm3_tabFensterTueren.Location = new Point(4, 44);
            frm3_tabFensterTueren.Name = "frm3_tabFensterTueren";
            frm3_tabFensterTueren.Padding = new Padding(3);
            frm3_tabFensterTueren.Size = new Size(1410, 631);
            frm3_tabFensterTueren.TabIndex = 1;
            frm3_tabFensterTueren.Text = "Fenster / Türen (0)";
            // 
            // frm3_lblFensterTueren_Anzahl
            // 
            frm3_lblFensterTueren_Anzahl.BackColor = Color.White;
            frm3_lblFensterTueren_Anzahl.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm3_lblFensterTueren_Anzahl.ForeColor = Color.Gray;
            frm3_lblFensterTueren_Anzahl.Location = new Point(1004, 71);
            frm3_lblFensterTueren_Anzahl.Name = "frm3_lblFensterTueren_Anzahl";
            frm3_lblFensterTueren_Anzahl.Size = new Size(360, 24);
            frm3_lblFensterTueren_Anzahl.TabIndex = 772;
            frm3_lblFensterTueren_Anzahl.Text = "Anzahl: 0 ";
            frm3_lblFensterTueren_Anzahl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_panFensterTueren_Zustand
            // 
            frm3_panFensterTueren_Zustand.Controls.Add(frm3_optFensterTueren_Zustand2);
            frm3_panFensterTueren_Zustand.Controls.Add(frm3_optFensterTueren_Zustand1);
            frm3_panFensterTueren_Zustand.Controls.Add(frm3_optFensterTueren_Zustand0);
            frm3_panFensterTueren_Zustand.Location = new Point(230, 60);
            frm3_panFensterTueren_Zustand.Name = "frm3_panFensterTueren_Zustand";
            frm3_panFensterTueren_Zustand.Size = new Size(600, 41);
            frm3_panFensterTueren_Zustand.TabIndex = 771;
            // 
            // frm3_optFensterTueren_Zustand2
            // 
            frm3_optFensterTueren_Zustand2.Location = new Point(151, 1);
            frm3_optFensterTueren_Zustand2.Name = "frm3_optFensterTueren_Zustand2";
            frm3_optFensterTueren_Zustand2.Size = new Size(155, 35);
            frm3_optFensterTueren_Zustand2.TabIndex = 314;
            frm3_optFensterTueren_Zustand2.Text = "Geschlossen";
            frm3_optFensterTueren_Zustand2.UseVisualStyleBackColor = true;
            frm3_optFensterTueren_Zustand2.Click += frm3_imgFensterTueren_Aktualisieren_Click;
            // 
            // frm3_optFensterTueren_Zustand1
            // 
            frm3_optFensterTueren_Zustand1.Checked = true;
            frm3_optFensterTueren_Zustand1.Location = new Point(1, 1);
            frm3_optFensterTueren_Zustand1.Name = "frm3_optFensterTueren_Zustand1";
            frm3_optFensterTueren_Zustand1.Size = new Size(150, 35);
            frm3_optFensterTueren_Zustand1.TabIndex = 313;
            frm3_optFensterTueren_Zustand1.TabStop = true;
            frm3_optFensterTueren_Zustand1.Text = "Geöffnet";
            frm3_optFensterTueren_Zustand1.UseVisualStyleBackColor = true;
            frm3_optFensterTueren_Zustand1.Click += frm3_imgFensterTueren_Aktualisieren_Click;
            // 
            // frm3_optFensterTueren_Zustand0
            // 
            frm3_optFensterTueren_Zustand0.Location = new Point(311, 1);
            frm3_optFensterTueren_Zustand0.Name = "frm3_optFensterTueren_Zustand0";
            frm3_optFensterTueren_Zustand0.Size = new Size(280, 35);
            frm3_optFensterTueren_Zustand0.TabIndex = 315;
            frm3_optFensterTueren_Zustand0.Text = "Geöffnet / Geschlossen";
            frm3_optFensterTueren_Zustand0.UseVisualStyleBackColor = true;
            frm3_optFensterTueren_Zustand0.Click += frm3_imgFensterTueren_Aktualisieren_Click;
            // 
            // frm3_lblFensterTueren_Zustand
            // 
            frm3_lblFensterTueren_Zustand.BackColor = Color.White;
            frm3_lblFensterTueren_Zustand.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblFensterTueren_Zustand.ForeColor = Color.Black;
            frm3_lblFensterTueren_Zustand.Location = new Point(80, 61);
            frm3_lblFensterTueren_Zustand.Name = "frm3_lblFensterTueren_Zustand";
            frm3_lblFensterTueren_Zustand.Size = new Size(150, 35);
            frm3_lblFensterTueren_Zustand.TabIndex = 770;
            frm3_lblFensterTueren_Zustand.Text = "Filter Zustand:";
            frm3_lblFensterTueren_Zustand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_imgFensterTueren_FilterReset
            // 
            frm3_imgFensterTueren_FilterReset.BackColor = Color.White;
            frm3_imgFensterTueren_FilterReset.BackgroundImageLayout = ImageLayout.None;
            frm3_imgFensterTueren_FilterReset.Image = (Image)resources.GetObject("frm3_imgFensterTueren_FilterReset.Image");
            frm3_imgFensterTueren_FilterReset.InitialImage = null;
            frm3_imgFensterTueren_FilterReset.Location = new Point(25, 20);
            frm3_imgFensterTueren_FilterReset.Name = "frm3_imgFensterTueren_FilterReset";
            frm3_imgFensterTueren_FilterReset.Size = new Size(32, 32);
            frm3_imgFensterTueren_FilterReset.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgFensterTueren_FilterReset.TabIndex = 769;
            frm3_imgFensterTueren_FilterReset.TabStop = false;
            frm3_imgFensterTueren_FilterReset.Click += frm3_imgFensterTueren_FilterReset_Click;
            // 
            // frm3_imgFensterTueren_GeraetEinzeln
            // 
            frm3_imgFensterTueren_GeraetEinzeln.BackColor = Color.White;
            frm3_imgFensterTueren_GeraetEinzeln.BackgroundImageLayout = ImageLayout.None;
            frm3_imgFensterTueren_GeraetEinzeln.Image = (Image)resources.GetObject("frm3_imgFensterTueren_GeraetEinzeln.Image");
            frm3_imgFensterTueren_GeraetEinzeln.InitialImage = null;
            frm3_imgFensterTueren_GeraetEinzeln.Location = new Point(25, 185);
            frm3_imgFensterTueren_GeraetEinzeln.Name = "frm3_imgFensterTueren_GeraetEinzeln";
            frm3_imgFensterTueren_GeraetEinzeln.Size = new Size(32, 32);
            frm3_imgFensterTueren_GeraetEinzeln.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgFensterTueren_GeraetEinzeln.TabIndex = 768;
            frm3_imgFensterTueren_GeraetEinzeln.TabStop = false;
            frm3_imgFensterTueren_GeraetEinzeln.Click += frm3_imgFensterTueren_GeraetEinzeln_Click;
            // 
            // frm3_imgFensterTueren_ExportTXT
            // 
            frm3_imgFensterTueren_ExportTXT.BackColor = Color.White;
            frm3_imgFensterTueren_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm3_imgFensterTueren_ExportTXT.Image = (Image)resources.GetObject("frm3_imgFensterTueren_ExportTXT.Image");
            frm3_imgFensterTueren_ExportTXT.InitialImage = null;
            frm3_imgFensterTueren_ExportTXT.Location = new Point(25, 285);
            frm3_imgFensterTueren_ExportTXT.Name = "frm3_imgFensterTueren_ExportTXT";
            frm3_imgFensterTueren_ExportTXT.Size = new Size(32, 32);
            frm3_imgFensterTueren_ExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgFensterTueren_ExportTXT.TabIndex = 767;
            frm3_imgFensterTueren_ExportTXT.TabStop = false;
            frm3_imgFensterTueren_ExportTXT.Click += frm3_imgFensterTueren_ExportTXT_Click;
            // 
            // frm3_imgFensterTueren_ExportTab
            // 
            frm3_imgFensterTueren_ExportTab.BackColor = Color.White;
            frm3_imgFensterTueren_ExportTab.BackgroundImageLayout = ImageLayout.None;
            frm3_imgFensterTueren_ExportTab.Image = (Image)resources.GetObject("frm3_imgFensterTueren_ExportTab.Image");
            frm3_imgFensterTueren_ExportTab.InitialImage = null;
            frm3_imgFensterTueren_ExportTab.Location = new Point(25, 240);
            frm3_imgFensterTueren_ExportTab.Name = "frm3_imgFensterTueren_ExportTab";
            frm3_imgFensterTueren_ExportTab.Size = new Size(32, 32);
            frm3_imgFensterTueren_ExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgFensterTueren_ExportTab.TabIndex = 766;
            frm3_imgFensterTueren_ExportTab.TabStop = false;
            frm3_imgFensterTueren_ExportTab.Click += frm3_imgFensterTueren_ExportTab_Click;
            // 
            // frm3_imgFensterTueren_Aktualisieren
            // 
            frm3_imgFensterTueren_Aktualisieren.BackColor = Color.White;
            frm3_imgFensterTueren_Aktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm3_imgFensterTueren_Aktualisieren.Image = (Image)resources.GetObject("frm3_imgFensterTueren_Aktualisieren.Image");
            frm3_imgFensterTueren_Aktualisieren.InitialImage = null;
            frm3_imgFensterTueren_Aktualisieren.Location = new Point(25, 135);
            frm3_imgFensterTueren_Aktualisieren.Name = "frm3_imgFensterTueren_Aktualisieren";
            frm3_imgFensterTueren_Aktualisieren.Size = new Size(32, 32);
            frm3_imgFensterTueren_Aktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgFensterTueren_Aktualisieren.TabIndex = 765;
            frm3_imgFensterTueren_Aktualisieren.TabStop = false;
            frm3_imgFensterTueren_Aktualisieren.Click += frm3_imgFensterTueren_Aktualisieren_Click;
            // 
            // frm3_lblFensterTueren_Aktuell
            // 
            frm3_lblFensterTueren_Aktuell.BackColor = Color.White;
            frm3_lblFensterTueren_Aktuell.Font = new Font("Segoe UI", 9F);
            frm3_lblFensterTueren_Aktuell.ForeColor = Color.Gray;
            frm3_lblFensterTueren_Aktuell.Location = new Point(1004, 23);
            frm3_lblFensterTueren_Aktuell.Name = "frm3_lblFensterTueren_Aktuell";
            frm3_lblFensterTueren_Aktuell.Size = new Size(360, 24);
            frm3_lblFensterTueren_Aktuell.TabIndex = 764;
            frm3_lblFensterTueren_Aktuell.Text = "Letzte Aktualisierung: ";
            frm3_lblFensterTueren_Aktuell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_cbFensterTueren_FilterRaeume
            // 
            frm3_cbFensterTueren_FilterRaeume.DrawMode = DrawMode.OwnerDrawFixed;
            frm3_cbFensterTueren_FilterRaeume.DropDownStyle = ComboBoxStyle.DropDownList;
            frm3_cbFensterTueren_FilterRaeume.Font = new Font("Segoe UI", 9F);
            frm3_cbFensterTueren_FilterRaeume.FormattingEnabled = true;
            frm3_cbFensterTueren_FilterRaeume.Location = new Point(230, 20);
            frm3_cbFensterTueren_FilterRaeume.MaxDropDownItems = 10;
            frm3_cbFensterTueren_FilterRaeume.Name = "frm3_cbFensterTueren_FilterRaeume";
            frm3_cbFensterTueren_FilterRaeume.Size = new Size(600, 32);
            frm3_cbFensterTueren_FilterRaeume.Sorted = true;
            frm3_cbFensterTueren_FilterRaeume.TabIndex = 300;
            frm3_cbFensterTueren_FilterRaeume.DrawItem += frm3_cbFensterTueren_FilterRaeume_DrawItem;
            frm3_cbFensterTueren_FilterRaeume.SelectedIndexChanged += frm3_imgFensterTueren_Aktualisieren_Click;
            // 
            // frm3_lblFensterTueren_Info1
            // 
            frm3_lblFensterTueren_Info1.BackColor = Color.White;
            frm3_lblFensterTueren_Info1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblFensterTueren_Info1.ForeColor = Color.Black;
            frm3_lblFensterTueren_Info1.Location = new Point(80, 22);
            frm3_lblFensterTueren_Info1.Name = "frm3_lblFensterTueren_Info1";
            frm3_lblFensterTueren_Info1.Size = new Size(150, 24);
            frm3_lblFensterTueren_Info1.TabIndex = 763;
            frm3_lblFensterTueren_Info1.Text = "Filter Raum:";
            frm3_lblFensterTueren_Info1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_grdFensterTueren_Liste
            // 
            frm3_grdFensterTueren_Liste.AllowUserToAddRows = false;
            frm3_grdFensterTueren_Liste.AllowUserToDeleteRows = false;
            frm3_grdFensterTueren_Liste.AllowUserToResizeRows = false;
            dataGridViewCellStyle18.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle18.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle18.WrapMode = DataGridViewTriState.False;
            frm3_grdFensterTueren_Liste.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
            frm3_grdFensterTueren_Liste.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            frm3_grdFensterTueren_Liste.BackgroundColor = Color.White;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle19.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle19.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle19.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
            frm3_grdFensterTueren_Liste.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            frm3_grdFensterTueren_Liste.ColumnHeadersHeight = 60;
            frm3_grdFensterTueren_Liste.Columns.AddRange(new DataGridViewColumn[] { frm3_grdFensterTueren_colModell, frm3_grdFensterTueren_colSymbol, frm3_grdFensterTueren_colName, frm3_grdFensterTueren_colRaum, frm3_grdFensterTueren_colZustand, frm3_grdFensterTueren_colStatus, frm3_grdFensterTueren_colDeviceID, frm3_grdFensterTueren_colIconID });
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = Color.White;
            dataGridViewCellStyle22.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle22.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle22.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle22.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            frm3_grdFensterTueren_Liste.DefaultCellStyle = dataGridViewCellStyle22;
            frm3_grdFensterTueren_Liste.EditMode = DataGridViewEditMode.EditProgrammatically;
            frm3_grdFensterTueren_Liste.GridColor = Color.WhiteSmoke;
            frm3_grdFensterTueren_Liste.Location = new Point(80, 135);
            frm3_grdFensterTueren_Liste.MultiSelect = false;
            frm3_grdFensterTueren_Liste.Name = "frm3_grdFensterTueren_Liste";
            frm3_grdFensterTueren_Liste.ReadOnly = true;
            frm3_grdFensterTueren_Liste.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle20.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle20.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle20.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            frm3_grdFensterTueren_Liste.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            frm3_grdFensterTueren_Liste.RowHeadersVisible = false;
            frm3_grdFensterTueren_Liste.RowHeadersWidth = 62;
            frm3_grdFensterTueren_Liste.RowTemplate.DefaultCellStyle.Padding = new Padding(4, 0, 4, 0);
            frm3_grdFensterTueren_Liste.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightYellow;
            frm3_grdFensterTueren_Liste.RowTemplate.ReadOnly = true;
            frm3_grdFensterTueren_Liste.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            frm3_grdFensterTueren_Liste.ShowEditingIcon = false;
            frm3_grdFensterTueren_Liste.Size = new Size(1284, 460);
            frm3_grdFensterTueren_Liste.TabIndex = 350;
            frm3_grdFensterTueren_Liste.CellDoubleClick += frm3_imgFensterTueren_GeraetEinzeln_Click;
            frm3_grdFensterTueren_Liste.CellFormatting += frm3_grdFensterTueren_Liste_CellFormatting;
            frm3_grdFensterTueren_Liste.RowPostPaint += frm3_grdGeraete_Liste_RowPostPaint;
            // 
            // frm3_grdFensterTueren_colModell
            // 
            dataGridViewCellStyle21.BackColor = Color.White;
            dataGridViewCellStyle21.ForeColor = Color.Olive;
            dataGridViewCellStyle21.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle21.SelectionForeColor = Color.Olive;
            frm3_grdFensterTueren_colModell.DefaultCellStyle = dataGridViewCellStyle21;
            frm3_grdFensterTueren_colModell.HeaderText = "Modell";
            frm3_grdFensterTueren_colModell.MaxInputLength = 255;
            frm3_grdFensterTueren_colModell.MinimumWidth = 8;
            frm3_grdFensterTueren_colModell.Name = "frm3_grdFensterTueren_colModell";
            frm3_grdFensterTueren_colModell.ReadOnly = true;
            frm3_grdFensterTueren_colModell.Width = 111;
            // 
            // frm3_grdFensterTueren_colSymbol
            // 
            frm3_grdFensterTueren_colSymbol.HeaderText = "Icon";
            frm3_grdFensterTueren_colSymbol.ImageLayout = DataGridViewImageCellLayout.Zoom;
            frm3_grdFensterTueren_colSymbol.MinimumWidth = 8;
            frm3_grdFensterTueren_colSymbol.Name = "frm3_grdFensterTueren_colSymbol";
            frm3_grdFensterTueren_colSymbol.ReadOnly = true;
            frm3_grdFensterTueren_colSymbol.Width = 60;
            // 
            // frm3_grdFensterTueren_colName
            // 
            dataGridViewCellStyle23.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle23.SelectionBackColor = Color.LightYellow;
            frm3_grdFensterTueren_colName.DefaultCellStyle = dataGridViewCellStyle23;
            frm3_grdFensterTueren_colName.HeaderText = "Name";
            frm3_grdFensterTueren_colName.MaxInputLength = 255;
            frm3_grdFensterTueren_colName.MinimumWidth = 8;
            frm3_grdFensterTueren_colName.Name = "frm3_grdFensterTueren_colName";
            frm3_grdFensterTueren_colName.ReadOnly = true;
            frm3_grdFensterTueren_colName.Width = 103;
            // 
            // frm3_grdFensterTueren_colRaum
            // 
            dataGridViewCellStyle24.BackColor = Color.White;
            dataGridViewCellStyle24.ForeColor = Color.Purple;
            dataGridViewCellStyle24.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle24.SelectionForeColor = Color.Purple;
            frm3_grdFensterTueren_colRaum.DefaultCellStyle = dataGridViewCellStyle24;
            frm3_grdFensterTueren_colRaum.HeaderText = "Raum";
            frm3_grdFensterTueren_colRaum.MaxInputLength = 255;
            frm3_grdFensterTueren_colRaum.MinimumWidth = 8;
            frm3_grdFensterTueren_colRaum.Name = "frm3_grdFensterTueren_colRaum";
            frm3_grdFensterTueren_colRaum.ReadOnly = true;
            frm3_grdFensterTueren_colRaum.Width = 102;
            // 
            // frm3_grdFensterTueren_colZustand
            // 
            dataGridViewCellStyle25.BackColor = Color.White;
            dataGridViewCellStyle25.ForeColor = Color.Black;
            dataGridViewCellStyle25.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle25.SelectionForeColor = Color.Black;
            frm3_grdFensterTueren_colZustand.DefaultCellStyle = dataGridViewCellStyle25;
            frm3_grdFensterTueren_colZustand.HeaderText = "Zustand";
            frm3_grdFensterTueren_colZustand.MinimumWidth = 8;
            frm3_grdFensterTueren_colZustand.Name = "frm3_grdFensterTueren_colZustand";
            frm3_grdFensterTueren_colZustand.ReadOnly = true;
            frm3_grdFensterTueren_colZustand.Width = 120;
            // 
            // frm3_grdFensterTueren_colStatus
            // 
            dataGridViewCellStyle26.BackColor = Color.White;
            dataGridViewCellStyle26.ForeColor = Color.Black;
            dataGridViewCellStyle26.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle26.SelectionForeColor = Color.Black;
            frm3_grdFensterTueren_colStatus.DefaultCellStyle = dataGridViewCellStyle26;
            frm3_grdFensterTueren_colStatus.HeaderText = "Status";
            frm3_grdFensterTueren_colStatus.MaxInputLength = 255;
            frm3_grdFensterTueren_colStatus.MinimumWidth = 8;
            frm3_grdFensterTueren_colStatus.Name = "frm3_grdFensterTueren_colStatus";
            frm3_grdFensterTueren_colStatus.ReadOnly = true;
            frm3_grdFensterTueren_colStatus.Width = 104;
            // 
            // frm3_grdFensterTueren_colDeviceID
            // 
            dataGridViewCellStyle27.BackColor = Color.White;
            dataGridViewCellStyle27.ForeColor = Color.Silver;
            dataGridViewCellStyle27.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle27.SelectionForeColor = Color.Silver;
            frm3_grdFensterTueren_colDeviceID.DefaultCellStyle = dataGridViewCellStyle27;
            frm3_grdFensterTueren_colDeviceID.HeaderText = "Device ID";
            frm3_grdFensterTueren_colDeviceID.MaxInputLength = 255;
            frm3_grdFensterTueren_colDeviceID.MinimumWidth = 8;
            frm3_grdFensterTueren_colDeviceID.Name = "frm3_grdFensterTueren_colDeviceID";
            frm3_grdFensterTueren_colDeviceID.ReadOnly = true;
            frm3_grdFensterTueren_colDeviceID.Width = 131;
            // 
            // frm3_grdFensterTueren_colIconID
            // 
            frm3_grdFensterTueren_colIconID.HeaderText = "BSH Icon Identifier";
            frm3_grdFensterTueren_colIconID.MinimumWidth = 8;
            frm3_grdFensterTueren_colIconID.Name = "frm3_grdFensterTueren_colIconID";
            frm3_grdFensterTueren_colIconID.ReadOnly = true;
            frm3_grdFensterTueren_colIconID.Width = 203;
            // 
            // frm3_tabRollladen
            // 
            frm3_tabRollladen.BackColor = Color.White;
            frm3_tabRollladen.Controls.Add(frm3_panRollladen_Zustand);
            frm3_tabRollladen.Controls.Add(frm3_lblRollladen_Zustand);
            frm3_tabRollladen.Controls.Add(frm3_lblRollladen_Anzahl);
            frm3_tabRollladen.Controls.Add(frm3_imgRollladen_FilterReset);
            frm3_tabRollladen.Controls.Add(frm3_imgRollladen_GeraetEinzeln);
            frm3_tabRollladen.Controls.Add(frm3_imgRollladen_ExportTXT);
            frm3_tabRollladen.Controls.Add(frm3_imgRollladen_ExportTab);
            frm3_tabRollladen.Controls.Add(frm3_imgRollladen_Aktualisieren);
            frm3_tabRollladen.Controls.Add(frm3_lblRollladen_Aktuell);
            frm3_tabRollladen.Controls.Add(frm3_cbRollladen_FilterRaeume);
            frm3_tabRollladen.Controls.Add(frm3_lblRollladen_Info1);
            frm3_tabRollladen.Controls.Add(frm3_grdRollladen_Liste);
            frm3_tabRollladen.ImageIndex = 5;
            frm3_tabRollladen.Location = new Point(4, 44);
            frm3_tabRollladen.Name = "frm3_tabRollladen";
            frm3_tabRollladen.Size = new Size(1410, 631);
            frm3_tabRollladen.TabIndex = 5;
            frm3_tabRollladen.Text = "Rollläden (0)";
            // 
            // frm3_panRollladen_Zustand
            // 
            frm3_panRollladen_Zustand.Controls.Add(frm3_optRollladen_Zustand2);
            frm3_panRollladen_Zustand.Controls.Add(frm3_optRollladen_Zustand1);
            frm3_panRollladen_Zustand.Controls.Add(frm3_optRollladen_Zustand0);
            frm3_panRollladen_Zustand.Location = new Point(230, 60);
            frm3_panRollladen_Zustand.Name = "frm3_panRollladen_Zustand";
            frm3_panRollladen_Zustand.Size = new Size(600, 41);
            frm3_panRollladen_Zustand.TabIndex = 781;
            // 
            // frm3_optRollladen_Zustand2
            // 
            frm3_optRollladen_Zustand2.Location = new Point(151, 1);
            frm3_optRollladen_Zustand2.Name = "frm3_optRollladen_Zustand2";
            frm3_optRollladen_Zustand2.Size = new Size(155, 35);
            frm3_optRollladen_Zustand2.TabIndex = 314;
            frm3_optRollladen_Zustand2.Text = "Geschlossen";
            frm3_optRollladen_Zustand2.UseVisualStyleBackColor = true;
            frm3_optRollladen_Zustand2.Click += frm3_imgRollladen_Aktualisieren_Click;
            // 
            // frm3_optRollladen_Zustand1
            // 
            frm3_optRollladen_Zustand1.Checked = true;
            frm3_optRollladen_Zustand1.Location = new Point(1, 1);
            frm3_optRollladen_Zustand1.Name = "frm3_optRollladen_Zustand1";
            frm3_optRollladen_Zustand1.Size = new Size(150, 35);
            frm3_optRollladen_Zustand1.TabIndex = 313;
            frm3_optRollladen_Zustand1.TabStop = true;
            frm3_optRollladen_Zustand1.Text = "Geöffnet";
            frm3_optRollladen_Zustand1.UseVisualStyleBackColor = true;
            frm3_optRollladen_Zustand1.Click += frm3_imgRollladen_Aktualisieren_Click;
            // 
            // frm3_optRollladen_Zustand0
            // 
            frm3_optRollladen_Zustand0.Location = new Point(311, 1);
            frm3_optRollladen_Zustand0.Name = "frm3_optRollladen_Zustand0";
            frm3_optRollladen_Zustand0.Size = new Size(280, 35);
            frm3_optRollladen_Zustand0.TabIndex = 315;
            frm3_optRollladen_Zustand0.Text = "Geöffnet / Geschlossen";
            frm3_optRollladen_Zustand0.UseVisualStyleBackColor = true;
            frm3_optRollladen_Zustand0.Click += frm3_imgRollladen_Aktualisieren_Click;
            // 
            // frm3_lblRollladen_Zustand
            // 
            frm3_lblRollladen_Zustand.BackColor = Color.White;
            frm3_lblRollladen_Zustand.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblRollladen_Zustand.ForeColor = Color.Black;
            frm3_lblRollladen_Zustand.Location = new Point(80, 61);
            frm3_lblRollladen_Zustand.Name = "frm3_lblRollladen_Zustand";
            frm3_lblRollladen_Zustand.Size = new Size(150, 35);
            frm3_lblRollladen_Zustand.TabIndex = 780;
            frm3_lblRollladen_Zustand.Text = "Filter Zustand:";
            frm3_lblRollladen_Zustand.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_lblRollladen_Anzahl
            // 
            frm3_lblRollladen_Anzahl.BackColor = Color.White;
            frm3_lblRollladen_Anzahl.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm3_lblRollladen_Anzahl.ForeColor = Color.Gray;
            frm3_lblRollladen_Anzahl.Location = new Point(1004, 71);
            frm3_lblRollladen_Anzahl.Name = "frm3_lblRollladen_Anzahl";
            frm3_lblRollladen_Anzahl.Size = new Size(360, 24);
            frm3_lblRollladen_Anzahl.TabIndex = 779;
            frm3_lblRollladen_Anzahl.Text = "Anzahl: 0";
            frm3_lblRollladen_Anzahl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_imgRollladen_FilterReset
            // 
            frm3_imgRollladen_FilterReset.BackColor = Color.White;
            frm3_imgRollladen_FilterReset.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRollladen_FilterReset.Image = (Image)resources.GetObject("frm3_imgRollladen_FilterReset.Image");
            frm3_imgRollladen_FilterReset.InitialImage = null;
            frm3_imgRollladen_FilterReset.Location = new Point(25, 20);
            frm3_imgRollladen_FilterReset.Name = "frm3_imgRollladen_FilterReset";
            frm3_imgRollladen_FilterReset.Size = new Size(32, 32);
            frm3_imgRollladen_FilterReset.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRollladen_FilterReset.TabIndex = 778;
            frm3_imgRollladen_FilterReset.TabStop = false;
            frm3_imgRollladen_FilterReset.Click += frm3_imgRollladen_FilterReset_Click;
            // 
            // frm3_imgRollladen_GeraetEinzeln
            // 
            frm3_imgRollladen_GeraetEinzeln.BackColor = Color.White;
            frm3_imgRollladen_GeraetEinzeln.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRollladen_GeraetEinzeln.Image = (Image)resources.GetObject("frm3_imgRollladen_GeraetEinzeln.Image");
            frm3_imgRollladen_GeraetEinzeln.InitialImage = null;
            frm3_imgRollladen_GeraetEinzeln.Location = new Point(25, 185);
            frm3_imgRollladen_GeraetEinzeln.Name = "frm3_imgRollladen_GeraetEinzeln";
            frm3_imgRollladen_GeraetEinzeln.Size = new Size(32, 32);
            frm3_imgRollladen_GeraetEinzeln.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRollladen_GeraetEinzeln.TabIndex = 777;
            frm3_imgRollladen_GeraetEinzeln.TabStop = false;
            frm3_imgRollladen_GeraetEinzeln.Click += frm3_imgRollladen_GeraetEinzeln_Click;
            // 
            // frm3_imgRollladen_ExportTXT
            // 
            frm3_imgRollladen_ExportTXT.BackColor = Color.White;
            frm3_imgRollladen_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRollladen_ExportTXT.Image = (Image)resources.GetObject("frm3_imgRollladen_ExportTXT.Image");
            frm3_imgRollladen_ExportTXT.InitialImage = null;
            frm3_imgRollladen_ExportTXT.Location = new Point(25, 285);
            frm3_imgRollladen_ExportTXT.Name = "frm3_imgRollladen_ExportTXT";
            frm3_imgRollladen_ExportTXT.Size = new Size(32, 32);
            frm3_imgRollladen_ExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRollladen_ExportTXT.TabIndex = 776;
            frm3_imgRollladen_ExportTXT.TabStop = false;
            frm3_imgRollladen_ExportTXT.Click += frm3_imgRollladen_ExportTXT_Click;
            // 
            // frm3_imgRollladen_ExportTab
            // 
            frm3_imgRollladen_ExportTab.BackColor = Color.White;
            frm3_imgRollladen_ExportTab.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRollladen_ExportTab.Image = (Image)resources.GetObject("frm3_imgRollladen_ExportTab.Image");
            frm3_imgRollladen_ExportTab.InitialImage = null;
            frm3_imgRollladen_ExportTab.Location = new Point(25, 240);
            frm3_imgRollladen_ExportTab.Name = "frm3_imgRollladen_ExportTab";
            frm3_imgRollladen_ExportTab.Size = new Size(32, 32);
            frm3_imgRollladen_ExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRollladen_ExportTab.TabIndex = 775;
            frm3_imgRollladen_ExportTab.TabStop = false;
            frm3_imgRollladen_ExportTab.Click += frm3_imgRollladen_ExportTab_Click;
            // 
            // frm3_imgRollladen_Aktualisieren
            // 
            frm3_imgRollladen_Aktualisieren.BackColor = Color.White;
            frm3_imgRollladen_Aktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm3_imgRollladen_Aktualisieren.Image = (Image)resources.GetObject("frm3_imgRollladen_Aktualisieren.Image");
            frm3_imgRollladen_Aktualisieren.InitialImage = null;
            frm3_imgRollladen_Aktualisieren.Location = new Point(25, 135);
            frm3_imgRollladen_Aktualisieren.Name = "frm3_imgRollladen_Aktualisieren";
            frm3_imgRollladen_Aktualisieren.Size = new Size(32, 32);
            frm3_imgRollladen_Aktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgRollladen_Aktualisieren.TabIndex = 774;
            frm3_imgRollladen_Aktualisieren.TabStop = false;
            frm3_imgRollladen_Aktualisieren.Click += frm3_imgRollladen_Aktualisieren_Click;
            // 
            // frm3_lblRollladen_Aktuell
            // 
            frm3_lblRollladen_Aktuell.BackColor = Color.White;
            frm3_lblRollladen_Aktuell.Font = new Font("Segoe UI", 9F);
            frm3_lblRollladen_Aktuell.ForeColor = Color.Gray;
            frm3_lblRollladen_Aktuell.Location = new Point(1004, 23);
            frm3_lblRollladen_Aktuell.Name = "frm3_lblRollladen_Aktuell";
            frm3_lblRollladen_Aktuell.Size = new Size(360, 24);
            frm3_lblRollladen_Aktuell.TabIndex = 773;
            frm3_lblRollladen_Aktuell.Text = "Letzte Aktualisierung: ";
            frm3_lblRollladen_Aktuell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_cbRollladen_FilterRaeume
            // 
            frm3_cbRollladen_FilterRaeume.DrawMode = DrawMode.OwnerDrawFixed;
            frm3_cbRollladen_FilterRaeume.DropDownStyle = ComboBoxStyle.DropDownList;
            frm3_cbRollladen_FilterRaeume.Font = new Font("Segoe UI", 9F);
            frm3_cbRollladen_FilterRaeume.FormattingEnabled = true;
            frm3_cbRollladen_FilterRaeume.Location = new Point(230, 20);
            frm3_cbRollladen_FilterRaeume.MaxDropDownItems = 10;
            frm3_cbRollladen_FilterRaeume.Name = "frm3_cbRollladen_FilterRaeume";
            frm3_cbRollladen_FilterRaeume.Size = new Size(600, 32);
            frm3_cbRollladen_FilterRaeume.Sorted = true;
            frm3_cbRollladen_FilterRaeume.TabIndex = 400;
            frm3_cbRollladen_FilterRaeume.DrawItem += frm3_cbRollladen_FilterRaeume_DrawItem;
            frm3_cbRollladen_FilterRaeume.SelectedIndexChanged += frm3_imgRollladen_Aktualisieren_Click;
            // 
            // frm3_lblRollladen_Info1
            // 
            frm3_lblRollladen_Info1.BackColor = Color.White;
            frm3_lblRollladen_Info1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblRollladen_Info1.ForeColor = Color.Black;
            frm3_lblRollladen_Info1.Location = new Point(80, 22);
            frm3_lblRollladen_Info1.Name = "frm3_lblRollladen_Info1";
            frm3_lblRollladen_Info1.Size = new Size(150, 24);
            frm3_lblRollladen_Info1.TabIndex = 772;
            frm3_lblRollladen_Info1.Text = "Filter Raum:";
            frm3_lblRollladen_Info1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_grdRollladen_Liste
            // 
            frm3_grdRollladen_Liste.AllowUserToAddRows = false;
            frm3_grdRollladen_Liste.AllowUserToDeleteRows = false;
            frm3_grdRollladen_Liste.AllowUserToResizeRows = false;
            dataGridViewCellStyle28.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle28.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle28.WrapMode = DataGridViewTriState.False;
            frm3_grdRollladen_Liste.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            frm3_grdRollladen_Liste.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            frm3_grdRollladen_Liste.BackgroundColor = Color.White;
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = Color.LightBlue;
            dataGridViewCellStyle29.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle29.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle29.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle29.WrapMode = DataGridViewTriState.False;
            frm3_grdRollladen_Liste.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            frm3_grdRollladen_Liste.ColumnHeadersHeight = 60;
            frm3_grdRollladen_Liste.Columns.AddRange(new DataGridViewColumn[] { frm3_grdRollladen_colModell, frm3_grdRollladen_colSymbol, frm3_grdRollladen_colName, frm3_grdRollladen_colRaum, frm3_grdRollladen_colZustand, frm3_grdRollladen_colStatus, frm3_grdRollladen_colDeviceID, frm3_grdRollladen_colIconID });
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = Color.White;
            dataGridViewCellStyle32.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle32.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle32.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle32.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle32.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = DataGridViewTriState.False;
            frm3_grdRollladen_Liste.DefaultCellStyle = dataGridViewCellStyle32;
            frm3_grdRollladen_Liste.EditMode = DataGridViewEditMode.EditProgrammatically;
            frm3_grdRollladen_Liste.GridColor = Color.WhiteSmoke;
            frm3_grdRollladen_Liste.Location = new Point(80, 135);
            frm3_grdRollladen_Liste.MultiSelect = false;
            frm3_grdRollladen_Liste.Name = "frm3_grdRollladen_Liste";
            frm3_grdRollladen_Liste.ReadOnly = true;
            dataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle30.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle30.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle30.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle30.WrapMode = DataGridViewTriState.False;
            frm3_grdRollladen_Liste.RowHeadersDefaultCellStyle = dataGridViewCellStyle30;
            frm3_grdRollladen_Liste.RowHeadersVisible = false;
            frm3_grdRollladen_Liste.RowHeadersWidth = 62;
            frm3_grdRollladen_Liste.RowTemplate.DefaultCellStyle.Padding = new Padding(4, 0, 4, 0);
            frm3_grdRollladen_Liste.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightYellow;
            frm3_grdRollladen_Liste.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            frm3_grdRollladen_Liste.ShowEditingIcon = false;
            frm3_grdRollladen_Liste.Size = new Size(1284, 460);
            frm3_grdRollladen_Liste.TabIndex = 450;
            frm3_grdRollladen_Liste.CellDoubleClick += frm3_imgRollladen_GeraetEinzeln_Click;
            frm3_grdRollladen_Liste.CellFormatting += frm3_grdRollladen_Liste_CellFormatting;
            frm3_grdRollladen_Liste.RowPostPaint += frm3_grdGeraete_Liste_RowPostPaint;
            // 
            // frm3_grdRollladen_colModell
            // 
            dataGridViewCellStyle31.SelectionBackColor = Color.LightYellow;
            frm3_grdRollladen_colModell.DefaultCellStyle = dataGridViewCellStyle31;
            frm3_grdRollladen_colModell.HeaderText = "Modell";
            frm3_grdRollladen_colModell.MaxInputLength = 255;
            frm3_grdRollladen_colModell.MinimumWidth = 8;
            frm3_grdRollladen_colModell.Name = "frm3_grdRollladen_colModell";
            frm3_grdRollladen_colModell.ReadOnly = true;
            frm3_grdRollladen_colModell.Width = 111;
            // 
            // frm3_grdRollladen_colSymbol
            // 
            frm3_grdRollladen_colSymbol.HeaderText = "Icon";
            frm3_grdRollladen_colSymbol.ImageLayout = DataGridViewImageCellLayout.Zoom;
            frm3_grdRollladen_colSymbol.MinimumWidth = 40;
            frm3_grdRollladen_colSymbol.Name = "frm3_grdRollladen_colSymbol";
            frm3_grdRollladen_colSymbol.ReadOnly = true;
            frm3_grdRollladen_colSymbol.Width = 60;
            // 
            // frm3_grdRollladen_colName
            // 
            dataGridViewCellStyle33.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle33.SelectionBackColor = Color.LightYellow;
            frm3_grdRollladen_colName.DefaultCellStyle = dataGridViewCellStyle33;
            frm3_grdRollladen_colName.HeaderText = "Name";
            frm3_grdRollladen_colName.MaxInputLength = 255;
            frm3_grdRollladen_colName.MinimumWidth = 8;
            frm3_grdRollladen_colName.Name = "frm3_grdRollladen_colName";
            frm3_grdRollladen_colName.ReadOnly = true;
            frm3_grdRollladen_colName.Width = 103;
            // 
            // frm3_grdRollladen_colRaum
            // 
            dataGridViewCellStyle34.SelectionBackColor = Color.LightYellow;
            frm3_grdRollladen_colRaum.DefaultCellStyle = dataGridViewCellStyle34;
            frm3_grdRollladen_colRaum.HeaderText = "Raum";
            frm3_grdRollladen_colRaum.MaxInputLength = 255;
            frm3_grdRollladen_colRaum.MinimumWidth = 8;
            frm3_grdRollladen_colRaum.Name = "frm3_grdRollladen_colRaum";
            frm3_grdRollladen_colRaum.ReadOnly = true;
            frm3_grdRollladen_colRaum.Width = 102;
            // 
            // frm3_grdRollladen_colZustand
            // 
            dataGridViewCellStyle35.SelectionBackColor = Color.LightYellow;
            frm3_grdRollladen_colZustand.DefaultCellStyle = dataGridViewCellStyle35;
            frm3_grdRollladen_colZustand.HeaderText = "Zustand";
            frm3_grdRollladen_colZustand.MinimumWidth = 8;
            frm3_grdRollladen_colZustand.Name = "frm3_grdRollladen_colZustand";
            frm3_grdRollladen_colZustand.ReadOnly = true;
            frm3_grdRollladen_colZustand.Width = 120;
            // 
            // frm3_grdRollladen_colStatus
            // 
            dataGridViewCellStyle36.SelectionBackColor = Color.LightYellow;
            frm3_grdRollladen_colStatus.DefaultCellStyle = dataGridViewCellStyle36;
            frm3_grdRollladen_colStatus.HeaderText = "Status";
            frm3_grdRollladen_colStatus.MaxInputLength = 255;
            frm3_grdRollladen_colStatus.MinimumWidth = 8;
            frm3_grdRollladen_colStatus.Name = "frm3_grdRollladen_colStatus";
            frm3_grdRollladen_colStatus.ReadOnly = true;
            frm3_grdRollladen_colStatus.Width = 104;
            // 
            // frm3_grdRollladen_colDeviceID
            // 
            dataGridViewCellStyle37.SelectionBackColor = Color.LightYellow;
            frm3_grdRollladen_colDeviceID.DefaultCellStyle = dataGridViewCellStyle37;
            frm3_grdRollladen_colDeviceID.HeaderText = "Device ID";
            frm3_grdRollladen_colDeviceID.MaxInputLength = 255;
            frm3_grdRollladen_colDeviceID.MinimumWidth = 8;
            frm3_grdRollladen_colDeviceID.Name = "frm3_grdRollladen_colDeviceID";
            frm3_grdRollladen_colDeviceID.ReadOnly = true;
            frm3_grdRollladen_colDeviceID.Width = 131;
            // 
            // frm3_grdRollladen_colIconID
            // 
            frm3_grdRollladen_colIconID.HeaderText = "BSH Icon Identifier";
            frm3_grdRollladen_colIconID.MinimumWidth = 8;
            frm3_grdRollladen_colIconID.Name = "frm3_grdRollladen_colIconID";
            frm3_grdRollladen_colIconID.ReadOnly = true;
            frm3_grdRollladen_colIconID.Width = 203;
            // 
            // frm3_tabGeraetEinzeln
            // 
            frm3_tabGeraetEinzeln.BackColor = Color.White;
            frm3_tabGeraetEinzeln.Controls.Add(frm3_imgEinzeln_SymbolEditor);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lblEinzeln_Info0);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_btnEinzeln_ToolboxGeraete);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_imgEinzeln_DeviceIDCopyZW);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lblEinzeln_ModellInfo);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lblEinzeln_Modell);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_imgEinzeln_SymbolGeraet);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lblEinzeln_Infolabel);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_imgEinzeln_CopyZW);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lvEinzeln_GeraetDaten);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lblEinzeln_Info5);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lblEinzeln_DeviceID);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lblEinzeln_Info1);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_lblEinzeln_Aktuell);
            frm3_tabGeraetEinzeln.Controls.Add(frm3_imgEinzeln_Aktualisieren);
            frm3_tabGeraetEinzeln.ImageIndex = 3;
            frm3_tabGeraetEinzeln.Location = new Point(4, 44);
            frm3_tabGeraetEinzeln.Name = "frm3_tabGeraetEinzeln";
            frm3_tabGeraetEinzeln.Padding = new Padding(3);
            frm3_tabGeraetEinzeln.Size = new Size(1410, 631);
            frm3_tabGeraetEinzeln.TabIndex = 2;
            frm3_tabGeraetEinzeln.Text = "Gerät einzeln";
            // 
            // frm3_imgEinzeln_SymbolEditor
            // 
            frm3_imgEinzeln_SymbolEditor.BackColor = Color.White;
            frm3_imgEinzeln_SymbolEditor.BackgroundImageLayout = ImageLayout.None;
            frm3_imgEinzeln_SymbolEditor.Image = (Image)resources.GetObject("frm3_imgEinzeln_SymbolEditor.Image");
            frm3_imgEinzeln_SymbolEditor.InitialImage = null;
            frm3_imgEinzeln_SymbolEditor.Location = new Point(36, 39);
            frm3_imgEinzeln_SymbolEditor.Name = "frm3_imgEinzeln_SymbolEditor";
            frm3_imgEinzeln_SymbolEditor.Size = new Size(32, 32);
            frm3_imgEinzeln_SymbolEditor.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgEinzeln_SymbolEditor.TabIndex = 848;
            frm3_imgEinzeln_SymbolEditor.TabStop = false;
            frm3_imgEinzeln_SymbolEditor.Click += frm3_imgEinzeln_SymbolEditor_Click;
            // 
            // frm3_lblEinzeln_Info0
            // 
            frm3_lblEinzeln_Info0.BackColor = Color.White;
            frm3_lblEinzeln_Info0.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblEinzeln_Info0.ForeColor = Color.Black;
            frm3_lblEinzeln_Info0.Location = new Point(96, 42);
            frm3_lblEinzeln_Info0.Name = "frm3_lblEinzeln_Info0";
            frm3_lblEinzeln_Info0.Size = new Size(139, 26);
            frm3_lblEinzeln_Info0.TabIndex = 847;
            frm3_lblEinzeln_Info0.Text = "Funktionen:";
            frm3_lblEinzeln_Info0.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_btnEinzeln_ToolboxGeraete
            // 
            frm3_btnEinzeln_ToolboxGeraete.BackColor = Color.SteelBlue;
            frm3_btnEinzeln_ToolboxGeraete.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_btnEinzeln_ToolboxGeraete.ForeColor = Color.White;
            frm3_btnEinzeln_ToolboxGeraete.Location = new Point(236, 35);
            frm3_btnEinzeln_ToolboxGeraete.Name = "frm3_btnEinzeln_ToolboxGeraete";
            frm3_btnEinzeln_ToolboxGeraete.Size = new Size(256, 40);
            frm3_btnEinzeln_ToolboxGeraete.TabIndex = 846;
            frm3_btnEinzeln_ToolboxGeraete.Text = "&Funktions-Toolbox";
            frm3_btnEinzeln_ToolboxGeraete.UseVisualStyleBackColor = false;
            frm3_btnEinzeln_ToolboxGeraete.Click += frm3_btnEinzeln_ToolboxGeraete_Click;
            // 
            // frm3_imgEinzeln_DeviceIDCopyZW
            // 
            frm3_imgEinzeln_DeviceIDCopyZW.BackColor = Color.White;
            frm3_imgEinzeln_DeviceIDCopyZW.BackgroundImageLayout = ImageLayout.None;
            frm3_imgEinzeln_DeviceIDCopyZW.Image = (Image)resources.GetObject("frm3_imgEinzeln_DeviceIDCopyZW.Image");
            frm3_imgEinzeln_DeviceIDCopyZW.InitialImage = null;
            frm3_imgEinzeln_DeviceIDCopyZW.Location = new Point(231, 92);
            frm3_imgEinzeln_DeviceIDCopyZW.Name = "frm3_imgEinzeln_DeviceIDCopyZW";
            frm3_imgEinzeln_DeviceIDCopyZW.Size = new Size(32, 32);
            frm3_imgEinzeln_DeviceIDCopyZW.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgEinzeln_DeviceIDCopyZW.TabIndex = 841;
            frm3_imgEinzeln_DeviceIDCopyZW.TabStop = false;
            frm3_imgEinzeln_DeviceIDCopyZW.Click += frm3_lblEinzeln_DeviceID_Click;
            // 
            // frm3_lblEinzeln_ModellInfo
            // 
            frm3_lblEinzeln_ModellInfo.BackColor = Color.White;
            frm3_lblEinzeln_ModellInfo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblEinzeln_ModellInfo.ForeColor = Color.Black;
            frm3_lblEinzeln_ModellInfo.Location = new Point(96, 130);
            frm3_lblEinzeln_ModellInfo.Name = "frm3_lblEinzeln_ModellInfo";
            frm3_lblEinzeln_ModellInfo.Size = new Size(139, 26);
            frm3_lblEinzeln_ModellInfo.TabIndex = 839;
            frm3_lblEinzeln_ModellInfo.Text = "Modell:";
            frm3_lblEinzeln_ModellInfo.TextAlign = ContentAlignment.MiddleLeft;
            frm3_lblEinzeln_ModellInfo.Visible = false;
            // 
            // frm3_lblEinzeln_Modell
            // 
            frm3_lblEinzeln_Modell.BackColor = Color.White;
            frm3_lblEinzeln_Modell.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblEinzeln_Modell.ForeColor = Color.Black;
            frm3_lblEinzeln_Modell.Location = new Point(236, 130);
            frm3_lblEinzeln_Modell.Name = "frm3_lblEinzeln_Modell";
            frm3_lblEinzeln_Modell.Size = new Size(1127, 26);
            frm3_lblEinzeln_Modell.TabIndex = 838;
            frm3_lblEinzeln_Modell.TextAlign = ContentAlignment.MiddleLeft;
            frm3_lblEinzeln_Modell.Visible = false;
            // 
            // frm3_imgEinzeln_SymbolGeraet
            // 
            frm3_imgEinzeln_SymbolGeraet.BackColor = Color.White;
            frm3_imgEinzeln_SymbolGeraet.BackgroundImageLayout = ImageLayout.None;
            frm3_imgEinzeln_SymbolGeraet.BorderStyle = BorderStyle.FixedSingle;
            frm3_imgEinzeln_SymbolGeraet.InitialImage = null;
            frm3_imgEinzeln_SymbolGeraet.Location = new Point(96, 218);
            frm3_imgEinzeln_SymbolGeraet.Name = "frm3_imgEinzeln_SymbolGeraet";
            frm3_imgEinzeln_SymbolGeraet.Size = new Size(96, 96);
            frm3_imgEinzeln_SymbolGeraet.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgEinzeln_SymbolGeraet.TabIndex = 837;
            frm3_imgEinzeln_SymbolGeraet.TabStop = false;
            frm3_imgEinzeln_SymbolGeraet.Click += frm3_btnEinzeln_ToolboxGeraete_Click;
            // 
            // frm3_lblEinzeln_Infolabel
            // 
            frm3_lblEinzeln_Infolabel.BackColor = Color.White;
            frm3_lblEinzeln_Infolabel.Font = new Font("Segoe UI", 9F);
            frm3_lblEinzeln_Infolabel.ForeColor = Color.Gray;
            frm3_lblEinzeln_Infolabel.Location = new Point(236, 3);
            frm3_lblEinzeln_Infolabel.Name = "frm3_lblEinzeln_Infolabel";
            frm3_lblEinzeln_Infolabel.Size = new Size(1127, 28);
            frm3_lblEinzeln_Infolabel.TabIndex = 830;
            frm3_lblEinzeln_Infolabel.Text = "BSH-Rückmeldung:";
            frm3_lblEinzeln_Infolabel.TextAlign = ContentAlignment.MiddleLeft;
            frm3_lblEinzeln_Infolabel.Visible = false;
            // 
            // frm3_imgEinzeln_CopyZW
            // 
            frm3_imgEinzeln_CopyZW.BackColor = Color.White;
            frm3_imgEinzeln_CopyZW.BackgroundImageLayout = ImageLayout.None;
            frm3_imgEinzeln_CopyZW.Image = (Image)resources.GetObject("frm3_imgEinzeln_CopyZW.Image");
            frm3_imgEinzeln_CopyZW.InitialImage = null;
            frm3_imgEinzeln_CopyZW.Location = new Point(36, 159);
            frm3_imgEinzeln_CopyZW.Name = "frm3_imgEinzeln_CopyZW";
            frm3_imgEinzeln_CopyZW.Size = new Size(32, 32);
            frm3_imgEinzeln_CopyZW.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgEinzeln_CopyZW.TabIndex = 768;
            frm3_imgEinzeln_CopyZW.TabStop = false;
            frm3_imgEinzeln_CopyZW.Click += frm3_imgEinzeln_CopyZW_Click;
            // 
            // frm3_lvEinzeln_GeraetDaten
            // 
            frm3_lvEinzeln_GeraetDaten.BorderStyle = BorderStyle.FixedSingle;
            frm3_lvEinzeln_GeraetDaten.Columns.AddRange(new ColumnHeader[] { frm3_grdEinzeln_col1, frm3_grdEinzeln_col2 });
            frm3_lvEinzeln_GeraetDaten.FullRowSelect = true;
            listViewGroup1.Header = "ListViewGroup";
            listViewGroup1.Name = "listViewGroup1";
            frm3_lvEinzeln_GeraetDaten.Groups.AddRange(new ListViewGroup[] { listViewGroup1 });
            frm3_lvEinzeln_GeraetDaten.HeaderStyle = ColumnHeaderStyle.None;
            frm3_lvEinzeln_GeraetDaten.HideSelection = true;
            frm3_lvEinzeln_GeraetDaten.LabelWrap = false;
            frm3_lvEinzeln_GeraetDaten.Location = new Point(236, 159);
            frm3_lvEinzeln_GeraetDaten.MultiSelect = false;
            frm3_lvEinzeln_GeraetDaten.Name = "frm3_lvEinzeln_GeraetDaten";
            frm3_lvEinzeln_GeraetDaten.OwnerDraw = true;
            frm3_lvEinzeln_GeraetDaten.ShowGroups = false;
            frm3_lvEinzeln_GeraetDaten.Size = new Size(1127, 426);
            frm3_lvEinzeln_GeraetDaten.TabIndex = 650;
            frm3_lvEinzeln_GeraetDaten.UseCompatibleStateImageBehavior = false;
            frm3_lvEinzeln_GeraetDaten.View = View.Details;
            frm3_lvEinzeln_GeraetDaten.DrawColumnHeader += ListView_DrawColumnHeader;
            frm3_lvEinzeln_GeraetDaten.DrawItem += ListView_DrawItem;
            frm3_lvEinzeln_GeraetDaten.DrawSubItem += ListView_DrawSubItem;
            frm3_lvEinzeln_GeraetDaten.DoubleClick += frm3_lvEinzeln_GeraetDaten_DoubleClick;
            frm3_lvEinzeln_GeraetDaten.MouseDoubleClick += frm3_imgEinzeln_CopyZW_Click;
            // 
            // frm3_grdEinzeln_col1
            // 
            frm3_grdEinzeln_col1.Width = 200;
            // 
            // frm3_grdEinzeln_col2
            // 
            frm3_grdEinzeln_col2.Width = 1500;
            // 
            // frm3_lblEinzeln_Info5
            // 
            frm3_lblEinzeln_Info5.BackColor = Color.White;
            frm3_lblEinzeln_Info5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblEinzeln_Info5.ForeColor = Color.Black;
            frm3_lblEinzeln_Info5.Location = new Point(96, 159);
            frm3_lblEinzeln_Info5.Name = "frm3_lblEinzeln_Info5";
            frm3_lblEinzeln_Info5.Size = new Size(139, 26);
            frm3_lblEinzeln_Info5.TabIndex = 765;
            frm3_lblEinzeln_Info5.Text = "Gerätedaten:";
            frm3_lblEinzeln_Info5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_lblEinzeln_DeviceID
            // 
            frm3_lblEinzeln_DeviceID.BackColor = Color.White;
            frm3_lblEinzeln_DeviceID.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblEinzeln_DeviceID.ForeColor = Color.Black;
            frm3_lblEinzeln_DeviceID.Location = new Point(274, 95);
            frm3_lblEinzeln_DeviceID.Name = "frm3_lblEinzeln_DeviceID";
            frm3_lblEinzeln_DeviceID.Size = new Size(679, 26);
            frm3_lblEinzeln_DeviceID.TabIndex = 764;
            frm3_lblEinzeln_DeviceID.TextAlign = ContentAlignment.MiddleLeft;
            frm3_lblEinzeln_DeviceID.Click += frm3_lblEinzeln_DeviceID_Click;
            // 
            // frm3_lblEinzeln_Info1
            // 
            frm3_lblEinzeln_Info1.BackColor = Color.White;
            frm3_lblEinzeln_Info1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblEinzeln_Info1.ForeColor = Color.Black;
            frm3_lblEinzeln_Info1.Location = new Point(96, 95);
            frm3_lblEinzeln_Info1.Name = "frm3_lblEinzeln_Info1";
            frm3_lblEinzeln_Info1.Size = new Size(139, 26);
            frm3_lblEinzeln_Info1.TabIndex = 763;
            frm3_lblEinzeln_Info1.Text = "Devicde-ID:";
            frm3_lblEinzeln_Info1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_lblEinzeln_Aktuell
            // 
            frm3_lblEinzeln_Aktuell.BackColor = Color.White;
            frm3_lblEinzeln_Aktuell.ForeColor = Color.Gray;
            frm3_lblEinzeln_Aktuell.Location = new Point(1038, 95);
            frm3_lblEinzeln_Aktuell.Name = "frm3_lblEinzeln_Aktuell";
            frm3_lblEinzeln_Aktuell.Size = new Size(340, 26);
            frm3_lblEinzeln_Aktuell.TabIndex = 762;
            frm3_lblEinzeln_Aktuell.Text = "Aktualisierung: ";
            frm3_lblEinzeln_Aktuell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_imgEinzeln_Aktualisieren
            // 
            frm3_imgEinzeln_Aktualisieren.BackColor = Color.White;
            frm3_imgEinzeln_Aktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm3_imgEinzeln_Aktualisieren.Image = (Image)resources.GetObject("frm3_imgEinzeln_Aktualisieren.Image");
            frm3_imgEinzeln_Aktualisieren.InitialImage = null;
            frm3_imgEinzeln_Aktualisieren.Location = new Point(36, 93);
            frm3_imgEinzeln_Aktualisieren.Name = "frm3_imgEinzeln_Aktualisieren";
            frm3_imgEinzeln_Aktualisieren.Size = new Size(32, 32);
            frm3_imgEinzeln_Aktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgEinzeln_Aktualisieren.TabIndex = 761;
            frm3_imgEinzeln_Aktualisieren.TabStop = false;
            frm3_imgEinzeln_Aktualisieren.Click += frm3_imgEinzeln_Aktualisieren_Click;
            // 
            // frm3_tabMitteilungen
            // 
            frm3_tabMitteilungen.BackColor = Color.White;
            frm3_tabMitteilungen.Controls.Add(frm3_imgMitteilungen_Email);
            frm3_tabMitteilungen.Controls.Add(frm3_imgMitteilungen_GeraetEinzeln);
            frm3_tabMitteilungen.Controls.Add(frm3_lblMitteilungen_Anzahl);
            frm3_tabMitteilungen.Controls.Add(frm3_cbMitteilungen_Filter);
            frm3_tabMitteilungen.Controls.Add(frm3_rtfMitteilungen_Liste);
            frm3_tabMitteilungen.Controls.Add(frm3_lblMitteilungen_Filter);
            frm3_tabMitteilungen.Controls.Add(frm3_lblMitteilungen_Aktuell);
            frm3_tabMitteilungen.Controls.Add(frm3_imgMitteilungen_ExportTXT);
            frm3_tabMitteilungen.Controls.Add(frm3_imgMitteilungen_ExportTab);
            frm3_tabMitteilungen.Controls.Add(frm3_imgMitteilungen_Aktualisieren);
            frm3_tabMitteilungen.ImageIndex = 6;
            frm3_tabMitteilungen.Location = new Point(4, 44);
            frm3_tabMitteilungen.Name = "frm3_tabMitteilungen";
            frm3_tabMitteilungen.Padding = new Padding(3);
            frm3_tabMitteilungen.Size = new Size(1410, 631);
            frm3_tabMitteilungen.TabIndex = 4;
            frm3_tabMitteilungen.Text = "Mitteilungen (0)";
            // 
            // frm3_imgMitteilungen_Email
            // 
            frm3_imgMitteilungen_Email.BackColor = Color.White;
            frm3_imgMitteilungen_Email.BackgroundImageLayout = ImageLayout.None;
            frm3_imgMitteilungen_Email.Image = (Image)resources.GetObject("frm3_imgMitteilungen_Email.Image");
            frm3_imgMitteilungen_Email.InitialImage = null;
            frm3_imgMitteilungen_Email.Location = new Point(25, 217);
            frm3_imgMitteilungen_Email.Name = "frm3_imgMitteilungen_Email";
            frm3_imgMitteilungen_Email.Size = new Size(32, 32);
            frm3_imgMitteilungen_Email.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgMitteilungen_Email.TabIndex = 770;
            frm3_imgMitteilungen_Email.TabStop = false;
            frm3_imgMitteilungen_Email.Click += frm3_imgMitteilungen_Email_Click;
            // 
            // frm3_imgMitteilungen_GeraetEinzeln
            // 
            frm3_imgMitteilungen_GeraetEinzeln.BackColor = Color.White;
            frm3_imgMitteilungen_GeraetEinzeln.BackgroundImageLayout = ImageLayout.None;
            frm3_imgMitteilungen_GeraetEinzeln.Image = (Image)resources.GetObject("frm3_imgMitteilungen_GeraetEinzeln.Image");
            frm3_imgMitteilungen_GeraetEinzeln.InitialImage = null;
            frm3_imgMitteilungen_GeraetEinzeln.Location = new Point(25, 75);
            frm3_imgMitteilungen_GeraetEinzeln.Name = "frm3_imgMitteilungen_GeraetEinzeln";
            frm3_imgMitteilungen_GeraetEinzeln.Size = new Size(32, 32);
            frm3_imgMitteilungen_GeraetEinzeln.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgMitteilungen_GeraetEinzeln.TabIndex = 769;
            frm3_imgMitteilungen_GeraetEinzeln.TabStop = false;
            frm3_imgMitteilungen_GeraetEinzeln.Click += frm3_imgMitteilungen_GeraetEinzeln_Click;
            // 
            // frm3_lblMitteilungen_Anzahl
            // 
            frm3_lblMitteilungen_Anzahl.BackColor = Color.White;
            frm3_lblMitteilungen_Anzahl.ForeColor = Color.Gray;
            frm3_lblMitteilungen_Anzahl.Location = new Point(725, 22);
            frm3_lblMitteilungen_Anzahl.Name = "frm3_lblMitteilungen_Anzahl";
            frm3_lblMitteilungen_Anzahl.Size = new Size(120, 24);
            frm3_lblMitteilungen_Anzahl.TabIndex = 765;
            frm3_lblMitteilungen_Anzahl.Text = "Anzahl: 0";
            frm3_lblMitteilungen_Anzahl.TextAlign = ContentAlignment.MiddleLeft;
            frm3_lblMitteilungen_Anzahl.Visible = false;
            // 
            // frm3_cbMitteilungen_Filter
            // 
            frm3_cbMitteilungen_Filter.DropDownStyle = ComboBoxStyle.DropDownList;
            frm3_cbMitteilungen_Filter.Font = new Font("Segoe UI", 9F);
            frm3_cbMitteilungen_Filter.FormattingEnabled = true;
            frm3_cbMitteilungen_Filter.Location = new Point(290, 18);
            frm3_cbMitteilungen_Filter.MaxDropDownItems = 10;
            frm3_cbMitteilungen_Filter.Name = "frm3_cbMitteilungen_Filter";
            frm3_cbMitteilungen_Filter.Size = new Size(405, 33);
            frm3_cbMitteilungen_Filter.Sorted = true;
            frm3_cbMitteilungen_Filter.TabIndex = 700;
            frm3_cbMitteilungen_Filter.SelectedIndexChanged += frm3_imgMitteilungen_Aktualisieren_Click;
            // 
            // frm3_rtfMitteilungen_Liste
            // 
            frm3_rtfMitteilungen_Liste.Location = new Point(80, 75);
            frm3_rtfMitteilungen_Liste.Name = "frm3_rtfMitteilungen_Liste";
            frm3_rtfMitteilungen_Liste.Size = new Size(1273, 519);
            frm3_rtfMitteilungen_Liste.TabIndex = 710;
            frm3_rtfMitteilungen_Liste.Text = "";
            // 
            // frm3_lblMitteilungen_Filter
            // 
            frm3_lblMitteilungen_Filter.BackColor = Color.White;
            frm3_lblMitteilungen_Filter.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm3_lblMitteilungen_Filter.ForeColor = Color.Black;
            frm3_lblMitteilungen_Filter.Location = new Point(80, 22);
            frm3_lblMitteilungen_Filter.Name = "frm3_lblMitteilungen_Filter";
            frm3_lblMitteilungen_Filter.Size = new Size(200, 24);
            frm3_lblMitteilungen_Filter.TabIndex = 764;
            frm3_lblMitteilungen_Filter.Text = "Filter Mitteilungen:";
            frm3_lblMitteilungen_Filter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_lblMitteilungen_Aktuell
            // 
            frm3_lblMitteilungen_Aktuell.BackColor = Color.White;
            frm3_lblMitteilungen_Aktuell.ForeColor = Color.Gray;
            frm3_lblMitteilungen_Aktuell.Location = new Point(963, 21);
            frm3_lblMitteilungen_Aktuell.Name = "frm3_lblMitteilungen_Aktuell";
            frm3_lblMitteilungen_Aktuell.Size = new Size(390, 24);
            frm3_lblMitteilungen_Aktuell.TabIndex = 763;
            frm3_lblMitteilungen_Aktuell.Text = "Letzte Aktualisierung: ";
            frm3_lblMitteilungen_Aktuell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm3_imgMitteilungen_ExportTXT
            // 
            frm3_imgMitteilungen_ExportTXT.BackColor = Color.White;
            frm3_imgMitteilungen_ExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm3_imgMitteilungen_ExportTXT.Image = (Image)resources.GetObject("frm3_imgMitteilungen_ExportTXT.Image");
            frm3_imgMitteilungen_ExportTXT.InitialImage = null;
            frm3_imgMitteilungen_ExportTXT.Location = new Point(25, 170);
            frm3_imgMitteilungen_ExportTXT.Name = "frm3_imgMitteilungen_ExportTXT";
            frm3_imgMitteilungen_ExportTXT.Size = new Size(32, 32);
            frm3_imgMitteilungen_ExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgMitteilungen_ExportTXT.TabIndex = 762;
            frm3_imgMitteilungen_ExportTXT.TabStop = false;
            frm3_imgMitteilungen_ExportTXT.Click += frm3_imgMitteilungen_ExportTXT_Click;
            // 
            // frm3_imgMitteilungen_ExportTab
            // 
            frm3_imgMitteilungen_ExportTab.BackColor = Color.White;
            frm3_imgMitteilungen_ExportTab.BackgroundImageLayout = ImageLayout.None;
            frm3_imgMitteilungen_ExportTab.Image = (Image)resources.GetObject("frm3_imgMitteilungen_ExportTab.Image");
            frm3_imgMitteilungen_ExportTab.InitialImage = null;
            frm3_imgMitteilungen_ExportTab.Location = new Point(25, 125);
            frm3_imgMitteilungen_ExportTab.Name = "frm3_imgMitteilungen_ExportTab";
            frm3_imgMitteilungen_ExportTab.Size = new Size(32, 32);
            frm3_imgMitteilungen_ExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgMitteilungen_ExportTab.TabIndex = 761;
            frm3_imgMitteilungen_ExportTab.TabStop = false;
            frm3_imgMitteilungen_ExportTab.Click += frm3_imgMitteilungen_ExportTab_Click;
            // 
            // frm3_imgMitteilungen_Aktualisieren
            // 
            frm3_imgMitteilungen_Aktualisieren.BackColor = Color.White;
            frm3_imgMitteilungen_Aktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm3_imgMitteilungen_Aktualisieren.Image = (Image)resources.GetObject("frm3_imgMitteilungen_Aktualisieren.Image");
            frm3_imgMitteilungen_Aktualisieren.InitialImage = null;
            frm3_imgMitteilungen_Aktualisieren.Location = new Point(25, 18);
            frm3_imgMitteilungen_Aktualisieren.Name = "frm3_imgMitteilungen_Aktualisieren";
            frm3_imgMitteilungen_Aktualisieren.Size = new Size(32, 32);
            frm3_imgMitteilungen_Aktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm3_imgMitteilungen_Aktualisieren.TabIndex = 760;
            frm3_imgMitteilungen_Aktualisieren.TabStop = false;
            frm3_imgMitteilungen_Aktualisieren.Click += frm3_imgMitteilungen_Aktualisieren_Click;
            // 
            // frm3_imgListSymbole
            // 
            frm3_imgListSymbole.ColorDepth = ColorDepth.Depth32Bit;
            frm3_imgListSymbole.ImageStream = (ImageListStreamer)resources.GetObject("frm3_imgListSymbole.ImageStream");
            frm3_imgListSymbole.TransparentColor = Color.Transparent;
            frm3_imgListSymbole.Images.SetKeyName(0, "cottage.png");
            frm3_imgListSymbole.Images.SetKeyName(1, "multiple-devices.png");
            frm3_imgListSymbole.Images.SetKeyName(2, "online-store.png");
            frm3_imgListSymbole.Images.SetKeyName(3, "flicker-free.png");
            frm3_imgListSymbole.Images.SetKeyName(4, "programming.png");
            frm3_imgListSymbole.Images.SetKeyName(5, "garage-closed.png");
            frm3_imgListSymbole.Images.SetKeyName(6, "spiral-bound-booklet.png");
            // 
            // frm3_imgListLED
            // 
            frm3_imgListLED.ColorDepth = ColorDepth.Depth32Bit;
            frm3_imgListLED.ImageStream = (ImageListStreamer)resources.GetObject("frm3_imgListLED.ImageStream");
            frm3_imgListLED.TransparentColor = Color.Transparent;
            frm3_imgListLED.Images.SetKeyName(0, "led_hellgrau_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(1, "led_rot_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(2, "led_grün_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(3, "led_gelb_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(4, "led_blau_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(5, "led_rosa_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(6, "led_dunkelrot_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(7, "led_grau_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(8, "led_ocker_ohne_hg.png");
            frm3_imgListLED.Images.SetKeyName(9, "led_dkblau_ohne_hg.png");
            // 
            // frm3_stbStatusbar
            // 
            frm3_stbStatusbar.AllowMerge = false;
            frm3_stbStatusbar.BackColor = Color.OldLace;
            frm3_stbStatusbar.ImageScalingSize = new Size(24, 24);
            frm3_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm3_stbInfo });
            frm3_stbStatusbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            frm3_stbStatusbar.Location = new Point(0, 804);
            frm3_stbStatusbar.MinimumSize = new Size(0, 40);
            frm3_stbStatusbar.Name = "frm3_stbStatusbar";
            frm3_stbStatusbar.Size = new Size(1478, 40);
            frm3_stbStatusbar.SizingGrip = false;
            frm3_stbStatusbar.Stretch = false;
            frm3_stbStatusbar.TabIndex = 21;
            // 
            // frm3_stbInfo
            // 
            frm3_stbInfo.BackColor = Color.OldLace;
            frm3_stbInfo.ForeColor = Color.SaddleBrown;
            frm3_stbInfo.Name = "frm3_stbInfo";
            frm3_stbInfo.Padding = new Padding(25, 0, 0, 0);
            frm3_stbInfo.Size = new Size(141, 33);
            frm3_stbInfo.Text = "  Information";
            frm3_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm3_btnBSH_Version
            // 
            frm3_btnBSH_Version.BackColor = SystemColors.ButtonFace;
            frm3_btnBSH_Version.Font = new Font("Segoe UI", 9F);
            frm3_btnBSH_Version.ForeColor = Color.FromArgb(64, 64, 64);
            frm3_btnBSH_Version.Location = new Point(280, 25);
            frm3_btnBSH_Version.Name = "frm3_btnBSH_Version";
            frm3_btnBSH_Version.Size = new Size(160, 40);
            frm3_btnBSH_Version.TabIndex = 2;
            frm3_btnBSH_Version.Text = "&Controller Info";
            frm3_btnBSH_Version.UseVisualStyleBackColor = false;
            frm3_btnBSH_Version.Click += frm3_btnBSH_Version_Click;
            // 
            // frm3_lvEInzeln_DatenFeld
            // 
            frm3_lvEInzeln_DatenFeld.DisplayIndex = 0;
            frm3_lvEInzeln_DatenFeld.Width = 300;
            // 
            // frm3_lvEInzeln_DatenWert
            // 
            frm3_lvEInzeln_DatenWert.DisplayIndex = 1;
            frm3_lvEInzeln_DatenWert.Width = 500;
            // 
            // frm3_btnKonfiguration
            // 
            frm3_btnKonfiguration.BackColor = SystemColors.ButtonFace;
            frm3_btnKonfiguration.Font = new Font("Segoe UI", 9F);
            frm3_btnKonfiguration.ForeColor = Color.FromArgb(64, 64, 64);
            frm3_btnKonfiguration.Location = new Point(456, 25);
            frm3_btnKonfiguration.Name = "frm3_btnKonfiguration";
            frm3_btnKonfiguration.Size = new Size(160, 40);
            frm3_btnKonfiguration.TabIndex = 22;
            frm3_btnKonfiguration.Text = "&Konfiguration...";
            frm3_btnKonfiguration.UseVisualStyleBackColor = false;
            frm3_btnKonfiguration.Click += frm3_btnKonfiguration_Click;
            // 
            // frm3_btnOrdnerINI
            // 
            frm3_btnOrdnerINI.BackColor = SystemColors.ButtonFace;
            frm3_btnOrdnerINI.Font = new Font("Segoe UI", 9F);
            frm3_btnOrdnerINI.ForeColor = Color.FromArgb(64, 64, 64);
            frm3_btnOrdnerINI.Location = new Point(808, 25);
            frm3_btnOrdnerINI.Name = "frm3_btnOrdnerINI";
            frm3_btnOrdnerINI.Size = new Size(160, 40);
            frm3_btnOrdnerINI.TabIndex = 23;
            frm3_btnOrdnerINI.Text = "&INI-Dateien...";
            frm3_btnOrdnerINI.UseVisualStyleBackColor = false;
            frm3_btnOrdnerINI.Click += frm3_btnOrdnerINI_Click;
            // 
            // frm3_imgListStatus
            // 
            frm3_imgListStatus.ColorDepth = ColorDepth.Depth32Bit;
            frm3_imgListStatus.ImageStream = (ImageListStreamer)resources.GetObject("frm3_imgListStatus.ImageStream");
            frm3_imgListStatus.TransparentColor = Color.Transparent;
            frm3_imgListStatus.Images.SetKeyName(0, "Icon_Fenster_zu.png");
            frm3_imgListStatus.Images.SetKeyName(1, "Icon_Fenster_offen.png");
            frm3_imgListStatus.Images.SetKeyName(2, "Icon_Tür_zu.png");
            frm3_imgListStatus.Images.SetKeyName(3, "Icon_Tür_offen.png");
            frm3_imgListStatus.Images.SetKeyName(4, "Icon_Jalousie_zu.png");
            frm3_imgListStatus.Images.SetKeyName(5, "Icon_Jalousie.png");
            frm3_imgListStatus.Images.SetKeyName(6, "Icon_Jalousie_offen.png");
            // 
            // Form3_Komponenten
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1478, 844);
            Controls.Add(frm3_btnOrdnerINI);
            Controls.Add(frm3_btnKonfiguration);
            Controls.Add(frm3_btnBSH_Version);
            Controls.Add(frm3_stbStatusbar);
            Controls.Add(frm3_tabReiter);
            Controls.Add(frm3_btnHilfe);
            Controls.Add(frm3_chkDebugModus);
            Controls.Add(frm3_btnBeenden);
            Controls.Add(frm3_btnGeraeteEinlesen);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            MinimumSize = new Size(1500, 700);
            Name = "Form3_Komponenten";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Show;
            Text = "Komponenten";
            FormClosing += Form3_Komponenten_FormClosing;
            Load += Form3_Komponenten_Load;
            Shown += Form3_Komponenten_Shown;
            ResizeEnd += Form3_Komponenten_ResizeEnd;
            SizeChanged += Form3_Komponenten_ResizeEnd;
            frm3_tabReiter.ResumeLayout(false);
            frm3_tabRaeume.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaum_Raumplan).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaum_SymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaumFilter).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaum_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaum_ExportTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRaeume_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_grdRaeume_Liste).EndInit();
            frm3_tabGeraete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_SymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_FilterReset).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_GeraetEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_ExportTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgGeraete_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_grdGeraete_Liste).EndInit();
            frm3_tabFensterTueren.ResumeLayout(false);
            frm3_panFensterTueren_Zustand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_FilterReset).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_GeraetEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_ExportTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgFensterTueren_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_grdFensterTueren_Liste).EndInit();
            frm3_tabRollladen.ResumeLayout(false);
            frm3_panRollladen_Zustand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_FilterReset).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_GeraetEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_ExportTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgRollladen_Aktualisieren).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_grdRollladen_Liste).EndInit();
            frm3_tabGeraetEinzeln.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_SymbolEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_DeviceIDCopyZW).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_SymbolGeraet).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_CopyZW).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgEinzeln_Aktualisieren).EndInit();
            frm3_tabMitteilungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_Email).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_GeraetEinzeln).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_ExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_ExportTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm3_imgMitteilungen_Aktualisieren).EndInit();
            frm3_stbStatusbar.ResumeLayout(false);
            frm3_stbStatusbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
