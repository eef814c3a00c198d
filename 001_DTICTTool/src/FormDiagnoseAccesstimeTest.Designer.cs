partial class FormDiagnoseAccesstimeTest
{
    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
    }
}
