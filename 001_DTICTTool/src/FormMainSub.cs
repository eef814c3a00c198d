using System.Windows.Forms;

/// <summary>Base of the pages that FormMain shows beside its tree (FormMain.frmMainCurrent).</summary>
public class FormMainSub : Form
{
    public TreeView base_treeview_ref;
}
