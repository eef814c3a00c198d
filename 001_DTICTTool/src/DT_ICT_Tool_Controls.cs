/*
 * Builds small WinForms helpers and places them on existing forms: an info icon with a tooltip, a
 * refresh icon whose click action comes from the caller, a feedback mail icon that asks for
 * confirmation and then opens a prepared message, a single loading spinner shared on the main
 * form, and a grid of up to 13 rows by four label columns that is filled one row at a time. Each
 * icon helper owns its PictureBox and ToolTip from construction, but the icon appears on a form
 * only once Create adds it there. The icon setup and the spinner's show and hide steps run inside
 * DT_FormUtils.ThreadInvoke for the target form. Later visibility, text and enable changes go
 * through DT_FormUtils.SetControl. Texts are passed through DT_StringUtils.GetStringByLanguage,
 * and many constants hold a German and an English variant joined by "###".
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

/// <summary>
/// One 19x19 info icon. Hovering swaps it to the grey icon and leaving restores the normal one.
/// </summary>
public class DT_Picturebox_Info
{
    private PictureBox pb_info = new PictureBox();
    private ToolTip tooltip = new ToolTip();
    /// <summary>
    /// Holds the untranslated text given to Create, so each click can translate it again.
    /// </summary>
    private string tooltip_text;

    public void Create(Form forminfo, Point position, string toolTipText)
    {
        // All control setup runs in the delegate handed to ThreadInvoke with forminfo.
        // tooltip_text is assigned only after that call returns.
        DT_FormUtils.ThreadInvoke(forminfo, new Action(delegate
        {
            // Anweisungen die im Thread laufen sollen
            pb_info.Size = new Size(19, 19);
            pb_info.Location = position;
            pb_info.BackColor = Color.WhiteSmoke;
            pb_info.Image = dt_ict_tool.Properties.Resources.ICON_Info_44_44;
            pb_info.SizeMode = PictureBoxSizeMode.StretchImage;
            forminfo.Controls.Add(pb_info);                          // PictureBox der Form hinzufügen
            pb_info.BringToFront();                                 // PictureBox nach vorne setzen

            // Set up the delays for the ToolTip.
            tooltip.AutomaticDelay = 500;
            // Setting AutomaticDelay also resets the other three delays, so it has to come first.
            // With 500, the derived values would be 5000, 500 and 100, which match the explicit
            // values set on these lines.
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 100;

            tooltip.SetToolTip(pb_info, DT_StringUtils.GetStringByLanguage(toolTipText));

            // Event-Handler
            pb_info.MouseEnter -= new EventHandler(Pb_info_MouseEnter);
            // Each handler is removed before it is added, so calling Create twice on the same
            // instance leaves one subscription, not two. Removing a handler that was never added
            // does nothing.
            pb_info.MouseLeave -= new EventHandler(Pb_info_MouseLeave);
            pb_info.Click -= new EventHandler(Pb_info_MouseClick);
            pb_info.MouseEnter += new EventHandler(Pb_info_MouseEnter);
            pb_info.MouseLeave += new EventHandler(Pb_info_MouseLeave);
            pb_info.Click += new EventHandler(Pb_info_MouseClick);
        }));

        tooltip_text = toolTipText;                                 // toolTipText global speichern
    }

    /// <summary>
    /// Hovering shows the same grey dark icon that ChangeEnable uses for the disabled state.
    /// </summary>
    private void Pb_info_MouseEnter(object sender, EventArgs e)
    {
        pb_info.Image = dt_ict_tool.Properties.Resources.ICON_Info_44_44_grau_dark;
    }

    private void Pb_info_MouseLeave(object sender, EventArgs e)
    {
        pb_info.Image = dt_ict_tool.Properties.Resources.ICON_Info_44_44;
    }

    /// <summary>
    /// A click reapplies the translated text to the same ToolTip, so it reflects the language in
    /// effect at click time.
    /// </summary>
    private void Pb_info_MouseClick(object sender, EventArgs e)
    {
        // Info anzeigen
        tooltip.SetToolTip(pb_info, DT_StringUtils.GetStringByLanguage(tooltip_text));
    }

    /// <summary>
    /// The enable flag is handed to SetControl, and the icon is switched to match: the normal icon
    /// when enabled, the grey dark one when disabled.
    /// </summary>
    public void ChangeEnable(bool enable)
    {
        DT_FormUtils.SetControl(pb_info, false, enable);
        if (enable)
        {
            pb_info.Image = dt_ict_tool.Properties.Resources.ICON_Info_44_44;
        }
        else
        {
            pb_info.Image = dt_ict_tool.Properties.Resources.ICON_Info_44_44_grau_dark;
        }
    }
}

/// <summary>
/// A 20x20 refresh icon that does nothing on click by itself. The click action must be supplied
/// through SetClickEvent.
/// </summary>
public class DT_Picturebox_Refresh
{
    private PictureBox pb_refresh = new PictureBox();
    private ToolTip tooltip = new ToolTip();
    private string tooltip_text;

    public void Create(Form forminfo, Point position, string toolTipText)
    {
        DT_FormUtils.ThreadInvoke(forminfo, new Action(delegate
        {
            // Anweisungen die im Thread laufen sollen
            pb_refresh.Size = new Size(20, 20);
            pb_refresh.Location = position;
            pb_refresh.BackColor = Color.WhiteSmoke;
            pb_refresh.Image = dt_ict_tool.Properties.Resources.ICON_Refresh_22_22_dark;
            pb_refresh.SizeMode = PictureBoxSizeMode.StretchImage;
            forminfo.Controls.Add(pb_refresh);                          // PictureBox der Form hinzufügen
            pb_refresh.BringToFront();                                 // PictureBox nach vorne setzen

            // Set up the delays for the ToolTip.
            tooltip.AutomaticDelay = 500;
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 100;
            tooltip.SetToolTip(pb_refresh, DT_StringUtils.GetStringByLanguage(toolTipText));

            // Event-Handler
            pb_refresh.MouseEnter -= new EventHandler(Pb_info_MouseEnter);
            // Only the hover handlers are wired here. Unlike the info icon, Create attaches no
            // click handler.
            pb_refresh.MouseLeave -= new EventHandler(Pb_info_MouseLeave);
            pb_refresh.MouseEnter += new EventHandler(Pb_info_MouseEnter);
            pb_refresh.MouseLeave += new EventHandler(Pb_info_MouseLeave);
        }));

        tooltip_text = toolTipText;                                 // toolTipText global speichern
    }


    /// <summary>
    /// Each non-null handler is added on top of any earlier ones, and nothing here removes them, so
    /// calling this twice makes one click run both handlers.
    /// </summary>
    public void SetClickEvent(EventHandler click_event)
    {
        if (click_event != null)
        {
            pb_refresh.Click += click_event;
        }
    }

    /// <summary>
    /// Enabled shows the dark refresh icon and disabled shows the MouseOver variant. Hovering uses
    /// MouseOver_dark, so the three states use three different images.
    /// </summary>
    public void SetEnable(bool enable)
    {
        DT_FormUtils.SetControl(pb_refresh, false, enable);
        if (enable)
        {
            pb_refresh.Image = dt_ict_tool.Properties.Resources.ICON_Refresh_22_22_dark;
        }
        else
        {
            pb_refresh.Image = dt_ict_tool.Properties.Resources.ICON_Refresh_22_22_MouseOver;
        }
    }

    /// <summary>
    /// Despite the Pb_info names, these handlers act only on pb_refresh.
    /// </summary>
    private void Pb_info_MouseEnter(object sender, EventArgs e)
    {
        pb_refresh.Image = dt_ict_tool.Properties.Resources.ICON_Refresh_22_22_MouseOver_dark;
    }

    private void Pb_info_MouseLeave(object sender, EventArgs e)
    {
        pb_refresh.Image = dt_ict_tool.Properties.Resources.ICON_Refresh_22_22_dark;
    }
}

/// <summary>
/// A feedback icon that asks for consent and then opens the default mail program with a prefilled
/// message. The message includes OS, tool and form version details gathered in Create.
/// </summary>
public class DT_Picturebox_Mail
{
    private PictureBox pb_mail = new PictureBox();
    private ToolTip tooltip = new ToolTip();



    /// <summary>
    /// The default location used by the three-argument Create overload.
    /// </summary>
    public const int PB_X_POS = 940;
    public const int PB_Y_POS = 5;

    /// <summary>
    /// Passed to MSGBOXWait.Text.YesNo as is, with both language parts, without calling
    /// GetStringByLanguage here.
    /// </summary>
    public const string MAIL_MESSAGEBOX = "Ihr Feedback ist uns wichtig!\n" +"Gerne können Sie uns Anregungen, Verbesserungsvorschläge oder Softwarefehler per Email zusenden.\n" + "Wenn Sie bestätigen wird sich Ihr bevorzugtes E-Mail Programm öffnen. Sind Sie damit einverstanden?###" + "Your feedback is important to us!\n"  + "You are welcome to send us suggestions, ideas for improvement or software errors by email.\n"  + "When you confirm, your preferred e-mail program will open. Do you agree with this?";

    public const string MAIL_TO = "support@vendor.example";
    public const string MAIL_SUBJECT = "Feedback zu Form: ###Feedback on form: ";
    public const string MAIL_TEXT = "Sehr geehrtes Support-Team,###Dear Support Team,";
    public const string MAIL_TOOL_TIP_TEXT = "Öffnet Ihr bevorzugtes E-Mail Programm, um einen Fehlerbericht zu versenden###Opens your preferred e-mail program to send an error report";
    /// <summary>
    /// Translated once when the object is constructed. The click handler passes this already
    /// translated text through GetStringByLanguage again.
    /// </summary>
    private string tooltip_text = DT_StringUtils.GetStringByLanguage(MAIL_TOOL_TIP_TEXT);

    public const string TEXT_OS = "Betriebssystem###Operating system";

    /// <summary>
    /// These five strings are filled by Create and read only when Pb_mail_Click assembles the mail
    /// body.
    /// </summary>
    string subform_name;
    string subform_version;
    string ict_ver;
    string delib_ver;
    string os_ver;

    /// <summary>
    /// Delegates to the full overload with PB_X_POS and PB_Y_POS, which is (940, 5).
    /// </summary>
    public void Create(Form forminfo, string frmcurrent_name, float frmcurrent_versionnr)
    {
        // Standard Position verwenden
        Create(forminfo, frmcurrent_name, frmcurrent_versionnr, PB_X_POS, PB_Y_POS);
    }

    public void Create(Form forminfo, string frmcurrent_name, float frmcurrent_versionnr, int pos_x, int pos_y)
    {
        DT_FormUtils.ThreadInvoke(forminfo, new Action(delegate
        {
            // Anweisungen die im Thread laufen sollen
            pb_mail.Size = new Size(20, 20);
            pb_mail.Location = new Point(pos_x, pos_y);
            pb_mail.BackColor = Color.WhiteSmoke;
            pb_mail.Image = dt_ict_tool.Properties.Resources.ICON_Mail_44_44;
            pb_mail.SizeMode = PictureBoxSizeMode.StretchImage;
            forminfo.Controls.Add(pb_mail);                          // PictureBox der Form hinzufügen
            pb_mail.BringToFront();                                 // PictureBox nach vorne setzen

            // Set up the delays for the ToolTip.
            tooltip.AutomaticDelay = 500;
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 100;
            tooltip.SetToolTip(pb_mail, tooltip_text);

            // Event-Handler
            pb_mail.Click -= new EventHandler(this.Pb_mail_Click);
            pb_mail.MouseEnter -= new EventHandler(this.Pb_mail_MouseEnter);
            pb_mail.MouseLeave -= new EventHandler(this.Pb_mail_MouseLeave);
            pb_mail.Click += new EventHandler(this.Pb_mail_Click);
            pb_mail.MouseEnter += new EventHandler(this.Pb_mail_MouseEnter);
            pb_mail.MouseLeave += new EventHandler(this.Pb_mail_MouseLeave);
        }));

        // Produces the translated label, ": ", the platform enum name such as Win32NT, then "(Ver.
        // " with the OS version and ")". There is no space before the opening parenthesis.
        os_ver = DT_StringUtils.GetStringByLanguage(TEXT_OS) + ": " + Environment.OSVersion.Platform.ToString() + "(Ver. " + Environment.OSVersion.Version.ToString() + ")";
        // The "0.###" format keeps at most three decimals and drops trailing zeros.
        // InvariantCulture forces a point as the separator, so 2.741m prints as 2.741 even on a
        // German system.
        delib_ver = "DELIB (Ver." + 2.741m.ToString("0.###", CultureInfo.InvariantCulture) + ")";
        // The float literal is formatted the same way, so the same point separator and decimal
        // limit apply.
        ict_ver = "ICT-Tool (Ver." + 2.757f.ToString("0.###", CultureInfo.InvariantCulture) + ")";

        subform_name = frmcurrent_name;
        // "0.00" always gives two decimals, so 1.5f becomes " (Ver. 1.50)". The leading space lets
        // it follow subform_name directly in the body.
        subform_version = " (Ver. " + frmcurrent_versionnr.ToString("0.00", CultureInfo.InvariantCulture) + ")";
    }

    /// <summary>
    /// Visibility goes through SetControl's two-argument overload, the same form used for the
    /// spinner and labels.
    /// </summary>
    public void ChangeVisibility(bool visible)
    {
        DT_FormUtils.SetControl(pb_mail, visible);
    }

    /// <summary>
    /// Disabled uses the grey dark icon, the same image shown while hovering.
    /// </summary>
    public void ChangeEnable(bool enable)
    {
        DT_FormUtils.SetControl(pb_mail, false, enable);
        if (enable)
        {
            pb_mail.Image = dt_ict_tool.Properties.Resources.ICON_Mail_44_44;
        }
        else
        {
            pb_mail.Image = dt_ict_tool.Properties.Resources.ICON_Mail_44_44_grau_dark;
        }
    }

    /// <summary>
    /// Public and independent of sender and e, so it can be called or attached outside this class.
    /// </summary>
    public void Pb_mail_Click(object sender, EventArgs e)
    {
        tooltip.SetToolTip(pb_mail, DT_StringUtils.GetStringByLanguage(tooltip_text));

        // The mail program is opened only when the returned result equals DialogResult.OK. Any
        // other result ends the handler without doing anything.
        DialogResult result = ICT_Functions.MSGBOXWait.Text.YesNo(MAIL_MESSAGEBOX);
        if (result == DialogResult.OK)
        {
            // The body is assembled as: salutation, a blank line, the background header, the OS,
            // ICT and DELIB lines, the form name with its version, a blank line, then the prompt.
            // %0D%0A is the percent-encoded CR LF pair, so line breaks arrive already encoded.
            DT_MailUtils.OpenStandardMailProgramWithText(DT_StringUtils.GetStringByLanguage(MAIL_TO),
                                            DT_StringUtils.GetStringByLanguage(MAIL_SUBJECT) + subform_name,
                                            DT_StringUtils.GetStringByLanguage(MAIL_TEXT) + "%0D%0A%0D%0A" +
                                            DT_StringUtils.GetStringByLanguage("Hier einige Hintergrundinformationen:###Here is some background information:") + "%0D%0A" +
                                            os_ver + "%0D%0A" +
                                            ict_ver + "%0D%0A" +
                                            delib_ver + "%0D%0A" +
                                            "Form: " + subform_name + subform_version + "%0D%0A%0D%0A" +
                                            DT_StringUtils.GetStringByLanguage("Meine Vorschläge sind:\n###My suggestions are:\n"));
        }
    }

    private void Pb_mail_MouseEnter(object sender, EventArgs e)
    {
        pb_mail.Image = dt_ict_tool.Properties.Resources.ICON_Mail_44_44_grau_dark;
    }

    private void Pb_mail_MouseLeave(object sender, EventArgs e)
    {
        pb_mail.Image = dt_ict_tool.Properties.Resources.ICON_Mail_44_44;
    }
}

/// <summary>
/// A single static spinner shared by every caller. Showing it again only moves and resizes the same
/// control.
/// </summary>
public class DT_Loading_Circle
{
    /// <summary>
    /// The sizes map to 20x20, 50x50 and 200x200 in Change_Size.
    /// </summary>
    public enum Pb_Size
    {
        Small,
        Medium,
        Large,
    }

    /// <summary>
    /// Created once per process. Create attaches it to FormMain.thisMainForm, so every position is
    /// a location within that form.
    /// </summary>
    private static PictureBox pb_loading_circle = new PictureBox();

    /// <summary>
    /// Places the spinner at (300, 200) at 50x50, hidden. Unlike Show and Hide, it touches the
    /// control directly rather than through ThreadInvoke.
    /// </summary>
    public static void Create()
    {
        pb_loading_circle.Location = new Point(300, 200);
        pb_loading_circle.Size = new Size(50, 50);                                  // Standard Größe
        DT_FormUtils.SetControl(pb_loading_circle, false);                          // Anzeige ausblenden
        pb_loading_circle.BringToFront();                                           // Loading Circle in den Vordergrund legen
        pb_loading_circle.Image = dt_ict_tool.Properties.Resources.ICON_Preloader_480_480;                     // ICON setzen
        pb_loading_circle.BackColor = Color.WhiteSmoke;
        pb_loading_circle.SizeMode = PictureBoxSizeMode.StretchImage;
        FormMain.thisMainForm.Controls.Add(pb_loading_circle);        // Loading Circle der Form hinzufügen
        pb_loading_circle.BringToFront();                                           // Loading Circle in den Vordergrund legen
    }

    /// <summary>
    /// A value outside the three enum members matches no case and leaves the current size
    /// unchanged.
    /// </summary>
    private static void Change_Size(Pb_Size pb_size)
    {
        switch(pb_size)
        {
            case Pb_Size.Small:
                pb_loading_circle.Size = new Size(20, 20);              // kleine Größe
                break;

            case Pb_Size.Medium:
                pb_loading_circle.Size = new Size(50, 50);              // Standard Größe
                break;

            case Pb_Size.Large:
                pb_loading_circle.Size = new Size(200, 200);            // Große Größe
                break;
        }
    }

    /// <summary>
    /// pos is used directly as the spinner's location on the main form.
    /// </summary>
    public static void Show(Point pos, Pb_Size pb_size = Pb_Size.Medium)
    {
        DT_FormUtils.ThreadInvoke(FormMain.thisMainForm, new Action(delegate
        {
            Change_Size(pb_size);
            pb_loading_circle.Location = pos;                                           // Position ändern
            DT_FormUtils.SetControl(pb_loading_circle, true);                           // Anzeige einblenden
        }));
    }

    /// <summary>
    /// Adds c.Location to pos: pos (10, 5) with c at (200, 100) gives (210, 105). c.Location is
    /// relative to c's own parent.
    /// </summary>
    public static void ShowRelativeToControl(Point pos, Control c, Pb_Size pb_size = Pb_Size.Medium)
    {
        DT_FormUtils.ThreadInvoke(FormMain.thisMainForm, new Action(delegate
        {
            Change_Size(pb_size);
            pos.X = pos.X + c.Location.X;
            pos.Y = pos.Y + c.Location.Y;
            pb_loading_circle.Location = pos;                                           // Position ändern
            DT_FormUtils.SetControl(pb_loading_circle, true);                           // Anzeige einblenden
        }));
    }

    /// <summary>
    /// Change_Size must run first because the centering reads the spinner's new Width and Height.
    /// For c at (100, 40) sized 300x200 with Medium: x = 100 + 150 - 25 = 225 and y = 40 + 100 - 25
    /// = 115.
    /// </summary>
    public static void ShowInMiddleOfControl(Control c, Pb_Size pb_size = Pb_Size.Medium)
    {
        DT_FormUtils.ThreadInvoke(FormMain.thisMainForm, new Action(delegate
        {
            Change_Size(pb_size);
            int posx = (c.Location.X +(c.Width/2)) - (pb_loading_circle.Width/2);
            int posy = (c.Location.Y + (c.Height / 2)) - (pb_loading_circle.Height / 2);
            pb_loading_circle.Location = new Point(posx,posy);                                // Position ändern
            DT_FormUtils.SetControl(pb_loading_circle, true);                                   // Anzeige einblenden
        }));
    }

    /// <summary>
    /// Only hides the spinner. Size and position stay until the next Show call changes them.
    /// </summary>
    public static void Hide()
    {
        DT_FormUtils.ThreadInvoke(FormMain.thisMainForm, new Action(delegate
        {
            DT_FormUtils.SetControl(pb_loading_circle, false);                          // Anzeige ausblenden
        }));
    }

    /// <summary>
    /// Raises the spinner again after other controls have been added to the main form above it.
    /// </summary>
    public static void BringToFront()
    {
        DT_FormUtils.ThreadInvoke(FormMain.thisMainForm, new Action(delegate
        {
            pb_loading_circle.BringToFront();
        }));
    }

}

/// <summary>
/// A grid of 13 rows by four label columns on a form. Set fills the next row, and the Clear
/// overloads rewind the row counter.
/// </summary>
public class DT_Label
{
    // Konstanten
    public const int LABEL_X_POS_BLOCK_LEFT = 20;
    public const int LABEL_X_POS_BLOCK_RIGHT_1 = 365;
    public const int LABEL_X_POS_BLOCK_RIGHT_2 = 520;
    public const int LABEL_X_POS_BLOCK_RIGHT_3 = 675;
    /// <summary>
    /// Row i sits at y = 108 + 30 * i, so row 0 is at 108 and row 12 at 468.
    /// </summary>
    public const int ROW_START_POS = 108;
    public const int ROW_LINE_SPACE = 30;
    public const int MAX_ROWS_IN_COLUMN = 13;                               // maximale Zeilenanzahl 13

    // Variablen
    uint global_row_count = 0;                                              // Zeile die gesetzt wird

    // Label
    Label[] lbl_left = new Label[MAX_ROWS_IN_COLUMN];
    /// <summary>
    /// Four parallel arrays indexed by row: entry i of each array belongs to the same row.
    /// </summary>
    Label[] lbl_right_1 = new Label[MAX_ROWS_IN_COLUMN];
    Label[] lbl_right_2 = new Label[MAX_ROWS_IN_COLUMN];
    Label[] lbl_right_3 = new Label[MAX_ROWS_IN_COLUMN];

    /// <summary>
    /// An x argument of 0 selects that column's default position, so a column cannot be placed at x
    /// = 0 explicitly. Runs directly, not through ThreadInvoke.
    /// </summary>
    public void Create(Form forminfo, int x_pos_label_left = 0, int x_pos_label1 = 0, int x_pos_label2 = 0, int x_pos_label3 = 0)
    {
        int label_row = ROW_START_POS;

        for (int i = 0; i < MAX_ROWS_IN_COLUMN; i++)
        {
            // Label erstellen
            lbl_left[i] = new Label();
            lbl_right_1[i] = new Label();
            lbl_right_2[i] = new Label();
            lbl_right_3[i] = new Label();

            // Parameter-Label
            lbl_left[i].Font = new Font("Roboto", 9);
            // Each label gets its own Font instance, 9 points, in Roboto.
            lbl_right_1[i].Font = new Font("Roboto", 9);
            lbl_right_2[i].Font = new Font("Roboto", 9);
            lbl_right_3[i].Font = new Font("Roboto", 9);

            // Parameter-Label Hintergrund
            lbl_left[i].BackColor = Color.WhiteSmoke;
            lbl_right_1[i].BackColor = Color.WhiteSmoke;
            lbl_right_2[i].BackColor = Color.WhiteSmoke;
            lbl_right_3[i].BackColor = Color.WhiteSmoke;

            // Parameter-Label Schriftfarbe
            lbl_left[i].ForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_CONTROLS;
            lbl_right_1[i].ForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_CONTROLS;
            lbl_right_2[i].ForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_CONTROLS;
            lbl_right_3[i].ForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_CONTROLS;

            // Label-Größe automatisch anpassen
            lbl_left[i].AutoSize = true;
            lbl_right_1[i].AutoSize = true;
            lbl_right_2[i].AutoSize = true;
            lbl_right_3[i].AutoSize = true;

            // Position in Form setzen
            if (x_pos_label_left == 0)
            {
                lbl_left[i].Location = new Point(LABEL_X_POS_BLOCK_LEFT, label_row);
            }
            else
            {
                lbl_left[i].Location = new Point(x_pos_label_left, label_row);
            }

            if (x_pos_label1 == 0)
            {
                lbl_right_1[i].Location = new Point(LABEL_X_POS_BLOCK_RIGHT_1, label_row);
            }
            else
            {
                lbl_right_1[i].Location = new Point(x_pos_label1, label_row);
            }

            if (x_pos_label2 == 0)
            {
                lbl_right_2[i].Location = new Point(LABEL_X_POS_BLOCK_RIGHT_2, label_row);
            }
            else
            {
                lbl_right_2[i].Location = new Point(x_pos_label2, label_row);
            }

            if (x_pos_label3 == 0)
            {
                lbl_right_3[i].Location = new Point(LABEL_X_POS_BLOCK_RIGHT_3, label_row);
            }
            else
            {
                lbl_right_3[i].Location = new Point(x_pos_label3, label_row);
            }


            // Label ausblenden
            lbl_left[i].Visible = false;
            // Every label starts hidden. Set makes a label visible only when it gives that column
            // non-empty text.
            lbl_right_1[i].Visible = false;
            lbl_right_2[i].Visible = false;
            lbl_right_3[i].Visible = false;

            // Label der Form hinzufügen
            forminfo.Controls.Add(lbl_left[i]);
            forminfo.Controls.Add(lbl_right_1[i]);
            forminfo.Controls.Add(lbl_right_2[i]);
            forminfo.Controls.Add(lbl_right_3[i]);

            // Zeilen Y-Position erhöhen
            label_row = label_row + ROW_LINE_SPACE;
        }
    }

    /// <summary>
    /// Writes into the row at global_row_count, then advances the counter, so the fourteenth call
    /// after a reset is ignored. An empty string skips that column and keeps its earlier text and
    /// visibility. The counter advances even if all four strings are empty.
    /// </summary>
    public void Set(string lbl_left_str, string lbl_right_str_1, string lbl_right_str_2, string lbl_right_str_3)    // globale Zeilen-Variable erhöht sich bei jedem Aufruf um 1
    {
        if (global_row_count < MAX_ROWS_IN_COLUMN)
        {
            if (lbl_left_str != "")
            {
                lbl_left_str = DT_StringUtils.GetStringByLanguage(lbl_left_str);
                // The label is made visible first, and then its text is set.
                DT_FormUtils.SetControl(lbl_left[global_row_count], true);                  // Label einblenden
                DT_FormUtils.SetControl(lbl_left[global_row_count], lbl_left_str);          // Text ändern
            }
            if (lbl_right_str_1 != "")
            {
                lbl_right_str_1 = DT_StringUtils.GetStringByLanguage(lbl_right_str_1);
                DT_FormUtils.SetControl(lbl_right_1[global_row_count], true);               // Label einblenden
                DT_FormUtils.SetControl(lbl_right_1[global_row_count], lbl_right_str_1);           // Text ändern
            }
            if (lbl_right_str_2 != "")
            {
                lbl_right_str_2 = DT_StringUtils.GetStringByLanguage(lbl_right_str_2);
                DT_FormUtils.SetControl(lbl_right_2[global_row_count], true);               // Label einblenden
                DT_FormUtils.SetControl(lbl_right_2[global_row_count], lbl_right_str_2);           // Text ändern
            }
            if (lbl_right_str_3 != "")
            {
                lbl_right_str_3 = DT_StringUtils.GetStringByLanguage(lbl_right_str_3);
                DT_FormUtils.SetControl(lbl_right_3[global_row_count], true);               // Label einblenden
                DT_FormUtils.SetControl(lbl_right_3[global_row_count], lbl_right_str_3);           // Text ändern
            }
            // The counter advances only inside the bound check, so it never goes past
            // MAX_ROWS_IN_COLUMN here.
            global_row_count++;                                                        // Zeile beim nächsten Aufruf um 1 inkrementieren
        }
    }


    /// <summary>
    /// Only resets the counter. Labels keep their text and visibility until Set overwrites them,
    /// and a column Set skips keeps its old content.
    /// </summary>
    public void Clear()
    {
        global_row_count = 0;                                               // Zeile auf global_row_count 0 setzen (Label wird bei Setzen gesetzt)
    }

    /// <summary>
    /// Empties the text of rows row_pos through 12 and resumes filling at row_pos, without changing
    /// visibility. With row_pos at 13 or more, the loop is skipped and later Set calls are ignored.
    /// </summary>
    public void Clear(uint row_pos)
    {
        for (uint row = row_pos; row < MAX_ROWS_IN_COLUMN; row++)
        {
            // The null checks let this run before Create has filled the arrays.
            if (lbl_left[row] != null)
            {
                lbl_left[row].Text = "";                   // Text löschen
            }
            if (lbl_right_1[row] != null)
            {
                lbl_right_1[row].Text = "";                // Text löschen
            }
            if (lbl_right_2[row] != null)
            {
                lbl_right_2[row].Text = "";                // Text löschen
            }
            if (lbl_right_3[row] != null)
            {
                lbl_right_3[row].Text = "";                // Text löschen
            }
        }
        global_row_count = row_pos;
    }


    /// <summary>
    /// Removes the labels from the form, but the arrays keep their references, so Clear and Set
    /// still act on the detached labels.
    /// </summary>
    public void Delete(Form forminfo)
    {
        for (int i = 0; i < MAX_ROWS_IN_COLUMN; i++)
        {
            // Label der Form entfernen
            if (lbl_left[i] != null) forminfo.Controls.Remove(lbl_left[i]);
            if (lbl_right_1[i] != null) forminfo.Controls.Remove(lbl_right_1[i]);
            if (lbl_right_2[i] != null) forminfo.Controls.Remove(lbl_right_2[i]);
            if (lbl_right_3[i] != null) forminfo.Controls.Remove(lbl_right_3[i]);
        }
    }

    /// <summary>
    /// Acts on the left column only. index must be 0 to 12, otherwise an IndexOutOfRangeException
    /// is thrown.
    /// </summary>
    public void ChangeVisibility(int index, bool visible)
    {
        DT_FormUtils.SetControl(lbl_left[index], visible);                         // Form thread übergreifend einstellen
    }

    /// <summary>
    /// Changes only the left column's text and does not touch global_row_count, so the next Set may
    /// overwrite this row.
    /// </summary>
    public void ChangeText(int index, string txt)
    {
        DT_FormUtils.SetControl(lbl_left[index], txt);                         // Form thread übergreifend einstellen
    }

}
