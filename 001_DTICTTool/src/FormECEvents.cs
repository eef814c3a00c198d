using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Event host of FormMainEC: the module's events (A/D threshold, DI flip-flop, DO readback) in
/// configuration block DIR_ID_EVENTS, byte 0 of a slot the event type; and what the event pages share.
/// </summary>
public class FormECEvents : FormMainEC
{
    public const uint DIR_ID_EVENTS = 0x41;
    public const byte EVENT_NONE = 0, EVENT_AD = 1, EVENT_DI_FF = 2, EVENT_DO_RB = 3;

    public static uint global_handle;
    public static new DT_Label lbl = new DT_Label();

    public FormECEvents(uint handle, byte type)
        : base(handle, DIR_ID_EVENTS, DT_Text.TREEVIEW_NAME_EC, ICT_FileUtils.FormECEvents, DT_Text.GUI_DESCRIPTION_EVENT_TYPE,
               new[] { "Kein Event###No event", "A/D", "DI Flip-Flop###DI flip-flop", "DO Readback###DO readback" })
    {
        global_handle = handle;
        SlotOfTypeShow(type);
    }

    protected override object PageNew(byte type)
    {
        switch (type)
        {
            case EVENT_AD: return new FormECEvents_AD();
            case EVENT_DI_FF: return new FormECEvents_DI_FF();
            case EVENT_DO_RB: return new FormECEvents_DO_RB();
        }
        return null;
    }

    protected override void PageCreate()
    {
        page.GUICreateForm(handle, this, lbl, dynamicControl);
    }

    protected override DT_Label NewLabel()
    {
        return lbl = new DT_Label();
    }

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
