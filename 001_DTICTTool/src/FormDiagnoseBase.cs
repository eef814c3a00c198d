using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Base of the diagnose pages that FormMainDiagnose hosts. The host hands each page its
/// Form_Constructor_Struct, calls FrmSubInitForm, then the timer calls; a page that has no
/// special timer keeps these defaults.
/// </summary>
public class FormDiagnoseBase : Form
{
    public FormMainDiagnose.Form_Constructor_Struct constructor;

    /// <summary>Raised when the page asks its host to start (its Start button) or stop the special timer.</summary>
    public event EventHandler CmdToMainSpecialTimerStart, CmdToMainSpecialTimerStop;

    public virtual uint FrmSubInitForm(FormMainDiagnose.Form_Constructor_Struct form_constructor, ref string err_text)
    {
        constructor = form_constructor;
        return 0;
    }

    public virtual void FrmSubChangeUIWhenProcessIsActive(bool enable)
    {
        Enabled = enable;
    }

    public virtual uint FrmSubSpecialTimerOpen(ref string err_text) { return 0; }
    public virtual uint FrmSubSpecialTimerClose(bool is_state_continue_after_timer_close, ref string err_text) { return 0; }
    public virtual uint FrmSubSpecialTimerCall(bool is_state_continue_after_timer_close, ref string err_text) { return 0; }
    public virtual uint FrmSubTimerCall() { return 0; }

    public void FrmSubCmdToMainSpecialTimerStart()
    {
        CmdToMainSpecialTimerStart?.Invoke(this, EventArgs.Empty);
    }

    public void FrmSubCmdToMainSpecialTimerStop()
    {
        CmdToMainSpecialTimerStop?.Invoke(this, EventArgs.Empty);
    }

    public static string GET_FILE_NAME([CallerFilePath] string file = "") { return file; }
    public static int GET_LINE_NUMBER([CallerLineNumber] int line = 0) { return line; }
    public static string GET_METHOD_NAME([CallerMemberName] string method = "") { return method; }
}
