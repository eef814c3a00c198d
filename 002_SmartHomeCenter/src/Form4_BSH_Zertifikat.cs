/*
 * Creates an RSA key pair and a self-signed client certificate by assembling the DER bytes by
 * hand, then writes them into the REST-API folder under the program path as certificate PEM,
 * PKCS#8 key PEM and a password-protected PFX. The first button runs ZertifikatErzeugen, which
 * nests elements with Der and DerInt and wraps the results with Pem. The second button reads the
 * certificate back through BOSCH and posts it together with the client name. Both steps take the
 * certificate file name from DateiPem.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Smart_Home_Center
{
    /// <summary>
    /// BSH Zertifikatsassistent: erzeugt im Ordner REST-API den Schlüssel und das Client-Zertifikat
    /// (PEM und PFX mit dem Zertifikat-Passwort aus Optionen BSH) und meldet den Client mit
    /// BOSCH.BshControllerPostClientAnmeldung am BSH-Controller an.
    /// Das Zertifikat hat keine Erweiterungen: nur so sendet Mono es als Client-Zertifikat.
    /// </summary>
    public partial class Form4_BSH_Zertifikat : Form
    {
        /// <summary>
        /// Used only to call the main form's BSH options handler from this dialog.
        /// </summary>
        private Form1_Main mainForm;

        public Form4_BSH_Zertifikat(Form1_Main form1)
        {
            mainForm = form1;
            InitializeComponent();
            // Publishes this instance in Global; the status label frm4_stbInfo is public, so it
            // can be written from there.
            Global.form4BshZertifikat = this;

            frm4_edClientName.Text = "PC_" + Environment.MachineName;
            frm4_lblDateien.Text = "Ordner\t: " + Path.Combine(Global.ProgPfad, "REST-API") + "\r\n" +
                                   "Zertifikat\t: " + DateiPem() + "\r\n" +
                                   "Schlüssel\t: client-key.pem\r\n" +
                                   "PFX\t: " + DateiPfx() + "\r\n" +
                                   "Controller\t: " + Global.strBshIP;
            frm4_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Zertifikatsassistent gestartet";
        }

        /// <summary>
        /// An empty or missing setting falls back to the fixed default file name; DateiPfx does the
        /// same for the PFX.
        /// </summary>
        private static string DateiPem() => string.IsNullOrEmpty(Global.strBshCertPem) ? "client-cert.pem" : Global.strBshCertPem;
        private static string DateiPfx() => string.IsNullOrEmpty(Global.strBshCertPfx) ? "client-cert+key.pfx" : Global.strBshCertPfx;

        // -------------------------------------------------------------------------------------
        // 1. Schlüssel und Zertifikat erzeugen
        private void frm4_btnZertifikat_Click(object sender, EventArgs e)
        {
            try
            {
                string strClient = frm4_edClientName.Text.Trim();
                string strOrdner = Path.Combine(Global.ProgPfad, "REST-API");
                string strPem = Path.Combine(strOrdner, DateiPem());
                string strKey = Path.Combine(strOrdner, "client-key.pem");
                string strPfx = Path.Combine(strOrdner, DateiPfx());
                // The name is trimmed first, so a name of only blanks counts as empty and nothing
                // is written.
                if (strClient.Length == 0)
                {
                    MessageBox.Show("Bitte geben Sie einen Client-Namen ein.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Only the PEM and the PFX are checked; client-key.pem is overwritten without a
                // prompt. Answering No returns before any file is touched.
                if ((File.Exists(strPem) || File.Exists(strPfx)) &&
                    MessageBox.Show("Die Zertifikatsdateien sind schon vorhanden.\n\nWollen Sie sie neu erzeugen?", "Sicherheitsabfrage",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                Directory.CreateDirectory(strOrdner);
                // A null certificate password becomes an empty string before it reaches the PFX
                // export.
                ZertifikatErzeugen(strClient, strPem, strKey, strPfx, Global.strBshPassCert ?? "");

                string strInfo = "Zertifikat für <" + strClient + "> erzeugt: " + DateiPem() + ", client-key.pem, " + DateiPfx();
                frm4_edInfo.AppendText(strInfo + "\r\n");
                frm4_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInfo;
                Logbuch.LogbuchEintrag(0, "", strInfo, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form4::frm4_btnZertifikat_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// RSA 2048, selbst signiert (SHA256), X.509 ohne Erweiterungen; Schlüssel als PKCS#8-PEM.
        /// Das Zertifikat wird selbst kodiert (DER), da Mono CertificateRequest nicht kennt.
        /// </summary>
        public static void ZertifikatErzeugen(string strClient, string strPem, string strKey, string strPfx, string strPasswort)
        {
            using RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048);
            // Private parameters are exported because the same values feed both the public key in
            // the certificate and the PKCS#1 private key.
            RSAParameters p = rsa.ExportParameters(true);

            // A one-attribute name holding the client name as UTF-8 text; it is used as both
            // issuer and subject, which is what makes the certificate self-signed.
            byte[] name = Der(0x30, Der(0x31, Der(0x30, Der(0x06, new byte[] { 0x55, 0x04, 0x03 }), Der(0x0C, Encoding.UTF8.GetBytes(strClient)))));
            byte[] algSha256Rsa = Der(0x30, Der(0x06, new byte[] { 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x0B }), Der(0x05));
            byte[] algRsa = Der(0x30, Der(0x06, new byte[] { 0x2A, 0x86, 0x48, 0x86, 0xF7, 0x0D, 0x01, 0x01, 0x01 }), Der(0x05));
            // The time is converted to UTC and formatted with a two-digit year, giving twelve
            // digits followed by "Z".
            byte[] Zeit(DateTime dt) => Der(0x17, Encoding.ASCII.GetBytes(dt.ToUniversalTime().ToString("yyMMddHHmmss") + "Z"));
            // The leading zero byte is the BIT STRING count of unused bits, which is zero for
            // whole-byte content.
            byte[] BitString(byte[] daten) => Der(0x03, new byte[] { 0 }.Concat(daten).ToArray());

            // No version element is written, which by X.509 means version 1, a form that has no
            // extensions field. The serial is the tick count's bytes reversed; DerInt drops
            // leading zeros. Validity runs from one day back to ten years ahead.
            byte[] tbs = Der(0x30, DerInt(Enumerable.Reverse(BitConverter.GetBytes(DateTime.Now.Ticks)).ToArray()), algSha256Rsa, name,
                             Der(0x30, Zeit(DateTime.Now.AddDays(-1)), Zeit(DateTime.Now.AddYears(10))), name,
                             Der(0x30, algRsa, BitString(Der(0x30, DerInt(p.Modulus), DerInt(p.Exponent)))));
            // The signature covers exactly the tbs bytes, and the outer sequence repeats the same
            // algorithm identifier after them.
            byte[] certDer = Der(0x30, tbs, algSha256Rsa, BitString(rsa.SignData(tbs, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)));

            // RSAPrivateKey order: version 0, modulus, public exponent, private exponent, both
            // primes, both CRT exponents, coefficient. DerInt adds a zero byte wherever the top
            // bit is set, so the values stay positive.
            byte[] pkcs1 = Der(0x30, DerInt(new byte[] { 0 }), DerInt(p.Modulus), DerInt(p.Exponent), DerInt(p.D), DerInt(p.P), DerInt(p.Q),
                               DerInt(p.DP), DerInt(p.DQ), DerInt(p.InverseQ));
            // PKCS#8 wraps the PKCS#1 bytes in an OCTET STRING after version 0 and the RSA
            // algorithm identifier.
            byte[] pkcs8 = Der(0x30, DerInt(new byte[] { 0 }), algRsa, Der(0x04, pkcs1));

            using X509Certificate2 cert = new X509Certificate2(certDer);
            using X509Certificate2 certKey = cert.CopyWithPrivateKey(rsa);
            File.WriteAllText(strPem, Pem("CERTIFICATE", certDer));
            File.WriteAllText(strKey, Pem("PRIVATE KEY", pkcs8));
            // The PFX comes from CopyWithPrivateKey, because the certificate parsed from certDer
            // alone holds no private key.
            File.WriteAllBytes(strPfx, certKey.Export(X509ContentType.Pkcs12, strPasswort));
        }

        private static string Pem(string strTyp, byte[] daten)
        {
            string strBase64 = Convert.ToBase64String(daten);
            StringBuilder sb = new StringBuilder("-----BEGIN " + strTyp + "-----\n");
            // The Base64 text is split into lines of at most 64 characters; 130 characters become
            // lines of 64, 64 and 2.
            for (int i = 0; i < strBase64.Length; i += 64)
                sb.Append(strBase64.Substring(i, Math.Min(64, strBase64.Length - i))).Append('\n');
            return sb.Append("-----END " + strTyp + "-----\n").ToString();
        }

        // DER-Element: Tag, Länge, Inhalt
        private static byte[] Der(byte bTag, params byte[][] inhalt)
        {
            // The children are concatenated first, so the length written below covers all nested
            // content.
            byte[] daten = inhalt.SelectMany(b => b).ToArray();
            List<byte> der = new List<byte> { bTag };
            // Short form: a length below 128 fits in one byte.
            if (daten.Length < 128)
            {
                der.Add((byte)daten.Length);
            }
            else
            {
                // Long form: for 300 bytes, the reversed integer bytes 00 00 01 2C lose their
                // leading zeros, giving 0x82 0x01 0x2C.
                byte[] laenge = Enumerable.Reverse(BitConverter.GetBytes(daten.Length)).SkipWhile(b => b == 0).ToArray();
                der.Add((byte)(0x80 | laenge.Length));
                der.AddRange(laenge);
            }
            der.AddRange(daten);
            return der.ToArray();
        }

        // DER-INTEGER einer vorzeichenlosen Zahl (big endian)
        private static byte[] DerInt(byte[] wert)
        {
            // Example: 00 00 90 becomes 90; its top bit is set, so the result is 00 90. An
            // all-zero or empty input becomes a single 00.
            byte[] zahl = wert.SkipWhile(b => b == 0).ToArray();
            if (zahl.Length == 0 || zahl[0] >= 0x80)
                zahl = new byte[] { 0 }.Concat(zahl).ToArray();
            return Der(0x02, zahl);
        }

        // -------------------------------------------------------------------------------------
        // 2. Client am BSH-Controller anmelden (vorher die Taste am Controller drücken)
        private async void frm4_btnAnmelden_Click(object sender, EventArgs e)
        {
            try
            {
                string strClient = frm4_edClientName.Text.Trim();
                // Only the file name is passed, not the REST-API path; the string "ERROR" marks a
                // certificate that could not be read.
                string strZertifikat = BOSCH.ZertifikatPemOhneHeader(DateiPem());
                if (strZertifikat == "ERROR")
                {
                    MessageBox.Show("Zertifikat nicht gefunden: " + DateiPem() + "\n\nErzeugen Sie zuerst das Zertifikat.", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Disabled while the request is awaited so a second click cannot post again; both
                // the success path and the catch re-enable it.
                frm4_btnAnmelden.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                string strErgebnis = await BOSCH.BshControllerPostClientAnmeldung(strZertifikat, strClient);
                Cursor.Current = Cursors.Default;
                frm4_btnAnmelden.Enabled = true;

                string strInfo = "Client-Anmeldung <" + strClient + ">: " + strErgebnis;
                frm4_edInfo.AppendText(strInfo + "\r\n");
                frm4_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInfo;
                Logbuch.LogbuchEintrag(0, "", strInfo, true);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                frm4_btnAnmelden.Enabled = true;
                MessageBox.Show("Form4::frm4_btnAnmelden_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm4_btnOptionenBSH_Click(object sender, EventArgs e)
        {
            mainForm.frm1_menuKonfig_OptBSH_Click(this, EventArgs.Empty);
        }

        private void frm4_btnBeenden_Click(object sender, EventArgs e)
        {
            // The button is also the form's CancelButton, so Esc reaches this handler as well.
            Close();
        }
    }
}
