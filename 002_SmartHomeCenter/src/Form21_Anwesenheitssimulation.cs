namespace Smart_Home_Center
{
    public partial class Form21_Anwesenheitssimulation : Form
    {
        public Form21_Anwesenheitssimulation()
        {
        }
    }
}
