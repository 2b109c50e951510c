/*
 * Builds the main form's runtime interface in one pass. It styles six list controls, fills five of
 * them with language-dependent entries, creates four panels holding labels, text boxes and image
 * buttons, and finally registers an empty ArrayList. Every created object is stored in the shared
 * htControls table under a lower-cased name, and each child finds its parent panel through that
 * same table, so a panel must be registered before its children and the frmMain entry must already
 * exist. Sizes derive from the primary screen bounds divided by fixX and fixY, with 52 * scaleY
 * held back from the height. Colors come from the string fields var__main_cbackcolor,
 * var__main_cfontcolor1 and var__main_cfontcolor2, where an empty string counts as 0, and any
 * exception ends the build through ShowError.
 */
namespace Telnorel
{
	public partial class b4p
	{
		/// <summary>
		/// Returns an empty string on both the normal path and the error path, so the result never
		/// tells a caller whether the interface was built; a failure shows only through ShowError.
		/// Controls created and registered before the failing step stay in their parents and in
		/// htControls, because nothing in the catch block removes them.
		/// </summary>
		private string __main_createoberflaeche()
		{
			// Every layout value is held as a string and parsed again at each use with
			// double.Parse and the culture cul; wherever one of these strings is parsed, an empty
			// string reads as 0 instead of throwing.
			string l_sTitleHeight = "";
			string l_sTop = "";
			string l_sPatternRowHeight = "";
			string l_sZahlenRowHeight = "";
			// These two tops are read only on the About panel, which places its controls at fixed
			// positions instead of advancing l_sTop.
			string l_sAboutNameTop = "";
			string l_sAboutBeschreibungTop = "";
			try {
				// An empty var__main_cbackcolor gives color 0. A non-empty value that is not a
				// number makes double.Parse throw, and control jumps to the catch block before any
				// list entry or panel exists. The parsed double is truncated toward zero by the
				// int cast.
				__main_listhaupt.BackColor = (int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul));
				// 40 is the base row height. The other lists copy it, and the profile buttons, back
				// buttons, Donate button and every description height read it.
				__main_listhaupt.ItemHeight = 40;
				// Each of the six lists receives the same three settings: parsed background color,
				// row height and SeparateItemsWithRectangle switched on.
				__main_listhaupt.SeparateItemsWithRectangle = true;
				
				__main_listphone.BackColor = (int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul));
				// The row height is read back from ListHaupt instead of being written as 40 again,
				// so every secondary list matches whatever value ListHaupt holds at this point.
				__main_listphone.ItemHeight = (int)__main_listhaupt.ItemHeight;
				__main_listphone.SeparateItemsWithRectangle = true;
				
				__main_listsms.BackColor = (int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul));
				__main_listsms.ItemHeight = (int)__main_listhaupt.ItemHeight;
				__main_listsms.SeparateItemsWithRectangle = true;
				
