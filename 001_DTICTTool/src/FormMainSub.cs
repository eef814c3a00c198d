using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Base of the pages that FormMain opens from its tree (FormMain.frmMainCurrent): a page covers
/// the main window's client area and has its own header, help icon and a button back to the menu
/// (which closes the page).
/// </summary>
public class FormMainSub : Form
{
    public TreeView base_treeview_ref;

    protected readonly Label label_header = new Label();
    protected readonly DT_Buttons button_back = new DT_Buttons();
    public readonly DT_Picturebox_Help pb_help = new DT_Picturebox_Help();

    /// <summary>Header text, help topic and the back button of the page.</summary>
    public void PageInit(string header, string help_topic)
    {
        BackColor = Color.WhiteSmoke;
        Size = FENLAVIA.SIZE_MAIN_FORM;
        label_header.SetBounds(20, 20, 700, 30);
        label_header.Font = new Font("Roboto", 14F);
        label_header.Text = DT_StringUtils.GetStringByLanguage(header);
        button_back.Location = new Point(740, 20);
        button_back.Text = DT_StringUtils.GetStringByLanguage(DT_Text.TREEVIEW_NAME_MENU);
        button_back.Click += (s, e) => Close();
        Controls.Add(label_header);
        Controls.Add(button_back);
        pb_help.Create(this, help_topic);
    }
}
