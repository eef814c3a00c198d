/*
 * Starts the Smart Home Center: turns on visual styles and GDI text rendering, then runs
 * Form1_Main until it closes.
 */
namespace Smart_Home_Center
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1_Main());
        }
    }
}
