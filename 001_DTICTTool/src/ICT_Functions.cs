/*
 * Holds the program's shared UI and device helpers around one message box. AddMSGBOXtoMain must
 * run first, because every other box call uses the static ict_msgbox it creates. The nested MSGBOX
 * classes show that box without blocking, through Init, ProgBar, Buttons and Tick. MSGBOXWait
 * instead goes through MSGBOXShowInternWithUIClickEnable, which disables the main UI, shows the
 * box modally on the main form's thread, and restores the UI afterwards. Beside the box, the class
 * checks for admin rights and can restart elevated, tests the internet and module connections,
 * reads the firmware version and offers an error-report mail.
 */
using DeLib;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using static DT_MailUtils;
using static FormMain;

public class ICT_Functions
{
	#region <<< Texte >>>

	/// <summary>
	/// Each text holds a German part and an English part, split by "###".
	/// DT_StringUtils.GetStringByLanguage receives the whole string before it is shown.
	/// </summary>
	public const string TEXT_WARNING_CONNECTION_LOST_WITH_EXIT = "Das Modul antwortet nicht mehr." +
																 "###" +
																 "Connection to module could not be established.\n" +
																 "The program will now return to the module selection";

	public const string TEXT_WARNING_IO_ERROR = "DELIB-Error - Ein I/O Fehler ist aufgetreten." +
												"###" +
												"DELIB-Error - An I/O error has occurred.";

	#endregion //Texte


	public enum ICT_MSGBOX_Buttons
	{
		OK,
		YesNo,
		OKInfo,
		InfoRetryAbort,
		InfoYesNo
	}

	// Globals
	private static DialogResult global_dialogresult;
	/// <summary>
	/// This stays null until AddMSGBOXtoMain runs, so every MSGBOX and MSGBOXWait helper depends on
	/// that call having happened.
	/// </summary>
	private static ICT_MSGBOX    ict_msgbox;

	public static void ShowOnlyInfoText(Form forminfo, string text)
	{
		// Each call creates and adds two new labels and never removes them, so repeated calls
		// stack more labels on the form.
		Label global_infolabel       = new Label();
		Label global_msgboxTextLabel = new Label();

		// The large WhiteSmoke label acts as a backdrop that covers the form area below y=84, and
		// the text label sits on top of it.
		global_infolabel.Size        = new System.Drawing.Size(718, 385);
		global_infolabel.Location    = new System.Drawing.Point(0, 84);
		global_infolabel.BackColor   = Color.WhiteSmoke;
		global_infolabel.Visible     = true;

		global_msgboxTextLabel.AutoSize  = true;
		global_msgboxTextLabel.Location  = new Point(20, 98);
		global_msgboxTextLabel.Font      = new System.Drawing.Font("Roboto", 9F);
		global_msgboxTextLabel.BackColor = Color.WhiteSmoke;
		global_msgboxTextLabel.Visible   = true;
		global_msgboxTextLabel.Text      = text;

		forminfo.Controls.Add(global_infolabel);
		forminfo.Controls.Add(global_msgboxTextLabel);
		// The backdrop is brought to front first and the text second, so the text ends up above
		// the backdrop.
		global_infolabel.BringToFront();
		global_msgboxTextLabel.BringToFront();
	}


	/// <summary>
	/// Erstellt die MSGBOX in der Main und zentriert sie
	/// </summary>
	public static void AddMSGBOXtoMain()
	{
		ict_msgbox          = new ICT_MSGBOX();
		// This centers the box on the main form's size. For example, a 1000 px wide form and a 400
		// px wide box give x = 500 - 200 = 300.
		ict_msgbox.Location = new Point(thisMainForm.Size.Width / 2 - ict_msgbox.Size.Width / 2, thisMainForm.Size.Height / 2 - ict_msgbox.Size.Height / 2);
		ict_msgbox.AnswerAvailable += MSGBOX_AnswerAvailable;
		ict_msgbox.Owner =  thisMainForm; // So funktions minimieren der MSG_Box !
	}

