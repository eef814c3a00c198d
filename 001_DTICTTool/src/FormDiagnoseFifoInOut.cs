/*
 * Builds one diagnosis page that configures and watches either the four OUT FIFO instances (0–3)
 * or the four IN FIFO instances (4–7) of a module. The page reads the direction from the
 * constructor struct. The constructor sets direction-specific texts and instance numbers.
 * FrmSubInitForm then sets the special-timer flags, creates the combo value lists, binds the
 * numbered designer controls to per-row arrays through GUI_References, fills the combos, and lists
 * each submodule that scans OK. FrmSubChangeUIWhenProcessIsActive then locks or unlocks the inputs
 * while the timer-driven process runs. Initialization must call GUI_References before any loop
 * that indexes the control arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

/***************************************************************************************************************************************
-----> START OF CLASS
 ***************************************************************************************************************************************/

/// <summary>
/// This a special form class for the FIFO IN/OUT. It is derived from FormDiagnoseBase class.
/// It contains all userinterface functions for the FIFO configuration and handling. Therefore
///  a lot of references to helper classes exist.
/// </summary>

public partial class FormDiagnoseFifoInOut : FormDiagnoseBase
{
    #region define
    /// <summary>
    /// The constructor copies this number into form_constructor.version_nr.
    /// </summary>
    const float VERSION_NR = 1.23f;                                // ----- Version of the Form -----

    /// <summary>
    /// Each text holds a German and an English variant joined by "###". The constructor picks this
    /// one or TEXT_SUP_DESCRIPTION_FIFO_IN according to is_fifo_out.
    /// </summary>
    public const string TEXT_SUP_DESCRIPTION_FIFO_OUT = "Hier werden Werte in den Fifo des Moduls geschrieben und ausgelesen.###Values are written to and read from the module's FIFO here.";
    public const string TEXT_SUP_DESCRIPTION_FIFO_IN = "Hier werden Werte aus dem Fifo des Moduls angefordert.###Values from the module's FIFO are requested here.";

    // ----- handle FIFO instances -----
    public const int INSTANCES_MAX                  = 8;        // Maximum number of FIFO instances (4 IN, 4 OUT)
    /// <summary>
    /// The GUI always shows four rows, and this value sizes every per-row array. Instance numbers
    /// cover both directions, so the INSTANCES_MAX-sized arrays hold twice as many entries.
    /// </summary>
    public const int SUBMODUL_COUNT_MAX             = 4;        // Number of FIFO instances per direction (4)
    public const int FIFO_INSTANCE_OUT_START        = 0;        // First instance (first part)         (0)
    public const int FIFO_INSTANCE_OUT_END          = 3;        // Last  instance (first part)         (3)
    public const int FIFO_INSTANCE_IN_START         = 4;        // First instance (second part)        (4)
    public const int FIFO_INSTANCE_IN_END           = 7;        // Last  instance (second part)        (7)
    /// <summary>
    /// For IN, adding this offset to a row index gives the instance number, e.g. row 2 + 4 =
    /// instance 6. This matches the labels 4..7 that the constructor writes for the IN direction.
    /// </summary>
    public const int FIFO_IN_OFFSET                 = 4;

    // ----- handle special commands (todo) for FIFO IN -----
    public const int FIFO_TODO_IN_1 = 1;    // zb. SC[15 ..  8] < SC[ 7 .. 0]
    public const int FIFO_TODO_IN_2 = 2;    // zb. SC[15 .. 11] < SC[ 7 .. 0]
    public const int FIFO_TODO_IN_3 = 3;    // zb. SC[15 .. 13] < SC[ 7 .. 0]

    // ----- handle special commands (todo) for FIFO OUT -----
    public const int FIFO_TODO_OUT_COUNTER_8_Bit  = 11;
    public const int FIFO_TODO_OUT_COUNTER_16_Bit = 12;
    public const int FIFO_TODO_OUT_DA_SAGEZAHN    = 13;

    #region ----- MEMBER -----

