/*
 * Wraps a Modbus master for a G3 meter. It reads the meter's software revision to pick matching
 * XML point definitions, packs the result-log points into contiguous register groups, and polls
 * them on a background thread that turns each poll into a CBM binary through a G3DataToCBM
 * instance. Privileged actions first go through ObtainG3AccessLevel, which logs in and locks as
 * needed and returns a status code that each caller maps to exceptions. These actions are forcing
 * and calibrating outputs, clearing totals, setting the clock, waveform capture and setup
 * download. The constructor must complete before anything else, since it resolves the XML paths,
 * builds the register groups and starts ModbusProcessing, which then acts only on flags set by
 * StartModbus and StartWaveforms. One modbus_client is shared by all methods and threads, and most
 * methods recreate it when it is null.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Threading;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace GarlaTec
{
	/// <summary>
	/// Holds the state for one meter connection, but several members are static (SERIAL_COMMS,
	/// the_sf, cbm_results, cbm_statistics, sf_bookshelf), so a second instance shares those and
	/// adds to the same lists.
	/// </summary>
	public class Fetcher
	{
        /// <summary>
        /// Counts ResultProcessing passes since the last pass that uploaded files. It stays -1
        /// until the first upload, is reset to 0 on each upload, and is then incremented once per
        /// idle pass of roughly three seconds.
        /// </summary>
        private int result_idle_ms = -1;
		/// <summary>
		/// Every multi-byte value read from or written to a numeric register passes through
		/// swap.Swap, both on the way out and on the way in, so new register code here should apply
		/// it the same way on both sides.
		/// </summary>
		private Endian swap = new Endian(true);

        #region PUBLIC_DATA
        /// <summary>
        /// Register addresses on the meter. The access level is read as an input register. The
        /// USER_* and PASS_* registers each take two ASCII characters of the credentials.
        /// LOGIN_REGISTER and LOCK_REGISTER take 1 to act and 0 to release.
        /// </summary>
        public const ushort ACCESS_LEVEL_REGISTER      = 2000;
        public const ushort USER_1_REGISTER            = 65200;
        public const ushort USER_2_REGISTER            = 65201;
        public const ushort USER_3_REGISTER            = 65202;
        public const ushort USER_4_REGISTER            = 65203;
        public const ushort PASS_1_REGISTER            = 65204;
        public const ushort PASS_2_REGISTER            = 65205;
        public const ushort PASS_3_REGISTER            = 65206;
        public const ushort PASS_4_REGISTER            = 65207;
        public const ushort LOGIN_REGISTER             = 65208;
        public const ushort LOCK_REGISTER              = 65000;
        /// <summary>
        /// Each analog output has an override-mode register and, two addresses above it, a value
        /// register that is written as a float spanning two registers.
        /// </summary>
        public const ushort IOPDAC1OVERRIDE_REGISTER   = 65040;
        public const ushort IOPDAC1OVRDVAL_REGISTER    = 65042;
        public const ushort IOPDAC2OVERRIDE_REGISTER   = 65044;
        public const ushort IOPDAC2OVRDVAL_REGISTER    = 65046;
        public const ushort CLEAR_PA_ALARM_REGISTER    = 65114;
        /// <summary>
        /// The calibration value is written as a float starting at ANALOG_CAL_VAL1. The step code
        /// from AnalogInputCal, AnalogOutput1Cal or AnalogOutput2Cal then goes to ANALOG_CAL_REG.
        /// </summary>
        public const ushort ANALOG_CAL_VAL1            = 65032;
        public const ushort ANALOG_CAL_REG             = 65030;
        /// <summary>
        /// ForcePulseOutput writes the value register first and the override flag second;
        /// UnforcePulseOutput clears only the override flag.
        /// </summary>
        public const ushort PULSER_OVERRIDE            = 65036;
        public const ushort PULSER_OVRD_VAL            = 65038;
        /// <summary>
        /// XPORT_REGISTER both starts and selects waveform export, and it is polled until it reads
        /// 0.
        /// </summary>
        public const ushort XPORT_REGISTER             = 65113;
        /// <summary>
        /// A waveform block is 520 input registers starting at 2998: 8 header registers and then
        /// 512 registers read in 64-register chunks. One holding register at
        /// WAVEFORM_TIMEBASE_REGISTER is appended after them.
        /// </summary>
        public const ushort WAVEFORM_START_REGISTER    = 2998;
        public const ushort WAVEFORM_NUM_REGISTERS     = 520;
        public const ushort WAVEFORM_TIMEBASE_REGISTER = 3350;
        /// <summary>
        /// The clock fields are written one register at a time; writing 1 to RTC_SETTIME_REGISTER
        /// afterwards applies them.
        /// </summary>
        public const ushort RTC_CENTURY_REGISTER       = 65020;
        public const ushort RTC_YEAR_REGISTER          = 65021;
        public const ushort RTC_MONTH_REGISTER         = 65022;
        public const ushort RTC_DATE_REGISTER          = 65023;
        public const ushort RTC_DAY_REGISTER           = 65024;
        public const ushort RTC_HOUR_REGISTER          = 65025;
        public const ushort RTC_MINUTE_REGISTER        = 65026;
        public const ushort RTC_SECOND_REGISTER        = 65027;
        public const ushort RTC_SETTIME_REGISTER       = 65028;
        /// <summary>
        /// TOTALIZER_RESET_REGISTER takes 1 to clear the totalizers and 2 to clear the velocity
        /// profile.
        /// </summary>
        public const ushort TOTALIZER_RESET_REGISTER   = 65010;
        public const ushort BURN_AND_USE_REGISTER      = 65001;

        /// <summary>
        /// Upper bound on the registers in one Modbus read. Point grouping keeps each group below
        /// it, so a group has at most 63 registers. Waveform export reads exactly this many per
        /// request.
        /// </summary>
        public const int MAX_MODBUS_BLOCK_SIZE = 64;
        /// <summary>
        /// Set by each constructor from whether the host string contains a comma. When it is true
        /// and SerialMB_Only is also true, the log size and log fetch methods return 0 without
        /// contacting the meter.
        /// </summary>
        public static bool SERIAL_COMMS = false;

        /// <summary>
        /// Access level requested for waveform capture. Because it is above 10, ObtainG3AccessLevel
        /// will attempt a lock for it.
        /// </summary>
        private const short WAVEFORM_ACCESS_LEVEL = 11;
        #endregion

        #region PRIVATE_DATA
	    public static byte SlaveAddress;
	    /// <summary>
	    /// Created in CoalesceXMLFiles. ReadSetupFromG3 and WriteSetupToG3 use it, so they depend
	    /// on the constructor having completed.
	    /// </summary>
	    private SetupFile setup;
	    public string SoftwareRevision;
        /// <summary>
        /// Static copy of the sample format parsed from the selected G3 XML; after construction, sf
        /// refers to the same object.
        /// </summary>
        public static SampleFormat the_sf = null;
        public static List<CBMFormat.MeterParam> cbm_results = new List<CBMFormat.MeterParam>();  // all the points that the CBM understands
        public static List<CBMFormat.MeterParam> cbm_statistics = new List<CBMFormat.MeterParam>();  // all the points that the CBM will put into the statlog

        /// <summary>
        /// The constructor adds one SampleFormat for each G3_*.xml file in the XML root, and it
        /// does so on every construction.
        /// </summary>
        public static List<SampleFormat> sf_bookshelf = new List<SampleFormat>();  // the bookshelf of all the sample formats we know about

        /// <summary>
        /// Turns polled points, waveforms and log filesets into CBM binaries. It is created in the
        /// constructor and set to null by Close, after which the methods that call into it throw
        /// NullReferenceException.
        /// </summary>
        private G3DataToCBM g;
		/// <summary>
		/// Sample format whose Fields drive point lookup by G3 name and by canonical name; it is
		/// null until CoalesceXMLFiles runs.
		/// </summary>
		private SampleFormat sf;

		/// <summary>
		/// result_thread runs ResultProcessing and modbus_thread runs ModbusProcessing from the
		/// constructor onward. StopResultThreads joins result_thread and main_thread when they are
		/// non-null.
		/// </summary>
		private Thread result_thread;
		private Thread main_thread;
		private Thread modbus_thread;

        /// <summary>
        /// Pause after each point poll in ModbusProcessing, so 60000 means one poll a minute plus
        /// the poll's own duration. It is changed through ModbusIntervalMS, and a new value takes
        /// effect only after the current sleep ends.
        /// </summary>
        private int modbus_thread_delay_ms = 60000; 
        /// <summary>
        /// These flags are read by ModbusProcessing without locking. modbus_thread_executing
        /// enables point polling and waveform_thread_executing enables waveform capture.
        /// waveform_pass_complete marks that ReadWaveformsFromG3 has finished, so the loop can
        /// unlock the meter and drop the socket.
        /// </summary>
        private bool modbus_thread_executing = false;

        private bool waveform_thread_executing = false;
        private bool waveform_pass_complete = false;

        /// <summary>
        /// Stop requests for the three loops. Each is set to true to end its loop and none is reset
        /// to false here, so a loop started again on the same instance exits at once.
        /// </summary>
        private bool result_thread_done = false;
        private bool main_thread_done = false;
        private bool modbus_thread_done = false;
        public bool SerialMB_Only = false;
        public bool SerialCBMAcquisition = false;
        private bool verbose = false;

        /// <summary>
        /// Contiguous register groups built once by CoalesceXMLFiles, each list sorted by address.
        /// Points with a holding address go in hr_blocks and points with only an input address go
        /// in ir_blocks. ReadAllG3PointsGrouped issues one read per group.
        /// </summary>
        private List<ModGroup> hr_blocks = new List<ModGroup>();
        private List<ModGroup> ir_blocks = new List<ModGroup>();


		private byte[] bg = new byte[2];
        /// <summary>
        /// Single Modbus master shared by all threads and methods. Most methods create it on port
        /// 502 and attach modbus_client_OnException when it is null, so setting it to null forces a
        /// fresh connection on the next use.
        /// </summary>
        private ModbusLibrary.Master modbus_client;
		/// <summary>
		/// Set by modbus_client_OnException. Write methods clear it before writing and test it
		/// afterwards, so it reports any exception event raised in between.
		/// </summary>
		private bool modbus_exception = false;

		private string fetch_local_path;
		private string fetch_remote_host;
		private string fetch_username;
		private string fetch_password;
		/// <summary>
		/// The queue depth properties report 0 while this is false.
		/// </summary>
		private bool connection_in_progress = false;
		private Form my_parent_form;
		/// <summary>
		/// Fields flagged InResultLog, ordered by DataPosition; they are passed to
		/// GenerateCBMResultBinary after each poll.
		/// </summary>
		private List<FieldFormat> result_points = new List<FieldFormat>();
    #endregion

        /// <summary>
        /// Latest value of each point, keyed by G3 field name. CoalesceXMLFiles creates an entry
        /// for each grouped point, and ReadG3PointsFromMem and ReadPointInternal update the values.
        /// </summary>
        public Dictionary<string, InflatedField> ModbusDataFields = new Dictionary<string, InflatedField>();
        /// <summary>
        /// Wraps Eventer so that worker threads can raise FetchPassOccurred on the parent form's
        /// thread through Form.Invoke.
        /// </summary>
        public FireEvent my_delegate = null;

        public delegate void FetchPassHandler();
        public delegate void FireEvent();
        /// <summary>
        /// Raised on the form's thread after MainProcessing starts the result thread, and after
        /// each ResultProcessing pass that uploaded at least one file.
        /// </summary>
        public event FetchPassHandler FetchPassOccurred;

		/// <summary>
		/// Codes 1 to 8 that WriteInputCalibration writes to ANALOG_CAL_REG. The numbering
		/// continues in AnalogOutput1Cal (9, 10) and AnalogOutput2Cal (11, 12), so the three enums
		/// never share a code. For example, AI2LowCurrent counts up from RTDLowOhms = 1 to 5.
		/// </summary>
		public enum AnalogInputCal
		{
			RTDLowOhms = 1,
			RTDHighOhms,
			AI1LowCurrent,
			AI1HighCurrent,
			AI2LowCurrent,
		    AI2HighCurrent,
            AI3LowCurrent,
		    AI3HighCurrent
		}

		/// <summary>
		/// Codes 9 and 10, written to ANALOG_CAL_REG by AO1CalibrationStep2.
		/// </summary>
		public enum AnalogOutput1Cal
		{
			AO1LowCurrent = 9,
			AO1HighCurrent
		}

		/// <summary>
		/// Codes 11 and 12, written to ANALOG_CAL_REG by AO2CalibrationStep2.
		/// </summary>
		public enum AnalogOutput2Cal
		{
			AO2LowCurrent = 11,
			AO2HighCurrent
		}

		#region CONNECTION_HANDLING
		public void Connect()
		{
		}

		/// <summary>
		/// Sets the done flag of each running result-side thread and blocks until that thread ends.
		/// For result_thread the wait can cover its three-second sleep plus the six fileset calls
		/// in progress. It is called before manual fetches, so the background loop is not calling
		/// ProcessG3Fileset at the same time.
		/// </summary>
		private void StopResultThreads()
		{
			if (result_thread != null)
			{
				result_thread_done = true;
				// Join has no timeout, so a thread stuck inside ProcessG3Fileset holds the caller
				// here.
				result_thread.Join();
				result_thread = null;
			}

			if (main_thread != null)
			{
				main_thread_done = true;
				main_thread.Join();
				main_thread = null;
			}
		}
		#endregion

		#region MODBUS_INTERNALS
        /// <summary>
        /// Writes a timestamped CSV to the current directory, only in verbose mode, with one row
        /// per ModbusDataFields entry. Points that have never been read hold null and print as an
        /// empty cell, and every row ends with a trailing comma.
        /// </summary>
        private void DumpModbusPointsToCSV()
        {
            if (Verbose)
            {
                // The name carries the time to the second, so two dumps within the same second
                // write to the same file and the second one overwrites the first.
                string filename = String.Format(@".\g3_{0}.csv", System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss", CultureInfo.InvariantCulture));

                StreamWriter sw = new StreamWriter(filename);
                sw.WriteLine("{0},{1},", "G3 Point", "Value");

                foreach (string mdf_key_name in ModbusDataFields.Keys)
                {
                    sw.WriteLine("{0},{1},", mdf_key_name.ToString(), ModbusDataFields[mdf_key_name].val);
                }

                sw.Flush();
                sw.Close();
                sw.Dispose();

                Console.WriteLine("Modbus points were read into " + filename);
            }
        }

        

        /// <summary>
        /// Verbose-only CSV of one path's samples, named with the path number and the current time.
        /// It has one row per WaveRec with its index and its up and down time and amplitude.
        /// </summary>
        private void DumpModbusWaveformToCSV(ModWaveform wf, short path)
        {
			if (Verbose)
			{
                string filename = String.Format(@".\w_{0}_{1}.csv", path, System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss", CultureInfo.InvariantCulture));

                StreamWriter sw = new StreamWriter(filename);
                sw.WriteLine("{0},{1},{2},{3},{4},", "index", "UpTime", "UpAmp", "DnTime", "DnAmp");

                foreach (ModWaveform.WaveRec w in wf.WaveformSamples)
                {
                    sw.WriteLine("{0},{1},{2},{3},{4},", w.index, w.UpTime, w.UpAmp, w.DnTime, w.DnAmp);
                }

                sw.Flush();
                sw.Close();
                sw.Dispose();

                Console.WriteLine("Modbus Waveform for path {0} was read into {1}", path, filename);
            }
        }

		public bool Verbose { get {return verbose;} }
        public bool ModbusError 
        { 
            get { return modbus_exception; } 
            set { modbus_exception = value;} 
        }

        public int ModbusIntervalMS
        {
            get { return modbus_thread_delay_ms; }
            set { modbus_thread_delay_ms = value; }
        }

        /// <summary>
        /// StopModbus and StartModbus only change the flag. ModbusProcessing sees the change at the
        /// start of its next pass, which may come only after a full ModbusIntervalMS sleep.
        /// </summary>
        public void StopModbus()
        {
            modbus_thread_executing = false;
        }

        public void StartModbus()
        {
            modbus_thread_executing = true;
        }

        /// <summary>
        /// Clearing this flag lets ModbusProcessing unlock the meter and close the socket once the
        /// current ReadWaveformsFromG3 pass has finished.
        /// </summary>
        public void StopWaveforms()
        {
            waveform_thread_executing = false;
        }

        /// <summary>
        /// Checks access at level 11 before enabling capture. Code 1 enables it, codes 2 and 3
        /// disable it and throw, and code 0 disables it without an exception.
        /// </summary>
        public void StartWaveforms()
        {
            int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, WAVEFORM_ACCESS_LEVEL);

            if (check_access == 1)
            {
                waveform_thread_executing = true;
                return;
            }

            waveform_thread_executing = false;

            if (check_access == 2)
            {
                throw new Exception("Could not start waveforms, Error Obtaining Lock");
            }

            if (check_access == 3)
            {
                throw new Exception("Could not start waveforms, Error Logging In");
            }
        }

		public int NumResultFiles { get; set; }
        public int NumMinuteFiles { get; set; }
        public int NumHourlyFiles { get; set; }
        public int NumDailyFiles { get; set; }
        public int NumWaveformFiles { get; set; }
        public int NumEventFiles { get; set; }
        public int MaxResultFiles { get; set; }
        public int MaxMinuteFiles { get; set; }
        public int MaxHourlyFiles { get; set; }
        public int MaxDailyFiles { get; set; }
        public int MaxWaveformFiles { get; set; }
        public int MaxEventFiles { get; set; }
        /// <summary>
        /// Every path starts out as local_path\binary, and each kind of file is told apart by its
        /// prefix.
        /// </summary>
        public string PathSetupFiles { get; set; }
        public string PathResultFiles { get; set; }
        public string PathModbusResultFiles { get; set; }
        public string PathMinuteFiles { get; set; }
        public string PathHourlyFiles { get; set; }
        public string PathDailyFiles { get; set; }
        public string PathWaveformFiles { get; set; }
        public string PathEventFiles { get; set; }
		public string PathConfigFiles {get; set;}
        public string PrefixSetupFiles { get; set; }
        public string PrefixResultFiles { get; set; }
        public string PrefixModbusResultFiles { get; set; }
        public string PrefixMinuteFiles { get; set; }
        public string PrefixHourlyFiles { get; set; }
        public string PrefixDailyFiles { get; set; }
        public string PrefixWaveformFiles { get; set; }
        public string PrefixEventFiles { get; set; }
		public string PrefixConfigFiles {get; set;}
        public float DLP_PCT { get; set; }
        public string DLP_STR { get; set; }
        public bool SortNewestToOldest { get; set; }

		/// <summary>
		/// Both queue depth properties return g.OutputQueueDepth while connection_in_progress is
		/// true and 0 otherwise.
		/// </summary>
		public int OutputQueueDepth { get { return connection_in_progress ? g.OutputQueueDepth : 0; } }
		public int InputQueueDepth { get { return connection_in_progress ? g.OutputQueueDepth : 0; } }
		public bool IsConnected { get { return connection_in_progress; } }
        #endregion

		#region CTOR_DTOR_CLOSE
		
		/// <summary>
		/// Order matters in this constructor. SetFilePaths contacts the meter and sets the Utils
		/// XML paths that CoalesceXMLFiles and the G3DataToCBM constructor read. CoalesceXMLFiles
		/// must run before CoalesceStatData, which searches the sf it loads. Directory and file
		/// reads throw if the XML folder or the selected files are missing.
		/// </summary>
		public Fetcher (Form f, string local_path, string remote_host, string username, string password, bool is_verbose, string xml_root_path)
	    {
			my_parent_form = f;
	        verbose			= is_verbose;

            my_delegate = new FireEvent(Eventer);

            // -1 means there is no file count restraction
            MaxResultFiles = -1;
            MaxMinuteFiles = -1;
            MaxHourlyFiles = -1;
            MaxDailyFiles = -1;
            MaxWaveformFiles = -1;
            MaxEventFiles = -1;

            // All local file kinds share local_path\binary, which is also published through the
            // static Utils.CBM_BIN_DIRECTORY.
            string binary_dir = local_path + "\\binary";
            Utils.CBM_BIN_DIRECTORY = binary_dir;
            PathSetupFiles = binary_dir;
            PathModbusResultFiles = binary_dir;
            PathResultFiles = binary_dir;
            PathMinuteFiles = binary_dir;
            PathHourlyFiles = binary_dir;
            PathDailyFiles = binary_dir;
            PathWaveformFiles = binary_dir;
            PathEventFiles = binary_dir;
			PathConfigFiles = binary_dir;
            PrefixSetupFiles = "Setup";
            PrefixResultFiles = "CBMDataLog";
            PrefixModbusResultFiles = "ModDataLog";
            PrefixMinuteFiles = "CBMMinuteAverage";
            PrefixHourlyFiles = "CBMHourlyAverage";
            PrefixDailyFiles = "CBMDailyAverage";
            PrefixWaveformFiles = "CBMWaveformsPath";
            PrefixEventFiles = "CBMEventLog";
			PrefixConfigFiles = "CBMConfigLog";

        	Utils.XML_ROOT_PATH = xml_root_path;
            fetch_local_path = local_path;
			fetch_remote_host = remote_host;
			fetch_username = username;
			fetch_password = password;

            // A comma in the host string marks serial communication; SetFilePaths repeats the same
            // test.
            SERIAL_COMMS = remote_host.Contains(',') ? true : false;

			SetFilePaths(remote_host, xml_root_path);
            SoftwareRevision = Utils.Revision;

            // The G3_*.xml pattern also matches G3_DEFAULT.xml, so the default format is placed on
            // the bookshelf when it is present.
            string[] cfgs = Directory.GetFiles(xml_root_path, "G3_*.xml");		// get all the XMLs


			// parse G3_DEFAULT as the baseline for file processing
			cbm_results = CoalesceXMLFiles(Utils.G3_XML_FORMAT_FILE_PATH);
			// CoalesceXMLFiles also builds hr_blocks, ir_blocks and the ModbusDataFields entries
			// as a side effect, and CoalesceStatData reads the sf it leaves behind.
			cbm_statistics = CoalesceStatData(cbm_results);

            // create a sample format class that represents each G3_* file seen in this folder
            int i = 0;
			List<CBMFormat.MeterParam> stat_points = new List<CBMFormat.MeterParam>();
            foreach (string one_cfg in cfgs)
            {
                // Substring(Length - 20, 16) prints the sixteen characters just before the final
                // ".xml". A full path shorter than 20 characters makes Substring throw
                // ArgumentOutOfRangeException.
                Console.WriteLine("Creating statlog support for {0}", one_cfg.Substring((one_cfg.Length-20), 16));
                using (StreamReader Sr = new StreamReader(one_cfg))
                {
                    sf_bookshelf.Add(Utils.LoadCollectionFromXML<SampleFormat>(Sr.ReadToEnd()));
                }

                ++i;
            }

			try
			{
				// Both transfer directory arguments are local_path\xfer. Any failure is rethrown
				// as a new Exception that carries only the original message.
				g = new G3DataToCBM(this, local_path + "\\binary", Utils.CBM_XML_FILE_PATH, local_path + "\\xfer", local_path + "\\xfer" );
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}

			// Start the modbus processing thread
			modbus_thread = new Thread(new ThreadStart(ModbusProcessing));
			// The Modbus thread starts before the OnException handler below is attached. Until
			// StartModbus or StartWaveforms sets a flag, its passes do no I/O.
			modbus_thread.Start();

            // SetFilePaths has normally created the client already, unless creating it threw
            // inside that method's try block, so this usually only attaches the exception handler.
            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
            }
            modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
	    }

		/// <summary>
		/// Disposes the client but keeps the reference, so the lazy-creation checks elsewhere will
		/// not replace it. It then joins the result-side threads, clears the Modbus flags and asks
		/// ModbusProcessing to exit. That thread is not joined and may finish its current pass,
		/// including a sleep of up to ModbusIntervalMS, after Close returns.
		/// </summary>
		public void Close()
		{
            if (modbus_client != null)
            {
                modbus_client.Dispose();
            }

			StopResultThreads();
            waveform_thread_executing = false;
            modbus_thread_executing = false;
            // modbus_thread_done also breaks ReadWaveformsFromG3 between paths.
            modbus_thread_done = true;
			
			g.StopLogfileThread();

			modbus_thread = null; 
			result_thread = null;
			main_thread = null;
			g = null;
		}

		#endregion

		#region SOCKET_UTILITIES
		/// <summary>
		/// Restarts the G3DataToCBM log file thread by stopping it and then starting it again.
		/// </summary>
		public void StopLogFiles()
        {
			g.StopLogfileThread();
			g.StartLogfileThread();
        }

        /// <summary>
        /// Disposes and drops the client so that the next Modbus call opens a new connection;
        /// ModbusProcessing calls this after a waveform pass.
        /// </summary>
        public void CloseModbusSocket()
        {
            if (modbus_client != null)
            {
                modbus_client.Dispose();
                modbus_client = null;
            }
        }

		/// <summary>
		/// Reads four revision registers and builds a version string, then picks the CBM, G3 and
		/// SETUP XML files named after it. For each kind it falls back to the *_DEFAULT.xml file
		/// when the named file is absent. For example, reads of 123, 1, 2 and 3 give
		/// "SW00123-01.02.03", and the method then looks for CBM_SW00123-01.02.03.xml and the
		/// matching G3 and SETUP files.
		/// </summary>
		private void SetFilePaths(string remote_host, string xml_root_path)
		{
			string version = null;
			byte[] st = new byte[2];
			ushort first_revision = 10018;  // software_revision[2];
			ushort second_revision = 10013;  // software_revision[3];
			ushort third_revision = 10014;  // software_revision[4];
			ushort fourth_revision = 10015;  // software_revision[4];

			SERIAL_COMMS = remote_host.Contains(',') ? true : false;
            // Any exception from creating the client or from a read ends the sequence quietly, and
            // version keeps whatever was built so far. If nothing was read, version stays null and
            // the names become CBM_.xml, G3_.xml and SETUP_.xml.
            try
            {
                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(remote_host, 502);
                }

                // Each read hands over a ref buffer that the client may replace. The first two
                // bytes are taken as a 16-bit value, passed through Swap and zero-padded to three
                // or two digits.
                modbus_client.ReadHoldingRegister(Utils.ModbusTID(), first_revision, 1, ref st);
                if (st != null)
                {
                    version = version + "SW00" + swap.Swap(BitConverter.ToInt16(st, 0)).ToString("D3") + "-";
                }

                modbus_client.ReadHoldingRegister(Utils.ModbusTID(), second_revision, 3, ref st);
                if (st != null)
                {
                    version = version + swap.Swap(BitConverter.ToInt16(st, 0)).ToString("D2") + ".";
                }

                modbus_client.ReadHoldingRegister(Utils.ModbusTID(), third_revision, 1, ref st);
                if (st != null)
                {
                    version = version + swap.Swap(BitConverter.ToInt16(st, 0)).ToString("D2") + ".";
                }

                modbus_client.ReadHoldingRegister(Utils.ModbusTID(), fourth_revision, 1, ref st);
                if (st != null)
                {
                    version = version + swap.Swap(BitConverter.ToInt16(st, 0)).ToString("D2");
                }
            } catch(Exception) {

            }

			string the_cbm_file = xml_root_path + "\\CBM_" + version + ".xml";
			string the_g3_file  = xml_root_path + "\\G3_" + version + ".xml";
			string the_setup_file  = xml_root_path + "\\SETUP_" + version + ".xml";

			Console.WriteLine(version);

			// Revision is set to DEFAULT here only when the CBM file is missing, and the final
			// block overwrites it whenever any register was read. Revision can therefore name the
			// meter's version even when the default XML files are used.
			if (File.Exists(the_cbm_file))
			{
				Utils.CBM_XML_FILE_PATH = the_cbm_file;
			}
			else
			{
				Utils.CBM_XML_FILE_PATH = xml_root_path + "\\CBM_DEFAULT.xml";
				Utils.Revision = "DEFAULT";
			}

			Console.WriteLine("Using CBM XML: {0}", Utils.CBM_XML_FILE_PATH);

			if (File.Exists(the_g3_file))
			{
				Utils.G3_XML_FORMAT_FILE_PATH = the_g3_file;
			}
			else
			{
				// the CBM SW is too new, so we don't have a Sample Format for it
				Utils.G3_XML_FORMAT_FILE_PATH = xml_root_path + "\\G3_DEFAULT.xml";
			}

			Console.WriteLine("Using G3 XML: {0}", Utils.G3_XML_FORMAT_FILE_PATH);

			if (File.Exists(the_setup_file))
			{
				Utils.G3_XML_SETUP_FILE_PATH = the_setup_file;
			}
			else
			{
				// the CBM SW is too new, so we don't have a Setup file for it
				Utils.G3_XML_SETUP_FILE_PATH = xml_root_path + "\\SETUP_DEFAULT.xml";
			}

			Console.WriteLine("Using SETUP XML: {0}", Utils.G3_XML_SETUP_FILE_PATH);

			if (version != null)
			{
				Utils.Revision = version;
			}
			else
			{
				Utils.Revision = "DEFAULT";
			}
		}

		private bool ReadSampleFormats()
		{
			bool ReadOK = true;

			return(ReadOK);
		}

        public string SendFile(string local_file_path, string remote_file_name)
		{
			return ("This method is deprecated.  Remnant of FTP version of G3Fetch.");
		}

        /// <summary>
        /// Handles exception replies reported by the Modbus library. It logs the function and
        /// exception codes and sets ModbusError. Codes above 250 also stop point polling and throw
        /// from inside the handler.
        /// </summary>
        private void modbus_client_OnException(ushort id, byte function, byte exception)
        {
			Console.WriteLine("modbus_client_OnException: function={0} exception={1}", function, exception );
            ModbusError = true;

            // a modbus slave indicated that we have done something terrible - no recovery possible, so just bail
            if (exception > 250)  // 251-255 are reserved for user defined modbus exceptions
            {
                StopModbus();
                throw new Exception(String.Format("Please Restart Application - Fatal Modbus Communication Error - Function: {0} Exception: {1}",
                    function.ToString(), exception.ToString()));
            }
        }

		#endregion

		#region WAVEFORM_ROUTINES
		/// <summary>
		/// Captures waveforms for paths 1 to 8, with two one-second sleeps per path plus polling
		/// and reads, so a full pass takes at least sixteen seconds. The boolean results of
		/// PrepareWaveforms and ExportWaveforms are not checked, so each path is attempted whatever
		/// happened to the previous one.
		/// </summary>
		public void ReadWaveformsFromG3()
        {
            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

			// Although it would seem that if you call for path paths that
			// exceed what the G3 has available, you only get what it has
			// available -- this would ONLY be true for calling a path number
			// explicitly, so we create a reasonable value for the maximum
			// number of paths that we'll ever produce, and call for that
			// many paths to insure that we get what's there:
            waveform_pass_complete = false;
			for (int wf_path = 1; wf_path <= 8; ++wf_path)
            {
				PrepareWaveforms(fetch_username, fetch_password);

				// The read doesn't actually seem to need the time to begin to settle,
				// but I put it in place to act as a pause between getting subsequent
				// paths:
				System.Threading.Thread.Sleep(1000);

				ExportWaveforms((short)wf_path);
				System.Threading.Thread.Sleep(1000);

                // allow the waveform acquisition to be killed from the main thread now
                if (modbus_thread_done == true)
                {
                    break;
                }
            }
            // This is set only after the loop ends, and also after the early break on
            // modbus_thread_done, which lets ModbusProcessing run its unlock and close step.
            waveform_pass_complete = true;
		}
		#endregion

		#region SETUP_ROUTINES
		/// <summary>
		/// Uploads the setup without any access check and returns whatever UploadSetupFile returns;
		/// setup exists only after the constructor has run CoalesceXMLFiles.
		/// </summary>
		public string ReadSetupFromG3()
		{
            // the Modbus client will get instantiated after error connecting to revision numbers
            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

			return(setup.UploadSetupFile(fetch_local_path, modbus_client, g));
		}

        /// <summary>
        /// Writes 1 to the lock register, waits a second for the meter to act, and returns the
        /// access level read back; UnlockG3 does the same with 0. Callers compare the returned
        /// level and do not assume the lock succeeded.
        /// </summary>
        public short LockG3()
        {
            byte[] iresult = new byte[2];
            short ushort_0 = 1;

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

            // The buffer also receives the write reply and is then reused as the read buffer for
            // the access level.
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), LOCK_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
            System.Threading.Thread.Sleep(1000);
            modbus_client.ReadInputRegister(Utils.ModbusTID(), ACCESS_LEVEL_REGISTER, (ushort)1, ref iresult);

            return(swap.Swap(BitConverter.ToInt16(iresult, 0)));
        }

        public short UnlockG3()
        {
            byte[] iresult = new byte[2];
            short ushort_0 = 0;

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

            modbus_client.WriteSingleRegister(Utils.ModbusTID(), LOCK_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
            System.Threading.Thread.Sleep(1000);
            modbus_client.ReadInputRegister(Utils.ModbusTID(), ACCESS_LEVEL_REGISTER, (ushort)1, ref iresult);

            return (swap.Swap(BitConverter.ToInt16(iresult, 0)));
        }

        #endregion

		/// <summary>
		/// Returns 1 when the meter ends at or above the requested level, 3 when the level is still
		/// 0 after trying, 2 when the level is below 10 but not 0, and 0 for 10 or more but below
		/// the request. For example, a request of 11 from level 0 gives 1 if login yields 2 and the
		/// lock then yields 11. It gives 2 if the lock yields 2 instead.
		/// </summary>
		public int ObtainG3AccessLevel(string username, string password, short requested_access_level)
        {
            byte[] iresult = new byte[2];

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

            modbus_client.ReadInputRegister(Utils.ModbusTID(), ACCESS_LEVEL_REGISTER, (ushort)1, ref iresult);
            short actual_access_level = swap.Swap(BitConverter.ToInt16(iresult, 0));

            // No writes happen when the level is already high enough, so a caller can get 1
            // without having logged in itself.
            if (actual_access_level >= requested_access_level)
            {
                return (1);  // don't have to talk to G3, we're already at a high enough access level inside CBM
            }

            // no point in going down this path if we're already logged in at a higher level
     		if (actual_access_level == 0)
            {
				// Login is tried only from level 0. A nonzero level below the request goes
				// straight to the lock step.
				actual_access_level = LoginG3(username, password); // login first
            }

			// only lock if we're not already locked above the requested level; also do not attempt to lock if "read only"
			// was requested, which would result in a value of 255 or less being sent to the LockG3() method; only 22, 21, 11, 12
			// will initate a lock attempt
			if ((actual_access_level < requested_access_level) && (requested_access_level > 10))
            {
				actual_access_level = LockG3(); // lock next
            }

			// access level has been achieved, so no i/o is needed now
			if (actual_access_level >= requested_access_level)
            {
                return (1);  // no problemo, it's already good enough
            }

            // failed to login?
              else if (actual_access_level == 0)
                {
                    return (3);
                }

				else if (actual_access_level < 10)  // we got 00, 01, 02 back, which is not a valid lock mode
            {
                return (2);
            }
				else
				{
					return (0);
				}
            }

        /// <summary>
        /// Needs Factory access. It then sets the first output to forced mode (2), waits a second,
        /// and writes the float as two registers. The lock stays in place afterwards and UnForceAO1
        /// releases it. Access code 0 returns without any action or exception.
        /// </summary>
        public void ForceAO1(float force_value)
        {
            int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)UserLevel.Factory);

            if (check_access == 1)
            {
                byte[] iresult = new byte[2];
                short ushort_0 = 2;  // force mode (mode values: 0 = normal, 1 = cal mode, 2 = forced value)

                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                    modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
                }

                ModbusError = false;
                modbus_client.WriteSingleRegister(Utils.ModbusTID(), IOPDAC1OVERRIDE_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
                System.Threading.Thread.Sleep(1000);
                modbus_client.WriteMultipleRegister(Utils.ModbusTID(), IOPDAC1OVRDVAL_REGISTER, BitConverter.GetBytes(swap.Swap(force_value)), ref iresult);

                if (ModbusError)
                {
                    throw new Exception(String.Format("Error Forcing Analog Output 1", new object[0]));
                }

                MessageBox.Show("Forced Analog Output 1");
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("Force Analog Output 1: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("Force Analog Output 1: Error Logging in", new object[0]));
            }
        }

        /// <summary>
        /// Runs the same sequence as ForceAO1 against the second output's override and value
        /// registers.
        /// </summary>
        public void ForceAO2(float force_value)
        {
            int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)UserLevel.Factory); // Obtain Access Level

            if (check_access == 1)
            {
                byte[] iresult = new byte[2];
                short ushort_0 = 2;  // force mode (mode values: 0 = normal, 1 = cal value, 2 = forced value)

                ModbusError = false;

                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                    modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
                }
                modbus_client.WriteSingleRegister(Utils.ModbusTID(), IOPDAC2OVERRIDE_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
                System.Threading.Thread.Sleep(1000);
                modbus_client.WriteMultipleRegister(Utils.ModbusTID(), IOPDAC2OVRDVAL_REGISTER, BitConverter.GetBytes(swap.Swap(force_value)), ref iresult);

                if (ModbusError)
                {
                    throw new Exception(String.Format("Error Forcing Analog Output 2", new object[0]));
                }

                MessageBox.Show("Forced Analog Output 2");
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("Force Analog Output 2: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("Force Analog Output 2: Error Logging in", new object[0]));
            }
        }

        /// <summary>
        /// Returns the first output to normal mode (0) and then unlocks. If the write reports an
        /// error, the exception is thrown before UnlockG3 runs and the lock remains.
        /// </summary>
        public void UnForceAO1()
        {
            int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)UserLevel.Factory);

            if (check_access == 1)
            {
                byte[] iresult = new byte[2];
                short ushort_0 = 0;  // unforce = going back to normal mode

                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                    modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
                }

                ModbusError = false;
                modbus_client.WriteSingleRegister(Utils.ModbusTID(), IOPDAC1OVERRIDE_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
                System.Threading.Thread.Sleep(1000);

                if (ModbusError)
                {
                    throw new Exception(String.Format("Unforce Analog Output 1: Error writing to register {0}", IOPDAC1OVERRIDE_REGISTER));
                }

                MessageBox.Show("Unforced Analog Output 1");

				// go back to low access level once finished unforcing
                UnlockG3();
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("Unforce Analog Output 1: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("Unforce Analog Output 1: Error Logging in", new object[0]));
            }
        }

        /// <summary>
        /// Same as UnForceAO1, for the second output's override register.
        /// </summary>
        public void UnForceAO2()
        {
            int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)UserLevel.Factory);

            if (check_access == 1)
            {
                byte[] iresult = new byte[2];
                short ushort_0 = 0;  // force mode (mode values: 0 = normal, 1 = cal value, 2 = forced value)

                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                    modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
                }

                ModbusError = false;
                modbus_client.WriteSingleRegister(Utils.ModbusTID(), IOPDAC2OVERRIDE_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
                System.Threading.Thread.Sleep(1000);

                if (ModbusError)
                {
                    throw new Exception(String.Format("Unforce Analog Output 2: Error writing to register {0}", IOPDAC2OVERRIDE_REGISTER));
                }

                MessageBox.Show("Unforced Analog Output 2");

				//go back to low access level once finished unforcing
				UnlockG3();
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("Unforce Analog Output 2: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("Unforce Analog Output 2: Error Logging in", new object[0]));
            }
        }

		/// <summary>
		/// Needs Advanced access. It writes 0 to the clear register and unlocks only when the write
		/// reported no error.
		/// </summary>
		public void ClearPersistentAlarms()
        {
            int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)UserLevel.Advanced);

            if (check_access == 1)
            {
                byte[] iresult = new byte[2];
                short ushort_0 = 0;

                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                    modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
                }

                ModbusError = false;
                modbus_client.WriteSingleRegister(Utils.ModbusTID(), CLEAR_PA_ALARM_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);

                if (ModbusError)
                {
                    throw new Exception(String.Format("Clear Persistent Alarms: Error Writing to {0}", CLEAR_PA_ALARM_REGISTER));
                }

                MessageBox.Show("Cleared Persistent Alarms");

				//go back to low access level once finished unforcing
				UnlockG3();
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("Unforce Analog Output 2: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("Unforce Analog Output 2: Error Logging in", new object[0]));
            }
        }

        /// <summary>
        /// Writes the user name and password into four registers each, two ASCII characters per
        /// register. It then writes 1 to the login register, waits a second and returns the access
        /// level read back. The characters come from the credentials stored by the constructor; the
        /// username and password arguments are not read.
        /// </summary>
        public short LoginG3(string username, string password)
        {
            byte[] iresult = new byte[2];
            byte[] asciiusername = new byte[8];
            byte[] asciipassword = new byte[8];
            ushort asciiu0;
            ushort asciiu1;
            ushort asciiu2;
            ushort asciiu3;
            short ushort_0 = 0;

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

            // Each credential must encode to at most 8 ASCII bytes, because CopyTo throws
            // ArgumentException for longer strings. Shorter ones leave zero bytes at the end:
            // "abc" puts 'c' and a zero byte in the second register and leaves the last two
            // registers 0.
            Encoding.ASCII.GetBytes(fetch_username).CopyTo(asciiusername, 0);
            Encoding.ASCII.GetBytes(fetch_password).CopyTo(asciipassword, 0);

			// Username
            asciiu0 = BitConverter.ToUInt16(asciiusername, 0);
            asciiu1 = BitConverter.ToUInt16(asciiusername, 2);
            asciiu2 = BitConverter.ToUInt16(asciiusername, 4);
            asciiu3 = BitConverter.ToUInt16(asciiusername, 6);

            // Only the username registers are logged in hex; the password registers are not
            // printed.
            Console.WriteLine("Username = {0} {1} {2} {3}", asciiu0.ToString("X4"), asciiu1.ToString("X4"), asciiu2.ToString("X4"), asciiu3.ToString("X4"));

            // ToUInt16 and GetBytes use the same host byte order, so each register receives its
            // two characters in string order; "ab" goes out as the bytes 'a' and 'b'. Swap is not
            // applied to these character registers.
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), USER_1_REGISTER, BitConverter.GetBytes(asciiu0), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), USER_2_REGISTER, BitConverter.GetBytes(asciiu1), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), USER_3_REGISTER, BitConverter.GetBytes(asciiu2), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), USER_4_REGISTER, BitConverter.GetBytes(asciiu3), ref iresult);
            System.Threading.Thread.Sleep(1);

            // Password
            asciiu0 = BitConverter.ToUInt16(asciipassword, 0);
            asciiu1 = BitConverter.ToUInt16(asciipassword, 2);
            asciiu2 = BitConverter.ToUInt16(asciipassword, 4);
            asciiu3 = BitConverter.ToUInt16(asciipassword, 6);

            modbus_client.WriteSingleRegister(Utils.ModbusTID(), PASS_1_REGISTER, BitConverter.GetBytes(asciiu0), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), PASS_2_REGISTER, BitConverter.GetBytes(asciiu1), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), PASS_3_REGISTER, BitConverter.GetBytes(asciiu2), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), PASS_4_REGISTER, BitConverter.GetBytes(asciiu3), ref iresult);
            System.Threading.Thread.Sleep(1); 

            ushort_0 = 1;
            // The login command itself is swapped like the other numeric writes.
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), LOGIN_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
            System.Threading.Thread.Sleep(1000);
            modbus_client.ReadInputRegister(Utils.ModbusTID(), ACCESS_LEVEL_REGISTER, (ushort)1, ref iresult);

            return(swap.Swap(BitConverter.ToInt16(iresult, 0)));
        }

        /// <summary>
        /// Writes 0 to the login register and reads the access level back straight away, without
        /// the one-second wait used by LoginG3. Writing 0 without Swap gives the same bytes either
        /// way.
        /// </summary>
        public short LogoutG3()
        {
            byte[] iresult = new byte[2];
            short ushort_0 = 0;

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

            ushort_0 = 0;
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), LOGIN_REGISTER, BitConverter.GetBytes(ushort_0), ref iresult);
            modbus_client.ReadInputRegister(Utils.ModbusTID(), ACCESS_LEVEL_REGISTER, (ushort)1, ref iresult);

            return(swap.Swap(BitConverter.ToInt16(iresult, 0)));
        }

        /// <summary>
        /// Makes the same credential writes as LoginG3 from the stored credentials, with 10 ms gaps
        /// between the password registers. It then writes 1 to login and 1 to lock, waiting a
        /// second after each. The resulting level is only printed and is not returned.
        /// </summary>
        public void LoginAndLockG3(string username, string password)
        {
            byte[] iresult = new byte[2];
            byte[] asciiu0arr = new byte[8];
            byte[] asciiu1arr = new byte[8];
            ushort asciiu0;
            ushort asciiu1;
            ushort asciiu2;
            ushort asciiu3;
            short ushort_0 = 0;

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

            ModbusError = false;
            Encoding.ASCII.GetBytes(fetch_username).CopyTo(asciiu0arr, 0);
            Encoding.ASCII.GetBytes(fetch_password).CopyTo(asciiu1arr, 0);

            // Username
            asciiu0 = BitConverter.ToUInt16(asciiu0arr, 0);
            asciiu1 = BitConverter.ToUInt16(asciiu0arr, 2);
            asciiu2 = BitConverter.ToUInt16(asciiu0arr, 4);
            asciiu3 = BitConverter.ToUInt16(asciiu0arr, 6);

            Console.WriteLine("Username = {0} {1} {2} {3}", asciiu0.ToString("X4"), asciiu1.ToString("X4"), asciiu2.ToString("X4"), asciiu3.ToString("X4"));

            modbus_client.WriteSingleRegister(Utils.ModbusTID(), USER_1_REGISTER, BitConverter.GetBytes(asciiu0), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), USER_2_REGISTER, BitConverter.GetBytes(asciiu1), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), USER_3_REGISTER, BitConverter.GetBytes(asciiu2), ref iresult);
            System.Threading.Thread.Sleep(1);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), USER_4_REGISTER, BitConverter.GetBytes(asciiu3), ref iresult);
            System.Threading.Thread.Sleep(1);

            // Password
            asciiu0 = BitConverter.ToUInt16(asciiu1arr, 0);
            asciiu1 = BitConverter.ToUInt16(asciiu1arr, 2);
            asciiu2 = BitConverter.ToUInt16(asciiu1arr, 4);
            asciiu3 = BitConverter.ToUInt16(asciiu1arr, 6);

            modbus_client.WriteSingleRegister(Utils.ModbusTID(), PASS_1_REGISTER, BitConverter.GetBytes(asciiu0), ref iresult);
            System.Threading.Thread.Sleep(10);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), PASS_2_REGISTER, BitConverter.GetBytes(asciiu1), ref iresult);
            System.Threading.Thread.Sleep(10);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), PASS_3_REGISTER, BitConverter.GetBytes(asciiu2), ref iresult);
            System.Threading.Thread.Sleep(10);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), PASS_4_REGISTER, BitConverter.GetBytes(asciiu3), ref iresult);
            System.Threading.Thread.Sleep(10);

            ushort_0 = 1;
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), LOGIN_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
            System.Threading.Thread.Sleep(1000);

            // ushort_0 is still 1 from the login command and serves as the lock value.
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), LOCK_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
            System.Threading.Thread.Sleep(1000);

            modbus_client.ReadInputRegister(Utils.ModbusTID(), ACCESS_LEVEL_REGISTER, (ushort)1, ref iresult);
            short accesslevel = swap.Swap(BitConverter.ToInt16(iresult, 0));

            Console.WriteLine("Access level is {0}", accesslevel);
        }

        /// <summary>
        /// Writes 0 to the login and lock registers back to back, with no wait and no read-back.
        /// </summary>
        public void LogoutAndUnlockG3()
        {
            byte[] iresult = new byte[2];
            short ushort_0 = 0;

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

            ushort_0 = 0;
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), LOGIN_REGISTER, BitConverter.GetBytes(ushort_0), ref iresult);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), LOCK_REGISTER, BitConverter.GetBytes(ushort_0), ref iresult);
        }

        /// <summary>
        /// Needs Maintenance access. It writes 1 to TOTALIZER_RESET_REGISTER, waits a second, and
        /// unlocks only when no Modbus error was reported.
        /// </summary>
        public void ClearG3Totalizers()
        {

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)UserLevel.Maintenance); // Obtain Access Level

            if (check_access == 1)
            {
                byte[] iresult = new byte[2];
                ushort ushort_0 = 1; // Clear totalizers for MODBUS_CLEAR_TOTS = 1

                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                    modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
                }

                ModbusError = false;
                modbus_client.WriteSingleRegister(Utils.ModbusTID(), TOTALIZER_RESET_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
                System.Threading.Thread.Sleep(1000);

                if (ModbusError)
                {
                    throw new Exception(String.Format("ClearG3Totalizers: Error Writing to Modbus Register", new object[0]));
                }

                MessageBox.Show("Cleared G3 Totalizers");
                UnlockG3(); // Reset access level
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("ClearG3Totalizers: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("ClearG3Totalizers: Error Logging In", new object[0]));
            }
        }

        /// <summary>
        /// Writes 2 to the same register as ClearG3Totalizers, but unlocks before checking
        /// ModbusError, so the lock is released whether or not the write failed.
        /// </summary>
        public void ClearG3VelocityProfile()
        {
			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)UserLevel.Maintenance); // Obtain Access Level

            if (check_access == 1)
            {
                byte[] iresult = new byte[2];
                ushort ushort_0 = 2; // Clear velocity profile for MODBUS_CLEAR_PROFILE = 2

                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                    modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
                }

                ModbusError = false;
                modbus_client.WriteSingleRegister(Utils.ModbusTID(), TOTALIZER_RESET_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
                System.Threading.Thread.Sleep(1000);

                UnlockG3();

                if (ModbusError)
                {
                    throw new Exception(String.Format("ClearG3VelocityProfile: error writing to Modbus register", new object[0]));
                }
                else
                {
                    MessageBox.Show("Cleared G3 Velocity Profile");
                }
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("ClearG3VelocityProfile: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("ClearG3VelocityProfile: Error Logging in", new object[0]));
            }
        }

        /// <summary>
        /// Access is obtained before the arguments are validated, so an out-of-range argument
        /// throws after the meter may already be logged in and locked. The date is checked only
        /// against 1 to 31, not against the month. The eight clock writes and the final set-time
        /// write each wait one second, so a successful call takes about nine seconds.
        /// </summary>
        public void WriteG3Time(ushort century, ushort year, ushort month, ushort date, ushort day, ushort hour, ushort minute, ushort second)
        {
			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)UserLevel.Maintenance);

            if (check_access == 1)
            {
                byte[] iresult = new byte[1];
                ushort ushort_0 = 1; // Force RTC to use the new values written to the following registers.

				if (((century > 2)  || (century <  0)))
				{
					throw new Exception(String.Format("WriteG3Time: century must be [0..2]", new object[0]));
				}

				if (((year    > 99) || (year    <  0)))
				{
					throw new Exception(String.Format("WriteG3Time: year must be [0..99]", new object[0]));
				}

				if (((month   > 12) || (month   <  1)))
				{
					throw new Exception(String.Format("WriteG3Time: month must be [1..12]", new object[0]));
				}

				if (((date    > 31) || (date    <  1)))
				{
					throw new Exception(String.Format("WriteG3Time: date must be [1..31]", new object[0]));
				}

				if (((day     > 7) || (day      <  1)))
				{
					throw new Exception(String.Format("WriteG3Time: day must be [1..7]", new object[0]));
				}

				if (((hour    > 23) || (hour    <  0)))
				{
					throw new Exception(String.Format("WriteG3Time: hour must be [0..23]", new object[0]));
				}

				if (((minute  > 59) || (minute  <  0)))
				{
					throw new Exception(String.Format("WriteG3Time: minute must be [0..59]", new object[0]));
				}

				if (((second  > 59) || (second  <  0)))
				{
					throw new Exception(String.Format("WriteG3Time: second must be [0..59]", new object[0]));
				}

				if (modbus_client == null)
				{
					modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
					modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
				}

				ModbusError = false;
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_CENTURY_REGISTER, BitConverter.GetBytes(swap.Swap(century)), ref iresult);
				System.Threading.Thread.Sleep(1000);
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_YEAR_REGISTER,    BitConverter.GetBytes(swap.Swap(year)),    ref iresult);
				System.Threading.Thread.Sleep(1000);
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_MONTH_REGISTER,   BitConverter.GetBytes(swap.Swap(month)),   ref iresult);
				System.Threading.Thread.Sleep(1000);
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_DATE_REGISTER,    BitConverter.GetBytes(swap.Swap(date)),    ref iresult);
				System.Threading.Thread.Sleep(1000);
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_DAY_REGISTER,     BitConverter.GetBytes(swap.Swap(day)),     ref iresult);
				System.Threading.Thread.Sleep(1000);
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_HOUR_REGISTER,    BitConverter.GetBytes(swap.Swap(hour)),    ref iresult);
				System.Threading.Thread.Sleep(1000);
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_MINUTE_REGISTER,  BitConverter.GetBytes(swap.Swap(minute)),  ref iresult);
				System.Threading.Thread.Sleep(1000);
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_SECOND_REGISTER,  BitConverter.GetBytes(swap.Swap(second)),  ref iresult);
				System.Threading.Thread.Sleep(1000);
				// Writing 1 here applies the eight values written above.
				modbus_client.WriteSingleRegister(Utils.ModbusTID(), RTC_SETTIME_REGISTER, BitConverter.GetBytes(swap.Swap(ushort_0)), ref iresult);
				System.Threading.Thread.Sleep(1000);


                if (ModbusError)
                {
                    throw new Exception(String.Format("WriteG3Time: error writing to RTC Modbus registers", new object[0]));
                }

				MessageBox.Show("Successfully Wrote Current PC Time to G3");
				
				//go back to low access level once finished
				UnlockG3(); 
				
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("WriteG3Time: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("WriteG3Time: Error Logging In", new object[0]));
            }
        }

        /// <summary>
		/// Write Input Calibration - enter value for Calibration, 
		/// then specify which cal is being done, this is an enum
		/// </summary>
		/// <returns></returns>
		public bool WriteInputCalibration(float cal_value, AnalogInputCal a)
        {
			// Writes the float calibration value, waits 250 ms, then writes the enum's numeric
			// code to ANALOG_CAL_REG. It does not create modbus_client when that is null, and any
			// exception in the try is replaced by a generic message. Access code 0 returns false
			// without throwing, and the lock is left in place.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Advanced));

            if (check_access == 1)
            {
				byte[] iresult = null;
				try
				{
					modbus_client.WriteMultipleRegister(Utils.ModbusTID(), ANALOG_CAL_VAL1, BitConverter.GetBytes(swap.Swap(cal_value)), ref iresult);
					System.Threading.Thread.Sleep(250);
					modbus_client.WriteSingleRegister(Utils.ModbusTID(),  ANALOG_CAL_REG,  BitConverter.GetBytes(swap.Swap((ushort)a)),  ref iresult);
					// The enumerated value is assumed to be the same as the required
					// register value, since the register value and enum value are NOT dynamically
					// simultaneously linked (i.e. if they are changed, the definitions below must also change).
					Console.WriteLine("Writing {0} to Analog Cal Register", (ushort)a);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during Input Calibration Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("InputCalibration: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("InputCalibration: Error Logging In", new object[0]));
            }
			return Success;
        }

		/// <summary>
		/// First step in Analog Output 1 Calibration
		/// </summary>
		/// <returns></returns>
		public bool AO1CalibrationStep1(float CalValue)
        {
			// Puts the first output in calibration mode (1), waits 250 ms and writes the float as
			// two registers. Each of the three steps obtains access again, and they must run in
			// the order 1, 2, 3 for the output to end in normal mode.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Factory));

            if (check_access == 1)
            {
				byte[] iresult = null;
				try
				{
				    ushort StepOne = 1;
					modbus_client.WriteSingleRegister(Utils.ModbusTID(), IOPDAC1OVERRIDE_REGISTER, BitConverter.GetBytes(swap.Swap(StepOne)), ref iresult);
					System.Threading.Thread.Sleep(250);
					modbus_client.WriteMultipleRegister(Utils.ModbusTID(),  IOPDAC1OVRDVAL_REGISTER,  BitConverter.GetBytes(swap.Swap(CalValue)), ref iresult);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during AO1CalibrationStep1 Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("AO1CalibrationStep1: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("AO1CalibrationStep1: Error Logging In", new object[0]));
            }
			return Success;
		}
        
		/// <summary>
		/// Second Step for AO1 Calibration, write HIGH/LOW Enum
		/// </summary>
		/// <returns></returns>
		public bool AO1CalibrationStep2(float CalCurrent, AnalogOutput1Cal HighOrLow)
        {
			// Writes the measured current as a float at ANALOG_CAL_VAL1. After 250 ms it writes
			// code 9 or 10 from AnalogOutput1Cal to ANALOG_CAL_REG and prints the code.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Factory));

            if (check_access == 1)
            {
				byte[] iresult = null;
				try
				{
					modbus_client.WriteMultipleRegister(Utils.ModbusTID(), ANALOG_CAL_VAL1, BitConverter.GetBytes(swap.Swap(CalCurrent)), ref iresult);
					System.Threading.Thread.Sleep(250);
					ushort AO_Calibrate = (ushort)HighOrLow;
					Console.WriteLine((int)AO_Calibrate);
					modbus_client.WriteSingleRegister(Utils.ModbusTID(),  ANALOG_CAL_REG,  BitConverter.GetBytes(swap.Swap(AO_Calibrate)),  ref iresult);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during AO1CalibrationStep2 Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("AO1CalibrationStep2: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("AO1CalibrationStep2: Error Logging In", new object[0]));
            }
			return Success;
		}
		/// <summary>
		/// Last Step in AO Calibration - Write Unforce Value
		/// </summary>
		/// <returns></returns>
		public bool AO1CalibrationStep3()
        {
			// Writes 0 to the first output's override register, returning it to normal mode; the
			// lock is not released here.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Factory));

            if (check_access == 1)
            {
				byte[] iresult =null;
				try
				{
				    ushort UnForceOnIOM = 0;
					modbus_client.WriteSingleRegister(Utils.ModbusTID(), IOPDAC1OVERRIDE_REGISTER, BitConverter.GetBytes(swap.Swap(UnForceOnIOM)), ref iresult);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during AO1CalibrationStep3 Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("AO1CalibrationStep3: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("AO1CalibrationStep3: Error Logging In", new object[0]));
            }
			return Success;
		}
		/// <summary>
		/// First step in Analog Output 2 Calibration
		/// </summary>
		/// <returns></returns>
		public bool AO2CalibrationStep1(float CalValue)
        {
			// Same as AO1CalibrationStep1, on the second output's override and value registers.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Factory));

            if (check_access == 1)
            {
				byte[] iresult = null;
				try
				{
				    ushort StepOne = 1;
					modbus_client.WriteSingleRegister(Utils.ModbusTID(), IOPDAC2OVERRIDE_REGISTER, BitConverter.GetBytes(swap.Swap(StepOne)), ref iresult);
					System.Threading.Thread.Sleep(250);
					modbus_client.WriteMultipleRegister(Utils.ModbusTID(),  IOPDAC2OVRDVAL_REGISTER,  BitConverter.GetBytes(swap.Swap(CalValue)), ref iresult);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during AO2CalibrationStep1 Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("AO2CalibrationStep1: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("AO2CalibrationStep1: Error Logging In", new object[0]));
            }
			return Success;
		}

		/// <summary>
		/// Second Step for AO2 Calibration, write HIGH/LOW Enum
		/// </summary>
		/// <returns></returns>
        public bool AO2CalibrationStep2(float CalCurrent, AnalogOutput2Cal HighOrLow)
        {
			// Same as AO1CalibrationStep2, writing code 11 or 12 from AnalogOutput2Cal.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Factory));

            if (check_access == 1)
            {
				byte[] iresult =null;
				try
				{
					modbus_client.WriteMultipleRegister(Utils.ModbusTID(), ANALOG_CAL_VAL1, BitConverter.GetBytes(swap.Swap(CalCurrent)), ref iresult);
					System.Threading.Thread.Sleep(250);
					modbus_client.WriteSingleRegister(Utils.ModbusTID(),    ANALOG_CAL_REG,  BitConverter.GetBytes(swap.Swap((ushort)HighOrLow)),   ref iresult);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during AO2CalibrationStep2 Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("AO2CalibrationStep2: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("AO2CalibrationStep2: Error Logging In", new object[0]));
            }
			return Success;
		}

		/// <summary>
		/// Last Step in AO Calibration - Write Unforce Value
		/// </summary>
		/// <returns></returns>
		public bool AO2CalibrationStep3()
        {
			// Returns the second output to normal mode, as AO1CalibrationStep3 does for the first;
			// the lock stays in place.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Factory));

            if (check_access == 1)
            {
				byte[] iresult =null;
				try
				{
				    ushort UnForceOnIOM = 0;
					modbus_client.WriteSingleRegister(Utils.ModbusTID(), IOPDAC2OVERRIDE_REGISTER, BitConverter.GetBytes(swap.Swap(UnForceOnIOM)), ref iresult);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during AO2CalibrationStep3 Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("AO2CalibrationStep3: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("AO2CalibrationStep3: Error Logging In", new object[0]));
            }
			return Success;
		}

		/// <summary>
		/// Force Pulse Output
		/// </summary>
		/// <returns>true/false usage messages are returned from Fetcher.cs</returns>
		public bool ForcePulseOutput(ushort OverrideVal)
        {
			// Writes the value before the override flag, so the pulser already holds the new value
			// when forcing (1) takes effect. It needs Factory access and uses modbus_client
			// without creating it.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Factory));

            if (check_access == 1)
            {
				byte[] iresult = null;
				try
				{
					ushort Force = 1;
					modbus_client.WriteSingleRegister(Utils.ModbusTID(), PULSER_OVRD_VAL, BitConverter.GetBytes(swap.Swap(OverrideVal)), ref iresult);
					System.Threading.Thread.Sleep(250);
					modbus_client.WriteSingleRegister(Utils.ModbusTID(), PULSER_OVERRIDE, BitConverter.GetBytes(swap.Swap(Force)), ref iresult);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during ForcePulseOutput Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("ForcePulseOutput: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("ForcePulseOutput: Error Logging In", new object[0]));
            }
			return Success;
		}

		/// <summary>
		/// Unforce Pulse Output
		/// </summary>
		/// <returns>true/false usage messages are returned from Fetcher.cs</returns>
		public bool UnforcePulseOutput()
        {
			// Writes 0 to the pulser override register only; the override value register keeps its
			// last value.
			bool Success = false;

			int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Factory));

            if (check_access == 1)
            {
				byte[] iresult = null;
				try
				{
					ushort Force = 0;
					modbus_client.WriteSingleRegister(Utils.ModbusTID(), PULSER_OVERRIDE, BitConverter.GetBytes(swap.Swap(Force)), ref iresult);
					Success = true;
				}
				catch
				{
					Success = false;
					throw new Exception("A modbus error occurred during Unforce Calibration Write");
				}
            }
            else if (check_access == 2)
            {
                throw new Exception(String.Format("UnforcePulseOutput: Error Obtaining Lock", new object[0]));
            }
            else if (check_access == 3)
            {
                throw new Exception(String.Format("UnforcePulseOutput: Error Logging In", new object[0]));
            }
			return Success;
		}

		/// <summary>
		/// Needs Maintenance access before handing the file name, the client and this instance to
		/// SetupFile.DownloadSetupFile. Access code 0 returns without any action.
		/// </summary>
		public void WriteSetupToG3(string fname)
		{
				int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, (short)(UserLevel.Maintenance));

				if(check_access == 1)
				{
					if (modbus_client == null)
					{
						modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
						modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
					}

					setup.DownloadSetupFile(fname, modbus_client, this);
				}
				else if(check_access == 2)
				{
					throw new Exception(String.Format("DownloadSetupFile: Error Obtaining Lock", new object[0]));
				}
				else if(check_access == 3)
				{
					throw new Exception(String.Format("DownloadSetupFile: Error Logging In", new object[0]));
				}
		}

		#region POINT_ROUTINES
		/// <summary>
		/// Lists the G3 names from the loaded sample format; it returns an empty list while sf is
		/// null.
		/// </summary>
		public List<string> GetG3PointNames()
		{
			List<string> basket = new List<string>();

			if (sf != null)
			{			
				foreach (FieldFormat f in sf.Fields) // enumerate the ACTUAL points that were returned by modbus
				{
					basket.Add(f.Name);
				}
			}

			return(basket);
		}

        /// <summary>
        /// Uses the same field order as GetG3PointNames, so the two lists can be paired by index.
        /// </summary>
        public List<string> GetCBMPointNames()
        {
			List<string> basket = new List<string>();

			if (sf != null)
			{
				foreach (FieldFormat f in sf.Fields)  // enumerate the ACTUAL points that were returned by modbus
				{
					basket.Add(f.CanonicalName);
				}
			}

			return(basket);
        }

        /// <summary>
        /// FLOAT, INT32 and UINT32 take two registers. Every other type string, including an
        /// unknown one, counts as one register.
        /// </summary>
        private int NumRegistersFromType(string t)
        {
            if((t == "FLOAT") || (t == "INT32") || (t == "UINT32"))
            {
                return 2;
            }
            
            return 1;
        }

        /// <summary>
        /// Writes -1 to XPORT_REGISTER and polls it up to 100 times, with 1 ms sleeps, until it
        /// reads 0, returning false when the limit is reached. -1 is 0xFFFF, so writing it without
        /// Swap gives the same bytes either way.
        /// </summary>
        private bool PrepareWaveforms(string user, string pass)
        {
            short ushort_0 = -1; // Start the acquisition
            bool flag = false;
            byte[] iresult = new byte[1];

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }
            ushort_0 = -1;
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), XPORT_REGISTER, BitConverter.GetBytes(ushort_0), ref iresult);

            // i counts polls. The message reports it as milliseconds, although each poll also
            // includes a Modbus round trip.
            int i = 0;
			do 
            {
                System.Threading.Thread.Sleep(1);
                modbus_client.ReadHoldingRegister(Utils.ModbusTID(), XPORT_REGISTER, (ushort)1, ref iresult);

				if (swap.Swap(BitConverter.ToInt16(iresult, 0)) == 0) // 0 = Exporting complete
                {
                    Console.WriteLine("Waveforms ready for export in {0}ms", i);
                    flag = true;
                    break;
                }
            }
			while((++i) < 100);

            return flag;
        }

        /// <summary>
        /// Selects the path and waits up to 100 polls for XPORT_REGISTER to read 0. It then reads 8
        /// header registers at 2998, eight 64-register chunks from 3006 to 3517, and one holding
        /// register at WAVEFORM_TIMEBASE_REGISTER: 1042 bytes in all. A poll timeout or a short
        /// chunk returns false, while parse or binary failures are printed and still return true.
        /// </summary>
        private bool ExportWaveforms(short path)
        {
            bool Result = false;
            byte[] inputdata = null;

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }

            Console.WriteLine("Writing {0} to select path", path);
            modbus_client.WriteSingleRegister(Utils.ModbusTID(), XPORT_REGISTER, BitConverter.GetBytes(swap.Swap(path)), ref inputdata);
            Console.WriteLine("Write completed");

            int i = 0;
			do
            {
                System.Threading.Thread.Sleep(1);
                modbus_client.ReadHoldingRegister(Utils.ModbusTID(), XPORT_REGISTER, (ushort)1, ref inputdata);

				if (swap.Swap(BitConverter.ToInt16(inputdata, 0)) == 0)  // 0 = Exporting complete
                {
                    Console.WriteLine("Path {0} is ready in {1}ms", path, i);
                    Result = true;
                    break;
                }
            }
			while((++i) < 100);

			if (Result == false)
			{
				return(false);
			}

            // assemble the waveform in memory as a block
            MemoryStream Ms = new MemoryStream();
            modbus_client.ReadInputRegister(Utils.ModbusTID(), WAVEFORM_START_REGISTER, 8, ref inputdata);

            Ms.Write(inputdata, 0, inputdata.Length);
            // 3006 is WAVEFORM_START_REGISTER plus the 8 header registers already read.
            ushort reg_number = 3006;  // wTransmitBlockSize[3] + wReceiveSOSBlockSize[3] + LastBlockSize[2]
            // valuecount takes the values 0, 64, ..., 448 while it is below 512, giving exactly
            // eight chunks; the last chunk starts at 3006 + 448 = 3454.
            for (ushort valuecount = 0; valuecount < (WAVEFORM_NUM_REGISTERS - 8); valuecount += MAX_MODBUS_BLOCK_SIZE)
            {
                modbus_client.ReadInputRegister(Utils.ModbusTID(), reg_number, MAX_MODBUS_BLOCK_SIZE, ref inputdata);

                // Each chunk must return 128 bytes. A shorter reply abandons the path before
                // anything is parsed or written for it.
                if (inputdata.Length < (MAX_MODBUS_BLOCK_SIZE * 2))
                {
                    Console.WriteLine("ExportWaveForms: error on read of IR block {0} expected 64 regs, got {1} regs", reg_number, inputdata.Length / 2);
                    return (false);
                }

                Ms.Write(inputdata, 0, inputdata.Length);
                reg_number += MAX_MODBUS_BLOCK_SIZE;
            }
            // The timebase comes after the 520 waveform registers, so ModWaveform finds it in the
            // last two bytes of the block.
            modbus_client.ReadHoldingRegister(Utils.ModbusTID(), WAVEFORM_TIMEBASE_REGISTER, 1, ref inputdata);
            Ms.Write(inputdata, 0, inputdata.Length);

            System.Threading.Thread.Sleep(100);

            ModWaveform wf = null;
            try
            {
                // The CSV dump and the CBM binary are produced only if ModWaveform accepts the
                // assembled bytes.
                wf = new ModWaveform(Ms.ToArray());
                DumpModbusWaveformToCSV(wf, path);
                g.GenerateCBMWaveformBinary(fetch_local_path, wf, path);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return (true);
        }

        /// <summary>
        /// Reads every holding group and then every input group, decoding each group's points from
        /// its buffer, and then builds the CBM result binary from result_points. A list is read
        /// only when it has more than one group. Any exception, whether from Modbus, decoding or
        /// binary generation, becomes a console message and ends that poll.
        /// </summary>
        private void ReadAllG3PointsGrouped()
        {
            try
            {
             	DateTime dt1 = DateTime.Now;
	
                if (modbus_client == null)
                {
                    modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                    modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
                }

				DateTime dt2;
				if (hr_blocks.Count > 1)
				{
					foreach (ModGroup m in hr_blocks) 
					{
						// The library fills m.storage through the ref parameter, and
						// ReadG3PointsFromMem decodes from that buffer.
						modbus_client.ReadHoldingRegister( Utils.ModbusTID(), (ushort)m.register, (ushort)m.count, ref m.storage);

						foreach (FieldFormat fmt in m.points) 
						{
							ReadG3PointsFromMem(fmt, m);
						}
					}
				}

				if (ir_blocks.Count > 1)
				{
					foreach (ModGroup m in ir_blocks) 
					{
						modbus_client.ReadInputRegister( Utils.ModbusTID(), (ushort)m.register, (ushort)m.count, ref m.storage);
						
						foreach (FieldFormat fmt in m.points) 
						{
							ReadG3PointsFromMem(fmt, m);
						}
					}
				}

				dt2 = DateTime.Now;
				Console.WriteLine("ReadAllG3PointsGrouped executed in {0}ms", (new TimeSpan(dt2.Ticks - dt1.Ticks)).TotalMilliseconds);

                g.GenerateCBMResultBinary(fetch_local_path, result_points);
            }
            catch
            {
                Console.WriteLine("Error Reading Modbus Points");
            }
        }

		/// <summary>
		/// Decodes one point at two bytes per register from the start of its group. For example, in
		/// a group starting at register 100, a FLOAT at 103 is read from byte offset 6. An
		/// unrecognised type stores null. A field without a ModbusDataFields entry throws
		/// KeyNotFoundException before the try.
		/// </summary>
		private object ReadG3PointsFromMem(FieldFormat fld, ModGroup mg)
		{
			object point_value = null;
			InflatedField mdf = ModbusDataFields[fld.Name];
			// Picks the holding address when one is set, the same test CoalesceXMLFiles used to
			// place the field in hr_blocks or ir_blocks.
			int offset_into_group = ( (fld.ModbusAddress_Holding != 0xFFFF) ? fld.ModbusAddress_Holding : fld.ModbusAddress_Input) - mg.register;	
			offset_into_group *= 2;

			try
			{
				if (fld.DataType == "FLOAT")
				{
					point_value = swap.Swap(BitConverter.ToSingle(mg.storage, offset_into_group));
				}
				else if (fld.DataType == "INT32")
				{
					point_value = swap.Swap(BitConverter.ToInt32(mg.storage, offset_into_group));
				}
				else if (fld.DataType == "UINT32")
				{
					point_value = swap.Swap(BitConverter.ToUInt32(mg.storage, offset_into_group));
				}
				else if (fld.DataType == "SHORT")
				{
					point_value = swap.Swap(BitConverter.ToInt16(mg.storage, offset_into_group));
				}
				else if (fld.DataType == "USHORT")
				{
					point_value = swap.Swap(BitConverter.ToUInt16(mg.storage, offset_into_group));
				}
			}
			catch(Exception e)
			{
				throw new Exception(String.Format("ReadG3PointsFromMem: error reading field {0}\r\n{1}", fld.Name, e.Message));
			}

			mdf.val = point_value;
			return(point_value);
		}

		/// <summary>
		/// Writes data to a single point.  This API is only called by higher level API's to set ranges and totals.
		/// 
		/// </summary>
		/// <param name="name"></param>
		/// <param name="tmp_obj"></param>
		public void WritePointByCBMName(string name, Object tmp_obj)
		{
            // Finds the field by canonical name and requires the boxed argument to be exactly the
            // field's C# type: a USHORT field rejects a boxed int 5 but accepts (ushort)5.
            // Two-byte values go to the holding address, or to the input address when there is
            // none, with a single-register write; four-byte values use a multiple-register write.
            FieldFormat fld = sf.Fields.Find(delegate(FieldFormat item) { return item.CanonicalName.Equals(name); });
			
			if(fld == null)
            {
                throw new Exception(String.Format("WritePointByCBMName: point {0} not found", name));
            }

			bool temp = true;
			
			if((fld.DataType == "USHORT") && ((tmp_obj is ushort) == false))
			{
				temp = false;
			}
			else if((fld.DataType == "SHORT") && ((tmp_obj is short) == false))
			{
				temp = false;
			}
			else if((fld.DataType == "FLOAT") && ((tmp_obj is float) == false))
			{
				temp = false;
			}
			else if((fld.DataType == "INT32") && ((tmp_obj is int) == false))
			{
				temp = false;
			}
			else if((fld.DataType == "UINT32") && ((tmp_obj is uint) == false))
			{
				temp = false;
			}

            if(!temp)
            {
                throw new Exception(String.Format("WritePointByCBMName: expecting {0} type for {1}", fld.DataType, name));                
            }

            byte[] writebuf = null;

            if(fld.DataType == "USHORT")
            {
                writebuf = BitConverter.GetBytes(swap.Swap((ushort)tmp_obj));
            }
            else if(fld.DataType == "SHORT")
            {
                writebuf = BitConverter.GetBytes(swap.Swap((short)tmp_obj));
            }
            else if(fld.DataType == "FLOAT")
            {
                writebuf = BitConverter.GetBytes(swap.Swap((float)tmp_obj));
            }
            else if(fld.DataType == "INT32")
            {
                writebuf = BitConverter.GetBytes(swap.Swap((int)tmp_obj));
            }
            else if(fld.DataType == "UINT32")
            {
                writebuf = BitConverter.GetBytes(swap.Swap((uint)tmp_obj));
            }

            int mbbtr = ( (fld.ModbusAddress_Holding != 0xFFFF) ? fld.ModbusAddress_Holding : fld.ModbusAddress_Input);

            if (modbus_client == null)
            {
                modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
                modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
            }
			ModbusError = false;
            byte[] iresult = new byte[1];

			Console.WriteLine("WritePointByCBMName: writing to name={0} register={1} value={2}", fld.CanonicalName, mbbtr, tmp_obj);

            if (writebuf.Length == 2)
            {
                modbus_client.WriteSingleRegister(Utils.ModbusTID(), (ushort)mbbtr, writebuf, ref iresult);
            }
            else
            {
                modbus_client.WriteMultipleRegister(Utils.ModbusTID(), (ushort)mbbtr, writebuf, ref iresult);
            }

			if(ModbusError == true)
			{
				throw new Exception(String.Format("WritePointByCBMName: Modbus error writing to name={0} register={1} value={2}",
					fld.CanonicalName, mbbtr, tmp_obj));	
			}
		}

		/// <summary>
		/// Writes a point to a Modbus holding register using a raw Modbus address
		/// and the type of the data argument (primitive numeric type only).
		/// This method was added to support the G3SerialStlSupport app, which translates G1 protocol to G3 Modbus.  Use caution if adapting this
		/// for general use - it is not kosher to treat non-holding registers as though they were holding registers.
		/// </summary>
		/// <param name="hr"></param>
		/// <param name="tmp_obj"></param>
		public void WritePointByHr(ushort hr, Object tmp_obj, bool endian_swap)
		{
			// Picks the width from the boxed type: 2 bytes for short and ushort, 4 for int, uint
			// and float. Swap is applied only when endian_swap is true, and any other type throws
			// before the client is touched.
			byte[] writebuf = null;

			if(tmp_obj is ushort)
			{
				writebuf = (endian_swap == true) ? BitConverter.GetBytes(swap.Swap((ushort)tmp_obj)) : BitConverter.GetBytes((ushort)tmp_obj);
			}
			else if(tmp_obj is short)
			{
				writebuf = (endian_swap == true) ? BitConverter.GetBytes(swap.Swap((short)tmp_obj)) : BitConverter.GetBytes((short)tmp_obj);
			}
			else if(tmp_obj is float)
			{
				writebuf = (endian_swap == true) ? BitConverter.GetBytes(swap.Swap((float)tmp_obj)) : BitConverter.GetBytes((float)tmp_obj);
			}
			else if(tmp_obj is int)
			{
				writebuf = (endian_swap == true) ? BitConverter.GetBytes(swap.Swap((int)tmp_obj)) : BitConverter.GetBytes((int)tmp_obj);
			}
			else if(tmp_obj is uint)
			{
				writebuf = (endian_swap == true) ? BitConverter.GetBytes(swap.Swap((uint)tmp_obj)) : BitConverter.GetBytes((uint)tmp_obj); 
			}
			else
			{
				throw new Exception(String.Format("WritePointByHr: could not determine data type.  Supported types are UInt16, Int16, Single, Int32 and UInt32.", new object[0]));
			}

			if (modbus_client == null)
			{
				modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
				modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
			}
			ModbusError = false;
			byte[] iresult = new byte[1];

			if (writebuf.Length == 2)
			{
				Console.WriteLine("WritePointByHr register={0} value={1}", hr, tmp_obj);

				modbus_client.WriteSingleRegister(Utils.ModbusTID(), hr, writebuf, ref iresult);
			}
			else
			{
				Console.WriteLine("WritePointByHr register={0} value={1}", hr, tmp_obj);

				modbus_client.WriteMultipleRegister(Utils.ModbusTID(), hr, writebuf, ref iresult);
			}

			if(ModbusError == true)
			{
				throw new Exception(String.Format("WritePointByHr: Modbus error writing register={0} value={1}",
					hr, tmp_obj));	
			}

		}

		/// <summary>
		/// Calls a specific method to read the value of the point corresponding to the argument.
		/// If you already know the native (G3) name of the point, it can be read in a "raw" fashion
		/// using ReadPointByG3Name().
		/// </summary>
		/// <param name="name"></param>
		/// <returns>object</returns>
		public object ReadPointByG3Name(string name)
		{
			// Looks the field up by its G3 name; ReadPointInternal then updates the cached value
			// for that name.
			FieldFormat fld = sf.Fields.Find(delegate(FieldFormat item) { return item.Name.Equals(name); });
			
			if(fld == null)
            {
                throw new Exception(String.Format("ReadPointByG3Name: point {0} not found", name));
            }
			return(ReadPointInternal(fld));
		}

		/// <summary>
		/// Calls a specific method to read the value of the point corresponding to the argument.
		/// This method maps the "friendly" CBM Canonical Name to the native G3 name, and then 
		/// calls that method in turn.
		/// </summary>
		/// <param name="name"></param>
		/// <returns>object</returns>
		public object ReadPointByCBMName(string name)
		{
			FieldFormat fld = sf.Fields.Find(delegate(FieldFormat item) { return item.CanonicalName.Equals(name); });
			
			if(fld == null)
			{
				throw new Exception(String.Format("ReadPointByCBMName: point {0} not found", name));
			}

			return(ReadPointInternal(fld));
		}

		/// <summary>
		/// Reads a point from either hr or ir using a raw Modbus address argument and the
		/// type of tmp_obj to determine the amount of data to read.  This method was added
		/// to support the G3SerialStlSupport app, which translates G1 protocol to G3 Modbus.
		/// Use caution if adapting this for general use - it does not check for period
		/// separator "holding.register" nor does it validate that a modbus address passed as
		/// an argument actually makes sense for the meter.  If an invalid hr or ir address
		/// is passed into this method, Modbus (or perhaps the meter) will throw an exception
		/// as appropriate.
		/// </summary>
		/// <param name="hr"></param>
		/// <param name="ir"></param>
		/// <param name="tmp_obj"></param>
		/// <returns></returns>
		public object ReadPointByHrIr(ushort hr, ushort ir, Object tmp_obj)
		{
			// hr takes precedence, and 0xFFFF marks the register that is unused. The boxed tmp_obj
			// only selects the width and the decoding; its value is ignored. For example, hr =
			// 0xFFFF, ir = 40 and a boxed float read two input registers from 40 and return a
			// float.
			object point_value = null;
			byte[] thebytes;
			ushort npts;

			if (modbus_client == null)
			{
				modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
				modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
			}

			if((tmp_obj is float) || (tmp_obj is int) || (tmp_obj is uint))
			{
				thebytes = new byte[4];
				npts = 2; // 2 Modbus values (long or float)
			}
			else if((tmp_obj is short) || (tmp_obj is ushort))
			{
				thebytes = new byte[2];
				npts = 1; // 1 Modbus value (short or ushort)
			}
			else
			{
				throw new Exception(String.Format("ReadPointByHrIr: {0}/{1} unknown data type for tmp_obj parameter", hr, ir));
			}

			ushort mbbtr = 0xFFFF;  // null both registers, and set one to the non-null value 

			if(hr != 0xFFFF)
			{
				mbbtr = hr;
				modbus_client.ReadHoldingRegister(Utils.ModbusTID(), mbbtr, npts, ref thebytes); 
			}
			else if(ir != 0xFFFF)
			{
				mbbtr = ir;
				modbus_client.ReadInputRegister(Utils.ModbusTID(), mbbtr, npts, ref thebytes);
			}
			else
			{
				throw new Exception(String.Format("ReadPointByHrIr: no valid input or holding registers found for {0}/{1}", hr, ir));
			}

			if (thebytes == null)
			{
				throw new Exception(String.Format("ReadPointByHrIr: error reading register {0}", mbbtr));
			}

			try
			{
				if (tmp_obj is float)
				{
					point_value = swap.Swap(BitConverter.ToSingle(thebytes, 0));
				}
				else if (tmp_obj is int)
				{
					point_value = swap.Swap(BitConverter.ToInt32(thebytes, 0));
				}
				else if (tmp_obj is uint)
				{
					point_value = swap.Swap(BitConverter.ToUInt32(thebytes, 0));
				}
				else if (tmp_obj is short)
				{
					point_value = swap.Swap(BitConverter.ToInt16(thebytes, 0));
				}
				else if (tmp_obj is ushort)
				{
					point_value = swap.Swap(BitConverter.ToUInt16(thebytes, 0));
				}
			}
			catch(Exception e)
			{
				throw new Exception(String.Format("ReadPointByHrIr: error converting data after read for register {0}\r\n{1}", mbbtr, e.Message));
			}

			return(point_value);
		}

		/// <summary>
		/// Creates and caches the ModbusDataFields entry on the first read. It reads one or two
		/// registers from the holding address, or else from the input address, decodes them by
		/// DataType, and stores the value in the cache before returning it. Unknown types and
		/// fields with neither address throw.
		/// </summary>
		private object ReadPointInternal(FieldFormat fld)
		{
			object point_value = null;
			InflatedField mdf = null;
			
			if(!ModbusDataFields.ContainsKey(fld.Name)) 
			{
				mdf = new InflatedField(fld);
				ModbusDataFields.Add(fld.Name, mdf);
			} 
			else 
			{
				mdf = ModbusDataFields[fld.Name];
			}
			
			if (modbus_client == null)
			{
				modbus_client = new ModbusLibrary.Master(fetch_remote_host, 502);
				modbus_client.OnException += new ModbusLibrary.Master.ExceptionData(modbus_client_OnException);
			}
			byte[] thebytes;
			ushort npts;

			if(fld.DataType == "FLOAT" || fld.DataType == "INT32" || fld.DataType == "UINT32")
			{
				thebytes = new byte[4];
				npts = 2; // 2 Modbus values (long or float)
			}
			else if(fld.DataType == "SHORT" || fld.DataType == "USHORT")
			{
				thebytes = new byte[2];
				npts = 1; // 1 Modbus value (short or ushort)
			}
			else
			{
				throw new Exception(String.Format("ReadPointInternal: {0}/{1} unknown type {2} ", fld.CanonicalName, fld.Name, fld.DataType));
			}

			ushort mbbtr_hold = (ushort)fld.ModbusAddress_Holding;
			ushort mbbtr_input = (ushort)fld.ModbusAddress_Input;
			ushort mbbtr = 0xFFFF;  // null both registers, and set one to the non-null value 

			if(mbbtr_hold != 0xFFFF)
			{
				mbbtr = mbbtr_hold;
				modbus_client.ReadHoldingRegister(Utils.ModbusTID(), mbbtr, npts, ref thebytes); 
			}
			else if(mbbtr_input != 0xFFFF)
			{
				mbbtr = mbbtr_input;
				modbus_client.ReadInputRegister(Utils.ModbusTID(),   mbbtr, npts, ref thebytes);
			}
			else
			{
				throw new Exception(String.Format("ReadPointInternal: no valid input or holding registers found for {0}/{1}", fld.CanonicalName, fld.Name));
			}

			if(thebytes == null)
			{
				throw new Exception(String.Format("ReadPointInternal: error reading {0}/{1} from Modbus address {2}", fld.CanonicalName, fld.Name, mbbtr));
			}

			try
			{
				if(fld.DataType == "FLOAT")
				{
					point_value = swap.Swap(BitConverter.ToSingle(thebytes, 0));
				}
				else if(fld.DataType == "INT32")
				{
					point_value = swap.Swap(BitConverter.ToInt32(thebytes, 0));
				}
				else if(fld.DataType == "UINT32")
				{
				    point_value = swap.Swap(BitConverter.ToUInt32(thebytes, 0));
				}
				else if(fld.DataType == "SHORT")
				{
					point_value = swap.Swap(BitConverter.ToInt16(thebytes, 0));
				}
				else if(fld.DataType == "USHORT")
				{
				    point_value = swap.Swap(BitConverter.ToUInt16(thebytes, 0));
				}
			}
			catch(Exception e)
			{
				throw new Exception(String.Format("ReadPointInternal: error reading field {0}/{1}\r\n{2}", fld.CanonicalName, fld.Name, e.Message));
			}

			mdf.val = point_value;
			return(point_value);
		}
		#endregion

		#region RESULT_FILE_ROUTINES
		/// <summary>
		/// Limits a request to max files unless start or num is -1; -1 values pass through
		/// unchanged. With max 2400, start 2300 and num 200 become num 100, and start 2500 becomes
		/// start 2400 with num 0.
		/// </summary>
		private void ClampGetParms(ref int start, ref int num, int max)
		{
			if((start != -1) && (num != -1))
			{
				if(start > max)
				{
					start = max;
					num = 0;
					return; //NO_FILES_TO_GET
				}
				else
				{
					if( (start + num) > max)
					{
						num = max - start;
					} 
					// else leave num as is
				}
			}
		}

		/// <summary>
		/// Returns -1 for start -2 without fetching. Otherwise it clamps res, min, hour and day to
		/// the meter's file limits, leaving evt and cfg unclamped. It then stops the background
		/// result threads and returns the count that ProcessG3Fileset reports, passing
		/// logfile_noodger through to it.
		/// </summary>
		private int GetFilesFromRawSocket(string file_type, int start, int num, Func<int,int> logfile_noodger)
		{
			int num_got = 0;

			int mem_start = start;
			int mem_num = num;

			if (start == -2 ) // don't sync at all!
			{
				Console.WriteLine("Error, invalid start parameter value {0}", start);
				num_got = -1;
			}
			else
			{
				// actual constraints from G3
				if(file_type == "res")
				{
					ClampGetParms(ref mem_start, ref mem_num, 2400);
				}
				else if(file_type == "min")
				{
					ClampGetParms(ref mem_start, ref mem_num, 7200);
				}
				else if(file_type == "hour")
				{
					ClampGetParms(ref mem_start, ref mem_num, 10000);
				}
				else if(file_type == "day")
				{
					ClampGetParms(ref mem_start, ref mem_num, 4000);
				}

				// The result threads are stopped and joined here but are not restarted afterwards.
				StopResultThreads();

				num_got = g.ProcessG3Fileset(fetch_remote_host, file_type, mem_start, mem_num, logfile_noodger );
			}

			return(num_got);
		}

		/// <summary>
		/// Each size and fetch method returns 0 without contacting the meter when SERIAL_COMMS and
		/// SerialMB_Only are both true. Otherwise it delegates with the log type code res, min,
		/// hour, day, evt or cfg.
		/// </summary>
		public int GetResultSize()
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : g.GetLogSize("res", fetch_remote_host)));
		}

		public int GetMinuteSize()
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : g.GetLogSize("min",  fetch_remote_host)));
		}

		public int GetHourSize()
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : g.GetLogSize("hour", fetch_remote_host)));
		}

		public int GetDaySize()
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : g.GetLogSize("day", fetch_remote_host)));
		}

		public int GetEventSize()
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : g.GetLogSize("evt", fetch_remote_host)));
		}

		public int GetConfigSize()
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : g.GetLogSize("cfg", fetch_remote_host)));
		}

		/// <summary>
		/// start and num default to -1, which ClampGetParms leaves untouched; ResultProcessing
		/// passes the same values.
		/// </summary>
		public int GetResultLogs(Func<int,int> logfile_noodger, int start=-1, int num=-1)
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : GetFilesFromRawSocket("res", start, num, logfile_noodger)));
		}

		public int GetMinuteLogs(Func<int,int> logfile_noodger, int start=-1, int num=-1)
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : GetFilesFromRawSocket("min",  start, num, logfile_noodger)));
		}

		public int GetHourLogs(Func<int,int> logfile_noodger, int start=-1, int num=-1)
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : GetFilesFromRawSocket("hour", start, num, logfile_noodger)));
		}

		public int GetDayLogs(Func<int,int> logfile_noodger, int start=-1, int num=-1)
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : GetFilesFromRawSocket("day", start, num, logfile_noodger)));
		}

		public int GetEventLogs(Func<int,int> logfile_noodger, int start=-1, int num=-1)
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : GetFilesFromRawSocket("evt", start, num, logfile_noodger)));
		}

		public int GetConfigFiles(Func<int,int> logfile_noodger, int start=-1, int num=-1)
		{
			return ( ( ( (SERIAL_COMMS == true) && (SerialMB_Only == true) ) ? 0 : GetFilesFromRawSocket("cfg", start, num, logfile_noodger)));
		}

		/// <summary>
		/// Identity callback that ResultProcessing passes for each fileset.
		/// </summary>
		private int NoodgerDefault(int x)
		{
			return(x);
		}
		#endregion

		#region THREADS_AND_HANDLERS
		/// <summary>
		/// Each pass fetches all six log types with start and num of -1 and then sleeps three
		/// seconds; the done flag is checked only between passes. Any upload resets the idle
		/// counter and calls Eventer on the form's thread. Form.Invoke blocks this thread until the
		/// handlers return.
		/// </summary>
		private void ResultProcessing()
        {
			while(result_thread_done == false)
			{
				 int num_res_got = 0;
				num_res_got += g.ProcessG3Fileset(fetch_remote_host, "res",  -1, -1, NoodgerDefault );
				num_res_got += g.ProcessG3Fileset(fetch_remote_host, "min",  -1, -1, NoodgerDefault );
				num_res_got += g.ProcessG3Fileset(fetch_remote_host, "hour", -1, -1, NoodgerDefault );
				num_res_got += g.ProcessG3Fileset(fetch_remote_host, "day",  -1, -1, NoodgerDefault );
				num_res_got += g.ProcessG3Fileset(fetch_remote_host, "evt",  -1, -1, NoodgerDefault );
				num_res_got += g.ProcessG3Fileset(fetch_remote_host, "cfg",  -1, -1, NoodgerDefault );

				if(num_res_got > 0)
				{
					Console.WriteLine("ResultProcessing uploaded {0} files", num_res_got);

					// notify whoever cares that (at least) a logfile has been built
                    result_idle_ms = 0;
                    my_parent_form.Invoke(my_delegate);
				}
                else
                {
                    if (result_idle_ms != -1)
                    {
                        result_idle_ms++;
                    }
                }
				Thread.Sleep(3000);
			}
            Console.WriteLine("ResultProcessing exit");
        }

	    /// <summary>
	    /// Each pass handles a waveform capture first, then the unlock and socket close after a
	    /// finished capture, then a point poll followed by the interval sleep. Exceptions are shown
	    /// with MessageBox on this thread, which blocks the loop until the box is dismissed. With
	    /// no flag set, a pass does no I/O and the loop repeats at once.
	    /// </summary>
	    private void ModbusProcessing()
	    {
            while (modbus_thread_done == false)
            {
				try{
                    // waveform_thread_executing stays true after a capture, so captures repeat on
                    // every pass until StopWaveforms clears the flag.
                    if (waveform_thread_executing == true)
                    {
                        int check_access = ObtainG3AccessLevel(fetch_username, fetch_password, WAVEFORM_ACCESS_LEVEL);

                        if (check_access == 1)
                        {
                            waveform_thread_executing = true;
                        }
                        else
                        {
                            modbus_thread_executing = true;  // allow other reads/writes now
                            waveform_thread_executing = false;

                            if (check_access == 2)
                            {
                                throw new Exception("Could not start waveforms, Error Obtaining Lock");
                            }

                            if (check_access == 3)
                            {
                                throw new Exception("Could not start waveforms, Error Logging In");
                            }
                        }

                        // now start the waveform capture
                        ReadWaveformsFromG3();
                    }
                    // Unlocking and closing the socket happen only after capture has been switched
                    // off, so repeated captures keep the same lock and connection.
                    if ((waveform_pass_complete == true) && (waveform_thread_executing == false))
                    {
                        // clear the Waveform Acquisition access level register
                        UnlockG3();
                        // allow the main thread to exit modbus3 lock mode now
                        waveform_pass_complete = false;
                        // close the waveform socket so that we allow other registers into the device
                        CloseModbusSocket();
                    }
                    if (modbus_thread_executing == true)
                    {
                        ReadAllG3PointsGrouped();
                        DumpModbusPointsToCSV();
                        Thread.Sleep(modbus_thread_delay_ms);
                    }
				}
				catch(Exception err)
				{
					MessageBox.Show(err.Message);
				}
            }
            Console.WriteLine("ModbusProcessing exit");
	    }
		#endregion

		 #region PUBLIC_THREAD_METHODS

		/// <summary>
		/// Raises FetchPassOccurred only when there are subscribers; it is reached through
		/// my_delegate on the form's thread.
		/// </summary>
		public void Eventer()
		{
			if (FetchPassOccurred != null)
			{
				FetchPassOccurred();
			}
		}

		#endregion

	    #region PRIVATE_THREAD_METHODS
		/// <summary>
		/// Starts ResultProcessing, creating its thread when none exists, signals the form once,
		/// then waits in 100 ms steps until main_thread_done is set. Any other exception is
		/// rethrown with only its message.
		/// </summary>
		private void MainProcessing(object o)
		{
			try
			{
				if (result_thread == null)
				{
					result_thread = new Thread(new ThreadStart(ResultProcessing));
				}

				result_thread.Start();
                my_parent_form.Invoke(my_delegate);

				while(main_thread_done == false)
				{
					Thread.Sleep(100);
				}
				Console.WriteLine("MainProcessing exit");
			}
			catch(ThreadAbortException te)
			{
				Console.WriteLine("ThreadAbortException caught {0}", te.Message);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}
        #endregion

        #region SAMPLE_FORMAT_AND_STAT_LOG_HANDLERS
        #region EARLY
		/// <summary>
		/// Loads the master CBM definition and the sample format at filepath. It copies each CBM
		/// DataPosition onto the matching sample field, selects the result-log fields and packs
		/// them into contiguous register groups. It returns the CBM points whose G3Tag is not N/A,
		/// ordered by DataPosition. hr_blocks, hr_blocks' partner ir_blocks and ModbusDataFields
		/// are appended to and never cleared, so a second call would add duplicate groups.
		/// </summary>
		private List<CBMFormat.MeterParam> CoalesceXMLFiles(string filepath)
		{
			List<CBMFormat.MeterParam> g3 = new List<CBMFormat.MeterParam>();
			List<CBMFormat.MeterParam> cbm = new List<CBMFormat.MeterParam>();

			// Also turns on the public sort option and creates the SetupFile that the setup
			// methods use.
			SortNewestToOldest = true;

		 	sf = new SampleFormat();
		    setup = new SetupFile(this);

		    CBMFormat cbm_format = new CBMFormat(Utils.CBM_XML_FILE_PATH); // load the master cbm file!

			using (StreamReader Sr = new StreamReader(filepath))
            {
                the_sf = Utils.LoadCollectionFromXML<SampleFormat>(Sr.ReadToEnd());
				sf = the_sf;

				int unwanted = 0;
				int missed = 0;
				int got = 0;
				int name_match = 0;
				int not_taken = 0;
				foreach (FieldFormat f in sf.Fields) // enumerate the ACTUAL points that were returned by modbus
				{
					CBMFormat.MeterParam cbm_point = cbm_format.CBMPoints.Find(delegate(CBMFormat.MeterParam item) { return item.G3Tag == f.Name; }); // this function finds the 
                    // similar cbm point that relates to the actual point
                    if (cbm_point == null) // if we didnt find by cbm name
                    {
                        cbm_point = cbm_format.CBMPoints.Find(delegate(CBMFormat.MeterParam item) { return item.CanonicalName == f.CanonicalName; }); // this function finds the cbm point that relates to the actual point
						// name_match counts every miss on the G3 tag, whether or not the
						// canonical-name lookup then succeeds.
						++name_match;
                    }

                    if (cbm_point != null)
                    {
                        try
                        {
                            // not_taken counts fields whose DataPosition assignment threw; such
                            // fields are still counted in got.
                            f.DataPosition = cbm_point.DataPosition;
                        }
                        catch
                        {
							++not_taken;
                        }
                        ++got;
                    }
					else
					{
						// An unmatched field counts as missed when a log wanted it and as unwanted
						// otherwise; only the counts are printed.
						if(f.InResultLog || f.InStatisticsLog)
						{
							++missed;
						}
						else
						{
							++unwanted;
						}
					}
				}
				Console.WriteLine("Points found {0} missed {1} skipped {2} Total={3}", got, missed, unwanted, sf.Fields.Count);
				Console.WriteLine("Points found on canonical name match={0}", name_match);
				Console.WriteLine("Points found but not used by CBM={0}", not_taken);
				// Only result-log fields are polled; fields that appear only in the statistics log
				// are not grouped.
				var ordered_fields = from c1 in sf.Fields where c1.InResultLog == true orderby c1.DataPosition ascending select c1; 
                result_points =  ordered_fields.ToList();

				// A field with a holding address goes to the holding list even if it also has an
				// input address; the input list takes only fields without a holding address.
				var hr_fields = from c2 in result_points where c2.ModbusAddress_Holding != 0xFFFF orderby c2.ModbusAddress_Holding select c2;
				var ir_fields = from c3 in result_points where ((c3.ModbusAddress_Holding == 0xFFFF) && (c3.ModbusAddress_Input != 0xFFFF))  orderby c3.ModbusAddress_Input select c3;

				List<FieldFormat> hr_p = hr_fields.ToList();
				List<FieldFormat> ir_p = ir_fields.ToList();

				ModGroup m_hr = null;
				// A group grows while addresses are contiguous and its total stays below 64
				// registers. For example, a FLOAT at 100 starts a group of 2 and a USHORT at 102
				// makes it 3, but a field at 104 starts a new group because 100 + 3 = 103. A group
				// of 62 accepts a USHORT (63), but a FLOAT (64) starts a new group.
				foreach(FieldFormat f in hr_p)
				{
					if(m_hr == null)
					{
						m_hr = new ModGroup();
						m_hr.register	 = f.ModbusAddress_Holding;
						m_hr.count = NumRegistersFromType(f.DataType);
					}
					else if((m_hr.register + m_hr.count) != f.ModbusAddress_Holding) // can group?
					{
						hr_blocks.Add(m_hr);
						m_hr = new ModGroup();
						m_hr.register   = f.ModbusAddress_Holding;
						m_hr.count = NumRegistersFromType(f.DataType);
					}
					else
					{
						if((m_hr.count + NumRegistersFromType(f.DataType)) >= Fetcher.MAX_MODBUS_BLOCK_SIZE) // End of block of either size, or max size reached
						{
							hr_blocks.Add(m_hr);
							m_hr = new ModGroup();
							m_hr.register   = f.ModbusAddress_Holding; 
							m_hr.count = NumRegistersFromType(f.DataType);
						}
						else
						{
							m_hr.count += NumRegistersFromType(f.DataType);
						}
					}
					// shove this field into the modbus-read space
					InflatedField mdf = new InflatedField(f);

					// When a name is already present, its first InflatedField is kept, so fields
					// with duplicate names share one cache entry.
					if(!ModbusDataFields.ContainsKey(f.Name)) 
					{
						ModbusDataFields.Add(f.Name, mdf);
					} 
					m_hr.points.Add(f);
				}
				// When no field qualifies, m_hr is still null and the list gets a single null
				// entry. The Count > 1 test in ReadAllG3PointsGrouped keeps such a list from being
				// read.
				hr_blocks.Add(m_hr);  // save last group
				if(Verbose)
				{
					StreamWriter hr = new StreamWriter(Utils.XML_ROOT_PATH + "\\hr_blocks.txt");
					
					foreach(ModGroup m in hr_blocks)
					{
						hr.WriteLine("Register {0} Count {1}", m.register, m.count);
					}

					hr.Flush();
					hr.Close();
					hr.Dispose();
				}
				ModGroup m_ir = null;
				// Input groups follow the same contiguity and size rule as the holding groups,
				// with both break conditions tested together.
				foreach(FieldFormat f in ir_p)
				{
					if(m_ir == null)
					{
						m_ir = new ModGroup();
						m_ir.register	 = f.ModbusAddress_Input;
						m_ir.count = NumRegistersFromType(f.DataType);
					}
					else if(((m_ir.register + m_ir.count) != f.ModbusAddress_Input) || ((m_ir.count + NumRegistersFromType(f.DataType)) >= Fetcher.MAX_MODBUS_BLOCK_SIZE)) // can group, below the max size?
					{
						ir_blocks.Add(m_ir);
						m_ir = new ModGroup();
						m_ir.register   = f.ModbusAddress_Input;
						m_ir.count = NumRegistersFromType(f.DataType);
					}
					else
					{
						m_ir.count += NumRegistersFromType(f.DataType);
					}
					// shove this field into the modbus-read space
					InflatedField mdf = new InflatedField(f);

					if(!ModbusDataFields.ContainsKey(f.Name)) 
					{
						ModbusDataFields.Add(f.Name, mdf);
					} 
					m_ir.points.Add(f);
				}
				ir_blocks.Add(m_ir);  // save last group
				// ir_blocks.txt and ir_p.xml are written only when there is more than one input
				// group, while hr_p.xml below is always written.
				if(ir_blocks.Count > 1)
				{
					if(Verbose)
					{
						StreamWriter hr = new StreamWriter(Utils.XML_ROOT_PATH + "\\ir_blocks.txt");
						foreach(ModGroup m in ir_blocks)
						{
							hr.WriteLine("Register {0} Count {1}", m.register, m.count);
						}

						hr.Flush();
						hr.Close();
						hr.Dispose();
					}
					Utils.SaveCollectionToXML<List<FieldFormat>>(ir_fields.ToList(), new StreamWriter(Utils.XML_ROOT_PATH + "\\ir_p.xml")); // CAUTION - this will cause the parser to loop
                    // if the object that you pass for serialization contains a result or setup file (i.e. CONTAINS a pointer to itself!!!)
				}

				Utils.SaveCollectionToXML<List<FieldFormat>>(hr_fields.ToList(), new StreamWriter(Utils.XML_ROOT_PATH + "\\hr_p.xml")); // CAUTION - this will cause the parser to loop
                // if the object that you pass for serialization contains a result or setup file (i.e. CONTAINS a pointer to itself!!!)
            }

			// CBM points tagged N/A have no G3 counterpart and are left out of the returned list.
			var ordered_results = from jx in cbm_format.CBMPoints where jx.G3Tag != "N/A" orderby jx.DataPosition ascending select jx;
            cbm_results = ordered_results.ToList();
            return(cbm_results);
		}
		#endregion

		#region LATER
		/// <summary>
		/// First logs each CBM result point that no sample field matches. It then adds to
		/// cbm_statistics each point in l_results whose matching field is flagged InStatisticsLog.
		/// Matching here tries the canonical name before the G3 tag, the reverse of the order in
		/// CoalesceXMLFiles. cbm_statistics is the static list; it is appended to and then
		/// returned.
		/// </summary>
		private List<CBMFormat.MeterParam> CoalesceStatData(List<CBMFormat.MeterParam> l_results)
        {
              foreach (CBMFormat.MeterParam cbm_point in cbm_results)
              {
			  	  FieldFormat test = sf.Fields.Find(delegate(FieldFormat item) { return item.CanonicalName.Equals(cbm_point.CanonicalName); });
				  if (test == null)
				  {
					 test = sf.Fields.Find(delegate(FieldFormat item) { return item.Name.Equals(cbm_point.G3Tag); });
					 if (test == null)
					 {
							Console.WriteLine("Point {0}/{1}/{2} found in CBM XML but not g3_new.xml, this point will be zero-padded",
							cbm_point.DataPosition, cbm_point.CanonicalName, cbm_point.G3Tag);
					}
				}
			 }

			 foreach (CBMFormat.MeterParam cbm_point in l_results.ToList())
             {
			 	 FieldFormat test = sf.Fields.Find(delegate(FieldFormat item) { return item.CanonicalName.Equals(cbm_point.CanonicalName); });
				 if (test == null)
				 {
					 test = sf.Fields.Find(delegate(FieldFormat item) { return item.Name.Equals(cbm_point.G3Tag); });
					 if (test == null)
					 {
						Console.WriteLine("Candidate statistics point {0}/{1}/{2} found in CBM XML but not g3_new.xml",
						cbm_point.DataPosition, cbm_point.CanonicalName, cbm_point.G3Tag);
					}
				}
				if (test != null)
				{
					if (test.InStatisticsLog)
					{
						cbm_statistics.Add(cbm_point);
			  		}
				}
            }
              return (cbm_statistics);
        }
		#endregion
        #endregion
	}
}
