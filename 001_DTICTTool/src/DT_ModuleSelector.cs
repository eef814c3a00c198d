using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The module selection of the main window: how a module is opened and what state it is in. The
/// window hands its callbacks in the Constructor (FENLAVIA.CALLBACK_MODULE_SELECT, _DESELECT,
/// CALLBACL_MODULE_SEARCH_END).
/// </summary>
public class DT_ModuleSelector
{
    /// <summary>Plain open by module ID and number, or with network parameters (DAPI_OPENMODULEEX_STRUCT).</summary>
    public enum ModuleOpenMode : uint
    {
        OpenModule = 0,
        OpenModuleEx = 1,
    }

    public enum Module_Status
    {
        Closed,
        Open,
        Bootloader,
    }

    public struct Constructor
    {
        public Form form;
        public Point location;
        public CallbackFunction callback;
    }

    public Constructor constructor;

    public DT_ModuleSelector(Constructor constructor)
    {
        this.constructor = constructor;
    }
}
