using System.Drawing;
using System.Windows.Forms;

/// <summary>The header banner of a window; its exit button calls back with FENLAVIA.CALLBACK_BANNER_EXIT.</summary>
public class DT_Banner
{
    public struct Constructor
    {
        public Form form;
        public Point location;
        public CallbackFunction callback;
    }

    public Constructor constructor;

    public DT_Banner(Constructor constructor)
    {
        this.constructor = constructor;
    }
}