	/// <summary>
	/// Wrapper Funktion über den Main-Code,
	/// damit diese Funktion auch aus dem FormMain-Thread
	/// aufgerufen weden kann
	/// </summary>
	private static DialogResult MSGBOXShowInternWithUIClickEnable(string text, bool CheckBoxShow, bool CheckBoxChecked,  ICT_MSGBOX_Buttons buttons = ICT_MSGBOX_Buttons.OK)
	{
		DialogResult dr = DialogResult.None;

	    // The current enable state is saved so that the UI is re-enabled afterwards only if it was
	    // enabled before. A box opened while the UI was already locked therefore leaves it locked.
	    bool status = FormMain.UIClickEnableAllGetStatus();

	    if(status)
			FormMain.UIClickEnableAll(false);

	    // This lock is set before the box opens and cleared after it closes, so the UI stays
	    // blocked for the whole time the box is shown.
	    FormMain.UIClickEnableAllLockWhileMSGBoxIsActive(true);

		// Invoke blocks until the delegate has finished on the main form's thread, so dr already
		// holds the dialog result when the code below runs.
		thisMainForm.Invoke(new MethodInvoker(delegate
		{

			// Aufraeumen
			ict_msgbox.Hide();

			// Text ggf. in Sprache anzeigen und Box anzeigen
			ict_msgbox.InitMSGBOX(DT_StringUtils.GetStringByLanguage(text),buttons, CheckBoxShow, CheckBoxChecked);
			// ShowDialog is modal, so the Invoke call waits here until the user answers.
			dr = ict_msgbox.ShowDialog();

		}));



	    FormMain.UIClickEnableAllLockWhileMSGBoxIsActive(false);

		if(status)
			FormMain.UIClickEnableAll(true);


		return dr;
	}

	/// <summary>
	/// Wrapper Funktion für das MSGBOX-Timeout
	///	(z.B. für DELIB-Firmware-Update mit mysterösen Timeouts)
	/// </summary>
	public static void MSGBoxShowDialogWithTimeout(string text, int timeout)
	{
		// The UI stays disabled until the background thread closes the box. This call returns
		// right after the box is shown, without waiting.
		FormMain.UIClickEnableAll(false);
		var thread = new Thread(() =>
		{
			// The timeout is in milliseconds and goes straight into Thread.Sleep.
			Thread.Sleep(timeout);
			MSGBOX.Close();
			FormMain.UIClickEnableAll(true);
		})
		{
			// As a background thread, it does not keep the process alive if the program exits
			// before the timeout ends.
			IsBackground = true
		};

		thread.Start();

		MSGBOX.Init.NoButton(text);
	}


	/// <summary>
	/// Antwort wird in der MSGBOX.... generiert und über Event zurück gegeben
	/// </summary>
	static void MSGBOX_AnswerAvailable(object sender, EventArgs e)
	{
		ICT_MSGBOX answer = sender as ICT_MSGBOX;
		if (answer != null)
		{
			// The answer is kept only in this static field, and then the box is hidden.
			global_dialogresult = answer.answer;			// Antwort übernehmen für Debug
			answer.Hide();
		}
	}


	/// <summary>
	/// Prüft, ob das Programm als Admin läuft
	/// </summary>
	/// <returns></returns>
	public static bool IsUserAdmin()
	{
		using (WindowsIdentity user = WindowsIdentity.GetCurrent())
		{
			WindowsPrincipal principal = new WindowsPrincipal(user);
			return principal.IsInRole(WindowsBuiltInRole.Administrator);
		}
	}



	/// <summary>
	/// Startet das Programm als Admin neu
	/// </summary>
	/// <param name="autoOpen">Erstelle Restart-Parameter?</param>
	public static void RestartAsAdmin(bool autoOpen)
	{
		// Speichere moduleIndex, frmTitel, TreeViewSelectPos
		string moduleIndex    = "null";
		string frmTitel       = "null";
		string TreeViewSelect = "null";

		string arg = "";
		// With autoOpen set, the argument takes the form AUTOOPEN=module/form/node. Any part that
		// is not known stays "null". For example, module 2, form "frmX" and node image 4 give
		// "AUTOOPEN=2/frmX/4".
		if(autoOpen)
		{
			// 1. Modul-Index übergeben nur wenn schon eins gefunden wurde
			if(module.MS_handle != 0)
			{
				int temp = module.global_selectedIndex;
				moduleIndex = temp.ToString();
			}

			// 2. Speichere die Namen der aktuellen 2 TreeViews in der Main
			if (frmMainCurrent != null)
			{
				frmTitel = frmMainCurrent.Name;
				// The tree view belongs to the UI thread, so the selected node's ImageIndex is
				// read through ThreadInvoke.
				DT_FormUtils.ThreadInvoke(thisMainForm, (Action)(() =>
				{
					if (frmMainCurrent.base_treeview_ref != null && frmMainCurrent.base_treeview_ref.SelectedNode != null)
						TreeViewSelect = frmMainCurrent.base_treeview_ref.SelectedNode.ImageIndex.ToString();
				}));
			}


			arg = "AUTOOPEN=" + moduleIndex + "/" + frmTitel + "/" + TreeViewSelect;
		}

		// With UseShellExecute and the "runas" verb, Windows asks to elevate the new instance of
		// this executable.
		Process p = new Process
		{
			StartInfo =
			{
				FileName        = Assembly.GetExecutingAssembly().Location,
				UseShellExecute = true,
				Verb            = "runas",
				Arguments       = arg
			}
		};
		p.Start();
		// The current process ends right after starting the new one, whether or not elevation was
		// granted.
		Environment.Exit(0);
	}

