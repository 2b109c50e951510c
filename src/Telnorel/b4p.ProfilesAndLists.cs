/*
 * Drives part of a settings screen built from sliding lists and panels. Click handlers flip
 * "0"/"1" flags held in var__inidatei_ fields, set var__main_baenderung to "true", and swap button
 * or list-item images from __main_imagelist: indexes 3 and 4 serve the profile buttons, and 1 and
 * 2 serve list items. Screens shared by several groups read selector strings such as
 * var__main_iprofileauswahl and var__main_izahlenauswahl, which __main_listsms_click sets before
 * it calls the matching update method. Screen changes set a slide direction and the names of a
 * left and a right control, which __main_timer2_tick reads to move both controls in shrinking
 * steps. Each method reports any exception through ShowError under its own name and returns an
 * empty string.
 */
#pragma warning disable 108 // new keyword hiding
namespace Telnorel
{
	using System;
	using System.IO;
	using System.Collections;
	using System.Drawing;
	using System.IO.Ports;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Telnorel.EnhancedControls;
	public partial class b4p
	{
		/// <summary>
		/// Repaints the three profile buttons from the stored flags of the group picked by
		/// var__main_iprofileauswahl: "1" reads the phone flags, "2" the SMS flags and "3" the
		/// email flags. A flag equal to "0" shows __main_imagelist[3], and any other value shows
		/// [4]. A selector of "0", which both back buttons set, matches no branch and changes
		/// nothing.
		/// </summary>
		private string __main_profile_update ()
		{
			try {
			bool var__main_handled = false;
			string var__main_selection;
			var__main_selection = var__main_iprofileauswahl;
			// The loop runs at most twice. It breaks after the first pass unless the selector is
			// empty; in that case it retries once with "0", which matches nothing and then breaks.
			while (true) {
				if (var__main_selection == "1") {
					// Image 3 stands for a cleared flag and image 4 for a set one, the same
					// pairing the profile click handlers use when they toggle.
					if ((LCompareEqual (var__inidatei_phoneprofilenormal, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					if ((LCompareEqual (var__inidatei_phoneprofilesilent, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					if ((LCompareEqual (var__inidatei_phoneprofilevibrate, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile3"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile3"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} 
				else if (var__main_selection == "2") {
					if ((LCompareEqual (var__inidatei_smsprofilenormal, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					if ((LCompareEqual (var__inidatei_smsprofilesilent, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					if ((LCompareEqual (var__inidatei_smsprofilevibrate, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile3"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile3"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} 
				else if (var__main_selection == "3") {
					if ((LCompareEqual (var__inidatei_emailprofilenormal, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					if ((LCompareEqual (var__inidatei_emailprofilesilent, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					if ((LCompareEqual (var__inidatei_emailprofilevibrate, "0"))) {
						((CEnhancedImageButton) (htControls["__main_profile3"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						((CEnhancedImageButton) (htControls["__main_profile3"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} ;
				if (var__main_handled || (var__main_selection != "")) {
					break;
				};
				var__main_selection = "0";
			}
			;
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_profile_update");
			return "";
			}
			
		}
		/// <summary>
		/// Back action: "false" makes the next slide run to the right, and the profile selector
		/// goes to "0", so __main_profile_update and the profile click handlers match no group
		/// until a list item sets it again.
		/// </summary>
		private string __main_aboutbuttonzurueck_click ()
		{
			try {
			var__main_brechtsnachlinks = "false";
			var__main_iprofileauswahl = "0";
			__main_bewegeanzeige2();
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_aboutbuttonzurueck_click");
			return "";
			}
			
		}
		/// <summary>
		/// One animation tick. It moves the list named by var__main_control_links by
		/// var__main_imovement[0] and keeps the panel named by var__main_control_rechts against the
		/// list's right edge. It stops the timer once the list has fully left the screen or has
		/// returned to x = 0.
		/// </summary>
		private string __main_timer2_tick ()
		{
			try {
			// "true", in any letter case, slides the list out to the left. Any other value slides
			// it back to the right.
			if (var__main_brechtsnachlinks.ToLower(cul) == "true") {
				// Positions are divided by fixX before they are compared and multiplied by fixX
				// when written back. The slide is finished once the list's right edge (Left +
				// Width) is at 0 or less: the panel is then pinned at 0, the timer stops, and the
				// step is reloaded from var__main_orginalsprungweite, where an empty string gives
				// 0.
				if ((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX) + (((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Width / fixX) <= 0d) {
					((CEnhancedPanel) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_rechts,"main").ToLower(cul)])).Left = (int)(0d * (fixX));
					__main_timer2.Enabled = false;
					var__main_imovement[0] = (int)((var__main_orginalsprungweite == "") ? 0d : double.Parse (var__main_orginalsprungweite, cul));
				} else {
					// Clamp the step so the right edge lands exactly on 0 instead of passing it.
					// Example: with the right edge at 60 and a step of 64, the step becomes 60,
					// the edge reaches 0, and the next tick stops the slide.
					if (var__main_imovement[0] > (((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX) + (((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Width / fixX)) {
						var__main_imovement[0] = (int)((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX) + (((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Width / fixX));
					};
					((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left = (int)(((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX) - var__main_imovement[0]) * (fixX));
					((CEnhancedPanel) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_rechts,"main").ToLower(cul)])).Left = (int)(((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX) + (((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Width / fixX)) * (fixX));
				};
			} else {
				// Sliding back is finished once Left is 0 or more. The panel is then parked at the
				// primary screen's width, just off the right side, and the list is set to 0.
				if ((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX) >= 0d) {
					__main_timer2.Enabled = false;
					((CEnhancedPanel) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_rechts,"main").ToLower(cul)])).Left = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX) * (fixX));
					((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left = (int)(0d * (fixX));
					var__main_imovement[0] = (int)((var__main_orginalsprungweite == "") ? 0d : double.Parse (var__main_orginalsprungweite, cul));
				} else {
					// Clamp so Left stops at 0. With Left at -30 and a step of 48, the step
					// becomes 30.
					if (var__main_imovement[0] > 0d - (((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX)) {
						var__main_imovement[0] = (int)(0d - (((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX));
					};
					((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left = (int)(((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX) + var__main_imovement[0]) * (fixX));
					((CEnhancedPanel) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_rechts,"main").ToLower(cul)])).Left = (int)(((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Left / fixX) + (((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_control_links,"main").ToLower(cul)])).Width / fixX)) * (fixX));
				};
			};
			// Each tick keeps 80% of the step, truncated to an int, so the slide slows as it goes.
			// A step of 100 moves 100, then 80, then 64, then 51.
			var__main_imovement[0] = (int)(var__main_imovement[0] * (0.8));
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_timer2_tick");
			return "";
			}
		}
		/// <summary>
		/// Returns "true" if any entry from __main_dzhw1.GetProcesses() matches the executable name
		/// in the literal below, compared in upper case under cul. It returns "false" if no entry
		/// matches or the list is empty, and "" on error. The scan does not stop at the first
		/// match, and null entries count as empty names.
		/// </summary>
		private string __main_processfind ()
		{
			string var__main_index = "";
			string var__main_bfound = "";
			double var__main_upper;
			double var__main_loop;
			try {
			var__main_psprocesslist = __main_dzhw1.GetProcesses();
			var__main_bfound = "false";
			var__main_index = "0";
			// The last index is GetLength(0) - 1. For an empty array this is -1, so the loop body
			// never runs.
			var__main_upper = var__main_psprocesslist.GetLength(0) - 1d;
			var__main_loop = double.Parse (var__main_index, cul);
			while (var__main_loop <= var__main_upper) {
				string var__main_sprocesslist = var__main_psprocesslist[(int) ((var__main_index == "") ? 0d : double.Parse (var__main_index, cul))];
				if (((var__main_sprocesslist == null) ? "" : var__main_sprocesslist).ToUpper(cul) == "Vibro.EXE".ToUpper(cul)) {
					var__main_bfound = "true";
				};
				// The double counter is incremented and written back into the index string, which
				// the next pass parses to pick the element.
				var__main_index = (var__main_loop = var__main_loop + 1d).ToString(cul);
			}
			;
			return var__main_bfound;
			} catch (Exception e1) {
			ShowError(e1,"__main_processfind");
			return "";
			}
		}
		/// <summary>
		/// Toggles the first (normal) flag of the group picked by var__main_iprofileauswahl. A flag
		/// of "1" becomes "0" and shows image 3; any other value, empty included, becomes "1" and
		/// shows image 4. Every toggle sets var__main_baenderung to "true", and an unmatched
		/// selector changes nothing.
		/// </summary>
		private string __main_profile1_click ()
		{
			try {
			bool var__main_handled = false;
			string var__main_selection;
			var__main_selection = var__main_iprofileauswahl;
			// Same single-pass loop as in __main_profile_update.
			while (true) {
				if (var__main_selection == "1") {
					if ((LCompareEqual (var__inidatei_phoneprofilenormal, "1"))) {
						var__inidatei_phoneprofilenormal = "0";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						var__inidatei_phoneprofilenormal = "1";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} 
				else if (var__main_selection == "2") {
					if ((LCompareEqual (var__inidatei_smsprofilenormal, "1"))) {
						var__inidatei_smsprofilenormal = "0";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						var__inidatei_smsprofilenormal = "1";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} 
				else if (var__main_selection == "3") {
					if ((LCompareEqual (var__inidatei_emailprofilenormal, "1"))) {
						var__inidatei_emailprofilenormal = "0";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						var__inidatei_emailprofilenormal = "1";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile1"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} ;
				if (var__main_handled || (var__main_selection != "")) {
					break;
				};
				var__main_selection = "0";
			}
			;
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_profile1_click");
			return "";
			}
			
		}
		/// <summary>
		/// Adds 1 to the number in __main_zahlentextbox, with a cap that depends on
		/// var__main_izahlenauswahl. A value at or above the cap is replaced by the cap: under "2",
		/// 29 becomes 30 and 45 becomes 30. Text that does not parse as a number in culture cul, an
		/// empty box included, makes double.Parse throw, and the error goes to ShowError.
		/// </summary>
		private string __main_zahlenbuttonplus_click ()
		{
			bool var__main_handled;
			string var__main_selection;
			try {
			var__main_handled = false;
			var__main_selection = var__main_izahlenauswahl;
			while (true) {
				// Selector "1" caps the value at 1.
				if (var__main_selection == "1") {
					if (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) < 1d) {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) + 1d).ToString(cul);
					} else {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = "1";
					};
					var__main_handled = true;
				} 
				else if (var__main_selection == "2") {
					// Selectors "2" to "5" share a cap of 30. __main_listsms_click uses "2" for
					// the SMS repeat count and "4" for the SMS fade-out.
					if (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) < 30d) {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) + 1d).ToString(cul);
					} else {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = "30";
					};
					var__main_handled = true;
				} 
				else if (var__main_selection == "3") {
					if (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) < 30d) {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) + 1d).ToString(cul);
					} else {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = "30";
					};
					var__main_handled = true;
				} 
				else if (var__main_selection == "4") {
					if (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) < 30d) {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) + 1d).ToString(cul);
					} else {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = "30";
					};
					var__main_handled = true;
				} 
				else if (var__main_selection == "5") {
					if (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) < 30d) {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = (double.Parse (((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text, cul) + 1d).ToString(cul);
					} else {
						((CEnhancedTextBox) (htControls["__main_zahlentextbox"])).Text = "30";
					};
					var__main_handled = true;
				} ;
				if (var__main_handled || (var__main_selection != "")) {
					break;
				};
				var__main_selection = "0";
			}
			;
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_zahlenbuttonplus_click");
			return "";
			}
		}
		/// <summary>
		/// Acts on the index of the last clicked entry in __main_listsms. Entries 1 and 2 toggle
		/// SMS flags in place. Entries 3 to 6 fill a pattern, number or profile screen for the SMS
		/// group and slide it in from the right. Entry 7 slides back to the main list. Index 0 and
		/// all other values do nothing.
		/// </summary>
		private string __main_listsms_click ()
		{
			bool var__main_handled;
			string var__main_clickedindex;
			try {
			var__main_handled = false;
			// The index is turned into text with cul so it can be matched against the string cases
			// below.
			var__main_clickedindex = __main_listsms.LastClickedIndex.ToString(cul);
			while (true) {
				if (var__main_clickedindex == "1") {
					// Toggle: "1" becomes "0" and the entry shows image 1; any other value becomes
					// "1" and the entry shows image 2.
					if ((LCompareEqual (var__inidatei_smsaktiv, "1"))) {
						var__inidatei_smsaktiv = "0";
						var__main_baenderung = "true";
						// __main_listitem is pointed at the clicked entry before its image is
						// swapped. Height and width are copied from the bitmap so the entry uses
						// the new image's own size.
						__main_listitem.Value = (bControls._pictureListItem) __main_listsms.GetItem((int) (__main_listsms.LastClickedIndex));
						__main_listitem.SetImageFromExisting((Image) (__main_imagelist[1]));
						__main_listitem.ImageHeight = ((Bitmap) (__main_imagelist[1])).Height;
						__main_listitem.ImageWidth = ((Bitmap) (__main_imagelist[1])).Width;
					} else {
						var__inidatei_smsaktiv = "1";
						var__main_baenderung = "true";
						__main_listitem.Value = (bControls._pictureListItem) __main_listsms.GetItem((int) (__main_listsms.LastClickedIndex));
						__main_listitem.SetImageFromExisting((Image) (__main_imagelist[2]));
						__main_listitem.ImageHeight = ((Bitmap) (__main_imagelist[2])).Height;
						__main_listitem.ImageWidth = ((Bitmap) (__main_imagelist[2])).Width;
					}
					;
					var__main_handled = true;
				} 
				else if (var__main_clickedindex == "2") {
					// Same toggle for the second SMS flag, on the second entry.
					if ((LCompareEqual (var__inidatei_smsalternative, "1"))) {
						var__inidatei_smsalternative = "0";
						var__main_baenderung = "true";
						__main_listitem.Value = (bControls._pictureListItem) __main_listsms.GetItem((int) (__main_listsms.LastClickedIndex));
						__main_listitem.SetImageFromExisting((Image) (__main_imagelist[1]));
						__main_listitem.ImageHeight = ((Bitmap) (__main_imagelist[1])).Height;
						__main_listitem.ImageWidth = ((Bitmap) (__main_imagelist[1])).Width;
					} else {
						var__inidatei_smsalternative = "1";
						var__main_baenderung = "true";
						__main_listitem.Value = (bControls._pictureListItem) __main_listsms.GetItem((int) (__main_listsms.LastClickedIndex));
						__main_listitem.SetImageFromExisting((Image) (__main_imagelist[2]));
						__main_listitem.ImageHeight = ((Bitmap) (__main_imagelist[2])).Height;
						__main_listitem.ImageWidth = ((Bitmap) (__main_imagelist[2])).Width;
					}
					;
					var__main_handled = true;
				} 
				else if (var__main_clickedindex == "3") {
					((CEnhancedLabel) (htControls["__main_patternname"])).Text = var__lang_smspattern_text01;
					((CEnhancedLabel) (htControls["__main_patternbeschreibung"])).Text = var__lang_smspattern_text02;
					// Order: set the selector, refresh the screen, then set the slide direction
					// and the left and right control names that __main_timer2_tick reads, and call
					// __main_bewegeanzeige2 last.
					var__main_ipatternauswahl = "2";
					__main_pattern_update();
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListSMS";
					var__main_control_rechts = "Pattern";
					__main_bewegeanzeige2();
					var__main_handled = true;
				} 
				else if (var__main_clickedindex == "4") {
					((CEnhancedLabel) (htControls["__main_zahlenname"])).Text = var__lang_smspatternrepeat_text01;
					((CEnhancedLabel) (htControls["__main_zahlenbeschreibung"])).Text = var__lang_smspatternrepeat_text02;
					// "2" gives the 30 cap in __main_zahlenbuttonplus_click.
					var__main_izahlenauswahl = "2";
					__main_zahlen_update();
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListSMS";
					var__main_control_rechts = "Zahlen";
					__main_bewegeanzeige2();
					var__main_handled = true;
				} 
				else if (var__main_clickedindex == "5") {
					((CEnhancedLabel) (htControls["__main_zahlenname"])).Text = var__lang_smsfadeout_text01;
					((CEnhancedLabel) (htControls["__main_zahlenbeschreibung"])).Text = var__lang_smsfadeout_text02;
					// "4" also caps at 30.
					var__main_izahlenauswahl = "4";
					__main_zahlen_update();
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListSMS";
					var__main_control_rechts = "Zahlen";
					__main_bewegeanzeige2();
					var__main_handled = true;
				} 
				else if (var__main_clickedindex == "6") {
					((CEnhancedLabel) (htControls["__main_profilename"])).Text = var__lang_smsprofile_text01;
					((CEnhancedLabel) (htControls["__main_profilebeschreibung"])).Text = var__lang_smsprofile_text02;
					((CEnhancedImageButton) (htControls["__main_profile1"])).Text = var__lang_smsprofile_text03;
					((CEnhancedImageButton) (htControls["__main_profile2"])).Text = var__lang_smsprofile_text04;
					((CEnhancedImageButton) (htControls["__main_profile3"])).Text = var__lang_smsprofile_text05;
					// "2" makes __main_profile_update and the profile click handlers work on the
					// SMS profile flags.
					var__main_iprofileauswahl = "2";
					__main_profile_update();
					var__main_brechtsnachlinks = "true";
					var__main_control_links = "ListSMS";
					var__main_control_rechts = "Profile";
					__main_bewegeanzeige2();
					var__main_handled = true;
				} 
				else if (var__main_clickedindex == "7") {
					// Back to the main list. The direction is "false", the main list is the left
					// control and this list is the right one. This path calls
					// __main_bewegeanzeige, not __main_bewegeanzeige2.
					var__main_brechtsnachlinks = "false";
					var__main_control_links = "ListHaupt";
					var__main_control_rechts = "ListSMS";
					__main_bewegeanzeige();
					var__main_handled = true;
				} ;
				// Same single-pass loop as the other handlers.
				if (var__main_handled || (var__main_clickedindex != "")) {
					break;
				};
				var__main_clickedindex = "0";
			}
			;
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_listsms_click");
			return "";
			}
		}
		/// <summary>
		/// Rebuilds the language list. It empties ListSprache and the ArrayList stored under
		/// __main_dirliste, has FileSearch fill that list with files in b4pdir that match the
		/// pattern, and adds one plain entry per file. The back-button text is appended last, so
		/// with no files it is the only entry.
		/// </summary>
		private string __main_sprache_update ()
		{
			string var__main_index = "";
			string var__main_filename = "";
			double var__main_upper;
			double var__main_loop;
			try {
			__main_listsprache.Clear();
			((ArrayList) (htControls["__main_dirliste"])).Clear();
			this.Other.FileSearch("__main_dirliste",b4pdir,"VIBRO.*.LNG");
			if (((ArrayList) (htControls["__main_dirliste"])).Count > 0) {
				var__main_index = "0";
				// Count - 1 is the last index. The Count check above keeps this from being reached
				// with an empty list.
				var__main_upper = ((ArrayList) (htControls["__main_dirliste"])).Count - 1d;
				var__main_loop = double.Parse (var__main_index, cul);
				while (var__main_loop <= var__main_upper) {
					var__main_filename = System.IO.Path.GetFileName(((ArrayList) (htControls["__main_dirliste"]))[(int) ((var__main_index == "") ? 0d : double.Parse (var__main_index, cul))].ToString());
					// Strip the 6-character prefix and then the 4-character extension, so
					// "VIBRO.xx.LNG" becomes "xx". The pattern guarantees at least 10 characters,
					// so both Remove calls stay in range.
					var__main_filename = var__main_filename.Remove(0, 6);
					var__main_filename = var__main_filename.Remove(var__main_filename.Length - 4, 4);
					// Added with no image, font size 12, not bold, and padding 10.
					__main_additem("ListSprache",var__main_filename, "0", "12", "false", "10");
					var__main_index = (var__main_loop = var__main_loop + 1d).ToString(cul);
				}
				;
			}
			;
			__main_additem("ListSprache",var__lang_allgbackbutton_text01, "0", "12", "false", "10");
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_sprache_update");
			return "";
			}
		}
		/// <summary>
		/// Same toggle as __main_profile1_click, applied to the silent flag of the chosen group and
		/// to the second profile button.
		/// </summary>
		private string __main_profile2_click ()
		{
			try {
			bool var__main_handled = false;
			string var__main_selection;
			var__main_selection = var__main_iprofileauswahl;
			while (true) {
				if (var__main_selection == "1") {
					// "1" becomes "0" with image 3; any other value becomes "1" with image 4.
					if ((LCompareEqual (var__inidatei_phoneprofilesilent, "1"))) {
						var__inidatei_phoneprofilesilent = "0";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						var__inidatei_phoneprofilesilent = "1";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} 
				else if (var__main_selection == "2") {
					if ((LCompareEqual (var__inidatei_smsprofilesilent, "1"))) {
						var__inidatei_smsprofilesilent = "0";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						var__inidatei_smsprofilesilent = "1";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} 
				else if (var__main_selection == "3") {
					if ((LCompareEqual (var__inidatei_emailprofilesilent, "1"))) {
						var__inidatei_emailprofilesilent = "0";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[3]);
					} else {
						var__inidatei_emailprofilesilent = "1";
						var__main_baenderung = "true";
						((CEnhancedImageButton) (htControls["__main_profile2"])).MyBitmap = this.Other.GetBitmapFromString(__main_imagelist[4]);
					}
					;
					var__main_handled = true;
				} ;
				if (var__main_handled || (var__main_selection != "")) {
					break;
				};
				var__main_selection = "0";
			}
			;
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_profile2_click");
			return "";
			}
			
		}
		/// <summary>
		/// Same steps as the about back action: the slide runs to the right and the profile
		/// selector is cleared.
		/// </summary>
		private string __main_profilebuttonzurueck_click ()
		{
			try {
			var__main_brechtsnachlinks = "false";
			var__main_iprofileauswahl = "0";
			__main_bewegeanzeige2();
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_profilebuttonzurueck_click");
			return "";
			}
			
		}
		/// <summary>
		/// All arguments are strings. An image index of "0" means no image, and an empty numeric
		/// string counts as 0. bbold must read "true" or "false" in any letter case, or bool.Parse
		/// throws and the item is not added.
		/// </summary>
		private string __main_additem (string var__main_listname, string var__main_itemtext, string var__main_iimage, string var__main_ischriftsize, string var__main_bbold, string var__main_itextpadding)
		{
			try {
			// CreateNew starts a fresh entry on the shared __main_listitem. Every property set
			// below belongs to this entry until the Add at the end.
			__main_listitem.CreateNew();
			__main_listitem.Text = var__main_itemtext;
			if ((!LCompareEqual (var__main_iimage, "0"))) {
				__main_listitem.SetImageFromExisting((Image) (__main_imagelist[(int) ((var__main_iimage == "") ? 0d : double.Parse (var__main_iimage, cul))]));
				// Centre the image vertically. An ItemHeight of 40 with a 32-pixel image gives a
				// top of 4.
				__main_listitem.ImageTop = (int)((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_listname,"main").ToLower(cul)])).ItemHeight / 2d) - (((Bitmap) (__main_imagelist[(int) ((var__main_iimage == "") ? 0d : double.Parse (var__main_iimage, cul))])).Height / 2d));
				// Right-align the image: list width divided by fixX, minus 1.5 image widths. A
				// width of 240 with a 32-pixel image gives a left of 192, which leaves half an
				// image width free at the right edge.
				__main_listitem.ImageLeft = (int)((((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_listname,"main").ToLower(cul)])).Width / fixX) - (((Bitmap) (__main_imagelist[(int) ((var__main_iimage == "") ? 0d : double.Parse (var__main_iimage, cul))])).Width * (1.5)));
				__main_listitem.ImageHeight = ((Bitmap) (__main_imagelist[(int) ((var__main_iimage == "") ? 0d : double.Parse (var__main_iimage, cul))])).Height;
				__main_listitem.ImageWidth = ((Bitmap) (__main_imagelist[(int) ((var__main_iimage == "") ? 0d : double.Parse (var__main_iimage, cul))])).Width;
			};
			__main_listitem.SmoothChangeColor = false;
			__main_listitem.BackColor1 = -1;
			// The text colour comes from the shared var__main_cfontcolor2 string, so every entry
			// added here gets the same colour; an empty string gives 0.
			__main_listitem.ForeColor = (int)((var__main_cfontcolor2 == "") ? 0d : double.Parse (var__main_cfontcolor2, cul));
			__main_listitem.FontSize = (float)((var__main_ischriftsize == "") ? 0d : double.Parse (var__main_ischriftsize, cul));
			// Only bold is taken from the arguments. The other three style flags are always false.
			__main_listitem.SetFontStyle(bool.Parse(var__main_bbold.ToLower(cul)),false,false,false);
			// A failing parse anywhere up to here throws before the Add, so a bad argument adds
			// nothing to the list.
			__main_listitem.TextPadding = (int)((var__main_itextpadding == "") ? 0d : double.Parse (var__main_itextpadding, cul));
			((bControls.bList) (htControls["_" + Telnorel.Other.FixRuntimeControlName(var__main_listname,"main").ToLower(cul)])).Add((bControls._listItem) (__main_listitem.Value));
			return "";
			} catch (Exception e1) {
			ShowError(e1,"__main_additem");
			return "";
			}
			
		}
	}

}
