using System.Windows.Forms;
using System.IO.Compression;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Linq;
using System.Security.Principal;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

/// <summary>
/// Diagnose FIFO-In und Fifo-Out
/// </summary>
public partial class FormDiagnoseFifoInOut : FormDiagnoseBase
{
    /// <summary>One status snapshot of an input FIFO and its I/O module, filled by fifo_task_in.</summary>
    struct Struct_FifoStatus_FifoIN
    {
        /// <summary>
        /// counter counts completed status-and-read steps, and bytesfiforead adds up the bytes read
        /// since the entry was last reset. Both are unsigned 32-bit values, so they wrap back to
        /// zero after 4294967295. bytesfree and bytesmodulein are overwritten on every pass.
        /// </summary>
        public uint counter, bytesfree, bytesfiforead, bytesmodulein;
        /// <summary>
        /// Snapshot of the I/O module's buffer levels, replaced on each pass. The GUI shows both on
        /// one row as "available (free)".
        /// </summary>
        public uint iomod_bytes_available, iomod_bytes_free;
        /// <summary>
        /// Traffic and error counters as reported by the module. They are copied as read and never
        /// added up here, so they restart only if the module restarts them.
        /// </summary>
        public uint iomod_stat_tx_cnt, iomod_stat_tx_err_cnt, iomod_stat_rx_cnt, iomod_stat_rx_err_cnt;
        /// <summary>
        /// Raw status word from the first special command of each pass. It is shown in hex and
        /// written to the debug log.
        /// </summary>
        public uint fifostatus;
    }

    #region private

