/*
 * Runs a timed access test against a DeLib device and updates the result labels on this form.
 * AccessTimeTest reads up to four entries from an AccessTimeVar array. In each of global_max_count
 * rounds it makes one DeLibNET call per active entry after a busy-wait delay, timing each call for
 * the min/max figures and all calls together for the average and the access rate. Read-back modes
 * compare the device value with the entry's expected value and count mismatches, and
 * GetLastCalledFunctionAsString supplies the text the error logger records after every call.
 * Results return through ref parameters and shared fields such as global_time_peak_triggerd and
 * global_access_count.
 */
using System;
using System.Windows.Forms;
using DeLib;
using System.Drawing;

public partial class FormDiagnoseAccesstimeTest : FormDiagnoseBase
{
    /// <summary>
    /// Shows or hides the four labels of one result row. The row is named by lbl_name, and each
    /// label is found by appending _MIN, _AVG, _MAX or _ACCESS to it.
    /// </summary>
    public void GUIMakeLabelVisible(string lbl_name, bool vis)
    {
        Label lbl_min = new Label();
        Label lbl_avg = new Label();
        Label lbl_max = new Label();
        Label lbl_access = new Label();

        // GetElementByName is cast with as, so a missing control or one that is not a Label leaves
        // the variable null. The Visible assignments below would then throw a
        // NullReferenceException.
        lbl_min = DT_FormUtils.GetElementByName(this, lbl_name + "_MIN") as Label;
        lbl_avg = DT_FormUtils.GetElementByName(this, lbl_name + "_AVG") as Label;
        lbl_max = DT_FormUtils.GetElementByName(this, lbl_name + "_MAX") as Label;
        lbl_access = DT_FormUtils.GetElementByName(this, lbl_name + "_ACCESS") as Label;

        // All four labels get the same visibility, so a row is always shown or hidden as a whole.
        lbl_min.Visible = vis;
        lbl_avg.Visible = vis;
        lbl_max.Visible = vis;
        lbl_access.Visible = vis;
    }

    /// <summary>
    /// Passes the same string to all four labels of the row named by lbl_name. It uses the same
    /// suffix lookup as GUIMakeLabelVisible, so each of the four names must exist on this form.
    /// </summary>
    public void GUIChangeLabelText(string lbl_name, string str)
    {
        Label lbl_min = new Label();
        Label lbl_avg = new Label();
        Label lbl_max = new Label();
        Label lbl_access = new Label();

        // The same four names as in GUIMakeLabelVisible are built here. Renaming a designer label
        // breaks all three row helpers together.
        lbl_min = DT_FormUtils.GetElementByName(this, lbl_name + "_MIN") as Label;
        lbl_avg = DT_FormUtils.GetElementByName(this, lbl_name + "_AVG") as Label;
        lbl_max = DT_FormUtils.GetElementByName(this, lbl_name + "_MAX") as Label;
        lbl_access = DT_FormUtils.GetElementByName(this, lbl_name + "_ACCESS") as Label;

        // The text goes through DT_FormUtils.SetControl rather than a direct property assignment.
        // The same value is written to every column, which suits placeholders or clearing a row.
        DT_FormUtils.SetControl(lbl_min, str);
        DT_FormUtils.SetControl(lbl_avg, str);
        DT_FormUtils.SetControl(lbl_max, str);
        DT_FormUtils.SetControl(lbl_access, str);
    }

