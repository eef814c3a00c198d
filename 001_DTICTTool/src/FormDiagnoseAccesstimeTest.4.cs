using System;
using System.Windows.Forms;
using DT_ICT_Tool.src.diagnose.list;
using DT_ICT_Tool.src.diagnose.global;

public partial class FormDiagnoseAccesstimeTest : FormDiagnoseBase
{
    /// <summary>
    /// Settings record for one access-time check.
    /// </summary>
    public struct AccessTimeVar
    {
        public UInt32 accesstime_mode;
        public UInt32 accesstime_address;
        public UInt32 accesstime_value;
        /// <summary>
        /// Holds the value as 64 bits, alongside the 32-bit field above.
        /// </summary>
        public UInt64 accesstime_value64;
    }
}
