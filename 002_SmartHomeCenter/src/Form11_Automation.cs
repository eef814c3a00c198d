namespace Smart_Home_Center
{
    public partial class Form11_Automation : Form
    {
        public Form11_Automation(string strJson, string strName, Form1_Main form1)
        {
        }
    }
}
