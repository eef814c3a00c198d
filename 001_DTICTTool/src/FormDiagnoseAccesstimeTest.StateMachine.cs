/*
 * Runs a timed access test over registers, digital pins or D/A channels as a state machine that
 * takes one step per timer call. Each step sets the address, value and mode of up to four
 * access_time_var entries and calls AccessTimeTest with one slot of the min, max, avg and access
 * arrays and the error counters for its section. It then writes the results to the matching label
 * and switches that label's color on before the test and off after it. FrmSubSpecialTimerOpen
 * resets the shared state and starts the total timer, FrmSubSpecialTimerCall picks the machine
 * from accesstimetest_mode, and FrmSubSpecialTimerClose shows the last totals before dropping the
 * timer. Each machine runs reads, then writes, then write-with-verify, and then stops or starts
 * over if endless run is set.
 */
using System.Windows.Forms;

public partial class FormDiagnoseAccesstimeTest : FormDiagnoseBase
{
    #region SubMenu

    /// <summary>The submenu state machine for testing register access.</summary>
    public void SM_Register()
    {
        // Every case falls through to the shared increment after the switch, so each call runs one
        // step and moves on: 1 to 5 are reads, 6 to 10 writes, 11 to 15 write-and-verify, and 16
        // ends the run. Only default sets the state itself.
        switch (global_current_state)
        {
            // Entry step with no work; the increment below moves to state 1 on the next call.
            case 0:
                break;
            case 1:
                // Clears the mode of all four entries so no mode from an earlier section or run
                // stays set. In states 2 to 5 only entry 0 gets a read mode, and entries 1 to 3
                // keep mode 0.
                for (int array_mode_count = 0; array_mode_count < 4; array_mode_count++)
                {
                    access_time_var[array_mode_count].accesstime_mode = 0;
                }
                // Every register access in all three sections uses address 0xFFF8.
                access_time_var[0].accesstime_address = 0xFFF8;
                // uint.MaxValue / 0x1000000 is 4294967295 / 16777216, which truncates to 255
                // (0xFF), the all-ones 8-bit value.
                access_time_var[0].accesstime_value = uint.MaxValue / 0x1000000;
                break;
            case 2:
                // Each read state sets only entry 0's mode and uses its own result slot: 0 for 8
                // bits, 1 for 16, 2 for 32 and 3 for 64. All four reads share error counter slot
                // 0.
                access_time_var[0].accesstime_mode = ACCMODE_REG_RD_8;
                GUIChangeLabelColor("label_ReadBit8", true);
                // The whole entry array goes in, and the two error counters and four timing
                // results come back by reference. The labels are written only after the call
                // returns.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[0], ref array_time_read_max[0],
                    ref array_time_read_avg[0], ref array_time_read_access[0]);
                // The label helper takes min, avg, max, access, while AccessTimeTest takes min,
                // max, avg, access. Keep both orders when adding a column.
                GUIWriteTimeValuesToLabel("label_ReadBit8", array_time_read_min[0], array_time_read_avg[0], array_time_read_max[0], array_time_read_access[0]);
                GUIChangeLabelColor("label_ReadBit8", false);
                // The read section shows only the delib counter; read-back slot 0 is passed to the
                // test but is not displayed.
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                break;
            case 3:
                access_time_var[0].accesstime_mode = ACCMODE_REG_RD_16;
                GUIChangeLabelColor("label_ReadBit16", true);
                // Same pattern as 8 bits, with result slot 1 of the read arrays.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[1], ref array_time_read_max[1], ref array_time_read_avg[1],
                    ref array_time_read_access[1]);
                GUIWriteTimeValuesToLabel("label_ReadBit16", array_time_read_min[1], array_time_read_avg[1], array_time_read_max[1], array_time_read_access[1]);
                GUIChangeLabelColor("label_ReadBit16", false);
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                break;
            case 4:
                access_time_var[0].accesstime_mode = ACCMODE_REG_RD_32;
                GUIChangeLabelColor("label_ReadBit32", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[2], ref array_time_read_max[2], ref array_time_read_avg[2],
                    ref array_time_read_access[2]);
                GUIWriteTimeValuesToLabel("label_ReadBit32", array_time_read_min[2], array_time_read_avg[2], array_time_read_max[2], array_time_read_access[2]);
                GUIChangeLabelColor("label_ReadBit32", false);
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                break;
            case 5:
                // The 64-bit read leaves accesstime_value64 unset; entry 0 still holds the 0xFF
                // set in state 1.
                access_time_var[0].accesstime_mode = ACCMODE_REG_RD_64;
                GUIChangeLabelColor("label_ReadBit64", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[3], ref array_time_read_max[3], ref array_time_read_avg[3],
                    ref array_time_read_access[3]);
                GUIWriteTimeValuesToLabel("label_ReadBit64", array_time_read_min[3], array_time_read_avg[3], array_time_read_max[3], array_time_read_access[3]);
                GUIChangeLabelColor("label_ReadBit64", false);
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                break;
            //------------------------------------------------Write test---------------------------------------------------------

