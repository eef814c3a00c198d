/*
 * Builds the settings panel for a digital-output action and moves the action's settings between
 * the panel, a struct and a module byte buffer. GUICreateForm creates the channel, value and timer
 * combo boxes and preselects them from FormVar. FrmSubReadConfigFromModule and
 * FrmSubReadConfigFromUI fill FormVar, and FrmSubWriteConfigToUI and FrmSubWriteConfigToModule
 * copy it out again, so a read has to come before the matching write. Each comboVal list holds the
 * values behind one combo box's entries and is always passed to the DT_FormUtils helpers together
 * with that box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

//Holt Eigenschaften und Übergibt sie dem parent
public class FormECAction_DO
{
	/// <summary>
	/// These are positions in DT_DynamicControl.control. They follow the order in which
	/// GUICreateForm creates its controls: channel, then value, then the timer count and unit pair.
	/// </summary>
	public int GUI_INDEX_CHANNEL = 1;
	public int GUI_INDEX_VALUE_1 = 2;
	public int GUI_INDEX_TIMER_COUNT = 3;
	public int GUI_INDEX_TIMER_UNIT = 4;

	/// <summary>
	/// Shared by every method here; value is a 16-bit number spread over two buffer bytes, although
	/// the panel only offers 0 and 1.
	/// </summary>
	private Struct_FormVar FormVar = new Struct_FormVar();
	private List<UInt32> comboVal_channel = new List<uint>();
	private List<UInt32> comboVal_value = new List<uint>();

	private List<UInt32> comboVal_timer_count = new List<uint>();
	private List<UInt32> comboVal_timer_unit = new List<uint>();

	/// <summary>
	/// The public fields are read by reflection in FormSubFieldInfoGet and FormSubVarElementGet, so
	/// any field added here also becomes an exported element.
	/// </summary>
	public struct Struct_FormVar
	{
		public UInt32 channel;
		public UInt32 value;
		public UInt32 timerCount;
		public UInt32 timerUnit;
	}

	public void GUICreateForm(Form forminfo, DT_Label lbl, DT_DynamicControl dT_DynamicControl)
	{
		// Channel entries run from 0 to this count minus one; a count of 0 leaves the channel box
		// empty.
		uint nrOfDOComponent = FormMain.module.MS_io_config.DO;

		lbl.Set(DT_StringUtils.GetStringByLanguage("Kanal###Channel"), "", "", "");
		dT_DynamicControl.Create(forminfo, "CB_CHANNEL_0", new EventHandler(FormECActions.comboBox_SelectedIndexChanged), 150, null, null, 150);
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_CHANNEL], ref comboVal_channel);
		//fill list with values 0..
		for (UInt32 i = 0; i < nrOfDOComponent; i++)
		{
			DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CHANNEL], i.ToString(), ref comboVal_channel, i);
		}
		//set
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
		//Wert der ausgegeben werden soll.
		lbl.Set(DT_StringUtils.GetStringByLanguage("Zu setzender Wert###Value to set"), "", "", "");
		dT_DynamicControl.Create(forminfo, "CB_VALUE_0", new EventHandler(FormECActions.comboBox_SelectedIndexChanged), 150, null, null, 150);
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_VALUE_1], ref comboVal_value);
		// Each entry stores the same number it shows.
		DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_VALUE_1], "0", ref comboVal_value, 0);
		DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_VALUE_1], "1", ref comboVal_value, 1);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value, FormVar.value);

		//Nach welcher Zeit soll der Abforder-Befehl ausgeführt werden?
		lbl.Set(DT_StringUtils.GetStringByLanguage("Zeitlimit für erneuten Aufruf###Time limit for new call"), "", "", "");
		dT_DynamicControl.Create(forminfo,
									"CB_TIMERCOUNT_0", new EventHandler(FormECActions.comboBox_SelectedIndexChanged),
									50,
									"CB_TIMERUNIT_0", new EventHandler(FormECActions.comboBox_SelectedIndexChanged),
									95);
		// Replaces the unit box's handler, so a unit change refills the count box and updates its
		// state.
		dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], new EventHandler(comboBox_TimerUnitSelectedIndexChanged));
		DELIB_UTILITIES.FillEVNOLIO1ByteIntervalCB(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], ref comboVal_timer_unit, FormVar.timerUnit, 0, 5);
		// Puts the unit box 5 pixels to the right of the count box's right edge and keeps the unit
		// box's own vertical position.
		DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location = new Point(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Location.X + DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Size.Width + 5, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location.Y);


		// The focus change runs through ThreadInvoke with control[0] as the target.
		DT_FormUtils.ThreadInvoke(DT_DynamicControl.control[0], new Action(() => { FormMainEC.option_buttons.button_right.Focus(); }));
	}

	public void GUI_enable_interval_count()
	{
		bool state;

		// Unit index 0 gives the count box the state false; any other unit gives true.
		if (DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit) == 0)
		{
			state = false;
		}
		else
		{
			state = true;
		}
		
		DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], false, state);
	}

	public void GUI_fill_timercount_cb_with_valid_value()
	{
		uint timer_unit_index;
		uint max_value;
		uint start_value = 0;

		timer_unit_index = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
		// Unit index 5 limits the counts to 1..6 and starts at 0. Every other unit allows 1..9 and
		// starts from the stored timerCount. For example, timerCount 4 with unit 2 gives items 1
		// to 9 and passes 4 to SetIndex.
		if (timer_unit_index == 5)
		{
			max_value = 6;
			if (FormVar.timerCount > 6)
			{
				start_value = 0;
			}
		}
		else
		{
			max_value = 9;
			start_value = FormVar.timerCount;
		}

		// The box and its list are cleared first, so repeated unit changes don't append entries.
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], ref comboVal_timer_count);
		//fill list with values 1..max_value
		for (uint i = 1; i <= max_value; i++)
		{
			DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], i.ToString(), ref comboVal_timer_count, i);
		}
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, start_value);
	}

	private void comboBox_TimerUnitSelectedIndexChanged(object sender, EventArgs e)
	{
		// Refills the count box through the routine shared in FormECActions, then recomputes the
		// count box's state for the new unit.
		FormECActions.GUI_fill_timercount_cb_with_valid_value(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
		GUI_enable_interval_count();
	}

	public FieldInfo[] FormSubFieldInfoGet(ref FieldInfo[] fi)
	{
		// The same array is both stored in the ref argument and returned.
		fi = typeof(Struct_FormVar).GetFields(BindingFlags.Public | BindingFlags.Instance);
		return fi;
	}

	public UInt32 FormSubVarElementGet(UInt32 nr, ref string name, ref string value)
	{
		UInt32 nr_of_elements;
		FieldInfo[] fi = typeof(Struct_FormVar).GetFields(BindingFlags.Public | BindingFlags.Instance);

		nr_of_elements = 0;
		foreach (FieldInfo fieldInfo in fi)
		{
			// The loop walks every field but copies only the nr-th one. If nr is past the last
			// field, name and value keep what the caller passed and 1 is returned; with four
			// fields, nr 0 to 3 succeed and nr 4 fails.
			if (nr_of_elements == nr)
			{
				name = fieldInfo.Name;
				value = fieldInfo.GetValue(FormVar).ToString();     //boxing!
			}
			nr_of_elements++;
		}

		if (nr >= nr_of_elements)
		{
			return 1;	//error
		}
		else
		{
			return 0;   //no error
		}
	}


	public string GetActionText(byte[] buffer)
	{
		string text;

		// Decoding first overwrites FormVar with the buffer's settings. The interval is then
		// repacked into the one-byte form of buffer[4] before it becomes text.
		FrmSubReadConfigFromModule(buffer);
		text = DT_StringUtils.GetStringByLanguage("Kanal###Channel") + ": " + FormVar.channel.ToString() + " -> ";
		text = text + DT_StringUtils.GetStringByLanguage("Wert###Value") + ": " + FormVar.value.ToString() + ", ";
		text = text + DT_StringUtils.GetStringByLanguage("Zeitlimit###Time limit") + ": " + DELIB_UTILITIES.GetIntervalText(((FormVar.timerCount << 4) & 0x0F0) | (FormVar.timerUnit & 0x0F));

		return text;
	}

	public void FrmSubReadConfigFromModule(Byte[] buffer)
	{
		// Buffer layout: byte 1 is the channel, bytes 2 and 3 hold the value with the low byte
		// first, and byte 4 holds the timer count in its high nibble and the unit in its low
		// nibble. Byte 0 is not read.
		FormVar.channel = buffer[1];
		FormVar.value = buffer[2];
		FormVar.value += ((uint)buffer[3] << 8);
		// For example, byte 0x32 gives timerCount 3 and timerUnit 2.
		FormVar.timerCount = (((uint)buffer[4] >> 4) & 0x0F);
		FormVar.timerUnit = (uint)buffer[4] & 0x0F;
	}


	public UInt32 FrmSubWriteConfigToUI()
	{
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value, FormVar.value);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, FormVar.timerCount);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit, FormVar.timerUnit);
		// Always reports success.
		return (0); //Kein Fehler
	}
	public UInt32 FrmSubReadConfigFromUI(ref string err_text)
	{
		FormVar.channel = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel);
		FormVar.value = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value);
		FormVar.timerCount = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count);
		//für interval counting
		if (FormVar.timerCount == 0)
		{
			FormVar.timerUnit = 0;
		}
		else
		{
			FormVar.timerUnit = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
		}

		return (0); //Kein Fehler
	}

	//noetig, falls nur ein Teil des Buffers gelesen wird.
	public void FrmSubWriteConfigToModule(ref byte[] buffer)
	{
		// Each field is narrowed to a byte, and the timer fields keep only their low four bits.
		// For example, count 3 with unit 2 gives 0x32, and value 0x0102 writes 0x02 then 0x01.
		// Byte 0 is left untouched.
		buffer[1] = (byte)FormVar.channel;
		buffer[2] = (byte)(FormVar.value & 0x0FF);
		buffer[3] = (byte)((FormVar.value >> 8) & 0x0FF);
		buffer[4] = (byte)(((FormVar.timerCount << 4) & 0x0F0) | (FormVar.timerUnit & 0x0F));
	}
}
