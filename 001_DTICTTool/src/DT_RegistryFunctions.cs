/*
 * Reads and writes string and 32-bit values in the DELIB configuration registry through
 * DeLibNETExtended.DapiInternCommand, and builds module-slot lookups on top of these calls. Each
 * write helper reads the value back at once through the matching read helper. A write succeeds
 * only if that read succeeds and returns exactly what was written. The slot helpers first have
 * DapiInternCommand fill a 256-byte buffer with a key path for a module ID. They then probe
 * numbered Enabled and Port parameters under that key. All methods are static and keep no state
 * between calls.
 */
using System;
using DeLib;

public class DT_RegistryFunctions
{
    /* return values */
    const uint RETURN_OK = 0x00;
    /// <summary>
    /// The read/write helpers and CheckRegistryReadWriteAllowed return only these two codes; any
    /// nonzero status from DapiInternCommand becomes RETURN_ERROR.
    /// </summary>
    const uint RETURN_ERROR = 0x01;

    /* Registry keys */

    public class RegistryKey
    {
        public const String USB = "DELIB-CONFIG\\USB\\Config"; /*Registry key for the USB configuration*/
        /// <summary>
        /// Key used only by CheckRegistryReadWriteAllowed as the place for its write/read probe.
        /// </summary>
        public const string CHECK = "DELIB-CONFIG\\0READ_WRITE";
    }

    public class RegistryCheck
    {
        public const string READ_WRITE_TEST = "READ_WRITE_TEST";
    }

    /// <summary>
    /// Base parameter names; the slot helpers append a module number to them, e.g. Enabled3 or
    /// Port3.
    /// </summary>
    public class RegistryParams
    {
        public const String ENABLED = "Enabled";            /*Enable for the Connection*/
        public const String PORT = "Port";                  /*Port for the Connection*/
        public const String RETRY = "Retry";                /*Retry for the Connection*/
        public const String HOSTNAME = "Hostname";
        public const String TIMEOUT = "Timeout";
        public const String ENCRYPTION = "EncryptionType";
        public const String PASSWORD = "EncryptionPassword";

    }

    public class RegistryDBGParams
    {
        public const String DBG_Communication = "DBG_Communication";
        public const String DBG_Communication_detailed = "DBG_Communication_detailed";

        public const String DBG_DAPI_Functions = "DBG_DAPI_Functions";
        public const String DBG_DAPI_Functions_detailed = "DBG_DAPI_Functions_detailed";

        public const String DBG_DAPI_Special_Command = "DBG_DAPI_Special_Command";
        public const String DBG_DAPI_Special_Command_detailed = "DBG_DAPI_Special_Command_detailed";

        public const String DBG_Error_Disable = "DBG_Error_Disable";

        public const String DBG_Flash = "DBG_Flash";
        public const String DBG_Flash_detailed = "DBG_Flash_detailed";

        public const String DBG_Global_Disable = "DBG_Global_Disable";

        public const String DBG_Open_Close = "DBG_Open_Close";

        public const String DBG_RegisterIO = "DBG_RegisterIO";

        public const String DBG_FTD2XX_Command = "DBG_FTD2XX_Command";
        public const String DBG_FTD2XX_Command_detailed = "DBG_FTD2XX_Command_detailed";
    }



    //Write a registry String
    public static UInt32 dt_registry_write_string(String reg_key, String reg_param, String reg_value, bool debug_output_enable)
    {
        // The string's converted byte count is passed as the length, so the write covers exactly
        // the converted bytes.
        byte[] reg_value_array = DT_ConvertUtils.ConvertStringToByteArray(reg_value);
        UInt32 read_bytes_count = 0;
        String read_reg_value = "";

        if (DeLibNETExtended.DapiInternCommand(2, reg_key, reg_param, reg_value_array, (UInt32)reg_value_array.Length, ref read_bytes_count, debug_output_enable) != RETURN_OK)
        {
            return RETURN_ERROR;
        }

        // Read-back check: the write counts only if the same key and parameter read back as a
        // string equal (ordinal ==) to reg_value.
        if (dt_registry_read_string(reg_key, reg_param, ref read_reg_value, debug_output_enable) != RETURN_OK)
        {
            return RETURN_ERROR;
        }

        if (reg_value != read_reg_value)
        {
            return RETURN_ERROR;
        }

        return RETURN_OK;
    }


    //Read a registry String
    public static UInt32 dt_registry_read_string(String reg_key, String reg_param, ref String reg_value, bool debug_output_enable)
    {
        // Values are read into a fixed 256-byte buffer, and its full length is passed both to the
        // call and to the converter.
        byte[] reg_value_array = new byte[256]; 
        String read_reg_value;
        UInt32 read_bytes_count = 0;

        if (DeLib.DeLibNETExtended.DapiInternCommand(1, reg_key, reg_param, reg_value_array, (UInt32)reg_value_array.Length, ref read_bytes_count, debug_output_enable) != RETURN_OK)
        {
            return RETURN_ERROR;
        }

        read_reg_value = DT_ConvertUtils.ConvertByteArrayToString(reg_value_array, (UInt32)reg_value_array.Length);

        // An empty result is treated as failure and leaves the caller's reg_value unchanged.
        if (read_reg_value.Length > 0)
        {
            reg_value = read_reg_value;
        }
        else
        {
            return RETURN_ERROR;
        }
        return RETURN_OK;
    }


