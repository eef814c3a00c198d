using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Host of the diagnose pages (FIFO in/out, access time test) and what it hands them. It builds
/// the page from Form_Constructor_Struct, calls FrmSubInitForm and reads the page's flags back;
/// the normal timer calls FrmSubTimerCall on the UI thread, the special timer (Start/Stop of the
/// page) runs FrmSubSpecialTimerOpen/Call/Close on a worker thread.
/// </summary>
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

    /// <summary>Special timer states: stopped, running (Start..Stop), still called after Stop (SpecialTimer_continue_after_timer_close).</summary>
    public const int SPECIAL_TIMER_STOPPED = 0, SPECIAL_TIMER_RUNNING = 1, SPECIAL_TIMER_CONTINUE = 2;

    public Form_Constructor_Struct constructor;
    public FormDiagnoseBase sub_form;
    public volatile int special_timer_state = SPECIAL_TIMER_STOPPED;

    readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
    readonly CheckBox checkBox_timer = new CheckBox();
    Thread special_timer_thread;
    volatile bool start_requested, stop_requested, closing;

    public FormMainDiagnose(Form_Constructor_Struct form_constructor)
    {
        constructor = form_constructor;
        PageInit(form_constructor.header_main, ICT_FileUtils.NO_HELP_TOPIC);
        checkBox_timer.SetBounds(20, 70, 120, 23);
        checkBox_timer.Text = "Timer";
        checkBox_timer.CheckedChanged += (s, e) => timer.Enabled = checkBox_timer.Checked && timer.Interval > 0;
        Controls.Add(checkBox_timer);
        timer.Tick += (s, e) => sub_form.FrmSubTimerCall();
    }

    /// <summary>True from Start until the special timer is closed.</summary>
    public bool IsProcessActive { get { return start_requested || special_timer_state == SPECIAL_TIMER_RUNNING; } }

    /// <summary>Creates the page the tree entry asks for and initialises it. 0 = ok, else err_text tells why.</summary>
    public uint SubFormOpen(ref string err_text)
    {
        if (constructor.TreeViewVars.accesstimetest_mode != 0)
            sub_form = new FormDiagnoseAccesstimeTest(constructor);
        else
            sub_form = new FormDiagnoseFifoInOut(constructor);
        DT_FormUtils.CreateControl(this, sub_form, constructor.form_location);

        uint ret = sub_form.FrmSubInitForm(sub_form.constructor, ref err_text);
        // The page keeps what it set in its own copy of the struct.
        constructor = sub_form.constructor;
        FlagFromSubForm_Struct flags = constructor.FlagFromSubForm;
        Name = sub_form.GetType().Name;
        pb_help.Create(this, flags.help_topic);
        ICT_LogUtils.DebugMessageFormOpen(constructor.version_nr);

        sub_form.CmdToMainSpecialTimerStart += (s, e) => SpecialTimerStart();
        sub_form.CmdToMainSpecialTimerStop += (s, e) => stop_requested = true;
        sub_form.FrmSubChangeUIWhenProcessIsActive(true);

        if (flags.timer_delay_in_ms > 0)
            timer.Interval = flags.timer_delay_in_ms;
        checkBox_timer.Enabled = !flags.timer_radio_button_disable;
        checkBox_timer.Checked = flags.timer_enable;
        return ret;
    }

    /// <summary>Start of the page: opens the special timer and calls it every SpecialTimer_delay_in_ms.</summary>
    public void SpecialTimerStart()
    {
        if (IsProcessActive) return;
        start_requested = true;
        if (special_timer_thread == null)
        {
            special_timer_thread = new Thread(SpecialTimerThread) { IsBackground = true, Name = "SpecialTimer " + Name };
            special_timer_thread.Start();
        }
    }

    public void SpecialTimerStop()
    {
        stop_requested = true;
    }

    void SpecialTimerThread()
    {
        string err_text = "";
        while (!closing)
        {
            if (start_requested)
            {
                SpecialTimerOpen();
                start_requested = false;
            }
            if (stop_requested)
            {
                stop_requested = false;
                SpecialTimerClose();
            }
            if (special_timer_state != SPECIAL_TIMER_STOPPED &&
                sub_form.FrmSubSpecialTimerCall(special_timer_state == SPECIAL_TIMER_CONTINUE, ref err_text) != 0)
            {
                if (special_timer_state == SPECIAL_TIMER_RUNNING)
                    SpecialTimerClose();
                special_timer_state = SPECIAL_TIMER_STOPPED;
                ShowError(err_text);
                err_text = "";
            }
            Thread.Sleep(special_timer_state == SPECIAL_TIMER_STOPPED ? 20 : Math.Max(0, constructor.FlagFromSubForm.SpecialTimer_delay_in_ms));
        }
    }

    void SpecialTimerOpen()
    {
        string err_text = "";
        FlagFromSubForm_Struct flags = constructor.FlagFromSubForm;
        sub_form.FrmSubChangeUIWhenProcessIsActive(false);
        DT_FormUtils.ThreadInvoke(FormMain.thisMainForm, () => DT_FormUtils.SetFormExitButton(FormMain.thisMainForm, false));
        if (flags.SpecialTimer_enable_loading_circle_while_open)
            DT_Loading_Circle.ShowRelativeToControl(flags.position_loading_circle, sub_form);
        uint ret = sub_form.FrmSubSpecialTimerOpen(ref err_text);
        DT_Loading_Circle.Hide();
        if (ret != 0)
        {
            ProcessEnd();
            ShowError(err_text);
            return;
        }
        special_timer_state = SPECIAL_TIMER_RUNNING;
    }

    void SpecialTimerClose()
    {
        if (special_timer_state != SPECIAL_TIMER_RUNNING) return;
        string err_text = "";
        bool continue_after_close = constructor.FlagFromSubForm.SpecialTimer_continue_after_timer_close;
        uint ret = sub_form.FrmSubSpecialTimerClose(continue_after_close, ref err_text);
        special_timer_state = continue_after_close && ret == 0 ? SPECIAL_TIMER_CONTINUE : SPECIAL_TIMER_STOPPED;
        ProcessEnd();
        if (ret != 0)
            ShowError(err_text);
    }

    void ProcessEnd()
    {
        sub_form.FrmSubChangeUIWhenProcessIsActive(true);
        DT_FormUtils.ThreadInvoke(FormMain.thisMainForm, () => DT_FormUtils.SetFormExitButton(FormMain.thisMainForm, true));
    }

    static void ShowError(string err_text)
    {
        ICT_Functions.MSGBOXWait.Text.OK(err_text != "" ? err_text : ICT_Functions.TEXT_WARNING_IO_ERROR);
    }

    /// <summary>A running test must be stopped before the page closes.</summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        if (IsProcessActive && e.CloseReason != CloseReason.ApplicationExitCall)
        {
            e.Cancel = true;
            ICT_Functions.MSGBOXWait.Text.OK(DT_Text.WARNING_PROGRESS_IS_RUNNING);
            return;
        }
        closing = true;
        timer.Stop();
        ICT_LogUtils.DebugMessageFormClose();
        base.OnFormClosing(e);
    }
}
