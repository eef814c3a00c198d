/*
 * Builds the dynamically created controls for one A/D event entry and converts its settings
 * between a module byte buffer and those controls. The entry covers channel, A/D mode, condition,
 * two threshold values, minimum duration and action. All methods share the FormVar struct, the raw
 * data words global_hexvalue_1 and global_hexvalue_2, and the comboVal lists that tie each combo
 * entry to the code it stands for. GUICreateForm has to run before the other GUI methods, because
 * they reach every control through DT_DynamicControl.control at the GUI_INDEX_* positions. Data
 * flows from the buffer through FrmSubReadConfigFromModule into FormVar and then through
 * FrmSubWriteConfigToUI into the controls; it returns from the controls through
 * FrmSubReadConfigFromUI into FormVar and then through FrmSubWriteConfigToModule into the buffer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

//Support functions

public class FormECEvents_AD
{
    //GUI - Control index
    public int GUI_INDEX_CHANNEL = 1;
    public int GUI_INDEX_ADMODE = 2;
    public int GUI_INDEX_CONDITION = 3;
    public int GUI_INDEX_VALUE_1 = 4;
    public int GUI_INDEX_VALUE_UNIT_1 = 5;
    public int GUI_INDEX_VALUE_2 = 6;
    public int GUI_INDEX_VALUE_UNIT_2 = 7;
    public int GUI_INDEX_TIMER_COUNT = 8;
    public int GUI_INDEX_TIMER_UNIT = 9;
    public int GUI_INDEX_ACTION = 10;

    //STRUCT - Visual
    public struct Struct_FormVar
    {
        /// <summary>
        /// Holds one event's settings. value and value_2 are thresholds in the unit of mode_ad;
        /// channel, mode_ad, condition, timerUnit and action hold the codes stored with their combo
        /// entries, and the remaining fields are raw buffer fields.
        /// </summary>
        public uint timerCount;
        public uint timerUnit;
        public uint mode_ad;
        public uint channel;
        public float value;
        public float value_2;
        public uint condition;
        public uint action;
        public uint action_else;
    }
    /// <summary>
    /// The only instance, shared by every method here. It starts zeroed, so a form built before
    /// FrmSubReadConfigFromModule presets code 0 entries and shows 0.000 in both value boxes.
    /// </summary>
    Struct_FormVar FormVar = new Struct_FormVar();

    //COMBOBOX - Automatic List
    private List<uint> comboVal_timer_count = new List<uint>();
    /// <summary>
    /// Each comboVal list runs parallel to one combo box, holding the code stored for each of its
    /// items. ControlAndList_GetIndex hands back that code, which for conditions is 3 to 6, and
    /// ControlAndList_SetIndex is given such a code to select an item.
    /// </summary>
    private List<uint> comboVal_timer_unit = new List<uint>();
    private List<uint> comboVal_mode_ad = new List<uint>();
    private List<uint> comboVal_channel = new List<uint>();
    private List<uint> comboVal_condition = new List<uint>();
    private List<uint> comboVal_action_count = new List<uint>();
    private List<string> comboVal_actions_text = new List<string>();
    private List<uint> comboVal_action_else = new List<uint>();

    /// <summary>
    /// GUI - Create Form
    /// </summary>
    /// <param name="forminfo">FormECEvents.Form_Previous</param>
    /// <param name="label">FormECEvents.lbl</param>
    /// <param name="dT_DynamicControl">Gloab Var as dynamically control</param>
    public void GUICreateForm(uint handle,System.Windows.Forms.Form forminfo, DT_Label lbl, DT_DynamicControl dT_DynamicControl)
    {
        string errortext = "";
        string info = "";

        // Number of A/D channels of the module. The channel list gets codes 0 to maxchannel-1, so
        // a value of 16 gives 0 to 15 and a value of 0 leaves the list empty.
        uint maxchannel = FormMain.module.MS_io_config.AD;

        //------------------
        //Channel - ComboBox
        lbl.Set(DT_StringUtils.GetStringByLanguage("Kanal###Channel"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_CHANNEL_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 150);
        DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_CHANNEL], ref this.comboVal_channel);
        for (uint x = 0; x < maxchannel; x++)
        {
            DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CHANNEL], x.ToString(), ref this.comboVal_channel, x);
        }
        // The stored channel is preset before the channel handler is attached on the next line, so
        // this selection cannot trigger a refill of the A/D mode list, which does not exist yet.
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], this.comboVal_channel, FormVar.channel);
        dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_CHANNEL], new System.EventHandler(this.comboBox_ChannelSelectedIndexChanged));

        //---------------
        //A/D Mode - ComboBox
        lbl.Set(DT_StringUtils.GetStringByLanguage("A/D-Modus###A/D mode"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_ADMODE_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 150);
        // This first fill uses the channel shown in the channel list. After that, comboBox_ChannelSelectedIndexChanged refills
        // the list for the selected channel, because the valid A/D modes can differ per channel.
        DELIB_UTILITIES.FillComboboxWithValidADMode(FormECEvents.global_handle, DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel), DT_DynamicControl.control[GUI_INDEX_ADMODE], ref this.comboVal_mode_ad, ref errortext, false);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ADMODE], this.comboVal_mode_ad, FormVar.mode_ad);

        //------------
        //Condition - ComboBox
        lbl.Set(DT_StringUtils.GetStringByLanguage("Bedingung###Condition"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_CONDITION_0", new EventHandler( FormECEvents.comboBox_SelectedIndexChanged), 150);
        DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_CONDITION], ref this.comboVal_condition);
        // The stored codes 3 to 6 are the condition values written to buffer byte 8. Codes 5 and 6
        // are the range conditions, the only ones that use Value 2.
        DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CONDITION], ">" + DT_StringUtils.GetStringByLanguage(" Wert 1### Value 1"), ref this.comboVal_condition, 3);
        DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CONDITION], "<" + DT_StringUtils.GetStringByLanguage(" Wert 1### Value 1"), ref this.comboVal_condition, 4);
        DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CONDITION], DT_StringUtils.GetStringByLanguage("innerhalb Wertebereich###Within value range") + DT_StringUtils.GetStringByLanguage(" von Wert 1 und Wert 2### of Value 1 and Value 2"), ref this.comboVal_condition, 5);
        DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CONDITION], DT_StringUtils.GetStringByLanguage("außerhalb Wertebereich###Outside value range") + DT_StringUtils.GetStringByLanguage(" von Wert 1 und Wert 2### of Value 1 and Value 2"), ref this.comboVal_condition, 6);
        DT_DynamicControl.control[GUI_INDEX_CONDITION].Size = new System.Drawing.Size(310, 26);

        //----------
        //Value 1 - TextBox & Label
        lbl.Set(DT_StringUtils.GetStringByLanguage("Wert###Value") + " 1", "", "", "");
        dT_DynamicControl.Create(forminfo, "TB_VALUE_0", new EventHandler(FormECEvents.textBox_TextChanged), 150, "LBL_UNIT_0");
        // Shows the stored value with three decimals, so 2.5 becomes "2.500". The unit label
        // beside it takes the unit of the stored mode and is moved 3 pixels down.
        DT_DynamicControl.control[GUI_INDEX_VALUE_1].Text = FormVar.value.ToString("F3");
        DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Text = DELIB_UTILITIES.GetADDAModeUnit(FormVar.mode_ad);
        DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Location = new System.Drawing.Point(DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Location.X, DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Location.Y + 3);

        //----------
        //Value 2 - TextBox & Label
        lbl.Set(DT_StringUtils.GetStringByLanguage("Wert###Value") + " 2", "", "", "");
        dT_DynamicControl.Create(forminfo, "TB_VALUE_1", new EventHandler(FormECEvents.textBox_TextChanged), 150, "LBL_UNIT_1");
        DT_DynamicControl.control[GUI_INDEX_VALUE_2].Text = FormVar.value_2.ToString("F3");
        DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_2].Text = DELIB_UTILITIES.GetADDAModeUnit(FormVar.mode_ad);
        DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_2].Location = new System.Drawing.Point(DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_2].Location.X, DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_2].Location.Y + 3);

        //-------------
        //TimeToChange - ComboBox
        lbl.Set(DT_StringUtils.GetStringByLanguage("Mindestdauer der Bedingung###Minimum duration of the condition"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_TIMERCOUNT_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 50, "CB_TIMERUNIT_0", new System.EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 95);
        // The unit handler is attached before the unit list is filled, so a selection made while
        // filling can run it and fill the timer count list for that unit.
        dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], new System.EventHandler(this.comboBox_TimerUnitSelectedIndexChanged));

        DELIB_UTILITIES.FillEVNOLIO1ByteIntervalCB(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], ref comboVal_timer_unit, FormVar.timerUnit, 0, 5);
        // Puts the unit box 5 pixels to the right of the count box, on the same row.
        DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location = new System.Drawing.Point(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Location.X + DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Size.Width + 5, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location.Y);

        //------
        //Action - ComboBox
        lbl.Set(DT_StringUtils.GetStringByLanguage("Auszuführende Aktion, wenn Bedingung erfüllt###Action to be executed if condition is met"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_ACTION_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 310, null, null, 150);
        // Action texts come from the module's action list for this handle. Each entry is stored
        // with its position i as its code, so FormVar.action is an index into that text list.
        FormECActions.FrmSubReadConfigFromModuleAsTextList(handle, ref comboVal_actions_text, ref info);
        DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_ACTION], ref comboVal_action_count);
        for (int i = 0; i < comboVal_actions_text.Count; i++)
        {
            DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_actions_text[i], ref comboVal_action_count, (uint)i);
        }
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count, FormVar.action);

        //----------
        //Events
        dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_ADMODE], new System.EventHandler(this.comboBox_ModeSelectedIndexChanged));
        dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_CONDITION], new System.EventHandler(this.comboBox_ConditionSelectedIndexChanged));
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CONDITION], this.comboVal_condition, FormVar.condition);

        // Moves focus to the right option button of the main EC form, run through control[0] by
        // ThreadInvoke.
        DT_FormUtils.ThreadInvoke(DT_DynamicControl.control[0], new Action(() =>
        {
            FormMainEC.option_buttons.button_right.Focus();
        }));
    }

    /// <summary>
    /// GUI - Visibility - Enables IntervalCount ComboBox
    /// </summary>
    public void GUI_enable_interval_count()
    {
        bool enable;
        // A selected unit code of 0 disables the count box, and any other unit code enables it.
        if (DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit) == 0)
        {
            enable = false;
        }
        else
        {
            enable = true;
        }
        DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], false, enable);
    }

    /// <summary>
    /// GUI - Visibility - Visible value 2 with condition type 5 and 6
    /// </summary>
    public void GUI_visible_value2_with_condition()
    {
        // Reads the condition code, not the item position. Only the range codes 5 and 6 show Value
        // 2, its unit and label 5; code 3, for example, hides all three.
        uint condition = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CONDITION], comboVal_condition);

        bool visible;
        if (condition == 5 || condition == 6)
        {
            visible = true;
        }
        else
        {
            visible = false;
        }

        FormECEvents.lbl.ChangeVisibility(5, visible);
        DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_VALUE_2], visible);
        DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_2], visible);
    }

    private void comboBox_ChannelSelectedIndexChanged(object sender, EventArgs e)
    {
        string info = "";
        //refill comboBox mode on EC/Modulebus OR EVNOLIO
        uint channel = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel);
        // Refills the mode list with the modes valid for the chosen channel. It then tries to
        // reselect FormVar.mode_ad, the stored mode, rather than the mode shown before the channel
        // change.
        DELIB_UTILITIES.FillComboboxWithValidADMode(FormECEvents.global_handle, channel, DT_DynamicControl.control[GUI_INDEX_ADMODE], ref this.comboVal_mode_ad, ref info, false);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ADMODE], this.comboVal_mode_ad, FormVar.mode_ad);
    }

    private void comboBox_ConditionSelectedIndexChanged(object sender, EventArgs e)
    {
        this.GUI_visible_value2_with_condition();
    }

    private void comboBox_TimerUnitSelectedIndexChanged(object sender, EventArgs e)
    {
        // The count list is refilled with the counts valid for the new unit before the box is
        // enabled or disabled.
        FormECEvents.GUI_fill_timercount_cb_with_valid_value(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
        this.GUI_enable_interval_count();
    }

    private void comboBox_ModeSelectedIndexChanged(object sender, EventArgs e)
    {
        // Both unit labels follow the selected mode, since both values are read and converted in
        // that same mode.
        uint mode_ad = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_ADMODE], comboVal_mode_ad);

        DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Text =  DELIB_UTILITIES.GetADDAModeUnit(mode_ad);
        DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_2].Text = DELIB_UTILITIES.GetADDAModeUnit(mode_ad);
    }



    /// <summary>
    /// Visual_GUI - Sub - Get Struct Elements in Array
    /// </summary>
    /// <param name="fi">Array for Get in Function</param>
    /// <returns>Array with struct elements</returns>
    public System.Reflection.FieldInfo[] FormSubFieldInfoGet(ref System.Reflection.FieldInfo[] fi)
    {
        // Gets the public fields of Struct_FormVar by reflection, giving nine entries, and hands
        // the array back both through the ref parameter and as the return value.
        fi = typeof(Struct_FormVar).GetFields();
        return fi;
    }

    /// <summary>
    /// Visual_GUI - Sub - Generic - Variable Element Send Value
    /// variabel Element will be fill up with "new struct" name and value for output window write by "higher process".
    /// </summary>
    /// <param name="nr">running variable 0 to ... to higher</param>
    /// <param name="name">fill up variable with struct array name</param>
    /// <param name="value">fill up variable with struct array value</param>
    /// <returns></returns>
    public uint FormSubVarElementGet(uint nr, ref string name, ref string value)
    {
        uint j;
        // Walks the fields, counting with j, and copies the name and value of the field whose
        // position equals nr. When nr is past the end, name and value keep what the caller passed
        // in.
        System.Reflection.FieldInfo[] fi = typeof(Struct_FormVar).GetFields();

        j = 0;

        foreach (var item in fi)
        {
            if (j == nr)
            {
                //get name
                name = item.Name;

                //get value
                value = item.GetValue(FormVar).ToString();
            }
            j++;
        }

        // After the loop j equals the field count, 9. An nr of 0 to 8 returns 0 with one field
        // filled in, and an nr of 9 or more returns 1.
        if (nr >= j)
        {
            return 1;//all elements complete
        }
        else
        {
            return 0;//write back complete data form
        }

    }

    /*
	 * Package-Structure - Part 2 (Input - Write to GUI)
	*/

    //GLOBAL VAR local
    public uint global_hexvalue_1 = 0;
    /// <summary>
    /// global_hexvalue_1 and global_hexvalue_2 are the raw data words for Value 1 and Value 2, as
    /// stored in buffer bytes 4–5 and 6–7. The global_unit fields receive the unit code that each
    /// DeLib conversion returns.
    /// </summary>
    public uint global_unit_1 = 0;
    public uint global_hexvalue_2 = 0;
    public uint global_unit_2 = 0;

    /// <summary>
    /// Reads the config elements from the module buffer.
    /// </summary>
    /// <param name="buffer"></param>
    public void FrmSubReadConfigFromModule(byte[] buffer)
    {
        // Byte 1 packs the timer, with the count in the high nibble and the unit in the low
        // nibble, so 0x32 gives count 3 and unit 2.
        FormVar.timerCount = (uint)(buffer[1] >> 4) & 0x0F;
        FormVar.timerUnit = buffer[1] & 0x0Fu;
        FormVar.mode_ad = buffer[2];
        FormVar.channel = buffer[3];
        // Each value is a 16-bit little-endian word, so bytes 0x34 then 0x12 give 0x1234. The
        // words stay raw here and become values only in FrmSubWriteConfigToUI, which needs mode_ad
        // to convert them.
        global_hexvalue_1 = (uint)buffer[4];
        global_hexvalue_1 += (uint)buffer[5] << 8;
        global_hexvalue_2 = (uint)buffer[6];
        global_hexvalue_2 += (uint)buffer[7] << 8;
        FormVar.condition = buffer[8];
        // Bytes 0 and 9 to 13 are not read. No control sets action_else, so it is only carried
        // through to FrmSubWriteConfigToModule.
        FormVar.action = buffer[14];
        FormVar.action_else = buffer[15];
    }

    /// <summary>
    /// GUI_XXXXXX.Text = FormECEvents.FormVar.XXXXXX;
    /// GUI_XXXXXX.SelectedIndex = DT_FormUtils.ControlAndList_GetIndex(GUI_XXXXXX, config_elements_XXXXXX);
    /// </summary>
    /// <returns>0 = NoError 1 = Error</returns>
    public uint FrmSubWriteConfigToUI()
    {
        // Channel is set before mode because the channel handler can refill the mode list. Setting
        // the mode afterwards then picks it from the list valid for the loaded channel.
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ADMODE], comboVal_mode_ad, FormVar.mode_ad);
        // Setting the condition can run its handler, which shows or hides the Value 2 row.
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CONDITION], comboVal_condition, FormVar.condition);

        //---
        FormVar.value = 0;
        global_unit_1 = 0;
        uint ret;
        // Converts the raw word into a value in the loaded mode's unit. On a nonzero result the
        // method logs and returns 1 before Value 2, the timer and the action controls are set.
        ret = DeLib.DeLibNET.DapiADDAConvertDatahex2Value(global_hexvalue_1, FormVar.mode_ad, ref FormVar.value, ref global_unit_1);
        if (ret != 0)
        {
            DT_DebugLog.DebugWriteLine("VALUE_1 : ret = " + ret.ToString() + ", FENLAVIA.Delib.DapiADDAConvertValue2Datahex(datahex = 0x" + global_hexvalue_1.ToString("X") + ", mode = 0x" + FormVar.mode_ad.ToString() + ", ref value = " + FormVar.value.ToString() + ", ref unit = " + global_unit_1.ToString() + ")");
            return 1;
        }
        else
        {
            // Shows up to three decimals without trailing zeros, so 2.5 appears as "2.5" and
            // 1.23456 as "1.235".
            DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_VALUE_1], FormVar.value.ToString("0.###"));
        }

        //--
        FormVar.value_2 = 0;
        global_unit_2 = 0;
        // Value 2 is converted and shown for every condition, even when its box is hidden.
        ret = DeLib.DeLibNET.DapiADDAConvertDatahex2Value(global_hexvalue_2, FormVar.mode_ad, ref FormVar.value_2, ref global_unit_2);
        if (ret != 0)
        {
            DT_DebugLog.DebugWriteLine("VALUE_2 : ret = " + ret.ToString() + ", FENLAVIA.Delib.DapiADDAConvertValue2Datahex(datahex = 0x" + global_hexvalue_2.ToString("X") + ", mode = 0x" + FormVar.mode_ad.ToString() + ", ref value = " + FormVar.value_2.ToString() + ", ref unit = " + global_unit_2.ToString() + ")");
            return 1;
        }
        else
        {
            DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_VALUE_2], FormVar.value_2.ToString("0.###"));
        }
        
        
        // The timer and action controls are reached only when both conversions succeeded.
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, FormVar.timerCount);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit, FormVar.timerUnit);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count, FormVar.action);

        return 0;
    }

    /// <summary>
    /// Checks input parameter and inform user in warning Window.
    /// </summary>
    /// <param name="err_text">error text that will be print in warning windows in main, if this function return "1"</param>
    /// <returns>0 = NoError 1 = Error</returns>
    public uint FrmSubReadConfigFromUI(ref string err_text)
    {
        uint ret;
        float minValue = 0;
        float maxValue = 0;

        // Channel, mode and condition are copied into FormVar before any check. An error return
        // therefore leaves them updated, while the fields read later may keep their earlier
        // contents.
        FormVar.channel = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel);
        FormVar.mode_ad = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_ADMODE], comboVal_mode_ad);
        FormVar.condition = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CONDITION], comboVal_condition);

        //--
        if (DT_ValidationUtils.Text.CheckIfEmpty(DT_DynamicControl.control[GUI_INDEX_VALUE_1].Text, DT_StringUtils.GetStringByLanguage("Wert###Value") + " 1", ref err_text))
        {
            return 1;
        }

        if (DT_StringUtils.ConvertStringToFloatWithErrorText(
            DT_DynamicControl.control[GUI_INDEX_VALUE_1].Text,
            ref FormVar.value,
            DT_StringUtils.GetStringByLanguage("Wert###Value") + " 1",
            ref err_text) != 0)
        {
            //err_text has been changed to correct error TEXT
            return 1;
        }

        //get range
        if (DELIB_UTILITIES.GetADDAMinAndMaxValue(FormVar.mode_ad, ref minValue, ref maxValue, ref err_text) != 0)
        {
            return 1;
        }

        //if value in range
        if (DT_ValidationUtils.Number.Float.CheckRange(FormVar.value, minValue, maxValue, DT_StringUtils.GetStringByLanguage("Wert###Value") + " 1", ref err_text) != 0)
        {
            return 1;
        }

        //if value in range AND mode can't convert, the value hast not changed. This happening by "repeat last valid input as new one" function.
        if (FormVar.value < minValue || FormVar.value > maxValue)//out of range
        {
            err_text = DT_StringUtils.GetStringByLanguage("Wert liegt nicht im Wertebereich des ausgewählten A/D-Modus.###Value is not within the value range of the selected A/D mode.") + FormVar.value.ToString("0.###");
            return 1;
        }

        //calculate Values from User-Input
        global_hexvalue_1 = 0;
        global_unit_1 = 0;
        // Value 1 is turned into a raw word only after it passed both range checks against the
        // limits of the selected mode. A nonzero DeLib result logs the call and fails.
        ret = DeLib.DeLibNET.DapiADDAConvertValue2Datahex(FormVar.value, FormVar.mode_ad, ref global_hexvalue_1, ref global_unit_1);
        if (ret != 0)
        {
            DT_DebugLog.DebugWriteLine("VALUE_1 : ret = " + ret.ToString() + ", FENLAVIA.Delib.DapiADDAConvertValue2Datahex(value = " + FormVar.value.ToString() + ", mode = 0x" + FormVar.mode_ad.ToString() + ", ref datahex = 0x" + global_hexvalue_1.ToString("X") + ", ref unit = " + global_unit_1.ToString() + ")");
            return 1;
        }

        //---
        //Value 2 only if we using condition type 5 and 6
        if (FormVar.condition == 5 || FormVar.condition == 6)
        {
            // Value 2 goes through the same empty, parse and range checks as Value 1, using the
            // minValue and maxValue already fetched for mode_ad.
            if (DT_ValidationUtils.Text.CheckIfEmpty(DT_DynamicControl.control[GUI_INDEX_VALUE_2].Text, DT_StringUtils.GetStringByLanguage("Wert###Value") + " 2", ref err_text))
            {
                return 1;
            }
            ret = DT_StringUtils.ConvertStringToFloatWithErrorText(
                DT_DynamicControl.control[GUI_INDEX_VALUE_2].Text,
                ref FormVar.value_2,
                DT_StringUtils.GetStringByLanguage("Wert###Value") + " 2",
                ref err_text);
            if (ret != 0)
            {
                //err_text has been changed to correct error TEXT
                return 1;
            }

            //if value in range
            if (DT_ValidationUtils.Number.Float.CheckRange(FormVar.value_2, minValue, maxValue, DT_StringUtils.GetStringByLanguage("Wert###Value") + " 2", ref err_text) != 0)
            {
                return 1;
            }

            //calculate Values from User-Input
            global_hexvalue_2 = 0;
            global_unit_2 = 0;
            ret = DeLib.DeLibNET.DapiADDAConvertValue2Datahex(FormVar.value_2, FormVar.mode_ad, ref global_hexvalue_2, ref global_unit_2);
            if (ret != 0)
            {
                DT_DebugLog.DebugWriteLine("VALUE_2 : ret = " + ret.ToString() + ", FENLAVIA.Delib.DapiADDAConvertValue2Datahex(value = " + FormVar.value_2.ToString() + ", mode = 0x" + FormVar.mode_ad.ToString() + ", ref datahex = 0x" + global_hexvalue_2.ToString("X") + ", ref unit = " + global_unit_2.ToString() + ")");
                return 1;
            }

            // This check runs after the conversion, so a failing comparison leaves
            // global_hexvalue_2 already updated. Equal values fail as well; Value 1 = 2.0 with
            // Value 2 = 2.0 is rejected.
            if (FormVar.value_2 <= FormVar.value)
            {
                err_text = DT_StringUtils.GetStringByLanguage("Wert 2 muss größer als Wert 1 sein###Value 2 must be greater than Value 1");
                return 1;
            }
        }
        else
        {
            // For conditions 3 and 4 only value_2 is cleared. global_hexvalue_2 keeps the word it
            // held and is packed into the buffer as it is.
            FormVar.value_2 = 0;
        }

        // Timer and action codes are read last, only after every value check has passed.
        FormVar.timerCount = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count);
        FormVar.timerUnit = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
        FormVar.action = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count);

        return 0;
    }

    /// <summary>
    /// Write all config elemnts into the module buffer by read data from internal "config_" elements.
    /// </summary>
    /// <param name="buffer">Data that will be send to module. Save here all new data.</param>
    public void FrmSubWriteConfigToModule(ref byte[] buffer)
    {
        DT_DebugLog.DebugWriteLine("CONFIG WRITE: " +
            "Channel = " + FormVar.channel.ToString() +
            ", Mode = 0x" + FormVar.mode_ad.ToString("X") +
            ", Condition = " + FormVar.condition.ToString() +
            ", Value_1 = 0x" + global_hexvalue_1.ToString("X") +
            ", Value_2 = 0x" + global_hexvalue_2.ToString("X") +
            ", TimerCount = " + FormVar.timerCount.ToString() +
            ", TimerUnit = " + FormVar.timerUnit.ToString() +
            ", Action = " + FormVar.action.ToString());

        // Reverses the unpacking in FrmSubReadConfigFromModule: count 3 and unit 2 give 0x32. Only
        // 0 to 15 of each survive the nibble masks, so a count of 17 is stored as 1.
        buffer[1] = (byte)(((FormVar.timerCount << 4) & 0xF0) | (FormVar.timerUnit & 0x0F));
        buffer[2] = (byte)FormVar.mode_ad;
        buffer[3] = (byte)FormVar.channel;
        // Each raw word is split low byte first, so 0x1234 puts 0x34 in byte 4 and 0x12 in byte 5.
        // Bits above the lowest 16 are dropped.
        buffer[4] = (byte)(global_hexvalue_1 & 0xFF);
        buffer[5] = (byte)((global_hexvalue_1 >> 8) & 0xFF);
        buffer[6] = (byte)(global_hexvalue_2 & 0xFF);
        buffer[7] = (byte)((global_hexvalue_2 >> 8) & 0xFF);
        buffer[8] = (byte)FormVar.condition;
        // Bytes 0 and 9 to 13 keep whatever the caller passed in, and action_else goes back as it
        // was read from the module.
        buffer[14] = (byte)FormVar.action;
        buffer[15] = (byte)FormVar.action_else;
    }
}
