/*
 * Builds a readable diagnostic report for a certificate set kept in the "REST-API" subfolder of
 * the program folder. The first stage opens the PFX file with the supplied password, or with a
 * password decoded from the INI configuration when none is supplied. The second stage joins the
 * certificate and key PEM files through Polyfills.CreateFromPem. The third stage compares
 * thumbprints, and it runs only when both earlier stages produced a certificate. Each stage
 * catches its own exceptions and appends its result to one StringBuilder, so a failing stage does
 * not stop the later ones.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

using Smart_Home_Center;

/// <summary>
/// Überprüft die Erreichbarkeit und Gültigkeit der PFX- (für falsches Passwort) und PEM-Zertifikate (Holt Passwort aus der Konfiguration).
/// </summary>
public static class CertificateValidator
{

    /// <summary>
    /// Validiert die Zertifikate basierend auf den übergebenen Dateien.
    /// </summary>
    public static string ValidateCertificates(string strFilePFX, string strFileCertPem, string strFileKeyPem, string strPassword)
    {
        StringBuilder Ergebnis = new StringBuilder();

        // Variablen für die geladenen Objekte
        X509Certificate2 CertPfx = null;
        // Both stay null unless their load succeeds, and the final comparison depends on that.
        X509Certificate2 CertPem = null;

        string PfadZertifikat = Path.Combine(Global.ProgPfad, "REST-API");
        
        // File names are resolved relative to the REST-API folder; a rooted name is returned
        // unchanged by Path.Combine.
        string Cert_PFX = Path.Combine(PfadZertifikat, strFilePFX);
        string Cert_PEM = Path.Combine(PfadZertifikat, strFileCertPem);
        string Key_PEM = Path.Combine(PfadZertifikat, strFileKeyPem);

        // ******************* TEIL 1: PFX PRÜFUNG (Passwort-Test) *******************
        Ergebnis.AppendLine("1. Prüfung der PFX-Datei:");
        Ergebnis.AppendLine($"{strFilePFX}");
        Ergebnis.AppendLine("--------------------------------------------------");

        try
        {
            // An empty password triggers the configuration lookup. A null password throws here and
            // is reported by the general catch.
            if (strPassword.Length == 0)
            {
                // The configuration path is built by string concatenation, so it only resolves as
                // intended if Global.ProgPfad ends with a directory separator.
                IniFile iFile = new IniFile(Global.ProgPfad + @"Konfiguration\" + Global.ProgName + ".ini");
                strPassword = iFile.Read("BOSCH", "ZertifikatPasswort", "");
                strPassword = strPassword.Trim();

                // The configured value is stored encoded and must be decoded before it can open
                // the PFX.
                strPassword = CoderEncoder.Encoder.Decodierung(0, strPassword, "<CERT_PASSW_KEY>");

            }

            if (Global.ProgDebug)
            {
                // Only "***" or an empty text is shown, which reveals whether a password is
                // present but not its value.
                MessageBox.Show("Password: " + (strPassword.Length > 0 ? "***" : ""));
            }

            if (File.Exists(Cert_PFX))
            {
                // Datei vorhanden, versuche zu laden
                CertPfx = new X509Certificate2(Cert_PFX, strPassword, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable);

                // Bei Erfolg
                Ergebnis.AppendLine($"[OK] PFX-Datei geladen: Passwort KORREKT.");
                // SimpleName yields the subject's common name, or a fallback name field if there
                // is none.
                Ergebnis.AppendLine($"     Common Name (CN): {CertPfx.GetNameInfo(X509NameType.SimpleName, false)}");
                Ergebnis.AppendLine($"     Gültig bis: {CertPfx.NotAfter.ToLocalTime()}");
            }
            else
            {
                Ergebnis.AppendLine($"[FEHLER] PFX-Datei NICHT gefunden: {Cert_PFX}");
            }
        }
        catch (System.Security.Cryptography.CryptographicException ex)
        {
            // Spezielle Behandlung für ein falsches Passwort
            Ergebnis.AppendLine($"[FEHLER] PFX-Prüfung fehlgeschlagen. Ursache:");
            Ergebnis.AppendLine($"         Passwort '***' FALSCH oder Datei beschädigt.");
            // Line breaks are removed so the exception text stays on one report line.
            Ergebnis.AppendLine($"         Originalfehler: {ex.Message.Replace("\r", "").Replace("\n", "")}");
        }
        catch (Exception ex)
        {
            // Alle anderen Fehler
            Ergebnis.AppendLine($"[FEHLER] Allgemeiner Fehler Laden PFX-Datei: {ex.Message}");
        }

        // ******************* TEIL 2: PEM PRÜFUNG (Wichtig, wenn PFX fehlt) *******************
        Ergebnis.AppendLine("\n\n2. Prüfung PEM-Dateien:");
        Ergebnis.AppendLine($"{strFileCertPem}");
        Ergebnis.AppendLine($"{strFileKeyPem}");
        Ergebnis.AppendLine("--------------------------------------------------");

        try
        {
            // Both PEM files must exist. If either is missing, the stage reports an error and
            // CertPem stays null.
            if (File.Exists(Cert_PEM) && File.Exists(Key_PEM))
            {
                // PEM-Dateien lesen
                string certText = File.ReadAllText(Cert_PEM);
                string keyText = File.ReadAllText(Key_PEM);

                // Zertifikat nur aus PEM-Daten kombinieren
                CertPem = Polyfills.CreateFromPem(certText, keyText);

                Ergebnis.AppendLine($"[OK] PEM-Dateien erfolgreich kombiniert.");

                // Prüfung des geladenen Objekts
                if (CertPem.HasPrivateKey)
                {
                    Ergebnis.AppendLine("[OK] Privater Schlüssel (KEY) im PEM-Zertifikat (CERT) enthalten.");
                }
                else
                {
                    Ergebnis.AppendLine("[FEHLER] Der private Schlüssel (KEY) nicht mit Zertifikat (CERT) kombinierbar.");
                }
            }
            else
            {
                Ergebnis.AppendLine($"[FEHLER] Mindestens eine PEM-Datei NICHT gefunden. (Zertifikat: {strFileCertPem}, Schlüssel: {strFileKeyPem})");
            }
        }
        catch (Exception ex)
        {
            Ergebnis.AppendLine($"[FEHLER] Fehler Laden oder Kombinieren der PEM-Dateien: {ex.Message}");
            Ergebnis.AppendLine("         Dies deutet oft auf ein falsches PEM-Format hin.");
        }

        // ******************* TEIL 3: Abgleich *******************

        // Vergleich erfolgt, wenn beide Zertifikate (mit potenziell privatem Schlüssel) geladen wurden.
        if (CertPfx != null && CertPem != null)
        {
            // This section appears only when both certificates loaded; otherwise the report ends
            // after the PEM stage.
            Ergebnis.AppendLine("\n\n3. Abgleich PFX- und PEM-Zertifikat");
            Ergebnis.AppendLine("-----");

            // A thumbprint is a hash of the certificate data alone, so a match shows the two files
            // hold the same certificate, not that their private keys match.
            if (CertPfx.Thumbprint == CertPem.Thumbprint)
            {
                Ergebnis.AppendLine($"[ERFOLG] Thumbprints stimmen überein ({CertPfx.Thumbprint}).");
                Ergebnis.AppendLine("         PFX und PEM repräsentieren dasselbe Zertifikat/Schlüsselpaar.");
            }
            else
            {
                Ergebnis.AppendLine("[WARNUNG] Thumbprints stimmen NICHT überein.");
                Ergebnis.AppendLine("          PFX- und PEM-Dateien könnten unterschiedliche Zertifikate sein.");
                Ergebnis.AppendLine($"          PFX Thumbprint: {CertPfx.Thumbprint}");
                Ergebnis.AppendLine($"          PEM Thumbprint: {CertPem.Thumbprint}");
            }
        }

        // The report is returned as text instead of being thrown or shown, so the caller decides
        // how to display it.
        return Ergebnis.ToString();
    }
}