    /// <summary>
    /// GUI Anzeige sFifoIn
    /// </summary>
    private void StatusWerteFifoInToGUI(uint gui_instance)
    {
        // The eight label arrays serve both directions and are indexed by GUI slot, so whichever
        // direction's method ran last decides what a slot's rows show. Rows 0 to 3 hold single
        // values. Rows 4 to 6 join two values as "first (second)"; for example, tx 120 with 2
        // errors gives "120 (2)".
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile0[gui_instance], FifoStatus_FifoIN[gui_instance].counter.ToString());
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile1[gui_instance], FifoStatus_FifoIN[gui_instance].bytesfree.ToString());
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile2[gui_instance], FifoStatus_FifoIN[gui_instance].bytesfiforead.ToString());
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile3[gui_instance], FifoStatus_FifoIN[gui_instance].bytesmodulein.ToString());
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile4[gui_instance], FifoStatus_FifoIN[gui_instance].iomod_bytes_available.ToString() + " (" + FifoStatus_FifoIN[gui_instance].iomod_bytes_free.ToString() + ")");
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile5[gui_instance], FifoStatus_FifoIN[gui_instance].iomod_stat_tx_cnt.ToString() + " (" + FifoStatus_FifoIN[gui_instance].iomod_stat_tx_err_cnt.ToString() + ")");
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile6[gui_instance], FifoStatus_FifoIN[gui_instance].iomod_stat_rx_cnt.ToString() + " (" + FifoStatus_FifoIN[gui_instance].iomod_stat_rx_err_cnt.ToString() + ")");
        // X4 pads to at least four hex digits, so status 0x1A shows as "0x001A". A value above
        // 0xFFFF still prints all of its digits.
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile7[gui_instance], "0x" + FifoStatus_FifoIN[gui_instance].fifostatus.ToString("X4"));
    }

    // GUI Anzeige sFifoOut
    private void StatusWerteFifoOutToGUI(uint gui_instance)
    {
        // Same row layout as the input view, but rows 2 and 3 show bytes written to the FIFO and
        // bytes sent out of the module.
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile0[gui_instance], FifoStatus_FifoOUT[gui_instance].counter.ToString());
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile1[gui_instance], FifoStatus_FifoOUT[gui_instance].bytesfree.ToString());
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile2[gui_instance], FifoStatus_FifoOUT[gui_instance].bytesfifowritten.ToString());
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile3[gui_instance], FifoStatus_FifoOUT[gui_instance].bytesmoduleout.ToString());
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile4[gui_instance], FifoStatus_FifoOUT[gui_instance].iomod_bytes_available.ToString() + " (" + FifoStatus_FifoOUT[gui_instance].iomod_bytes_free.ToString() + ")");
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile5[gui_instance], FifoStatus_FifoOUT[gui_instance].iomod_stat_tx_cnt.ToString() + " (" + FifoStatus_FifoOUT[gui_instance].iomod_stat_tx_err_cnt.ToString() + ")");
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile6[gui_instance], FifoStatus_FifoOUT[gui_instance].iomod_stat_rx_cnt.ToString() + " (" + FifoStatus_FifoOUT[gui_instance].iomod_stat_rx_err_cnt.ToString() + ")");
        DT_FormUtils.SetControl(arraylabel_fifostatus_zeile7[gui_instance], "0x" + FifoStatus_FifoOUT[gui_instance].fifostatus.ToString("X4"));
    }

    // In- & Out-Fifo unterschiedlich  wg.
    // unterschiedlicher Plot- Aufgabe
    private void FillFifoTodoCombobox(Control comboBox_Todo, ref List<uint> comboVal_Todo)
    {
        // Clearing before adding lets this run again after the direction changes without leaving
        // duplicate entries. The output codes (11 to 13) and the input codes (1 and 2) do not
        // overlap, so a stored code tells which direction it belongs to.
        if (is_fifo_out)
        {
            DT_FormUtils.ControlAndList_Clear(comboBox_Todo, ref comboVal_Todo);
            DT_FormUtils.ControlAndList_Add(comboBox_Todo, "CNT8", ref comboVal_Todo, 11u);
            DT_FormUtils.ControlAndList_Add(comboBox_Todo, "CNT16", ref comboVal_Todo, 12u);
            DT_FormUtils.ControlAndList_Add(comboBox_Todo, "DA-Saegez", ref comboVal_Todo, 13u);
            // The first entry of each direction is selected by default. Here that is CNT8 with
            // code 11, and in the input branch it is code 1.
            DT_FormUtils.ControlAndList_SetIndex(comboBox_Todo, comboVal_Todo, 11u);
        }
        else
        {
            DT_FormUtils.ControlAndList_Clear(comboBox_Todo, ref comboVal_Todo);
            DT_FormUtils.ControlAndList_Add(comboBox_Todo, "TS+HEX VAL", ref comboVal_Todo, 1u);
            DT_FormUtils.ControlAndList_Add(comboBox_Todo, "TS-DIFF+Hex", ref comboVal_Todo, 2u);
            DT_FormUtils.ControlAndList_SetIndex(comboBox_Todo, comboVal_Todo, 1u);
        }
    }

    // Modi des Fifos je Richtung (Bits je Kanal), Werte wie DAPI_SPECIAL_SW_FIFO_IOMOD_SET_MODE sie nimmt
    private void FillFifoModeCombobox(Control comboBox_Mode, ref List<uint> comboVal_Mode)
    {
        // The list is cleared once, before the branch, so that either direction starts empty. Both
        // directions default to their 16-bit mode constant.
        DT_FormUtils.ControlAndList_Clear(comboBox_Mode, ref comboVal_Mode);
        if (is_fifo_out)
        {
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "16 Bit", ref comboVal_Mode, DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_MODE_OUT_16BIT);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "8 Bit", ref comboVal_Mode, DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_MODE_OUT_8BIT);
            DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_MODE_OUT_16BIT);
        }
        else
        {
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "16 Bit", ref comboVal_Mode, DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_MODE_IN_16BIT);
            DT_FormUtils.ControlAndList_Add(comboBox_Mode, "8 Bit", ref comboVal_Mode, DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_MODE_IN_8BIT);
            DT_FormUtils.ControlAndList_SetIndex(comboBox_Mode, comboVal_Mode, DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_MODE_IN_16BIT);
        }
    }

    // Abfragen & Anzeigen
    // Rückgabewert:
    // ist 1- bei Fehlerfall
    // ist 0- im anderen Fall
    private uint fifo_task_in(uint fifo_instance, uint gui_instance, bool is_state_continue_after_timer_close)
    {
        // l is only the index of the debug dump loop. fifotask_size receives the byte count that
        // DapiReadFifo returns.
        uint l, fifotask_size;

        // max. PC - Daten +Timestamp
        byte[] fifotask_buff = new byte[16000];

        DT_DebugLog.DebugWriteLine("running cfg_fifo_ch_count=" + cfg_fifo_ch_count[fifo_instance].ToString() + " i=" + fifotask_i[fifo_instance].ToString() + "\n");
        DT_DebugLog.DebugWriteLine("fifo_task_in() : running cfg_fifo_ch_count=" + cfg_fifo_ch_count[fifo_instance].ToString() + " i=" + fifotask_i[fifo_instance].ToString() + "\n");

        // 1. Status updaten
        FifoStatus_FifoIN[gui_instance].fifostatus = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 129u, fifo_instance, 0u);

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_STATUS, fifo_instance = " + fifo_instance.ToString() + ", 0)";
        // Each library call is followed by this same pattern. The description text is set first,
        // so that WriteToLog can include it when a last error is pending. A true result ends the
        // pass at once and skips all later reads and the GUI update.
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // 2. Daten lesen
        fifotask_size = DeLib.DeLibNET.DapiReadFifo(constructor.handle, fifo_instance, 0u, fifotask_buff, 1000u); 

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiReadFifo(constructor.handle,  fifo_instance = " + fifo_instance.ToString() + ", 0, fifotask_buff, 1000)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // 3. Struct für Status-Features updaten
        FifoStatus_FifoIN[gui_instance].counter++;
        // counter is increased only when both the status read and the data read pass their checks.
        // For example, three passes that read 200, 0 and 350 bytes raise counter by 3 and
        // bytesfiforead by 550.
        FifoStatus_FifoIN[gui_instance].bytesfiforead += fifotask_size;

        // Debug
        switch (cfg_fifo_todo[fifo_instance])
        {
            case FIFO_TODO_IN_1:
                DT_DebugLog.DebugWriteLine("FIFO_TODO_IN_1");
                break;

            case FIFO_TODO_IN_2:
                DT_DebugLog.DebugWriteLine("FIFO_TODO_IN_2");
                break;

            case FIFO_TODO_IN_3:
                DT_DebugLog.DebugWriteLine("FIFO_TODO_IN_3");
                break;
        }

        // 4+5
        FifoStatus_FifoIN[gui_instance].bytesfree = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 130u, fifo_instance, 0u);

        // DEBUG-Ausgabe
        DT_DebugLog.DebugWriteLine("FIFO read cnt=" + fifotask_size.ToString() + " + status = 0x" + FifoStatus_FifoIN[gui_instance].fifostatus.ToString("X") + "\n\r");

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_BYTES_FREE, fifo_instance = " + fifo_instance.ToString() + ", 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // DEBUG-Ausgabe
        for (l = 0; (l < fifotask_size); l++)
        {
            DT_DebugLog.DebugWriteLine(" 0x" + fifotask_buff[l].ToString("X"));
        }

        // 4. iom bytesmodulein
        FifoStatus_FifoIN[gui_instance].bytesmodulein = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 144u, fifo_instance, 0u);

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_STATUS_BYTES_OUT,  fifo_instance = " + fifo_instance.ToString() + ", 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // 5. iomod AVAILABLE
        FifoStatus_FifoIN[gui_instance].iomod_bytes_available = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 145u, fifo_instance, 0u);

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_AVAILABLE,  fifo_instance = " + fifo_instance.ToString() + ", 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // iom bytesfree
        FifoStatus_FifoIN[gui_instance].iomod_bytes_free = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 146u, fifo_instance, 0u);

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_FREE, fifo_instance = " + fifo_instance.ToString() + ", 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // iom statistics tx
        FifoStatus_FifoIN[gui_instance].iomod_stat_tx_cnt = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 147u, fifo_instance, 0u);

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_CNT, fifo_instance = " + fifo_instance.ToString() + ", 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // iom statistics tx error
        FifoStatus_FifoIN[gui_instance].iomod_stat_tx_err_cnt = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 148u, fifo_instance, 0u);

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_ERR_CNT, fifo_instance = " + fifo_instance.ToString() + ", 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // iom statistics rx
        FifoStatus_FifoIN[gui_instance].iomod_stat_rx_cnt = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 149u, fifo_instance, 0u);

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_RX_CNT, fifo_instance = " + fifo_instance.ToString() + ", 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }

        // iom statistics rx error
        FifoStatus_FifoIN[gui_instance].iomod_stat_rx_err_cnt = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12u, 150u, fifo_instance, 0u);

        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_RX_ERR_CNT, fifo_instance = " + fifo_instance.ToString() + ", 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
        {
            return 1;
        }


        // 6. Values to GUI
        StatusWerteFifoInToGUI(gui_instance);

        // 0 means success. The caller gets 1 from any of the earlier error exits and can use it to
        // decide whether to keep polling.
        return 0;
    }

    #endregion
}
