using System.Net.NetworkInformation;

namespace Smart_Home_Center
{
    /// <summary>
    /// Netzwerk-Hilfen.
    /// </summary>
    public static class Netzwerk
    {
        /// <summary>
        /// Ping (ICMP) an die Adresse; true bei Antwort innerhalb von 2 s. bolMeldung zeigt den
        /// Grund, wenn der Ping gar nicht abgesetzt werden kann (z.B. ungültige Adresse).
        /// </summary>
        public static bool PingIP(bool bolMeldung, string strIP)
        {
            try
            {
                using Ping ping = new Ping();
                return ping.Send(strIP.Trim(), 2000).Status == IPStatus.Success;
            }
            catch (Exception ex)
            {
                if (bolMeldung)
                    MessageBox.Show("Ping an '" + strIP + "' nicht möglich:\n" + (ex.InnerException ?? ex).Message, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