    /// <summary>
    /// Set once in the constructor from TreeViewVars.isFifoOut. It selects the row captions and
    /// instance numbers, and in FrmSubInitForm it decides whether
    /// SpecialTimer_continue_after_timer_close is set.
    /// </summary>
    bool is_fifo_out = false;

    /// <summary>
    /// The literal size 8 equals INSTANCES_MAX, so these task arrays can be indexed by instance
    /// number 0..7 across both directions.
    /// </summary>
    uint[] fifotask_i   = new uint[8];
    uint[] fifotask_val0   = new uint[8];
    uint[] fifotask_val1   = new uint[8];
    uint[] fifotask_val2   = new uint[8];
    uint[] fifotask_val3   = new uint[8];
    uint[] fifotask_val_saegezahn0   = new uint[8];

    uint[] fifotask_val_frequenz = new uint[8];
    bool[] fifotask_activate_is_done = new bool[8];

    // ----- combobox -----
    List<UInt32>[] comboVal_Mode = new List<uint>[SUBMODUL_COUNT_MAX];
    /// <summary>
    /// Both arrays of lists start with null entries. FrmSubInitForm creates every list before
    /// passing it by ref to the fill helpers.
    /// </summary>
    List<UInt32>[] comboVal_Todo = new List<uint>[SUBMODUL_COUNT_MAX];
    List<UInt32>[] comboVal_start_ch = new List<uint>[SUBMODUL_COUNT_MAX];
    List<UInt32>[] comboVal_end_ch = new List<uint>[SUBMODUL_COUNT_MAX];

    // ----- build 4 structures -----
    Struct_FifoStatus_FifoIN[]     FifoStatus_FifoIN = new Struct_FifoStatus_FifoIN[SUBMODUL_COUNT_MAX];        // status for IN fifo output on GUI
    /// <summary>
    /// There is one status struct per GUI row. The IN and OUT variants are kept separately, and
    /// only the one matching is_fifo_out fits the current page.
    /// </summary>
    Struct_FifoStatus_FifoOUT[]    FifoStatus_FifoOUT = new Struct_FifoStatus_FifoOUT[SUBMODUL_COUNT_MAX];      // status for OUT fifo output on GUI

    #region ----- USER CONFIG ----- for IN and OUT fifo
    /// <summary>
    /// Config values are sized per instance (8), while the controls below are per row (4). An IN
    /// row i therefore maps to entry i + FIFO_IN_OFFSET, and an OUT row maps to entry i directly.
    /// </summary>
    uint[] cfg_fifo_submodule       = new uint[INSTANCES_MAX];
    uint[] cfg_fifo_ch_start        = new uint[INSTANCES_MAX];
    uint[] cfg_fifo_ch_end          = new uint[INSTANCES_MAX];
    uint[] cfg_fifo_frequenz        = new uint[INSTANCES_MAX];
    uint[] cfg_fifo_ch_count        = new uint[INSTANCES_MAX];
    uint[] cfg_fifo_mode            = new uint[INSTANCES_MAX];
    uint[] cfg_fifo_todo            = new uint[INSTANCES_MAX];
    bool[] cfg_isActive             = new bool[INSTANCES_MAX];

    // ----- handle to comboboxes -----
    ComboBox[] arraycomboBox_cfg_fifo_submodule     = new ComboBox[SUBMODUL_COUNT_MAX];
    /// <summary>
    /// These handle arrays stay null until GUI_References looks each control up by its designer
    /// name plus the row index.
    /// </summary>
    TextBox[]  arraytextBox_cfg_fifo_ch_start       = new TextBox[SUBMODUL_COUNT_MAX];
    TextBox[]  arraytextBox_cfg_fifo_ch_end         = new TextBox[SUBMODUL_COUNT_MAX];
    TextBox[]  arraytextBox_cfg_fifo_frequenz       = new TextBox[SUBMODUL_COUNT_MAX];
    ComboBox[] arraycomboBox_fifo_mode              = new ComboBox[SUBMODUL_COUNT_MAX];
    ComboBox[] arraycomboBox_fifo_todo              = new ComboBox[SUBMODUL_COUNT_MAX];
    CheckBox[] arraycheckBox_active                 = new CheckBox[SUBMODUL_COUNT_MAX];
    #endregion

