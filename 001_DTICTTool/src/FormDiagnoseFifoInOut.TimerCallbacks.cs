/*
 * Runs the software FIFOs of a module in one direction, chosen by is_fifo_out. The output
 * direction uses instances 0 to 3 and the input direction uses instances 4 to 7, and each of the
 * four slots on the form maps to one instance. FrmSubSpecialTimerOpen checks the module, copies
 * the form settings into the shared cfg_* arrays, then sets up, activates and reads back each
 * active instance through special commands, stopping at the first failure. FrmSubSpecialTimerCall
 * then runs fifo_task_out or fifo_task_in for each active instance on every tick.
 * FrmSubSpecialTimerClose deactivates and clears the input instances. Each method returns 1 on
 * failure and 0 otherwise.
 */
using System;

public partial class FormDiagnoseFifoInOut : FormDiagnoseBase
{
    /// <summary>
    /// The order of steps matters. Every module and form check runs before any device command is
    /// sent. A global clear follows. The form values are then copied into the cfg_* arrays, and
    /// only after that is each active instance validated, sent to the device and read back.
    /// </summary>
    public override UInt32 FrmSubSpecialTimerOpen(ref string err_text)
    {
        // Submodule 0 is used only for the info lookup below. The FIFO instances later get their
        // own submodule numbers from the form.
        UInt32 submodule_number = 0;
        #region 01_CheckConditions

        UInt32 err;
        DT_SUBMODULE_UTILITIES.SubmoduleInfos submoduleInfos = DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(this.constructor.handle, submodule_number, false);

        // Bit 0x100 of SW_Feature_1 in the module's IO config must be set. If it is clear, the
        // method fails here before anything is sent to the device.
        if ((FormMain.module.MS_io_config.SW_Feature_1 & 0x100u) == 0)
        {
            err_text = "Fifo only available for NET-Module";
            return 1;
        }

        // ScanOK is the scan result for submodule 0. If it is not true, the method fails without
        // sending any device command.
        if (submoduleInfos.ScanOK != true)
        {
            err_text = "Module has no submodule";
            return 1;
        }

        //check checkboxes
        bool is_atleat_one_active = false;
        // ORs the four slot checkboxes together. If none is checked, the method fails. The fixed
        // count of 4 matches the four slots per direction.
        for (uint i = 0; i < 4; i++)
        {
            is_atleat_one_active |= arraycheckBox_active[i].Checked;
        }

        if (!is_atleat_one_active)
        {
            err_text = "No submodule selected";
            return 1;
        }


        //Init communication
        DeLib.DeLibNET.DapiSpecialCommand(
                    constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR,
                    (0xff),
                    0);

        // The clear above passes 0xff in the instance argument, where every later call passes a
        // single instance number. The description string is set after the call so the log entry
        // names the command just sent. If WriteToLog returns true, the method returns 1. Every
        // device command below follows the same send, describe and check pattern.
        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, " +
            "FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR, 0xff, 0)";
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
            GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;
        #endregion

        
        uint instance_add = 0;
        // instance_add is 0 for output and 4 for input. It turns a slot index into an instance
        // index: input slot 2, for example, becomes index 6 in the cfg_* arrays.
        if (is_fifo_out) instance_add = 0; else instance_add = 1*4;

        // The submodule numbers come from combo box text through DT_FormUtils.ThreadInvoke.
        // Convert.ToUInt32 throws FormatException on non-numeric text, and nothing here catches
        // it. The text boxes below differ: they go through ConvertStringToUint and report problems
        // through err_text.
        DT_FormUtils.ThreadInvoke(this, delegate ()
        {
            cfg_fifo_submodule[instance_add + 0] = Convert.ToUInt32(arraycomboBox_cfg_fifo_submodule[0].Text);
            cfg_fifo_submodule[instance_add + 1] = Convert.ToUInt32(arraycomboBox_cfg_fifo_submodule[1].Text);
            cfg_fifo_submodule[instance_add + 2] = Convert.ToUInt32(arraycomboBox_cfg_fifo_submodule[2].Text);
            cfg_fifo_submodule[instance_add + 3] = Convert.ToUInt32(arraycomboBox_cfg_fifo_submodule[3].Text);
        });


        #region 03_read_config_values
        //read config values
        for (uint byte_0_i = 0; byte_0_i < 4; byte_0_i++)
        {
            // All four slots are parsed, checked or not. A bad entry in an unchecked slot
            // therefore still makes the method return 1.
            err = DT_StringUtils.ConvertStringToUint(arraytextBox_cfg_fifo_ch_start[byte_0_i].Text,
                ref cfg_fifo_ch_start[instance_add + byte_0_i], ("Submodule[" + byte_0_i) + "], channel start", ref err_text);
            if (err != 0) return 1;

            err = DT_StringUtils.ConvertStringToUint(arraytextBox_cfg_fifo_ch_end[byte_0_i].Text,
                ref cfg_fifo_ch_end[instance_add + byte_0_i], ("Submodule[" + byte_0_i) + "], channel end", ref err_text);
            if (err != 0) return 1;

            err = DT_StringUtils.ConvertStringToUint(arraytextBox_cfg_fifo_frequenz[byte_0_i].Text,
                ref cfg_fifo_frequenz[instance_add + byte_0_i], ("Submodule[" + byte_0_i) + "], frequncy", ref err_text);
            if (err != 0) return 1;

            cfg_fifo_mode[instance_add + byte_0_i] = DT_FormUtils.ControlAndList_GetIndex(
                arraycomboBox_fifo_mode[byte_0_i],
                comboVal_Mode[byte_0_i]);

            cfg_fifo_todo[instance_add + byte_0_i] = DT_FormUtils.ControlAndList_GetIndex(
                arraycomboBox_fifo_todo[byte_0_i],
                comboVal_Todo[byte_0_i]);

            // The channel count includes both ends: start 2 and end 5 give 5 - 2 + 1 = 4. The
            // arithmetic is unsigned and runs before any range check. With start 5 and end 2 it
            // wraps to a huge value, but the start-not-above-end check below then rejects that
            // slot if it is active.
            cfg_fifo_ch_count[instance_add + byte_0_i] = cfg_fifo_ch_end[instance_add + byte_0_i] - cfg_fifo_ch_start[instance_add + byte_0_i] + 1;

            // The checkbox state is captured here, at open. FrmSubSpecialTimerCall uses this
            // captured state to decide which instances to run.
            cfg_isActive[instance_add + byte_0_i] = arraycheckBox_active[byte_0_i].Checked;

            // Logs every field of each slot, whether it is active or not, under its instance
            // number.
            DT_DebugLog.DebugWriteLine("======= fifo_instance=" + ((instance_add + byte_0_i).ToString()) + " =======", GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());

            DT_DebugLog.DebugWriteLine("fifo_submodule=" + cfg_fifo_submodule[instance_add + byte_0_i].ToString(), GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());
            DT_DebugLog.DebugWriteLine("fifo_ch_start= " + cfg_fifo_ch_start[instance_add + byte_0_i].ToString(), GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());
            DT_DebugLog.DebugWriteLine("fifo_ch_end=   " + cfg_fifo_ch_end[instance_add + byte_0_i].ToString(), GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());
            DT_DebugLog.DebugWriteLine("frequenz=      " + cfg_fifo_frequenz[instance_add + byte_0_i].ToString(), GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());
            DT_DebugLog.DebugWriteLine("fifo_mode=     " + cfg_fifo_mode[instance_add + byte_0_i].ToString(), GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());
            DT_DebugLog.DebugWriteLine("fifo_todo=     " + cfg_fifo_todo[instance_add + byte_0_i].ToString(), GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());
            DT_DebugLog.DebugWriteLine("isActive=      " + cfg_isActive[instance_add + byte_0_i].ToString(), GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());
        }

        uint fifo_InOutselect;
        // fifo_InOutselect holds the same value as instance_add. The loop below therefore covers
        // instances 0 to 3 for output or 4 to 7 for input.
        if (is_fifo_out) fifo_InOutselect = 0; else fifo_InOutselect = 1 * 4;

        //configure fifos
        for (uint i = fifo_InOutselect; i < (4 + (fifo_InOutselect)); i++)
        {
            //reset fifotask
            fifotask_activate_is_done[i] = false;

            // fifotask_activate_is_done was cleared just above for every instance in the
            // direction, including inactive ones.
            DT_DebugLog.DebugWriteLine("fifo_instance = " + (i.ToString()) + "\n", GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());

            // Inactive instances are skipped entirely. They get no range checks and no commands,
            // and their task counters keep their old values.
            if (cfg_isActive[i])
            {
                // Allowed ranges are: submodule 0 to 15, start and end channel 0 to 7, and
                // frequency 1 to 5000.
                err = DT_ValidationUtils.Number.Uint.CheckRange(cfg_fifo_submodule[i], 0, 15, "Submodule Nr [" + i + "]", ref err_text);
                if (err != 0) return 1;

                err = DT_ValidationUtils.Number.Uint.CheckRange(cfg_fifo_ch_start[i], 0, 7, "Start channel [" + i + "]", ref err_text);
                if (err != 0) return 1;

                err = DT_ValidationUtils.Number.Uint.CheckRange(cfg_fifo_ch_end[i], 0, 7, "End channel [" + i + "]", ref err_text);
                if (err != 0) return 1;

                // The start channel is checked against the range from start to end, so this fails
                // only when start is greater than end. Start 5 with end 2, for example, fails
                // here.
                err = DT_ValidationUtils.Number.Uint.CheckRange(cfg_fifo_ch_start[i], cfg_fifo_ch_start[i], cfg_fifo_ch_end[i], "Start channel [" + i + "]", ref err_text);
                if (err != 0) return 1;

                err = DT_ValidationUtils.Number.Uint.CheckRange(cfg_fifo_frequenz[i], 1, 5000, "Frequency [" + i + "]", ref err_text);
                if (err != 0) return 1;

                // Setup per instance runs in this order: assign the IO module, init and clear, set
                // channels, set frequency, set mode, then activate. The queries and read-backs
                // come after activation.
                DeLib.DeLibNET.DapiSpecialCommand(
                    constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_SET_IOMODULE,
                    (i),
                    (cfg_fifo_submodule[i]));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_SET_IOMODULE, fifo_instance = " + i + ", submodule = " + cfg_fifo_submodule[i] + ")";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR, fifo_instance = " + i + ", 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                // The end channel goes in bits 8 to 15 and the start channel in bits 0 to 7. Start
                // 2 and end 5, for example, give 0x0502. Each mask keeps its channel within one
                // byte.
                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_CHANNEL,
                    (i << 0),
                    (((cfg_fifo_ch_end[i] << 8) & 0xff00) |
                    ((cfg_fifo_ch_start[i] << 0) & 0x00ff)));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_CHANNEL, fifo_instance = " + i + ", ((" +  cfg_fifo_ch_end[i] + " << 8) & 0xff00) | (" + cfg_fifo_ch_start[i] + " & 0xff)))";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_FREQUENCY_HZ,
                    (i),
                    (cfg_fifo_frequenz[i]));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_FREQUENCY_HZ, fifo_instance = " + i + ", frequenz = " + cfg_fifo_frequenz[i] + ")";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_MODE,
                    (i),
                    (cfg_fifo_mode[i]));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_MODE, fifo_instance = " + i + ", mode = " + cfg_fifo_mode[i] + ")";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_ACTIVATE,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_ACTIVATE, fifo_instance = " + i + ", 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                // The status, free bytes and activity queries do not keep their return values.
                // Only the error state after each call is checked.
                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_GET_STATUS,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_STATUS, fifo_instance = " + i + ", 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_GET_BYTES_FREE,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_BYTES_FREE, fifo_instance = " + i + ", 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_GET_ACTIVITY,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_ACTIVITY, fifo_instance = " + i + ", 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;

                // The submodule read back from the instance must equal the one just set, or the
                // method fails with both values in err_text.
                UInt32 fifo_submodule_rd = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_GET_IOMODULE,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
                                                " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_IOMODULE, fifo_instance = " + i + ", 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;

                if (fifo_submodule_rd != cfg_fifo_submodule[i])
                {
                    err_text = "ERROR: instance = " + i + " fifo submodule set =" + cfg_fifo_submodule[i] + " fifo submodule read =" + fifo_submodule_rd
                        + " do not match" + "\n" +
                        "Fifo is not running";
                    return 1;
                }

                // The channel value read back appears only in the message below. The check itself
                // tests the channel count computed from the form.
                UInt32 fifo_channel_rd = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_CHANNEL,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
                " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_CHANNEL, fifo_instance, 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;

                if (cfg_fifo_ch_count[i] == 0)
                {
                    err_text = "ERROR: instance = " + i + " fifo channel set =" + cfg_fifo_ch_count[i] + " fifo channel read =" + fifo_channel_rd
                    + (" 0 CHANNEL selected") + "\n" +
                    "Fifo is not running";
                    return 1;
                }

                // The frequency read back must equal the requested value exactly. For example,
                // asking for 1000 and reading 999 fails.
                UInt32 fifo_frequenz_rd = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_FREQUENCY_HZ,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
                " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_FREQUENCY_HZ, fifo_instance, 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;

                if (fifo_frequenz_rd != cfg_fifo_frequenz[i])
                {
                    err_text = "ERROR: instance = " + i + " fifo frequenz set =" + cfg_fifo_frequenz[i] + " fifo frequenz read =" + fifo_frequenz_rd
                    + " do not match" + "\n" +
                    "Fifo is not running";
                    return 1;
                }

                DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_MODE,
                    (i << 0),
                    (0));

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
                " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_MODE, fifo_instance, 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;


                // Bytes per sample is only written to the debug log and is not stored.
                UInt32 fifo_BPS_rd = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                    DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                    DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_PER_SAMPLE,
                    (i << 0),
                    (0));
                DT_DebugLog.DebugWriteLine("BYTES_PER_SAMPLE = " + fifo_BPS_rd.ToString(), GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());

                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
                    " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_PER_SAMPLE, fifo_instance, 0)";
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                    GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;

                //write settings to device
                if (!is_fifo_out)
                {

                    // IO activation is sent only for input instances, after all the read-backs.
                    // FrmSubSpecialTimerClose undoes it with IO_DEACTIVATE.
                    DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                       DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                       DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_IO_ACTIVATE,
                       (i << 0),
                       (0));


                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
            " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_IO_ACTIVATE, fifo_instance, 0)";
                    if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                        GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;
                    DT_DebugLog.DebugWriteLine("DAPI_SPECIAL_SW_FIFO_IOMOD_IO_ACTIVATE = 0x\n", GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME());

                }

                // Resets this instance's task counters so that the first timer call starts from
                // zero.
                fifotask_i[i] = 0;
                fifotask_val0[i] = 0;
                fifotask_val2[i] = 0;
                fifotask_val_saegezahn0[i] = 0;
                fifotask_val_frequenz[i] = 0;

                if (is_fifo_out)
                {
                    // The FifoStatus arrays are indexed by slot 0 to 3, hence the subtraction.
                    // Instance 6, for example, maps to FifoIN slot 2.
                    FifoStatus_FifoOUT[i - fifo_InOutselect].bytesfifowritten = 0;
                }
                else
                {
                    FifoStatus_FifoIN[i - fifo_InOutselect].bytesfiforead = 0;
                }

            }
        }
        #endregion

        // Reached only when every active instance has been set up and checked. A failure partway
        // returns 1 and leaves the instances already handled set up and activated.
        return 0;
    }

    /// <summary>
    /// For output the method sends nothing and returns 0. The is_state_continue_after_timer_close
    /// argument is not read here.
    /// </summary>
    public override UInt32 FrmSubSpecialTimerClose(bool is_state_continue_after_timer_close, ref string err_text)
    {
        //deactivate tasks
        if (!is_fifo_out)
        {
            for (uint i = 4; i < (4 + 4); i++)
            {
                // Checkbox i - 4 is read as it stands at close time, not from cfg_isActive. An
                // instance whose box was changed after open is handled according to the new state.
                bool is_active = arraycheckBox_active[i - 4].Checked;
                if (is_active)
                {
                    // IO is deactivated before the instance is cleared. A failure returns 1 and
                    // skips the remaining instances and the final global clear.
                    DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                        DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                        DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_IOMOD_IO_DEACTIVATE,
                        (i),
                        (0));

                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
                " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_IO_DEACTIVATE, fifo_instance = " + i + ", 0)";
                    if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                        GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;

                    DeLib.DeLibNET.DapiSpecialCommand(constructor.handle,
                        DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                        DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR,
                        (i),
                        (0));

                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle," +
                " FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR, fifo_instance = " + i + ", 0)";
                    if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                        GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;
                }

            }

            // After the per-instance teardown, the same 0xff clear that open sends is repeated.
            DeLib.DeLibNET.DapiSpecialCommand(
                        constructor.handle,
                        DELIB_UTILITIES.DAPI_SPECIAL_CMD_SW_FIFO,
                        DELIB_UTILITIES.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR,
                        (0xff),
                        0);

            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, " +
                "FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR, 0xff, 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION,
                GET_FILE_NAME(), GET_LINE_NUMBER(), GET_METHOD_NAME())) return 1;
        }

        return 0;
    }

    /// <summary>
    /// Runs once per tick. is_state_continue_after_timer_close is passed unchanged to each task.
    /// </summary>
    public override UInt32 FrmSubSpecialTimerCall(bool is_state_continue_after_timer_close, ref string err_text)
    {
        if (is_fifo_out)
        {
            //all tasks out
            for (uint i = 0; i < (0 + 4); i++)
            {

                // For output the instance index and the slot index are the same value.
                if (cfg_isActive[i])
                    if (fifo_task_out(i, i, is_state_continue_after_timer_close) != 0)
                        return 1;

            }

        }
        else
        {
            //all tasks in
            for (uint i = 4; i < 4 + 4; i++)
            {
                // For input the slot index is the instance index minus 4. The first task that
                // returns non-zero ends this tick, so later instances are not run.
                if (cfg_isActive[i])
                    if (fifo_task_in(i, (i - 4), is_state_continue_after_timer_close) != 0)
                        return 1;
            }
        }

        return 0;
    }

    /// <summary>
    /// Returns 0 without doing any work. The FIFO work of each tick is in FrmSubSpecialTimerCall.
    /// </summary>
    public override UInt32 FrmSubTimerCall()
    {


        return 0;
    }

}
