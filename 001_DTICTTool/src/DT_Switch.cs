/*
 * A label that works as an on/off toggle. Each click flips Checked. Each real change of Checked
 * swaps the label image between the readback on and off resources, then raises CheckedChanged.
 */
using System;
using System.Windows.Forms;

public class DT_Switch : Label
{
    public event System.EventHandler CheckedChanged;
    private bool _checked = false;
    private System.ComponentModel.IContainer components = null;

    public DT_Switch()
    {
        InitializeComponent();
    }

    public bool Checked
    {
        get { return _checked; }
        set
        {
            // Assigning the current value does nothing, so no image swap or event fires for
            // repeated sets.
            if (value != _checked)
            {
                _checked = value;
                OnCheckedChanged(EventArgs.Empty);
            }
        }
    }

    protected override void OnClick(EventArgs e)
    {
        // Flipping through the property updates the image and raises CheckedChanged before
        // base.OnClick raises Click.
        Checked = !Checked;
        base.OnClick(e);
    }

    protected virtual void OnCheckedChanged(EventArgs e)
    {
        if (Checked)
        {
            Image = dt_ict_tool.Properties.Resources.readback_on;
        }
        else
        {
            Image = dt_ict_tool.Properties.Resources.readback_off;
        }

        CheckedChanged?.Invoke(this, e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();

        this.Image = dt_ict_tool.Properties.Resources.readback_off;

        this.ResumeLayout(false);
    }
}
