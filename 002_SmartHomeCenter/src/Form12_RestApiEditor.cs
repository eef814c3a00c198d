namespace Smart_Home_Center
{
    public partial class Form12_RestApiEditor : Form
    {
        public Form12_RestApiEditor(Form1_Main form1)
        {
        }
    }
}
