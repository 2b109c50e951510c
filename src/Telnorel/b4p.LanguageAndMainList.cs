using System;
using bControls;
using dzHW;
using LEDs;
using System.Media;

namespace Telnorel {
	public partial class b4p {

		/// <summary>
		/// Reads VIBRO.LNG from the program directory as UTF-8, one "Key=Text" entry per line, into
		/// the var__lang_* fields. Always returns an empty string; errors go to ShowError instead
		/// of being thrown.
		/// </summary>
		private string __lang_readfile()
		{
			string a = "";
			string b = "";
			string c = "";
			string d = "";
			string e = "";
			string g = "";
			string k = "";

			try {
				// Runs before the file is read. Any key the file lacks, and every key when the
				// file is missing, keeps the value it had after __lang_init.
				__lang_init();

				c = b4pdir + "\\VIBRO.LNG";

				if (System.IO.File.Exists(System.IO.Path.Combine(b4pdir, c)).ToString(cul).ToLower(cul) == "true") {

					// The stream is held under the key "_lang_con1" until the loop ends. It is
					// closed and removed below so the next call can add the key again.
					htStreams.Add("_lang_con1", new CStreamReader(System.IO.Path.Combine(b4pdir, c), System.Text.Encoding.UTF8));

					string s;
					b = ((System.IO.StreamReader)htStreams["_lang_con1"]).ReadLine();
// End of stream (null from ReadLine) is turned into the sentinel "@eof@", which is what the loop
// tests for.
d = (b) == null ? "@eof@" : b;

					while (!LCompareEqual(d, "@eof@")) {

							// Holds the position of the first '=' as text, or "-1" when there is
							// none. Lines without '=' are skipped silently.
							e = d.IndexOf("=", 0).ToString(cul);

if (!LCompareEqual(e, (-1d).ToString(cul))) {
								// The key is the text before the first '=', upper-cased with all
								// spaces removed. For example, "Haupt Menu_Text01=Start" gives the
								// key "HAUPTMENU_TEXT01".
								a = this.Other.SubString(d, 0, (int)(e == "" ? 0d : double.Parse(e, cul))).ToUpper(cul).Replace(" ", "");
								// The value starts just after the first '=' and is not trimmed.
								// Any later '=' stays in the value, so "A=b=c" gives the value
								// "b=c", and "A= x" keeps the leading space.
								g = this.Other.SubString(d, (int)((e == "" ? 0d : double.Parse(e, cul)) + 1d), (int)(d.Length - (e == "" ? 0d : double.Parse(e, cul))));

								string CSBTmp_SelectTmp0var__a = (string)a;
// Matching ignores case, and keys that match none of the names are ignored. When a key appears
// twice, the later line wins.
if (string.Equals(CSBTmp_SelectTmp0var__a, "FirstStart_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_firststart_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "HauptMenu_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "HauptMenu_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "HauptMenu_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "HauptMenu_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "HauptMenu_Text05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "HauptMenu_Text06".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text06 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "HauptMenu_Text07".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_hauptmenu_text07 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneMenu_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneMenu_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneMenu_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneMenu_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneMenu_Text05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phonemenu_text05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSMenu_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSMenu_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSMenu_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSMenu_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSMenu_Text05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSMenu_Text06".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text06 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSMenu_Text07".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text07 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSMenu_Text08".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsmenu_text08 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailMenu_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailMenu_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailMenu_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailMenu_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailMenu_Text05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailMenu_Text06".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text06 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailMenu_Text07".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailmenu_text07 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AdvanceMenu_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_advancemenu_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AdvanceMenu_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_advancemenu_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AdvanceMenu_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_advancemenu_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AdvanceMenu_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_advancemenu_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PatternTestButon_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_patterntestbuton_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgBackButton_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgbackbutton_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgVibroRun_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgvibrorun_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgVibroRun_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgvibrorun_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgVibroRun_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgvibrorun_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgVibroRun_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgvibrorun_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgClose_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgClose_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgClose_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgClose_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgClose_Text05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgclose_text05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgPattern_Error01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgPattern_Error02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgPattern_Error03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgPattern_Error04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AllgPattern_Error05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_allgpattern_error05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhonePattern_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phonepattern_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhonePattern_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phonepattern_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneProfile_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneProfile_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneProfile_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneProfile_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "PhoneProfile_Text05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_phoneprofile_text05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSPattern_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smspattern_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSPattern_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smspattern_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSPatternRepeat_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smspatternrepeat_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSPatternRepeat_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smspatternrepeat_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSFadeOut_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsfadeout_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSFadeOut_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsfadeout_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSProfile_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSProfile_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSProfile_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSProfile_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "SMSProfile_Text05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_smsprofile_text05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailPattern_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailpattern_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailPattern_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailpattern_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailPatternRepeat_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailpatternrepeat_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailPatternRepeat_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailpatternrepeat_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailFadeOut_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailfadeout_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailFadeOut_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailfadeout_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailProfile_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailProfile_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailProfile_Text03".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text03 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailProfile_Text04".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text04 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "EMailProfile_Text05".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_emailprofile_text05 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AdvanceVibrator_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_advancevibrator_text01 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AdvanceVibrator_Text02".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_advancevibrator_text02 = g;
} else if (string.Equals(CSBTmp_SelectTmp0var__a, "AdvanceSprache_Text01".ToUpper(cul), StringComparison.OrdinalIgnoreCase)) {
var__lang_advancesprache_text01 = g;
}
							}

// Same end-of-stream mapping as before the loop, so a null line is never processed.
s = ((System.IO.StreamReader)htStreams["_lang_con1"]).ReadLine();

if (s != null) {
	d = s;
}
else {
	d = "@eof@";
}
					}
					if (htStreams.Contains("_lang_con1")) {
 ((IStream)htStreams["_lang_con1"]).Close();
    htStreams.Remove(("_lang_con1"));
      System.GC.Collect();
					}

				} else {
((int)System.Windows.Forms.MessageBox.Show("Error INI-Read! Set Standart.", "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
				}

				// The result carries no information; callers get "" on success, on a missing file
				// and on error.
				return "";
			} catch (System.Exception n) {
				ShowError(n, "__lang_readfile");
				return "";
			}
		}

/// <summary>
/// Checks the comma-separated pattern in the text box and, if every check passes, plays it on the
/// configured vibrator LED. All checks run even after one fails, so several messages can appear for
/// one click.
/// </summary>
private string __main_patternbuttontest_click()
		{
			string a = "";
			string b = "";
			string c = "";
			string d = "";
			string e = "";
			string g = "";
			double k;
			double l;

			try {
				e = "false";

				if (((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text != "") {
// The text is split on ',' only, with no trimming, so every entry must be a bare number.
var__main_spattern = ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text.Split(",".ToCharArray());

					// A pattern needs at least one on/off pair. A single entry fails this check
					// and the even-count check below, so it shows two messages.
					if (((System.Array)var__main_spattern).GetLength(0) < 2d) {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error01, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
						e = "true";
 ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
					}

					// Entries alternate on and off, so the count must be even. For example,
					// "200,100,300" is rejected.
					if ((((System.Array)var__main_spattern).GetLength(0) % 2d).ToString(cul) != "0") {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error02, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
						e = "true";
						((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
					}

					g = "0";

					// Both g and l step through the indexes 0 to count-1 together. The entry is
					// read through g, not l.
					k = ((System.Array)var__main_spattern).GetLength(0) - 1d;

					if (double.Parse(g, cul) <= k) {
						for (l = double.Parse(g, cul); l <= k; l = l + 1d) {

							// The message shows the 1-based position. For example, "100,x" reports
							// position 2.
							if (this.Other.IsNumber((((string[])var__main_spattern)[(int)(g == "" ? 0d : double.Parse(g, cul))]) == null ? "" : ((string[])var__main_spattern)[(int)(g == "" ? 0d : double.Parse(g, cul))]) == "false") {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error03 + " " + ((g == "" ? 0d : double.Parse(g, cul)) + 1d).ToString(cul) + " " + var__lang_allgpattern_error04, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
								e = "true";
								((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
							}

							g = (double.Parse(g, cul) + 1d).ToString(cul);
						}
					}

				} else {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error05, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
					e = "true";
				}

				// Playback runs only when no check set e to "true".
				if (LCompareEqual(e, "false")) {
					c = "0";
					a = "false";

					// The first entry switches the LED on (a starts as "false") and each later
					// entry toggles it, so entries are on, off, on, off durations in milliseconds.
					// For example, "200,100,300,100" means on 200 ms, off 100, on 300, off 100,
					// blocking the UI thread for 700 ms in total.
					do {

						if (LCompareEqual(a, "true")) {
							// An empty vibrator number falls back to LED 0.
							__main_dzled1.DeActivateLed((int)(var__inidatei_vibratornr == "" ? 0d : double.Parse(var__inidatei_vibratornr, cul)));
							a = "false";
						} else {
							__main_dzled1.ActivateLed((int)(var__inidatei_vibratornr == "" ? 0d : double.Parse(var__inidatei_vibratornr, cul)));
							a = "true";
						}

						d = ((string[])var__main_spattern)[(int)(c == "" ? 0d : double.Parse(c, cul))];

						// Thread.Sleep needs a value in int range that is zero or more. The value
						// -1 means wait forever, and other negative values make it throw, which
						// ends in ShowError with the LED left in its current state.
						System.Threading.Thread.Sleep((int)(d == null ? 0d : double.Parse(d == "" ? "0" : d, cul)));

						c = ((c == "" ? 0d : double.Parse(c, cul)) + 1d).ToString(cul);
					}
					while (!((c == "" ? 0d : double.Parse(c, cul)) >= ((System.Array)var__main_spattern).GetLength(0)));
					// Only even-length patterns reach this point, so the last loop step already
					// switched the LED off. This call leaves it off in any case.
					__main_dzled1.DeActivateLed((int)(var__inidatei_vibratornr == "" ? 0d : double.Parse(var__inidatei_vibratornr, cul)));
				}

				return "";
			} catch (System.Exception m) {
				ShowError(m, "__main_patternbuttontest_click");
				return "";
			}
		}

/// <summary>
/// Runs on closing. It acts only when var__main_baenderung is "true"; otherwise nothing is saved
/// and nothing is asked.
/// </summary>
private string __main_frmmain_close()
		{

			try {

				if (LCompareEqual(var__main_baenderung, "true")) {

					// A cast DialogResult of 6 is Yes. Answering No closes without saving or
					// touching VIBRO.EXE.
					if (((int)System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text01, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul) == "6") {
						// Settings are written before the background program is stopped or
						// started, so a restart happens only after the file is saved.
						__inidatei_iniwrite();

 System.Windows.Forms.Application.DoEvents();

						// If VIBRO.EXE is running, it is killed and started again after the save.
						// The one-second waits give the process time to exit or appear before it
						// is checked again.
						if (((object)__main_processfind()).Equals("true")) {
						__main_dzhw1.KillProcess("VIBRO.EXE");
							System.Threading.Thread.Sleep(1000);

							// If it survives the kill, no restart is tried and text02 is shown.
							if (((object)__main_processfind()).Equals("true")) {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text02, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
							} else {
						this.Other.Shell(b4pdir + "\\VIBRO.EXE", "");
								System.Threading.Thread.Sleep(1000);

								// If the process is still not found one second after starting,
								// text03 is shown. The program is not started a second time.
								if (((object)__main_processfind()).Equals("false")) {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text03, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
								}
							}


						} else if (((int)System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text04, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul) == "6") {
					// Reached only when VIBRO.EXE was not running and the user answered Yes to
					// text04.
					this.Other.Shell(b4pdir + "\\VIBRO.EXE", "");
							System.Threading.Thread.Sleep(1000);

							if (((object)__main_processfind()).Equals("false")) {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text03, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
							}
						}
					}

				}

				return "";
			} catch (System.Exception a) {
				ShowError(a, "__main_frmmain_close");
				return "";
			}

		}

/// <summary>
/// Handles a click on the main list by its index. 1 starts or stops VIBRO.EXE, 2 to 5 slide to a
/// sub-list, 6 slides to About, 7 closes. Any other index does nothing.
/// </summary>
private string __main_listhaupt_click()
		{
double a;

			try {
				a = __main_listhaupt.LastClickedIndex;

				if (((object)a.ToString(cul)).Equals("1")) {

					if (((object)__main_processfind()).Equals("true")) {

						// Stopping needs a Yes to text04. On a No the program keeps running and
						// the item text is unchanged.
						if (((int)System.Windows.Forms.MessageBox.Show(var__lang_allgvibrorun_text04, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul) == "6") {
						__main_dzhw1.KillProcess("VIBRO.EXE");
							System.Threading.Thread.Sleep(1000);

							if (((object)__main_processfind()).Equals("true")) {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text02, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
							} else {
// The item label changes only when the process is really gone. text02 is shown after stopping and
// text01 after starting, so the label follows the process state, not the user's answer.
__main_listitem.Value = (bControls._pictureListItem)__main_listhaupt.GetItem((int)a);
__main_listitem.Text = var__lang_allgvibrorun_text02;
							}

						}
					} else if (((int)System.Windows.Forms.MessageBox.Show(var__lang_allgvibrorun_text03, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul) == "6") {
					this.Other.Shell(b4pdir + "\\VIBRO.EXE", "");
						System.Threading.Thread.Sleep(1000);

						// If VIBRO.EXE is not found one second after starting, text05 is shown and
						// the label stays as it was.
						if (((object)__main_processfind()).Equals("false")) {
((int)System.Windows.Forms.MessageBox.Show(var__lang_allgclose_text05, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1)).ToString(cul);
						} else {
__main_listitem.Value = (bControls._pictureListItem)__main_listhaupt.GetItem((int)a);
__main_listitem.Text = var__lang_allgvibrorun_text01;
						}
					}

				} else if (((object)a.ToString(cul)).Equals("2")) {
					// Direction and the two list names are set first. __main_bewegeanzeige takes
					// no arguments, so it can only see them through these fields.
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListPhone";

 __main_bewegeanzeige();
				} else if (((object)a.ToString(cul)).Equals("3")) {
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListSMS";

 __main_bewegeanzeige();
				} else if (((object)a.ToString(cul)).Equals("4")) {
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListEMail";

 __main_bewegeanzeige();
				} else if (((object)a.ToString(cul)).Equals("5")) {
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListAdvance";

 __main_bewegeanzeige();
				} else if (((object)a.ToString(cul)).Equals("6")) {
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListHaupt";
					// About is moved with __main_bewegeanzeige2 instead of __main_bewegeanzeige.
					var__main_control_rechts = "About";

 __main_bewegeanzeige2();
				} else if (((object)a.ToString(cul)).Equals("7")) {

 __main_main_close();
				}

				return "";
			} catch (System.Exception c) {
				ShowError(c, "__main_listhaupt_click");
				return "";
			}

		}

/// <summary>
/// Opens the donation page in Internet Explorer, so iexplore.exe must be found when the shell
/// starts it. A failure is reported through ShowError.
/// </summary>
private string __main_aboutbuttonspende_click()
		{

			try {
				this.Other.Shell("iexplore.exe", "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_HOSTED_BUTTON_ID");

				return "";
			} catch (System.Exception a) {
				ShowError(a, "__main_aboutbuttonspende_click");
				return "";
			}

		}


	} // class
} // namespace
