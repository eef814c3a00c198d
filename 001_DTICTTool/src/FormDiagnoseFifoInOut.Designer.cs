using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Designer part of FormDiagnoseFifoInOut: one column per FIFO instance of the chosen direction
/// (0..3 out, 4..7 in), configuration rows above, the eight status rows on the gray box below.
/// GUI_References finds the per-column controls by these names.
/// </summary>
partial class FormDiagnoseFifoInOut
{
    /// <summary>
    /// Clean up any resources being used (the components field is declared in FormDiagnoseFifoInOut.cs).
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
        label_fifo_instance = new Label();
        label_val_0 = new Label();
        label_val_1 = new Label();
        label_val_2 = new Label();
        label_val_3 = new Label();
        label_fifo_submodule = new Label();
        comboBox_fifo_submodule0 = new ComboBox();
        comboBox_fifo_submodule1 = new ComboBox();
        comboBox_fifo_submodule2 = new ComboBox();
        comboBox_fifo_submodule3 = new ComboBox();
        label_fifo_ch_start = new Label();
        textBox_fifo_ch_start0 = new TextBox();
        textBox_fifo_ch_start1 = new TextBox();
        textBox_fifo_ch_start2 = new TextBox();
        textBox_fifo_ch_start3 = new TextBox();
        label_fifo_ch_end = new Label();
        textBox_fifo_ch_end0 = new TextBox();
        textBox_fifo_ch_end1 = new TextBox();
        textBox_fifo_ch_end2 = new TextBox();
        textBox_fifo_ch_end3 = new TextBox();
        label_fifo_frequenz = new Label();
        textBox_fifo_frequenz0 = new TextBox();
        textBox_fifo_frequenz1 = new TextBox();
        textBox_fifo_frequenz2 = new TextBox();
        textBox_fifo_frequenz3 = new TextBox();
        label_fifo_mode = new Label();
        comboBox_fifo_mode0 = new ComboBox();
        comboBox_fifo_mode1 = new ComboBox();
        comboBox_fifo_mode2 = new ComboBox();
        comboBox_fifo_mode3 = new ComboBox();
        label_fifo_todo = new Label();
        comboBox_fifo_todo0 = new ComboBox();
        comboBox_fifo_todo1 = new ComboBox();
        comboBox_fifo_todo2 = new ComboBox();
        comboBox_fifo_todo3 = new ComboBox();
        label_aktiv = new Label();
        checkBox_active0 = new CheckBox();
        checkBox_active1 = new CheckBox();
        checkBox_active2 = new CheckBox();
        checkBox_active3 = new CheckBox();
        label_zeile0 = new Label();
        label_fifostatus_counter0 = new Label();
        label_fifostatus_counter1 = new Label();
        label_fifostatus_counter2 = new Label();
        label_fifostatus_counter3 = new Label();
        label_zeile1 = new Label();
        label_fifostatus_bytesfree0 = new Label();
        label_fifostatus_bytesfree1 = new Label();
        label_fifostatus_bytesfree2 = new Label();
        label_fifostatus_bytesfree3 = new Label();
        label_zeile2 = new Label();
        label_fifostatus_bytesfifowritten0 = new Label();
        label_fifostatus_bytesfifowritten1 = new Label();
        label_fifostatus_bytesfifowritten2 = new Label();
        label_fifostatus_bytesfifowritten3 = new Label();
        label_zeile3 = new Label();
        label_fifostatus_bytesmoduleout0 = new Label();
        label_fifostatus_bytesmoduleout1 = new Label();
        label_fifostatus_bytesmoduleout2 = new Label();
        label_fifostatus_bytesmoduleout3 = new Label();
        label_zeile4 = new Label();
        label_fifostatus_fifo0 = new Label();
        label_fifostatus_fifo1 = new Label();
        label_fifostatus_fifo2 = new Label();
        label_fifostatus_fifo3 = new Label();
        label_zeile5 = new Label();
        label_zeile5_0 = new Label();
        label_zeile5_1 = new Label();
        label_zeile5_2 = new Label();
        label_zeile5_3 = new Label();
        label_zeile6 = new Label();
        label_zeile6_0 = new Label();
        label_zeile6_1 = new Label();
        label_zeile6_2 = new Label();
        label_zeile6_3 = new Label();
        label_zeile7 = new Label();
        label_zeile7_0 = new Label();
        label_zeile7_1 = new Label();
        label_zeile7_2 = new Label();
        label_zeile7_3 = new Label();
        buttonFifoStart = new DT_Buttons();
        buttonFifoStop = new DT_Buttons();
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
        label_config_ueberschrift.Text = "Diagnose FIFO";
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
        label_config_beschreibung.Text = "Values are written to and read from the module's FIFO here.";
        //
        // label_fifo_instance
        //
        label_fifo_instance.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_fifo_instance.Location = new Point(20, 96);
        label_fifo_instance.Name = "label_fifo_instance";
        label_fifo_instance.Size = new Size(200, 22);
        label_fifo_instance.TabIndex = 3;
        label_fifo_instance.Text = "FIFO instance";
        label_fifo_instance.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_val_0
        //
        label_val_0.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_val_0.Location = new Point(230, 96);
        label_val_0.Name = "label_val_0";
        label_val_0.Size = new Size(110, 22);
        label_val_0.TabIndex = 4;
        label_val_0.Text = "0";
        label_val_0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_val_1
        //
        label_val_1.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_val_1.Location = new Point(350, 96);
        label_val_1.Name = "label_val_1";
        label_val_1.Size = new Size(110, 22);
        label_val_1.TabIndex = 5;
        label_val_1.Text = "1";
        label_val_1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_val_2
        //
        label_val_2.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_val_2.Location = new Point(470, 96);
        label_val_2.Name = "label_val_2";
        label_val_2.Size = new Size(110, 22);
        label_val_2.TabIndex = 6;
        label_val_2.Text = "2";
        label_val_2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_val_3
        //
        label_val_3.Font = new Font("Roboto", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_val_3.Location = new Point(590, 96);
        label_val_3.Name = "label_val_3";
        label_val_3.Size = new Size(110, 22);
        label_val_3.TabIndex = 7;
        label_val_3.Text = "3";
        label_val_3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifo_submodule
        //
        label_fifo_submodule.Location = new Point(20, 122);
        label_fifo_submodule.Name = "label_fifo_submodule";
        label_fifo_submodule.Size = new Size(200, 22);
        label_fifo_submodule.TabIndex = 8;
        label_fifo_submodule.Text = "Submodule nr.";
        label_fifo_submodule.TextAlign = ContentAlignment.MiddleLeft;
        //
        // comboBox_fifo_submodule0
        //
        comboBox_fifo_submodule0.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_submodule0.FormattingEnabled = true;
        comboBox_fifo_submodule0.Location = new Point(230, 122);
        comboBox_fifo_submodule0.Name = "comboBox_fifo_submodule0";
        comboBox_fifo_submodule0.Size = new Size(110, 23);
        comboBox_fifo_submodule0.TabIndex = 9;
        //
        // comboBox_fifo_submodule1
        //
        comboBox_fifo_submodule1.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_submodule1.FormattingEnabled = true;
        comboBox_fifo_submodule1.Location = new Point(350, 122);
        comboBox_fifo_submodule1.Name = "comboBox_fifo_submodule1";
        comboBox_fifo_submodule1.Size = new Size(110, 23);
        comboBox_fifo_submodule1.TabIndex = 10;
        //
        // comboBox_fifo_submodule2
        //
        comboBox_fifo_submodule2.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_submodule2.FormattingEnabled = true;
        comboBox_fifo_submodule2.Location = new Point(470, 122);
        comboBox_fifo_submodule2.Name = "comboBox_fifo_submodule2";
        comboBox_fifo_submodule2.Size = new Size(110, 23);
        comboBox_fifo_submodule2.TabIndex = 11;
        //
        // comboBox_fifo_submodule3
        //
        comboBox_fifo_submodule3.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_submodule3.FormattingEnabled = true;
        comboBox_fifo_submodule3.Location = new Point(590, 122);
        comboBox_fifo_submodule3.Name = "comboBox_fifo_submodule3";
        comboBox_fifo_submodule3.Size = new Size(110, 23);
        comboBox_fifo_submodule3.TabIndex = 12;
        //
        // label_fifo_ch_start
        //
        label_fifo_ch_start.Location = new Point(20, 148);
        label_fifo_ch_start.Name = "label_fifo_ch_start";
        label_fifo_ch_start.Size = new Size(200, 22);
        label_fifo_ch_start.TabIndex = 13;
        label_fifo_ch_start.Text = "Channel start";
        label_fifo_ch_start.TextAlign = ContentAlignment.MiddleLeft;
        //
        // textBox_fifo_ch_start0
        //
        textBox_fifo_ch_start0.Location = new Point(230, 148);
        textBox_fifo_ch_start0.Name = "textBox_fifo_ch_start0";
        textBox_fifo_ch_start0.Size = new Size(110, 22);
        textBox_fifo_ch_start0.TabIndex = 14;
        textBox_fifo_ch_start0.Text = "0";
        //
        // textBox_fifo_ch_start1
        //
        textBox_fifo_ch_start1.Location = new Point(350, 148);
        textBox_fifo_ch_start1.Name = "textBox_fifo_ch_start1";
        textBox_fifo_ch_start1.Size = new Size(110, 22);
        textBox_fifo_ch_start1.TabIndex = 15;
        textBox_fifo_ch_start1.Text = "0";
        //
        // textBox_fifo_ch_start2
        //
        textBox_fifo_ch_start2.Location = new Point(470, 148);
        textBox_fifo_ch_start2.Name = "textBox_fifo_ch_start2";
        textBox_fifo_ch_start2.Size = new Size(110, 22);
        textBox_fifo_ch_start2.TabIndex = 16;
        textBox_fifo_ch_start2.Text = "0";
        //
        // textBox_fifo_ch_start3
        //
        textBox_fifo_ch_start3.Location = new Point(590, 148);
        textBox_fifo_ch_start3.Name = "textBox_fifo_ch_start3";
        textBox_fifo_ch_start3.Size = new Size(110, 22);
        textBox_fifo_ch_start3.TabIndex = 17;
        textBox_fifo_ch_start3.Text = "0";
        //
        // label_fifo_ch_end
        //
        label_fifo_ch_end.Location = new Point(20, 174);
        label_fifo_ch_end.Name = "label_fifo_ch_end";
        label_fifo_ch_end.Size = new Size(200, 22);
        label_fifo_ch_end.TabIndex = 18;
        label_fifo_ch_end.Text = "Channel end";
        label_fifo_ch_end.TextAlign = ContentAlignment.MiddleLeft;
        //
        // textBox_fifo_ch_end0
        //
        textBox_fifo_ch_end0.Location = new Point(230, 174);
        textBox_fifo_ch_end0.Name = "textBox_fifo_ch_end0";
        textBox_fifo_ch_end0.Size = new Size(110, 22);
        textBox_fifo_ch_end0.TabIndex = 19;
        textBox_fifo_ch_end0.Text = "0";
        //
        // textBox_fifo_ch_end1
        //
        textBox_fifo_ch_end1.Location = new Point(350, 174);
        textBox_fifo_ch_end1.Name = "textBox_fifo_ch_end1";
        textBox_fifo_ch_end1.Size = new Size(110, 22);
        textBox_fifo_ch_end1.TabIndex = 20;
        textBox_fifo_ch_end1.Text = "0";
        //
        // textBox_fifo_ch_end2
        //
        textBox_fifo_ch_end2.Location = new Point(470, 174);
        textBox_fifo_ch_end2.Name = "textBox_fifo_ch_end2";
        textBox_fifo_ch_end2.Size = new Size(110, 22);
        textBox_fifo_ch_end2.TabIndex = 21;
        textBox_fifo_ch_end2.Text = "0";
        //
        // textBox_fifo_ch_end3
        //
        textBox_fifo_ch_end3.Location = new Point(590, 174);
        textBox_fifo_ch_end3.Name = "textBox_fifo_ch_end3";
        textBox_fifo_ch_end3.Size = new Size(110, 22);
        textBox_fifo_ch_end3.TabIndex = 22;
        textBox_fifo_ch_end3.Text = "0";
        //
        // label_fifo_frequenz
        //
        label_fifo_frequenz.Location = new Point(20, 200);
        label_fifo_frequenz.Name = "label_fifo_frequenz";
        label_fifo_frequenz.Size = new Size(200, 22);
        label_fifo_frequenz.TabIndex = 23;
        label_fifo_frequenz.Text = "Frequency";
        label_fifo_frequenz.TextAlign = ContentAlignment.MiddleLeft;
        //
        // textBox_fifo_frequenz0
        //
        textBox_fifo_frequenz0.Location = new Point(230, 200);
        textBox_fifo_frequenz0.Name = "textBox_fifo_frequenz0";
        textBox_fifo_frequenz0.Size = new Size(110, 22);
        textBox_fifo_frequenz0.TabIndex = 24;
        textBox_fifo_frequenz0.Text = "300";
        //
        // textBox_fifo_frequenz1
        //
        textBox_fifo_frequenz1.Location = new Point(350, 200);
        textBox_fifo_frequenz1.Name = "textBox_fifo_frequenz1";
        textBox_fifo_frequenz1.Size = new Size(110, 22);
        textBox_fifo_frequenz1.TabIndex = 25;
        textBox_fifo_frequenz1.Text = "300";
        //
        // textBox_fifo_frequenz2
        //
        textBox_fifo_frequenz2.Location = new Point(470, 200);
        textBox_fifo_frequenz2.Name = "textBox_fifo_frequenz2";
        textBox_fifo_frequenz2.Size = new Size(110, 22);
        textBox_fifo_frequenz2.TabIndex = 26;
        textBox_fifo_frequenz2.Text = "300";
        //
        // textBox_fifo_frequenz3
        //
        textBox_fifo_frequenz3.Location = new Point(590, 200);
        textBox_fifo_frequenz3.Name = "textBox_fifo_frequenz3";
        textBox_fifo_frequenz3.Size = new Size(110, 22);
        textBox_fifo_frequenz3.TabIndex = 27;
        textBox_fifo_frequenz3.Text = "300";
        //
        // label_fifo_mode
        //
        label_fifo_mode.Location = new Point(20, 226);
        label_fifo_mode.Name = "label_fifo_mode";
        label_fifo_mode.Size = new Size(200, 22);
        label_fifo_mode.TabIndex = 28;
        label_fifo_mode.Text = "FIFO mode";
        label_fifo_mode.TextAlign = ContentAlignment.MiddleLeft;
        //
        // comboBox_fifo_mode0
        //
        comboBox_fifo_mode0.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_mode0.FormattingEnabled = true;
        comboBox_fifo_mode0.Location = new Point(230, 226);
        comboBox_fifo_mode0.Name = "comboBox_fifo_mode0";
        comboBox_fifo_mode0.Size = new Size(110, 23);
        comboBox_fifo_mode0.TabIndex = 29;
        //
        // comboBox_fifo_mode1
        //
        comboBox_fifo_mode1.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_mode1.FormattingEnabled = true;
        comboBox_fifo_mode1.Location = new Point(350, 226);
        comboBox_fifo_mode1.Name = "comboBox_fifo_mode1";
        comboBox_fifo_mode1.Size = new Size(110, 23);
        comboBox_fifo_mode1.TabIndex = 30;
        //
        // comboBox_fifo_mode2
        //
        comboBox_fifo_mode2.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_mode2.FormattingEnabled = true;
        comboBox_fifo_mode2.Location = new Point(470, 226);
        comboBox_fifo_mode2.Name = "comboBox_fifo_mode2";
        comboBox_fifo_mode2.Size = new Size(110, 23);
        comboBox_fifo_mode2.TabIndex = 31;
        //
        // comboBox_fifo_mode3
        //
        comboBox_fifo_mode3.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_mode3.FormattingEnabled = true;
        comboBox_fifo_mode3.Location = new Point(590, 226);
        comboBox_fifo_mode3.Name = "comboBox_fifo_mode3";
        comboBox_fifo_mode3.Size = new Size(110, 23);
        comboBox_fifo_mode3.TabIndex = 32;
        //
        // label_fifo_todo
        //
        label_fifo_todo.Location = new Point(20, 252);
        label_fifo_todo.Name = "label_fifo_todo";
        label_fifo_todo.Size = new Size(200, 22);
        label_fifo_todo.TabIndex = 33;
        label_fifo_todo.Text = "FIFO todo";
        label_fifo_todo.TextAlign = ContentAlignment.MiddleLeft;
        //
        // comboBox_fifo_todo0
        //
        comboBox_fifo_todo0.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_todo0.FormattingEnabled = true;
        comboBox_fifo_todo0.Location = new Point(230, 252);
        comboBox_fifo_todo0.Name = "comboBox_fifo_todo0";
        comboBox_fifo_todo0.Size = new Size(110, 23);
        comboBox_fifo_todo0.TabIndex = 34;
        //
        // comboBox_fifo_todo1
        //
        comboBox_fifo_todo1.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_todo1.FormattingEnabled = true;
        comboBox_fifo_todo1.Location = new Point(350, 252);
        comboBox_fifo_todo1.Name = "comboBox_fifo_todo1";
        comboBox_fifo_todo1.Size = new Size(110, 23);
        comboBox_fifo_todo1.TabIndex = 35;
        //
        // comboBox_fifo_todo2
        //
        comboBox_fifo_todo2.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_todo2.FormattingEnabled = true;
        comboBox_fifo_todo2.Location = new Point(470, 252);
        comboBox_fifo_todo2.Name = "comboBox_fifo_todo2";
        comboBox_fifo_todo2.Size = new Size(110, 23);
        comboBox_fifo_todo2.TabIndex = 36;
        //
        // comboBox_fifo_todo3
        //
        comboBox_fifo_todo3.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBox_fifo_todo3.FormattingEnabled = true;
        comboBox_fifo_todo3.Location = new Point(590, 252);
        comboBox_fifo_todo3.Name = "comboBox_fifo_todo3";
        comboBox_fifo_todo3.Size = new Size(110, 23);
        comboBox_fifo_todo3.TabIndex = 37;
        //
        // label_aktiv
        //
        label_aktiv.Location = new Point(20, 278);
        label_aktiv.Name = "label_aktiv";
        label_aktiv.Size = new Size(200, 22);
        label_aktiv.TabIndex = 38;
        label_aktiv.Text = "Activate";
        label_aktiv.TextAlign = ContentAlignment.MiddleLeft;
        //
        // checkBox_active0
        //
        checkBox_active0.Location = new Point(277, 280);
        checkBox_active0.Name = "checkBox_active0";
        checkBox_active0.Size = new Size(18, 18);
        checkBox_active0.TabIndex = 39;
        checkBox_active0.UseVisualStyleBackColor = true;
        //
        // checkBox_active1
        //
        checkBox_active1.Location = new Point(397, 280);
        checkBox_active1.Name = "checkBox_active1";
        checkBox_active1.Size = new Size(18, 18);
        checkBox_active1.TabIndex = 40;
        checkBox_active1.UseVisualStyleBackColor = true;
        //
        // checkBox_active2
        //
        checkBox_active2.Location = new Point(517, 280);
        checkBox_active2.Name = "checkBox_active2";
        checkBox_active2.Size = new Size(18, 18);
        checkBox_active2.TabIndex = 41;
        checkBox_active2.UseVisualStyleBackColor = true;
        //
        // checkBox_active3
        //
        checkBox_active3.Location = new Point(637, 280);
        checkBox_active3.Name = "checkBox_active3";
        checkBox_active3.Size = new Size(18, 18);
        checkBox_active3.TabIndex = 42;
        checkBox_active3.UseVisualStyleBackColor = true;
        //
        // label_zeile0
        //
        label_zeile0.BackColor = Color.Gainsboro;
        label_zeile0.Location = new Point(20, 314);
        label_zeile0.Name = "label_zeile0";
        label_zeile0.Size = new Size(200, 20);
        label_zeile0.TabIndex = 43;
        label_zeile0.Text = "FIFO-Out counter";
        label_zeile0.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_fifostatus_counter0
        //
        label_fifostatus_counter0.BackColor = Color.WhiteSmoke;
        label_fifostatus_counter0.Location = new Point(230, 314);
        label_fifostatus_counter0.Name = "label_fifostatus_counter0";
        label_fifostatus_counter0.Size = new Size(110, 20);
        label_fifostatus_counter0.TabIndex = 44;
        label_fifostatus_counter0.Text = "-";
        label_fifostatus_counter0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_counter1
        //
        label_fifostatus_counter1.BackColor = Color.WhiteSmoke;
        label_fifostatus_counter1.Location = new Point(350, 314);
        label_fifostatus_counter1.Name = "label_fifostatus_counter1";
        label_fifostatus_counter1.Size = new Size(110, 20);
        label_fifostatus_counter1.TabIndex = 45;
        label_fifostatus_counter1.Text = "-";
        label_fifostatus_counter1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_counter2
        //
        label_fifostatus_counter2.BackColor = Color.WhiteSmoke;
        label_fifostatus_counter2.Location = new Point(470, 314);
        label_fifostatus_counter2.Name = "label_fifostatus_counter2";
        label_fifostatus_counter2.Size = new Size(110, 20);
        label_fifostatus_counter2.TabIndex = 46;
        label_fifostatus_counter2.Text = "-";
        label_fifostatus_counter2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_counter3
        //
        label_fifostatus_counter3.BackColor = Color.WhiteSmoke;
        label_fifostatus_counter3.Location = new Point(590, 314);
        label_fifostatus_counter3.Name = "label_fifostatus_counter3";
        label_fifostatus_counter3.Size = new Size(110, 20);
        label_fifostatus_counter3.TabIndex = 47;
        label_fifostatus_counter3.Text = "-";
        label_fifostatus_counter3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile1
        //
        label_zeile1.BackColor = Color.Gainsboro;
        label_zeile1.Location = new Point(20, 336);
        label_zeile1.Name = "label_zeile1";
        label_zeile1.Size = new Size(200, 20);
        label_zeile1.TabIndex = 48;
        label_zeile1.Text = "Bytes free";
        label_zeile1.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_fifostatus_bytesfree0
        //
        label_fifostatus_bytesfree0.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesfree0.Location = new Point(230, 336);
        label_fifostatus_bytesfree0.Name = "label_fifostatus_bytesfree0";
        label_fifostatus_bytesfree0.Size = new Size(110, 20);
        label_fifostatus_bytesfree0.TabIndex = 49;
        label_fifostatus_bytesfree0.Text = "-";
        label_fifostatus_bytesfree0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesfree1
        //
        label_fifostatus_bytesfree1.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesfree1.Location = new Point(350, 336);
        label_fifostatus_bytesfree1.Name = "label_fifostatus_bytesfree1";
        label_fifostatus_bytesfree1.Size = new Size(110, 20);
        label_fifostatus_bytesfree1.TabIndex = 50;
        label_fifostatus_bytesfree1.Text = "-";
        label_fifostatus_bytesfree1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesfree2
        //
        label_fifostatus_bytesfree2.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesfree2.Location = new Point(470, 336);
        label_fifostatus_bytesfree2.Name = "label_fifostatus_bytesfree2";
        label_fifostatus_bytesfree2.Size = new Size(110, 20);
        label_fifostatus_bytesfree2.TabIndex = 51;
        label_fifostatus_bytesfree2.Text = "-";
        label_fifostatus_bytesfree2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesfree3
        //
        label_fifostatus_bytesfree3.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesfree3.Location = new Point(590, 336);
        label_fifostatus_bytesfree3.Name = "label_fifostatus_bytesfree3";
        label_fifostatus_bytesfree3.Size = new Size(110, 20);
        label_fifostatus_bytesfree3.TabIndex = 52;
        label_fifostatus_bytesfree3.Text = "-";
        label_fifostatus_bytesfree3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile2
        //
        label_zeile2.BackColor = Color.Gainsboro;
        label_zeile2.Location = new Point(20, 358);
        label_zeile2.Name = "label_zeile2";
        label_zeile2.Size = new Size(200, 20);
        label_zeile2.TabIndex = 53;
        label_zeile2.Text = "Bytes written";
        label_zeile2.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_fifostatus_bytesfifowritten0
        //
        label_fifostatus_bytesfifowritten0.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesfifowritten0.Location = new Point(230, 358);
        label_fifostatus_bytesfifowritten0.Name = "label_fifostatus_bytesfifowritten0";
        label_fifostatus_bytesfifowritten0.Size = new Size(110, 20);
        label_fifostatus_bytesfifowritten0.TabIndex = 54;
        label_fifostatus_bytesfifowritten0.Text = "-";
        label_fifostatus_bytesfifowritten0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesfifowritten1
        //
        label_fifostatus_bytesfifowritten1.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesfifowritten1.Location = new Point(350, 358);
        label_fifostatus_bytesfifowritten1.Name = "label_fifostatus_bytesfifowritten1";
        label_fifostatus_bytesfifowritten1.Size = new Size(110, 20);
        label_fifostatus_bytesfifowritten1.TabIndex = 55;
        label_fifostatus_bytesfifowritten1.Text = "-";
        label_fifostatus_bytesfifowritten1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesfifowritten2
        //
        label_fifostatus_bytesfifowritten2.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesfifowritten2.Location = new Point(470, 358);
        label_fifostatus_bytesfifowritten2.Name = "label_fifostatus_bytesfifowritten2";
        label_fifostatus_bytesfifowritten2.Size = new Size(110, 20);
        label_fifostatus_bytesfifowritten2.TabIndex = 56;
        label_fifostatus_bytesfifowritten2.Text = "-";
        label_fifostatus_bytesfifowritten2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesfifowritten3
        //
        label_fifostatus_bytesfifowritten3.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesfifowritten3.Location = new Point(590, 358);
        label_fifostatus_bytesfifowritten3.Name = "label_fifostatus_bytesfifowritten3";
        label_fifostatus_bytesfifowritten3.Size = new Size(110, 20);
        label_fifostatus_bytesfifowritten3.TabIndex = 57;
        label_fifostatus_bytesfifowritten3.Text = "-";
        label_fifostatus_bytesfifowritten3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile3
        //
        label_zeile3.BackColor = Color.Gainsboro;
        label_zeile3.Location = new Point(20, 380);
        label_zeile3.Name = "label_zeile3";
        label_zeile3.Size = new Size(200, 20);
        label_zeile3.TabIndex = 58;
        label_zeile3.Text = "Bytes module-out";
        label_zeile3.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_fifostatus_bytesmoduleout0
        //
        label_fifostatus_bytesmoduleout0.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesmoduleout0.Location = new Point(230, 380);
        label_fifostatus_bytesmoduleout0.Name = "label_fifostatus_bytesmoduleout0";
        label_fifostatus_bytesmoduleout0.Size = new Size(110, 20);
        label_fifostatus_bytesmoduleout0.TabIndex = 59;
        label_fifostatus_bytesmoduleout0.Text = "-";
        label_fifostatus_bytesmoduleout0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesmoduleout1
        //
        label_fifostatus_bytesmoduleout1.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesmoduleout1.Location = new Point(350, 380);
        label_fifostatus_bytesmoduleout1.Name = "label_fifostatus_bytesmoduleout1";
        label_fifostatus_bytesmoduleout1.Size = new Size(110, 20);
        label_fifostatus_bytesmoduleout1.TabIndex = 60;
        label_fifostatus_bytesmoduleout1.Text = "-";
        label_fifostatus_bytesmoduleout1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesmoduleout2
        //
        label_fifostatus_bytesmoduleout2.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesmoduleout2.Location = new Point(470, 380);
        label_fifostatus_bytesmoduleout2.Name = "label_fifostatus_bytesmoduleout2";
        label_fifostatus_bytesmoduleout2.Size = new Size(110, 20);
        label_fifostatus_bytesmoduleout2.TabIndex = 61;
        label_fifostatus_bytesmoduleout2.Text = "-";
        label_fifostatus_bytesmoduleout2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_bytesmoduleout3
        //
        label_fifostatus_bytesmoduleout3.BackColor = Color.WhiteSmoke;
        label_fifostatus_bytesmoduleout3.Location = new Point(590, 380);
        label_fifostatus_bytesmoduleout3.Name = "label_fifostatus_bytesmoduleout3";
        label_fifostatus_bytesmoduleout3.Size = new Size(110, 20);
        label_fifostatus_bytesmoduleout3.TabIndex = 62;
        label_fifostatus_bytesmoduleout3.Text = "-";
        label_fifostatus_bytesmoduleout3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile4
        //
        label_zeile4.BackColor = Color.Gainsboro;
        label_zeile4.Location = new Point(20, 402);
        label_zeile4.Name = "label_zeile4";
        label_zeile4.Size = new Size(200, 20);
        label_zeile4.TabIndex = 63;
        label_zeile4.Text = "Subm. bytes available (free)";
        label_zeile4.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_fifostatus_fifo0
        //
        label_fifostatus_fifo0.BackColor = Color.WhiteSmoke;
        label_fifostatus_fifo0.Location = new Point(230, 402);
        label_fifostatus_fifo0.Name = "label_fifostatus_fifo0";
        label_fifostatus_fifo0.Size = new Size(110, 20);
        label_fifostatus_fifo0.TabIndex = 64;
        label_fifostatus_fifo0.Text = "-";
        label_fifostatus_fifo0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_fifo1
        //
        label_fifostatus_fifo1.BackColor = Color.WhiteSmoke;
        label_fifostatus_fifo1.Location = new Point(350, 402);
        label_fifostatus_fifo1.Name = "label_fifostatus_fifo1";
        label_fifostatus_fifo1.Size = new Size(110, 20);
        label_fifostatus_fifo1.TabIndex = 65;
        label_fifostatus_fifo1.Text = "-";
        label_fifostatus_fifo1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_fifo2
        //
        label_fifostatus_fifo2.BackColor = Color.WhiteSmoke;
        label_fifostatus_fifo2.Location = new Point(470, 402);
        label_fifostatus_fifo2.Name = "label_fifostatus_fifo2";
        label_fifostatus_fifo2.Size = new Size(110, 20);
        label_fifostatus_fifo2.TabIndex = 66;
        label_fifostatus_fifo2.Text = "-";
        label_fifostatus_fifo2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_fifostatus_fifo3
        //
        label_fifostatus_fifo3.BackColor = Color.WhiteSmoke;
        label_fifostatus_fifo3.Location = new Point(590, 402);
        label_fifostatus_fifo3.Name = "label_fifostatus_fifo3";
        label_fifostatus_fifo3.Size = new Size(110, 20);
        label_fifostatus_fifo3.TabIndex = 67;
        label_fifostatus_fifo3.Text = "-";
        label_fifostatus_fifo3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile5
        //
        label_zeile5.BackColor = Color.Gainsboro;
        label_zeile5.Location = new Point(20, 424);
        label_zeile5.Name = "label_zeile5";
        label_zeile5.Size = new Size(200, 20);
        label_zeile5.TabIndex = 68;
        label_zeile5.Text = "Subm. tx_cnt (err)";
        label_zeile5.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_zeile5_0
        //
        label_zeile5_0.BackColor = Color.WhiteSmoke;
        label_zeile5_0.Location = new Point(230, 424);
        label_zeile5_0.Name = "label_zeile5_0";
        label_zeile5_0.Size = new Size(110, 20);
        label_zeile5_0.TabIndex = 69;
        label_zeile5_0.Text = "-";
        label_zeile5_0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile5_1
        //
        label_zeile5_1.BackColor = Color.WhiteSmoke;
        label_zeile5_1.Location = new Point(350, 424);
        label_zeile5_1.Name = "label_zeile5_1";
        label_zeile5_1.Size = new Size(110, 20);
        label_zeile5_1.TabIndex = 70;
        label_zeile5_1.Text = "-";
        label_zeile5_1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile5_2
        //
        label_zeile5_2.BackColor = Color.WhiteSmoke;
        label_zeile5_2.Location = new Point(470, 424);
        label_zeile5_2.Name = "label_zeile5_2";
        label_zeile5_2.Size = new Size(110, 20);
        label_zeile5_2.TabIndex = 71;
        label_zeile5_2.Text = "-";
        label_zeile5_2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile5_3
        //
        label_zeile5_3.BackColor = Color.WhiteSmoke;
        label_zeile5_3.Location = new Point(590, 424);
        label_zeile5_3.Name = "label_zeile5_3";
        label_zeile5_3.Size = new Size(110, 20);
        label_zeile5_3.TabIndex = 72;
        label_zeile5_3.Text = "-";
        label_zeile5_3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile6
        //
        label_zeile6.BackColor = Color.Gainsboro;
        label_zeile6.Location = new Point(20, 446);
        label_zeile6.Name = "label_zeile6";
        label_zeile6.Size = new Size(200, 20);
        label_zeile6.TabIndex = 73;
        label_zeile6.Text = "Subm. rx_cnt (err)";
        label_zeile6.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_zeile6_0
        //
        label_zeile6_0.BackColor = Color.WhiteSmoke;
        label_zeile6_0.Location = new Point(230, 446);
        label_zeile6_0.Name = "label_zeile6_0";
        label_zeile6_0.Size = new Size(110, 20);
        label_zeile6_0.TabIndex = 74;
        label_zeile6_0.Text = "-";
        label_zeile6_0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile6_1
        //
        label_zeile6_1.BackColor = Color.WhiteSmoke;
        label_zeile6_1.Location = new Point(350, 446);
        label_zeile6_1.Name = "label_zeile6_1";
        label_zeile6_1.Size = new Size(110, 20);
        label_zeile6_1.TabIndex = 75;
        label_zeile6_1.Text = "-";
        label_zeile6_1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile6_2
        //
        label_zeile6_2.BackColor = Color.WhiteSmoke;
        label_zeile6_2.Location = new Point(470, 446);
        label_zeile6_2.Name = "label_zeile6_2";
        label_zeile6_2.Size = new Size(110, 20);
        label_zeile6_2.TabIndex = 76;
        label_zeile6_2.Text = "-";
        label_zeile6_2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile6_3
        //
        label_zeile6_3.BackColor = Color.WhiteSmoke;
        label_zeile6_3.Location = new Point(590, 446);
        label_zeile6_3.Name = "label_zeile6_3";
        label_zeile6_3.Size = new Size(110, 20);
        label_zeile6_3.TabIndex = 77;
        label_zeile6_3.Text = "-";
        label_zeile6_3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile7
        //
        label_zeile7.BackColor = Color.Gainsboro;
        label_zeile7.Location = new Point(20, 468);
        label_zeile7.Name = "label_zeile7";
        label_zeile7.Size = new Size(200, 20);
        label_zeile7.TabIndex = 78;
        label_zeile7.Text = "FIFO status";
        label_zeile7.TextAlign = ContentAlignment.MiddleLeft;
        //
        // label_zeile7_0
        //
        label_zeile7_0.BackColor = Color.WhiteSmoke;
        label_zeile7_0.Location = new Point(230, 468);
        label_zeile7_0.Name = "label_zeile7_0";
        label_zeile7_0.Size = new Size(110, 20);
        label_zeile7_0.TabIndex = 79;
        label_zeile7_0.Text = "-";
        label_zeile7_0.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile7_1
        //
        label_zeile7_1.BackColor = Color.WhiteSmoke;
        label_zeile7_1.Location = new Point(350, 468);
        label_zeile7_1.Name = "label_zeile7_1";
        label_zeile7_1.Size = new Size(110, 20);
        label_zeile7_1.TabIndex = 80;
        label_zeile7_1.Text = "-";
        label_zeile7_1.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile7_2
        //
        label_zeile7_2.BackColor = Color.WhiteSmoke;
        label_zeile7_2.Location = new Point(470, 468);
        label_zeile7_2.Name = "label_zeile7_2";
        label_zeile7_2.Size = new Size(110, 20);
        label_zeile7_2.TabIndex = 81;
        label_zeile7_2.Text = "-";
        label_zeile7_2.TextAlign = ContentAlignment.MiddleCenter;
        //
        // label_zeile7_3
        //
        label_zeile7_3.BackColor = Color.WhiteSmoke;
        label_zeile7_3.Location = new Point(590, 468);
        label_zeile7_3.Name = "label_zeile7_3";
        label_zeile7_3.Size = new Size(110, 20);
        label_zeile7_3.TabIndex = 82;
        label_zeile7_3.Text = "-";
        label_zeile7_3.TextAlign = ContentAlignment.MiddleCenter;
        //
        // buttonFifoStart
        //
        buttonFifoStart.Location = new Point(760, 122);
        buttonFifoStart.Name = "buttonFifoStart";
        buttonFifoStart.Size = new Size(150, 23);
        buttonFifoStart.TabIndex = 83;
        buttonFifoStart.Text = "Start";
        buttonFifoStart.UseVisualStyleBackColor = false;
        //
        // buttonFifoStop
        //
        buttonFifoStop.Enabled = false;
        buttonFifoStop.Location = new Point(760, 148);
        buttonFifoStop.Name = "buttonFifoStop";
        buttonFifoStop.Size = new Size(150, 23);
        buttonFifoStop.TabIndex = 84;
        buttonFifoStop.Text = "Stop";
        buttonFifoStop.UseVisualStyleBackColor = false;
        //
        // label_gray_box
        //
        label_gray_box.BackColor = Color.Gainsboro;
        label_gray_box.Location = new Point(14, 308);
        label_gray_box.Name = "label_gray_box";
        label_gray_box.Size = new Size(712, 186);
        label_gray_box.TabIndex = 85;
        //
        // FormDiagnoseFifoInOut
        //
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.White;
        ClientSize = new Size(960, 500);
        Font = new Font("Roboto", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        ShowInTaskbar = false;
        Text = "FIFO";
        Controls.Add(label_config_ueberschrift);
        Controls.Add(label_MainUnderline);
        Controls.Add(label_config_beschreibung);
        Controls.Add(label_fifo_instance);
        Controls.Add(label_val_0);
        Controls.Add(label_val_1);
        Controls.Add(label_val_2);
        Controls.Add(label_val_3);
        Controls.Add(label_fifo_submodule);
        Controls.Add(comboBox_fifo_submodule0);
        Controls.Add(comboBox_fifo_submodule1);
        Controls.Add(comboBox_fifo_submodule2);
        Controls.Add(comboBox_fifo_submodule3);
        Controls.Add(label_fifo_ch_start);
        Controls.Add(textBox_fifo_ch_start0);
        Controls.Add(textBox_fifo_ch_start1);
        Controls.Add(textBox_fifo_ch_start2);
        Controls.Add(textBox_fifo_ch_start3);
        Controls.Add(label_fifo_ch_end);
        Controls.Add(textBox_fifo_ch_end0);
        Controls.Add(textBox_fifo_ch_end1);
        Controls.Add(textBox_fifo_ch_end2);
        Controls.Add(textBox_fifo_ch_end3);
        Controls.Add(label_fifo_frequenz);
        Controls.Add(textBox_fifo_frequenz0);
        Controls.Add(textBox_fifo_frequenz1);
        Controls.Add(textBox_fifo_frequenz2);
        Controls.Add(textBox_fifo_frequenz3);
        Controls.Add(label_fifo_mode);
        Controls.Add(comboBox_fifo_mode0);
        Controls.Add(comboBox_fifo_mode1);
        Controls.Add(comboBox_fifo_mode2);
        Controls.Add(comboBox_fifo_mode3);
        Controls.Add(label_fifo_todo);
        Controls.Add(comboBox_fifo_todo0);
        Controls.Add(comboBox_fifo_todo1);
        Controls.Add(comboBox_fifo_todo2);
        Controls.Add(comboBox_fifo_todo3);
        Controls.Add(label_aktiv);
        Controls.Add(checkBox_active0);
        Controls.Add(checkBox_active1);
        Controls.Add(checkBox_active2);
        Controls.Add(checkBox_active3);
        Controls.Add(label_zeile0);
        Controls.Add(label_fifostatus_counter0);
        Controls.Add(label_fifostatus_counter1);
        Controls.Add(label_fifostatus_counter2);
        Controls.Add(label_fifostatus_counter3);
        Controls.Add(label_zeile1);
        Controls.Add(label_fifostatus_bytesfree0);
        Controls.Add(label_fifostatus_bytesfree1);
        Controls.Add(label_fifostatus_bytesfree2);
        Controls.Add(label_fifostatus_bytesfree3);
        Controls.Add(label_zeile2);
        Controls.Add(label_fifostatus_bytesfifowritten0);
        Controls.Add(label_fifostatus_bytesfifowritten1);
        Controls.Add(label_fifostatus_bytesfifowritten2);
        Controls.Add(label_fifostatus_bytesfifowritten3);
        Controls.Add(label_zeile3);
        Controls.Add(label_fifostatus_bytesmoduleout0);
        Controls.Add(label_fifostatus_bytesmoduleout1);
        Controls.Add(label_fifostatus_bytesmoduleout2);
        Controls.Add(label_fifostatus_bytesmoduleout3);
        Controls.Add(label_zeile4);
        Controls.Add(label_fifostatus_fifo0);
        Controls.Add(label_fifostatus_fifo1);
        Controls.Add(label_fifostatus_fifo2);
        Controls.Add(label_fifostatus_fifo3);
        Controls.Add(label_zeile5);
        Controls.Add(label_zeile5_0);
        Controls.Add(label_zeile5_1);
        Controls.Add(label_zeile5_2);
        Controls.Add(label_zeile5_3);
        Controls.Add(label_zeile6);
        Controls.Add(label_zeile6_0);
        Controls.Add(label_zeile6_1);
        Controls.Add(label_zeile6_2);
        Controls.Add(label_zeile6_3);
        Controls.Add(label_zeile7);
        Controls.Add(label_zeile7_0);
        Controls.Add(label_zeile7_1);
        Controls.Add(label_zeile7_2);
        Controls.Add(label_zeile7_3);
        Controls.Add(buttonFifoStart);
        Controls.Add(buttonFifoStop);
        Controls.Add(label_gray_box);
        Name = "FormDiagnoseFifoInOut";
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
