partial class FormDiagnoseFifoInOut
{
    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
    }
}
