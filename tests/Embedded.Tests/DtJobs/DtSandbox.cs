using System;
using System.IO;
using System.Windows.Forms;

namespace Embedded.Tests.DtJobs
{
    /// <summary>
    /// A fresh machine for one test of the DT ICT Tool: a temp folder holds the user's application
    /// data (XDG_DATA_HOME: EVNOLIO\ict_config.ini, the debug log, the IP list) and the driver
    /// folder (DELIB_DIR) whose programs\ folder is the current folder (the tool's relative
    /// flash_files paths). Optionally a main window with the tool's message box. All is put back
    /// on Dispose.
    /// </summary>
    public sealed class DtSandbox : IDisposable
    {
        public readonly string Root, Programs, EvnolioData;
        private readonly string oldCwd = Environment.CurrentDirectory;
        private readonly string oldXdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly string oldDelib = Environment.GetEnvironmentVariable(DELIB_UTILITIES.ENVIRONMENT_VAR_DELIB_DIR);
        private readonly string oldLog = DT_DebugLog.global_log_path;
        private Form mainForm;

        public DtSandbox(bool mainWindow = false)
        {
            Root = Path.Combine(Path.GetTempPath(), "dtjobs-" + Guid.NewGuid().ToString("N"));
            Programs = Path.Combine(Root, "delib", "programs");
            Directory.CreateDirectory(Programs);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "appdata"));
            Environment.SetEnvironmentVariable(DELIB_UTILITIES.ENVIRONMENT_VAR_DELIB_DIR, Path.Combine(Root, "delib"));
            EvnolioData = Path.Combine(Root, "appdata", "EVNOLIO");
            Environment.CurrentDirectory = Programs;
            CONFIG.Ini.SetFileName(FENLAVIA.ConfigIniConst.TEXT_FILENAME);
            CONFIG.Ini.CheckIfFileExistsOrCreate();
            DT_DebugLog.DebugInit("ICT-Tool");
            FENLAVIA.is_EVNOLIOInternTest = FENLAVIA.is_EVNOLIOProduction = false;
            if (mainWindow)
            {
                FormMain.thisMainForm = mainForm = new Form();
                mainForm.Handle.ToString();
                ICT_Functions.AddMSGBOXtoMain();
            }
        }

        public string Ini { get { return CONFIG.Ini.GetFilePath(CONFIG.USE_PATH_C); } }

        /// <summary>Opens a simulated module and makes it the tool's open module (FormMain.module).</summary>
        public uint Open(uint moduleID)
        {
            DeLib.DeLibNET.DapiGetLastErrorAndClear();
            uint handle = DeLib.DeLibNET.DapiOpenModule(moduleID, 0);
            FormMain.module.MS_handle = handle;
            FormMain.module.MS_moduleID = moduleID;
            FormMain.module.MS_FTDI_User_Byte_6 = 0;
            FormMain.module.MS_moduleStatus = DT_ModuleSelector.Module_Status.Open;
            return handle;
        }

        /// <summary>The main window as Program.Main starts it, settings in data (XDG_DATA_HOME), with the simulated NET module opened.</summary>
        public static FormMain MainWithNetModule(string data)
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            FormSettings.ConfigIniLoad();
            FormMain main = new FormMain();
            main.Show();
            // a DELIB error left by an earlier test (the driver keeps one per process) would fail the open
            DeLib.DeLibNET.DapiGetLastErrorAndClear();
            Xunit.Assert.Equal(0u, main.ModuleOpen(main.modules_found.FindIndex(m => m.Key == DeLib.DT_MODULE_IDS.NET_ETH_FULL)));
            return main;
        }

        /// <summary>Lets the message loop of the test's thread run until done() or the timeout.</summary>
        public static bool Pump(Func<bool> done, int timeoutMs = 30000)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < timeoutMs)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        public void Dispose()
        {
            if (FormMain.module.MS_handle != 0) DeLib.DeLibNET.DapiCloseModule(FormMain.module.MS_handle);
            FormMain.module.MS_handle = 0;
            FormMain.module.MS_moduleStatus = DT_ModuleSelector.Module_Status.Closed;
            FENLAVIA.is_EVNOLIOInternTest = FENLAVIA.is_EVNOLIOProduction = false;
            DT_DebugLog.global_log_enable = false;
            DT_DebugLog.global_log_path = oldLog;
            if (mainForm != null) { mainForm.Dispose(); FormMain.thisMainForm = null; }
            Environment.CurrentDirectory = oldCwd;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldXdg);
            Environment.SetEnvironmentVariable(DELIB_UTILITIES.ENVIRONMENT_VAR_DELIB_DIR, oldDelib);
            CONFIG.Ini.SetFileName(FENLAVIA.ConfigIniConst.TEXT_FILENAME);
            DeLib.DeLibNET.DapiGetLastErrorAndClear();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
