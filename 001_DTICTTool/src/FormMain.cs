using System.Windows.Forms;

/// <summary>The main window: the module that is open and the page shown.</summary>
public class FormMain : Form
{
    public static Form thisMainForm;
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
        public static uint MS_handle, MS_moduleID, MS_FTDI_User_Byte_6;
        public static bool MS_isEVNOLIOInternTest, MS_isEVNOLIOProduction;
        public static DT_ModuleSelector.Module_Status MS_moduleStatus = DT_ModuleSelector.Module_Status.Closed;
        public static IoConfig MS_io_config = new IoConfig();
        public static int global_selectedIndex;
        public static bool global_ms_threads_pause;
    }

    static bool ui_click_enabled = true;
    static bool ui_click_locked_by_msgbox;

    /// <summary>Enables or disables every control of the main window; while a message box is open it stays disabled.</summary>
    public static void UIClickEnableAll(bool enable)
    {
        if (enable && ui_click_locked_by_msgbox) return;
        ui_click_enabled = enable;
        if (thisMainForm == null) return;
        DT_FormUtils.ThreadInvoke(thisMainForm, () =>
        {
            foreach (Control c in thisMainForm.Controls) c.Enabled = enable;
        });
    }

    public static bool UIClickEnableAllGetStatus()
    {
        return ui_click_enabled;
    }

    public static void UIClickEnableAllLockWhileMSGBoxIsActive(bool locked)
    {
        ui_click_locked_by_msgbox = locked;
    }
}
