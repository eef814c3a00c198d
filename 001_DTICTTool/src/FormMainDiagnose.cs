using System.Drawing;

/// <summary>Host of the diagnose pages (FIFO in/out, access time test) and what it hands them.</summary>
public class FormMainDiagnose : FormMainSub
{
    /// <summary>Flags a page sets in FrmSubInitForm for its host.</summary>
    public struct FlagFromSubForm_Struct
    {
        public bool timer_enable;
        public int timer_delay_in_ms;
        public bool timer_radio_button_disable;
        public int SpecialTimer_delay_in_ms;
        public bool SpecialTimer_continue_after_timer_close;
        public bool SpecialTimer_enable_loading_circle_while_open;
        public Point position_loading_circle;
        public string help_topic;
    }

    /// <summary>What the chosen tree entry asks of the page.</summary>
    public struct TreeViewVars_Struct
    {
        public bool isFifoOut;
        public uint accesstimetest_mode;        // 1 register, 2 digital, 3 analog
        public bool[] accesstimetest_di_do;
        public uint chan_cnt, chan_cnt_di, chan_cnt_do, chan_cnt_dx;
    }

    public struct Form_Constructor_Struct
    {
        public uint handle;
        public Point form_location;
        public float version_nr;
        public string header_main;
        public FlagFromSubForm_Struct FlagFromSubForm;
        public TreeViewVars_Struct TreeViewVars;
    }
}