	/// <summary>
	/// Test ob eine Verbindung zum Internet hergestellt werden kann
	/// </summary>
	/// <returns></returns>
	public static bool CheckForInternetConnection
		(int timeoutMs = 5000)
	{
		// The result is true only if a response arrives within timeoutMs. A timeout, a DNS failure
		// or an HTTP error status all raise an exception and give false.
		try
		{
			var cultureInfoName = CultureInfo.InstalledUICulture.Name;
			string url = "http://www.vendor.example";

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.KeepAlive = false;
			request.Timeout   = timeoutMs;
			using (var response = (HttpWebResponse)request.GetResponse())
			{
				// Successful
				return true;
			}
		}
		catch (Exception)
		{
			return false;
		}
	}

	/// <summary>
	/// Pingt das Modul an (siehe auch DapiDemoPing)
	/// </summary>
	/// <returns>Geräteinterner Error</returns>
	public static uint DapiPingCheck()
	{
		// This pings the currently open module by using its stored handle.
		return DapiPingCheck(module.MS_handle);
	}

	public static uint DapiPingCheck(uint handle)
	{
		uint devError;
		// The ping value cycles through 0..255. For example, 255 becomes 256 and the mask turns it
		// into 0. The value starts at 1, so the first ping sends 2.
		global_ping_value++;   // Wertebereich für Ping [0-255] -> uint 8bit
		global_ping_value &= 0xFF;
		uint ret = DeLibNET.DapiPing(handle, global_ping_value);
		devError = DeLibNET.DapiGetLastErrorAndClear();
		// The check passes only if the module echoes back the exact value sent and the library
		// reports no error. The error is cleared when it is read, so a later call starts clean.
		if((ret != global_ping_value) || (devError != 0))
		{
			return 1;
		}

		return 0;
	}



	/// <summary>
	/// Sendung eines automatischen Fehlerreports
	/// </summary>
	/// <param name="e"></param>
	public static void SendDebugMailToEvnolio(Exception e = null,
												[CallerFilePath] string sourceFilePath = "",
												[CallerLineNumber] int lineNumber = 0,
												[CallerMemberName] string memberName = "")
	{
		string msgboxText = "";
		string mailText_BUG = "";

		// The `sourceFilePath` string now contains the path to the source file where this function was called.
		// The `lineNumber` integer now contains the line number where this function was called.
		// The `memberName` string now contains the name of the member (e.g. method or property) where this function was called.

		msgboxText += "Es ist ein unerwarteter Fehler aufgetreten!\n";
		msgboxText += "Helfen Sie uns, unsere Software zu verbessern,\n";
		msgboxText += "indem Sie einen automatischen Fehlerbericht senden.\n";
		msgboxText += "Dieser Bericht enthält keine persönlichen Informationen,\n";
		msgboxText += "sondern nur einen programmbezogenen Fehlerbericht.\n\n";
		msgboxText += "Möchten Sie den Fehlerbericht senden?";
		msgboxText += "###";
		msgboxText += "An unexpected error has occurred!\n";
		msgboxText += "Help us to improve our software,\n";
		msgboxText += "by sending an automated error report.\n";
		msgboxText += "This report doesn't include any personal information,\n";
		msgboxText += "but only a program-related bug report.\n\n";
		msgboxText += "Would you like to send the error report?";

		// The caller's file, line and member are filled in at the call site and go into the mail
		// body.
		mailText_BUG += "sourceFilePath = " + sourceFilePath + "\n";
		mailText_BUG += "lineNumber = " + lineNumber + "\n";
		mailText_BUG += "memberName = " + memberName + "\n";

		if(e != null)
		{
			mailText_BUG += "Exception = " + e;
		}

		DialogResult res;
		// When either of these flags is set, no question is shown and the result is set to OK
		// directly.
		if(FENLAVIA.is_EVNOLIOInternTest || FENLAVIA.is_EVNOLIOProduction)
			res = DialogResult.OK;
		else
			res = MSGBOXWait.Text.YesNo(msgboxText);

		if(res == DialogResult.OK)
		{
			//Send mail
			const string mailto_evnolio = "vertrieb@vendor.example";

			// SendMailAsNoReply returns 0 on success. Any other value leads to the failure message
			// below.
			uint ret = SendMailAsNoReply(mailto_evnolio, "Software Fehler " + sourceFilePath, mailText_BUG);

			if(ret != 0)
				MSGBOXWait.Text.OK("Bei dem Senden der E-Mail ist ein Fehler aufgetreten" +
								"###" +
								"An error occurred while sending the e-mail");
			else
				MSGBOXWait.Text.OK("Die E-Mail wurde erfolgreich versendet.\nVielen Dank." +
								"###" +
								"The e-mail was sent successfully.\nThank you.");
		}
	}


