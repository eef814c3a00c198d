/*
 * Edits one event entry for a DI_FF input channel. GUICreateForm builds a channel combo, a
 * read-only "= 1" condition box and an action combo, with uint lists that keep the value added
 * with each combo entry. FrmSubReadConfigFromModule unpacks a module byte buffer into FormVar.
 * FrmSubWriteConfigToUI and FrmSubReadConfigFromUI copy FormVar to and from the controls, and
 * FrmSubWriteConfigToModule packs it back into the buffer. FormVar is the only state these steps
 * share, so the controls show module values only after FrmSubReadConfigFromModule has run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;


public class FormECEvents_DI_FF
{
	private Struct_FormVar FormVar = new Struct_FormVar();
	private List<uint> comboVal_channel = new List<uint>();
	private List<uint> comboVal_action_count = new List<uint>();
	private List<string> comboVal_actions_text = new List<string>();
	private List<uint> comboVal_action_else = new List<uint>();
	/// <summary>
	/// Indices into the static DT_DynamicControl.control array that follow the order of the Create
	/// calls in GUICreateForm (channel, value box, action), so adding or reordering controls there
	/// means renumbering these.
	/// </summary>
	public int GUI_INDEX_CHANNEL = 1;
	public int GUI_INDEX_VALUE_1 = 2;
	public int GUI_INDEX_ACTION = 3;
	// GUI
	public void GUICreateForm(uint handle, System.Windows.Forms.Form forminfo, DT_Label lbl, DT_DynamicControl dT_DynamicControl)
	{
		string err_text = "";
		// Adds one channel entry per DI_FF input in the module's IO config, and entry i carries
		// value i; a count of 0 leaves the combo empty.
		uint channel_count = FormMain.module.MS_io_config.DI_FF;
		lbl.Set(DT_StringUtils.GetStringByLanguage("Kanal###Channel"), "", "", "");
		dT_DynamicControl.Create(forminfo, "CB_CHANNEL_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 150);
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_CHANNEL], ref comboVal_channel);
		for (uint i = 0; i < channel_count; i++)
		{
			DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CHANNEL], i.ToString(), ref comboVal_channel, i);
		}
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
		lbl.Set(DT_StringUtils.GetStringByLanguage("Bedingung###Condition"), "", "", "");
		dT_DynamicControl.Create(forminfo, "TB_VALUE_0");
		// The condition cannot be edited: the box only shows "= 1", which matches the fixed value
		// and condition that FrmSubReadConfigFromUI stores.
		DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_VALUE_1], false, false);
		DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_VALUE_1], "= 1");
		lbl.Set(DT_StringUtils.GetStringByLanguage("Auszuführende Aktion, wenn Bedingung erfüllt###Action to be executed if condition is met"), "", "", "");
		dT_DynamicControl.Create(forminfo, "CB_ACTION_0", new EventHandler(FormECEvents.comboBox_SelectedIndexChanged), 310);
		// Action entries come from the module's action list and entry i carries value i, so
		// FormVar.action is a position in that list.
		FormECActions.FrmSubReadConfigFromModuleAsTextList(handle, ref comboVal_actions_text, ref err_text);
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_ACTION], ref comboVal_action_count);
		for (int i = 0; i < comboVal_actions_text.Count; i++)
		{
			DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_actions_text[i], ref comboVal_action_count, (uint)i);
		}
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count, FormVar.action);
		// Moves focus to the right option button through ThreadInvoke on the first dynamic
		// control.
		DT_FormUtils.ThreadInvoke(DT_DynamicControl.control[0], () => { FormMainEC.option_buttons.button_right.Focus(); });
	}
	public FieldInfo[] FormSubFieldInfoGet(ref FieldInfo[] fi)
	{
		fi = typeof(Struct_FormVar).GetFields(BindingFlags.Public | BindingFlags.Instance);
		return fi;
	}
	/// <summary>
	/// Walks the seven public fields of Struct_FormVar and returns the name and current FormVar
	/// value of field nr as text. Returns 0 when nr is 0 to 6, and 1 otherwise with name and value
	/// left unchanged.
	/// </summary>
	public uint FormSubVarElementGet(uint nr, ref string name, ref string value)
	{
		uint count;
		FieldInfo[] fi;
		fi = typeof(Struct_FormVar).GetFields(BindingFlags.Public | BindingFlags.Instance);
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
	/// The buffer needs at least 16 bytes. Byte 1 holds timerCount in its high nibble and timerUnit
	/// in its low nibble, and bytes 4 and 5 hold value low byte first. For example, 0x32 gives
	/// count 3 and unit 2, and 0x34, 0x12 give value 0x1234.
	/// </summary>
	public void FrmSubReadConfigFromModule(byte[] buffer)
	{
		FormVar.timerCount = (uint)(buffer[1] >> 4) & 0x0F;
		FormVar.timerUnit = (uint)((buffer[1]) & 0x0F);
		FormVar.channel = buffer[3];
		FormVar.value = buffer[4];
		FormVar.value = FormVar.value + ((uint)buffer[5] << 8);
		FormVar.condition = buffer[8];
		FormVar.action = buffer[14];
		FormVar.action_else = buffer[15];
	}
	public void FrmSubWriteConfigToUI()
	{
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count, FormVar.action);
	}
	/// <summary>
	/// Only channel and action come from the controls; timer, value and condition are fixed, and
	/// action_else keeps the value FrmSubReadConfigFromModule loaded. Returns 0 and does not touch
	/// err_text.
	/// </summary>
	public uint FrmSubReadConfigFromUI(ref string err_text)
	{
		FormVar.timerUnit = 0;
		FormVar.timerCount = 0;
		FormVar.channel = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel);
		FormVar.value = 1;
		FormVar.condition = 1;
		FormVar.action = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_ACTION], comboVal_action_count);
		return 0;
	}
	/// <summary>
	/// Reverses FrmSubReadConfigFromModule and leaves bytes 0, 2, 6, 7 and 9 to 13 as they were.
	/// Each field is cut to fit its slot: a timerCount of 17 keeps only its low nibble (1), and
	/// channel, condition and action keep their low 8 bits.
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
	/// Holds the decoded event entry; the reflection methods expose its public fields, so adding a
	/// field changes the count FormSubVarElementGet reports.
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