    #region ----- DEVICE STATUS ----- for IN and OUT fifo
    /// <summary>
    /// Status row arrays 0–4 are bound to the label_fifostatus_counter, bytesfree,
    /// bytesfifowritten, bytesmoduleout and fifo labels. Rows 5–7 are bound to label_zeileN_i. The
    /// array name and the control name do not match for the first five rows.
    /// </summary>
    Label[] arraylabel_fifostatus_zeile0 = new Label[SUBMODUL_COUNT_MAX];
    Label[] arraylabel_fifostatus_zeile1 = new Label[SUBMODUL_COUNT_MAX];
    Label[] arraylabel_fifostatus_zeile2 = new Label[SUBMODUL_COUNT_MAX];
    Label[] arraylabel_fifostatus_zeile3 = new Label[SUBMODUL_COUNT_MAX];
    Label[] arraylabel_fifostatus_zeile4 = new Label[SUBMODUL_COUNT_MAX];
    Label[] arraylabel_fifostatus_zeile5 = new Label[SUBMODUL_COUNT_MAX];
    Label[] arraylabel_fifostatus_zeile6 = new Label[SUBMODUL_COUNT_MAX];
    Label[] arraylabel_fifostatus_zeile7 = new Label[SUBMODUL_COUNT_MAX];
    #endregion
    #endregion

    #endregion

    #region ----- GUI CONTROLS -----
    private Label label_MainUnderline;
    private Label label_config_beschreibung;
    private Label label_config_ueberschrift;
    private Label label_fifo_todo;
    private Label label_fifo_mode;
    private Label label_fifo_ch_start;
    private Label label_fifo_submodule;
    private Label label_fifo_ch_end;
    private Label label_fifo_frequenz;
    private ComboBox comboBox_fifo_todo0;
    private ComboBox comboBox_fifo_mode0;
    private TextBox textBox_fifo_frequenz0;
    private TextBox textBox_fifo_ch_end0;
    private TextBox textBox_fifo_ch_start0;
    private ComboBox comboBox_fifo_submodule0;
    private ComboBox comboBox_fifo_todo3;
    private ComboBox comboBox_fifo_todo2;
    private ComboBox comboBox_fifo_todo1;
    private ComboBox comboBox_fifo_mode3;
    private ComboBox comboBox_fifo_mode2;
    private ComboBox comboBox_fifo_mode1;
    private TextBox textBox_fifo_frequenz3;
    private TextBox textBox_fifo_ch_end3;
    private TextBox textBox_fifo_ch_start3;
    private ComboBox comboBox_fifo_submodule3;
    private TextBox textBox_fifo_frequenz2;
    private TextBox textBox_fifo_ch_end2;
    private TextBox textBox_fifo_ch_start2;
    private ComboBox comboBox_fifo_submodule2;
    private TextBox textBox_fifo_frequenz1;
    private TextBox textBox_fifo_ch_end1;
    private TextBox textBox_fifo_ch_start1;
    private ComboBox comboBox_fifo_submodule1;
    private Label label_val_3;
    private Label label_val_2;
    private Label label_val_1;
    private Label label_val_0;
    /// <summary>
    /// The constructor wires these two buttons to the base class special-timer start and stop.
    /// FrmSubChangeUIWhenProcessIsActive keeps them in opposite enabled states.
    /// </summary>
    private DT_Buttons buttonFifoStop;
    private DT_Buttons buttonFifoStart;
    private Label label_fifostatus_fifo3;
    private Label label_fifostatus_fifo2;
    private Label label_fifostatus_bytesmoduleout3;
    private Label label_fifostatus_bytesmoduleout2;
    private Label label_fifostatus_bytesfifowritten3;
    private Label label_fifostatus_bytesfifowritten2;
    private Label label_fifostatus_bytesfree3;
    private Label label_fifostatus_bytesfree2;
    private Label label_fifostatus_counter3;
    private Label label_fifostatus_counter2;
    private Label label_fifostatus_fifo1;
    private Label label_fifostatus_fifo0;
    private Label label_fifostatus_bytesmoduleout1;
    private Label label_fifostatus_bytesmoduleout0;
    private Label label_zeile4;
    private Label label_zeile3;
    private Label label_zeile0;
    private Label label_fifostatus_bytesfree1;
    private Label label_fifostatus_bytesfifowritten1;
    private Label label_fifostatus_counter1;
    private Label label_fifostatus_counter0;
    private Label label_zeile1;
    private Label label_fifostatus_bytesfree0;
    private CheckBox checkBox_active3;
    private CheckBox checkBox_active2;
    private CheckBox checkBox_active1;
    private Label label_fifostatus_bytesfifowritten0;
    private Label label_zeile2;
    private Label label_aktiv;
    private CheckBox checkBox_active0;
    private Label label_gray_box;
    private Label label_zeile5;
    private Label label_zeile6;
    private Label label_zeile7;
    private Label label_zeile7_0;
    private Label label_zeile6_0;
    private Label label_zeile5_0;
    private Label label_zeile7_1;
    private Label label_zeile6_1;
    private Label label_zeile5_1;
    private Label label_zeile7_2;
    private Label label_zeile6_2;
    private Label label_zeile5_2;
    private Label label_zeile7_3;
    private Label label_zeile6_3;
    private Label label_zeile5_3;
    private Label label_fifo_instance;
    #endregion

