/*
 * Edits one event entry for a DO channel. The condition is chosen as "= 0" or "= 1", together with
 * a minimum duration made of a timer count and a timer unit, and an action. GUICreateForm builds
 * the combos, with uint lists that keep the value added with each entry. Changing the timer unit
 * refills the count combo and enables or disables it. FrmSubReadConfigFromModule and
 * FrmSubWriteConfigToModule unpack and pack a module byte buffer through FormVar, and
 * FrmSubWriteConfigToUI and FrmSubReadConfigFromUI copy FormVar to and from the combos. The module
 * must be read before the combos can show its values.
 */
using System;
using System.Collections.Generic;


public class FormECEvents_DO_RB
{
	private Struct_FormVar FormVar = new Struct_FormVar();
	private List<uint> comboVal_timer_count = new List<uint>();
	private List<uint> comboVal_timer_unit = new List<uint>();
	private List<uint> comboVal_channel = new List<uint>();
	private List<uint> comboVal_value = new List<uint>();
	private List<uint> comboVal_action_count = new List<uint>();
	private List<string> comboVal_actions_text = new List<string>();
	private List<uint> comboVal_action_else = new List<uint>();
	/// <summary>
	/// Indices into the static DT_DynamicControl.control array that match the order of the Create
	/// calls in GUICreateForm; timer count (3) and timer unit (4) come from a single Create call.
	/// </summary>
	public int GUI_INDEX_CHANNEL = 1;
	public int GUI_INDEX_VALUE_1 = 2;
	public int GUI_INDEX_TIMER_COUNT = 3;
	public int GUI_INDEX_TIMER_UNIT = 4;
	public int GUI_INDEX_ACTION = 5;
	// GUI
	public void GUICreateForm(uint handle, System.Windows.Forms.Form forminfo, DT_Label lbl, DT_DynamicControl dT_DynamicControl)
	{
		string err_text = "";
		// Adds one channel entry per DO output in the module's IO config, and entry i carries
		// value i.
		uint channel_count = FormMain.module.MS_io_config.DO;
		lbl.Set(DT_StringUtils.GetStringByLanguage("Kanal###Channel"), "", "", "");
		dT_DynamicControl.Create(forminfo, "CB_CHANNEL_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 150);
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_CHANNEL], ref comboVal_channel);
		for(uint i=0;i<channel_count;i++)
		{
			DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CHANNEL], i.ToString(), ref comboVal_channel, i);
		}
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
		lbl.Set(DT_StringUtils.GetStringByLanguage("Bedingung###Condition"), "", "", "");
		// The condition combo has only two entries, carrying values 0 and 1, and the stored
		// FormVar.value selects between them.
		dT_DynamicControl.Create(forminfo, "CB_VALUE_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 150);
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_VALUE_1], ref comboVal_value);
		DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_VALUE_1], "= 0", ref comboVal_value, 0);
		DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_VALUE_1], "= 1", ref comboVal_value, 1);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value, FormVar.value);
		lbl.Set(DT_StringUtils.GetStringByLanguage("Mindestdauer der Bedingung###Minimum duration of the condition"), "", "", "");
		// Creates the timer count combo (width 50) and the timer unit combo (width 95) in one
		// call, both with the shared handler at first.
		dT_DynamicControl.Create(forminfo, "CB_TIMERCOUNT_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 50, "CB_TIMERUNIT_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 95);
		// Replaces the unit combo's shared handler so that a unit change runs
		// comboBox_TimerUnitSelectedIndexChanged in this class.
		dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], new EventHandler(comboBox_TimerUnitSelectedIndexChanged));
		// Fills only the unit combo here. In this class the count combo is filled only through
		// comboBox_TimerUnitSelectedIndexChanged.
		DELIB_UTILITIES.FillEVNOLIO1ByteIntervalCB(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], ref comboVal_timer_unit, FormVar.timerUnit, 0, 5);
		// Places the unit combo 5 pixels to the right of the count combo, on its own row.
		DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location = new System.Drawing.Point(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Location.X + DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Size.Width + 5, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location.Y);
		lbl.Set(DT_StringUtils.GetStringByLanguage("Auszuführende Aktion, wenn Bedingung erfüllt###Action to be executed if condition is met"), "", "", "");
		dT_DynamicControl.Create(forminfo, "CB_ACTION_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 310);
		FormECActions.FrmSubReadConfigFromModuleAsTextList(handle, ref comboVal_actions_text, ref err_text);
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_ACTION], ref comboVal_action_count);
		for (int i = 0; i < comboVal_actions_text.Count; i++)
		{
			DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_actions_text[i], ref comboVal_action_count, (uint)i);
		}
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count, FormVar.action);
		DT_FormUtils.ThreadInvoke(DT_DynamicControl.control[0], () => { FormMainEC.option_buttons.button_right.Focus(); });
	}
	/// <summary>
	/// Disables the timer count combo when ControlAndList_GetIndex reports 0 for the unit combo,
	/// and enables it for any other unit.
	/// </summary>
	public void GUI_enable_interval_count()
	{
		Boolean enable;
		if (DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit) == 0)
			enable = false; 
		else
			enable = true;
		DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], false, enable);
	}
	/// <summary>
	/// Refills the count combo for the new unit first, then sets whether it is enabled, so the
	/// enable state always applies to the refreshed list.
	/// </summary>
	private void comboBox_TimerUnitSelectedIndexChanged(object sender, EventArgs e)
	{
		FormECEvents.GUI_fill_timercount_cb_with_valid_value(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
		GUI_enable_interval_count();
	}
	public System.Reflection.FieldInfo[] FormSubFieldInfoGet(ref System.Reflection.FieldInfo[] fi)
	{
		fi = typeof(Struct_FormVar).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
		return fi;
	}
	/// <summary>
	/// Returns the name and current value of field nr of the seven-field Struct_FormVar as text.
	/// Returns 0 for nr 0 to 6, and 1 otherwise with the outputs left unchanged.
	/// </summary>
	public uint FormSubVarElementGet(uint nr, ref string name, ref string value)
	{
		uint count;
		System.Reflection.FieldInfo[] fi;
		fi = typeof(Struct_FormVar).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
		count = 0;
		foreach (var item in fi)
		{
			if (count == nr)
			{
				name = item.Name;
				value = item.GetValue(FormVar).ToString();
			}
			count++;
		}
		if (nr >= count)
			return 1;
		else
			return 0;
	}
	/// <summary>
	/// The buffer needs at least 16 bytes. Byte 1 splits into timerCount (high nibble) and
	/// timerUnit (low nibble): 0x32 gives count 3 and unit 2. Bytes 4 and 5 form value low byte
	/// first: 0x01, 0x00 gives 1.
	/// </summary>
	public void FrmSubReadConfigFromModule(Byte[] buffer)
	{
		FormVar.timerCount = (uint)(buffer[1] >> 4) & 0x0F;
		FormVar.timerUnit = (uint)((buffer[1]) & 0x0F);
		FormVar.channel = (uint)buffer[3];
		FormVar.value = (uint)buffer[4];
		FormVar.value = FormVar.value + ((uint)buffer[5] << 8);
		FormVar.condition = (uint)buffer[8];
		FormVar.action = (uint)buffer[14];
		FormVar.action_else = (uint)buffer[15];
	}
	/// <summary>
	/// Restores all five combos from FormVar, which works only after GUICreateForm has filled their
	/// lists.
	/// </summary>
	public void FrmSubWriteConfigToUI()
	{
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value, FormVar.value);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, FormVar.timerCount);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit, FormVar.timerUnit);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count, FormVar.action);
	}
	/// <summary>
	/// Reads channel, condition value, timer count, timer unit and action from the combos.
	/// Condition is fixed at 1, and action_else keeps the value loaded from the module. Returns 0
	/// and does not touch err_text.
	/// </summary>
	public uint FrmSubReadConfigFromUI(ref string err_text)
	{
		FormVar.channel = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel);
		FormVar.value = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value);
		FormVar.timerCount = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count);
		FormVar.timerUnit = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
		FormVar.condition = 1;
		FormVar.action = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count);
		return 0;
	}
	/// <summary>
	/// Reverses FrmSubReadConfigFromModule. For example, timerCount 3 and timerUnit 2 give
	/// buffer[1] = 0x32, and value 1 gives bytes 4 and 5 of 0x01 and 0x00. Counts above 15 keep
	/// only their low nibble, and the other fields keep their low 8 bits. Bytes 0, 2, 6, 7 and 9 to
	/// 13 are not written.
	/// </summary>
	public void FrmSubWriteConfigToModule(ref Byte[] buffer)
	{
		DT_DebugLog.DebugWriteLine("CONFIG WRITE: Channel = " + FormVar.channel.ToString() +
			", Value_1 = " + FormVar.value.ToString() +
			", TimerCount = " + FormVar.timerCount.ToString() +
			", TimerUnit = " + FormVar.timerUnit.ToString() +
			", Condition = " + FormVar.condition.ToString() +
			", Action = " + FormVar.action.ToString());
		buffer[1] = (Byte)(((FormVar.timerCount << 4) & (0xF0)) | ((FormVar.timerUnit) & 0x0F));
		buffer[3] = (Byte)FormVar.channel;
		buffer[4] = (Byte)((FormVar.value) & 0xFF);
		buffer[5] = (Byte)((FormVar.value >> 8) & 0xFF);
		buffer[8] = (Byte)FormVar.condition;
		buffer[14] = (Byte)FormVar.action;
		buffer[15] = (Byte)FormVar.action_else;
	}
	/// <summary>
	/// Holds the decoded event entry shared by all the methods; the reflection methods expose its
	/// public fields by name.
	/// </summary>
	public struct Struct_FormVar
	{
		public uint timerCount;
		public uint timerUnit;
		public uint channel;
		public uint value;
		public uint condition;
		public uint action;
		public uint action_else;
	}
}
