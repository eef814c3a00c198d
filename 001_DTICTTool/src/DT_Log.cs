using System.Drawing;
using System.Windows.Forms;

/// <summary>The log text box of a window; a change calls back with FENLAVIA.CALLBACK_LOG_TEXT_CHANGED.</summary>
public class DT_Log
{
    public struct Constructor
    {
        public Form form;
        public Point location;
        public CallbackFunction callback;
    }

    public Constructor constructor;

    public DT_Log(Constructor constructor)
    {
        this.constructor = constructor;
    }
}