    #region ----- INIT OBJECTS -----

    /// <summary>
    /// Component designer variable
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// basic form constructor to initialize user interface components
    /// </summary>
    public FormDiagnoseFifoInOut(FormMainDiagnose.Form_Constructor_Struct form_constructor)
    {
        // This must run first, because every line after it touches designer-created controls.
        InitializeComponent();
        // The lambdas drop sender and event args and forward each click to the base class timer
        // control.
        buttonFifoStart.Click += (s, e) => FrmSubCmdToMainSpecialTimerStart();
        buttonFifoStop.Click += (s, e) => FrmSubCmdToMainSpecialTimerStop();
        this.Location = form_constructor.form_location;
        form_constructor.version_nr = VERSION_NR;
        label_config_ueberschrift.Text = form_constructor.header_main;

        // The underline gets two thirds of the heading width minus 10 px, in integer math. For
        // example, a width of 300 gives 300*2/3 = 200, then 190 px, at a height of 2 px.
        int tmpLength_line = (label_config_ueberschrift.Width * 2 / 3) - 10;
        label_MainUnderline.Size = new System.Drawing.Size(tmpLength_line, 2);

        string tmp_main_txt;

        // The direction must be known before the branch below chooses texts. It is also read later
        // in FrmSubInitForm.
        is_fifo_out = form_constructor.TreeViewVars.isFifoOut;

        // Both branches set the same rows. They differ only in the counter, read/written and
        // module-in/out captions, the description text, and the instance numbers shown above the
        // four columns.
        if (is_fifo_out)
        {
            tmp_main_txt = DT_StringUtils.GetStringByLanguage(TEXT_SUP_DESCRIPTION_FIFO_OUT);
            DT_FormUtils.SetControl(this.label_aktiv, DT_StringUtils.GetStringByLanguage("Aktivieren###Activate"));
            DT_FormUtils.SetControl(this.label_zeile0, DT_StringUtils.GetStringByLanguage("FIFO-Out counter###FIFO-Out counter"));
            DT_FormUtils.SetControl(this.label_zeile1, DT_StringUtils.GetStringByLanguage("Bytes free###Bytes free"));
            DT_FormUtils.SetControl(this.label_zeile2, DT_StringUtils.GetStringByLanguage("Bytes written###Bytes written"));
            DT_FormUtils.SetControl(this.label_zeile3, DT_StringUtils.GetStringByLanguage("Bytes module-out###Bytes module-out"));
            DT_FormUtils.SetControl(this.label_zeile4, DT_StringUtils.GetStringByLanguage("Subm. bytes available (free)###Subm. bytes available (free)"));
            DT_FormUtils.SetControl(this.label_zeile5, DT_StringUtils.GetStringByLanguage("Subm. tx_cnt (err)###Subm. tx_cnt (err)"));
            DT_FormUtils.SetControl(this.label_zeile6, DT_StringUtils.GetStringByLanguage("Subm. rx_cnt (err)###Subm. rx_cnt (err)"));
            DT_FormUtils.SetControl(this.label_zeile7, DT_StringUtils.GetStringByLanguage("FIFO status###FIFO status"));

            // For OUT, the four columns are numbered as instances 0–3.
            DT_FormUtils.SetControl(this.label_val_0, "0");
            DT_FormUtils.SetControl(this.label_val_1, "1");
            DT_FormUtils.SetControl(this.label_val_2, "2");
            DT_FormUtils.SetControl(this.label_val_3, "3");
        }
        else
        {
            tmp_main_txt = DT_StringUtils.GetStringByLanguage(TEXT_SUP_DESCRIPTION_FIFO_IN);
            DT_FormUtils.SetControl(this.label_aktiv, DT_StringUtils.GetStringByLanguage("Aktivieren###Activate"));
            DT_FormUtils.SetControl(this.label_zeile0, DT_StringUtils.GetStringByLanguage("FIFO-In counter###FIFO-In counter"));
            DT_FormUtils.SetControl(this.label_zeile1, DT_StringUtils.GetStringByLanguage("Bytes free###Bytes free"));
            DT_FormUtils.SetControl(this.label_zeile2, DT_StringUtils.GetStringByLanguage("Bytes read###Bytes read"));
            DT_FormUtils.SetControl(this.label_zeile3, DT_StringUtils.GetStringByLanguage("Bytes module-in###Bytes module-in"));
            DT_FormUtils.SetControl(this.label_zeile4, DT_StringUtils.GetStringByLanguage("Subm. bytes available (free)###Subm. bytes available (free)"));
            DT_FormUtils.SetControl(this.label_zeile5, DT_StringUtils.GetStringByLanguage("Subm. tx_cnt (err)###Subm. tx_cnt (err)"));
            DT_FormUtils.SetControl(this.label_zeile6, DT_StringUtils.GetStringByLanguage("Subm. rx_cnt (err)###Subm. rx_cnt (err)"));
            DT_FormUtils.SetControl(this.label_zeile7, DT_StringUtils.GetStringByLanguage("FIFO status###FIFO status"));

            // For IN, the same four columns are labeled as instances 4–7, i.e. row index +
            // FIFO_IN_OFFSET.
            DT_FormUtils.SetControl(this.label_val_0, "4");
            DT_FormUtils.SetControl(this.label_val_1, "5");
            DT_FormUtils.SetControl(this.label_val_2, "6");
            DT_FormUtils.SetControl(this.label_val_3, "7");
        }
        label_config_beschreibung.Text = tmp_main_txt;
        // The stored struct supplies the handle that FrmSubInitForm uses for the submodule scan.
        constructor = form_constructor;
    }

