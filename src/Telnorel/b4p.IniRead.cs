/*
 * Reads VIBRO.INI from b4pdir into the class's var__inidatei_ settings, and adds three small form
 * handlers: one starts __main_timer2, one copies a language file and then moves the display, and
 * one closes the program. Every setting is kept as a string. Flags are "1" or "0", numbers are
 * kept as their text, and each vibration pattern is a string array whose length is also stored as
 * text in the matching anzarray field. The reader first writes defaults and then overwrites each
 * setting whose key appears in the file, so a missing file or a missing key leaves the default in
 * place. Each method catches its own exceptions, passes them to ShowError and returns an empty
 * string on every path.
 */
namespace Telnorel {
    using System;
    using System.IO;

    using System.Windows.Forms;


    using bControls;

    using Telnorel.EnhancedControls;

    public partial class b4p {
        /// <summary>
        /// Parses the file line by line as key=value pairs and writes the results into the
        /// var__inidatei_ fields. The return value is "" on every path and carries no information,
        /// so callers must read the fields afterwards.
        /// </summary>
        private String __inidatei_iniread() {
            // key and value hold the two halves of the current line after spaces are removed. Both
            // are reassigned for each line that contains "=".
            String key = "";
            String value = "";
            String index = "";
            // position holds the index of the first "=" as text, "-1" when the line has none. It
            // is parsed back to a number each time it is used below.
            String position = "";
            // phoneItem, smsItem and emailItem each hold the pattern entry currently being checked
            // in the matching pattern case.
            String phoneItem = "";
            String smsItem = "";
            String emailItem = "";
            String path = "";
            String nextLine;
            String line;
            // handled is set to true by every case that matches a key. Together with selection it
            // decides when the loop around the switch ends.
            bool handled;
            String selection;
            // counter and ende drive the pattern checks. ende is the last index, so for a
            // three-entry pattern counter runs 0, 1, 2 and the loop stops once it reaches 3.
            double counter, ende;
            try
            {

                //##################################################
                // Public  _inidatei_iniread()
                // Liest die Initialisierungsdatei
                // ##################################################
                path = b4pdir + "\\VIBRO.INI";

                // Defaults are written before the file is opened. Any key absent from the file
                // keeps these values, and when the file does not exist they are the whole result.
                var__inidatei_firststart = "0";
                var__inidatei_phoneaktiv = "1";
                var__inidatei_phoneprofilenormal = "1";
                var__inidatei_phoneprofilesilent = "0";
                var__inidatei_phoneprofilevibrate = "0";
                var__inidatei_smsaktiv = "1";
                var__inidatei_smsalternative = "0";
                var__inidatei_smsprofilenormal = "1";
                var__inidatei_smsprofilesilent = "0";
                var__inidatei_smsprofilevibrate = "0";
                var__inidatei_smsrepeatpattern = "1";
                var__inidatei_smsprofiletime = "30";
                var__inidatei_emailaktiv = "1";
                var__inidatei_emailprofilenormal = "1";
                var__inidatei_emailprofilesilent = "0";
                var__inidatei_emailprofilevibrate = "0";
                var__inidatei_emailrepeatpattern = "1";
                var__inidatei_emailprofiletime = "30";
                // The anzarray field next to each pattern is computed from the array length, which
                // gives "2" here. It must be recomputed whenever the array is replaced, as each
                // pattern case does at its end.
                var__inidatei_phonepattern = new String[] { "500", "500" };
                var__inidatei_phoneanzarray = this.var__inidatei_phonepattern.GetLength(0).ToString(cul);
                // SMS and e-mail start with {"200","200"}, but when their INI value is rejected
                // the cases below fall back to {"500","500"}. A bad entry therefore does not
                // restore these defaults.
                var__inidatei_smspattern = new String[] { "200", "200" };
                var__inidatei_smsanzarray = this.var__inidatei_smspattern.GetLength(0).ToString(cul);
                var__inidatei_emailpattern = new String[] { "200", "200" };
                var__inidatei_emailanzarray =
                    this.var__inidatei_emailpattern.GetLength(0).ToString(cul);

                // path already holds a full path, so Path.Combine returns it unchanged and b4pdir
                // is not prefixed twice.
                if (File.Exists(Path.Combine(b4pdir, path)))
                {
                    // The reader is stored in htStreams under a fixed key. Adding the same key
                    // again throws, so the entry is removed after reading, or after an error, below.
                    htStreams.Add("_inidatei_con1", new CStreamReader(
                        Path.Combine(b4pdir, path), System.Text.Encoding.ASCII));

                    // ReadLine returns null at the end of the stream. Null is turned into the text
                    // "@eof@" so the loop condition only has to compare strings.
                    nextLine = ((StreamReader)this.htStreams["_inidatei_con1"]).ReadLine();
                    line = nextLine == null ? "@eof@" : nextLine;
                    // Reading continues until the end marker. A file line that compares equal to
                    // "@eof@" under LCompareEqual also stops the loop, and the lines after it are
                    // not read.
                    while (LCompareEqual(line, "@eof@") == false)
                    {

                        // Only the first "=" splits the line, so later "=" signs stay in the
                        // value. For example, "A=B=C" gives key "A" and value "B=C".
                        position = line.IndexOf("=", 0).ToString(cul);

                        // Lines without "=" are skipped entirely, for example blank lines or
                        // "[Settings]". They change no setting.
                        if (LCompareEqual(position, (-1d).ToString(cul)) == false)
                        {
                            // The key is the text before "=", upper-cased with cul and with all
                            // spaces removed. For example, "PhonePattern = 500, 300" has "=" at
                            // index 13, so the first 13 characters "PhonePattern " become
                            // "PHONEPATTERN", and " phone aktiv =1" matches PHONEAKTIV.
                            key = this.Other.SubString(line, 0, (int)(position == "" ? 0 : double.Parse(position, cul))).ToUpper(cul).Replace(" ", "");
                            // The length passed here is one larger than the text left after "=";
                            // Other.SubString stops at the end of the line. All spaces are
                            // stripped, so "500, 500" and "500,500" read the same.
                            value = this.Other.SubString(line, (int)((position == "" ? 0 : double.Parse(position, cul)) + 1), (int)(line.Length - (position == "" ? 0 : double.Parse(position, cul)))).Replace(" ", "");
                            // handled is reset for each line, so the previous line's match has no
                            // effect on this one.
                            handled = false;
                            selection = key;
                            // The loop around the switch ends after the first pass whenever the
                            // key is non-empty. Only an empty key, from a line starting with "=",
                            // gets a second pass with selection "0". That pass matches no case and
                            // then leaves. Unknown keys change nothing, and a key that appears
                            // twice keeps the value from its last line.
                            while (true)
                            {
                                switch (selection)
                                {
                                    // FIRSTSTART accepts any non-empty value that Other.IsNumber
                                    // reports as "true". An empty or non-numeric value stores "1",
                                    // not the default "0" set above.
                                    case "FIRSTSTART":

                                        if (LCompareEqual(value, "") == false && this.Other.IsNumber(value) == "true")
                                        {
                                            var__inidatei_firststart = value;
                                        }
                                        else
                                        {
                                            var__inidatei_firststart = "1";
                                        }

                                        handled = true;
                                        break;
                                    // VIBRATORNR follows the same rule as FIRSTSTART. It has no
                                    // default in this method and is assigned only when the key
                                    // appears in the file.
                                    case "VIBRATORNR":

                                        if (LCompareEqual(value, "") == false && this.Other.IsNumber(value) == "true")
                                        {
                                            var__inidatei_vibratornr = value;
                                        }
                                        else
                                        {
                                            var__inidatei_vibratornr = "1";
                                        }

                                        handled = true;
                                        break;
                                    // Flag keys store "1" only when the value compares equal to
                                    // "1". Any other value, including empty, "yes" or "2", stores
                                    // "0". The same rule holds for every AKTIV, PROFILENORMAL,
                                    // PROFILESILENT and PROFILEVIBRATE key and for SMSALTERNATIVE.
                                    case "PHONEAKTIV":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_phoneaktiv = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_phoneaktiv = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "PHONEPROFILENORMAL":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_phoneprofilenormal = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_phoneprofilenormal = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "PHONEPROFILESILENT":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_phoneprofilesilent = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_phoneprofilesilent = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "PHONEPROFILEVIBRATE":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_phoneprofilevibrate = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_phoneprofilevibrate = "0";
                                        }

                                        handled = true;
                                        break;
                                    // The pattern is a comma-separated list of numbers. The whole
                                    // list is rejected if any single entry is not numeric.
                                    case "PHONEPATTERN":

                                        if (LCompareEqual(value, "") == false)
                                        {
                                            // Split keeps empty entries, so "500,,300" yields
                                            // three items. The empty middle item is passed to
                                            // IsNumber as "", and a trailing comma adds an empty
                                            // last item in the same way.
                                            var__inidatei_phonepattern = value.Split(",".ToCharArray());
                                            // index as text and counter as a number are kept in
                                            // step. The array is indexed through index, and both
                                            // advance together at the end of each pass.
                                            index = "0";
                                            ende = var__inidatei_phonepattern.GetLength(0) - 1;
                                            counter = double.Parse(index, cul);
                                            while (counter <= ende)
                                            {
                                                phoneItem = var__inidatei_phonepattern[(int)(index == "" ? 0 : double.Parse(index, cul))];
                                                // A null item is passed to IsNumber as "". Any item
                                                // reported as "false" ends the check.
                                                if (this.Other.IsNumber(phoneItem == null ? "" : phoneItem) == "false")
                                                {

                                                    // One message is shown per rejected key, and the
                                                    // entire pattern is replaced, not only the bad
                                                    // entry. For example, "500,abc,300" shows error 03
                                                    // once and leaves {"500","500"}, so phoneanzarray
                                                    // becomes "2".
                                                    MessageBox.Show("INI-File error 03. See Help", var__inidatei_csappname, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                                    this.var__inidatei_phonepattern =
                                                        new String[] { "500", "500" };
                                                    // This break leaves only the while loop, not the
                                                    // switch. The count below therefore still runs and
                                                    // matches the replacement array.
                                                    break;
                                                }
                                                counter = counter + 1;
                                                index = counter.ToString(cul);
                                            }
                                        }
                                        else
                                        {

                                            // Reached for "PHONEPATTERN=" and also for a value
                                            // made only of spaces, since the spaces were removed
                                            // when the value was cut from the line.
                                            MessageBox.Show("INI-File error 04. See Help", var__inidatei_csappname, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                            this.var__inidatei_phonepattern =
                                                new String[] { "500", "500" };
                                        }
                                        // The count is recomputed after both branches. For
                                        // example, "100,200,300,400" gives "4", and a rejected
                                        // pattern gives "2".
                                        var__inidatei_phoneanzarray = var__inidatei_phonepattern.GetLength(0).ToString(cul);
                                        handled = true;
                                        break;
                                    case "SMSAKTIV":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_smsaktiv = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_smsaktiv = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "SMSALTERNATIVE":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_smsalternative = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_smsalternative = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "SMSPROFILENORMAL":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_smsprofilenormal = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_smsprofilenormal = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "SMSPROFILESILENT":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_smsprofilesilent = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_smsprofilesilent = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "SMSPROFILEVIBRATE":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_smsprofilevibrate = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_smsprofilevibrate = "0";
                                        }

                                        handled = true;
                                        break;
                                    // The repeat count is kept only when it is numeric and
                                    // strictly between 0 and 99, so 1 to 98 for whole numbers. A
                                    // value of 0, a negative value or 99 and above stores "1". A
                                    // non-numeric value matches no branch and leaves the previous
                                    // value. For example, "5" stays "5" and "99" becomes "1".
                                    case "SMSREPEATPATTERN":

                                        if (this.Other.IsNumber(value) == "true")
                                        {
                                            if ((value == "" ? 0 : double.Parse(value, cul)) > 0)
                                            {
                                                if ((value == "" ? 0 : double.Parse(value, cul)) < 99)
                                                {
                                                    var__inidatei_smsrepeatpattern = value.Replace(" ", "");
                                                }
                                                else
                                                {
                                                    var__inidatei_smsrepeatpattern = "1";
                                                }
                                            }
                                            else
                                            {
                                                var__inidatei_smsrepeatpattern = "1";
                                            }
                                        }

                                        handled = true;
                                        break;
                                    // The SMS profile time is kept when it is greater than 0 and
                                    // at most 10000. Out-of-range values store "1", not the
                                    // default "30". For example, "20000" becomes "1", "10000" is
                                    // kept, and a non-numeric value leaves the previous setting.
                                    case "SMSPROFILETIME":

                                        if (this.Other.IsNumber(value) == "true")
                                        {
                                            if ((value == "" ? 0 : double.Parse(value, cul)) > 0)
                                            {
                                                if ((value == "" ? 0 : double.Parse(value, cul)) <= 10000)
                                                {
                                                    var__inidatei_smsprofiletime = value.Replace(" ", "");
                                                }
                                                else
                                                {
                                                    var__inidatei_smsprofiletime = "1";
                                                }
                                            }
                                            else
                                            {
                                                var__inidatei_smsprofiletime = "1";
                                            }
                                        }

                                        handled = true;
                                        break;
                                    // The SMS pattern uses the same checks as the phone pattern.
                                    // Error 05 marks a non-numeric entry, error 06 an empty value,
                                    // and both replace the pattern with {"500","500"}.
                                    case "SMSPATTERN":

                                        if (LCompareEqual(value, "") == false)
                                        {
                                            var__inidatei_smspattern = value.Split(",".ToCharArray());
                                            index = "0";
                                            ende = var__inidatei_smspattern.GetLength(0) - 1;
                                            counter = double.Parse(index, cul);
                                            while (counter <= ende)
                                            {
                                                smsItem = var__inidatei_smspattern[(int)(index == "" ? 0 : double.Parse(index, cul))];
                                                // As in the phone case, a null item is tested as "".
                                                // The first failing item stops the loop through the
                                                // break below.
                                                if (this.Other.IsNumber(smsItem == null ? "" : smsItem) == "false")
                                                {

                                                    MessageBox.Show("INI-File error 05. See Help", var__inidatei_csappname, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                                    this.var__inidatei_smspattern =
                                                        new String[] { "500", "500" };
                                                    break;
                                                }
                                                counter = counter + 1;
                                                index = counter.ToString(cul);
                                            }
                                        }
                                        else
                                        {

                                            MessageBox.Show("INI-File error 06. See Help", var__inidatei_csappname, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                            this.var__inidatei_smspattern =
                                                new String[] { "500", "500" };
                                        }
                                        // smsanzarray follows whichever array is now in
                                        // var__inidatei_smspattern, whether parsed or replaced.
                                        var__inidatei_smsanzarray = var__inidatei_smspattern.GetLength(0).ToString(cul);
                                        handled = true;
                                        break;
                                    case "EMAILAKTIV":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_emailaktiv = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_emailaktiv = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "EMAILPROFILENORMAL":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_emailprofilenormal = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_emailprofilenormal = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "EMAILPROFILESILENT":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_emailprofilesilent = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_emailprofilesilent = "0";
                                        }

                                        handled = true;
                                        break;
                                    case "EMAILPROFILEVIBRATE":

                                        if (LCompareEqual(value, "1"))
                                        {
                                            var__inidatei_emailprofilevibrate = "1";
                                        }
                                        else
                                        {
                                            var__inidatei_emailprofilevibrate = "0";
                                        }

                                        handled = true;
                                        break;
                                    // The e-mail repeat count follows the SMS rule. 1 to 98 are
                                    // kept, other numbers store "1", and non-numeric values leave
                                    // the previous setting.
                                    case "EMAILREPEATPATTERN":

                                        if (this.Other.IsNumber(value) == "true")
                                        {
                                            if ((value == "" ? 0 : double.Parse(value, cul)) > 0)
                                            {
                                                if ((value == "" ? 0 : double.Parse(value, cul)) < 99)
                                                {
                                                    var__inidatei_emailrepeatpattern = value.Replace(" ", "");
                                                }
                                                else
                                                {
                                                    var__inidatei_emailrepeatpattern = "1";
                                                }
                                            }
                                            else
                                            {
                                                var__inidatei_emailrepeatpattern = "1";
                                            }
                                        }

                                        handled = true;
                                        break;
                                    // The e-mail profile time accepts the same range as SMS,
                                    // greater than 0 and at most 10000. Out-of-range values here
                                    // restore the default "30" instead of "1". For example, "0"
                                    // becomes "30".
                                    case "EMAILPROFILETIME":

                                        if (this.Other.IsNumber(value) == "true")
                                        {
                                            if ((value == "" ? 0 : double.Parse(value, cul)) > 0)
                                            {
                                                if ((value == "" ? 0 : double.Parse(value, cul)) <= 10000)
                                                {
                                                    var__inidatei_emailprofiletime = value.Replace(" ", "");
                                                }
                                                else
                                                {
                                                    var__inidatei_emailprofiletime = "30";
                                                }
                                            }
                                            else
                                            {
                                                var__inidatei_emailprofiletime = "30";
                                            }
                                        }

                                        handled = true;
                                        break;
                                    // The e-mail pattern uses the same checks as the phone
                                    // pattern, with error 07 for a non-numeric entry and error 08
                                    // for an empty value.
                                    case "EMAILPATTERN":

                                        if (LCompareEqual(value, "") == false)
                                        {
                                            var__inidatei_emailpattern = value.Split(",".ToCharArray());
                                            index = "0";
                                            ende = var__inidatei_emailpattern.GetLength(0) - 1;
                                            counter = double.Parse(index, cul);
                                            while (counter <= ende)
                                            {
                                                emailItem = var__inidatei_emailpattern[(int)(index == "" ? 0 : double.Parse(index, cul))];
                                                if (this.Other.IsNumber(emailItem == null ? "" : emailItem) == "false")
                                                {

                                                    MessageBox.Show("INI-File error 07. See Help", var__inidatei_csappname, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                                    this.var__inidatei_emailpattern =
                                                        new String[] { "500", "500" };
                                                    break;
                                                }
                                                counter = counter + 1;
                                                index = counter.ToString(cul);
                                            }
                                        }
                                        else
                                        {

                                            MessageBox.Show("INI-File error 08. See Help", var__inidatei_csappname, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                            this.var__inidatei_emailpattern =
                                                new String[] { "500", "500" };
                                        }
                                        // emailanzarray is recomputed after both branches so the
                                        // count matches the stored array.
                                        var__inidatei_emailanzarray = var__inidatei_emailpattern.GetLength(0).ToString(cul);
                                        handled = true;
                                        break;
                                }
                                if (handled || selection != "")
                                {
                                    break;
                                }
                                // "0" matches no case label, so the second pass always ends at the
                                // check above.
                                selection = "0";
                            }
                        }
                        // The next line is read through the same htStreams entry and mapped to the
                        // end marker in the same way as before the loop.
                        nextLine = ((StreamReader)this.htStreams["_inidatei_con1"]).ReadLine();
                        line = (nextLine != null) ? nextLine : "@eof@";
                    }
                    // The stream is closed and its key removed here once the whole file was read;
                    // after an exception the handler below does the same.
                    if (this.htStreams.Contains("_inidatei_con1") == true)
                    {
                        ((IStream)this.htStreams["_inidatei_con1"]).Close();
                        this.htStreams.Remove("_inidatei_con1");
                        System.GC.Collect();
                    }
                }

                // Also reached when VIBRO.INI does not exist. In that case the fields hold only
                // the defaults written above.
                return "";
            }
            catch (System.Exception exc_vBas)
            {
                // Any exception during reading or parsing ends here. Settings assigned from
                // earlier lines stay in place, and the remaining lines are not read. The stream is
                // closed only if its entry was added.
                if (this.htStreams.Contains("_inidatei_con1") == true)
                {
                    ((IStream)this.htStreams["_inidatei_con1"]).Close();
                    this.htStreams.Remove("_inidatei_con1");
                }
                // ShowError receives the exception together with this method's name.
                ShowError(exc_vBas, "__inidatei_iniread");
                return "";
            }
        }
        /// <summary>
        /// Sets __main_timer2 to an interval of 30 and enables it. The interval is assigned before
        /// Enabled, so the timer starts with that value.
        /// </summary>
        private String __main_bewegeanzeige2() {
            try
            {

                this.__main_timer2.Interval =
                    30;
                this.__main_timer2.Enabled =
                    true;
                return "";
            }
            catch (System.Exception exc_vBas)
            {
                ShowError(exc_vBas, "__main_bewegeanzeige2");
                return "";
            }
        }
        /// <summary>
        /// Handles a click in the language list. It may replace VIBRO.LNG with the chosen language
        /// file, and on the normal path it then moves the display back toward ListAdvance.
        /// </summary>
        private String __main_listsprache_click() {
            try
            {

                // The copy runs only for entries before the last one. With Count 5, clicks on
                // indices 0 to 3 copy a file, and a click on index 4 skips the copy but still
                // moves the display below.
                if (this.__main_listsprache.LastClickedIndex <
                    (double)this.__main_listsprache.Count - 1)
                {
                    // The clicked entry is cast to _pictureListItem and kept in __main_listitem.
                    // Its Text supplies the language part of the file name.
                    this.__main_listitem.Value =
                       (_pictureListItem)this.__main_listsprache.GetItem(
                        (int)this.__main_listsprache.LastClickedIndex);
                    // The source is named from b4pdir as VIBRO.<Text>.LNG and copied over
                    // VIBRO.LNG, replacing it. For example, Text "DE" copies VIBRO.DE.LNG. If the
                    // copy throws, the catch below skips the field assignments and the display
                    // move.
                    File.Copy(Path.Combine(b4pdir, "" + b4pdir + "\\VIBRO." + this.__main_listitem.Text + ".LNG"),
                        Path.Combine(b4pdir, "" + b4pdir + "\\VIBRO.LNG"), true);
                    // The message text comes from var__lang_advancesprache_text01, and the title
                    // is the fixed text "VibroCFG" rather than var__inidatei_csappname.
                    MessageBox.Show(
                        this.var__lang_advancesprache_text01, "VibroCFG", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                // These three fields are set before __main_bewegeanzeige is called, so that call
                // runs with them in place. They are set on every click that gets this far, whether
                // or not a file was copied.
                this.var__main_brechtsnachlinks = "false";
                this.var__main_control_links = "ListAdvance";
                this.var__main_control_rechts = "ListSprache";
                this.__main_bewegeanzeige();

                return "";
            }
            catch (System.Exception exc_vBas)
            {
                ShowError(exc_vBas, "__main_listsprache_click");
                return "";
            }
        }
        /// <summary>
        /// Closes mainForm when it exists and otherwise calls CloseProgram, so exactly one of the
        /// two runs.
        /// </summary>
        private String __main_main_close() {
            try
            {

                if (this.mainForm != null)
                {
                    this.mainForm.Close();
                }
                else
                {
                    this.CloseProgram();
                }

                return "";
            }
            catch (System.Exception exc_vBas)
            {
                // An exception from either close call is passed to ShowError, and the method still
                // returns "".
                ShowError(exc_vBas, "__main_main_close");
                return "";
            }
        }
    }
}
