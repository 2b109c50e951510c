/*
 * Runs a Windows Forms program whose state lives in this class's fields. The constructor resolves
 * the program directory, runs the setup routines in a fixed order and then enters the message loop
 * on shownForm. Settings and screen state are kept as strings, with flags stored as "1"/"0" or
 * "true"/"false", and on-screen labels come from the text fields filled by __lang_init. List click
 * handlers switch panels by setting var__main_control_links, var__main_control_rechts and
 * var__main_brechtsnachlinks before starting a move. ShowError pauses timers around an error
 * prompt, CloseProgram tears everything down, and quitFlag is shared between the two.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Telnorel
{
   public partial class b4p
   {
      // main form of program
      public Telnorel.EnhancedControls.CEnhancedForm mainForm;

      // form that is shown
      public Telnorel.EnhancedControls.CEnhancedForm shownForm;

      /// <summary>
      /// Used by AddRuntimeEvent for controls that do not implement IEnhancedControl, and by
      /// CloseProgram, which clears its htShemotAzamim table.
      /// </summary>
      public Telnorel.EnhancedControls.CEnhancedObject CEnhancedObject;
      public System.Collections.CaseInsensitiveComparer caseNotCompare;
      public System.Collections.Comparer caseCompare;
      public CCompareNumbers numbersCompare;
      /// <summary>
      /// Set by ShowError when the user declines to continue, and by CloseProgram. Once it is true,
      /// ShowError returns true at once and shows no prompt.
      /// </summary>
      public bool quitFlag;
      Other Other;

      public Color transColor = Color.Violet;
   	public SolidBrush foreBrush = new SolidBrush(Color.Violet);
   	/// <summary>
   	/// Each subroutine writes to the flag and text fields below, which serve as the program's
   	/// shared variables.
   	/// </summary>
   	public System.Collections.Hashtable htSubs = new System.Collections.Hashtable();
   	/// <summary>
   	/// Maps a control's name string, such as "__main_patternname", to the control object. Each use
   	/// site casts the entry to its concrete type, so a wrong name or type throws there. ShowError
   	/// and CloseProgram walk every entry.
   	/// </summary>
   	public CHtControls htControls = new CHtControls();
   	private string[] localVars;
   	public System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
   	public string sender = "";
   	/// <summary>
   	/// Every value must implement IStream, because CloseProgram casts each entry to it and closes
   	/// it.
   	/// </summary>
   	public System.Collections.Hashtable htStreams = new System.Collections.Hashtable();
   	public string dateFormat;
   	public string timeFormat;
   	public string b4pdir;
   	/// <summary>
   	/// Static, and holds the text "true" or "false" rather than a bool; the constructor decides
   	/// which.
   	/// </summary>
   	public static string cPPC;
   	/// <summary>
   	/// Records the thread that ran the constructor, which is also the thread that runs the message
   	/// loop.
   	/// </summary>
   	public System.Threading.Thread tdRunning;
   	public System.Exception lastError;
   private Random rnd = new Random();
   	private string[] var__main_args;
   	/// <summary>
   	/// Each of these settings starts as an empty string. Flags such as var__inidatei_phoneaktiv
   	/// hold "1" or "0", and the comparison helpers treat an empty string like "0" where they allow
   	/// it.
   	/// </summary>
   	private string var__inidatei_smsaktiv = "" ;
   	private string var__inidatei_smsalternative = "" ;
   	private string var__inidatei_phoneprofilesilent = "" ;
   	private string var__inidatei_emailrepeatpattern = "" ;
   	private string var__inidatei_emailanzarray = "" ;
   	private string var__inidatei_smsprofilesilent = "" ;
   	private string var__inidatei_smsprofilevibrate = "" ;
   	private string var__inidatei_smsprofiletime = "" ;
   	private string var__inidatei_emailprofilenormal = "" ;
   	private string var__inidatei_phoneprofilenormal = "" ;
   	private string var__inidatei_vibratornr = "" ;
   	private string var__inidatei_smsanzarray = "" ;
   	private string var__inidatei_emailprofilesilent = "" ;
   	private string var__inidatei_phoneanzarray = "" ;
   	private string var__inidatei_emailprofiletime = "" ;
   	private string var__inidatei_smsprofilenormal = "" ;
   	private string var__inidatei_firststart = "" ;
   	private string var__inidatei_emailaktiv = "" ;
   	private string var__inidatei_csappname = "" ;
   	private string var__inidatei_emailprofilevibrate = "" ;
   	private string var__inidatei_phoneaktiv = "" ;
   	private string var__inidatei_phoneprofilevibrate = "" ;
   	private string var__inidatei_smsrepeatpattern = "" ;
   	private Telnorel.EnhancedControls.CEnhancedForm __main_frmmain;
   	private System.Collections.ArrayList __main_imagelist;
   	private Telnorel.EnhancedControls.CEnhancedTimer __main_timer2;
   	private Telnorel.EnhancedControls.CEnhancedTimer __main_timer1;
   	private bControls.bList __main_listhaupt;
   	/// <summary>
   	/// Screen-state strings. var__main_baenderung becomes "true" after any toggle, and the
   	/// control_links/control_rechts pair names the two panels involved in the next move.
   	/// </summary>
   	private string var__main_cfontcolor2 = "" ;
   	private string var__main_iprofileauswahl = "" ;
   	private string var__main_pbprocessfind = "" ;
   	private string var__main_spatterntextboxsave = "" ;
   	private string var__main_brechtsnachlinks = "" ;
   	private string var__main_baenderung = "" ;
   	private string var__main_cbackcolor = "" ;
   	private string var__main_control_rechts = "" ;
   	private string var__main_orginalsprungweite = "" ;
   	private string var__main_ipatternauswahl = "" ;
   	private string var__main_control_links = "" ;
   	private bControls.bListItem __main_listitem;
   	private string var__main_izahlenauswahl = "" ;
   	private string var__main_szahlentextboxsave = "" ;
   	private string var__main_cfontcolor1 = "" ;
   	/// <summary>
   	/// Empty until __lang_init assigns the German display texts; the click handlers copy them into
   	/// labels and buttons.
   	/// </summary>
   	private string var__lang_emailmenu_text05 = "" ;
   	private string var__lang_emailpatternrepeat_text01 = "" ;
   	private string var__lang_phonemenu_text03 = "" ;
   	private string var__lang_emailmenu_text07 = "" ;
   	private string var__lang_smsmenu_text08 = "" ;
   	private string var__lang_smsmenu_text04 = "" ;
   	private string var__lang_emailpattern_text01 = "" ;
   	private string var__lang_emailpattern_text02 = "" ;
   	private string var__lang_emailmenu_text02 = "" ;
   	private string var__lang_emailfadeout_text01 = "" ;
   	private string var__lang_emailfadeout_text02 = "" ;
   	private string var__lang_allgclose_text04 = "" ;
   	private string var__lang_phoneprofile_text05 = "" ;
   	private string var__lang_phoneprofile_text04 = "" ;
   	private string var__lang_phoneprofile_text01 = "" ;
   	private string var__lang_phoneprofile_text03 = "" ;
   	private string var__lang_phoneprofile_text02 = "" ;
   	private string var__lang_allgclose_text01 = "" ;
   	private string var__lang_advancevibrator_text02 = "" ;
   	private string var__lang_phonemenu_text02 = "" ;
   	private string var__lang_emailmenu_text06 = "" ;
   	private string var__lang_allgbackbutton_text01 = "" ;
   	private string var__lang_advancesprache_text01 = "" ;
   	private string var__lang_smsprofile_text02 = "" ;
   	private string var__lang_hauptmenu_text04 = "" ;
   	private string var__lang_smsmenu_text07 = "" ;
   	private string var__lang_smsmenu_text02 = "" ;
   	private string var__lang_hauptmenu_text01 = "" ;
   	private string var__lang_allgclose_text02 = "" ;
   	private string var__lang_emailmenu_text01 = "" ;
   	private string var__lang_advancemenu_text01 = "" ;
   	private string var__lang_phonemenu_text01 = "" ;
   	private string var__lang_allgvibrorun_text04 = "" ;
   	private string var__lang_smspatternrepeat_text02 = "" ;
   	private string var__lang_smspatternrepeat_text01 = "" ;
   	private string var__lang_allgvibrorun_text03 = "" ;
   	private string var__lang_allgvibrorun_text02 = "" ;
   	private string var__lang_allgvibrorun_text01 = "" ;
   	private string var__lang_smsmenu_text03 = "" ;
   	private string var__lang_hauptmenu_text05 = "" ;
   	private string var__lang_smspattern_text01 = "" ;
   	private string var__lang_smsmenu_text06 = "" ;
   	private string var__lang_smspattern_text02 = "" ;
   	private string var__lang_smsmenu_text01 = "" ;
   	private string var__lang_smsfadeout_text02 = "" ;
   	private string var__lang_phonemenu_text05 = "" ;
   	private string var__lang_advancemenu_text03 = "" ;
   	private string var__lang_smsprofile_text03 = "" ;
   	private string var__lang_allgclose_text03 = "" ;
   	private string var__lang_emailprofile_text04 = "" ;
   	private string var__lang_emailprofile_text02 = "" ;
   	private string var__lang_emailprofile_text01 = "" ;
   	private string var__lang_smsfadeout_text01 = "" ;
   	private string var__lang_smsprofile_text05 = "" ;
   	private string var__lang_hauptmenu_text06 = "" ;
   	private string var__lang_phonepattern_text01 = "" ;
   	private string var__lang_phonepattern_text02 = "" ;
   	private string var__lang_hauptmenu_text03 = "" ;
   	private string var__lang_emailpatternrepeat_text02 = "" ;
   	private string var__lang_smsmenu_text05 = "" ;
   	private string var__lang_phonemenu_text04 = "" ;
   	private string var__lang_emailmenu_text04 = "" ;
   	private string var__lang_advancemenu_text02 = "" ;
   	private string var__lang_patterntestbuton_text01 = "" ;
   	private string var__lang_emailprofile_text05 = "" ;
   	private string var__lang_allgpattern_error01 = "" ;
   	private string var__lang_emailprofile_text03 = "" ;
   	private string var__lang_allgpattern_error03 = "" ;
   	private string var__lang_allgpattern_error02 = "" ;
   	private string var__lang_allgpattern_error05 = "" ;
   	private string var__lang_allgpattern_error04 = "" ;
   	private string var__lang_emailmenu_text03 = "" ;
   	private string var__lang_smsprofile_text01 = "" ;
   	private string var__lang_allgclose_text05 = "" ;
   	private string var__lang_hauptmenu_text07 = "" ;
   	private string var__lang_advancemenu_text04 = "" ;
   	private string var__lang_smsprofile_text04 = "" ;
   	private string var__lang_advancevibrator_text01 = "" ;
   	private string var__lang_hauptmenu_text02 = "" ;
   	private string var__lang_firststart_text01 = "" ;
   	/// <summary>
   	/// Given empty arrays by _globals, so code that reads their Length does not meet null before
   	/// they are filled.
   	/// </summary>
   	private string[] var__inidatei_smspattern;
   	private string[] var__inidatei_emailpattern;
   	private string[] var__inidatei_phonepattern;
   	private int[] var__main_imovement;
   	private bControls.bList __main_listsprache;
   	private bControls.bList __main_listphone;
   	private bControls.bList __main_listsms;
   	private bControls.bList __main_listemail;
   	private bControls.bList __main_listadvance;
   	private LEDs.LEDs __main_dzled1;
   	private string[] var__main_psprocesslist;
   	private string[] var__main_spattern;
   	private FormLib.FormLib __main_formlib;
   	private dzHW.dzHW __main_dzhw1;

   	/// <summary>
   	/// Windows Forms needs a single-threaded apartment on its UI thread for dialogs, the clipboard
   	/// and COM-based controls.
   	/// </summary>
   	[STAThread]
   	static void Main(string[] args) 
   	{
   	   // The constructor runs the whole program, message loop included, so Main returns only after
   	   // Application.Run ends or a startup error has been reported.
   	   new Telnorel.b4p(args);
   	}

	     public b4p(string[] args)
   		{
      try
      {
      CEnhancedObject = new Telnorel.EnhancedControls.CEnhancedObject( this);
      Other = new Telnorel.Other(this);
      dateFormat = "MM/dd/yyyy";
      timeFormat = "HH:mm";
      tdRunning = System.Threading.Thread.CurrentThread;
      // CodeBase is a URI string, so GetDirectoryName leaves a "file:" prefix in front of the
      // directory, and the branches below strip it off.
      b4pdir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
      cPPC = "true";
      // The six-character "file:\" prefix is removed here. cPPC stays "true" unless this prefix
      // was found and the platform is not Windows CE; the plain "file:" branch and the no-prefix
      // case leave it "true".
      if (b4pdir.StartsWith ("file:\\")) 
	      {
	      b4pdir = b4pdir.Remove (0, 6);
	      if( Environment.OSVersion.Platform != PlatformID.WinCE ) 
		      {cPPC = "false";}
	      }
      // Under Mono on Linux the URI "file:///dir/x.exe" gives "file:/dir": strip "file:" as well.
      else if (b4pdir.StartsWith ("file:"))
	      {b4pdir = b4pdir.Remove (0, 5);}

      var__main_args = args;
      // The order matters: initialize runs first, then _globals overwrites its defaults for the
      // fields it names, and only then does __main_app_start run.
      autoScale = true;
      initialize();
      _globals();

      	__main_app_start ();

      // The message loop starts only if startup picked a form to show; otherwise the constructor
      // returns and the process ends.
      if (shownForm != null)
         Application.Run(shownForm);
      }
      catch (Exception ee) 
      {
    	// Any exception during setup, or one that escapes the message loop, ends up in this box,
    	// after which Main returns and the program exits.
    	MessageBox.Show("Error loading program.\n" + ee.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1); 
      }
   	}



      /// <summary>
      /// Assigns the starting values of the global variables and returns an empty string, like
      /// every subroutine here. The arrays start empty, except var__main_imovement, which has one
      /// element that defaults to 0.
      /// </summary>
      private string _globals()
      {
      var__inidatei_csappname = "VibroConfig" ;
      var__inidatei_smspattern = new string[0] ;
      var__inidatei_emailpattern = new string[0] ;
      var__inidatei_phonepattern = new string[0] ;
      // One element, which defaults to 0.
      var__main_imovement = new int[1] ;
      var__main_orginalsprungweite = "80" ;
      var__main_brechtsnachlinks = "true" ;
      var__main_psprocesslist = new string[0] ;
      var__main_spattern = new string[0] ;
      var__main_cbackcolor = "-16777216" ;
      var__main_cfontcolor1 = "-1" ;
      var__main_cfontcolor2 = "-16777216" ;
      return "";
      }

    /// <summary>
    /// Fills every var__lang_ field with its German display text. The click handlers read these
    /// fields when they label panels, so this must run before any panel is opened. Any exception
    /// goes to ShowError, and the method still returns "".
    /// </summary>
    private string __lang_init()
    {
    try {
    var__lang_firststart_text01 = "Vibro deaktiviert die WinMo eigene Vibrationsbenachrichtigung. Nach beenden von Vibro bleibt diese deaktiviert! Dies gilt für Anrufe, SMS und E-Mail";
    var__lang_hauptmenu_text01 = "Hauptmenue";
    var__lang_hauptmenu_text02 = "Telefon";
    var__lang_hauptmenu_text03 = "SMS";
    var__lang_hauptmenu_text04 = "E-Mail";
    var__lang_hauptmenu_text05 = "Erweitert";
    var__lang_hauptmenu_text06 = "Ueber";
    var__lang_hauptmenu_text07 = "Beenden";
    var__lang_phonemenu_text01 = "Telefon";
    var__lang_phonemenu_text02 = "Aktiv";
    var__lang_phonemenu_text03 = "Vibrationsmuster";
    var__lang_phonemenu_text04 = "Profile";
    var__lang_phonemenu_text05 = "Zurueck";
    var__lang_smsmenu_text01 = "SMS";
    var__lang_smsmenu_text02 = "Aktiv";
    var__lang_smsmenu_text03 = "Altern. Benachrichtigung";
    var__lang_smsmenu_text04 = "Vibrationsmuster";
    var__lang_smsmenu_text05 = "Muster wiederholung";
    var__lang_smsmenu_text06 = "Ausblendzeit";
    var__lang_smsmenu_text07 = "Profile";
    var__lang_smsmenu_text08 = "Zurueck";
    var__lang_emailmenu_text01 = "E-Mail";
    var__lang_emailmenu_text02 = "Aktiv";
    var__lang_emailmenu_text03 = "Vibrationsmuster";
    var__lang_emailmenu_text04 = "Muster wiederholung";
    var__lang_emailmenu_text05 = "Ausblendzeit";
    var__lang_emailmenu_text06 = "Profile";
    var__lang_emailmenu_text07 = "Zurueck";
    var__lang_advancemenu_text01 = "Erweitert";
    var__lang_advancemenu_text02 = "Vibratornummer";
    var__lang_advancemenu_text03 = "Sprache";
    var__lang_advancemenu_text04 = "Zurueck";
    var__lang_patterntestbuton_text01 = "Test";
    var__lang_allgbackbutton_text01 = "Zurueck";
    var__lang_allgvibrorun_text01 = "Vibro.exe geladen";
    var__lang_allgvibrorun_text02 = "Vibro.exe nicht geladen";
    var__lang_allgvibrorun_text03 = "Vibro.exe starten?";
    var__lang_allgvibrorun_text04 = "Vibro.exe stoppen?";
    var__lang_allgclose_text01 = "Es wurden Aenderungen gemacht! Speichern ?";
    var__lang_allgclose_text02 = "Fehler beim beenden von VIBRO.EXE.";
    var__lang_allgclose_text03 = "Fehler beim neustarten von VIBRO.EXE.";
    var__lang_allgclose_text04 = "Vibro.exe ist nicht aktiv! Wollen sie Vibro.exe jetzt starten ?";
    var__lang_allgclose_text05 = "Fehler beim starten von VIBRO.EXE.";
    var__lang_allgpattern_error01 = "Zu wenige Zahlen (Min 2).";
    var__lang_allgpattern_error02 = "Anzahl Zahlen ungerade.";
    var__lang_allgpattern_error03 = "An stelle";
    var__lang_allgpattern_error04 = "ist keine Zahl.";
    var__lang_allgpattern_error05 = "Zu wenige Zahlen (Min 2).";
    var__lang_phonepattern_text01 = "Telefon";
    var__lang_phonepattern_text02 = "Bitte hier das Vibrationsmuster eingeben.";
    var__lang_phoneprofile_text01 = "Telefon";
    var__lang_phoneprofile_text02 = "Bitte die aktiven Profile auswaehlen, in denen Vibro aktiv ist.";
    var__lang_phoneprofile_text03 = "Normal";
    var__lang_phoneprofile_text04 = "Lautlos";
    var__lang_phoneprofile_text05 = "Vibration";
    var__lang_smspattern_text01 = "SMS";
    var__lang_smspattern_text02 = "Bitte hier das Vibrationsmuster eingeben.";
    var__lang_smspatternrepeat_text01 = "SMS";
    var__lang_smspatternrepeat_text02 = "Wie oft soll das Muster wiederholt werden.";
    var__lang_smsfadeout_text01 = "SMS";
    var__lang_smsfadeout_text02 = "Diese Ausblendzeit ist nur aktiv, wenn die Alternative Variante aktiviert ist. Es wird fuer diese Zeit keine neue Benachrichtigung ausgegeben.";
    var__lang_smsprofile_text01 = "SMS";
    var__lang_smsprofile_text02 = "Bitte die aktiven Profile auswaehlen, in denen Vibro aktiv ist.";
    var__lang_smsprofile_text03 = "Normal";
    var__lang_smsprofile_text04 = "Lautlos";
    var__lang_smsprofile_text05 = "Vibration";
    var__lang_emailpattern_text01 = "E-Mail";
    var__lang_emailpattern_text02 = "Bitte hier das Vibrationsmuster eingeben.";
    var__lang_emailpatternrepeat_text01 = "E-Mail";
    var__lang_emailpatternrepeat_text02 = "Wie oft soll das Muster wiederholt werden.";
    var__lang_emailfadeout_text01 = "E-Mail";
    var__lang_emailfadeout_text02 = "Es wird fuer diese Zeit keine neue Benachrichtigung ausgegeben.";
    var__lang_emailprofile_text01 = "E-Mail";
    var__lang_emailprofile_text02 = "Bitte die aktiven Profile auswaehlen, in denen Vibro aktiv ist.";
    var__lang_emailprofile_text03 = "Normal";
    var__lang_emailprofile_text04 = "Lautlos";
    var__lang_emailprofile_text05 = "Vibration";
    var__lang_advancevibrator_text01 = "Vibratornummer";
    var__lang_advancevibrator_text02 = "Auswahl des Vibrator.";
    var__lang_advancesprache_text01 = "Sprachaenderung erst nach Neustart aktiv.";
    return "";
    }
    catch (Exception ee) { ShowError(ee, "__lang_init"); return ""; }
      }

    /// <summary>
    /// Sets timer1 to a 30 ms interval and enables it; the movement itself happens in whatever runs
    /// on that timer's ticks. Callers set the panel pair and direction first. This move is used
    /// between two lists, while __main_bewegeanzeige2 is used when a list hands over to a detail
    /// panel.
    /// </summary>
    private string __main_bewegeanzeige()
    {
    try {
    __main_timer1.Interval = 30 ;
    __main_timer1.Enabled = true ;
    return "";
    }
    catch (Exception ee) { ShowError(ee, "__main_bewegeanzeige"); return ""; }
    }

    /// <summary>
    /// Dispatches on the clicked row index, turned into a string with cul. Row 1 toggles the phone
    /// flag, rows 2 and 3 open the pattern and profile panels, and row 4 returns to ListHaupt. Any
    /// other index, including 0, does nothing.
    /// </summary>
    private string __main_listphone_click()
    {
    try {
    switch (__main_listphone.LastClickedIndex.ToString(cul))
    {
    case "1":
     {
     // LCompareEqual with "1" on the right is plain equality, so an unset "" counts as off: it
     // takes the else branch and becomes "1".
     if (LCompareEqual(var__inidatei_phoneaktiv, "1")) 
		{
      // Switching off stores "0", marks a pending change, and swaps the clicked row's picture for
      // image 1 of __main_imagelist. The row's image size is copied from that bitmap so the new
      // picture is not drawn at the old size.
      var__inidatei_phoneaktiv = "0" ;
      var__main_baenderung = "true" ;
      __main_listitem.Value = (bControls._pictureListItem)__main_listphone.GetItem((int)__main_listphone.LastClickedIndex);
      __main_listitem.SetImageFromExisting((System.Drawing.Image) __main_imagelist[1]);
      __main_listitem.ImageHeight = ((System.Drawing.Bitmap) __main_imagelist[1]).Height ;
      __main_listitem.ImageWidth = ((System.Drawing.Bitmap) __main_imagelist[1]).Width ;
		} else {
      // Switching on mirrors the branch above but uses image 2, so the row's picture tracks the
      // value of var__inidatei_phoneaktiv.
      var__inidatei_phoneaktiv = "1" ;
      var__main_baenderung = "true" ;
      __main_listitem.Value = (bControls._pictureListItem)__main_listphone.GetItem((int)__main_listphone.LastClickedIndex);
      __main_listitem.SetImageFromExisting((System.Drawing.Image) __main_imagelist[2]);
      __main_listitem.ImageHeight = ((System.Drawing.Bitmap) __main_imagelist[2]).Height ;
      __main_listitem.ImageWidth = ((System.Drawing.Bitmap) __main_imagelist[2]).Width ;
		}
     break;
     }
    case "2":
     {
      ((Telnorel.EnhancedControls.CEnhancedLabel) htControls["__main_patternname"]).Text = var__lang_phonepattern_text01;
      ((Telnorel.EnhancedControls.CEnhancedLabel) htControls["__main_patternbeschreibung"]).Text = var__lang_phonepattern_text02;
      // ipatternauswahl "1" selects the phone pattern before __main_pattern_update runs. The three
      // fields below are assigned before the move call, so they already hold ListPhone→Pattern
      // when it runs.
      var__main_ipatternauswahl = "1" ;
      __main_pattern_update();
      var__main_brechtsnachlinks = "true" ;
      var__main_control_links = "ListPhone" ;
      var__main_control_rechts = "Pattern" ;
      __main_bewegeanzeige2();
     break;
     }
    case "3":
     {
      ((Telnorel.EnhancedControls.CEnhancedLabel) htControls["__main_profilename"]).Text = var__lang_phoneprofile_text01;
      ((Telnorel.EnhancedControls.CEnhancedLabel) htControls["__main_profilebeschreibung"]).Text = var__lang_phoneprofile_text02;
      ((Telnorel.EnhancedControls.CEnhancedImageButton) htControls["__main_profile1"]).Text = var__lang_phoneprofile_text03;
      ((Telnorel.EnhancedControls.CEnhancedImageButton) htControls["__main_profile2"]).Text = var__lang_phoneprofile_text04;
      ((Telnorel.EnhancedControls.CEnhancedImageButton) htControls["__main_profile3"]).Text = var__lang_phoneprofile_text05;
      // Same sequence as row 2, for the profile panel: the labels and the three profile buttons
      // get their phone texts, then "1" selects the phone profile before the update and the move.
      var__main_iprofileauswahl = "1" ;
      __main_profile_update();
      var__main_brechtsnachlinks = "true" ;
      var__main_control_links = "ListPhone" ;
      var__main_control_rechts = "Profile" ;
      __main_bewegeanzeige2();
     break;
     }
    case "4":
     {
      // Going back sets the direction flag to "false" and names ListHaupt as the left panel; a
      // list-to-list move uses __main_bewegeanzeige, not the "2" variant.
      var__main_brechtsnachlinks = "false" ;
      var__main_control_links = "ListHaupt" ;
      var__main_control_rechts = "ListPhone" ;
      __main_bewegeanzeige();
     break;
     }
    default:
	{
     break;
     }

    }
    return "";
    }
    catch (Exception ee) { ShowError(ee, "__main_listphone_click"); return ""; }
    }

    /// <summary>
    /// Dispatches on the clicked row in the advanced list. Row 1 opens the number panel for the
    /// vibrator setting, row 2 refreshes and slides to the language list, and row 3 returns to
    /// ListHaupt. Other indexes do nothing.
    /// </summary>
    private string __main_listadvance_click()
    {
    try {
    switch (__main_listadvance.LastClickedIndex.ToString(cul))
    {
    case "1":
     {
      ((Telnorel.EnhancedControls.CEnhancedLabel) htControls["__main_zahlenname"]).Text = var__lang_advancevibrator_text01;
      ((Telnorel.EnhancedControls.CEnhancedLabel) htControls["__main_zahlenbeschreibung"]).Text = var__lang_advancevibrator_text02;
      // izahlenauswahl "1" tells __main_zahlen_update which value the number panel edits; it is
      // set before the update is called.
      var__main_izahlenauswahl = "1" ;
      __main_zahlen_update();
      var__main_brechtsnachlinks = "true" ;
      var__main_control_links = "ListAdvance" ;
      var__main_control_rechts = "Zahlen" ;
      __main_bewegeanzeige2();
     break;
     }
    case "2":
     {
      // The language list is refreshed before the move so it shows the current choice when it
      // comes into view.
      __main_sprache_update();
      var__main_brechtsnachlinks = "true" ;
      var__main_control_links = "ListAdvance" ;
      var__main_control_rechts = "ListSprache" ;
      __main_bewegeanzeige();
     break;
     }
    case "3":
     {
      var__main_brechtsnachlinks = "false" ;
      var__main_control_links = "ListHaupt" ;
      var__main_control_rechts = "ListAdvance" ;
      __main_bewegeanzeige();
     break;
     }
    default:
	{
     break;
     }

    }
    return "";
    }
    catch (Exception ee) { ShowError(ee, "__main_listadvance_click"); return ""; }
    }

      /// <summary>
      /// Registers subName to handle eventName on the control stored in htControls under name.
      /// Controls implementing IEnhancedControl take the registration themselves; anything else,
      /// including a missing name (null), goes to CEnhancedObject together with its name.
      /// </summary>
      private void AddRuntimeEvent(string name, string eventName, string subName)
      {
         if (htControls[name] is Telnorel.EnhancedControls.IEnhancedControl)
         {((Telnorel.EnhancedControls.IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);}
         else
         {CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);}
      }
      /// <summary>
      /// String equality in which "" and "0" count as equal in either order, so an unset value
      /// matches "0". Any other pair uses ordinal ==, so "00" and "0" differ.
      /// </summary>
      public bool CompareEqual(string lSide, string rSide)
      {
         if (lSide == "" && rSide == "0" || lSide == "0" && rSide == "")
            return true;
         return lSide == rSide;
      }
      /// <summary>
      /// One-sided form: only an empty left side matches "0" on the right. LCompareEqual("", "0")
      /// is true, but LCompareEqual("0", "") is false.
      /// </summary>
      public bool LCompareEqual(string lSide, string rSide)
      {
         if (lSide == "" && rSide == "0")
            return true;
         return lSide == rSide;
      }
      /// <summary>
      /// The mirror of LCompareEqual: RCompareEqual("0", "") is true, while RCompareEqual("", "0")
      /// falls through to == and is false.
      /// </summary>
      public bool RCompareEqual(string lSide, string rSide)
      {
         if (lSide == "0" && rSide == "")
            return true;
         return lSide == rSide;
      }

      /// <summary>
      /// Shows the error in a Yes/No prompt and returns true when the program is quitting, false
      /// when it should go on. Every subroutine here calls it from its catch and then returns "".
      /// </summary>
      public bool ShowError(Exception ex, string subName)
      {
         System.Windows.Forms.Cursor.Current = Cursors.Default;
         // While quitting, further errors are dropped silently, so teardown after CloseProgram or
         // a "No" answer does not raise more prompts.
         if (quitFlag == true)
            return true;

         // A modal MessageBox still pumps messages, so every enabled timer in htControls is paused
         // first and remembered, so its handler does not run again while the prompt is open.
         System.Collections.ArrayList timers = new System.Collections.ArrayList();
         object obj;
         foreach (System.Collections.DictionaryEntry de in htControls)
         {
            obj = de.Value;
            if (obj is System.Windows.Forms.Timer && ((System.Windows.Forms.Timer)obj).Enabled == true)
            {
               ((System.Windows.Forms.Timer)obj).Enabled = false;
               timers.Add(obj);
            }
         }

         if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.No)
         {
            // On "No", the timers stay disabled, quitFlag blocks any later prompts, and closing
            // mainForm ends Application.Run when mainForm is the form being run.
            quitFlag = true;
            if (mainForm != null)
               mainForm.Close();
            return true;
         }

         // On "Yes", only the timers this call paused are turned back on; timers that were already
         // off stay off.
         foreach (System.Windows.Forms.Timer t in timers)
         {
            t.Enabled = true;
         }
         return false;
      }
      /// <summary>
      /// Shuts the program down in order. quitFlag is set first so that errors raised during
      /// teardown go nowhere, then the streams are closed, and then each registered control is
      /// closed or stopped and disposed.
      /// </summary>
      public void CloseProgram()
      {
         quitFlag = true;
         shownForm = null;
         if (CEnhancedObject.htShemotAzamim != null) CEnhancedObject.htShemotAzamim.Clear();
         // Every value is cast to IStream and closed before the table is cleared.
         foreach (System.Collections.DictionaryEntry de in htStreams)
         {
            ((IStream)de.Value).Close();
         }
         htStreams.Clear();
         object obj;
         foreach (System.Collections.DictionaryEntry de in htControls)
         {
            obj = de.Value;
            // Forms other than mainForm are closed and timers are stopped. mainForm is not closed
            // here; it only reaches the dispose step, like any other entry.
            if (obj is Telnorel.EnhancedControls.CEnhancedForm && obj != mainForm)
               ((Telnorel.EnhancedControls.CEnhancedForm)obj).Close();
            else if (obj is System.Windows.Forms.Timer)
               ((System.Windows.Forms.Timer)obj).Enabled = false;
            // Any disposal error is swallowed, so one failing control does not stop the rest from
            // being released.
            try { if (obj != null && obj is System.IDisposable) ((System.IDisposable)obj).Dispose(); }
            catch {}
         }

         // The table is emptied after the loop, because clearing a Hashtable while enumerating it
         // would invalidate the enumerator.
         htControls.Clear();
         GC.Collect();
         System.Windows.Forms.Cursor.Current = Cursors.Default;
      }
      
   }
}
