/*
 * UI tests on the main window built by DtSandbox.MainWithNetModule around a temporary data folder.
 * xUnit creates a new instance of the class for each test, so every test gets a fresh window and
 * folder, and Dispose tears them down. Tests open pages with PageOpen, drive controls by name or
 * by index, and wait on the message loop through Pump. The module state in FormMain.module is
 * static and is read by every page.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Xunit;

namespace Embedded.Tests.DtStart
{
    /// <summary>The main window as Program.Main starts it (settings file in a temporary folder), with the simulated NET module selected.</summary>
    public class DtStartTests : IDisposable
    {
        readonly FormMain main;
        /// <summary>
        /// The field initializer runs before the constructor, so the folder exists when the window
        /// is built.
        /// </summary>
        readonly string data = TempDir();

        public DtStartTests()
        {
            main = DtJobs.DtSandbox.MainWithNetModule(data);
        }

        public void Dispose()
        {
            // The window is closed and disposed before the folder is deleted, so nothing of it is
            // still running against that folder.
            main.Close();
            main.Dispose();
            // Clears the process-wide environment variable and resets the INI file name, so later
            // tests do not read this test's folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            CONFIG.Ini.SetFileName(FENLAVIA.ConfigIniConst.TEXT_FILENAME);
            Directory.Delete(data, true);
        }

        /// <summary>
        /// DtSandbox.Pump returns false if the condition is not met within 20 000 ms, and the
        /// assert then fails the test.
        /// </summary>
        static void Pump(Func<bool> done) => Assert.True(DtJobs.DtSandbox.Pump(done, 20000));

        static string TempDir()
        {
            // A GUID in "N" format gives 32 hex digits without hyphens, so each folder name is
            // unique.
            string dir = Path.Combine(Path.GetTempPath(), "dtstart-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void Selecting_a_module_fills_the_module_state_and_every_tree_page_opens_with_it()
        {
            Assert.Equal(DT_ModuleSelector.Module_Status.Open, FormMain.module.MS_moduleStatus);
            Assert.Equal(DeLib.DT_MODULE_IDS.NET_ETH_FULL, FormMain.module.MS_moduleID);
            // The simulated NET module is expected to report 16 digital outputs, 16 AD channels
            // and 4 DA channels.
            Assert.Equal(new uint[] { 16, 16, 4 }, new[] { FormMain.module.MS_io_config.DO, FormMain.module.MS_io_config.AD, FormMain.module.MS_io_config.DA });
            Assert.NotEqual(0u, FormMain.module.MS_io_config.SW_Feature_1 & 0x100);
            using (new Dialogs())       // the digital and analog access time pages warn before they write outputs
                foreach (TreeNode node in DT_FormUtils.GetTreeNodesRecursively(main.treeView.Nodes).Where(n => n.ImageIndex > 0).ToList())
                {
                    // Every tree node with an ImageIndex above 0 is a page. Opening it must make
                    // it the current page and select that node in its tree.
                    FormMainSub page = main.PageOpen(node.ImageIndex);
                    Assert.Same(page, FormMain.frmMainCurrent);
                    Assert.Equal(node.ImageIndex, page.base_treeview_ref.SelectedNode.ImageIndex);
                }
            // The handle is saved before ModuleClose, because the ping afterwards must be made on
            // the closed handle.
            uint handle = FormMain.module.MS_handle;
            main.ModuleClose();
            Assert.Equal(1u, ICT_Functions.DapiPingCheck(handle));
            // Without an open module, even the settings page is not opened and PageOpen returns
            // null.
            Assert.Null(main.PageOpen(FormMain.PAGE_SETTINGS));
        }

        [Fact]
        public void The_diagnose_host_runs_the_timers_of_its_page_from_Start_to_Stop()
        {
            // The register access page runs inside a FormMainDiagnose host, and Find searches its
            // sub_form by control name.
            FormMainDiagnose host = (FormMainDiagnose)main.PageOpen(FormMain.PAGE_ACCESS_REGISTER);
            Control Find(string name) => DT_FormUtils.GetElementByName(host.sub_form, name);
            ((ComboBox)Find("comboBox_delay_time_ms")).SelectedIndex = 0;
            ((CheckBox)Find("checkBox_endless_run")).Checked = true;
            ((Button)Find("button_accessTimeStart")).PerformClick();
            // special timer: the register test measures; normal timer: the run count is shown
            Pump(() => host.special_timer_state == FormMainDiagnose.SPECIAL_TIMER_RUNNING &&
                       Find("label_WriteBit8_MIN").Text != "-" && Find("label_total_cnt").Text != "-");
            // Start stays disabled while the run is active.
            Assert.False(Find("button_accessTimeStart").Enabled);
            // Closing while the run is active leaves the host undisposed; Dialogs absorbs any
            // message shown meanwhile.
            using (new Dialogs())
                host.Close();
            Assert.False(host.IsDisposed);
            ((Button)Find("button_accessTimeStop")).PerformClick();
            // After Stop, the test waits until no process is active and Start is enabled again.
            Pump(() => !host.IsProcessActive && Find("button_accessTimeStart").Enabled);
            Assert.Equal(FormMainDiagnose.SPECIAL_TIMER_STOPPED, host.special_timer_state);
            Assert.True(Find("button_accessTimeStart").Enabled);
        }

        [Fact]
        public void An_action_entered_on_the_event_control_page_is_written_to_the_module_and_read_back()
        {
            FormECActions page = (FormECActions)main.PageOpen(FormMain.PAGE_ACTION + FormECActions.ACTION_DO);
            // Created only for its GUI_INDEX_* values, which index the shared
            // DT_DynamicControl.control array that the opened page filled.
            FormECAction_DO rows = new FormECAction_DO();
            int slot = page.comboBox_slot.SelectedIndex;
            ((ComboBox)DT_DynamicControl.control[rows.GUI_INDEX_CHANNEL]).SelectedIndex = 5;
            ((ComboBox)DT_DynamicControl.control[rows.GUI_INDEX_VALUE_1]).SelectedIndex = 1;
            // The right option button writes the entered action to the module.
            FormMainEC.option_buttons.button_right.PerformClick();

            byte[] block = new byte[FormMainEC.SLOT_COUNT * FormMainEC.SLOT_SIZE];
            uint length = 0;
            // Reads the whole action directory back, all SLOT_COUNT slots of SLOT_SIZE bytes each.
            DT_BoardConfig.ModuleConfigReadFromModule(FormMain.module.MS_handle, FormECActions.DIR_ID_ACTIONS, ref block, ref length);
            // The first four bytes of the slot are the action type, channel 5, value 1 and 0.
            Assert.Equal(new byte[] { FormECActions.ACTION_DO, 5, 1, 0 }, block.Skip(slot * FormMainEC.SLOT_SIZE).Take(4));

            // Opening the page again loads from the module, so the slot and both combo boxes must
            // show what was written.
            page = (FormECActions)main.PageOpen(FormMain.PAGE_ACTION + FormECActions.ACTION_DO);
            Assert.Equal(slot, page.comboBox_slot.SelectedIndex);
            Assert.Equal(5, ((ComboBox)DT_DynamicControl.control[rows.GUI_INDEX_CHANNEL]).SelectedIndex);
            Assert.Equal(1, ((ComboBox)DT_DynamicControl.control[rows.GUI_INDEX_VALUE_1]).SelectedIndex);
        }

        [Fact]
        public void The_firmware_page_lists_module_and_submodules_and_flashes_the_module_from_its_flash_file()
        {
            string dir = TempDir(), cwd = Environment.CurrentDirectory;
            Directory.CreateDirectory(Path.Combine(dir, "flash_files"));
            // A 1000-byte zero file under flash_files, with the name the tool expects for this
            // module ID and index 0.
            File.WriteAllBytes(Path.Combine(dir, "flash_files", DT_UPDATESCFG_UTILITIES.GetFlashFirmwareFileName(FormMain.module.MS_moduleID, 0)), new byte[1000]);
            // The flash file is found relative to the current directory, which is restored in
            // finally before the folder is deleted.
            Environment.CurrentDirectory = dir;
            try
            {
                FormFlasherModuleSubmodul page = (FormFlasherModuleSubmodul)main.PageOpen(FormMain.PAGE_FLASHER);
                Assert.Equal(4, page.grid.Rows.Count);      // the NET module and its three submodules
                // Flash returns 100 here, and the log shows the result text.
                Assert.Equal(100u, page.Flash());
                Assert.Contains("Flash OK", page.textBox_log.Text);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void The_settings_page_writes_the_settings_file_and_the_driver_settings()
        {
            FormSettings page = (FormSettings)main.PageOpen(FormMain.PAGE_SETTINGS);
            // In the INI grid, column 0 holds the key and column 1 the value; in the registry
            // grid, column 1 holds the name and column 2 the value.
            page.grid_ini.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == FENLAVIA.ConfigIniConst.LOG_DELETE_DAYS).Cells[1].Value = "30";
            page.grid_registry.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == DT_RegistryFunctions.RegistryParams.PORT).Cells[2].Value = "9912";
            Assert.Equal(0u, page.Save());

            uint days = 0, port = 0;
            CONFIG.Ini.GetEntry.Uint(FENLAVIA.ConfigIniConst.LOG_DELETE_DAYS, ref days);
            // Reads the port back from the USB registry key with the last argument false.
            DT_RegistryFunctions.dt_registry_read_word(DT_RegistryFunctions.RegistryKey.USB, DT_RegistryFunctions.RegistryParams.PORT, ref port, false);
            Assert.Equal(new uint[] { 30, 9912 }, new[] { days, port });
        }

        [Fact]
        public void The_yes_button_of_a_question_answers_OK_as_its_callers_expect()
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                // The WinForms timer ticks on the UI thread while YesNo's modal loop runs, and
                // clicks the Yes button, found by its localized text, of every visible modal
                // ICT_MSGBOX. ToList snapshots the forms first, because a click closes one.
                timer.Tick += (s, e) =>
                {
                    foreach (ICT_MSGBOX box in Application.OpenForms.OfType<ICT_MSGBOX>().Where(f => f.Visible && f.Modal).ToList())
                        box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == DT_StringUtils.GetStringByLanguage(DT_Text.CTRL_BUTTON_YES))?.PerformClick();
                };
                timer.Start();
                // The Yes button must make YesNo return DialogResult.OK rather than Yes.
                Assert.Equal(DialogResult.OK, ICT_Functions.MSGBOXWait.Text.YesNo("Weiter?###Continue?"));
            }
        }
    }
}
