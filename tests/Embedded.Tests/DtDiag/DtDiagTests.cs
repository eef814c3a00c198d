/*
 * Drives the diagnose pages and the event/action pages of the main window against the simulated
 * NET module and checks what they show, what the module holds and which message boxes appear. Each
 * test gets a fresh main window and temp settings folder from the constructor, opens a page with
 * PageOpen, sets controls by name, clicks buttons, and then pumps the message loop until a
 * condition holds or the wait fails the test. A UI timer closes every modal message box and keeps
 * its text, so tests can count and read the warnings and errors. Dispose stops the page's timer
 * work before closing the window and restores the static settings the tests change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DeLib;
using Xunit;

namespace Embedded.Tests.DtDiag
{
    /// <summary>
    /// The diagnose and event-control pages as the main window opens them with the simulated NET
    /// module (settings and log in a temporary folder). The tool's message boxes are answered OK
    /// and their texts kept.
    /// </summary>
    public class DtDiagTests : IDisposable
    {
        /// <summary>
        /// Texts of every message box seen, in order; tests count or read them.
        /// </summary>
        readonly List<string> boxes = new List<string>();
        /// <summary>
        /// A Forms timer ticks on the test thread inside the message loop that Pump and modal boxes
        /// run, so boxes are answered without another thread.
        /// </summary>
        readonly System.Windows.Forms.Timer box_timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly FormMain main;
        readonly string data = Path.Combine(Path.GetTempPath(), "dtdiag-" + Guid.NewGuid().ToString("N"));
        readonly string log_path = DT_DebugLog.global_log_path;
        FormMainDiagnose host;

        public DtDiagTests()
        {
            box_timer.Tick += (s, e) =>
            {
                // ToList takes a copy because setting DialogResult closes the box and changes
                // OpenForms during the loop.
                foreach (ICT_MSGBOX box in Application.OpenForms.OfType<ICT_MSGBOX>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // A box's text is the joined text of its labels.
                    boxes.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                    box.DialogResult = DialogResult.OK;
                }
            };
            box_timer.Start();
            Directory.CreateDirectory(data);
            main = DtJobs.DtSandbox.MainWithNetModule(data);
        }

        public void Dispose()
        {
            // The page's timer work is stopped and allowed to finish first, so it does not touch
            // the module after the window closes.
            host?.SpecialTimerStop();
            Pump(() => host == null || !host.IsProcessActive);
            main.Close();
            main.Dispose();
            box_timer.Dispose();
            // Logging, the log path, XDG_DATA_HOME and the ini file name are static or
            // process-wide and are set back for later tests.
            DT_DebugLog.global_log_enable = false;
            DT_DebugLog.global_log_path = log_path;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            CONFIG.Ini.SetFileName(FENLAVIA.ConfigIniConst.TEXT_FILENAME);
            Directory.Delete(data, true);
        }

        /// <summary>
        /// A wait that times out fails the test instead of returning false.
        /// </summary>
        static void Pump(Func<bool> done) => Assert.True(DtJobs.DtSandbox.Pump(done));

        Control Find(string name) { return DT_FormUtils.GetElementByName(host.sub_form, name); }
        /// <summary>
        /// A label whose text is not a number reads as 0, since TryParse sets 0 on failure.
        /// </summary>
        uint Number(string label) { uint.TryParse(Find(label).Text, out uint n); return n; }
        /// <summary>
        /// Asks the module's software FIFO for a value: sub names the query, instance the FIFO.
        /// </summary>
        static uint Fifo(uint sub, uint instance) { return DeLibNET.DapiSpecialCommand(FormMain.module.MS_handle, DeLibNET.DAPI_SPECIAL_CMD_SW_FIFO, sub, instance, 0); }

        void Open(int page) { host = (FormMainDiagnose)main.PageOpen(page); }
        void Click(string button) { ((Button)Find(button)).PerformClick(); }

        [Fact]
        public void FIFO_out_Start_writes_pattern_blocks_in_the_chosen_mode_that_the_module_outputs_and_Stop_ends_the_writing()
        {
            Open(FormMain.PAGE_FIFO_OUT);
            ((CheckBox)Find("checkBox_active0")).Checked = true;
            Find("textBox_fifo_ch_end0").Text = "1";
            ((ComboBox)Find("comboBox_fifo_mode0")).SelectedIndex = 1;
            // Channel end 1 means channels 0 and 1, and combo index 1 is the 8-bit out mode
            // checked below.
            Click("buttonFifoStart");
            // 500 bytes a tick; after 1000 the module's I/O is started and takes 2 bytes (8 bit, 2 channels) per sample
            Pump(() => Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_CNT, 0) > 10 && Number("label_fifostatus_counter0") >= 4);
            // Mode, bytes per sample, channel setting and frequency as the module reports them for
            // FIFO 0.
            Assert.Equal(new[] { DeLibNET.DAPI_SPECIAL_SW_FIFO_MODE_OUT_8BIT, 2u, 0x0100u, 300u },
                new[] { Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_MODE, 0), Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_PER_SAMPLE, 0),
                        Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_CHANNEL, 0), Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_FREQUENCY_HZ, 0) });
            // Both status flags must be set while running.
            Assert.Equal(DeLibNET.DAPI_SPECIAL_SW_FIFO_STATUS_IOMOD_ACTIVE | DeLibNET.DAPI_SPECIAL_SW_FIFO_STATUS_IO_ACTIVE, Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_GET_STATUS, 0));

            Click("buttonFifoStop");
            Pump(() => !host.IsProcessActive);
            uint blocks = Number("label_fifostatus_counter0"), written = Number("label_fifostatus_bytesfifowritten0"), out_now = Number("label_fifostatus_bytesmoduleout0");
            // Each written block is 500 bytes, so bytes written equals 500 times the block
            // counter.
            Assert.Equal(500 * blocks, written);
            // the page goes on showing the module emptying its FIFO; nothing more is written
            Pump(() => Number("label_fifostatus_bytesmoduleout0") > out_now + 20);
            Assert.Equal(written, Number("label_fifostatus_bytesfifowritten0"));
            // After Stop the timer state is CONTINUE, so the page keeps updating its display.
            Assert.Equal(FormMainDiagnose.SPECIAL_TIMER_CONTINUE, host.special_timer_state);
            Assert.True(Find("buttonFifoStart").Enabled);
        }

        [Fact]
        public void FIFO_in_reads_the_A_D_samples_the_module_takes_and_Stop_closes_the_FIFO()
        {
            DeLibNET.DapiDASet(FormMain.module.MS_handle, 0, 0x1234);      // A/D n reads D/A n
            DeLibNET.DapiDASet(FormMain.module.MS_handle, 1, 0xABCD);
            Open(FormMain.PAGE_FIFO_IN);
            ((CheckBox)Find("checkBox_active0")).Checked = true;
            // Channel end 3 gives four channels of 16 bits, 8 bytes a sample; at 600 Hz that is
            // the 4800 bytes a second noted below.
            Find("textBox_fifo_ch_end0").Text = "3";
            Find("textBox_fifo_frequenz0").Text = "600";
            Click("buttonFifoStart");
            // 4800 bytes a second; the page reads up to 1000 bytes a tick and keeps up (no overflow, no lost sample)
            Pump(() => Number("label_fifostatus_bytesfifowritten0") > 20000);
            Assert.Equal(new[] { "0x0003", "0)" }, new[] { Find("label_zeile7_0").Text, Find("label_zeile6_0").Text.Split('(')[1] });
            // The input FIFO is queried as instance 4.
            Assert.Equal(DeLibNET.DAPI_SPECIAL_SW_FIFO_MODE_IN_16BIT, Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_MODE, 4));
            // the bytes read go to the debug log: A/D 0 and 1, low byte first
            string log = Path.Combine(data, "debug.log");
            // The log goes into the test's folder so it can be read and is deleted with it.
            DT_DebugLog.global_log_path = log;
            DT_DebugLog.global_log_enable = true;
            // Four successive log lines must end in 0x34, 0x12, 0xCD, 0xAB: the two D/A values set
            // above, low byte first.
            Pump(() => File.Exists(log) && System.Text.RegularExpressions.Regex.IsMatch(File.ReadAllText(log), @"\| 0x34\n[^\n]*\| 0x12\n[^\n]*\| 0xCD\n[^\n]*\| 0xAB\n"));
            DT_DebugLog.global_log_enable = false;

            Click("buttonFifoStop");
            Pump(() => !host.IsProcessActive);
            // The page only reads whole samples: 4 channels of 2 bytes.
            Assert.Equal(0u, Number("label_fifostatus_bytesfifowritten0") % 8);
            // After Stop the FIFO's status is 0 and no bytes are left in it.
            Assert.Equal(new uint[] { 0, 0 }, new[] { Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_GET_STATUS, 4), Fifo(DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_AVAILABLE, 4) });
        }
    
        /// <summary>
        /// Opens an access-time page, picks the delay, starts a run and waits until it has stopped
        /// by itself and Start is enabled again.
        /// </summary>
        void RunToEnd(int page, int delay_index)
        {
            Open(page);
            ((ComboBox)Find("comboBox_delay_time_ms")).SelectedIndex = delay_index;
            // The run count defaults to 10.
            Assert.Equal("10", Find("comboBox_AccessTestMaxCount").Text);
            Click("button_accessTimeStart");
            Pump(() => host.special_timer_state == FormMainDiagnose.SPECIAL_TIMER_STOPPED && !host.IsProcessActive && Find("button_accessTimeStart").Enabled);
        }

        /// <summary>
        /// Fails unless the label ends in "ms", then parses the number in front of it.
        /// </summary>
        static double Ms(Control label) { Assert.EndsWith("ms", label.Text); return double.Parse(label.Text.Replace("ms", "")); }

        [Fact]
        public void An_access_time_register_run_of_10_shows_min_avg_max_and_accesses_per_second_and_stops_by_itself()
        {
            RunToEnd(FormMain.PAGE_ACCESS_REGISTER, 1);                      // 1 ms before each access
            foreach (string row in new[] { "Read", "Write", "ReadWrite" })
                foreach (string bits in new[] { "8", "16", "32", "64" })
                {
                    string name = "label_" + row + "Bit" + bits;
                    // With a 1 ms delay before each access, no minimum can be below 1 ms, and each
                    // minimum is no larger than its maximum.
                    Assert.InRange(Ms(Find(name + "_MIN")), 1, Ms(Find(name + "_MAX")));
                    Assert.InRange(Ms(Find(name + "_AVG")), Ms(Find(name + "_MIN")), Ms(Find(name + "_MAX")));
                    Assert.True(double.Parse(Find(name + "_ACCESS").Text) > 0);
                }
            // The 1-bit row is not measured on this page and shows "-".
            Assert.Equal("-", Find("label_ReadBit1_MIN").Text);
            Assert.Equal("120", Find("label_total_cnt").Text);         // 12 measurements of 10 runs
            Assert.Equal(new[] { "0", "0", "0", "0" }, new[] { "label_ReadDelibErrCnt", "label_WriteDelibErrCnt", "label_ReadWriteDelibErrCnt", "label_ReadRBVerifyErrCnt" }.Select(n => Find(n).Text));
            Assert.Empty(boxes);
        }

        [Fact]
        public void The_digital_read_back_counts_the_outputs_that_another_program_holds_at_0()
        {
            // A second handle to the same simulated module plays the other program, writing 0 to
            // outputs 0 to 31 every millisecond.
            uint other = DeLibNET.DapiOpenModule(DT_MODULE_IDS.NET_ETH_FULL, 0);
            bool stop = false;
            Thread writer = new Thread(() => { while (!stop) { DeLibNET.DapiDOSet32(other, 0, 0); Thread.Sleep(1); } });
            writer.Start();
            try
            {
                RunToEnd(FormMain.PAGE_ACCESS_DIGITAL, 10);     // 10 ms before each access
            }
            finally
            {
                stop = true;
                // The writer thread is joined before its handle is closed, so it never writes
                // through a closed handle.
                writer.Join();
                DeLibNET.DapiCloseModule(other);
            }
            Assert.Single(boxes);                               // the warning that outputs are written
            // 150 is 5 widths times 3 rows times 10 runs.
            Assert.Equal("150", Find("label_total_cnt").Text);
            // the all-ones half of a read-back (5 widths, 10 runs) finds 0 once the other program was quicker
            Assert.InRange(uint.Parse(Find("label_ReadRBVerifyErrCnt").Text), 1u, 50u);
            Assert.Equal("0", Find("label_ReadWriteDelibErrCnt").Text);
            // Only checks that the 64-bit read-write maximum was measured.
            Ms(Find("label_ReadWriteBit64_MAX"));
        }

        [Fact]
        public void The_analog_access_time_sets_and_verifies_each_D_A_channel()
        {
            RunToEnd(FormMain.PAGE_ACCESS_ANALOG, 0);
            // On the analog page the rows are relabelled as D/A channels 0 to 3.
            Assert.Equal(new[] { "CH0", "CH1", "CH2", "CH3" }, new[] { "label_bit1", "label_bit8", "label_bit16", "label_bit32" }.Select(n => Find(n).Text));
            foreach (string bits in new[] { "1", "8", "16", "32" })
            {
                Ms(Find("label_WriteBit" + bits + "_AVG"));
                Ms(Find("label_ReadWriteBit" + bits + "_AVG"));
                Assert.Equal("-", Find("label_ReadBit" + bits + "_AVG").Text);
            }
            Assert.Equal("80", Find("label_total_cnt").Text);          // 4 channels, set and set + verify, 10 runs
            Assert.Equal(new[] { "0", "0", "0" }, new[] { "label_WriteDelibErrCnt", "label_ReadWriteDelibErrCnt", "label_ReadRBVerifyErrCnt" }.Select(n => Find(n).Text));
            // D/A channel 3 holds 0 once the run has ended.
            Assert.Equal(0u, DeLibNET.DapiDAGet(FormMain.module.MS_handle, 3));
        }

        /// <summary>
        /// Reads the module's config block for dir_id into a buffer of all slots; the error is
        /// cleared so a failed read cannot fail a later module call.
        /// </summary>
        static byte[] Block(uint dir_id)
        {
            byte[] block = new byte[FormMainEC.SLOT_COUNT * FormMainEC.SLOT_SIZE];
            uint length = 0;
            DT_BoardConfig.ModuleConfigReadFromModule(FormMain.module.MS_handle, dir_id, ref block, ref length);
            DeLibNET.DapiGetLastErrorAndClear();
            return block;
        }

        /// <summary>
        /// The page's generated controls, found by the GUI index the event or action form defines.
        /// </summary>
        static Control Ctrl(int index) { return DT_DynamicControl.control[index]; }

        /// <summary>Save with the value field set to text: the page's error text, and the module's block stays as it was.</summary>
        void SaveRefused(FormMainEC page, int field, string text, string error)
        {
            byte[] before = Block(page.dir_id);
            // Cleared so that the one box awaited below is the one this save raises.
            boxes.Clear();
            Ctrl(field).Text = text;
            // The right option button saves the page to the module.
            FormMainEC.option_buttons.button_right.PerformClick();
            Pump(() => boxes.Count == 1);
            // The error is looked up in the current language, as the page shows it.
            Assert.Contains(DT_StringUtils.GetStringByLanguage(error), boxes[0]);
            // A refused save must not change a byte of the module's block.
            Assert.Equal(before, Block(page.dir_id));
        }

        [Fact]
        public void The_A_D_event_and_the_D_A_action_refuse_an_empty_or_out_of_range_value_with_their_error_text_and_store_a_valid_one()
        {
            // Created only for its GUI index values; the page opened below is the one tested.
            FormECEvents_AD ad = new FormECEvents_AD();
            FormMainEC page = (FormMainEC)main.PageOpen(FormMain.PAGE_EVENT + FormECEvents.EVENT_AD);
            SaveRefused(page, ad.GUI_INDEX_VALUE_1, "", "Bitte einen Wert eingeben###Please enter a value");
            SaveRefused(page, ad.GUI_INDEX_VALUE_1, "11", "liegt nicht im Bereich###is not within the range");     // mode 0..10 V
            Ctrl(ad.GUI_INDEX_VALUE_1).Text = "5";
            ((ComboBox)Ctrl(ad.GUI_INDEX_CONDITION)).SelectedIndex = 2;                                            // within value 1 and value 2
            // With the in-range condition, value 2 of 4 below value 1 of 5 is refused.
            SaveRefused(page, ad.GUI_INDEX_VALUE_2, "4", "Wert 2 muss größer als Wert 1 sein###Value 2 must be greater than Value 1");

            FormECActions_DA da = new FormECActions_DA();
            page = (FormMainEC)main.PageOpen(FormMain.PAGE_ACTION + FormECActions.ACTION_DA);
            // A single space is refused like an empty field.
            SaveRefused(page, da.GUI_INDEX_VALUE_1, " ", "Bitte einen Wert eingeben###Please enter a value");
            SaveRefused(page, da.GUI_INDEX_VALUE_1, "-1", "liegt nicht im Bereich###is not within the range");
            // a valid value is stored; the slot list names it in the mode's unit
            Ctrl(da.GUI_INDEX_VALUE_1).Text = "10";
            FormMainEC.option_buttons.button_right.PerformClick();
            // The slot list names the stored value in the current language.
            Assert.Contains(DT_StringUtils.GetStringByLanguage("Wert###Value") + ": 10,", page.comboBox_slot.Text);
        }

        [Fact]
        public void An_A_D_event_entered_on_its_page_is_written_to_its_slot_and_shown_again()
        {
            FormECEvents_AD ad = new FormECEvents_AD();
            FormMainEC page = (FormMainEC)main.PageOpen(FormMain.PAGE_EVENT + FormECEvents.EVENT_AD);
            // The slot the page opens on is the one written and checked below.
            int slot = page.comboBox_slot.SelectedIndex;
            ((ComboBox)Ctrl(ad.GUI_INDEX_CHANNEL)).SelectedIndex = 3;
            ((ComboBox)Ctrl(ad.GUI_INDEX_CONDITION)).SelectedIndex = 3;                                            // outside value 1 and value 2
            Ctrl(ad.GUI_INDEX_VALUE_1).Text = "2.5";
            Ctrl(ad.GUI_INDEX_VALUE_2).Text = "7.5";
            FormMainEC.option_buttons.button_right.PerformClick();
            Assert.Empty(boxes);

            // The slot's bytes start at slot times SLOT_SIZE within the events block.
            byte[] stored = Block(FormECEvents.DIR_ID_EVENTS).Skip(slot * FormMainEC.SLOT_SIZE).Take(FormMainEC.SLOT_SIZE).ToArray();
            // The stored slot starts with the A/D event type and has channel 3 as its fourth byte;
            // the other bytes must match exactly.
            Assert.Equal(new byte[] { FormECEvents.EVENT_AD, 0x10, 0, 3, 0x00, 0x40, 0xFF, 0xBF, 6 }, stored.Take(9));

            // Another event page is opened in between, and must show its own 16 channels, so
            // reopening cannot reuse the A/D page's controls.
            main.PageOpen(FormMain.PAGE_EVENT + FormECEvents.EVENT_DI_FF);
            Assert.Equal(16, ((ComboBox)Ctrl(new FormECEvents_DI_FF().GUI_INDEX_CHANNEL)).Items.Count);
            page = (FormMainEC)main.PageOpen(FormMain.PAGE_EVENT + FormECEvents.EVENT_AD);
            // Reopening selects the same slot and fills the fields from what was stored.
            Assert.Equal(slot, page.comboBox_slot.SelectedIndex);
            Assert.Equal(new[] { "3", "2.5", "7.5" }, new[] { ad.GUI_INDEX_CHANNEL, ad.GUI_INDEX_VALUE_1, ad.GUI_INDEX_VALUE_2 }.Select(i => Ctrl(i).Text));
            Assert.Equal(3, ((ComboBox)Ctrl(ad.GUI_INDEX_CONDITION)).SelectedIndex);
        }
    }
}
