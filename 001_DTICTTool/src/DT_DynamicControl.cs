/*
 * Builds rows of WinForms controls at run time from strings of the form type_name_index. Each
 * Create call fills one row with up to two controls at fixed x positions, then moves a shared y
 * position down by 30. The list of created controls and the x/y positions are static, so every
 * instance shares them. Call Clear before building a new layout: it removes the tracked controls
 * from the form and returns y to the first row. ChangeControlEvent attaches a handler later, using
 * the same event per control type that creation uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public class DT_DynamicControl
{
    /// <summary>
    /// Left edge of the first column; the second constant below is the left edge of the second
    /// column on the same row.
    /// </summary>
    public const int COMBOBOX_X_POS_BLOCK_RIGHT_1 = 375;
    public const int COMBOBOX_X_POS_BLOCK_RIGHT_2 = 530;
    /// <summary>
    /// Y of the first row; Clear restores start_y to this value.
    /// </summary>
    public const int ROW_START_POS = 106;
    public const int ROW_LINE_SPACE = 30;
    public const int CONTROL_DEFAULT_SIZE_WIDTH = 150;

    public const string CTRL_TB = "TB_"; // 선언된 명칭에 맞춰서 형식을 유지해야함
    public const string CTRL_CB = "CB_";
    public const string CTRL_LBL = "LBL_";
    public const string CTRL_CHKB = "CHKB_";

    public const string MIN_VALUE_DI = "EVENTDI";
    public const string MAX_VALUE_DA = "MINVALUEDA";

    /// <summary>
    /// Holds every control created since the last Clear, in creation order, for all instances.
    /// </summary>
    public static List<Control> control = new List<Control>();

    private static int start_x;
    /// <summary>
    /// Static, so the row position carries over between instances and calls until Clear resets it.
    /// </summary>
    private static int start_y = ROW_START_POS;

    public void Clear(Form forminfo)
    {
        // Only the form's Controls collection changes inside the loop, so indexing this list by
        // the captured count stays valid.
        int count = control.Count;
        for (int i = 0; i < count; i++)
        {
            control[i].Enabled = false;
            control[i].Visible = false;
            forminfo.Controls.Remove(control[i]);
        }
        control.Clear();
        // Without this reset, the next layout would start below the rows that were just removed.
        start_y = ROW_START_POS;
    }

    /// <summary>
    /// One call builds one row. For example, the first call after Clear places c1 at (375, 106) and
    /// c2 at (530, 106), and the next call uses y = 136. The row advances even when both strings
    /// are null, leaving a blank row.
    /// </summary>
    public void Create(Form forminfo,
                        string c1 = null, EventHandler eventHandler1 = null, int size1 = CONTROL_DEFAULT_SIZE_WIDTH,
                        string c2 = null, EventHandler eventHandler2 = null, int size2 = CONTROL_DEFAULT_SIZE_WIDTH)
    {
        start_x = COMBOBOX_X_POS_BLOCK_RIGHT_1;
        if (c1 != null)
        {
            if (eventHandler1 != null)
                CreateHorizontalEntry(forminfo, c1, eventHandler1, size1);
            else
                CreateHorizontalEntry(forminfo, c1, null, size1);
        }
        if (c2 != null)
        {
            // c2 goes in the right column only when it is given; otherwise the row holds just c1
            // on the left.
            start_x = COMBOBOX_X_POS_BLOCK_RIGHT_2;
            if (eventHandler2 != null)
                CreateHorizontalEntry(forminfo, c2, eventHandler2, size2);
            else
                CreateHorizontalEntry(forminfo, c2, null, size2);
        }
        start_y += ROW_LINE_SPACE;
    }

    /// <summary>
    /// Adds the handler to any existing ones rather than replacing them; a Label or any other
    /// control type gets nothing. The parameter hides the static field of the same name.
    /// </summary>
    public void ChangeControlEvent(Control control, EventHandler eventHandler)
    {
        if (control is ComboBox)
        {
            ComboBox checkControl = (ComboBox)control;
            checkControl.SelectedIndexChanged += eventHandler;
        }
        else if (control is TextBox)
        {
            TextBox checkControl = (TextBox)control;
            checkControl.TextChanged += eventHandler;
        }
        else if (control is CheckBox)
        {
            CheckBox checkControl = (CheckBox)control;
            checkControl.CheckedChanged += eventHandler;
        }
    }

    private void CreateHorizontalEntry(Form forminfo, string form_control,
        EventHandler eventHandler = null, int size = CONTROL_DEFAULT_SIZE_WIDTH)
    {
        // For example, "CB_Speed_2" gives type CB, Name "Speed" and Tag 2. A string with fewer
        // than three parts throws, and so does a third part that is not an integer. Only the
        // second piece becomes the Name, so a name containing an underscore is cut short.
        string control_name = form_control.Split('_')[0];
        string content = form_control.Split('_')[1];
        int subIndex = Convert.ToInt32(form_control.Split('_')[2]);

        // An unknown type prefix creates nothing, but Create still advances the row.
        switch (control_name)
        {
            case "CB":
                {
                    ComboBox dynamic_controlBox = new ComboBox();
                    dynamic_controlBox.Name = content;
                    dynamic_controlBox.Tag = subIndex;
                    dynamic_controlBox.Font = new Font("Roboto", 9);
                    dynamic_controlBox.ForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_CONTROLS;
                    dynamic_controlBox.Location = new Point(start_x, start_y);
                    dynamic_controlBox.Size = new Size(size, 26);
                    dynamic_controlBox.Visible = true;
                    dynamic_controlBox.Enabled = true;
                    control.Add(dynamic_controlBox);
                    forminfo.Controls.Add(dynamic_controlBox);
                    // Keeps the new control drawn above any controls it overlaps.
                    dynamic_controlBox.BringToFront();

                    if (eventHandler != null)
                        dynamic_controlBox.SelectedIndexChanged += eventHandler;
                }
                break;
            case "TB":
                {
                    TextBox dynamic_controlBox = new TextBox();
                    dynamic_controlBox.Name = content;
                    dynamic_controlBox.Tag = subIndex;
                    dynamic_controlBox.Font = new Font("Roboto", 9);
                    dynamic_controlBox.ForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_CONTROLS;
                    dynamic_controlBox.Location = new Point(start_x, start_y);
                    dynamic_controlBox.Size = new Size(size, 26);
                    dynamic_controlBox.Visible = true;
                    dynamic_controlBox.Enabled = true;
                    control.Add(dynamic_controlBox);
                    forminfo.Controls.Add(dynamic_controlBox);
                    dynamic_controlBox.BringToFront();

                    if (eventHandler != null)
                        dynamic_controlBox.TextChanged += eventHandler;
                }
                break;
            case "CHKB":
                {
                    CheckBox dynamic_controlBox = new CheckBox();
                    dynamic_controlBox.Name = content;
                    dynamic_controlBox.Tag = subIndex;
                    dynamic_controlBox.Font = new Font("Roboto", 9);
                    dynamic_controlBox.ForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_CONTROLS;
                    dynamic_controlBox.Location = new Point(start_x, start_y);
                    dynamic_controlBox.Size = new Size(size, 26);
                    dynamic_controlBox.Visible = true;
                    dynamic_controlBox.Enabled = true;
                    control.Add(dynamic_controlBox);
                    forminfo.Controls.Add(dynamic_controlBox);
                    dynamic_controlBox.BringToFront();

                    if (eventHandler != null)
                        dynamic_controlBox.CheckedChanged += eventHandler;
                }
                break;
            case "LBL":
                {
                    // AutoSize makes the label fit its text, so the size argument is ignored, and
                    // no handler is attached even if one is passed.
                    Label dynamic_controlBox = new Label();
                    dynamic_controlBox.Name = content;
                    dynamic_controlBox.Tag = subIndex;
                    dynamic_controlBox.Font = new Font("Roboto", 9);
                    dynamic_controlBox.ForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_CONTROLS;
                    dynamic_controlBox.BackColor = Color.WhiteSmoke;
                    dynamic_controlBox.Location = new Point(start_x, start_y);
                    dynamic_controlBox.Visible = true;
                    dynamic_controlBox.AutoSize = true;
                    control.Add(dynamic_controlBox);
                    forminfo.Controls.Add(dynamic_controlBox);
                    dynamic_controlBox.BringToFront();
                }
                break;
        }
    }
}
