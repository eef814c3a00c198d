/*
 * Lets a user choose one of eight CAN TX events to trigger and a time limit for a new call, made
 * of a count and a unit. It moves these settings between a byte buffer, the private FormVar struct
 * and dynamically created combo boxes. Only buffer byte 1 (event number) and byte 4 (packed timer)
 * are read and written. GUICreateForm has to build the controls before FrmSubWriteConfigToUI,
 * FrmSubReadConfigFromUI or the timer handler run, since all of them index the shared
 * DT_DynamicControl.control array with the GUI_INDEX_ constants. GetActionText decodes into the
 * same FormVar the UI methods use, so it replaces any settings held there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Threading;

public class FormECActions_TX
{
    /// <summary>
    /// These are positions in DT_DynamicControl.control and must follow the creation order in
    /// GUICreateForm: the event combo first, then count and unit from the single two-control Create
    /// call.
    /// </summary>
    public int GUI_INDEX_TX_NR = 1;
    public int GUI_INDEX_TIMER_COUNT = 2;
    public int GUI_INDEX_TIMER_UNIT = 3;

    /// <summary>
    /// Holds the settings between the buffer and the UI. Its public fields are what
    /// FormSubFieldInfoGet and FormSubVarElementGet report, in reflection order.
    /// </summary>
    public struct Struct_FormVar
    {
        /// <summary>
        /// The event combo sets this to a value from 0 to 7, and it is cast to a byte as buffer
        /// byte 1; the label shown in the combo adds 1.
        /// </summary>
        public UInt32 tx_nr;                        /*       TX-Botschaft[0..3]         */
        /// <summary>
        /// Kept in the high nibble of buffer[4]; values above 15 do not survive the buffer round
        /// trip.
        /// </summary>
        public UInt32 timerCount;                   /*       Timer[3..0], bit [14..12]  */
        /// <summary>
        /// Kept in the low nibble of buffer[4], with the same 0 to 15 limit.
        /// </summary>
        public UInt32 timerUnit;                    /*       Timer[3..0], bit [11..8]   */
    }

    Struct_FormVar FormVar = new Struct_FormVar();

    /// <summary>
    /// Value lists kept next to the combo boxes by the ControlAndList_ helpers.
    /// comboVal_timer_count is not filled in this class; it is only passed on to the helpers and to
    /// FormECActions.GUI_fill_timercount_cb_with_valid_value.
    /// </summary>
    List<UInt32> comboVal_tx_nr = new List<UInt32>();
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
        /*********************************************************************/
        // TX Event auswählen
        lbl.Set(DT_StringUtils.GetStringByLanguage("CAN TX-Event[1..8] auslösen###Trigger CAN TX-Event[1..8]"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_TXNR_0", new System.EventHandler(FormECActions.comboBox_SelectedIndexChanged), 150, null, null, 150);

        DT_FormUtils.ControlAndList_Clear(DT_DynamicControl.control[GUI_INDEX_TX_NR], ref comboVal_tx_nr);
        // Entry i is labelled i + 1 but stores i; for example, "CAN TX-Event [3]" stores 2.
        for (UInt32 i = 0; i < 8; i++)
        {
            DT_FormUtils.ControlAndList_Add(DT_DynamicControl.control[GUI_INDEX_TX_NR], "CAN TX-Event [" + (i + 1).ToString() + "]", ref comboVal_tx_nr, i);
        }
        // Preselects the event currently held in FormVar, so a loaded configuration shows up in
        // the form.
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TX_NR], comboVal_tx_nr, FormVar.tx_nr);

        /*********************************************************************/
        // Zeit-Limit auswählen
        lbl.Set(DT_StringUtils.GetStringByLanguage("Zeitlimit für erneuten Aufruf###Time limit for new call"), "", "", "");
        dT_DynamicControl.Create(forminfo, "CB_TIMERCOUNT_0", new System.EventHandler(FormECActions.comboBox_SelectedIndexChanged), 50, "CB_TIMERUNIT_0", new System.EventHandler(FormECActions.comboBox_SelectedIndexChanged), 95);
        // The local handler takes over unit changes, so the count combo is refilled and its
        // enabled state updated whenever the unit changes.
        dT_DynamicControl.ChangeControlEvent(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], new System.EventHandler(comboBox_TimerUnitSelectedIndexChanged));
        // Für TX-Botschaften gilt, dass keine Selbstsynchronisierung auftritt, wenn die Auslösung der TX-Botschaften innerhalb von 1 Sekunde erfolgt, weshalb das niedrigste Intervall geringer als 1 Sekunde gesetzt werden soll: "Disabled" aus liste entfernen
        DELIB_UTILITIES.FillEVNOLIO1ByteIntervalCB(DT_DynamicControl.control[GUI_INDEX_TIMER_UNIT], ref comboVal_timer_unit, FormVar.timerUnit, 1, 4);

        // Puts the unit combo 5 pixels past the count combo's right edge, at its own height.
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
        // When the unit selection yields 0, SetControl receives false for the count combo;
        // otherwise it receives true.
        DT_FormUtils.SetControl(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], false, value);
    }
    private void comboBox_TimerUnitSelectedIndexChanged(object sender, EventArgs e)
    {
        // The count combo is refilled for the newly chosen unit before deciding whether it is
        // enabled, so both steps use the same unit selection.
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
        // Stores the field list in fi and returns it as well.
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
        // Scans the public fields in GetFields order and copies the name and current value, as
        // text, of the field at position nr from FormVar.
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
        // With three fields, nr 0 to 2 return 0; nr 3 or more returns 1, and name and value keep
        // what the caller passed.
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

        // Overwrites FormVar from the buffer before the text is built, so this instance's earlier
        // settings are lost.
        FrmSubReadConfigFromModule(buffer);

        // Prints the stored 0-based number, so the event shown in the combo as "CAN TX-Event [3]"
        // appears here as "TX[2]".
        help = "TX[" + FormVar.tx_nr.ToString() + "], ";
        // Uses the same packing as buffer[4]: count 2 and unit 3 give 0x23 for GetIntervalText.
        help += DT_StringUtils.GetStringByLanguage("Zeitlimit###Time limit") + ": " + DELIB_UTILITIES.GetIntervalText((FormVar.timerCount << 4 & 0xF0) | (FormVar.timerUnit & 0x0F));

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
        // Only bytes 1 and 4 are read; 0x23 in byte 4 gives count 2 and unit 3.
        FormVar.tx_nr = buffer[1];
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
        // Pushes all three FormVar fields into their combos and always returns 0.
        DT_FormUtils.ControlAndList_SetIndex(DT_DynamicControl.control[GUI_INDEX_TX_NR], comboVal_tx_nr, FormVar.tx_nr);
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
        FormVar.tx_nr = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TX_NR], comboVal_tx_nr);
        FormVar.timerCount = DT_FormUtils.ControlAndList_GetIndex(DT_DynamicControl.control[GUI_INDEX_TIMER_COUNT], comboVal_timer_count);
        // With count 0, the unit is stored as 0 whatever the unit combo shows. err_text is never
        // written, and the result is always 0.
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
        // Needs at least five bytes and leaves every byte except 1 and 4 unchanged. A tx_nr above
        // 255 is truncated by the cast.
        buffer[1] = (Byte)FormVar.tx_nr;
        // Count and unit keep only their low 4 bits: count 2 with unit 3 gives 0x23, while count
        // 16 packs as 0.
        buffer[4] = (Byte)(((FormVar.timerCount << 4) & 0xF0) | (FormVar.timerUnit & 0x0F));
    }
}
