
/*
 * Declares the state of the Form18_Plaene form as fields only, with no methods: a nullable
 * Form1_Main reference, an IniFile instance, flags, font and frame settings kept as plain values,
 * a start point and a rectangle, and the form's Windows Forms controls. Because the class is
 * partial, every other part of it shares these fields. Fields with initializers get their values
 * when an instance is constructed, before any constructor body runs. The remaining fields start at
 * their type defaults.
 */
namespace Smart_Home_Center
{
    public partial class Form18_Plaene : Form
    {
        /// <summary>
        /// Has no initializer, so it is null until assigned, and any code that reads it must allow
        /// for null.
        /// </summary>
        private Form1_Main? mainForm;
        /// <summary>
        /// Created once per form instance by the field initializer, so it exists before the
        /// constructor body runs.
        /// </summary>
        private IniFile iniFile = new("");
        /// <summary>
        /// Two separate flags, both false at construction, so each can be switched on without
        /// affecting the other.
        /// </summary>
        private bool bolEditorE = false;
        private bool bolEditorR = false;
        /// <summary>
        /// Starts as null, so readers must handle the case where it has not been set yet.
        /// </summary>
        private string? strParaFunktion;
        private bool bolEtageIsDrawing = false;
        /// <summary>
        /// A bool field without an initializer defaults to false, so this and the next flag begin
        /// switched off.
        /// </summary>
        private bool bolERaumName;
        private bool bolRWerteShow;
        /// <summary>
        /// These numeric settings default to 0 until assigned. System.Drawing.Font rejects a size
        /// of 0 or less, so the two float sizes must be given a positive value before either is
        /// passed to a Font constructor.
        /// </summary>
        private int iERahmenBreite;
        private float fEFntSize;
        private float fRFntSize;
        /// <summary>
        /// Font names and colours are held as strings rather than Font or Color values, and all of
        /// them are null until set.
        /// </summary>
        private string? strEFntName;
        private string? strEFntColor;
        private string? strEFntBack;
        private string? strERahmenColor;
        private string? strRFntName;
        private string? strRFntColor;
        private string? strRFntBack;
        /// <summary>
        /// Point is a value type, so reading this field gives a copy. Changing that copy leaves the
        /// stored start point as it was, and the new value must be assigned back to the field.
        /// </summary>
        private Point pntEtageRectStart = new Point(0, 0);
        /// <summary>
        /// Starts with zero width and height at the origin. Like Point, Rectangle is a struct, so
        /// it must be replaced as a whole to change what the form keeps.
        /// </summary>
        private Rectangle rectEtageCurrentRect = new Rectangle(0, 0, 0, 0);

