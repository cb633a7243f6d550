/*
 * Turns G3 log files and live Modbus readings into CBM-layout output files, mostly binary, plus a
 * tab-separated setup text file. Callers queue fileset requests through ProcessG3Fileset. A worker
 * thread started by the constructor takes each request and has a shared G3LogFile read the files,
 * calling ProcessSingleFile for every file; that method decodes the file with SampleBinary and
 * passes it to GenerateCBMBinary. The log_q lock guards both the queue and the lazily created
 * G3LogFile, which GetLogSize also uses, and StopLogfileThread joins the thread before closing
 * that reader. Result, statistics and waveform binaries share one scheme: reserve two bytes,
 * append values in CBM point order, patch the buffer length into those two bytes, then write the
 * buffer followed by a 16-bit CRC.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using System.Globalization;
using System.Diagnostics;


namespace GarlaTec
{
    /// <summary>
    /// Each instance serves one parent Fetcher, whose Verbose flag, path and prefix overrides and
    /// Modbus field map are read by the name and file builders below.
    /// </summary>
    public class G3DataToCBM
    {
        /// <summary>
        /// The leading .\\ makes this path relative to the process's current directory.
        /// </summary>
        public const string output_file_path=".\\cbm_output.txt";
        /// <summary>
        /// Holds the arguments of one ProcessG3Fileset call so the worker thread can replay them
        /// later; logfile_noodger is handed unchanged to G3LogFile.ReadLogFiles.
        /// </summary>
        public class FilesetParms
        {
            public string addr;
            public string ftype;
            public int start;
            public int num;
            public Func<int,int> logfile_noodger;
            public FilesetParms(string a, string f, int s, int n, Func<int,int> ln)
            {
                this.addr = a;
                this.ftype = f;
                this.start = s;
                this.num = n;
                this.logfile_noodger=ln;
            }
        };

        /// <summary>
        /// Besides settings, the parent receives the processed-file count through NumResultFiles
        /// and is notified through Eventer after each fileset.
        /// </summary>
        private Fetcher myParent;      // handle to the owner of this G3Downloader
        /// <summary>
        /// Loaded from the format file named in the constructor; its CBMPoints list sets the
        /// statistics output order in GenerateCBMBinary.
        /// </summary>
        public CBMFormat cf;

        // our own XML sample-format bookshelf 
        private SampleFormatBookshelf xml_bookshelf;

        // the binary output directory for CBM-hosted files
        private String cbm_bin_directory_path;

        // the binary output directory for G3-hosted files 
        // that we allow the user to optional page through
        private String g3_bin_directory_path;

        // the root of our local xml file management area
        private String g3_xml_directory_path;


        /// <summary>
        /// Collects every path ProcessSingleFile has produced during this instance's life and is
        /// never cleared; it only decides which console message is printed.
        /// </summary>
        private HashSet<String> nameHS = new HashSet<string>();

        /// <summary>
        /// Created on first use by GetLogSize or the worker for the address given then, and reused
        /// for every later call whatever address is passed, until StopLogfileThread closes it.
        /// Every access happens while the log_q lock is held.
        /// </summary>
        private G3LogFile gf;

        /// <summary>
        /// Always reports 0; the length of log_q is not consulted.
        /// </summary>
        public int OutputQueueDepth{
            get{
                return 0;
            }
        }

        /// <summary>
        /// Pending fileset requests. Its lock also serializes all use of gf, so an enqueue or a
        /// GetLogSize call waits while the worker is processing a fileset.
        /// </summary>
        private Queue<FilesetParms> log_q = new Queue<FilesetParms>();

        /// <summary>
        /// Set to false by StartLogfileThread and to true by StopLogfileThread. The worker checks
        /// it once per loop pass, so a stop takes effect only after the current fileset has
        /// finished.
        /// </summary>
        private Thread logfile_thread = null;
        public bool logfile_thread_done = false;

        /// <summary>
        /// Creates the CBM bin directory if it is missing and starts the worker thread before
        /// returning, so a request queued right after construction is picked up with no further
        /// setup. The G3 paths are only stored; no directory is created for them here.
        /// </summary>
        public G3DataToCBM(Fetcher parent, string cbm_bin_path, string cbm_format_filename,
            string g3_bin_path, string g3_xml_path)

        {

            myParent = parent;
            cf = new CBMFormat(cbm_format_filename);

            this.cbm_bin_directory_path = cbm_bin_path;

            // make sure the cbm bin directory exists
            if (!Directory.Exists(this.cbm_bin_directory_path))
                Directory.CreateDirectory(this.cbm_bin_directory_path);

            this.g3_bin_directory_path = g3_bin_path;

            this.g3_xml_directory_path = g3_xml_path;

            this.xml_bookshelf = new SampleFormatBookshelf();

            StartLogfileThread();
        }

        /// <summary>
        /// Callback given to G3LogFile.ReadLogFiles. It wraps the raw bytes in a SampleBinary, lets
        /// ftype choose the decoder, then writes the CBM file. An ftype outside res, min, hour,
        /// day, evt and cfg leaves sf null but still goes on to GenerateCBMBinary. Every path that
        /// does not throw returns 1.
        /// </summary>
        private int ProcessSingleFile(string ftype, Byte[] b)
        {
            SampleFormat sf=null;

            Console.WriteLine("Call SampleBinary");
            SampleBinary sb = new SampleBinary(myParent, b, ftype);
            // Result files also get their raw points dumped to CSV, using the format the decoder
            // returned.
            if (ftype == "res")
            {
                Console.WriteLine("Call ProcessResultDataFile");
                sf = sb.ProcessResultDataFile();
                sb.DumpG3RawPointsToCSV(sf);
            }
            else if (ftype == "min")
            {
                Console.WriteLine("Call ProcessStatisticsDataFile - Minute");
                // The three statistics types share one decoder and differ only in the interval
                // name passed to it.
                sf = sb.ProcessStatisticsDataFile("Minute");
            }
            else if (ftype == "hour")
            {
                Console.WriteLine("Call ProcessStatisticsDataFile - Hourly");
                sf = sb.ProcessStatisticsDataFile("Hourly");
            }
            else if (ftype == "day")
            {
                Console.WriteLine("Call ProcessStatisticsDataFile - Daily");
                sf = sb.ProcessStatisticsDataFile("Daily");
            }
            else if (ftype == "evt")
            {
                Console.WriteLine("Call ProcessEventDataFile");
                sf = sb.ProcessEventDataFile();
            }
            else if (ftype == "cfg")
            {
                Console.WriteLine("Call ProcessConfigDataFile");
                sf = sb.ProcessConfigDataFile();
            }

            // we output the data in binary
            Console.WriteLine("Call GenerateCBMBinary");
            // The name comes from the sample's type and write stamp, so two files with the same
            // type and stamp map to the same path. GenerateCBMBinary opens with FileMode.Create,
            // so the earlier file has already been replaced by the time the check below runs.
            String named_path = GenerateCBMBinary(sb, cbm_bin_directory_path, this.cf, sf, b);
            // Only the printed message depends on this test; a repeated path is neither skipped
            // nor renamed.
            if (!nameHS.Contains(named_path))
            {
                nameHS.Add(named_path);
            }
            else
            {
                 Console.WriteLine("Already used {0}", named_path);
            }
            Console.WriteLine("ProcessG3BinaryFile.GenerateCBMBinary " + named_path);

            return (1);
        }

       /// <summary>
       /// Resets the stop flag and starts LogfileProcessing on a new thread, which the constructor
       /// already does once. The thread is not marked as background, so the process keeps running
       /// until StopLogfileThread is called.
       /// </summary>
       public void StartLogfileThread()
        {
           logfile_thread_done = false;
           logfile_thread = new Thread( new ThreadStart( LogfileProcessing));
           logfile_thread.Start();
        }

        /// <summary>
        /// Sets the stop flag and waits in Join for the worker to finish any fileset in progress,
        /// then closes and drops the shared G3LogFile. Requests still queued at that point are left
        /// unprocessed. A second call does nothing, because both steps check for null first.
        /// </summary>
        public void StopLogfileThread()
        {
            if (logfile_thread != null)
            {
                logfile_thread_done = true;
                logfile_thread.Join();
                logfile_thread = null;
                Console.WriteLine("LogfileThread stopped.");
            }
            if (gf != null)
            {
                gf.Close();
                gf = null;
            }
        }

         /// <summary>
         /// Worker loop. Each pass takes the queue lock, processes at most one request to
         /// completion while holding it, then sleeps for 1 ms. An exception from a fileset is
         /// printed and swallowed, so later requests are still served.
         /// </summary>
         private void LogfileProcessing(){
            Console.WriteLine("Log File Thread Started");
            while (!logfile_thread_done)
            {
                lock(log_q)   {
                    try{
                        if (log_q.Count > 0)   {
                            FilesetParms fsp=log_q.Dequeue();
                            this.ProcessG3Fileset_internal(fsp.addr,fsp.ftype,fsp.start,fsp.num,fsp.logfile_noodger);
                        }
                    } catch(Exception ex){
                        Console.WriteLine("LogfileProcessing: {0}",ex.Message);
                    }
                }
              // Sleeping outside the lock gives waiting enqueuers and GetLogSize a chance to take
              // it between requests.
              Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Only queues the request and returns 0 at once. The number of files processed is reported
        /// later from the worker thread through the parent's NumResultFiles and Eventer, not
        /// through this return value.
        /// </summary>
        public int ProcessG3Fileset(string addr, string ftype, int start, int num, Func<int,int> logfile_noodger)
        {
            FilesetParms fsp=new FilesetParms(addr,ftype,start,num,logfile_noodger);
            lock(log_q) {
                log_q.Enqueue(fsp);
            }
            return(0);
            
           
        }

        /// <summary>
        /// Runs under the queue lock so it never touches gf while the worker is reading a fileset;
        /// it can therefore block for as long as a fileset takes. Only the first caller's addr is
        /// used to open the shared G3LogFile. The -1 initial value is overwritten by the G3LogFile
        /// result unless that call throws.
        /// </summary>
        public int GetLogSize(string ftype, string addr)
        {
            int size=-1;
            lock (log_q)
            {
                if (gf == null) {
                    Console.WriteLine("GetLogSize: creating new log file for {0}",addr);
                    gf = new G3LogFile(addr, this);
                }
                size=gf.GetLogSize(ftype);
            }
            return(size);
        }

         /// <summary>
         /// Called only from the worker while it holds the queue lock. It opens the shared
         /// G3LogFile if needed and passes ftype, start, num and the callback to ReadLogFiles,
         /// which calls ProcessSingleFile for each file it reads.
         /// </summary>
         private int ProcessG3Fileset_internal(string addr, string ftype, int start, int num, Func<int,int> logfile_noodger)
        {
            int num_files_processed = 0;

            // initialize this G3 logfile reader
          if (gf == null) {
                Console.WriteLine("ProcessG3Fileset_internal: creating new log file for {0}",addr);
                gf = new G3LogFile(addr, this);
          }
          num_files_processed = gf.ReadLogFiles(ftype, ProcessSingleFile, start, num, logfile_noodger);
          Console.WriteLine("ProcessG3Fileset: received {0} files from G3", num_files_processed);
          // Eventer runs on the worker thread with the queue lock still held, so a handler that
          // calls ProcessG3Fileset or GetLogSize from another thread waits until this method
          // returns.
          myParent.NumResultFiles=num_files_processed;
          myParent.Eventer();
         return(num_files_processed);
        }

        /// <summary>
        /// Converts a boxed float into the boxed CBM type named by dtype. The first unboxing
        /// requires x to be a boxed float; any other boxed type throws InvalidCastException. An
        /// unknown dtype keeps the float. Integer conversions truncate toward zero, so 3.9f as
        /// SHORT becomes 3.
        /// </summary>
        private Object ConvertDataType(Object x, string dtype)
        {
            Object o = (Object)((float)x);
            if (dtype == "FLOAT")
            {
                o = (Object)((float)x);
            }
            else if (dtype == "SHORT")
            {
                o = (Object)((short)((float)x));
            }
            else if (dtype == "USHORT")
            {
                o = (Object)((ushort)((float)x));
            }
            else if (dtype == "INT32")
            {
                o = (Object)((Int32)((float)x));
            }
            else if (dtype == "UINT32")
            {
                o = (Object)((UInt32)((float)x));
            }
            return (o);
        }

        /// <summary>
        /// Appends the BitConverter bytes of a boxed float, Int32, UInt32, Int16 or UInt16 and
        /// returns the count written, 4 or 2. Null or any other boxed type, such as a double or a
        /// byte, writes nothing and returns 0, so the next value lands directly after the previous
        /// one. Byte order is that of the running machine, as BitConverter uses it.
        /// </summary>
        private int WriteDataItem(Object x, MemoryStream ms, String point_desc)
        {
            int cnt = 0;
            try
            {
                if (x is float)
                {
                    cnt = 4;
                    ms.Write(BitConverter.GetBytes((float)x), 0, 4);
                }
                else if (x is Int32)
                {
                    cnt = 4;
                    ms.Write(BitConverter.GetBytes((Int32)x), 0, 4);
                }
                else if (x is UInt32)
                {
                    cnt = 4;
                    ms.Write(BitConverter.GetBytes((UInt32)x), 0, 4);
                }
                else if (x is Int16)
                {
                    cnt = 2;
                    ms.Write(BitConverter.GetBytes((Int16)x), 0, 2);
                }
                else if (x is UInt16)
                {
                    cnt = 2;
                    ms.Write(BitConverter.GetBytes((UInt16)x), 0, 2);
                }
            }
            catch (Exception ex)
            {
                // Rewrapping puts point_desc into the message so the caller can see which field
                // failed; the original exception type is not kept.
                throw new Exception(string.Format("WriteDataItem: error writing field {0}\r\n{1}", point_desc, ex.Message));
            }
            return (cnt);
        }

        /// <summary>
        /// Writes a zero of the named CBM type by sending 0f through ConvertDataType. This gives 4
        /// bytes for FLOAT, INT32 or UINT32 and 2 bytes for SHORT or USHORT; any other name writes
        /// nothing and returns 0.
        /// </summary>
        private int WriteZeroItem(string dtype, MemoryStream ms, String point_desc)
        {
            if (dtype == "FLOAT" || dtype == "SHORT" || dtype == "USHORT" || dtype == "INT32" || dtype == "UINT32")
            {
                return (WriteDataItem(ConvertDataType((float)0, dtype), ms, point_desc));
            }
            return (0);
        }

        /// <summary>
        /// When override_path is non-null and non-empty, returns it and creates the directory if
        /// needed. Otherwise it returns default_path without checking that it exists. A failure to
        /// create the directory is rethrown as a plain Exception naming the directory, and the
        /// original error text is dropped.
        /// </summary>
        private string OverridePath(string default_path, string override_path)
        {
            string s = default_path;
            if (override_path != null && override_path.Length>0)
            {
                try
                {
                    // create it if it doesn't exist
                    if (!Directory.Exists(override_path))
                    {
                        Directory.CreateDirectory(override_path);
                    }
                }
                catch
                {
                    throw new Exception(string.Format("OverridePath: could not create directory {0}", override_path));
                }
                s = override_path;
            }
            return(s);
        }

        /// <summary>
        /// A null or empty override keeps the default prefix; any other string, even one of only
        /// spaces, replaces it.
        /// </summary>
        private string OverridePrefix(string default_prefix, string override_prefix){
            string s=default_prefix;
            if (override_prefix != null && override_prefix.Length >0)  {
                s=override_prefix;
            }
            return(s);
 
        }

        /// <summary>
        /// Builds dir\prefix_YYYY_MM_DD_hh_mm_ss plus t and .dat from the local PC clock, where t
        /// is the tenths-of-second digit appended straight onto the seconds. For example, 7 s and
        /// 456 ms end the name in _074.dat. Two calls within the same tenth of a second produce the
        /// same name.
        /// </summary>
        private string MakeSetupFileName(String cbm_path)
        {
            String prefix="Unknown";
            String bin_path = cbm_path;
            DateTime dtn = DateTime.Now;

            bin_path=OverridePath(bin_path, myParent.PathSetupFiles);
            prefix=OverridePrefix("Setup",myParent.PrefixSetupFiles);
            String named_path = string.Format("{0}\\{1}_{2}_{3}_{4}_{5}_{6}_{7}{8}.dat",
                bin_path, prefix,
                dtn.Year.ToString("D4"),
                dtn.Month.ToString("D2"),
                dtn.Day.ToString("D2"),
                dtn.Hour.ToString("D2"),
                dtn.Minute.ToString("D2"),
                dtn.Second.ToString("D2"),
                (dtn.Millisecond / 100).ToString()
                );
            return (named_path);
        }

        /// <summary>
        /// Names the Modbus result file from the device clock values held in the parent's
        /// ModbusDataFields, RTCYear through RTCSecond, instead of the PC clock. Each field that is
        /// present must hold a boxed ushort in val, because it is unboxed directly. A missing field
        /// leaves that member at whatever a new Timestamp holds.
        /// </summary>
        private string MakeResultFileName(String cbm_path)
        {
            String prefix="Unknown";
            String bin_path = cbm_path;
            SampleBinary.Timestamp ts = new SampleBinary.Timestamp();
            InflatedField ifld = null;

            // grab the H4 clock
            if (myParent.ModbusDataFields.ContainsKey("RTCYear"))
            {
                ifld = myParent.ModbusDataFields["RTCYear"];
                // The year is kept as a byte offset from 2000, and the 2000 is added back when
                // formatting. Only years 2000 to 2255 survive the round trip; 1999, for instance,
                // wraps to 255 and prints as 2255.
                ts.year = (byte)(((ushort)ifld.val) - 2000);
            }

            if (myParent.ModbusDataFields.ContainsKey("RTCMonth"))
            {
                ifld = myParent.ModbusDataFields["RTCMonth"];
                ts.month = (byte)((ushort)ifld.val);
            }

            if (myParent.ModbusDataFields.ContainsKey("RTCDate"))
            {
                ifld = myParent.ModbusDataFields["RTCDate"];
                ts.date = (byte)((ushort)ifld.val);
            }

            if (myParent.ModbusDataFields.ContainsKey("RTCHour"))
            {
                ifld = myParent.ModbusDataFields["RTCHour"];
                ts.hour = (byte)((ushort)ifld.val);
            }

            if (myParent.ModbusDataFields.ContainsKey("RTCMinute"))
            {
                ifld = myParent.ModbusDataFields["RTCMinute"];
                ts.min = (byte)((ushort)ifld.val);
            }

            if (myParent.ModbusDataFields.ContainsKey("RTCSecond"))
            {
                ifld = myParent.ModbusDataFields["RTCSecond"];
                ts.sec = (byte)((ushort)ifld.val);
            }

            // The milliseconds are forced to zero, so the tenths digit in this name is always 0.
            ts.ms = 0;

            bin_path=OverridePath(bin_path, myParent.PathModbusResultFiles);
            prefix=OverridePrefix("CBMDataLog",myParent.PrefixModbusResultFiles);

            String named_path = string.Format("{0}\\{1}_{2}_{3}_{4}_{5}_{6}_{7}{8}.bin",
                bin_path, prefix,
                (ts.year + 2000).ToString("D4"),
                ts.month.ToString("D2"),
                ts.date.ToString("D2"),
                ts.hour.ToString("D2"),
                ts.min.ToString("D2"),
                ts.sec.ToString("D2"),
                (ts.ms / 100).ToString()
                );
            return (named_path);
        }

        /// <summary>
        /// Uses the PC's local clock rather than the device clock. The path number is appended
        /// directly to the prefix: with no override and path 2, the prefix is CBMWaveformsPath2.
        /// The rest of the layout matches the setup name, but with a .bin extension.
        /// </summary>
        private string MakeWaveformFileName(String cbm_path, short path)
        {
            String prefix="Unknown";
            String bin_path = cbm_path;

            // Put our own date on it so we know what day the data was read
            // (probably just after midnight).
            DateTime dtn = DateTime.Now;

            string prelim_path=OverridePrefix("CBMWaveformsPath", myParent.PrefixWaveformFiles);
            prefix=String.Format("{0}{1}",prelim_path,path);
            bin_path=OverridePath(bin_path, myParent.PathWaveformFiles);

            String named_path = string.Format("{0}\\{1}_{2}_{3}_{4}_{5}_{6}_{7}{8}.bin",
                bin_path, prefix,
                dtn.Year.ToString("D4"),
                dtn.Month.ToString("D2"),
                dtn.Day.ToString("D2"),
                dtn.Hour.ToString("D2"),
                dtn.Minute.ToString("D2"),
                dtn.Second.ToString("D2"),
                (dtn.Millisecond / 100).ToString()
                );
            return (named_path);
        }

        /// <summary>
        /// Chooses directory, prefix and name layout from the sample's type and its TimeWritten
        /// stamp. Event and config names join the prefix straight to the year, carry no tenths
        /// digit and end in .bin and .dat respectively. The four statistics and result types put an
        /// underscore after the prefix and add the tenths digit. Any other type keeps the passed
        /// directory and the prefix Unknown.
        /// </summary>
        private String MakeCBMFileName(SampleBinary sb, String cbm_path)
        {
            String prefix="Unknown";
            String bin_path = cbm_path;
            if (sb.MySampleType == SampleTypes.EventData)
            {
                Console.WriteLine("SampleTypes.EventData");
                  bin_path=OverridePath(bin_path, myParent.PathEventFiles);
                  prefix=OverridePrefix("CBMEventLog",myParent.PrefixEventFiles);

                String named_path = string.Format("{0}\\{1}{2}_{3}_{4}_{5}_{6}_{7}.bin",
                    bin_path, prefix,
                    (sb.TimeWritten.year + 2000).ToString("D4"),
                    sb.TimeWritten.month.ToString("D2"),
                    sb.TimeWritten.date.ToString("D2"),
                    sb.TimeWritten.hour.ToString("D2"),
                    sb.TimeWritten.min.ToString("D2"),
                    sb.TimeWritten.sec.ToString("D2")
                    );
                return (named_path);
            }
            else if (sb.MySampleType == SampleTypes.ConfigData)
            {
                Console.WriteLine("SampleTypes.ConfigData");
                  bin_path=OverridePath(bin_path,myParent.PathConfigFiles);
                  prefix=OverridePrefix("CBMConfigLog",myParent.PrefixConfigFiles);

                String named_path = string.Format("{0}\\{1}{2}_{3}_{4}_{5}_{6}_{7}.dat",
                    bin_path, prefix,
                    (sb.TimeWritten.year + 2000).ToString("D4"),
                    sb.TimeWritten.month.ToString("D2"),
                    sb.TimeWritten.date.ToString("D2"),
                    sb.TimeWritten.hour.ToString("D2"),
                    sb.TimeWritten.min.ToString("D2"),
                    sb.TimeWritten.sec.ToString("D2")
                    );
                return (named_path);
            }
            else
            {
                // statistics or result have different ms value counts
                if (sb.MySampleType == SampleTypes.Daily)
                {
                    // Only the directory and prefix differ between these four types; the shared
                    // format below appends the tenths digit taken from TimeWritten.ms.
                    bin_path=OverridePath(bin_path, myParent.PathDailyFiles);
                    prefix=OverridePrefix("CBMDailyAverage",myParent.PrefixDailyFiles);
                }
                else if (sb.MySampleType == SampleTypes.Hourly)
                {
                    bin_path=OverridePath(bin_path, myParent.PathHourlyFiles);
                    prefix=OverridePrefix("CBMHourlyAverage",myParent.PrefixHourlyFiles);
                }
                else if (sb.MySampleType == SampleTypes.Minute)
                {
                    bin_path=OverridePath(bin_path, myParent.PathMinuteFiles);
                    prefix=OverridePrefix("CBMMinuteAverage",myParent.PrefixMinuteFiles);
                }
                else if (sb.MySampleType == SampleTypes.Result)
                {
                    bin_path=OverridePath(bin_path, myParent.PathResultFiles);
                    prefix=OverridePrefix("CBMDataLog",myParent.PrefixResultFiles);
                }

                string named_path = string.Format("{0}\\{1}_{2}_{3}_{4}_{5}_{6}_{7}{8}.bin",
                    bin_path,
                    prefix,
                    (sb.TimeWritten.year + 2000).ToString("D4"),
                    sb.TimeWritten.month.ToString("D2"),
                    sb.TimeWritten.date.ToString("D2"),
                    sb.TimeWritten.hour.ToString("D2"),
                    sb.TimeWritten.min.ToString("D2"),
                    sb.TimeWritten.sec.ToString("D2"),
                    (sb.TimeWritten.ms / 100).ToString()
                    );
                return (named_path);
            }
        }

        /// <summary>
        /// Seconds from the Unix epoch to the stamp, whose year is stored as an offset from 2000,
        /// with no time-zone adjustment, truncated to uint. Out-of-range fields such as month 0
        /// make the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        private UInt32 UnixTime(SampleBinary.Timestamp g3t)
        {
            DateTime time1 = new DateTime(g3t.year + 2000, g3t.month, g3t.date, g3t.hour, g3t.min, g3t.sec);
            DateTime time2 = new DateTime(1970, 1, 1);
            TimeSpan k = time1-time2;
            return((uint)(k.TotalSeconds));
        }

        /// <summary>
        /// Same conversion as UnixTime without the subtraction; the result has
        /// DateTimeKind.Unspecified.
        /// </summary>
        private DateTime DT(SampleBinary.Timestamp g3t)
        {
            return(new DateTime(g3t.year + 2000, g3t.month, g3t.date,
                g3t.hour, g3t.min, g3t.sec));
        }

        /// <summary>
        /// Searches the whole path, directories included, for Daily, then Hourly, then Minute, and
        /// returns the first word found or Unknown. The default statistics prefixes
        /// CBMDailyAverage, CBMHourlyAverage and CBMMinuteAverage each contain one of these words.
        /// </summary>
        private string PrefixFromFileName(string fname){
            string prefix_type="Unknown";

            if (fname.IndexOf("Daily") != -1)
            {
                 prefix_type="Daily";
            }
            else if (fname.IndexOf("Hourly") != -1)   {
                 prefix_type="Hourly";
            }
            else if (fname.IndexOf("Minute") != -1)   {
                 prefix_type="Minute";
            }

            return(prefix_type);

        }

        /// <summary>
        /// Writes one decoded G3 sample as a CBM file and returns its path. Event and config
        /// samples are copied byte for byte from sb.original_buf. Result samples become one value
        /// per CBM result point. Statistics samples become four series over the format's points
        /// sorted by DataPosition. Result and statistics files both get the length header and
        /// trailing CRC. cbm_path is the default directory, used unless the parent overrides the
        /// path for this type.
        /// </summary>
        public string GenerateCBMBinary(SampleBinary sb, string cbm_path,
            CBMFormat cf, SampleFormat sf, Byte[] b)
        {
            int array_ptr = 0;
            // Provisional header value taken from the decoded size. It is replaced by the real
            // buffer length before the CRC is computed, so only its two-byte width matters here.
            UInt16 byte_cnt = (ushort)(sb.CRCedSize);
            string named_path;
            float val_flt = 0;
            Int32 val_int = 0;
            UInt32 val_uint = 0;
            Int16 val_short = 0;
            UInt16 val_ushort = 0;
            InflatedField ifield;
            StreamWriter sw = null;

            //setup, result, or other?
            named_path = MakeCBMFileName(sb, cbm_path);
            string prefix_type=PrefixFromFileName(named_path);

            // These two types skip the length header and CRC entirely; the file holds the original
            // buffer unchanged.
            if ( (sb.MySampleType == SampleTypes.EventData) ||
                (sb.MySampleType == SampleTypes.ConfigData))   {
                // write contents out right away
                using (BinaryWriter bw = new BinaryWriter(File.Open(named_path, FileMode.Create)))
                {
                    bw.Write(sb.original_buf);

                }
                return (named_path);
           }

            // pull out contents for other cases

            MemoryStream ms = new MemoryStream(sb.CRCedSize);
            // Reserves the two-byte header slot; it is patched once every value has been appended.
            ms.Write(System.BitConverter.GetBytes(byte_cnt), 0, 2);

            // The result layout walks Fetcher.cbm_results in stored order and writes one value per
            // point, with no series split.
            if (sb.MySampleType == SampleTypes.Result)
            {
                // Output flat results in CBM points order
                foreach (CBMFormat.MeterParam cbm_point in Fetcher.cbm_results)
                {
                    // Resetting the zeros for each point means every padded point writes a zero of
                    // its own FtpDataType.
                    val_flt = 0;
                    val_int = 0;
                    val_uint = 0;
                    val_short = 0;
                    val_ushort = 0;

                    // find info from the gateway's sample format file
                    // the_sf.Fields is the gateways' sample format for this type of file
                    FieldFormat ff = Fetcher.the_sf.Fields.Find(
                        delegate(FieldFormat item)
                        {
                            return (item.CanonicalName.Equals(cbm_point.CanonicalName));
                        }
                     );

                    // The canonical-name match is tried first. The G3 tag is compared with the
                    // gateway field's Name only when no canonical match exists, so a canonical
                    // match wins even if another field's Name equals the tag.
                    if (ff == null)
                    {
                        ff = Fetcher.the_sf.Fields.Find(
                            delegate(FieldFormat item)
                            {
                                return (item.Name.Equals(cbm_point.G3Tag));
                            }
                         );
                    }


                    if ((ff == null) || (ff.InResultLog == false))
                    {
                        // Some of the CBM's points would not have been read from the G3,
                        // so we pad them.
                        // Don't have to put in the data to prserve offsets;
                        // but we do need to keep track of the data size for CRCs.
                        // Also,
                        // some of the CBM's points will be read but will not
                        // be loaded into the log.
                        String description = null;

                        // Both padding cases write the same zero; the text only records which case
                        // applied, and it is printed only when Verbose is set.
                        if (ff == null)
                        {
                            description=string.Format("Zero-padding not found field {0}/{1}", cbm_point.CanonicalName, cbm_point.G3Tag);
                        }
                        else
                        {
                            description=string.Format("Zero-padding not in result log field {0}/{1}", cbm_point.CanonicalName, cbm_point.G3Tag);
                        }

                        if (myParent.Verbose)
                        {
                            Console.WriteLine(description);
                        }


                        // The zero's width follows FtpDataType: 4 bytes for FLOAT, INT32 and
                        // UINT32, 2 bytes for SHORT and USHORT. Any other type name writes nothing
                        // for this point.
                        if (cbm_point.FtpDataType == "FLOAT")
                        {
                            array_ptr += WriteDataItem(val_flt, ms, cbm_point.G3Tag + "/.val");
                        }
                        else if (cbm_point.FtpDataType == "SHORT")
                        {
                            array_ptr += WriteDataItem(val_short, ms, cbm_point.G3Tag + "/.val");
                        }
                        else if (cbm_point.FtpDataType == "USHORT")
                        {
                            array_ptr += WriteDataItem(val_ushort, ms, cbm_point.G3Tag + "/.val");
                        }
                        else if (cbm_point.FtpDataType == "INT32")
                        {
                            array_ptr += WriteDataItem(val_int, ms, cbm_point.G3Tag + "/.val");
                        }
                        else if (cbm_point.FtpDataType == "UINT32")
                        {
                            array_ptr += WriteDataItem(val_uint, ms, cbm_point.G3Tag + "/.val");
                        }
                    }
                    else
                    {
                        ifield = null;

                        // the sample's own decoded fields, keyed by G3 name
                        if (sb.DataFields.ContainsKey(ff.Name))
                        {
                            ifield = sb.DataFields[ff.Name];
                        }

                        // A field that the gateway format places in the result log but that the
                        // decoder did not produce aborts the whole file; nothing has been written
                        // to disk yet at this point.
                        if (ifield == null)
                        {
                            throw new Exception(string.Format("GenerateCBMBinary (results section): tag {0} not found in G3 data", cbm_point.G3Tag));
                        }

                        // When the decoded field's own format says it is not in the result log,
                        // nothing at all is written for this point, not even padding.
                        if (ifield.Field.InResultLog)
                        {
                            array_ptr += WriteDataItem(ifield.val, ms, ifield.TagName + "/.val");
                        }
                    }
                }
            }
            else
            {
                // this one isn't written in result file order anyway, so we
                // copy the records to a Linq List and sort them.
                if (myParent.Verbose)   {
                     sw = new StreamWriter(named_path.Replace(".bin", ".csv"));
                     sw.WriteLine("{0},{1},{2},{3},{4},", "DataPosition", "PointName", "DataType", "Value", "Comments");
                }

                // Sorted copy of the format's points. OrderBy is stable, so points with equal
                // DataPosition keep their order from CBMPoints.
                List<CBMFormat.MeterParam> cbm_stats = cf.CBMPoints.OrderBy(c => c.DataPosition).ToList();
                // Each point adds one entry to each of these four buffers. They are joined only
                // after the loop, so a point's min, max, avg and stddev end up in separate blocks
                // at the same index.
                MemoryStream ms_min = new MemoryStream();
                MemoryStream ms_max = new MemoryStream();
                MemoryStream ms_avg = new MemoryStream();
                MemoryStream ms_stddev = new MemoryStream();
                string description = null;

                // order the series items
                foreach (CBMFormat.MeterParam cbm_point in cbm_stats)
                {
                    // Same two-step lookup as the result section: canonical name first, then the
                    // G3 tag compared with Name.
                    FieldFormat ff = Fetcher.the_sf.Fields.Find(
                            delegate(FieldFormat item)
                            {
                                return (item.CanonicalName.Equals(cbm_point.CanonicalName));
                            }
                            );

                    if (ff==null)
                    {
                        ff = Fetcher.the_sf.Fields.Find(
                            delegate(FieldFormat item)
                            {
                                return (item.Name.Equals(cbm_point.G3Tag));
                            }
                            );
                    }



                    // virtual fields not extracted
                    if (ff == null)
                    {
                        // The text for either padding case is prepared before the branch below,
                        // but it is printed only for padded points and only when Verbose is set.
                        description=string.Format("Zero-padding not found field {0}/{1}",cbm_point.CanonicalName,cbm_point.G3Tag);
                    }
                    else
                    {
                         description=string.Format("Zero-padding not in stats log field {0}/{1}",cbm_point.CanonicalName,cbm_point.G3Tag);
                    }

                    // Points without a statistics-log field are filled in here. A canonical name
                    // containing one of the METER_ date or revision words gets a real value from
                    // the sample's write stamp or from the raw file header. These tests are
                    // substring checks, so the first branch whose word appears wins. Any other
                    // padded point gets a 4-byte float zero in each series, whatever its
                    // FtpDataType.
                    if ((ff == null) || (ff.InStatisticsLog == false))
                    {

                        if (cbm_point.CanonicalName.Contains("METER_YEAR"))
                        {
                            // TimeWritten.year holds the offset from 2000, so adding 2000 gives
                            // the full year. As a uint, each of these values is written as 4 bytes
                            // regardless of FtpDataType, and the same value goes into all four
                            // series.
                            uint myear=sb.TimeWritten.year;
                            myear += 2000;
                            array_ptr += WriteDataItem(myear, ms_avg, cbm_point.G3Tag + "/.avg");
                            array_ptr += WriteDataItem(myear, ms_max, cbm_point.G3Tag + "/.max");
                            array_ptr += WriteDataItem(myear, ms_min, cbm_point.G3Tag + "/.min");
                            array_ptr += WriteDataItem(myear, ms_stddev, cbm_point.G3Tag + "/.stddev");
                            if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},", 
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                    cbm_point.FtpDataType, myear, "Manually Added");
                            }
                        }
                        else if (cbm_point.CanonicalName.Contains("METER_MONTH"))
                        {
                            uint mmonth=sb.TimeWritten.month;
                            array_ptr += WriteDataItem(mmonth, ms_avg, cbm_point.G3Tag + "/.avg");
                            array_ptr += WriteDataItem(mmonth, ms_max, cbm_point.G3Tag + "/.max");
                            array_ptr += WriteDataItem(mmonth, ms_min, cbm_point.G3Tag + "/.min");
                            array_ptr += WriteDataItem(mmonth, ms_stddev, cbm_point.G3Tag + "/.stddev");
                            if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},", 
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                     cbm_point.FtpDataType, mmonth, "Manually Added");
                            }

                        }
                        else if (cbm_point.CanonicalName.Contains("METER_DAY"))
                        {
                            uint mday=sb.TimeWritten.date;
                             array_ptr += WriteDataItem(mday, ms_avg, cbm_point.G3Tag + "/.avg");
                             array_ptr += WriteDataItem(mday, ms_max, cbm_point.G3Tag + "/.max");
                             array_ptr += WriteDataItem(mday, ms_min, cbm_point.G3Tag + "/.min");
                             array_ptr += WriteDataItem(mday, ms_stddev, cbm_point.G3Tag + "/.stddev");
                             if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},", 
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                     cbm_point.FtpDataType, mday, "Manually Added");
                            }

                        }
                        else if (cbm_point.CanonicalName.Contains("METER_HOUR"))
                        {
                            uint mhour=sb.TimeWritten.hour;
                             array_ptr += WriteDataItem(mhour, ms_avg, cbm_point.G3Tag + "/.avg");
                             array_ptr += WriteDataItem(mhour, ms_max, cbm_point.G3Tag + "/.max");
                             array_ptr += WriteDataItem(mhour, ms_min, cbm_point.G3Tag + "/.min");
                             array_ptr += WriteDataItem(mhour, ms_stddev, cbm_point.G3Tag + "/.stddev");
                             if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},",
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                    cbm_point.FtpDataType, mhour, "Manually Added");
                            }
                        }
                        else if (cbm_point.CanonicalName.Contains("METER_MINUTE"))
                        {
                            uint mminute=sb.TimeWritten.min;
                             array_ptr += WriteDataItem(mminute, ms_avg, cbm_point.G3Tag + "/.avg");
                             array_ptr += WriteDataItem(mminute, ms_max, cbm_point.G3Tag + "/.max");
                             array_ptr += WriteDataItem(mminute, ms_min, cbm_point.G3Tag + "/.min");
                             array_ptr += WriteDataItem(mminute, ms_stddev, cbm_point.G3Tag + "/.stddev");
                             if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},",
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                    cbm_point.FtpDataType, mminute, "Manually Added");
                            }
                        }
                        else if (cbm_point.CanonicalName.Contains("METER_SECOND"))
                        {
                            uint msecond=sb.TimeWritten.sec;
                              array_ptr += WriteDataItem(msecond, ms_avg, cbm_point.G3Tag + "/.avg");
                              array_ptr += WriteDataItem(msecond, ms_max, cbm_point.G3Tag + "/.max");
                              array_ptr += WriteDataItem(msecond, ms_min, cbm_point.G3Tag + "/.min");
                              array_ptr += WriteDataItem(msecond, ms_stddev, cbm_point.G3Tag + "/.stddev");
                              if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},", 
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                     cbm_point.FtpDataType, msecond, "Manually Added");
                            }
                        }

                        else if (cbm_point.CanonicalName.Contains("METER_FIRMWARE_VERSION"))
                        {
                            // The revision values are parsed from the raw file bytes b, not from
                            // decoded fields; a file without the expected label yields 0.
                            uint fw_version = ExtractVersion(b);
                            array_ptr += WriteDataItem(fw_version, ms_avg, cbm_point.G3Tag + "/.avg");
                            array_ptr += WriteDataItem(fw_version, ms_max, cbm_point.G3Tag + "/.max");
                            array_ptr += WriteDataItem(fw_version, ms_min, cbm_point.G3Tag + "/.min");
                            array_ptr += WriteDataItem(fw_version, ms_stddev, cbm_point.G3Tag + "/.stddev");
                            if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},",
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                    cbm_point.FtpDataType, fw_version, "Manually Added");
                            }
                        }


                        else if (cbm_point.CanonicalName.Contains("METER_METROLOGICAL_REV"))
                        {
                            uint rev      = ExtractMetro(b);
                            array_ptr += WriteDataItem(rev, ms_avg, cbm_point.G3Tag + "/.avg");
                            array_ptr += WriteDataItem(rev, ms_max, cbm_point.G3Tag + "/.max");
                            array_ptr += WriteDataItem(rev, ms_min, cbm_point.G3Tag + "/.min");
                            array_ptr += WriteDataItem(rev, ms_stddev, cbm_point.G3Tag + "/.stddev");
                            if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},",
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                    cbm_point.FtpDataType, rev, "Manually Added");
                            }
                        }

                        else if (cbm_point.CanonicalName.Contains("METER_MAJOR_REV"))
                        {
                            uint major    = ExtractMajor(b);
                            array_ptr += WriteDataItem(major, ms_avg, cbm_point.G3Tag + "/.avg");
                            array_ptr += WriteDataItem(major, ms_max, cbm_point.G3Tag + "/.max");
                            array_ptr += WriteDataItem(major, ms_min, cbm_point.G3Tag + "/.min");
                            array_ptr += WriteDataItem(major, ms_stddev, cbm_point.G3Tag + "/.stddev");
                            if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},",
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                    cbm_point.FtpDataType, major, "Manually Added");
                            }
                        }

                        else if (cbm_point.CanonicalName.Contains("METER_MINOR_REV"))
                        {
                            uint minor    = ExtractMinor(b);
                            array_ptr += WriteDataItem(minor, ms_avg, cbm_point.G3Tag + "/.avg");
                            array_ptr += WriteDataItem(minor, ms_max, cbm_point.G3Tag + "/.max");
                            array_ptr += WriteDataItem(minor, ms_min, cbm_point.G3Tag + "/.min");
                            array_ptr += WriteDataItem(minor, ms_stddev, cbm_point.G3Tag + "/.stddev");
                            if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},",
                                    cbm_point.DataPosition, cbm_point.CanonicalName,
                                    cbm_point.FtpDataType, minor, "Manually Added");
                            }
                        }

                        else {

                            // Some of the CBM's points would not have been read from the G3,
                            // so we pad them.
                            // non-pulsed in their slots, except for these time parameters that we populate
                            // We pad them because we need to preserve the rest of the offsets
                            // unfortunately we also need to include them in the overall data size calculation.

                            array_ptr += WriteDataItem(val_flt, ms_avg, cbm_point.G3Tag + "/.avg");
                            array_ptr += WriteDataItem(val_flt, ms_max, cbm_point.G3Tag + "/.max");
                            array_ptr += WriteDataItem(val_flt, ms_min, cbm_point.G3Tag + "/.min");
                            array_ptr += WriteDataItem(val_flt, ms_stddev, cbm_point.G3Tag + "/.stddev");
                            if (myParent.Verbose)
                            {
                                sw.WriteLine("{0},{1},{2},{3},{4},",
                                     cbm_point.DataPosition, cbm_point.CanonicalName,
                                    cbm_point.FtpDataType, 0, "Zero Padded");
                            }


                        }

                        if (myParent.Verbose)
                        {
                            Console.WriteLine(description);
                        }


                    }
                    else
                    {

                        // Some of the CBM's points will be read but will not
                        // be loaded into the log.

                        ifield = null;
                        // Unlike the result section, the decoded field is looked up by the CBM
                        // point's G3Tag rather than by the matched gateway field's Name. A point
                        // matched only through its canonical name therefore still needs its tag
                        // present in sb.DataFields.
                        if (sb.DataFields.ContainsKey(cbm_point.G3Tag))
                        {
                            ifield = sb.DataFields[cbm_point.G3Tag];
                        }


                        if (ifield == null)
                        {
                            // The CSV writer is closed before throwing so its file handle is
                            // released.
                            if (sw != null) sw.Close();
                            throw new Exception(string.Format("GenerateCBMBinary: {0} not found in stats log data from G3", cbm_point.G3Tag));
                        }

                        // WriteDataItem sizes each of the four values by its own boxed type, so
                        // their widths can differ from the point's FtpDataType.
                        array_ptr += WriteDataItem(ifield.avg, ms_avg, ifield.TagName + "/.avg");
                        array_ptr += WriteDataItem(ifield.max, ms_max, ifield.TagName + "/.max");
                        array_ptr += WriteDataItem(ifield.min, ms_min, ifield.TagName + "/.min");
                        array_ptr += WriteDataItem(ifield.stddev, ms_stddev, ifield.TagName + "/.stddev");

                        if (myParent.Verbose)
                        {
                            sw.WriteLine("{0},{1},{2},{3},{4},",
                                cbm_point.DataPosition, cbm_point.CanonicalName,
                                ifield.DataType, ifield.avg, ifield.DataType, "");
                        }
                    }
                }

                if (myParent.Verbose)
                {
                    sw.Flush();
                    sw.Close();
                }

                // The series are joined in min, max, avg, stddev order, which differs from the
                // avg, max, min, stddev order used to fill them. For example, three 4-byte points
                // give 12 bytes per series and a 50-byte buffer including the header.
                byte[] minb = ms_min.ToArray();
                byte[] maxb = ms_max.ToArray();
                byte[] avgb = ms_avg.ToArray();
                byte[] stddevb = ms_stddev.ToArray();

                // each series is written
                ms.Write(minb, 0, minb.Length);
                ms.Write(maxb, 0, maxb.Length);
                ms.Write(avgb, 0, avgb.Length);
                ms.Write(stddevb, 0, stddevb.Length);
            }

            // The header holds the full buffer length, including its own two bytes; three 4-byte
            // result points give 2 + 12 = 14. The cast keeps only the low 16 bits, so a buffer
            // over 65535 bytes records a wrapped length.
            byte_cnt = (ushort)(ms.Length);
            ms.Position = 0;
            ms.Write(BitConverter.GetBytes(byte_cnt), 0, 2);

            byte[] val_array = ms.ToArray();
            // The CRC covers the header and all values. The file is this buffer followed by the
            // two CRC bytes, so the 14-byte example is stored as 16 bytes.
            UInt16 crc = Utils.fast_crc16_rev(val_array, val_array.Length);

            // And CRC -r the value array
            // Write the values + trailing CRC to a new binary file, that only has that

            try
            {
                // FileMode.Create replaces any file already at this path, and BinaryWriter stores
                // the ushort CRC little-endian after the values.
                using (BinaryWriter bw = new BinaryWriter(File.Open(named_path, FileMode.Create)))
                {
                    bw.Write(val_array);
                    bw.Write(crc);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GenerateCBMBinary: error writing file {0}\r\n{1}", named_path, ex.Message));
            }

            ms.Close();
            ms.Dispose();

            return (named_path);
        }

        /// <summary>
        /// Reads the first 256 bytes of b as ASCII, so b must hold at least 256 bytes or GetString
        /// throws. If "Application ID:" is found past index 0, it takes the 16 characters starting
        /// 16 after the match and parses the two at offset 5 as an unsigned number. A missing
        /// label, a match at index 0 or unparsable characters give 0. A match past index 224 makes
        /// Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private uint ExtractVersion(Byte[] b)
        {
            uint rtn_val = 0;
            string all_ascii  = Encoding.ASCII.GetString(b, 0, 256);
            int pos=all_ascii.IndexOf("Application ID:");
            if (pos > 0) {
              string version_rev = all_ascii.Substring(pos+16,16);
              // TryParse sets rtn_val to 0 when the two characters are not a valid unsigned
              // number.
              UInt32.TryParse(version_rev.Substring(5,2),out rtn_val);
            }
            return(rtn_val);

        }
        /// <summary>
        /// Same parsing as ExtractVersion, reading the two characters at offset 8 of the
        /// 16-character slice.
        /// </summary>
        private uint ExtractMetro(Byte[] b)
        {
            uint rtn_val = 0;
            string all_ascii  = Encoding.ASCII.GetString(b, 0, 256);
            int pos=all_ascii.IndexOf("Application ID:");
            if (pos > 0) {
              string version_rev = all_ascii.Substring(pos+16,16);
              UInt32.TryParse(version_rev.Substring(8,2),out rtn_val);
            }
            return(rtn_val);

        }
        /// <summary>
        /// Same parsing as ExtractVersion, reading the two characters at offset 11 of the slice.
        /// </summary>
        private uint ExtractMajor(Byte[] b)
        {
            uint rtn_val = 0;
            string all_ascii  = Encoding.ASCII.GetString(b, 0, 256);
            int pos=all_ascii.IndexOf("Application ID:");
            if (pos > 0) {
              string version_rev = all_ascii.Substring(pos+16,16);
              UInt32.TryParse(version_rev.Substring(11,2),out rtn_val);
            }
            return(rtn_val);

        }
        /// <summary>
        /// Same parsing as ExtractVersion, reading the two characters at offset 14 of the slice.
        /// </summary>
        private uint ExtractMinor(Byte[] b)
        {
            uint rtn_val = 0;
            string all_ascii  = Encoding.ASCII.GetString(b, 0, 256);
            int pos=all_ascii.IndexOf("Application ID:");
            if (pos > 0) {
              string version_rev = all_ascii.Substring(pos+16,16);
              UInt32.TryParse(version_rev.Substring(14,2),out rtn_val);
            }
            return(rtn_val);

        }


        /// <summary>
        /// Serializes one ModWaveform and returns the file path. The buffer holds the two-byte
        /// length header, then timebase, UpTransit_uS, UpTdot and UpNumPoints, then the three Dn
        /// counterparts. After that come index, UpTime, UpAmp, DnTime and DnAmp for each entry in
        /// WaveformSamples order, and finally the CRC. Field widths come from the boxed runtime
        /// types through WriteDataItem, and a member of any other type adds no bytes.
        /// </summary>
        public String GenerateCBMWaveformBinary(String cbm_path, ModWaveform w, short path)
        {
            int array_ptr = 0;
            // 10 serves only as the initial capacity and the placeholder value; the real length is
            // patched in after all samples are written.
            UInt16 byte_cnt = 10;
            string named_path;

            //setup, result, or other?
            named_path = MakeWaveformFileName(cbm_path, path);

            MemoryStream ms = new MemoryStream((int)byte_cnt);
            ms.Write(System.BitConverter.GetBytes(byte_cnt), 0, 2);

            array_ptr += WriteDataItem(w.timebase, ms, "timebase");
            array_ptr += WriteDataItem(w.UpTransit_uS, ms, "UpTransit_uS");
            array_ptr += WriteDataItem(w.UpTdot, ms, "UpTdot");
            array_ptr += WriteDataItem(w.UpNumPoints, ms, "UpNumPoints");

            array_ptr += WriteDataItem(w.DnTransit_uS, ms, "DnTransit_uS");
            array_ptr += WriteDataItem(w.DnTdot, ms, "DnTdot");
            array_ptr += WriteDataItem(w.DnNumPoints, ms, "DnNumPoints");


            foreach (ModWaveform.WaveRec wr in w.WaveformSamples)
            {
                string point_desc = string.Format("waveformrec[{0}]", wr.index);

                array_ptr += WriteDataItem(wr.index, ms, point_desc + ".index");

                array_ptr += WriteDataItem(wr.UpTime, ms, point_desc + ".UpTime");

                array_ptr += WriteDataItem(wr.UpAmp, ms, point_desc + ".UpAmp");

                array_ptr += WriteDataItem(wr.DnTime, ms, point_desc + ".DnTime");

                array_ptr += WriteDataItem(wr.DnAmp, ms, point_desc + ".DnAmp");

            }

            // Same length patch and CRC scheme as GenerateCBMBinary. An empty WaveformSamples
            // still produces a file holding the header, the seven leading values and the CRC.
            byte_cnt = (ushort)(ms.Length);
            ms.Position = 0;
            ms.Write(BitConverter.GetBytes(byte_cnt), 0, 2);

            byte[] val_array = ms.ToArray();
            UInt16 crc = Utils.fast_crc16_rev(val_array, val_array.Length);

            try
            {
                using (BinaryWriter bw = new BinaryWriter(File.Open(named_path, FileMode.Create)))
                {
                    bw.Write(val_array);
                    bw.Write(crc);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GenerateCBMWaveformBinary: error writing file {0}\r\n{1}", named_path, ex.Message));
            }

            ms.Close();
            ms.Dispose();

            return (named_path);
        }

        /// <summary>
        /// Builds a result file from the live readings in the parent's ModbusDataFields rather than
        /// from a decoded G3 sample, walking Fetcher.cbm_results in order with the gateway layout
        /// taken from Fetcher.the_sf. Unlike GenerateCBMBinary, a reading that is missing or not
        /// flagged for the result log is zero-padded by FtpDataType instead of throwing or being
        /// skipped. The name comes from the device clock through MakeResultFileName.
        /// </summary>
        public String GenerateCBMResultBinary(string cbm_path, List<FieldFormat> result_points)
        {
            int array_ptr = 0;
            string comment = "";
            List<string> missing_points = new List<string>();
            StreamWriter sw = null;
            string remark = null;

            UInt16 byte_cnt = 10;
            string named_path = MakeResultFileName(cbm_path);

            // Open a text file for some additional output
            if (myParent.Verbose)
            {
                // The CSV name uses local time to the second and goes in the current directory, so
                // two calls within one second write to the same file name.
                string plain_time_stamp=DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss",
                    CultureInfo.InvariantCulture);
                sw = new StreamWriter(string.Format(".\\cbm_results{0}.csv",
                    plain_time_stamp));
                sw.WriteLine("{0},{1},{2},{3},{4},{5},{6},",
                    "CanonicalName", "G3Tag (CBM)", "G3 Name", "ByteOffset", 
                    "Type", "Value", "Comments");
            }

            MemoryStream ms = new MemoryStream((int)byte_cnt);
            ms.Write(System.BitConverter.GetBytes(byte_cnt), 0, 2);

            // Output flat results in CBM points order
            foreach (CBMFormat.MeterParam cbm_point in Fetcher.cbm_results)
            {
                float val_flt = 0;
                Int32 val_int = 0;
                UInt32 val_uint = 0;
                Int16 val_short = 0;
                UInt16 val_ushort = 0;
                comment = null;

                remark = null;
                // Offset of this point's value measured from the end of the two-byte header, used
                // only for the CSV ByteOffset column; after a FLOAT and a SHORT, the next point
                // reports 6.
                int array_ptr_before = array_ptr;

                // find in gateway's sample formats
                // the_sf.Fields is gateway's sample format for this type of file
                // Find the column name of the CBM field

                // cbm_point format is
                // DataPosition,ByteSize,HexDataPosition,Tag,MeterDataType,CanonicalName,FtpDataType,NativeDataType

                FieldFormat ff = Fetcher.the_sf.Fields.Find(
                    delegate(FieldFormat item)
                    {
                        return (item.CanonicalName.Equals(cbm_point.CanonicalName));
                    }
                 );

                if (ff == null)
                {
                    ff = Fetcher.the_sf.Fields.Find(
                        delegate(FieldFormat item)
                        {
                            return (item.Name.Equals(cbm_point.G3Tag));
                        }
                     );
                }

                if ((ff == null) || (ff.InResultLog == false))
                {
                    // Some of the CBM's points would not have been read from the G3,
                    // so we pad them.
                    // Don't have to put in the data to preserve offsets;
                    // but we do need to keep track of the data size for CRCs.
                    // Also, some of the CBM's points will be read but will not
                    // be loaded into the log.
                    string remark_long = null;

                    if (ff == null)
                    {
                        remark_long = string.Format("Zero-padding not found field {0}/{1}", cbm_point.CanonicalName, cbm_point.G3Tag);
                        // remark fills the CSV's G3 Name column, so it stays null when no gateway
                        // field matched and holds that field's Name otherwise.
                        remark = null;
                    }
                    else
                    {
                        remark_long = string.Format("Zero-padding not in result log field {0}/{1}", cbm_point.CanonicalName, cbm_point.G3Tag);
                        remark = ff.Name;
                    }

                    // Printed even when Verbose is off, unlike the padding messages in
                    // GenerateCBMBinary.
                    Console.WriteLine(remark_long);

                    if (cbm_point.FtpDataType == "FLOAT")
                    {
                        array_ptr += WriteDataItem(val_flt, ms, cbm_point.G3Tag + "/.val");
                    }
                    else if (cbm_point.FtpDataType == "SHORT")
                    {
                        array_ptr += WriteDataItem(val_short, ms, cbm_point.G3Tag + "/.val");
                    }
                    else if (cbm_point.FtpDataType == "USHORT")
                    {
                        array_ptr += WriteDataItem(val_ushort, ms, cbm_point.G3Tag + "/.val");
                    }
                    else if (cbm_point.FtpDataType == "INT32")
                    {
                        array_ptr += WriteDataItem(val_int, ms, cbm_point.G3Tag + "/.val");
                    }
                    else if (cbm_point.FtpDataType == "UINT32")
                    {
                        array_ptr += WriteDataItem(val_uint, ms, cbm_point.G3Tag + "/.val");
                    }

                    // The Value column shows val_flt, which is 0 for every padded row whatever the
                    // point's type.
                    if (myParent.Verbose)
                    {
                        sw.WriteLine("{0},{1},{2},{3},{4},{5},{6},", 
                        cbm_point.CanonicalName, cbm_point.G3Tag,remark, 
                        array_ptr_before, cbm_point.NativeDataType, val_flt, remark_long);
                    }
                    
                }
                else
                {
                    Debug.WriteLine(ff.Name);

                    // The reading is keyed by the gateway field's Name, which can differ from
                    // cbm_point.G3Tag when the match came through the canonical name.
                    InflatedField ifield = myParent.ModbusDataFields.ContainsKey(ff.Name) ? myParent.ModbusDataFields[ff.Name] : null;

                    if (ifield == null)
                    {
                        Console.WriteLine(string.Format("GenerateCBMResultBinary: tag {0} not found in G3 data", ff.Name));
                        // The zero's width follows FtpDataType, the same as in the padding branch
                        // above; no CSV row is written for this case.
                        array_ptr += WriteZeroItem(cbm_point.FtpDataType, ms, cbm_point.G3Tag + "/.val");
                    }
                    else if(ifield.Field.InResultLog == false){
                        Console.WriteLine(string.Format("GenerateCBMResultBinary: tag {0} not mapped into results in G3 data", ff.Name));
                        array_ptr += WriteZeroItem(cbm_point.FtpDataType, ms, cbm_point.G3Tag + "/.val");
                    }
                    else { // This is the typical case
                        // The value's width comes from its own boxed type, not from FtpDataType.
                        array_ptr += WriteDataItem(ifield.val, ms, ifield.TagName + "/.val");
                        if (myParent.Verbose)
                         {
                            sw.WriteLine("{0},{1},{2},{3},{4},{5},{6},",
                                cbm_point.CanonicalName, cbm_point.G3Tag, ff.Name,
                                array_ptr_before, cbm_point.NativeDataType, ifield.val, comment);
                         }
                    }
               }
            }


            Debug.WriteLine("value array length = {0}", ms.Length);

            if (myParent.Verbose)
            {
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }

            // As in GenerateCBMBinary, the header gets the total length including itself, and the
            // CRC covers header and values.
            byte_cnt = (ushort)(ms.Length);
            ms.Position = 0;
            ms.Write(BitConverter.GetBytes(byte_cnt), 0, 2);

            byte[] val_array = ms.ToArray();
            UInt16 crc = Utils.fast_crc16_rev(val_array, val_array.Length);

            try
            {
                using (BinaryWriter bw = new BinaryWriter(File.Open(named_path, FileMode.Create)))
                {
                    bw.Write(val_array);
                    bw.Write(crc);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("GenerateCBMResultBinary: error writing file {0}\r\n{1}", named_path, ex.Message));
            }

            ms.Close();
            ms.Dispose();

            return (named_path);
        }

        // relabel "INT" and "UINT" as the sentrius formats
        public string OutputTypeName(string t)
        {
            // The comparison is exact and case-sensitive; every other type name, including a
            // lower-case int, passes through unchanged.
            string t2=t;
            if (t == "INT")
            {
                t2= "SHORT";
            }
            else if (t == "UINT")
            {
                t2= "USHORT";
            }
            return (t2);
        }

        /// <summary>
        /// Writes a tab-separated text file: a header line starting with //, then one line per
        /// setup point with address, relabelled type, name and value. The last row has no line
        /// terminator; with an empty list the file holds only the header line. Returns the path
        /// that MakeSetupFileName builds from the local clock.
        /// </summary>
        public String GenerateCBMSetupFile(String cbm_path, List<SetupPoint> setup_points)
        {
            string named_path = MakeSetupFileName(cbm_path);

            // The using block flushes and closes the file even if writing a point throws.
            using (System.IO.StreamWriter file = new System.IO.StreamWriter(named_path))
            {
                file.WriteLine("// {0}\t{1}\t{2}\t{3}", "Holding Register #", "Type", "Tag-Name", "Current Value");
                int cnt = 0;
                foreach (SetupPoint sp in setup_points)
                {
                    cnt++;
                    // cnt reaches Count only on the last element, which selects Write instead of
                    // WriteLine for it.
                    if (cnt == setup_points.Count)
                    {
                        // last time through
                        file.Write("{0}\t{1}\t{2}\t{3}", sp.Address, OutputTypeName(sp.Type), sp.Name, sp.Value);
                    }
                    else
                    {
                        file.WriteLine("{0}\t{1}\t{2}\t{3}", sp.Address, OutputTypeName(sp.Type), sp.Name, sp.Value);
                    }
                }
            }

            return (named_path);
        }

    }
}