    /// <summary>
    /// Highlights one result row when isActive is true and restores the WhiteSmoke background
    /// otherwise. The labels are found with the same suffix scheme as the other row helpers.
    /// </summary>
    public void GUIChangeLabelColor(string lbl_name, bool isActive)
    {
        Label lbl_min = new Label();
        Label lbl_avg = new Label();
        Label lbl_max = new Label();
        Label lbl_access = new Label();

        lbl_min = DT_FormUtils.GetElementByName(this, lbl_name + "_MIN") as Label;
        lbl_avg = DT_FormUtils.GetElementByName(this, lbl_name + "_AVG") as Label;
        lbl_max = DT_FormUtils.GetElementByName(this, lbl_name + "_MAX") as Label;
        lbl_access = DT_FormUtils.GetElementByName(this, lbl_name + "_ACCESS") as Label;

        // Only the highlight branch pauses the calling thread afterwards. Clearing the highlight
        // returns at once.
        if (isActive)
        {
            // Each BackColor change is wrapped in DT_FormUtils.ThreadInvoke with the label itself
            // as the target control. The color is red 204 with alpha 100 of 255, so the highlight
            // is partly transparent.
            DT_FormUtils.ThreadInvoke(lbl_min, delegate { lbl_min.BackColor = Color.FromArgb(100, 204, 0, 0); });
            DT_FormUtils.ThreadInvoke(lbl_avg, delegate { lbl_avg.BackColor = Color.FromArgb(100, 204, 0, 0); });
            DT_FormUtils.ThreadInvoke(lbl_max, delegate { lbl_max.BackColor = Color.FromArgb(100, 204, 0, 0); });
            DT_FormUtils.ThreadInvoke(lbl_access, delegate { lbl_access.BackColor = Color.FromArgb(100, 204, 0, 0); });
            // Blocks the calling thread for 50 ms after the four highlight requests are issued.
            System.Threading.Thread.Sleep(50);
        }
        else
        {
            // WhiteSmoke is the resting background that the highlight branch replaces.
            DT_FormUtils.ThreadInvoke(lbl_min, delegate { lbl_min.BackColor = Color.WhiteSmoke; });
            DT_FormUtils.ThreadInvoke(lbl_avg, delegate { lbl_avg.BackColor = Color.WhiteSmoke; });
            DT_FormUtils.ThreadInvoke(lbl_max, delegate { lbl_max.BackColor = Color.WhiteSmoke; });
            DT_FormUtils.ThreadInvoke(lbl_access, delegate { lbl_access.BackColor = Color.WhiteSmoke; });
        }
    }

    /// <summary>
    /// Resets only the _MAX column of the fifteen ReadBit, WriteBit and ReadWriteBit rows (widths
    /// 1, 8, 16, 32 and 64). It does not touch the _MIN, _AVG and _ACCESS labels.
    /// </summary>
    public void GUIResetLabelColor()
    {
        // The array lists the designer fields directly, so a newly added row is only reset if it
        // is also added here.
        Label[] lbl_arr = new Label[] { label_ReadBit1_MAX, label_ReadBit8_MAX, label_ReadBit16_MAX, label_ReadBit32_MAX, label_ReadBit64_MAX, label_WriteBit1_MAX, label_WriteBit8_MAX, label_WriteBit16_MAX, label_WriteBit32_MAX, label_WriteBit64_MAX, label_ReadWriteBit1_MAX, label_ReadWriteBit8_MAX, label_ReadWriteBit16_MAX, label_ReadWriteBit32_MAX, label_ReadWriteBit64_MAX };

        Color active_color = new Color();
        active_color = Color.Black;
        for (int i = 0; i < lbl_arr.Length; i ++)
        {
            // Color.Black goes to the SetControl overload that takes a Color, once for each label
            // in the array.
            DT_FormUtils.SetControl(lbl_arr[i], active_color);
        }
    }