        /// <summary>
        /// Typed as the IContainer interface and null until assigned.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;
        /// <summary>
        /// This and every control field after it have no initializer, so each holds null until it
        /// is assigned. Any access before that throws NullReferenceException.
        /// </summary>
        private Button frm18_btnPlanEditor;
        private CheckBox frm18_chkDebugModus;
        private PictureBox frm17_imgAktualisieren;
        private StatusStrip frm18_stbStatusbar;
        private ToolStripStatusLabel frm18_stbInfo;
        private Button frm18_btnHilfe;
        private Button frm18_btnBeenden;
        private TabControl frm18_tabReiter;
        /// <summary>
        /// Together with the two TabPage fields declared further down, this makes four TabPage
        /// fields in total.
        /// </summary>
        private TabPage frm18_tabEtagenPlan;
        private TabPage frm18_tabRaumPlan;
        private ImageList frm18_imgSymbole;
        private PictureBox frm17_imgExportTXT;
        private PictureBox frm17_imgExportTab;
        /// <summary>
        /// Two image columns and several text columns follow each grid declaration. Declaring them
        /// here as fields does not by itself attach them to any grid.
        /// </summary>
        private DataGridView frm18_grdRaeume;
        private DataGridViewImageColumn frm17_grdEintrag_colSymbol;
        private DataGridViewTextBoxColumn frm17_grdEintrag_colName;
        private DataGridViewTextBoxColumn frm17_grdEintrag_colDeviceID;
        private DataGridViewTextBoxColumn frm17_grdEintrag_colIconID;
        private Label frm18_lblRaum_RaumAktuell;
        private Label frm18_lblRaum_Auswahl;
        private PictureBox frm18_imgRaum_Aktualisieren;
        private PictureBox frm18_picRaum_Plan;
        private PictureBox frm18_imgRaum_OrdnerPlaene;
        private Label frm18_lblRaum_EtageAktuell;
        private Label frm18_lblRaum_InfoEtage;
        private Label frm18_lblRaum_InfoRaum;
        private PictureBox frm18_imgRaum_AktualisierenPlan;
        private PictureBox frm18_imgRaum_GrafikProg;
        private DataGridView frm18_grdRaum_Raeume;
        private Label frm18_Raum_lblAuwahlEtage;
        private ComboBox frm18_cbRaum_FilterEtagen;
        private PictureBox frm18_imgRaum_GrafikDetails;
        private Label frm18_lblRaum_Anzahl;
        private DataGridViewImageColumn frm18_grdRaeume_colIcon;
        private DataGridViewTextBoxColumn frm18_grdRaeume_colEtage;
        private DataGridViewTextBoxColumn frm18_grdRaeume_colName;
        private DataGridViewTextBoxColumn frm18_grdRaeume_colID;
        private DataGridViewTextBoxColumn frm18_grdRaeume_colIconKey;
        private PictureBox frm18_imgRaum_PlaeneINI;
        private Label frm18_lblRaum_Raumplan;
        private Panel frm18_panRaum_Editor;
        private DataGridView frm18_grdRaum_Geraete;
        private Label frm18_lblRaum_EditorGeraetAktuell;
        private Label frm18_lblRaum_InfoGeraetName;
        private PictureBox frm18_imgRaum_GeraetIcon;
        private PictureBox frm18_imgEtage_PlaeneINI;
        private PictureBox frm18_imgEtage_GrafikDetails;
        private ComboBox frm18_cbEtage_FilterEtagen;
        private Label label1;
        private PictureBox frm18_imgEtage_GrafikProg;
        private PictureBox frm18_imgEtage_AktualisierenPlan;
        private PictureBox frm18_imgEtage_OrdnerPlaene;
        private PictureBox frm18_picEtage_Plan;
        private PictureBox frm18_imgEtage_Aktualisieren;
        private DataGridView frm18_grdEtage_Raeume;
        private Label frm18_lblEtage_Anzahl;
        private PictureBox frm18_imgEtage_ExportTXT;
        private PictureBox frm18_imgEtage_ExportTab;
        private PictureBox frm18_imgRaum_ExportTXT;
        private PictureBox frm18_imgRaum_ExportTab;
        private Label frm18_lblEtage_Etagenplan;
        private Label frm18_lblEtage_RaumAktuell;
        private Label frm18_lblEtage_InfoRaum;
        private Label frm18_lblEtage_EtageAktuell;
        private Label frm18_lblEtage_InfoEtage;
        private DataGridViewImageColumn frm18_grdRaum_Geraete_colSymbol;
        private DataGridViewTextBoxColumn frm18_grdRaum_Geraete_colName;
        private DataGridViewTextBoxColumn frm18_grdRaum_Geraete_colModell;
        private DataGridViewTextBoxColumn frm18_grdRaum_Geraete_colDeviceID;
        private DataGridViewTextBoxColumn frm18_grdRaum_Geraete_colIconID;
        private DataGridViewTextBoxColumn frm18_grdRaum_Geraete_colRaumKZ;
        private Label frm18_lblRaum_PlanHinweis;
        private Panel frm18_panEtage_Editor;
        private Label frm18_lblEtage_PlanHinweis;
        private PictureBox frm18_imgEtage_RaumIcon;
        private Label frm18_lblEtage_EditorRaumAktuell;
        private Label frm18_lblEtage_InfoRaumName;
        private CheckBox frm18_chkRaum_GitterAusrichten;
        private DataGridViewImageColumn frm18_grdEtage_colSymbol;
        private DataGridViewTextBoxColumn frm18_grdEtage_colEtage;
        private DataGridViewTextBoxColumn frm18_grdEtage_colName;
        private DataGridViewTextBoxColumn frm18_grdEtage_colRaumIID;
        private DataGridViewTextBoxColumn frm18_grdEtage_colIconIdentifier;
        private Label frm18_lblRaum_PlanBedienung;
        private Label frm18_lblEtage_Auswahl;
        private PictureBox frm18_imgEtage_Papierkorb;
        private PictureBox frm18_imgRaum_Papierkorb;
        private Label frm18_lblEtage_PlanBedienung;
        private TabPage frm18_tabGesamt;
        private TabPage frm18_tabOptionen;
        private ComboBox frm18_cbOptionen_EtageFontSize;
        private Label frm18_lblOptionen_EtageFontSize;
        private ComboBox frm18_cbOptionen_EtageFontColor;
        private Label frm18_lblOptionen_EtageFontColor;
        private Label frm2_lblKomp_ListenOptionen;
        private Label frm18_lblOptionen_HinweisEtage;
        private ComboBox frm18_cbOptionen_EtageFontName;
        private Label frm18_lblOptionen_EtageFontName;
        /// <summary>
        /// This is one of three TrackBar fields. The other two come later among the options
        /// controls.
        /// </summary>
        private TrackBar frm2_trbKomp_ZeilenHoehe;
        private Label frm18_lblOptionen_EtageRahmenBreite;
        private ComboBox frm18_cbOptionen_RaumFontColor;
        private Label frm18_lblOptionen_RaumFontColor;
        private ComboBox frm18_cbOptionen_RaumFontName;
        private Label frm18_lblOptionen_RaumFontName;
        private ComboBox frm18_cbOptionen_RaumFontSize;
        private Label frm18_lblOptionen_RaumFontSize;
        private Label frm18_lblOptionen_Raum;
        private Label frm18_lblOptionen_Etage;
        private ComboBox frm18_cbOptionen_EtageRahmenColor;
        private Label frm18_lblOptionen_EtageRahmenColor;
        private ComboBox frm18_cbOptionen_RaumFontBack;
        private Label frm18_lblOptionen_RaumFontBack;
        /// <summary>
        /// TrackBar values are int positions limited by the control's Minimum and Maximum. Values
        /// read from it are therefore whole numbers within that range.
        /// </summary>
        private TrackBar frm18_trbOptionen_RaumGitterSize;
        private Label frm18_lblOptionen_RaumGitterSize;
        private Label frm18_lblEtageRaum_Hinweis;
        private Label frm18_lblEtageRaum_EtageAktuell;
        private Label frm18_lblEtageRaum_EtageInfo;
        private PictureBox frm18_imgEtageRaum_PlaeneINI;
        private ComboBox frm18_cbEtageRaum_FilterEtagen;
        private Label frm18_lblEtageRaum_FilterEtagen;
        private PictureBox frm18_imgEtageRaum_OrdnerPlaene;
        private Label frm18_lblEtageRaum_PlanBedienung;
        private PictureBox frm18_imgEtageRaum_Papierkorb;
        private PictureBox frm18_imgEtageRaum_GrafikDetails;
        private PictureBox frm18_imgEtageRaum_GrafikProg;
        private PictureBox frm18_imgEtageRaum_AktualisierenPlan;
        private PictureBox frm18_picEtageRaum_Plan;
        private TrackBar frm18_trbOptionen_EtageRahmenBreite;
        private ComboBox frm18_cbOptionen_EtageFontBack;
        private Label frm18_lblOptionen_EtageFontBack;
        private Label frm18_lblOptionen_VorschauEtage;
        /// <summary>
        /// The two preview PictureBox fields are declared separately from the picture fields of the
        /// plan tabs, so each can show its own image.
        /// </summary>
        private PictureBox frm18_picOptionen_VorschauRaum;
        private PictureBox frm18_picOptionen_VorschauEtage;
        private Button frm18_btnOptionen_Standard;
        private PictureBox frm18_imgOptionen_AktuellVorschauE;
        private PictureBox frm18_imgOptionen_AktuellVorschauR;
        private Label frm18_lblOptionen_EtageRaumName;
        /// <summary>
        /// These two CheckBox fields are separate from the bool fields bolERaumName and
        /// bolRWerteShow. A checked state only reaches those flags if it is copied across
        /// explicitly.
        /// </summary>
        private CheckBox frm18_chkOptionen_EtageRaumName;
        private CheckBox frm18_chkOptionen_RaumWerteShow;
        private Label frm18_lblOptionen_RaumNameWerte;
        private Label frm18_lblOptionen_RaumEtage;
        private Label frm18_lblOptionen_HinweisRaum;
    }
}
