/*
 * Lets a user pick a DO channel, a value of 0 or 1 and a time limit made of a count and a unit. It
 * moves these settings between a byte buffer, the private FormVar struct and dynamically created
 * combo boxes. FrmSubReadConfigFromModule and FrmSubWriteConfigToModule convert between buffer
 * bytes 1 to 4 and FormVar, while FrmSubWriteConfigToUI and FrmSubReadConfigFromUI copy FormVar to
 * and from the controls. GUICreateForm must run before the UI methods and the timer handler,
 * because they reach the controls through the shared DT_DynamicControl.control array at the
 * GUI_INDEX_ positions. GetActionText decodes into the same FormVar, so it replaces whatever the
 * UI last stored there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Threading;

public class FormECActions_DO_duration
{
    /// <summary>
    /// These are positions in DT_DynamicControl.control and must match the order in which
    /// GUICreateForm creates its combo boxes: channel, then value, then count and unit from the
    /// single two-control Create call.
    /// </summary>
    public int GUI_INDEX_CHANNEL = 1;
    public int GUI_INDEX_VALUE_1 = 2;
    public int GUI_INDEX_TIMER_COUNT = 3;
    public int GUI_INDEX_TIMER_UNIT = 4;

    /// <summary>
    /// Working copy of the action's settings. FormSubFieldInfoGet and FormSubVarElementGet expose
    /// its public fields by reflection, so adding, removing or reordering fields changes what they
    /// report.
    /// </summary>
    public struct Struct_FormVar
    {
        public UInt32 channel;                   /* 2. DO                                                   */
        public UInt32 value;                     /* 3. DO                                                   */
        /// <summary>
        /// Kept in the high nibble of buffer[4], so only 0 to 15 survive a round trip through the
        /// buffer.
        /// </summary>
        public UInt32 timerCount;           /* 4. Timer[3..0], bit [14..12]              */
        /// <summary>
        /// Kept in the low nibble of buffer[4], so it is likewise limited to 0 to 15.
        /// </summary>
        public UInt32 timerUnit;            /* 4. Timer[3..0], bit [11..8]              */
    }

    Struct_FormVar FormVar = new Struct_FormVar();

    /// <summary>
    /// Each list is filled alongside its combo box through the ControlAndList_ helpers, which take
    /// a value for every entry. This class never fills comboVal_timer_count itself; it only passes
    /// that list to FormECActions.GUI_fill_timercount_cb_with_valid_value and the helpers.
    /// </summary>
    List<UInt32> comboVal_channel = new List<UInt32>();
    List<UInt32> comboVal_value = new List<UInt32>();
    List<UInt32> comboVal_timer_count = new List<UInt32>();
    List<UInt32> comboVal_timer_unit = new List<UInt32>();

    /************************************************************************************************/
    /**
   * \brief   Auswahlfenster aufbauen
   *
   * \param   Form forminfo
   * \param   DT_Label lbl
   * \param   DT_DynamicControl dT_DynamicControl
   * \return  void
   */
    public void GUICreateForm(Form forminfo, DT_Label lbl, DT_DynamicControl dT_DynamicControl)
    {
        // This is the number of channels offered; if it is 0, the channel combo stays empty.
        UInt32 anzahlKanaele = FormMain.module.MS_io_config.DO;

        /*********************************************************************/
        // Kanal auswählen
        lbl.Set(DT_StringUtils.GetStringByLanguage("Kanal###Channel"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_CHANNEL_0", new System.EventHandler(FormECActions.comboBox_SelectedIndexChanged), 150, null, null, 150);

        DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_CHANNEL], ref comboVal_channel);
        // Every entry shows the channel number and stores the same number, so channel n maps to
        // value n.
        for (UInt32 i = 0; i < anzahlKanaele; i++)
        {
            DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_CHANNEL], Convert.ToString(i), ref comboVal_channel, i);
        }
        // Preselects the entry for the current FormVar.channel, so a configuration that is already
        // loaded appears in the form.
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);

        /*********************************************************************/
        // Wert auswählen
        lbl.Set(DT_StringUtils.GetStringByLanguage("Zu setzender Wert###Value to set"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_VALUE_0", new System.EventHandler(FormECActions.comboBox_SelectedIndexChanged), 150, null, null, 150);

        DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_VALUE_1], ref comboVal_value);
        // There are exactly two entries, and for each one the shown text and the stored value are
        // the same, 0 or 1.
        DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_VALUE_1], "0", ref comboVal_value, 0);
        DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_VALUE_1], "1", ref comboVal_value, 1);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value, FormVar.value);

        /*********************************************************************/
        // Zeit-Limit auswählen
        lbl.Set(DT_StringUtils.GetStringByLanguage("Zeitlimit für erneuten Aufruf###Time limit for new call"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_TIMERCOUNT_0", new System.EventHandler(FormECActions.comboBox_SelectedIndexChanged), 50, "CB_TIMERUNIT_0", new System.EventHandler(FormECActions.comboBox_SelectedIndexChanged), 95);
        // Replaces the unit combo's handler with the local one, so changing the unit refills the
        // count combo and updates whether it is enabled.
        dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], new System.EventHandler(comboBox_TimerUnitSelectedIndexChanged));

        DELIB_UTILITIES.FillEVNOLIO1ByteIntervalCB(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], ref comboVal_timer_unit, FormVar.timerUnit, 0, 5);
        // Places the unit combo 5 pixels to the right of the count combo's right edge while
        // keeping its own vertical position.
        DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location = new Point(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Location.X + DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT].Size.Width + 5, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT].Location.Y);

        DT_FormUtils.ThreadInvoke(DT_DynamicControl.control[0], delegate () { FormMainEC.option_buttons.button_right.Focus(); });
    }

    /************************************************************************************************/
    /**
    * \brief   Interval-Auswahlmöglichkeit deaktivieren, wenn unit auf keines gesetzt ist
    *
    * \return  void
    */
    public void GUI_enable_interval_count()
    {
        bool value;
        if (DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit) == 0) // falls "keines" ausgewählt ist
        {
            value = false;
        }
        else
        {
            value = true;
        }
        // SetControl receives false for the count combo when the unit selection yields 0 and true
        // otherwise, so the count combo follows the unit choice.
        DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], false, value);
    }
    private void comboBox_TimerUnitSelectedIndexChanged(object sender, EventArgs e)
    {
        // The order matters: the count combo is refilled for the new unit first, and only then is
        // its enabled state set from that same unit selection.
        FormECActions.GUI_fill_timercount_cb_with_valid_value(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
        GUI_enable_interval_count();
    }

    /****************************************************************************/
    /**
    * \brief   Liefert FormVar an FromECActions zurück
    *
    * \param   FieldInfo[] fi
    * \return  FieldInfo
    */
    public FieldInfo[] FormSubFieldInfoGet( ref FieldInfo[] fi)
    {
        // Stores the field list in fi and also returns the same array, so callers may use either
        // one.
        fi = typeof(Struct_FormVar).GetFields(BindingFlags.Public | BindingFlags.Instance);
        return fi;
    }

    /****************************************************************************/
    /**
    * \brief   Übergibt UI-Informationen über FormVar an FromECActions
    *
    * \param   UInt32 nr
    * \param   string name
    * \param   string value
    * \return  UInt32
    */
    public UInt32 FormSubVarElementGet(UInt32 nr, ref string name, ref string value)
    {
        UInt32 idx;
        // Walks the public fields in the order GetFields returns them. At position nr it copies
        // the field's name and its current value, as text, from FormVar.
        FieldInfo[] fi = typeof(Struct_FormVar).GetFields(BindingFlags.Public | BindingFlags.Instance);

        idx = 0;
        foreach (FieldInfo f in fi)
        {
            if (idx == nr)
            {
                name = f.Name;
                value = f.GetValue(this.FormVar).ToString();
            }
            idx++;
        }
        // Returns 0 when nr was in range and 1 otherwise, leaving name and value as the caller
        // passed them. With the four fields here, nr 4 returns 1.
        if (nr < idx) return 0;
        else return 1;
    }

    /************************************************************************/
    /**
    * \brief   Konfigurationstext für Tabelle erzeugen
    *
    * \param   Byte[] buffer
    * \return  string
    */
    public string GetActionText(Byte[] buffer)
    {
        string help;
        // Decodes the buffer into FormVar first, which overwrites the settings this instance held
        // before.
        FrmSubReadConfigFromModule(buffer);

        help = DT_StringUtils.GetStringByLanguage("Kanal###Channel") + ": " + FormVar.channel.ToString() + " -> ";
        help += DT_StringUtils.GetStringByLanguage("Wert###Value") + ": " + FormVar.value.ToString() + ", ";
        // Repacks count and unit into one byte laid out like buffer[4]; for example, count 3 and
        // unit 5 give 0x35 for GetIntervalText.
        help += DT_StringUtils.GetStringByLanguage("Zeitlimit###Time limit") + ": " + DELIB_UTILITIES.GetIntervalText( (FormVar.timerCount << 4 & 0xF0) | (FormVar.timerUnit & 0x0F) );

        return (help);
    }

    /***********************************************************************************/
    /**
    * \brief   interne Variablen aus buffer lesen
    *
    * \param   Byte[] buffer
    * \return  void
    */
    public void FrmSubReadConfigFromModule(Byte[] buffer)
    {
        // Byte 1 is the channel, and bytes 2 and 3 form the value little-endian: for example, 0x01
        // and 0x00 give 1, while 0x00 and 0x01 give 256.
        FormVar.channel = buffer[1];
        FormVar.value = buffer[2];
        FormVar.value += (UInt32)buffer[3] << 8;
        // Byte 4 holds the count in its high nibble and the unit in its low nibble, so 0x35 gives
        // count 3 and unit 5.
        FormVar.timerCount = (UInt32)buffer[4] >> 4 & 0x0F;
        FormVar.timerUnit = (UInt32)buffer[4] & 0x0F;
    }

    /***********************************************************************************/
    /**
    * \brief   interne Variablen auf UI schreiben
    *
    * \return  UInt32
    */
    public UInt32 FrmSubWriteConfigToUI()
    {
        // Pushes all four FormVar fields into their combos and always returns 0.
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel, FormVar.channel);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value, FormVar.value);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count, FormVar.timerCount);
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit, FormVar.timerUnit);
        return 0;
    }

    /***********************************************************************************/
    /**
    * \brief   UI-Variablen lesen
    *
    * \param   string err_text
    * \return  UInt32
    */
    public UInt32 FrmSubReadConfigFromUI(ref string err_text)
    {
        FormVar.channel = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_CHANNEL], comboVal_channel);
        FormVar.value = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_VALUE_1], comboVal_value);
        FormVar.timerCount = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count);
        // A count of 0 forces unit 0, whatever the unit combo shows. err_text is never written,
        // and the method always returns 0.
        if (FormVar.timerCount == 0)
        {
            FormVar.timerUnit = 0;
        }
        else
        {
            FormVar.timerUnit = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], comboVal_timer_unit);
        }

        return 0;
    }

    /***********************************************************************************/
    /**
    * \brief   interne Variablen schreiben
    *
    * \param   Byte[] buffer
    * \return  void
    */
    public void FrmSubWriteConfigToModule(ref Byte[] buffer)
    {
        // Writes only bytes 1 to 4, so the buffer must hold at least five bytes; byte 0 and any
        // later bytes keep their contents. A channel above 255 or a value above 65535 loses its
        // upper bits in the casts.
        buffer[1] = (Byte)FormVar.channel;
        buffer[2] = (Byte)(FormVar.value & 0x00FF);
        buffer[3] = (Byte)(FormVar.value >> 8 & 0x00FF);
        // Each part is masked to 4 bits before packing: count 3 with unit 5 yields 0x35, but count
        // 17 gives 0x10 and reads back as 1.
        buffer[4] = (Byte)(((FormVar.timerCount << 4) & 0xF0) | (FormVar.timerUnit & 0x0F));
    }
}
