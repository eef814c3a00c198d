/*
 * Handles mouse clicks on the main form's tiles and provides three bitmap helpers. Every tile
 * handler sends a right-click to FavoritenZuordnung. That method appends the tile's ID to the
 * current favourites group's ini file, or removes it when the click comes from a favourites tile.
 * A left-click either asks for confirmation and sends a trigger or state change through the
 * BshController calls, or opens a modal detail or toolbox form. Controller replies are checked as
 * plain text for error markers and success status codes, then reported in the status bar and the
 * log book. Kacheln_RaeumeRefresh copies cached sensor values onto room tiles on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using Point = System.Drawing.Point;

namespace Smart_Home_Center
{
    // Hauptformular des Smart Home Centers
    public partial class Form1_Main : Form
    {
        /// <summary>
        /// Returns the argument itself when it is already 24 bpp RGB. Otherwise it returns a new 24
        /// bpp bitmap of the same size, so the caller may end up holding two bitmaps and must
        /// dispose the new one separately. The original is neither changed nor disposed. Drawing
        /// into a rectangle exactly as large as the target keeps pixels unscaled. Any alpha channel
        /// is not kept, because the target format has none.
        /// </summary>
        private static Bitmap Ensure24bppRgb(Bitmap bmpOriginal)
        {
            if (bmpOriginal.PixelFormat != PixelFormat.Format24bppRgb)
            {
                Bitmap bmp24 = new(
                    bmpOriginal.Width,
                    bmpOriginal.Height,
                    PixelFormat.Format24bppRgb
                );
                using (Graphics g = Graphics.FromImage(bmp24))
                {
                    g.DrawImage(
                        bmpOriginal,
                        new Rectangle(0, 0, bmp24.Width, bmp24.Height)
                    );
                }
                return bmp24;
            }
            return bmpOriginal;
        }

        // Favoriten zuordnen
        static private void FavoritenZuordnung(int iFkt, string strNeueID)
        {
            // iFkt 0 appends strNeueID to the favourites group selected by Global.intFavoritAkt,
            // and iFkt 1 removes it. Any other value only reads the file. The group file holds a
            // FAVORITEN section with Anzahl as the count, Name, and keys Favorit1 to FavoritN.
            // Because the method is static, it reaches the form through Global.MainForm, and the
            // flags bolFavoritNeu and bolFavoritDel it sets must be static fields. Every
            // exception, including a non-numeric Anzahl, is shown in an error box and not passed
            // to the caller.
            try
            {
                int iCount, iFavoritCount, iFavoritAkt;
                string strEntry, strKonfFile, strInfo, strFavID;
                List<string> strFavoriten = new();

                // The group number is read once and then used for the file name and every message
                // and log text below.
                iFavoritAkt = Global.intFavoritAkt;

                strKonfFile = Path.Combine(
                    Global.ProgPfad,
                    "Konfiguration",
                    $"BOSCH_Smart_Home_Favoriten{iFavoritAkt}.ini"
                );
                // A missing group file stops the method with a warning before anything is written.
                if (!File.Exists(strKonfFile))
                {
                    strEntry = $"Die Konfigurationsdatei für die Favoritengruppe {iFavoritAkt} ist nicht vorhanden.";
                    MessageBox.Show(
                        strEntry,
                        "Sicherheitshinweis",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                    );
                    return;
                }
                IniFile myIni = new IniFile(strKonfFile);
                // A missing Anzahl counts as 0, so an empty section means no favourites. Name
                // falls back to "frei" and is used only in messages and when the file is rebuilt
                // on removal.
                iFavoritCount = int.Parse(myIni.Read("FAVORITEN", "Anzahl", "0"));
                strInfo = myIni.Read("FAVORITEN", "Name", "frei");

                switch (iFkt)
                {
                    // --- Favorit hinzufuegen ---
                    case 0:
                        // The duplicate check walks Favorit1 up to the stored count. Empty values
                        // are skipped, so a blank slot can never match the new ID.
                        for (int a = 1; a <= iFavoritCount; a++)
                        {
                            strFavID = myIni.Read("FAVORITEN", $"Favorit{a}", "");
                            if (strFavID.Length > 0 && strFavID == strNeueID)
                            {
                                strEntry =
                                    "Die Kachel ist bereits in der Favoritengruppe "
                                    + strInfo
                                    + " zugeordnet.\n";
                                MessageBox.Show(
                                    strEntry,
                                    "Information",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information
                                );
                                return;
                            }
                        }

                        // The flag is raised and the tab strip invalidated so drawing that reads
                        // the flag can show the change. Both steps are undone after the pause
                        // further down.
                        bolFavoritNeu = true;
                        Global.MainForm.frm1_tabReiter.Invalidate();

                        // The new ID goes to index Anzahl+1 and the count is written after it. For
                        // example, Anzahl 3 leads to key Favorit4 and Anzahl 4.
                        myIni.Write("FAVORITEN", $"Favorit{iFavoritCount + 1}", strNeueID);
                        myIni.Write(
                            "FAVORITEN",
                            "Anzahl",
                            (iFavoritCount + 1).ToString().Trim()
                        );
                        // DoEvents lets pending window messages, such as the repaint just
                        // requested, run before the favourites view is rebuilt.
                        Application.DoEvents();

                        // Calling the refresh click handler directly reloads the favourite tiles
                        // from the file just written. Null and empty arguments are passed because
                        // no control raised the event.
                        Global.MainForm.frm1_imgFavoriten_Aktualisieren_Click(
                            null,
                            EventArgs.Empty
                        );

                        strEntry = $"Kachel in Favoritengruppe {iFavoritAkt} neu hinzugefügt.";

                        // The status bar line starts with two spaces and a timestamp, matching the
                        // removal branch.
                        Global.MainForm.frm1_stbInfo.Text =
                            "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strEntry;
                        Logbuch.LogbuchEintrag(0, "", "Favoriten: " + strEntry, true);
                        // Sleep blocks the UI thread for 300 ms, so the flagged state stays in
                        // place briefly before it is reset.
                        Thread.Sleep(300);

                        bolFavoritNeu = false;
                        Global.MainForm.frm1_tabReiter.Invalidate();
                        break;

                    // --- Favorit entfernen ---
                    case 1:
                        // Removal first collects every non-empty entry in order. The file is then
                        // deleted and the section written again from scratch, so the numbering
                        // stays contiguous.
                        for (int b = 1; b <= iFavoritCount; b++)
                        {
                            strFavID = myIni.Read("FAVORITEN", $"Favorit{b}", "");
                            if (strFavID.Length > 0)
                            {
                                strFavoriten.Add(strFavID);
                            }
                        }
                        File.Delete(strKonfFile);
                        Application.DoEvents();

                        // The ini now starts empty, so the count is reset and the Name read
                        // earlier is written back to keep the group's label.
                        myIni.Write("FAVORITEN", "Anzahl", "0");
                        myIni.Write("FAVORITEN", "Name", strInfo);

                        iCount = strFavoriten.Count;
                        iFavoritCount = 0;
                        // Example: entries A, B, C with strNeueID B give Favorit1 = A, Favorit2 =
                        // C and Anzahl 2. Every entry equal to the ID is skipped, so duplicates
                        // disappear together. An ID that is not present only compacts the list.
                        for (int c = 0; c < iCount; c++)
                        {
                            strFavID = strFavoriten[c];
                            if (strFavID == strNeueID)
                            {
                                continue;
                            }
                            iFavoritCount++;
                            myIni.Write("FAVORITEN", $"Favorit{iFavoritCount}", strFavID);
                        }
                        // The final count replaces the provisional 0 written above.
                        myIni.Write("FAVORITEN", "Anzahl", iFavoritCount.ToString().Trim());

                        // Same flag and repaint pattern as when adding, using the delete flag.
                        bolFavoritDel = true;
                        Global.MainForm.frm1_tabReiter.Invalidate();

                        Application.DoEvents();

                        Global.MainForm.frm1_imgFavoriten_Aktualisieren_Click(
                            null,
                            EventArgs.Empty
                        );

                        strEntry =
                            $"Kachel aus Favoritengruppe {iFavoritAkt} entfernt.";
                        Global.MainForm.frm1_stbInfo.Text =
                            "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strEntry;
                        Logbuch.LogbuchEintrag(0, "", "Favoriten: " + strEntry, true);

                        Thread.Sleep(300);
                        bolFavoritDel = false;
                        Global.MainForm.frm1_tabReiter.Invalidate();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors end here as a message box naming the method. The caller receives no
                // signal.
                MessageBox.Show(
                    "Form1::FavoritenZuordnung:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        // =============================================================================================
        // Bitmap vorbereiten
        private Bitmap PreprocessImage(Bitmap bmpInput, bool bolGrau, bool bolKontrast)
        {
            // Grauversion erstellen + Kontrast optimieren
            try
            {
                // Works pixel by pixel with GetPixel and SetPixel, so run time grows with image
                // area. bolGrau converts to grey, and bolKontrast then stretches the value range
                // to 0 to 255. With both off, the result is a clone of the input. On any exception
                // an error box appears and the input bitmap itself is returned, so the result may
                // be the same instance as the argument.
                int iMin, iMax, iAvg;
                Color col;

                // This bitmap has the default 32 bpp ARGB format. It is replaced by a clone of the
                // input when bolGrau is false.
                Bitmap bmpGrau = new Bitmap(bmpInput.Width, bmpInput.Height);

                // Graustufen erzeugen
                if (bolGrau)
                {
                    for (int y = 0; y < bmpInput.Height; y++)
                    {
                        for (int x = 0; x < bmpInput.Width; x++)
                        {
                            col = bmpInput.GetPixel(x, y);
                            // Example: R 200, G 100, B 50 gives 60 + 59 + 5.5 = 124.5, and the
                            // cast truncates it to 124. The weights sum to 1, so the result always
                            // stays within 0 to 255. FromArgb with three values yields an opaque
                            // pixel.
                            iAvg = (int)(0.3 * col.R + 0.59 * col.G + 0.11 * col.B);
                            bmpGrau.SetPixel(x, y, Color.FromArgb(iAvg, iAvg, iAvg));
                        }
                    }
                }
                else
                {
                    // The clone keeps the input's pixel format and leaves the input unchanged.
                    bmpGrau = (Bitmap)bmpInput.Clone();
                }

                // Kontrast erhöhen
                if (bolKontrast)
                {
                    // The stretch reads only the red channel, which equals the grey value after
                    // conversion. Without conversion, the output becomes a grey image built from
                    // the red channel. The start values 255 and 0 make the first pixel set both
                    // bounds.
                    iMin = 255;
                    iMax = 0;
                    for (int y = 0; y < bmpGrau.Height; y++)
                    {
                        for (int x = 0; x < bmpGrau.Width; x++)
                        {
                            int px = bmpGrau.GetPixel(x, y).R;
                            if (px < iMin)
                                iMin = px;
                            if (px > iMax)
                                iMax = px;
                        }
                    }

                    Bitmap bmpNorm = new Bitmap(bmpGrau.Width, bmpGrau.Height);
                    for (int y = 0; y < bmpGrau.Height; y++)
                    {
                        for (int x = 0; x < bmpGrau.Width; x++)
                        {
                            int px = bmpGrau.GetPixel(x, y).R;
                            // This is a linear stretch in integer arithmetic. With min 50 and max
                            // 200, a pixel of 125 maps to 75 × 255 / 150 = 127, the minimum maps
                            // to 0 and the maximum to 255. The clamp keeps every result a valid
                            // colour component.
                            int norm = (px - iMin) * 255 / (iMax - iMin);
                            norm = Math.Max(0, Math.Min(255, norm));
                            bmpNorm.SetPixel(x, y, Color.FromArgb(norm, norm, norm));
                        }
                    }
                    // The stretched copy is a new 32 bpp bitmap written in grey.
                    return bmpNorm;
                }
                else
                {
                    return bmpGrau;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::PreprocessImage:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return bmpInput;
            }
        }

        // =============================================================================================
        // Alternative Bitmap vorbereiten
        public Bitmap PreprocessImage_OpenCv(
            Bitmap bmpInput,
            bool boolBlur = true,
            bool boolAdaptiveThreshold = true
        )
        {
            // Binarises the image with OpenCV in four steps: greyscale, an optional 3×3 Gaussian
            // blur, an adaptive or fixed threshold, then a 2×2 dilation. The blur works in place
            // on gray, and sigma 0 lets OpenCV derive it from the kernel size. The adaptive
            // threshold compares each pixel with the Gaussian-weighted mean of its 11×11
            // neighbourhood minus 2. With BinaryInv, pixels above that value become 0 and the rest
            // 255, so dark strokes come out white. The fixed branch uses Binary, so its polarity
            // is the opposite: pixels above 110 become 255.
            try
            {
                // The using blocks release the native memory of all three Mats when the block
                // ends. The returned Bitmap is created before that happens. AdaptiveThreshold
                // requires an odd block size above 1, as with 11 here.
                using (Mat src = BitmapConverter.ToMat(bmpInput))
                using (Mat gray = new Mat())
                using (Mat binary = new Mat())
                {
                    // 1) Graustufen
                    Cv2.CvtColor(src, gray, ColorConversionCodes.BGR2GRAY);

                    // 2) Rauschen reduzieren
                    if (boolBlur)
                        // 3×3 - 5×5
                        Cv2.GaussianBlur(
                            gray,
                            gray,
                            new OpenCvSharp.Size(3, 3),
                            0,
                            0,
                            BorderTypes.Reflect101
                        );

                    // border mode		0: black border, 1: replicated border, 2: reflected border, 3: wrapped border, 4: reflected 101
                    // 3) Threshold / Binarisierung
                    if (boolAdaptiveThreshold)
                    {
                        // Probiere Gaus Threshold, blocksize (11) und const (2) je nach untersuchtem Aufbau am besten einstellen
                        Cv2.AdaptiveThreshold(
                            gray,
                            binary,
                            255,
                            AdaptiveThresholdTypes.GaussianC,
                            ThresholdTypes.BinaryInv,
                            11,
                            2
                        );
                    }
                    else
                        Cv2.Threshold(gray, binary, 110, 255, ThresholdTypes.Binary);

                    // 4) Aufhellung
                    if (binary.Width > 0 && binary.Height > 0)
                    {
                        // Runs only for a non-empty result. Dilating with a 2×2 rectangle sets
                        // each pixel to the maximum of its 2×2 neighbourhood, so white areas grow
                        // by about one pixel and narrow gaps close.
                        using (
                            Mat kernel = Cv2.GetStructuringElement(
                                MorphShapes.Rect,
                                new OpenCvSharp.Size(2, 2)
                            )
                        )
                        {
                            Cv2.Dilate(binary, binary, kernel);
                        }
                    }

                    // 5) Zurück zu Bitmap
                    return BitmapConverter.ToBitmap(binary);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::PreprocessImage_OpenCv:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                // On failure the original argument is handed back, so callers may receive their
                // own bitmap.
                return bmpInput;
            }
        }

        // =============================================================================================
        // Automationkachel, Ausloesen
        private async Task<bool> Kachel_AutomationAusloesen(
            string strID,
            string strName,
            MouseEventArgs e
        )
        {
            // A left-click asks for confirmation, highlights the tile, posts a trigger body for
            // the automation and reports the result. True is returned only when the reply text
            // contains status 200, 202 or 204. A right-click adds the tile to the favourites and
            // returns false without contacting the controller.
            try
            {
                bool bolStatus = false;

                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strID);
                    return false;
                }

                string strInput;

                DialogResult result;
                strInput = "Wollen Sie jetzt die Automation <" + strName + "> ausführen?";
                result = MessageBox.Show(
                    strInput,
                    "Sicherheitsabfrage",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1
                );
                // Answering No leaves the tiles and the label Tag unchanged.
                if (result == DialogResult.No)
                    return false;

                // The clicked ID is stored on the info label's Tag.
                frm1_lblAutomation_InfoClick.Tag = strID;
                // Only the tile with the matching ID gets a single border and becomes
                // aktiveAutomationKachel, and every other tile loses its border. If no tile
                // matches, none is highlighted and aktiveAutomationKachel keeps its previous
                // value.
                foreach (
                    Form8_AutomationsKachel control in Global.dictAutomationsKacheln.Values
                )
                {
                    if (control.AutomationID == strID)
                    {
                        control.BorderStyle = BorderStyle.FixedSingle;
                        aktiveAutomationKachel = control;
                    }
                    else
                    {
                        control.BorderStyle = BorderStyle.None;
                    }
                }

                // The JSON body names the rule type. It is sent with the ID to the "automation"
                // target, together with the connection values kept in Global.
                string strInp = "{ \"@type\": \"automation/rules\" }";
                string strResp = await BOSCH.BshControllerPutPost(
                    "automation",
                    "",
                    Global.strBshIP,
                    Global.strBshCertPfx,
                    Global.strBshAPI,
                    strID,
                    strInp
                );

                // The reply is plain text. Empty text, or text containing "FEHLER 4" or "ERROR",
                // counts as failure and ends with a warning and false.
                if (
                    string.IsNullOrWhiteSpace(strResp)
                    || strResp.Contains("FEHLER 4")
                    || strResp.Contains("ERROR")
                )
                {
                    MessageBox.Show(
                        "Keine Automations-Auslösung möglich: <" + strName + ">",
                        "Warnung",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                    );
                    return false;
                }

                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Automation:\n\nName: " + strName + "\n\nID: " + strID + "\n\nResponse:\r" + strResp,
                        "Debug-Modus",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }

                // Success is read from status text inside the reply. A reply that passes the error
                // check but contains none of these codes still yields false, which is logged and
                // returned.
                bolStatus = strResp.Contains("Status: 200") || strResp.Contains("Status: 202") || strResp.Contains("Status: 204");

                strInput = "Automation <" + strName + "> ausgeführt: " + bolStatus.ToString();
                frm1_stbInfo.Text =
                    DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInput;
                // Here the log entry is always written. In the data and state-change handlers it
                // is written only in debug mode.
                Logbuch.LogbuchEintrag(0, "", strInput, true);

                return bolStatus;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::Kachel_AutomationAusloesen:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
        }

        // =============================================================================================
        // Automationkachel, Funktionsdaten
        private async Task<bool> Kachel_AutomationFunktion(
            string strID,
            string strName,
            MouseEventArgs e
        )
        {
            // Uses the same right-click and tile highlighting as triggering, but asks no question.
            // It fetches the automation with BshControllerGet, shows the reply modally in
            // Form11_Automation with this form passed along, and returns true after that dialog
            // closes.
            try
            {
                bool bolStatus = false;

                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strID);
                    return false;
                }

                frm1_lblAutomation_InfoClick.Tag = strID;
                foreach (
                    Form8_AutomationsKachel control in Global.dictAutomationsKacheln.Values
                )
                {
                    if (control.AutomationID == strID)
                    {
                        control.BorderStyle = BorderStyle.FixedSingle;
                        aktiveAutomationKachel = control;
                    }
                    else
                    {
                        control.BorderStyle = BorderStyle.None;
                    }
                }

                string strResp = await BOSCH.BshControllerGet(
                    "automation",
                    "",
                    Global.strBshIP,
                    Global.strBshCertPfx,
                    Global.strBshAPI,
                    strID
                );

                // A failed fetch only shows an info box and returns false. The tile highlight set
                // above remains.
                if (
                    string.IsNullOrWhiteSpace(strResp)
                    || strResp.Contains("FEHLER 4")
                    || strResp.Contains("ERROR")
                )
                {
                    MessageBox.Show(
                        "Keine Automationsdaten empfangen für <" + strName + ">",
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                    return false;
                }

                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Automation:\n\nName: " + strName + "\n\nID: " + strID + "\n\nResponse:\r" + strResp,
                        "Debug-Modus",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }

                // A null name is passed as an empty string. ShowDialog blocks until the user
                // closes the detail view, and only then is the status bar updated.
                Form11_Automation frmDetail = new Form11_Automation(strResp, strName ?? "", this);
                frmDetail.ShowDialog();

                // a GET reply holds the rule itself, no status text: data received is success
                bolStatus = true;

                string strInput = "Automation <" + strName + "> Daten ermittelt: " + bolStatus.ToString();
                frm1_stbInfo.Text =
                    DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInput;
                // The log entry is written only in debug mode.
                if (Global.ProgDebug)
                {
                    Logbuch.LogbuchEintrag(0, "", strInput, true);
                }

                return bolStatus;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::Kachel_AutomationFunktion:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
        }

        // =============================================================================================
        // Automationkachel, Funktionsstatus
        private async Task<bool> Kachel_AutomationWechseln(
            string strID,
            string strName,
            MouseEventArgs e
        )
        {
            // Toggles an automation between enabled and disabled. It reads the current rule,
            // inverts its "enabled" value into the target state, asks the user, updates the tile,
            // then sends the target to the "automationstate" target. For example, a current "true"
            // gives target false, asks to deactivate and sends "false". True is returned only when
            // the final reply contains status 200, 202 or 204.
            try
            {
                bool bolStatus = false;

                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strID);
                    return false;
                }

                string strStatus = await BOSCH.BshControllerGet(
                    "automationid/rules",
                    "",
                    Global.strBshIP,
                    Global.strBshCertPfx,
                    Global.strBshAPI,
                    strID
                );

                // Parsing happens before the text checks below. A reply that is not valid JSON
                // throws and ends in the catch block.
                using var docStatus = System.Text.Json.JsonDocument.Parse(strStatus);
                string strInp = JsonFunktionen.JsonGetValueFromElement(
                    docStatus.RootElement,
                    "enabled"
                );

                // Any value other than "true" in any letter case counts as disabled, which makes
                // the target enabled.
                bolStatus = strInp.ToLower() == "true" ? true : false;
                bolStatus = !bolStatus;

                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Automation:\n\nName: " + strName + "\n\nID: " + strID + "\n\nResponse:\r" + strStatus,
                        "Debug-Modus",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }

                if (
                    string.IsNullOrWhiteSpace(strStatus)
                    || strStatus.Contains("FEHLER 4")
                    || strStatus.Contains("ERROR")
                )
                {
                    MessageBox.Show(
                        "Abfrage Status Automation nicht möglich: <" + strName + ">\n\n" + strStatus,
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                    return false;
                }

                // Abfrage
                DialogResult result;
                // The question names the target state: true asks to activate and false to
                // deactivate.
                strInp =
                    "Wollen Sie jetzt den Status der Automation\n<"
                        + strName
                        + ">"
                        + (bolStatus ? "aktivieren" : "deaktivieren")
                        + "?";
                result = MessageBox.Show(
                    strInp,
                    "Sicherheitsabfrage",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1
                );
                if (result == DialogResult.No)
                    return false;

                // The tile shows the requested state before the controller answers.
                // AutomationInfo1 is set to "True" or "False", and the colours below are chosen
                // from that text.
                frm1_lblAutomation_InfoClick.Tag = strID;
                Color colVG,
                    colHG;
                foreach (
                    Form8_AutomationsKachel control in Global.dictAutomationsKacheln.Values
                )
                {
                    if (control.AutomationID == strID)
                    {
                        control.AutomationInfo1 = bolStatus ? "True" : "False";

                        control.BorderStyle = BorderStyle.FixedSingle;
                        aktiveAutomationKachel = control;

                        // By default the text colour comes from strColKachelVG and the background
                        // from strColSymbHG. With a gamma above 0, the background is instead
                        // strColKachelHG brightened by the factor 1 + gamma/100. For example,
                        // gamma 25 gives 1.25.
                        colVG = Color.FromName(Global.strColKachelVG);
                        colHG = Color.FromName(Global.strColSymbHG);

                        if (Global.intKachelGamma > 0)
                        {
                            colHG = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (Global.intKachelGamma / 100f) + 1f);
                        }

                        // A disabled tile overrides both colours with fixed greys, 140 for the
                        // text and 200 for the background per channel, whatever colours are
                        // configured.
                        if (control.AutomationInfo1.ToLower().Contains("false"))
                        {
                            // Ausgeschaltet
                            colVG = Color.FromArgb(255, 140, 140, 140);
                            colHG = Color.FromArgb(255, 200, 200, 200);
                        }

                        // The same pair is applied to the tile, the symbol background and all four
                        // labels so the tile looks uniform.
                        control.BackColor = colHG;
                        control.ForeColor = colVG;
                        control.frm8_imgAutomationSymbol.BackColor = colHG;
                        control.frm8_lblAutomationInfo1.ForeColor = colVG;
                        control.frm8_lblAutomationInfo2.ForeColor = colVG;
                        control.frm8_lblAutomationName.ForeColor = colVG;
                        control.frm8_lblAutomationID.ForeColor = colVG;
                    }
                    else
                    {
                        control.BorderStyle = BorderStyle.None;
                    }
                }

                // The target state is sent as the plain text "true" or "false".
                strInp = bolStatus ? "true" : "false";

                strStatus = await BOSCH.BshControllerPutPost(
                    "automationstate",
                    "",
                    Global.strBshIP,
                    Global.strBshCertPfx,
                    Global.strBshAPI,
                    strID,
                    strInp
                );

                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Automation:\n\nName: " + strName + "\n\nID: " + strID + "\n\nResponse:\r" + strStatus,
                        "Debug-Modus",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }

                if (
                    string.IsNullOrWhiteSpace(strStatus)
                    || strStatus.Contains("FEHLER 4")
                    || strStatus.Contains("ERROR")
                )
                {
                    // The message shows the target state as True or False.
                    MessageBox.Show(
                        $"Kein Wechsel vom Status in <{bolStatus}> der Automation möglich\n<{strName}>",
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                    return false;
                }

                // The same status code rule as for triggering decides the return value.
                bolStatus = strStatus.Contains("Status: 200") || strStatus.Contains("Status: 202") || strStatus.Contains("Status: 204");

                // strName is reused for the message text, so the plain name is no longer available
                // after this line.
                strName = "Automation <" + strName + "> Status gewechselt: " + bolStatus.ToString();
                frm1_stbInfo.Text =
                    DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strName;
                if (Global.ProgDebug)
                {
                    Logbuch.LogbuchEintrag(0, "", strName, true);
                }

                return bolStatus;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::Kachel_AutomationWechseln:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
        }

        // =============================================================================================
        // Favoritenkachel
        private bool Kachel_FavoritenDetail(
            string strID,
            string strModell,
            MouseEventArgs e
        )
        {
            // On favourite tiles a right-click removes the entry (iFkt 1), while every other tile
            // handler adds one. A left-click dispatches on the lower-cased model name and returns
            // true once the chosen view has been opened.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(1, strID);
                    return false;
                }

                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Auswahl Favorit: " + strID,
                        "Debug-Modus",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
                // "automation", "szenario" and "zustand" open the general detail views through
                // their menu handlers, without the ID. "raum" opens Form3_Komponenten in mode 0
                // for this ID. Any other model is treated as a device and opens mode 4, the same
                // as a device tile.
                switch (strModell.ToLower())
                {
                    case "automation":
                        frm1_menuTools_DetailAutomation_Click(null, EventArgs.Empty);
                        break;
                    case "raum":
                        Form3_Komponenten frmRaeume = new Form3_Komponenten(0, strID, this);
                        frmRaeume.ShowDialog();
                        break;
                    case "szenario":
                        frm1_menuTools_DetailSzenario_Click(null, EventArgs.Empty);
                        break;
                    case "zustand":
                        frm1_menuTools_DetailZustand_Click(null, EventArgs.Empty);
                        break;
                    default:        // Geraetemodell
                        Form3_Komponenten frmKomp = new Form3_Komponenten(4, strID, this);
                        frmKomp.ShowDialog();
                        break;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::Kachel_FavoritenDetail:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
        }

        // =============================================================================================
        // Geraetekacheln
        private bool Kachel_GeraeteDetail(
            string strGeraetID,
            string strRaumName,
            MouseEventArgs e
        )
        {
            // A right-click adds the device to the favourites. A left-click opens
            // Form3_Komponenten in mode 4 modally for this device and returns true after it
            // closes.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strGeraetID);
                    return false;
                }

                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Auswahl Gerät: " + strGeraetID,
                        "Debug-Modus",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }

                // Geraetedetail
                Form3_Komponenten frmKomp = new Form3_Komponenten(4, strGeraetID, this);
                frmKomp.ShowDialog();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::Kachel_GeraeteDetail:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
        }

        // =============================================================================================
        // Geraetekachel, Toolbox an der Mausposition zeigen
        private bool Kachel_GeraeteToolbox(
                    string strGeraetID,
                    string strRaumName,
                    MouseEventArgs e
                )
        {
            // A right-click adds the device to the favourites. A left-click opens
            // Form0_ToolboxGeraete modally near the mouse pointer and returns true after it
            // closes.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strGeraetID);
                    return false;
                }

                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Auswahl Gerät: " + strGeraetID,
                        "Debug-Modus Kachel_GeraeteToolbox",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }

                // Geraetedetail
                int iPosX,
                    iPosY;
                // Cursor.Position is in screen coordinates. The toolbox gets a point 50 px to the
                // left and 20 px below, so a cursor at (400, 300) gives (350, 320).
                Point point = Cursor.Position;
                iPosX = point.X - 50;
                iPosY = point.Y + 20;
                Form0_ToolboxGeraete formGerTool = new Form0_ToolboxGeraete(strGeraetID, iPosX, iPosY);
                formGerTool.ShowDialog();

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::Kachel_GeraeteDetail:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
        }

        // =============================================================================================
        // Raumeliste anzeigen
        private async Task<bool> Kachel_RaumPlanLaden(
            string strRaumID,
            string strRaumName,
            MouseEventArgs e
        )
        {
            // A right-click adds the room to the favourites. A left-click shows only the debug
            // message and returns true. Because nothing is awaited, the task completes
            // synchronously.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Favoriten dem Raum zuordnen
                    FavoritenZuordnung(0, strRaumID);
                    return false;
                }

                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Auswahl Raumkachel: " + strRaumID,
                        "Debug-Modus",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::Kachel_RaumPlanLaden:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
        }

        // =============================================================================================
        // Kacheldaten aktualisieren
        private void Kacheln_RaeumeRefresh()
        {
            // When called from another thread, the refresh is queued to the UI thread with
            // BeginInvoke. That call returns at once, so the caller does not wait for the tiles to
            // update.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Kacheln_RaeumeRefresh));
                return;
            }

            // Reads only cached raw JSON from dictDeviceCache and makes no controller call. Rooms
            // without a tile are skipped, and only the first listed sensor of each kind is used. A
            // missing sensor, cache entry or value leaves the tile's text unchanged.
            foreach (var (strRaumID, Info) in Global.dictRaumdaten)
            {
                if (!Global.dictRaumKacheln.TryGetValue(strRaumID, out var card))
                    continue;

                // --- Temperatur aktualisieren ---
                if (Info.TempSensorIDs?.Count > 0)
                {
                    string tempSensorId = Info.TempSensorIDs[0];

                    if (
                        Global.dictDeviceCache.TryGetValue(tempSensorId, out var rawTempResp)
                    )
                    {
                        using var tempSensor =
                            System.Text.Json.JsonDocument.Parse(rawTempResp);
                        // The value is parsed with the invariant culture, so a dot is the decimal
                        // separator. The interpolation then formats it with the current culture:
                        // "21.46" becomes 21.5, shown as "21,5 °C" under a German culture.
                        var tempVal = JsonFunktionen.JsonGetValueFromElement(
                            tempSensor.RootElement,
                            "temperature"
                        );
                        if (!string.IsNullOrEmpty(tempVal))
                        {
                            card.RaumTemperatur =
                                $"{Math.Round(double.Parse(tempVal, System.Globalization.CultureInfo.InvariantCulture), 1)} °C";
                        }
                    }
                }

                // --- Luftfeuchtigkeit aktualisieren ---
                if (Info.LuftSensorIDs?.Count > 0)
                {
                    string humSensorId = Info.LuftSensorIDs[0];

                    if (
                        Global.dictDeviceCache.TryGetValue(humSensorId, out var rawHumResp)
                    )
                    {
                        using var humSensor =
                            System.Text.Json.JsonDocument.Parse(rawHumResp);
                        var humVal = JsonFunktionen.JsonGetValueFromElement(
                            humSensor.RootElement,
                            "humidity"
                        );
                        if (!string.IsNullOrEmpty(humVal))
                        {
                            // Math.Round rounds halves to even by default, so 54.5 becomes "54 %"
                            // and 55.5 becomes "56 %".
                            card.RaumFeuchtigkeit =
                                $"{Math.Round(double.Parse(humVal, System.Globalization.CultureInfo.InvariantCulture), 0)} %";
                        }
                    }
                }
            }
        }

        // =============================================================================================
        // Szenariokachel, Funktionsstatus
        private async Task<bool> Kachel_SzenarioAusloesen(
            string strID,
            string strName,
            MouseEventArgs e
        )
        {
            // Mirrors the automation trigger for scenarios. It uses the scenario tile dictionary,
            // aktiveSzenarioKachel, the scenario info label's Tag and a scenarioTrigger body sent
            // to the "scenario" target. It returns true only for a reply containing status 200,
            // 202 or 204.
            try
            {
                bool bolStatus = false;

                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strID);
                    return false;
                }

                string strInput;

                DialogResult result;
                strInput = "Wollen Sie jetzt das Szenario <" + strName + "> ausführen?";
                result = MessageBox.Show(
                    strInput,
                    "Sicherheitsabfrage",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1
                );
                if (result == DialogResult.No)
                    return false;

                frm1_lblSzenarien_InfoClick.Tag = strID;
                // Only the matching scenario tile is highlighted, and every other tile loses its
                // border. Without a match, aktiveSzenarioKachel keeps its previous value.
                foreach (Form7_SzenarienKachel control in Global.dictSzenarienKacheln.Values)
                {
                    if (control.SzenarienID == strID)
                    {
                        control.BorderStyle = BorderStyle.FixedSingle;
                        aktiveSzenarioKachel = control;
                    }
                    else
                    {
                        control.BorderStyle = BorderStyle.None;
                    }
                }

                string strInp = "{ \"@type\": \"scenarioTrigger\" }";
                string strResp = await BOSCH.BshControllerPutPost(
                    "scenario",
                    "",
                    Global.strBshIP,
                    Global.strBshCertPfx,
                    Global.strBshAPI,
                    strID,
                    strInp
                );

                // The error markers are checked before the debug display, so failed replies are
                // never shown in debug mode.
                if (
                    string.IsNullOrWhiteSpace(strResp)
                    || strResp.Contains("FEHLER 4")
                    || strResp.Contains("ERROR")
                )
                {
                    MessageBox.Show(
                        "Keine Szenario-Auslösung möglich: <" + strName + ">",
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                    return false;
                }
                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        "Szenario:\n\nName: " + strName + "\n\nID: " + strID + "\n\nResponse:\r" + strResp,
                        "Debug-Modus",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }

                // A reply without any of the success codes yields false, which is still written to
                // the status bar and the log.
                bolStatus = strResp.Contains("Status: 200") || strResp.Contains("Status: 202") || strResp.Contains("Status: 204");

                strInput = "Szenario <" + strName + "> ausgeführt: " + bolStatus.ToString();
                frm1_stbInfo.Text =
                    DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInput;
                Logbuch.LogbuchEintrag(0, "", strInput, true);

                return bolStatus;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Form1::Kachel_SzenarioAusloesen:\n" + ex.Message,
                    "FEHLER",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }
        }

    }
}
