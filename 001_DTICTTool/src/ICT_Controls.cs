/*
 * Provides two WinForms helpers: a button that paints itself, with its own colors for normal,
 * hover and disabled states and its own placement of an optional image and the text, and a wrapper
 * that puts a small help icon with a tooltip on a form and opens a help topic in a CHM file when
 * it is clicked. The button keeps its hover state in one flag, which the mouse and enabled-change
 * overrides update before they invalidate, so that OnPaint redraws with matching colors. The help
 * wrapper attaches its click and hover handlers only in Create, which also stores the topic that
 * the click handler later opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using static ICT_Functions;
using static DT_StringUtils;
using Properties = dt_ict_tool.Properties;

/// <summary>
/// DT_ICT_Controls beinhaltet FENLAVIA eigene Steuerelemente (Buttons, Hilfe-PictureBox) für ICT
/// </summary>
public class DT_Buttons : Button
{
    private Color _defaultForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_BUTTONS_MOUSELEAVE;
    private Color _defaultBackColor = FENLAVIA.COLOR_DEFAULT_BACKGROUND_BUTTONS_MOUSELEAVE;
    private Color _hoverBackColor = FENLAVIA.COLOR_DEFAULT_BACKGROUND_BUTTONS_MOUSEENTER;
    private Color _hoverForeColor = FENLAVIA.COLOR_DEFAULT_FORECOLOR_BUTTONS_MOUSEENTER;
    /// <summary>
    /// Becomes true only on mouse enter while enabled; mouse leave and any Enabled change reset it,
    /// so a disabled button never shows hover colors.
    /// </summary>
    private bool _isHovered = false;

    public Color DisabledTextColor { get; set; } = FENLAVIA.COLOR_DEFAULT_FORECOLOR_BUTTONS_MOUSELEAVE;
    public Color DisabledBackColor { get; set; } = FENLAVIA.COLOR_DEFAULT_BACKGROUND_BUTTONS_DISABLED;
    public int ImageTextSpacing { get; set; } = 5;

    public DT_Buttons()
    {
        // UserPaint hands all drawing to OnPaint, and double buffering stops flicker when each
        // hover change forces a repaint.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

        this.Font = new Font("Roboto", 9);
        this.BackColor = _defaultBackColor;
        this.ForeColor = _defaultForeColor;
        this.FlatStyle = FlatStyle.Flat;
        this.FlatAppearance.BorderSize = 1;
        this.Size = new Size(150, 23);
    }

    protected override void OnPaint(PaintEventArgs pevent)
    {
        // Whatever the base draws is covered by the fill of the whole client area just below, so
        // the visible result comes from this method alone.
        base.OnPaint(pevent);

        // Enabled wins over hover: a disabled button uses the Disabled colors even while the flag
        // is set, and an enabled button without hover uses the default colors.
        Color currentBackColor = this.Enabled ? (_isHovered ? _hoverBackColor : _defaultBackColor) : DisabledBackColor;
        Color currentForeColor = this.Enabled ? (_isHovered ? _hoverForeColor : _defaultForeColor) : DisabledTextColor;

        using (Brush brush = new SolidBrush(currentBackColor))
        {
            pevent.Graphics.FillRectangle(brush, this.ClientRectangle);
        }

        using (Pen borderPen = new Pen(this.FlatAppearance.BorderColor))
        {
            // A one-pixel pen draws the right and bottom edges at x+width and y+height, so without
            // the minus one those edges would fall outside the client area.
            pevent.Graphics.DrawRectangle(borderPen, 0, 0, this.Width - 1, this.Height - 1);
        }

        Rectangle imageRect = Rectangle.Empty;
        Rectangle textRect = this.ClientRectangle;

        // With an image, the text goes in the area to the right of it and is only centered
        // vertically, so TextAlign has no effect; without one, TextAlign is mapped by
        // GetTextFormatFlags over the full area.
        if (this.Image != null)
        {
            imageRect = CalculateImageRectangle();
            textRect = CalculateTextRectangle(imageRect);
            pevent.Graphics.DrawImage(this.Image, imageRect);
        }
        else
        {
            textRect = this.ClientRectangle; // Text soll über die gesamte Fläche zentriert werden
        }

        TextRenderer.DrawText(pevent.Graphics, this.Text, this.Font, textRect, currentForeColor, this.Image != null ?
                                                                                                  TextFormatFlags.VerticalCenter :
                                                                                                  GetTextFormatFlags());
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        if (this.Enabled)
        {
            _isHovered = true;
            // Invalidate queues a repaint, and OnPaint then picks the hover colors from the flag.
            this.Invalidate();
        }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        _isHovered = false;
        this.Invalidate();
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
        // Clearing the flag here stops a button that was disabled while under the mouse from
        // coming back in hover colors when it is enabled again.
        _isHovered = false;
        this.Invalidate();
    }

    /// <summary>
    /// Any of the three left alignments pins the image 5 pixels from the left edge; every other
    /// alignment, including the top and right ones, centers it both ways. Example: a 16×16 image on
    /// a 150×23 button centered gives x = 67 and y = 3, since the integer division of 7 by 2 drops
    /// the remainder.
    /// </summary>
    private Rectangle CalculateImageRectangle()
    {
        ContentAlignment alignment = this.ImageAlign;
        Size imageSize = this.Image.Size;
        int x = 0, y = 0;

        switch (alignment)
        {
            case ContentAlignment.TopLeft:
            case ContentAlignment.MiddleLeft:
            case ContentAlignment.BottomLeft:
                x = 5; // Fester linker 5 Pixel Abstand zum Rand
                y = (this.Height - imageSize.Height) / 2;
                break;
            default:
                x = (this.Width - imageSize.Width) / 2;
                y = (this.Height - imageSize.Height) / 2;
                break;
        }

        return new Rectangle(x, y, imageSize.Width, imageSize.Height);
    }

    /// <summary>
    /// The text area starts ImageTextSpacing pixels after the image's right edge and ends 5 pixels
    /// before the button's right edge. Its height is the measured text height, centered vertically.
    /// Example: a left image at x = 5 with width 16 ends at 21, so X = 26 and Width = 150 - (26 +
    /// 5) = 119.
    /// </summary>
    private Rectangle CalculateTextRectangle(Rectangle imageRect)
    {
        // Setzt das Rechteck für den Text direkt an den Rand des Bildes + den ImageTextSpacing.
        // Der Text endet 5 Pixel vor dem rechten Rand des Buttons.

        Rectangle textRect = this.ClientRectangle;

        textRect.X = imageRect.Right + ImageTextSpacing;
        textRect.Width = this.Width - (textRect.X + 5);

        Size textSize = TextRenderer.MeasureText(this.Text, this.Font);
        textRect.Y = (this.Height - textSize.Height) / 2;
        textRect.Height = textSize.Height;
        return textRect;
    }

    private TextFormatFlags GetTextFormatFlags()
    {
        if (this.Image != null)
        {
            return TextFormatFlags.VerticalCenter;
        }

        // TextFormatFlags.Default means top-left, so each ContentAlignment maps to the matching
        // horizontal and vertical flags, and any value not listed falls back to fully centered.
        switch (this.TextAlign)
        {
            case ContentAlignment.TopLeft: return TextFormatFlags.Default;
            case ContentAlignment.TopCenter: return TextFormatFlags.HorizontalCenter;
            case ContentAlignment.TopRight: return TextFormatFlags.Right;
            case ContentAlignment.MiddleLeft: return TextFormatFlags.VerticalCenter;
            case ContentAlignment.MiddleCenter: return TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            case ContentAlignment.MiddleRight: return TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
            case ContentAlignment.BottomLeft: return TextFormatFlags.Bottom;
            case ContentAlignment.BottomCenter: return TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
            case ContentAlignment.BottomRight: return TextFormatFlags.Bottom | TextFormatFlags.Right;
            default:
                return TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
        }
    }
}

/// <summary>
/// DT_Picturebox_Help enthält eine Hilfe PictureBox und CHM Aufruf
/// </summary>
public class DT_Picturebox_Help
{
    /// <summary>
    /// A single PictureBox and ToolTip per instance, so repeated Create calls reposition the same
    /// icon rather than adding new ones.
    /// </summary>
    private PictureBox pb_help = new PictureBox();
    private ToolTip tooltip = new ToolTip();
    public const string HELP_TOOL_TIP_TEXT = "Öffnet die Hilfe zur aktuellen Form.###Opens the help for the current form.";

    /// <summary>
    /// The constant holds a German and an English text joined by ###; it is resolved once, when the
    /// instance is constructed.
    /// </summary>
    private string tooltip_text = GetStringByLanguage(HELP_TOOL_TIP_TEXT);
    private string help_topic = "";

    /// <summary>
    /// Default position used by the two-argument Create overload.
    /// </summary>
    public const int PB_X_POS = 910;
    public const int PB_Y_POS = 5;

    public void Create(Form forminfo, string form_topic)
    {
        /// <summary>
        /// erzeugt ein Fragezeichen mit einem Formspeziefischen Hilfetext bring das PictureBox nach vorne auf das Form legt
        /// ausserdem wird ein ToolTip erzeugt und auf der PictureBox gelegt.
        /// </summary>
        Create(forminfo, form_topic, PB_X_POS, PB_Y_POS);
    }

    /// <summary>
    /// All control changes run through DT_FormUtils.ThreadInvoke on the given form, while
    /// help_topic is set afterwards on the calling thread.
    /// </summary>
    public void Create(Form forminfo, string form_topic, int pos_x, int pos_y)
    {
        /// <summary>
        /// erzeugt ein Fragezeichen mit einem im übergabe definierten Position und einem Formspeziefischen Hilfetext bring das PictureBox nach vorne auf das Form legt
        /// ausserdem wird ein ToolTip erzeugt und auf der PictureBox gelegt.
        /// </summary>
        DT_FormUtils.ThreadInvoke(forminfo, () =>
        {
            // Fragezeichen erzeugen
            pb_help.Size = new Size(20, 20);
            pb_help.Location = new Point(pos_x, pos_y);
            pb_help.BackColor = Color.WhiteSmoke;
            pb_help.Image = Properties.Resources.ICON_Status_bootloader_22_22;
            pb_help.SizeMode = PictureBoxSizeMode.StretchImage;

            forminfo.Controls.Add(pb_help);
            pb_help.BringToFront();

            // Tooltip erzeugen
            tooltip.AutomaticDelay = 500;
            // Setting AutomaticDelay to 500 already derives these values (AutoPop 10 × 500 = 5000,
            // Initial 500, Reshow 500 / 5 = 100); the explicit settings repeat them.
            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 500;
            tooltip.ReshowDelay = 100;
            tooltip.SetToolTip(pb_help, tooltip_text);

            // Callback verbinden zum Eventhandler, detach before
            pb_help.MouseEnter -= new EventHandler(Pb_help_MouseEnter);
            // Removing a handler that was never added does nothing, so this pair keeps exactly one
            // subscription each, and a second Create does not make one click open the help twice.
            pb_help.MouseLeave -= new EventHandler(Pb_help_MouseLeave);
            pb_help.Click      -= new EventHandler(Pb_help_Click);
            // attach new
            pb_help.MouseEnter += new EventHandler(Pb_help_MouseEnter);
            pb_help.MouseLeave += new EventHandler(Pb_help_MouseLeave);
            pb_help.Click      += new EventHandler(Pb_help_Click);
        } );

        help_topic = form_topic; // CHM Topic übernehmen für späteren Zugriff durch Event auf die View
    }

    public void ChangeVisibility(bool visible) => 
        DT_FormUtils.SetControl(pb_help, visible);

    /// <summary>
    /// Only the image changes; the handlers stay attached, so clicking still opens help, and the
    /// next mouse enter or leave replaces this image with a hover icon.
    /// </summary>
    public void ChangeEnable(bool enable)
    {
        if (enable)
        {
            pb_help.Image = Properties.Resources.ICON_Status_bootloader_22_22;
        }
        else
        {
            pb_help.Image = Properties.Resources.ICON_Status_bootloader_grau_dark_22_22;
        }
    }

    /// <summary>
    /// Opens the stored topic in the manual whose file name is chosen by language; a non-zero
    /// return from OpenCHMwindowsHelp counts as failure and shows the expected path and file name
    /// in a message box. The debug log line is written whether the open succeeds or fails.
    /// </summary>
    public void Pb_help_Click(object sender, EventArgs e)
    {
        // Form Specific Tooltip
        tooltip.SetToolTip(pb_help, GetStringByLanguage(tooltip_text));

        string helpFilePath = DT_FileUtils.GetHelpFilePath();
        string helpDeLib = GetStringByLanguage(DT_FileUtils.DELIB_MANUAL);

        UInt32 openResult = DT_FileUtils.OpenCHMwindowsHelp(helpDeLib, help_topic);
        if (openResult != 0)
        {
            string errorMessage = GetStringByLanguage("Hilfe kann nicht geöffnet werden.\nFolgende Datei wurde nicht gefunden:###Help cannot be opened.\nThe following file was not found:") + "\n\n";
            errorMessage += "\"" + helpFilePath + helpDeLib + "\"";
            MSGBOXWait.Text.OK(errorMessage);
        }

        DT_DebugLog.DebugWriteLine("HelpFilePath = " + helpFilePath + helpDeLib + ", HelpFileTopic = " + help_topic);
    }

    private void Pb_help_MouseEnter(object sender, EventArgs e)
    {
        // Hover shows the darker grey icon, and leaving restores the normal one.
        pb_help.Image = Properties.Resources.ICON_Status_bootloader_grau_dark_22_22;
    }

    private void Pb_help_MouseLeave(object sender, EventArgs e)
    {
        pb_help.Image = Properties.Resources.ICON_Status_bootloader_22_22;
    }
}
