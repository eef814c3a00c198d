namespace Smart_Home_Center
{
    public partial class Form23_WassermelderAlarm : Form
    {
        public Form23_WassermelderAlarm()
        {
        }
    }
}