	public class MSGBOX
	{
		public static void TextSet(string text)
		{
			// The text is set through ThreadInvoke on the box, so it can be called from a worker
			// thread.
			DT_FormUtils.ThreadInvoke(ict_msgbox, (Action)(() => ict_msgbox.TextSet(DT_StringUtils.GetStringByLanguage(text)))); 
		}

		public static void TextAdd(string text)
		{
			
			DT_FormUtils.ThreadInvoke(ict_msgbox, (Action)(() => ict_msgbox.TextAdd(DT_StringUtils.GetStringByLanguage(text))));
		}

		public static void TextEdit(string text)
		{
			DT_FormUtils.ThreadInvoke(ict_msgbox, (Action)(() => ict_msgbox.TextEdit(DT_StringUtils.GetStringByLanguage(text)))); 
		}


		public static string TextGet()
		{
			// Unlike TextSet, TextGet reads the box directly without marshaling to its thread.
			return ict_msgbox.TextGet();
		}

		public static void Close()
		{
			DT_FormUtils.ThreadInvoke(ict_msgbox, (Action)(() => ict_msgbox.Hide()));
		}

		public class Init
		{
			public static void OK(string text)
			{
				// Each Init variant prepares the box on the main form's thread and shows it with
				// Show, which does not block. The call returns before the user clicks anything.
				thisMainForm.Invoke(new MethodInvoker(delegate
				{
                    ict_msgbox.InitMSGBOX(DT_StringUtils.GetStringByLanguage(text));
					// The three flags are ordered info, ok and cancel, as Buttons.Visibility names
					// them. Here only OK is visible.
					ict_msgbox.ButtonsShow(false, true, false);
					ict_msgbox.ButtonsText("", "OK###OK", "");


					ict_msgbox.Show();
					ict_msgbox.BringToFront();
				}));

			}

			public static void OKCancel(string text)
			{
				thisMainForm.Invoke(new MethodInvoker(delegate
				{
                    ict_msgbox.InitMSGBOX(DT_StringUtils.GetStringByLanguage(text));
                    ict_msgbox.ButtonsShow(false, true, true);
					ict_msgbox.ButtonsText("", "OK###OK", "Abbrechen" +
													        "###" +
													        "Cancel");

					ict_msgbox.Show();
					ict_msgbox.BringToFront();
				}));

			}

			public static void OKCancelOption(string text)
			{
				thisMainForm.Invoke(new MethodInvoker(delegate
				{
                    ict_msgbox.InitMSGBOX(DT_StringUtils.GetStringByLanguage(text));
                    ict_msgbox.ButtonsShow(true, true,true);
					ict_msgbox.ButtonsText("Info" +
									       "###" +
													        "Info" ,
									        "OK###OK",
									        "Abbrechen" +
													        "###" +
													        "Cancel");

					ict_msgbox.Show();
					ict_msgbox.BringToFront();
				}));
			}

			/// <summary>
			/// No buttons are set here, so the box can be closed only by code such as MSGBOX.Close.
			/// </summary>
			public static void NoButton(string text)
			{
				thisMainForm.Invoke(new MethodInvoker(delegate
				{
                    ict_msgbox.InitMSGBOX(DT_StringUtils.GetStringByLanguage(text));
					ict_msgbox.Show();
					ict_msgbox.BringToFront();
				}));
			}
		}


