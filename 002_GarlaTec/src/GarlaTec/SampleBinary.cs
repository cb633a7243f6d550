/*
 * Wraps one raw G3 log buffer and turns it into named values. The constructor keeps the buffer and
 * picks the SampleTypes value from the file-type string. It also sets a first TimeWritten, taken
 * from the buffer for event and config files and from the clock otherwise; static last-time fields
 * keep successive event or config times one second apart. A caller then runs one Process method.
 * For result and statistics files, that method chooses a SampleFormat, walks its flagged fields in
 * ResultIndex order, fills DataFields and replaces TimeWritten with the time found in the data.
 * CRCedSize ends as 2 plus the bytes consumed, and verbose mode writes debug CSV files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using ModbusLibrary;

namespace GarlaTec
{
    public class SampleBinary
    {
        /// <summary>
        /// Owner whose Verbose flag turns on the console traces and CSV dumps in the read methods.
        /// </summary>
        private Fetcher myParent;
        public struct Timestamp
        {
            public byte year;
            public byte month;
            public byte date;
            public byte hour;
            public byte min;
            public byte sec;
            public ushort ms;
        }
        public const Int32 MIN_G3_BINARY_SIZE = 1356;

        /// <summary>
        /// Holds the reference that was passed in; the Process methods read from this field rather
        /// than from a separate buffer.
        /// </summary>
        public byte[] original_buf;

        /// <summary>
        /// Bytes counted for the checksum: reset to 2, then raised by the number of bytes a Process
        /// method consumed.
        /// </summary>
        public int CRCedSize = 2;

        /// <summary>
        /// Shared writer for the debug CSVs; each verbose method opens, fills and closes it within
        /// one call.
        /// </summary>
        private System.IO.StreamWriter sw;
        //parsed out from the raw samples, suitable for passing to G3 Analyzer
        public Dictionary<string, InflatedField> DataFields = new Dictionary<string, InflatedField>();

        //Written timestamps are parsed from the raw sample data, or "now" for results
        public Timestamp TimeWritten { get; set; }
        public SampleTypes MySampleType { get; set; }

        //Actual swapping is handled by the Endian class
        Endian swap = new Endian(false);

        //Distinct event log times that allow for matching between multiple outputs
        //for binary and parsed debug csv
        private static DateTime lastEventDateTime = DateTime.MinValue;
        //Distinct configuration log times that match for binary and parsed debug csv
        private static DateTime lastConfigDateTime = DateTime.MinValue;

        /// <summary>
        /// An unrecognised ftype sets no type here, so MySampleType stays at its default Instant
        /// (0) and TimeWritten uses the current clock.
        /// </summary>
        public SampleBinary(Fetcher parent, byte[] raw_bytes, string ftype)
        {
            myParent = parent;
            // start, evt and config all begin as now, so a failed config parse falls back to the
            // construction time.
            DateTime start = DateTime.Now;
            DateTime evt = DateTime.Now;
            DateTime config = DateTime.Now;

            //In all cases, keep this reference for later storage
            original_buf = raw_bytes;

            //Start the "bytes to follow" accumulator over for each file type
            CRCedSize = 2;

            //First, set up the instance in order to parse non-flat-normalizable values (UInt16, etc.)
            if (ftype == "res")
            {
                MySampleType = SampleTypes.Instant;
            }
            else if (ftype == "min")
            {
                MySampleType = SampleTypes.Minute;
            }
            else if (ftype == "hour")
            {
                MySampleType = SampleTypes.Hourly;
            }
            else if (ftype == "day")
            {
                MySampleType = SampleTypes.Daily;
            }
            else if (ftype == "evt")
            {
                //The event sample header doesn't have a timestamp, so it must be parsed out from where it appears in the file. This will ensure the
                //CBM filename and results directory have matching timestamps
                MySampleType = SampleTypes.EventData;

                Byte[] event_time = new Byte[28];
                Array.Copy(raw_bytes, 0, event_time, 0, 8);
                // Bytes 0 and 1 give the century offset and the year. For example, bytes {0, 11,
                // 3, 25, x, 15, 11, 33} yield 2000 + 11 + 0 = 2011, and the time 2011-03-25
                // 15:11:33; byte 4 is not used.
                Int32 cbm_event_year = 2000 + (Int32)(event_time[1]) + (100 * event_time[0]);
                Int32 cbm_event_month = (Int32)event_time[2];
                Int32 cbm_event_day = (Int32)event_time[3];
                Int32 cbm_event_hour = (Int32)event_time[5];
                Int32 cbm_event_min = (Int32)event_time[6];
                Int32 cbm_event_sec = (Int32)event_time[7];

                evt = new DateTime(cbm_event_year,
                    cbm_event_month,
                    cbm_event_day,
                    cbm_event_hour,
                    cbm_event_min,
                    cbm_event_sec);
                System.Console.WriteLine(evt.ToString() + BitConverter.ToString(event_time));

                // Compares only against the last event time stored by any instance; two events in
                // the same second end up one second apart, so their output names differ.
                if (TimeClash(lastEventDateTime, evt))
                {
                    System.Console.WriteLine("SampleBinary clash on event time, adding one second for unique time");
                    evt = evt.AddSeconds(1.0);
                }
            }
            else if (ftype == "cfg")
            {
                //config_time Located in the 256 byte revision at bytes 9-24
                //"Cfg Date: 03-25-2011  Cfg Time:  15:11:33"
                MySampleType = SampleTypes.ConfigData;
                // Looks only at the first 256 bytes, so the buffer must be at least that long.
                string s = System.Text.Encoding.ASCII.GetString(raw_bytes, 0, 256);
                int cfgDateIndex = s.IndexOf("Cfg Date:");
                int cfgTimeIndex = s.IndexOf("Cfg Time:");

                //10 for length of "Cfg Date: "
                //11 for length of 03-25-2011
                //11 for length of "Cfg Time:  "
                if (System.DateTime.TryParse(s.Substring(cfgDateIndex + 10, 11) 
                    + " " + s.Substring(cfgTimeIndex + 11, 8),
                    out config))
                {
                    // With the sample text, Substring(date + 10, 11) gives "03-25-2011 " and
                    // Substring(time + 11, 8) gives "15:11:33", which together parse to 2011-03-25
                    // 15:11:33.
                    config = System.DateTime.Parse(s.Substring(cfgDateIndex + 10, 11)
                        + " " + s.Substring(cfgTimeIndex + 11, 8));
                }
                else
                {
                    // Text that does not parse falls back to the construction time.
                    config = start;
                }
                System.Console.WriteLine(config.ToString());

                // Same one-second bump as for events, checked against the last config time only.
                if (TimeClash(lastConfigDateTime, config))
                {
                    System.Console.WriteLine("SampleBinary clash on event time, adding one second for unique time");
                    config = config.AddSeconds(1.0);
                }
            }

            //Second, Set up the instance to parse raw normalizable values for later inflation
            swap = new Endian(true);

            //Third, Make the timestamp that was written to the file for later inflation
            Timestamp t = new Timestamp();
            // Result, minute, hourly and daily samples are stamped with the current clock here;
            // ReadResultLog and ReadStatisticsLog later overwrite TimeWritten.
            DateTime timestamp_source = System.DateTime.Now;
            if (ftype == "evt")
            {
                timestamp_source = evt;
                // Stored in a static field so the next instance's TimeClash check sees it.
                lastEventDateTime = timestamp_source;
            }
            else if (ftype == "cfg")
            {
                timestamp_source = config;
                lastConfigDateTime = timestamp_source;
            }
            // The year is kept in one byte as an offset from 2000, so 2011 becomes 11.
            t.year = (byte)(timestamp_source.Year - 2000);
            t.month = (byte)timestamp_source.Month;
            t.date = (byte)timestamp_source.Day;
            t.hour = (byte)timestamp_source.Hour;
            t.min = (byte)timestamp_source.Minute;
            t.sec = (byte)timestamp_source.Second;
            t.ms = (ushort)timestamp_source.Millisecond;

            TimeWritten = t;
        }

        /// <summary>
        /// Reads four floats per statistics field, starting 256 bytes into the buffer, and returns
        /// the offset just past the last one. Fields are the InStatisticsLog entries of sf ordered
        /// by ResultIndex, so the buffer must follow that order; for example, three fields occupy
        /// bytes 256 to 303 and the result is 304.
        /// </summary>
        private int ReadStatisticsLog(byte[] b, SampleFormat sf, string file_type)
        {
            int result = 0;
            int start = 256; //statistics data record-values was starting 256 into the buffer, and not after 24 bytes
            string accumulator = "";
            if (myParent.Verbose)
            {
                // The first 24 bytes hold a date text; "//" is removed before parsing. In verbose
                // mode, a parse failure here throws before any field is read.
                DateTime stats_time = DateTime.Parse(System.Text.Encoding.ASCII.GetString(b, 0, 24).Replace("//", "").Trim());
                string path = Utils.CBM_BIN_DIRECTORY + string.Format("\\cbm_statistics_{0}_{1}.csv", file_type, stats_time.ToString("yyyy_MM_dd_HH_mm_ss"));
                sw = new StreamWriter(path);
                string firstTwo = System.Text.Encoding.ASCII.GetString(b, 0, 256);
                sw.WriteLine(firstTwo);
                sw.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8},", "CanonicalName", "G3 Name", "ByteOffset", "Type", "Min", "Max", "Mean", "Stddev", "Comments");
            }
            var ordered_items = sf.Fields.Where(c => c.InStatisticsLog).OrderBy(c => c.ResultIndex);
            foreach (FieldFormat i in ordered_items)
            {
                //We only want to include the new statistics in the statistics_log output, not the entire result
                accumulator = null;
                InflatedField f = null;

                //if the 'sample' doesn't have this field yet, add a field to this 'sample'
                if (!DataFields.ContainsKey(i.Name))
                {
                    // The first read of a name creates its InflatedField; the same name seen again
                    // reuses that entry, and its later values overwrite the earlier ones.
                    f = new InflatedField(i);
                    DataFields.Add(i.Name, f);
                }
                else //if it does, add to this 'sample'
                {
                    f = DataFields[i.Name];
                }

                //Each field holds 4 values: min, max, mean and stddev
                try
                {
                    // Each value is read with BitConverter and passed through swap; the order min,
                    // max, mean, stddev fixes the 16-byte layout of a field.
                    f.min = swap.Swap(BitConverter.ToSingle(b, start));
                    start += 4;
                    f.max = swap.Swap(BitConverter.ToSingle(b, start));
                    start += 4;
                    f.avg = swap.Swap(BitConverter.ToSingle(b, start));
                    start += 4;
                    f.stddev = swap.Swap(BitConverter.ToSingle(b, start));
                    start += 4;
                }
                catch (Exception ex)
                {
                    // A short buffer surfaces as an exception that names the field and offset; in
                    // verbose mode the writer is disposed first so the CSV file is released.
                    string err = string.Format("ReadStatisticsLog: error reading field {0} index={1} buffer length={2}\r\n{3}",
                        i.Name, start, b.Length, ex.Message);
                    System.Console.WriteLine(err);
                    if (myParent.Verbose)
                    {
                        sw.Dispose();
                    }
                    throw new Exception(err);
                }
                if (myParent.Verbose)
                {
                    // ByteOffset is written after the four reads, so it is the offset just past
                    // this field.
                    sw.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8},",
                        i.CanonicalName, i.Name,
                        start,
                        i.DataType,
                        f.min,
                        f.max,
                        f.avg,
                        f.stddev,
                        accumulator);
                }
            }
            // This is an absolute end offset and includes the 256-byte header.
            result = start;

            if (myParent.Verbose)
            {
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }

            // A bad date here is only logged, and TimeWritten keeps the value the constructor set.
            try
            {
                //Extract the statistics log date from the data, and use to create a timestamp
                string statsdate = System.Text.Encoding.ASCII.GetString(b, 0, 24).Replace("//", "").Trim();
                SampleBinary.Timestamp t = new SampleBinary.Timestamp();
                DateTime stats_time = DateTime.Parse(statsdate);
                t.year = (byte)(stats_time.Year - 2000);
                t.month = (byte)(stats_time.Month);
                t.date = (byte)(stats_time.Day);
                t.hour = (byte)(stats_time.Hour);
                t.min = (byte)(stats_time.Minute);
                t.sec = (byte)(stats_time.Second);
                // The date text carries no milliseconds, so ms is set to zero.
                t.ms = 0;

                TimeWritten = t;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("ReadStatisticsLog: error reading timestamp {0}", ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Chooses the layout for a buffer. It keeps the default Fetcher.the_sf when the first 256
        /// bytes contain Utils.Revision. Otherwise it takes the bookshelf entry whose FormatID
        /// equals the 16 characters after "Application ID:", and falls back to the default when
        /// none matches.
        /// </summary>
        private SampleFormat VerifySF(byte[] b)
        {
            SampleFormat result = Fetcher.the_sf;

            string revision = System.Text.Encoding.ASCII.GetString(b, 0, 256);
            if (!revision.Contains(Utils.Revision))
            {
                int appIDIndex = revision.IndexOf("Application ID:");
                string rev = "DEFAULT";
                // An index of 0 is treated like not found, leaving rev as "DEFAULT", which is
                // still matched against the bookshelf below.
                if (appIDIndex > 0)
                {
                    // Skips the 15-character label plus one more character, then takes a fixed 16
                    // characters that must equal a FormatID exactly, padding included.
                    rev = revision.Substring(appIDIndex + 16, 16);
                    // A match on the first seven characters only prints a message; the selection
                    // below still needs all 16 characters to match.
                    if (rev.Substring(0, 7) == Utils.Revision.Substring(0, 7))
                    {
                        System.Console.WriteLine("Incompatible SW Revision, Data Will be Zero Padded");
                    }
                    System.Console.WriteLine("Statlog Revision Mismatch, Expected:{0}, Actual:{1}", Utils.Revision, rev);
                }
                else
                {
                    System.Console.WriteLine("No Statlog Revision Found");
                }
                //Find out the struct layout applicable to this Statlog based on revision
                foreach (SampleFormat sf in Fetcher.sf_bookshelf)
                {
                    if (sf.FormatID == rev)
                    {
                        System.Console.WriteLine("Using {0} Sampleformat", sf.FormatID);
                        return sf;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Chooses the layout with VerifySF, then reads the statistics; CRCedSize becomes 2 plus
        /// the end offset, for example 2 + 304 = 306 for three fields. Returns the layout that was
        /// used.
        /// </summary>
        public SampleFormat ProcessStatisticsDataFile(string file_type)
        {
            SampleFormat result = Fetcher.the_sf;
            result = VerifySF(original_buf);

            CRCedSize = 2;
            CRCedSize += ReadStatisticsLog(original_buf, result, file_type);
            return result;
        }

        /// <summary>
        /// Reads one 4-byte slot per InResultLog field, in ResultIndex order, from the start of the
        /// buffer, and stores each value in DataFields. It then builds TimeWritten from the RTC
        /// fields and returns read_indx, the bytes counted for recognised types.
        /// </summary>
        private int ReadResultLog(byte[] b, SampleFormat sf)
        {
            // Tracks names already seen; a repeated name is only reported in verbose mode and is
            // still read into its slot.
            Dictionary<string, bool> mark_fields = new Dictionary<string, bool>();
            int read_indx = 0;
            int field_start = 0;
            int word_indx = 0;
            object val = null;
            string accumulator = "";
            StringBuilder str = null;
            if (myParent.Verbose)
            {
                str = new StringBuilder();
                str.AppendLine(string.Format("{0},{1},{2},{3},{4},{5},{6},",
                    "CanonicalName", "G3Tag (CBM)", "G3 Name", "ByteOffset", "Type", "Value", "Comments"));
            }

            var ordered_items = sf.Fields.Where(c => c.InResultLog).OrderBy(c => c.ResultIndex);
            foreach (FieldFormat i in ordered_items)
            {
                accumulator = null;
                field_start = read_indx;
                if (mark_fields.ContainsKey(i.Name))
                {
                    if (myParent.Verbose)
                    {
                        System.Console.WriteLine("ReadResultLog: skipping {0} because I read it already", i.Name);
                    }
                }
                else
                {
                    mark_fields.Add(i.Name, true);
                }
                if (myParent.Verbose)
                {
                    System.Console.WriteLine("{0} was read", i.Name);
                }

                InflatedField f = null;

                //if the 'sample' doesn't have this field yet, add a field to this 'sample'
                if (!DataFields.ContainsKey(i.Name))
                {
                    f = new InflatedField(i);
                    DataFields.Add(i.Name, f);
                }
                else //if it does, add to this 'sample'
                {
                    f = DataFields[i.Name];
                }
                try
                {
                    // A DataType not listed here reads nothing and leaves read_indx unchanged,
                    // while word_indx still advances.
                    if (i.DataType == "FLOAT")
                    {
                        // Offsets come from word_indx, not read_indx, so field n is read at byte
                        // 4n.
                        val = swap.Swap(BitConverter.ToSingle(b, (word_indx * 4)));
                        read_indx += sizeof(Single);
                    }
                    else if (i.DataType == "INT32")
                    {
                        val = swap.Swap(BitConverter.ToInt32(b, (word_indx * 4)));
                        read_indx += sizeof(Int32);
                    }
                    else if (i.DataType == "UINT32")
                    {
                        val = swap.Swap(BitConverter.ToUInt32(b, (word_indx * 4)));
                        read_indx += sizeof(UInt32);
                    }
                    else if (i.DataType == "SHORT")
                    {
                        // 16-bit types read only the first two bytes of their slot but advance
                        // read_indx by the full 4, so the count stays in step with word_indx.
                        val = swap.Swap(BitConverter.ToInt16(b, (word_indx * 4)));
                        read_indx += 4;
                    }
                    else if (i.DataType == "USHORT")
                    {
                        val = swap.Swap(BitConverter.ToUInt16(b, (word_indx * 4)));
                        read_indx += 4;
                    }
                }
                catch (Exception ex)
                {
                    string err = string.Format("ReadResultLog: error reading field {0} index={1} buffer length={2}\r\n{3}",
                        i.Name, word_indx * 4, b.Length, ex.Message);
                    System.Console.WriteLine(err);
                    throw new Exception(err);
                }
                if (myParent.Verbose)
                {
                    str.AppendLine(string.Format("{0},{1},{2},{3},{4},{5},{6},",
                        i.CanonicalName, i.Name, i.Name,
                        field_start,
                        i.DataType,
                        val,
                        accumulator));
                }
                f.val = val;
                // Every field, recognised or not, moves on to the next 4-byte slot.
                word_indx += 1;
            }

            {
                // RTC fields that are missing leave their Timestamp parts at zero.
                SampleBinary.Timestamp t = new SampleBinary.Timestamp();
                //Get the "log time" out of the data
                InflatedField tf = null;
                UInt16 yy = 0;
                if (DataFields.ContainsKey("RTCYear"))
                {
                    tf = DataFields["RTCYear"];
                    // The cast unboxes, so the RTC fields must hold UInt16 values. The full year
                    // is kept in yy, while t.year stores the offset from 2000, so 2011 becomes 11.
                    yy = (UInt16)tf.val;
                    t.year = (byte)((UInt16)tf.val - 2000);
                }
                if (DataFields.ContainsKey("RTCMonth"))
                {
                    tf = DataFields["RTCMonth"];
                    t.month = (byte)((UInt16)tf.val);
                }
                if (DataFields.ContainsKey("RTCDate"))
                {
                    tf = DataFields["RTCDate"];
                    t.date = (byte)((UInt16)tf.val);
                }
                if (DataFields.ContainsKey("RTCHour"))
                {
                    tf = DataFields["RTCHour"];
                    t.hour = (byte)((UInt16)tf.val);
                }
                if (DataFields.ContainsKey("RTCMinute"))
                {
                    tf = DataFields["RTCMinute"];
                    t.min = (byte)((UInt16)tf.val);
                }
                if (DataFields.ContainsKey("RTCSecond"))
                {
                    tf = DataFields["RTCSecond"];
                    t.sec = (byte)((UInt16)tf.val);
                }
                t.ms = 0;

                TimeWritten = t;

                if (myParent.Verbose)
                {
                    // The full year yy is used here because t.year holds only the offset.
                    DateTime results_time = new DateTime((int)yy, t.month, t.date, t.hour, t.min, t.sec);
                    string path = Utils.CBM_BIN_DIRECTORY + string.Format("\\cbm_results_{0}.csv", results_time.ToString("yyyy_MM_dd_HH_mm_ss"));
                    sw = new StreamWriter(path);
                    sw.Write(str);
                    str.Clear();
                    sw.Flush();
                    sw.Close();
                    sw.Dispose();
                }
            }
            // For example, 10 recognised fields give 40, and ProcessResultDataFile then sets
            // CRCedSize to 42.
            return read_indx;
        }

        /// <summary>
        /// Always uses the default layout with no revision check; resets CRCedSize to 2 and adds
        /// the result-log byte count.
        /// </summary>
        public SampleFormat ProcessResultDataFile()
        {
            SampleFormat result = Fetcher.the_sf;
            CRCedSize = 2;
            CRCedSize += ReadResultLog(original_buf, result);
            return result;
        }

        /// <summary>
        /// Reads nothing from the buffer and returns the default layout.
        /// </summary>
        public SampleFormat ProcessEventDataFile()
        {
            SampleFormat result = Fetcher.the_sf;
            return result;
        }

        /// <summary>
        /// Like the event case, reads nothing and returns the default layout; the config time was
        /// already taken in the constructor.
        /// </summary>
        public SampleFormat ProcessConfigDataFile()
        {
            SampleFormat result = Fetcher.the_sf;
            return result;
        }

        /// <summary>
        /// In verbose mode only, writes the name and value of each InResultLog field found in
        /// DataFields to a file named from the RTC time. The RTC fields must already be in
        /// DataFields, so it depends on an earlier ProcessResultDataFile.
        /// </summary>
        public void DumpG3RawPointsToCSV(SampleFormat sf)
        {
            if (myParent.Verbose)
            {
                var ordered_items = sf.Fields.Where(c => c.InResultLog).OrderBy(c => c.ResultIndex);
                InflatedField tf = null;
                Timestamp t = new Timestamp();
                UInt16 yy = 0;
                if (DataFields.ContainsKey("RTCYear"))
                {
                    tf = DataFields["RTCYear"];
                    yy = (UInt16)tf.val;
                }
                if (DataFields.ContainsKey("RTCMonth"))
                {
                    tf = DataFields["RTCMonth"];
                    t.month = (byte)((UInt16)tf.val);
                }
                if (DataFields.ContainsKey("RTCDate"))
                {
                    tf = DataFields["RTCDate"];
                    t.date = (byte)((UInt16)tf.val);
                }
                if (DataFields.ContainsKey("RTCHour"))
                {
                    tf = DataFields["RTCHour"];
                    t.hour = (byte)((UInt16)tf.val);
                }
                if (DataFields.ContainsKey("RTCMinute"))
                {
                    tf = DataFields["RTCMinute"];
                    t.min = (byte)((UInt16)tf.val);
                }
                if (DataFields.ContainsKey("RTCSecond"))
                {
                    tf = DataFields["RTCSecond"];
                    t.sec = (byte)((UInt16)tf.val);
                }
                DateTime results_time = new DateTime((int)yy, t.month, t.date, t.hour, t.min, t.sec);
                string path = Utils.CBM_BIN_DIRECTORY + string.Format("\\g3_raw_results{0}.csv", results_time.ToString("yyyy_MM_dd_HH_mm_ss"));
                sw = new StreamWriter(path);
                sw.WriteLine("{0},{1},", "G3 Point", "Value");
                foreach (FieldFormat i in ordered_items)
                {
                    // Fields not yet inflated are left out instead of being written empty.
                    if (DataFields.ContainsKey(i.Name))
                        sw.WriteLine("{0},{1},", i.Name.ToString(), DataFields[i.Name].val);
                }
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
        }

        //Returns true if the time identical to the second, plus or minus milliseconds
        private bool TimeClash(DateTime d1, DateTime d2)
        {
            // Compares the calendar date plus hour, minute and second; the starting
            // DateTime.MinValue clashes with no time after year 1.
            return ((d1.Year == d2.Year) &&
                (d1.Month == d2.Month) &&
                (d1.Date == d2.Date) &&
                (d1.Hour == d2.Hour) &&
                (d1.Minute == d2.Minute) &&
                (d1.Second == d2.Second));
        }
    }
}
