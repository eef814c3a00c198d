namespace Smart_Home_Center
{
    /// <summary>
    /// Spielt die Ausgabe-Töne aus dem Ordner Sound ab.
    /// </summary>
    public static class SoundPlayer
    {
        /// <summary>
        /// Spielt die WAV-Datei ganz ab und kehrt danach zurück. Die Lautstärke (0-100) ist die
        /// des Systems: System.Media kennt keine eigene, bei 0 wird nichts gespielt. Andere
        /// Formate (MP3) melden einen Fehler.
        /// </summary>
        public static void PlaySound(string strDatei, int intLautstaerke)
        {
            if (intLautstaerke <= 0) return;
            try
            {
                using System.Media.SoundPlayer player = new System.Media.SoundPlayer(strDatei);
                player.PlaySync();
            }
            catch (Exception ex)
            {
                MessageBox.Show("SoundPlayer::PlaySound:\n" + strDatei + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
