using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    /// <summary>
    /// Start arguments: FENLAVIA.EVNOLIO_START_ARG_PROD / _INTERN switch production or internal
    /// test mode on, "AUTOOPEN=module index/form name/tree entry" reopens a page after
    /// ICT_Functions.RestartAsAdmin.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        string auto_open = "";
        foreach (string arg in args)
        {
            if (arg == FENLAVIA.EVNOLIO_START_ARG_PROD)
                FENLAVIA.is_EVNOLIOProduction = FormMain.module.MS_isEVNOLIOProduction = true;
            else if (arg == FENLAVIA.EVNOLIO_START_ARG_INTERN)
                FENLAVIA.is_EVNOLIOInternTest = FormMain.module.MS_isEVNOLIOInternTest = true;
            else if (arg.StartsWith(FENLAVIA.EVNOLIO_START_ARG_AUTOOPEN + "="))
                auto_open = arg.Substring(FENLAVIA.EVNOLIO_START_ARG_AUTOOPEN.Length + 1);
        }
        FENLAVIA.is_evnolio_intern_or_produkion_or_debug = FENLAVIA.is_EVNOLIOProduction || FENLAVIA.is_EVNOLIOInternTest || FENLAVIA.isDebugMode;

        // The settings file and the debug log live in %LOCALAPPDATA%\EVNOLIO.
        Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EVNOLIO"));
        CONFIG.Ini.SetFileName(FENLAVIA.ConfigIniConst.TEXT_FILENAME);
        CONFIG.Ini.CheckIfFileExistsOrCreate();
        FormSettings.ConfigIniLoad();
        DT_DebugLog.DebugInit("ICT-Tool");

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        FormMain form = new FormMain();
        form.Shown += (s, e) => form.StartJobs(auto_open);
        Application.Run(form);
    }
}
