namespace Smart_Home_Center
{
    partial class Form18_Plaene
    {
        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
        }

        #endregion
    }
}