    /// <summary>
    /// Runs global_max_count rounds over the active entries and reports the timing through the ref
    /// parameters. time_min and time_max are only lowered or raised, so the caller sets their start
    /// values and they carry over between calls. delib_error_cnt and verify_error_cnt are only
    /// incremented, never reset here. time_avg is replaced by this run's per-access average and,
    /// when it was non-zero on entry, blended with the old value. The array must hold at least four
    /// entries, because indices 0 to 3 are always read.
    /// </summary>
    public void AccessTimeTest(AccessTimeVar[] access_time_struct, ref uint delib_error_cnt, ref uint verify_error_cnt, ref double time_min, ref double time_max, ref double time_avg, ref double access_per_sec)
    {
        // First holds the number of active entries. It is later multiplied by global_max_count to
        // give the total number of timed accesses used as the divisor.
        uint access_time_struct_countet = 0;
        // Keeps the caller's previous average before time_avg is overwritten, so the end of the
        // method can blend the two.
        double time_avg_old = time_avg;

        // The shared read-back holders are cleared so that values from an earlier run cannot
        // appear in this run's logs.
        global_ret_32 = 0;
        global_ret_64 = 0;
        access_time_struct_countet = 0;
        access_per_sec = 0.0;

        // Cleared per run; it is set again only if a new maximum exceeds the threshold computed
        // below.
        global_time_peak_triggerd = false;

        double threshold_value;

        UInt32 count_repeat;
        UInt32 index;
        Boolean recheckWaitTime;
        // swMinMax times a single slot for the min/max figures. swAVG accumulates over the whole
        // run for the average and the rate.
        DT_TimerSW swMinMax = new DT_TimerSW();
        DT_TimerSW swAVG = new DT_TimerSW();
        dtTimerAVG = new DT_Timer();
        dtTimerMinMax = new DT_Timer();

        // Counts the entries among the first four whose mode is not SYM_ACCESS_TIME_NONE. The
        // inner loop later runs entries 0 to count-1 by position. Active entries should therefore
        // come first: with entries active, NONE, active, NONE, the count is 2, so entry 1 runs as
        // an empty slot and entry 2 is never called.
        for (count_repeat = 0; count_repeat < 4; count_repeat++)
        {
            if (access_time_struct[count_repeat].accesstime_mode != AccessTimeVar.SYM_ACCESS_TIME_NONE)
            {
                access_time_struct_countet++;
            }
        }

        // The average stopwatch is reset once per run, not per round. Its final reading therefore
        // covers every slot of the call.
        swAVG.Reset();
        swAVG.Start();
        // With global_max_count at 0 no slot runs, and the divisor at the end becomes 0.
        for (count_repeat = 0; count_repeat < global_max_count; count_repeat++)
        {
            // Counts rounds, not single accesses, and is not reset in this method. The peak log
            // message therefore reports the running round count across calls.
            global_access_count++;
            // One slot per active entry, in array order, for every round. For example, 3 active
            // entries and 1000 rounds give 3000 timed accesses.
            for (index = 0; index < access_time_struct_countet; index++)
            {
                // Reset and Start at the beginning of each slot give each min/max sample its own
                // start point. The busy wait below depends on this restart.
                swMinMax.Reset();
                swMinMax.Start();
                // The average stopwatch runs during every slot, as its accesses all count in the
                // divisor at the end.
                swAVG.Start();

                recheckWaitTime = true;
                // This is a busy wait until global_delay_time has passed since swMinMax started.
                // The delay therefore counts as part of each min/max sample and of the average.
                // Exactly one hardware call is made per slot, once the delay has passed.
                while (recheckWaitTime)
                {
                    if (swMinMax.TimeGetDifferenceMS() >= global_delay_time)
                    {
                        recheckWaitTime = false;

                        #region "SET-ONLY-FUNC (10-19)"
                        // Dispatches on the entry's mode. The *_START and *_END values and NONE
                        // make no call, so such a slot only measures the delay and the logging.
                        // GET_SET and SICK modes only read back and compare; they do not write the
                        // value themselves.
                        switch (access_time_struct[index].accesstime_mode)
                        {
                            case AccessTimeVar.SYM_ACCESS_TIME_NONE:
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_START:
                                break;

                            // SET_ONLY modes write the entry's value with no read-back, so only
                            // DeLib errors and timing are recorded for them.
                            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_BIT_1:
                                DeLibNET.DapiWriteByte(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    access_time_struct[index].accesstime_value
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_BIT_8:
                                DeLibNET.DapiWriteWord(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    access_time_struct[index].accesstime_value
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_BIT_16:
                                // accesstime_value is cast to uint for this call. The 32-bit write
                                // below uses accesstime_value64 instead.
                                DeLibNET.DapiWriteLong(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    (uint)access_time_struct[index].accesstime_value
                                );
                                break;

                            // Takes accesstime_value64, the only SET_ONLY case that does.
                            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_BIT_32:
                                DeLibNET.DapiWriteLongLong(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    access_time_struct[index].accesstime_value64
                                );
                                break;
                            #endregion

                            #region "GET-ONLY-FUNC (20-29)"
                            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_START:
                                break;

                            // GET_ONLY results are discarded; the call is made only to be timed
                            // and checked for library errors.
                            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_BIT_1:
                                DeLibNET.DapiReadByte(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_BIT_8:
                                DeLibNET.DapiReadWord(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_BIT_16:
                                DeLibNET.DapiReadLong(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_BIT_32:
                                DeLibNET.DapiReadLongLong(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            #endregion

                            #region "GET/SET-FUNC (30-39)"
                            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_START:
                                break;

                            // GET_SET modes read the register and expect it to hold
                            // accesstime_value already. The write has to be done before this test
                            // runs, because no write happens in this case.
                            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_BIT_1:
                                #region "verify"
                                global_ret_32 = DeLibNET.DapiReadByte(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                // A mismatch is logged with address, expected value and read-back
                                // in hex, and increments verify_error_cnt. The test keeps going
                                // after a mismatch.
                                if (access_time_struct[index].accesstime_value != global_ret_32)
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiReadByte : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + access_time_struct[index].accesstime_value.ToString("X") + ", readback = 0x" + global_ret_32.ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_BIT_8:
                                #region "verify"
                                global_ret_32 = DeLibNET.DapiReadWord(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                if (access_time_struct[index].accesstime_value != global_ret_32)
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiReadWord : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + access_time_struct[index].accesstime_value.ToString("X") + ", readback = 0x" + global_ret_32.ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_BIT_16:
                                #region "verify"
                                global_ret_32 = DeLibNET.DapiReadLong(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                if (access_time_struct[index].accesstime_value != global_ret_32)
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiReadLong : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + access_time_struct[index].accesstime_value.ToString("X") + ", readback = 0x" + global_ret_32.ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_BIT_32:
                                #region "verify"
                                // The 64-bit case uses global_ret_64 and compares against
                                // accesstime_value64 rather than accesstime_value.
                                global_ret_64 = DeLibNET.DapiReadLongLong(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                if (access_time_struct[index].accesstime_value64 != global_ret_64)
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiReadLongLong : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + access_time_struct[index].accesstime_value.ToString("X") + ", readback = 0x" + global_ret_64.ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;
                            #endregion

                            #region "DI/DO-FUNC (40-59)"
                            case AccessTimeVar.SYM_ACCESS_TIME_DOx_SINGLE_START:
                                break;

                            // DO SINGLE modes each set the outputs once per slot; the DI modes
                            // below read inputs and discard the result.
                            case AccessTimeVar.SYM_ACCESS_TIME_DO1_SINGLE_SET:
                                DeLibNET.DapiDOSet1(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    access_time_struct[index].accesstime_value
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DO8_SINGLE_SET:
                                DeLibNET.DapiDOSet8(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    access_time_struct[index].accesstime_value
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DO16_SINGLE_SET:
                                DeLibNET.DapiDOSet16(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    access_time_struct[index].accesstime_value
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DO32_SINGLE_SET:
                                DeLibNET.DapiDOSet32(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    (uint)access_time_struct[index].accesstime_value
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DO64_SINGLE_SET:
                                DeLibNET.DapiDOSet64(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    access_time_struct[index].accesstime_value64
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DI1_SINGLE_GET:
                                DeLibNET.DapiDIGet1(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DI8_SINGLE_GET:
                                DeLibNET.DapiDIGet8(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DI16_SINGLE_GET:
                                DeLibNET.DapiDIGet16(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DI32_SINGLE_GET:
                                DeLibNET.DapiDIGet32(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DI64_SINGLE_GET:
                                DeLibNET.DapiDIGet64(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DOx_SINGLE_END:
                                break;
                            #endregion

                            #region "DI/DO-SICKPATTERN-FUNC (60-69)"
                            case AccessTimeVar.SYM_ACCESS_TIME_DOx_SICK_START:
                                break;

                            // SICK modes read the outputs back and check them against the expected
                            // pattern without setting them. Each width masks the read-back to its
                            // own bit count before comparing.
                            case AccessTimeVar.SYM_ACCESS_TIME_DO1_SICK:
                                #region "check"
                                // Only bit 0 of the 32-bit read-back is kept for the 1-bit check.
                                global_ret_32 = DeLibNET.DapiDOReadback32(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                ) & 0x01;
                                // Both sides are masked with global_data_mask_for_verify, so bits
                                // cleared in that mask are never compared. For example, with a
                                // mask of 0x0F, an expected 0x05 and a read-back of 0x15 give 0x05
                                // on both sides and no error.
                                if ((access_time_struct[index].accesstime_value & global_data_mask_for_verify) != (global_ret_32 & global_data_mask_for_verify))
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiDOReadback32 : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + (access_time_struct[index].accesstime_value & global_data_mask_for_verify).ToString("X") + ", readback = 0x" + (global_ret_32 & global_data_mask_for_verify).ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DO8_SICK:
                                #region "check"
                                // The 8-bit case keeps the low byte. A read-back of 0x125A becomes
                                // 0x5A and matches an expected 0x5A when the verify mask covers
                                // those bits.
                                global_ret_32 = DeLibNET.DapiDOReadback32(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                ) & 0xFF;
                                if ((access_time_struct[index].accesstime_value & global_data_mask_for_verify) != (global_ret_32 & global_data_mask_for_verify))
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiDOReadback32 : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + (access_time_struct[index].accesstime_value & global_data_mask_for_verify).ToString("X") + ", readback = 0x" + (global_ret_32 & global_data_mask_for_verify).ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DO16_SICK:
                                #region "check"
                                global_ret_32 = DeLibNET.DapiDOReadback32(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                ) & 0xFFFF;
                                if ((access_time_struct[index].accesstime_value & global_data_mask_for_verify) != (global_ret_32 & global_data_mask_for_verify))
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiDOReadback32 : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + (access_time_struct[index].accesstime_value & global_data_mask_for_verify).ToString("X") + ", readback = 0x" + (global_ret_32 & global_data_mask_for_verify).ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DO32_SICK:
                                #region "check"
                                // The 32-bit case compares the full read-back with no width mask;
                                // only global_data_mask_for_verify applies.
                                global_ret_32 = DeLibNET.DapiDOReadback32(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                if ((access_time_struct[index].accesstime_value & global_data_mask_for_verify) != (global_ret_32 & global_data_mask_for_verify))
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiDOReadback32 : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + (access_time_struct[index].accesstime_value & global_data_mask_for_verify).ToString("X") + ", readback = 0x" + (global_ret_32 & global_data_mask_for_verify).ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DO64_SICK:
                                #region "check"
                                // The 64-bit read-back goes into global_ret_64 and is compared
                                // against accesstime_value64 under the same verify mask.
                                global_ret_64 = DeLibNET.DapiDOReadback64(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address
                                );
                                if ((access_time_struct[index].accesstime_value64 & global_data_mask_for_verify) != (global_ret_64 & global_data_mask_for_verify))
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiDOReadback64 : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = 0x" + (access_time_struct[index].accesstime_value64 & global_data_mask_for_verify).ToString("X") + ", readback = 0x" + (global_ret_64 & global_data_mask_for_verify).ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DOx_SICK_END:
                                break;
                            #endregion

                            #region "DA-FUNC (70-79)"
                            case AccessTimeVar.SYM_ACCESS_TIME_DA_START:
                                break;

                            // Sets the analog output from accesstime_value, cast to uint; nothing
                            // is read back here.
                            case AccessTimeVar.SYM_ACCESS_TIME_DA_SET:
                                DeLibNET.DapiDASet(
                                    constructor.handle,
                                    access_time_struct[index].accesstime_address,
                                    (uint)access_time_struct[index].accesstime_value
                                );
                                break;

                            // Reads the register at 0x2000 plus eight times the entry's address
                            // and compares it with accesstime_value. For example, address 3 reads
                            // 0x2018.
                            case AccessTimeVar.SYM_ACCESS_TIME_DA_START_REG:
                                #region "check"
                                // The computed address must lie inside the device's register space
                                // for this channel; the entry's own address field only selects the
                                // channel.
                                global_ret_32 = DeLibNET.DapiReadWord(
                                    constructor.handle,
                                    0x2000 + access_time_struct[index].accesstime_address * 8
                                );
                                if (access_time_struct[index].accesstime_value != global_ret_32)
                                {
                                    DT_DebugLog.DebugWriteLine("AccessTimeTest() : FENLAVIA.Delib.DapiReadWord : address = 0x" + access_time_struct[index].accesstime_address.ToString("X") + ", value = " + access_time_struct[index].accesstime_value.ToString("X") + ", readback = " + global_ret_32.ToString("X"));
                                    verify_error_cnt++;
                                }
                                #endregion
                                break;

                            case AccessTimeVar.SYM_ACCESS_TIME_DA_END:
                                break;
                                #endregion
                        }


                        // The logging runs inside the timed window, before swMinMax and swAVG are
                        // stopped. Its cost is therefore part of every min/max sample and of the
                        // average.
                        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = GetLastCalledFunctionAsString(access_time_struct[index]);
                        // The description is stored in DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION
                        // before the error check, so a logged error can be matched with the call
                        // just made. This also runs for marker and NONE modes, whose description
                        // is an empty string.
                        DELIB_UTILITIES.GetLastError.WriteToLogWithCounter(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, ref delib_error_cnt);
                    }
                }

                // Both stopwatches stop at the same point, so one slot's duration is what feeds
                // both the min/max check and the running average.
                swMinMax.Stop();
                swAVG.Stop();

                // The sample is stored in the shared field TestTimeElapsed_min_max; the
                // comparisons below read it in milliseconds.
                TestTimeElapsed_min_max = swMinMax.TimeGetDifferenceTimeSpan();
                // time_min only ever decreases, starting from the caller's value.
                if (TestTimeElapsed_min_max.TotalMilliseconds < time_min) time_min = TestTimeElapsed_min_max.TotalMilliseconds;
                // The peak threshold is ten times the current minimum, but never less than 30 ms.
                // For example, a minimum of 0.8 ms is raised to 3 and gives 30 ms, while a minimum
                // of 5 ms gives 50 ms.
                threshold_value = time_min;
                // The floor of 3 keeps a very small minimum from making the threshold so low that
                // normal variation counts as a peak.
                if (threshold_value < 3) threshold_value = 3;
                threshold_value = threshold_value * 10;

                // The peak check runs only when a sample sets a new maximum. A slow sample below
                // an earlier maximum is not reported, even if it is above the threshold.
                if (TestTimeElapsed_min_max.TotalMilliseconds > time_max)
                {
                    time_max = TestTimeElapsed_min_max.TotalMilliseconds;
                    // For example, with time_min at 2 ms the threshold is 30 ms, so a new maximum
                    // of 42 ms sets the flag and is logged.
                    if (time_max > threshold_value)
                    {
                        global_time_peak_triggerd = true;

                        // The same message goes both to the module through ICT_LogUtils and to the
                        // local debug log.
                        ICT_LogUtils.FW_DEBUG_SendTextToModule("Current Mode = " + access_time_struct[index].accesstime_mode + ", new MAX time_max = " + time_max.ToString("0.000") + "ms, access count = " + global_access_count.ToString());
                        DT_DebugLog.DebugWriteLine("AccessTimeTest() : Current Mode = " + access_time_struct[index].accesstime_mode + ", new MAX time_max = " + time_max.ToString("0.000") + "ms, access count = " + global_access_count.ToString());
                    }
                }

            }
        }
        // The final Stop ends the average measurement after the last slot, which already stopped
        // swAVG once.
        swAVG.Stop();
        TestTimeElapsed_avg = swAVG.TimeGetDifferenceTimeSpan();

        // Turns the active-entry count into the total number of timed accesses, entries times
        // rounds.
        access_time_struct_countet *= global_max_count;
        time_avg = TestTimeElapsed_avg.TotalMilliseconds;
        // The rate is worked out from the run total before time_avg is reduced to a per-access
        // value. For example, 2000 ms over 1000 accesses gives 2 ms each and 500 per second. With
        // zero accesses the double division does not throw; it yields an infinite or NaN result
        // instead.
        access_per_sec = 1000.0 / (time_avg / access_time_struct_countet);
        // time_avg now holds this run's per-access time in milliseconds.
        time_avg = time_avg / access_time_struct_countet;

        // A non-zero previous average is blended in with equal weight. For example, an old value
        // of 4 ms and a new value of 2 ms give 3 ms. access_per_sec is not blended and reflects
        // only this run.
        if (time_avg_old != 0)
        {
            time_avg = (time_avg + time_avg_old) / 2.0;
        }
    }

    /// <summary>
    /// Returns a readable description of the DeLibNET call made for the entry's mode, showing its
    /// address and, for writes, its value in hex. AccessTimeTest stores this text as the error
    /// description after every call. Marker modes, NONE and any unlisted mode give an empty string.
    /// </summary>
    public string GetLastCalledFunctionAsString(AccessTimeVar access_time_struct)
    {
        // Stays empty unless a case below assigns it, so the caller always gets a string, never
        // null.
        string txt = "";

        #region "SET-ONLY-FUNC (10-19)"
        // The cases follow the same grouping and order as the dispatch switch in AccessTimeTest. A
        // mode added there also needs a case here, or its errors are logged with no description.
        switch (access_time_struct.accesstime_mode)
        {
            case AccessTimeVar.SYM_ACCESS_TIME_NONE:
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_START:
                break;

            // Write modes include the value in the text; read modes show only the address.
            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_BIT_1:
                txt = "FENLAVIA.Delib.DapiWriteByte(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_BIT_8:
                txt = "FENLAVIA.Delib.DapiWriteWord(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_BIT_16:
                txt = "FENLAVIA.Delib.DapiWriteLong(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_SET_ONLY_BIT_32:
                txt = "FENLAVIA.Delib.DapiWriteLongLong(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;
            #endregion

            #region "GET-ONLY-FUNC (20-29)"
            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_START:
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_BIT_1:
                txt = "FENLAVIA.Delib.DapiReadByte(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_BIT_8:
                txt = "FENLAVIA.Delib.DapiReadWord(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_BIT_16:
                txt = "FENLAVIA.Delib.DapiReadLong(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_GET_ONLY_BIT_32:
                txt = "FENLAVIA.Delib.DapiReadLongLong(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            #endregion

            #region "GET/SET-FUNC (30-39)"
            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_START:
                break;

            // GET_SET modes are described by their read call alone, as that is the only call
            // AccessTimeTest makes for them.
            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_BIT_1:
                txt = "FENLAVIA.Delib.DapiReadByte(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_BIT_8:
                txt = "FENLAVIA.Delib.DapiReadWord(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_BIT_16:
                txt = "FENLAVIA.Delib.DapiReadLong(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_GET_SET_BIT_32:
                txt = "FENLAVIA.Delib.DapiReadLongLong(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;
            #endregion

            #region "DI/DO-FUNC (40-59)"
            case AccessTimeVar.SYM_ACCESS_TIME_DOx_SINGLE_START:
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO1_SINGLE_SET:
                txt = "FENLAVIA.Delib.DapiDOSet1(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO8_SINGLE_SET:
                txt = "FENLAVIA.Delib.DapiDOSet8(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO16_SINGLE_SET:
                txt = "FENLAVIA.Delib.DapiDOSet16(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO32_SINGLE_SET:
                txt = "FENLAVIA.Delib.DapiDOSet32(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO64_SINGLE_SET:
                // The 64-bit DO set shows accesstime_value64, matching the argument passed in
                // AccessTimeTest.
                txt = "FENLAVIA.Delib.DapiDOSet64(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value64.ToString("X") + ")";
                break;
            case AccessTimeVar.SYM_ACCESS_TIME_DI1_SINGLE_GET:
                txt = "FENLAVIA.Delib.DapiDIGet1(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DI8_SINGLE_GET:
                txt = "FENLAVIA.Delib.DapiDIGet8(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DI16_SINGLE_GET:
                txt = "FENLAVIA.Delib.DapiDIGet16(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DI32_SINGLE_GET:
                txt = "FENLAVIA.Delib.DapiDIGet32(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DI64_SINGLE_GET:
                txt = "FENLAVIA.Delib.DapiDIGet64(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DOx_SINGLE_END:
                break;
            #endregion

            #region "DI/DO-SICKPATTERN-FUNC (60-69)"
            case AccessTimeVar.SYM_ACCESS_TIME_DOx_SICK_START:
                break;

            // The text names the read-back call but not the width mask that AccessTimeTest applies
            // to the result.
            case AccessTimeVar.SYM_ACCESS_TIME_DO1_SICK:
                txt = "FENLAVIA.Delib.DapiDOReadback32(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO8_SICK:
                txt = "FENLAVIA.Delib.DapiDOReadback32(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO16_SICK:
                txt = "FENLAVIA.Delib.DapiDOReadback32(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO32_SICK:
                txt = "FENLAVIA.Delib.DapiDOReadback32(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DO64_SICK:
                txt = "FENLAVIA.Delib.DapiDOReadback64(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ")";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DOx_SICK_END:
                break;
            #endregion

            #region "DA-FUNC (70-79)"
            case AccessTimeVar.SYM_ACCESS_TIME_DA_START:
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DA_SET:
                txt = "FENLAVIA.Delib.DapiDASet(constructor.handle, address = 0x" + access_time_struct.accesstime_address.ToString("X") + ", value = 0x" + access_time_struct.accesstime_value.ToString("X") + ")";
                break;

            // The address is given as the expression 0x2000 + address * 8 rather than the computed
            // number.
            case AccessTimeVar.SYM_ACCESS_TIME_DA_START_REG:
                txt = "FENLAVIA.Delib.DapiDASet(constructor.handle, address = 0x2000 + 0x" + access_time_struct.accesstime_address.ToString("X") + " * 8)";
                break;

            case AccessTimeVar.SYM_ACCESS_TIME_DA_END:
                break;
                #endregion
        }

        // The text is also written for calls that succeed; whether anything is logged is left to
        // the error helper that receives it.
        return txt;
    }
}