    /// <summary>
    /// basic sub form initializer function (part of FormDiagnoseBase)
    /// </summary>
    public override UInt32 FrmSubInitForm(FormMainDiagnose.Form_Constructor_Struct form_constructor, ref string err_text)
    {
        // Serves as the scan counter from 0 through 15. Each lambda in the scan loop reads its
        // current value.
        UInt32 submodule_nr = 0;   // submodule id

        // Sets the special timer period to 100 ms for both directions.
        form_constructor.FlagFromSubForm.SpecialTimer_delay_in_ms = 100;

        if (is_fifo_out)
        {
            // Only the OUT page sets this flag. The IN page leaves it at whatever value it already
            // had.
            form_constructor.FlagFromSubForm.SpecialTimer_continue_after_timer_close = true;
        }

        // The loading circle is shown while the timer is open, at fixed form coordinates (550,
        // 250).
        form_constructor.FlagFromSubForm.SpecialTimer_enable_loading_circle_while_open = true;
        form_constructor.FlagFromSubForm.position_loading_circle = new Point(550, 250);

        if ((FormMain.module.MS_io_config.MC_Feature_1 & 2u) != 0)
        {
        }

        if ((FormMain.module.MS_io_config.TCP_Feature_1 & 8u) != 0)
        {
        }

        // Selects the help topic for this page.
        form_constructor.FlagFromSubForm.help_topic = ICT_FileUtils.FormDiagnoseFifoInOut;

        // The lists must exist before FillFifoTodoCombobox and FillFifoModeCombobox, which receive
        // them by ref and fill them.
        for (int i = 0; i < SUBMODUL_COUNT_MAX; i++)
        {
            comboVal_Mode[i] = new List<UInt32>();
            comboVal_Todo[i] = new List<UInt32>();
        }

        // This call must run before the fill loop and the scan below, since both index the control
        // arrays. Otherwise those entries would still be null.
        GUI_References();   // assign handle to all needed objects


        for (int i = 0; i < SUBMODUL_COUNT_MAX; i++)
        {
            // Each row gets its own value list. A selected index in row i is therefore interpreted
            // through comboVal_Todo[i] or comboVal_Mode[i].
            FillFifoTodoCombobox(arraycomboBox_fifo_todo[i], ref comboVal_Todo[i]);
            FillFifoModeCombobox(arraycomboBox_fifo_mode[i], ref comboVal_Mode[i]);
        }

        // ----- combox available submodules content
        do
        {
            // Queries one submodule number at a time through the stored constructor handle. Only
            // entries whose ScanOK is true are offered for selection.
            DT_SUBMODULE_UTILITIES.SubmoduleInfos info = DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(constructor.handle, submodule_nr, false);
            if (info.ScanOK == true)
            {
                for (int i = 0; i < SUBMODUL_COUNT_MAX; i++)
                {
                    // Each found number is appended to all four rows, so every row offers the same
                    // list. For example, if 0, 2 and 5 scan OK, each combo holds "0", "2" and "5".
                    DT_FormUtils.ThreadInvoke(arraycomboBox_cfg_fifo_submodule[i], () => arraycomboBox_cfg_fifo_submodule[i].Items.Add(submodule_nr.ToString()));
                    // This resets the selection to the first entry after each addition. The final
                    // defaults are set later in the loop near the end of the method.
                    DT_FormUtils.ThreadInvoke(arraycomboBox_cfg_fifo_submodule[i], () => arraycomboBox_cfg_fifo_submodule[i].SelectedIndex = 0);

                }
            }
            submodule_nr++;
        }
        while (submodule_nr <= 15);

        // ----- Set Label content (init with 0) ------
        for (int i = 0; i < SUBMODUL_COUNT_MAX; i++)
        {
            // Every row starts at channel 0 to 0 with frequency "300", and its activate checkbox
            // is reset the same way in each row.
            DT_FormUtils.SetControl(arraytextBox_cfg_fifo_ch_start[i], "0");
            DT_FormUtils.SetControl(arraytextBox_cfg_fifo_ch_end[i], "0");
            DT_FormUtils.SetControl(arraytextBox_cfg_fifo_frequenz[i], "300");
            DT_FormUtils.SetControl(arraycheckBox_active[i], false, false, false);
        }

        // ----- Set Default comboBoxIndex ------
        for (int i = 0; i < SUBMODUL_COUNT_MAX; i++)
        {
            // Row i selects the i-th entry of its submodule list. Rows therefore start on
            // different found submodules, e.g. with 0, 2, 5 found, row 1 shows "2".
            DT_FormUtils.ThreadInvoke(arraycomboBox_cfg_fifo_submodule[i], () => arraycomboBox_cfg_fifo_submodule[i].SelectedIndex = i);
        }
        // Stores the parameter again, replacing the struct kept by the constructor.
        constructor = form_constructor;

        // Always returns 0 and never writes err_text.
        return 0;
    }

