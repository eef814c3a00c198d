/*
 * Runs the installer window. At startup it preselects install or update depending on whether the
 * program's executable already sits in the start folder, then fills the target-folder and archive
 * boxes. The install button takes the target folder from its box, asks for confirmation, and
 * unpacks the archive from the Update subfolder into that folder, logging each file in the
 * progress box. The other buttons and images open the manual, web pages, the folder picker or
 * Explorer. A right-click on the title toggles a debug flag that the manual button reads.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace Smart_Home_Center_Installer
{
    public partial class Form1_Installer : Form
    {
        /// <summary>
        /// Shown in the info dialog opened by the info image.
        /// </summary>
        private String ProgVersion = "1.00.3012";
        private String ProgName    = "Smart_Home_Center";
        private String ProgPfad    = Application.StartupPath;
        /// <summary>
        /// Ends in a backslash, so file names are appended by plain string concatenation rather
        /// than Path.Combine.
        /// </summary>
        private String PfadUpdt    = Path.Combine(Application.StartupPath, "Update\\");   // Update-Verzeichnis
        /// <summary>
        /// Starts as the start folder and is replaced by the trimmed box text on each install
        /// click.
        /// </summary>
        private String PfadZiel    = Application.StartupPath;                            // Installations-Pfad...
        /// <summary>
        /// Toggled by right-clicking the title; while set, the manual button first shows the PDF
        /// path.
        /// </summary>
        private Boolean ProgDebug = false;

        //--------------------------------------------------------------
        public Form1_Installer()
        {
            InitializeComponent();

            //Steuerelemente
            String Pfad = Path.Combine(PfadZiel, "Smart_Home_Center.exe");
            //
            if (File.Exists(Pfad))  frm1_radUpdate.Checked       = true;
            else                    frm1_radInstallation.Checked = true;
            
            // The executable check above ran against the start folder, because PfadZiel is still
            // unchanged while the form is being built.
            frm1_edOrdnerZiel.Text = PfadZiel;

            Pfad  = PfadUpdt + "Smart_Home_Center.zip";
            // Used only for display: the install click builds the archive path from PfadUpdt and
            // ProgName again and never reads this box.
            Pfad = File.Exists(Pfad) ? Pfad : "Smart_Home_Center.zip nicht vorhanden";

            frm1_edZipArchiv.Text = Pfad;


            //ToolTip erstellen
            ToolTip ttVText = new ToolTip();
            //
            ttVText.SetToolTip(this.frm1_imgSoftwareSymbol, "Webseite vom Smart Home Center öffnen");
            ttVText.SetToolTip(this.frm1_imgInfo, "Informationen zum Installer anzeigen");
            ttVText.SetToolTip(this.frm1_imgVersionshistorie, "Aufruf der aktuellen Versionshistorie");
            ttVText.SetToolTip(this.frm1_imgOrdnerAuswahl, "Auswahl vom Zielverzeichnis");
            ttVText.SetToolTip(this.frm1_imgOrdner, "Zielverzeichnis im Explorer öffnen");
            ttVText.SetToolTip(this.frm1_imgDownload, "ZIP-Archiv für Installation/Update downloaden");
            ttVText.SetToolTip(this.frm1_btnWebseite, "Webseite vom Smart Home Center öffnen");
        }

        private void frm1_btnHandbuch_Click(object sender, EventArgs e)
        {
            // The manual is looked for next to the installer, not in the chosen target folder.
            String Handbuch = Path.Combine(ProgPfad, ProgName + "_Handbuch.pdf");
            //
            if (!File.Exists(Handbuch))
            {
                MessageBox.Show("PDF existiert nicht:\n" + Handbuch, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (ProgDebug) MessageBox.Show("Handbuch:\n" + Handbuch);

                // UseShellExecute lets Windows open the PDF with its associated viewer instead of
                // trying to run it as a program.
                Process.Start(new ProcessStartInfo()
                {
                    FileName = Handbuch,
                    UseShellExecute = true
                });
            }
        }

        private void frm1_btnInstall_Click(object sender, EventArgs e)
        {
            // Also catches errors thrown while unpacking, such as an unreadable archive or a
            // locked target file, and reports them in a message box.
            try
            {
                //Was will der Anwender?
                Boolean Installation = frm1_radInstallation.Checked;

                //Ziel-Ordner prüfen
                PfadZiel = frm1_edOrdnerZiel.Text.Trim();

                //Ordner prüfen
                if ((PfadZiel == "")  || (!Directory.Exists(PfadZiel)))
                {
                    MessageBox.Show("Bitte geben Sie erst ein Zielverzeichnis an!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    frm1_edOrdnerZiel.SelectAll();
                    frm1_edOrdnerZiel.Focus();
                }
                else
                {
                    //Sicherheitsabfrage
                    String Msg = Installation ? "neu installieren" : "updaten";
                    Msg  = "Wollen Sie jetzt das Smart Home Center " + Msg + "?\n\n";
                    Msg += "Zielverzeichnis: \n" + PfadZiel;
                    // Button2 makes No the default, so pressing Enter cancels; the chosen mode
                    // only changes the wording, and both modes unpack the same archive the same
                    // way.
                    if (MessageBox.Show(Msg, "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        ArchivEntpacken(PfadUpdt + ProgName + ".zip", PfadZiel);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_btnInstall_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //ZIP-Archiv in das Zielverzeichnis entpacken, ältere Dateien werden überschrieben
        private void ArchivEntpacken(String Archiv, String Ziel)
        {
            // Clearing first means the progress box shows only the latest run, including the
            // missing-archive case below.
            frm1_rtfFortschritt.Clear();
            if (!File.Exists(Archiv))
            {
                frm1_rtfFortschritt.AppendText(ProgName + ".zip nicht vorhanden: " + Archiv + "\n");
                return;
            }
            frm1_rtfFortschritt.AppendText("Archiv: " + Archiv + "\n");
            int Anzahl = 0;
            // The using block closes the archive file even if an extraction throws.
            using (ZipArchive Zip = ZipFile.OpenRead(Archiv))
            {
                foreach (ZipArchiveEntry Eintrag in Zip.Entries)
                {
                    String Datei = Path.Combine(Ziel, Eintrag.FullName);
                    // An entry with an empty Name is a folder entry whose FullName ends in a
                    // slash; it is created and not counted.
                    if (Eintrag.Name == "") { Directory.CreateDirectory(Datei); continue; }
                    // Parent folders are created first because ExtractToFile does not create them.
                    Directory.CreateDirectory(Path.GetDirectoryName(Datei));
                    // Overwrite is true, so files left by an earlier install are replaced.
                    Eintrag.ExtractToFile(Datei, true);
                    frm1_rtfFortschritt.AppendText(Eintrag.FullName + "\n");
                    Anzahl++;
                }
            }
            // Counts files only: an archive with entries bin/, bin/a.dll and readme.txt reports 2.
            frm1_rtfFortschritt.AppendText(Anzahl + " Dateien nach " + Ziel + " entpackt.\n");
        }

        private void frm1_btnWebseite_Click(object sender, EventArgs e)
        {
            try
            {
                String Url = "https://www.vendor.example";
                Process.Start(new ProcessStartInfo()
                {
                    FileName = Url,
                    UseShellExecute = true
                });
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Only this one error code shows a warning; any other Win32Exception ends with no
                // message.
                if (ex.ErrorCode == -2147467259)
                    MessageBox.Show(ex.Message, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_btnWebseite_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm1_imgDownloadWeb_Click(object sender, EventArgs e)
        {
            try
            {
                String Url = "https://www.vendor.example/download.html";
                Process.Start(new ProcessStartInfo()
                {
                    FileName = Url,
                    UseShellExecute = true
                });
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                if (ex.ErrorCode == -2147467259)
                    MessageBox.Show(ex.Message, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_btnWebseite_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm1_imgInfo_Click(object sender, EventArgs e)
        {
            // Combines ProgVersion and the start folder from ProgPfad with fixed text.
            MessageBox.Show("Installer für Smart_Home_Center\n\n" +
                "Version\t\t: " + ProgVersion + "\n\n" +
                "Lizenz \t\t: Freeware\n\n" +
                "Hinweis\t\t: Eine kostenpflichtige Nutzung ist\n" +
                "\t\t  nicht erlaubt.\n\n" +
                "Sprache\t\t: Visual Studio 2026 / C#\n\n" +
                "Copyright   \t: Alle Rechte vorbehalten (c)2025\n\n" +
                "Entwickler\t: Max Beispiel, Germany\n" +
                "E-Mail \t\t: info@vendor.example\n" +
                "Webseite\t: https://www.vendor.example\n\n" +
                "Programm:\n" + ProgPfad + "\n\n" +
                "Programm-Icon:\n" +
                "https://www.flaticon.com/de/kostenlose-icons/smart-home-system","Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void frm1_imgOrdner_Click(object sender, EventArgs e)
        {
            String Pfad = frm1_edOrdnerZiel.Text.Trim();
            // Quotes inside the path are removed and the whole path is wrapped in quotes, so a
            // folder with spaces reaches Explorer as one argument.
            Process.Start("Explorer", "\"" + Pfad.Replace("\"", "") + "\"");
        }

        private void frm1_imgOrdnerAuswahl_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog Dialog = new FolderBrowserDialog())
            {
                // The dialog opens at the path from the box, and the box only changes when the
                // user confirms with OK.
                Dialog.SelectedPath = frm1_edOrdnerZiel.Text.Trim();
                if (Dialog.ShowDialog(this) == DialogResult.OK) frm1_edOrdnerZiel.Text = Dialog.SelectedPath;
            }
        }

        private void frm1_btnAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void frm1_imgVersionshistorie_Click(object sender, EventArgs e)
        {
            String Pfad = "https://www.vendor.example/downloads/";
            String Datei = "Smart_Home_Center_Versionshistorie.txt";
            // Path and file name are joined directly, so Pfad must keep its trailing slash.
            Process.Start("explorer", Pfad + Datei);
        }

        private void frm1_lblTitel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Each right-click flips the flag and the red label follows it; left clicks are
                // ignored.
                ProgDebug = !ProgDebug;
                frm1_lblDebugModus.Visible = ProgDebug;
            }
        }
    }
}
