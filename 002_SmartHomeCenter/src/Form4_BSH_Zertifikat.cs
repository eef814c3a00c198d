namespace Smart_Home_Center
{
    public partial class Form4_BSH_Zertifikat : Form
    {
        public ToolStripStatusLabel frm4_stbInfo = new ToolStripStatusLabel();
        private readonly Form1_Main _form1;

        public Form4_BSH_Zertifikat(Form1_Main form1)
        {
            _form1 = form1;
            Global.form4BshZertifikat = this;
        }
    }
}
