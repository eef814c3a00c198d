/*
 * Tests for flashing a module and for the firmware page, run against a DtSandbox. Package lays out
 * the flash_files folder with one 4000-byte hex file and an updates.cfg, and each test builds its
 * own package. The flashing calls take log, progress and sleep callbacks. These tests record them
 * in lists, so each step of a flash can be checked without waiting in real time. Later tests read
 * firmware-info structs for the main module and its submodules, and run the up-to-date check and
 * the updates.cfg check-and-update against that package.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeLib;
using Embedded.Tests.Helpers;
using Xunit;

namespace Embedded.Tests.DtJobs
{
    /// <summary>Jobs 8/9: flashing a module, and what the firmware page shows and decides (module 107: firmware 1.05).</summary>
    public class FirmwareTests
    {
        /// <summary>
        /// The flash file the code looks up for NET_ETH_FULL. The first test finds it in the log,
        /// and updates.cfg lines name it in their first field.
        /// </summary>
        const string FLASH_FILE = "net_cpu-eth-lc_fw.hex";

        /// <summary>
        /// updates.cfg lives beside the flash files, under the sandbox's Programs folder.
        /// </summary>
        static string Cfg(DtSandbox box) { return Path.Combine(box.Programs, "flash_files", "updates.cfg"); }

        /// <summary>
        /// Each cfg argument becomes one line of the form "file;version;". With no arguments, an
        /// empty updates.cfg is still written.
        /// </summary>
        static void Package(DtSandbox box, params string[] cfg)
        {
            Directory.CreateDirectory(Path.Combine(box.Programs, "flash_files"));
            // The hex file is 4000 bytes, so the flash log can report "4000 of 4000 bytes
            // written".
            File.WriteAllText(Path.Combine(box.Programs, "flash_files", FLASH_FILE), new string('F', 4000));
            File.WriteAllLines(Cfg(box), cfg);
        }

        [Fact]
        public void Flashing_writes_the_modules_file_with_progress_and_waits_for_the_reboot()
        {
            using (var box = new DtSandbox())
            {
                Package(box);
                var log = new List<string>();
                var progress = new List<uint>();
                var sleeps = new List<uint>();
                // The three trailing callbacks are given List.Add, so every log line, progress
                // value and sleep request is kept in order.
                uint result = DT_FLASH_UTILITIES.FlashModuleFunction(DT_ModuleSelector.ModuleOpenMode.OpenModule, DT_MODULE_IDS.NET_ETH_FULL, 0,
                    new DeLibNET.DAPI_OPENMODULEEX_STRUCT(), 0, 0, log.Add, progress.Add, sleeps.Add);

                // A successful flash returns 100. Progress goes up in quarters, from 0 to 100.
                Assert.Equal(100u, result);
                Assert.Equal(new uint[] { 0, 25, 50, 75, 100 }, progress);
                Assert.Contains("Filename= flash_files/" + FLASH_FILE, log);
                Assert.Contains("Module 107: 4000 of 4000 bytes written", log);
                // The reboot wait is the last thing logged, and it is asked for through the sleep
                // callback (1000 ms) instead of a real sleep.
                Assert.Equal("Wait for reboot: 1sec\r", log.Last());
                Assert.Equal(new uint[] { 1000 }, sleeps);
            }
        }

        [Fact]
        public void Flashing_without_file_or_module_fails_before_any_reboot_wait_and_reboot_times_follow_the_id()
        {
            using (var box = new DtSandbox())
            {
                var sleeps = new List<uint>();
                DT_FLASH_UTILITIES.CallbackFunctionLog log = s => { };
                DT_FLASH_UTILITIES.CallbackFunctionProgressBarSet bar = p => { };
                // With no package the call returns 2. With the files in place but 3 passed in
                // place of 0, it returns 1. Neither failure reaches the reboot wait.
                Assert.Equal(2u, DT_FLASH_UTILITIES.FlashModuleFunction(DT_ModuleSelector.ModuleOpenMode.OpenModule, DT_MODULE_IDS.NET_ETH_FULL, 0, null, 0, 0, log, bar, sleeps.Add));
                Package(box);
                Assert.Equal(1u, DT_FLASH_UTILITIES.FlashModuleFunction(DT_ModuleSelector.ModuleOpenMode.OpenModule, DT_MODULE_IDS.NET_ETH_FULL, 3, null, 0, 0, log, bar, sleeps.Add));
                Assert.Empty(sleeps);
                // Reboot waits in ms by module id: 40 gives 10000, 23 gives 25000, 30 gives 5000
                // and 107 gives 0.
                Assert.Equal(new uint[] { 10000, 25000, 5000, 0 }, new uint[] { 40, 23, 30, 107 }.Select(DT_FLASH_UTILITIES.GetFlashWaitReboot));
                // For USB_CAN2 the user byte selects the file: COMPAT_BOOTLOADER_NEW gives the "a"
                // variant, 0 gives the plain one. The relay card has no flash file, so it gets "".
                Assert.Equal("ro_cpu2a_fw.hex", DT_UPDATESCFG_UTILITIES.GetFlashFirmwareFileName(DT_MODULE_IDS.USB_CAN2, DT_FTDI_USER_BYTE_6.COMPAT_BOOTLOADER_NEW));
                Assert.Equal("ro_cpu2_fw.hex", DT_UPDATESCFG_UTILITIES.GetFlashFirmwareFileName(DT_MODULE_IDS.USB_CAN2, 0));
                Assert.Equal("", DT_UPDATESCFG_UTILITIES.GetFlashFirmwareFileName(DT_MODULE_IDS.USB_OPTOIN_8_RELAIS_8, 0));
            }
        }

        [Fact]
        public void Firmware_page_shows_current_and_newest_for_module_and_submodules_and_marks_the_newer_one()
        {
            using (var box = new DtSandbox())
            {
                // The cfg offers 1.07 for the flash file, and the module reports 1.05. So the
                // newer version is found, marked red and set blinking.
                Package(box, "usb_o8_r8_fw.mot;2.00;", FLASH_FILE + ";1.07;");
                uint handle = box.Open(DT_MODULE_IDS.NET_ETH_FULL);
                var main = new DT_UPDATESCFG_UTILITIES.Struct_FirmwareInfos();
                DT_UPDATESCFG_UTILITIES.FirmwareInfosActualizeMainModule(handle, DT_MODULE_IDS.NET_ETH_FULL, 0, DT_ModuleSelector.Module_Status.Open, ref main);
                Assert.Equal(new[] { "1.05", "1.07", "Communication: ok" }, new[] { main.fw_current, main.fw_newest, main.Status });
                Assert.True(main.fw_newer_found && main.fw_newest_is_blinking && main.file_found);
                Assert.Equal(System.Drawing.Color.Red, main.FWAge_Color);
                // The age text only has to match a value under ten seconds, so the check does not
                // depend on timing.
                Assert.Matches(@"^FW: 00:00:0\d \(h:m:s\)$", main.FWAge);

                var sub = new DT_UPDATESCFG_UTILITIES.Struct_FirmwareInfos();
                var log = new List<string>();
                // Submodule 1 is scanned as connected. It shows its current firmware and a flash
                // button, but no newest version and no newer flag.
                Assert.Equal(0u, DT_UPDATESCFG_UTILITIES.FirmwareInfosActualizeSubModule(1, true, ref sub, log.Add));
                Assert.Equal(new[] { "NET-DA4/8", "1.05", "", "Connected" }, new[] { sub.ModuleName, sub.fw_current, sub.fw_newest, sub.Status });
                Assert.True(sub.IsSubmodule && sub.FlashButtonShow && !sub.fw_newer_found);
                // Submodule 5 with false is not found. The name falls back to "Submodule; -", the
                // flash button is hidden and "NOT found" is logged.
                DT_UPDATESCFG_UTILITIES.FirmwareInfosActualizeSubModule(5, false, ref sub, log.Add);
                Assert.Equal("Submodule; -", sub.ModuleName);
                Assert.False(sub.FlashButtonShow);
                Assert.Equal("NOT found", log.Last());

                string text = "";
                // Returns false while the cfg offers 1.07. The report text is passed by ref and
                // filled in, and it lists submodule 2 as well.
                Assert.False(DT_UPDATESCFG_UTILITIES.FirmwareVersionCheckIfUpToDate(handle, 0, true, false, false, 0, ref text));
                Assert.Contains("Modul-Name: NET-ETH-FULL", text);
                Assert.Contains("Newer   Firmware: 1.07", text);
                Assert.Contains("Submodule: 2 Name: NET-AD16_16 - FW:1.05", text);

                // Once the cfg offers only the module's own 1.05, the same check returns true.
                File.WriteAllLines(Cfg(box), new[] { FLASH_FILE + ";1.05;" });
                Assert.True(DT_UPDATESCFG_UTILITIES.FirmwareVersionCheckIfUpToDate(handle, 0, true, false, false, 0, ref text));
            }
        }

        [Fact]
        public void Relay_card_has_no_submodules_and_a_closed_module_gives_no_infos()
        {
            using (var box = new DtSandbox())
            {
                uint relay = box.Open(DT_MODULE_IDS.USB_OPTOIN_8_RELAIS_8);
                var info = new DT_UPDATESCFG_UTILITIES.Struct_FirmwareInfos();
                var log = new List<string>();
                // The relay card returns 0 yet logs that it has no submodules. Only setting the
                // global FormMain.module status to Closed makes the call return 1.
                Assert.Equal(0u, DT_UPDATESCFG_UTILITIES.FirmwareInfosActualizeSubModule(0, true, ref info, log.Add));
                Assert.Equal("ERROR: Module does not support submodules", log.Last());
                FormMain.module.MS_moduleStatus = DT_ModuleSelector.Module_Status.Closed;
                Assert.Equal(1u, DT_UPDATESCFG_UTILITIES.FirmwareInfosActualizeSubModule(0, true, ref info, log.Add));
                // With Closed status, the main-module call leaves fw_current empty.
                DT_UPDATESCFG_UTILITIES.FirmwareInfosActualizeMainModule(relay, 14, 0, DT_ModuleSelector.Module_Status.Closed, ref info);
                Assert.Equal("", info.fw_current);
            }
        }

        [Fact]
        public void Internal_test_writes_a_newer_module_version_into_updates_cfg_and_production_asks_first_each_with_a_mail()
        {
            // The dialog answers are given out in queue order: No, then OK, then OK.
            using (var box = new DtSandbox())
            using (var server = new ToolMailServer())
            using (var dialogs = new Dialogs(DialogResult.No, DialogResult.OK, DialogResult.OK))
            {
                Package(box, "usb_o8_r8_fw.mot;2.00;", FLASH_FILE + ";1.02;");
                // The cfg holds 1.02 for the flash file while the module has 1.05. With both flags
                // false, the call returns the cfg value.
                Assert.Equal(1.02f, DT_UPDATESCFG_UTILITIES.FirmwareVersionUpdatesCfgGetCheckAndUpdate(DT_MODULE_IDS.NET_ETH_FULL, 1.05f, false, false, 0));

                // With the fourth argument true the code asks first. The cfg stays at 1.02, and
                // the mail order below shows a refusal as the second mail.
                Assert.Equal(1.02f, DT_UPDATESCFG_UTILITIES.FirmwareVersionUpdatesCfgGetCheckAndUpdate(DT_MODULE_IDS.NET_ETH_FULL, 1.05f, false, true, 0));
                Assert.Equal(new[] { "usb_o8_r8_fw.mot;2.00;", FLASH_FILE + ";1.02;" }, File.ReadAllLines(Cfg(box)));

                // With the third argument true, the module's 1.05 is written into the cfg line and
                // returned. The other line is kept as it was.
                Assert.Equal(1.05f, DT_UPDATESCFG_UTILITIES.FirmwareVersionUpdatesCfgGetCheckAndUpdate(DT_MODULE_IDS.NET_ETH_FULL, 1.05f, true, false, 0));
                Assert.Equal(new[] { "usb_o8_r8_fw.mot;2.00;", FLASH_FILE + ";1.05;" }, File.ReadAllLines(Cfg(box)));

                // A module with no cfg entry returns 0 and sends a "not found" mail.
                Assert.Equal(0f, DT_UPDATESCFG_UTILITIES.FirmwareVersionUpdatesCfgGetCheckAndUpdate(DT_MODULE_IDS.ETH_O8_R8, 1.05f, true, false, 0));
                // The four calls produce four mails in this order, and all of them go to the same
                // single recipient.
                var subjects = server.Stub.WaitFor(4).Select(m => m.Subject).ToArray();
                Assert.Equal(new[] { "Flasher-UPDATES.CFG INFO", "Flasher-UPDATES.CFG BENUTZER SAGT NEIN", "Flasher-UPDATES.CFG INFO", "Flasher-UPDATES.CFG Eintrag nicht gefunden" }, subjects);
                Assert.All(server.Stub.Received, m => Assert.Equal("firmware-team@vendor.example", m.To.Single()));
                Assert.Equal(3, dialogs.Captions.Count);
            }
        }
    }
}
