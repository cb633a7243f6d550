/*
 * Builds a configuration change report for one meter by listing the CBMConfigLog2*.dat files in
 * its configuration folder in name order and comparing each neighbouring pair. For each pair the
 * earlier file is parsed into CurrentConfiguration and the later one into OldConfiguration,
 * per-register arrays on the form indexed by register number, and CFG DATE / CFG TIME comment
 * lines in the later file supply the date and time stamped on that pair's rows. A save dialog is
 * shown once, on the first pair, and each pair then appends USHORT, SHORT and FLOAT rows where a
 * value appears on one side only or differs numerically. Rows are tab-delimited or fixed-width
 * text; for the PDF choice the text file is written first and then re-read and drawn onto PdfSharp
 * pages after all pairs are done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using PdfSharp;
using PdfSharp.Drawing;

namespace AlroLix
{
    public partial class Reports : Form
    {
        /// <summary>
        /// Pass i compares the file at index i-1 with the file at index i, so n files give n-1
        /// comparisons, and fewer than two files give none, leaving only the closing message.
        /// Parsing and writing errors are not caught here: the try/finally blocks only dispose the
        /// readers and the writer before a FormatException, OverflowException,
        /// ArgumentOutOfRangeException or I/O exception leaves the method. Only the PDF conversion
        /// at the end catches exceptions and shows them in a message box.
        /// </summary>
        private void ConstructTheConfigurationDifferenceArray(string BaseConfigurationFile, string OtherConfigurationFile)
        {
            // construct the current config log file array
            bool CreatePDF = false;
            // b1st9 is true only until the first pair has been written. It gates the save dialog,
            // the title lines and the column heading, so these appear once at the top and every
            // later pair only appends rows beneath them.
            bool b1st9 = true;
            // strTab holds a single tab character, and strTab[0] is the field separator searched
            // for in each log line and written between the columns of the tab-delimited report.
            string str, strTab = "\t";
            int xx = 0, iCond2;
            // Resets the type of every CurrentConfiguration slot and the value text of every
            // OldConfiguration slot, indices 0 through 65534. This is the only place
            // CurrentConfiguration types are cleared; later passes clear value texts for each file
            // but leave types recorded from earlier files in place, and the report loops select
            // registers by those types.
            for (iCond2 = 0; iCond2 < 65535; iCond2++)
            {
                CurrentConfiguration[iCond2].RegisterType = "";
                OldConfiguration[iCond2].RegisterValueString = "";
            }
            // CurrentConfigLogFile is shared by all passes. Slots 1 and 2 receive the tail of the
            // earlier file's path, and lines without a tab are stored from slot 0 upward, so the
            // second and third such lines replace those tails. With 100 slots, a file with more
            // than 100 untabbed lines throws IndexOutOfRangeException.
            string[] CurrentConfigLogFile = new string[100];

            // list of files in a directory
            string currentConfigFilesInTheCommDirectory = "";
            // Chooses the folder to scan. When the IP address is empty or "0", or the meter name
            // is empty, "0" or "0 ", the shared configuration folder is used. Otherwise it is a
            // subfolder named after the IP address, a hyphen and the trimmed meter name, so a name
            // " M1 " contributes "M1".
            if ((myMainScreen3G.CommunicationsParameters.IPAddress == "") || (myMainScreen3G.CommunicationsParameters.IPAddress == "0") ||
                (myMainScreen3G.MeterName.Text == "") || (myMainScreen3G.MeterName.Text == "0") || (myMainScreen3G.MeterName.Text == "0 "))
            {
                // The path ends with a backslash. The file name is later isolated by removing
                // currentConfigFilesInTheCommDirectory.Length - 12 characters and then 12 more,
                // which relies on this exact prefix length.
                currentConfigFilesInTheCommDirectory = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixConfigurationDir + "\\";
            }
            else
            {
                currentConfigFilesInTheCommDirectory = myMainScreen3G.AlroLixRootDir + "\\" +
                    myMainScreen3G.AlroLixConfigurationDir +
                    "\\" + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim() + "\\";
            }


            // Selecting the files to open alpha-numeric, but sorted by date added to file name
            var listOfFiles = from file in Directory.GetFiles(currentConfigFilesInTheCommDirectory, "CBMConfigLog2*.dat")
                              orderby file
                              select file;
            // orderby compares the full path strings, and all entries share one folder, so the
            // order is the order of the file names. Because the names carry year, month, day,
            // hour, minute and second in fixed two- or four-character fields, name order follows
            // time order, and CommLogFiles[0] is the earliest log.
            string[] CommLogFiles = listOfFiles.ToArray<string>();            

            // result keeps the save dialog's answer from the first pair and uses it for every
            // later pair, because the dialog is shown only while b1st9 is true. It stays None when
            // no pair is processed, and the messages after the loop depend on that.
            DialogResult result = DialogResult.None;
            // bAppend is false only for the writer opened on the first pair, so that pass
            // overwrites an existing file of the chosen name. It is set to true as soon as the
            // writer is open, so each later pair appends to the same report.
            bool bAppend = false;
            // Starting at 1 makes each pass pair file i-1, the earlier by name, with file i, the
            // later.
            for (int i = 1; i < CommLogFiles.Length; i++)
            {
                // get first line from file (current file)
                int Length = CommLogFiles.Length;
                string NameAndExtension;
                // Inside the loop CommLogFiles holds at least two paths, so Length is always
                // greater than zero here and NameAndExtension is the path of file i-1.
                if (Length > 0)
                {
                    NameAndExtension = CommLogFiles[i - 1];
                }
                else
                {
                    NameAndExtension = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixConfigurationDir + "\\" + "CurrentConfiguration.txt";
                }

                // get file name from file name and extension
                string OtherFileName = NameAndExtension.Remove(0, NameAndExtension.Length - 37);

                // Set once the earlier file's CFG TIME comment has been seen. After that, no
                // further comment line of that file is examined for a date or time label.
                Boolean ConfigurationDateTimeLineHasBeenRead = false;
                // OtherFileName holds the last 37 characters of the path; a path shorter than that
                // makes Remove throw ArgumentOutOfRangeException. Fixed offsets then cut a
                // four-character year at 14 and two-character month, day, hour, minute and second
                // at 19, 22, 25, 28 and 31, each one separator character apart. A file name of any
                // other length shifts every field.
                string UpdateDateOld = OtherFileName.Substring(14, 4);
                string Month = OtherFileName.Substring(19, 2);
                string Day = OtherFileName.Substring(22, 2);
                string Hour = OtherFileName.Substring(25, 2);
                string Minutes = OtherFileName.Substring(28, 2);
                string Seconds = OtherFileName.Substring(31, 2);

                // This flag belongs to the later file of the pair and is recreated on each pass.
                // Once that file's CFG TIME line has been read, the date and time stamped on this
                // pair's rows stop changing.
                Boolean ConfigurationDateTimeLineHasBeenReadOld = false;
                // The "0000" and "00" formats do not apply to string arguments, so the pieces
                // appear exactly as cut. The result is year/month/day and hour:minute:second taken
                // from the name of file i-1, and these defaults are replaced when the later file
                // has CFG DATE and CFG TIME comment lines.
                string UpdateDateOldOld = String.Format("{0:0000}", UpdateDateOld) + "/" + String.Format("{0:00}", Month) + "/" + String.Format("{0:00}", Day);
                string UpdateTimeOldOld = String.Format("{0:00}", Hour) + ":" + String.Format("{0:00}", Minutes) + ":" + String.Format("{0:00}", Seconds);
                // read config log file
                StreamReader reader = new StreamReader(CommLogFiles[i - 1]);
                // There is no catch here. A malformed line throws out of the method, and the
                // finally block only disposes the reader first.
                try
                {
                    Int32 LCV0 = 0, nPosition;
                    // Removing currentConfigFilesInTheCommDirectory.Length - 12 characters keeps
                    // the folder path's last 12 characters plus the file name. The report header
                    // later removes those 12 characters again, leaving just the file name.
                    CurrentConfigLogFile[1] = CommLogFiles[i - 1].Remove(0, currentConfigFilesInTheCommDirectory.Length - 12);
                    CurrentConfigLogFile[2] = CommLogFiles[i - 1].Remove(0, currentConfigFilesInTheCommDirectory.Length - 12);

                    // Empties every value text so that only registers listed in this file carry
                    // one. The report treats an empty text as "absent from this file". Types are
                    // left as they were.
                    for (Int32 Cond = 0; Cond < 65535; Cond++)
                    {
                        // zero out the configuration string
                        CurrentConfiguration[Cond].RegisterValueString = "";
                    }

                    // A line with a tab is either a data line or a "//" comment that may hold the
                    // CFG labels. A line without a tab is stored in CurrentConfigLogFile and may
                    // also hold the CFG labels.
                    while ((str = reader.ReadLine()) != null)
                    {
                        // is this line a type/value? then process it
                        nPosition = str.IndexOf(strTab[0]);
                        if (nPosition != -1)
                        {
                            // A line containing a tab must have at least two characters, otherwise
                            // this Substring throws. A line holding only a tab is the case that
                            // fails.
                            string strFirstTwo = str.Substring(0, 2);
                            if (strFirstTwo != "//")
                            {
                                // Data lines must read number, tab, type, tab, name, tab, value,
                                // with an optional tab and further text after the value. If the
                                // second or third tab is missing, IndexOf returns -1 and
                                // Substring(0, -1) throws ArgumentOutOfRangeException.
                                string StringRegisterNumber = str.Substring(0, nPosition);
                                str = str.Remove(0, nPosition + 1);
                                // The number must parse as 0 to 65535, otherwise FormatException
                                // or OverflowException is thrown. It indexes CurrentConfiguration
                                // directly, so a later line with the same number overwrites the
                                // entry from an earlier one.
                                UInt16 RegisterNumber = Convert.ToUInt16(StringRegisterNumber);
                                // get register type int/short/float
                                nPosition = str.IndexOf(strTab[0]);
                                StringRegisterNumber = str.Substring(0, nPosition);
                                // Each Remove drops the field just read plus its tab, so str
                                // always starts at the next field.
                                str = str.Remove(0, nPosition + 1); // progress through string
                                string RegisterType = StringRegisterNumber;
                                // Only these exact spellings, with one leading space, one trailing
                                // space or both, are normalised. Lower-case types or types with
                                // more padding stay unmatched and end in the unknown-type branch.
                                // "INT" is accepted only when written exactly, with no spaces.
                                if (RegisterType == "FLOAT " || RegisterType == " FLOAT" || RegisterType == " FLOAT ")
                                    RegisterType = "FLOAT";
                                if (RegisterType == "SHORT " || RegisterType == " SHORT" || RegisterType == " SHORT ")
                                    RegisterType = "SHORT";
                                if (RegisterType == "USHORT " || RegisterType == " USHORT" || RegisterType == " USHORT ")
                                    RegisterType = "USHORT";


                                // get register name as a string
                                nPosition = str.IndexOf(strTab[0]);
                                StringRegisterNumber = str.Substring(0, nPosition);
                                str = str.Remove(0, nPosition + 1); // progress through string
                                // The name is kept as written, including any surrounding spaces.
                                // It is printed in the Tag-Name column.
                                string RegisterName = StringRegisterNumber;


                                // get register value up to the next tab
                                if ((nPosition = str.IndexOf(strTab[0])) == -1)
                                {
                                    // With no fourth tab, the value runs to the end of the line;
                                    // otherwise anything after the fourth tab is ignored.
                                    StringRegisterNumber = str;
                                }
                                else
                                {
                                    StringRegisterNumber = str.Substring(0, nPosition);
                                }

                                // convert to number depending on type expected
                                if (RegisterType == "INT")
                                {
                                    // INT values are parsed as UInt16, so they must lie in 0 to
                                    // 65535. The number is kept in RegisterValueInt, but the
                                    // report compares and prints the stored text rather than this
                                    // field.
                                    UInt16 RegisterValueInt = Convert.ToUInt16(StringRegisterNumber);
                                    // register value
                                    CurrentConfiguration[RegisterNumber].RegisterValueString = StringRegisterNumber;
                                    // number
                                    CurrentConfiguration[RegisterNumber].RegisterNumber = RegisterNumber;
                                    // and the type
                                    CurrentConfiguration[RegisterNumber].RegisterType = RegisterType;
                                    // and name
                                    CurrentConfiguration[RegisterNumber].RegisterName = RegisterName;
                                    // and value
                                    CurrentConfiguration[RegisterNumber].RegisterValueInt = RegisterValueInt;
                                    xx++;
                                }
                                else if (RegisterType == "USHORT")
                                {
                                    // USHORT values must lie in 0 to 65535; a value outside that
                                    // range or a non-numeric value throws and aborts the whole
                                    // report.
                                    UInt16 RegisterValueUshort = Convert.ToUInt16(StringRegisterNumber);
                                    // register value
                                    CurrentConfiguration[RegisterNumber].RegisterValueString = StringRegisterNumber;
                                    // number
                                    CurrentConfiguration[RegisterNumber].RegisterNumber = RegisterNumber;
                                    // and the type
                                    CurrentConfiguration[RegisterNumber].RegisterType = RegisterType;
                                    // and name
                                    CurrentConfiguration[RegisterNumber].RegisterName = RegisterName;
                                    // and value
                                    CurrentConfiguration[RegisterNumber].RegisterValueUshort = RegisterValueUshort;
                                    xx++;
                                }
                                else if (RegisterType == "SHORT")
                                {
                                    // SHORT values must lie in -32768 to 32767; "-5" is accepted,
                                    // while "40000" throws OverflowException.
                                    Int16 RegisterValueShort = Convert.ToInt16(StringRegisterNumber);
                                    // register value
                                    CurrentConfiguration[RegisterNumber].RegisterValueString = StringRegisterNumber;
                                    // number
                                    CurrentConfiguration[RegisterNumber].RegisterNumber = RegisterNumber;
                                    // and the type
                                    CurrentConfiguration[RegisterNumber].RegisterType = RegisterType;
                                    // and name
                                    CurrentConfiguration[RegisterNumber].RegisterName = RegisterName;
                                    // and value
                                    CurrentConfiguration[RegisterNumber].RegisterValueShort = RegisterValueShort;
                                    xx++;
                                }
                                else if (RegisterType == "FLOAT")
                                {
                                    // Convert.ToSingle uses the current culture, so the decimal
                                    // separator in the file must match it. The text itself is
                                    // stored unchanged, and the report compares that text.
                                    float RegisterValueFloat = Convert.ToSingle(StringRegisterNumber);
                                    // register value
                                    CurrentConfiguration[RegisterNumber].RegisterValueString = StringRegisterNumber;
                                    // number
                                    CurrentConfiguration[RegisterNumber].RegisterNumber = RegisterNumber;
                                    // and the type
                                    CurrentConfiguration[RegisterNumber].RegisterType = RegisterType;
                                    // and name
                                    CurrentConfiguration[RegisterNumber].RegisterName = RegisterName;
                                    // and value
                                    CurrentConfiguration[RegisterNumber].RegisterValueFloat = RegisterValueFloat;
                                    xx++;
                                }
                                else
                                {
                                    // For an unrecognised type only the type is blanked, which
                                    // keeps this register out of all three report loops. The name
                                    // and value fields from any earlier assignment in the same
                                    // slot remain.
                                    CurrentConfiguration[RegisterNumber].RegisterType = "";
                                }
                            }
                            else
                            {
                                // The earlier file's header lines are parsed with the same rules
                                // as the later file's, shown in full further down. Once a CFG TIME
                                // line has set the flag, header parsing on this file stops for the
                                // rest of the file.
                                if (!ConfigurationDateTimeLineHasBeenRead)
                                {
                                    {
                                        // Tabbed comment lines must have at least 12 characters,
                                        // or this Substring throws. The label is taken from
                                        // positions 3 to 11 and compared case-insensitively, so a
                                        // header line reads two slashes, one character, then "CFG
                                        // DATE:" or "CFG TIME:", with the value starting at
                                        // position 13.
                                        string cfgLabel = str.Substring(3, 9);
                                        string CfgDay = "", CfgMon = "", CfgTim = "", CfgYer = "";
                                        if (cfgLabel.ToUpper() == "CFG DATE:")
                                        {
                                            char iSpace = ' ';
                                            string temp = str;
                                            // Dropping 13 characters removes the slashes, the
                                            // label and the space after it, so temp starts with
                                            // the month token.
                                            temp = temp.Remove(0, 13);
                                            // The month token runs up to the first space. When
                                            // there is no space, the rest of the line is ignored
                                            // and month, day and year fall back to "01", "01" and
                                            // "2000".
                                            Int32 iIndex = temp.IndexOf(iSpace);
                                            if (iIndex != -1)
                                            {
                                                CfgMon = temp.Substring(0, iIndex);
                                                temp = temp.Remove(0, iIndex + 1);
                                            }
                                            else
                                            {
                                                CfgMon = "01";
                                                temp = "";
                                            }
                                            // The month token is matched case-insensitively: a
                                            // two-digit number, a three-letter abbreviation or the
                                            // full English name, plus "SEPT", each map to "01"
                                            // through "12". Anything else, including a single
                                            // digit such as "3", becomes "01".
                                            if (CfgMon.ToUpper() == "01" || CfgMon.ToUpper() == "JAN" || CfgMon.ToUpper() == "JANUARY")
                                                CfgMon = "01";
                                            else if (CfgMon.ToUpper() == "02" || CfgMon.ToUpper() == "FEB" || CfgMon.ToUpper() == "FEBRUARY")
                                                CfgMon = "02";
                                            else if (CfgMon.ToUpper() == "03" || CfgMon.ToUpper() == "MAR" || CfgMon.ToUpper() == "MARCH")
                                                CfgMon = "03";
                                            else if (CfgMon.ToUpper() == "04" || CfgMon.ToUpper() == "APR" || CfgMon.ToUpper() == "APRIL")
                                                CfgMon = "04";
                                            else if (CfgMon.ToUpper() == "05" || CfgMon.ToUpper() == "MAY")
                                                CfgMon = "05";
                                            else if (CfgMon.ToUpper() == "06" || CfgMon.ToUpper() == "JUN" || CfgMon.ToUpper() == "JUNE")
                                                CfgMon = "06";
                                            else if (CfgMon.ToUpper() == "07" || CfgMon.ToUpper() == "JUL" || CfgMon.ToUpper() == "JULY")
                                                CfgMon = "07";
                                            else if (CfgMon.ToUpper() == "08" || CfgMon.ToUpper() == "AUG" || CfgMon.ToUpper() == "AUGUST")
                                                CfgMon = "08";
                                            else if (CfgMon.ToUpper() == "09" || CfgMon.ToUpper() == "SEP" || CfgMon.ToUpper() == "SEPT" || CfgMon.ToUpper() == "SEPTEMBER")
                                                CfgMon = "09";
                                            else if (CfgMon.ToUpper() == "10" || CfgMon.ToUpper() == "OCT" || CfgMon.ToUpper() == "OCTOBER")
                                                CfgMon = "10";
                                            else if (CfgMon.ToUpper() == "11" || CfgMon.ToUpper() == "NOV" || CfgMon.ToUpper() == "NOVEMBER")
                                                CfgMon = "11";
                                            else if (CfgMon.ToUpper() == "12" || CfgMon.ToUpper() == "DEC" || CfgMon.ToUpper() == "DECEMBER")
                                                CfgMon = "12";
                                            else
                                                CfgMon = "01";

                                            // The day runs up to the next space. If no space
                                            // follows the day, the day becomes "01" and the year
                                            // falls back as well.
                                            iIndex = temp.IndexOf(iSpace);
                                            if (iIndex != -1)
                                            {
                                                CfgDay = temp.Substring(0, iIndex);
                                                temp = temp.Remove(0, iIndex + 1);
                                            }
                                            else
                                            {
                                                CfgDay = "01";
                                                temp = "";
                                            }

                                            // The year is the first four characters after the day;
                                            // fewer than four characters gives "2000".
                                            if (temp.Length >= 4)
                                            {
                                                CfgYer = temp.Substring(0, 4);
                                            }
                                            else
                                            {
                                                CfgYer = "2000";
                                            }
                                            // finalize CFG DATE for report
                                            string strCfgDate = CfgYer + "/" + CfgMon + "/" + String.Format("{0:00}", Convert.ToInt16(CfgDay));

                                        } // if cfg:date:
                                        else if (cfgLabel.ToUpper() == "CFG TIME:")
                                        {
                                            // The time is the eight characters starting at
                                            // position 13, so a CFG TIME line needs at least 21
                                            // characters or Substring throws.
                                            CfgTim = str.Substring(13, 8);
                                            // there must be configuration update date and time line. Then use the
                                            // changes between the original and the current files
                                            ConfigurationDateTimeLineHasBeenRead = true;
                                        } // if cfg:time:
                                    } // end of cfgLabel added
                                } // if(ConfigurationDateTimeLineHasBeenRead == false)
                            } // comment line
                        } // tab found
                        else
                        {
                            // keep the line without a tab
                            CurrentConfigLogFile[LCV0] = str;
                            // LCV0 starts at 0 for each file, so each pass writes the earlier
                            // file's untabbed lines over the previous pass's entries from slot 0
                            // up.
                            LCV0++;
                            // for configuration update date and time
                            if (!ConfigurationDateTimeLineHasBeenRead && str.Length >= 12)
                            {
                                {
                                    // get configuration date and time
                                    string cfgLabel = str.Substring(3, 9);
                                    // This repeats the header parse for lines that have no tab.
                                    // The length check above guards Substring(3, 9), so short
                                    // untabbed lines are simply stored and skipped.
                                    string CfgDay = "", CfgMon = "", CfgTim = "", CfgYer = "";
                                    if (cfgLabel.ToUpper() == "CFG DATE:")
                                    {
                                        char iSpace = ' ';
                                        string temp = str;
                                        temp = temp.Remove(0, 13);
                                        Int32 iIndex = temp.IndexOf(iSpace);
                                        if (iIndex != -1)
                                        {
                                            CfgMon = temp.Substring(0, iIndex);
                                            temp = temp.Remove(0, iIndex + 1);
                                        }
                                        else
                                        {
                                            CfgMon = "01";
                                            temp = "";
                                        }
                                        if (CfgMon.ToUpper() == "01" || CfgMon.ToUpper() == "JAN" || CfgMon.ToUpper() == "JANUARY")
                                            CfgMon = "01";
                                        else if (CfgMon.ToUpper() == "02" || CfgMon.ToUpper() == "FEB" || CfgMon.ToUpper() == "FEBRUARY")
                                            CfgMon = "02";
                                        else if (CfgMon.ToUpper() == "03" || CfgMon.ToUpper() == "MAR" || CfgMon.ToUpper() == "MARCH")
                                            CfgMon = "03";
                                        else if (CfgMon.ToUpper() == "04" || CfgMon.ToUpper() == "APR" || CfgMon.ToUpper() == "APRIL")
                                            CfgMon = "04";
                                        else if (CfgMon.ToUpper() == "05" || CfgMon.ToUpper() == "MAY")
                                            CfgMon = "05";
                                        else if (CfgMon.ToUpper() == "06" || CfgMon.ToUpper() == "JUN" || CfgMon.ToUpper() == "JUNE")
                                            CfgMon = "06";
                                        else if (CfgMon.ToUpper() == "07" || CfgMon.ToUpper() == "JUL" || CfgMon.ToUpper() == "JULY")
                                            CfgMon = "07";
                                        else if (CfgMon.ToUpper() == "08" || CfgMon.ToUpper() == "AUG" || CfgMon.ToUpper() == "AUGUST")
                                            CfgMon = "08";
                                        else if (CfgMon.ToUpper() == "09" || CfgMon.ToUpper() == "SEP" || CfgMon.ToUpper() == "SEPT" || CfgMon.ToUpper() == "SEPTEMBER")
                                            CfgMon = "09";
                                        else if (CfgMon.ToUpper() == "10" || CfgMon.ToUpper() == "OCT" || CfgMon.ToUpper() == "OCTOBER")
                                            CfgMon = "10";
                                        else if (CfgMon.ToUpper() == "11" || CfgMon.ToUpper() == "NOV" || CfgMon.ToUpper() == "NOVEMBER")
                                            CfgMon = "11";
                                        else if (CfgMon.ToUpper() == "12" || CfgMon.ToUpper() == "DEC" || CfgMon.ToUpper() == "DECEMBER")
                                            CfgMon = "12";
                                        else
                                            CfgMon = "01";

                                        // The same day rule applies as for tabbed header lines:
                                        // the token runs to the next space, with "01" and a year
                                        // of "2000" when none follows.
                                        iIndex = temp.IndexOf(iSpace);
                                        if (iIndex != -1)
                                        {
                                            CfgDay = temp.Substring(0, iIndex);
                                            temp = temp.Remove(0, iIndex + 1);
                                        }
                                        else
                                        {
                                            CfgDay = "01";
                                            temp = "";
                                        }

                                        if (temp.Length >= 4)
                                        {
                                            CfgYer = temp.Substring(0, 4);
                                        }
                                        else
                                        {
                                            CfgYer = "2000";
                                        }
                                        // Convert.ToInt16 makes a non-numeric day throw
                                        // FormatException. A numeric day such as "5" is padded to
                                        // "05".
                                        string strCfgDateOld = CfgYer + "/" + CfgMon + "/" + String.Format("{0:00}", Convert.ToInt16(CfgDay));

                                    } // if cfg:date:
                                    else if (cfgLabel.ToUpper() == "CFG TIME:")
                                    {
                                        CfgTim = str.Substring(13, 8);
                                        // As with tabbed lines, a CFG TIME line ends all header
                                        // parsing for this file.
                                        ConfigurationDateTimeLineHasBeenRead = true;

                                    } // if cfg:time:
                                } // end of cfgLabel added
                            } // if(ConfigurationDateTimeLineHasBeenRead == false)
                        } // line without a tab
                    }
                    reader.Close();
                }
                finally
                {
                    if (reader != null) ((IDisposable)reader).Dispose();
                }

                // read the next configuration log file for comparison
                // open other file for reading
                string Other_Configuration_File = "";

                // File i, the later file of the pair, is parsed into OldConfiguration.
                // OtherConfigLogFile is a new 100-slot array on each pass and receives this file's
                // path tail and untabbed lines.
                Other_Configuration_File = CommLogFiles[i];
                string[] OtherConfigLogFile = new string[100];
                StreamReader reader1 = new StreamReader(Other_Configuration_File);
                try
                {
                    // Clears OldConfiguration value texts so that only registers listed in the
                    // later file count as present in it.
                    for (Int32 Cond = 0; Cond < 65535; Cond++)
                    {
                        // zero out the configuration string
                        OldConfiguration[Cond].RegisterValueString = "";
                    }
                    // get old file
                    int lcv01 = 0;
                    // The tail is cut the same way as for the earlier file. The header later
                    // removes 12 more characters, leaving the later file's name.
                    OtherConfigLogFile[1] = Other_Configuration_File.Remove(0, currentConfigFilesInTheCommDirectory.Length - 12);
                    OtherConfigLogFile[2] = Other_Configuration_File.Remove(0, currentConfigFilesInTheCommDirectory.Length - 12);
                    int Position;
                    // The line rules are the same as for the earlier file: tabbed data lines, "//"
                    // header comments with tabs, and untabbed lines that are stored and may carry
                    // the CFG labels.
                    while ((str = reader1.ReadLine()) != null)
                    {
                        Position = str.IndexOf(strTab[0]);
                        if (Position != -1)
                        {
                            // check if line is comment
                            string strFirstTwo = str.Substring(0, 2);
                            // A tabbed line shorter than two characters makes the Substring above
                            // throw before this check runs.
                            if (strFirstTwo != "//")
                            {
                                string StringRegisterNumber = str.Substring(0, Position);
                                str = str.Remove(0, Position + 1);
                                // The register number is limited to 0 to 65535 and indexes
                                // OldConfiguration directly; a repeated number overwrites the
                                // earlier entry.
                                UInt16 RegisterNumber = Convert.ToUInt16(StringRegisterNumber);

                                Position = str.IndexOf(strTab[0]);
                                StringRegisterNumber = str.Substring(0, Position);
                                str = str.Remove(0, Position + 1);
                                // get the type of register
                                string RegisterType = StringRegisterNumber;
                                // Type normalisation is the same as for the earlier file: only
                                // single-space padding around FLOAT, SHORT and USHORT is removed.
                                if (RegisterType == "FLOAT " || RegisterType == " FLOAT" || RegisterType == " FLOAT ")
                                    RegisterType = "FLOAT";
                                if (RegisterType == "SHORT " || RegisterType == " SHORT" || RegisterType == " SHORT ")
                                    RegisterType = "SHORT";
                                if (RegisterType == "USHORT " || RegisterType == " USHORT" || RegisterType == " USHORT ")
                                    RegisterType = "USHORT";

                                // The name field also needs a following tab, otherwise
                                // Substring(0, -1) throws.
                                Position = str.IndexOf(strTab[0]);
                                StringRegisterNumber = str.Substring(0, Position);
                                str = str.Remove(0, Position + 1); // progress through string
                                //get register name (tag name)
                                string RegisterName = StringRegisterNumber;


                                // get register value up to the next tab
                                if ((Position = str.IndexOf(strTab[0])) == -1)
                                {
                                    // The value runs to the end of the line when no further tab
                                    // follows it.
                                    StringRegisterNumber = str;
                                }
                                else
                                {
                                    StringRegisterNumber = str.Substring(0, Position);
                                }


                                // convert to number depending on given type
                                if (RegisterType == "INT")
                                {
                                    // INT values parse as UInt16 here too; the stored text is what
                                    // the report compares.
                                    UInt16 RegisterValueInt = Convert.ToUInt16(StringRegisterNumber);
                                    // register value
                                    OldConfiguration[RegisterNumber].RegisterValueString = StringRegisterNumber;
                                    // number
                                    OldConfiguration[RegisterNumber].RegisterNumber = RegisterNumber;
                                    // and the type
                                    OldConfiguration[RegisterNumber].RegisterType = RegisterType;
                                    // and name
                                    OldConfiguration[RegisterNumber].RegisterName = RegisterName;
                                    // and value
                                    OldConfiguration[RegisterNumber].RegisterValueInt = RegisterValueInt;
                                }
                                else if (RegisterType == "USHORT")
                                {
                                    // The number, type, name and value for USHORT are stored the
                                    // same way as for the earlier file, in the slot indexed by the
                                    // register number.
                                    UInt16 RegisterValueUshort = Convert.ToUInt16(StringRegisterNumber);
                                    // register value
                                    OldConfiguration[RegisterNumber].RegisterValueString = StringRegisterNumber;
                                    // number
                                    OldConfiguration[RegisterNumber].RegisterNumber = RegisterNumber;
                                    // and the type
                                    OldConfiguration[RegisterNumber].RegisterType = RegisterType;
                                    // and name
                                    OldConfiguration[RegisterNumber].RegisterName = RegisterName;
                                    // and value
                                    OldConfiguration[RegisterNumber].RegisterValueUshort = RegisterValueUshort;
                                    xx++;
                                }
                                else if (RegisterType == "SHORT")
                                {
                                    // SHORT values outside -32768 to 32767 throw OverflowException
                                    // and abort the report.
                                    Int16 RegisterValueShort = Convert.ToInt16(StringRegisterNumber);
                                    // register value
                                    OldConfiguration[RegisterNumber].RegisterValueString = StringRegisterNumber;
                                    // number
                                    OldConfiguration[RegisterNumber].RegisterNumber = RegisterNumber;
                                    // and the type
                                    OldConfiguration[RegisterNumber].RegisterType = RegisterType;
                                    // and name
                                    OldConfiguration[RegisterNumber].RegisterName = RegisterName;
                                    // and value
                                    OldConfiguration[RegisterNumber].RegisterValueShort = RegisterValueShort;
                                    xx++;
                                }
                                else if (RegisterType == "FLOAT")
                                {
                                    // FLOAT text is parsed with the current culture's decimal
                                    // separator, and the raw text is kept for the comparison.
                                    float RegisterValueFloat = Convert.ToSingle(StringRegisterNumber);
                                    // register value
                                    OldConfiguration[RegisterNumber].RegisterValueString = StringRegisterNumber;
                                    // number
                                    OldConfiguration[RegisterNumber].RegisterNumber = RegisterNumber;
                                    // and the type
                                    OldConfiguration[RegisterNumber].RegisterType = RegisterType;
                                    // and name
                                    OldConfiguration[RegisterNumber].RegisterName = RegisterName;
                                    // and value
                                    OldConfiguration[RegisterNumber].RegisterValueFloat = RegisterValueFloat;
                                }
                                else
                                {
                                    // An unknown type blanks only the type; the value text stays
                                    // empty from the clearing pass unless an earlier line in this
                                    // file set it.
                                    OldConfiguration[RegisterNumber].RegisterType = "";
                                }
                            }
                            else
                            {
                                // For the later file, the parsed date and time overwrite
                                // UpdateDateOldOld and UpdateTimeOldOld, which are stamped on
                                // every row of this pair. CFG DATE must come before CFG TIME,
                                // because reading CFG TIME sets the flag and stops header parsing;
                                // a date line after it is ignored, and the date from the earlier
                                // file's name remains.
                                if (!ConfigurationDateTimeLineHasBeenReadOld)
                                {
                                    {
                                        // get configuration date and time
                                        string cfgLabel = str.Substring(3, 9);
                                        string CfgDay = "", CfgMon = "", CfgTim = "", CfgYer = "";
                                        // The label is compared case-insensitively at positions 3
                                        // to 11, so "cfg date:" also matches.
                                        if (cfgLabel.ToUpper() == "CFG DATE:")
                                        {
                                            char iSpace = ' ';
                                            string temp = str;
                                            temp = temp.Remove(0, 13);
                                            // The month token runs to the first space; without
                                            // one, month "01", day "01" and year "2000" are used.
                                            Int32 iIndex = temp.IndexOf(iSpace);
                                            if (iIndex != -1)
                                            {
                                                CfgMon = temp.Substring(0, iIndex);
                                                temp = temp.Remove(0, iIndex + 1);
                                            }
                                            else
                                            {
                                                CfgMon = "01";
                                                temp = "";
                                            }
                                            // The month mapping is the same as above. For example,
                                            // "Mar", "MARCH" and "03" each give "03", while an
                                            // unknown word gives "01".
                                            if (CfgMon.ToUpper() == "01" || CfgMon.ToUpper() == "JAN" || CfgMon.ToUpper() == "JANUARY")
                                                CfgMon = "01";
                                            else if (CfgMon.ToUpper() == "02" || CfgMon.ToUpper() == "FEB" || CfgMon.ToUpper() == "FEBRUARY")
                                                CfgMon = "02";
                                            else if (CfgMon.ToUpper() == "03" || CfgMon.ToUpper() == "MAR" || CfgMon.ToUpper() == "MARCH")
                                                CfgMon = "03";
                                            else if (CfgMon.ToUpper() == "04" || CfgMon.ToUpper() == "APR" || CfgMon.ToUpper() == "APRIL")
                                                CfgMon = "04";
                                            else if (CfgMon.ToUpper() == "05" || CfgMon.ToUpper() == "MAY")
                                                CfgMon = "05";
                                            else if (CfgMon.ToUpper() == "06" || CfgMon.ToUpper() == "JUN" || CfgMon.ToUpper() == "JUNE")
                                                CfgMon = "06";
                                            else if (CfgMon.ToUpper() == "07" || CfgMon.ToUpper() == "JUL" || CfgMon.ToUpper() == "JULY")
                                                CfgMon = "07";
                                            else if (CfgMon.ToUpper() == "08" || CfgMon.ToUpper() == "AUG" || CfgMon.ToUpper() == "AUGUST")
                                                CfgMon = "08";
                                            else if (CfgMon.ToUpper() == "09" || CfgMon.ToUpper() == "SEP" || CfgMon.ToUpper() == "SEPT" || CfgMon.ToUpper() == "SEPTEMBER")
                                                CfgMon = "09";
                                            else if (CfgMon.ToUpper() == "10" || CfgMon.ToUpper() == "OCT" || CfgMon.ToUpper() == "OCTOBER")
                                                CfgMon = "10";
                                            else if (CfgMon.ToUpper() == "11" || CfgMon.ToUpper() == "NOV" || CfgMon.ToUpper() == "NOVEMBER")
                                                CfgMon = "11";
                                            else if (CfgMon.ToUpper() == "12" || CfgMon.ToUpper() == "DEC" || CfgMon.ToUpper() == "DECEMBER")
                                                CfgMon = "12";
                                            else
                                                CfgMon = "01";

                                            // The day token runs to the next space, falling back
                                            // to "01" and year "2000" when there is none.
                                            iIndex = temp.IndexOf(iSpace);
                                            if (iIndex != -1)
                                            {
                                                CfgDay = temp.Substring(0, iIndex);
                                                temp = temp.Remove(0, iIndex + 1);
                                            }
                                            else
                                            {
                                                CfgDay = "01";
                                                temp = "";
                                            }

                                            // The year is the first four characters after the day,
                                            // or "2000" when fewer remain.
                                            if (temp.Length >= 4)
                                            {
                                                CfgYer = temp.Substring(0, 4);
                                            }
                                            else
                                            {
                                                // Tracing "Mar 5 " followed by a four-digit year:
                                                // the month gives "03", the day "5" is padded to
                                                // "05", and the row date becomes year/03/05. A
                                                // non-numeric day makes Convert.ToInt16 throw
                                                // FormatException.
                                                CfgYer = "2000";
                                            }
                                            // finalize CFG DATE for report
                                            UpdateDateOldOld = CfgYer + "/" + CfgMon + "/" + String.Format("{0:00}", Convert.ToInt16(CfgDay));

                                        } // if cfg:date:
                                        else if (cfgLabel.ToUpper() == "CFG TIME:")
                                        {
                                            // Eight characters from position 13 are copied without
                                            // validation, so the time column shows exactly what
                                            // the file holds there.
                                            CfgTim = str.Substring(13, 8);

                                            // This replaces the hour:minute:second taken from the
                                            // earlier file's name.
                                            UpdateTimeOldOld = CfgTim;
                                            ConfigurationDateTimeLineHasBeenReadOld = true;

                                        } // if cfg:time:
                                    } // end of cfgLabel added
                                } // if(ConfigurationDateTimeLineHasBeenReadOld == false)
                            } // comment line
                        } // tab found
                        else
                        {
                            // keep the line without a tab
                            OtherConfigLogFile[lcv01] = str;
                            // lcv01 restarts at 0 on each pass, matching the fresh
                            // OtherConfigLogFile array.
                            lcv01++;
                            // for configuration update date and time
                            if (!ConfigurationDateTimeLineHasBeenReadOld && str.Length >= 12)
                            {
                                {
                                    // get configuration date and time
                                    string cfgLabel = str.Substring(3, 9);
                                    // This header parse on untabbed lines follows the same rules
                                    // and also updates the row date and time for this pair.
                                    string CfgDay = "", CfgMon = "", CfgTim = "", CfgYer = "";
                                    if (cfgLabel.ToUpper() == "CFG DATE:")
                                    {
                                        char iSpace = ' ';
                                        string temp = str;
                                        // Thirteen characters are skipped so temp begins at the
                                        // month token.
                                        temp = temp.Remove(0, 13);
                                        Int32 iIndex = temp.IndexOf(iSpace);
                                        if (iIndex != -1)
                                        {
                                            CfgMon = temp.Substring(0, iIndex);
                                            temp = temp.Remove(0, iIndex + 1);
                                        }
                                        else
                                        {
                                            CfgMon = "01";
                                            temp = "";
                                        }
                                        if (CfgMon.ToUpper() == "01" || CfgMon.ToUpper() == "JAN" || CfgMon.ToUpper() == "JANUARY")
                                            CfgMon = "01";
                                        else if (CfgMon.ToUpper() == "02" || CfgMon.ToUpper() == "FEB" || CfgMon.ToUpper() == "FEBRUARY")
                                            CfgMon = "02";
                                        else if (CfgMon.ToUpper() == "03" || CfgMon.ToUpper() == "MAR" || CfgMon.ToUpper() == "MARCH")
                                            CfgMon = "03";
                                        else if (CfgMon.ToUpper() == "04" || CfgMon.ToUpper() == "APR" || CfgMon.ToUpper() == "APRIL")
                                            CfgMon = "04";
                                        else if (CfgMon.ToUpper() == "05" || CfgMon.ToUpper() == "MAY")
                                            CfgMon = "05";
                                        else if (CfgMon.ToUpper() == "06" || CfgMon.ToUpper() == "JUN" || CfgMon.ToUpper() == "JUNE")
                                            CfgMon = "06";
                                        else if (CfgMon.ToUpper() == "07" || CfgMon.ToUpper() == "JUL" || CfgMon.ToUpper() == "JULY")
                                            CfgMon = "07";
                                        else if (CfgMon.ToUpper() == "08" || CfgMon.ToUpper() == "AUG" || CfgMon.ToUpper() == "AUGUST")
                                            CfgMon = "08";
                                        else if (CfgMon.ToUpper() == "09" || CfgMon.ToUpper() == "SEP" || CfgMon.ToUpper() == "SEPT" || CfgMon.ToUpper() == "SEPTEMBER")
                                            CfgMon = "09";
                                        else if (CfgMon.ToUpper() == "10" || CfgMon.ToUpper() == "OCT" || CfgMon.ToUpper() == "OCTOBER")
                                            CfgMon = "10";
                                        else if (CfgMon.ToUpper() == "11" || CfgMon.ToUpper() == "NOV" || CfgMon.ToUpper() == "NOVEMBER")
                                            CfgMon = "11";
                                        else if (CfgMon.ToUpper() == "12" || CfgMon.ToUpper() == "DEC" || CfgMon.ToUpper() == "DECEMBER")
                                            CfgMon = "12";
                                        else
                                            CfgMon = "01";

                                        // The day and year fallbacks are the same as for tabbed
                                        // header lines.
                                        iIndex = temp.IndexOf(iSpace);
                                        if (iIndex != -1)
                                        {
                                            CfgDay = temp.Substring(0, iIndex);
                                            temp = temp.Remove(0, iIndex + 1);
                                        }
                                        else
                                        {
                                            CfgDay = "01";
                                            temp = "";
                                        }

                                        if (temp.Length >= 4)
                                        {
                                            CfgYer = temp.Substring(0, 4);
                                        }
                                        else
                                        {
                                            CfgYer = "2000";
                                        }
                                        // finalize CFG DATE for report
                                        UpdateDateOldOld = CfgYer + "/" + CfgMon + "/" + String.Format("{0:00}", Convert.ToInt16(CfgDay));

                                    } // if cfg:date:
                                    else if (cfgLabel.ToUpper() == "CFG TIME:")
                                    {
                                        // Untabbed CFG TIME lines need at least 21 characters for
                                        // this eight-character cut.
                                        CfgTim = str.Substring(13, 8);

                                        UpdateTimeOldOld = CfgTim;
                                        // After this, neither tabbed nor untabbed lines of the
                                        // later file are checked for header labels.
                                        ConfigurationDateTimeLineHasBeenReadOld = true;

                                    } // if cfg:time:
                                } // end of cfgLabel added
                            } // if(ConfigurationDateTimeLineHasBeenReadOld == false)
                        } // line without a tab
                    }
                    reader1.Close();
                }
                finally
                {
                    if (reader1 != null) ((IDisposable)reader1).Dispose();
                }
                // compare config arrays and write the report
                string tempString = "";
                string Contents = "";
                DateTime CFtime1;
                string str8;
                // current system time
                CFtime1 = DateTime.Now;
                string FormattedString = "";
                if (!myMainScreen3G.DemoMode)
                {
                    if ((myMainScreen3G.CommunicationsParameters.IPAddress != null) && (myMainScreen3G.CommunicationsParameters.IPAddress != ""))
                    {
                        // file directory
                        FormattedString = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixConfigurationDir + "\\";
                    }
                    else
                    {
                        // file directory
                        FormattedString = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixConfigurationDir + "\\";
                    }
                }
                else
                {
                    // file directory
                    FormattedString = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixConfigurationDir + "\\";
                }

                // date and time
                CFtime1 = DateTime.Now;
                // The timestamp is appended to the suggested report name, so each new report gets
                // a distinct default name.
                str8 = CFtime1.ToString("yyyy_MM_dd_HH_mm_ss");
                saveFileDialog1.DefaultExt = "txt";
                // The dialog opens in the log folder, or in a per-meter subfolder named after the
                // IP address and meter serial number when an address is set.
                if ((myMainScreen3G.CommunicationsParameters.IPAddress != null) && (myMainScreen3G.CommunicationsParameters.IPAddress != ""))
                {
                    saveFileDialog1.InitialDirectory = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString();
                }
                else
                {
                    saveFileDialog1.InitialDirectory = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\";
                }
                // The dialog is shown only on the first pass; later passes reuse result and the
                // chosen file name.
                if (b1st9)
                {
                    saveFileDialog1.Title = "Select Configuration Report File to Save to.";
                    // FilterIndex is one-based: 1 is tab-delimited text, 2 is fixed-width text and
                    // 3 is PDF. The code below branches on these values.
                    saveFileDialog1.Filter = "Tab delimited TXT files (*.txt)|*.txt|Formatted TXT files (*.txt)|*.txt|PDF files (*.pdf)|*.pdf";
                    saveFileDialog1.FileName = "Configuration Summary Report" + str8 + ".txt";
                    result = saveFileDialog1.ShowDialog();
                    bAppend = false;
                }
                if (result == DialogResult.OK)
                {
                    // For the PDF choice, the last three characters of the name are replaced by
                    // "txt", so "Report.pdf" becomes "Report.txt". This assumes a three-character
                    // extension. The text report is written there first and converted at the end.
                    if (saveFileDialog1.FilterIndex == 3)
                    {
                        // the text report is written first and converted to PDF afterwards
                        string path = saveFileDialog1.FileName.Substring(0, saveFileDialog1.FileName.Length - 3);
                        saveFileDialog1.FileName = path + "txt";
                    }
                    // On the first pass bAppend is false, so the file is created or overwritten;
                    // later passes open it again in append mode.
                    StreamWriter myWriter = new StreamWriter(saveFileDialog1.FileName, bAppend);
                    try
                    {
                        bAppend = true;
                        if (b1st9)
                        {
                            // The title block and its date and time are written only once, by the
                            // first pass.
                            myWriter.WriteLine("CBM Configuration Summary");
                            myWriter.WriteLine("Date \t" + CFtime1.ToLongDateString());
                            myWriter.WriteLine("Time \t" + CFtime1.ToLongTimeString());
                            myWriter.WriteLine("");
                        }
                        // Slots 1 and 2 of each array hold the path tails stored when the files
                        // were opened. Removing 12 more characters leaves the file name, and
                        // shorter entries are printed as they are.
                        if (CurrentConfigLogFile.Length >= 2)
                        {
                            // Slot 1 or 2 can be empty when the later file's second or third
                            // untabbed line is blank, because those lines are stored from slot 0
                            // and replace the path tails.
                            if ((OtherConfigLogFile[1] == null) || (OtherConfigLogFile[1] == ""))
                            {
                                if (CurrentConfigLogFile[1].Length >= 12)
                                {
                                    FormattedString = string.Format(tempString, "", "", CurrentConfigLogFile[1].Remove(0, 12), "");
                                }
                                else
                                {
                                    FormattedString = string.Format(tempString, "", "", CurrentConfigLogFile[1], "");
                                }
                                myWriter.WriteLine(FormattedString);
                            }
                            else
                            {
                                if (CurrentConfigLogFile[1].Length >= 12 && (OtherConfigLogFile[1].Length >= 12))
                                {
                                    FormattedString = string.Format(tempString, "", "", CurrentConfigLogFile[1].Remove(0, 12), OtherConfigLogFile[1].Remove(0, 12));
                                }
                                else
                                {
                                    FormattedString = string.Format(tempString, "", "", CurrentConfigLogFile[1], OtherConfigLogFile[1]);
                                }
                                myWriter.WriteLine(FormattedString);
                            }
                            if ((OtherConfigLogFile[2] == null) || (OtherConfigLogFile[2] == ""))
                            {
                                if (CurrentConfigLogFile[2].Length >= 12)
                                {
                                    FormattedString = string.Format(tempString, "", "", CurrentConfigLogFile[2].Remove(0, 12), "");
                                }
                                else
                                {
                                    FormattedString = string.Format(tempString, "", "", CurrentConfigLogFile[2], "");
                                }
                                myWriter.WriteLine(FormattedString);
                            }
                            else
                            {
                                if (CurrentConfigLogFile[2].Length >= 12 && (OtherConfigLogFile[2].Length >= 12))
                                {
                                    FormattedString = string.Format(tempString, "", "", CurrentConfigLogFile[2].Remove(0, 12), OtherConfigLogFile[2].Remove(0, 12));
                                }
                                else
                                {
                                    FormattedString = string.Format(tempString, "", "", CurrentConfigLogFile[2], OtherConfigLogFile[2]);
                                }
                                myWriter.WriteLine(FormattedString);
                            }
                        }
                        if (b1st9)
                        {
                            myWriter.WriteLine("");
                            // The column heading is chosen by format and written once. FilterIndex
                            // 0 is treated like the tab-delimited choice.
                            if (saveFileDialog1.FilterIndex <= 1)
                            {
                                // The tab-delimited heading has six columns, which matches the row
                                // pattern that leaves out the empty argument {3}.
                                myWriter.WriteLine("Date" + strTab[0] + "Time" + strTab[0] + "Holding Register #" + strTab[0] + "Tag-Name" + strTab[0] + "Old Value" + strTab[0] + "New Value");
                            }
                            else if (saveFileDialog1.FilterIndex == 2)
                            {
                                myWriter.WriteLine("Date          Time          Holding Reg #  Tag-Name                              Old Value      New Value");
                            }
                            else if (saveFileDialog1.FilterIndex == 3)
                            {
                                // DetermineTitleFormatting returns a composite format pattern. It
                                // is filled with seven arguments, with {3} given as empty, in the
                                // same order as the data rows.
                                FormattedString = DetermineTitleFormatting();
                                string tempString66 = FormattedString;
                                FormattedString = string.Format(tempString66, "Date", "Time", "Holding Reg #", "", "Tag-Name", "Old Value", "New Value");
                                myWriter.WriteLine(FormattedString);
                            }
                            // Clearing b1st9 here means every later pass skips the dialog, the
                            // title and the heading.
                            b1st9 = false;
                        }

                        // unsigned short first
                        for (int iReg = 0; iReg < 65535; iReg++)
                        {
                            // Only registers whose CurrentConfiguration type is USHORT, SHORT or
                            // FLOAT are listed, grouped by type in that order, with each group in
                            // ascending register order.
                            if (CurrentConfiguration[iReg].RegisterType == "USHORT")
                            {
                                // A register is considered only when at least one of the two files
                                // gave it a value text; otherwise it has no row.
                                if ((CurrentConfiguration[iReg].RegisterValueString != "" && CurrentConfiguration[iReg].RegisterValueString != null) ||
                                    (OldConfiguration[iReg].RegisterValueString != "" && OldConfiguration[iReg].RegisterValueString != null))
                                {
                                    // The register has a value in the earlier file but none in the
                                    // later one. The earlier value goes to column {5}, headed Old
                                    // Value, and "N/A" goes to column {6}, headed New Value.
                                    if (OldConfiguration[iReg].RegisterValueString == "" || OldConfiguration[iReg].RegisterValueString == null)
                                    {// not in old file
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            // The tab pattern skips {3}, so the row has six
                                            // fields: date, time, register number, name, earlier
                                            // value and later value.
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else
                                        {
                                            // This fixed-width pattern pads fields to 14, 14, 15,
                                            // 0, 38, 15 and 15 characters, left-aligned; for
                                            // example, register 40 prints as "40" followed by 13
                                            // spaces. Longer values are not cut and push later
                                            // columns right. It is also used for PDF output on
                                            // rows where one side is missing.
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, CurrentConfiguration[iReg].RegisterNumber, "",
                                            CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, "N/A");
                                        myWriter.WriteLine(Contents);
                                    }
                                    else if (CurrentConfiguration[iReg].RegisterValueString == "" || CurrentConfiguration[iReg].RegisterValueString == null)
                                    {// not in current file
                                        // The register has a value only in the later file, so
                                        // "N/A" goes under Old Value and the later value under New
                                        // Value. Since selection depends on a type recorded in
                                        // CurrentConfiguration, which is cleared only before the
                                        // file loop, such a register is listed only when an
                                        // earlier pass recorded its type; on the first pass it
                                        // never is.
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else
                                        {
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, OldConfiguration[iReg].RegisterNumber, "",
                                            OldConfiguration[iReg].RegisterName, "N/A", OldConfiguration[iReg].RegisterValueString);
                                        myWriter.WriteLine(Contents);
                                    }
                                    else if (Convert.ToDouble(CurrentConfiguration[iReg].RegisterValueString) != Convert.ToDouble(OldConfiguration[iReg].RegisterValueString))
                                    {// value changed
                                        // A row is written only when both texts parse to different
                                        // doubles. For example, "1.0" and "1" compare equal and
                                        // give no row, while "10" and "12" give one. Parsing uses
                                        // the current culture.
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else if (saveFileDialog1.FilterIndex == 3)
                                        {
                                            // For PDF output, DetermineDataFormatting receives the
                                            // register number, name, earlier value and later
                                            // value. The string it returns is used as the format
                                            // pattern for this row.
                                            tempString = DetermineDataFormatting(CurrentConfiguration[iReg].RegisterNumber, CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, OldConfiguration[iReg].RegisterValueString);
                                        }
                                        else
                                        {
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        // The arguments are always date, time, number, empty
                                        // placeholder, name, earlier value and later value, in
                                        // that order, whichever pattern was chosen.
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, CurrentConfiguration[iReg].RegisterNumber, "",
                                            CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, OldConfiguration[iReg].RegisterValueString);
                                        myWriter.WriteLine(Contents);
                                    }
                                } // end of all strings not null
                            } // if type ushort
                        } // loop for ushort

                        // signed short
                        for (int iReg = 0; iReg < 65535; iReg++)
                        {
                            // Signed registers follow the same three cases: missing from the later
                            // file, missing from the earlier file, or numerically different.
                            if (CurrentConfiguration[iReg].RegisterType == "SHORT")
                            {
                                // At least one side must carry value text for a row to be
                                // considered.
                                if ((CurrentConfiguration[iReg].RegisterValueString != "" && CurrentConfiguration[iReg].RegisterValueString != null) ||
                                    (OldConfiguration[iReg].RegisterValueString != "" && OldConfiguration[iReg].RegisterValueString != null))
                                {
                                    // A SHORT register absent from the later file prints its
                                    // earlier value with "N/A" as the new value.
                                    if (OldConfiguration[iReg].RegisterValueString == "" || OldConfiguration[iReg].RegisterValueString == null)
                                    {// not in old file
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else
                                        {
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, CurrentConfiguration[iReg].RegisterNumber, "",
                                            CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, "N/A");
                                        myWriter.WriteLine(Contents);
                                    }
                                    else if (CurrentConfiguration[iReg].RegisterValueString == "" || CurrentConfiguration[iReg].RegisterValueString == null)
                                    {// not in current file
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else
                                        {
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, OldConfiguration[iReg].RegisterNumber, "",
                                            OldConfiguration[iReg].RegisterName, "N/A", OldConfiguration[iReg].RegisterValueString);
                                        myWriter.WriteLine(Contents);
                                    }
                                    else if (Convert.ToDouble(CurrentConfiguration[iReg].RegisterValueString) != Convert.ToDouble(OldConfiguration[iReg].RegisterValueString))
                                    {// value changed
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else if (saveFileDialog1.FilterIndex == 3)
                                        {
                                            tempString = DetermineDataFormatting(CurrentConfiguration[iReg].RegisterNumber, CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, OldConfiguration[iReg].RegisterValueString);
                                        }
                                        else
                                        {
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, CurrentConfiguration[iReg].RegisterNumber, "",
                                            CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, OldConfiguration[iReg].RegisterValueString);
                                        myWriter.WriteLine(Contents);
                                    }
                                } // end of all strings not null
                            } // if type short
                        } // loop for short

                        // now do the same for floats
                        for (int iReg = 0; iReg < 65535; iReg++)
                        {
                            // Float registers use the same rules; because the comparison is
                            // numeric, "0.10" and "0.1" produce no row.
                            if (CurrentConfiguration[iReg].RegisterType == "FLOAT")
                            {
                                if ((CurrentConfiguration[iReg].RegisterValueString != "" && CurrentConfiguration[iReg].RegisterValueString != null) ||
                                    (OldConfiguration[iReg].RegisterValueString != "" && OldConfiguration[iReg].RegisterValueString != null))
                                {
                                    if (OldConfiguration[iReg].RegisterValueString == "" || OldConfiguration[iReg].RegisterValueString == null)
                                    {// not in old file
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else
                                        {
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, CurrentConfiguration[iReg].RegisterNumber, "",
                                            CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, "N/A");
                                        myWriter.WriteLine(Contents);
                                    }
                                    else if (CurrentConfiguration[iReg].RegisterValueString == "" || CurrentConfiguration[iReg].RegisterValueString == null)
                                    {// not in current file
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else
                                        {
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, OldConfiguration[iReg].RegisterNumber, "",
                                            OldConfiguration[iReg].RegisterName, "N/A", OldConfiguration[iReg].RegisterValueString);
                                        myWriter.WriteLine(Contents);
                                    }
                                    else if (Convert.ToDouble(CurrentConfiguration[iReg].RegisterValueString) != Convert.ToDouble(OldConfiguration[iReg].RegisterValueString))
                                    {// value changed
                                        if (saveFileDialog1.FilterIndex <= 1)
                                        {
                                            tempString = "{0}\t{1}\t{2}\t{4}\t{5}\t{6}";
                                        }
                                        else if (saveFileDialog1.FilterIndex == 3)
                                        {
                                            tempString = DetermineDataFormatting(CurrentConfiguration[iReg].RegisterNumber, CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, OldConfiguration[iReg].RegisterValueString);
                                        }
                                        else
                                        {
                                            tempString = "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
                                        }
                                        Contents = string.Format(tempString, UpdateDateOldOld, UpdateTimeOldOld, CurrentConfiguration[iReg].RegisterNumber, "",
                                            CurrentConfiguration[iReg].RegisterName, CurrentConfiguration[iReg].RegisterValueString, OldConfiguration[iReg].RegisterValueString);
                                        myWriter.WriteLine(Contents);
                                    }
                                } // end of all strings not null
                            } // if type float
                        } // loop for float
                        // Close flushes this pair's rows to disk before the next pass reopens the
                        // file for appending.
                        myWriter.Close();
                    } // use try / finally for TextWriter
                    finally
                    {
                        if (myWriter != null) ((IDisposable)myWriter).Dispose();
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel can come only from the first pass, since the dialog is shown only
                    // then. It disables the report button and leaves the loop without writing
                    // anything.
                    btnGenerateReport.Enabled = false;
                    break;
                }
                OtherConfigLogFile = null;
            } // for loop end                       

            // Text reports get a confirmation naming the file. When no pair was processed, the
            // dialog never opened and FileName keeps whatever it held before this call; an empty
            // name leads to the "no files" message instead.
            if ((saveFileDialog1.FilterIndex != 3) && (result != DialogResult.Cancel))
            {
                if ((saveFileDialog1.FileName != null) && (saveFileDialog1.FileName != ""))
                {
                    MessageBox.Show("Configuration Change Summary File Written to " + saveFileDialog1.FileName + ".", "Log",
                        MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    MessageBox.Show("No Configuration Files to Compare.  You May Need to Wait and Try Again.", "Log",
                       MessageBoxButtons.OK, MessageBoxIcon.None);
                }
            }
            else if (result != DialogResult.Cancel)
            {
                // For the PDF choice, the success message is shown only after the conversion
                // below.
                CreatePDF = true;
            }
            if (CreatePDF && (saveFileDialog1.FilterIndex == 3))
            {
                StreamReader reader1 = null;
                try
                {
                    string str1 = null;
                    // This reads back the text file written by the passes, whose name was switched
                    // to .txt when the PDF choice was made.
                    reader1 = new StreamReader(saveFileDialog1.FileName);
                    int lineCount = 0;
                    PdfSharp.Pdf.PdfDocument document = new PdfSharp.Pdf.PdfDocument();
                    document.Info.Title = "TXT to PDF";
                    PdfSharp.Pdf.PdfPage page = document.AddPage();
                    PdfSharp.Drawing.XGraphics gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
                    // A fixed-width font keeps the padded columns of the text report aligned on
                    // the page.
                    PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Courier New", 8, PdfSharp.Drawing.XFontStyle.Bold);


                    int i = 0;
                    while ((str1 = reader1.ReadLine()) != null)
                    {
                        if (i > 70)
                        {
                            i = 1;
                            lineCount = 0;
                            page = document.AddPage();
                            gfx = PdfSharp.Drawing.XGraphics.FromPdfPage(page);
                        }
                        else
                        {
                            i++;
                        }

                        // Each line is drawn 5 points from the left edge, starting at lineCount,
                        // in a rectangle the size of the page, anchored at its top-left corner.
                        gfx.DrawString(str1, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(5, lineCount, page.Width.Point, page.Height.Point), PdfSharp.Drawing.XStringFormats.TopLeft);
                        // Line spacing is 10 points, matching the 8-point font with a small gap.
                        lineCount = lineCount + 10;
                    }

                    // The PDF takes the text file's name with its last three characters replaced,
                    // so "Report.txt" becomes "Report.pdf". The text file stays in place beside
                    // it.
                    string strPdfPath = saveFileDialog1.FileName.Substring(0, saveFileDialog1.FileName.Length - 3);
                    strPdfPath = strPdfPath + "pdf";
                    string strPdfPath1 = strPdfPath;
                    document.Save(strPdfPath1);
                    reader1.Close();
                    // Setting the reader to null after closing it means the finally block closes
                    // it only when an exception left it open.
                    reader1 = null;

                    if ((strPdfPath1 != null) && (strPdfPath1 != ""))
                    {
                        MessageBox.Show("Configuration Change Summary File Written to " + strPdfPath1 + ".", "Log",
                            MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else
                    {
                        MessageBox.Show("No Configuration Files to Compare.  You May Need to Wait and Try Again.", "Log",
                           MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                }
                catch (Exception ex)
                {
                    // Only errors from the PDF step are caught; the text report written earlier is
                    // still on disk.
                    MessageBox.Show("Unable to create the PDF file: " + ex.Message, "Log",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (reader1 != null) reader1.Close();
                }
            }

            // These references are released when the method ends; the register arrays keep the
            // last pair's data.
            CurrentConfigLogFile = null;
            listOfFiles = null;
            CommLogFiles = null;
        }
    }
}
