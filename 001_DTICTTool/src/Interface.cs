/*
 * Fills WinForms combo boxes with fixed choices for CAN interface, submodule, receive and transmit
 * settings, and provides reflection-based deep copy and field-by-field comparison of objects. Each
 * fill method follows the same three steps: it clears the combo box and its companion list of
 * codes through DT_FormUtils, adds each label together with the numeric code it stands for, then
 * asks DT_FormUtils to select the item whose code equals the value passed in. The caller keeps
 * that list so a chosen item can be turned back into its code. DT_ClassUtils is independent of the
 * fill methods: CopyObject rebuilds an object graph recursively, and CompareObject checks two
 * objects' fields, going one level into array fields.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using MySql.Data.MySqlClient;

/// <summary>
/// DT_CAN holds no state and is never instantiated here; its nested classes only group static fill
/// methods, so each call's result depends just on its arguments.
/// </summary>
public class DT_CAN
{
    public class Interface
    {
        /// <summary>
        /// The baudrate argument is a code from this list, not a combo index or a bit rate. Labels
        /// run from fastest to slowest, but the codes do not follow that order, so the code cannot
        /// be computed from the combo index.
        /// </summary>
        public static void FillBaudrateCB(Control control, ref List<uint> list, uint baudrate)
        {
            // When the control is not a ComboBox the method returns without touching the control
            // or the list, so the list keeps whatever it held before. The list is passed by ref
            // down to the helpers, so if they replace the instance, the caller's variable follows.
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "1 MBit/s", ref list, 0x0000);
                // Example of index and code differing: "666 KBit/s" is the second label added but
                // carries 0x0008, and "500 KBit/s", the third, carries 0x0001; 666 and 333 KBit/s
                // take 0x0008 and 0x0009, after 10 KBit/s's 0x0007.
                DT_FormUtils.ControlAndList_Add(cb, "666 KBit/s", ref list, 0x0008);
                DT_FormUtils.ControlAndList_Add(cb, "500 KBit/s", ref list, 0x0001);
                DT_FormUtils.ControlAndList_Add(cb, "333 KBit/s", ref list, 0x0009);
                DT_FormUtils.ControlAndList_Add(cb, "250 KBit/s", ref list, 0x0002);
                DT_FormUtils.ControlAndList_Add(cb, "125 KBit/s", ref list, 0x0003);
                DT_FormUtils.ControlAndList_Add(cb, "100 KBit/s", ref list, 0x0004);
                DT_FormUtils.ControlAndList_Add(cb, "50 KBit/s", ref list, 0x0005);
                DT_FormUtils.ControlAndList_Add(cb, "20 KBit/s", ref list, 0x0006);
                DT_FormUtils.ControlAndList_Add(cb, "10 KBit/s", ref list, 0x0007);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, baudrate);
            }
        }

        /// <summary>
        /// Two entries: code 0 for 11-bit and 1 for 29-bit identifiers. RX.FillUseExtIDCB and
        /// TX.FillUseExtIDCB add the same label and code pairs in the same order, so a code saved
        /// from any of these combos selects the matching item in the others.
        /// </summary>
        public static void FillAddressModeCB(Control control, ref List<uint> list, uint addressmode)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "11 Bit Mode", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "29 Bit Mode", ref list, 0x0001);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, addressmode);
            }
        }
    }

    /// <summary>
    /// Submodule groups the A/D, D/A, counter, timeout and CNT48 lists; the A/D and D/A mode lists
    /// take their text from DELIB_UTILITIES, while the rest use fixed strings.
    /// </summary>
    public class Submodule
    {
        /// <summary>
        /// Adds 19 mode codes whose display text comes from
        /// DELIB_UTILITIES.dt_convert_adda_mode_to_string, so wording changes follow that function
        /// rather than this file. The order of the Add calls sets the display order, which is not
        /// numeric order.
        /// </summary>
        public static void FillADModeCB(Control control, ref List<uint> list, uint ad_mode)
        {
            // The initial 0x00 is overwritten before its first use; the one variable is reused for
            // each entry.
            uint mode = 0x00;

            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                mode = 0x0044;
                // The same mode value feeds both the label converter and the stored code, so label
                // and code cannot drift apart; adding an entry takes one assignment plus one Add
                // line.
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0040;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0041;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0042;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0004;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0000;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0001;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0002;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0080;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0081;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0082;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0084;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x00FF;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x00FE;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                // 0x0043 and 0x0047 are added after the 0x00FF and 0x00FE entries, so neighbouring
                // items are not guaranteed to have neighbouring codes.
                mode = 0x0043;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0047;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0085;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x00FC;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x00FB;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, ad_mode);
            }
        }

        /// <summary>
        /// Three levels with codes 0, 5 and 10 (0x000A). The gaps mean a value such as 3 matches no
        /// item; what the selection does then is decided inside DT_FormUtils.
        /// </summary>
        public static void FillADFilterCB(Control control, ref List<uint> list, uint ad_filter)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "None", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "Medium", ref list, 0x0005);
                DT_FormUtils.ControlAndList_Add(cb, "High", ref list, 0x000A);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, ad_filter);
            }
        }

        /// <summary>
        /// Each of the ten codes here also appears in FillADModeCB, and both use the same
        /// converter, so a shared code shows the same label in either combo. Codes such as 0x0044,
        /// 0x0004 and 0x00FF appear only in the A/D list.
        /// </summary>
        public static void FillDAModeCB(Control control, ref List<uint> list, uint da_mode)
        {
            // Like FillADModeCB, this placeholder is replaced before use; each assignment is
            // followed by the Add that consumes it.
            uint mode = 0x00;

            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                mode = 0x0040;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0041;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0042;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0000;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0001;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0002;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0080;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0081;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0082;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);
                mode = 0x0084;
                DT_FormUtils.ControlAndList_Add(cb, DELIB_UTILITIES.dt_convert_adda_mode_to_string(mode), ref list, mode);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, da_mode);
            }
        }

        /// <summary>
        /// Two fixed entries; code 0 carries the label marked as default.
        /// </summary>
        public static void FillCounterModeCB(Control control, ref List<uint> list, uint counter_mode)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "16 Bit Counter (default)", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "16 Bit up/down Counter", ref list, 0x0001);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, counter_mode);
            }
        }

        /// <summary>
        /// Unlike the other fill methods it receives no current value, so the selection it makes
        /// does not depend on any stored setting. Its four codes are 0, 1, 3 and 5.
        /// </summary>
        public static void FillTimeoutModeCB(Control control, ref List<uint> list)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "Deactivate", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "Normal", ref list, 0x0001);
                DT_FormUtils.ControlAndList_Add(cb, "Reactivate", ref list, 0x0003);
                DT_FormUtils.ControlAndList_Add(cb, "Secure", ref list, 0x0005);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, 0x0002);
            }
        }

        /// <summary>
        /// All six codes fit in the low four bits (0x0 to 0xF), with a jump from 0x2 to 0xD between
        /// the edge-count entries and the three measurement entries.
        /// </summary>
        public static void FillCNT48ModeCB(Control control, ref List<uint> list, uint cnt8_mode)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "Read on rising edge (x1)", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "Read on rising edge (x2)", ref list, 0x0001);
                DT_FormUtils.ControlAndList_Add(cb, "Read on rising edge (x4)", ref list, 0x0002);
                DT_FormUtils.ControlAndList_Add(cb, "Periodic Time (=1/f)", ref list, 0x000D);
                DT_FormUtils.ControlAndList_Add(cb, "Frequency Measurement", ref list, 0x000E);
                DT_FormUtils.ControlAndList_Add(cb, "PWM Measurement", ref list, 0x000F);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, cnt8_mode);
            }
        }

        /// <summary>
        /// These codes use bits 4 to 7 only (0x00 to 0x80), so they do not overlap the CNT48 mode
        /// codes (0x0 to 0xF) or filter codes (0x0000 to 0xF000); for example 0x000E | 0x0010 |
        /// 0x3000 = 0x301E, and each part can be masked back out.
        /// </summary>
        public static void FillCNT48SubmodeCB(Control control, ref List<uint> list, uint cnt8_submode)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "Read", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "Read + Reset", ref list, 0x0010);
                DT_FormUtils.ControlAndList_Add(cb, "Read (No HW Reset)", ref list, 0x0020);
                DT_FormUtils.ControlAndList_Add(cb, "Read + Reset (No HW Reset)", ref list, 0x0030);
                DT_FormUtils.ControlAndList_Add(cb, "Reset on channel 8", ref list, 0x0070);
                DT_FormUtils.ControlAndList_Add(cb, "Common Latch (Cnt 1-8)", ref list, 0x0080);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, cnt8_submode);
            }
        }

        /// <summary>
        /// Sixteen entries added in ascending order, so here code = index * 0x1000: "1 us" is the
        /// fifth item (index 4), and 4 * 0x1000 = 0x4000. This is the one list in the file where
        /// combo index and code are linked by a formula; inserting an entry in the middle breaks
        /// that link.
        /// </summary>
        public static void FillCNT48FilterCB(Control control, ref List<uint> list, uint cnt8_filter)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "20 ns", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "100 ns", ref list, 0x1000);
                DT_FormUtils.ControlAndList_Add(cb, "250 ns", ref list, 0x2000);
                DT_FormUtils.ControlAndList_Add(cb, "500 ns", ref list, 0x3000);
                DT_FormUtils.ControlAndList_Add(cb, "1 us", ref list, 0x4000);
                DT_FormUtils.ControlAndList_Add(cb, "2.5 us", ref list, 0x5000);
                DT_FormUtils.ControlAndList_Add(cb, "5 us", ref list, 0x6000);
                DT_FormUtils.ControlAndList_Add(cb, "10 us", ref list, 0x7000);
                DT_FormUtils.ControlAndList_Add(cb, "25 us", ref list, 0x8000);
                DT_FormUtils.ControlAndList_Add(cb, "50 us", ref list, 0x9000);
                DT_FormUtils.ControlAndList_Add(cb, "100 us", ref list, 0xA000);
                DT_FormUtils.ControlAndList_Add(cb, "250 us", ref list, 0xB000);
                DT_FormUtils.ControlAndList_Add(cb, "500 us", ref list, 0xC000);
                DT_FormUtils.ControlAndList_Add(cb, "1 ms", ref list, 0xD000);
                DT_FormUtils.ControlAndList_Add(cb, "2.5 ms", ref list, 0xE000);
                DT_FormUtils.ControlAndList_Add(cb, "5 ms", ref list, 0xF000);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, cnt8_filter);
            }
        }
    }

    /// <summary>
    /// RX covers the receive side: identifier length and what a received message drives.
    /// </summary>
    public class RX
    {
        /// <summary>
        /// Same label and code pairs as Interface.FillAddressModeCB and TX.FillUseExtIDCB; changing
        /// one set without the others makes a saved code select different text in different combos.
        /// </summary>
        public static void FillUseExtIDCB(Control control, ref List<uint> list, uint useExtID)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "11 Bit Mode", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "29 Bit Mode", ref list, 0x0001);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, useExtID);
            }
        }

        /// <summary>
        /// 47 entries whose codes cover every value from 0x0001 to 0x002F exactly once; a new entry
        /// therefore needs a code outside that range to stay unique. Items are grouped by kind for
        /// display, so later codes sit next to their group rather than at the end.
        /// </summary>
        public static void FillModeCB(Control control, ref List<uint> list, uint mode)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "Digital Out 1-64", ref list, 0x0001);
                // Example of grouping over numbering: "Digital Out 65-128" is the second item but
                // carries 0x002D, well after the D/A and stepper codes.
                DT_FormUtils.ControlAndList_Add(cb, "Digital Out 65-128", ref list, 0x002D);
                DT_FormUtils.ControlAndList_Add(cb, "Digital Out 129-192", ref list, 0x002E);
                DT_FormUtils.ControlAndList_Add(cb, "Digital Out 193-256", ref list, 0x002F);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 1-4", ref list, 0x0002);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 5-8", ref list, 0x0003);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 9-12", ref list, 0x0004);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 13-16", ref list, 0x0005);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 17-20", ref list, 0x0006);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 21-24", ref list, 0x0007);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 25-28", ref list, 0x0008);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 29-32", ref list, 0x0009);
                DT_FormUtils.ControlAndList_Add(cb, "Stepper No. 1", ref list, 0x000A);
                DT_FormUtils.ControlAndList_Add(cb, "Stepper No. 2", ref list, 0x000B);
                DT_FormUtils.ControlAndList_Add(cb, "Stepper No. 3", ref list, 0x000C);
                DT_FormUtils.ControlAndList_Add(cb, "Stepper No. 4", ref list, 0x000D);
                DT_FormUtils.ControlAndList_Add(cb, "Stepper No. 5", ref list, 0x000E);
                DT_FormUtils.ControlAndList_Add(cb, "Stepper No. 6", ref list, 0x000F);
                DT_FormUtils.ControlAndList_Add(cb, "Stepper No. 7", ref list, 0x0010);
                DT_FormUtils.ControlAndList_Add(cb, "Stepper No. 8", ref list, 0x0011);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 1-4 (custom)", ref list, 0x0012);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 5-8 (custom)", ref list, 0x0013);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 9-12 (custom)", ref list, 0x0014);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 13-16 (custom)", ref list, 0x0015);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 17-20 (custom)", ref list, 0x0016);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 21-24 (custom)", ref list, 0x0017);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 25-28 (custom)", ref list, 0x0018);
                DT_FormUtils.ControlAndList_Add(cb, "D/A CH 29-32 (custom)", ref list, 0x0019);
                // TX-Event[1] to [4] carry 0x001A to 0x001D, while [5] to [8] carry 0x0029 to
                // 0x002C, so the event number cannot be derived from the code with a single
                // offset.
                DT_FormUtils.ControlAndList_Add(cb, "CAN TX-Event[1]", ref list, 0x001A);
                DT_FormUtils.ControlAndList_Add(cb, "CAN TX-Event[2]", ref list, 0x001B);
                DT_FormUtils.ControlAndList_Add(cb, "CAN TX-Event[3]", ref list, 0x001C);
                DT_FormUtils.ControlAndList_Add(cb, "CAN TX-Event[4]", ref list, 0x001D);
                DT_FormUtils.ControlAndList_Add(cb, "CAN TX-Event[5]", ref list, 0x0029);
                DT_FormUtils.ControlAndList_Add(cb, "CAN TX-Event[6]", ref list, 0x002A);
                DT_FormUtils.ControlAndList_Add(cb, "CAN TX-Event[7]", ref list, 0x002B);
                DT_FormUtils.ControlAndList_Add(cb, "CAN TX-Event[8]", ref list, 0x002C);
                // The PWM codes 0x0021 to 0x0028 come between the event block and the custom
                // entries 0x001E to 0x0020, which are listed last despite having lower codes.
                DT_FormUtils.ControlAndList_Add(cb, "PWM CH 1-8", ref list, 0x0021);
                DT_FormUtils.ControlAndList_Add(cb, "PWM CH 9-16", ref list, 0x0022);
                DT_FormUtils.ControlAndList_Add(cb, "PWM CH 17-24", ref list, 0x0023);
                DT_FormUtils.ControlAndList_Add(cb, "PWM CH 25-32", ref list, 0x0024);
                DT_FormUtils.ControlAndList_Add(cb, "PWM CH 33-40", ref list, 0x0025);
                DT_FormUtils.ControlAndList_Add(cb, "PWM CH 41-48", ref list, 0x0026);
                DT_FormUtils.ControlAndList_Add(cb, "PWM CH 49-56", ref list, 0x0027);
                DT_FormUtils.ControlAndList_Add(cb, "PWM CH 57-64", ref list, 0x0028);
                DT_FormUtils.ControlAndList_Add(cb, "Custom1", ref list, 0x001E);
                DT_FormUtils.ControlAndList_Add(cb, "Custom2", ref list, 0x001F);
                DT_FormUtils.ControlAndList_Add(cb, "Custom3", ref list, 0x0020);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, mode);
            }
        }
    }

    /// <summary>
    /// TX covers the transmit side: trigger, identifier length and which inputs a sent message
    /// reports.
    /// </summary>
    public class TX
    {
        /// <summary>
        /// The index argument only changes label text; for example index 3 gives "TX-Event[3]", but
        /// the stored code is 0x0002 whatever index is, so the event number is not recoverable from
        /// the code.
        /// </summary>
        public static void FillTriggerModeCB(Control control, ref List<uint> list, uint trigger_mode, int index)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "Interval", ref list, 0x0001);
                DT_FormUtils.ControlAndList_Add(cb, "TX-Event[" + index.ToString() + "]", ref list, 0x0002);
                DT_FormUtils.ControlAndList_Add(cb, "Fast as possible", ref list, 0x0003);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, trigger_mode);
            }
        }

        public static void FillUseExtIDCB(Control control, ref List<uint> list, uint useExtID)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "11 Bit Mode", ref list, 0x0000);
                DT_FormUtils.ControlAndList_Add(cb, "29 Bit Mode", ref list, 0x0001);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, useExtID);
            }
        }

        /// <summary>
        /// 38 entries whose codes cover every value from 0x0001 to 0x0026 exactly once. As in
        /// RX.FillModeCB, the higher codes 0x0024 to 0x0026 are shown next to the first OPTO-IN
        /// entry rather than at the end.
        /// </summary>
        public static void FillModeCB(Control control, ref List<uint> list, uint mode)
        {
            if (control is ComboBox)
            {
                // Get instance
                ComboBox cb = (ComboBox)control;

                // Clear
                DT_FormUtils.ControlAndList_Clear(cb, ref list);

                // Fill
                DT_FormUtils.ControlAndList_Add(cb, "OPTO-IN 1-64", ref list, 0x0001);
                DT_FormUtils.ControlAndList_Add(cb, "OPTO-IN 65-128", ref list, 0x0024);
                DT_FormUtils.ControlAndList_Add(cb, "OPTO-IN 129-192", ref list, 0x0025);
                DT_FormUtils.ControlAndList_Add(cb, "OPTO-IN 193-256", ref list, 0x0026);
                DT_FormUtils.ControlAndList_Add(cb, "A/D CH 1-4 (16 Bit)", ref list, 0x0002);
                DT_FormUtils.ControlAndList_Add(cb, "A/D CH 5-8 (16 Bit)", ref list, 0x0003);
                DT_FormUtils.ControlAndList_Add(cb, "A/D CH 9-12 (16 Bit)", ref list, 0x0004);
                DT_FormUtils.ControlAndList_Add(cb, "A/D CH 13-16 (16 Bit)", ref list, 0x0005);
                DT_FormUtils.ControlAndList_Add(cb, "A/D CH 17-20 (16 Bit)", ref list, 0x0006);
                DT_FormUtils.ControlAndList_Add(cb, "A/D CH 21-24 (16 Bit)", ref list, 0x0007);
                DT_FormUtils.ControlAndList_Add(cb, "A/D CH 25-28 (16 Bit)", ref list, 0x0008);
                DT_FormUtils.ControlAndList_Add(cb, "A/D CH 29-32 (16 Bit)", ref list, 0x0009);
                DT_FormUtils.ControlAndList_Add(cb, "Counter16 1-4   (16 Bit)", ref list, 0x000A);
                DT_FormUtils.ControlAndList_Add(cb, "Counter16 5-8   (16 Bit)", ref list, 0x000B);
                DT_FormUtils.ControlAndList_Add(cb, "Counter16 9-12  (16 Bit)", ref list, 0x000C);
                DT_FormUtils.ControlAndList_Add(cb, "Counter16 13-16 (16 Bit)", ref list, 0x000D);
                DT_FormUtils.ControlAndList_Add(cb, "Counter16 17-20 (16 Bit)", ref list, 0x000E);
                DT_FormUtils.ControlAndList_Add(cb, "Counter16 21-24 (16 Bit)", ref list, 0x000F);
                DT_FormUtils.ControlAndList_Add(cb, "Counter16 25-28 (16 Bit)", ref list, 0x0010);
                DT_FormUtils.ControlAndList_Add(cb, "Counter16 29-32 (16 Bit)", ref list, 0x0011);
                // The Cnt48 block changes width: 0x0012 to 0x0015 are labelled as pairs at 32
                // bits, and 0x001A to 0x001D as single counters at 64 bits.
                DT_FormUtils.ControlAndList_Add(cb, "Cnt48 1-2 (32 Bit)", ref list, 0x0012);
                DT_FormUtils.ControlAndList_Add(cb, "Cnt48 3-4 (32 Bit)", ref list, 0x0013);
                DT_FormUtils.ControlAndList_Add(cb, "Cnt48 5-6 (32 Bit)", ref list, 0x0014);
                DT_FormUtils.ControlAndList_Add(cb, "Cnt48 7-8 (32 Bit)", ref list, 0x0015);
                DT_FormUtils.ControlAndList_Add(cb, "PT-100 1-2 (32 Bit)", ref list, 0x0016);
                DT_FormUtils.ControlAndList_Add(cb, "PT-100 3-4 (32 Bit)", ref list, 0x0017);
                DT_FormUtils.ControlAndList_Add(cb, "PT-100 5-6 (32 Bit)", ref list, 0x0018);
                DT_FormUtils.ControlAndList_Add(cb, "PT-100 7-8 (32 Bit)", ref list, 0x0019);
                DT_FormUtils.ControlAndList_Add(cb, "Cnt48 1 (64 Bit)", ref list, 0x001A);
                DT_FormUtils.ControlAndList_Add(cb, "Cnt48 2 (64 Bit)", ref list, 0x001B);
                DT_FormUtils.ControlAndList_Add(cb, "Cnt48 3 (64 Bit)", ref list, 0x001C);
                DT_FormUtils.ControlAndList_Add(cb, "Cnt48 4 (64 Bit)", ref list, 0x001D);
                DT_FormUtils.ControlAndList_Add(cb, "Testcounter 8 bit", ref list, 0x001E);
                DT_FormUtils.ControlAndList_Add(cb, "DO Readback 1-64", ref list, 0x001F);
                // "DO Readback 1-32" carries 0x0023 but is listed before Custom1 to Custom3
                // (0x0020 to 0x0022), so display order again differs from code order.
                DT_FormUtils.ControlAndList_Add(cb, "DO Readback 1-32", ref list, 0x0023);
                DT_FormUtils.ControlAndList_Add(cb, "Custom1", ref list, 0x0020);
                DT_FormUtils.ControlAndList_Add(cb, "Custom2", ref list, 0x0021);
                DT_FormUtils.ControlAndList_Add(cb, "Custom3", ref list, 0x0022);

                // Select
                DT_FormUtils.ControlAndList_SetIndex(cb, list, mode);
            }
        }
    }
}

/// <summary>
/// Reflection helpers that keep no state besides two constants.
/// </summary>
public class DT_ClassUtils
{
    private const UInt32 RETURN_OK = 0x00000000;
    private const UInt32 RETURN_ERROR = 0x00000001;

    /// <summary>
    /// Recurses by the kind of runtime type: value types and strings are returned as they are,
    /// arrays are rebuilt element by element, and class instances are recreated and their fields
    /// copied. obj must not be null, since GetType on null throws NullReferenceException; the array
    /// and field branches check for null before each recursive call.
    /// </summary>
    public static Object CopyObject(Object obj)
    {
        System.Type objectType = obj.GetType();

        // Strings cannot be changed, so sharing one is harmless. A struct is returned as-is, so
        // any reference-type field inside it still points at the same object as in the source.
        if (objectType.IsValueType || objectType == typeof(string))
        {
            return obj;
        }
        else if (objectType.IsArray)
        {
            // The element type is found by name: for an int array the full name "System.Int32[]"
            // becomes "System.Int32", which Type.GetType resolves, and a new array of that length
            // is created.
            Type targetType = Type.GetType(objectType.FullName.Replace("[]", string.Empty));
            Array arr = obj as Array;
            Array newArr = Array.CreateInstance(targetType, arr.Length);

            for (int i = 0; i < arr.Length; i++)
            {
                Object element = arr.GetValue(i);
                // Null elements stay null; every other element is copied through the same method,
                // so the nested objects of a class-element array are duplicated too.
                newArr.SetValue(element == null ? null : CopyObject(element), i);
            }

            return Convert.ChangeType(newArr, obj.GetType());
        }
        else if (objectType.IsClass)
        {
            // Activator.CreateInstance needs a public parameterless constructor and throws
            // MissingMethodException without one; the constructor runs, so any side effects it has
            // happen during copying.
            Object objectNew = Activator.CreateInstance(obj.GetType());
            // These flags return public and non-public instance fields declared on this type plus
            // public inherited ones; auto-property backing fields are included, so property values
            // are copied through them. Private fields declared in a base class are not returned,
            // so they keep what the constructor set.
            FieldInfo[] fields = objectType.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

            foreach (FieldInfo fieldInfo in fields)
            {
                Object fieldValue = fieldInfo.GetValue(obj);

                // A null source field is skipped rather than assigned, so the copy keeps whatever
                // value the constructor gave that field.
                if (fieldValue == null)
                {
                    continue;
                }

                // Each field value is copied recursively, so reference fields get new instances
                // instead of sharing the source's objects.
                fieldInfo.SetValue(objectNew, CopyObject(fieldValue));
            }

            return objectNew;
        }

        // Reached only for a type that is neither a value type, an array nor a class.
        return null;
    } // CopyObject

    /// <summary>
    /// Walks the fields of a's runtime type and reads each one from b through the same FieldInfo,
    /// so b must be of a's type or derived from it; otherwise FieldInfo.GetValue throws
    /// ArgumentException. It returns false at the first differing field.
    /// </summary>
    public static bool CompareObject(object a, object b)
    {
        // Static fields are included, but a static field reads the same value through a and b, so
        // it can never cause a mismatch.
        BindingFlags flags = BindingFlags.Instance |
                 BindingFlags.Static |
                 BindingFlags.Public |
                 BindingFlags.NonPublic;

        foreach (var fieldX in a.GetType().GetFields(flags))
        {
            var xValue = fieldX.GetValue(a);
            var yValue = fieldX.GetValue(b);

            // Array fields are compared one level deep: string elements are compared whole and
            // each other element's own fields are compared with Object.Equals. Nested arrays or
            // class references inside an element are compared
            // by reference, so two deep copies made by CopyObject would differ there.
            if (fieldX.FieldType.IsArray)
            {
                // The loop length comes from a's array; both arrays are read element by element
                // through IList.
                System.Collections.IList values1 = (System.Collections.IList)fieldX.GetValue(a);
                System.Collections.IList values2 = (System.Collections.IList)fieldX.GetValue(b);

                for (int ctr = 0; ctr != values1.Count; ctr++)
                {
                    Object val1 = values1[ctr];
                    Object val2 = values2[ctr];

                    // Strings are compared by value, for example "ab" against a separate "ab" is
                    // equal, and the element's fields are not inspected.
                    if (val1 is string)
                    {
                        if (!Object.Equals(val1, val2))
                        {
                            return false;
                        }
                        continue;
                    }
                    // For other elements each field, static or instance, is compared with
                    // Object.Equals, which compares boxed value types by value and class
                    // references by identity unless the class overrides Equals.
                    foreach (var field1 in val1.GetType().GetFields(flags))
                    {
                        var val1Value = field1.GetValue(val1);
                        var val2Value = field1.GetValue(val2);

                        if (!Object.Equals(val1Value, val2Value))
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                // Object.Equals is true when both are null, when both are the same reference, or
                // when x.Equals(y) holds: two separately boxed ints holding 7 compare equal, but
                // two distinct List<int> objects with the same items do not, since List does not
                // override Equals. A CopyObject copy with such a class-type field therefore
                // compares unequal to its source.
                if (!Object.Equals(xValue, yValue))
                {
                    return false;
                }
            }
        }

        // Reached only when no field differed; if a's type has no fields at all, the result is
        // true without reading b.
        return true;
    } // CompareObject
} // DT_ClassUtils
