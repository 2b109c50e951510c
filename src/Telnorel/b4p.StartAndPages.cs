/*
 * Starts the main screen and handles clicks on the e-mail list and the pattern, number and profile
 * pages it opens. At startup it loads the settings and language strings, rebuilds the LED,
 * hardware, form-helper and list controls, registers each one both by name in htControls and by
 * object in CEnhancedObject.htShemotAzamim, then shows the form and may ask the first-start
 * question. The handlers share state through string fields: var__inidatei_* holds the settings,
 * var__main_baenderung is the "true"/"false" change flag, and var__main_ipatternauswahl,
 * var__main_izahlenauswahl and var__main_iprofileauswahl record which page is open. A list click
 * sets the relevant selection field before calling the matching update method, which reads it to
 * fill the page. The return button on the pattern page validates the text, writes it back into the
 * settings and resets the selection. Each switch is written as a while loop with a flag, and each
 * method returns "" whether or not it fails.
 */
using System;
using Telnorel.EnhancedControls;
using Telnorel;
using System.Collections.Generic;
using bControls;
using dzHW;
using FormLib;
using System.Drawing;
using LEDs;




namespace Telnorel {
    public partial class b4p {
        /// <summary>
        /// Startup sequence for the main screen. Any exception is passed to ShowError with this
        /// method's name, and the method returns "" in that case too, so callers cannot tell
        /// failure from success by the result.
        /// </summary>
        private string __main_app_start()
        {
            try
            {
                // Settings and language strings are loaded before anything else because the
                // first-start check at the end reads var__inidatei_firststart and shows a text
                // from the language file.
                this.__inidatei_iniread();
                this.__lang_readfile();
                // Each control follows the same steps. If one is already stored under this name,
                // its entry in the object-to-name map htShemotAzamim is removed first, so that map
                // keeps no name for a replaced object. The new object is then stored under the
                // same key in htControls and mapped back to its name.
                if (htControls["__main_dzled1"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_dzled1"]);
                };
                __main_dzled1 = new LEDs.LEDs();
                htControls["__main_dzled1"] = __main_dzled1;
                CEnhancedObject.htShemotAzamim[__main_dzled1] = "__main_dzled1";
                if (htControls["__main_dzhw1"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_dzhw1"]);
                };
                __main_dzhw1 = new dzHW.dzHW();
                htControls["__main_dzhw1"] = __main_dzhw1;
                CEnhancedObject.htShemotAzamim[__main_dzhw1] = "__main_dzhw1";
                if (htControls["__main_formlib"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_formlib"]);
                };
                // The form helper is built around the form found under "main"/"frmMain" and is
                // given this instance as well.
                __main_formlib = new FormLib.FormLib((System.Windows.Forms.Form)(CEnhancedObject.GetControlStringOrRef("main", "frmMain")), this);
                htControls["__main_formlib"] = __main_formlib;
                CEnhancedObject.htShemotAzamim[__main_formlib] = "__main_formlib";
                if (htControls["__main_listhaupt"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_listhaupt"]);
                };
                // The main list starts at 0,0. Its width is the primary screen width passed
                // through fixX, and its height is the screen height minus 52*scaleY passed through
                // fixY, which leaves a strip free at the bottom.
                __main_listhaupt = new bControls.bList((System.Windows.Forms.Control)(CEnhancedObject.GetControlStringOrRef("main", "frmMain")), (int)(0 * b4p.fixX), (int)(0 * b4p.fixY), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * b4p.scaleY) / b4p.fixY) * b4p.fixY));
                htControls["__main_listhaupt"] = __main_listhaupt;
                CEnhancedObject.htShemotAzamim[__main_listhaupt] = "__main_listhaupt";
                // Each list created here gets the same shared Click handler, MetapelEruim, rather
                // than a handler of its own.
                __main_listhaupt.Click += CEnhancedObject.MetapelEruim;
                if (htControls["__main_listphone"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_listphone"]);
                };
                // The x position of this list uses exactly the expression that gives the main list
                // its width, so it begins where the main list ends, beside it rather than over it.
                __main_listphone = new bControls.bList((System.Windows.Forms.Control)(CEnhancedObject.GetControlStringOrRef("main", "frmMain")), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(0 * b4p.fixY), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * b4p.scaleY) / b4p.fixY) * b4p.fixY));
                htControls["__main_listphone"] = __main_listphone;
                CEnhancedObject.htShemotAzamim[__main_listphone] = "__main_listphone";
                __main_listphone.Click += CEnhancedObject.MetapelEruim;
                if (htControls["__main_listsms"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_listsms"]);
                };
                __main_listsms = new bControls.bList((System.Windows.Forms.Control)(CEnhancedObject.GetControlStringOrRef("main", "frmMain")), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(0 * b4p.fixY), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * b4p.scaleY) / b4p.fixY) * b4p.fixY));
                htControls["__main_listsms"] = __main_listsms;
                CEnhancedObject.htShemotAzamim[__main_listsms] = "__main_listsms";
                __main_listsms.Click += CEnhancedObject.MetapelEruim;
                if (htControls["__main_listemail"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_listemail"]);
                };
                __main_listemail = new bControls.bList((System.Windows.Forms.Control)(CEnhancedObject.GetControlStringOrRef("main", "frmMain")), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(0 * b4p.fixY), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * b4p.scaleY) / b4p.fixY) * b4p.fixY));
                htControls["__main_listemail"] = __main_listemail;
                CEnhancedObject.htShemotAzamim[__main_listemail] = "__main_listemail";
                __main_listemail.Click += CEnhancedObject.MetapelEruim;
                if (htControls["__main_listadvance"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_listadvance"]);
                };
                __main_listadvance = new bControls.bList((System.Windows.Forms.Control)(CEnhancedObject.GetControlStringOrRef("main", "frmMain")), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(0 * b4p.fixY), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * b4p.scaleY) / b4p.fixY) * b4p.fixY));
                htControls["__main_listadvance"] = __main_listadvance;
                CEnhancedObject.htShemotAzamim[__main_listadvance] = "__main_listadvance";
                __main_listadvance.Click += CEnhancedObject.MetapelEruim;
                if (htControls["__main_listsprache"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_listsprache"]);
                };
                // The phone, SMS, e-mail, advance and language lists all receive the same
                // rectangle, so they lie on top of one another in the area to the right of the
                // main list.
                __main_listsprache = new bControls.bList((System.Windows.Forms.Control)(CEnhancedObject.GetControlStringOrRef("main", "frmMain")), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(0 * b4p.fixY), (int)(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / b4p.fixX * b4p.fixX), (int)(((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 52 * b4p.scaleY) / b4p.fixY) * b4p.fixY));
                htControls["__main_listsprache"] = __main_listsprache;
                CEnhancedObject.htShemotAzamim[__main_listsprache] = "__main_listsprache";
                __main_listsprache.Click += CEnhancedObject.MetapelEruim;
                if (htControls["__main_listitem"] != null)
                {
                    CEnhancedObject.htShemotAzamim.Remove(htControls["__main_listitem"]);
                };
                // A list item with no parent. __main_listemail_click uses it as a reusable handle
                // by pointing its Value at a clicked row and then changing that row's image.
                __main_listitem = new bControls.bListItem();
                htControls["__main_listitem"] = __main_listitem;
                CEnhancedObject.htShemotAzamim[__main_listitem] = "__main_listitem";
                this.__main_createoberflaeche();
                // An empty var__main_orginalsprungweite gives 0. Any other value is parsed with
                // cul and cut to an int by the cast, so "12.7" becomes 12.
                var__main_imovement[0] = (int)(var__main_orginalsprungweite == "" ? 0d : Convert.ToDouble(var__main_orginalsprungweite, cul));
                // The change flag is cleared after the screen is built, so only edits made
                // afterwards mark the settings as changed. The handlers below set it to "true".
                var__main_baenderung = ("false");
                // The form is shown before the first-start check, so the prompt comes up once the
                // main screen is already visible.
                __main_frmmain.show();
                // The prompt appears only while the first-start flag is "0". Only Yes sets the flag
                // to "1" and writes it, so answering No shows the prompt again on the next start.
                if (LCompareEqual(var__inidatei_firststart, "0"))
                {
                    if (System.Windows.Forms.MessageBox.Show(var__lang_firststart_text01, "VibroCFG", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        var__inidatei_firststart = ("1");
                        this.__inidatei_iniwrite();
                    };
                };
                return "";
            }
            catch (Exception error_info)
            {
                this.ShowError(error_info, "__main_app_start");
                return "";
            }
        }private string __main_zahlen_update()
        {
            // Copies one setting into the shared number text box, chosen by
            // var__main_izahlenauswahl: "1" vibratornr, "2" SMS repeat pattern, "3" e-mail repeat
            // pattern, "4" SMS profile time, "5" e-mail profile time. For any other value the box
            // and the saved copy are left as they were.
            try
            {
                // This loop stands in for a switch. A known value runs one branch and breaks. An
                // empty value is retried once as "0", matches no branch and then breaks because
                // "0" is not empty, so empty and unknown values both do nothing.
                bool varSwitchFlag1 = false;
                string varSwitchExpr1;
                varSwitchExpr1 = var__main_izahlenauswahl;
                while (true) {
                    if (varSwitchExpr1 == "1")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = var__inidatei_vibratornr;
                        // The saved copy records the value exactly as it was loaded into the box.
                        var__main_szahlentextboxsave = var__inidatei_vibratornr;
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "2")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = var__inidatei_smsrepeatpattern;
                        var__main_szahlentextboxsave = var__inidatei_smsrepeatpattern;
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "3")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = var__inidatei_emailrepeatpattern;
                        var__main_szahlentextboxsave = var__inidatei_emailrepeatpattern;
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "4")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = var__inidatei_smsprofiletime;
                        var__main_szahlentextboxsave = var__inidatei_smsprofiletime;
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "5")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = var__inidatei_emailprofiletime;
                        var__main_szahlentextboxsave = var__inidatei_emailprofiletime;
                        varSwitchFlag1 = true;
                    };
                    if (varSwitchFlag1 || (varSwitchExpr1 != ""))
                        break;
                    varSwitchExpr1 = "0";
                }
                return "";
            }
            catch (Exception error_info)
            {
                this.ShowError(error_info, "__main_zahlen_update");
                return "";
            }
        }private string __main_listemail_click()
        {
            // Handles a click on the e-mail list. Row 1 toggles whether e-mail is active. Rows 2
            // to 5 fill and open the pattern, repeat-count, fade-out and profile pages for e-mail.
            // Row 6 moves back to the main list. Any other row does nothing.
            try
            {
                bool varSwitchFlag1 = false;
                string varSwitchExpr1;
                // The clicked index is turned into a string with cul so it can be compared with
                // "1" to "6". Index 0, and any index above 6, matches no branch.
                varSwitchExpr1 = Convert.ToString(__main_listemail.LastClickedIndex, cul);
                while (true) {
                    if (varSwitchExpr1 == "1")
                    {
                        // Only a value that LCompareEqual matches with "1" counts as active.
                        // Anything else, including an empty value, is treated as inactive and is
                        // switched to "1" in the else branch.
                        if (LCompareEqual(var__inidatei_emailaktiv, "1"))
                        {
                            var__inidatei_emailaktiv = ("0");
                            var__main_baenderung = ("true");
                            // The shared list item is pointed at the clicked row, so the image
                            // change lands on that row. Image 1 marks it off and image 2 marks it
                            // on. Height and width are copied from the same bitmap so the row
                            // matches the new image.
                            __main_listitem.Value = (bControls._pictureListItem)__main_listemail.GetItem((int)(__main_listemail.LastClickedIndex));
                            __main_listitem.SetImageFromExisting((System.Drawing.Image)(__main_imagelist[1]));
                            __main_listitem.ImageHeight = ((System.Drawing.Bitmap)(__main_imagelist[1])).Height;
                            __main_listitem.ImageWidth = ((System.Drawing.Bitmap)(__main_imagelist[1])).Width;
                        }
                        else
                        {
                            var__inidatei_emailaktiv = ("1");
                            var__main_baenderung = ("true");
                            __main_listitem.Value = (bControls._pictureListItem)__main_listemail.GetItem((int)(__main_listemail.LastClickedIndex));
                            __main_listitem.SetImageFromExisting((System.Drawing.Image)(__main_imagelist[2]));
                            __main_listitem.ImageHeight = ((System.Drawing.Bitmap)(__main_imagelist[2])).Height;
                            __main_listitem.ImageWidth = ((System.Drawing.Bitmap)(__main_imagelist[2])).Width;
                        };
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "2")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternname"]).Text = var__lang_emailpattern_text01;
                        ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_patternbeschreibung"]).Text = var__lang_emailpattern_text02;
                        // The selection has to be set before __main_pattern_update runs, because
                        // that method reads var__main_ipatternauswahl. Here "3" makes it load the
                        // e-mail pattern into the pattern text box.
                        var__main_ipatternauswahl = "3";
                        this.__main_pattern_update();
                        // The direction flag and the names of the left and right controls are set
                        // immediately before the call that moves the display to the page.
                        var__main_brechtsnachlinks = ("true");
                        var__main_control_links = ("ListEMail");
                        var__main_control_rechts = ("Pattern");
                        this.__main_bewegeanzeige2();
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "3")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenname"]).Text = var__lang_emailpatternrepeat_text01;
                        ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenbeschreibung"]).Text = var__lang_emailpatternrepeat_text02;
                        // Selection "3" makes __main_zahlen_update load
                        // var__inidatei_emailrepeatpattern into the number box.
                        var__main_izahlenauswahl = "3";
                        this.__main_zahlen_update();
                        var__main_brechtsnachlinks = ("true");
                        var__main_control_links = ("ListEMail");
                        var__main_control_rechts = ("Zahlen");
                        this.__main_bewegeanzeige2();
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "4")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenname"]).Text = var__lang_emailfadeout_text01;
                        ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_zahlenbeschreibung"]).Text = var__lang_emailfadeout_text02;
                        // Selection "5" makes __main_zahlen_update load
                        // var__inidatei_emailprofiletime into the same number box that row 3 uses.
                        // Only the labels differ between the two pages.
                        var__main_izahlenauswahl = "5";
                        this.__main_zahlen_update();
                        var__main_brechtsnachlinks = ("true");
                        var__main_control_links = ("ListEMail");
                        var__main_control_rechts = ("Zahlen");
                        this.__main_bewegeanzeige2();
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "5")
                    {
                        ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilename"]).Text = var__lang_emailprofile_text01;
                        ((Telnorel.EnhancedControls.CEnhancedLabel)htControls["__main_profilebeschreibung"]).Text = var__lang_emailprofile_text02;
                        ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile1"]).Text = var__lang_emailprofile_text03;
                        ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile2"]).Text = var__lang_emailprofile_text04;
                        ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).Text = var__lang_emailprofile_text05;
                        // Selection "3" is also what __main_profile3_click uses later to decide
                        // that the e-mail vibrate flag is the one to toggle.
                        var__main_iprofileauswahl = "3";
                        this.__main_profile_update();
                        var__main_brechtsnachlinks = ("true");
                        var__main_control_links = ("ListEMail");
                        var__main_control_rechts = ("Profile");
                        this.__main_bewegeanzeige2();
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "6")
                    {
                        // Going back reverses the direction flag, puts ListHaupt on the left and
                        // calls __main_bewegeanzeige instead of __main_bewegeanzeige2.
                        var__main_brechtsnachlinks = ("false");
                        var__main_control_links = ("ListHaupt");
                        var__main_control_rechts = ("ListEMail");
                        this.__main_bewegeanzeige();
                        varSwitchFlag1 = true;
                    };
                    if (varSwitchFlag1 || (varSwitchExpr1 != ""))
                        break;
                    varSwitchExpr1 = "0";
                }
                return "";
            }
            catch (Exception error_info)
            {
                this.ShowError(error_info, "__main_listemail_click");
                return "";
            }
        }private string __main_profile3_click()
        {
            // Toggles the vibrate flag for the profile chosen by var__main_iprofileauswahl ("1"
            // phone, "2" SMS, "3" e-mail) and updates the third profile button to match. Entry 3
            // of the image list, passed through Other.GetBitmapFromString, shows off and entry 4
            // shows on. Any other selection changes nothing.
            try
            {
                bool varSwitchFlag1 = false;
                string varSwitchExpr1;
                varSwitchExpr1 = var__main_iprofileauswahl;
                while (true) {
                    if (varSwitchExpr1 == "1")
                    {
                        // As in the e-mail list, a value that LCompareEqual does not match with
                        // "1" counts as off, so it flips to "1".
                        if (LCompareEqual(var__inidatei_phoneprofilevibrate, "1"))
                        {
                            var__inidatei_phoneprofilevibrate = ("0");
                            // The change flag is set in both branches, so every toggle marks the
                            // settings as changed, including one that undoes an earlier toggle.
                            var__main_baenderung = ("true");
                            ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[3]);
                        }
                        else
                        {
                            var__inidatei_phoneprofilevibrate = ("1");
                            var__main_baenderung = ("true");
                            ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[4]);
                        };
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "2")
                    {
                        if (LCompareEqual(var__inidatei_smsprofilevibrate, "1"))
                        {
                            var__inidatei_smsprofilevibrate = ("0");
                            var__main_baenderung = ("true");
                            ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[3]);
                        }
                        else
                        {
                            var__inidatei_smsprofilevibrate = ("1");
                            var__main_baenderung = ("true");
                            ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[4]);
                        };
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "3")
                    {
                        if (LCompareEqual(var__inidatei_emailprofilevibrate, "1"))
                        {
                            var__inidatei_emailprofilevibrate = ("0");
                            var__main_baenderung = ("true");
                            ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[3]);
                        }
                        else
                        {
                            var__inidatei_emailprofilevibrate = ("1");
                            var__main_baenderung = ("true");
                            ((Telnorel.EnhancedControls.CEnhancedImageButton)htControls["__main_profile3"]).MyBitmap = Other.GetBitmapFromString(__main_imagelist[4]);
                        };
                        varSwitchFlag1 = true;
                    };
                    if (varSwitchFlag1 || (varSwitchExpr1 != ""))
                        break;
                    varSwitchExpr1 = "0";
                }
                return "";
            }
            catch (Exception error_info)
            {
                this.ShowError(error_info, "__main_profile3_click");
                return "";
            }
        }private string __main_patternbuttonzurueck_click()
        {
            // Handles the return button on the pattern page. The text must be a non-empty,
            // comma-separated list with an even number of at least two entries, and each entry
            // must pass Other.IsNumber. Only then is it stored in the setting picked by
            // var__main_ipatternauswahl and the display moved back. If any check fails, the page
            // stays open.
            string var__main_hi = "";
            string var__main_iprueffehlermeldung = "";
            string var__main_i = "";
            try
            {
                // The text is compared with the copy saved by __main_pattern_update. This happens
                // before validation, so the change flag stays "true" even when the checks below
                // fail.
                if (!LCompareEqual(var__main_spatterntextboxsave, ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text))
                {
                    var__main_baenderung = ("true");
                };
                // Each failed check shows its own message and sets this flag, but none of them
                // stops the checks that follow. One click can therefore show several messages. For
                // example, "5" has one entry, so it fails both the minimum-count check and the
                // even-count check.
                var__main_iprueffehlermeldung = ("false");
                if ((((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text != ""))
                {
                    // Empty entries are kept by the split, so "100,,200" gives three entries:
                    // "100", "" and "200". The empty one is checked by IsNumber like any other
                    // entry.
                    var__main_spattern = (((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text.Split("," .ToCharArray()));
                    if ((var__main_spattern.GetLength(0) < 2))
                    {
                        System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error01, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        var__main_iprueffehlermeldung = "true";
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
                    };
                    // Entries must come in pairs. Four entries pass this check and three fail it.
                    if ((Convert.ToString((var__main_spattern.GetLength(0) % 2), cul) != "0"))
                    {
                        System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error02, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        var__main_iprueffehlermeldung = "true";
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
                    };
                    // The loop counter only counts down from length-1 to 0, which gives one pass
                    // per entry. The entry actually read is indexed by var__main_i, which counts
                    // up from "0". With 4 entries the counter goes 3, 2, 1, 0 while the index goes
                    // 0, 1, 2, 3.
                    var__main_i = "0";
                    var varStartValue1 = (var__main_spattern.GetLength(0) - 1);
                    double varEndValue1 = (Convert.ToDouble(var__main_i, cul));
                    if (varStartValue1 >= varEndValue1) {
                        for(System.Double varIteratorValue1 = varStartValue1; varIteratorValue1 >= varEndValue1; varIteratorValue1 -= 1)
                        {
                            {
                                var__main_hi = var__main_spattern[(int)(var__main_i == "" ? 0d : Convert.ToDouble(var__main_i, cul))];
                                if ((Other.IsNumber(var__main_hi == null ? "" : var__main_hi) == "false"))
                                {
                                    // The position shown in the message is 1-based, so an entry at
                                    // index 2 is reported as 3.
                                    System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error03 + " " + Convert.ToString((var__main_i == "" ? 0d : Convert.ToDouble(var__main_i, cul)) + 1, cul) + " " + var__lang_allgpattern_error04, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                    var__main_iprueffehlermeldung = "true";
                                    ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
                                };
                                if (var__main_i == "")
                                    var__main_i = "0";
                                var__main_i = Convert.ToString(Convert.ToDouble(var__main_i, cul) + 1, cul);
                            }
                        }
                    }
                }
                else
                {
                    // Empty text is not split at all. It shows its own message and counts as an
                    // error.
                    System.Windows.Forms.MessageBox.Show(var__lang_allgpattern_error05, "VibroCFG", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    var__main_iprueffehlermeldung = ("true");
                };
                if (LCompareEqual(var__main_iprueffehlermeldung, "false"))
                {
                    // Nothing is stored unless every check passed.
                    var__main_brechtsnachlinks = ("false");
                    bool varSwitchFlag1 = false;
                    string varSwitchExpr1;
                    varSwitchExpr1 = var__main_ipatternauswahl;
                    while (true) {
                        if (varSwitchExpr1 == "1")
                        {
                            // The text is split again and stored as the new array. Its entry count
                            // is saved as a string, so "100,200,300,400" stores four entries and
                            // "4" in var__inidatei_phoneanzarray.
                            var__inidatei_phonepattern = (((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text.Split("," .ToCharArray()));
                            var__inidatei_phoneanzarray = Convert.ToString(var__inidatei_phonepattern.GetLength(0), cul);
                            varSwitchFlag1 = true;
                        }
                        else if (varSwitchExpr1 == "2")
                        {
                            var__inidatei_smspattern = (((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text.Split("," .ToCharArray()));
                            var__inidatei_smsanzarray = Convert.ToString(var__inidatei_smspattern.GetLength(0), cul);
                            varSwitchFlag1 = true;
                        }
                        else if (varSwitchExpr1 == "3")
                        {
                            var__inidatei_emailpattern = (((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text.Split("," .ToCharArray()));
                            var__inidatei_emailanzarray = Convert.ToString(var__inidatei_emailpattern.GetLength(0), cul);
                            varSwitchFlag1 = true;
                        };
                        if (varSwitchFlag1 || (varSwitchExpr1 != ""))
                            break;
                        varSwitchExpr1 = "0";
                    }
                    // The selection is reset to "0" before moving back. Until a list click sets it
                    // again, __main_pattern_update and the store step above match no branch.
                    var__main_ipatternauswahl = ("0");
                    this.__main_bewegeanzeige2();
                };
                return "";
            }
            catch (Exception error_info)
            {
                this.ShowError(error_info, "__main_patternbuttonzurueck_click");
                return "";
            }
        }private string __main_pattern_update()
        {
            // Joins the pattern array chosen by var__main_ipatternauswahl ("1" phone, "2" SMS, "3"
            // e-mail) into comma-separated text in the pattern text box. It also keeps a copy that
            // __main_patternbuttonzurueck_click compares with the box to detect edits. Any other
            // selection leaves both unchanged.
            string var__main_i = "";
            string var__main_sausgabe = "";
            try
            {
                bool varSwitchFlag1 = false;
                string varSwitchExpr1;
                varSwitchExpr1 = var__main_ipatternauswahl;
                while (true) {
                    if (varSwitchExpr1 == "1")
                    {
                        var__main_sausgabe = ("");
                        var__main_i = ("0");
                        var varStartValue1 = (var__inidatei_phonepattern.GetLength(0) - 1);
                        double varEndValue1 = (Convert.ToDouble(var__main_i, cul));
                        // For an empty array the start value is -1, so the loop is skipped and the
                        // box is set to "".
                        if (varStartValue1 >= varEndValue1) {
                            for(System.Double varIteratorValue1 = varStartValue1; varIteratorValue1 >= varEndValue1; varIteratorValue1 -= 1)
                            {
                                {
                                    // A null entry adds "". A comma follows every entry except the
                                    // last, so {"100","200","300"} becomes "100,200,300".
                                    var__main_sausgabe = var__main_sausgabe + (var__inidatei_phonepattern[(int)(var__main_i == "" ? 0d : Convert.ToDouble(var__main_i, cul))] ?? "");
                                    if (((var__main_i == "" ? 0d : Convert.ToDouble(var__main_i, cul)) < (var__inidatei_phonepattern.GetLength(0) - 1)))
                                    {
                                        var__main_sausgabe = var__main_sausgabe + ",";
                                    };
                                    if (var__main_i == "")
                                        var__main_i = "0";
                                    var__main_i = Convert.ToString(Convert.ToDouble(var__main_i, cul) + 1, cul);
                                }
                            }
                        }
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text = var__main_sausgabe;
                        var__main_spatterntextboxsave = var__main_sausgabe;
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "2")
                    {
                        var__main_sausgabe = ("");
                        var__main_i = ("0");
                        var varStartValue1 = (var__inidatei_smspattern.GetLength(0) - 1);
                        double varEndValue1 = (Convert.ToDouble(var__main_i, cul));
                        if (varStartValue1 >= varEndValue1) {
                            for(System.Double varIteratorValue1 = varStartValue1; varIteratorValue1 >= varEndValue1; varIteratorValue1 -= 1)
                            {
                                {
                                    var__main_sausgabe = var__main_sausgabe + (var__inidatei_smspattern[(int)(var__main_i == "" ? 0d : Convert.ToDouble(var__main_i, cul))] ?? "");
                                    if (((var__main_i == "" ? 0d : Convert.ToDouble(var__main_i, cul)) < (var__inidatei_smspattern.GetLength(0) - 1)))
                                    {
                                        var__main_sausgabe = var__main_sausgabe + ",";
                                    };
                                    if (var__main_i == "")
                                        var__main_i = "0";
                                    var__main_i = Convert.ToString(Convert.ToDouble(var__main_i, cul) + 1, cul);
                                }
                            }
                        }
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text = var__main_sausgabe;
                        var__main_spatterntextboxsave = var__main_sausgabe;
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "3")
                    {
                        var__main_sausgabe = ("");
                        var__main_i = ("0");
                        var varStartValue1 = (var__inidatei_emailpattern.GetLength(0) - 1);
                        double varEndValue1 = (Convert.ToDouble(var__main_i, cul));
                        if (varStartValue1 >= varEndValue1) {
                            for(System.Double varIteratorValue1 = varStartValue1; varIteratorValue1 >= varEndValue1; varIteratorValue1 -= 1)
                            {
                                {
                                    var__main_sausgabe = var__main_sausgabe + (var__inidatei_emailpattern[(int)(var__main_i == "" ? 0d : Convert.ToDouble(var__main_i, cul))] ?? "");
                                    if (((var__main_i == "" ? 0d : Convert.ToDouble(var__main_i, cul)) < (var__inidatei_emailpattern.GetLength(0) - 1)))
                                    {
                                        var__main_sausgabe = var__main_sausgabe + ",";
                                    };
                                    if (var__main_i == "")
                                        var__main_i = "0";
                                    var__main_i = Convert.ToString(Convert.ToDouble(var__main_i, cul) + 1, cul);
                                }
                            }
                        }
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Text = var__main_sausgabe;
                        var__main_spatterntextboxsave = var__main_sausgabe;
                        varSwitchFlag1 = true;
                    };
                    if (varSwitchFlag1 || (varSwitchExpr1 != ""))
                        break;
                    varSwitchExpr1 = "0";
                }
                return "";
            }
            catch (Exception error_info)
            {
                this.ShowError(error_info, "__main_pattern_update");
                return "";
            }
        }private string __main_patterntextbox_keypress(string var__main_key)
        {
            // Filters key presses in the pattern text box. It accepts only the characters that the
            // return button's validation expects, plus a few control codes. Every other key sets
            // handled on the text box and returns focus to it.
            try
            {
                bool varSwitchFlag1 = false;
                string varSwitchExpr1;
                // Only the first character of the key string is checked, by its character code
                // written as a decimal string. An empty key string makes the indexing throw, and
                // the catch passes that to ShowError.
                varSwitchExpr1 = Convert.ToString((int)(var__main_key[0]), cul);
                while (true) {
                    // Codes 48 to 57 are the ASCII digits '0' to '9', and they are accepted.
                    if (varSwitchExpr1 == "48" || varSwitchExpr1 == "49" || varSwitchExpr1 == "50" || varSwitchExpr1 == "51" || varSwitchExpr1 == "52" || varSwitchExpr1 == "53" || varSwitchExpr1 == "54" || varSwitchExpr1 == "55" || varSwitchExpr1 == "56" || varSwitchExpr1 == "57")
                    {
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "44")
                    {
                        // Code 44 is the ASCII comma, the separator the pattern text is split on.
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "2" || varSwitchExpr1 == "3" || varSwitchExpr1 == "8" || varSwitchExpr1 == "127")
                    {
                        // These control codes are accepted as well. Like the other accepted keys,
                        // they leave handled untouched.
                        varSwitchFlag1 = true;
                    }
                    else
                    {
                        // Every code not listed above ends up here and is rejected.
                        if (varSwitchExpr1 == "")
                        {
                            varSwitchExpr1 = "0";
                            continue;
                        };
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).handled = (true);
                        ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_patterntextbox"]).Focus();
                        varSwitchFlag1 = true;
                    };
                    if (varSwitchFlag1 || (varSwitchExpr1 != ""))
                        break;
                    varSwitchExpr1 = "0";
                }
                return "";
            }
            catch (Exception error_info)
            {
                this.ShowError(error_info, "__main_patterntextbox_keypress");
                return "";
            }
        }private string __main_zahlenbuttonminus_click()
        {
            // Lowers the value in the number text box by one. For selection "1" the lowest value
            // is 0, and for selections "2" to "5" it is 1. Any other selection does nothing. Text
            // that double.Parse cannot read with cul throws, and the catch passes that to
            // ShowError.
            try
            {
                bool varSwitchFlag1 = false;
                string varSwitchExpr1;
                varSwitchExpr1 = var__main_izahlenauswahl;
                while (true) {
                    if (varSwitchExpr1 == "1")
                    {
                        // With selection "1", "3" becomes "2", while "0" and any negative value
                        // become "0".
                        if (double.Parse(((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) > 0)
                        {
                            ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = Convert.ToString(double.Parse(((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) - 1, cul);
                        }
                        else
                        {
                            ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = "0";
                        };
                        varSwitchFlag1 = true;
                    }
                    else if (varSwitchExpr1 == "2" || varSwitchExpr1 == "3" || varSwitchExpr1 == "4" || varSwitchExpr1 == "5")
                    {
                        // With selections "2" to "5", "6" becomes "5", while "1", "0" and anything
                        // lower become "1".
                        if (double.Parse(((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) > 1)
                        {
                            ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = Convert.ToString(double.Parse(((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text, cul) - 1, cul);
                        }
                        else
                        {
                            ((Telnorel.EnhancedControls.CEnhancedTextBox)htControls["__main_zahlentextbox"]).Text = "1";
                        };
                        varSwitchFlag1 = true;
                    };
                    if (varSwitchFlag1 || (varSwitchExpr1 != ""))
                        break;
                    varSwitchExpr1 = "0";
                }
                return "";
            }
            catch (Exception error_info)
            {
                this.ShowError(error_info, "__main_zahlenbuttonminus_click");
                return "";
            }
        }}
}
