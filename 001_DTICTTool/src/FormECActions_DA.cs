/*
 * Builds the settings panel for a D/A output action and moves its settings between the panel, a
 * struct and a module byte buffer. The output value travels in the buffer as 16-bit raw data in
 * global_hexvalue_1 and is shown as a float in the unit of the chosen D/A mode. DeLib's
 * DapiADDAConvert functions translate between the two forms in both directions. Reading from the
 * module or the UI fills FormVar and global_hexvalue_1, and writing copies them out, so a read has
 * to come before the matching write. Changing the channel refills the valid modes, and changing
 * the mode updates the unit label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

//Holt Eigenschaften und Übergibt sie dem parent
public class FormECActions_DA
{
	/// <summary>
	/// These indices follow the order in which GUICreateForm creates its controls: channel, mode,
	/// value box, its unit label, timer count, timer unit.
	/// </summary>
	public int GUI_INDEX_CHANNEL = 1;
	public int GUI_INDEX_DAMODE = 2;
	public int GUI_INDEX_VALUE_1 = 3;
	public int GUI_INDEX_VALUE_UNIT_1 = 4;
	public int GUI_INDEX_TIMER_COUNT = 5;
	public int GUI_INDEX_TIMER_UNIT = 6;

	/// <summary>
	/// Raw output data as stored in buffer bytes 2 and 3; this field, not FormVar.value, is what
	/// reaches the buffer.
	/// </summary>
	public uint global_hexvalue_1;
	/// <summary>
	/// Receives the unit reported by the DeLib conversions; both UI paths set it to 0 before
	/// converting.
	/// </summary>
	public uint global_unit_1;

	private Struct_FormVar FormVar = new Struct_FormVar();
	private List<UInt32> comboVal_channel = new List<uint>();
	private List<UInt32> comboVal_mode_da = new List<uint>();

	private List<UInt32> comboVal_timer_count = new List<uint>();
	private List<UInt32> comboVal_timer_unit = new List<uint>();

	public struct Struct_FormVar
	{
		public UInt32 channel;
		public UInt32 mode_da;
		/// <summary>
		/// The value in the mode's unit. It is derived from global_hexvalue_1 and is not itself
		/// written to the buffer.
		/// </summary>
		public float value;
		public UInt32 timerCount;
		public UInt32 timerUnit;
	}
	public void GUICreateForm(Form forminfo, DT_Label lbl, DT_DynamicControl dT_DynamicControl)
	{
		string description = "";

		// Channel entries run from 0 to this count minus one.
		uint nrOfDAComponent = FormMain.module.MS_io_config.DA;

		lbl.Set(DT_StringUtils.GetStringByLanguage("Kanal###Channel"), "", "", "");
		dT_DynamicControl.Create(forminfo, "CB_CHANNEL_0", new EventHandler(FormECActions.comboBox_SelectedIndexChanged), 150, null, null, 150);
		DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_CHANNEL], ref comboVal_channel);
		//fill list with values 0..
		for (UInt32 i = 0; i < nrOfDAComponent; i++)
		{
			DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CHANNEL], i.ToString(), ref comboVal_channel, i);
		}
		//set
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
		//Damit man beim DA-Mode den DA-Channel eines speziellen Moduls auswählen kann
		dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_CHANNEL], new EventHandler(comboBox_ChannelSelectedIndexChanged));
		// The mode box is filled with the modes valid for the selected channel, so the channel box
		// has to exist and be preselected first.
		lbl.Set(DT_StringUtils.GetStringByLanguage("D/A-Modus###D/A mode"), "", "", "");
		dT_DynamicControl.Create(forminfo, "CB_DAMODE_0", new EventHandler(FormECActions.comboBox_SelectedIndexChanged), 150, null, null, 150);
		// Valid modes are first filled for the channel shown in the channel list; the channel change
		// handler refills them for the chosen channel.
		DELIB_UTILITIES.FillComboboxWithValidDAMode(FormECActions.global_handle, DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel), DT_DynamicControl.control[GUI_INDEX_DAMODE], ref comboVal_mode_da, ref description);
		// Selects the stored mode among the modes just filled.
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_DAMODE], comboVal_mode_da, FormVar.mode_da);

		//Wert der ausgegeben werden soll.
		lbl.Set(DT_StringUtils.GetStringByLanguage("Zu setzender Wert###Value to set"), "", "", "");
		dT_DynamicControl.Create(forminfo, "TB_VALUE_0", new EventHandler(FormECActions.textBox_TextChanged), 150, "LBL_UNIT_0", null, 150);

		// The value box shows three decimals, for example 2.5 as "2.500". The unit label comes
		// from the stored mode.
		DT_DynamicControl.control[GUI_INDEX_VALUE_1].Text = FormVar.value.ToString("F3");
		DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Text = DELIB_UTILITIES.GetADDAModeUnit(FormVar.mode_da);

		// Moves the unit label down 3 pixels from where Create placed it.
		DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Location = new Point(DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Location.X, DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Location.Y + 3); 



		//Nach welcher Zeit soll der Abforder-Befehl ausgeführt werden?
		lbl.Set(DT_StringUtils.GetStringByLanguage("Zeitlimit für erneuten Aufruf###Time limit for new call"), "", "", "");
		dT_DynamicControl.Create(forminfo,
									"CB_TIMERCOUNT_0", new EventHandler(FormECActions.comboBox_SelectedIndexChanged),
									50,
									"CB_TIMERUNIT_0", new EventHandler(FormECActions.comboBox_SelectedIndexChanged),
									95);
		dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], new EventHandler(comboBox_TimerUnitSelectedIndexChanged));
		DELIB_UTILITIES.FillEVNOLIO1ByteIntervalCB(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], ref comboVal_timer_unit, FormVar.timerUnit, 0, 5);
		DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location = new Point(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Location.X + DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Size.Width + 5, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location.Y);


		// The mode handler is attached only after the mode box has been filled and preselected.
		dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_DAMODE], new EventHandler(comboBox_ModeSelectedIndexChanged));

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

	private void comboBox_ChannelSelectedIndexChanged(object sender, EventArgs e)
	{
		string description = "";
		// Refills the valid modes for the newly chosen channel and tries to reselect the stored
		// mode. The description filled by the call is not used.
		DELIB_UTILITIES.FillComboboxWithValidDAMode(FormECActions.global_handle, DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel), DT_DynamicControl.control[GUI_INDEX_DAMODE], ref comboVal_mode_da, ref description);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_DAMODE], comboVal_mode_da, FormVar.mode_da);
	}

	private void comboBox_TimerUnitSelectedIndexChanged(object sender, EventArgs e)
	{
		// Refills the count box through the shared FormECActions routine, then recomputes the
		// count box's state.
		FormECActions.GUI_fill_timercount_cb_with_valid_value(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
		GUI_enable_interval_count();
	}

	private void comboBox_ModeSelectedIndexChanged(object sender, EventArgs e)
	{
		UInt32 index;

		// The label follows the mode behind the selected entry rather than FormVar.mode_da, so it
		// changes before the settings are read back.
		index = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_DAMODE], comboVal_mode_da);
		DT_DynamicControl.control[GUI_INDEX_VALUE_UNIT_1].Text = DELIB_UTILITIES.GetADDAModeUnit(index);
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
			// Only the nr-th field is copied. With five fields, nr 0 to 4 succeed, and nr 5
			// returns 1 with name and value unchanged.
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

		// Decoding overwrites FormVar and global_hexvalue_1, and the conversion that follows
		// overwrites FormVar.value and global_unit_1.
		FrmSubReadConfigFromModule(buffer);
		// The raw value becomes the value in the mode's unit, as FrmSubWriteConfigToUI does.
		DeLib.DeLibNET.DapiADDAConvertDatahex2Value(global_hexvalue_1, FormVar.mode_da, ref FormVar.value, ref global_unit_1);
		text = DT_StringUtils.GetStringByLanguage("Kanal###Channel") + ": " + FormVar.channel.ToString()												  + " -> ";
		// The mode is shown in hex, for example mode 12 as "0xC".
		text = text + DT_StringUtils.GetStringByLanguage("Modus###Mode") + ": 0x" + FormVar.mode_da.ToString("X" ) + ", "		  ;
		text = text + DT_StringUtils.GetStringByLanguage("Wert###Value") + ": " + FormVar.value.ToString()      + ", "			  ;
		// The timer is repacked into the one-byte form of buffer[4] before it becomes text.
		text = text + DT_StringUtils.GetStringByLanguage("Zeitlimit###Time limit") + ": " + DELIB_UTILITIES.GetIntervalText(((FormVar.timerCount << 4) & 0x0F0) | (FormVar.timerUnit & 0x0F));

		return text;
	}

	public void FrmSubReadConfigFromModule(Byte[] buffer)
	{
		// Buffer layout: byte 1 is the channel, bytes 2 and 3 hold the raw value with the low byte
		// first, byte 4 holds the timer count in its high nibble and the unit in its low nibble,
		// and byte 5 is the mode. Byte 0 is not read.
		FormVar.channel = buffer[1];
		global_hexvalue_1 = buffer[2];
		global_hexvalue_1 += ((uint)buffer[3] << 8);
		// For example, byte 0x32 gives timerCount 3 and timerUnit 2.
		FormVar.timerCount = (((uint)buffer[4] >> 4) & 0x0F);
		FormVar.timerUnit = (uint)buffer[4] & 0x0F;
		FormVar.mode_da = buffer[5];
	}


	public UInt32 FrmSubWriteConfigToUI()
	{
		UInt32 ret;

		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
		DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_DAMODE], comboVal_mode_da, FormVar.mode_da);
		// Value and unit are cleared before the raw data from FrmSubReadConfigFromModule is
		// converted with the mode read alongside it.
		FormVar.value = 0;
		global_unit_1 = 0;
		ret = DeLib.DeLibNET.DapiADDAConvertDatahex2Value(global_hexvalue_1, FormVar.mode_da, ref FormVar.value, ref global_unit_1);
		// On a failed conversion, 1 is returned before the value and timer boxes are touched; the
		// channel and mode are already set by then.
		if (ret != 0)
		{
			return (1);	//Fehler
		}
		else
		{
			// The same conversion record goes to the debug log and to the module.
			DT_DebugLog.DebugWriteLine("VALUE_1 : FENLAVIA.Delib.DapiADDAConvertDatahex2Value(), ret = " + ret.ToString() + ", D/A mode = 0x" + FormVar.mode_da.ToString() + ", Converted datahex 0x" + global_hexvalue_1.ToString("X") + " to float " + FormVar.value.ToString());
			ICT_LogUtils.FW_DEBUG_SendTextToModule("VALUE_1 : FENLAVIA.Delib.DapiADDAConvertDatahex2Value(), ret = " + ret.ToString() + ", D/A mode = 0x" + FormVar.mode_da.ToString() + ", Converted datahex 0x" + global_hexvalue_1.ToString("X") + " to float " + FormVar.value.ToString());

			DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_VALUE_1], FormVar.value.ToString("F3"));
			DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, FormVar.timerCount);
			DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit, FormVar.timerUnit);
			return (0); //Kein Fehler
		}
	}
	public UInt32 FrmSubReadConfigFromUI(ref string err_text)
	{
		UInt32 ret;

		float min_value = 0;
		float max_value = 0;

		FormVar.channel = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel);
		FormVar.mode_da = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_DAMODE], comboVal_mode_da);
		// Checks run in this order: empty text, float parsing, the mode's range, then the range
		// check. The first failure returns 1 with err_text handed to that helper, and later fields
		// stay as they were.
		if (DT_ValidationUtils.Text.CheckIfEmpty(DT_DynamicControl.control[GUI_INDEX_VALUE_1].Text, DT_StringUtils.GetStringByLanguage("Wert###Value") + "_1", ref err_text))
		{
			return (1); //Fehler
		}
		if (DT_StringUtils.ConvertStringToFloatWithErrorText(DT_DynamicControl.control[GUI_INDEX_VALUE_1].Text, ref FormVar.value, DT_StringUtils.GetStringByLanguage("Wert###Value"), ref err_text) > 0)
		{
			return (1); // Fehler
		}
		// The allowed range depends on the mode read just above, so the mode has to be read before
		// the value is checked.
		if (DELIB_UTILITIES.GetADDAMinAndMaxValue(FormVar.mode_da, ref min_value, ref max_value, ref err_text) != 0)
		{
			return 1;
		}
		if (DT_ValidationUtils.Number.Float.CheckRange(FormVar.value, min_value, max_value, DT_StringUtils.GetStringByLanguage("Zu setzender Wert###Value to set"), ref err_text) != 0)
		{
			return 1;
		}

		global_hexvalue_1 = 0;
		global_unit_1 = 0;
		// The float becomes raw data only after every check has passed. On failure 1 is returned
		// and the timer fields keep their earlier values.
		ret = DeLib.DeLibNET.DapiADDAConvertValue2Datahex(FormVar.value, FormVar.mode_da, ref global_hexvalue_1, ref global_unit_1);
		if (ret != 0)
		{
			return (1);	//Fehler
		}
		else
		{
			DT_DebugLog.DebugWriteLine("VALUE_1 : FENLAVIA.Delib.DapiADDAConvertValue2Datahex(), ret = " + ret.ToString() + ", D/A mode = 0x" + FormVar.mode_da.ToString() + ", Converted float " + FormVar.value.ToString() + " to datahex 0x" + global_hexvalue_1.ToString("X"));
			ICT_LogUtils.FW_DEBUG_SendTextToModule("VALUE_1 : FENLAVIA.Delib.DapiADDAConvertValue2Datahex(), ret = " + ret.ToString() + ", D/A mode = 0x" + FormVar.mode_da.ToString() + ", Converted float " + FormVar.value.ToString() + " to datahex 0x" + global_hexvalue_1.ToString("X"));

			// The timer fields are read only after a successful conversion.
			FormVar.timerCount = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count);
			FormVar.timerUnit = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);

			return (0); //Kein Fehler
		}
	}

	//noetig, falls nur ein Teil des Buffers gelesen wird.
	public void FrmSubWriteConfigToModule(ref byte[] buffer)
	{
		// The layout mirrors FrmSubReadConfigFromModule. For example, raw 0x0102 writes 0x02 then
		// 0x01, and count 3 with unit 2 gives 0x32. Byte 0 is left untouched.
		buffer[1] = (byte)FormVar.channel;
		buffer[2] = (byte)(global_hexvalue_1 & 0x0FF);
		buffer[3] = (byte)((global_hexvalue_1 >> 8) & 0x0FF);
		buffer[4] = (byte)(((FormVar.timerCount << 4) & 0x0F0) | (FormVar.timerUnit & 0x0F));
		buffer[5] = (byte)FormVar.mode_da;
	}
}
