using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Designer part of FormDiagnoseAccesstimeTest: the read, write and write+readback sections, each
/// with min/avg/max/access-per-second rows per bit width (labels found by name prefix), the error
/// counters, and the test settings with Start/Stop on the right.
/// </summary>
partial class FormDiagnoseAccesstimeTest
{
    /// <summary>
    /// Clean up any resources being used (the components field is declared in FormDiagnoseAccesstimeTest.cs).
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        label_config_ueberschrift = new Label();
        label_MainUnderline = new Label();
        label_config_beschreibung = new Label();
        label11 = new Label();
        label49 = new Label();
        label7 = new Label();
        label_bit1 = new Label();
        label_bit8 = new Label();
        label_bit16 = new Label();
        label_bit32 = new Label();
        label_bit64 = new Label();
        label46 = new Label();
        label47 = new Label();
        label_r = new Label();
        label8 = new Label();
        label_ReadBit1_MIN = new Label();
        label_ReadBit8_MIN = new Label();
        label_ReadBit16_MIN = new Label();
        label_ReadBit32_MIN = new Label();
        label_ReadBit64_MIN = new Label();
        label9 = new Label();
        label_ReadBit1_AVG = new Label();
        label_ReadBit8_AVG = new Label();
        label_ReadBit16_AVG = new Label();
        label_ReadBit32_AVG = new Label();
        label_ReadBit64_AVG = new Label();
        label12 = new Label();
        label_ReadBit1_MAX = new Label();
        label_ReadBit8_MAX = new Label();
        label_ReadBit16_MAX = new Label();
        label_ReadBit32_MAX = new Label();
        label_ReadBit64_MAX = new Label();
        label_access_per_sec1 = new Label();
        label_ReadBit1_ACCESS = new Label();
        label_ReadBit8_ACCESS = new Label();
        label_ReadBit16_ACCESS = new Label();
        label_ReadBit32_ACCESS = new Label();
        label_ReadBit64_ACCESS = new Label();
        label_ReadDelibErrCnt = new Label();
        label_ReadVerifyErrCnt = new Label();
        label_w = new Label();
        label13 = new Label();
        label_WriteBit1_MIN = new Label();
        label_WriteBit8_MIN = new Label();
        label_WriteBit16_MIN = new Label();
        label_WriteBit32_MIN = new Label();
        label_WriteBit64_MIN = new Label();
        label15 = new Label();
        label_WriteBit1_AVG = new Label();
        label_WriteBit8_AVG = new Label();
        label_WriteBit16_AVG = new Label();
        label_WriteBit32_AVG = new Label();
        label_WriteBit64_AVG = new Label();
        label16 = new Label();
        label_WriteBit1_MAX = new Label();
        label_WriteBit8_MAX = new Label();
        label_WriteBit16_MAX = new Label();
        label_WriteBit32_MAX = new Label();
        label_WriteBit64_MAX = new Label();
        label_access_per_sec2 = new Label();
        label_WriteBit1_ACCESS = new Label();
        label_WriteBit8_ACCESS = new Label();
        label_WriteBit16_ACCESS = new Label();
        label_WriteBit32_ACCESS = new Label();
        label_WriteBit64_ACCESS = new Label();
        label_WriteDelibErrCnt = new Label();
        label_WriteVerifyErrCnt = new Label();
        label_rw = new Label();
        label17 = new Label();
        label_ReadWriteBit1_MIN = new Label();
        label_ReadWriteBit8_MIN = new Label();
        label_ReadWriteBit16_MIN = new Label();
        label_ReadWriteBit32_MIN = new Label();
        label_ReadWriteBit64_MIN = new Label();
        label19 = new Label();
        label_ReadWriteBit1_AVG = new Label();
        label_ReadWriteBit8_AVG = new Label();
        label_ReadWriteBit16_AVG = new Label();
        label_ReadWriteBit32_AVG = new Label();
        label_ReadWriteBit64_AVG = new Label();
        label22 = new Label();
        label_ReadWriteBit1_MAX = new Label();
        label_ReadWriteBit8_MAX = new Label();
        label_ReadWriteBit16_MAX = new Label();
        label_ReadWriteBit32_MAX = new Label();
        label_ReadWriteBit64_MAX = new Label();
        label_access_per_sec3 = new Label();
        label_ReadWriteBit1_ACCESS = new Label();
        label_ReadWriteBit8_ACCESS = new Label();
        label_ReadWriteBit16_ACCESS = new Label();
        label_ReadWriteBit32_ACCESS = new Label();
        label_ReadWriteBit64_ACCESS = new Label();
        label_ReadWriteDelibErrCnt = new Label();
        label_ReadRBVerifyErrCnt = new Label();
        label_line_2 = new Label();
        label3 = new Label();
        label_test_runs = new Label();
        comboBox_AccessTestMaxCount = new ComboBox();
        label_endless_run = new Label();
        checkBox_endless_run = new CheckBox();
        label_test_with_delay = new Label();
        comboBox_delay_time_ms = new ComboBox();
        label48 = new Label();
        button_accessTimeStart = new DT_Buttons();
        button_accessTimeStop = new DT_Buttons();
        label_total_count = new Label();
        label_total_cnt = new Label();
        label_elapsed_time = new Label();
        label_total_test_time = new Label();
        label_gray_box = new Label();
        SuspendLayout();
        //
        // label_config_ueberschrift
        //
        label_config_ueberschrift.AutoSize = true;
        label_config_ueberschrift.Font = new Font("Roboto", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_config_ueberschrift.ForeColor = Color.DimGray;
        label_config_ueberschrift.Location = new Point(20, 10);
        label_config_ueberschrift.Name = "label_config_ueberschrift";
        label_config_ueberschrift.Size = new Size(150, 23);
        label_config_ueberschrift.TabIndex = 0;
        label_config_ueberschrift.Text = "Diagnose access time test";
        //
        // label_MainUnderline
        //
        label_MainUnderline.BackColor = Color.FromArgb(192, 0, 0);
        label_MainUnderline.Location = new Point(22, 38);
        label_MainUnderline.Name = "label_MainUnderline";
        label_MainUnderline.Size = new Size(90, 2);
        label_MainUnderline.TabIndex = 1;
        //
        // label_config_beschreibung
        //
        label_config_beschreibung.Location = new Point(20, 46);
        label_config_beschreibung.Name = "label_config_beschreibung";
        label_config_beschreibung.Size = new Size(920, 36);
        label_config_beschreibung.TabIndex = 2;
        label_config_beschreibung.Text = "Here the access times to the module are read out.";
        //
        // label11
        //
        label11.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label11.Location = new Point(230, 58);
        label11.Name = "label11";
        label11.Size = new Size(416, 18);
        label11.TabIndex = 3;
        label11.Text = "Access time";
        label11.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label49
        //
        label49.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label49.Location = new Point(655, 58);
        label49.Name = "label49";
        label49.Size = new Size(145, 18);
        label49.TabIndex = 4;
        label49.Text = "Error counter";
        label49.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label7
        //
        label7.BackColor = Color.Gainsboro;
        label7.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label7.Location = new Point(140, 80);
        label7.Name = "label7";
        label7.Size = new Size(85, 22);
        label7.TabIndex = 5;
        label7.Text = "Bits";
        label7.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_bit1
        //
        label_bit1.BackColor = Color.Gainsboro;
        label_bit1.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_bit1.Location = new Point(230, 80);
        label_bit1.Name = "label_bit1";
        label_bit1.Size = new Size(80, 22);
        label_bit1.TabIndex = 6;
        label_bit1.Text = "1 Bit";
        label_bit1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_bit8
        //
        label_bit8.BackColor = Color.Gainsboro;
        label_bit8.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_bit8.Location = new Point(314, 80);
        label_bit8.Name = "label_bit8";
        label_bit8.Size = new Size(80, 22);
        label_bit8.TabIndex = 7;
        label_bit8.Text = "8 Bit";
        label_bit8.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_bit16
        //
        label_bit16.BackColor = Color.Gainsboro;
        label_bit16.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_bit16.Location = new Point(398, 80);
        label_bit16.Name = "label_bit16";
        label_bit16.Size = new Size(80, 22);
        label_bit16.TabIndex = 8;
        label_bit16.Text = "16 Bit";
        label_bit16.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_bit32
        //
        label_bit32.BackColor = Color.Gainsboro;
        label_bit32.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_bit32.Location = new Point(482, 80);
        label_bit32.Name = "label_bit32";
        label_bit32.Size = new Size(80, 22);
        label_bit32.TabIndex = 9;
        label_bit32.Text = "32 Bit";
        label_bit32.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_bit64
        //
        label_bit64.BackColor = Color.Gainsboro;
        label_bit64.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_bit64.Location = new Point(566, 80);
        label_bit64.Name = "label_bit64";
        label_bit64.Size = new Size(80, 22);
        label_bit64.TabIndex = 10;
        label_bit64.Text = "64 Bit";
        label_bit64.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label46
        //
        label46.BackColor = Color.Gainsboro;
        label46.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label46.Location = new Point(655, 80);
        label46.Name = "label46";
        label46.Size = new Size(70, 22);
        label46.TabIndex = 11;
        label46.Text = "DELIB";
        label46.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label47
        //
        label47.BackColor = Color.Gainsboro;
        label47.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label47.Location = new Point(730, 80);
        label47.Name = "label47";
        label47.Size = new Size(70, 22);
        label47.TabIndex = 12;
        label47.Text = "Verify";
        label47.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_r
        //
        label_r.Location = new Point(70, 108);
        label_r.Name = "label_r";
        label_r.Size = new Size(45, 103);
        label_r.TabIndex = 13;
        label_r.Paint += label_r_Paint;
        //
        // label8
        //
        label8.BackColor = Color.Gainsboro;
        label8.Location = new Point(140, 108);
        label8.Name = "label8";
        label8.Size = new Size(85, 22);
        label8.TabIndex = 14;
        label8.Text = "min";
        label8.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_ReadBit1_MIN
        //
        label_ReadBit1_MIN.BackColor = Color.WhiteSmoke;
        label_ReadBit1_MIN.Location = new Point(230, 108);
        label_ReadBit1_MIN.Name = "label_ReadBit1_MIN";
        label_ReadBit1_MIN.Size = new Size(80, 22);
        label_ReadBit1_MIN.TabIndex = 15;
        label_ReadBit1_MIN.Text = "-";
        label_ReadBit1_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit8_MIN
        //
        label_ReadBit8_MIN.BackColor = Color.WhiteSmoke;
        label_ReadBit8_MIN.Location = new Point(314, 108);
        label_ReadBit8_MIN.Name = "label_ReadBit8_MIN";
        label_ReadBit8_MIN.Size = new Size(80, 22);
        label_ReadBit8_MIN.TabIndex = 16;
        label_ReadBit8_MIN.Text = "-";
        label_ReadBit8_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit16_MIN
        //
        label_ReadBit16_MIN.BackColor = Color.WhiteSmoke;
        label_ReadBit16_MIN.Location = new Point(398, 108);
        label_ReadBit16_MIN.Name = "label_ReadBit16_MIN";
        label_ReadBit16_MIN.Size = new Size(80, 22);
        label_ReadBit16_MIN.TabIndex = 17;
        label_ReadBit16_MIN.Text = "-";
        label_ReadBit16_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit32_MIN
        //
        label_ReadBit32_MIN.BackColor = Color.WhiteSmoke;
        label_ReadBit32_MIN.Location = new Point(482, 108);
        label_ReadBit32_MIN.Name = "label_ReadBit32_MIN";
        label_ReadBit32_MIN.Size = new Size(80, 22);
        label_ReadBit32_MIN.TabIndex = 18;
        label_ReadBit32_MIN.Text = "-";
        label_ReadBit32_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit64_MIN
        //
        label_ReadBit64_MIN.BackColor = Color.WhiteSmoke;
        label_ReadBit64_MIN.Location = new Point(566, 108);
        label_ReadBit64_MIN.Name = "label_ReadBit64_MIN";
        label_ReadBit64_MIN.Size = new Size(80, 22);
        label_ReadBit64_MIN.TabIndex = 19;
        label_ReadBit64_MIN.Text = "-";
        label_ReadBit64_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label9
        //
        label9.BackColor = Color.Gainsboro;
        label9.Location = new Point(140, 133);
        label9.Name = "label9";
        label9.Size = new Size(85, 22);
        label9.TabIndex = 20;
        label9.Text = "avg";
        label9.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_ReadBit1_AVG
        //
        label_ReadBit1_AVG.BackColor = Color.WhiteSmoke;
        label_ReadBit1_AVG.Location = new Point(230, 133);
        label_ReadBit1_AVG.Name = "label_ReadBit1_AVG";
        label_ReadBit1_AVG.Size = new Size(80, 22);
        label_ReadBit1_AVG.TabIndex = 21;
        label_ReadBit1_AVG.Text = "-";
        label_ReadBit1_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit8_AVG
        //
        label_ReadBit8_AVG.BackColor = Color.WhiteSmoke;
        label_ReadBit8_AVG.Location = new Point(314, 133);
        label_ReadBit8_AVG.Name = "label_ReadBit8_AVG";
        label_ReadBit8_AVG.Size = new Size(80, 22);
        label_ReadBit8_AVG.TabIndex = 22;
        label_ReadBit8_AVG.Text = "-";
        label_ReadBit8_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit16_AVG
        //
        label_ReadBit16_AVG.BackColor = Color.WhiteSmoke;
        label_ReadBit16_AVG.Location = new Point(398, 133);
        label_ReadBit16_AVG.Name = "label_ReadBit16_AVG";
        label_ReadBit16_AVG.Size = new Size(80, 22);
        label_ReadBit16_AVG.TabIndex = 23;
        label_ReadBit16_AVG.Text = "-";
        label_ReadBit16_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit32_AVG
        //
        label_ReadBit32_AVG.BackColor = Color.WhiteSmoke;
        label_ReadBit32_AVG.Location = new Point(482, 133);
        label_ReadBit32_AVG.Name = "label_ReadBit32_AVG";
        label_ReadBit32_AVG.Size = new Size(80, 22);
        label_ReadBit32_AVG.TabIndex = 24;
        label_ReadBit32_AVG.Text = "-";
        label_ReadBit32_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit64_AVG
        //
        label_ReadBit64_AVG.BackColor = Color.WhiteSmoke;
        label_ReadBit64_AVG.Location = new Point(566, 133);
        label_ReadBit64_AVG.Name = "label_ReadBit64_AVG";
        label_ReadBit64_AVG.Size = new Size(80, 22);
        label_ReadBit64_AVG.TabIndex = 25;
        label_ReadBit64_AVG.Text = "-";
        label_ReadBit64_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label12
        //
        label12.BackColor = Color.Gainsboro;
        label12.Location = new Point(140, 158);
        label12.Name = "label12";
        label12.Size = new Size(85, 22);
        label12.TabIndex = 26;
        label12.Text = "max";
        label12.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_ReadBit1_MAX
        //
        label_ReadBit1_MAX.BackColor = Color.WhiteSmoke;
        label_ReadBit1_MAX.Location = new Point(230, 158);
        label_ReadBit1_MAX.Name = "label_ReadBit1_MAX";
        label_ReadBit1_MAX.Size = new Size(80, 22);
        label_ReadBit1_MAX.TabIndex = 27;
        label_ReadBit1_MAX.Text = "-";
        label_ReadBit1_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit8_MAX
        //
        label_ReadBit8_MAX.BackColor = Color.WhiteSmoke;
        label_ReadBit8_MAX.Location = new Point(314, 158);
        label_ReadBit8_MAX.Name = "label_ReadBit8_MAX";
        label_ReadBit8_MAX.Size = new Size(80, 22);
        label_ReadBit8_MAX.TabIndex = 28;
        label_ReadBit8_MAX.Text = "-";
        label_ReadBit8_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit16_MAX
        //
        label_ReadBit16_MAX.BackColor = Color.WhiteSmoke;
        label_ReadBit16_MAX.Location = new Point(398, 158);
        label_ReadBit16_MAX.Name = "label_ReadBit16_MAX";
        label_ReadBit16_MAX.Size = new Size(80, 22);
        label_ReadBit16_MAX.TabIndex = 29;
        label_ReadBit16_MAX.Text = "-";
        label_ReadBit16_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit32_MAX
        //
        label_ReadBit32_MAX.BackColor = Color.WhiteSmoke;
        label_ReadBit32_MAX.Location = new Point(482, 158);
        label_ReadBit32_MAX.Name = "label_ReadBit32_MAX";
        label_ReadBit32_MAX.Size = new Size(80, 22);
        label_ReadBit32_MAX.TabIndex = 30;
        label_ReadBit32_MAX.Text = "-";
        label_ReadBit32_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit64_MAX
        //
        label_ReadBit64_MAX.BackColor = Color.WhiteSmoke;
        label_ReadBit64_MAX.Location = new Point(566, 158);
        label_ReadBit64_MAX.Name = "label_ReadBit64_MAX";
        label_ReadBit64_MAX.Size = new Size(80, 22);
        label_ReadBit64_MAX.TabIndex = 31;
        label_ReadBit64_MAX.Text = "-";
        label_ReadBit64_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_access_per_sec1
        //
        label_access_per_sec1.BackColor = Color.Gainsboro;
        label_access_per_sec1.Location = new Point(140, 183);
        label_access_per_sec1.Name = "label_access_per_sec1";
        label_access_per_sec1.Size = new Size(85, 22);
        label_access_per_sec1.TabIndex = 32;
        label_access_per_sec1.Text = "Access/sec.";
        label_access_per_sec1.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_ReadBit1_ACCESS
        //
        label_ReadBit1_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadBit1_ACCESS.Location = new Point(230, 183);
        label_ReadBit1_ACCESS.Name = "label_ReadBit1_ACCESS";
        label_ReadBit1_ACCESS.Size = new Size(80, 22);
        label_ReadBit1_ACCESS.TabIndex = 33;
        label_ReadBit1_ACCESS.Text = "-";
        label_ReadBit1_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit8_ACCESS
        //
        label_ReadBit8_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadBit8_ACCESS.Location = new Point(314, 183);
        label_ReadBit8_ACCESS.Name = "label_ReadBit8_ACCESS";
        label_ReadBit8_ACCESS.Size = new Size(80, 22);
        label_ReadBit8_ACCESS.TabIndex = 34;
        label_ReadBit8_ACCESS.Text = "-";
        label_ReadBit8_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit16_ACCESS
        //
        label_ReadBit16_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadBit16_ACCESS.Location = new Point(398, 183);
        label_ReadBit16_ACCESS.Name = "label_ReadBit16_ACCESS";
        label_ReadBit16_ACCESS.Size = new Size(80, 22);
        label_ReadBit16_ACCESS.TabIndex = 35;
        label_ReadBit16_ACCESS.Text = "-";
        label_ReadBit16_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit32_ACCESS
        //
        label_ReadBit32_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadBit32_ACCESS.Location = new Point(482, 183);
        label_ReadBit32_ACCESS.Name = "label_ReadBit32_ACCESS";
        label_ReadBit32_ACCESS.Size = new Size(80, 22);
        label_ReadBit32_ACCESS.TabIndex = 36;
        label_ReadBit32_ACCESS.Text = "-";
        label_ReadBit32_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadBit64_ACCESS
        //
        label_ReadBit64_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadBit64_ACCESS.Location = new Point(566, 183);
        label_ReadBit64_ACCESS.Name = "label_ReadBit64_ACCESS";
        label_ReadBit64_ACCESS.Size = new Size(80, 22);
        label_ReadBit64_ACCESS.TabIndex = 37;
        label_ReadBit64_ACCESS.Text = "-";
        label_ReadBit64_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadDelibErrCnt
        //
        label_ReadDelibErrCnt.BackColor = Color.WhiteSmoke;
        label_ReadDelibErrCnt.Location = new Point(655, 108);
        label_ReadDelibErrCnt.Name = "label_ReadDelibErrCnt";
        label_ReadDelibErrCnt.Size = new Size(70, 22);
        label_ReadDelibErrCnt.TabIndex = 38;
        label_ReadDelibErrCnt.Text = "-";
        label_ReadDelibErrCnt.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadVerifyErrCnt
        //
        label_ReadVerifyErrCnt.BackColor = Color.WhiteSmoke;
        label_ReadVerifyErrCnt.Location = new Point(730, 108);
        label_ReadVerifyErrCnt.Name = "label_ReadVerifyErrCnt";
        label_ReadVerifyErrCnt.Size = new Size(70, 22);
        label_ReadVerifyErrCnt.TabIndex = 39;
        label_ReadVerifyErrCnt.Text = "-";
        label_ReadVerifyErrCnt.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_w
        //
        label_w.Location = new Point(70, 213);
        label_w.Name = "label_w";
        label_w.Size = new Size(45, 103);
        label_w.TabIndex = 40;
        label_w.Paint += label_w_Paint;
        //
        // label13
        //
        label13.BackColor = Color.Gainsboro;
        label13.Location = new Point(140, 213);
        label13.Name = "label13";
        label13.Size = new Size(85, 22);
        label13.TabIndex = 41;
        label13.Text = "min";
        label13.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_WriteBit1_MIN
        //
        label_WriteBit1_MIN.BackColor = Color.WhiteSmoke;
        label_WriteBit1_MIN.Location = new Point(230, 213);
        label_WriteBit1_MIN.Name = "label_WriteBit1_MIN";
        label_WriteBit1_MIN.Size = new Size(80, 22);
        label_WriteBit1_MIN.TabIndex = 42;
        label_WriteBit1_MIN.Text = "-";
        label_WriteBit1_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit8_MIN
        //
        label_WriteBit8_MIN.BackColor = Color.WhiteSmoke;
        label_WriteBit8_MIN.Location = new Point(314, 213);
        label_WriteBit8_MIN.Name = "label_WriteBit8_MIN";
        label_WriteBit8_MIN.Size = new Size(80, 22);
        label_WriteBit8_MIN.TabIndex = 43;
        label_WriteBit8_MIN.Text = "-";
        label_WriteBit8_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit16_MIN
        //
        label_WriteBit16_MIN.BackColor = Color.WhiteSmoke;
        label_WriteBit16_MIN.Location = new Point(398, 213);
        label_WriteBit16_MIN.Name = "label_WriteBit16_MIN";
        label_WriteBit16_MIN.Size = new Size(80, 22);
        label_WriteBit16_MIN.TabIndex = 44;
        label_WriteBit16_MIN.Text = "-";
        label_WriteBit16_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit32_MIN
        //
        label_WriteBit32_MIN.BackColor = Color.WhiteSmoke;
        label_WriteBit32_MIN.Location = new Point(482, 213);
        label_WriteBit32_MIN.Name = "label_WriteBit32_MIN";
        label_WriteBit32_MIN.Size = new Size(80, 22);
        label_WriteBit32_MIN.TabIndex = 45;
        label_WriteBit32_MIN.Text = "-";
        label_WriteBit32_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit64_MIN
        //
        label_WriteBit64_MIN.BackColor = Color.WhiteSmoke;
        label_WriteBit64_MIN.Location = new Point(566, 213);
        label_WriteBit64_MIN.Name = "label_WriteBit64_MIN";
        label_WriteBit64_MIN.Size = new Size(80, 22);
        label_WriteBit64_MIN.TabIndex = 46;
        label_WriteBit64_MIN.Text = "-";
        label_WriteBit64_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label15
        //
        label15.BackColor = Color.Gainsboro;
        label15.Location = new Point(140, 238);
        label15.Name = "label15";
        label15.Size = new Size(85, 22);
        label15.TabIndex = 47;
        label15.Text = "avg";
        label15.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_WriteBit1_AVG
        //
        label_WriteBit1_AVG.BackColor = Color.WhiteSmoke;
        label_WriteBit1_AVG.Location = new Point(230, 238);
        label_WriteBit1_AVG.Name = "label_WriteBit1_AVG";
        label_WriteBit1_AVG.Size = new Size(80, 22);
        label_WriteBit1_AVG.TabIndex = 48;
        label_WriteBit1_AVG.Text = "-";
        label_WriteBit1_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit8_AVG
        //
        label_WriteBit8_AVG.BackColor = Color.WhiteSmoke;
        label_WriteBit8_AVG.Location = new Point(314, 238);
        label_WriteBit8_AVG.Name = "label_WriteBit8_AVG";
        label_WriteBit8_AVG.Size = new Size(80, 22);
        label_WriteBit8_AVG.TabIndex = 49;
        label_WriteBit8_AVG.Text = "-";
        label_WriteBit8_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit16_AVG
        //
        label_WriteBit16_AVG.BackColor = Color.WhiteSmoke;
        label_WriteBit16_AVG.Location = new Point(398, 238);
        label_WriteBit16_AVG.Name = "label_WriteBit16_AVG";
        label_WriteBit16_AVG.Size = new Size(80, 22);
        label_WriteBit16_AVG.TabIndex = 50;
        label_WriteBit16_AVG.Text = "-";
        label_WriteBit16_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit32_AVG
        //
        label_WriteBit32_AVG.BackColor = Color.WhiteSmoke;
        label_WriteBit32_AVG.Location = new Point(482, 238);
        label_WriteBit32_AVG.Name = "label_WriteBit32_AVG";
        label_WriteBit32_AVG.Size = new Size(80, 22);
        label_WriteBit32_AVG.TabIndex = 51;
        label_WriteBit32_AVG.Text = "-";
        label_WriteBit32_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit64_AVG
        //
        label_WriteBit64_AVG.BackColor = Color.WhiteSmoke;
        label_WriteBit64_AVG.Location = new Point(566, 238);
        label_WriteBit64_AVG.Name = "label_WriteBit64_AVG";
        label_WriteBit64_AVG.Size = new Size(80, 22);
        label_WriteBit64_AVG.TabIndex = 52;
        label_WriteBit64_AVG.Text = "-";
        label_WriteBit64_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label16
        //
        label16.BackColor = Color.Gainsboro;
        label16.Location = new Point(140, 263);
        label16.Name = "label16";
        label16.Size = new Size(85, 22);
        label16.TabIndex = 53;
        label16.Text = "max";
        label16.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_WriteBit1_MAX
        //
        label_WriteBit1_MAX.BackColor = Color.WhiteSmoke;
        label_WriteBit1_MAX.Location = new Point(230, 263);
        label_WriteBit1_MAX.Name = "label_WriteBit1_MAX";
        label_WriteBit1_MAX.Size = new Size(80, 22);
        label_WriteBit1_MAX.TabIndex = 54;
        label_WriteBit1_MAX.Text = "-";
        label_WriteBit1_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit8_MAX
        //
        label_WriteBit8_MAX.BackColor = Color.WhiteSmoke;
        label_WriteBit8_MAX.Location = new Point(314, 263);
        label_WriteBit8_MAX.Name = "label_WriteBit8_MAX";
        label_WriteBit8_MAX.Size = new Size(80, 22);
        label_WriteBit8_MAX.TabIndex = 55;
        label_WriteBit8_MAX.Text = "-";
        label_WriteBit8_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit16_MAX
        //
        label_WriteBit16_MAX.BackColor = Color.WhiteSmoke;
        label_WriteBit16_MAX.Location = new Point(398, 263);
        label_WriteBit16_MAX.Name = "label_WriteBit16_MAX";
        label_WriteBit16_MAX.Size = new Size(80, 22);
        label_WriteBit16_MAX.TabIndex = 56;
        label_WriteBit16_MAX.Text = "-";
        label_WriteBit16_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit32_MAX
        //
        label_WriteBit32_MAX.BackColor = Color.WhiteSmoke;
        label_WriteBit32_MAX.Location = new Point(482, 263);
        label_WriteBit32_MAX.Name = "label_WriteBit32_MAX";
        label_WriteBit32_MAX.Size = new Size(80, 22);
        label_WriteBit32_MAX.TabIndex = 57;
        label_WriteBit32_MAX.Text = "-";
        label_WriteBit32_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit64_MAX
        //
        label_WriteBit64_MAX.BackColor = Color.WhiteSmoke;
        label_WriteBit64_MAX.Location = new Point(566, 263);
        label_WriteBit64_MAX.Name = "label_WriteBit64_MAX";
        label_WriteBit64_MAX.Size = new Size(80, 22);
        label_WriteBit64_MAX.TabIndex = 58;
        label_WriteBit64_MAX.Text = "-";
        label_WriteBit64_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_access_per_sec2
        //
        label_access_per_sec2.BackColor = Color.Gainsboro;
        label_access_per_sec2.Location = new Point(140, 288);
        label_access_per_sec2.Name = "label_access_per_sec2";
        label_access_per_sec2.Size = new Size(85, 22);
        label_access_per_sec2.TabIndex = 59;
        label_access_per_sec2.Text = "Access/sec.";
        label_access_per_sec2.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_WriteBit1_ACCESS
        //
        label_WriteBit1_ACCESS.BackColor = Color.WhiteSmoke;
        label_WriteBit1_ACCESS.Location = new Point(230, 288);
        label_WriteBit1_ACCESS.Name = "label_WriteBit1_ACCESS";
        label_WriteBit1_ACCESS.Size = new Size(80, 22);
        label_WriteBit1_ACCESS.TabIndex = 60;
        label_WriteBit1_ACCESS.Text = "-";
        label_WriteBit1_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit8_ACCESS
        //
        label_WriteBit8_ACCESS.BackColor = Color.WhiteSmoke;
        label_WriteBit8_ACCESS.Location = new Point(314, 288);
        label_WriteBit8_ACCESS.Name = "label_WriteBit8_ACCESS";
        label_WriteBit8_ACCESS.Size = new Size(80, 22);
        label_WriteBit8_ACCESS.TabIndex = 61;
        label_WriteBit8_ACCESS.Text = "-";
        label_WriteBit8_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit16_ACCESS
        //
        label_WriteBit16_ACCESS.BackColor = Color.WhiteSmoke;
        label_WriteBit16_ACCESS.Location = new Point(398, 288);
        label_WriteBit16_ACCESS.Name = "label_WriteBit16_ACCESS";
        label_WriteBit16_ACCESS.Size = new Size(80, 22);
        label_WriteBit16_ACCESS.TabIndex = 62;
        label_WriteBit16_ACCESS.Text = "-";
        label_WriteBit16_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit32_ACCESS
        //
        label_WriteBit32_ACCESS.BackColor = Color.WhiteSmoke;
        label_WriteBit32_ACCESS.Location = new Point(482, 288);
        label_WriteBit32_ACCESS.Name = "label_WriteBit32_ACCESS";
        label_WriteBit32_ACCESS.Size = new Size(80, 22);
        label_WriteBit32_ACCESS.TabIndex = 63;
        label_WriteBit32_ACCESS.Text = "-";
        label_WriteBit32_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteBit64_ACCESS
        //
        label_WriteBit64_ACCESS.BackColor = Color.WhiteSmoke;
        label_WriteBit64_ACCESS.Location = new Point(566, 288);
        label_WriteBit64_ACCESS.Name = "label_WriteBit64_ACCESS";
        label_WriteBit64_ACCESS.Size = new Size(80, 22);
        label_WriteBit64_ACCESS.TabIndex = 64;
        label_WriteBit64_ACCESS.Text = "-";
        label_WriteBit64_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteDelibErrCnt
        //
        label_WriteDelibErrCnt.BackColor = Color.WhiteSmoke;
        label_WriteDelibErrCnt.Location = new Point(655, 213);
        label_WriteDelibErrCnt.Name = "label_WriteDelibErrCnt";
        label_WriteDelibErrCnt.Size = new Size(70, 22);
        label_WriteDelibErrCnt.TabIndex = 65;
        label_WriteDelibErrCnt.Text = "-";
        label_WriteDelibErrCnt.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_WriteVerifyErrCnt
        //
        label_WriteVerifyErrCnt.BackColor = Color.WhiteSmoke;
        label_WriteVerifyErrCnt.Location = new Point(730, 213);
        label_WriteVerifyErrCnt.Name = "label_WriteVerifyErrCnt";
        label_WriteVerifyErrCnt.Size = new Size(70, 22);
        label_WriteVerifyErrCnt.TabIndex = 66;
        label_WriteVerifyErrCnt.Text = "-";
        label_WriteVerifyErrCnt.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_rw
        //
        label_rw.Location = new Point(70, 318);
        label_rw.Name = "label_rw";
        label_rw.Size = new Size(45, 103);
        label_rw.TabIndex = 67;
        label_rw.Paint += label_rw_Paint;
        //
        // label17
        //
        label17.BackColor = Color.Gainsboro;
        label17.Location = new Point(140, 318);
        label17.Name = "label17";
        label17.Size = new Size(85, 22);
        label17.TabIndex = 68;
        label17.Text = "min";
        label17.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_ReadWriteBit1_MIN
        //
        label_ReadWriteBit1_MIN.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit1_MIN.Location = new Point(230, 318);
        label_ReadWriteBit1_MIN.Name = "label_ReadWriteBit1_MIN";
        label_ReadWriteBit1_MIN.Size = new Size(80, 22);
        label_ReadWriteBit1_MIN.TabIndex = 69;
        label_ReadWriteBit1_MIN.Text = "-";
        label_ReadWriteBit1_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit8_MIN
        //
        label_ReadWriteBit8_MIN.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit8_MIN.Location = new Point(314, 318);
        label_ReadWriteBit8_MIN.Name = "label_ReadWriteBit8_MIN";
        label_ReadWriteBit8_MIN.Size = new Size(80, 22);
        label_ReadWriteBit8_MIN.TabIndex = 70;
        label_ReadWriteBit8_MIN.Text = "-";
        label_ReadWriteBit8_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit16_MIN
        //
        label_ReadWriteBit16_MIN.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit16_MIN.Location = new Point(398, 318);
        label_ReadWriteBit16_MIN.Name = "label_ReadWriteBit16_MIN";
        label_ReadWriteBit16_MIN.Size = new Size(80, 22);
        label_ReadWriteBit16_MIN.TabIndex = 71;
        label_ReadWriteBit16_MIN.Text = "-";
        label_ReadWriteBit16_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit32_MIN
        //
        label_ReadWriteBit32_MIN.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit32_MIN.Location = new Point(482, 318);
        label_ReadWriteBit32_MIN.Name = "label_ReadWriteBit32_MIN";
        label_ReadWriteBit32_MIN.Size = new Size(80, 22);
        label_ReadWriteBit32_MIN.TabIndex = 72;
        label_ReadWriteBit32_MIN.Text = "-";
        label_ReadWriteBit32_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit64_MIN
        //
        label_ReadWriteBit64_MIN.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit64_MIN.Location = new Point(566, 318);
        label_ReadWriteBit64_MIN.Name = "label_ReadWriteBit64_MIN";
        label_ReadWriteBit64_MIN.Size = new Size(80, 22);
        label_ReadWriteBit64_MIN.TabIndex = 73;
        label_ReadWriteBit64_MIN.Text = "-";
        label_ReadWriteBit64_MIN.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label19
        //
        label19.BackColor = Color.Gainsboro;
        label19.Location = new Point(140, 343);
        label19.Name = "label19";
        label19.Size = new Size(85, 22);
        label19.TabIndex = 74;
        label19.Text = "avg";
        label19.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_ReadWriteBit1_AVG
        //
        label_ReadWriteBit1_AVG.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit1_AVG.Location = new Point(230, 343);
        label_ReadWriteBit1_AVG.Name = "label_ReadWriteBit1_AVG";
        label_ReadWriteBit1_AVG.Size = new Size(80, 22);
        label_ReadWriteBit1_AVG.TabIndex = 75;
        label_ReadWriteBit1_AVG.Text = "-";
        label_ReadWriteBit1_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit8_AVG
        //
        label_ReadWriteBit8_AVG.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit8_AVG.Location = new Point(314, 343);
        label_ReadWriteBit8_AVG.Name = "label_ReadWriteBit8_AVG";
        label_ReadWriteBit8_AVG.Size = new Size(80, 22);
        label_ReadWriteBit8_AVG.TabIndex = 76;
        label_ReadWriteBit8_AVG.Text = "-";
        label_ReadWriteBit8_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit16_AVG
        //
        label_ReadWriteBit16_AVG.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit16_AVG.Location = new Point(398, 343);
        label_ReadWriteBit16_AVG.Name = "label_ReadWriteBit16_AVG";
        label_ReadWriteBit16_AVG.Size = new Size(80, 22);
        label_ReadWriteBit16_AVG.TabIndex = 77;
        label_ReadWriteBit16_AVG.Text = "-";
        label_ReadWriteBit16_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit32_AVG
        //
        label_ReadWriteBit32_AVG.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit32_AVG.Location = new Point(482, 343);
        label_ReadWriteBit32_AVG.Name = "label_ReadWriteBit32_AVG";
        label_ReadWriteBit32_AVG.Size = new Size(80, 22);
        label_ReadWriteBit32_AVG.TabIndex = 78;
        label_ReadWriteBit32_AVG.Text = "-";
        label_ReadWriteBit32_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit64_AVG
        //
        label_ReadWriteBit64_AVG.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit64_AVG.Location = new Point(566, 343);
        label_ReadWriteBit64_AVG.Name = "label_ReadWriteBit64_AVG";
        label_ReadWriteBit64_AVG.Size = new Size(80, 22);
        label_ReadWriteBit64_AVG.TabIndex = 79;
        label_ReadWriteBit64_AVG.Text = "-";
        label_ReadWriteBit64_AVG.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label22
        //
        label22.BackColor = Color.Gainsboro;
        label22.Location = new Point(140, 368);
        label22.Name = "label22";
        label22.Size = new Size(85, 22);
        label22.TabIndex = 80;
        label22.Text = "max";
        label22.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_ReadWriteBit1_MAX
        //
        label_ReadWriteBit1_MAX.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit1_MAX.Location = new Point(230, 368);
        label_ReadWriteBit1_MAX.Name = "label_ReadWriteBit1_MAX";
        label_ReadWriteBit1_MAX.Size = new Size(80, 22);
        label_ReadWriteBit1_MAX.TabIndex = 81;
        label_ReadWriteBit1_MAX.Text = "-";
        label_ReadWriteBit1_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit8_MAX
        //
        label_ReadWriteBit8_MAX.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit8_MAX.Location = new Point(314, 368);
        label_ReadWriteBit8_MAX.Name = "label_ReadWriteBit8_MAX";
        label_ReadWriteBit8_MAX.Size = new Size(80, 22);
        label_ReadWriteBit8_MAX.TabIndex = 82;
        label_ReadWriteBit8_MAX.Text = "-";
        label_ReadWriteBit8_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit16_MAX
        //
        label_ReadWriteBit16_MAX.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit16_MAX.Location = new Point(398, 368);
        label_ReadWriteBit16_MAX.Name = "label_ReadWriteBit16_MAX";
        label_ReadWriteBit16_MAX.Size = new Size(80, 22);
        label_ReadWriteBit16_MAX.TabIndex = 83;
        label_ReadWriteBit16_MAX.Text = "-";
        label_ReadWriteBit16_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit32_MAX
        //
        label_ReadWriteBit32_MAX.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit32_MAX.Location = new Point(482, 368);
        label_ReadWriteBit32_MAX.Name = "label_ReadWriteBit32_MAX";
        label_ReadWriteBit32_MAX.Size = new Size(80, 22);
        label_ReadWriteBit32_MAX.TabIndex = 84;
        label_ReadWriteBit32_MAX.Text = "-";
        label_ReadWriteBit32_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit64_MAX
        //
        label_ReadWriteBit64_MAX.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit64_MAX.Location = new Point(566, 368);
        label_ReadWriteBit64_MAX.Name = "label_ReadWriteBit64_MAX";
        label_ReadWriteBit64_MAX.Size = new Size(80, 22);
        label_ReadWriteBit64_MAX.TabIndex = 85;
        label_ReadWriteBit64_MAX.Text = "-";
        label_ReadWriteBit64_MAX.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_access_per_sec3
        //
        label_access_per_sec3.BackColor = Color.Gainsboro;
        label_access_per_sec3.Location = new Point(140, 393);
        label_access_per_sec3.Name = "label_access_per_sec3";
        label_access_per_sec3.Size = new Size(85, 22);
        label_access_per_sec3.TabIndex = 86;
        label_access_per_sec3.Text = "Access/sec.";
        label_access_per_sec3.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_ReadWriteBit1_ACCESS
        //
        label_ReadWriteBit1_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit1_ACCESS.Location = new Point(230, 393);
        label_ReadWriteBit1_ACCESS.Name = "label_ReadWriteBit1_ACCESS";
        label_ReadWriteBit1_ACCESS.Size = new Size(80, 22);
        label_ReadWriteBit1_ACCESS.TabIndex = 87;
        label_ReadWriteBit1_ACCESS.Text = "-";
        label_ReadWriteBit1_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit8_ACCESS
        //
        label_ReadWriteBit8_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit8_ACCESS.Location = new Point(314, 393);
        label_ReadWriteBit8_ACCESS.Name = "label_ReadWriteBit8_ACCESS";
        label_ReadWriteBit8_ACCESS.Size = new Size(80, 22);
        label_ReadWriteBit8_ACCESS.TabIndex = 88;
        label_ReadWriteBit8_ACCESS.Text = "-";
        label_ReadWriteBit8_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit16_ACCESS
        //
        label_ReadWriteBit16_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit16_ACCESS.Location = new Point(398, 393);
        label_ReadWriteBit16_ACCESS.Name = "label_ReadWriteBit16_ACCESS";
        label_ReadWriteBit16_ACCESS.Size = new Size(80, 22);
        label_ReadWriteBit16_ACCESS.TabIndex = 89;
        label_ReadWriteBit16_ACCESS.Text = "-";
        label_ReadWriteBit16_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit32_ACCESS
        //
        label_ReadWriteBit32_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit32_ACCESS.Location = new Point(482, 393);
        label_ReadWriteBit32_ACCESS.Name = "label_ReadWriteBit32_ACCESS";
        label_ReadWriteBit32_ACCESS.Size = new Size(80, 22);
        label_ReadWriteBit32_ACCESS.TabIndex = 90;
        label_ReadWriteBit32_ACCESS.Text = "-";
        label_ReadWriteBit32_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteBit64_ACCESS
        //
        label_ReadWriteBit64_ACCESS.BackColor = Color.WhiteSmoke;
        label_ReadWriteBit64_ACCESS.Location = new Point(566, 393);
        label_ReadWriteBit64_ACCESS.Name = "label_ReadWriteBit64_ACCESS";
        label_ReadWriteBit64_ACCESS.Size = new Size(80, 22);
        label_ReadWriteBit64_ACCESS.TabIndex = 91;
        label_ReadWriteBit64_ACCESS.Text = "-";
        label_ReadWriteBit64_ACCESS.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadWriteDelibErrCnt
        //
        label_ReadWriteDelibErrCnt.BackColor = Color.WhiteSmoke;
        label_ReadWriteDelibErrCnt.Location = new Point(655, 318);
        label_ReadWriteDelibErrCnt.Name = "label_ReadWriteDelibErrCnt";
        label_ReadWriteDelibErrCnt.Size = new Size(70, 22);
        label_ReadWriteDelibErrCnt.TabIndex = 92;
        label_ReadWriteDelibErrCnt.Text = "-";
        label_ReadWriteDelibErrCnt.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_ReadRBVerifyErrCnt
        //
        label_ReadRBVerifyErrCnt.BackColor = Color.WhiteSmoke;
        label_ReadRBVerifyErrCnt.Location = new Point(730, 318);
        label_ReadRBVerifyErrCnt.Name = "label_ReadRBVerifyErrCnt";
        label_ReadRBVerifyErrCnt.Size = new Size(70, 22);
        label_ReadRBVerifyErrCnt.TabIndex = 93;
        label_ReadRBVerifyErrCnt.Text = "-";
        label_ReadRBVerifyErrCnt.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_line_2
        //
        label_line_2.BackColor = Color.FromArgb(192, 0, 0);
        label_line_2.Location = new Point(812, 80);
        label_line_2.Name = "label_line_2";
        label_line_2.Size = new Size(2, 346);
        label_line_2.TabIndex = 94;
        //
        // label3
        //
        label3.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label3.Location = new Point(822, 80);
        label3.Name = "label3";
        label3.Size = new Size(128, 22);
        label3.TabIndex = 95;
        label3.Text = "Test settings";
        label3.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_test_runs
        //
        label_test_runs.Location = new Point(822, 104);
        label_test_runs.Name = "label_test_runs";
        label_test_runs.Size = new Size(128, 18);
        label_test_runs.TabIndex = 96;
        label_test_runs.Text = "Number of accesses:";
        //
        // comboBox_AccessTestMaxCount
        //
        comboBox_AccessTestMaxCount.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_AccessTestMaxCount.FormattingEnabled = true;
        comboBox_AccessTestMaxCount.Location = new Point(822, 124);
        comboBox_AccessTestMaxCount.Name = "comboBox_AccessTestMaxCount";
        comboBox_AccessTestMaxCount.Size = new Size(128, 23);
        comboBox_AccessTestMaxCount.TabIndex = 97;
        //
        // label_endless_run
        //
        label_endless_run.Location = new Point(822, 152);
        label_endless_run.Name = "label_endless_run";
        label_endless_run.Size = new Size(106, 32);
        label_endless_run.TabIndex = 98;
        label_endless_run.Text = "Activate endless run:";
        //
        // checkBox_endless_run
        //
        checkBox_endless_run.Location = new Point(932, 158);
        checkBox_endless_run.Name = "checkBox_endless_run";
        checkBox_endless_run.Size = new Size(18, 18);
        checkBox_endless_run.TabIndex = 99;
        checkBox_endless_run.UseVisualStyleBackColor = true;
        //
        // label_test_with_delay
        //
        label_test_with_delay.Location = new Point(822, 188);
        label_test_with_delay.Name = "label_test_with_delay";
        label_test_with_delay.Size = new Size(128, 32);
        label_test_with_delay.TabIndex = 100;
        label_test_with_delay.Text = "Test with\ndelay:";
        //
        // comboBox_delay_time_ms
        //
        comboBox_delay_time_ms.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_delay_time_ms.FormattingEnabled = true;
        comboBox_delay_time_ms.Location = new Point(822, 222);
        comboBox_delay_time_ms.Name = "comboBox_delay_time_ms";
        comboBox_delay_time_ms.Size = new Size(80, 23);
        comboBox_delay_time_ms.TabIndex = 101;
        //
        // label48
        //
        label48.Location = new Point(906, 222);
        label48.Name = "label48";
        label48.Size = new Size(40, 22);
        label48.TabIndex = 102;
        label48.Text = "ms";
        label48.TextAlign = ContentAlignment.MiddleLeft;
        //
        // button_accessTimeStart
        //
        button_accessTimeStart.Location = new Point(822, 258);
        button_accessTimeStart.Name = "button_accessTimeStart";
        button_accessTimeStart.Size = new Size(128, 23);
        button_accessTimeStart.TabIndex = 103;
        button_accessTimeStart.Text = "Start";
        button_accessTimeStart.UseVisualStyleBackColor = false;
        //
        // button_accessTimeStop
        //
        button_accessTimeStop.Enabled = false;
        button_accessTimeStop.Location = new Point(822, 288);
        button_accessTimeStop.Name = "button_accessTimeStop";
        button_accessTimeStop.Size = new Size(128, 23);
        button_accessTimeStop.TabIndex = 104;
        button_accessTimeStop.Text = "Stop";
        button_accessTimeStop.UseVisualStyleBackColor = false;
        //
        // label_total_count
        //
        label_total_count.Location = new Point(822, 324);
        label_total_count.Name = "label_total_count";
        label_total_count.Size = new Size(128, 18);
        label_total_count.TabIndex = 105;
        label_total_count.Text = "Total count:";
        //
        // label_total_cnt
        //
        label_total_cnt.BackColor = Color.WhiteSmoke;
        label_total_cnt.Location = new Point(822, 344);
        label_total_cnt.Name = "label_total_cnt";
        label_total_cnt.Size = new Size(128, 22);
        label_total_cnt.TabIndex = 106;
        label_total_cnt.Text = "-";
        label_total_cnt.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_elapsed_time
        //
        label_elapsed_time.Location = new Point(822, 374);
        label_elapsed_time.Name = "label_elapsed_time";
        label_elapsed_time.Size = new Size(128, 18);
        label_elapsed_time.TabIndex = 107;
        label_elapsed_time.Text = "Total test duration:";
        //
        // label_total_test_time
        //
        label_total_test_time.BackColor = Color.WhiteSmoke;
        label_total_test_time.Location = new Point(822, 394);
        label_total_test_time.Name = "label_total_test_time";
        label_total_test_time.Size = new Size(128, 22);
        label_total_test_time.TabIndex = 108;
        label_total_test_time.Text = "00:00:00:00";
        label_total_test_time.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_gray_box
        //
        label_gray_box.BackColor = Color.Gainsboro;
        label_gray_box.Location = new Point(136, 76);
        label_gray_box.Name = "label_gray_box";
        label_gray_box.Size = new Size(670, 350);
        label_gray_box.TabIndex = 109;
        //
        // FormDiagnoseAccesstimeTest
        //
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.White;
        ClientSize = new Size(960, 440);
        Font = new Font("Roboto", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        ShowInTaskbar = false;
        Text = "Access time test";
        Controls.Add(label_config_ueberschrift);
        Controls.Add(label_MainUnderline);
        Controls.Add(label_config_beschreibung);
        Controls.Add(label11);
        Controls.Add(label49);
        Controls.Add(label7);
        Controls.Add(label_bit1);
        Controls.Add(label_bit8);
        Controls.Add(label_bit16);
        Controls.Add(label_bit32);
        Controls.Add(label_bit64);
        Controls.Add(label46);
        Controls.Add(label47);
        Controls.Add(label_r);
        Controls.Add(label8);
        Controls.Add(label_ReadBit1_MIN);
        Controls.Add(label_ReadBit8_MIN);
        Controls.Add(label_ReadBit16_MIN);
        Controls.Add(label_ReadBit32_MIN);
        Controls.Add(label_ReadBit64_MIN);
        Controls.Add(label9);
        Controls.Add(label_ReadBit1_AVG);
        Controls.Add(label_ReadBit8_AVG);
        Controls.Add(label_ReadBit16_AVG);
        Controls.Add(label_ReadBit32_AVG);
        Controls.Add(label_ReadBit64_AVG);
        Controls.Add(label12);
        Controls.Add(label_ReadBit1_MAX);
        Controls.Add(label_ReadBit8_MAX);
        Controls.Add(label_ReadBit16_MAX);
        Controls.Add(label_ReadBit32_MAX);
        Controls.Add(label_ReadBit64_MAX);
        Controls.Add(label_access_per_sec1);
        Controls.Add(label_ReadBit1_ACCESS);
        Controls.Add(label_ReadBit8_ACCESS);
        Controls.Add(label_ReadBit16_ACCESS);
        Controls.Add(label_ReadBit32_ACCESS);
        Controls.Add(label_ReadBit64_ACCESS);
        Controls.Add(label_ReadDelibErrCnt);
        Controls.Add(label_ReadVerifyErrCnt);
        Controls.Add(label_w);
        Controls.Add(label13);
        Controls.Add(label_WriteBit1_MIN);
        Controls.Add(label_WriteBit8_MIN);
        Controls.Add(label_WriteBit16_MIN);
        Controls.Add(label_WriteBit32_MIN);
        Controls.Add(label_WriteBit64_MIN);
        Controls.Add(label15);
        Controls.Add(label_WriteBit1_AVG);
        Controls.Add(label_WriteBit8_AVG);
        Controls.Add(label_WriteBit16_AVG);
        Controls.Add(label_WriteBit32_AVG);
        Controls.Add(label_WriteBit64_AVG);
        Controls.Add(label16);
        Controls.Add(label_WriteBit1_MAX);
        Controls.Add(label_WriteBit8_MAX);
        Controls.Add(label_WriteBit16_MAX);
        Controls.Add(label_WriteBit32_MAX);
        Controls.Add(label_WriteBit64_MAX);
        Controls.Add(label_access_per_sec2);
        Controls.Add(label_WriteBit1_ACCESS);
        Controls.Add(label_WriteBit8_ACCESS);
        Controls.Add(label_WriteBit16_ACCESS);
        Controls.Add(label_WriteBit32_ACCESS);
        Controls.Add(label_WriteBit64_ACCESS);
        Controls.Add(label_WriteDelibErrCnt);
        Controls.Add(label_WriteVerifyErrCnt);
        Controls.Add(label_rw);
        Controls.Add(label17);
        Controls.Add(label_ReadWriteBit1_MIN);
        Controls.Add(label_ReadWriteBit8_MIN);
        Controls.Add(label_ReadWriteBit16_MIN);
        Controls.Add(label_ReadWriteBit32_MIN);
        Controls.Add(label_ReadWriteBit64_MIN);
        Controls.Add(label19);
        Controls.Add(label_ReadWriteBit1_AVG);
        Controls.Add(label_ReadWriteBit8_AVG);
        Controls.Add(label_ReadWriteBit16_AVG);
        Controls.Add(label_ReadWriteBit32_AVG);
        Controls.Add(label_ReadWriteBit64_AVG);
        Controls.Add(label22);
        Controls.Add(label_ReadWriteBit1_MAX);
        Controls.Add(label_ReadWriteBit8_MAX);
        Controls.Add(label_ReadWriteBit16_MAX);
        Controls.Add(label_ReadWriteBit32_MAX);
        Controls.Add(label_ReadWriteBit64_MAX);
        Controls.Add(label_access_per_sec3);
        Controls.Add(label_ReadWriteBit1_ACCESS);
        Controls.Add(label_ReadWriteBit8_ACCESS);
        Controls.Add(label_ReadWriteBit16_ACCESS);
        Controls.Add(label_ReadWriteBit32_ACCESS);
        Controls.Add(label_ReadWriteBit64_ACCESS);
        Controls.Add(label_ReadWriteDelibErrCnt);
        Controls.Add(label_ReadRBVerifyErrCnt);
        Controls.Add(label_line_2);
        Controls.Add(label3);
        Controls.Add(label_test_runs);
        Controls.Add(comboBox_AccessTestMaxCount);
        Controls.Add(label_endless_run);
        Controls.Add(checkBox_endless_run);
        Controls.Add(label_test_with_delay);
        Controls.Add(comboBox_delay_time_ms);
        Controls.Add(label48);
        Controls.Add(button_accessTimeStart);
        Controls.Add(button_accessTimeStop);
        Controls.Add(label_total_count);
        Controls.Add(label_total_cnt);
        Controls.Add(label_elapsed_time);
        Controls.Add(label_total_test_time);
        Controls.Add(label_gray_box);
        Name = "FormDiagnoseAccesstimeTest";
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
