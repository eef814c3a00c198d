using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The tool's message box, driven by ICT_Functions.MSGBOX / MSGBOXWait: a text, up to three
/// buttons (info, ok, cancel), a "don't ask again" check box, a progress bar and an info icon.
/// A button click stores the answer and raises AnswerAvailable, unless the caller gave that
/// button its own handler (ButtonsEvent).
/// </summary>
public class ICT_MSGBOX : Form
{
    public const uint BUTTON_NONE = 0, BUTTON_INFO = 1, BUTTON_OK = 2, BUTTON_CANCEL = 3;

    /// <summary>Help topic that the info button opens.</summary>
    public static string global_help_topic = "";

    public event EventHandler AnswerAvailable;
    public DialogResult answer = DialogResult.None;

    readonly Label label_text = new Label();
    readonly CheckBox checkBox = new CheckBox();
    readonly ProgressBar progressBar = new ProgressBar();
    readonly PictureBox pictureBox_info = new PictureBox();
    readonly Button[] buttons = { new Button(), new Button(), new Button() };    // info, ok, cancel
    readonly DialogResult[] results = new DialogResult[3];
    readonly EventHandler[] handlers = new EventHandler[3];
    uint last_button_clicked = BUTTON_NONE;

    public ICT_MSGBOX()
    {
        Size = new Size(460, 240);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.Manual;
        ShowInTaskbar = false;
        ControlBox = false;
        BackColor = Color.WhiteSmoke;
        Text = "ICT-Tool";

        pictureBox_info.SetBounds(15, 15, 44, 44);
        pictureBox_info.SizeMode = PictureBoxSizeMode.Zoom;
        label_text.SetBounds(70, 15, 360, 105);
        label_text.Font = new Font("Roboto", 9F);
        checkBox.SetBounds(70, 122, 360, 20);
        progressBar.SetBounds(70, 145, 360, 16);
        Controls.AddRange(new Control[] { pictureBox_info, label_text, checkBox, progressBar });

        for (int i = 0; i < buttons.Length; i++)
        {
            int index = i;
            buttons[i].SetBounds(70 + 125 * i, 170, 110, 28);
            buttons[i].Click += (s, e) => ButtonClick(index, s, e);
            Controls.Add(buttons[i]);
        }
        InitMSGBOX("");
    }

    void ButtonClick(int index, object sender, EventArgs e)
    {
        last_button_clicked = (uint)index + 1;
        if (handlers[index] != null)
        {
            handlers[index](sender, e);
            return;
        }
        if (index == 0 && results[0] == DialogResult.None)
        {
            Button_info_Click(sender, e);
            return;
        }
        Answer(results[index]);
    }

