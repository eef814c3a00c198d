using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Smart_Home_Center;

partial class Form22_Kommunikation
{
    private System.ComponentModel.IContainer components = null;
    private CheckedListBox frm22_lbcAuswahl;
    private PictureBox frm22_imgFilterKeiner;
    private Label frm22_lblAuswahl;
    private PictureBox frm16_imgZuordnungAutomation;
    private PictureBox frm16_imgZuordnungSzenario;
    private PictureBox frm16_imgZuordnungRaum;
    private PictureBox frm16_imgZuordnungGeraet;
    private PictureBox frm16_imgZuordnungZustand;
    private PictureBox frm16_imgZuordnungController;
    private ImageList frm16_imList;
    private CheckBox frm22_chkZuordnungEinzeln;
    private Label frm22_lblOptionen;
    private PictureBox frm22_imgExportTXT;
    private PictureBox frm22_imgExportTab;
    private ToolStripStatusLabel frm22_stbInfo;
    private PictureBox frm22_imgFilterAlle;
    private StatusStrip frm22_stbStatusbar;
    private Label frm22_lblAktuell;
    private DataGridView frm22_grdGeraete;
    private Label frm22_lblInfo;
    private Button frm22_btnKomponenten;
    private PictureBox frm22_imgIdDetail;
    private PictureBox frm22_imgCopyZW;
    private PictureBox frm22_imgAktualisieren;
    private Button frm22_btnHilfe;
    private Button frm22_btnBeenden;
    private DataGridViewImageColumn frm22_grdGeraete_colSymbol;
    private DataGridViewTextBoxColumn frm22_grdGeraete_colName;
    private DataGridViewTextBoxColumn frm22_grdGeraete_colModell;
    private DataGridViewTextBoxColumn frm22_grdGeraete_colRaum;
    private DataGridViewTextBoxColumn frm22_grdGeraete_Quality;
    private DataGridViewTextBoxColumn frm22_grdGeraete_colDeviceID;
    private DataGridViewTextBoxColumn frm22_grdGeraete_colIconIdentifier;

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
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form22_Kommunikation));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
        frm22_lbcAuswahl = new CheckedListBox();
        frm22_imgFilterKeiner = new PictureBox();
        frm22_lblAuswahl = new Label();
        frm16_imList = new ImageList(components);
        frm22_chkZuordnungEinzeln = new CheckBox();
        frm22_lblOptionen = new Label();
        frm22_imgExportTXT = new PictureBox();
        frm22_imgExportTab = new PictureBox();
        frm22_stbInfo = new ToolStripStatusLabel();
        frm22_imgFilterAlle = new PictureBox();
        frm22_stbStatusbar = new StatusStrip();
        frm22_lblAktuell = new Label();
        frm22_grdGeraete = new DataGridView();
        frm22_grdGeraete_colSymbol = new DataGridViewImageColumn();
        frm22_grdGeraete_colName = new DataGridViewTextBoxColumn();
        frm22_grdGeraete_colModell = new DataGridViewTextBoxColumn();
        frm22_grdGeraete_colRaum = new DataGridViewTextBoxColumn();
        frm22_grdGeraete_Quality = new DataGridViewTextBoxColumn();
        frm22_grdGeraete_colDeviceID = new DataGridViewTextBoxColumn();
        frm22_grdGeraete_colIconIdentifier = new DataGridViewTextBoxColumn();
        frm22_lblInfo = new Label();
        frm22_btnKomponenten = new Button();
        frm22_imgIdDetail = new PictureBox();
        frm22_imgCopyZW = new PictureBox();
        frm22_imgAktualisieren = new PictureBox();
        frm22_btnHilfe = new Button();
        frm22_btnBeenden = new Button();
        ((System.ComponentModel.ISupportInitialize)frm22_imgFilterKeiner).BeginInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgExportTXT).BeginInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgExportTab).BeginInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgFilterAlle).BeginInit();
        frm22_stbStatusbar.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)frm22_grdGeraete).BeginInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgIdDetail).BeginInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgCopyZW).BeginInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgAktualisieren).BeginInit();
        SuspendLayout();
        // 
        // frm22_lbcAuswahl
        // 
        frm22_lbcAuswahl.CheckOnClick = true;
        frm22_lbcAuswahl.FormattingEnabled = true;
        frm22_lbcAuswahl.IntegralHeight = false;
        frm22_lbcAuswahl.Items.AddRange(new object[] { "Controller", "Automationen", "Geräte", "Räume", "Szenarien", "Zustände" });
        frm22_lbcAuswahl.Location = new Point(220, 93);
        frm22_lbcAuswahl.Name = "frm22_lbcAuswahl";
        frm22_lbcAuswahl.Size = new Size(361, 201);
        frm22_lbcAuswahl.TabIndex = 864;
        // 
        // frm22_imgFilterKeiner
        // 
        frm22_imgFilterKeiner.BackColor = Color.Transparent;
        frm22_imgFilterKeiner.BackgroundImageLayout = ImageLayout.None;
        frm22_imgFilterKeiner.Image = (Image)resources.GetObject("frm22_imgFilterKeiner.Image");
        frm22_imgFilterKeiner.InitialImage = null;
        frm22_imgFilterKeiner.Location = new Point(22, 138);
        frm22_imgFilterKeiner.Name = "frm22_imgFilterKeiner";
        frm22_imgFilterKeiner.Size = new Size(32, 32);
        frm22_imgFilterKeiner.SizeMode = PictureBoxSizeMode.StretchImage;
        frm22_imgFilterKeiner.TabIndex = 884;
        frm22_imgFilterKeiner.TabStop = false;
        frm22_imgFilterKeiner.Click += frm22_imgFilterKeiner_Click;
        // 
        // frm22_lblAuswahl
        // 
        frm22_lblAuswahl.BackColor = Color.White;
        frm22_lblAuswahl.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        frm22_lblAuswahl.ForeColor = Color.Black;
        frm22_lblAuswahl.Location = new Point(80, 89);
        frm22_lblAuswahl.Name = "frm22_lblAuswahl";
        frm22_lblAuswahl.Size = new Size(131, 35);
        frm22_lblAuswahl.TabIndex = 882;
        frm22_lblAuswahl.Text = "Auswahl:";
        frm22_lblAuswahl.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // frm16_imList
        // 
        frm16_imList.ColorDepth = ColorDepth.Depth32Bit;
        frm16_imList.ImageStream = (ImageListStreamer)resources.GetObject("frm16_imList.ImageStream");
        frm16_imList.TransparentColor = Color.Transparent;
        frm16_imList.Images.SetKeyName(0, "active-directory.png");
        frm16_imList.Images.SetKeyName(1, "general-warning-sign.png");
        frm16_imList.Images.SetKeyName(2, "Icon_Ausrufezeichen.png");
        frm16_imList.Images.SetKeyName(3, "bsh_controller.png");
        // 
        // frm22_chkZuordnungEinzeln
        // 
        frm22_chkZuordnungEinzeln.BackColor = Color.White;
        frm22_chkZuordnungEinzeln.Checked = true;
        frm22_chkZuordnungEinzeln.CheckState = CheckState.Checked;
        frm22_chkZuordnungEinzeln.Location = new Point(761, 90);
        frm22_chkZuordnungEinzeln.MinimumSize = new Size(0, 35);
        frm22_chkZuordnungEinzeln.Name = "frm22_chkZuordnungEinzeln";
        frm22_chkZuordnungEinzeln.Size = new Size(405, 35);
        frm22_chkZuordnungEinzeln.TabIndex = 865;
        frm22_chkZuordnungEinzeln.Text = "Je &Zuordnung Einträge einzeln mit auflisten";
        frm22_chkZuordnungEinzeln.UseVisualStyleBackColor = false;
        // 
        // frm22_lblOptionen
        // 
        frm22_lblOptionen.BackColor = Color.White;
        frm22_lblOptionen.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
        frm22_lblOptionen.ForeColor = Color.Black;
        frm22_lblOptionen.Location = new Point(605, 90);
        frm22_lblOptionen.Name = "frm22_lblOptionen";
        frm22_lblOptionen.Size = new Size(131, 35);
        frm22_lblOptionen.TabIndex = 875;
        frm22_lblOptionen.Text = "Optionen:";
        frm22_lblOptionen.TextAlign = ContentAlignment.MiddleRight;
        // 
        // frm22_imgExportTXT
        // 
        frm22_imgExportTXT.BackColor = Color.White;
        frm22_imgExportTXT.BackgroundImageLayout = ImageLayout.None;
        frm22_imgExportTXT.Image = (Image)resources.GetObject("frm22_imgExportTXT.Image");
        frm22_imgExportTXT.InitialImage = null;
        frm22_imgExportTXT.Location = new Point(22, 526);
        frm22_imgExportTXT.Name = "frm22_imgExportTXT";
        frm22_imgExportTXT.Size = new Size(32, 32);
        frm22_imgExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
        frm22_imgExportTXT.TabIndex = 874;
        frm22_imgExportTXT.TabStop = false;
        frm22_imgExportTXT.Click += frm22_imgExportTXT_Click;
        // 
        // frm22_imgExportTab
        // 
        frm22_imgExportTab.BackColor = Color.White;
        frm22_imgExportTab.BackgroundImageLayout = ImageLayout.None;
        frm22_imgExportTab.Image = (Image)resources.GetObject("frm22_imgExportTab.Image");
        frm22_imgExportTab.InitialImage = null;
        frm22_imgExportTab.Location = new Point(22, 473);
        frm22_imgExportTab.Name = "frm22_imgExportTab";
        frm22_imgExportTab.Size = new Size(32, 32);
        frm22_imgExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
        frm22_imgExportTab.TabIndex = 873;
        frm22_imgExportTab.TabStop = false;
        frm22_imgExportTab.Click += frm22_imgExportTab_Click;
        // 
        // frm22_stbInfo
        // 
        frm22_stbInfo.BackColor = Color.OldLace;
        frm22_stbInfo.ForeColor = Color.SaddleBrown;
        frm22_stbInfo.Name = "frm22_stbInfo";
        frm22_stbInfo.Padding = new Padding(25, 0, 0, 0);
        frm22_stbInfo.Size = new Size(141, 33);
        frm22_stbInfo.Text = "  Information";
        frm22_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // frm22_imgFilterAlle
        // 
        frm22_imgFilterAlle.BackColor = Color.Transparent;
        frm22_imgFilterAlle.BackgroundImageLayout = ImageLayout.None;
        frm22_imgFilterAlle.Image = (Image)resources.GetObject("frm22_imgFilterAlle.Image");
        frm22_imgFilterAlle.InitialImage = null;
        frm22_imgFilterAlle.Location = new Point(22, 93);
        frm22_imgFilterAlle.Name = "frm22_imgFilterAlle";
        frm22_imgFilterAlle.Size = new Size(32, 32);
        frm22_imgFilterAlle.SizeMode = PictureBoxSizeMode.StretchImage;
        frm22_imgFilterAlle.TabIndex = 883;
        frm22_imgFilterAlle.TabStop = false;
        frm22_imgFilterAlle.Click += frm22_imgFilterAlle_Click;
        // 
        // frm22_stbStatusbar
        // 
        frm22_stbStatusbar.AllowMerge = false;
        frm22_stbStatusbar.BackColor = Color.OldLace;
        frm22_stbStatusbar.ImageScalingSize = new Size(24, 24);
        frm22_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm22_stbInfo });
        frm22_stbStatusbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
        frm22_stbStatusbar.Location = new Point(0, 685);
        frm22_stbStatusbar.MinimumSize = new Size(0, 40);
        frm22_stbStatusbar.Name = "frm22_stbStatusbar";
        frm22_stbStatusbar.Size = new Size(1168, 40);
        frm22_stbStatusbar.SizingGrip = false;
        frm22_stbStatusbar.Stretch = false;
        frm22_stbStatusbar.TabIndex = 872;
        // 
        // frm22_lblAktuell
        // 
        frm22_lblAktuell.BackColor = Color.White;
        frm22_lblAktuell.Font = new Font("Segoe UI", 9F);
        frm22_lblAktuell.ForeColor = Color.Gray;
        frm22_lblAktuell.Location = new Point(744, 330);
        frm22_lblAktuell.Name = "frm22_lblAktuell";
        frm22_lblAktuell.Size = new Size(390, 24);
        frm22_lblAktuell.TabIndex = 870;
        frm22_lblAktuell.Text = "Letzte Aktualisierung: ";
        frm22_lblAktuell.TextAlign = ContentAlignment.MiddleRight;
        // 
        // frm22_grdGeraete
        // 
        frm22_grdGeraete.AllowUserToAddRows = false;
        frm22_grdGeraete.AllowUserToDeleteRows = false;
        frm22_grdGeraete.AllowUserToResizeRows = false;
        dataGridViewCellStyle22.Padding = new Padding(4, 0, 4, 0);
        dataGridViewCellStyle22.SelectionBackColor = Color.LightYellow;
        dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
        frm22_grdGeraete.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle22;
        frm22_grdGeraete.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        frm22_grdGeraete.BackgroundColor = Color.White;
        dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle19.BackColor = Color.LightSteelBlue;
        dataGridViewCellStyle19.Font = new Font("Segoe UI", 9F);
        dataGridViewCellStyle19.Padding = new Padding(4, 0, 4, 0);
        dataGridViewCellStyle19.SelectionBackColor = Color.LightYellow;
        dataGridViewCellStyle19.WrapMode = DataGridViewTriState.False;
        frm22_grdGeraete.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
        frm22_grdGeraete.ColumnHeadersHeight = 60;
        frm22_grdGeraete.Columns.AddRange(new DataGridViewColumn[] { frm22_grdGeraete_colSymbol, frm22_grdGeraete_colName, frm22_grdGeraete_colModell, frm22_grdGeraete_colRaum, frm22_grdGeraete_Quality, frm22_grdGeraete_colDeviceID, frm22_grdGeraete_colIconIdentifier });
        dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle20.BackColor = Color.White;
        dataGridViewCellStyle20.Font = new Font("Segoe UI", 9F);
        dataGridViewCellStyle20.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle20.Padding = new Padding(4, 0, 4, 0);
        dataGridViewCellStyle20.SelectionBackColor = Color.LightYellow;
        dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
        frm22_grdGeraete.DefaultCellStyle = dataGridViewCellStyle20;
        frm22_grdGeraete.EditMode = DataGridViewEditMode.EditProgrammatically;
        frm22_grdGeraete.GridColor = Color.WhiteSmoke;
        frm22_grdGeraete.Location = new Point(80, 376);
        frm22_grdGeraete.MultiSelect = false;
        frm22_grdGeraete.Name = "frm22_grdGeraete";
        frm22_grdGeraete.ReadOnly = true;
        dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle21.BackColor = Color.White;
        dataGridViewCellStyle21.Font = new Font("Segoe UI", 9F);
        dataGridViewCellStyle21.Padding = new Padding(4, 0, 4, 0);
        dataGridViewCellStyle21.SelectionBackColor = Color.LightYellow;
        dataGridViewCellStyle21.WrapMode = DataGridViewTriState.False;
        frm22_grdGeraete.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
        frm22_grdGeraete.RowHeadersVisible = false;
        frm22_grdGeraete.RowHeadersWidth = 62;
        frm22_grdGeraete.RowTemplate.DefaultCellStyle.Padding = new Padding(4, 0, 4, 0);
        frm22_grdGeraete.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightYellow;
        frm22_grdGeraete.RowTemplate.ReadOnly = true;
        frm22_grdGeraete.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        frm22_grdGeraete.ShowEditingIcon = false;
        frm22_grdGeraete.Size = new Size(1054, 272);
        frm22_grdGeraete.TabIndex = 866;
        frm22_grdGeraete.CellFormatting += frm22_grdGeraete_CellFormatting;
        frm22_grdGeraete.RowPostPaint += frm22_grdGeraete_RowPostPaint;
        // 
        // frm22_grdGeraete_colSymbol
        // 
        frm22_grdGeraete_colSymbol.HeaderText = "";
        frm22_grdGeraete_colSymbol.ImageLayout = DataGridViewImageCellLayout.Zoom;
        frm22_grdGeraete_colSymbol.MinimumWidth = 8;
        frm22_grdGeraete_colSymbol.Name = "frm22_grdGeraete_colSymbol";
        frm22_grdGeraete_colSymbol.ReadOnly = true;
        frm22_grdGeraete_colSymbol.Width = 11;
        // 
        // frm22_grdGeraete_colName
        // 
        dataGridViewCellStyle23.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dataGridViewCellStyle23.SelectionBackColor = Color.LightYellow;
        frm22_grdGeraete_colName.DefaultCellStyle = dataGridViewCellStyle23;
        frm22_grdGeraete_colName.HeaderText = "Name";
        frm22_grdGeraete_colName.MaxInputLength = 255;
        frm22_grdGeraete_colName.MinimumWidth = 8;
        frm22_grdGeraete_colName.Name = "frm22_grdGeraete_colName";
        frm22_grdGeraete_colName.ReadOnly = true;
        frm22_grdGeraete_colName.Width = 103;
        // 
        // frm22_grdGeraete_colModell
        // 
        frm22_grdGeraete_colModell.HeaderText = "Modell";
        frm22_grdGeraete_colModell.MinimumWidth = 8;
        frm22_grdGeraete_colModell.Name = "frm22_grdGeraete_colModell";
        frm22_grdGeraete_colModell.ReadOnly = true;
        frm22_grdGeraete_colModell.Width = 111;
        // 
        // frm22_grdGeraete_colRaum
        // 
        dataGridViewCellStyle24.SelectionBackColor = Color.LightYellow;
        frm22_grdGeraete_colRaum.DefaultCellStyle = dataGridViewCellStyle24;
        frm22_grdGeraete_colRaum.HeaderText = "Raum";
        frm22_grdGeraete_colRaum.MaxInputLength = 255;
        frm22_grdGeraete_colRaum.MinimumWidth = 8;
        frm22_grdGeraete_colRaum.Name = "frm22_grdGeraete_colRaum";
        frm22_grdGeraete_colRaum.ReadOnly = true;
        frm22_grdGeraete_colRaum.Width = 102;
        // 
        // frm22_grdGeraete_Quality
        // 
        frm22_grdGeraete_Quality.HeaderText = "Quality";
        frm22_grdGeraete_Quality.MinimumWidth = 8;
        frm22_grdGeraete_Quality.Name = "frm22_grdGeraete_Quality";
        frm22_grdGeraete_Quality.ReadOnly = true;
        frm22_grdGeraete_Quality.Width = 112;
        // 
        // frm22_grdGeraete_colDeviceID
        // 
        frm22_grdGeraete_colDeviceID.HeaderText = "Device-ID";
        frm22_grdGeraete_colDeviceID.MinimumWidth = 8;
        frm22_grdGeraete_colDeviceID.Name = "frm22_grdGeraete_colDeviceID";
        frm22_grdGeraete_colDeviceID.ReadOnly = true;
        frm22_grdGeraete_colDeviceID.Width = 133;
        // 
        // frm22_grdGeraete_colIconIdentifier
        // 
        frm22_grdGeraete_colIconIdentifier.HeaderText = "Icon-Identifier";
        frm22_grdGeraete_colIconIdentifier.MinimumWidth = 8;
        frm22_grdGeraete_colIconIdentifier.Name = "frm22_grdGeraete_colIconIdentifier";
        frm22_grdGeraete_colIconIdentifier.ReadOnly = true;
        frm22_grdGeraete_colIconIdentifier.Width = 167;
        // 
        // frm22_lblInfo
        // 
        frm22_lblInfo.BackColor = Color.White;
        frm22_lblInfo.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        frm22_lblInfo.ForeColor = Color.Black;
        frm22_lblInfo.Location = new Point(80, 321);
        frm22_lblInfo.Name = "frm22_lblInfo";
        frm22_lblInfo.Size = new Size(222, 42);
        frm22_lblInfo.TabIndex = 871;
        frm22_lblInfo.Text = "Geräteliste (0): ";
        frm22_lblInfo.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // frm22_btnKomponenten
        // 
        frm22_btnKomponenten.BackColor = SystemColors.ButtonFace;
        frm22_btnKomponenten.Font = new Font("Segoe UI", 9F);
        frm22_btnKomponenten.ForeColor = Color.FromArgb(64, 64, 64);
        frm22_btnKomponenten.Location = new Point(220, 23);
        frm22_btnKomponenten.Name = "frm22_btnKomponenten";
        frm22_btnKomponenten.Size = new Size(210, 40);
        frm22_btnKomponenten.TabIndex = 861;
        frm22_btnKomponenten.Text = "&Komponenten...";
        frm22_btnKomponenten.UseVisualStyleBackColor = false;
        frm22_btnKomponenten.Click += frm22_btnKomponenten_Click;
        // 
        // frm22_imgIdDetail
        // 
        frm22_imgIdDetail.BackColor = Color.White;
        frm22_imgIdDetail.BackgroundImageLayout = ImageLayout.None;
        frm22_imgIdDetail.Image = (Image)resources.GetObject("frm22_imgIdDetail.Image");
        frm22_imgIdDetail.InitialImage = null;
        frm22_imgIdDetail.Location = new Point(22, 421);
        frm22_imgIdDetail.Name = "frm22_imgIdDetail";
        frm22_imgIdDetail.Size = new Size(32, 32);
        frm22_imgIdDetail.SizeMode = PictureBoxSizeMode.StretchImage;
        frm22_imgIdDetail.TabIndex = 869;
        frm22_imgIdDetail.TabStop = false;
        frm22_imgIdDetail.Click += frm22_imgIdDetail_Click;
        // 
        // frm22_imgCopyZW
        // 
        frm22_imgCopyZW.BackColor = Color.White;
        frm22_imgCopyZW.BackgroundImageLayout = ImageLayout.None;
        frm22_imgCopyZW.Image = (Image)resources.GetObject("frm22_imgCopyZW.Image");
        frm22_imgCopyZW.InitialImage = null;
        frm22_imgCopyZW.Location = new Point(22, 374);
        frm22_imgCopyZW.Name = "frm22_imgCopyZW";
        frm22_imgCopyZW.Size = new Size(32, 32);
        frm22_imgCopyZW.SizeMode = PictureBoxSizeMode.StretchImage;
        frm22_imgCopyZW.TabIndex = 868;
        frm22_imgCopyZW.TabStop = false;
        frm22_imgCopyZW.Click += frm22_imgCopyZW_Click;
        // 
        // frm22_imgAktualisieren
        // 
        frm22_imgAktualisieren.BackColor = Color.White;
        frm22_imgAktualisieren.BackgroundImageLayout = ImageLayout.None;
        frm22_imgAktualisieren.Image = (Image)resources.GetObject("frm22_imgAktualisieren.Image");
        frm22_imgAktualisieren.InitialImage = null;
        frm22_imgAktualisieren.Location = new Point(22, 326);
        frm22_imgAktualisieren.Name = "frm22_imgAktualisieren";
        frm22_imgAktualisieren.Size = new Size(32, 32);
        frm22_imgAktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
        frm22_imgAktualisieren.TabIndex = 867;
        frm22_imgAktualisieren.TabStop = false;
        frm22_imgAktualisieren.Click += frm22_imgAktualisieren_Click;
        // 
        // frm22_btnHilfe
        // 
        frm22_btnHilfe.BackColor = SystemColors.ButtonFace;
        frm22_btnHilfe.Font = new Font("Segoe UI", 9F);
        frm22_btnHilfe.ForeColor = Color.FromArgb(64, 64, 64);
        frm22_btnHilfe.Location = new Point(441, 23);
        frm22_btnHilfe.Name = "frm22_btnHilfe";
        frm22_btnHilfe.Size = new Size(140, 40);
        frm22_btnHilfe.TabIndex = 862;
        frm22_btnHilfe.Text = "Hilfe...";
        frm22_btnHilfe.UseVisualStyleBackColor = false;
        frm22_btnHilfe.Click += frm22_btnHilfe_Click;
        // 
        // frm22_btnBeenden
        // 
        frm22_btnBeenden.BackColor = SystemColors.ButtonFace;
        frm22_btnBeenden.DialogResult = DialogResult.Cancel;
        frm22_btnBeenden.Font = new Font("Segoe UI", 9F);
        frm22_btnBeenden.ForeColor = Color.FromArgb(64, 64, 64);
        frm22_btnBeenden.Location = new Point(594, 23);
        frm22_btnBeenden.Name = "frm22_btnBeenden";
        frm22_btnBeenden.Size = new Size(140, 40);
        frm22_btnBeenden.TabIndex = 863;
        frm22_btnBeenden.Text = "&Beenden";
        frm22_btnBeenden.UseVisualStyleBackColor = false;
        frm22_btnBeenden.Click += frm22_btnBeenden_Click;
        // 
        // Form22_Kommunikation
        // 
        AutoScaleDimensions = new SizeF(10F, 25F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(1168, 725);
        Controls.Add(frm22_lbcAuswahl);
        Controls.Add(frm22_imgFilterKeiner);
        Controls.Add(frm22_lblAuswahl);
        Controls.Add(frm22_chkZuordnungEinzeln);
        Controls.Add(frm22_lblOptionen);
        Controls.Add(frm22_imgExportTXT);
        Controls.Add(frm22_imgExportTab);
        Controls.Add(frm22_imgFilterAlle);
        Controls.Add(frm22_stbStatusbar);
        Controls.Add(frm22_lblAktuell);
        Controls.Add(frm22_grdGeraete);
        Controls.Add(frm22_lblInfo);
        Controls.Add(frm22_btnKomponenten);
        Controls.Add(frm22_imgIdDetail);
        Controls.Add(frm22_imgCopyZW);
        Controls.Add(frm22_imgAktualisieren);
        Controls.Add(frm22_btnHilfe);
        Controls.Add(frm22_btnBeenden);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MinimizeBox = false;
        Name = "Form22_Kommunikation";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "Kommunikationsübersicht";
        FormClosing += Form22_Kommunikation_FormClosing;
        Load += Form22_Kommunikation_Load;
        ResizeEnd += Form22_Kommunikation_ResizeEnd;
        ((System.ComponentModel.ISupportInitialize)frm22_imgFilterKeiner).EndInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgExportTXT).EndInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgExportTab).EndInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgFilterAlle).EndInit();
        frm22_stbStatusbar.ResumeLayout(false);
        frm22_stbStatusbar.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)frm22_grdGeraete).EndInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgIdDetail).EndInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgCopyZW).EndInit();
        ((System.ComponentModel.ISupportInitialize)frm22_imgAktualisieren).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
