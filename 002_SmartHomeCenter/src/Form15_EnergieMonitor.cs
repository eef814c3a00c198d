namespace Smart_Home_Center
{
    public partial class Form15_EnergieMonitor : Form
    {
        public Form15_EnergieMonitor(int iFkt, Form1_Main form1)
        {
        }
    }
}