    /// <summary>
    /// The start button and every row input receive `enable`, and the stop button receives its
    /// inverse. With enable false, the configuration is frozen and only stop remains usable.
    /// </summary>
    public override void FrmSubChangeUIWhenProcessIsActive(bool enable)
    {
        DT_FormUtils.SetControl(this.buttonFifoStart, false, enable);
        DT_FormUtils.SetControl(this.buttonFifoStop, false, !enable);

        // The loop bound comes from the submodule combo array. All seven per-row arrays share the
        // length SUBMODUL_COUNT_MAX, so one index serves them all.
        for (int i = 0; i < arraycomboBox_cfg_fifo_submodule.Length; i++)
        {
            DT_FormUtils.SetControl(arraycomboBox_cfg_fifo_submodule[i], false, enable);
            DT_FormUtils.SetControl(arraytextBox_cfg_fifo_ch_start[i], false, enable);
            DT_FormUtils.SetControl(arraytextBox_cfg_fifo_ch_end[i], false, enable);
            DT_FormUtils.SetControl(arraytextBox_cfg_fifo_frequenz[i], false, enable);
            DT_FormUtils.SetControl(arraycheckBox_active[i], false, enable);
            DT_FormUtils.SetControl(arraycomboBox_fifo_mode[i], false, enable);
            DT_FormUtils.SetControl(arraycomboBox_fifo_todo[i], false, enable);
        }
    }

