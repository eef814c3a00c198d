/*
 * Tests of the DT_BoardConfig blocks, the submodule scan, the CAN selection lists and the I/O
 * channel names. The block tests write through a module handle and then read back. Errors are not
 * return values: they are collected with DeLibNET.DapiGetLastErrorAndClear, which also clears
 * them, so each check sees only the errors since the last one. FormConfigIONamesUtils is reached
 * by reflection, and out or ref results come back in the argument array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DeLib;
using Xunit;

namespace Embedded.Tests.DtJobs
{
    /// <summary>Jobs 10/11: configuration blocks of the module and the scan of its submodules (module 107, NET CPU).</summary>
    public class ModuleConfigTests
    {
        /// <summary>
        /// Write, read back, then reset to factory values. After the reset, the read reports that
        /// the block is missing.
        /// </summary>
        [Fact]
        public void Configuration_block_is_written_read_back_and_set_to_factory_values()
        {
            using (var box = new DtSandbox())
            {
                uint h = box.Open(DT_MODULE_IDS.NET_ETH_FULL);
                // 48 bytes, 1..48, into block 16. The 64-byte buffer is larger than the block, and
                // length tells how much of it is valid.
                byte[] cfg = Enumerable.Range(1, 48).Select(i => (byte)i).ToArray();
                DT_BoardConfig.ModuleConfigWriteToModule(h, 16, cfg);
                byte[] read = new byte[64];
                uint length = 0;
                DT_BoardConfig.ModuleConfigReadFromModule(h, 16, ref read, ref length);
                Assert.Equal(0u, DeLibNET.DapiGetLastErrorAndClear());
                Assert.Equal(cfg, read.Take((int)length));

                DT_BoardConfig.ModuleConfigFactoryValuesSetAndWrite(h, 16);
                length = 0;
                DT_BoardConfig.ModuleConfigReadFromModule(h, 16, ref read, ref length);
                // Factory values remove the block. The read then sets CONFIG_NOT_FOUND and leaves
                // length at 0.
                Assert.Equal(DeLibErrorCodes.DAPI_ERR_CONFIG_NOT_FOUND, DeLibNET.DapiGetLastErrorAndClear());
                Assert.Equal(0u, length);

                // a CAN module with a file system uses the same blocks (DEV_CFG = 16)
                DT_BoardConfig.CAN.ConfigWriteToModule_DEV_CFG(h, 1, cfg);
                // CAN module type 1 goes through the same block storage, so the 48 bytes come back
                // as 48.
                DT_BoardConfig.CAN.ConfigReadFromModule_DEV_CFG(h, 1, ref read, ref length);
                Assert.Equal(48u, length);
            }
        }

        [Fact]
        public void CAN_module_without_file_system_keeps_its_tables_in_the_flash_sector_in_the_code_s_byte_order()
        {
            using (var box = new DtSandbox())
            {
                uint h = box.Open(DT_MODULE_IDS.NET_ETH_FULL);
                // With type 7, the CAN tables are kept in the flash sector instead of file-system
                // blocks.
                const uint CAN_FD = 7;
                // The device table is 25 set bytes (101..125) followed by 39 zero bytes, 64 in
                // all.
                byte[] dev = Enumerable.Range(101, 25).Select(i => (byte)i).Concat(new byte[39]).ToArray();
                byte[] tx = Enumerable.Range(1, 64).Select(i => (byte)i).ToArray();
                byte[] rx = Enumerable.Range(65, 64).Select(i => (byte)i).ToArray();
                DT_BoardConfig.CAN.ConfigWriteToModule_DEV_CFG(h, CAN_FD, dev);
                DT_BoardConfig.CAN.ConfigWriteToModule_TX_CFG(h, CAN_FD, tx);
                DT_BoardConfig.CAN.ConfigWriteToModule_RX_CFG(h, CAN_FD, rx);
                Assert.Equal(0u, DeLibNET.DapiGetLastErrorAndClear());

                byte[] devRead = new byte[64], txRead = new byte[64], rxRead = new byte[64];
                uint length = 0;
                DT_BoardConfig.CAN.ConfigReadFromModule_DEV_CFG(h, CAN_FD, ref devRead, ref length);
                DT_BoardConfig.CAN.ConfigReadFromModule_TX_CFG(h, CAN_FD, ref txRead, ref length);
                DT_BoardConfig.CAN.ConfigReadFromModule_RX_CFG(h, CAN_FD, ref rxRead, ref length);
                // Every table comes back 64 bytes long.
                Assert.Equal(64u, length);
                Assert.Equal(dev.Take(10), devRead.Take(10));
                // Bytes 12 to 15 come back as these fixed values, not as the values written.
                Assert.Equal(new byte[] { 0x12, 0x59, 0x47, 0x13 }, devRead.Skip(12).Take(4));
                foreach (int i in new[] { 16, 17, 19, 20, 21, 22, 23, 24 }) Assert.Equal(dev[i], devRead[i]);   // 18 shares sector byte 1964 with 24
                Assert.Equal(tx, txRead);
                for (int i = 0; i < 64; i++)
                    Assert.Equal(i % 8 == 7 ? 0 : rx[i], rxRead[i]);    // RX byte 7 of an entry is not kept

                byte[] small = new byte[32];
                // A 32-byte buffer is smaller than a 64-byte table, so the read sets error 841.
                DT_BoardConfig.CAN.ConfigReadFromModule_DEV_CFG(h, CAN_FD, ref small, ref length);
                Assert.Equal(841u, DeLibNET.DapiGetLastErrorAndClear());
            }
        }

        [Fact]
        public void DA_watchdog_submodule_buffer_and_runtime_variables_are_kept_by_the_module()
        {
            using (var box = new DtSandbox())
            {
                uint h = box.Open(DT_MODULE_IDS.NET_ETH_FULL);
                // The DA value is saved to E2 and then changed. Loading brings back 0x8000.
                DeLibNET.DapiDASet(h, 1, 0x8000);
                DT_BoardConfig.DA.E2ChannelConfigSave(h, 1);
                DeLibNET.DapiDASet(h, 1, 0x1234);
                DT_BoardConfig.DA.E2ChannelConfigLoad(h, 1);
                Assert.Equal(0x8000u, DeLibNET.DapiDAGet(h, 1));
                // Factory defaults make the saved value 0, so the next load gives 0 and not
                // 0x1234.
                DT_BoardConfig.DA.DASetFactoryDefaultsToOutputs(h, 1);
                DeLibNET.DapiDASet(h, 1, 0x1234);
                DT_BoardConfig.DA.E2ChannelConfigLoad(h, 1);
                Assert.Equal(0u, DeLibNET.DapiDAGet(h, 1));
                // Channel 9 is rejected as an illegal channel.
                DT_BoardConfig.DA.DASetFactoryDefaultsToOutputs(h, 9);
                Assert.Equal(DeLibErrorCodes.DAPI_ERR_ILLEGAL_CHANNEL, DeLibNET.DapiGetLastErrorAndClear());
                DeLibNET.DapiCnt48ModeSet(h, 1, 0x1234);
                DT_BoardConfig.RO.CNT48.E2ChannelConfigSave(h, 1);
                DT_BoardConfig.RO.PT100.E2ChannelCorrectureGainWrite(h, 1, 0x0102);
                Assert.Equal(0u, DeLibNET.DapiGetLastErrorAndClear());

                // 1024 bytes with the pattern i*7, kept in a byte (so it wraps at 256), round-trip
                // exactly. 1025 bytes are rejected with error 258.
                byte[] watchdog = Enumerable.Range(0, 1024).Select(i => (byte)(i * 7)).ToArray();
                DT_BoardConfig.WATCHDOG.WatchdogConfigErase(h);
                DT_BoardConfig.WATCHDOG.WatchdogConfigWrite(h, watchdog);
                byte[] read = new byte[1024];
                DT_BoardConfig.WATCHDOG.WatchdogConfigRead(h, ref read);
                Assert.Equal(watchdog, read);
                DT_BoardConfig.WATCHDOG.WatchdogConfigWrite(h, new byte[1025]);
                Assert.Equal(258u, DeLibNET.DapiGetLastErrorAndClear());

                byte[] sub = { 9, 8, 7 };
                // Command 5 on submodule 2 stores three bytes, and the read gives back exactly
                // those through length.
                DT_BoardConfig.NET.SubmoduleBufferCmdWrite(h, 2, 5, ref sub);
                byte[] subRead = new byte[512];
                uint length = 0;
                DT_BoardConfig.NET.SubmoduleBufferCmdRead(h, 2, 5, ref subRead, ref length);
                Assert.Equal(sub, subRead.Take((int)length));

                uint value = 0;
                // Run-time variable 7 of index 3 round-trips the value 42.
                DT_BoardConfig.CAN.RunTimeVarWriteToModule(h, 3, 7, 42);
                DT_BoardConfig.CAN.RunTimeVarReadFromModule(h, 3, 7, ref value);
                Assert.Equal(42u, value);
                Assert.Equal(0u, DeLibNET.DapiGetLastErrorAndClear());
            }
        }

        [Fact]
        public void Submodule_scan_names_the_NET_submodules_with_their_IO_and_firmware()
        {
            using (var box = new DtSandbox())
            {
                uint h = box.Open(DT_MODULE_IDS.NET_ETH_FULL);
                // Slot 0 reports 8 digital inputs and 8 outputs, and slot 1 reports 4 analog
                // outputs. Slot 3 fails its scan.
                Assert.True(DT_SUBMODULE_UTILITIES.MainModuleSupportsSubmodules(h));
                var s0 = DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(h, 0, false);
                var s1 = DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(h, 1, false);
                Assert.True(s0.ScanOK && s1.ScanOK && !s0.IsInBootloader);
                Assert.Equal(new object[] { "NET-O8-R8", "BL:NET_DIDO", 8u, 8u, 1.05f }, new object[] { s0.Name, s0.NameBootloader, s0.NET_PROD_CFG_NO_DI, s0.NET_PROD_CFG_NO_DO, s0.FirmwareCurrent });
                Assert.Equal(new object[] { "NET-DA4/8", 0u, 4u, 0u }, new object[] { s1.Name, s1.NET_PROD_CFG_NO_DI, s1.NET_PROD_CFG_NO_AO, s1.NET_PROD_CFG_NO_TEMP });
                Assert.False(DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(h, 3, false).ScanOK);
                Assert.Equal("COS-O8-R8", DT_SUBMODULE_UTILITIES.GetProductName(DT_SUBMODULE_UTILITIES.COS_DEV_ID_O8_R8));

                // The relay card is opened and closed here directly. It reports no submodule
                // support, and handle 0 gives the same false result.
                uint relay = DeLibNET.DapiOpenModule(DT_MODULE_IDS.USB_OPTOIN_8_RELAIS_8, 0);
                Assert.False(DT_SUBMODULE_UTILITIES.MainModuleSupportsSubmodules(relay));
                Assert.False(DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(relay, 0, false).ScanOK);
                Assert.False(DT_SUBMODULE_UTILITIES.MainModuleSupportsSubmodules(0));
                DeLibNET.DapiCloseModule(relay);
            }
        }
    }

    /// <summary>Jobs 12/13: the CAN configuration lists and the I/O channel names (FormConfigIONamesUtils).</summary>
    public class ListsAndNamesTests
    {
        /// <summary>
        /// SelectedItem is read as the text shown in the combo box.
        /// </summary>
        static string Selected(ComboBox cb) { return (string)cb.SelectedItem; }

        [Fact]
        public void CAN_lists_hold_the_device_codes_beside_their_texts_and_select_the_given_code_or_the_first()
        {
            var cb = new ComboBox();
            var list = new List<uint>();
            // The combo box and list are filled in parallel. Code 0x0009 is found at index 9 of
            // the 10 entries, so "333 KBit/s" is selected and GetIndex returns the list entry 9.
            DT_CAN.Interface.FillBaudrateCB(cb, ref list, 0x0009);
            Assert.Equal("333 KBit/s", Selected(cb));
            Assert.Equal(10, cb.Items.Count);
            Assert.Equal(9u, DT_FormUtils.ControlAndList_GetIndex(cb, list));

            // The list ends up holding only the latest control's codes: 19 here, not 10 plus 19.
            DT_CAN.Submodule.FillADModeCB(cb, ref list, 0x40);
            Assert.Equal("-10 .. 10 V", Selected(cb));
            Assert.Equal(19, list.Count);
            // With no code given, the first entry is selected.
            DT_CAN.Submodule.FillTimeoutModeCB(cb, ref list);
            Assert.Equal("Deactivate", Selected(cb));
            DT_CAN.TX.FillTriggerModeCB(cb, ref list, 2, 3);
            Assert.Equal("TX-Event[3]", Selected(cb));
            DT_CAN.RX.FillModeCB(cb, ref list, 0x77);
            Assert.Equal("Digital Out 1-64", Selected(cb));

            int count = list.Count;
            // Given a TextBox, the address-mode call leaves the list at its previous count.
            DT_CAN.Interface.FillAddressModeCB(new TextBox(), ref list, 1);
            Assert.Equal(count, list.Count);
        }

        /// <summary>
        /// The class is looked up by name in ModuleIO's assembly. Names calls one of its public
        /// static methods.
        /// </summary>
        static readonly Type names = typeof(ModuleIO).Assembly.GetType("FormConfigIONamesUtils");
        static object Names(string method, params object[] args) { return names.GetMethod(method).Invoke(null, args); }
        /// <summary>
        /// Channel-kind codes used as the first argument of GetChannelName.
        /// </summary>
        const uint DI = 0, DI_FF = 3, TTL = 10;

        [Fact]
        public void IO_names_list_the_module_s_channel_kinds_and_read_and_write_names_in_the_module()
        {
            using (var box = new DtSandbox())
            {
                uint h = box.Open(DT_MODULE_IDS.NET_ETH_FULL);
                var cb = new ComboBox();
                // CheckConfigSubModule is an instance method, so an object is created for it. It
                // fills the combo box with one kind per line and returns each kind's channel count
                // in the same order.
                var kinds = (List<ModuleIO>)names.GetMethod("CheckConfigSubModule").Invoke(Activator.CreateInstance(names), new object[] { h, cb });
                Assert.Equal(new[] { "Digital Input Counter", "PT 100", "Analog Output", "Analog Input", "Digital Input Counter 48Bit", "PWM", "TTL IO", "Digital Input", "Digital Output", "Digital Input FF" }, cb.Items.Cast<string>());
                Assert.Equal(new uint[] { 16, 2, 4, 16, 2, 4, 8, 16, 16, 16 }, kinds.Select(k => k.amount_channel));

                // Reflection copies the written-back argument into args, so args[4] holds the
                // error result, 0 here.
                var args = new object[] { h, "io_di", "Pumpe", 2u, 0u };
                Names("ModuleConfigWrite", args);
                Assert.Equal(0u, args[4]);
                args = new object[] { DI_FF, 2u, 0u };
                // A name saved for "io_di" channel 2 is read back under DI_FF channel 2.
                Assert.Equal("Pumpe", Names("GetChannelName", args));
                args = new object[] { DI, 3u, 0u };
                Assert.Equal("", Names("GetChannelName", args));
                // DI channel 3 was never named, so the result is "" and CONFIG_NOT_FOUND is
                // returned in args[2].
                Assert.Equal(DeLibErrorCodes.DAPI_ERR_CONFIG_NOT_FOUND, args[2]);
                Assert.Equal("", Names("GetChannelName", TTL, 0u, 0u));

                // GetChannelName takes no handle. After this open it answers for the relay card,
                // which builds names from the 1-based channel number: index 2 gives "DI 3".
                box.Open(DT_MODULE_IDS.USB_OPTOIN_8_RELAIS_8);      // no EEPROM: generated names
                Assert.Equal("DI 3", Names("GetChannelName", DI, 2u, 0u));
            }
        }

        [Fact]
        public void Channel_pages_split_the_channels_and_give_the_loop_range_of_the_selected_page()
        {
            var cb = new ComboBox();
            // 20 channels with 8 per page give three pages, and the last one only goes up to 20.
            Names("FillComboBoxWithChannelNames", cb, 20u, 8u);
            Assert.Equal(new[] { "Channel (1..8)", "Channel (9..16)", "Channel (17..20)" }, cb.Items.Cast<string>());
            Assert.True(cb.Enabled);
            cb.SelectedIndex = 2;
            var range = new object[] { cb, 20u, 8u, 0, 0 };
            // For page 2 the loop range comes back in args[3] and args[4] as 16 and 20.
            Names("GetLoopValuesFromComboBox", range);
            Assert.Equal(new object[] { 16, 20 }, range.Skip(3));

            using (var form = new Form())
            {
                for (int i = 0; i < 8; i++) form.Controls.Add(new Label { Name = "label" + i });
                form.Show();
                // 20 channels, page 2, 8 labels: only channels 17 to 20 have a label, so the first
                // four labels stay visible.
                Names("Showhideform", form, 8, new[] { "label" }, 20u, 2u);
                Assert.Equal(new[] { true, true, true, true, false, false, false, false }, form.Controls.Cast<Control>().Select(c => c.Visible));
            }

            // When all channels fit on one page, the only entry is selected and the combo box is
            // disabled.
            Names("FillComboBoxWithChannelNames", cb, 8u, 8u);
            Assert.Single(cb.Items);
            Assert.False(cb.Enabled);
            Assert.Equal(0, cb.SelectedIndex);
        }
    }
}
