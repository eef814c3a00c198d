using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static FormMain.module;

/// <summary>
/// Settings page: the tool's settings file (FENLAVIA.ConfigIniConst keys in ict_config.ini) and
/// the driver's settings that DT_RegistryFunctions reads and writes through the driver (USB
/// configuration, debug switches), with the registry read/write test.
/// </summary>
public class FormSettings : FormMainSub
{
    /// <summary>The code names no key for the driver's debug switches (RegistryDBGParams); they are kept here.</summary>
    public const string REGISTRY_KEY_DEBUG = "DELIB-CONFIG\\Debug";

    /// <summary>Settings with the value they get when the file lacks them.</summary>
    static readonly string[,] INI_DEFAULTS =
    {
        { FENLAVIA.ConfigIniConst.GENERAL_LANGUAGE, FENLAVIA.LANGUAGE_AUTO },
        { FENLAVIA.ConfigIniConst.GLOBAL_CHECK_FOR_UPDATES, "1" },
        { FENLAVIA.ConfigIniConst.LOG_ENABLE, "0" },
        { FENLAVIA.ConfigIniConst.LOG_REMINDER, "1" },
        { FENLAVIA.ConfigIniConst.LOG_AUTO_DELETE, "0" },
        { FENLAVIA.ConfigIniConst.LOG_DELETE_DAYS, DT_DebugLog.LOG_DEFAULT_MAX_DAYS_OLD.ToString() },
        { FENLAVIA.ConfigIniConst.LOG_DELETE_SIZE, DT_DebugLog.LOG_DEFAULT_MAX_SIZE.ToString() },
    };

    public readonly DataGridView grid_ini = new DataGridView(), grid_registry = new DataGridView();
    public readonly Label label_registry = new Label();
    readonly DT_Buttons button_save = new DT_Buttons();

    /// <summary>Writes the missing defaults and applies language and debug log switch.</summary>
    public static void ConfigIniLoad()
    {
        string value = "";
        for (int i = 0; i < INI_DEFAULTS.GetLength(0); i++)
            CONFIG.Ini.GetValueOrWriteDefaultIfNotExist.String(INI_DEFAULTS[i, 0], ref value, INI_DEFAULTS[i, 1]);
        CONFIG.Ini.GetEntry.String(FENLAVIA.ConfigIniConst.GENERAL_LANGUAGE, ref DT_StringUtils.Language);
        CONFIG.Ini.GetEntry.Bool(FENLAVIA.ConfigIniConst.LOG_ENABLE, ref DT_DebugLog.global_log_enable);
    }

    public FormSettings()
    {
        PageInit(DT_Text.TREEVIEW_NAME_SETTINGS, ICT_FileUtils.FormSettingsGeneral);
        Grid(grid_ini, 70, "Einstellung###Setting", DT_Text.GUI_DESCRIPTION_VALUE);
        Grid(grid_registry, 300, "Registry###Registry", "Parameter###Parameter", DT_Text.GUI_DESCRIPTION_VALUE);
        label_registry.SetBounds(20, 540, 960, 20);
        button_save.Location = new Point(DT_DynamicControl.COMBOBOX_X_POS_BLOCK_RIGHT_2, FENLAVIA.Const.LOC_POS_Y_BUTTONS - 20);
        button_save.Text = DT_StringUtils.GetStringByLanguage(DT_Text.CTRL_BUTTON_SAVE);
        button_save.Click += (s, e) => Save();
        Controls.AddRange(new Control[] { label_registry, button_save });

        foreach (FieldInfo f in typeof(FENLAVIA.ConfigIniConst).GetFields().Where(f => f.Name != "TEXT_FILENAME"))
        {
            string key = (string)f.GetRawConstantValue(), value = "";
            CONFIG.Ini.GetEntry.String(key, ref value);
            grid_ini.Rows.Add(key, value);
        }
        foreach (FieldInfo f in typeof(DT_RegistryFunctions.RegistryParams).GetFields())
            RegistryRowAdd(DT_RegistryFunctions.RegistryKey.USB, (string)f.GetRawConstantValue());
        foreach (FieldInfo f in typeof(DT_RegistryFunctions.RegistryDBGParams).GetFields())
            RegistryRowAdd(REGISTRY_KEY_DEBUG, (string)f.GetRawConstantValue());
        RegistryInfo();
    }

