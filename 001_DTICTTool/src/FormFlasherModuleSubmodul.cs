/*
 * Builds a firmware page that lists the open module and any submodules with their current
 * firmware, newest known version, status and flash file. It also flashes the module and runs the
 * online update checks. The constructor lays out a grid, a progress bar and a log box, wires four
 * buttons and fills the grid once. Long jobs go through Run, which disables the buttons and runs
 * the job on a background thread. Log, RowAdd and the progress callback reach the controls through
 * ThreadInvoke. Flash refreshes the grid after each attempt.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using static FormMain.module;

/// <summary>
/// Firmware update page: the firmware of the open module and its submodules (current, newest in
/// updates.cfg, flash file), flashing the module from its flash file, and the online checks for a
/// new DELIB package and a new flash-file package.
/// </summary>
public class FormFlasherModuleSubmodul : FormMainSub
{
    public readonly DataGridView grid = new DataGridView();
    public readonly TextBox textBox_log = new TextBox();
    readonly ProgressBar progressBar = new ProgressBar();
    readonly DT_Buttons button_refresh = new DT_Buttons(), button_flash = new DT_Buttons(),
                        button_delib = new DT_Buttons(), button_flash_files = new DT_Buttons();

    public FormFlasherModuleSubmodul()
    {
        PageInit(DT_Text.TREEVIEW_NAME_FLASHER, ICT_FileUtils.FormFlasherModuleSubmodul);
        grid.SetBounds(20, 70, 960, 250);
        // Each column name is both the grid column's name and the key looked up for its header
        // text.
        foreach (string column in new[] { DT_Text.GUI_MODULE_NAME, DT_Text.GUI_MODULE_FIRMWARE_CURRENT, DT_Text.GUI_MODULE_VERSION_NEW, "Status###Status", DT_Text.TEXT_FLASH_FILE })
            grid.Columns.Add(column, DT_StringUtils.GetStringByLanguage(column));
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        DT_FormUtils.InitDataGridView(grid);
        progressBar.SetBounds(20, 365, 960, 20);
        textBox_log.SetBounds(20, 395, 960, 190);
        textBox_log.Multiline = true;
        textBox_log.ReadOnly = true;
        textBox_log.ScrollBars = ScrollBars.Vertical;

        // Refresh runs directly on the UI thread; the other three buttons go through Run.
        Button(button_refresh, DT_Text.CTRL_BUTTON_REFRESH, 20, (s, e) => FirmwareInfosRead());
        Button(button_flash, "Modul flashen###Flash module", 180, (s, e) => Run(() => Flash()));
        Button(button_delib, "DELIB-Update online###DELIB update online", 340,
            (s, e) => Run(() => evnolio_ict_update_firmware_and_setup.CompareCurrentDELIBVersionWithInternetWithMSGBox(true)));
        Button(button_flash_files, "Flash-Dateien online###Flash files online", 500,
            (s, e) => Run(() => evnolio_ict_update_firmware_and_setup.CheckNewFirmwareFilesWithMSGBox(true)));
        Controls.AddRange(new Control[] { grid, progressBar, textBox_log });
        FirmwareInfosRead();
    }

    /// <summary>
    /// All buttons sit on one row at y 330; the callers space them 160 pixels apart (x 20, 180,
    /// 340, 500).
    /// </summary>
    void Button(Button button, string text, int x, EventHandler click)
    {
        button.Location = new Point(x, 330);
        button.Text = DT_StringUtils.GetStringByLanguage(text);
        button.Click += click;
        Controls.Add(button);
    }

    /// <summary>One row for the main module, one per submodule found.</summary>
    public void FirmwareInfosRead()
    {
        DT_UPDATESCFG_UTILITIES.Struct_FirmwareInfos info = new DT_UPDATESCFG_UTILITIES.Struct_FirmwareInfos();
        // Grid changes go through ThreadInvoke, because this method also runs on Run's worker
        // thread at the end of Flash.
        DT_FormUtils.ThreadInvoke(grid, () => grid.Rows.Clear());
        info.ModuleName = DELIB_UTILITIES.GetModuleNameByID(MS_moduleID);
        DT_UPDATESCFG_UTILITIES.FirmwareInfosActualizeMainModule(MS_handle, MS_moduleID, MS_FTDI_User_Byte_6, MS_moduleStatus, ref info);
        RowAdd(info);
        if (!DT_SUBMODULE_UTILITIES.MainModuleSupportsSubmodules(MS_handle)) return;
        // Up to 16 submodule positions are probed, reusing one info struct. Only the first
        // position passes true as the second argument. A row is added only when the call leaves a
        // non-empty Status.
        for (uint nr = 0; nr < 16; nr++)
        {
            DT_UPDATESCFG_UTILITIES.FirmwareInfosActualizeSubModule(nr, nr == 0, ref info, Log);
            if (info.Status != "") RowAdd(info);
        }
    }

    void RowAdd(DT_UPDATESCFG_UTILITIES.Struct_FirmwareInfos info)
    {
        // When no flash file was found, the last column shows the not-defined text instead of the
        // file name and its age.
        DT_FormUtils.ThreadInvoke(grid, () => grid.Rows.Add(info.ModuleName, info.fw_current, info.fw_newest, info.Status,
            info.file_found ? info.filename + " (" + info.FWAge + ")" : DT_StringUtils.GetStringByLanguage(DT_Text.TEXT_NOT_DEFINED)));
    }

    public void Log(string text)
    {
        DT_FormUtils.ThreadInvoke(textBox_log, () => textBox_log.AppendText(text + Environment.NewLine));
    }

    /// <summary>Runs a job beside the window (network, flashing); the buttons wait for it.</summary>
    void Run(Action job)
    {
        // All four buttons are disabled before the thread starts, so no second job can begin. They
        // are enabled again on the UI thread after the job returns. The thread is a background
        // thread and does not keep the process alive after the window closes.
        foreach (Button b in new Button[] { button_refresh, button_flash, button_delib, button_flash_files }) b.Enabled = false;
        new Thread(() =>
        {
            job();
            DT_FormUtils.ThreadInvoke(this, () =>
            {
                foreach (Button b in new Button[] { button_refresh, button_flash, button_delib, button_flash_files }) b.Enabled = true;
            });
        }) { IsBackground = true }.Start();
    }

    /// <summary>Flashes the open module from its flash file. 100 = flashed, 2 = no flash file, 1 = error.</summary>
    public uint Flash()
    {
        // The module is addressed by ID, number and user byte. Log lines, progress percent and
        // waits are passed as callbacks; the waits are Thread.Sleep calls on the worker thread.
        uint ret = DT_FLASH_UTILITIES.FlashModuleFunction(DT_ModuleSelector.ModuleOpenMode.OpenModule, MS_moduleID, MS_moduleNr,
            new DeLib.DeLibNET.DAPI_OPENMODULEEX_STRUCT(), MS_FTDI_User_Byte_6, 0,
            Log, percent => DT_FormUtils.SetControl(progressBar, percent), ms => Thread.Sleep((int)ms));
        // Return code 2 gets its own message, 100 is logged as success, and any other value is
        // logged as an error code.
        if (ret == 2)
            Log(DT_StringUtils.GetStringByLanguage(DT_Text.TEXT_FLASH_FILE) + DT_StringUtils.GetStringByLanguage(DT_Text.TEXT_COULD_NOT_BE_FOUND));
        else
            Log(ret == 100 ? "Flash OK" : DT_StringUtils.GetStringByLanguage(DT_Text.TEXT_ERRORCODE) + " " + ret);
        // The grid is read again so it shows the firmware after this flashing attempt.
        FirmwareInfosRead();
        return ret;
    }
}