				__main_listemail.BackColor = (int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul));
				__main_listemail.ItemHeight = (int)__main_listhaupt.ItemHeight;
				__main_listemail.SeparateItemsWithRectangle = true;
				
				__main_listadvance.BackColor = (int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul));
				__main_listadvance.ItemHeight = (int)__main_listhaupt.ItemHeight;
				__main_listadvance.SeparateItemsWithRectangle = true;
				
				// ListSprache is styled here like the other lists, but this method adds no entries
				// to it.
				__main_listsprache.BackColor = (int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul));
				__main_listsprache.ItemHeight = (int)__main_listhaupt.ItemHeight;
				__main_listsprache.SeparateItemsWithRectangle = true;
				
				// The target list is named by a string, not by a reference. In each of the five
				// lists filled below, the first call is the only one that passes "true" and "50";
				// later calls pass "false", and "10" in every case except the second main-list
				// entry, which passes "30".
				__main_additem("ListHaupt", var__lang_hauptmenu_text01, "0", "12", "true", "50");
				// The result of __main_processfind is compared with the exact string "true"; any
				// other result, an empty string included, selects the second text. Either way
				// exactly one entry is added at this position.
				if (__main_processfind() == "true") {
					__main_additem("ListHaupt", var__lang_allgvibrorun_text01, "0", "12", "false", "30");
				}
				else {
					__main_additem("ListHaupt", var__lang_allgvibrorun_text02, "0", "12", "false", "30");
				}
				// The six entries from here on have no condition, so the main list always receives
				// eight __main_additem calls.
				__main_additem("ListHaupt", var__lang_hauptmenu_text02, "0", "12", "false", "10");
				__main_additem("ListHaupt", var__lang_hauptmenu_text03, "0", "12", "false", "10");
				__main_additem("ListHaupt", var__lang_hauptmenu_text04, "0", "12", "false", "10");
				__main_additem("ListHaupt", var__lang_hauptmenu_text05, "0", "12", "false", "10");
				__main_additem("ListHaupt", var__lang_hauptmenu_text06, "0", "12", "false", "10");
				__main_additem("ListHaupt", var__lang_hauptmenu_text07, "0", "12", "false", "10");
				
				__main_additem("ListPhone", var__lang_phonemenu_text01, "0", "12", "true", "50");
				// When var__inidatei_phoneaktiv equals "1", the entry gets "2" as its third
				// argument; any other value, including an empty one, gives "1". Entries that
				// depend on no flag pass "0".
				if (LCompareEqual(var__inidatei_phoneaktiv, "1")) {
					__main_additem("ListPhone", var__lang_phonemenu_text02, "2", "12", "false", "10");
				}
				else {
					__main_additem("ListPhone", var__lang_phonemenu_text02, "1", "12", "false", "10");
				}
				// The last three phone entries pass "0" whatever the flag, so ListPhone receives
				// five entries in all.
				__main_additem("ListPhone", var__lang_phonemenu_text03, "0", "12", "false", "10");
				__main_additem("ListPhone", var__lang_phonemenu_text04, "0", "12", "false", "10");
				__main_additem("ListPhone", var__lang_phonemenu_text05, "0", "12", "false", "10");
				
				__main_additem("ListSMS", var__lang_smsmenu_text01, "0", "12", "true", "50");
				// Same "2" or "1" rule as on ListPhone, driven by var__inidatei_smsaktiv.
				if (LCompareEqual(var__inidatei_smsaktiv, "1")) {
					__main_additem("ListSMS", var__lang_smsmenu_text02, "2", "12", "false", "10");
				}
				else {
					__main_additem("ListSMS", var__lang_smsmenu_text02, "1", "12", "false", "10");
				}
				// var__inidatei_smsalternative is tested on its own, so it sets the third SMS
				// entry independently of the flag above and all four combinations of the two flags
				// can occur.
				if (LCompareEqual(var__inidatei_smsalternative, "1")) {
					__main_additem("ListSMS", var__lang_smsmenu_text03, "2", "12", "false", "10");
				}
				else {
					__main_additem("ListSMS", var__lang_smsmenu_text03, "1", "12", "false", "10");
				}
				// Five fixed entries with "0" follow, so ListSMS always receives eight entries.
				__main_additem("ListSMS", var__lang_smsmenu_text04, "0", "12", "false", "10");
				__main_additem("ListSMS", var__lang_smsmenu_text05, "0", "12", "false", "10");
				__main_additem("ListSMS", var__lang_smsmenu_text06, "0", "12", "false", "10");
				__main_additem("ListSMS", var__lang_smsmenu_text07, "0", "12", "false", "10");
				__main_additem("ListSMS", var__lang_smsmenu_text08, "0", "12", "false", "10");
				
				__main_additem("ListEMail", var__lang_emailmenu_text01, "0", "12", "true", "50");
				// Same "2" or "1" rule, driven by var__inidatei_emailaktiv; five fixed entries
				// follow, seven in total.
				if (LCompareEqual(var__inidatei_emailaktiv, "1")) {
					__main_additem("ListEMail", var__lang_emailmenu_text02, "2", "12", "false", "10");
				}
				else {
					__main_additem("ListEMail", var__lang_emailmenu_text02, "1", "12", "false", "10");
				}
				__main_additem("ListEMail", var__lang_emailmenu_text03, "0", "12", "false", "10");
				__main_additem("ListEMail", var__lang_emailmenu_text04, "0", "12", "false", "10");
				__main_additem("ListEMail", var__lang_emailmenu_text05, "0", "12", "false", "10");
				__main_additem("ListEMail", var__lang_emailmenu_text06, "0", "12", "false", "10");
				__main_additem("ListEMail", var__lang_emailmenu_text07, "0", "12", "false", "10");
				
				// ListAdvance depends on no flag: all four of its entries pass "0".
				__main_additem("ListAdvance", var__lang_advancemenu_text01, "0", "12", "true", "50");
				__main_additem("ListAdvance", var__lang_advancemenu_text02, "0", "12", "false", "10");
				__main_additem("ListAdvance", var__lang_advancemenu_text03, "0", "12", "false", "10");
				__main_additem("ListAdvance", var__lang_advancemenu_text04, "0", "12", "false", "10");
				
				// The Pattern panel uses two heights. The title is 24 high; the 30 row height
				// serves as the height of the text box and test button, as their left margin, and,
				// doubled, as the amount taken off their width.
				l_sTitleHeight = "24";
				l_sPatternRowHeight = "30";
				// var__main_ipatternauswahl is set to "0" each time this method runs, before the
				// Pattern panel is created.
				var__main_ipatternauswahl = "0";
				
				// Each of the four panels is created with the same Left, Top, Width and Height, so
				// they occupy exactly the same rectangle inside frmMain. The left edge is one
				// panel width from frmMain's left edge: x = 240 for a screen 240 wide with fixX 1.
				Telnorel.EnhancedControls.CEnhancedPanel l_cPattern = new Telnorel.EnhancedControls.CEnhancedPanel(this);
				// The registered name is "_" followed by what FixRuntimeControlName returns for
				// this name and form "main", lower-cased with cul. Every control and the list at
				// the end are named the same way.
				l_cPattern.name = "_" + Other.FixRuntimeControlName("Pattern", "main").ToLower(cul);
				l_cPattern.Left = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cPattern.Top = 0;
				// Width is the screen width divided by fixX; a 240-wide screen with fixX 1 gives
				// 240. Nearly every child below spans this same full width or derives its width
				// from it.
				l_cPattern.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				// The height keeps 52 * scaleY free before dividing by fixY. With a 320-high
				// screen, scaleY 1 and fixY 1 this gives 320 - 52 = 268. The same expression is
				// repeated for the back button's top and the description heights, so all of them
				// change together if it is edited in every place.
				l_cPattern.Height = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY);
				// White is only a starting value. Right after registration, BackColor is replaced
				// by Color.FromArgb of the number parsed from var__main_cbackcolor.
				l_cPattern.BackColor = System.Drawing.Color.White;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("frmMain", "main").ToLower(cul)]).Controls.Add(l_cPattern);
				// Removing any earlier entry under this name before adding keeps one entry per
				// name, so running the method again stores the new control under the existing key.
				htControls.Remove(l_cPattern.name);
				// The styling that follows looks the panel up again through the literal key
				// "__main_pattern", which has to equal the name built above for that lookup to
				// reach this panel. The children below also find their parent through this entry.
				htControls.Add(l_cPattern.name, l_cPattern);
				// AddEvents is called for every panel, text box and image button in this method,
				// but for none of the labels. It always comes after the control has been added to
				// its parent and stored in htControls.
				l_cPattern.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedPanel)htControls["__main_pattern"]).BackColor = System.Drawing.Color.FromArgb((int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul)));
				
				l_sTop = "0";
				// l_sTop is the running vertical position inside the current panel and restarts
				// at 0 for each panel.
				Telnorel.EnhancedControls.CEnhancedLabel l_cPatternName = new Telnorel.EnhancedControls.CEnhancedLabel(this);
				l_cPatternName.name = "_" + Other.FixRuntimeControlName("PatternName", "main").ToLower(cul);
				l_cPatternName.Left = 0;
				// With l_sTop at "0", the title sits at the top edge of the panel.
				l_cPatternName.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cPatternName.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cPatternName.Height = (int)(l_sTitleHeight == "" ? 0d : double.Parse(l_sTitleHeight, cul));
				l_cPatternName.Text = "PatternName";
				l_cPatternName.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				// Black is only a starting value. After registration, each label's ForeColor comes
				// from var__main_cfontcolor1, and each text box's and button's from
				// var__main_cfontcolor2.
				l_cPatternName.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Pattern", "main").ToLower(cul)]).Controls.Add(l_cPatternName);
				htControls.Remove(l_cPatternName.name);
				htControls.Add(l_cPatternName.name, l_cPatternName);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternname"]).Transparent = true;
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternname"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternname"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternname"]).Font.Name, 14, ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternname"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternname"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor1 == "" ? 0d : double.Parse(var__main_cfontcolor1, cul)));
				// Alignment uses a fresh lookup of "PatternName" in form "main" rather than the
				// local variable. Before this, the label was made transparent and refreshed, then
				// given a new Font that keeps the old name and style but sets size 14. Every title
				// label and AboutName gets 14; every Beschreibung label gets 10.
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "PatternName"), (int)__main_formlib.alCenter);
				// First advance: 0 + 24 + 10 = 34, so the text box row starts 10 units below the
				// title. The sum is written back with ToString(cul), so the next double.Parse with
				// cul reads the same number.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (l_sTitleHeight == "" ? 0d : double.Parse(l_sTitleHeight, cul)) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedTextBox l_cPatternTextbox = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
				l_cPatternTextbox.name = "_" + Other.FixRuntimeControlName("PatternTextbox", "main").ToLower(cul);
				// The 30 row height doubles as the left margin, and the width subtracts it twice.
				// On a 240-wide panel the box spans x = 30 to 210 and is 180 wide; a panel
				// narrower than 60 would make the width negative.
				l_cPatternTextbox.Left = (int)(l_sPatternRowHeight == "" ? 0d : double.Parse(l_sPatternRowHeight, cul));
				l_cPatternTextbox.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cPatternTextbox.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX) - ((l_sPatternRowHeight == "" ? 0d : double.Parse(l_sPatternRowHeight, cul)) * 2));
				l_cPatternTextbox.Height = (int)(l_sPatternRowHeight == "" ? 0d : double.Parse(l_sPatternRowHeight, cul));
				// The initial text is the literal "100,100". After registration this box gets font
				// size 12 and multiline switched off, but unlike the Zahlen text box it is not
				// center-aligned.
				l_cPatternTextbox.Text = "100,100";
				l_cPatternTextbox.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
				l_cPatternTextbox.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Pattern", "main").ToLower(cul)]).Controls.Add(l_cPatternTextbox);
				htControls.Remove(l_cPatternTextbox.name);
				htControls.Add(l_cPatternTextbox.name, l_cPatternTextbox);
				// AddEvents follows registration here too; the font, color and multiline settings
				// after it are applied through the htControls entry.
				l_cPatternTextbox.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Font.Name, 12, ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).multiline = false;
				// Second advance: 34 + 30 + 10 = 74, the top of the test button.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (l_sPatternRowHeight == "" ? 0d : double.Parse(l_sPatternRowHeight, cul)) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cPatternButtonTest = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cPatternButtonTest.name = "_" + Other.FixRuntimeControlName("PatternButtonTest", "main").ToLower(cul);
				// The test button takes the same margin and width as the text box above, so on a
				// 240-wide panel both span x = 30 to 210 in one column.
				l_cPatternButtonTest.Left = (int)(l_sPatternRowHeight == "" ? 0d : double.Parse(l_sPatternRowHeight, cul));
				l_cPatternButtonTest.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cPatternButtonTest.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX) - ((l_sPatternRowHeight == "" ? 0d : double.Parse(l_sPatternRowHeight, cul)) * 2));
				l_cPatternButtonTest.Height = (int)(l_sPatternRowHeight == "" ? 0d : double.Parse(l_sPatternRowHeight, cul));
				// The caption comes from the language text var__lang_patterntestbuton_text01.
				l_cPatternButtonTest.Text = var__lang_patterntestbuton_text01;
				l_cPatternButtonTest.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cPatternButtonTest.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Pattern", "main").ToLower(cul)]).Controls.Add(l_cPatternButtonTest);
				htControls.Remove(l_cPatternButtonTest.name);
				htControls.Add(l_cPatternButtonTest.name, l_cPatternButtonTest);
				// Every image button gets a bitmap from __main_imagelist, the "cstretchimage" mode
				// and a Refresh before its font color is set. The three profile buttons read index
				// 3; every other button in this method reads index 0.
				l_cPatternButtonTest.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_patternbuttontest"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[0]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_patternbuttontest"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_patternbuttontest"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_patternbuttontest"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				// Third advance: 74 + 30 + 10 = 114, where the description label begins.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (l_sPatternRowHeight == "" ? 0d : double.Parse(l_sPatternRowHeight, cul)) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedLabel l_cPatternBeschreibung = new Telnorel.EnhancedControls.CEnhancedLabel(this);
				l_cPatternBeschreibung.name = "_" + Other.FixRuntimeControlName("PatternBeschreibung", "main").ToLower(cul);
				l_cPatternBeschreibung.Left = 0;
				// The description's top and its height are both computed from l_sTop, so adding or
				// resizing a row above it moves its top and shrinks its height by the same amount.
				l_cPatternBeschreibung.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cPatternBeschreibung.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				// Fills the space between l_sTop and the back button row. With a 268-high panel,
				// 268 - 40 - 114 = 114. Assumes the panel is taller than ItemHeight plus l_sTop.
				l_cPatternBeschreibung.Height = (int)((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY) - (__main_listhaupt.ItemHeight)) - (l_sTop == "" ? 0d : double.Parse(l_sTop, cul)));
				l_cPatternBeschreibung.Text = "PatternBeschreibung";
				l_cPatternBeschreibung.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cPatternBeschreibung.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Pattern", "main").ToLower(cul)]).Controls.Add(l_cPatternBeschreibung);
				htControls.Remove(l_cPatternBeschreibung.name);
				htControls.Add(l_cPatternBeschreibung.name, l_cPatternBeschreibung);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternbeschreibung"]).Transparent = true;
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternbeschreibung"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternbeschreibung"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternbeschreibung"]).Font.Name, 10, ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternbeschreibung"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternbeschreibung"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor1 == "" ? 0d : double.Parse(var__main_cfontcolor1, cul)));
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "PatternBeschreibung"), (int)__main_formlib.alCenter);
				
				// The back button does not read l_sTop: its position depends only on the panel
				// height and ItemHeight.
				Telnorel.EnhancedControls.CEnhancedImageButton l_cPatternButtonZurueck = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cPatternButtonZurueck.name = "_" + Other.FixRuntimeControlName("PatternButtonZurueck", "main").ToLower(cul);
				l_cPatternButtonZurueck.Left = 0;
				// The top is the panel height minus ItemHeight. On a 268-high panel the button
				// spans 228 to 268 and ends flush with the panel's bottom edge. All four panels
				// place their back buttons with this formula.
				l_cPatternButtonZurueck.Top = (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY) - (__main_listhaupt.ItemHeight));
				l_cPatternButtonZurueck.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cPatternButtonZurueck.Height = (int)__main_listhaupt.ItemHeight;
				// All four back buttons share the language text var__lang_allgbackbutton_text01.
				l_cPatternButtonZurueck.Text = var__lang_allgbackbutton_text01;
				l_cPatternButtonZurueck.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cPatternButtonZurueck.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Pattern", "main").ToLower(cul)]).Controls.Add(l_cPatternButtonZurueck);
				htControls.Remove(l_cPatternButtonZurueck.name);
				htControls.Add(l_cPatternButtonZurueck.name, l_cPatternButtonZurueck);
				l_cPatternButtonZurueck.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_patternbuttonzurueck"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[0]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_patternbuttonzurueck"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_patternbuttonzurueck"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_patternbuttonzurueck"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				
				// Same title height as on the Pattern panel. This panel has no text box, so
				// l_sPatternRowHeight is not read here.
				l_sTitleHeight = "24";
				// var__main_iprofileauswahl is set to "0" before the Profile panel is created,
				// just as the Pattern value was.
				var__main_iprofileauswahl = "0";
				
				// The Profile panel repeats the Pattern panel's geometry and registration steps.
				// Below its title it stacks three buttons and a description.
				Telnorel.EnhancedControls.CEnhancedPanel l_cProfile = new Telnorel.EnhancedControls.CEnhancedPanel(this);
				l_cProfile.name = "_" + Other.FixRuntimeControlName("Profile", "main").ToLower(cul);
				l_cProfile.Left = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cProfile.Top = 0;
				l_cProfile.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cProfile.Height = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY);
				l_cProfile.BackColor = System.Drawing.Color.White;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("frmMain", "main").ToLower(cul)]).Controls.Add(l_cProfile);
				htControls.Remove(l_cProfile.name);
				htControls.Add(l_cProfile.name, l_cProfile);
				l_cProfile.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedPanel)htControls["__main_profile"]).BackColor = System.Drawing.Color.FromArgb((int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul)));
				
				l_sTop = "0";
				Telnorel.EnhancedControls.CEnhancedLabel l_cProfileName = new Telnorel.EnhancedControls.CEnhancedLabel(this);
				l_cProfileName.name = "_" + Other.FixRuntimeControlName("ProfileName", "main").ToLower(cul);
				l_cProfileName.Left = 0;
				l_cProfileName.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cProfileName.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cProfileName.Height = (int)(l_sTitleHeight == "" ? 0d : double.Parse(l_sTitleHeight, cul));
				l_cProfileName.Text = "ProfileName";
				l_cProfileName.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cProfileName.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Profile", "main").ToLower(cul)]).Controls.Add(l_cProfileName);
				htControls.Remove(l_cProfileName.name);
				htControls.Add(l_cProfileName.name, l_cProfileName);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilename"]).Transparent = true;
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilename"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilename"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilename"]).Font.Name, 14, ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilename"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilename"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor1 == "" ? 0d : double.Parse(var__main_cfontcolor1, cul)));
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "ProfileName"), (int)__main_formlib.alCenter);
				// After the title, l_sTop is again 0 + 24 + 10 = 34.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (l_sTitleHeight == "" ? 0d : double.Parse(l_sTitleHeight, cul)) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cProfile1 = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cProfile1.name = "_" + Other.FixRuntimeControlName("Profile1", "main").ToLower(cul);
				l_cProfile1.Left = 0;
				l_cProfile1.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cProfile1.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				// The three profile buttons take their height from ListHaupt's ItemHeight (40)
				// rather than from a local row height, so they follow any change to that value.
				l_cProfile1.Height = (int)__main_listhaupt.ItemHeight;
				// The three profile captions are fixed literals, not language texts like the back
				// button's.
				l_cProfile1.Text = "Normal";
				l_cProfile1.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cProfile1.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Profile", "main").ToLower(cul)]).Controls.Add(l_cProfile1);
				htControls.Remove(l_cProfile1.name);
				htControls.Add(l_cProfile1.name, l_cProfile1);
				l_cProfile1.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile1"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[3]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile1"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile1"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile1"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				// The step uses ItemHeight plus the 10 gap: 34 + 40 + 10 = 84, the top of the
				// second button.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (__main_listhaupt.ItemHeight) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cProfile2 = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cProfile2.name = "_" + Other.FixRuntimeControlName("Profile2", "main").ToLower(cul);
				l_cProfile2.Left = 0;
				l_cProfile2.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cProfile2.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cProfile2.Height = (int)__main_listhaupt.ItemHeight;
				l_cProfile2.Text = "Lautlos";
				l_cProfile2.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cProfile2.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Profile", "main").ToLower(cul)]).Controls.Add(l_cProfile2);
				htControls.Remove(l_cProfile2.name);
				htControls.Add(l_cProfile2.name, l_cProfile2);
				l_cProfile2.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile2"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[3]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile2"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile2"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile2"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				// 84 + 40 + 10 = 134, the top of the third button.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (__main_listhaupt.ItemHeight) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cProfile3 = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cProfile3.name = "_" + Other.FixRuntimeControlName("Profile3", "main").ToLower(cul);
				l_cProfile3.Left = 0;
				l_cProfile3.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cProfile3.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cProfile3.Height = (int)__main_listhaupt.ItemHeight;
				l_cProfile3.Text = "Vibration";
				l_cProfile3.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cProfile3.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Profile", "main").ToLower(cul)]).Controls.Add(l_cProfile3);
				htControls.Remove(l_cProfile3.name);
				htControls.Add(l_cProfile3.name, l_cProfile3);
				l_cProfile3.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[3]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				// 134 + 40 + 10 = 184, the top of the profile description.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (__main_listhaupt.ItemHeight) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedLabel l_cProfileBeschreibung = new Telnorel.EnhancedControls.CEnhancedLabel(this);
				l_cProfileBeschreibung.name = "_" + Other.FixRuntimeControlName("ProfileBeschreibung", "main").ToLower(cul);
				l_cProfileBeschreibung.Left = 0;
				l_cProfileBeschreibung.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cProfileBeschreibung.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				// Same fill formula as the Pattern description, but starting lower. On a 268-high
				// panel it gives 268 - 40 - 184 = 44; on a panel shorter than 224 (184 + 40) the
				// computed height is zero or less.
				l_cProfileBeschreibung.Height = (int)((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY) - (__main_listhaupt.ItemHeight)) - (l_sTop == "" ? 0d : double.Parse(l_sTop, cul)));
				l_cProfileBeschreibung.Text = "ProfileBeschreibung";
				l_cProfileBeschreibung.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cProfileBeschreibung.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Profile", "main").ToLower(cul)]).Controls.Add(l_cProfileBeschreibung);
				htControls.Remove(l_cProfileBeschreibung.name);
				htControls.Add(l_cProfileBeschreibung.name, l_cProfileBeschreibung);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilebeschreibung"]).Transparent = true;
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilebeschreibung"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilebeschreibung"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilebeschreibung"]).Font.Name, 10, ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilebeschreibung"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilebeschreibung"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor1 == "" ? 0d : double.Parse(var__main_cfontcolor1, cul)));
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "ProfileBeschreibung"), (int)__main_formlib.alCenter);
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cProfileButtonZurueck = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cProfileButtonZurueck.name = "_" + Other.FixRuntimeControlName("ProfileButtonZurueck", "main").ToLower(cul);
				l_cProfileButtonZurueck.Left = 0;
				// Same bottom row as the Pattern back button: the panel height minus 40.
				l_cProfileButtonZurueck.Top = (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY) - (__main_listhaupt.ItemHeight));
				l_cProfileButtonZurueck.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cProfileButtonZurueck.Height = (int)__main_listhaupt.ItemHeight;
				l_cProfileButtonZurueck.Text = var__lang_allgbackbutton_text01;
				l_cProfileButtonZurueck.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cProfileButtonZurueck.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Profile", "main").ToLower(cul)]).Controls.Add(l_cProfileButtonZurueck);
				htControls.Remove(l_cProfileButtonZurueck.name);
				htControls.Add(l_cProfileButtonZurueck.name, l_cProfileButtonZurueck);
				l_cProfileButtonZurueck.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profilebuttonzurueck"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[0]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profilebuttonzurueck"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profilebuttonzurueck"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profilebuttonzurueck"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				
				// On the Zahlen panel l_sZahlenRowHeight (30) is the row height and the unit for the
				// button widths.
				l_sTitleHeight = "24";
				l_sZahlenRowHeight = "30";
				// var__main_izahlenauswahl is set to "0" before the Zahlen panel is created.
				var__main_izahlenauswahl = "0";
				
				// Below its title, the Zahlen panel holds one row of three controls (minus button,
				// text box, plus button) and then a description.
				Telnorel.EnhancedControls.CEnhancedPanel l_cZahlen = new Telnorel.EnhancedControls.CEnhancedPanel(this);
				l_cZahlen.name = "_" + Other.FixRuntimeControlName("Zahlen", "main").ToLower(cul);
				l_cZahlen.Left = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cZahlen.Top = 0;
				l_cZahlen.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cZahlen.Height = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY);
				l_cZahlen.BackColor = System.Drawing.Color.White;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("frmMain", "main").ToLower(cul)]).Controls.Add(l_cZahlen);
				htControls.Remove(l_cZahlen.name);
				htControls.Add(l_cZahlen.name, l_cZahlen);
				l_cZahlen.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedPanel)htControls["__main_zahlen"]).BackColor = System.Drawing.Color.FromArgb((int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul)));
				
				l_sTop = "0";
				Telnorel.EnhancedControls.CEnhancedLabel l_cZahlenName = new Telnorel.EnhancedControls.CEnhancedLabel(this);
				l_cZahlenName.name = "_" + Other.FixRuntimeControlName("ZahlenName", "main").ToLower(cul);
				l_cZahlenName.Left = 0;
				l_cZahlenName.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cZahlenName.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cZahlenName.Height = (int)(l_sTitleHeight == "" ? 0d : double.Parse(l_sTitleHeight, cul));
				l_cZahlenName.Text = "ZahlenName";
				l_cZahlenName.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cZahlenName.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Zahlen", "main").ToLower(cul)]).Controls.Add(l_cZahlenName);
				htControls.Remove(l_cZahlenName.name);
				htControls.Add(l_cZahlenName.name, l_cZahlenName);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenname"]).Transparent = true;
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenname"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenname"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenname"]).Font.Name, 14, ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenname"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenname"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor1 == "" ? 0d : double.Parse(var__main_cfontcolor1, cul)));
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "ZahlenName"), (int)__main_formlib.alCenter);
				// After the title, l_sTop is 34, and all three controls of the following row use
				// that value.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (l_sTitleHeight == "" ? 0d : double.Parse(l_sTitleHeight, cul)) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedTextBox l_cZahlenTextbox = new Telnorel.EnhancedControls.CEnhancedTextBox(this);
				l_cZahlenTextbox.name = "_" + Other.FixRuntimeControlName("ZahlenTextbox", "main").ToLower(cul);
				// Left is 3 × 30 = 90 and the width is the panel width minus 6 × 30. On a 240-wide
				// panel the box spans 90 to 150, leaving 90 on each side for the buttons. A panel
				// narrower than 180 makes this width zero or negative.
				l_cZahlenTextbox.Left = (int)((l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul)) * 3);
				l_cZahlenTextbox.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cZahlenTextbox.Width = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX) - ((l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul)) * 6));
				l_cZahlenTextbox.Height = (int)(l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul));
				// The box starts with the text "1". After registration it gets font size 12 and
				// center alignment.
				l_cZahlenTextbox.Text = "1";
				l_cZahlenTextbox.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
				l_cZahlenTextbox.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Zahlen", "main").ToLower(cul)]).Controls.Add(l_cZahlenTextbox);
				htControls.Remove(l_cZahlenTextbox.name);
				htControls.Add(l_cZahlenTextbox.name, l_cZahlenTextbox);
				l_cZahlenTextbox.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Font.Name, 12, ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "ZahlenTextbox"), (int)__main_formlib.alCenter);
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cZahlenButtonMinus = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cZahlenButtonMinus.name = "_" + Other.FixRuntimeControlName("ZahlenButtonMinus", "main").ToLower(cul);
				l_cZahlenButtonMinus.Left = 0;
				// Minus, text box and plus share one row, because l_sTop is advanced only after
				// the plus button.
				l_cZahlenButtonMinus.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				// The minus button spans x = 0 to 90, exactly the space left of the text box.
				l_cZahlenButtonMinus.Width = (int)((l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul)) * 3);
				l_cZahlenButtonMinus.Height = (int)(l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul));
				l_cZahlenButtonMinus.Text = "-";
				l_cZahlenButtonMinus.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cZahlenButtonMinus.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Zahlen", "main").ToLower(cul)]).Controls.Add(l_cZahlenButtonMinus);
				htControls.Remove(l_cZahlenButtonMinus.name);
				htControls.Add(l_cZahlenButtonMinus.name, l_cZahlenButtonMinus);
				// The minus and plus buttons, unlike the other image buttons, also receive font
				// size 14 after their bitmap is set.
				l_cZahlenButtonMinus.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonminus"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[0]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonminus"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonminus"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonminus"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonminus"]).Font.Name, 14, ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonminus"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonminus"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cZahlenButtonPlus = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cZahlenButtonPlus.name = "_" + Other.FixRuntimeControlName("ZahlenButtonPlus", "main").ToLower(cul);
				// Left is the panel width minus 90 (150 on a 240-wide panel) and the width is 90,
				// so the plus button meets the text box's right edge and ends at the panel's right
				// edge.
				l_cZahlenButtonPlus.Left = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX) - ((l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul)) * 3));
				l_cZahlenButtonPlus.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cZahlenButtonPlus.Width = (int)((l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul)) * 3);
				l_cZahlenButtonPlus.Height = (int)(l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul));
				l_cZahlenButtonPlus.Text = "+";
				l_cZahlenButtonPlus.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cZahlenButtonPlus.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Zahlen", "main").ToLower(cul)]).Controls.Add(l_cZahlenButtonPlus);
				htControls.Remove(l_cZahlenButtonPlus.name);
				htControls.Add(l_cZahlenButtonPlus.name, l_cZahlenButtonPlus);
				l_cZahlenButtonPlus.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonplus"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[0]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonplus"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonplus"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonplus"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonplus"]).Font.Name, 14, ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonplus"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonplus"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				// The single advance for the whole row: 34 + 30 + 10 = 74.
				l_sTop = ((l_sTop == "" ? 0d : double.Parse(l_sTop, cul)) + (l_sZahlenRowHeight == "" ? 0d : double.Parse(l_sZahlenRowHeight, cul)) + 10).ToString(cul);
				
				Telnorel.EnhancedControls.CEnhancedLabel l_cZahlenBeschreibung = new Telnorel.EnhancedControls.CEnhancedLabel(this);
				l_cZahlenBeschreibung.name = "_" + Other.FixRuntimeControlName("ZahlenBeschreibung", "main").ToLower(cul);
				l_cZahlenBeschreibung.Left = 0;
				l_cZahlenBeschreibung.Top = (int)(l_sTop == "" ? 0d : double.Parse(l_sTop, cul));
				l_cZahlenBeschreibung.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				// The description fills from 74 down to the back button: 268 - 40 - 74 = 154 on a
				// 268-high panel.
				l_cZahlenBeschreibung.Height = (int)((((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY) - (__main_listhaupt.ItemHeight)) - (l_sTop == "" ? 0d : double.Parse(l_sTop, cul)));
				l_cZahlenBeschreibung.Text = "ZahlenBeschreibung";
				l_cZahlenBeschreibung.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cZahlenBeschreibung.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Zahlen", "main").ToLower(cul)]).Controls.Add(l_cZahlenBeschreibung);
				htControls.Remove(l_cZahlenBeschreibung.name);
				htControls.Add(l_cZahlenBeschreibung.name, l_cZahlenBeschreibung);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenbeschreibung"]).Transparent = true;
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenbeschreibung"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenbeschreibung"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenbeschreibung"]).Font.Name, 10, ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenbeschreibung"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenbeschreibung"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor1 == "" ? 0d : double.Parse(var__main_cfontcolor1, cul)));
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "ZahlenBeschreibung"), (int)__main_formlib.alCenter);
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cZahlenButtonZurueck = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cZahlenButtonZurueck.name = "_" + Other.FixRuntimeControlName("ZahlenButtonZurueck", "main").ToLower(cul);
				l_cZahlenButtonZurueck.Left = 0;
				// The same bottom-row formula as on the other panels, independent of l_sTop.
				l_cZahlenButtonZurueck.Top = (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY) - (__main_listhaupt.ItemHeight));
				l_cZahlenButtonZurueck.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cZahlenButtonZurueck.Height = (int)__main_listhaupt.ItemHeight;
				l_cZahlenButtonZurueck.Text = var__lang_allgbackbutton_text01;
				l_cZahlenButtonZurueck.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cZahlenButtonZurueck.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("Zahlen", "main").ToLower(cul)]).Controls.Add(l_cZahlenButtonZurueck);
				htControls.Remove(l_cZahlenButtonZurueck.name);
				htControls.Add(l_cZahlenButtonZurueck.name, l_cZahlenButtonZurueck);
				l_cZahlenButtonZurueck.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonzurueck"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[0]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonzurueck"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonzurueck"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_zahlenbuttonzurueck"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				
				// The About panel uses fixed positions instead of the running l_sTop: the name
				// sits at 50, the description at 120, and the Donate button at 120 + 40 = 160.
				l_sAboutNameTop = "50";
				l_sAboutBeschreibungTop = "120";
				
				// The About panel gets the same geometry and registration steps as the other three
				// panels.
				Telnorel.EnhancedControls.CEnhancedPanel l_cAbout = new Telnorel.EnhancedControls.CEnhancedPanel(this);
				l_cAbout.name = "_" + Other.FixRuntimeControlName("About", "main").ToLower(cul);
				l_cAbout.Left = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cAbout.Top = 0;
				l_cAbout.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cAbout.Height = (int)((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY);
				l_cAbout.BackColor = System.Drawing.Color.White;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("frmMain", "main").ToLower(cul)]).Controls.Add(l_cAbout);
				htControls.Remove(l_cAbout.name);
				htControls.Add(l_cAbout.name, l_cAbout);
				l_cAbout.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedPanel)htControls["__main_about"]).BackColor = System.Drawing.Color.FromArgb((int)(var__main_cbackcolor == "" ? 0d : double.Parse(var__main_cbackcolor, cul)));
				
				Telnorel.EnhancedControls.CEnhancedLabel l_cAboutName = new Telnorel.EnhancedControls.CEnhancedLabel(this);
				l_cAboutName.name = "_" + Other.FixRuntimeControlName("AboutName", "main").ToLower(cul);
				l_cAboutName.Left = 0;
				l_cAboutName.Top = (int)(l_sAboutNameTop == "" ? 0d : double.Parse(l_sAboutNameTop, cul));
				l_cAboutName.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				// Both About labels have a fixed height of 30 rather than l_sTitleHeight, so the
				// 24 set earlier has no effect on this panel.
				l_cAboutName.Height = 30;
				l_cAboutName.Text = "Vibro V1.1";
				l_cAboutName.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cAboutName.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("About", "main").ToLower(cul)]).Controls.Add(l_cAboutName);
				htControls.Remove(l_cAboutName.name);
				htControls.Add(l_cAboutName.name, l_cAboutName);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutname"]).Transparent = true;
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutname"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutname"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutname"]).Font.Name, 14, ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutname"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutname"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor1 == "" ? 0d : double.Parse(var__main_cfontcolor1, cul)));
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "AboutName"), (int)__main_formlib.alCenter);
				
				Telnorel.EnhancedControls.CEnhancedLabel l_cAboutBeschreibung = new Telnorel.EnhancedControls.CEnhancedLabel(this);
				l_cAboutBeschreibung.name = "_" + Other.FixRuntimeControlName("AboutBeschreibung", "main").ToLower(cul);
				l_cAboutBeschreibung.Left = 0;
				// On a 268-high panel the description spans 120 to 150, well above the back button
				// at 228.
				l_cAboutBeschreibung.Top = (int)(l_sAboutBeschreibungTop == "" ? 0d : double.Parse(l_sAboutBeschreibungTop, cul));
				l_cAboutBeschreibung.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cAboutBeschreibung.Height = 30;
				l_cAboutBeschreibung.Text = "vibro@mail.example";
				l_cAboutBeschreibung.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cAboutBeschreibung.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("About", "main").ToLower(cul)]).Controls.Add(l_cAboutBeschreibung);
				htControls.Remove(l_cAboutBeschreibung.name);
				htControls.Add(l_cAboutBeschreibung.name, l_cAboutBeschreibung);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutbeschreibung"]).Transparent = true;
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutbeschreibung"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutbeschreibung"]).Font = new System.Drawing.Font(((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutbeschreibung"]).Font.Name, 10, ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutbeschreibung"]).Font.Style);
				((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_aboutbeschreibung"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor1 == "" ? 0d : double.Parse(var__main_cfontcolor1, cul)));
				__main_formlib.TextAlignment((System.Windows.Forms.Control)CEnhancedObject.GetControlStringOrRef("main", "AboutBeschreibung"), (int)__main_formlib.alCenter);
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cAboutButtonSpende = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cAboutButtonSpende.name = "_" + Other.FixRuntimeControlName("AboutButtonSpende", "main").ToLower(cul);
				l_cAboutButtonSpende.Left = 0;
				// The button's top derives from the description's top, not its bottom, so it ends
				// at 160 + 40 = 200. The back button starts at the panel height minus 40, so the
				// two overlap on any panel shorter than 240.
				l_cAboutButtonSpende.Top = (int)((l_sAboutBeschreibungTop == "" ? 0d : double.Parse(l_sAboutBeschreibungTop, cul)) + 40);
				l_cAboutButtonSpende.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cAboutButtonSpende.Height = (int)__main_listhaupt.ItemHeight;
				// The caption is the fixed literal "Donate", not a language text.
				l_cAboutButtonSpende.Text = "Donate";
				l_cAboutButtonSpende.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cAboutButtonSpende.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("About", "main").ToLower(cul)]).Controls.Add(l_cAboutButtonSpende);
				htControls.Remove(l_cAboutButtonSpende.name);
				htControls.Add(l_cAboutButtonSpende.name, l_cAboutButtonSpende);
				l_cAboutButtonSpende.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_aboutbuttonspende"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[0]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_aboutbuttonspende"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_aboutbuttonspende"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_aboutbuttonspende"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				
				Telnorel.EnhancedControls.CEnhancedImageButton l_cAboutButtonZurueck = new Telnorel.EnhancedControls.CEnhancedImageButton(this);
				l_cAboutButtonZurueck.name = "_" + Other.FixRuntimeControlName("AboutButtonZurueck", "main").ToLower(cul);
				l_cAboutButtonZurueck.Left = 0;
				// Same bottom row as on the other panels.
				l_cAboutButtonZurueck.Top = (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (52 * scaleY)) / fixY) - (__main_listhaupt.ItemHeight));
				l_cAboutButtonZurueck.Width = (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / fixX);
				l_cAboutButtonZurueck.Height = (int)__main_listhaupt.ItemHeight;
				l_cAboutButtonZurueck.Text = var__lang_allgbackbutton_text01;
				l_cAboutButtonZurueck.BackColor = System.Drawing.Color.FromArgb(212, 208, 200);
				l_cAboutButtonZurueck.ForeColor = System.Drawing.Color.Black;
				((System.Windows.Forms.Control)htControls["_" + Other.FixRuntimeControlName("About", "main").ToLower(cul)]).Controls.Add(l_cAboutButtonZurueck);
				htControls.Remove(l_cAboutButtonZurueck.name);
				htControls.Add(l_cAboutButtonZurueck.name, l_cAboutButtonZurueck);
				l_cAboutButtonZurueck.AddEvents();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_aboutbuttonzurueck"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[0]);
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_aboutbuttonzurueck"]).imageMode = "cstretchimage";
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_aboutbuttonzurueck"]).Refresh();
				((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_aboutbuttonzurueck"]).ForeColor = System.Drawing.Color.FromArgb((int)(var__main_cfontcolor2 == "" ? 0d : double.Parse(var__main_cfontcolor2, cul)));
				
				// An empty ArrayList, not a control, is stored in htControls under a name built
				// like the controls' names. It is added to no parent, so it appears nowhere on
				// screen, and later code that looks up DirListe gets this list.
				System.Collections.ArrayList l_cDirListe = new System.Collections.ArrayList();
				string l_sDirListeName;
				l_sDirListeName = "_" + Other.FixRuntimeControlName("DirListe", "main").ToLower(cul);
				// Removing any earlier entry first means a repeated run replaces the old list with
				// a new empty one.
				htControls.Remove(l_sDirListeName);
				htControls.Add(l_sDirListeName, l_cDirListe);
				
				// Reached only when every step above succeeded.
				return "";
			} catch (System.Exception ee) {
				// ShowError receives the exception and this method's name. The method then returns
				// the same empty string as on success, and nothing built before the failure is
				// removed.
				ShowError(ee, "__main_createoberflaeche");
				return "";
			}
		}
	}
}
