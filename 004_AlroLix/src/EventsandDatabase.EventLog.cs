/*
 * Turns the meter's binary event-log files into readable text for this form and for export.
 * GetAndTranslateBinFileEventString reads each EventLog*.bin file as 28-byte records and formats
 * each record as a comma-separated string. DecodeEventNew then expands each of those strings into
 * one or more display lines. ProcessEventBinFileData and its non-displaying twin first cut the
 * folder down to 80 files. They then refill the shared event arrays across all remaining files, in
 * descending file-name order, and decode them. Only the displaying version also splits the
 * timestamps off into DecodedTimeStrings. The export methods read those shared arrays, so they
 * show whatever the last load left there.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
   public partial class EventsandDatabase : Form
   {

        /// <summary>
        /// Parses one string built by GetAndTranslateBinFileEventString and writes its lines into
        /// ReturnEventString, starting at index 0 with no gaps, then returns the same array. Every
        /// later comma-terminated field is needed, including the trailing comma after p4; a missing
        /// comma gives IndexOf -1, and the Substring length of -1 then throws. Callers pass a
        /// 19-slot array. One record can yield up to 16 lines (MeterStateChg), or one line per
        /// meter path.
        /// </summary>
        private string[] DecodeEventNew(string EventString, string[] ReturnEventString)
        {
            string DateString = "";
            string TimeString = "";
            int CommaPosition = 0;
            // Each step takes the text before the next comma and keeps what follows it. The
            // producer joins fields with ", ", so every field after the time keeps a leading
            // space. An example is " MeterStateChg" or " 5".
            CommaPosition = EventString.IndexOf(",") + 1;
            DateString = EventString.Substring(0, CommaPosition - 1);
            string RemainingString = EventString.Substring(CommaPosition, EventString.Length - CommaPosition);
            CommaPosition = RemainingString.IndexOf(",") + 1;
            TimeString = RemainingString.Substring(0, CommaPosition - 1);
            RemainingString = RemainingString.Substring(CommaPosition, RemainingString.Length - CommaPosition);
            CommaPosition = RemainingString.IndexOf(",") + 1;
            string EnumString = RemainingString.Substring(0, CommaPosition - 1);
            RemainingString = RemainingString.Substring(CommaPosition, RemainingString.Length - CommaPosition);
            CommaPosition = RemainingString.IndexOf(",") + 1;
            string P1String = RemainingString.Substring(0, CommaPosition - 1);
            RemainingString = RemainingString.Substring(CommaPosition, RemainingString.Length - CommaPosition);
            CommaPosition = RemainingString.IndexOf(",") + 1;
            string P2String = RemainingString.Substring(0, CommaPosition - 1);
            RemainingString = RemainingString.Substring(CommaPosition, RemainingString.Length - CommaPosition);
            CommaPosition = RemainingString.IndexOf(",") + 1;
            string P3String = RemainingString.Substring(0, CommaPosition - 1);
            RemainingString = RemainingString.Substring(CommaPosition, RemainingString.Length - CommaPosition);
            CommaPosition = RemainingString.IndexOf(",") + 1;
            string P4String = RemainingString.Substring(0, CommaPosition - 1);

            EVTLOGENTRY EventEntry = new EVTLOGENTRY();
            // Rebuilds "yyyy/MM/dd HH:mm:ss", exactly 19 characters, which DisplayAllBinEventData
            // later cuts off by position.
            EventEntry.entryTimestampString = DateString + " " + TimeString;
            EventEntry.enumstring = EnumString;
            // Convert.ToUInt32 parses with integer number styles, so the leading space left by the
            // ", " separators is accepted. Non-numeric text throws FormatException.
            EventEntry.p1 = Convert.ToUInt32(P1String);
            EventEntry.p2 = Convert.ToUInt32(P2String);
            EventEntry.p3 = Convert.ToUInt32(P3String);
            EventEntry.p4 = Convert.ToUInt32(P4String);

            // Trimming removes the separator space and the padding in the code-name table. The
            // comparisons below need this, because they match bare names.
            string EventName = EventEntry.enumstring.ToString().Trim();
            ushort NumberOfEvents = 0;
            // Here p2 marks which of the 16 state bits changed and p1 holds their new value.
            // Example: with p1 = 0x1 and p2 = 0x3, bit 0 gives "Oscillator Alarm Set" and bit 1
            // gives "VOS Alarm Cleared". Bits that are clear in p2 produce nothing.
            if (EventName == "MeterStateChg")
            {
                string[] MeterStateStrings = new string[16];
                MeterStateStrings[0] = "Oscillator Alarm";
                MeterStateStrings[1] = "VOS Alarm";
                MeterStateStrings[2] = "Path Alert";
                MeterStateStrings[3] = "Path Fail";
                MeterStateStrings[4] = "CFG Modified";
                MeterStateStrings[5] = "Flatness Ratio";
                MeterStateStrings[6] = "Swirl";
                MeterStateStrings[7] = "Plane Balance";
                MeterStateStrings[8] = "Asymmetry Ratio";
                MeterStateStrings[9] = "Meter Body Temperature Out of Range";
                MeterStateStrings[10] = "Fluid Temperature Out of Range";
                MeterStateStrings[11] = "Fluid Pressure Out of Range";
                MeterStateStrings[12] = "Fluid Density Out of Range";
                MeterStateStrings[13] = "Fluid Viscosity Out of Range";
                MeterStateStrings[14] = "Platform Alarm";
                MeterStateStrings[15] = "Future";
                for (int x = 0; x < 16; x++)
                {
                    int BitMask = 1 << x;
                    if ((EventEntry.p1 & BitMask) == BitMask && (EventEntry.p2 & BitMask) == BitMask)
                        ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " " + MeterStateStrings[x] + " Set";
                    else if ((EventEntry.p1 & BitMask) == 0 && (EventEntry.p2 & BitMask) == BitMask)
                        ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " " + MeterStateStrings[x] + " Cleared";
                }
            }
            else if (EventName == "PAAlmChg")
            {
                // These eight names line up with bits 0 to 7 of p1. Unlike the other bitmask
                // events, there is no change mask here.
                string[] PersistentAlarmStrings = new string[] { "Executable Checksum Failure", "Configuration Checksum Failure", "Non-volatile Memory Failure", "Watchdog Reset", "Required External Trigger Failure", "Oscillator Alarm", "Meter Body Temperature Failure", "Path Failure" };
                for (int x = 0; x < 8; x++)
                {
                    int BitMask = 1 << x;
                    // When p1 is non-zero, each set bit adds a Set line and clear bits are
                    // skipped. Example: p1 = 0x05 gives "Executable Checksum Failure Set" and
                    // "Non-volatile Memory Failure Set". When p1 is zero, the first pass takes the
                    // else-if branch, adds one "Persistent Alarms Cleared" line and leaves the
                    // loop.
                    if ((EventEntry.p1 & BitMask) == BitMask)
                    {
                        ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " " + PersistentAlarmStrings[x] + " Set";
                    }
                    else if (EventEntry.p1 == 0)
                    {
                        ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " Persistent Alarms Cleared";
                        break;
                    }
                }
            }
            else if (EventName == "PwrUpReset")
            {
                ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " Power Up / Reset ";
            }
            else if (EventName == "Login" || EventName == "Logout" || EventName == "CfgChg" || EventName == "CredChg" || EventName == "TimeChg")
            {
                string[] UserEventStrings = new string[] { "Login", "Logout", "Configuration Change", "Credential Change", "Time Change" };
                string UserEventString = "";
                if (EventName == "Login")
                    UserEventString = UserEventStrings[0];
                else if (EventName == "Logout")
                    UserEventString = UserEventStrings[1];
                else if (EventName == "CfgChg")
                    UserEventString = UserEventStrings[2];
                else if (EventName == "CredChg")
                    UserEventString = UserEventStrings[3];
                else if (EventName == "TimeChg")
                    UserEventString = UserEventStrings[4];
                // The user name travels as four 16-bit words in p1 to p4, holding two characters
                // each. Convert.ToUInt16 throws OverflowException if any parameter is above 65535.
                ushort[] UserNameWords = new ushort[4];
                UserNameWords[0] = Convert.ToUInt16(EventEntry.p1);
                UserNameWords[1] = Convert.ToUInt16(EventEntry.p2);
                UserNameWords[2] = Convert.ToUInt16(EventEntry.p3);
                UserNameWords[3] = Convert.ToUInt16(EventEntry.p4);
                string UserName = "";
                for (int x = 0; x < 4; x++)
                {
                    // The high byte comes before the low byte in each word, so p1 = 0x4142 yields
                    // "AB". The result is eight characters before trimming.
                    byte HighByte = (byte)((UserNameWords[x] >> 8) & 0xFF);
                    byte LowByte = (byte)(UserNameWords[x] & 0xFF);
                    UserName = UserName + Convert.ToChar(HighByte).ToString();
                    UserName = UserName + Convert.ToChar(LowByte).ToString();
                }
                // Trim removes only whitespace around the name. Zero bytes become '\0' characters,
                // which Trim does not remove.
                UserName = UserName.Trim();
                ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " " + UserEventString + " Username: " + UserName;
            }
            else if (EventName == "PathValChg" || EventName == "PathHiGn" || EventName == "PathGnSplit" || EventName == "PathVOTChg")
            {
                // PathVOTChg maps to "Path Outlier Alarm" at index 3.
                string[] PathEventStrings = new string[] { "Path Alarm", "High Gain Alarm", "Gain Split Alarm", "Path Outlier Alarm", "Path VOS Alarm" };
                string PathEventString = "";
                if (EventName == "PathValChg")
                    PathEventString = PathEventStrings[0];
                else if (EventName == "PathHiGn")
                    PathEventString = PathEventStrings[1];
                else if (EventName == "PathGnSplit")
                    PathEventString = PathEventStrings[2];
                else if (EventName == "PathVOTChg")
                    PathEventString = PathEventStrings[3];
                // These three use the same changed-mask rule as MeterStateChg, applied to one bit
                // per path. Path numbers are reported 1-based, so bit 0 is "Path 1".
                if (EventName == "PathValChg" || EventName == "PathHiGn" || EventName == "PathGnSplit")
                {
                    for (int x = 0; x < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; x++)
                    {
                        int BitMask = 1 << x;
                        if ((EventEntry.p1 & BitMask) == BitMask && (EventEntry.p2 & BitMask) == BitMask)
                            ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " " + PathEventString + " Path " + Convert.ToString(x + 1) + " Set";
                        else if ((EventEntry.p1 & BitMask) == 0 && (EventEntry.p2 & BitMask) == BitMask)
                            ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " " + PathEventString + " Path " + Convert.ToString(x + 1) + " Cleared";
                    }
                }
                else if (EventName == "PathVOTChg")
                {
                    // This event carries no change mask, so only the paths whose bit is set in p1
                    // are reported, each as Set.
                    for (int x = 0; x < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; x++)
                    {
                        int BitMask = 1 << x;
                        if ((EventEntry.p1 & BitMask) == BitMask)
                            ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " " + PathEventString + " Path " + Convert.ToString(x + 1) + " Set";
                    }
                }
            }
            else if (EventName == "IOStateChg")
            {
                // Only the low four bits of p1 are examined, one per input, numbered 1 to 4. The
                // text uses the trimmed event name itself rather than a friendly label.
                for (int x = 0; x < 4; x++)
                {
                    int BitMask = 1 << x;
                    if ((EventEntry.p1 & BitMask) == BitMask)
                        ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " " + EventEntry.enumstring.ToString().Trim() + " Input " + Convert.ToString(x + 1) + " Set";
                }
            }
            else if (EventName == "FsysFormat")
            {
                // Here p1 selects the message: 0 means a format, 1 means demo mode, and any other
                // value is reported as Undefined.
                if (EventEntry.p1 == 0)
                    ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " Filesystem Format Command Executed";
                else if (EventEntry.p1 == 1)
                    ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " Demo Mode";
                else
                    ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " Undefined";
            }
            else if (EventName == "MsgIOCal")
            {
                Convert.ToUInt16(EventEntry.p1);
                ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " IO Calibration Register " + EventEntry.p1;
            }
            else if (EventName == "LogMsgPwrDownChg")
            {
                ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " Power Down";
            }
            else
            {
                // A code with no table name reaches here as the padded " Undefined " plus its
                // number, after the separator space. For code 42 that is "  Undefined 42".
                // Remove(0, 11) drops the two spaces and "Undefined", leaving " 42". Shorter
                // unknown names get no code suffix.
                if (EventEntry.enumstring.ToString().Length >= 12)
                {
                    string UndefinedCode = EventEntry.enumstring.ToString().Remove(0, 11);
                    ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " Undefined Event, Code = " + UndefinedCode + " ";
                }
                else
                {
                    ReturnEventString[NumberOfEvents++] = EventEntry.entryTimestampString + " Undefined Event ";
                }
            }
            // This is the caller's own array. Slots this call did not write keep their earlier
            // values, which is why callers blank it first.
            return ReturnEventString;
        }

        /// <summary>
        /// Reads the whole file only to learn its length. Integer division drops a trailing partial
        /// record, so 3600 bytes counts as 128 records with 16 bytes ignored.
        /// </summary>
        private int DetermineNumberOfRecordsInFile(string ReadinBinFile)
        {
            byte[] FileBytes = File.ReadAllBytes(ReadinBinFile);
            int RecordSize = 28;
            int NumberOfRecords = FileBytes.Length / RecordSize;
            FileBytes = null;
            return NumberOfRecords;
        }

        /// <summary>
        /// Each 28-byte record holds eight single-byte timestamp fields at offsets 0 to 7, then
        /// five 4-byte values: the event code at 8 and p1 to p4 at 12, 16, 20 and 24. The results
        /// are also stored in myEventLog, which must have at least as many entries as the file has
        /// records.
        /// </summary>
        private string[] GetAndTranslateBinFileEventString(string ReadinBinFile)
        {
            byte[] FourBytes = new byte[4];
            uint Value = 0;
            int FieldSize = 4;
            byte[] FileBytes = File.ReadAllBytes(ReadinBinFile);
            int RecordSize = 28;
            int NumberOfRecords = FileBytes.Length / RecordSize;
            string[] EventStrings = new string[NumberOfRecords];
            for (int y = 0; y < NumberOfRecords; y++)
            {
                int RecordStart = y * RecordSize;
                myEventLog[y].entryTimestamp.century = FileBytes[RecordStart];
                myEventLog[y].entryTimestamp.year = FileBytes[RecordStart + 1];
                myEventLog[y].entryTimestamp.month = FileBytes[RecordStart + 2];
                myEventLog[y].entryTimestamp.date = FileBytes[RecordStart + 3];
                myEventLog[y].entryTimestamp.day = FileBytes[RecordStart + 4];
                myEventLog[y].entryTimestamp.hour = FileBytes[RecordStart + 5];
                myEventLog[y].entryTimestamp.minute = FileBytes[RecordStart + 6];
                myEventLog[y].entryTimestamp.second = FileBytes[RecordStart + 7];

                // The bytes are copied in reverse order so that BitConverter, on a little-endian
                // machine, reads the stored bytes as big-endian. The bytes 00 00 00 05 give 5.
                for (int x = 0; x < FieldSize; x++)
                    FourBytes[3 - x] = FileBytes[RecordStart + 8 + x];
                Value = BitConverter.ToUInt32(FourBytes, 0);
                uint EventCode = Value;
                // Codes past the end of evtCodeStrs are clamped to its last entry, so any code
                // resolves to a name instead of throwing.
                myEventLog[y].enumstring = evtCodeStrs[Math.Min(EventCode, (uint)evtCodeStrs.Length - 1)];
                // The raw code is appended to the " Undefined " label, so the number survives into
                // the text. DecodeEventNew's fallback branch later extracts it.
                if (myEventLog[y].enumstring == " Undefined ")
                    myEventLog[y].enumstring = myEventLog[y].enumstring + Convert.ToString(EventCode);

                for (int x = 0; x < 4; x++)
                    FourBytes[3 - x] = FileBytes[RecordStart + 8 + FieldSize + x];
                Value = BitConverter.ToUInt32(FourBytes, 0);
                myEventLog[y].p1 = Value;

                for (int x = 0; x < 4; x++)
                    FourBytes[3 - x] = FileBytes[RecordStart + 8 + 4 + FieldSize + x];
                Value = BitConverter.ToUInt32(FourBytes, 0);
                myEventLog[y].p2 = Value;

                for (int x = 0; x < 4; x++)
                    FourBytes[3 - x] = FileBytes[RecordStart + 8 + 8 + FieldSize + x];
                Value = BitConverter.ToUInt32(FourBytes, 0);
                myEventLog[y].p3 = Value;

                for (int x = 0; x < 4; x++)
                    FourBytes[3 - x] = FileBytes[RecordStart + 8 + 12 + FieldSize + x];
                Value = BitConverter.ToUInt32(FourBytes, 0);
                myEventLog[y].p4 = Value;

                // The year is 2000 plus 100 times the century byte plus the year byte, padded to
                // four digits. The date ends with "," and each later field ends with ", ".
                // DecodeEventNew splits on these separators, so the order and the trailing comma
                // must stay as they are.
                EventStrings[y] = string.Format("{0:0000}", 2000 + myEventLog[y].entryTimestamp.century * 100 + myEventLog[y].entryTimestamp.year) + "/"
                    + string.Format("{0:00}", myEventLog[y].entryTimestamp.month) + "/"
                    + string.Format("{0:00}", myEventLog[y].entryTimestamp.date) + ","
                    + string.Format("{0:00}", myEventLog[y].entryTimestamp.hour) + ":"
                    + string.Format("{0:00}", myEventLog[y].entryTimestamp.minute) + ":"
                    + string.Format("{0:00}", myEventLog[y].entryTimestamp.second) + ", "
                    + Convert.ToString(myEventLog[y].enumstring) + ", "
                    + Convert.ToString(myEventLog[y].p1) + ", "
                    + Convert.ToString(myEventLog[y].p2) + ", "
                    + Convert.ToString(myEventLog[y].p3) + ", "
                    + Convert.ToString(myEventLog[y].p4) + ", ";
            }
            return EventStrings;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Files are sorted by full path in descending order, so index 0 is the file whose name
            // sorts highest.
            var list = Directory.GetFiles(myMainScreen3G.AlroLixRootDir + "\\" +myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixEventLogDir + "\\", "EventLog*.bin").OrderByDescending(file => file);
            TxtFileArray = list.ToArray();
            if (TxtFileArray.Length == 0)
                return;
            string[] ReadinBinFilesStringList = GetAndTranslateBinFileEventString(TxtFileArray[0]);
            // Shows the fifth formatted record of that file, but only when the file has at least
            // five records.
            if (ReadinBinFilesStringList.Length > 4)
                textBox1.Text = ReadinBinFilesStringList[4];
            
        }

        /// <summary>
        /// Compacts DecodedEventArray in place, skipping empty entries; the write index never runs
        /// ahead of the read index. Each kept entry is split into its 19-character timestamp and
        /// the text after the separating space, which begins at index 20. After this call,
        /// DecodedEventArray holds text without timestamps, the form CreateTheEventLogString
        /// expects.
        /// </summary>
        private void DisplayAllBinEventData(int DecodedEventArraySize)
        { 
            ushort counter = 0;
            for (int x = 0; x < (DecodedEventArraySize); x++)
            {
                if (DecodedEventArray[x] != "")
                {
                    DecodedTimeStrings[counter] = "";
                    if (DecodedEventArray[x].Length >= 19)
                        DecodedTimeStrings[counter] = DecodedEventArray[x].Substring(0, 19);
                    if (DecodedEventArray[x].Length >= 21)
                        DecodedEventArray[counter] = DecodedEventArray[x].Remove(0, 20);
                    counter = (ushort)(counter + 1);

                }
            }
            // The scrollbar range becomes the number of non-empty events, with a page of 11 rows.
            if ((counter % (11)) != 0)
                vScrollBar1.Maximum = counter ;
            else
                vScrollBar1.Maximum = counter ;
            vScrollBar1.LargeChange = 11;
            // Fills the 11 visible rows from the start of the compacted arrays. Both label arrays
            // and both string arrays need at least 11 entries.
            for (int x2 = 0; x2 < (11); x2++)
            {
                this.lblEventDateArray[x2].Text = DecodedTimeStrings[x2];
                this.lblEventArray[x2].Text = DecodedEventArray[x2];
            }
        }

        /// <summary>
        /// Does the same load and decode as ProcessEventBinFileData but skips
        /// DisplayAllBinEventData. Afterward, DecodedEventArray entries still start with their
        /// timestamps, and DecodedTimeStrings stays blank.
        /// </summary>
        public void ProcessEventBinFileDataWithoutDisplaying()
        {
            string[] ReadinBinFile = new string[(64 * 2 + 1)];
            string PathofBinFileEventLog = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixEventLogDir + "\\";
            var list = Directory.GetFiles(PathofBinFileEventLog, "EventLog*.bin").OrderByDescending(file => file);
            string[] BinFileArray2 = list.ToArray();
            int NumEventLogs = BinFileArray2.Length;
            int DetermineNumberOfRecords = 0;
            int NumberOfEventLogsThatHaventBeenCollectedTo128NumberOfEvents = 0;
            for (int x = 0; x < NumEventLogs; x++)
            {
                DetermineNumberOfRecords = DetermineNumberOfRecordsInFile(BinFileArray2[x]);
                string TempString = BinFileArray2[x];
                if (DetermineNumberOfRecords < (64 * 2 + 1))
                    NumberOfEventLogsThatHaventBeenCollectedTo128NumberOfEvents = NumberOfEventLogsThatHaventBeenCollectedTo128NumberOfEvents + 1;
            }
            // An ascending ordinal sort by path puts the lowest-sorting names first, and those are
            // the ones deleted below. This trimming therefore relies on file names sorting in time
            // order.
            var list2 = Directory.GetFiles(PathofBinFileEventLog, "EventLog*.bin").OrderBy(file => file);
            string[] BinFileArraytoDelete = list2.ToArray();
            int NumEventLogs2 = BinFileArraytoDelete.Length;
            // If there are more than 80 event logs, delete the oldest ones
            // so that only the newest 80 remain.
            if (NumEventLogs2 > 80)
            {
                int FindTheFirstFileCount = NumEventLogs2 - 80;
                foreach (var x in BinFileArraytoDelete)
                {
                    if (FindTheFirstFileCount <= 0)
                        break;
                    File.Delete(x);
                    FindTheFirstFileCount = FindTheFirstFileCount - 1;
                }
            }
           
            // The folder is listed again after the deletions, so only the files that still exist
            // are loaded.
            var list3 = Directory.GetFiles(PathofBinFileEventLog, "EventLog*.bin").OrderByDescending(file => file);
            BinFileArray = list3.ToArray();
            NumEventLogs = BinFileArray.Length;
            // Clears the shared arrays so that entries from an earlier, larger load do not linger
            // past the new totals.
            for (int x = 0; x < MAXEVENTARRAYSIZE; x++)
            {
                TimeStrings[x] = "";
                EventArray[x] = "";
                EventArrayRaw[x] = "";
                BinEventArray[x] = "";
            }
            for (int x = 0; x < MAXNUMEVENTS; x++)
            {
                DecodedTimeStrings[x] = "";
                DecodedEventArray[x] = "";
                DecodedEventArrayRaw[x] = "";
            }
            int TotalCount = 0;
            // Files are taken in descending name order, and each file's records are walked from
            // last to first. If names and records are both in time order, EventArray ends up
            // newest-first. EventArray has to hold every record from the kept files, because
            // nothing here checks the bound.
            for (int x = 0; x < NumEventLogs; x++)
            {
                ReadinBinFile = GetAndTranslateBinFileEventString(BinFileArray[x]);
                for (int y = (ReadinBinFile.Length - 1); y >= 0; y--)
                {
                    EventArray[TotalCount] = ReadinBinFile[y];
                    EventArrayRaw[TotalCount] = EventArray[TotalCount];
                    TotalCount = TotalCount + 1;
                }
            }
            string[] DecodedEventString = new string[(19)];
            string[] DecodedEventStringRaw = new string[(19)];
            int TotalNumberOfEventsDecoded = 0;
            for (int y = 0; y < TotalCount; y++)
            {
                // Blanks the 19 slots before each decode, because DecodeEventNew only writes the
                // slots it fills and returns the same array.
                for (int x = 0; x < (19); x++)
                {
                    DecodedEventString[x] = "";
                    DecodedEventStringRaw[x] = "";
                }
                DecodedEventString = DecodeEventNew(EventArray[y], DecodedEventString);
                DecodedEventStringRaw = DecodeEventNewRaw(EventArrayRaw[y], DecodedEventStringRaw);

                int NumberOfEventsInDecodedEventString = 0;
                // DecodeEventNew fills slots from index 0 with no gaps, so this count equals the
                // number of lines it wrote.
                for (int z = 0; z < (19); z++)
                {
                    if (DecodedEventString[z] != null && DecodedEventString[z] != "")
                    {
                        NumberOfEventsInDecodedEventString = NumberOfEventsInDecodedEventString + 1;
                    }
                }
                // Every line expanded from one record is paired with slot 0 of the raw decode for
                // that same record.
                for (int x = 0; x < NumberOfEventsInDecodedEventString; x++)
                {
                    DecodedEventArrayRaw[TotalNumberOfEventsDecoded] = DecodedEventStringRaw[0];
                    DecodedEventArray[TotalNumberOfEventsDecoded++] = DecodedEventString[x];
                }
            }
            DecodedEventString = null;
            BinFileArray = null;
            TxtFileArray = null;
            
        }
        /// <summary>
        /// The same load as ProcessEventBinFileDataWithoutDisplaying, followed by the on-screen
        /// display. Calling DisplayAllBinEventData here also sets vScrollBar1.Maximum, which later
        /// limits how much CreateTheEventLogString exports.
        /// </summary>
        public void ProcessEventBinFileData()
        {
            string[] ReadinBinFile = new string[(64*2 + 1)];
            string PathofBinFileEventLog = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixEventLogDir + "\\";

            var list = Directory.GetFiles(PathofBinFileEventLog, "EventLog*.bin").OrderByDescending(file => file);
            string[] BinFileArray2 = list.ToArray();
            int NumEventLogs = BinFileArray2.Length;
            int DetermineNumberOfRecords = 0;
            int NumberOfEventLogsThatHaventBeenCollectedTo128NumberOfEvents = 0;
            for (int x = 0; x < NumEventLogs; x++)
            {
                DetermineNumberOfRecords = DetermineNumberOfRecordsInFile(BinFileArray2[x]);
                string TempString = BinFileArray2[x];
                if (DetermineNumberOfRecords < (64 * 2 + 1))
                    NumberOfEventLogsThatHaventBeenCollectedTo128NumberOfEvents = NumberOfEventLogsThatHaventBeenCollectedTo128NumberOfEvents + 1;
            }
            var list2 = Directory.GetFiles(PathofBinFileEventLog, "EventLog*.bin").OrderBy(file => file);
            string[] BinFileArraytoDelete = list2.ToArray();
            int NumEventLogs2 = BinFileArraytoDelete.Length;
            // If there are more than 80 event logs, delete the oldest ones
            // so that only the newest 80 remain.
            if (NumEventLogs2 > 80)
            {
                int FindTheFirstFileCount = NumEventLogs2 - 80;
                foreach (var x in BinFileArraytoDelete)
                {
                    if (FindTheFirstFileCount <= 0)
                        break;
                    File.Delete(x);
                    FindTheFirstFileCount = FindTheFirstFileCount - 1;
                }
            }

            var list3 = Directory.GetFiles(PathofBinFileEventLog, "EventLog*.bin").OrderByDescending(file => file);
            BinFileArray = list3.ToArray();
            NumEventLogs = BinFileArray.Length;
            for (int x = 0; x < MAXEVENTARRAYSIZE; x++)
            {
                TimeStrings[x] = "";
                EventArray[x] = "";
                EventArrayRaw[x] = "";
                BinEventArray[x] = "";
            }
            for (int x = 0; x < MAXNUMEVENTS; x++)
            {
                DecodedTimeStrings[x] = "";
                DecodedEventArray[x] = "";
                DecodedEventArrayRaw[x] = "";
            }
            int TotalCount = 0;
            for (int x = 0; x < NumEventLogs; x++)
            {
                ReadinBinFile = GetAndTranslateBinFileEventString(BinFileArray[x]);
                for (int y = (ReadinBinFile.Length - 1); y >= 0; y--)
                {
                    EventArray[TotalCount] = ReadinBinFile[y];
                    EventArrayRaw[TotalCount] = EventArray[TotalCount];
                    TotalCount = TotalCount + 1;
                }
            }
            string[] DecodedEventString = new string[(19)];
            string[] DecodedEventStringRaw = new string[(19)];
            int TotalNumberOfEventsDecoded = 0;
            for (int y = 0; y < TotalCount; y++)
            {
                for (int x = 0; x < (19); x++)
                {
                    DecodedEventString[x] = "";
                    DecodedEventStringRaw[x] = "";
                }
                DecodedEventString = DecodeEventNew(EventArray[y], DecodedEventString);
                DecodedEventStringRaw = DecodeEventNewRaw(EventArrayRaw[y], DecodedEventStringRaw);

                int NumberOfEventsInDecodedEventString = 0;
                for (int z = 0; z < (19); z++)
                {
                    if (DecodedEventString[z] != null && DecodedEventString[z] != "")
                    {
                        NumberOfEventsInDecodedEventString = NumberOfEventsInDecodedEventString + 1;
                    }
                }
                for (int x = 0; x < NumberOfEventsInDecodedEventString; x++)
                {
                    DecodedEventArrayRaw[TotalNumberOfEventsDecoded] = DecodedEventStringRaw[0];
                    DecodedEventArray[TotalNumberOfEventsDecoded++] = DecodedEventString[x];
                }
            }
            DecodedEventString = null;
            // This has to run after decoding finishes, because it compacts and splits the same
            // DecodedEventArray that was just filled.
            DisplayAllBinEventData(TotalNumberOfEventsDecoded);
            BinFileArray = null;
            TxtFileArray = null;            
        }

        private void button3_Click(object sender, EventArgs e)
        {
            ProcessEventBinFileData();

        }

        /// <summary>
        /// Resets the date-search view: the search scrollbar is hidden, the search text cleared and
        /// all 42 calendar buttons blanked and greyed. Then it reloads and shows every event.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            vScrollBar3.Visible = false;
            txtSearch.Text = "";
            lblEventDateShown.Text = "ALL";
            for (int x = 0; x < 42; x++)
            {
                btnCalendarButtons[x].Text = "";
                btnCalendarButtons[x].BackColor = Color.Gainsboro;
            }
            UpdateCalendar();
            ProcessEventBinFileData();

        }



        /// <summary>
        /// Exports the rows counted by vScrollBar1.Maximum. Each line is time, a space, the event
        /// text and then the raw text with no separator, followed by CRLF. The result goes in slot
        /// 0 of the caller's array.
        /// </summary>
        private string[] CreateTheEventLogString(string[] StringToLog)
        {
            string LogString = "";
            for (int y = 0; y < vScrollBar1.Maximum; y++)
            {
                if (DecodedEventArray[y] != null && DecodedEventArray[y] != "")
                {
                    LogString = LogString + DecodedTimeStrings[y] + " " + DecodedEventArray[y];
                    LogString = LogString + DecodedEventArrayRaw[y] + '\r' + '\n';
                }
            }
            StringToLog[0] = LogString;
            return StringToLog;
        }

        /// <summary>
        /// Same shape as the full export, but it reads the search arrays up to vScrollBar3.Maximum
        /// and appends no raw text.
        /// </summary>
        private string[] CreateTheSpecificDateEventLogString(string[] StringToLog)
        {
            string LogString = "";
            for (int y = 0; y < vScrollBar3.Maximum; y++)
            {
                if (EventArraySearch[y] != null && EventArraySearch[y] != "")
                {
                    LogString = LogString + TimeStringsSearch[y] + " " + EventArraySearch[y];
                    LogString = LogString + '\r' + '\n';
                }
            }
            StringToLog[0] = LogString;
            return StringToLog;
        }

        /// <summary>
        /// The first message box blocks until the user dismisses it. The file is written only when
        /// resultEvent is OK, and an existing file at that path is overwritten.
        /// InWriteEventFileThread is reset on both the success and exception paths, and the export
        /// button is always re-enabled at the end.
        /// </summary>
        public void WriteSpecificDateEventFileThread()
        {
            try
            {
                MessageBox.Show("Writing Log, Make Take a Few Moments.  Do not close form until finished.", "Log", MessageBoxButtons.OK, MessageBoxIcon.None);
                  string[] StringToLog = new string[2];
                string filename = saveFileDialog1.FileName;
                if (resultEvent == DialogResult.OK) // Test result.
                {
                    using (StreamWriter sw = new StreamWriter(filename, false))
                    {
                        StringToLog = CreateTheSpecificDateEventLogString(StringToLog);
                        sw.WriteLine(StringToLog[0]);
                        sw.Close();
                    }
                }
                StringToLog = null;
                MessageBox.Show("Event Log File Written to: \r\n" + filename.ToString() + ".", "Log", MessageBoxButtons.OK, MessageBoxIcon.None);
                InWriteEventFileThread = false;
            }
            catch (Exception ex)
            {
                InWriteEventFileThread = false;
            }
            btnExport.Enabled = true;
        }
        /// <summary>
        /// Works the same as the specific-date export, but writes the full decoded list. On failure
        /// it also tells the user the exception message.
        /// </summary>
        public void WriteEventFileThread()
        {
            try
            {
                MessageBox.Show("Writing Log, Make Take a Few Moments.  Do not close form until finished.", "Log", MessageBoxButtons.OK, MessageBoxIcon.None);
                string[] StringToLog = new string[2];
                string filename = saveFileDialog1.FileName;
                if (resultEvent == DialogResult.OK) // Test result.
                {
                    using (StreamWriter sw = new StreamWriter(filename, false))
                    {
                        StringToLog = CreateTheEventLogString(StringToLog);
                        sw.WriteLine(StringToLog[0]);
                        sw.Close();
                    }
                }
                StringToLog = null;
                MessageBox.Show("Event Log File Written to: \r\n" + filename.ToString() + ".", "Log", MessageBoxButtons.OK, MessageBoxIcon.None);
                InWriteEventFileThread = false;
            }
            catch (Exception ex)
            {
                InWriteEventFileThread = false;
                MessageBox.Show("Error writing event log file: " + ex.Message, "Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            btnExport.Enabled = true;
        }

    }
}
