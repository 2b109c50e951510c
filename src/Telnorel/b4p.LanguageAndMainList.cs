/*
 * Loads the interface strings from VIBRO.LNG, checks and plays a vibration pattern on an LED, and
 * handles the main list and the closing of the form. __lang_readfile calls __lang_init first and
 * then overwrites only the var__lang_* fields whose keys appear in the file, so the other handlers
 * show whatever strings are loaded at that point. The pattern test splits the text box into the
 * shared field var__main_spattern before playing it. The close handler and list entry 1 both use
 * __main_processfind, __main_dzhw1.KillProcess and Other.Shell, with fixed one-second waits, to
 * stop or start VIBRO.EXE. Flags are kept as the strings "true" and "false", and every method
 * returns an empty string.
 */
using System;
using bControls;
using dzHW;
using LEDs;
using System.Media;

namespace Telnorel {
	public partial class b4p {

		/// <summary>
		/// Reads key=value lines from VIBRO.LNG in the b4pdir folder as UTF-8 and copies each
		/// recognised value into its matching var__lang_* field. If the file is missing, a message
		/// is shown and the fields keep the values from __lang_init.
		/// </summary>
		private string __lang_readfile()
		{
			string key = "";
			string firstLine = "";
			string path = "";
			string line = "";
			string position = "";
			string value = "";

			try {
				// __lang_init runs before the file is read, so a key that is absent from the file,
				// or the whole file if it is absent, leaves its field at the value set here.
				__lang_init();

				path = b4pdir + "\\VIBRO.LNG";

				if (System.IO.File.Exists(System.IO.Path.Combine(b4pdir, path))) {

					// The reader is kept in htStreams under "_lang_con1". Hashtable.Add throws if
					// that key is already present, and the throw ends in the catch below.
					htStreams.Add("_lang_con1", new CStreamReader(System.IO.Path.Combine(b4pdir, path), System.Text.Encoding.UTF8));

					string nextLine;
					firstLine = ((System.IO.StreamReader)htStreams["_lang_con1"]).ReadLine();
// ReadLine returns null at end of file. The sentinel "@eof@" stands in for null so that the loop
// has one string to test.
line = (firstLine) == null ? "@eof@" : firstLine;

					while (!LCompareEqual(line, "@eof@")) {

							// IndexOf finds the first '=' and is kept as text. It is "-1" when the
							// line has no '='.
							position = line.IndexOf("=", 0).ToString(cul);

// A line without '=' (a blank line, for example) is skipped, but the next line is still read
// below.
if (!LCompareEqual(position, (-1d).ToString(cul))) {
								// The key is the text before the first '=', upper-cased with all
								// spaces removed. For example, "Haupt Menu_Text01=Start" yields
								// "HAUPTMENU_TEXT01", which still matches "HauptMenu_Text01"
								// because the comparisons below ignore case.
								key = this.Other.SubString(line, 0, (int)(position == "" ? 0d : double.Parse(position, cul))).ToUpper(cul).Replace(" ", "");
								// The value is taken by Other.SubString from the character after
								// the first '='. Unlike the key, its spaces are kept, and any
								// later '=' stays part of the value.
								value = this.Other.SubString(line, (int)((position == "" ? 0d : double.Parse(position, cul)) + 1d), (int)(line.Length - (position == "" ? 0d : double.Parse(position, cul))));

// Each key is checked in turn against a fixed list of names. An unknown key is ignored, and if a
// key appears twice, the later line overwrites the earlier value.
if (string.Equals(key, "FirstStart_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_firststart_text01 = value;
} else if (string.Equals(key, "HauptMenu_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text01 = value;
} else if (string.Equals(key, "HauptMenu_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text02 = value;
} else if (string.Equals(key, "HauptMenu_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text03 = value;
} else if (string.Equals(key, "HauptMenu_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text04 = value;
} else if (string.Equals(key, "HauptMenu_Text05", StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text05 = value;
} else if (string.Equals(key, "HauptMenu_Text06", StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text06 = value;
} else if (string.Equals(key, "HauptMenu_Text07", StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text07 = value;
} else if (string.Equals(key, "PhoneMenu_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text01 = value;
} else if (string.Equals(key, "PhoneMenu_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text02 = value;
} else if (string.Equals(key, "PhoneMenu_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text03 = value;
} else if (string.Equals(key, "PhoneMenu_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text04 = value;
} else if (string.Equals(key, "PhoneMenu_Text05", StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text05 = value;
} else if (string.Equals(key, "SMSMenu_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text01 = value;
} else if (string.Equals(key, "SMSMenu_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text02 = value;
} else if (string.Equals(key, "SMSMenu_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text03 = value;
} else if (string.Equals(key, "SMSMenu_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text04 = value;
} else if (string.Equals(key, "SMSMenu_Text05", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text05 = value;
} else if (string.Equals(key, "SMSMenu_Text06", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text06 = value;
} else if (string.Equals(key, "SMSMenu_Text07", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text07 = value;
} else if (string.Equals(key, "SMSMenu_Text08", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text08 = value;
} else if (string.Equals(key, "EMailMenu_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text01 = value;
} else if (string.Equals(key, "EMailMenu_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text02 = value;
} else if (string.Equals(key, "EMailMenu_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text03 = value;
} else if (string.Equals(key, "EMailMenu_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text04 = value;
} else if (string.Equals(key, "EMailMenu_Text05", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text05 = value;
} else if (string.Equals(key, "EMailMenu_Text06", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text06 = value;
} else if (string.Equals(key, "EMailMenu_Text07", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text07 = value;
} else if (string.Equals(key, "AdvanceMenu_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_advancemenu_text01 = value;
} else if (string.Equals(key, "AdvanceMenu_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_advancemenu_text02 = value;
} else if (string.Equals(key, "AdvanceMenu_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_advancemenu_text03 = value;
} else if (string.Equals(key, "AdvanceMenu_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_advancemenu_text04 = value;
} else if (string.Equals(key, "PatternTestButon_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_patterntestbuton_text01 = value;
} else if (string.Equals(key, "AllgBackButton_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgbackbutton_text01 = value;
} else if (string.Equals(key, "AllgVibroRun_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgvibrorun_text01 = value;
} else if (string.Equals(key, "AllgVibroRun_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgvibrorun_text02 = value;
} else if (string.Equals(key, "AllgVibroRun_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgvibrorun_text03 = value;
} else if (string.Equals(key, "AllgVibroRun_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgvibrorun_text04 = value;
} else if (string.Equals(key, "AllgClose_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text01 = value;
} else if (string.Equals(key, "AllgClose_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text02 = value;
} else if (string.Equals(key, "AllgClose_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text03 = value;
} else if (string.Equals(key, "AllgClose_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text04 = value;
} else if (string.Equals(key, "AllgClose_Text05", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text05 = value;
} else if (string.Equals(key, "AllgPattern_Error01", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error01 = value;
} else if (string.Equals(key, "AllgPattern_Error02", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error02 = value;
} else if (string.Equals(key, "AllgPattern_Error03", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error03 = value;
} else if (string.Equals(key, "AllgPattern_Error04", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error04 = value;
} else if (string.Equals(key, "AllgPattern_Error05", StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error05 = value;
} else if (string.Equals(key, "PhonePattern_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_phonepattern_text01 = value;
} else if (string.Equals(key, "PhonePattern_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_phonepattern_text02 = value;
} else if (string.Equals(key, "PhoneProfile_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text01 = value;
} else if (string.Equals(key, "PhoneProfile_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text02 = value;
} else if (string.Equals(key, "PhoneProfile_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text03 = value;
} else if (string.Equals(key, "PhoneProfile_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text04 = value;
} else if (string.Equals(key, "PhoneProfile_Text05", StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text05 = value;
} else if (string.Equals(key, "SMSPattern_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_smspattern_text01 = value;
} else if (string.Equals(key, "SMSPattern_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_smspattern_text02 = value;
} else if (string.Equals(key, "SMSPatternRepeat_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_smspatternrepeat_text01 = value;
} else if (string.Equals(key, "SMSPatternRepeat_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_smspatternrepeat_text02 = value;
} else if (string.Equals(key, "SMSFadeOut_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsfadeout_text01 = value;
} else if (string.Equals(key, "SMSFadeOut_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsfadeout_text02 = value;
} else if (string.Equals(key, "SMSProfile_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text01 = value;
} else if (string.Equals(key, "SMSProfile_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text02 = value;
} else if (string.Equals(key, "SMSProfile_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text03 = value;
} else if (string.Equals(key, "SMSProfile_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text04 = value;
} else if (string.Equals(key, "SMSProfile_Text05", StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text05 = value;
} else if (string.Equals(key, "EMailPattern_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailpattern_text01 = value;
} else if (string.Equals(key, "EMailPattern_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailpattern_text02 = value;
} else if (string.Equals(key, "EMailPatternRepeat_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailpatternrepeat_text01 = value;
} else if (string.Equals(key, "EMailPatternRepeat_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailpatternrepeat_text02 = value;
} else if (string.Equals(key, "EMailFadeOut_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailfadeout_text01 = value;
} else if (string.Equals(key, "EMailFadeOut_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailfadeout_text02 = value;
} else if (string.Equals(key, "EMailProfile_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text01 = value;
} else if (string.Equals(key, "EMailProfile_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text02 = value;
} else if (string.Equals(key, "EMailProfile_Text03", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text03 = value;
} else if (string.Equals(key, "EMailProfile_Text04", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text04 = value;
} else if (string.Equals(key, "EMailProfile_Text05", StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text05 = value;
} else if (string.Equals(key, "AdvanceVibrator_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_advancevibrator_text01 = value;
} else if (string.Equals(key, "AdvanceVibrator_Text02", StringComparison.OrdinalIgnoreCase)) {
var__lang_advancevibrator_text02 = value;
} else if (string.Equals(key, "AdvanceSprache_Text01", StringComparison.OrdinalIgnoreCase)) {
var__lang_advancesprache_text01 = value;
}
							}

// Reading continues until ReadLine returns null. That null is turned back into the sentinel so the
// while test ends the loop.
nextLine = ((System.IO.StreamReader)htStreams["_lang_con1"]).ReadLine();

if (nextLine != null) {
	line = nextLine;
}
else {
	line = "@eof@";
}
					}
					// Closing the stream and removing its key lets the next call add "_lang_con1"
					// again without Add throwing. GC.Collect then forces a collection straight
					// away.
					if (htStreams.Contains("_lang_con1")) {
 ((IStream)htStreams["_lang_con1"]).Close();
    htStreams.Remove(("_lang_con1"));
      System.GC.Collect();
					}

				} else {
// This is the branch for a missing language file. The var__lang_* fields keep whatever __lang_init
// put in them.
System.Windows.Forms.MessageBox.Show("Error INI-Read! Set Standart.", "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
				}

				// The return value carries no data; callers get an empty string whether or not the
				// file was found.
				return "";
			} catch (System.Exception ee) {
				// Any exception, such as a failed parse or open, goes to ShowError with the method
				// name, and the method still returns an empty string.
				ShowError(ee, "__lang_readfile");
				return "";
			}
		}

/// <summary>
/// Checks the pattern text box and then plays the pattern on the LED selected by
/// var__inidatei_vibratornr. Each check that fails shows its own message, and playback runs only if
/// no check failed.
/// </summary>
private string __main_patternbuttontest_click()
		{
			string ledOn = "";
			string playIndex = "";
			string duration = "";
			string failed = "";
			string index = "";
			double upper;
			double loop;

			try {
				// The checks below only set this flag and do not return early, so one input can
				// raise several messages. For example, "500" gives one entry and shows both the
				// too-few message and the odd-count message.
				failed = "false";

				// An empty text box skips every other check and shows error05.
				if (((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text != "") {
// The split result is stored in the shared field var__main_spattern, which the playback loop below
// reads again. Split always yields at least one entry, even for a string with no comma.
var__main_spattern = ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text.Split(",".ToCharArray());

					// A pattern needs at least one on and one off entry, so fewer than two entries
					// is rejected.
					if (var__main_spattern.GetLength(0) < 2d) {
System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error01, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
						failed = "true";
 ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
					}

					// An odd entry count is rejected, so each on duration has an off duration
					// after it.
					if ((var__main_spattern.GetLength(0) % 2d).ToString(cul) != "0") {
System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error02, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
						failed = "true";
						((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
					}

					index = "0";

					// Both index and loop step through the indexes 0 to count-1 together. The
					// entry is read through index, not loop.
					upper = var__main_spattern.GetLength(0) - 1d;

					// Because Split returns at least one entry, upper is at least 0 and this test
					// always holds for index 0.
					if (double.Parse(index, cul) <= upper) {
						for (loop = double.Parse(index, cul); loop <= upper; loop = loop + 1d) {

							// Other.IsNumber reports through the string "false". Each entry that
							// fails raises its own message, with a 1-based position. For example,
							// in "200,x,300,100" the second entry is reported as position 2.
							if (this.Other.IsNumber((var__main_spattern[(int)(index == "" ? 0d : double.Parse(index, cul))]) == null ? "" : var__main_spattern[(int)(index == "" ? 0d : double.Parse(index, cul))]) == "false") {
System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error03 + " " + ((index == "" ? 0d : double.Parse(index, cul)) + 1d).ToString(cul) + " " + var__lang_allgpattern_error04, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
								failed = "true";
								((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
							}

							// index moves in step with loop, so the entry checked on pass n is
							// entry n.
							index = (double.Parse(index, cul) + 1d).ToString(cul);
						}
					}

				} else {
System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error05, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
					failed = "true";
				}

				// Playback runs only when no check set failed to "true".
				if (LCompareEqual(failed, "false")) {
					// Playback starts at entry 0 with the LED counted as off, so the first toggle
					// switches it on.
					playIndex = "0";
					ledOn = "false";

					// The first entry switches the LED on (ledOn starts as "false") and each later
					// entry toggles it, so entries are on, off, on, off durations in milliseconds.
					// For example, "200,100,300,100" means on 200 ms, off 100, on 300, off 100,
					// blocking the UI thread for 700 ms in total.
					do {

						if (LCompareEqual(ledOn, "true")) {
							// An empty var__inidatei_vibratornr is read as LED number 0, both here
							// and in the other LED calls.
							__main_dzled1.DeActivateLed((int)(var__inidatei_vibratornr == "" ? 0d : double.Parse(var__inidatei_vibratornr, cul)));
							ledOn = "false";
						} else {
							__main_dzled1.ActivateLed((int)(var__inidatei_vibratornr == "" ? 0d : double.Parse(var__inidatei_vibratornr, cul)));
							ledOn = "true";
						}

						// playIndex selects the entry whose duration follows the toggle just made.
						duration = var__main_spattern[(int)(playIndex == "" ? 0d : double.Parse(playIndex, cul))];

						// Thread.Sleep blocks the UI thread for the whole pattern. A fractional
						// entry is truncated by the int cast, so "200.7" waits 200 ms.
						System.Threading.Thread.Sleep((int)(duration == null ? 0d : double.Parse(duration == "" ? "0" : duration, cul)));

						playIndex = ((playIndex == "" ? 0d : double.Parse(playIndex, cul)) + 1d).ToString(cul);
					}
					while (!((playIndex == "" ? 0d : double.Parse(playIndex, cul)) >= var__main_spattern.GetLength(0)));
					// After the last entry, the LED is switched off again whatever state the last
					// toggle left it in.
					__main_dzled1.DeActivateLed((int)(var__inidatei_vibratornr == "" ? 0d : double.Parse(var__inidatei_vibratornr, cul)));
				}

				return "";
			} catch (System.Exception ee) {
				ShowError(ee, "__main_patternbuttontest_click");
				return "";
			}
		}

/// <summary>
/// Runs when the form closes. It acts only when var__main_baenderung is "true". It then asks
/// whether to save, writes the settings, and restarts VIBRO.EXE or offers to start it.
/// </summary>
private string __main_frmmain_close()
		{

			try {

				// When no change is flagged, the method skips all prompts and returns at once.
				if (LCompareEqual(var__main_baenderung, "true")) {

					// Answering No closes without saving or touching VIBRO.EXE.
					if (System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text01, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes) {
						// The settings are written before any process handling, so a restarted
						// VIBRO.EXE starts after the write has been done.
						__inidatei_iniwrite();

 // DoEvents lets pending window messages run before the blocking kill and sleep steps that follow.
 System.Windows.Forms.Application.DoEvents();

						// __main_processfind reports through the strings "true" and "false". A
						// running VIBRO.EXE is killed and then started again.
						if (__main_processfind().Equals("true")) {
						__main_dzhw1.KillProcess("VIBRO.EXE");
							// The wait is a fixed one second. A process that takes longer to exit
							// is still found below and reported through text02, and no restart is
							// tried.
							System.Threading.Thread.Sleep(1000);

							if (__main_processfind().Equals("true")) {
System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text02, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							} else {
						// The restart is only tried after the check has confirmed the old process
						// is gone.
						this.Other.Shell(b4pdir + "\\VIBRO.EXE", "");
								System.Threading.Thread.Sleep(1000);

								if (__main_processfind().Equals("false")) {
// text03 is shown if VIBRO.EXE is still not found one second after the start.
System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text03, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
								}
							}


						} else if (System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text04, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes) {
					// This branch handles a VIBRO.EXE that was not running. After the Yes answer
					// to text04 it is started once and checked after one second.
					this.Other.Shell(b4pdir + "\\VIBRO.EXE", "");
							System.Threading.Thread.Sleep(1000);

							if (__main_processfind().Equals("false")) {
System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text03, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							}
						}
					}

				}

				return "";
			} catch (System.Exception ee) {
				ShowError(ee, "__main_frmmain_close");
				return "";
			}

		}

/// <summary>
/// Dispatches a click on the main list by its 1-based index. Entry 1 stops or starts VIBRO.EXE,
/// entries 2 to 6 hand over to another view, and entry 7 closes. Any other index does nothing.
/// </summary>
private string __main_listhaupt_click()
		{
double clickedIndex;

			try {
				// The index is compared below as text through cul, so 1 matches only through its
				// formatted form "1".
				clickedIndex = __main_listhaupt.LastClickedIndex;

				// Entry 1 toggles VIBRO.EXE. A running process is killed after confirming text04,
				// and a stopped one is started after confirming text03.
				if (clickedIndex.ToString(cul).Equals("1")) {

					if (__main_processfind().Equals("true")) {

						if (System.Windows.Forms.MessageBox.Show(var__lang_allgvibrorun_text04, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes) {
						__main_dzhw1.KillProcess("VIBRO.EXE");
							// After a one-second wait the process is looked for again. If it is
							// still found, text02 of the close texts is shown and the list text
							// stays unchanged.
							System.Threading.Thread.Sleep(1000);

							if (__main_processfind().Equals("true")) {
System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text02, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
							} else {
// The clicked row is loaded into __main_listitem before its Text is set, so the new label goes
// with that row.
__main_listitem.Value = (bControls._pictureListItem)__main_listhaupt.GetItem((int)clickedIndex);
__main_listitem.Text = var__lang_allgvibrorun_text02;
							}

						}
					} else if (System.Windows.Forms.MessageBox.Show(var__lang_allgvibrorun_text03, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes) {
					// This branch handles a VIBRO.EXE that was not running. It is started through
					// Other.Shell from the b4pdir folder.
					this.Other.Shell(b4pdir + "\\VIBRO.EXE", "");
						System.Threading.Thread.Sleep(1000);

						if (__main_processfind().Equals("false")) {
// If the process is not found one second after the start, text05 is shown and the row keeps its
// old label.
System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text05, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
						} else {
__main_listitem.Value = (bControls._pictureListItem)__main_listhaupt.GetItem((int)clickedIndex);
// The row is relabelled with text01 only when the start was confirmed by __main_processfind.
__main_listitem.Text = var__lang_allgvibrorun_text01;
						}
					}

				} else if (clickedIndex.ToString(cul).Equals("2")) {
					// The three fields are set before __main_bewegeanzeige is called. Branches 2
					// to 5 differ only in the var__main_control_rechts name.
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListPhone";

 __main_bewegeanzeige();
				} else if (clickedIndex.ToString(cul).Equals("3")) {
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListSMS";

 __main_bewegeanzeige();
				} else if (clickedIndex.ToString(cul).Equals("4")) {
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListEMail";

 __main_bewegeanzeige();
				} else if (clickedIndex.ToString(cul).Equals("5")) {
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListAdvance";

 __main_bewegeanzeige();
				} else if (clickedIndex.ToString(cul).Equals("6")) {
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					// Entry 6 names "About" and calls __main_bewegeanzeige2 instead of
					// __main_bewegeanzeige.
					var__main_control_rechts = "About";

 __main_bewegeanzeige2();
				} else if (clickedIndex.ToString(cul).Equals("7")) {

 // Entry 7 hands off to __main_main_close, not to the __main_frmmain_close handler above.
 __main_main_close();
				}

				// Every branch, including an index outside 1 to 7, ends here with an empty string.
				return "";
			} catch (System.Exception ee) {
				ShowError(ee, "__main_listhaupt_click");
				return "";
			}

		}

/// <summary>
/// Starts iexplore.exe through Other.Shell with a fixed web address as its argument. A failure to
/// start goes to ShowError.
/// </summary>
private string __main_aboutbuttonspende_click()
		{

			try {
				this.Other.Shell("iexplore.exe", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_HOSTED_BUTTON_ID");

				return "";
			} catch (System.Exception ee) {
				ShowError(ee, "__main_aboutbuttonspende_click");
				return "";
			}

		}


	} // class
} // namespace
