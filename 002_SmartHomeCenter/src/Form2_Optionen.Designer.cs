namespace Smart_Home_Center
{
    partial class Form2_Optionen
    {
        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
        }

        #endregion

        private void PanelShadow_OnPaint(object sender, PaintEventArgs e)
        {
        }
    }
}
