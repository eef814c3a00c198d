/*
 * Declares, inside the diagnostic form, a value struct that carries one access-time request (a
 * mode code, an address, and a 32-bit or 64-bit value) along with the numeric codes the mode field
 * can take. The codes are grouped by decade: 10s set-only, 20s get-only, 30s get-and-set, 40s–50s
 * single DO sets and DI gets, 60s SICK, and 70s DA.
 */
using System;
using System.Windows.Forms;

public partial class FormDiagnoseAccesstimeTest : FormDiagnoseBase
{
    /// <summary>
    /// As a struct, every assignment or argument pass copies all four fields, so changing a copy
    /// leaves the original unchanged.
    /// </summary>
    public struct AccessTimeVar
    {
        /// <summary>
        /// A new struct starts at 0, the NONE code.
        /// </summary>
        public UInt32 accesstime_mode;
        public UInt32 accesstime_address;
        public UInt32 accesstime_value;
        /// <summary>
        /// This is a separate field, not an overlay of accesstime_value, so writing one leaves the
        /// other untouched.
        /// </summary>
        public UInt64 accesstime_value64;

        // Access modes: equal to the ACCMODE_* codes that the test stores (e.g. SET_ONLY_BIT_1 = ACCMODE_REG_WR_8);
        // *_START / *_END only mark the groups.
        public const UInt32 SYM_ACCESS_TIME_NONE = 0;
        /// <summary>
        /// Widths step from the START value: 10+1=11 for 1 bit, up to 14 for 32 bits.
        /// </summary>
        public const UInt32 SYM_ACCESS_TIME_SET_ONLY_START = 10;
        public const UInt32 SYM_ACCESS_TIME_SET_ONLY_BIT_1 = 11;
        public const UInt32 SYM_ACCESS_TIME_SET_ONLY_BIT_8 = 12;
        public const UInt32 SYM_ACCESS_TIME_SET_ONLY_BIT_16 = 13;
        public const UInt32 SYM_ACCESS_TIME_SET_ONLY_BIT_32 = 14;
        public const UInt32 SYM_ACCESS_TIME_GET_ONLY_START = 20;
        public const UInt32 SYM_ACCESS_TIME_GET_ONLY_BIT_1 = 21;
        public const UInt32 SYM_ACCESS_TIME_GET_ONLY_BIT_8 = 22;
        public const UInt32 SYM_ACCESS_TIME_GET_ONLY_BIT_16 = 23;
        public const UInt32 SYM_ACCESS_TIME_GET_ONLY_BIT_32 = 24;
        public const UInt32 SYM_ACCESS_TIME_GET_SET_START = 30;
        public const UInt32 SYM_ACCESS_TIME_GET_SET_BIT_1 = 31;
        public const UInt32 SYM_ACCESS_TIME_GET_SET_BIT_8 = 32;
        public const UInt32 SYM_ACCESS_TIME_GET_SET_BIT_16 = 33;
        public const UInt32 SYM_ACCESS_TIME_GET_SET_BIT_32 = 34;
        /// <summary>
        /// The range 39..55 encloses both the DO set codes 40–44 and the DI get codes 50–54, while
        /// 45–49 are unassigned.
        /// </summary>
        public const UInt32 SYM_ACCESS_TIME_DOx_SINGLE_START = 39;
        public const UInt32 SYM_ACCESS_TIME_DO1_SINGLE_SET = 40;
        public const UInt32 SYM_ACCESS_TIME_DO8_SINGLE_SET = 41;
        public const UInt32 SYM_ACCESS_TIME_DO16_SINGLE_SET = 42;
        public const UInt32 SYM_ACCESS_TIME_DO32_SINGLE_SET = 43;
        public const UInt32 SYM_ACCESS_TIME_DO64_SINGLE_SET = 44;
        public const UInt32 SYM_ACCESS_TIME_DI1_SINGLE_GET = 50;
        public const UInt32 SYM_ACCESS_TIME_DI8_SINGLE_GET = 51;
        public const UInt32 SYM_ACCESS_TIME_DI16_SINGLE_GET = 52;
        public const UInt32 SYM_ACCESS_TIME_DI32_SINGLE_GET = 53;
        public const UInt32 SYM_ACCESS_TIME_DI64_SINGLE_GET = 54;
        public const UInt32 SYM_ACCESS_TIME_DOx_SINGLE_END = 55;
        public const UInt32 SYM_ACCESS_TIME_DOx_SICK_START = 59;
        public const UInt32 SYM_ACCESS_TIME_DO1_SICK = 60;
        public const UInt32 SYM_ACCESS_TIME_DO8_SICK = 61;
        public const UInt32 SYM_ACCESS_TIME_DO16_SICK = 62;
        public const UInt32 SYM_ACCESS_TIME_DO32_SICK = 63;
        public const UInt32 SYM_ACCESS_TIME_DO64_SICK = 64;
        public const UInt32 SYM_ACCESS_TIME_DOx_SICK_END = 65;
        /// <summary>
        /// DA_START_REG (71) sits inside the 69..72 bracket, so it is a member code despite its
        /// name.
        /// </summary>
        public const UInt32 SYM_ACCESS_TIME_DA_START = 69;
        public const UInt32 SYM_ACCESS_TIME_DA_SET = 70;
        public const UInt32 SYM_ACCESS_TIME_DA_START_REG = 71;
        public const UInt32 SYM_ACCESS_TIME_DA_END = 72;
    }
}