		public class ProgBar
		{
			public static void Show(bool vis)
			{
				// ProgressbarShow, Progressbar_GetValue and SetProgressbarConfig are called
				// directly, while Set goes through ThreadInvoke.
				ict_msgbox.ProgressbarShow(vis);
			}

			public static void Set(int value)
			{
				DT_FormUtils.ThreadInvoke(ict_msgbox, (Action)(() => ict_msgbox.Progressbar_SetValue(value)));
			}

			public static int Get()
			{
				return ict_msgbox.Progressbar_GetValue();
			}

			public static void Config(int step, int max)
			{
				ict_msgbox.SetProgressbarConfig(step, max);
			}
		}

		public class Buttons
		{
			public static void Visibility(bool? bnt_info, bool? bnt_ok, bool? btn_cancel)
			{
				ict_msgbox.ButtonsShow(bnt_info, bnt_ok, btn_cancel);
			}

			public static void Enable(bool? bnt_info, bool? bnt_ok, bool? btn_cancel)
			{
				ict_msgbox.ButtonsEnable(bnt_info, bnt_ok, btn_cancel);
			}

			public static void Text(string bnt_info, string bnt_ok, string btn_cancel)
			{
				ict_msgbox.ButtonsText(bnt_info, bnt_ok, btn_cancel);
			}

			public static void Event(EventHandler btn_info, EventHandler btn_ok, EventHandler btn_cancel)
			{
				ict_msgbox.ButtonsEvent(btn_info, btn_ok, btn_cancel);
			}


			public static void InfoEvent(bool isInfoEvent)
			{
				// This swaps which handler the info button runs and passes null for the OK and
				// cancel handlers.
				if(isInfoEvent)
					ict_msgbox.ButtonsEvent(ict_msgbox.Button_info_Click, null, null);
				else
					ict_msgbox.ButtonsEvent(ict_msgbox.Button_option_Click, null, null);
			}

			public static uint AnswerGet()
			{
				// The stored click is reset when it is read, so a second call without a new click
				// does not return the same button again.
				return ict_msgbox.GetLastButtonClickedAndReset();
			}
		}


		public class InfoBox
		{
			public static void Show(bool vis)
			{
				ict_msgbox.InfoBoxShow(vis);
			}
		}

		
		public class Tick
		{
			//-> countdown_in_sec MUSS kleiner 100 sein
			public static void TimerStart(string text, uint countdown_in_sec)
			{
				TimerStart(text, countdown_in_sec, false);
			}

			public static void TimerStart(string text, uint countdown_in_sec, bool msgbox_already_exists)
			{
				string MSGBOXText;
				// This is integer division. For example, 10 seconds gives steps of 10, and after
				// ten ticks the bar reaches 100 out of the configured maximum of 100.
				int time_intervall = 100 / (int)countdown_in_sec;
				int value_progressbar = 0;

				// The flag is public and stays true for the whole countdown, so other code can see
				// that the countdown is running.
				global_MSGBOX_timer_is_running = true;

				//MSGBOX Abfrage Text
				MSGBOXText = DT_StringUtils.GetStringByLanguage(text) + countdown_in_sec + DT_StringUtils.GetStringByLanguage(" Sekunden" + "### seconds");

				// When msgbox_already_exists is false, a new no-button box is opened. When it is
				// true, only the text of the existing box changes.
				if(!msgbox_already_exists)
				{
					MSGBOX.Init.NoButton(MSGBOXText);
				}
				else
				{
					MSGBOX.TextSet(MSGBOXText);
				}

				MSGBOX.ProgBar.Config(1, 100);
				MSGBOX.ProgBar.Show(true);

				// The calling thread blocks for about countdown_in_sec seconds, with one tick per
				// second. Each tick first advances the bar and then shows the remaining seconds.
				while(countdown_in_sec != 0)
				{
					value_progressbar += time_intervall;
					Thread.Sleep(1000);
					countdown_in_sec--;
					MSGBOX.ProgBar.Set(value_progressbar);

					//MSGBOX Abfrage Text
					MSGBOXText = DT_StringUtils.GetStringByLanguage(text) + countdown_in_sec + DT_StringUtils.GetStringByLanguage(" Sekunden" + "### seconds");

					MSGBOX.TextSet(MSGBOXText);
				}

				global_MSGBOX_timer_is_running = false;
			}
		}
	}



