/*
 * Event handlers behind the components form. The buttons open the help PDF and the configuration
 * folder, or hand over to the main form's configuration dialog. The debug checkbox shows or hides
 * extra grid columns and model labels. Four CellFormatting handlers colour grid cells by column
 * and value, and each combo DrawItem handler passes drawing to ControlFkt. One handler reads a
 * single device from the BSH controller and lists its base data, its multiswitch layout and the
 * values of its model's API mapping. Another handler rebuilds the window/door grid from
 * strGeraeteListe and a live state query per device. Shared state comes from Global: ProgDebug,
 * strGeraeteListe, dictRaumdaten, SymbolMappingIcons and the strBsh* connection values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using static Smart_Home_Center.Global;
using static Smart_Home_Center.ControlFkt;

namespace Smart_Home_Center
{
	public partial class Form3_Komponenten : Form
	{
		#region 36 Button_Click
		//-------------------------------------------------------------
		// Button für Öffnen des Handbuchs (PDF)
		//-------------------------------------------------------------
		private void frm3_btnHilfe_Click(object sender, EventArgs e)
		{
			// The path is built by plain concatenation, so ProgPfad must already end with a
			// directory separator for the name to land inside that folder.
			string pdfPath = ProgPfad + ProgName + "_Handbuch.pdf";

			// Checking first gives the user a message with the full path instead of an exception
			// from Process.Start.
			if (!File.Exists(pdfPath))
			{
				MessageBox.Show($"PDF existiert nicht:\n{pdfPath}", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (ProgDebug) MessageBox.Show("Handbuch:\n" + pdfPath);

			// UseShellExecute = true lets the shell open the PDF in whatever viewer is associated
			// with .pdf; with false, the PDF itself would be started as a program.
			Process.Start(new ProcessStartInfo
			{
				FileName = pdfPath,
				UseShellExecute = true
			});
		}

		//-------------------------------------------------------------
		// Button für Öffnen des Konfigurations-Ordners
		//-------------------------------------------------------------
		private void frm3_btnOrdnerINI_Click(object sender, EventArgs e)
		{
			// explorer.exe is given the folder path as its argument and opens it in a new window;
			// the path is not checked beforehand.
			Process.Start("explorer.exe", PfadKonfig);
		}

		//-------------------------------------------------------------
		// Button für Konfigurationsformular
		//-------------------------------------------------------------
		private void frm3_btnKonfiguration_Click(object sender, EventArgs e)
		{
			// Hiding first removes the form at once. BeginInvoke queues the configuration call on
			// the main form's message loop, so it runs after this click handler has returned, and
			// Close only runs once that configuration handler has itself returned.
			Hide();
			mainForm.BeginInvoke(new Action(() =>
			{
				mainForm.frm1_menuKonfig_OptBSH_Click(this, EventArgs.Empty);
				Close();
			}));
		}

		#endregion

		#region 37 Form3_Komponenten - CheckBox
		//-------------------------------------------------------------
		// CheckBox DebugModus
		//-------------------------------------------------------------
		private void frm3_chkDebugModus_CheckedChanged(object sender, EventArgs e)
		{
			// ProgDebug is global, so this switch also turns on the debug message boxes in the
			// other handlers of this form.
			Global.ProgDebug = frm3_chkDebugModus.Checked;
			Global.ProgDebugOnce = false;

			// Column indices are fixed: column 3 in the rooms grid, 6 in the devices grid and 7 in
			// the window/door and shutter grids are shown only in debug mode. In the window/door
			// grid, column 7 holds the icon ID added during refresh.
			frm3_grdRaeume_Liste.Columns[3].Visible = Global.ProgDebug;
			frm3_grdGeraete_Liste.Columns[6].Visible = Global.ProgDebug;

			frm3_grdFensterTueren_Liste.Columns[7].Visible = Global.ProgDebug;
			frm3_grdRollladen_Liste.Columns[7].Visible = Global.ProgDebug;

			frm3_lblEinzeln_ModellInfo.Visible = Global.ProgDebug;
			frm3_lblEinzeln_Modell.Visible = Global.ProgDebug;
			frm3_lblEinzeln_Infolabel.Visible = Global.ProgDebug;
		}
		#endregion

		#region 38 Combobox - DrawItem

		//-------------------------------------------------------------
		// ComboBox DrawItem: Komponenten: Modell
		//-------------------------------------------------------------
		private void frm3_cbGeraete_FilterModell_DrawItem(object sender, DrawItemEventArgs e)
		{
			// A negative index occurs when the combo draws without a current item, so there is
			// nothing to look up and drawing is skipped.
			if (e.Index < 0) return;

			ControlFkt.ComboDrawItemModels(sender, e);
		}

		//-------------------------------------------------------------
		// ComboBox DrawItem: Komponenten: Räume
		//-------------------------------------------------------------
		private void frm3_cbGeraete_FilterRaeume_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index < 0) return;

			ControlFkt.ComboDrawItemRoom(sender, e);
		}

		//-------------------------------------------------------------
		// ComboBox DrawItem: Fenster/Türen: Räume
		//-------------------------------------------------------------
		private void frm3_cbFensterTueren_FilterRaeume_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index < 0) return;

			ControlFkt.ComboDrawItemRoom(sender, e);
		}

		//-------------------------------------------------------------
		// ComboBox DrawItem: Rollladen: Räume
		//-------------------------------------------------------------
		private void frm3_cbRollladen_FilterRaeume_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index < 0) return;

			ControlFkt.ComboDrawItemRoom(sender, e);
		}

		#endregion

		#region 39 DataGridView

		#region 39.1 Fenster / Türen

		//---------------------------------------------------------
		// Farben der Tabelle Fenster / Türen
		//---------------------------------------------------------
		private void frm3_grdFensterTueren_Liste_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Null cells return before any style is touched, so they keep the grid's defaults.
			if (e.Value == null) return;

			// Starting from the grid defaults means only the cases below that assign a colour
			// change it. Column 1 holds the row image and falls to the default case.
			Color bgColor = frm3_grdFensterTueren_Liste.DefaultCellStyle.BackColor;
			Color fgColor = frm3_grdFensterTueren_Liste.DefaultCellStyle.ForeColor;

			// Upper-casing makes the state comparisons case-insensitive, e.g. "open" and "Open"
			// both match "OPEN".
			string v = e.Value?.ToString().ToUpperInvariant() ?? "";

			switch (e.ColumnIndex)
			{
				case 0:
					fgColor = Color.FromName(strColModell);
					break;
				case 2:
					fgColor = Color.FromName(strColName);
					break;
				case 3:
					fgColor = Color.FromName(strColRaum);
					break;
				case 4:
					// State column: OPEN gives green on pale green, CLOSED gives dark red on pink.
					// Any other text, such as an exception message written during refresh, keeps
					// the default colours. Setting SelectionBackColor to the same value keeps the
					// state colour visible on a selected row.
					bgColor = v == "OPEN" ? Color.PaleGreen : bgColor;
					fgColor = v == "OPEN" ? Color.DarkGreen : fgColor;

					bgColor = v == "CLOSED" ? Color.LightPink : bgColor;
					fgColor = v == "CLOSED" ? Color.DarkRed : fgColor;

					e.CellStyle.SelectionBackColor = bgColor;
					break;
				case 5:
					// Status column: the three assignments test one value, so at most one of them
					// changes the colour. Unknown status text keeps the grid's default foreground.
					fgColor = v == "AVAILABLE" ? Color.DarkGreen : fgColor;
					fgColor = v == "UNAVAILABLE" ? Color.Red : fgColor;
					fgColor = v == "ERROR" ? Color.DarkRed : fgColor;
					break;
				case 6:
					fgColor = Color.FromName(strColDeviceID);
					break;
				case 7:
					fgColor = Color.FromName(strColDeviceID);
					break;
				default:
					fgColor = Color.FromName(strColDefault);
					break;
			}

			// SelectionForeColor is set to the same colour so selected cells keep their text
			// colour instead of the system highlight colour.
			e.CellStyle.BackColor = bgColor;
			e.CellStyle.ForeColor = fgColor;
			e.CellStyle.SelectionForeColor = fgColor;
		}
		#endregion

		#region 39.2 Geräte

		//---------------------------------------------------------
		// Farben der Tabelle Geräte
		//---------------------------------------------------------
		private void frm3_grdGeraete_Liste_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.Value == null) return;

			Color fgColor = frm3_grdGeraete_Liste.DefaultCellStyle.ForeColor;
			Color bgColor = frm3_grdGeraete_Liste.DefaultCellStyle.BackColor;

			string v = e.Value?.ToString().ToUpperInvariant() ?? "";

			switch (e.ColumnIndex)
			{
				case 0:
					fgColor = Color.FromName(strColModell);
					break;
				case 2:
					fgColor = Color.FromName(strColName);
					break;
				case 3:
					fgColor = Color.FromName(strColRaum);
					break;
				case 4:
					fgColor = Color.FromName(strColZustand);
					break;
				case 5:
					// Here the status column first gets the configured status colour, and the
					// three known values then override it.
					fgColor = Color.FromName(strColStatus);
					fgColor = v == "AVAILABLE" ? Color.DarkGreen : fgColor;
					fgColor = v == "UNAVAILABLE" ? Color.Red : fgColor;
					fgColor = v == "ERROR" ? Color.DarkRed : fgColor;
					break;
				case 6:
					fgColor = Color.FromName(strColDeviceID);
					break;
				case 7:
					fgColor = Color.FromName(strColDeviceID);
					break;
				default:
					fgColor = Color.FromName(strColDefault);
					break;
			}

			e.CellStyle.BackColor = bgColor;
			e.CellStyle.ForeColor = fgColor;
			e.CellStyle.SelectionForeColor = fgColor;
		}

		//-------------------------------------------------------------
		// Umrahmen, Zeilen im SelectionMode
		//-------------------------------------------------------------
		private void frm3_grdGeraete_Liste_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// The handler quietly does nothing if it is attached to something other than a
			// DataGridView.
			var grid = sender as DataGridView;
			if (grid == null) return;

			// Only selected rows get a 2-pixel red frame drawn over the normal row painting.
			if (grid.Rows[e.RowIndex].Selected)
			{
				// The scroll offset is subtracted from X and added to the width, so the right edge
				// stays at Left + total visible column width − 1 whatever the scroll position.
				// Example: Left 0, offset 50, columns 800 gives X −49, width 848 and right edge
				// 799. The 1-pixel inset keeps the 2-pixel pen inside the row.
				var rect = new Rectangle(
					e.RowBounds.Left - grid.HorizontalScrollingOffset + 1,
					e.RowBounds.Top + 1,
					grid.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + grid.HorizontalScrollingOffset - 2,
					e.RowBounds.Height - 2
				);

				// The pen is created and disposed on every paint of a selected row.
				using (var pen = new Pen(Color.Red, 2))
				{
					e.Graphics.DrawRectangle(pen, rect);
				}
			}
		}
		#endregion

		#region 39.3 Räume

		//---------------------------------------------------------
		// Farben der Tabelle Räume
		//---------------------------------------------------------
		private void frm3_grdRaeume_Liste_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Only the model column and the room column get their own colours here; every other
			// column gets strColDefault.
			if (e.Value == null) return;

			Color bgColor = frm3_grdRaeume_Liste.DefaultCellStyle.BackColor;
			Color fgColor = frm3_grdRaeume_Liste.DefaultCellStyle.ForeColor;

			string v = e.Value?.ToString().ToUpperInvariant();

			switch (e.ColumnIndex)
			{
				case 0:
					fgColor = Color.FromName(strColModell);
					break;
				case 2:
					fgColor = Color.FromName(strColRaum);
					break;
				default:
					fgColor = Color.FromName(strColDefault);
					break;
			}

			e.CellStyle.BackColor = bgColor;
			e.CellStyle.ForeColor = fgColor;
			e.CellStyle.SelectionForeColor = fgColor;
		}
		#endregion

		#region 39.4 Rollladen

		//---------------------------------------------------------
		// Farben der Tabelle Rollladen
		//---------------------------------------------------------
		private void frm3_grdRollladen_Liste_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.Value == null) return;

			Color bgColor = frm3_grdRollladen_Liste.DefaultCellStyle.BackColor;
			Color fgColor = frm3_grdRollladen_Liste.DefaultCellStyle.ForeColor;

			string v = e.Value?.ToString().ToUpperInvariant() ?? "";

			switch (e.ColumnIndex)
			{
				case 0:
					fgColor = Color.FromName(strColModell);
					break;
				case 2:
					fgColor = Color.FromName(strColName);
					break;
				case 3:
					fgColor = Color.FromName(strColRaum);
					break;
				case 4:
					// Position column: any value starts as olive on lemon chiffon. "0%" at the
					// start turns it green and "100%" at the start turns it pink. Example:
					// "100%".IndexOf("0%") is 1, so it is not green but becomes pink; "50%" gives
					// 1 on both tests and stays yellow.
					bgColor = Color.LemonChiffon;
					fgColor = Color.Olive;

					bgColor = v.IndexOf("0%") == 0 ? Color.PaleGreen : bgColor;
					fgColor = v.IndexOf("0%") == 0 ? Color.DarkGreen : fgColor;

					bgColor = v.IndexOf("100%") == 0 ? Color.LightPink : bgColor;
					fgColor = v.IndexOf("100%") == 0 ? Color.DarkRed : fgColor;

					e.CellStyle.SelectionBackColor = bgColor;
					break;
				case 5:
					fgColor = Color.FromName(strColStatus);
					fgColor = v == "AVAILABLE" ? Color.DarkGreen : fgColor;
					fgColor = v == "UNAVAILABLE" ? Color.Red : fgColor;
					fgColor = v == "ERROR" ? Color.DarkRed : fgColor;
					break;
				case 6:
					fgColor = Color.FromName(strColDeviceID);
					break;
				case 7:
					fgColor = Color.FromName(strColDeviceID);
					break;

				default:
					fgColor = Color.FromName(strColDefault);
					break;
			}

			e.CellStyle.BackColor = bgColor;
			e.CellStyle.ForeColor = fgColor;
			e.CellStyle.SelectionForeColor = fgColor;
		}
		#endregion
		#endregion

		#region 40 Einzelnes Gerät

		//---------------------------------------------------------
		// Icon Clipboard
		//---------------------------------------------------------
		private void frm3_imgEinzeln_CopyZW_Click(object sender, EventArgs e)
		{
			// Each row becomes the item text padded to 50 characters, a tab, ": ", then the second
			// column's text or nothing if the item has no subitem. Example: "Name" gives "Name"
			// plus 46 spaces, "\t: ", the value and "\n".
			string clipText = "";
			foreach (ListViewItem item in frm3_lvEinzeln_GeraetDaten.Items)
			{
				clipText += item.Text.PadRight(50) + "\t: ";
				clipText += item.SubItems.Count > 1 ? item.SubItems[1].Text + "\n" : "\n";
			}

			Clipboard.SetText(clipText);

			MessageBox.Show("Aktuelle Gerätedaten in die Zwischenablage kopiert.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		//-------------------------------------------------------------
		// Daten des Gerätes im Reiter aktualisieren
		//-------------------------------------------------------------		
		private async void frm3_imgEinzeln_Aktualisieren_Click(object sender, EventArgs e)
		{
			// The handler is async void, so this catch is the only place its exceptions are
			// caught. Any failure in the steps below, including a JSON parse error, ends the whole
			// refresh here.
			try
			{
				int defaultHeight = frm3_tabGeraetEinzeln.Height;
				string d = "Funktionalität";

				string strID = frm3_lblEinzeln_DeviceID.Text.Trim();
				// Without a selected device ID the user is told so and switched to tab index 1
				// before returning.
				if (string.IsNullOrEmpty(strID))
				{
					d = "Es ist kein Gerät ausgewählt.\n\nBitte wählen Sie zuerst ein Gerät im Reiter 'Geräte' aus.";
					MessageBox.Show(d, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
					frm3_tabReiter.SelectedIndex = 1;
					return;
				}

				#region 40.1 Gerätedaten ermitteln
				// The question icon is the fallback whenever no mapped symbol is found.
				Image imgIcon = SystemIcons.Question.ToBitmap();

				string strBasisdaten = await BOSCH.BshControllerGet("deviceid", "", strBshIP, strBshCertPfx, strBshAPI, strID);
				if (Global.ProgDebug) MessageBox.Show(strBasisdaten, "Geräte-Basisdaten", MessageBoxButtons.OK, MessageBoxIcon.Information);

				// Headers and fields are parallel arrays. After the split below, part i of the
				// record is labelled with strHeaders[i], so index 3 is the installation time, 4
				// the room ID and 5 the model.
				string[] strHeaders = { "Device-ID", "MAC", "Hersteller", "Installiert", "Raum", "Modell", "Serial", "Icon ID", "Name", "Status" };
				string[] strFields = { "id", "rootDeviceId", "manufacturer", "installationTimestamp", "roomId", "deviceModel", "serial", "iconId", "name", "status" };

				// Only the first joined record is used; its fields are separated by ';' and split
				// again below.
				List<string> listInfo = JsonFunktionen.JsonToStringList(false, strBasisdaten, strFields, ";");
				if (listInfo.Count == 0)
				{
					frm3_imgEinzeln_SymbolGeraet.Image = imgIcon;
					d = "Es konnten keine Gerätedaten vom BSH-Controller ermittelt werden!";
					MessageBox.Show(d, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				string[] strDataInfo = listInfo[0].Split(';');
				// Fewer than five parts means the room field at index 4 is missing, so the user is
				// warned and nothing is listed.
				if (strDataInfo.Count() < 5)
				{
					frm3_imgEinzeln_SymbolGeraet.Image = imgIcon;
					d = "Es konnten keine Gerätedaten vom BSH-Controller ermittelt werden!?\n\n";
					d += "Device-ID: " + strID;
					MessageBox.Show(d, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Installationsdatum
				strDataInfo[3] = Zeiten.InstallDate(0, strDataInfo[3], "dd.MM.yyyy");

				// Raum
				string strRoomID = strDataInfo[4];
				// The room cell defaults to "Unbekannt (id)" and becomes "Name (id)" when
				// dictRaumdaten knows the ID; e.g. ID "r1" named "Küche" gives "Küche (r1)".
				strDataInfo[4] = "Unbekannt (" + strRoomID + ")";
				if (dictRaumdaten.TryGetValue(strRoomID, out RaumInfo raum)) strDataInfo[4] = raum.Name + " (" + strRoomID + ")";

				// Modell
				string strModell = strDataInfo[5];
				// This label is only visible in debug mode, because the debug checkbox controls
				// its visibility.
				frm3_lblEinzeln_Modell.Text = strModell;

				// Icon
				string strIconID = strGeraeteListe.FirstOrDefault(line => line.IndexOf(strID + ";") > -1)?.Split(';')[5] ?? "Icon_Default";
				// The icon ID is field 5 of the first strGeraeteListe line that contains the
				// device ID followed by ';', or "Icon_Default" if there is none. A key missing
				// from SymbolMappingIcons keeps the question icon.
				if (Global.SymbolMappingIcons.ContainsKey(strIconID)) imgIcon = Global.SymbolMappingIcons[strIconID];
				frm3_imgEinzeln_SymbolGeraet.Image = imgIcon;

				// DoEvents lets the wait cursor and the new icon paint before the list is rebuilt.
				Cursor.Current = Cursors.WaitCursor;
				Application.DoEvents();

				frm3_lvEinzeln_GeraetDaten.Items.Clear();

				for (int i = 0; i < strDataInfo.Length; i++)
				{
					// Empty fields produce no row, so the list only shows values the controller
					// actually returned.
					if (!string.IsNullOrEmpty(strDataInfo[i]))
					{
						var item = new ListViewItem(strHeaders[i]);
						item.SubItems.Add(strDataInfo[i]);
						frm3_lvEinzeln_GeraetDaten.Items.Add(item);
					}
				}
				#endregion

				#region 40.2 API-Mapping fürs Modell
				// Mapping für das Modell suchen
				DeviceModelMapping mapping = BOSCH.DeviceMappings.Find(m => m.ModelKey.Equals(strModell, StringComparison.OrdinalIgnoreCase));

				// Without a mapping the base data already listed stays visible, but no further API
				// calls are made.
				if (mapping == null)
				{
					d = $"Kein Mapping für Modelltyp '{strModell}' gefunden.";
					MessageBox.Show(d, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				#endregion

				// Spezial für MULTISWITCH: Zuordnung
				if (strModell.Equals("MULTISWITCH", StringComparison.OrdinalIgnoreCase))
				{
					// Multiswitch assignments are appended after the base data under a dark-blue
					// header row with an empty value, one row per returned pair.
					List<Tuple<string, string>> multiswitchData = await BOSCH.MultiswitchGetPages(strID);
					if (multiswitchData.Count > 0)
					{
						var item = new ListViewItem("--- Belegung ---");
						item.SubItems.Add("");
						item.ForeColor = Color.DarkBlue;
						frm3_lvEinzeln_GeraetDaten.Items.Add(item);

						foreach (var pair in multiswitchData)
						{
							var mappingItem = new ListViewItem(pair.Item1);
							mappingItem.SubItems.Add(pair.Item2);
							frm3_lvEinzeln_GeraetDaten.Items.Add(mappingItem);
						}
					}
				}

				// Dictionary: Schlüssel-Wert-Paare
				var fieldValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

				#region 40.3 API-Calls für weiter Daten durchgehen
				// Each API call of the mapping is sent in order. Values are collected
				// case-insensitively by key, so when two calls deliver the same key, the later
				// non-empty value wins and an empty result never overwrites a value already found.
				foreach (var apiCall in mapping.ApiCalls)
				{
					string strData = await BOSCH.BshControllerGet(apiCall.ApiCommandName, "", strBshIP, strBshCertPfx, strBshAPI, strID);
					if (Global.ProgDebug) MessageBox.Show(strData, $"API: {apiCall.ApiCommandName}", MessageBoxButtons.OK, MessageBoxIcon.Information);

					// gültiges JSON?
					if (string.IsNullOrWhiteSpace(strData) || strData.Contains("\"error\"", StringComparison.OrdinalIgnoreCase) || !strData.TrimStart().StartsWith("{"))
						continue;

					// Empty responses, responses containing "error" and responses not starting
					// with '{' have already been skipped. Parse still throws on malformed JSON,
					// which goes to the outer catch. using disposes the document at the end of
					// each iteration.
					using var doc = JsonDocument.Parse(strData);
					var root = doc.RootElement;

					foreach (var fieldMap in apiCall.Fields)
					{
						// The per-field try means a failure on one key only leaves that key empty;
						// the remaining fields are still read.
						try
						{
							string strValue = JsonFunktionen.JsonGetValueFromElement(root, fieldMap.Key);

							if (!string.IsNullOrEmpty(strValue))
							{
								// The command name and key are passed so the converter can format
								// the raw value for that specific field.
								strValue = Converter.FormatierenDeviceWert(0, "", apiCall.ApiCommandName, fieldMap.Key, strValue);
								fieldValues[fieldMap.Key] = strValue;
							}
							else if (!fieldValues.ContainsKey(fieldMap.Key))
							{
								fieldValues[fieldMap.Key] = "";
							}
						}
						catch
						{
							if (!fieldValues.ContainsKey(fieldMap.Key)) fieldValues[fieldMap.Key] = "";
						}
					}
				}
				#endregion

				#region 40.4 Daten anzeigen
				// nach dem Durchlaufen der API-Calls: Ergebnisse ins Grid schreiben
				foreach (var apiCall in mapping.ApiCalls)
				{
					// The mapping is walked again in its own order, so rows appear in mapping
					// order. A key listed twice produces two rows showing the same final value.
					foreach (var fieldMap in apiCall.Fields)
					{
						// A missing DisplayName falls back to the raw JSON key.
						string name = fieldMap.DisplayName ?? fieldMap.Key;
						string value = fieldValues.TryGetValue(fieldMap.Key, out var val) ? val : "";

						var item = new ListViewItem(name);
						item.SubItems.Add(value);
						frm3_lvEinzeln_GeraetDaten.Items.Add(item);
					}
				}

				// Info, wenn vorhanden
				d = mapping.ModelInfo;
				if (string.IsNullOrEmpty(d)) d = "<keine Angabe in ModellMapping.ini>";

				var itemInfo = new ListViewItem("Info");
				itemInfo.SubItems.Add(d);
				// The Info row is inserted at index 0, so it sits above the base data.
				frm3_lvEinzeln_GeraetDaten.Items.Insert(0, itemInfo);

				// Zeitstempel
				frm3_lblEinzeln_Aktuell.Text = "Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
				frm3_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "  Gerät einzeln aktualisiert: " + strID;
				Cursor.Current = Cursors.Default;
				#endregion
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show($"Form3::frm3_imgEinzeln_Aktualisieren_Click:\n{ex.Message}", "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		//---------------------------------------------------------
		// Funktion: SymbolEditor
		//---------------------------------------------------------
		private void frm3_imgEinzeln_SymbolEditor_Click(object sender, EventArgs e)
		{
			// The ID is passed exactly as shown in the label, even when it is empty, and the
			// editor is shown modally.
			string strID = frm3_lblEinzeln_DeviceID.Text.Trim();
			Form17_Symboleditor frm = new Form17_Symboleditor("Geräte", strID, mainForm);
			frm.ShowDialog();
		}

		#endregion

		#region 41 BSH Controller

		#region 41.1 Fenster / Türen (Task)

		//-------------------------------------------------------------
		// Button für Filter: Fenster/Türen im BSH-Center aktualisieren
		//-------------------------------------------------------------
		private async void frm3_imgFensterTueren_Aktualisieren_Click(object sender, EventArgs e)
		{
			try
			{
				// iZustand 0 keeps every state, 1 keeps only OPEN, 2 keeps only CLOSED.
				int iZustand = 0;
				int iAnzahl = 0;

				string strName, strZustand = "";

				// This replaces the shared iniFile field. A missing FILTER/FensterTueren entry
				// falls back to the three SWD model names.
				iniFile = new IniFile(ProgPfad + @"Konfiguration\BOSCH_Smart_Home_Modelle.ini");
				string strFiltM = iniFile.Read("FILTER", "FensterTueren", "SWD2_DUAL;SWD2_PLUS;SWD");
				// Lower-casing matches the lower-cased model used in the filter test inside the
				// loop.
				strFiltM = strFiltM.ToLower() + ";";

				var itemR = frm3_cbFensterTueren_FilterRaeume.SelectedItem as Global.ComboItemRaum;
				// With no room selected the filter is "". Every resolved room text contains " (",
				// so an empty filter lets every row through.
				string strFiltR = itemR?.RaumName ?? "";

				if (frm3_optFensterTueren_Zustand1.Checked) iZustand = 1;
				if (frm3_optFensterTueren_Zustand2.Checked) iZustand = 2;

				// DoubleBuffered is not public on DataGridView, so it is set through reflection to
				// reduce flicker while rows are added.
				typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(frm3_grdFensterTueren_Liste, true);

				// The filters and the grid are hidden while rows are loaded, so the filters cannot
				// be changed during the awaited queries. The catch below shows them again.
				frm3_cbFensterTueren_FilterRaeume.Visible = false;
				frm3_panFensterTueren_Zustand.Visible = false;
				frm3_grdFensterTueren_Liste.Visible = false;
				frm3_lblFensterTueren_Anzahl.Text = "Anzahl: " + "0";

				frm3_grdFensterTueren_Liste.Rows.Clear();

				frm3_grdFensterTueren_Liste.RowTemplate.Height = intRowHoehe;
				frm3_grdFensterTueren_Liste.BackgroundColor = Color.White;
				frm3_grdFensterTueren_Liste.RowHeadersVisible = false;

				// These per-column selection colours match the ones CellFormatting assigns per
				// cell.
				frm3_grdFensterTueren_Liste.Columns[0].DefaultCellStyle.SelectionForeColor = Color.FromName(strColModell);
				frm3_grdFensterTueren_Liste.Columns[2].DefaultCellStyle.SelectionForeColor = Color.FromName(strColName);
				frm3_grdFensterTueren_Liste.Columns[3].DefaultCellStyle.SelectionForeColor = Color.FromName(strColRaum);
				frm3_grdFensterTueren_Liste.Columns[4].DefaultCellStyle.SelectionForeColor = Color.FromName(strColZustand);
				frm3_grdFensterTueren_Liste.Columns[5].DefaultCellStyle.SelectionForeColor = Color.FromName(strColStatus);
				frm3_grdFensterTueren_Liste.Columns[6].DefaultCellStyle.SelectionForeColor = Color.FromName(strColDeviceID);
				frm3_grdFensterTueren_Liste.Columns[7].DefaultCellStyle.SelectionForeColor = Color.FromName(strColDeviceID);
				frm3_grdFensterTueren_Liste.Columns[7].Visible = Global.ProgDebug;

				// SuspendLayout and the wait cursor surround the row loop; ResumeLayout follows
				// after the last row.
				frm3_grdFensterTueren_Liste.SuspendLayout();
				Cursor.Current = Cursors.WaitCursor;
				Application.DoEvents();

				// Index 0 of strGeraeteListe is skipped. Each line's fields are used as 0 model, 1
				// name, 2 room ID, 3 status, 4 device ID and 5 icon ID.
				for (var iNr = 1; iNr < strGeraeteListe.Count; iNr++)
				{
					string[] strData = strGeraeteListe[iNr].Split(';');
					if (string.IsNullOrWhiteSpace(strGeraeteListe[iNr])) continue;

					string strModell = strData[0].Split(";")[0];
					// The name is lower-cased once for the keyword tests that choose the picture.
					strName = strData[1].ToLower();

					if (strModell == "") continue;
					// The model filter matches whole ';'-terminated tokens, so "swd;" does not
					// match inside "swd2_plus;". Example: the default filter becomes
					// "swd2_dual;swd2_plus;swd;", and model "SWD2" is skipped because "swd2;" is
					// not in it. The filter always ends in ';' after the line above, so the
					// all-models value is compared as "[alle];" here.
					if ((strFiltM != "[alle];") && (strFiltM.IndexOf(strModell.ToLower() + ";") == -1)) continue;

					// Room text is resolved the same way as in the single-device view: "Name (id)"
					// or "Unbekannt (id)".
					string strRaumID = strData[2];
					strData[2] = "Unbekannt (" + strRaumID + ")";

					if (dictRaumdaten.TryGetValue(strRaumID, out RaumInfo raum))
					{
						strData[2] = raum.Name + " (" + strRaumID + ")";
					}

					// Appending " (" ties the filter to the end of the room name, so "Bad" matches
					// "Bad (r2)" but not "Badezimmer (r3)".
					if ((strFiltR != "[alle]") && (strData[2].IndexOf(strFiltR + " (") < 0)) continue;

					string strID = strData[4];
					try
					{
						// One controller request is awaited per remaining row, in sequence. The
						// state is OPEN whenever the response text contains "OPEN" anywhere, and
						// CLOSED otherwise.
						strZustand = ((await BOSCH.BshControllerGet("ShutterContact", "", strBshIP, strBshCertPfx, strBshAPI, strID)).IndexOf("OPEN") > -1) ? "OPEN" : "CLOSED";

						// The state filter is only applied after a successful query; a continue
						// here drops the row.
						if (iZustand == 1 && strZustand != "OPEN") continue;
						if (iZustand == 2 && strZustand != "CLOSED") continue;
					}
					catch (Exception ex)
					{
						// On a failed query the state cell shows the exception text. The state
						// filter is not applied, so the row is added whatever filter is chosen.
						strZustand = ex.Message ?? "";
					}

					// Bilder für TÜR/FENSTER

					string strIconID = strData[5];
					Image img = SystemIcons.Question.ToBitmap();
					if (Global.SymbolMappingIcons.ContainsKey(strIconID)) img = Global.SymbolMappingIcons[strIconID];

					// Both blocks only apply to models whose text contains "SWD" (case-sensitive).
					// The second block runs after the first and overrides it for door names.
					// Example: "terrassentür" with CLOSED becomes imgFensterZu, then imgTuerZu,
					// then imgGlasTuerZu. A state without "CLOSE", such as an error text, gets the
					// open picture.
					if (strModell.Contains("SWD"))
					{
						if (strName.Contains("fenster") || strName.Contains("windows") || strName.Contains("tür") || strName.Contains("door"))
						{
							img = strZustand.Contains("CLOSE") ? imgFensterZu : imgFensterOffen;

							if (strName.Contains("dach") || strName.Contains("roof"))
							{
								img = strZustand.Contains("CLOSE") ? imgDachFensterZu : imgDachFensterOffen;
							}
						}
					}

					if (strModell.Contains("SWD"))
					{
						if (strName.Contains("tür") || strName.Contains("door"))
						{
							img = strZustand.Contains("CLOSE") ? imgTuerZu : imgTuerOffen;

							if (strName.Contains("terrasse") || strName.Contains("terrace"))
							{
								img = strZustand.Contains("CLOSE") ? imgGlasTuerZu : imgGlasTuerOffen;
							}
						}
					}

					// Cells are added in column order: model, picture, name, room, state, status,
					// device ID and icon ID.
					frm3_grdFensterTueren_Liste.Rows.Add(strData[0], img, strData[1], strData[2], strZustand, strData[3], strData[4], strIconID);

				}

				frm3_grdFensterTueren_Liste.ResumeLayout();

				// The count covers only rows that passed the model, room and state filters.
				iAnzahl = frm3_grdFensterTueren_Liste.Rows.Count;

				frm3_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "  Tür-/Fensterdaten aktualisiert";
				frm3_lblFensterTueren_Aktuell.Text = "Letzte Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy, HH:mm:ss");
				frm3_tabFensterTueren.Text = "Fenster / Türen (" + iAnzahl.ToString() + ")";
				frm3_lblFensterTueren_Anzahl.Text = "Anzahl: " + iAnzahl.ToString();

				frm3_cbFensterTueren_FilterRaeume.Visible = true;
				frm3_panFensterTueren_Zustand.Visible = true;
				frm3_grdFensterTueren_Liste.Visible = true;

				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				// Showing the controls again here stops a failed refresh from leaving the tab
				// without its filters and grid.
				Cursor.Current = Cursors.Default;
				frm3_cbFensterTueren_FilterRaeume.Visible = true;
				frm3_panFensterTueren_Zustand.Visible = true;
				frm3_grdFensterTueren_Liste.Visible = true;

				MessageBox.Show($"Form3::frm3_imgFensterTueren_Aktualisieren_Click:\n{ex.Message}", "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		#endregion

	}

}