    /// <summary>
    /// assign objects handle to be able to read textbox or combobox data
    /// </summary>
    private void GUI_References()
    {
        // Sets the column header captions, each passing both language variants joined by "###".
        DT_FormUtils.SetControl(this.label_fifo_instance, DT_StringUtils.GetStringByLanguage("FIFO-Instanz###FIFO instance"));
        DT_FormUtils.SetControl(this.label_fifo_submodule, DT_StringUtils.GetStringByLanguage("Submodul-Nr.###Submodule nr."));
        DT_FormUtils.SetControl(this.label_fifo_ch_start, DT_StringUtils.GetStringByLanguage("Startkanal###Channel start"));
        DT_FormUtils.SetControl(this.label_fifo_ch_end, DT_StringUtils.GetStringByLanguage("Endkanal###Channel end"));
        DT_FormUtils.SetControl(this.label_fifo_frequenz, DT_StringUtils.GetStringByLanguage("Frequenz###Frequency"));
        DT_FormUtils.SetControl(this.label_fifo_mode, DT_StringUtils.GetStringByLanguage("FIFO-Modus###FIFO mode"));


        for (UInt32 i = 0; i < arraycomboBox_cfg_fifo_submodule.Length; i++)
        {
            // Finds the control whose name is the prefix plus the row number, e.g.
            // "comboBox_fifo_submodule2" for row 2. The `as` cast stores null if the found element
            // is not a ComboBox.
            arraycomboBox_cfg_fifo_submodule[i] = DT_FormUtils.GetElementByName(this, "comboBox_fifo_submodule" + i.ToString()) as ComboBox;
        }

        for (UInt32 i = 0; i < arraytextBox_cfg_fifo_ch_start.Length; i++)
        {
            arraytextBox_cfg_fifo_ch_start[i] = DT_FormUtils.GetElementByName(this, "textBox_fifo_ch_start" + i.ToString()) as TextBox;
        }

        for (UInt32 i = 0; i < arraytextBox_cfg_fifo_ch_end.Length; i++)
        {
            arraytextBox_cfg_fifo_ch_end[i] = DT_FormUtils.GetElementByName(this, "textBox_fifo_ch_end" + i.ToString()) as TextBox;
        }

        for (UInt32 i = 0; i < arraytextBox_cfg_fifo_frequenz.Length; i++)
        {
            arraytextBox_cfg_fifo_frequenz[i] = DT_FormUtils.GetElementByName(this, "textBox_fifo_frequenz" + i.ToString()) as TextBox;
        }

        for (UInt32 i = 0; i < arraycheckBox_active.Length; i++)
        {
            arraycheckBox_active[i] = DT_FormUtils.GetElementByName(this, "checkBox_active" + i.ToString()) as CheckBox;
        }

        for (UInt32 i = 0; i < arraylabel_fifostatus_zeile0.Length; i++)
        {
            // Status row 0 is bound to the counter labels, so the "FIFO-In/Out counter" caption
            // lines up with these.
            arraylabel_fifostatus_zeile0[i] = DT_FormUtils.GetElementByName(this, "label_fifostatus_counter" + i.ToString()) as Label;
        }

        for (UInt32 i = 0; i < arraylabel_fifostatus_zeile1.Length; i++)
        {
            arraylabel_fifostatus_zeile1[i] = DT_FormUtils.GetElementByName(this, "label_fifostatus_bytesfree" + i.ToString()) as Label;
        }

        for (UInt32 i = 0; i < arraylabel_fifostatus_zeile2.Length; i++)
        {
            arraylabel_fifostatus_zeile2[i] = DT_FormUtils.GetElementByName(this, "label_fifostatus_bytesfifowritten" + i.ToString()) as Label;
        }

        for (UInt32 i = 0; i < arraylabel_fifostatus_zeile3.Length; i++)
        {
            arraylabel_fifostatus_zeile3[i] = DT_FormUtils.GetElementByName(this, "label_fifostatus_bytesmoduleout" + i.ToString()) as Label;
        }

        for (UInt32 i = 0; i < arraylabel_fifostatus_zeile4.Length; i++)
        {
            // Status row 4 is bound to the label_fifostatus_fifo labels, not to labels named after
            // row 4.
            arraylabel_fifostatus_zeile4[i] = DT_FormUtils.GetElementByName(this, "label_fifostatus_fifo" + i.ToString()) as Label;
        }

        for (UInt32 i = 0; i < arraylabel_fifostatus_zeile5.Length; i++)
        {
            // Rows 5–7 use the label_zeileN_i naming, e.g. "label_zeile5_3" for row 5, column 3.
            arraylabel_fifostatus_zeile5[i] = DT_FormUtils.GetElementByName(this, "label_zeile5_" + i.ToString()) as Label;
        }

        for (UInt32 i = 0; i < arraylabel_fifostatus_zeile6.Length; i++)
        {
            arraylabel_fifostatus_zeile6[i] = DT_FormUtils.GetElementByName(this, "label_zeile6_" + i.ToString()) as Label;
        }

        for (UInt32 i = 0; i < arraylabel_fifostatus_zeile7.Length; i++)
        {
            arraylabel_fifostatus_zeile7[i] = DT_FormUtils.GetElementByName(this, "label_zeile7_" + i.ToString()) as Label;
        }

        for (UInt32 i = 0; i < arraycomboBox_fifo_mode.Length; i++)
        {
            // Binds the mode combos that FrmSubInitForm fills right after this method returns.
            arraycomboBox_fifo_mode[i] = DT_FormUtils.GetElementByName(this, "comboBox_fifo_mode" + i.ToString()) as ComboBox;
        }

        for (UInt32 i = 0; i < arraycomboBox_fifo_todo.Length; i++)
        {
            arraycomboBox_fifo_todo[i] = DT_FormUtils.GetElementByName(this, "comboBox_fifo_todo" + i.ToString()) as ComboBox;
        }
    }
    #endregion
}

/*************************************************************************************************************************************** 
 -----> END OF CLASS
 ***************************************************************************************************************************************/
