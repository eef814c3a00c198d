/*
 * Runs the handlers for the main form's photo, help and configuration menus. Choosing a photo
 * loads either a photo-specific INI or the default INI, updates the folder boxes and then calls
 * the recognition button handler directly, so the recognition runs with the settings just loaded.
 * The other photo items read image metadata, open intermediate OCR images from the Temp folder
 * with the shell, or toggle a frame-drawing mode. That mode works through the fields bolRahmen,
 * bolAutomAkt and selectionRect, which the partial class shares. Help items show text boxes, open
 * PDFs or web pages (URLs read from the INI with built-in defaults) and run an update check. The
 * check downloads a version history, compares versions, downloads a zip and starts an installer
 * before the program exits.
 */
using System.Diagnostics;
using System.Drawing.Imaging;

namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        #region Menüleiste Foto
        /// <summary>
        /// Opens a file dialog for the meter photo. When the user confirms, it loads the INI that
        /// matches the chosen file, writes folder and file name into the form, and starts
        /// recognition. Cancelling leaves all state untouched.
        /// </summary>
        private void frm1_menuFoto_Auswaehlen_Click(object sender, EventArgs e)
        {
            try
            {   
                string strOrdner            = "";
                string strIniDatei          = "";
                string strPfad              = "";
                string strFile              = "";
                // Path of the default INI. It is used only when no INI named after the chosen
                // photo exists in the configuration folder.
                string strFileIni           = Global.PfadKonfig + Global.ProgName + ".ini";
                
                //-- Status prüfen --
                if (frm1_tabReiter.SelectedIndex != 5)
                {
                    // Switches to the photo tab at index 5 so that the recognition result
                    // triggered below is visible.
                    frm1_tabReiter.SelectedIndex = 5;
                }

                //-- Ordner aktuell --
                strOrdner = frm1_edFoto_OrdnerFotos.Text.Trim();

                //-- Bild auswählen --
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                // Each filter entry is a "description|pattern" pair, and the entries are separated
                // by further "|" characters.
                OpenFileDialog.Filter = "Alle Grafikdateien (JPG / PNG / TIFF)|*" +
                                        "|Grafikdatei JPG|*.jpg" +
                                        "|Grafikdatei PNG|*.png" +
                                        "|Grafikdatei TIFF|*.tiff" ;
                OpenFileDialog.Title = "Foto mit Zählerstand auswählen";
                // The dialog starts in the folder currently shown in the photo folder text box.
                OpenFileDialog.InitialDirectory = strOrdner;
                OpenFileDialog.CheckFileExists = true;

                // Cancel returns immediately. No INI is loaded and the text boxes keep their
                // previous values.
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    strPfad = OpenFileDialog.FileName;
                }
                else
                {
                    return;
                }

                //-- Pfad und Datei aufteilen --
                strOrdner = Path.GetDirectoryName(strPfad) + Path.DirectorySeparatorChar;
                // Example: "C:\Fotos\zaehler.jpg" gives the folder "C:\Fotos\" (the separator is
                // appended on the line above) and the file "zaehler.jpg". The trailing separator
                // matters because other handlers concatenate folder and file name without adding
                // one.
                strFile = Path.GetFileName(strPfad);

                //debug
                if (Global.ProgDebug) MessageBox.Show("Ordner: " + strOrdner + "\n\nFile: " + strFile);

                //-- Spezial-INI für aktuellen Dateinamen --
                strIniDatei = Global.PfadKonfig + strFile.Replace(".", "-") + ".ini";

                //-- Spezial-INI vorhanden?
                if (File.Exists(strIniDatei))
                {
                    // The photo-specific INI name replaces every dot in the file name with a dash
                    // and appends ".ini". For example, "zaehler.jpg" becomes
                    // "<PfadKonfig>zaehler-jpg.ini". That file takes priority over the default
                    // INI.
                    IniDatei(0, strIniDatei);       //-- Spezial-INI zum Bild
                }
                else
                {
                    // No photo-specific INI exists, so the program-wide INI is loaded instead.
                    IniDatei(0, strFileIni);        //-- Standard-INI 
                }

                //-- UI updaten
                frm1_edFoto_FotoAuswahl.Text = strFile;
                // Both folder fields receive the same folder, including the trailing separator.
                // The info handler below builds its path by appending the photo name directly to
                // this text.
                frm1_edFoto_OrdnerFotos.Text = strOrdner;
                // After the UI update, the recognition click handler is called directly with empty
                // event arguments, so it works on the file and INI values set just now.
                frm1_edNAS_OrdnerFotos.Text  = strOrdner;

                //-- Bilderkennung ausführen --
                frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Any exception from the dialog, the file check, loading the INI or the
                // recognition call ends up here and is shown with the handler's name.
                MessageBox.Show("Form1::frm1_menuFoto_Auswaehlen_Click:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds and shows a summary of the current photo. It combines bitmap metadata with the
        /// crop coordinates and sizes already displayed in labels.
        /// </summary>
        private void frm1_menuFoto_Informationen_Click(object sender, EventArgs e)
        {
            // These defaults stay at zero when the photo file does not exist. The box is then
            // still shown, with sizes of 0 x 0.
            int intFotoWidth        = 0;
            int intFotoHeight       = 0;
            int intBitsPerPixel     = 0;

            float sngDpiX           = 0;
            float sngDpiY           = 0;
            
            string strInfo          = "";
            string strPfad;

            // DontCare remains the displayed pixel format if the file is missing.
            PixelFormat actPixelFormat = PixelFormat.DontCare;

            //-- Pfad ermitteln --
            strPfad = frm1_edFoto_OrdnerFotos.Text.Trim() + Global.ProgFotoAktuell;

            // The path is the folder text plus Global.ProgFotoAktuell. This relies on the folder
            // text ending with a separator, as the selection handler stores it.
            if (File.Exists(strPfad))
            {
                // The using block disposes the bitmap, which releases the file handle, before the
                // message box is shown.
                using (Bitmap bmp = new Bitmap(strPfad))
                {
                    // ---- DPI ----
                    sngDpiX = bmp.HorizontalResolution;
                    sngDpiY = bmp.VerticalResolution;

                    // --- Foto Maße ---
                    intFotoWidth = bmp.Width;
                    intFotoHeight = bmp.Height;

                    //-- Pixelformat --
                    actPixelFormat = bmp.PixelFormat;
                    // GetPixelFormatSize returns bits per pixel. For example, Format24bppRgb gives
                    // 24 and Format32bppArgb gives 32.
                    intBitsPerPixel = Image.GetPixelFormatSize(actPixelFormat);
                }
            }

            //-- Infotext erstellen --
            strInfo = "Foto Dateiname:    \t" + Global.ProgFotoAktuell + "\n";
            // The modification time is taken from the label text, not read from the file.
            strInfo += ("Letzte Änderung:\t\t" + frm1_lblFoto_FotoAktuellZeit.Text + "\n\n");
            strInfo += $"Foto Größe:    \t\t{intFotoWidth} x {intFotoHeight} Pixel\n";
            strInfo += $"Foto DPI:      \t\t{sngDpiX} x {sngDpiY}\n";
            strInfo += ($"Foto Farbtiefe:\t\t{intBitsPerPixel} bpp\n");
            strInfo += ($"Pixelformat:   \t\t{actPixelFormat}\n\n");
            // The crop corners X1/Y1/X2/Y2 are copied as text from the four coordinate labels.
            strInfo += ("Zähler X1/Y1/X2/Y2\t" + frm1_lblFoto_AusschnittX1.Text + " / " + frm1_lblFoto_AusschnittY1.Text + " / " + frm1_lblFoto_AusschnittX2.Text + " / " + frm1_lblFoto_AusschnittY2.Text + "\n");
            // The labels carry a "B/H:" prefix, which is removed so only the width/height values
            // appear.
            strInfo += ("Ausschnitt B/H: \t\t" + frm1_lblFoto_InfoAusschnitt.Text.Replace("B/H:", "").Trim() + "\n");
            strInfo += ("Zähler B/H:     \t\t" + frm1_lblFoto_InfoZaehlerstand.Text.Replace("B/H:", "").Trim() + "\n\n");
            // The folder is separated by a lone carriage return, which the message box shows as a
            // line break.
            strInfo += ("Dateipfad: \r" + frm1_edFoto_OrdnerFotos.Text.Trim());

            //-- Info anzeigen --
            MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the cropped intermediate image of the current photo with the program associated
        /// with .jpg.
        /// </summary>
        private void frm1_menuFoto_GrafikprogAusschnitt_Click(object sender, EventArgs e)
        {
            if (frm1_tabReiter.SelectedIndex != 5)
            {
                // Switches to the photo tab before opening the image, as the other image-menu
                // items do.
                frm1_tabReiter.SelectedIndex = 5;
            }

            // Dots in the photo name become underscores, and ".jpg" is appended. For example,
            // "zaehler.png" becomes "Temp\OCR_FotoAusschnitt_zaehler_png.jpg". The concatenation
            // expects Global.ProgPfad to end with a separator.
            string path = Global.ProgPfad + "Temp\\OCR_FotoAusschnitt_" + frm1_lblFoto_FotoAktuell.Text.Replace(".", "_") + ".jpg";

            if (File.Exists(path))
            { 
                // UseShellExecute = true lets Windows open the image with its associated program.
                // With false, a .jpg cannot be started as a process.
                Process.Start(new ProcessStartInfo
                {
                    FileName = path,
                    UseShellExecute = true,
                });
            }
            else
            {
                // When the image does not exist yet, a warning with the expected full path is
                // shown instead.
                MessageBox.Show("Foto nicht gefunden!?" + "\r\n\r\n" + path, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
            }
        }

        /// <summary>
        /// Opens the original photo from the Fotos folder under the program path with the
        /// associated program.
        /// </summary>
        private void frm1_menuFoto_GrafikprogFoto_Click(object sender, EventArgs e)
        {
            if (frm1_tabReiter.SelectedIndex != 5)
            {
                frm1_tabReiter.SelectedIndex = 5;
            }

            // Unlike the intermediate images, the photo name is used unchanged here.
            string path = Global.ProgPfad + "Fotos\\" + frm1_lblFoto_FotoAktuell.Text;

            if (File.Exists(path))
            {
                // As above, the shell opens the file with whatever program is registered for its
                // extension.
                Process.Start(new ProcessStartInfo
                {
                    FileName = path,
                    UseShellExecute = true,
                });
            }
            else
            {
                MessageBox.Show("Foto nicht gefunden!?" + "\r\n\r\n" + path, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the rotated intermediate image of the current photo.
        /// </summary>
        private void frm1_menuFoto_GrafikprogRotiert_Click(object sender, EventArgs e)
        {
            if (frm1_tabReiter.SelectedIndex != 5)
            {
                frm1_tabReiter.SelectedIndex = 5;
            }

            // The name follows the same scheme as the crop image, with the prefix
            // OCR_FotoRotiert_. For example, "zaehler.jpg" becomes
            // "OCR_FotoRotiert_zaehler_jpg.jpg".
            string path = Global.ProgPfad + "Temp\\OCR_FotoRotiert_" + frm1_lblFoto_FotoAktuell.Text.Replace(".", "_") + ".jpg";

            if (File.Exists(path))
            { 
                Process.Start(new ProcessStartInfo
                {
                    FileName = path,
                    UseShellExecute = true,
                });
            }
            else
            {
                MessageBox.Show("Foto nicht gefunden!?" + "\r\n\r\n" + path, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the intermediate image of the meter field.
        /// </summary>
        private void frm1_menuFoto_GrafikprogZaehlerfeld_Click(object sender, EventArgs e)
        {
            if (frm1_tabReiter.SelectedIndex != 5)
            {
                frm1_tabReiter.SelectedIndex = 5;
            }

            // The prefix contains the character "ä", so the file name on disk must match it
            // exactly, including that umlaut.
            string path = Global.ProgPfad + "Temp\\OCR_FotoZählerfeld_" + frm1_lblFoto_FotoAktuell.Text.Replace(".", "_") + ".jpg";

            if (File.Exists(path))
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = path,
                    UseShellExecute = true,
                });
            }
            else
            {
                MessageBox.Show("Foto nicht gefunden!?" + "\r\n\r\n" + path, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Toggles the frame mode in which a selection rectangle is drawn on the photo. Every call
        /// flips the mode and adjusts cursor, menu check, buttons and the automatic option.
        /// </summary>
        private void frm1_menuFoto_ZaehlerfeldIdent_Click(object sender, EventArgs e)
        {
            //-- Rahmenmodus toggeln --
            bolRahmen = !bolRahmen;

            //-- Automatik-Modus aktuell zwischenspeichern? --
            if (bolRahmen && frm1_chkFoto_AutomAktuell.Checked)
            {
                // Entering frame mode while the automatic option is checked remembers that state
                // in bolAutomAkt and unchecks the box.
                bolAutomAkt = true;
                frm1_chkFoto_AutomAktuell.Checked = false;
            }

            //-- Automatik-Modus aktuell wieder herstellen? --
            if (!bolRahmen && bolAutomAkt)
            {
                // Leaving frame mode restores the automatic option only if it was on when the mode
                // was entered. The flag is reset so that a later toggle does not restore it again.
                bolAutomAkt = false;
                frm1_chkFoto_AutomAktuell.Checked = true;
            }

            //-- Bilder-Reiter selektieren --
            if (frm1_tabReiter.SelectedIndex != 5)
            {
                frm1_tabReiter.SelectedIndex = 5;
            }

            //-- Maske bei einen Modus-Wechsel löschen --
            selectionRect = Rectangle.Empty;
            // Invalidate forces a repaint, so the selection just cleared with Rectangle.Empty
            // disappears from the picture box immediately.
            frm1_picFoto_FotoAktuell.Invalidate();

            //-- Maussymbol ändern --
            frm1_picFoto_FotoAktuell.Cursor = bolRahmen ? Cursors.Cross : Cursors.Default;

            //-- Menüeintrag anpassen --
            frm1_menuFoto_ZaehlerfeldIdent.Checked = bolRahmen;

            //-- Start-Button deaktivieren --
            frm1_btnFoto_Erkennung.Enabled = !bolRahmen;

            //-- Hinweistext beim Rahmenmodus anzeigen --
            frm1_lblFoto_ZaehlerHinweis.Width = frm1_picFoto_FotoAktuell.Width;
            // The hint label is stretched to the picture box width.
            frm1_lblFoto_ZaehlerHinweis.Visible = true;

            //-- andere Buttons im Rahmenmodus ausblenden --
            ControlFkt.ControlsEnabled(this, !bolRahmen, "button | textbox | checkbox");

            // Mauszeiger komfortabel in Rahmenmitte platzieren...
            int centerX = frm1_picFoto_FotoAktuell.Width / 2;
            int centerY = frm1_picFoto_FotoAktuell.Height / 2;
            // PointToScreen converts client coordinates to screen coordinates. For example, a
            // 640x480 box gives the client point (320,240), and the cursor jumps to that point's
            // screen position.
            Cursor.Position = frm1_picFoto_FotoAktuell.PointToScreen(new Point(centerX, centerY));
        }
        #endregion Menüleiste Foto

        #region Menüleiste Hilfe
        /// <summary>
        /// Opens the flow chart PDF stored in the program folder under the program name.
        /// </summary>
        private void frm1_menuHilfe_Ablaufdiagramm_Click(object sender, EventArgs e)
        {
            string fullPath = Global.ProgPfad + Global.ProgName + "_Flussdiagramm.pdf";

            if (File.Exists(fullPath) == false)
            {
                // A missing PDF produces an error box, and the handler returns before
                // Process.Start, so no process is launched for a non-existent path.
                MessageBox.Show("PDF existiert nicht:" + "\n" + fullPath, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Global.ProgDebug) MessageBox.Show("Handbuch:" + "\n" + fullPath);

            // The shell opens the PDF with the registered PDF viewer.
            Process.Start(new ProcessStartInfo
            {
                FileName = fullPath,
                UseShellExecute = true,
            });
        }

        /// <summary>
        /// Shows a fixed notice that this tool is independent of the manufacturer of the smart home
        /// system.
        /// </summary>
        private void frm1_menuHilfe_BoschLizenz_Click(object sender, EventArgs e)
        {
            string strInfo;

            strInfo = "Alle Rechte am BOSCH Smart Home System liegen bei" + "\n\n"
                    + "Robert Bosch Smart Home GmbH" + "\n"
                    + "Schockenriedstr. 17" + "\n"
                    + "70565 Stuttgart-Vaihingen" + "\n\n"
                    + "Dieses Tool ist kein Produkt der Firma BOSCH." + "\n\n"
                    + "Es besteht daher gegenüber der Firma BOSCH in" + "\n"
                    + "keinster Weise ein Anspruch auf fehlerfreies" + "\n"
                    + "Verhalten, Support oder sonstige Anforderungen." + "\n";

            MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the forum page. Its URL comes from the main INI, and the hard-coded address serves
        /// as the fallback.
        /// </summary>
        private void frm1_menuHilfe_BoschWebseiteForum_Click(object sender, EventArgs e)
        {
            try
            {
                string ini_url = "BOSCH";
                string ini_name = "WebseiteForum";
                string ini_default = "https://community.bosch-smarthome.com/t5/projekte-rest-api-und-co/bd-p/Projekte_RestAPI_Co";

                // Each call creates a new IniFile for the main INI and stores it in the form field
                // iniFile, replacing whatever instance the field held before.
                iniFile = new IniFile(Global.PfadKonfig + Global.ProgName + ".ini");
                string base_url = iniFile.Read(ini_url, ini_name, ini_default).Trim();

                // Passing the URL to explorer makes Windows open it in the default browser.
                Process.Start("explorer", base_url);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_menuBosch_WebseiteForum_Click:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the product overview page, with the URL taken from the INI and a hard-coded
        /// fallback.
        /// </summary>
        private void frm1_menuHilfe_BoschWebseiteProdukt_Click(object sender, EventArgs e)
        {
            try
            {
                string ini_url = "BOSCH";
                string ini_name = "WebseiteProdukt";
                string ini_default = "https://community.bosch-smarthome.com/t5/produkt%C3%BCbersicht/ct-p/produktuebersicht";

                iniFile = new IniFile(Global.PfadKonfig + Global.ProgName + ".ini");
                // Trim removes surrounding spaces that may be stored in the INI value.
                string product_url = iniFile.Read(ini_url, ini_name, ini_default).Trim();

                Process.Start("explorer", product_url);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_menuBosch_WebseiteProdukt_Click:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the local REST API documentation page, with the URL from the INI and a fallback.
        /// </summary>
        private void frm1_menuHilfe_BoschWebseiteRestAPI_Click(object sender, EventArgs e)
        {
            try
            {
                string ini_url = "BOSCH";
                string ini_name = "WebseiteRestAPI";
                string ini_default = "https://local.apidocs.bosch-smarthome.com/";

                iniFile = new IniFile(Global.PfadKonfig + Global.ProgName + ".ini");
                string api_url = iniFile.Read(ini_url, ini_name, ini_default).Trim();

                // Any exception from reading the INI or starting explorer is caught below and
                // shown with the handler's name.
                Process.Start("explorer", api_url);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_menuBosch_WebseiteRestAPI_Click:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the manual PDF from the program folder. A missing file produces an error box and
        /// nothing else.
        /// </summary>
        private void frm1_menuHilfe_Handbuch_Click(object sender, EventArgs e)
        {
            string fullPath = Global.ProgPfad + Global.ProgName + "_Handbuch.pdf";

            if (File.Exists(fullPath) == false)
            {
                MessageBox.Show("PDF existiert nicht:" + "\n" + fullPath, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Global.ProgDebug) MessageBox.Show("Handbuch:" + "\n" + fullPath);

            // The shell opens the manual with the registered PDF viewer.
            Process.Start(new ProcessStartInfo
            {
                FileName = fullPath,
                UseShellExecute = true,
            });
        }

        /// <summary>
        /// Shows program information: version, user, computer, domain, program folder and the OCR
        /// component folder, all taken from form fields.
        /// </summary>
        private void frm1_menuHilfe_Info_Click(object sender, EventArgs e)
        {
            string strInfo;

            strInfo = "Smart_Home_Center für BOSCH Smart Home, " +
                      "Zählerstände erkennen, Ausgabe Alarm usw." + "\n\n" +
                "Version\t\t: " + ProgVersion+ "\n\n" +
                "Lizenz \t\t: Freeware" + "\n\n" +
                "Hinweis\t\t: Eine kostenpflichtige Nutzung ist\n" +
                "\t\t  nicht erlaubt." + "\n\n" +
                "Sprache\t\t: Visual Studio 2026 / C#" + "\n\n" +
                "Copyright   \t: Alle Rechte vorbehalten (c)2025" + "\n\n" +
                "User   \t\t: " + paraUser + "\n" +
                "Computer \t: " + paraComp + "\n" +
                "Domäne \t\t: " + paraDomain + "\n\n" +
                "Entwickler\t: Max Beispiel, Germany" + "\n" +
                "E-Mail \t\t: kontakt@hub-tool.example" + "\n" +
                "Webseite\t: https://www.hub-tool.example" + "\n\n" +

                "Programm:" + "\n" + Global.ProgPfad     + "\n\n" +
                "OCR-Komponente:" + "\n" + paraTesseractOrdner + "\n\n" +
                "Programm-Icon:" + "\n" + "https://www.flaticon.com/de/kostenlose-icons/smart-home-system";

            // The text is a single informational box with no further action.
            MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //--- Schnellzugriff auf die Webseite ---

        private void frm1_menuHilfe_SchWebseite_Click(object sender, EventArgs e)
        {
            string fullPath;
            // This path is built from ProgPfad plus "Konfiguration\\", not from Global.PfadKonfig
            // as in the other URL handlers.
            string fullFileIni = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";

            iniFile = new IniFile(fullFileIni);

            // The key SchWebseite in the section ALLGEMEIN supplies the address, and the default
            // is used when the key is absent.
            fullPath = iniFile.Read("ALLGEMEIN", "SchWebseite", "https://www.hub-tool.example");

            try
            {
                // Starting a URL with UseShellExecute hands it to the default browser.
                Process.Start(new ProcessStartInfo
                {
                    FileName = fullPath,
                    UseShellExecute = true,
                });
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // E_FAIL = 0x80004005
                // Windows lässt nicht alle Programme oder Programme mit Parametern oder URLs zu.
                if (ex.ErrorCode == unchecked((int)0x80004005))
                {
                    // Only the Win32 error E_FAIL is shown as a warning. Other Win32Exception
                    // codes are caught here without any message.
                    MessageBox.Show(ex.Message, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any other exception type is reported with the handler's name.
                MessageBox.Show("Form1::frm1_menuHilfe_SchWebseite_Click:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //--- Tesseract Lizenz / Herstellerinfo ---
        private void frm1_menuHilfe_TesseractLizenz_Click(object sender, EventArgs e)
        {
            // Shows a fixed notice that this tool is independent of the organisation behind the
            // OCR engine.
            string strInfo;

            strInfo = "Alle Rechte an Tesseract liegen bei der" + "\n\n"
                + "UNI Mannheim" + "\n"
                + "Schloßbilbiothek" + "\n"
                + "Schloss Schneckenhof" + "\n"
                + "68161 Mannheim \n\n"
                + "Dieses Tool ist kein Produkt der Uni Mannheim." + "\n\n"
                + "Es besteht daher gegenüber der Uni Mannheim in" + "\n"
                + "keinster Weise ein Anspruch auf fehlerfreies" + "\n"
                + "Verhalten, Support oder sonstige Anforderungen." + "\n";

            MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //--- Tesseract Version auslesen ---
        private void frm1_menuHilfe_TesseractVersion_Click(object sender, EventArgs e)
        {
            // The OCR version string is combined with the configured folder and web link into one
            // info box.
            var strVersion = TesseractVersion();

            string strInfo;

            strInfo = ("Tesseract Version:  \t" + strVersion + "\r\n\r\n") +
                        "Tesseract Ordner:  \r" + paraTesseractOrdner + "\r\n\r\n" +
                        "Tesseract Webseite:\r" + paraTesseractLink + "\r\n\r" +
                        "\n" + "Tesseract muss für die OCR-Erkennung installiert sein:" + "\r\n";

            MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //--- Tesseract Webseite ---
        private void frm1_menuHilfe_TesseractWeb_Click(object sender, EventArgs e)
        {
            // Opens the configured OCR web link through explorer in the default browser.
            System.Diagnostics.Process.Start("explorer", paraTesseractLink);
        }

        //--- Versionshistorie ---
        private void frm1_menuHilfe_Versionen_Click(object sender, EventArgs e)
        {
            // The version history is opened directly from a fixed download address, without
            // reading the INI.
            string baseURL  = "https://www.hub-tool.example/downloads/";
            string strFile = "Smart_Home_Center_Versionshistorie.txt";

            // Webseite aufrufen...
            Process.Start("explorer", baseURL + strFile);
        }

        //--- Auf neue Version prüfen ---
        private async void frm1_menuHilfe_UpdatePruefen_Click(object sender, EventArgs e)
        {
            // Asks the user, then downloads the version history and compares its first version
            // with ProgVersion. If a newer version exists, it asks again, downloads the zip and
            // starts the installer. The async void handler keeps the UI responsive during the
            // awaits.
            try
            {
                //-- Variablen --
                string actVersion = "1.00.00";
                // strInfo is reused for dialog texts, log entries and finally the Update folder
                // path.
                string strText    = "";
                string strInfo    = "";

                string baseURL    = "https://www.hub-tool.example/downloads/";
                string strFile    = "Smart_Home_Center_Versionshistorie.txt";

                //-- Update prüfen --
                strInfo = "Wollen Sie jetzt auf eine neue Version prüfen?\n\n";
                strInfo += "Es wird die Versionshistorie von der Webseite geladen:\n\n";
                strInfo += baseURL + "\n" + strFile;

                // Yes is the default button, so pressing Enter starts the check.
                var dr = MessageBox.Show(strInfo, "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Answering No ends the check before any network access.
                if (dr == DialogResult.No) return;

                //-- UI aktualisieren --
                frm1_panDownload.Top  = this.Height / 2 - frm1_panDownload.Height / 2;
                // Centres the download panel on the form. For example, a form height of 600 and a
                // panel height of 100 give Top = 600/2 - 100/2 = 250.
                frm1_panDownload.Left = this.Width / 2  - frm1_panDownload.Width / 2;
                frm1_panDownload.Visible = true;
                Cursor.Current = Cursors.WaitCursor;
                // DoEvents lets the panel and wait cursor paint before the first await.
                Application.DoEvents();

                //-- Versionshistorie laden und prüfen --
                try
                {
                    // The await continues on the UI thread, so the controls below can be changed
                    // directly. _httpClient is a field shared by both downloads.
                    strText = await _httpClient.GetStringAsync(baseURL + strFile);
                }
                catch (HttpRequestException httpex)
                {
                    // Netzwerk-/Serverfehler
                    frm1_panDownload.Visible = false;
                    // On a network or HTTP status error, the panel and cursor are reset before the
                    // message, and the handler returns.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Form1::frm1_menuHilfe_UpdatePruefen_Click" + "\n" +
                        "Server nicht erreichbar oder Datei fehlt:" + "\n" + httpex.Message, "Verbindungsfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //debug
                if (Global.ProgDebug) MessageBox.Show("Inhalt " + strFile + ":" + "\n" + strText.Replace("\r", "").Replace("\n", ""), "Debug", MessageBoxButtons.OK, MessageBoxIcon.Information);

                //-- UI-Logbuch aktualisieren --
                frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + "Versionsprüfung " + baseURL + "+" + strFile;
                // The log entry contains the confirmation text, including the URL.
                Logbuch.LogbuchEintrag(0, "", "Versionsprüfung:" + strInfo, true);
                Application.DoEvents(); // UI sicher aktualisieren

                //-- 1. Zeile aus der Datei lesen --
                //---------------------------------
                strText = strText.Substring(0,15);

                //-- Prüfung gültiger Dateiinhalt: --
                if (!strText.Contains("\t") || !strText.Contains("."))
                {
                    // This branch is reached when the first 15 characters lack a tab or a dot,
                    // which means no "version<TAB>text" line was found.
                    strInfo = "Es konnte keine Version ermittelt werden!?\n\n";
                    strInfo += "URL-Adresse der Versionshistorie:\n";
                    strInfo += baseURL + strFile + "\n";

                    Cursor.Current = Cursors.Default;
                    frm1_panDownload.Visible = false;

                    MessageBox.Show(strInfo, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //-- Prüfung gültigen Versionshinweis: --
                var parts = strText.Split('\t');
                // Example: the first line "1.02.00\tNeue Funktionen" splits at the tab, so
                // parts[0] trimmed gives "1.02.00".
                actVersion = parts[0].Trim();

                // A false result from Converter.ConvertProgVersion is treated as "no newer
                // version". The current and available versions are then reported, and the handler
                // returns.
                if (!Converter.ConvertProgVersion(ProgVersion, actVersion))
                {
                    Cursor.Current = Cursors.Default;

                    strInfo = "Sie nutzen bereits die aktuellste Version:\n\n";
                    strInfo += "Aktuelle Version\t\t: " + ProgVersion + "\n";
                    strInfo += "Verfügbare Version \t: " + actVersion + "\n\n";

                    frm1_panDownload.Visible = false;

                    MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The panel is hidden before the second question, so the dialog is not shown over
                // it.
                frm1_panDownload.Visible = false;
                Cursor.Current = Cursors.Default;
                Application.DoEvents();

                //-- Nachfragen, ob downloaden? --
                strInfo = "Eine neuere Version vom Smart Home Center ist verfügbar:\n\n";
                strInfo += "Aktuelle Version\t\t: " + ProgVersion + "\n";
                strInfo += "Verfügbare Version \t: " + actVersion + "\n\n";
                strInfo += "Möchten Sie diese jetzt downloaden?";

                // No ends the handler after the check, without downloading.
                dr = MessageBox.Show(strInfo, "Update verfügbar", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No) return;

                //-- UI-Logbuch aktualisieren --
                frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + "Versionsprüfung " + baseURL + "+" + strFile;
                // The log receives the update question text, including both versions.
                Logbuch.LogbuchEintrag(0, "", "Versionsprüfung:" + strInfo, true);
                Application.DoEvents(); // UI sicher aktualisieren

                //-- Update Ordner prüfen --
                strInfo = Path.Combine(Global.ProgPfad, "Update");
                if (!Directory.Exists(strInfo))
                {
                    // The Update folder under the program path is created on first use.
                    Directory.CreateDirectory(strInfo);
                }
                // The zip is always saved under the same name, so a later download replaces the
                // earlier one.
                string downloadPath = Path.Combine(strInfo, "Smart_Home_Center.zip");

                //-- ZIP-Datei downloaden...
                frm1_panDownload.Visible = true;
                // The wait cursor and panel are shown again for the zip download.
                Cursor.Current = Cursors.WaitCursor;

                // UI-Logbuch aktualisieren 
                strInfo = "Download " + baseURL + "+" + strFile;
                frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInfo;
                Logbuch.LogbuchEintrag(0, "", "Versionsprüfung:" + strInfo, true);
                Application.DoEvents();

                try
                {
                    // Download
                    var bytes = await _httpClient.GetByteArrayAsync(baseURL + "Smart_Home_Center.zip");
                    // The whole zip is held in memory and then written in one step, overwriting
                    // any existing file at downloadPath.
                    File.WriteAllBytes(downloadPath, bytes);

                    frm1_panDownload.Visible = false;

                    // UI-Logbuch aktualisieren
                    strInfo = "Download beendet " + baseURL + "+" + strFile;
                    frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInfo;
                    Logbuch.LogbuchEintrag(0, "", "Versionsprüfung:" + strInfo, true);
                    Application.DoEvents();

                    // Prüfen, ob der Installer existiert
                    string installerPath = Path.Combine(Global.ProgPfad, "Smart_Home_Center_Installer.exe");
                    // The installer is expected in the program folder, not inside the downloaded
                    // zip. If it is missing, the zip stays in Update and the program keeps
                    // running.
                    if (!File.Exists(installerPath))
                    {
                        frm1_panDownload.Visible = false;

                        strInfo = "Der Installer für das Update wurde nicht gefunden!?\n\n";
                        strInfo += installerPath + "\n";

                        Cursor.Current = Cursors.WaitCursor;
                        MessageBox.Show(strInfo, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The panel and cursor are reset before the final information box.
                    frm1_panDownload.Visible = false;
                    Cursor.Current = Cursors.Default;
                    Application.DoEvents();

                    strInfo = "Download abgeschlossen. Der Installer wird jetzt\n";
                    strInfo += "gestartet und dieses Programm beendet.";
                    // After this box, explorer opens the Update folder, the installer is started,
                    // and Application.Exit ends this program.
                    MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Ordner mit der ZIP-Datei öffnen
                    Process.Start("Explorer", Global.ProgPfad + "Update" );

                    // Installer starten
                    Process.Start(installerPath);

                    // aktuelle Anwendung beenden
                    Application.Exit();
                }
                catch (HttpRequestException httpex)
                {
                    // A network error during the zip download hides the panel and shows its
                    // message. No file is written.
                    frm1_panDownload.Visible = false;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Form1::frm1_menuHilfe_UpdatePruefen_Click:" + "\n" +
                        "Download fehlgeschlagen (Netzwerk):" + "\n" + httpex.Message, "Download-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (IOException ioex)
                {
                    // Speicher- / Zugriffsfehler
                    frm1_panDownload.Visible = false;
                    // Errors while writing the zip (for example, the file is locked or access is
                    // denied) are reported separately from network errors.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Form1::frm1_menuHilfe_UpdatePruefen_Click:" + "\n" +
                        "Datei konnte nicht gespeichert werden:" + "\n" + ioex.Message, "Schreibfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    // Any other download-stage error, including a failure to start explorer or the
                    // installer, ends up here.
                    frm1_panDownload.Visible = false;
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("Form1::frm1_menuHilfe_UpdatePruefen_Click:" + "\n" +
                        "Unerwarteter Fehler beim Download:" + "\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // The outer handler catches errors outside the download block, for example from
                // reading the version line, and resets the UI the same way.
                frm1_panDownload.Visible = false;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Form1::frm1_menuHilfe_UpdatePruefen_Click:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Menüleiste Hilfe

        #region Menüleiste Konfiguration
        /// <summary>
        /// Shows only an information box that the function is still in development.
        /// </summary>
        private void frm1_menuKonfig_AusgabeKonfig_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("Funktion aktuell noch in der Entwicklung (12/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_menuKonfig_AusgabeKonfig_Click:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm1_menuKonfig_BshZertifikatsassistent_Click(object sender, EventArgs e)
        {
            // The dialog receives this form as a constructor argument. ShowDialog blocks this
            // handler until the dialog is closed.
            var form = new Form4_BSH_Zertifikat(this);
            form.ShowDialog();
        }
        #endregion Menüleiste Konfiguration
    }
}
