using System;
using System.Windows.Forms;

    public partial class FormDiagnoseFifoInOut : FormDiagnoseBase
    {

        /// <summary>
        /// Snapshot of one output FIFO and its IO module, kept per GUI instance in
        /// FifoStatus_FifoOUT. counter and bytesfifowritten are updated by fifo_task_out itself.
        /// bytesfree is read from the device only when data is generated. The other fields are read
        /// back on every call and then formatted into the status text.
        /// </summary>
        struct Struct_FifoStatus_FifoOUT
        {
            public uint counter; //< Wert des Counters für Fifo - Schreiben
            public uint bytesfree; //< Freier Platz im Fifo - Speicher in Bytes
            /// <summary>
            /// Sums the pos values of every successful DapiWriteFifo for this GUI instance. It is
            /// never read from the device. It also drives the one-time activation check below.
            /// </summary>
            public uint bytesfifowritten; //< Geschrieben im Fifo - Speicher in Bytes
            public uint bytesmoduleout; //< IO-Modul out Bytes 089h
            public uint iomod_bytes_available; //< Byte-Anzahl im Modul
            public uint iomod_bytes_free; //< Freier Platz im Modul
            public uint iomod_stat_tx_cnt; //< Byte-Anz insgesamt gesendet (übergeben)
            public uint iomod_stat_tx_err_cnt; //< Byte-Fehler gesendet (übergeben)
            public uint iomod_stat_rx_cnt; //< Byte-Anz insgesamt empfangen
            public uint iomod_stat_rx_err_cnt; //< Byte-Fehler empfangen
            public uint fifostatus; //< Fifo Status siehe A_Manuals\00_Fifo_API
        }

        /// <summary>Bereitstellung von Daten für den Fifo</summary>
        /// <param name="fifo_instance">Fifo: DuT-to-DuT = 0 bzw. Diag-to-DuT = 1</param>
        /// <param name="gui_instance">Fifo: In dieser Instanz gibt sich der fifo_task im GUI-Task zu erkennen im Hinblick auf Anzeigefenster (Statuswerte und Diagramme)</param>
        /// <param name="is_state_continue_after_timer_close">Wenn der fifo_task beim Übergang von einem Anzeigefenster auf ein anderes gestarted wurde, dann ist diese Variable true</param>
        /// <returns>Fehler: 1 = Aufruf des zeitkritischen Fifo - Jobs irgendwo in OK / 0 = alles in Ordnung. </returns>
        uint fifo_task_out(uint fifo_instance, uint gui_instance, bool is_state_continue_after_timer_close)
        {

            // Built up from the status fields after the readback and sent to the module as a
            // single line.
            string txt_statusfifo_out = "";

            DT_DebugLog.DebugWriteLine("running cfg_fifo_ch_count=" + cfg_fifo_ch_count[fifo_instance] + " i=" + fifotask_i[fifo_instance] + "\n");

            // A new buffer is allocated on every call. The generators below fill at most 512 bytes
            // (eight 2-byte channels in 16-byte frames, stopping at 512 once pos passes 496), so
            // 16000 leaves ample room.
            byte[] fifotask_buff = new byte[16000];
            uint pos;

            // When true, generating and writing data is skipped entirely, and only the status
            // readback and GUI update below run.
            if (!is_state_continue_after_timer_close)
            {
                // The result is stored before the error check, so the field holds whatever the
                // call returned even when the method then returns 1.
                FifoStatus_FifoOUT[gui_instance].bytesfree = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 130, fifo_instance, 0);
                DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_BYTES_FREE,  fifo_instance = " + fifo_instance + ", 0)";
                // WriteToLog returning true is treated as an error. The method returns 1 at once,
                // skipping every later read, the status text and the GUI update. The same pattern
                // follows each device call below.
                if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
                    return 1;

                // A new block is produced only when the FIFO has more than 1024 bytes free, which
                // is more than the largest 512-byte block. A channel count of 0 is excluded, which
                // keeps mode 13's loop able to advance pos.
                if (FifoStatus_FifoOUT[gui_instance].bytesfree > 1024 && cfg_fifo_ch_count[fifo_instance] != 0)
                {

                    //Test Erzeugung von bis zu 500 Bytes
                    pos = 0;
                    // Incremented once per generated block, not per sample. Its parity drives the
                    // frequency channel in mode 13, and it is copied into counter after the write.
                    fifotask_i[fifo_instance]++;
                    // Activation happens once per FIFO instance, checked before this call's write.
                    // With 500-byte blocks, the written total is 0, 500 and 1000 at the start of
                    // the first three calls, so activation happens at the start of the fourth,
                    // once 1500 bytes are queued. The flag is set before the command, so a failed
                    // command is not retried.
                    if (FifoStatus_FifoOUT[gui_instance].bytesfifowritten > 1000 && !fifotask_activate_is_done[fifo_instance])
                    {
                        fifotask_activate_is_done[fifo_instance] = true;
                        DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 8, fifo_instance, 0);
                        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_IO_ACTIVATE,  fifo_instance = " + fifo_instance + ", 0)";
                        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION))
                            return 1;
                    }

                    // The selected mode decides the payload. Each case writes until pos reaches at
                    // least 500.
                    switch (cfg_fifo_todo[fifo_instance])
                    {
                        // Writes 500 single bytes: the low byte of an ever-increasing counter, so
                        // the pattern ramps and wraps every 256 bytes and continues across calls.
                        case 11: //Tes
                            while (pos < 500)
                            {
                                fifotask_val0[fifo_instance]++;
                                fifotask_buff[pos++] = (byte)(fifotask_val0[fifo_instance] & 0xff);
                            }
                            break;
                        // Writes 250 little-endian 16-bit samples of the same running counter. Two
                        // bytes per step land exactly on pos = 500.
                        case 12: //Uint16
                            while (pos < 500)
                            {
                                fifotask_val0[fifo_instance]++;
                                fifotask_buff[pos++] = (byte)((fifotask_val0[fifo_instance] & 0x00ff));
                                fifotask_buff[pos++] = (byte)((fifotask_val0[fifo_instance] & 0xff00) >> 8);
                            }
                            break;
                        // Writes interleaved frames, one little-endian 16-bit value per configured
                        // channel, in this order: frequency, sawtooth, val0, val1, val2, val3,
                        // then val3 again for channels 7 and 8. With 3 channels a frame is 6
                        // bytes, so the loop stops at pos = 504.
                        case 13: //GLM
                            while (pos < 500)
                            {
                                // Grows by 0x100 with no reset. Only its low 16 bits are sent, so
                                // the emitted ramp repeats every 256 frames.
                                fifotask_val_saegezahn0[fifo_instance] += 0x100;
                                fifotask_val0[fifo_instance] += 0x100;
                                fifotask_val2[fifo_instance] += 64;
                                // val0 steps by 256. At 64768 it is still kept, but the next
                                // value, 65024, exceeds 65000 and restarts at 0, so it cycles
                                // through 254 values.
                                if (fifotask_val0[fifo_instance] > 65000)
                                    fifotask_val0[fifo_instance] = 0;
                                // val2 steps by 64. It reaches 64960, then 65024 exceeds 65000 and
                                // resets, giving a slower ramp of 1016 values.
                                if (fifotask_val2[fifo_instance] > 65000)
                                    fifotask_val2[fifo_instance] = 0;
                                // val1 and val3 are falling mirror images of val0 and val2. For
                                // example, val0 = 256 gives val1 = 65279.
                                fifotask_val1[fifo_instance] = 65535 - fifotask_val0[fifo_instance];
                                fifotask_val3[fifo_instance] = 65535 - fifotask_val2[fifo_instance];
                                // fifotask_i does not change within this call, so every frame of a
                                // block carries the same value. The channel therefore toggles per
                                // block: full scale when i is even, 0 when i is odd.
                                if ((fifotask_i[fifo_instance] & 1) == 0)
                                    fifotask_val_frequenz[fifo_instance] = 65535;
                                else
                                    fifotask_val_frequenz[fifo_instance] = 0;

                                // The thresholds are cumulative, so channel count n writes the
                                // first n channels of each frame. Counts above 8 still write only
                                // 8 channels.
                                if (cfg_fifo_ch_count[fifo_instance] >= 1)
                                {
                                    fifotask_buff[pos++] = (byte)((fifotask_val_frequenz[fifo_instance] & 0x00ff));
                                    fifotask_buff[pos++] = (byte)((fifotask_val_frequenz[fifo_instance] & 0xff00) >> 8);
                                }
                                if (cfg_fifo_ch_count[fifo_instance] >= 2)
                                {
                                    fifotask_buff[pos++] = (byte)((fifotask_val_saegezahn0[fifo_instance] & 0x00ff));
                                    fifotask_buff[pos++] = (byte)((fifotask_val_saegezahn0[fifo_instance] & 0xff00) >> 8);
                                }
                                if (cfg_fifo_ch_count[fifo_instance] >= 3)
                                {
                                    fifotask_buff[pos++] = (byte)((fifotask_val0[fifo_instance] & 0x00ff));
                                    fifotask_buff[pos++] = (byte)((fifotask_val0[fifo_instance] & 0xff00) >> 8);
                                }
                                if (cfg_fifo_ch_count[fifo_instance] >= 4)
                                {
                                    fifotask_buff[pos++] = (byte)((fifotask_val1[fifo_instance] & 0x00ff));
                                    fifotask_buff[pos++] = (byte)((fifotask_val1[fifo_instance] & 0xff00) >> 8);
                                }

                                if (cfg_fifo_ch_count[fifo_instance] >= 5)
                                {
                                    fifotask_buff[pos++] = (byte)((fifotask_val2[fifo_instance] & 0x00ff));
                                    fifotask_buff[pos++] = (byte)((fifotask_val2[fifo_instance] & 0xff00) >> 8);
                                }

                                if (cfg_fifo_ch_count[fifo_instance] >= 6)
                                {
                                    fifotask_buff[pos++] = (byte)((fifotask_val3[fifo_instance] & 0x00ff));
                                    fifotask_buff[pos++] = (byte)((fifotask_val3[fifo_instance] & 0xff00) >> 8);
                                }
                                if (cfg_fifo_ch_count[fifo_instance] >= 7)
                                {
                                    fifotask_buff[pos++] = (byte)((fifotask_val3[fifo_instance] & 0x00ff));
                                    fifotask_buff[pos++] = (byte)((fifotask_val3[fifo_instance] & 0xff00) >> 8);
                                }
                                if (cfg_fifo_ch_count[fifo_instance] >= 8)
                                {
                                    fifotask_buff[pos++] = (byte)((fifotask_val3[fifo_instance] & 0x00ff));
                                    fifotask_buff[pos++] = (byte)((fifotask_val3[fifo_instance] & 0xff00) >> 8);
                                }

                            }
                            break;

                        // An unknown mode writes nothing, so pos stays 0. The zero-length write,
                        // the counter update and the status readback below still run.
                        default:
                            DT_DebugLog.DebugWriteLine("cfg_fifo_todo[fifo_instance] = " + cfg_fifo_todo[fifo_instance].ToString("X") + "\n\r");
                            break;
                    }

                    DT_DebugLog.DebugWriteLine("Fifo-Write i=" + fifotask_i[fifo_instance] + " pos=" + pos + "\n");
                    DT_DebugLog.DebugWriteLine("Fifo-Write i=" + fifotask_i[fifo_instance] + " pos=" + pos + "\n");

                    // Sends exactly pos bytes from the start of the buffer, which is the count the
                    // selected generator produced.
                    DeLib.DeLibNET.DapiWriteFifo(constructor.handle, fifo_instance, 0, fifotask_buff, pos);
                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiWriteFifo(constructor.handle, fifo_instance = " + fifo_instance + ", 0, fifotask_buff, pos)";
                    if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;
                    // Added only after the write passed its error check, so a failed write leaves
                    // the total unchanged.
                    FifoStatus_FifoOUT[gui_instance].bytesfifowritten += pos;
                    DT_DebugLog.DebugWriteLine("FIFO write OK i=" + fifotask_i[fifo_instance] + "written = " + FifoStatus_FifoOUT[gui_instance].bytesfifowritten + "\n");

                    // Copies the block number so the status line shows how many blocks this FIFO
                    // instance has produced.
                    FifoStatus_FifoOUT[gui_instance].counter = fifotask_i[fifo_instance];
                }
                
            }

            // The readback runs on every call, including the continue path. Each value is stored
            // first and then checked, so an error leaves this field updated but the later ones
            // holding values from the previous call.
            FifoStatus_FifoOUT[gui_instance].fifostatus = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 129, fifo_instance, 0);
            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_STATUS, fifo_instance = " + fifo_instance + ", 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;
            
            FifoStatus_FifoOUT[gui_instance].bytesmoduleout = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 144, fifo_instance, 0);
            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_GET_STATUS_BYTES_OUT, fifo_instance = " + fifo_instance + ", 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;
            
            FifoStatus_FifoOUT[gui_instance].iomod_bytes_available = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 145, fifo_instance, 0);
            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_AVAILABLE, fifo_instance = " + fifo_instance + ", 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;

            FifoStatus_FifoOUT[gui_instance].iomod_bytes_free = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 146, fifo_instance, 0);
            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_FREE, fifo_instance = " + fifo_instance + ", 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;
            
            FifoStatus_FifoOUT[gui_instance].iomod_stat_tx_cnt = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 147, fifo_instance, 0);
            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_CNT, fifo_instance = " + fifo_instance + ", 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;

            FifoStatus_FifoOUT[gui_instance].iomod_stat_tx_err_cnt = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 148, fifo_instance, 0);
            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_ERR_CNT, fifo_instance = " + fifo_instance + ", 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;

            FifoStatus_FifoOUT[gui_instance].iomod_stat_rx_cnt = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 149, fifo_instance, 0);
            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_RX_CNT, fifo_instance = " + fifo_instance + ", 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;

            FifoStatus_FifoOUT[gui_instance].iomod_stat_rx_err_cnt = DeLib.DeLibNET.DapiSpecialCommand(constructor.handle, 12, 150, fifo_instance, 0);
            DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(constructor.handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_SW_FIFO, FENLAVIA.Delib.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_RX_ERR_CNT, fifo_instance = " + fifo_instance + ", 0)";
            if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION)) return 1;

            // Builds one line of status text. Module free space and the tx/rx error counts appear
            // in parentheses after the value they belong to.
            txt_statusfifo_out += "counter= " + FifoStatus_FifoOUT[gui_instance].counter + " ";
            txt_statusfifo_out += "bytesfree= " + FifoStatus_FifoOUT[gui_instance].bytesfree + " ";
            txt_statusfifo_out += "bytesfifowritten= " + FifoStatus_FifoOUT[gui_instance].bytesfifowritten + " ";
            txt_statusfifo_out += "bytesmoduleout= " + FifoStatus_FifoOUT[gui_instance].bytesmoduleout + " ";
            txt_statusfifo_out += "iomod_bytes_available= " + FifoStatus_FifoOUT[gui_instance].iomod_bytes_available + " (" + FifoStatus_FifoOUT[gui_instance].iomod_bytes_free + ") ";
            txt_statusfifo_out += "iomod_stat_tx_cnt= " + FifoStatus_FifoOUT[gui_instance].iomod_stat_tx_cnt + " (" + FifoStatus_FifoOUT[gui_instance].iomod_stat_tx_err_cnt + ") ";
            txt_statusfifo_out += "iomod_stat_rx_cnt= " + FifoStatus_FifoOUT[gui_instance].iomod_stat_rx_cnt + " (" + FifoStatus_FifoOUT[gui_instance].iomod_stat_rx_err_cnt + ") ";
            // Printed as hexadecimal, padded to at least four digits.
            txt_statusfifo_out += "fifostatus= 0x" + FifoStatus_FifoOUT[gui_instance].fifostatus.ToString("X4");

            // The text goes to the module first, and then the GUI instance is refreshed from the
            // same FifoStatus_FifoOUT entry.
            ICT_LogUtils.FW_DEBUG_SendTextToModule(txt_statusfifo_out);
            StatusWerteFifoOutToGUI(gui_instance);
            // Reached only when every device call passed its error check.
            return 0;
        }
    }
