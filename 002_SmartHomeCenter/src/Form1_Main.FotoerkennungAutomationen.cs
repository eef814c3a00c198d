/*
 * Handles the main form's closing, resizing and first display, runs digit recognition on a meter
 * photo, and builds the automation tile panel. On closing, the window geometry, UI choices and
 * splitter position are written to the program INI file. Photo settings go to that photo's own INI
 * file when one exists. On first display the saved splitter position is checked and then applied.
 * Recognition crops a user-set rectangle from the chosen photo, rotates and preprocesses it, may
 * narrow it to a detected digit region, and reads the digits with Tesseract. The automation
 * refresh builds tiles from an INI file and then updates their status from the controller on a
 * background task, passing each change back to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System.Diagnostics.Tracing;
using Tesseract;
using Page = Tesseract.Page;
using SDImage = System.Drawing.Image;
using Application = System.Windows.Forms.Application;
using Path = System.IO.Path;
using Point = System.Drawing.Point;
using Process = System.Diagnostics.Process;
using TabControl = System.Windows.Forms.TabControl;
using Timer = System.Windows.Forms.Timer;
using System.Net.Mail;
using System.Net.Sockets;
using System.Drawing.Imaging;

namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        /// <summary>
        /// Saves program state before the window closes. All steps share one try block, so an
        /// exception in any step skips every later step and shows only a message box.
        /// </summary>
        private void Form1_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Plain concatenation, so Global.PfadKonfig must already end with a directory
                // separator for the file to land inside the config folder.
                string strIniDatei = Global.PfadKonfig + Global.ProgName + ".ini";

                // While long polling is on, the menu item's Tag is set to "98" and its click
                // handler runs before any settings are written.
                if (Global.bolBshPolling)
                {
                    frm1_menuKonfig_BshLongPolling.Tag = "98";
                    frm1_menuKonfig_BshLongPolling_Click(null, EventArgs.Empty);
                }

                iniFile = new IniFile(strIniDatei);
                // The default "true" means geometry is saved unless the key says otherwise.
                // bool.Parse throws on any text other than true/false, which jumps to the catch
                // and skips all the writes that follow.
                if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
                {
                    iniFile.Write("ALLGEMEIN", "StartX", Left.ToString());
                    iniFile.Write("ALLGEMEIN", "StartY", Top.ToString());
                    iniFile.Write("ALLGEMEIN", "Breite", Width.ToString());
                    iniFile.Write("ALLGEMEIN", "Hoehe", Height.ToString());
                }
                iniFile.Write("ALLGEMEIN", "AutomatischAktuell", frm1_chkFoto_AutomAktuell.Checked.ToString());
                iniFile.Write("ALLGEMEIN", "Debug", Global.ProgDebug.ToString());
                iniFile.Write("ALLGEMEIN", "ReiterID", frm1_tabReiter.SelectedIndex.ToString());

                // The splitter distance is copied into Global.intSplitPos as well as the file, so
                // the in-memory value matches what was saved.
                Global.intSplitPos = frm1_splitBSH_KachelContainer.SplitterDistance;
                iniFile.Write("KOMPONENTEN", "SplitterPosition", Global.intSplitPos.ToString());
                iniFile.Write("ZAEHLERSTAND", "Foto", frm1_edFoto_FotoAuswahl.Text.Trim());

                // Fotospezifische Einstellungen bevorzugt in eigener INI-Datei sichern
                string strFotoName = frm1_lblFoto_FotoAktuell.Text.Trim();
                // Dots become dashes, so a photo label "meter.jpg" looks for
                // "<PfadKonfig>meter-jpg.ini". The label holds the photo last used for
                // recognition, not the one in the selection field.
                string strFotoIniDatei = Global.PfadKonfig + strFotoName.Replace(".", "-") + ".ini";
                if (File.Exists(strFotoIniDatei))
                {
                    // The photo-specific file is used only if it already exists. Otherwise the
                    // same call writes into the main program INI file.
                    IniDatei(1, strFotoIniDatei);
                }
                else
                {
                    IniDatei(1, strIniDatei);
                }

                Logbuch.LogbuchEintrag(0, "", "Programm beendet:" + ProgVersion, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::Form1_Main_FormClosing:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fits the tab control and search panel to the new window size by fixed margins. Example:
        /// a 1000 x 700 form gives a tab control 979 x 487 and a search panel 959 wide.
        /// </summary>
        private void Form1_Main_ResizeEnd(object sender, EventArgs e)
        {
            int intBreite = Width - 1;
            int intHoehe = Height - 1;
            frm1_tabReiter.Width = intBreite - 20;
            frm1_tabReiter.Height = intHoehe - 212;
            frm1_panPanelSuchen.Width = intBreite - 40;
        }

        private void Form1_Main_Shown(object sender, EventArgs e)
        {
            // Posted with BeginInvoke so it runs after Shown returns, once the split container has
            // its final width. The range check needs that width.
            BeginInvoke(new Action(() =>
            {
                try
                {
                    // Highest allowed distance, which leaves Panel2 its minimum size plus 10
                    // pixels. Example: width 900 and Panel2MinSize 100 give 790.
                    int intMaxPos = frm1_splitBSH_KachelContainer.Width - frm1_splitBSH_KachelContainer.Panel2MinSize - 10;
                    // A saved value below 50 or above the maximum is replaced by a third of the
                    // width. With width 900, a stored 20 becomes 300.
                    if (Global.intSplitPos < 50 || Global.intSplitPos > intMaxPos)
                    {
                        Global.intSplitPos = frm1_splitBSH_KachelContainer.Width / 3;
                    }
                    frm1_splitBSH_KachelContainer.SplitterDistance = Global.intSplitPos;
                }
                catch
                {
                }
            }));
            frm1_tmrTimerStart.Enabled = true;
        }

        /// <summary>
        /// Runs the whole recognition pipeline for the photo named in the selection field. Every
        /// early return and the catch re-enable the button that is disabled below, so the user can
        /// try again.
        /// </summary>
        private void frm1_btnFoto_Erkennung_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that does not parse as an integer falls back to 1, so an empty field gives
                // a 1-pixel offset or size rather than an exception.
                int intKoordX = int.TryParse(frm1_edFoto_KoordX.Text, out int intWert) ? intWert : 1;
                int intKoordY = int.TryParse(frm1_edFoto_KoordY.Text, out intWert) ? intWert : 1;
                int intKoordB = int.TryParse(frm1_edFoto_KoordB.Text, out intWert) ? intWert : 1;
                int intKoordH = int.TryParse(frm1_edFoto_KoordH.Text, out intWert) ? intWert : 1;
                // Zero width or height would give an empty rectangle that Bitmap.Clone cannot
                // copy, so both are raised to 1.
                if (intKoordB == 0)
                {
                    intKoordB = 1;
                }
                if (intKoordH == 0)
                {
                    intKoordH = 1;
                }

                bool bolGaussGlaettung = frm1_chkFoto_GaussGlaettung.Checked;
                bool bolGraustufen = frm1_chkFoto_Graustufen.Checked;
                bool bolKontrast = frm1_chkFoto_Kontrast.Checked;
                int intRotation = frm1_traFoto_Rotation.Value;
                bool bolRotateLinks = frm1_chkFoto_RotateLinks.Checked;

                frm1_btnFoto_Erkennung.Enabled = false;
                frm1_lblFoto_AusschnittX1.Text = intKoordX.ToString();
                frm1_lblFoto_AusschnittY1.Text = intKoordY.ToString();
                // The labels show the opposite corner as exclusive coordinates. Example: X 100 and
                // B 250 show X2 = 350.
                frm1_lblFoto_AusschnittX2.Text = (intKoordX + intKoordB).ToString();
                frm1_lblFoto_AusschnittY2.Text = (intKoordY + intKoordH).ToString();

                Global.ProgFotoAktuell = frm1_edFoto_FotoAuswahl.Text.Trim();
                frm1_lblFoto_FotoAktuell.Text = Global.ProgFotoAktuell;
                frm1_lblFoto_FotoAktuell.Font = new Font(frm1_lblFoto_FotoAktuell.Font, FontStyle.Bold);
                frm1_lblFoto_FotoAktuell.ForeColor = Color.FromArgb(0, 0, 200);
                frm1_lblFoto_FotoAktuellZeitInfo.ForeColor = Color.FromArgb(0, 0, 200);

                Global.PfadFotos = frm1_edFoto_OrdnerFotos.Text.Trim();
                frm1_edNAS_OrdnerFotos.Text = Global.PfadFotos;

                // Also plain concatenation, so the photo folder text must end with a separator.
                string strFotoPfad = Global.PfadFotos + Global.ProgFotoAktuell;
                if (!File.Exists(strFotoPfad))
                {
                    MessageBox.Show("Foto Zählerstand nicht gefunden:\n" + strFotoPfad, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm1_edFoto_FotoAuswahl.SelectAll();
                    frm1_edFoto_FotoAuswahl.Focus();
                    frm1_btnFoto_Erkennung.Enabled = true;
                    // Field identification stays disabled until a photo has been found, because it
                    // relies on the images made below.
                    frm1_menuFoto_ZaehlerfeldIdent.Enabled = false;
                    return;
                }

                frm1_lblFoto_FotoAktuellZeit.Text = File.GetLastWriteTime(strFotoPfad).ToString("dd.MM.yyyy HH:mm:ss");
                frm1_lblFoto_FotoAktuellZeit.ForeColor = Color.FromArgb(0, 0, 200);

                frm1_menuFoto_ZaehlerfeldIdent.Enabled = true;
                frm1_menuFoto_GrafikprogFoto.Enabled = true;
                frm1_menuFoto_GrafikprogRotiert.Enabled = true;
                frm1_menuFoto_GrafikprogAusschnitt.Enabled = true;
                frm1_menuFoto_GrafikprogZaehlerfeld.Enabled = true;
                frm1_menuFoto_Informationen.Enabled = true;

                // The loaded file is disposed at the end of the block. The picture box gets its
                // own clone so its image is still valid after that.
                using (Bitmap bmpFoto = new Bitmap(strFotoPfad))
                {
                    frm1_picFoto_FotoAktuell.Image = (Bitmap)bmpFoto.Clone();

                    int intFotoBreite = bmpFoto.Width;
                    int intFotoHoehe = bmpFoto.Height;
                    if (Global.ProgDebug)
                    {
                        MessageBox.Show($"Bildgröße: {intFotoBreite} x {intFotoHoehe}");
                    }
                    frm1_lblFoto_FotoBreite.Text = intFotoBreite.ToString();
                    frm1_lblFoto_FotoHoehe.Text = intFotoHoehe.ToString();

                    Rectangle rectAusschnitt = new Rectangle(intKoordX, intKoordY, intKoordB, intKoordH);
                    // Right and Bottom are X + width and Y + height. Example: on a 1920-pixel-wide
                    // photo, X 1800 with B 200 gives Right 2000 and is rejected. Negative values
                    // can only arrive by pasting, since the KeyPress handlers block the minus key.
                    if (rectAusschnitt.X < 0 || rectAusschnitt.Y < 0 || rectAusschnitt.Right > bmpFoto.Width || rectAusschnitt.Bottom > bmpFoto.Height)
                    {
                        string strMeldung = "Koordinaten für Zählerausschnitt liegen außerhalb des Bildes!\r\n\r\n"
                            + $"Zähler X   \t: {intKoordX}\r\n"
                            + $"Zähler Y   \t: {intKoordY}\r\n"
                            + $"Zähler B   \t: {intKoordB}  X + B = {intKoordX + intKoordB}\r\n"
                            + $"Zähler H   \t: {intKoordH}  Y + H = {intKoordY + intKoordH}\r\n\r\n"
                            + $"Foto Breite\t: {intFotoBreite}\r\n"
                            + $"Foto Höhe  \t: {intFotoHoehe}\r\n\r\n"
                            + "Korrigieren Sie die Angaben in den Feldern Zähler X / Y / B / H.";
                        MessageBox.Show(strMeldung, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        frm1_btnFoto_Erkennung.Enabled = true;
                        return;
                    }

                    // Dots become underscores in the names of the Temp files. For "meter.jpg" the
                    // first one is "OCR_FotoOriginal_meter_jpg.jpg". Each run overwrites the
                    // images from the previous run of the same photo.
                    string strDateiKennung = frm1_lblFoto_FotoAktuell.Text.Replace(".", "_");

                    using (Bitmap bmpAusschnitt = bmpFoto.Clone(rectAusschnitt, bmpFoto.PixelFormat))
                    {
                        // The path is built with backslashes and then turned into the platform's
                        // directory separator.
                        bmpAusschnitt.Save((Global.ProgPfad + "Temp\\OCR_FotoOriginal_" + strDateiKennung + ".jpg").Replace('\\', Path.DirectorySeparatorChar));

                        // The left checkbox flips the sign of the trackbar angle. A value of 5
                        // becomes -5 when it is checked.
                        Bitmap bmpRotiert = RotateImage(bmpAusschnitt, bolRotateLinks ? intRotation * -1 : intRotation);
                        if (bmpRotiert == null || bmpRotiert.Width == 0 || bmpRotiert.Height == 0)
                        {
                            MessageBox.Show("Fehler: Der gedrehte Bildausschnitt ist ungültig (leer oder fehlerhaft).", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            frm1_btnFoto_Erkennung.Enabled = true;
                            return;
                        }
                        bmpRotiert.Save((Global.ProgPfad + "Temp\\OCR_FotoRotiert_" + strDateiKennung + ".jpg").Replace('\\', Path.DirectorySeparatorChar));

                        Bitmap bmpBearbeitet;
                        // With Gaussian smoothing on, the OpenCV path is taken and the greyscale
                        // and contrast checkboxes are ignored. Without it, only those two flags
                        // control the preprocessing.
                        if (bolGaussGlaettung)
                        {
                            // The image is converted to 24-bit RGB in place before being passed to
                            // OpenCV.
                            Ensure24bppRgb(bmpRotiert);
                            bmpBearbeitet = PreprocessImage_OpenCv(bmpRotiert, bolGaussGlaettung, false);
                        }
                        else
                        {
                            bmpBearbeitet = PreprocessImage(bmpRotiert, bolGraustufen, bolKontrast);
                        }
                        bmpBearbeitet.Save((Global.ProgPfad + "Temp\\OCR_FotoAusschnitt_" + strDateiKennung + ".jpg").Replace('\\', Path.DirectorySeparatorChar));

                        // A separate copy goes to the region detection. The crop below is also
                        // taken from that copy, so bmpBearbeitet stays whole for display.
                        Bitmap bmpKopie = new Bitmap(bmpBearbeitet);
                        Rectangle rectZiffern = DetectDigitRegion(bmpKopie);
                        frm1_lblFoto_InfoAusschnitt.Text = $"B/H: {bmpBearbeitet.Width} / {bmpBearbeitet.Height}";

                        Bitmap bmpZaehlerfeld;
                        // The detected region is used only when the angle is non-zero and the
                        // region lies fully inside the processed image. With rotation 0, the whole
                        // processed image is read whatever the detection returned.
                        if (intRotation == 0 || rectZiffern.X < 0 || rectZiffern.Y < 0 || rectZiffern.Right > bmpBearbeitet.Width || rectZiffern.Bottom > bmpBearbeitet.Height)
                        {
                            bmpZaehlerfeld = new Bitmap(bmpBearbeitet);
                        }
                        else
                        {
                            bmpZaehlerfeld = bmpKopie.Clone(rectZiffern, bmpKopie.PixelFormat);
                        }
                        frm1_picFoto_Ziffernfeld.Image = bmpZaehlerfeld;
                        bmpZaehlerfeld.Save((Global.ProgPfad + "Temp\\OCR_FotoZählerfeld_" + strDateiKennung + ".jpg").Replace('\\', Path.DirectorySeparatorChar));
                        frm1_lblFoto_InfoZaehlerstand.Text = $"B/H: {bmpZaehlerfeld.Width} / {bmpZaehlerfeld.Height}";

                        // The engine is created and disposed on every click. It uses the English
                        // traineddata from paraTesseractOrdner and is limited to the ten digits.
                        using (TesseractEngine ocrEngine = new TesseractEngine(paraTesseractOrdner, "eng", EngineMode.Default))
                        {
                            ocrEngine.SetVariable("user_defined_dpi", "300");
                            ocrEngine.SetVariable("tessedit_char_whitelist", "0123456789");
                            ocrEngine.SetVariable("classify_bln_numeric_mode", "1");

                            using (Pix pixZaehlerfeld = ConvertBitmapToPix(bmpZaehlerfeld))
                            using (Page ocrSeite = ocrEngine.Process(pixZaehlerfeld, PageSegMode.SingleWord))
                            {
                                frm1_picFoto_Ausschnitt.Image = bmpBearbeitet;

                                string strText = ocrSeite.GetText();
                                // Any letter O left in the output is read as zero, and spaces are
                                // removed so that split digit groups join. Example: "0O12 34"
                                // becomes "001234".
                                strText = strText.Replace("O", "0").Replace("o", "0").Replace(" ", "").Trim();
                                frm1_edFoto_TextOCR.Text = strText;

                                string strAnzZeichen = frm1_edFoto_AnzZeichen.Text.Trim();
                                // The digit-count field goes straight into the quantifier. "6"
                                // takes the first run of exactly six digits, and "5,7" (the comma
                                // is allowed by its KeyPress handler) accepts five to seven. Text
                                // "0012345" with 6 gives "001234".
                                Match treffer = Regex.Match(strText, "\\d{" + strAnzZeichen + "}");
                                // The placeholder is shown and written to the file when no run of
                                // the required length is found.
                                string strZaehlerstand = "??????";
                                if (treffer.Success)
                                {
                                    strZaehlerstand = treffer.Value;
                                }
                                frm1_lblFoto_Zaehlerstand.Text = strZaehlerstand;

                                // The file is rewritten on every successful run with only the
                                // latest reading.
                                File.WriteAllText(Global.ProgPfad + "Temp\\strZaehlerstand.txt", "Zählerstand: " + strZaehlerstand);

                                frm1_btnFoto_Erkennung.Enabled = true;
                                frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Letzte Erkennung durchgeführt";
                                Logbuch.LogbuchEintrag(0, "", "Erkennung durchgeführt:" + Global.ProgFotoAktuell, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_btnFoto_Erkennung_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                frm1_btnFoto_Erkennung.Enabled = true;
            }
        }

        /// <summary>
        /// Re-runs recognition when the rotation direction changes, but only if automatic updating
        /// is checked.
        /// </summary>
        private void frm1_chkFoto_RotateLinks_Click(object sender, EventArgs e)
        {
            if (!frm1_chkFoto_AutomAktuell.Checked)
            {
                return;
            }
            frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lets only digits and backspace through. The coordinate, rotation and digit-count fields
        /// all use this pattern.
        /// </summary>
        private void frm1_edKoordX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void frm1_edKoordY_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void frm1_edKoordB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void frm1_edKoordH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void frm1_edPanelSuchen_Suchtext_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key stops the default Enter handling, such as the system beep in
                // a single-line text box, before the search runs.
                e.SuppressKeyPress = true;
                frm1_imgPanelSuchen_Suchen_Click(sender, e);
            }
        }

        private void frm1_edRotation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void frm1_edAnzZeichen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The comma is also allowed so the field can hold a min,max range for the regular
            // expression quantifier used in recognition.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds every automation tile from the automations INI file, then fills in live status
        /// values on a background task.
        /// </summary>
        private void frm1_imgAutomationen_Aktualisieren_Click(object sender, EventArgs e)
        {
            Color colVG;
            Color colHG;
            Color colGamma;
            try
            {
                colVG = Color.FromName(Global.strColKachelVG);
                colHG = Color.FromName(Global.strColSymbHG);
                colGamma = Color.FromName(Global.strColKachelHG);

                string strMeldung;
                // The file is created by a separate menu command. Without it, nothing is cleared
                // and a hint is shown instead.
                string strIniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Automationen.ini");
                if (!File.Exists(strIniDatei))
                {
                    strMeldung = "Konfigurationsdatei Automationen nicht gefunden!\n\n";
                    strMeldung += "Erfassen Sie zuerst über das Menü BSH-System > 'Automationen\n";
                    strMeldung += "neu einlesen' alle Automationen aus Ihrem BSH-Controller.";
                    MessageBox.Show(strMeldung, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                iniFile = new IniFile(strIniDatei);
                if (Global.intKachelGamma > 0)
                {
                    // The brightness factor is the gamma setting as a percentage above 1. Example:
                    // 25 gives 1.25.
                    colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), Global.intKachelGamma / 100f + 1f);
                }

                // The dictionary and the panel are cleared together so their IDs match the tiles
                // built below.
                Global.dictAutomationsKacheln.Clear();
                frm1_flowAutomationen_Kacheln.SuspendLayout();
                frm1_flowAutomationen_Kacheln.Controls.Clear();
                frm1_lblAutomationen_Anzahl.Text = "Automationen (0):";

                // Entries are numbered Automation1 to AutomationN. A non-numeric count makes
                // int.Parse throw and ends in the error box.
                int intAnzahl = int.Parse(iniFile.Read("AUTOMATIONEN", "Anzahl", "0"));
                for (int intNr = 1; intNr < intAnzahl + 1; intNr++)
                {
                    string strEintrag = iniFile.Read("AUTOMATIONEN", $"Automation{intNr}", "");
                    if (strEintrag.Length == 0)
                    {
                        continue;
                    }

                    // Each entry is expected as Name;ID;Status;Symbol. Entries with fewer fields
                    // or an empty ID are skipped without a tile.
                    string[] teile = strEintrag.Split(';');
                    if (teile.Length < 4)
                    {
                        continue;
                    }

                    string strKachelName = teile[0];
                    string strKachelID = teile[1];
                    if (string.IsNullOrEmpty(strKachelID))
                    {
                        continue;
                    }
                    string strStatus = teile[2];
                    string strSymbol = teile[3];

                    // Symbols missing from the mapping show the system question icon.
                    SDImage imgSymbol = SystemIcons.Question.ToBitmap();
                    if (Global.SymbolMappingIcons.ContainsKey(strSymbol))
                    {
                        imgSymbol = Global.SymbolMappingIcons[strSymbol];
                    }

                    // Colours are reset for each entry, so one greyed tile does not carry its
                    // colours into the next.
                    colVG = Color.FromName(Global.strColKachelVG);
                    colHG = Color.FromName(Global.strColSymbHG);
                    colGamma = colHG;
                    if (Global.intKachelGamma > 0)
                    {
                        colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), Global.intKachelGamma / 100f + 1f);
                    }
                    // inaktive Automationen ausgegraut darstellen
                    if (strStatus.ToLower().Contains("false"))
                    {
                        colVG = Color.FromArgb(255, 140, 140, 140);
                        colHG = Color.FromArgb(255, 200, 200, 200);
                        colGamma = colHG;
                    }

                    Form8_AutomationsKachel kachel = new Form8_AutomationsKachel();
                    kachel.AutomationSymbol = imgSymbol;
                    kachel.AutomationSymbol.Tag = strSymbol;
                    kachel.AutomationInfo1 = strStatus;
                    kachel.AutomationInfo2 = "";
                    kachel.AutomationName = strKachelName;
                    kachel.AutomationID = strKachelID;
                    kachel.Margin = new Padding(Global.intKachelMargin);
                    kachel.BackColor = colGamma;
                    kachel.ForeColor = colVG;
                    kachel.frm8_imgAutomationSymbol.BackColor = colGamma;
                    kachel.frm8_lblAutomationInfo1.ForeColor = colVG;
                    kachel.frm8_lblAutomationInfo2.ForeColor = colVG;
                    kachel.frm8_lblAutomationName.ForeColor = colVG;
                    kachel.frm8_lblAutomationID.ForeColor = colVG;
                    kachel.frm8_lblAutomationID.Visible = Global.ProgDebug;

                    // Keyed by ID, so a repeated ID replaces the earlier dictionary entry while
                    // both tiles still go into the panel. In that case the count label below is
                    // lower than the number of tiles.
                    Global.dictAutomationsKacheln[strKachelID] = kachel;

                    // strKachelID and strKachelName are declared inside the loop body, so each
                    // handler keeps the values of its own tile. The status label toggles, the
                    // symbol triggers, the ID label gets its own handler, and the other parts
                    // share one function.
                    kachel.MouseDown += async (s, args) => await Kachel_AutomationFunktion(strKachelID, strKachelName, args);
                    kachel.AutomationInfo1MouseDown += async (s, args) => await Kachel_AutomationWechseln(strKachelID, strKachelName, args);
                    kachel.AutomationInfo2MouseDown += async (s, args) => await Kachel_AutomationFunktion(strKachelID, strKachelName, args);
                    kachel.AutomationSymbolMouseDown += async (s, args) => await Kachel_AutomationAusloesen(strKachelID, strKachelName, args);
                    kachel.AutomationNameMouseDown += async (s, args) => await Kachel_AutomationFunktion(strKachelID, strKachelName, args);
                    kachel.AutomationIDMouseDown += async (s, args) => await Kachel_IdFunktion(strKachelID, "Automation", args);

                    frm1_flowAutomationen_Kacheln.Controls.Add(kachel);
                }

                // Layout was suspended for the whole loop so the panel arranges itself once, after
                // all tiles are added.
                frm1_flowAutomationen_Kacheln.ResumeLayout();
                frm1_lblAutomationen_Anzahl.Text = $"Automationen ({Global.dictAutomationsKacheln.Count}):";

                // aktuelle Werte der Automationen im Hintergrund nachladen
                Task.Run(async () =>
                {
                    // The tiles are copied into a list first, so the loop works on a fixed
                    // snapshot rather than the live control collection.
                    List<Form8_AutomationsKachel> kacheln = frm1_flowAutomationen_Kacheln.Controls.OfType<Form8_AutomationsKachel>().ToList();
                    foreach (Form8_AutomationsKachel kachel in kacheln)
                    {
                        // The controller is queried one tile at a time, each awaited before the
                        // next. Exceptions here are not caught by the surrounding try, because the
                        // task is never awaited.
                        var werte = await BOSCH.BshAutomationenWerteErmitteln(kachel.AutomationID);
                        string info1 = werte.Item1;
                        string info2 = werte.Item2;
                        // Only a value equal to "true", ignoring case, becomes "Aktiv". Every
                        // other value, including an empty one, shows "Inaktiv".
                        info1 = info1.ToLower() == "true" ? "Aktiv" : "Inaktiv";

                        // Label and colour changes are passed to the UI thread through
                        // BeginInvoke.
                        BeginInvoke(new Action(() =>
                        {
                            kachel.AutomationInfo1 = info1;
                            kachel.AutomationInfo2 = info2;

                            colVG = Color.FromName(Global.strColKachelVG);
                            colHG = Color.FromName(Global.strColSymbHG);
                            colGamma = colHG;
                            // When the gamma setting is zero, colGamma uses the symbol background
                            // colour, as in the building loop.
                            if (Global.intKachelGamma > 0)
                            {
                                colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), Global.intKachelGamma / 100f + 1f);
                            }
                            // The colour is based on the display text computed above, so every
                            // non-"true" value is greyed, like "false" in the building loop.
                            if (info1.ToLower().Contains("inaktiv"))
                            {
                                colVG = Color.FromArgb(255, 140, 140, 140);
                                colHG = Color.FromArgb(255, 200, 200, 200);
                                colGamma = colHG;
                            }

                            kachel.BackColor = colGamma;
                            kachel.ForeColor = colVG;
                            kachel.frm8_imgAutomationSymbol.BackColor = colGamma;
                            kachel.frm8_lblAutomationInfo1.ForeColor = colVG;
                            kachel.frm8_lblAutomationInfo2.ForeColor = colVG;
                            kachel.frm8_lblAutomationName.ForeColor = colVG;
                        }));
                    }
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("frm1_imgAutomationen_Aktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