	public class MSGBOXWait
	{
		public class Err
		{
			public static DialogResult Communication()
			{
				string txt = DT_StringUtils.GetStringByLanguage(TEXT_WARNING_CONNECTION_LOST_WITH_EXIT);
				// InfoRetryAbort lets the caller decide between trying again and giving up based
				// on the returned DialogResult.
				DialogResult ans = MSGBOXShowInternWithUIClickEnable(txt, false, false, ICT_MSGBOX_Buttons.InfoRetryAbort);
				return ans;
			}

			public static DialogResult IO()
			{
				string txt = DT_StringUtils.GetStringByLanguage(TEXT_WARNING_IO_ERROR);
				DialogResult ans = MSGBOXShowInternWithUIClickEnable(txt, false, false, ICT_MSGBOX_Buttons.InfoRetryAbort);
				return ans;
			}

			public static void WrongInput(string text)
			{
				MSGBOXShowInternWithUIClickEnable(text, false, false, ICT_MSGBOX_Buttons.OK);
			}


			public static void Ping()
			{
				string txt = DT_StringUtils.GetStringByLanguage(TEXT_WARNING_CONNECTION_LOST_WITH_EXIT);
				MSGBOXShowInternWithUIClickEnable(txt, false, false, ICT_MSGBOX_Buttons.OK);
			}
		}

		public class Text
		{
			public static DialogResult OK(string text)
			{
				DialogResult ans = MSGBOXShowInternWithUIClickEnable(text, false, false, ICT_MSGBOX_Buttons.OK);
				return ans;
			}

			public static DialogResult OKCheckbox(string text, bool checkbox_startwert, ref bool checkbox_ergebnis, string checkbox_text = "Nicht erneut nachfragen" +
																																		    "###" +
																																		    "Don't ask again")
			{
				// The checkbox label has to be set before the box opens. The checkbox state is
				// read only after the modal call returns, so it reflects what the user chose.
				ict_msgbox.CheckboxText(DT_StringUtils.GetStringByLanguage(checkbox_text));
				DialogResult ans = MSGBOXShowInternWithUIClickEnable(text, true, checkbox_startwert,ICT_MSGBOX_Buttons.OK);
				checkbox_ergebnis = ict_msgbox.GetCheckBoxState();
				return ans;
			}


			public static DialogResult YesNo(string text)
			{
				DialogResult ans = MSGBOXShowInternWithUIClickEnable(text, false, false, ICT_MSGBOX_Buttons.YesNo);
				return ans;
			}

			public static DialogResult YesNoCheckbox(string text, bool checkbox_startwert, ref bool checkbox_ergebnis, string checkbox_text = "Nicht erneut nachfragen" +
																																		        "###" +
																																		    "Don't ask again")
			{
				ict_msgbox.CheckboxText(DT_StringUtils.GetStringByLanguage(checkbox_text));
				DialogResult ans = MSGBOXShowInternWithUIClickEnable(text, true, checkbox_startwert, ICT_MSGBOX_Buttons.YesNo);
				checkbox_ergebnis = ict_msgbox.GetCheckBoxState();
				return ans;
			}

			public static DialogResult InfoYesNoCheckbox(string text, bool checkbox_startwert, ref bool checkbox_ergebnis, string helpfile = "", string checkbox_text = "Nicht erneut nachfragen" +
																																															  "###" +
																																														   "Don't ask again")
			{
				ict_msgbox.CheckboxText(DT_StringUtils.GetStringByLanguage(checkbox_text));
				// The help topic is stored in a static field on ICT_MSGBOX, so it remains set for
				// later boxes until something changes it.
				ICT_MSGBOX.global_help_topic = helpfile;
				DialogResult ans = MSGBOXShowInternWithUIClickEnable(text, true, checkbox_startwert, ICT_MSGBOX_Buttons.InfoYesNo);
				checkbox_ergebnis = ict_msgbox.GetCheckBoxState();
				return ans;
			}
		}
	}


	public class FW
	{
		public static uint GetFirmwareText(uint handle, ref float fw_ver)
		{
			try
			{
				// If the read throws, the version is set to 0. A version of 0, whether read or set
				// this way, returns 1, and any nonzero version returns 0.
				fw_ver = DELIB_UTILITIES.FirmwareVersionMainModuleGetNOERROR(handle);
			}
			catch (Exception)
			{
				fw_ver = 0;
			}
			if(fw_ver != 0)
			{
				return 0;
			}
			return 1;
		}
	}

	/// <summary>
	/// Starts at 1 and is advanced before each ping, so the value sent changes from one ping to the
	/// next.
	/// </summary>
	private static uint global_ping_value             = 1;
	public static    bool global_MSGBOX_timer_is_running = false;    // Flag
}
