/*
 * Describes a module's I/O and lets forms page through its channels. CheckConfigSubModule asks the
 * module, through a handle, how many channels of each I/O kind it has. It fills a combo box with
 * one entry per kind that has channels, and returns a matching list of ModuleIO entries in the
 * same order. FillComboBoxWithChannelNames, GetLoopValuesFromComboBox and Showhideform share one
 * paging rule: channels are cut into pages of max_ch_per_form, and the last page may be shorter.
 * Channel names come either from a generated type prefix or, when the module reports stored
 * configuration, from key-based reads and writes through DapiSpecialCommandExt. GetChannelName
 * always uses the shared FormMain.module.MS_handle rather than a handle passed in.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DeLib;

/// <summary>
/// Numeric codes for the I/O kinds. They are used as switch cases in the key and name lookups and
/// as the type stored in each ModuleIO.
/// </summary>
class IO_TYPE {
    public const uint DI = 0;
    public const uint DI_CNT = 1;
    public const uint CNT8 = 2;
    public const uint DI_FF = 3;
    public const uint DO = 4;
    public const uint DO_TIMER = 5;
    public const uint AD = 6;
    public const uint DA = 7;
    public const uint PWM = 8;
    public const uint PT100 = 9;
    public const uint TTL = 10;
    public const uint PULSEGEN = 11;
    public const uint STEPPER = 12;
}
class FormConfigIONamesUtils
{
    /// <summary>
    /// Adds one "Channel (a..b)" entry per page of max_ch_per_form channels, numbered from 1.
    /// Expects max_ch_per_form to be a nonzero power of two, because the loop steps by it and the
    /// last page is sized with a bit mask. Example: amount_ch 20, max 8 gives "Channel (1..8)",
    /// "Channel (9..16)", "Channel (17..20)".
    /// </summary>
    public static void FillComboBoxWithChannelNames(ComboBox cb, uint amount_ch, uint max_ch_per_form)
    {
        string cb_item_text = "";
        string channel_area = "Channel (";
        int comboBoxCounter = 0;
        // Disable combobox if has no items.
        DT_FormUtils.SetControl(cb, false, false);
        DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Clear());

        // With amount_ch 0 the loop body never runs, so the box stays cleared and disabled.
        for (uint ch_count = 0; ch_count < amount_ch; ch_count += max_ch_per_form)
        {
            // True for every full page; only a trailing partial page takes the else branch.
            if (amount_ch >= ch_count + max_ch_per_form)
            {
                cb_item_text = channel_area + (ch_count + 1) + ".." + (ch_count + max_ch_per_form) + ")";
                comboBoxCounter++;
            }
            else
            {
                // amount_ch & (max-1) is the count of leftover channels when max is a power of
                // two: 20 & 7 = 4, so the end is 16 + 4 = 20.
                cb_item_text = channel_area + (ch_count + 1) + ".." + (ch_count + (amount_ch & (max_ch_per_form - 1))) + ")";
                comboBoxCounter++;
            }
            // Add item to combo box.
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add(cb_item_text));
        }

        // Disable combobox if has only one channel.
        if (comboBoxCounter == 1)
        {
            DT_FormUtils.SetControl(cb, false, false);
        }
        // Enable combobox if it has more than one channel
        if (comboBoxCounter > 1)
        {
            DT_FormUtils.SetControl(cb, false, true);
        }

        // Set first item name.
        if (comboBoxCounter != 0)
        {
            // Guarded by the counter because setting SelectedIndex to 0 on an empty ComboBox
            // throws.
            DT_FormUtils.ThreadInvoke(cb, () => cb.SelectedIndex = 0);
        }
    }

    /// <summary>
    /// Reads per-kind channel counts from the module and turns each nonzero count into a combo box
    /// item plus a ModuleIO entry. Items are appended without clearing the box, so item indexes
    /// line up with list indexes only if the box was empty before the call. The order of the checks
    /// below sets the order of both.
    /// </summary>
    public List<ModuleIO> CheckConfigSubModule(uint handle, ComboBox cb)
    {
        List<ModuleIO> moduleList = new List<ModuleIO>(); 
        uint moduleConfiguration = 0;
        uint config_0_DI = 0, config_1_DIcnt = 0, config_3_DIFF = 0, config_4_DO = 0, config_5_DOTIMER = 0;
        uint config_6_AI = 0, config_7_AO = 0, config_8_PWM = 0, config_9_PT100 = 0, config_10_TTL = 0;
        uint config_11_PULSEGEN = 0, config_2_CNT48 = 0, config_12_STEPPER = 0;

        // The raw configuration word; only bit 0x40000 is tested here.
        moduleConfiguration = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_CONFIG, 0, 0);
        config_0_DI = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DI, 0, 0);
        // The result of each IsError call is discarded, so a failed query still leaves its
        // returned value in the count.
        DELIB_UTILITIES.GetLastError.IsError();
        config_3_DIFF = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DIFF, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_4_DO = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DO, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        // The timer-output count is filled only when bit 0x40000 is set, and then it is the same
        // DO amount query as above. Otherwise it stays 0 and no timer entry is added.
        if((moduleConfiguration & (0x40000)) != 0)
        {
            config_5_DOTIMER = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DO, 0, 0);
            DELIB_UTILITIES.GetLastError.IsError();
        }
        config_10_TTL = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_TTLIO, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_1_DIcnt = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DICNT, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_11_PULSEGEN = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_PULSEGEN, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_2_CNT48 = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_CNT48, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_8_PWM = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_PWM, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_6_AI = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_AD, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_7_AO = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_AO, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_9_PT100 = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_PT100, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();
        config_12_STEPPER = DeLibNET.DapiSpecialCommand(handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.DAPI_INFO_CMDS_MODULE_IO_AMOUNT_OF_STEPPER, 0, 0);
        DELIB_UTILITIES.GetLastError.IsError();

        // Check if module has channel
        if (config_1_DIcnt != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Input Counter"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.DI_CNT, config_1_DIcnt));
        }
        // Check if module has channel
        if (config_9_PT100 != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("PT 100"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.PT100, config_9_PT100));
        }
        // Check if module has channel
        if (config_7_AO != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Analog Output"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.DA, config_7_AO));
        }
        // Check if module has channel
        if (config_6_AI != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Analog Input"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.AD, config_6_AI));
        }
        // Check if module has channel
        if (config_2_CNT48 != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Input Counter 48Bit"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.CNT8, config_2_CNT48));
        }      
        // Check if module has channel
        if (config_8_PWM != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("PWM"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.PWM, config_8_PWM));
        }
        // Check if module has channel
        if (config_11_PULSEGEN != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Pulse Generator"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.PULSEGEN, config_11_PULSEGEN));
        }
        // Check if module has channel
        if (config_10_TTL != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("TTL IO"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.TTL, config_10_TTL));
        }
        // Check if module has channel
        if (config_0_DI != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Input"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.DI, config_0_DI));
        }
        // Check if module has channel
        if (config_4_DO != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Output"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.DO, config_4_DO));
        }
        // Check if module has channel
        if (config_5_DOTIMER != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Output with Timer"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.DO_TIMER, config_5_DOTIMER));
        }
        // Check if module has channel
        if (config_3_DIFF != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Digital Input FF"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.DI_FF, config_3_DIFF));
        }
        // A 48-bit counter count is stored as IO_TYPE.CNT8 above. TTL gets a list entry but has no
        // key in GetIOTypeKey.
        if (config_12_STEPPER != 0)
        {
            // Write name to combobox
            DT_FormUtils.ThreadInvoke(cb, () => cb.Items.Add("Stepper"));
            // Generate new moudul found.
            moduleList.Add(new ModuleIO(IO_TYPE.STEPPER, config_12_STEPPER));
        }
        // Empty when every count is zero, and nothing is added to the box in that case.
        return moduleList;
    }
    /// <summary>
    /// Returns a display name for channel ch_nr, which starts at 0. If bit 0x1000 of the module
    /// config is clear, the name is generated, e.g. io_type DO with ch_nr 2 gives "DO 3", and
    /// delib_error is left unchanged.
    /// </summary>
    public static string GetChannelName(uint io_type, uint ch_nr, ref uint delib_error)
    {
        string linkName = "";
        string key = "";
        string name = "";
        uint moduleConfiguration = DeLibNET.DapiSpecialCommand(FormMain.module.MS_handle, DAPI_SPECIAL_CMDS.GET_INFO, DAPI_INFO_CMDS.MODULE_IO_CONFIG, 0, 0);
        if ((moduleConfiguration & (0x1000)) == 0)    //Check if Module has EEPROM
        {
            linkName = GetIOTypeName(io_type) + " " + (ch_nr + 1);
            return linkName;
        }
        // Kinds without a key, such as TTL, return an empty string and skip the module read. In
        // that case delib_error is also left unchanged.
        key = GetIOTypeKey(io_type);
        if (key != "")
            name = ModuleConfigRead(FormMain.module.MS_handle, key, ch_nr, ref delib_error);

        return name;

    }
    /// <summary>
    /// Maps an I/O kind to the configuration key that ModuleConfigRead uses. Kinds that share a
    /// family share a key: all three digital-input kinds give "io_di".
    /// </summary>
    public static string GetIOTypeKey(uint io_type)
    {
        string key = "";
        switch (io_type)
        {
            case IO_TYPE.DI:
            case IO_TYPE.DI_CNT:
            case IO_TYPE.DI_FF:
                key = "io_di";
                break;
            case IO_TYPE.DO:
            case IO_TYPE.DO_TIMER:
                key = "io_do";
                break;
            case IO_TYPE.AD:
                key = "io_ai";
                break;
            case IO_TYPE.DA:
                key = "io_ao";
                break;
            case IO_TYPE.PWM:
                key = "io_output_pwm";
                break;
            case IO_TYPE.PT100:
                key = "io_temp";
                break;
            case IO_TYPE.PULSEGEN:
                key = "io_counterout32";
                break;
            case IO_TYPE.CNT8:
                key = "io_counterin48";
                break;
            case IO_TYPE.STEPPER:
                key = "io_stepper";
                break;
            // TTL and unknown codes end up here, and callers test for the empty string.
            default:
                key = "";
                break;
        }
        return key;
    }
    /// <summary>
    /// Same grouping as GetIOTypeKey, but the keys have the "pio_" prefix.
    /// </summary>
    public static string GetIOTypeKeyXX(uint io_type)
    {
        string key = "";
        switch (io_type)
        {
            case IO_TYPE.DI:
            case IO_TYPE.DI_CNT:
            case IO_TYPE.DI_FF:
                key = "pio_di";
                break;
            case IO_TYPE.DO:
            case IO_TYPE.DO_TIMER:
                key = "pio_do";
                break;
            case IO_TYPE.AD:
                key = "pio_ai";
                break;
            case IO_TYPE.DA:
                key = "pio_ao";
                break;
            case IO_TYPE.PWM:
                key = "pio_output_pwm";
                break;
            case IO_TYPE.PT100:
                key = "pio_temp";
                break;
            case IO_TYPE.PULSEGEN:
                key = "pio_counterout32";
                break;
            case IO_TYPE.CNT8:
                key = "pio_counterin48";
                break;
            case IO_TYPE.STEPPER:
                key = "pio_stepper";
                break;
            default:
                key = "";
                break;
        }
        return key;
    }
    /// <summary>
    /// Short prefix for generated channel names. Unlike the key maps it covers TTL; any unlisted
    /// code gives an empty string.
    /// </summary>
    public static string GetIOTypeName(uint io_type)
    {
        string linkName = "";
        switch (io_type)
        {
            case IO_TYPE.DI:
            case IO_TYPE.DI_CNT:
            case IO_TYPE.DI_FF:
                linkName = "DI";
                break;
            case IO_TYPE.DO:
            case IO_TYPE.DO_TIMER:
                linkName = "DO";
                break;
            case IO_TYPE.AD:
                linkName = "AD";
                break;
            case IO_TYPE.DA:
                linkName = "DA";
                break;
            case IO_TYPE.PWM:
                linkName = "PWM";
                break;
            case IO_TYPE.PT100:
                linkName = "PT100";
                break;
            case IO_TYPE.PULSEGEN:
                linkName = "PULSEGEN";
                break;
            case IO_TYPE.CNT8:
                linkName = "CNT8";
                break;
            case IO_TYPE.TTL:
                linkName = "TTL";
                break;
            case IO_TYPE.STEPPER:
                linkName = "STEPPER";
                break;
        }
        return linkName;
    }

    /// <summary>
    /// Reads the value stored under key for one channel. The reply lands in data_buffer, and only
    /// its first name_str_length bytes are turned into the returned string.
    /// </summary>
    public static string ModuleConfigRead(uint handle, string key, uint channel, ref uint delib_error)
    {
        // The initial 256-byte key and value arrays are replaced below by the converted strings,
        // whose own lengths are passed to the call.
        byte[] key_array = new byte[256];
        byte[] val_array = new byte[256];
        byte[] data_buffer = new byte[256];
        uint name_str_length = 0;
        // One variable is passed for all three ref arguments, so every write to them lands in the
        // same place.
        uint timeout = 0;

        key_array = DT_ConvertUtils.ConvertStringToByteArray(key);
        val_array = DT_ConvertUtils.ConvertStringToByteArray("");
        DeLibNET.DapiSpecialCommandExt(handle, DAPI_SPECIAL_CMDS.MODULE_CONFIG | DAPI_SPECIAL_CMDS.MODULE_CONFIG_CMD_READ, channel, 0, 0, ref timeout, ref timeout, ref timeout, key_array, (uint)key_array.Length, val_array, (uint)val_array.Length, data_buffer, 256, ref name_str_length);
        // Reading and clearing the error here makes each call report only its own failure and not
        // leave it for the next one.
        delib_error = DeLibNET.DapiGetLastErrorAndClear();
        string txt = DT_ConvertUtils.ConvertByteArrayToString(data_buffer, name_str_length);
        return txt;
    }

    /// <summary>
    /// Sends text as the value for key on one channel through the same command with the write flag.
    /// Whatever comes back in data_buffer and name_str_length is not used, and the return value is
    /// always an empty string. The outcome is reported only through delib_error.
    /// </summary>
    public static string ModuleConfigWrite(uint handle, string key, string text, uint channel, ref uint delib_error)
    {
        byte[] key_array = new byte[256];
        byte[] val_array = new byte[256];
        byte[] data_buffer = new byte[256];
        uint name_str_length = 0;
        uint timeout = 0;

        key_array = DT_ConvertUtils.ConvertStringToByteArray(key);
        val_array = DT_ConvertUtils.ConvertStringToByteArray(text);
        DeLibNET.DapiSpecialCommandExt(handle, DAPI_SPECIAL_CMDS.MODULE_CONFIG | DAPI_SPECIAL_CMDS.MODULE_CONFIG_CMD_WRITE, channel, 0, 0, ref timeout, ref timeout, ref timeout, key_array, (uint)key_array.Length, val_array, (uint)val_array.Length, data_buffer, 256, ref name_str_length);
        delib_error = DeLibNET.DapiGetLastErrorAndClear();
        return "";
    }

    /// <summary>
    /// Shows or hides one page of channel rows. For each row index 0..count_element_pair-1 it looks
    /// up every control named prefix+index. A row is visible only if its absolute channel, index +
    /// ch_area_idx*count_element_pair, is below amount_channel. Example: 8 rows, page 2, 20
    /// channels: row 3 is channel 19 and shown, row 4 is channel 20 and hidden.
    /// </summary>
    public static void Showhideform(Form form, int count_element_pair, string[] elementNames, uint amount_channel, uint ch_area_idx)
    {
        // Reused across rows; each pass overwrites the slots for that row.
        Control[] element = new Control[elementNames.Length];

        // Uses != so count_element_pair must not be negative.
        for (int element_counter = 0; element_counter != count_element_pair; element_counter++)
        {
            for (int ctrl_counter = 0; ctrl_counter != elementNames.Length; ctrl_counter++)
            {
                // Save control
                element[ctrl_counter] = DT_FormUtils.GetElementByName(form, elementNames[ctrl_counter] + element_counter);
                
                // Show or hide the current index
                if (element_counter + (ch_area_idx * count_element_pair) >= amount_channel)
                    element[ctrl_counter].Visible = false;
                else
                    element[ctrl_counter].Visible = true;
            }
        }
    }
    /// <summary>
    /// Gives the [loop_start, loop_end) channel range of the page picked in cb, with the end
    /// excluded. The index is read through ThreadInvoke because the box belongs to the UI thread.
    /// Example: 20 channels, max 8: index 1 gives 8..16; index 2 fails the check (20 &lt; 24) and
    /// gives 16..16+(20&amp;7)=20.
    /// </summary>
    public static void GetLoopValuesFromComboBox(ComboBox cb, uint amount_ch, uint max_ch_per_form, ref int loop_start, ref int loop_end)
    {
        uint comboBoxIndex = 0;
        DT_FormUtils.ThreadInvoke(cb, () => comboBoxIndex = (uint)cb.SelectedIndex);
        if (amount_ch >= (comboBoxIndex + 1) * max_ch_per_form)
        {
            loop_start = (int)(comboBoxIndex * max_ch_per_form);
            loop_end = (int)(comboBoxIndex * max_ch_per_form) + (int)max_ch_per_form;            
        }
        else
        {
            loop_start = (int)(comboBoxIndex * max_ch_per_form);
            // The same power-of-two mask as in FillComboBoxWithChannelNames. The two must agree so
            // that the page labels and the loop ranges match.
            loop_end = (int)(comboBoxIndex * max_ch_per_form) + ((int)amount_ch & ((int)max_ch_per_form - 1));
        }
    }

}
