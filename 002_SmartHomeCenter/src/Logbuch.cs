namespace Smart_Home_Center
{
    /// <summary>
    /// Logbuch-Typen: 0 = Programm, 1 = Prüfung, dazu das Alarmsystem.
    /// </summary>
    public static class LogTyp
    {
        public const int Log_Alarmsystem = 2;
    }

    /// <summary>
    /// Schreibt das tägliche Logbuch "Logbuch\yyyy-MM-dd  Logbuch_Programm.txt", das
    /// Form14_Logbuch liest. Zeile: "dd.MM.yyyy HH:mm:ss &lt;TAB&gt; Meldung &lt;TAB&gt; Typ";
    /// der Filter von Form14 sucht in der Meldung (z.B. "Raumdaten: ..." für "Raum").
    /// </summary>
    public static class Logbuch
    {
        private static readonly string[] strTypen = { "Programm", "Prüfung", "Alarmsystem" };
        private static readonly object lockDatei = new object();

        /// <summary>
        /// Typ 1 (Prüfung) wird nur bei Global.bolLogPruef geschrieben, alle anderen bei
        /// Global.bolLogProg. Eine leere Meldezeit steht für jetzt.
        /// </summary>
        public static void LogbuchEintrag(int intTyp, string strMeldeZeit, string strMeldung, bool bolLogFileWrite = true)
        {
            if (!bolLogFileWrite || !(intTyp == 1 ? Global.bolLogPruef : Global.bolLogProg)) return;
            try
            {
                DateTime dtJetzt = DateTime.Now;
                string strZeit = strMeldeZeit.Length > 0 ? strMeldeZeit : dtJetzt.ToString("dd.MM.yyyy HH:mm:ss");
                string strTyp = intTyp >= 0 && intTyp < strTypen.Length ? strTypen[intTyp] : intTyp.ToString();
                string strZeile = strZeit + "\t" + strMeldung.Replace("\r", " ").Replace("\n", " ") + "\t" + strTyp + Environment.NewLine;
                lock (lockDatei)
                {
                    Directory.CreateDirectory(Global.PfadLog);
                    File.AppendAllText(Path.Combine(Global.PfadLog, dtJetzt.ToString("yyyy-MM-dd") + "  Logbuch_Programm.txt"), strZeile);
                }
            }
            catch (Exception ex)
            {
                if (Global.ProgDebug) MessageBox.Show("Logbuch::LogbuchEintrag:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