    void Answer(DialogResult result)
    {
        answer = result;
        if (Modal) DialogResult = result;
        AnswerAvailable?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Text only: no buttons, check box, progress bar or info icon.</summary>
    public void InitMSGBOX(string text)
    {
        TextSet(text);
        answer = DialogResult.None;
        last_button_clicked = BUTTON_NONE;
        checkBox.Visible = false;
        progressBar.Visible = false;
        pictureBox_info.Visible = false;
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].Visible = false;
            buttons[i].Enabled = true;
            handlers[i] = null;
        }
        results[0] = DialogResult.None;
        results[1] = DialogResult.OK;
        results[2] = DialogResult.Cancel;
    }

    public void InitMSGBOX(string text, ICT_Functions.ICT_MSGBOX_Buttons kind, bool checkbox_show, bool checkbox_checked)
    {
        InitMSGBOX(text);
        checkBox.Visible = checkbox_show;
        checkBox.Checked = checkbox_checked;
        switch (kind)
        {
            case ICT_Functions.ICT_MSGBOX_Buttons.OK:
                ButtonsText("", "OK###OK", "");
                break;
            case ICT_Functions.ICT_MSGBOX_Buttons.OKInfo:
                ButtonsText("Info###Info", "OK###OK", "");
                break;
            case ICT_Functions.ICT_MSGBOX_Buttons.YesNo:
                ButtonsText("", "Ja###Yes", "Nein###No");
                break;
            case ICT_Functions.ICT_MSGBOX_Buttons.InfoYesNo:
                ButtonsText("Info###Info", "Ja###Yes", "Nein###No");
                break;
            case ICT_Functions.ICT_MSGBOX_Buttons.InfoRetryAbort:
                ButtonsText("Info###Info", "Wiederholen###Retry", "Abbrechen###Abort");
                break;
        }
        // The callers take OK for "yes" (MSGBOXWait.Text.YesNo(...) == DialogResult.OK).
        bool yes_no = kind == ICT_Functions.ICT_MSGBOX_Buttons.YesNo || kind == ICT_Functions.ICT_MSGBOX_Buttons.InfoYesNo;
        bool retry = kind == ICT_Functions.ICT_MSGBOX_Buttons.InfoRetryAbort;
        results[1] = retry ? DialogResult.Retry : DialogResult.OK;
        results[2] = yes_no ? DialogResult.No : retry ? DialogResult.Abort : DialogResult.Cancel;
        InfoBoxShow(kind != ICT_Functions.ICT_MSGBOX_Buttons.OK);
    }

    /// <summary>null leaves a button as it is.</summary>
    public void ButtonsShow(bool? info, bool? ok, bool? cancel)
    {
        bool?[] show = { info, ok, cancel };
        for (int i = 0; i < buttons.Length; i++)
            if (show[i].HasValue) buttons[i].Visible = show[i].Value;
    }

    public void ButtonsEnable(bool? info, bool? ok, bool? cancel)
    {
        bool?[] enable = { info, ok, cancel };
        for (int i = 0; i < buttons.Length; i++)
            if (enable[i].HasValue) buttons[i].Enabled = enable[i].Value;
    }

    /// <summary>Texts in both languages; a button with a text is shown, one with "" hidden.</summary>
    public void ButtonsText(string info, string ok, string cancel)
    {
        string[] texts = { info, ok, cancel };
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].Text = DT_StringUtils.GetStringByLanguage(texts[i] ?? "");
            buttons[i].Visible = buttons[i].Text != "";
        }
    }

    /// <summary>Own click handlers for the buttons; null keeps a button's answer.</summary>
    public void ButtonsEvent(EventHandler info, EventHandler ok, EventHandler cancel)
    {
        EventHandler[] given = { info, ok, cancel };
        for (int i = 0; i < buttons.Length; i++)
            if (given[i] != null) handlers[i] = given[i];
    }

    /// <summary>Opens the help at global_help_topic.</summary>
    public void Button_info_Click(object sender, EventArgs e)
    {
        uint result = DT_FileUtils.OpenCHMwindowsHelp(DT_StringUtils.GetStringByLanguage(DT_FileUtils.DELIB_MANUAL), global_help_topic);
        if (result != 0)
            DT_DebugLog.DebugWriteLine("ICT_MSGBOX: help " + global_help_topic + " could not be opened (" + result + ")");
    }

    /// <summary>The info button as a third answer (Ignore).</summary>
    public void Button_option_Click(object sender, EventArgs e)
    {
        Answer(DialogResult.Ignore);
    }

    public void CheckboxText(string text) { checkBox.Text = text; }
    public bool GetCheckBoxState() { return checkBox.Checked; }

    /// <summary>0 = none, 1 = info, 2 = ok, 3 = cancel since the last call.</summary>
    public uint GetLastButtonClickedAndReset()
    {
        uint last = last_button_clicked;
        last_button_clicked = BUTTON_NONE;
        return last;
    }

    public void InfoBoxShow(bool visible)
    {
        if (visible && pictureBox_info.Image == null)
            pictureBox_info.Image = dt_ict_tool.Properties.Resources.ICON_Info_44_44;
        pictureBox_info.Visible = visible;
    }

    public void ProgressbarShow(bool visible) { progressBar.Visible = visible; }
    public int Progressbar_GetValue() { return progressBar.Value; }
    public void Progressbar_SetValue(int value) { progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, value)); }

    public void SetProgressbarConfig(int step, int max)
    {
        progressBar.Step = step;
        progressBar.Maximum = max;
    }

    public void TextSet(string text) { label_text.Text = text; }

    /// <summary>Appends text as a new line.</summary>
    public void TextAdd(string text) { label_text.Text = label_text.Text == "" ? text : label_text.Text + "\n" + text; }

    /// <summary>Replaces the last line with text.</summary>
    public void TextEdit(string text)
    {
        int pos = label_text.Text.LastIndexOf('\n');
        label_text.Text = (pos < 0 ? "" : label_text.Text.Substring(0, pos + 1)) + text;
    }

    public string TextGet() { return label_text.Text; }
}