            case 6:
                // Clears the modes again so the 64-bit read mode that state 5 left in entry 0 does
                // not carry over. In states 7 to 10 only entries 0 and 1 get write modes.
                for (int array_mode_count = 0; array_mode_count < 4; array_mode_count++)
                {
                    access_time_var[array_mode_count].accesstime_mode = 0;
                }
                access_time_var[0].accesstime_address = 0xFFF8;
                access_time_var[1].accesstime_address = 0xFFF8;
                break;
            case 7:
                // Entry 0 carries the all-ones value for the width and entry 1 carries zero, so
                // the location is written with both values.
                access_time_var[0].accesstime_value = uint.MaxValue / 0x1000000;
                access_time_var[1].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_REG_WR_8;
                access_time_var[1].accesstime_mode = ACCMODE_REG_WR_8;
                GUIChangeLabelColor("label_WriteBit8", true);
                // Write timings use slot 0 (8 bits) up to slot 3 (64 bits) of the write arrays,
                // and both error counters use slot 1.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[0], ref array_time_write_max[0],
                    ref array_time_write_avg[0], ref array_time_write_access[0]);
                GUIWriteTimeValuesToLabel("label_WriteBit8", array_time_write_min[0], array_time_write_avg[0], array_time_write_max[0], array_time_write_access[0]);
                GUIChangeLabelColor("label_WriteBit8", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                break;
            case 8:
                // uint.MaxValue / 0x10000 is 4294967295 / 65536, which truncates to 65535
                // (0xFFFF).
                access_time_var[0].accesstime_value = uint.MaxValue / 0x10000;
                access_time_var[1].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_REG_WR_16;
                access_time_var[1].accesstime_mode = ACCMODE_REG_WR_16;
                GUIChangeLabelColor("label_WriteBit16", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[1], ref array_time_write_max[1], ref array_time_write_avg[1],
                    ref array_time_write_access[1]);
                GUIWriteTimeValuesToLabel("label_WriteBit16", array_time_write_min[1], array_time_write_avg[1], array_time_write_max[1], array_time_write_access[1]);
                GUIChangeLabelColor("label_WriteBit16", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                break;
            case 9:
                // The full 32-bit value is 0xFFFFFFFF.
                access_time_var[0].accesstime_value = uint.MaxValue;
                access_time_var[1].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_REG_WR_32;
                access_time_var[1].accesstime_mode = ACCMODE_REG_WR_32;
                GUIChangeLabelColor("label_WriteBit32", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[2], ref array_time_write_max[2], ref array_time_write_avg[2],
                    ref array_time_write_access[2]);
                GUIWriteTimeValuesToLabel("label_WriteBit32", array_time_write_min[2], array_time_write_avg[2], array_time_write_max[2], array_time_write_access[2]);
                GUIChangeLabelColor("label_WriteBit32", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                break;
            case 10:
                // The 64-bit write uses accesstime_value64; the 32-bit value fields still hold
                // 0xFFFFFFFF and 0 from state 9.
                access_time_var[0].accesstime_value64 = ulong.MaxValue;
                access_time_var[1].accesstime_value64 = 0;
                access_time_var[0].accesstime_mode = ACCMODE_REG_WR_64;
                access_time_var[1].accesstime_mode = ACCMODE_REG_WR_64;
                GUIChangeLabelColor("label_WriteBit64", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[3], ref array_time_write_max[3], ref array_time_write_avg[3],
                    ref array_time_write_access[3]);
                GUIWriteTimeValuesToLabel("label_WriteBit64", array_time_write_min[3], array_time_write_avg[3], array_time_write_max[3], array_time_write_access[3]);
                GUIChangeLabelColor("label_WriteBit64", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                break;
            //-------------------------------------------------ReadWrite test----------------------------------------------------
            case 11:
                // The verify section uses all four entries, so every entry gets the address.
                for (int array_mode_count = 0; array_mode_count < 4; array_mode_count++)
                {
                    access_time_var[array_mode_count].accesstime_mode = 0;
                }
                access_time_var[0].accesstime_address = 0xFFF8;
                access_time_var[1].accesstime_address = 0xFFF8;
                access_time_var[2].accesstime_address = 0xFFF8;
                access_time_var[3].accesstime_address = 0xFFF8;
                break;
            case 12:
                // Four accesses: write all-ones, verify, write zero, verify. Each verify entry (1
                // and 3) holds the same value as the write entry just before it.
                access_time_var[0].accesstime_value = uint.MaxValue / 0x1000000;
                access_time_var[1].accesstime_value = uint.MaxValue / 0x1000000;
                access_time_var[2].accesstime_value = 0;
                access_time_var[3].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_REG_WR_8;
                // Verify modes take the same width as the write they follow.
                access_time_var[1].accesstime_mode = ACCMODE_REG_RD_VERIFY_8;
                access_time_var[2].accesstime_mode = ACCMODE_REG_WR_8;
                access_time_var[3].accesstime_mode = ACCMODE_REG_RD_VERIFY_8;
                GUIChangeLabelColor("label_ReadWriteBit8", true);
                // Only the read-back states show both counters, each at slot 2, and they use the
                // readback timing arrays at slots 0 to 3.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[0], ref array_time_readback_max[0],
                    ref array_time_readback_avg[0], ref array_time_readback_access[0]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit8", array_time_readback_min[0], array_time_readback_avg[0], array_time_readback_max[0], array_time_readback_access[0]);
                GUIChangeLabelColor("label_ReadWriteBit8", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                break;
            case 13:
                // 0xFFFF and its verify, then zero and its verify.
                access_time_var[0].accesstime_value = uint.MaxValue / 0x10000;
                access_time_var[1].accesstime_value = uint.MaxValue / 0x10000;
                access_time_var[2].accesstime_value = 0;
                access_time_var[3].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_REG_WR_16;
                access_time_var[1].accesstime_mode = ACCMODE_REG_RD_VERIFY_16;
                access_time_var[2].accesstime_mode = ACCMODE_REG_WR_16;
                access_time_var[3].accesstime_mode = ACCMODE_REG_RD_VERIFY_16;
                GUIChangeLabelColor("label_ReadWriteBit16", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[1], ref array_time_readback_max[1],
                    ref array_time_readback_avg[1], ref array_time_readback_access[1]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit16", array_time_readback_min[1], array_time_readback_avg[1], array_time_readback_max[1], array_time_readback_access[1]);
                GUIChangeLabelColor("label_ReadWriteBit16", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                break;
            case 14:
                // 0xFFFFFFFF and its verify, then zero and its verify.
                access_time_var[0].accesstime_value = uint.MaxValue;
                access_time_var[1].accesstime_value = uint.MaxValue;
                access_time_var[2].accesstime_value = 0;
                access_time_var[3].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_REG_WR_32;
                access_time_var[1].accesstime_mode = ACCMODE_REG_RD_VERIFY_32;
                access_time_var[2].accesstime_mode = ACCMODE_REG_WR_32;
                access_time_var[3].accesstime_mode = ACCMODE_REG_RD_VERIFY_32;
                GUIChangeLabelColor("label_ReadWriteBit32", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[2], ref array_time_readback_max[2],
                    ref array_time_readback_avg[2], ref array_time_readback_access[2]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit32", array_time_readback_min[2], array_time_readback_avg[2], array_time_readback_max[2], array_time_readback_access[2]);
                GUIChangeLabelColor("label_ReadWriteBit32", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                break;
            case 15:
                // The 64-bit pattern goes in value64; the 32-bit value fields keep the values set
                // in state 14.
                access_time_var[0].accesstime_value64 = ulong.MaxValue;
                access_time_var[1].accesstime_value64 = ulong.MaxValue;
                access_time_var[2].accesstime_value64 = 0;
                access_time_var[3].accesstime_value64 = 0;
                access_time_var[0].accesstime_mode = ACCMODE_REG_WR_64;
                access_time_var[1].accesstime_mode = ACCMODE_REG_RD_VERIFY_64;
                access_time_var[2].accesstime_mode = ACCMODE_REG_WR_64;
                access_time_var[3].accesstime_mode = ACCMODE_REG_RD_VERIFY_64;
                GUIChangeLabelColor("label_ReadWriteBit64", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[3], ref array_time_readback_max[3],
                    ref array_time_readback_avg[3], ref array_time_readback_access[3]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit64", array_time_readback_min[3], array_time_readback_avg[3], array_time_readback_max[3], array_time_readback_access[3]);
                GUIChangeLabelColor("label_ReadWriteBit64", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                break;
            case 16:
                // Without endless run the stop is requested and the increment still sets state 17.
                // With endless run the next call reaches default at 17, which sets 0, and the
                // increment turns that into 1, so the read section runs again.
                if (!global_isEndlessRun)
                {
                    FrmSubCmdToMainSpecialTimerStop();
                }

                break;
            default:
                // Reached at state 17, or at any value no case matches. After the increment the
                // next call runs state 1.
                global_current_state = 0;
                break;
        }

        // This shared advance runs after every case, and default depends on it to land on state 1
        // instead of 0.
        global_current_state++;
    }


    /// <summary>The submenu state machine for testing DI and DO pins.</summary>
    public void SM_Digital()
    {
        // Each case advances or jumps the state itself, and there is no shared increment and no
        // default, so a state outside 0 to 20 matches nothing and is not changed. State 0 picks
        // the first section, 1 to 6 are reads, 7 checks for writes, 8 to 13 are writes, 14 to 19
        // are write with read-back, and 20 ends or restarts.
        switch (global_current_state)
        {
            case 0:
                // Reads run if there is a DI channel or the DX count is non-zero. Otherwise a
                // non-zero DO count jumps to state 7. With neither, the stop is requested and the
                // state stays 0.
                if (global_channel_count_di > 0 || global_channel_count_dx != 0)
                {
                    global_current_state++;
                }
                else if (global_channel_count_do != 0)
                {
                    global_current_state = 7;
                }
                else
                {
                    FrmSubCmdToMainSpecialTimerStop();
                }
                break;
            case 1:
                for (int array_mode_count = 0; array_mode_count < 4; array_mode_count++)
                {
                    access_time_var[array_mode_count].accesstime_mode = 0;
                }
                // Digital accesses use address 0; entry 0 gets 0xFF (uint.MaxValue / 0x1000000).
                access_time_var[0].accesstime_address = 0;
                access_time_var[0].accesstime_value = uint.MaxValue / 0x1000000;
                global_current_state++;
                break;
            case 2:
                //read a bit
                access_time_var[0].accesstime_mode = ACCMODE_DI_1;
                GUIChangeLabelColor("label_ReadBit1", true);
                // Digital reads fill five slots, from 0 for one bit up to 4 for 64 bits, so the
                // read arrays must hold at least five entries. All five reads share error counter
                // slot 0.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[0], ref array_time_read_max[0], ref array_time_read_avg[0],
                    ref array_time_read_access[0]);
                GUIWriteTimeValuesToLabel("label_ReadBit1", array_time_read_min[0], array_time_read_avg[0], array_time_read_max[0], array_time_read_access[0]);
                GUIChangeLabelColor("label_ReadBit1", false);
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                global_current_state++;
                break;
            case 3:
                // 8-bit input read, result slot 1.
                access_time_var[0].accesstime_mode = ACCMODE_DI_8;
                GUIChangeLabelColor("label_ReadBit8", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[1], ref array_time_read_max[1], ref array_time_read_avg[1],
                    ref array_time_read_access[1]);
                GUIWriteTimeValuesToLabel("label_ReadBit8", array_time_read_min[1], array_time_read_avg[1], array_time_read_max[1], array_time_read_access[1]);
                GUIChangeLabelColor("label_ReadBit8", false);
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                global_current_state++;
                break;
            case 4:
                access_time_var[0].accesstime_mode = ACCMODE_DI_16;
                GUIChangeLabelColor("label_ReadBit16", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[2], ref array_time_read_max[2], ref array_time_read_avg[2],
                    ref array_time_read_access[2]);
                GUIWriteTimeValuesToLabel("label_ReadBit16", array_time_read_min[2], array_time_read_avg[2], array_time_read_max[2], array_time_read_access[2]);
                GUIChangeLabelColor("label_ReadBit16", false);
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                global_current_state++;
                break;
            case 5:
                access_time_var[0].accesstime_mode = ACCMODE_DI_32;
                GUIChangeLabelColor("label_ReadBit32", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[3], ref array_time_read_max[3], ref array_time_read_avg[3],
                    ref array_time_read_access[3]);
                GUIWriteTimeValuesToLabel("label_ReadBit32", array_time_read_min[3], array_time_read_avg[3], array_time_read_max[3], array_time_read_access[3]);
                GUIChangeLabelColor("label_ReadBit32", false);
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                global_current_state++;
                break;
            case 6:
                access_time_var[0].accesstime_mode = ACCMODE_DI_64;
                GUIChangeLabelColor("label_ReadBit64", true);
                // The 64-bit read uses slot 4, the last slot the digital page uses.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[0], ref array_error_cnt_readback[0],
                    ref array_time_read_min[4], ref array_time_read_max[4], ref array_time_read_avg[4],
                    ref array_time_read_access[4]);
                GUIWriteTimeValuesToLabel("label_ReadBit64", array_time_read_min[4], array_time_read_avg[4], array_time_read_max[4], array_time_read_access[4]);
                GUIChangeLabelColor("label_ReadBit64", false);
                DT_FormUtils.SetControl(label_ReadDelibErrCnt, array_error_cnt_delib[0].ToString());
                global_current_state++;
                break;
            //------------------------------------------------Write test---------------------------------------------------------

            case 7:
                // Writes run when there are DO channels or when global_ttl_dx8_direction is
                // non-zero. Otherwise the state is set straight to 20.
                if (global_channel_count_do > 0 || global_ttl_dx8_direction != 0)
                {
                    global_current_state++;
                }
                else
                {
                    // Jumping to state 20 skips both the write and the read-back sections, so the
                    // run ends after the reads.
                    global_current_state = 20;
                }
                break;
            case 8:
                for (int array_mode_count = 0; array_mode_count < 4; array_mode_count++)
                {
                    access_time_var[array_mode_count].accesstime_mode = 0;
                }
                // Entry 0 holds 0xFFFFFFFF and entry 1 holds zero for every width from one bit to
                // 32 bits; states 9 to 12 change only the modes.
                access_time_var[0].accesstime_address = 0;
                access_time_var[1].accesstime_address = 0;
                access_time_var[0].accesstime_value = uint.MaxValue;
                access_time_var[1].accesstime_value = 0x0;
                global_current_state++;
                break;
            case 9:
                // write a bit
                access_time_var[0].accesstime_mode = ACCMODE_DO_1;
                access_time_var[1].accesstime_mode = ACCMODE_DO_1;
                GUIChangeLabelColor("label_WriteBit1", true);
                // Write timings use slots 0 to 4 of the write arrays, from one bit to 64 bits, and
                // both error counters use slot 1.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[0], ref array_time_write_max[0], ref array_time_write_avg[0],
                    ref array_time_write_access[0]);
                GUIWriteTimeValuesToLabel("label_WriteBit1", array_time_write_min[0], array_time_write_avg[0], array_time_write_max[0], array_time_write_access[0]);
                GUIChangeLabelColor("label_WriteBit1", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                global_current_state++;
                break;
            case 10:
                // Same values as the one-bit write, with the 8-bit output mode and slot 1.
                access_time_var[0].accesstime_mode = ACCMODE_DO_8;
                access_time_var[1].accesstime_mode = ACCMODE_DO_8;
                GUIChangeLabelColor("label_WriteBit8", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[1], ref array_time_write_max[1], ref array_time_write_avg[1],
                    ref array_time_write_access[1]);
                GUIWriteTimeValuesToLabel("label_WriteBit8", array_time_write_min[1], array_time_write_avg[1], array_time_write_max[1], array_time_write_access[1]);
                GUIChangeLabelColor("label_WriteBit8", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                global_current_state++;
                break;
            case 11:
                access_time_var[0].accesstime_mode = ACCMODE_DO_16;
                access_time_var[1].accesstime_mode = ACCMODE_DO_16;
                GUIChangeLabelColor("label_WriteBit16", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[2], ref array_time_write_max[2], ref array_time_write_avg[2],
                    ref array_time_write_access[2]);
                GUIWriteTimeValuesToLabel("label_WriteBit16", array_time_write_min[2], array_time_write_avg[2], array_time_write_max[2], array_time_write_access[2]);
                GUIChangeLabelColor("label_WriteBit16", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                global_current_state++;
                break;
            case 12:
                access_time_var[0].accesstime_mode = ACCMODE_DO_32;
                access_time_var[1].accesstime_mode = ACCMODE_DO_32;
                GUIChangeLabelColor("label_WriteBit32", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[3], ref array_time_write_max[3], ref array_time_write_avg[3],
                    ref array_time_write_access[3]);
                GUIWriteTimeValuesToLabel("label_WriteBit32", array_time_write_min[3], array_time_write_avg[3], array_time_write_max[3], array_time_write_access[3]);
                GUIChangeLabelColor("label_WriteBit32", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                global_current_state++;
                break;
            case 13:
                // The 64-bit write uses value64; the 32-bit fields still hold 0xFFFFFFFF and 0
                // from state 8.
                access_time_var[0].accesstime_value64 = ulong.MaxValue;
                access_time_var[1].accesstime_value64 = 0;
                access_time_var[0].accesstime_mode = ACCMODE_DO_64;
                access_time_var[1].accesstime_mode = ACCMODE_DO_64;
                GUIChangeLabelColor("label_WriteBit64", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[4], ref array_time_write_max[4], ref array_time_write_avg[4],
                    ref array_time_write_access[4]);
                GUIWriteTimeValuesToLabel("label_WriteBit64", array_time_write_min[4], array_time_write_avg[4], array_time_write_max[4], array_time_write_access[4]);
                GUIChangeLabelColor("label_WriteBit64", false);
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                global_current_state++;
                break;
            //-------------------------------------------------ReadWrite test----------------------------------------------------
            case 14:
                // Clears mode, value and address of all four entries, so the read-back section
                // starts at address 0 with none of the write values left.
                for (int array_mode_count = 0; array_mode_count < 4; array_mode_count++)
                {
                    access_time_var[array_mode_count].accesstime_mode = 0;
                    access_time_var[array_mode_count].accesstime_value = 0;
                    access_time_var[array_mode_count].accesstime_address = 0;
                }
                global_current_state++;
                break;
            case 15:
                access_time_var[0].accesstime_mode = ACCMODE_DO_1;
                access_time_var[1].accesstime_mode = ACCMODE_DO_RB_1;
                access_time_var[2].accesstime_mode = ACCMODE_DO_1;
                access_time_var[3].accesstime_mode = ACCMODE_DO_RB_1;
                // For one bit the written values are 1 and 0 rather than an all-ones word. Entries
                // 1 and 3 repeat the value of the write just before them.
                access_time_var[0].accesstime_value = 0x1;
                access_time_var[1].accesstime_value = 0x1;
                access_time_var[2].accesstime_value = 0;
                access_time_var[3].accesstime_value = 0;
                GUIChangeLabelColor("label_ReadWriteBit1", true);
                // Read-back timings use slots 0 to 4 of the readback arrays, and both counters at
                // slot 2 are shown.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[0], ref array_time_readback_max[0],
                    ref array_time_readback_avg[0], ref array_time_readback_access[0]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit1", array_time_readback_min[0], array_time_readback_avg[0], array_time_readback_max[0], array_time_readback_access[0]);
                GUIChangeLabelColor("label_ReadWriteBit1", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                global_current_state++;
                break;
            case 16:
                // From 8 bits on the values follow the register pattern: 0xFF here, then 0xFFFF,
                // 0xFFFFFFFF, and ulong.MaxValue in value64.
                access_time_var[0].accesstime_value = uint.MaxValue / 0x1000000;
                access_time_var[1].accesstime_value = uint.MaxValue / 0x1000000;
                access_time_var[2].accesstime_value = 0;
                access_time_var[3].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_DO_8;
                access_time_var[1].accesstime_mode = ACCMODE_DO_RB_8;
                access_time_var[2].accesstime_mode = ACCMODE_DO_8;
                access_time_var[3].accesstime_mode = ACCMODE_DO_RB_8;
                GUIChangeLabelColor("label_ReadWriteBit8", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[1], ref array_time_readback_max[1],
                    ref array_time_readback_avg[1], ref array_time_readback_access[1]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit8", array_time_readback_min[1], array_time_readback_avg[1], array_time_readback_max[1], array_time_readback_access[1]);
                GUIChangeLabelColor("label_ReadWriteBit8", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                global_current_state++;
                break;
            case 17:
                access_time_var[0].accesstime_value = uint.MaxValue / 0x10000;
                access_time_var[1].accesstime_value = uint.MaxValue / 0x10000;
                access_time_var[2].accesstime_value = 0;
                access_time_var[3].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_DO_16;
                access_time_var[1].accesstime_mode = ACCMODE_DO_RB_16;
                access_time_var[2].accesstime_mode = ACCMODE_DO_16;
                access_time_var[3].accesstime_mode = ACCMODE_DO_RB_16;
                GUIChangeLabelColor("label_ReadWriteBit16", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[2], ref array_time_readback_max[2],
                    ref array_time_readback_avg[2], ref array_time_readback_access[2]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit16", array_time_readback_min[2], array_time_readback_avg[2], array_time_readback_max[2], array_time_readback_access[2]);
                GUIChangeLabelColor("label_ReadWriteBit16", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                global_current_state++;
                break;
            case 18:
                // 0xFFFFFFFF written and read back, then zero.
                access_time_var[0].accesstime_value = uint.MaxValue;
                access_time_var[1].accesstime_value = uint.MaxValue;
                access_time_var[2].accesstime_value = 0;
                access_time_var[3].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_DO_32;
                access_time_var[1].accesstime_mode = ACCMODE_DO_RB_32;
                access_time_var[2].accesstime_mode = ACCMODE_DO_32;
                access_time_var[3].accesstime_mode = ACCMODE_DO_RB_32;
                GUIChangeLabelColor("label_ReadWriteBit32", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[3], ref array_time_readback_max[3],
                    ref array_time_readback_avg[3], ref array_time_readback_access[3]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit32", array_time_readback_min[3], array_time_readback_avg[3], array_time_readback_max[3], array_time_readback_access[3]);
                GUIChangeLabelColor("label_ReadWriteBit32", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                global_current_state++;
                break;
            case 19:
                access_time_var[0].accesstime_value64 = ulong.MaxValue;
                access_time_var[1].accesstime_value64 = ulong.MaxValue;
                access_time_var[2].accesstime_value64 = 0;
                access_time_var[3].accesstime_value64 = 0;
                access_time_var[0].accesstime_mode = ACCMODE_DO_64;
                // Read-back modes match the width of the output write before them.
                access_time_var[1].accesstime_mode = ACCMODE_DO_RB_64;
                access_time_var[2].accesstime_mode = ACCMODE_DO_64;
                access_time_var[3].accesstime_mode = ACCMODE_DO_RB_64;
                GUIChangeLabelColor("label_ReadWriteBit64", true);
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[4], ref array_time_readback_max[4],
                    ref array_time_readback_avg[4], ref array_time_readback_access[4]);
                GUIWriteTimeValuesToLabel("label_ReadWriteBit64", array_time_readback_min[4], array_time_readback_avg[4], array_time_readback_max[4], array_time_readback_access[4]);
                GUIChangeLabelColor("label_ReadWriteBit64", false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                global_current_state++;
                break;
            case 20:
                // Without endless run the stop is requested and the state stays 20. With it, the
                // state goes back to 0 so the channel checks there run again.
                if (!global_isEndlessRun)
                {
                    FrmSubCmdToMainSpecialTimerStop();
                }
                else
                {
                    global_current_state = 0;
                }

                break;
        }
    }

    /// <summary>
    /// The submenu state machine for testing the D/A channels CH0..CH3, the columns of the analog
    /// page: each channel is set to full scale and back, then again with a verify of the channel's
    /// register after each set. No access mode reads an A/D channel, so the "Analog In" row stays
    /// empty.
    /// </summary>
    public void SM_Analog()
    {
        // The channel number picks the label column: channel 0 uses Bit1 and channel 3 uses Bit32.
        // The array's length also caps the test at four channels, whatever global_channel_count
        // says.
        string[] column = { "Bit1", "Bit8", "Bit16", "Bit32" };
        string lbl_name;
        // The channel is read once before the switch. Cases 1 and 2 increment the field rather
        // than ch, so the next call handles the next channel.
        uint ch = global_temp_adda_ch_nr;
        // Example with two channels: call 1 moves to state 1, and calls 2 and 3 write channels 0
        // and 1. Call 4 sees ch 2, resets the channel to 0 and moves to state 2. Calls 5 and 6
        // verify channels 0 and 1, call 7 moves to state 3, and call 8 stops or restarts.
        switch (global_current_state)
        {
            case 0:
                // Without D/A channels the timer stops and the state stays at 0.
                if (global_channel_count == 0)
                {
                    FrmSubCmdToMainSpecialTimerStop();
                    break;
                }
                // Clears the modes; entries 2 and 3 then stay at mode 0 through the write section.
                for (int array_mode_count = 0; array_mode_count < 4; array_mode_count++)
                {
                    access_time_var[array_mode_count].accesstime_mode = 0;
                }
                global_temp_adda_ch_nr = 0;
                global_current_state++;
                break;
            //------------------------------------------------Write test---------------------------------------------------------
            case 1:
                // One channel per call; after the last shown channel the verify section follows.
                if (ch >= global_channel_count || ch >= column.Length)
                {
                    // The channel is reset here so the verify section starts again at channel 0.
                    global_temp_adda_ch_nr = 0;
                    global_current_state++;
                    break;
                }
                lbl_name = "label_Write" + column[ch];
                // The channel number is used as the access address of both entries.
                access_time_var[0].accesstime_address = ch;
                access_time_var[1].accesstime_address = ch;
                // 0xFFFF is uint.MaxValue / 0x10000; entry 0 writes it, then entry 1 writes zero.
                access_time_var[0].accesstime_value = uint.MaxValue / 0x10000;
                access_time_var[1].accesstime_value = 0;
                access_time_var[0].accesstime_mode = ACCMODE_DA;
                access_time_var[1].accesstime_mode = ACCMODE_DA;
                GUIChangeLabelColor(lbl_name, true);
                // Channel n's write timing goes to write slot n, and all channels share error
                // counter slot 1.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[1], ref array_error_cnt_readback[1],
                    ref array_time_write_min[ch], ref array_time_write_max[ch], ref array_time_write_avg[ch],
                    ref array_time_write_access[ch]);
                GUIWriteTimeValuesToLabel(lbl_name, array_time_write_min[ch], array_time_write_avg[ch], array_time_write_max[ch], array_time_write_access[ch]);
                GUIChangeLabelColor(lbl_name, false);
                // The write counter label shows the shared slot 1 after each channel.
                DT_FormUtils.SetControl(label_WriteDelibErrCnt, array_error_cnt_delib[1].ToString());
                global_temp_adda_ch_nr++;
                break;
            //-------------------------------------------------Write + verify test-----------------------------------------------
            case 2:
                // The channel counter is not reset here; state 0 sets it back to 0 before the next
                // write section.
                if (ch >= global_channel_count || ch >= column.Length)
                {
                    global_current_state++;
                    break;
                }
                lbl_name = "label_ReadWrite" + column[ch];
                // Full scale, its verify, zero, its verify: as the register read-back.
                for (int array_mode_count = 0; array_mode_count < 4; array_mode_count++)
                {
                    access_time_var[array_mode_count].accesstime_address = ch;
                    // Entries 0 and 1 get 0xFFFF and entries 2 and 3 get 0. Even entries use
                    // ACCMODE_DA and odd ones ACCMODE_DA_VERIFY, so each verify holds the value
                    // the entry before it just wrote.
                    access_time_var[array_mode_count].accesstime_value = array_mode_count < 2 ? uint.MaxValue / 0x10000 : 0;
                    access_time_var[array_mode_count].accesstime_mode = array_mode_count % 2 == 0 ? ACCMODE_DA : ACCMODE_DA_VERIFY;
                }
                GUIChangeLabelColor(lbl_name, true);
                // Channel n uses readback slot n, and both counters at slot 2 are shown.
                AccessTimeTest(access_time_var, ref array_error_cnt_delib[2], ref array_error_cnt_readback[2],
                    ref array_time_readback_min[ch], ref array_time_readback_max[ch],
                    ref array_time_readback_avg[ch], ref array_time_readback_access[ch]);
                GUIWriteTimeValuesToLabel(lbl_name, array_time_readback_min[ch], array_time_readback_avg[ch], array_time_readback_max[ch], array_time_readback_access[ch]);
                GUIChangeLabelColor(lbl_name, false);
                DT_FormUtils.SetControl(label_ReadWriteDelibErrCnt, array_error_cnt_delib[2].ToString());
                DT_FormUtils.SetControl(label_ReadRBVerifyErrCnt, array_error_cnt_readback[2].ToString());
                global_temp_adda_ch_nr++;
                break;
            case 3:
                // With endless run the state returns to 0, where the modes are cleared and the
                // channel counter is reset before the writes start again.
                if (!global_isEndlessRun)
                {
                    FrmSubCmdToMainSpecialTimerStop();
                }
                else
                {
                    global_current_state = 0;
                }
                break;
        }
    }

    #endregion

    #region Host

    /// <summary>Start: takes the run count, delay and endless flag from the page and starts the state machine anew.</summary>
    public override uint FrmSubSpecialTimerOpen(ref string err_text)
    {
        // global_max_count and global_delay_time are stored in fields; none of the state machines
        // above reads them.
        global_max_count = DT_FormUtils.ControlAndList_GetIndex(comboBox_AccessTestMaxCount, arrayComboVal_max_counter);
        global_delay_time = (int)DT_FormUtils.ControlAndList_GetIndex(comboBox_delay_time_ms, comboVal_delay_time);
        // The end-of-run cases test this stored flag rather than the check box.
        global_isEndlessRun = (bool)DT_FormUtils.GetControlVal(checkBox_endless_run);
        // Starting at state 0 runs each machine's entry checks first: the channel checks of
        // SM_Digital and the channel count check of SM_Analog.
        global_current_state = 0;
        global_access_count = 0;
        // Arrays and labels are reset before the total timer is created and started.
        GUIResetArrayValues();
        GUIResetLabel();
        // The new DT_Timer replaces any earlier one. FrmSubTimerCall shows its elapsed time until
        // Close clears the field.
        dtTimerTotalTimer = new DT_Timer();
        dtTimerTotalTimer.TimerStart();
        return 0;
    }

    /// <summary>One step of the state machine of the test mode (1 register, 2 digital, 3 analog).</summary>
    public override uint FrmSubSpecialTimerCall(bool is_state_continue_after_timer_close, ref string err_text)
    {
        // The machine is chosen from constructor.TreeViewVars.accesstimetest_mode, and any value
        // other than 1, 2 or 3 requests the stop. Every path returns 0 and leaves err_text unset.
        if (constructor.TreeViewVars.accesstimetest_mode == 1)
            SM_Register();
        else if (constructor.TreeViewVars.accesstimetest_mode == 2)
            SM_Digital();
        else if (constructor.TreeViewVars.accesstimetest_mode == 3)
            SM_Analog();
        else
            FrmSubCmdToMainSpecialTimerStop();
        return 0;
    }

    /// <summary>
    /// Writes the final total time and run count once through FrmSubTimerCall and then clears the
    /// timer. In this order the last values stay on screen, and later FrmSubTimerCall calls find
    /// null and leave the labels as they are.
    /// </summary>
    public override uint FrmSubSpecialTimerClose(bool is_state_continue_after_timer_close, ref string err_text)
    {
        FrmSubTimerCall();
        dtTimerTotalTimer = null;
        return 0;
    }

    /// <summary>Total test time and number of runs while the test runs.</summary>
    public override uint FrmSubTimerCall()
    {
        // The field is read once into a local, so the null check and both label updates use the
        // same timer even if Close sets the field to null in between.
        DT_Timer total = dtTimerTotalTimer;
        if (total != null)
        {
            DT_FormUtils.SetControl(label_total_test_time, total.TimeGetDifferenceSinceStartAsString());
            // The count shown is global_access_count, which Open sets to 0.
            DT_FormUtils.SetControl(label_total_cnt, global_access_count.ToString());
        }
        return 0;
    }

    #endregion
}
