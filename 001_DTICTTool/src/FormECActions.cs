/*
 * Hosts the action pages of the event/action editor and turns stored action slots into display
 * text. The constructor stores the handle in a static field and shows the slot of the requested
 * type. PageNew maps an action type byte to its page, and the base class builds that page through
 * PageCreate. GetActionText dispatches on byte 0 of a slot. FrmSubReadConfigFromModuleAsTextList
 * reads the whole actions block from the module and builds one numbered text per slot. The input
 * handlers and the timer-count helper forward to FormECEvents, so action pages share the event
 * pages' save-button and count-box behaviour.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Action page host of FormMainEC. The module keeps its actions in configuration block
/// DIR_ID_ACTIONS: ACTION_COUNT slots of ACTION_SIZE bytes, byte 0 the action type, the rest as
/// the action's page writes it.
/// </summary>
public class FormECActions : FormMainEC
{
    public const uint DIR_ID_ACTIONS = 0x40;
    /// <summary>
    /// Actions use the base class's slot geometry, so the block read below is ACTION_COUNT *
    /// ACTION_SIZE bytes.
    /// </summary>
    public const int ACTION_COUNT = SLOT_COUNT, ACTION_SIZE = SLOT_SIZE;
    /// <summary>
    /// Values of byte 0 of a slot; the constructor's name list has the same order, and FormMain
    /// adds them to PAGE_ACTION to number tree pages.
    /// </summary>
    public const byte ACTION_NONE = 0, ACTION_DO = 1, ACTION_DA = 2, ACTION_DO_DURATION = 3, ACTION_TX = 4;

    /// <summary>
    /// Overwritten by every constructor call, so it holds the handle of the most recently created
    /// action page.
    /// </summary>
    public static uint global_handle;

    public FormECActions(uint handle, byte type)
        : base(handle, DIR_ID_ACTIONS, DT_Text.TREEVIEW_NAME_EC, ICT_FileUtils.FormECActions, DT_Text.GUI_DESCRIPTION_ACTION,
               new[] { "Keine Aktion###No action", "DO", "D/A", "DO Dauer###DO duration", "CAN TX" })
    {
        global_handle = handle;
        SlotOfTypeShow(type);
    }

    protected override object PageNew(byte type)
    {
        switch (type)
        {
            case ACTION_DO: return new FormECAction_DO();
            case ACTION_DA: return new FormECActions_DA();
            case ACTION_DO_DURATION: return new FormECActions_DO_duration();
            case ACTION_TX: return new FormECActions_TX();
        }
        // ACTION_NONE and any unknown type get no page.
        return null;
    }

    protected override void PageCreate()
    {
        // Unlike FormECEvents.PageCreate, the action pages are created without the module handle.
        page.GUICreateForm(this, lbl, dynamicControl);
    }

    protected override string SlotText(byte[] slot)
    {
        return GetActionText(slot);
    }

    public static void comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        FormECEvents.comboBox_SelectedIndexChanged(sender, e);
    }

    public static void textBox_TextChanged(object sender, EventArgs e)
    {
        FormECEvents.textBox_TextChanged(sender, e);
    }

    public static void GUI_fill_timercount_cb_with_valid_value(Control countCb, List<uint> countList, Control unitCb, List<uint> unitList)
    {
        FormECEvents.GUI_fill_timercount_cb_with_valid_value(countCb, countList, unitCb, unitList);
    }

    /// <summary>Text of one action slot, by its type.</summary>
    public static string GetActionText(byte[] slot)
    {
        // Each case creates a page only to format the slot. Example: a slot starting with 3 gives
        // "DO: " plus the DO-duration page's text, the same prefix as type 1.
        switch (slot[0])
        {
            case ACTION_DO: return "DO: " + new FormECAction_DO().GetActionText(slot);
            case ACTION_DA: return "D/A: " + new FormECActions_DA().GetActionText(slot);
            case ACTION_DO_DURATION: return "DO: " + new FormECActions_DO_duration().GetActionText(slot);
            case ACTION_TX: return "CAN: " + new FormECActions_TX().GetActionText(slot);
        }
        // Type 0 and any unknown type byte fall back to the no-action text.
        return DT_StringUtils.GetStringByLanguage("Keine Aktion###No action");
    }

    /// <summary>One text per action slot of the module ("n: text"). 0 = read; 1 = read failed (err_text), texts empty.</summary>
    public static uint FrmSubReadConfigFromModuleAsTextList(uint handle, ref List<string> texts, ref string err_text)
    {
        // Buffer for the whole block; length receives how many bytes the module actually returned.
        byte[] table = new byte[ACTION_COUNT * ACTION_SIZE];
        uint length = 0;
        texts.Clear();
        DT_BoardConfig.ModuleConfigReadFromModule(handle, DIR_ID_ACTIONS, ref table, ref length);
        // Taken and cleared right after the read, so only this read's error is judged here.
        uint error = DeLib.DeLibNET.DapiGetLastErrorAndClear();
        // A block that was never written is not an error: with length 0 every slot below stays all
        // zero and shows as no action.
        if (error == DeLib.DeLibErrorCodes.DAPI_ERR_CONFIG_NOT_FOUND)
            length = 0;                 // no action stored yet
        else if (error != 0)
        {
            err_text = DT_StringUtils.GetStringByLanguage(DT_Text.FORM_DESCRIPTION_READ_ERROR) + " (0x" + error.ToString("X") + ")";
            return 1;
        }
        for (int i = 0; i < ACTION_COUNT; i++)
        {
            byte[] slot = new byte[ACTION_SIZE];
            // Only slots lying wholly inside the returned length are copied. Example with a slot
            // size of 8 and length 20: slots 1 and 2 (bytes 0..15) are copied, and slot 3 (bytes
            // 16..23) stays zero.
            if ((i + 1) * ACTION_SIZE <= length) Array.Copy(table, i * ACTION_SIZE, slot, 0, ACTION_SIZE);
            // Numbering is 1-based, so slot index 0 becomes "1: …".
            texts.Add((i + 1) + ": " + GetActionText(slot));
        }
        return 0;
    }
}
