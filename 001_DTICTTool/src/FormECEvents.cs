using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>Event page host of FormMainEC: what the event pages (A/D, DI flip-flop, DO readback) share.</summary>
public class FormECEvents : FormMainSub
{
    public static uint global_handle;
    public static DT_Label lbl = new DT_Label();

    /// <summary>A changed input can be saved: enables the save button.</summary>
    public static void comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        FormMainEC.option_buttons.button_right.Enabled = true;
    }

    public static void textBox_TextChanged(object sender, EventArgs e)
    {
        FormMainEC.option_buttons.button_right.Enabled = true;
    }

    /// <summary>Fills the count box for the chosen interval unit: 1..6 for unit 5 (minutes), else 1..9; keeps the count if still valid.</summary>
    public static void GUI_fill_timercount_cb_with_valid_value(Control countCb, List<uint> countList, Control unitCb, List<uint> unitList)
    {
        uint unit = DT_FormUtils.ControlAndList_GetIndex(unitCb, unitList);
        uint count = DT_FormUtils.ControlAndList_GetIndex(countCb, countList);
        uint max = unit == 5 ? 6u : 9u;
        DT_FormUtils.ControlAndList_Clear(countCb, ref countList);
        for (uint i = 1; i <= max; i++)
            DT_FormUtils.ControlAndList_Add(countCb, i.ToString(), ref countList, i);
        DT_FormUtils.ControlAndList_SetIndex(countCb, countList, count);
    }
}