    void Grid(DataGridView grid, int y, params string[] columns)
    {
        grid.SetBounds(20, y, 960, 220);
        foreach (string c in columns) grid.Columns.Add(c, DT_StringUtils.GetStringByLanguage(c));
        grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        grid.AllowUserToAddRows = false;
        grid.RowHeadersVisible = false;
        Controls.Add(grid);
        for (int i = 0; i < columns.Length - 1; i++) grid.Columns[i].ReadOnly = true;
    }

    static bool IsString(string param)
    {
        return param == DT_RegistryFunctions.RegistryParams.HOSTNAME || param == DT_RegistryFunctions.RegistryParams.PASSWORD;
    }

    void RegistryRowAdd(string key, string param)
    {
        string text = "";
        uint word = 0;
        if (IsString(param))
            DT_RegistryFunctions.dt_registry_read_string(key, param, ref text, false);
        else if (DT_RegistryFunctions.dt_registry_read_word(key, param, ref word, false) == FENLAVIA.RETURN_OK)
            text = word.ToString();
        grid_registry.Rows.Add(key, param, text);
    }

    /// <summary>Registry read/write test, COM port and first free module number of the open module's ID.</summary>
    void RegistryInfo()
    {
        label_registry.Text = "Registry R/W: " + (DT_RegistryFunctions.CheckRegistryReadWriteAllowed() == FENLAVIA.RETURN_OK ? "OK" : "ERROR");
        if (MS_moduleStatus == DT_ModuleSelector.Module_Status.Open)
            label_registry.Text += ", COM: " + DT_RegistryFunctions.GetRegistryCOMPort(MS_moduleID, MS_moduleNr) +
                                   ", " + DT_StringUtils.GetStringByLanguage(DT_Text.GUI_MODULE_NR) + ": " + DT_RegistryFunctions.RegistryGetFirstFreeModuleNr(MS_moduleID);
    }

    /// <summary>Writes both lists. 0 = all written.</summary>
    public uint Save()
    {
        uint ret = FENLAVIA.RETURN_OK;
        foreach (DataGridViewRow row in grid_ini.Rows)
            CONFIG.Ini.SetEntry.String((string)row.Cells[0].Value, Convert.ToString(row.Cells[1].Value));
        ConfigIniLoad();
        foreach (DataGridViewRow row in grid_registry.Rows)
        {
            string key = (string)row.Cells[0].Value, param = (string)row.Cells[1].Value, text = Convert.ToString(row.Cells[2].Value);
            uint word = 0;
            if (text == "") continue;
            if (IsString(param))
                ret |= DT_RegistryFunctions.dt_registry_write_string(key, param, text, false);
            else if (DT_StringUtils.ConvertStringToUint(text, ref word) == 0)
                ret |= DT_RegistryFunctions.dt_registry_write_word(key, param, word, false);
            else
                ret = FENLAVIA.RETURN_ERROR;
        }
        RegistryInfo();
        if (ret != FENLAVIA.RETURN_OK)
        {
            if (DT_RegistryFunctions.CheckRegistryReadWriteAllowed() == FENLAVIA.RETURN_OK || ICT_Functions.IsUserAdmin())
                ICT_Functions.MSGBOXWait.Text.OK(DT_Text.READ_WRITE_CONFIG_TO_REGISTRY_WRITE_ERROR);
            else if (ICT_Functions.MSGBOXWait.Text.YesNo(DT_StringUtils.GetStringByLanguage(DT_Text.MSG_BOX_ADMIN_RIGHTS_NEEDED_DESCRIPTION) +
                     DT_StringUtils.GetStringByLanguage("\n\nAls Administrator neu starten?###\n\nRestart as administrator?")) == DialogResult.OK)
                ICT_Functions.RestartAsAdmin(true);
        }
        return ret;
    }
}
