/*
 * Runs the main screen's slide animation between two list controls, saves the settings to the file
 * VIBRO.INI, applies the value typed on the number entry screen, and sets up the handler table,
 * main form, image list and timers. The methods share state through the var__ fields: the settings
 * stored as strings, the slide direction flag and the current step size. They also share three
 * tables: htControls holds controls by name, htStreams holds open writers and htSubs holds
 * handlers. initialize registers every handler in this file under its own name and adds the form,
 * images and timers to htControls. Each handler catches its own exceptions, reports them through
 * ShowError and returns "".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Telnorel.EnhancedControls;

namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Every parse and every ToLower here passes this fixed en-US culture, so "." is always the
		/// decimal separator whatever the device locale is; false means user overrides of that
		/// culture are ignored.
		/// </summary>
		public static System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo("en-US", false);
		public static double scaleX = 1;
		public static double scaleY = 1;
		/// <summary>
		/// __main_timer1_tick divides control positions by fixX to get unscaled units, works in
		/// those units, then multiplies back; with fixX = 2 a Left of 200 becomes 100, minus a step
		/// of 20 gives 80, and 160 is stored.
		/// </summary>
		public static double fixX = 1;
		public static double fixY = 1;
		public static bool autoScale = false;

		  /// <summary>
		  /// Handlers return a string and take zero to three string arguments; htSubs stores them
		  /// as these delegate types, del0 for most handlers and del1 for the keypress handler.
		  /// </summary>
		  public delegate string del0();
		  public delegate string del1(string a);
		  public delegate string del2(string a, string b);
		  public delegate string del3(string a, string b, string c);

		/// <summary>
		/// Each tick moves the "links" list by one step and places the "rechts" list directly after
		/// its right edge. The direction flag picks whether both slide left until the left list is
		/// fully off screen, or right until the left list is back at 0.
		/// </summary>
		string __main_timer1_tick()
		{
			try
			{
				// The flag is compared in lower case, so "True" and "TRUE" also select the
				// leftward slide.
				if (var__main_brechtsnachlinks.ToLower(cul) == "true")
				{
					// The leftward slide is done once the left list's right edge (Left + Width,
					// unscaled) reaches 0 or less, so the right list now fills the screen from 0.
					if (((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX + ((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Width / fixX <= 0)
					{
						((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_rechts, "main").ToLower(cul)]).Left = (int)(0 * fixX);
						__main_timer1.Enabled = false;
						var__main_imovement[0] = (int)(var__main_orginalsprungweite == "" ? 0 : double.Parse(var__main_orginalsprungweite, cul));
					}
					else
					{
						// This clamps the step to the remaining distance so the right edge lands
						// exactly on 0 instead of passing it. For example, a right edge at 30 with
						// a step of 50 gives a step of 30.
						if (var__main_imovement[0] > ((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX + ((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Width / fixX)
						{
							var__main_imovement[0] = (int)(((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX + ((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Width / fixX);
						}
						((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left = (int)((((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX - var__main_imovement[0]) * fixX);
						((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_rechts, "main").ToLower(cul)]).Left = (int)((((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX + ((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Width / fixX) * fixX);
					}
				}
				else
				{
					if (((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX >= 0)
					{
						// The rightward slide is done once Left is 0 or more. The timer stops, the
						// left list is set to 0 and the right list is parked at the primary screen
						// width, which the divide-then-multiply by fixX leaves unchanged apart
						// from truncation to int.
						__main_timer1.Enabled = false;
						((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_rechts, "main").ToLower(cul)]).Left = (int)(Screen.PrimaryScreen.Bounds.Width / fixX * fixX);
						((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left = (int)(0 * fixX);
						var__main_imovement[0] = (int)(var__main_orginalsprungweite == "" ? 0 : double.Parse(var__main_orginalsprungweite, cul));
					}
					else
					{
						// The same clamp applies in this direction: with Left at -30 and a step of
						// 50, the step becomes 30, Left reaches 0 and the next tick stops the
						// timer.
						if (var__main_imovement[0] > 0 - ((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX)
						{
							var__main_imovement[0] = (int)(0 - ((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX);
						}
						((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left = (int)((((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX + var__main_imovement[0]) * fixX);
						((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_rechts, "main").ToLower(cul)]).Left = (int)((((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Left / fixX + ((bControls.bList)htControls["_" + Other.FixRuntimeControlName(var__main_control_links, "main").ToLower(cul)]).Width / fixX) * fixX);
					}
				}
				// Each tick the step shrinks to 80% with int truncation, so the slide slows down:
				// 100, 80, 64, 51, 40. This also runs on the tick that stops the timer.
				var__main_imovement[0] = (int)(var__main_imovement[0] * .8);
				return "";
			}
			catch (Exception __error) 
			{ 
				// Any failure, such as a control name missing from htControls or an unparsable
				// jump width, is reported and the tick returns "" without rethrowing.
				ShowError(__error, "__main_timer1_tick");
				return "";
			}
		}

		/// <summary>
		/// The whole file content is built in one string, one KEY=value line per setting, in groups
		/// for phone, SMS and email. The content is then written with a single WriteLine and the
		/// stream is closed.
		/// </summary>
		string __inidatei_iniwrite()
		{
			try
			{
				string strIndex = "";
				string strInhalt = "";
				// The file always goes to VIBRO.INI in b4pdir and replaces whatever is there.
				string strPfadUndDateiname = b4pdir + "\\" + "VIBRO.INI";
				
				
				// Values are written exactly as stored in their string fields; no check is made on
				// them here.
				strInhalt = "FIRSTSTART=" + var__inidatei_firststart + "\r\n";
				strInhalt = strInhalt + "VIBRATORNR=" + var__inidatei_vibratornr + "\r\n";
				strInhalt = strInhalt + "PHONEAKTIV=" + var__inidatei_phoneaktiv + "\r\n";
				strInhalt = strInhalt + "PHONEPROFILENORMAL=" + var__inidatei_phoneprofilenormal + "\r\n";
				strInhalt = strInhalt + "PHONEPROFILESILENT=" + var__inidatei_phoneprofilesilent + "\r\n";
				strInhalt = strInhalt + "PHONEPROFILEVIBRATE=" + var__inidatei_phoneprofilevibrate + "\r\n";
				//PHONEPATTERN
				strInhalt = strInhalt + "PHONEPATTERN=";
				strIndex = "0";
				// The count string sets how many pattern elements are written. An empty count
				// gives 0, so top is -1, the loop does not run and the line is just
				// "PHONEPATTERN=". A count larger than the array throws, and the handler reports
				// it before any file is opened.
				double phoneTop = (var__inidatei_phoneanzarray == "" ? 0 : double.Parse(var__inidatei_phoneanzarray, cul)) - 1;
				for (double phoneLoop = double.Parse(strIndex, cul); phoneLoop <= phoneTop; phoneLoop = phoneLoop + 1)
				{
					strInhalt += var__inidatei_phonepattern[(int)(strIndex == "" ? 0 : double.Parse(strIndex, cul))];
					// A comma follows every element except the last, so a count of 3 with elements
					// a, b, c writes "a,b,c".
					if ((strIndex == "" ? 0 : double.Parse(strIndex, cul)) < ((var__inidatei_phoneanzarray == "" ? 0 : double.Parse(var__inidatei_phoneanzarray, cul)) - 1))
					{
						strInhalt += ",";
					}

					// The loop index is held both as the double phoneLoop and as the string
					// strIndex, and strIndex is the one used for the array index. The two must be
					// advanced together.
					strIndex = (phoneLoop + 1).ToString(cul);
				}
				
				// This ends the pattern line, which the loop leaves open.
				strInhalt += "\r\n";
				strInhalt = strInhalt + "SMSAKTIV=" + var__inidatei_smsaktiv + "\r\n";
				strInhalt = strInhalt + "SMSALTERNATIVE=" + var__inidatei_smsalternative + "\r\n";
				strInhalt = strInhalt + "SMSPROFILENORMAL=" + var__inidatei_smsprofilenormal + "\r\n";
				strInhalt = strInhalt + "SMSPROFILESILENT=" + var__inidatei_smsprofilesilent + "\r\n";
				strInhalt = strInhalt + "SMSPROFILEVIBRATE=" + var__inidatei_smsprofilevibrate + "\r\n";
				strInhalt = strInhalt + "SMSREPEATPATTERN=" + var__inidatei_smsrepeatpattern + "\r\n";
				strInhalt = strInhalt + "SMSPROFILETIME=" + var__inidatei_smsprofiletime + "\r\n";
				//SMSPATTERN
				strInhalt = strInhalt + "SMSPATTERN=";
				strIndex = "0";
				// The SMS pattern uses the same count-driven loop as the phone pattern, with
				// strIndex kept in step with smsLoop.
				double smsTop = (var__inidatei_smsanzarray == "" ? 0 : double.Parse(var__inidatei_smsanzarray, cul)) - 1;
				for (double smsLoop = double.Parse(strIndex, cul); smsLoop <= smsTop; smsLoop = smsLoop + 1)
				{
					strInhalt += var__inidatei_smspattern[(int)(strIndex == "" ? 0 : double.Parse(strIndex, cul))];
					if ((strIndex == "" ? 0 : double.Parse(strIndex, cul)) < ((var__inidatei_smsanzarray == "" ? 0 : double.Parse(var__inidatei_smsanzarray, cul)) - 1))
					{
						strInhalt += ",";
					}

					strIndex = (smsLoop + 1).ToString(cul);
				}
				
				strInhalt += "\r\n";
				strInhalt = strInhalt + "EMAILAKTIV=" + var__inidatei_emailaktiv + "\r\n";
				strInhalt = strInhalt + "EMAILPROFILENORMAL=" + var__inidatei_emailprofilenormal + "\r\n";
				strInhalt = strInhalt + "EMAILPROFILESILENT=" + var__inidatei_emailprofilesilent + "\r\n";
				strInhalt = strInhalt + "EMAILPROFILEVIBRATE=" + var__inidatei_emailprofilevibrate + "\r\n";
				strInhalt = strInhalt + "EMAILREPEATPATTERN=" + var__inidatei_emailrepeatpattern + "\r\n";
				strInhalt = strInhalt + "EMAILPROFILETIME=" + var__inidatei_emailprofiletime + "\r\n";
				//EMAILPATTERN
				strInhalt = strInhalt + "EMAILPATTERN=";
				strIndex = "0";
				// The email pattern follows the same scheme, driven by its own count string.
				double emailTop = (var__inidatei_emailanzarray == "" ? 0 : double.Parse(var__inidatei_emailanzarray, cul)) - 1;
				for (double emailLoop = double.Parse(strIndex, cul); emailLoop <= emailTop; emailLoop = emailLoop + 1)
				{
					strInhalt += var__inidatei_emailpattern[(int)(strIndex == "" ? 0 : double.Parse(strIndex, cul))];
					if ((strIndex == "" ? 0 : double.Parse(strIndex, cul)) < ((var__inidatei_emailanzarray == "" ? 0 : double.Parse(var__inidatei_emailanzarray, cul)) - 1))
					{
						strInhalt += ",";
					}

					strIndex = (emailLoop + 1).ToString(cul);
				}
				
				strInhalt += "\r\n";
				// All spaces are removed from the whole content, inside values as well as around
				// "=", so a value such as "a b" is written as "ab".
				strInhalt = strInhalt.Replace(" ", "");

				// The writer uses ASCII, so non-ASCII characters are written as "?". The false
				// argument sets overwrite mode. A write that fails is unregistered by the handler
				// below, so the next save can add "_inidatei_con1" again.
				htStreams.Add("_inidatei_con1", new CStreamWriter(System.IO.Path.Combine(b4pdir, strPfadUndDateiname), false, Encoding.ASCII));
				((System.IO.StreamWriter)htStreams["_inidatei_con1"]).WriteLine(strInhalt);
				
				// WriteLine adds one more line break after the final "\r\n". Closing flushes the
				// file, and removing the key frees the name for the next save.
				if (htStreams.Contains("_inidatei_con1"))
				{
					((IStream)htStreams["_inidatei_con1"]).Close();
					htStreams.Remove("_inidatei_con1");
					System.GC.Collect();
					
				}

				return "";
			}
			catch (Exception __error) 
			{ 
				// The key is removed before the close is attempted, so a close that fails cannot
				// leave the name registered.
				if (htStreams.Contains("_inidatei_con1"))
				{
					IStream stream = (IStream)htStreams["_inidatei_con1"];
					htStreams.Remove("_inidatei_con1");
					// The failure is reported below; closing may fail the same way again.
					try { stream.Close(); }
					catch {}
				}
				ShowError(__error, "__inidatei_iniwrite");
				return "";
			}
		}

		/// <summary>
		/// This applies the number screen's text box to the setting chosen by
		/// var__main_izahlenauswahl, then resets the direction flag and calls
		/// __main_bewegeanzeige2. Selections "2" to "5" are clamped into the range 1 to 30.
		/// </summary>
		string __main_zahlenbuttonzurueck_click()
		{
			try
			{
				bool handled = false;
				// Only "1" to "5" change anything; any other selection leaves the settings as they
				// are.
				string selection = var__main_izahlenauswahl;
				while (true)
				{
					if (selection == "1")
					{
						// A setting is written, and the change flag set to "true", only when the
						// text differs from the copy saved in var__main_szahlentextboxsave, so an
						// unchanged value marks nothing as changed.
						if (!LCompareEqual(var__main_szahlentextboxsave, ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text))
						{
							var__inidatei_vibratornr = ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text;
							var__main_baenderung = "true";
						}
						handled = true;
					}
					else if (selection == "2")
					{
						if (!LCompareEqual(var__main_szahlentextboxsave, ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text))
						{
							// Text that does not parse throws here, and the handler then skips the
							// reset and the __main_bewegeanzeige2 call. Within range the typed
							// text is stored as it is; "45" becomes "30", "0" becomes "1", and
							// "12" stays "12".
							if (double.Parse(((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) >= 1)
							{
								if (double.Parse(((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) <= 30)
								{
									var__inidatei_smsrepeatpattern = ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text;
								}
								else
								{
									var__inidatei_smsrepeatpattern = "30";
								}
							}
							else
							{
								var__inidatei_smsrepeatpattern = "1";
							}
							var__main_baenderung = "true";
						}
						handled = true;
					}
					else if (selection == "3")
					{
						// The email repeat count is clamped to 1 to 30 in the same way as the SMS
						// repeat count.
						if (!LCompareEqual(var__main_szahlentextboxsave, ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text))
						{
							if (double.Parse(((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) >= 1)
							{
								if (double.Parse(((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) <= 30)
								{
									var__inidatei_emailrepeatpattern = ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text;
								}
								else
								{
									var__inidatei_emailrepeatpattern = "30";
								}
							}
							else
							{
								var__inidatei_emailrepeatpattern = "1";
							}
							var__main_baenderung = "true";
						}
						handled = true;
					}
					else if (selection == "4")
					{
						// The SMS profile time is clamped to 1 to 30 in the same way.
						if (!LCompareEqual(var__main_szahlentextboxsave, ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text))
						{
							if (double.Parse(((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) >= 1)
							{
								if (double.Parse(((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) <= 30)
								{
									var__inidatei_smsprofiletime = ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text;
								}
								else
								{
									var__inidatei_smsprofiletime = "30";
								}
							}
							else
							{
								var__inidatei_smsprofiletime = "1";
							}
							var__main_baenderung = "true";
						}
						handled = true;
					}
					else if (selection == "5")
					{
						// The email profile time is clamped to 1 to 30 in the same way.
						if (!LCompareEqual(var__main_szahlentextboxsave, ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text))
						{
							if (double.Parse(((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) >= 1)
							{
								if (double.Parse(((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) <= 30)
								{
									var__inidatei_emailprofiletime = ((CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text;
								}
								else
								{
									var__inidatei_emailprofiletime = "30";
								}
							}
							else
							{
								var__inidatei_emailprofiletime = "1";
							}
							var__main_baenderung = "true";
						}
						handled = true;
					}
					// The loop ends on the first pass unless the selection is empty; an empty
					// selection is replaced by "0", which matches no case, so the loop runs at
					// most twice.
					if (handled || selection != "")
					{
						break;
					}
					selection = "0";
				}

				// "false" selects the branch of __main_timer1_tick that slides the left list back
				// toward 0, and the profile selection is cleared.
				var__main_brechtsnachlinks = "false";
				var__main_iprofileauswahl = "0";
				__main_bewegeanzeige2();
				return "";
			}
			catch (Exception __error) 
			{ 
				ShowError(__error, "__main_zahlenbuttonzurueck_click");
				return "";
			}
		}

		/// <summary>
		/// Builds the name-to-handler table and the main screen's non-visual parts. Hashtable.Add
		/// throws on a duplicate key, so a second call fails at the first registration.
		/// </summary>
		void initialize()
		{
			// Handlers are stored under the same names they have in code, so a lookup by name
			// string reaches the method directly.
			htSubs.Add("__main_zahlenbuttonzurueck_click", new del0(__main_zahlenbuttonzurueck_click));
			htSubs.Add("__inidatei_iniwrite", new del0(__inidatei_iniwrite));
			htSubs.Add("__main_timer1_tick", new del0(__main_timer1_tick));
			htSubs.Add("__main_profilebuttonzurueck_click", new del0(__main_profilebuttonzurueck_click));
			htSubs.Add("__main_profile2_click", new del0(__main_profile2_click));
			htSubs.Add("__main_sprache_update", new del0(__main_sprache_update));
			htSubs.Add("__main_listsms_click", new del0(__main_listsms_click));
			htSubs.Add("__main_zahlenbuttonplus_click", new del0(__main_zahlenbuttonplus_click));
			htSubs.Add("__main_profile1_click", new del0(__main_profile1_click));
			htSubs.Add("__main_processfind", new del0(__main_processfind));
			htSubs.Add("__main_timer2_tick", new del0(__main_timer2_tick));
			htSubs.Add("__main_aboutbuttonzurueck_click", new del0(__main_aboutbuttonzurueck_click));
			htSubs.Add("__main_profile_update", new del0(__main_profile_update));
			htSubs.Add("__main_createoberflaeche", new del0(__main_createoberflaeche));
			htSubs.Add("__main_aboutbuttonspende_click", new del0(__main_aboutbuttonspende_click));
			htSubs.Add("__main_listhaupt_click", new del0(__main_listhaupt_click));
			htSubs.Add("__main_frmmain_close", new del0(__main_frmmain_close));
			htSubs.Add("__main_patternbuttontest_click", new del0(__main_patternbuttontest_click));
			htSubs.Add("__lang_readfile", new del0(__lang_readfile));
			htSubs.Add("__main_main_close", new del0(__main_main_close));
			htSubs.Add("__main_listsprache_click", new del0(__main_listsprache_click));
			htSubs.Add("__main_bewegeanzeige2", new del0(__main_bewegeanzeige2));
			htSubs.Add("__inidatei_iniread", new del0(__inidatei_iniread));
			htSubs.Add("__main_zahlenbuttonminus_click", new del0(__main_zahlenbuttonminus_click));
			htSubs.Add("__main_patterntextbox_keypress", new del1(__main_patterntextbox_keypress));
			htSubs.Add("__main_pattern_update", new del0(__main_pattern_update));
			htSubs.Add("__main_patternbuttonzurueck_click", new del0(__main_patternbuttonzurueck_click));
			htSubs.Add("__main_profile3_click", new del0(__main_profile3_click));
			htSubs.Add("__main_listemail_click", new del0(__main_listemail_click));
			htSubs.Add("__main_zahlen_update", new del0(__main_zahlen_update));
			htSubs.Add("__main_app_start", new del0(__main_app_start));
			htSubs.Add("__main_listadvance_click", new del0(__main_listadvance_click));
			htSubs.Add("__main_listphone_click", new del0(__main_listphone_click));
			htSubs.Add("__main_bewegeanzeige", new del0(__main_bewegeanzeige));
			htSubs.Add("__lang_init", new del0(__lang_init));
			
			// The form is registered in htControls under its own name, just like the timers and
			// image list below.
			__main_frmmain = new CEnhancedForm(this);
			__main_frmmain.name = "__main_frmmain";
			__main_frmmain.Text = "VibroCFG";
			__main_frmmain.BackColor = Color.FromArgb(-2302756);
			// The form's drawing surface is filled with the back colour across its current size.
			__main_frmmain.graphics.FillRectangle(new SolidBrush(__main_frmmain.BackColor), 0, 0, __main_frmmain.Width, __main_frmmain.Height);
			__main_frmmain.AddEvents();
			htControls.Add("__main_frmmain", __main_frmmain);
			// Each bitmap's position in the list is the order it is added here, 0 to 4.
			__main_imagelist = new System.Collections.ArrayList();
			__main_imagelist.Add(Other.GetBitmapFromResource("b4p.Hintergrund_Leer.png"));
			__main_imagelist.Add(Other.GetBitmapFromResource("b4p.NoCheck.png"));
			__main_imagelist.Add(Other.GetBitmapFromResource("b4p.Check.png"));
			__main_imagelist.Add(Other.GetBitmapFromResource("b4p.Hintergrund_NoCheck.png"));
			__main_imagelist.Add(Other.GetBitmapFromResource("b4p.Hintergrund_Check.png"));
			htControls.Add("__main_imagelist", __main_imagelist);
			// timer2 starts disabled with a 500 ms interval; nothing in this file enables it.
			__main_timer2 = new CEnhancedTimer(this);
			__main_timer2.name = "__main_timer2";
			__main_timer2.Enabled = false;
			__main_timer2.Interval = 500;
			__main_timer2.AddEvents();
			htControls.Add("__main_timer2", __main_timer2);
			// timer1 drives the panel slide through __main_timer1_tick. It starts disabled;
			// __main_bewegeanzeige sets its interval to 30 ms before enabling it.
			__main_timer1 = new CEnhancedTimer(this);
			__main_timer1.name = "__main_timer1";
			__main_timer1.Enabled = false;
			__main_timer1.Interval = 500;
			__main_timer1.AddEvents();
			htControls.Add("__main_timer1", __main_timer1);
		}
	}
}
