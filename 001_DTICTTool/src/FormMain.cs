/*
 * Builds the program's main window. It scans for modules, shows one button per module found and
 * opens the chosen one. The open module's handle, ID, number and I/O amounts go into the static
 * fields of module, which other pages read. Opening a module shows the page tree; clicking a node
 * calls PageOpen, which closes the current page first and lays the new one over the client area,
 * tracked in frmMainCurrent. StartJobs runs after the window is shown: it reopens a module and
 * page from an auto-open string and may start the update checks. The static UIClickEnable methods
 * disable or enable all main-window controls, with a message-box lock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DeLib;

/// <summary>
/// The main window: the modules the driver finds (one button each), the open module's state, and
/// the tree of pages that open with that module. A page covers the window until it is closed.
/// </summary>
public class FormMain : Form
{
    const float VERSION_NR = 1.00f;

    /// <summary>
    /// Set in the constructor, so static code and worker threads (UIClickEnableAll, the diagnose
    /// pages) can reach the window.
    /// </summary>
    public static Form thisMainForm;
    /// <summary>
    /// The page that currently covers the window, or null; the page's FormClosed handler clears it.
    /// </summary>
    public static FormMainSub frmMainCurrent;

    /// <summary>What the open module has (amounts of I/O and feature bits).</summary>
    public class IoConfig
    {
        public uint SW_Feature_1, MC_Feature_1, TCP_Feature_1;
        public uint DO, AD, DA, DI_FF;
    }

    /// <summary>The open module.</summary>
    public class module
    {
        /// <summary>
        /// Static state of the open module, zeroed by ModuleClose; MS_handle 0 means there is no
        /// handle to close.
        /// </summary>
        public static uint MS_handle, MS_moduleID, MS_moduleNr, MS_FTDI_User_Byte_6;
        public static bool MS_isEVNOLIOInternTest, MS_isEVNOLIOProduction;
        public static DT_ModuleSelector.Module_Status MS_moduleStatus = DT_ModuleSelector.Module_Status.Closed;
        public static IoConfig MS_io_config = new IoConfig();
        public static int global_selectedIndex;
        public static bool global_ms_threads_pause;
    }

    /// <summary>Pages of the tree; a node's ImageIndex is its page (what AUTOOPEN names). Events and actions add their type.</summary>
    public const int PAGE_FIFO_OUT = 1, PAGE_FIFO_IN = 2, PAGE_ACCESS_REGISTER = 3, PAGE_ACCESS_DIGITAL = 4, PAGE_ACCESS_ANALOG = 5,
                     PAGE_EVENT = 10, PAGE_ACTION = 20, PAGE_FLASHER = 30, PAGE_SETTINGS = 40;

    /// <summary>
    /// Key is the module ID and Value the module number, in scan order. Each button gets its index
    /// in this list, and the click reads it back from Tag.
    /// </summary>
    public readonly List<KeyValuePair<uint, uint>> modules_found = new List<KeyValuePair<uint, uint>>();
    /// <summary>
    /// Replaced on every module open; IoAmount looks up channel counts here.
    /// </summary>
    public List<ModuleIO> module_io = new List<ModuleIO>();
    public readonly TreeView treeView = new TreeView();
    readonly FlowLayoutPanel panel_modules = new FlowLayoutPanel();
    readonly Label label_header = new Label(), label_module = new Label();
    readonly ComboBox comboBox_io = new ComboBox();
    readonly DT_Picturebox_Refresh pb_refresh = new DT_Picturebox_Refresh();
    readonly DT_Picturebox_Help pb_help = new DT_Picturebox_Help();
    readonly DT_Picturebox_Mail pb_mail = new DT_Picturebox_Mail();

    public FormMain()
    {
        thisMainForm = this;
        Name = "FormMain";
        Text = "ICT-Tool";
        Size = FENLAVIA.SIZE_MAIN_FORM;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        BackColor = Color.WhiteSmoke;

        label_header.SetBounds(20, 20, 600, 30);
        label_header.Font = new Font("Roboto", 14F);
        label_header.Text = "ICT-Tool";
        label_module.SetBounds(20, 60, 660, 20);
        comboBox_io.SetBounds(700, 57, 280, 26);
        comboBox_io.DropDownStyle = ComboBoxStyle.DropDownList;
        panel_modules.SetBounds(20, 90, 900, 190);
        panel_modules.AutoScroll = true;
        panel_modules.WrapContents = false;
        treeView.SetBounds(20, 290, 960, 350);
        treeView.Font = new Font("Roboto", 10F);
        treeView.Visible = false;
        // Group nodes carry -1 and open nothing; every other node opens the page whose number is
        // its ImageIndex.
        treeView.NodeMouseClick += (s, e) => { if (e.Node.ImageIndex > 0) PageOpen(e.Node.ImageIndex); };
        Controls.AddRange(new Control[] { label_header, label_module, comboBox_io, panel_modules, treeView });
        TreeBuild();

        ICT_Functions.AddMSGBOXtoMain();
        DT_Loading_Circle.Create();
        pb_help.Create(this, ICT_FileUtils.FormMainModuleSelector);
        pb_mail.Create(this, Name, VERSION_NR);
        pb_refresh.Create(this, new Point(940, 90), DT_Text.CTRL_BUTTON_REFRESH);
        pb_refresh.SetClickEvent((s, e) => ModulesScan());
        // The first scan runs here, so modules_found is filled before StartJobs uses an index from
        // the auto-open string.
        ModulesScan();
    }

    TreeNode Node(TreeNodeCollection nodes, string text, int page)
    {
        TreeNode node = nodes.Add(DT_StringUtils.GetStringByLanguage(text));
        // PageOpen and DiagnoseConstructor find a node by this number.
        node.ImageIndex = node.SelectedImageIndex = page;
        return node;
    }

    void TreeBuild()
    {
        TreeNode diagnose = Node(treeView.Nodes, DT_Text.TREEVIEW_NAME_DIAGNOSTICS, -1);
        Node(diagnose.Nodes, "FIFO-Out", PAGE_FIFO_OUT);
        Node(diagnose.Nodes, "FIFO-In", PAGE_FIFO_IN);
        Node(diagnose.Nodes, "Zugriffszeit Register###Access time register", PAGE_ACCESS_REGISTER);
        Node(diagnose.Nodes, "Zugriffszeit Digital###Access time digital", PAGE_ACCESS_DIGITAL);
        Node(diagnose.Nodes, "Zugriffszeit Analog###Access time analog", PAGE_ACCESS_ANALOG);
        TreeNode ec = Node(treeView.Nodes, DT_Text.TREEVIEW_NAME_EC, -1);
        // Event and action entries are their base plus the type byte. Example: Action D/A = 20 + 2
        // = 22, and PageOpen subtracts 20 again to get type 2.
        Node(ec.Nodes, "Event A/D", PAGE_EVENT + FormECEvents.EVENT_AD);
        Node(ec.Nodes, "Event DI Flip-Flop###Event DI flip-flop", PAGE_EVENT + FormECEvents.EVENT_DI_FF);
        Node(ec.Nodes, "Event DO Readback###Event DO readback", PAGE_EVENT + FormECEvents.EVENT_DO_RB);
        Node(ec.Nodes, "Aktion DO###Action DO", PAGE_ACTION + FormECActions.ACTION_DO);
        Node(ec.Nodes, "Aktion DO Dauer###Action DO duration", PAGE_ACTION + FormECActions.ACTION_DO_DURATION);
        Node(ec.Nodes, "Aktion D/A###Action D/A", PAGE_ACTION + FormECActions.ACTION_DA);
        Node(ec.Nodes, "Aktion CAN TX###Action CAN TX", PAGE_ACTION + FormECActions.ACTION_TX);
        Node(treeView.Nodes, DT_Text.TREEVIEW_NAME_FLASHER, PAGE_FLASHER);
        Node(treeView.Nodes, DT_Text.TREEVIEW_NAME_SETTINGS, PAGE_SETTINGS);
        treeView.ExpandAll();
    }

    /// <summary>One button per module the driver finds ("id:nr" lines of DapiScanAllModulesAvailable).</summary>
    public void ModulesScan()
    {
        StringBuilder ids = new StringBuilder();
        // The driver writes one "id:nr" line per module into the builder.
        DeLibNET.DapiScanAllModulesAvailable(ids);
        modules_found.Clear();
        panel_modules.Controls.Clear();
        // Empty lines are dropped; each remaining line must hold two unsigned numbers separated by
        // a colon for the parsing below.
        foreach (string line in ids.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] part = line.Split(':');
            modules_found.Add(new KeyValuePair<uint, uint>(uint.Parse(part[0]), uint.Parse(part[1])));
            Button_for_Interface_Selection button = new Button_for_Interface_Selection(modules_found.Last().Key, null, modules_found.Count - 1);
            button.Text += " (" + part[1] + ")";
            button.Click += (s, e) => ModuleOpen((int)((Control)s).Tag);
            panel_modules.Controls.Add(button);
        }
        // While a module is open the label keeps its description. Otherwise it shows the not-found
        // text or the module-type caption, depending on the scan result.
        if (module.MS_moduleStatus != DT_ModuleSelector.Module_Status.Open)
            label_module.Text = DT_StringUtils.GetStringByLanguage(modules_found.Count == 0 ? DT_Text.TREEVIEW_NAME_MODULE_NOT_FOUND : DT_Text.GUI_MODULE_TYPE) + ":";
    }

    /// <summary>Opens the module modules_found[index] and reads what it has. 0 = open.</summary>
    public uint ModuleOpen(int index)
    {
        // Any open module is closed first, so at most one handle is held. If the new open fails,
        // no module is open and the tree stays hidden.
        ModuleClose();
        uint id = modules_found[index].Key, nr = modules_found[index].Value;
        uint handle = DeLibNET.DapiOpenModule(id, nr);
        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiOpenModule(module_id = " + id + ", module_nr = " + nr + ")";
        // WriteToLog is evaluated first, so the driver's last error is logged on every attempt. A
        // zero handle counts as failure as well.
        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION) || handle == 0)
        {
            ICT_Functions.MSGBOXWait.Text.OK(DT_Text.TEXT_IDENTIFY_ERROR_NO_MODULE);
            return 1;
        }
        // The module fields are set only after a successful open; the status becomes Open last,
        // after the I/O amounts are read.
        module.MS_handle = handle;
        module.MS_moduleID = id;
        module.MS_moduleNr = nr;
        module.global_selectedIndex = index;
        module.MS_io_config = IoConfigRead(handle);
        module.MS_moduleStatus = DT_ModuleSelector.Module_Status.Open;

        float fw = 0;
        ICT_Functions.FW.GetFirmwareText(handle, ref fw);
        // The firmware number is shown with two decimals, e.g. 1.5 becomes "1.50".
        label_module.Text = DELIB_UTILITIES.GetModuleNameByID(id) + ", " + DT_StringUtils.GetStringByLanguage(DT_Text.GUI_MODULE_NR) + ": " + nr +
                            ", " + DT_StringUtils.GetStringByLanguage(DT_Text.GUI_MODULE_FIRMWARE_CURRENT) + ": " + fw.ToString("0.00");
        // Only the button whose Tag equals the opened index is highlighted; all others get the
        // default color.
        foreach (Control button in panel_modules.Controls)
            button.BackColor = (int)button.Tag == index ? DT_FormUtils.COLOR_CTRL_MOUSEOVER : SystemColors.Control;
        treeView.Visible = true;
        return 0;
    }

    /// <summary>I/O amounts (FormConfigIONamesUtils' GET_INFO calls) and feature words of the module.</summary>
    IoConfig IoConfigRead(uint handle)
    {
        IoConfig config = new IoConfig();
        comboBox_io.Items.Clear();
        // The submodule check refills comboBox_io and returns the I/O list; the amounts below
        // depend on it, so this comes first.
        module_io = new FormConfigIONamesUtils().CheckConfigSubModule(handle, comboBox_io);
        if (comboBox_io.Items.Count > 0) comboBox_io.SelectedIndex = 0;
        config.DO = IoAmount(IO_TYPE.DO);
        config.AD = IoAmount(IO_TYPE.AD);
        config.DA = IoAmount(IO_TYPE.DA);
        config.DI_FF = IoAmount(IO_TYPE.DI_FF);
        // The three feature words come from the same special command with different parameters.
        // Driver errors are checked once, after all three calls.
        config.SW_Feature_1 = DeLibNET.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_GET_MODULE_CONFIG, FENLAVIA.Delib.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_SW_FEATURE_1, 0, 0);
        config.MC_Feature_1 = DeLibNET.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_GET_MODULE_CONFIG, FENLAVIA.Delib.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_MC_FEATURE_1, 0, 0);
        config.TCP_Feature_1 = DeLibNET.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_GET_MODULE_CONFIG, FENLAVIA.Delib.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_TCP_FEATURE_1, 0, 0);
        DELIB_UTILITIES.GetLastError.WriteToLog("FENLAVIA.Delib.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_GET_MODULE_CONFIG, ...FEATURE_1)");
        return config;
    }

    public uint IoAmount(uint io_type)
    {
        // The first entry of that type counts; a type the module lacks gives 0.
        ModuleIO io = module_io.FirstOrDefault(m => m.io_type == io_type);
        return io == null ? 0 : io.amount_channel;
    }

    public void ModuleClose()
    {
        if (module.MS_handle != 0)
            DeLibNET.DapiCloseModule(module.MS_handle);
        // The fields are reset even when no handle was open.
        module.MS_handle = module.MS_moduleID = module.MS_moduleNr = 0;
        module.MS_io_config = new IoConfig();
        module.MS_moduleStatus = DT_ModuleSelector.Module_Status.Closed;
        treeView.Visible = false;
    }

    /// <summary>Opens a page of the tree with the open module; null if no module is open or the current page may not close.</summary>
    public FormMainSub PageOpen(int page)
    {
        // With no module open, nothing changes and the current page stays.
        if (module.MS_moduleStatus != DT_ModuleSelector.Module_Status.Open)
            return null;
        if (frmMainCurrent != null)
        {
            // The page can refuse to close (a diagnose page with a running test cancels it). If
            // the page still exists afterwards, nothing new is opened.
            frmMainCurrent.Close();
            if (frmMainCurrent != null && !frmMainCurrent.IsDisposed) return null;
        }
        FormMainSub sub;
        // Pages 1..5 are diagnose, 11..19 events, 21..29 actions, 30 flasher and 40 settings; 10,
        // 20 and any other number return null.
        if (page >= PAGE_FIFO_OUT && page <= PAGE_ACCESS_ANALOG)
            sub = new FormMainDiagnose(DiagnoseConstructor(page));
        else if (page > PAGE_EVENT && page < PAGE_ACTION)
            sub = new FormECEvents(module.MS_handle, (byte)(page - PAGE_EVENT));
        else if (page > PAGE_ACTION && page < PAGE_FLASHER)
            sub = new FormECActions(module.MS_handle, (byte)(page - PAGE_ACTION));
        else if (page == PAGE_FLASHER)
            sub = new FormFlasherModuleSubmodul();
        else if (page == PAGE_SETTINGS)
            sub = new FormSettings();
        else
            return null;

        if (sub.Name == "") sub.Name = sub.GetType().Name;
        sub.base_treeview_ref = treeView;
        treeView.SelectedNode = DT_FormUtils.GetTreeNodesRecursively(treeView.Nodes).FirstOrDefault(n => n.ImageIndex == page);
        // frmMainCurrent is cleared only if it still points at this page, so closing an old page
        // cannot drop a newer one.
        sub.FormClosed += (s, e) => { if (frmMainCurrent == s) frmMainCurrent = null; };
        frmMainCurrent = sub;
        // The page is placed at the origin and sized to the client area, so it covers the whole
        // window.
        DT_FormUtils.CreateControl(this, sub, Point.Empty);
        sub.Size = ClientSize;
        // A diagnose page is filled only after it has been placed. If that fails, an error box
        // appears, but the page stays open and is still returned.
        if (sub is FormMainDiagnose diagnose)
        {
            string err_text = "";
            if (diagnose.SubFormOpen(ref err_text) != 0)
                ICT_Functions.MSGBOXWait.Text.OK(err_text != "" ? err_text : DT_Text.ERR_FORM_LOAD);
        }
        return sub;
    }

    FormMainDiagnose.Form_Constructor_Struct DiagnoseConstructor(int page)
    {
        FormMainDiagnose.Form_Constructor_Struct c = new FormMainDiagnose.Form_Constructor_Struct();
        c.handle = module.MS_handle;
        c.form_location = FENLAVIA.LOCATION_LEFT;
        // The header is the tree node's text, so page must be one of the numbers the tree carries.
        c.header_main = DT_FormUtils.GetTreeNodesRecursively(treeView.Nodes).First(n => n.ImageIndex == page).Text;
        c.TreeViewVars.isFifoOut = page == PAGE_FIFO_OUT;
        // Pages 3, 4 and 5 map to modes 1, 2 and 3. FIFO pages 1 and 2 give 0, which makes
        // SubFormOpen choose the FIFO page.
        c.TreeViewVars.accesstimetest_mode = page >= PAGE_ACCESS_REGISTER ? (uint)(page - PAGE_ACCESS_REGISTER + 1) : 0;
        c.TreeViewVars.chan_cnt_di = IoAmount(IO_TYPE.DI);
        c.TreeViewVars.chan_cnt_do = module.MS_io_config.DO;
        c.TreeViewVars.chan_cnt_dx = IoAmount(IO_TYPE.TTL);
        c.TreeViewVars.chan_cnt = module.MS_io_config.DA;
        // One flag each for DI, DO and TTL, true where the module has such channels. Example: 16
        // DI, 0 DO, 0 TTL gives {true, false, false}.
        c.TreeViewVars.accesstimetest_di_do = new[] { c.TreeViewVars.chan_cnt_di != 0, c.TreeViewVars.chan_cnt_do != 0, c.TreeViewVars.chan_cnt_dx != 0 };
        return c;
    }

    /// <summary>
    /// What the program does once the window is shown: the log's size and age check, AUTOOPEN
    /// ("module index/form name/tree entry", as ICT_Functions.RestartAsAdmin writes it) and, when
    /// the settings ask for it, the online update checks.
    /// </summary>
    public void StartJobs(string auto_open)
    {
        ICT_LogUtils.CheckLogSizeAndAge();
        // Example: "0/FormECActions/22" opens modules_found[0] and then page 22; the middle part
        // is not read. The page opens only if the module opened.
        string[] part = auto_open.Split('/');
        if (part.Length == 3 && int.TryParse(part[0], out int index) && index < modules_found.Count && ModuleOpen(index) == 0 &&
            int.TryParse(part[2], out int page))
            PageOpen(page);
        bool check_updates = false;
        CONFIG.Ini.GetEntry.Bool(FENLAVIA.ConfigIniConst.GLOBAL_CHECK_FOR_UPDATES, ref check_updates);
        if (check_updates)
            new Thread(UpdateCheck) { IsBackground = true }.Start();
    }

    static void UpdateCheck()
    {
        // Without internet, the user is asked whether to turn off the update queries. Only a
        // DialogResult.OK answer stores false, so later starts skip the check.
        if (!ICT_Functions.CheckForInternetConnection())
        {
            if (ICT_Functions.MSGBOXWait.Text.YesNo(DT_StringUtils.GetStringByLanguage(DT_Text.TEXT_ERROR_INTERNET_CONNECTION_MISSING) + "\n\n" +
                                                    DT_StringUtils.GetStringByLanguage(DT_Text.TEXT_ERROR_QUESTION_TO_DEACTIVE_INTERNET_QUERIES)) == DialogResult.OK)
                CONFIG.Ini.SetEntry.Bool(FENLAVIA.ConfigIniConst.GLOBAL_CHECK_FOR_UPDATES, false);
            return;
        }
        // These calls pass false; the flasher page's buttons pass true.
        evnolio_ict_update_firmware_and_setup.CompareCurrentDELIBVersionWithInternetWithMSGBox(false);
        evnolio_ict_update_firmware_and_setup.CheckNewFirmwareFilesWithMSGBox(false);
    }

    /// <summary>A running test keeps the window open (its close button is off meanwhile); the module is closed with the window.</summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // A running diagnose test keeps the window open; the module is not closed in that case.
        if (frmMainCurrent is FormMainDiagnose diagnose && diagnose.IsProcessActive)
        {
            e.Cancel = true;
            ICT_Functions.MSGBOXWait.Text.OK(DT_Text.WARNING_PROGRESS_IS_RUNNING);
            return;
        }
        ModuleClose();
        base.OnFormClosing(e);
    }

    static bool ui_click_enabled = true;
    static bool ui_click_locked_by_msgbox;

    /// <summary>Enables or disables every control of the main window; while a message box is open it stays disabled.</summary>
    public static void UIClickEnableAll(bool enable)
    {
        // While the message-box lock is set, enable requests are dropped entirely and
        // ui_click_enabled keeps its value. Disable requests still pass.
        if (enable && ui_click_locked_by_msgbox) return;
        ui_click_enabled = enable;
        // Before the window exists, only the flag is recorded.
        if (thisMainForm == null) return;
        DT_FormUtils.ThreadInvoke(thisMainForm, () =>
        {
            // Only the window's top-level controls are toggled; ThreadInvoke lets worker threads
            // call this.
            foreach (Control c in thisMainForm.Controls) c.Enabled = enable;
        });
    }

    public static bool UIClickEnableAllGetStatus()
    {
        // Reports the last state that got past the lock check, not the controls' actual Enabled
        // values.
        return ui_click_enabled;
    }

    public static void UIClickEnableAllLockWhileMSGBoxIsActive(bool locked)
    {
        // Setting the lock does not change any control; it only makes later enable calls return
        // early until the lock is cleared.
        ui_click_locked_by_msgbox = locked;
    }
}
