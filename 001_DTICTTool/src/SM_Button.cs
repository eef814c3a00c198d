/*
 * A flat button that draws its own centered caption and swaps background images for the normal,
 * hover and inactive states. Any non-empty Text assigned is copied into text_tmp. Each paint then
 * clears Text and draws text_tmp over the base rendering.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class SM_Button : Button
{
    public string text_tmp;
    private System.ComponentModel.IContainer components = null;

    public SM_Button() : base()
    {
        InitializeComponent();
    }

    protected override void OnPaint(PaintEventArgs pe)
    {
        base.OnPaint(pe);

        SolidBrush brush = new SolidBrush(ForeColor);
        StringFormat stringFormat = new StringFormat
        {
            Alignment = StringAlignment.Center,
            LineAlignment = StringAlignment.Center
        };

        Text = string.Empty;

        // ClipRectangle is only the area being repainted, so the caption is centered within that
        // area.
        pe.Graphics.DrawString(text_tmp, Font, brush, pe.ClipRectangle, stringFormat);

        brush.Dispose();
        stringFormat.Dispose();
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);

        // Empty text is skipped, so the clearing done in OnPaint keeps the saved caption in
        // text_tmp.
        if (!string.IsNullOrEmpty(Text))
        {
            text_tmp = Text;
        }
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);

        if (Enabled)
        {
            Image = dt_ict_tool.Properties.Resources.Button_normal;
        }
        else
        {
            Image = dt_ict_tool.Properties.Resources.Button_inactiv;
        }
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);

        // The hover image appears only while enabled; a disabled button keeps the inactive image.
        if (Enabled)
        {
            Image = dt_ict_tool.Properties.Resources.Button_hover_neu;
        }
        else
        {
            Image = dt_ict_tool.Properties.Resources.Button_inactiv;
        }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);

        if (Enabled)
        {
            Image = dt_ict_tool.Properties.Resources.Button_normal;
        }
        else
        {
            Image = dt_ict_tool.Properties.Resources.Button_inactiv;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// The button starts hidden at 230x55 with the normal image, so callers must set Visible to
    /// show it.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();

        this.FlatStyle = FlatStyle.Flat;
        this.Font = new Font("Roboto", 18F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        this.ForeColor = Color.White;
        this.Image = dt_ict_tool.Properties.Resources.Button_normal;
        this.Size = new Size(230, 55);
        this.Visible = false;

        this.ResumeLayout(false);
    }
}