    //Write a registry 32-bit value
    public static UInt32 dt_registry_write_word(String reg_key, String reg_param, UInt32 reg_value, bool debug_output_enable)
    {
        byte[] reg_value_array = new byte[256];
        UInt32 read_reg_value = 0;

        // The 32-bit value travels through the ref argument with a buffer length of 0, not through
        // the byte array.
        if (DeLibNETExtended.DapiInternCommand(4, reg_key, reg_param, reg_value_array, 0, ref reg_value, debug_output_enable) != RETURN_OK)
        {
            return RETURN_ERROR;
        }

        // Same read-back check as for strings, here comparing the 32-bit value read back with the
        // one written.
        if (dt_registry_read_word(reg_key, reg_param, ref read_reg_value, debug_output_enable) != RETURN_OK)
        {
            return RETURN_ERROR;
        }

        if (read_reg_value != reg_value)
        {
            return RETURN_ERROR;
        }

        return RETURN_OK;
    }


    //Read a registry 32-bit value
    public static UInt32 dt_registry_read_word(String reg_key, String reg_param, ref UInt32 reg_value, bool debug_output_enable)
    {
        byte[] reg_value_array = new byte[256];
        // The result lands directly in the caller's ref reg_value; only the returned status says
        // whether it is valid.
        if (DeLibNETExtended.DapiInternCommand(3, reg_key, reg_param, reg_value_array, 0, ref reg_value, debug_output_enable) != RETURN_OK)
        {
            return RETURN_ERROR;
        }
        return RETURN_OK;
    }

    //Use existing registry functions to get the desired value
    public static UInt32 GetRegistryCOMPort(UInt32 module_id, UInt32 module_nr)
    {
        byte[] registry_root_bytes = new byte[256];
        String registry_root;
        UInt32 tmp_uint_value = 0;
        UInt32 com_port_value = 0;

        // Fills registry_root_bytes with the key path for module_id, which the reads below use as
        // reg_key.
        DeLibNETExtended.DapiInternCommand(12, "", "", registry_root_bytes, (uint)registry_root_bytes.Length, ref module_id, true);

        registry_root = DT_ConvertUtils.ConvertByteArrayToString(registry_root_bytes, (uint)registry_root_bytes.Length);

        // A failed read counts as disabled. Example: module_nr 3 reads Enabled3, and reads Port3
        // only if Enabled3 is nonzero.
        if (dt_registry_read_word(registry_root, "Enabled" + module_nr.ToString(), ref tmp_uint_value, true) != RETURN_OK)
        {
            tmp_uint_value = 0;
        }

        if (tmp_uint_value != 0)
        {
            if (dt_registry_read_word(registry_root, "Port" + module_nr.ToString(), ref com_port_value, true) == RETURN_OK)
            {
                return com_port_value;
            }
        }

        // 0 is returned both for a disabled slot and for a failed read, so callers cannot tell
        // these apart from a stored port of 0.
        return 0;
    }

    public static UInt32 RegistryGetFirstFreeModuleNr(UInt32 moduleID)
    {
        byte[] registry_root_bytes = new byte[256];
        // Stays 16 when none of slots 0 to 15 is free.
        UInt32 module_nr = 16;
        UInt32 i;
        UInt32 tmp = 0;
        // Read USB registry root
        DeLibNETExtended.DapiInternCommand(12, "", "", registry_root_bytes, (uint)registry_root_bytes.Length, ref moduleID, true);

        String registry_root = DT_ConvertUtils.ConvertByteArrayToString(registry_root_bytes, (uint)registry_root_bytes.Length);

        for (i = 0; i < 16; i++)
        {
            UInt32 result = dt_registry_read_word(registry_root, RegistryParams.ENABLED + i.ToString(), ref tmp, true);

            // A slot is free if its Enabled value cannot be read or is anything but 1. Example:
            // Enabled0=1, Enabled1=1, Enabled2=0 returns 2; if all sixteen read as 1, the result
            // is 16.
            if (result == RETURN_ERROR || (result == RETURN_OK && tmp != 1))
            {
                module_nr = i;
                break;
            }
        }
        return module_nr;
    }

    public static UInt32 CheckRegistryReadWriteAllowed()
    {
        UInt32 ret_val;
        // dt_registry_write_word already reads 5 back and compares it, so a mismatch fails at the
        // write step.
        const UInt32 expected_value = 5;
        UInt32 read_back_value = expected_value;
        ret_val = dt_registry_write_word(DT_RegistryFunctions.RegistryKey.CHECK, DT_RegistryFunctions.RegistryCheck.READ_WRITE_TEST, expected_value, true);

        if (ret_val == RETURN_ERROR)
        {
            return RETURN_ERROR;
        }

        // Only this read's status decides the result; the value itself was already compared inside
        // dt_registry_write_word.
        ret_val = dt_registry_read_word(DT_RegistryFunctions.RegistryKey.CHECK, DT_RegistryFunctions.RegistryCheck.READ_WRITE_TEST, ref read_back_value, true);

        if (ret_val == RETURN_ERROR)
        {
            return RETURN_ERROR;
        }

        return RETURN_OK;
    }

}
