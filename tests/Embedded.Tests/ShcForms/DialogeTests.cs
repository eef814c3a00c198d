/*
 * Opens two dialogs of the program without a main window and checks their results directly. The
 * certificate test redirects Global.ProgPfad to a temporary folder and lets the wizard create its
 * files there. It checks them three ways: loading the PFX, running the program's certificate
 * validator, and comparing what the registration sends. The automation test builds the details
 * window once from a rule JSON and once from an error text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcForms
{
    public class DialogeTests
    {
        /// <summary>
        /// Reads a field of any visibility by name; a wrong name makes GetField return null and the
        /// call throw.
        /// </summary>
        static T Feld<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        [Fact]
        public void Zertifikatsassistent_creates_files_that_the_certificate_check_accepts()
        {
            string progPfad = Global.ProgPfad;
            // A unique temporary program folder; ProgPfad is saved first and restored in finally.
            string tmp = Path.Combine(Path.GetTempPath(), "shc_cert_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Global.ProgPfad = tmp;
            Global.strBshPassCert = "geheim";
            Global.strBshCertPem = "client-cert.pem";
            Global.strBshCertPfx = "client-cert+key.pfx";
            try
            {
                // The constructor is expected to register the window in Global.form4BshZertifikat.
                using var form = new Form4_BSH_Zertifikat(null);
                Assert.Same(form, Global.form4BshZertifikat);
                // Only non-public instance methods are searched, so this lookup needs the click
                // handler to be non-public.
                typeof(Form4_BSH_Zertifikat).GetMethod("frm4_btnZertifikat_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                // Mono sends a client certificate only when it has no extensions.
                using var pfx = new X509Certificate2(tmp + "REST-API/client-cert+key.pfx", "geheim");
                Assert.True(pfx.HasPrivateKey);
                Assert.Empty(pfx.Extensions);
                // The subject is built from the machine name: CN=PC_ followed by
                // Environment.MachineName.
                Assert.Equal("CN=PC_" + Environment.MachineName, pfx.Subject);

                // the menu "BSH Zertifikatsdateien prüfen" (Form1_Main.MenueKonfigNasRelais.cs) on the same files
                string ergebnis = CertificateValidator.ValidateCertificates("client-cert+key.pfx", "client-cert.pem", "client-key.pem", "geheim");
                Assert.Contains("[OK] Privater Schlüssel", ergebnis);
                Assert.Contains("[ERFOLG] Thumbprints stimmen überein", ergebnis);
                // what the registration sends (Bosch.cs BshControllerPostClientAnmeldung) is this certificate
                Assert.Equal(Convert.ToBase64String(pfx.RawData), BOSCH.ZertifikatPemOhneHeader("client-cert.pem"));
            }
            finally
            {
                Global.ProgPfad = progPfad;
                Directory.Delete(tmp, true);
            }
        }

        [Fact]
        public void Automation_details_show_the_rule_head_and_indented_json()
        {
            // Two triggers, no conditions and one action, so the head must show triggers 2 and
            // actions 1.
            const string regel = "{\"@type\":\"automationRule\",\"id\":\"63f6\",\"name\":\"Nähe Tür\",\"enabled\":true,\"triggers\":[{},{}],\"conditions\":[],\"actions\":[{}]}";
            using var form = new Form11_Automation(regel, "Nähe Tür", null);
            string kopf = Feld<Label>(form, "frm11_lblInfo").Text;
            // The boolean is shown as True, the form .NET's bool.ToString gives.
            Assert.Contains("enabled\t: True", kopf);
            Assert.Contains("triggers\t: 2", kopf);
            Assert.Contains("actions\t: 1", kopf);
            // The JSON box shows the rule indented, with CRLF line breaks and two spaces per
            // level.
            Assert.Contains("\r\n  \"name\": \"Nähe Tür\"", Feld<TextBox>(form, "frm11_edJson").Text);

            // An error text given instead of JSON appears unchanged in the JSON box.
            using var fehler = new Form11_Automation("FEHLER: HTTP 404 - Not Found", "x", null);
            Assert.Equal("FEHLER: HTTP 404 - Not Found", Feld<TextBox>(fehler, "frm11_edJson").Text);
        }
    }
}
