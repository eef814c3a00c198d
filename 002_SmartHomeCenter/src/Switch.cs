namespace Smart_Home_Center
{
    /// <summary>
    /// Reiter-Nummern der Fenster: die Werte sind die Indizes der TabPages in ihrer Reihenfolge.
    /// </summary>
    public static class Switch
    {
        /// <summary>Reiter von Form3_Komponenten.</summary>
        public enum FormKomponenten { Raeume, Geraete, FensterTueren, Rolllaeden, GeraetEinzeln, Mitteilungen }

        /// <summary>Reiter von Form1_Main (frm1_tabReiter).</summary>
        public enum FormReiter { RaeumeGeraete, Szenarien, Automationen, Zustaende, Favoriten, Foto, NAS }
    }
}
