/*
 * Builds a diagnostic page that measures module access times for read, write and
 * write-with-readback, each shown per data width (1, 8, 16, 32, 64 bit) or, in analog mode, per
 * channel as min, average, max and accesses per second. The constructor sets up the header and
 * wires the start and stop buttons to the base form's special timer. FrmSubInitForm must run next:
 * it sets the host timer flags, fills the count and delay combo boxes and adapts the labels to
 * accesstimetest_mode. In digital in/out mode it also sets the TTL direction on the module. The
 * public arrays hold the statistics, which GUIResetArrayValues seeds and GUIWriteTimeValuesToLabel
 * formats into labels found by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DeLib;

public partial class FormDiagnoseAccesstimeTest:FormDiagnoseBase
{
    const float VERSION_NR = 1.23f;
    //Translations
    public const string TEXT_SUP_DESCRIPTION = "Hier werden die Zugriffszeiten auf das Modul ausgelsen.###Here the access times to the module are read out.";
    public const string TOOLTIP_READ = "Ermittelt die Durchschnittszeit eines einzelnen Lesebefehls.###Measures the average time of a single read command.";
    public const string TOOLTIP_WRITE = "Ermittelt die Durchschnittszeit eines einzelnen Schreibbefehls.###Measures the average time of a single write command.";
    public const string TOOLTIP_READ_READBACK = "Ermittelt die Durchschnittszeit eines Schreibbefehls mit Readback-Befehl.###Measures the average time of a write command with readback command.";
    public const string TEXT_WARNING_IN_UPPER_LEFT_SCREEN = "Bei diesem Test werden \nTest-Werte auf die Ausgänge geschrieben!\nBitte klemmen Sie vorher die Kanäle zu den entsprechenden Anlagen ab!###During the test, \ntest values are written to the outputs!\nPlease disconnect the channels to the corresponding systems!";
    //Content
    public const string TEXT_ACCESS_PER_SEC = "Zugriff/Sek.###Access/sec.";
    public const string TEXT_ENDLESS_RUN = "Endlosschleife aktivieren:###Activate endless run:";
    public const string TEXT_TEST_RUNS = "Anzahl Zugriffe:###Number of accesses:";

    /// <summary>
    /// Five ms as a tooltip display time.
    /// </summary>
    public const int SHOW_TOOL_TIP_TIME = 5000;//ms
    /// <summary>
    /// Sets the length of access_time_var, which FrmSubInitForm allocates as four empty slots.
    /// </summary>
    public const UInt32 MAX_NUMBER_OF_STRUCT = 4;
    /// <summary>
    /// Length of every statistic array below: five slots, as many as there are bit-width columns in
    /// the layout.
    /// </summary>
    public const UInt32 MAX_ARRAY_SIZE = 5;
    /// <summary>
    /// The tens digit groups the access kind (register write, register read, read verify, DO, DI,
    /// DO with readback), and the units digit gives the width: 0 is 1 bit, 1 is 8, 2 is 16, 3 is 32
    /// and 4 is 64. Analog uses 70 and 71.
    /// </summary>
    public const UInt32
        ACCMODE_NONE = 0,

        ACCMODE_REG_WR_1 = 10,
        ACCMODE_REG_WR_8 = 11,
        ACCMODE_REG_WR_16 = 12,
        ACCMODE_REG_WR_32 = 13,
        ACCMODE_REG_WR_64 = 14,

        ACCMODE_REG_RD_1 = 20,
        ACCMODE_REG_RD_8 = 21,
        ACCMODE_REG_RD_16 = 22,
        ACCMODE_REG_RD_32 = 23,
        ACCMODE_REG_RD_64 = 24,

        ACCMODE_REG_RD_VERIFY_1 = 30,
        ACCMODE_REG_RD_VERIFY_8 = 31,
        ACCMODE_REG_RD_VERIFY_16 = 32,
        ACCMODE_REG_RD_VERIFY_32 = 33,
        ACCMODE_REG_RD_VERIFY_64 = 34,

        ACCMODE_DO_1 = 40,
        ACCMODE_DO_8 = 41,
        ACCMODE_DO_16 = 42,
        ACCMODE_DO_32 = 43,
        ACCMODE_DO_64 = 44,

        ACCMODE_DI_1 = 50,
        ACCMODE_DI_8 = 51,
        ACCMODE_DI_16 = 52,
        ACCMODE_DI_32 = 53,
        ACCMODE_DI_64 = 54,

        ACCMODE_DO_RB_1 = 60,
        ACCMODE_DO_RB_8 = 61,
        ACCMODE_DO_RB_16 = 62,
        ACCMODE_DO_RB_32 = 63,
        ACCMODE_DO_RB_64 = 64,

        ACCMODE_DA = 70,
        ACCMODE_DA_VERIFY = 71;

    /// <summary>
    /// Zero means no pause between accesses.
    /// </summary>
    public int global_delay_time = 0;//ms
    public UInt32 global_channel_count_do;
    public UInt32 global_channel_count_di;
    public UInt32 global_channel_count_dx;
    /// <summary>
    /// Set only in analog mode, from the tree view's channel count.
    /// </summary>
    public UInt32 global_channel_count;
    public UInt32 global_max_count;
    public UInt32 global_current_state;
    public Int64 global_access_count;
    /// <summary>
    /// Per-column error counters and times in ms; min slots start at 1000 and max slots at 0 after
    /// GUIResetArrayValues.
    /// </summary>
    public UInt32[] array_error_cnt_readback = new UInt32[MAX_ARRAY_SIZE];
    public UInt32[] array_error_cnt_delib = new UInt32[MAX_ARRAY_SIZE];
    public Double[] array_time_read_min = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_read_max = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_read_avg = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_read_access = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_write_min = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_write_max = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_write_avg = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_write_access = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_readback_min = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_readback_max = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_readback_avg = new Double[MAX_ARRAY_SIZE];
    public Double[] array_time_readback_access = new Double[MAX_ARRAY_SIZE];
    public bool global_isEndlessRun;
    public bool global_isFirstRun;
    /// <summary>
    /// One bit set for each digital output of the module, built in FrmSubInitForm.
    /// </summary>
    public UInt64 global_data_mask_for_verify;
    public UInt32 global_ret_32;
    public UInt64 global_ret_64;
    /// <summary>
    /// Once true, GUIWriteTimeValuesToLabel colours each max label it writes red.
    /// </summary>
    public bool global_time_peak_triggerd = false;
    public UInt32 global_temp_adda_ch_nr;
    /// <summary>
    /// Holds the direction word read from the module in digital in/out mode, or 0x00 when that
    /// feature bit is clear.
    /// </summary>
    uint global_ttl_dx8_direction;

    /// <summary>
    /// Info icons with tooltips, one per measurement row; FrmSubInitForm places them in that order,
    /// 105 px apart.
    /// </summary>
    DT_Picturebox_Info pb_info_r = new DT_Picturebox_Info();
    DT_Picturebox_Info pb_info_w = new DT_Picturebox_Info();
    DT_Picturebox_Info pb_info_rw = new DT_Picturebox_Info();
    /// <summary>
    /// Delay values parallel to the entries of comboBox_delay_time_ms.
    /// </summary>
    List<UInt32> comboVal_delay_time = new List<UInt32>();

    private System.ComponentModel.IContainer components = null;
    private Label label_MainUnderline;
    private Label label_config_beschreibung;
    private Label label_config_ueberschrift;
    private DT_Buttons button_accessTimeStart;
    private Label label7;
    private Label label_ReadBit64_AVG;
    private Label label_ReadBit32_AVG;
    private Label label_ReadBit16_AVG;
    private Label label_ReadBit8_AVG;
    private Label label_ReadBit1_AVG;
    private Label label_ReadDelibErrCnt;
    private Label label_test_runs;
    private ComboBox comboBox_AccessTestMaxCount;
    private Label label_bit1;
    private Label label_bit8;
    private Label label_bit16;
    private Label label_bit32;
    private Label label_bit64;
    private Label label_WriteBit1_AVG;
    private Label label_WriteBit64_AVG;
    private Label label_WriteBit32_AVG;
    private Label label_WriteBit16_AVG;
    private Label label_WriteBit8_AVG;
    private Label label_WriteDelibErrCnt;
    private Label label_elapsed_time;
    private Label label_total_test_time;
    private Label label8;
    private Label label9;
    private Label label12;
    private Label label13;
    private Label label15;
    private Label label16;
    private Label label17;
    private Label label_line_2;
    private Label label_WriteBit1_MIN;
    private Label label_WriteBit64_MIN;
    private Label label_WriteBit32_MIN;
    private Label label_WriteBit16_MIN;
    private Label label_WriteBit8_MIN;
    private Label label_WriteBit1_MAX;
    private Label label_WriteBit64_MAX;
    private Label label_WriteBit32_MAX;
    private Label label_WriteBit16_MAX;
    private Label label_WriteBit8_MAX;
    private Label label_ReadBit1_MIN;
    private Label label_ReadBit64_MIN;
    private Label label_ReadBit32_MIN;
    private Label label_ReadBit16_MIN;
    private Label label_ReadBit8_MIN;
    private Label label_ReadBit1_MAX;
    private Label label_ReadBit64_MAX;
    private Label label_ReadBit32_MAX;
    private Label label_ReadBit16_MAX;
    private Label label_ReadBit8_MAX;
    private Label label_ReadWriteBit1_MAX;
    private Label label_ReadWriteBit64_MAX;
    private Label label_ReadWriteBit32_MAX;
    private Label label_ReadWriteBit1_MIN;
    private Label label_ReadWriteBit64_MIN;
    private Label label_ReadWriteBit32_MIN;
    private Label label_ReadWriteBit16_MIN;
    private Label label46;
    private Label label47;
    private Label label48;
    private Label label49;
    private Label label_ReadWriteBit1_AVG;
    private Label label_ReadWriteBit64_AVG;
    private Label label_ReadWriteBit32_AVG;
    private Label label_ReadWriteBit16_AVG;
    private Label label_ReadWriteBit8_AVG;
    private Label label_ReadWriteDelibErrCnt;
    private Label label_r;
    private Label label_ReadWriteBit8_MIN;
    private Label label19;
    private Label label_ReadWriteBit8_MAX;
    private Label label_ReadWriteBit16_MAX;
    private Label label_ReadRBVerifyErrCnt;
    private Label label_WriteVerifyErrCnt;
    private Label label_ReadVerifyErrCnt;
    private Label label_endless_run;
    private CheckBox checkBox_endless_run;
    private DT_Buttons button_accessTimeStop;
    private Label label_test_with_delay;
    private ComboBox comboBox_delay_time_ms;
    private Label label3;
    private Label label_total_count;
    private Label label_total_cnt;
    private Label label_access_per_sec1;
    private Label label_ReadBit1_ACCESS;
    private Label label_ReadBit64_ACCESS;
    private Label label_ReadBit32_ACCESS;
    private Label label_ReadBit16_ACCESS;
    private Label label_ReadBit8_ACCESS;
    private Label label22;
    private Label label_WriteBit1_ACCESS;
    private Label label_WriteBit64_ACCESS;
    private Label label_WriteBit32_ACCESS;
    private Label label_WriteBit16_ACCESS;
    private Label label_WriteBit8_ACCESS;
    private Label label_access_per_sec2;
    private Label label_ReadWriteBit1_ACCESS;
    private Label label_ReadWriteBit64_ACCESS;
    private Label label_ReadWriteBit32_ACCESS;
    private Label label_ReadWriteBit16_ACCESS;
    private Label label_ReadWriteBit8_ACCESS;
    private Label label_access_per_sec3;
    private Label label_w;
    private Label label_rw;
    private Label label11;
    private Label label_gray_box;

    /// <summary>
    /// Runs InitializeComponent first, because the lambdas and the layout code below need the
    /// controls to exist.
    /// </summary>
    public FormDiagnoseAccesstimeTest(FormMainDiagnose.Form_Constructor_Struct form_constructor)
    {
        InitializeComponent();
        button_accessTimeStart.Click += (s, e) => FrmSubCmdToMainSpecialTimerStart();
        button_accessTimeStop.Click += (s, e) => FrmSubCmdToMainSpecialTimerStop();

        Location = form_constructor.form_location;
        form_constructor.version_nr = VERSION_NR;

        label_config_ueberschrift.Text = form_constructor.header_main;
        // Integer arithmetic makes the underline two thirds of the header minus 10 px; a 300 px
        // header gives (600 / 3) - 10 = 190.
        int width = (label_config_ueberschrift.Width * 2) / 3 - 10;
        label_MainUnderline.Size = new Size(width, 2);
        //dieser Tab hat keine Tab-Seite. Daher einfach vereinfachte Seiten-Beschreibungen setzen
        label_config_beschreibung.Text = DT_StringUtils.GetStringByLanguage(TEXT_SUP_DESCRIPTION);

        // Stored last, so FrmSubInitForm reads TreeViewVars and handle through this field until it
        // stores its own argument at the end.
        constructor = form_constructor;
    }

    TimeSpan TestTimeElapsed_min_max, TestTimeElapsed_avg;
    DT_Timer dtTimerTotalTimer;
    DT_Timer dtTimerAVG,
             dtTimerMinMax;
    AccessTimeVar[] access_time_var;
    System.Collections.Generic.List<UInt32> arrayComboVal_max_counter;

    /// <summary>
    /// Returns 0 on success, or 1 when setting the DX-8 direction logs an error; in that case the
    /// labels and the warning box below are skipped.
    /// </summary>
    public override UInt32 FrmSubInitForm(FormMainDiagnose.Form_Constructor_Struct form_constructor, ref string err_text)
    {
        // Asks the host for a 100 ms periodic timer, with its radio buttons disabled and a
        // special-timer delay of 0.
        form_constructor.FlagFromSubForm.timer_enable = true;
        form_constructor.FlagFromSubForm.timer_delay_in_ms = 100;
        form_constructor.FlagFromSubForm.timer_radio_button_disable = true;
        form_constructor.FlagFromSubForm.SpecialTimer_delay_in_ms = 0;

        form_constructor.FlagFromSubForm.help_topic = ICT_FileUtils.FormDiagnoseAccesstimeTest;

        // Clears the run state so that each call starts from a fresh session.
        global_isEndlessRun = false;
        global_isFirstRun = false;
        global_access_count = 0;
        global_time_peak_triggerd = false;
        global_channel_count_di = constructor.TreeViewVars.chan_cnt_di;
        global_channel_count_do = constructor.TreeViewVars.chan_cnt_do;
        global_channel_count_dx = constructor.TreeViewVars.chan_cnt_dx;
        arrayComboVal_max_counter = new List<UInt32>();
        // Each ControlAndList call keeps the combo box text and the parallel value list in step,
        // so a selected index maps to its value.
        DT_FormUtils.ControlAndList_Clear(comboBox_AccessTestMaxCount, ref arrayComboVal_max_counter);
        // ACCMODE_REG_WR_1 is 10, so this entry's value matches its text "10".
        DT_FormUtils.ControlAndList_Add(comboBox_AccessTestMaxCount, "10", ref arrayComboVal_max_counter, ACCMODE_REG_WR_1);
        DT_FormUtils.ControlAndList_Add(comboBox_AccessTestMaxCount, "100", ref arrayComboVal_max_counter, 100);
        DT_FormUtils.ControlAndList_Add(comboBox_AccessTestMaxCount, "1000", ref arrayComboVal_max_counter, 1000);
        DT_FormUtils.ControlAndList_SetIndex(comboBox_AccessTestMaxCount, arrayComboVal_max_counter, 0);

        DT_FormUtils.ControlAndList_Clear(comboBox_delay_time_ms, ref comboVal_delay_time);

        // Steps by 1 up to 10, then by 5: after adding 10, i jumps to 14 and the ++ makes it 15.
        // The list is therefore 0 to 10, then 15, 20 and so on up to 50. After 50, i becomes 55
        // and fails i < 51.
        for (uint i = 0; i < ACCMODE_DI_8; i++)
        {
            DT_FormUtils.ControlAndList_Add(comboBox_delay_time_ms, i.ToString(), ref comboVal_delay_time, i);
            if (i >= ACCMODE_REG_WR_1)
                i = i + 4;
        }

        // 25 is one of the delay values listed above.
        DT_FormUtils.ControlAndList_SetIndex(comboBox_delay_time_ms, comboVal_delay_time, 25 /*Default 25ms*/);

        access_time_var = new AccessTimeVar[MAX_NUMBER_OF_STRUCT];
        pb_info_r.Create(this, new Point(117, 108), DT_StringUtils.GetStringByLanguage(TOOLTIP_READ));
        pb_info_w.Create(this, new Point(117, 213), DT_StringUtils.GetStringByLanguage(TOOLTIP_WRITE));
        pb_info_rw.Create(this, new Point(117, 318), DT_StringUtils.GetStringByLanguage(TOOLTIP_READ_READBACK));

        // Mode 1 hides the whole 1-bit row for read, write and write-with-readback.
        if (constructor.TreeViewVars.accesstimetest_mode == 1)
        {
            GUIMakeLabelVisible("label_ReadBit1", false);
            GUIMakeLabelVisible("label_WriteBit1", false);
            GUIMakeLabelVisible("label_ReadWriteBit1", false);
        }
        else if (constructor.TreeViewVars.accesstimetest_mode == 2)
        {
            // The DX-8 direction is changed only when the third flag of accesstimetest_di_do is
            // set.
            if (constructor.TreeViewVars.accesstimetest_di_do[2])
            {
                // Bit value 512 of SW_Feature_1 decides whether the current direction can be read
                // back from the module.
                if ((FormMain.module.MS_io_config.SW_Feature_1 & 512) > 0)
                {
                    global_ttl_dx8_direction = DeLibNET.DapiSpecialCommand(form_constructor.handle, 21, 0, 0, 0);
                    // The text names the call, and WriteToLog logs any pending DELIB error; its
                    // result is not checked here.
                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(handle = " + form_constructor.handle.ToString() + ", FENLAVIA.Delib.DAPI_SPECIAL_CMD_GET_DIR_DX_8, 0, 0, 0)";
                    DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION);
                }
                else
                {
                    global_ttl_dx8_direction = 0x00;//0x00 IN 0xFF = OUT (je Bit)
                }
                // Sets all eight DX bits to 0xFF, which the comment above marks as output.
                DeLibNET.DapiSpecialCommand(
                    constructor.handle,
                    4,
                    0, 0xFF, 0);
                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle = " + constructor.handle.ToString() +
                ", FENLAVIA.Delib.DAPI_SPECIAL_CMD_SET_DIR_DX_8, 0, 0, 0)";
                // If this call failed, init stops with 1; the combo boxes are already filled, but
                // the texts and the mask below are not set.
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
                    return 1;
            }
        }
        else if (constructor.TreeViewVars.accesstimetest_mode == 3/*analog*/)
        {
            // Analog mode reuses the five columns as four channels, so the 64-bit column is hidden
            // and the headers become CH0 to CH3.
            global_channel_count = form_constructor.TreeViewVars.chan_cnt;
            GUIMakeLabelVisible("label_ReadBit64", false);
            GUIMakeLabelVisible("label_WriteBit64", false);
            GUIMakeLabelVisible("label_ReadWriteBit64", false);
            label_bit64.Visible = false;

            //Ersetze Bitbyte-Labels durch Channels
            label_bit1.Text = "CH0";
            label_bit8.Text = "CH1";
            label_bit16.Text = "CH2";
            label_bit32.Text = "CH3";
        }
        global_data_mask_for_verify = 0;

        // Sets the low n bits for n outputs: with DO = 8 the mask becomes 0xFF, and with DO = 0 it
        // stays 0.
        for (UInt32 doo = 0; doo != FormMain.module.MS_io_config.DO; doo++)
            global_data_mask_for_verify |= ((ulong)1 << (int)doo);

        DT_FormUtils.SetControl(label_access_per_sec1, DT_StringUtils.GetStringByLanguage(TEXT_ACCESS_PER_SEC));
        DT_FormUtils.SetControl(label_access_per_sec2, DT_StringUtils.GetStringByLanguage(TEXT_ACCESS_PER_SEC));
        DT_FormUtils.SetControl(label_access_per_sec3, DT_StringUtils.GetStringByLanguage(TEXT_ACCESS_PER_SEC));
        DT_FormUtils.SetControl(label_test_runs, DT_StringUtils.GetStringByLanguage(TEXT_TEST_RUNS));
        DT_FormUtils.SetControl(label_test_with_delay, DT_StringUtils.GetStringByLanguage("Test mit\nVerzögerung:###Test with\ndelay:"));
        DT_FormUtils.SetControl(label_total_count, DT_StringUtils.GetStringByLanguage("Anzahl Durchläufe:###Total count:"));
        DT_FormUtils.SetControl(label_endless_run, DT_StringUtils.GetStringByLanguage(TEXT_ENDLESS_RUN));
        DT_FormUtils.SetControl(label_elapsed_time, DT_StringUtils.GetStringByLanguage("Gesamte Testdauer:###Total test duration:"));
        
        // Digital in/out and analog modes write test values to real outputs, so the user is warned
        // before any test can start.
        if (constructor.TreeViewVars.accesstimetest_mode == 2 || constructor.TreeViewVars.accesstimetest_mode == 3)
        {
            ICT_Functions.MSGBOXWait.Text.OK(
                DT_StringUtils.GetStringByLanguage(TEXT_WARNING_IN_UPPER_LEFT_SCREEN));
        }

        // Replaces the field set by the constructor with the struct passed to this call.
        constructor = form_constructor;
        return 0;
    }

    /// <summary>
    /// When enable is true, Start, the two combo boxes and the endless-run box are enabled and Stop
    /// is disabled; false does the reverse.
    /// </summary>
    public override void FrmSubChangeUIWhenProcessIsActive(bool enable)
    {
        DT_FormUtils.SetControl(button_accessTimeStart, false, enable);
        DT_FormUtils.SetControl(button_accessTimeStop, false, !enable);
        DT_FormUtils.SetControl(comboBox_AccessTestMaxCount, false, enable);
        DT_FormUtils.SetControl(checkBox_endless_run, false, enable);
        DT_FormUtils.SetControl(comboBox_delay_time_ms, false, enable);
    }

    /// <summary>
    /// Draws the row title vertically: it translates to a start point, then rotates 270 degrees so
    /// the text runs bottom to top. The y offset varies per mode to suit the title's length.
    /// </summary>
    private void label_r_Paint(object sender, PaintEventArgs e)
    {
        string title = "";
        Font drawFont = new Font("Roboto Medium", 13, FontStyle.Bold);
        SolidBrush drawBrush = new SolidBrush(Color.DimGray);
        if (constructor.TreeViewVars.accesstimetest_mode == 2/*DIn DOut*/)
        {
            e.Graphics.TranslateTransform(13, 91);
            title = "Digital  In";
        }
        else if (constructor.TreeViewVars.accesstimetest_mode == 3/*analog*/)
        {
            e.Graphics.TranslateTransform(13, 93);
            title = "Analog  In";
        }
        else
        {
            e.Graphics.TranslateTransform(13, 75);
            title = "Read";
        }
        
        e.Graphics.RotateTransform(270);
        e.Graphics.DrawString(title, drawFont, drawBrush, 0, -3);
    }

    /// <summary>
    /// Same vertical drawing as label_r_Paint, with output titles and their own offsets.
    /// </summary>
    private void label_w_Paint(object sender, PaintEventArgs e)
    {
        string title = "";
        Font drawFont = new Font("Roboto Medium", 13, FontStyle.Bold);
        SolidBrush drawBrush = new SolidBrush(Color.DimGray);
        if (constructor.TreeViewVars.accesstimetest_mode == 2/*DIn DOut*/)
        {
            e.Graphics.TranslateTransform(13, 98);
            title = "Digital  Out";
        }
        else if(constructor.TreeViewVars.accesstimetest_mode == 3/*analog siehe oben*/)
        {
            e.Graphics.TranslateTransform(13, 99);
            title = "Analog  Out";
        }else
        {
            e.Graphics.TranslateTransform(13, 75);
            title = "Write";
        }
        
        e.Graphics.RotateTransform(270);
        e.Graphics.DrawString(title, drawFont, drawBrush, 0, -3);
    }
    /// <summary>
    /// Uses x = 1 instead of 13 because these titles span two lines after rotation.
    /// </summary>
    private void label_rw_Paint(object sender, PaintEventArgs e)
    {
        string title = "";
        Font drawFont = new Font("Roboto Medium", 13, FontStyle.Bold);
        SolidBrush drawBrush = new SolidBrush(Color.DimGray);
        if (constructor.TreeViewVars.accesstimetest_mode == 2/*DIn DOut*/)
        {
            e.Graphics.TranslateTransform(1, 102);
            title = "  Digital out \n+ Readback";
        }
        else if (constructor.TreeViewVars.accesstimetest_mode == 3/*analog siehe oben*/)
        {
            e.Graphics.TranslateTransform(1, 98);
            title = "Analog Out \n  + Verify";
        }
        else
        {
            e.Graphics.TranslateTransform(1, 94);
            title = "   Write + \nReadback";
        }
        
        e.Graphics.RotateTransform(270);
        e.Graphics.DrawString(title, drawFont, drawBrush, 0, -3);
    }

    /// <summary>
    /// Puts every result label back to "-" and its normal colour, and resets the test time to zero.
    /// </summary>
    public void GUIResetLabel()
    {
        DT_FormUtils.SetControl(label_total_test_time, "00:00:00:00");
        DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, "-");
        DT_FormUtils.SetControl(label_ReadDelibErrCnt, "-");
        DT_FormUtils.SetControl(label_WriteDelibErrCnt, "-");
        DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, "-");
        DT_FormUtils.SetControl(label_total_cnt, "-");

        // Base names of the fifteen result rows (three kinds by five widths); the GUIChange
        // helpers receive only these base names.
        string[] arrayNames = new string[]
        {
            "label_ReadBit1","label_ReadBit8","label_ReadBit16","label_ReadBit32","label_ReadBit64",
            "label_WriteBit1","label_WriteBit8","label_WriteBit16","label_WriteBit32","label_WriteBit64",
            "label_ReadWriteBit1","label_ReadWriteBit8","label_ReadWriteBit16","label_ReadWriteBit32","label_ReadWriteBit64"
        };

        for (int i = 0; i < arrayNames.Length; i++)
        {
            GUIChangeLabelText(arrayNames[i], "-");
            GUIChangeLabelColor(arrayNames[i], false);
        }
    }

    /// <summary>
    /// Seeds all five slots of each array: min at 1000 ms, so a shorter first time replaces it, and
    /// max and sums at 0.
    /// </summary>
    public void GUIResetArrayValues()
    {
        for (uint ii = 0; ii != MAX_ARRAY_SIZE; ii++)
        {
            array_error_cnt_delib[ii] = 0;
            array_error_cnt_readback[ii] = 0;
            array_time_read_min[ii] = 1000;
            array_time_read_max[ii] = 0;
            array_time_read_avg[ii] = 0;
            array_time_read_access[ii] = 0;
            array_time_write_min[ii] = 1000;
            array_time_write_max[ii] = 0;
            array_time_write_avg[ii] = 0;
            array_time_write_access[ii] = 0;
            array_time_readback_min[ii] = 1000;
            array_time_readback_max[ii] = 0;
            array_time_readback_avg[ii] = 0;
            array_time_readback_access[ii] = 0;
        }
    }   

    /// <summary>
    /// Finds the _MIN, _AVG, _MAX and _ACCESS labels by appending these suffixes to lbl_name, so
    /// every result label must follow that naming.
    /// </summary>
    public void GUIWriteTimeValuesToLabel(string lbl_name,
                                    Double val_min,
                                    Double val_avg,
                                    Double val_max,
                                    Double val_access)
    {
        Label lbl_min, lbl_avg, lbl_max, lbl_access;
        Color color_red = new Color();
        color_red = Color.Red;

        lbl_min = DT_FormUtils.GetElementByName(this, lbl_name + "_MIN") as Label;
        lbl_avg = DT_FormUtils.GetElementByName(this, lbl_name + "_AVG") as Label;
        lbl_max = DT_FormUtils.GetElementByName(this, lbl_name + "_MAX") as Label;
        lbl_access = DT_FormUtils.GetElementByName(this, lbl_name + "_ACCESS") as Label;
        DT_FormUtils.SetControl(lbl_min, val_min.ToString("0.000") + "ms");
        DT_FormUtils.SetControl(lbl_avg, val_avg.ToString("0.000") + "ms");

        //sobald der peak gesetzt ist dann muss der rote peak wert angezeigt werden
        if (global_time_peak_triggerd)
            DT_FormUtils.SetControl(lbl_max, color_red);
        // Times over 1000 ms are shown in seconds: 2500 becomes "2.500sec", while 999.5 stays
        // "999.500ms".
        if (val_max > 1000)
        {
            val_max /= 1000;
            DT_FormUtils.SetControl(lbl_max, val_max.ToString("0.000") + "sec");
        }
        else
        {
            DT_FormUtils.SetControl(lbl_max, val_max.ToString("0.000") + "ms");
        }
        

        // "#0.0" keeps one decimal and at least one integer digit: 1234.56 shows as "1234.6" and
        // 0.04 as "0.0".
        DT_FormUtils.SetControl(lbl_access, val_access.ToString("#0.0"));

    }
}
