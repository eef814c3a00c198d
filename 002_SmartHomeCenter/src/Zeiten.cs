namespace Smart_Home_Center
{
    /// <summary>
    /// Zeit-Hilfen.
    /// </summary>
    public static class Zeiten
    {
        /// <summary>
        /// iFkt 0: Zeitstempel des Controllers (Millisekunden seit 1970, z.B.
        /// "installationTimestamp") als Ortszeit im Format strFormat. Ein anderer Wert bleibt wie er ist.
        /// </summary>
        public static string InstallDate(int iFkt, string strWert, string strFormat)
        {
            if (iFkt == 0 && long.TryParse(strWert, out long ms))
                return DateTimeOffset.FromUnixTimeMilliseconds(ms).ToLocalTime().ToString(strFormat);
            return strWert;
        }
    }
}
