namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        private void KachelFilterToogle(PictureBox pic, string[] strModelle)
        {
        }

        private async Task<bool> Kachel_SzenarioFunktion(string strID, string strName, MouseEventArgs e)
        {
            return false;
        }

        private async Task<bool> Kachel_ZustandFunktion(string strID, string strName, MouseEventArgs e)
        {
            return false;
        }

        private async Task<bool> Kachel_ZustandWechseln(string strID, string strName, MouseEventArgs e)
        {
            return false;
        }

        private void KonfigurationAktualisieren(int iFkt)
        {
        }

        private void KoordinatenChanged(object sender, EventArgs e)
        {
        }

        private void PruefungZaehler(int iFkt)
        {
        }

        private void RaumSensorwerteAusGeraeten()
        {
        }

        private Bitmap RotateImage(Bitmap bmp, int intWinkel)
        {
            return bmp;
        }

        public string SymbolIconIdentifier(string strModell)
        {
            return "";
        }

        private Image SymboleDirektFaerben(int intFarbe, Image img)
        {
            return img;
        }

        private void SymboleLadenAusIni(int intFarbe, string strIniDatei)
        {
        }

        private string TesseractVersion()
        {
            return "";
        }

        private void frm1_tabReiter_DrawItem(object sender, DrawItemEventArgs e)
        {
        }
    }
}
