/*
 * The main form, the "Health Overview" screen. It holds the one shared instance of every other
 * screen (created on demand by the side menus and stored back here), all meter data with its four
 * ring buffers (live, minute, hourly, daily), the connection and download state, and the folders
 * under AlroLixRootDir. The other screens read and write these members directly, so they are
 * public fields. The root folder comes from the ALROLIX_ROOT environment variable, else the
 * AlroLix folder beside the program; it and its data folders are created at start.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AlroLix
{
    public partial class MainScreen3G : Form
    {
        /// <summary>One ring slot of the minute, hourly and daily averages.</summary>
        public struct HistoricRecord
        {
            /// <summary>
            /// Each minute, hourly and daily ring slot wraps one RegisterData in this field.
            /// Historic values are therefore reached as slot.MeterDataArrayHistoricAvg, while the
            /// live ring MeterDataArrayCurrent stores RegisterData entries directly.
            /// </summary>
            public Reports.RegisterData MeterDataArrayHistoricAvg;
        }

        /// <summary>One entry of the register map read from the CBM data-structure XML.</summary>
        public struct DataMember
        {
            public string ParameterName;
            public int DataType;        // 0 UInt16, 1 ignored, 2 float, 3 char words, 4 Int32, 5 big-endian float / unsigned 32-bit
            public int DataPosition;    // 1-based running position
            /// <summary>
            /// The log-row builder uses Registers as the element count for DataType 0 and 3
            /// members. For DataType 2 it halves Registers with integer division, so 16 registers
            /// give 8 float columns.
            /// </summary>
            public int Registers;
            /// <summary>
            /// DataType 4 and 5 members use FTPRegisters instead of Registers, halved the same way.
            /// FTPRegisters 16 gives 8 columns for the DataType 4 array member, while every
            /// DataType 5 branch writes a single column.
            /// </summary>
            public int FTPRegisters;
        }

        /// <summary>The register map: one DataMember per point, in file order.</summary>
        public class BinaryDataStructure
        {
            /// <summary>
            /// The map starts empty, so code that walks NumberOfDataElements members must not run
            /// before a map is loaded. Any NumberOfDataElements above Member.Length throws
            /// IndexOutOfRangeException.
            /// </summary>
            public DataMember[] Member = new DataMember[0];
        }

        /// <summary>One slot of the 16-entry recent-meter list (MeterSelect.xml).</summary>
        public struct MeterSelectEntry
        {
            public string ParameterName;
            public string Description;
            public string Name;
            public string IPAddress;
            public bool Enabled;
            public bool Visible;
            public UInt16 ListPosition;
            public string CBMDataStructFile;
        }

        /// <summary>What the Communications and SerialLoggingSelection dialogs collect.</summary>
        public class CommunicationsParametersType
        {
            /// <summary>
            /// These start as empty strings rather than null, so they can be shown or compared
            /// before any dialog has filled them.
            /// </summary>
            public string IPAddress = "";
            public string MeterName = "";
            public string CBMDataStructFile = "";
            /// <summary>
            /// The defaults describe a Modbus/TCP link to slave 1 on port 502, and they hold until
            /// a dialog overwrites them.
            /// </summary>
            public string CommunicationsType = "Modbus/TCP";
            public string Username = "";
            public string Password = "";
            public UInt32 SlaveAddress = 1;
            public UInt32 PortNumber = 502;
            public UInt32 MaxByteSize = 512;
            public string COMPortNumber = "";
            public string BaudRate = "";
            public string Parity = "N";
            public string StopBits = "";
            public string DataBits = "";
            public string SlaveID = "";
            public bool InSimulation;
            public bool UseSerialThreadFirstTime;
        }

        /// <summary>Result of the last meter login (Communications and Security dialogs).</summary>
        public class SecurityParametersType
        {
            public string MeterUsername = "";
            public string MeterPassword = "";
            public UInt16 MeterAccessLevel;
            public UInt16 MeterLoginStatus;
            public bool MeterPasswordOK;
            public int G3TCPSocketNumber = 1;
        }

        #region Meter data

        public Reports.RegisterData MeterData;
        /// <summary>
        /// Live ring of 2400 readings. Valid Index values for the log-row builder are 0 to 2399.
        /// Each slot's time sits at the same index in SecondsLongTimesArray, which has the same
        /// length.
        /// </summary>
        public Reports.RegisterData[] MeterDataArrayCurrent = new Reports.RegisterData[2400];
        /// <summary>
        /// Minute ring of 7200 slots, paired index for index with MinuteLongTimesArray, which has
        /// the same length.
        /// </summary>
        public HistoricRecord[] MeterDataArrayMinuteAverageHistoric = new HistoricRecord[7200];
        /// <summary>
        /// Hourly ring of 10000 slots, paired index for index with HourlyLongTimesArray.
        /// </summary>
        public HistoricRecord[] MeterDataArrayHourlyAverageHistoric = new HistoricRecord[10000];
        /// <summary>
        /// Daily ring of 4000 slots, paired index for index with DailyLongTimesArray.
        /// </summary>
        public HistoricRecord[] MeterDataArrayDailyAverageHistoric = new HistoricRecord[4000];
        public Reports.RegisterDataStdDev MeterDataRefFloat;

        // Time of each ring slot in seconds; -1 marks an empty slot.
        public long[] SecondsLongTimesArray = new long[2400];
        /// <summary>
        /// Like the other time arrays, this one starts as all zeros, not -1. A slot read before
        /// anything marks it empty looks like a time of 0 rather than an empty slot.
        /// </summary>
        public long[] MinuteLongTimesArray = new long[7200];
        public long[] HourlyLongTimesArray = new long[10000];
        public long[] DailyLongTimesArray = new long[4000];
        /// <summary>
        /// Entries are null until filled.
        /// </summary>
        public string[] downloadfilearray = new string[10000];

        public ulong CurrentDataIndex;
        public ulong CurrentDataIndexUnwrapped;
        /// <summary>
        /// When used as ring indexes, these must stay below 7200, 10000 and 4000 respectively.
        /// </summary>
        public int CurrentMinuteLogIndex;
        public int CurrentHourlyLogIndex;
        public int CurrentDailyLogIndex;

        /// <summary>
        /// Register map read by CreateTheCurrentLogStringBinOrder. Its member order sets the column
        /// order of every logged row.
        /// </summary>
        public BinaryDataStructure BinaryData = new BinaryDataStructure();
        /// <summary>
        /// A second, separate map object, so filling one map does not change the other.
        /// </summary>
        public BinaryDataStructure BinaryDataExport = new BinaryDataStructure();
        /// <summary>
        /// Number of map entries in use. The log-row loop runs this many times over
        /// BinaryData.Member, so the count must not exceed that array's length. At 0 the row holds
        /// only the fixed unit columns.
        /// </summary>
        public int NumberOfDataElements;

        /// <summary>
        /// Sixteen entries, one for each button in btnMeterSelectArray. A default entry has null
        /// strings, both flags false and ListPosition 0.
        /// </summary>
        public MeterSelectEntry[] MeterSelectNameArrayData = new MeterSelectEntry[16];
        public string[] MeterSelectNameArray = new string[16];

        // 0 = meter 1, 1 = meter 2 of a two-meter unit.
        public int METER_NUMBER_SELECTED;

        #endregion

        #region Connection and settings

        /// <summary>
        /// Live connection settings. CommunicationsParametersTemporary is a different object, so
        /// edits to one are not seen through the other until values are copied across.
        /// </summary>
        public CommunicationsParametersType CommunicationsParameters = new CommunicationsParametersType();
        public CommunicationsParametersType CommunicationsParametersTemporary = new CommunicationsParametersType();
        public SecurityParametersType SecurityParameters = new SecurityParametersType();
        /// <summary>
        /// Null until assigned; any member access before then throws NullReferenceException.
        /// </summary>
        public GarlaTec.Fetcher myFetch;

        /// <summary>
        /// This field has no initialiser, so it is null until set at start. The folder names below
        /// are bare names and only become usable paths once combined with it.
        /// </summary>
        public string AlroLixRootDir;
        /// <summary>
        /// These defaults are bare folder names, not paths, and are meant to sit under
        /// AlroLixRootDir.
        /// </summary>
        public string AlroLixCalibrationDir = "Calibration";
        public string AlroLixConfigurationDir = "Configuration";
        public string AlroLixCurrentDataDir = "CurrentData";
        public string AlroLixMinuteDataDir = "MinuteData";
        public string AlroLixHourlyDataDir = "HourlyData";
        public string AlroLixDailyDataDir = "DailyData";
        public string AlroLixEventLogDir = "EventLog";
        public string AlroLixLogDir = "Log";
        /// <summary>
        /// These fetch folder paths start null.
        /// </summary>
        public string CurrentDataG3FetchDir, MinuteDataG3FetchDir, HourlyDataG3FetchDir, DailyDataG3FetchDir;
        public string EventLogG3FetchDir, WaveformG3FetchDir, ConfigG3FetchDir, SetupG3FetchDir;
        public string ExportXMLFile = "";
        /// <summary>
        /// Captured once, from Application.StartupPath, when the form object is built.
        /// </summary>
        public string ExecutablePath = Application.StartupPath;
        public string ConfigTime = "";
        public string PublicTimeString = "";
        /// <summary>
        /// These unit strings are display text, shown until they are replaced. The logged rows
        /// write each reading's METER_*_UNITS fields instead of these strings.
        /// </summary>
        public string SOSUnitsText = "ft/s";
        public string PressureUnitsText = "psi";
        public string TemperatureUnitsText = "F";
        public string VelocityUnitsText = "ft/s";

        #endregion

        #region Screens

        /// <summary>
        /// Each screen reference is null until a menu creates that screen. Waveform, AGA10Screen,
        /// Diagnostics, Configuration and Thresholds set their own reference back to null when they
        /// close, so a null here means the next use builds a new instance.
        /// </summary>
        public Calibration Calibration1;
        public ChartsAndGraphs ChartsAndGraphs1;
        public ConfigurationAudit ConfigurationAuditScreen1;
        public DeviceUtilities DeviceUtilitiesScreen1;
        public EventsandDatabase EventsandDatabase1;
        public Reports Reports1;
        public Trending Trending1;
        public VelocityProfile VelocityProfile1;
        public Waveform Waveform1;
        public AGA10Screen AGA10Screen1;
        public Diagnostics Diagnostics1;
        public Configuration Configuration1;
        public Thresholds Thresholds1;
        public Communications Communications1;
        public SerialLoggingSelection SerialLoggingSelection1;
        public Security Security1;
        /// <summary>
        /// Name of the screen currently on show; it starts as this form's class name.
        /// </summary>
        public string CurrentScreen = "MainScreen3G";

        #endregion

        #region Flags and counters

        /// <summary>
        /// Starts true, as TheFirstConnection does. The other flags in this region start false.
        /// </summary>
        public bool DemoMode = true;
        public bool TheFirstConnection = true;
        public bool AutoReconnect, PReConnect, ReConnect, RoundRobin, GetEveryLastLogRequested;
        public bool UseSerialAsTCP, SerialConnected, SerialModbusOnly, SerialCBMOnly, GetSerialStatLogs;
        public bool ResultsDone, MinutesDone, HourlyDone, DailyDone, EventsDone, ConfigDone;
        public int TotalResultLogsDownloaded, TempResultsDownloaded, TotalMinuteLogsDownloaded, TempMinutesDownloaded;
        public int TotalHourlyLogsDownloaded, TempHourlyDownloaded, TotalDailyLogsDownloaded, TempDailyDownloaded;
        public int TotalEventLogsDownloaded, TempEventLogsDownloaded;
        public int UserRequestedDayLogsToGet, UserRequestedHourLogsToGet, UserRequestedMinuteLogsToGet, UserRequestedResultLogsToGet;
        public bool InitiateConfigGet, DoneDoingHistoricalHourly, EnableReportsButtons, EnableEventsandDatabaseButtons, SwitchFileStructure;
        public int CyclesDelayForThresholds;
        public bool WorkThreadFunction2Started, StartedWorkThread2, StartedWorkThread4, StartedWorkThread5;
        public bool ExitWorkThreadFunction2, ExitWorkThreadFunction4, ExitWorkThreadFunction5;

        // Menu layout numbers (the screens' defaults).
        public int FullMenuButtonSize = 208, ButtonMenuHeight = 315, LargeButtonHeight = 59, SmallButtonHeight = 31;
        public int SmallButtonNumber = 9, LargeButtonNumber = 4, FormReservedSpace = 152, ButtonMinSize = 45;
        public int BigSmallButtonGap = 42, TotalBigButtonHeight768 = 236, TotalSmallButtonHeight768 = 320;
        public int XMLFileFirstLargeButton_X = 9, XMLFileFirstLargeButton_Y = 15, XMLFileFirstSmallButton_X = 9, XMLFileFirstSmallButton_Y = 293;
        public float LargeSmallButtonRatio = 1.24f, ScreenHeightRatioTo768 = 1.33f;

        #endregion

        #region Cached meter points

        /// <summary>
        /// Cached point values with starting guesses of one meter and eight paths. The log-row
        /// builder does not use these; it reads METER_NUMBER_OF_PATHS from each reading.
        /// </summary>
        public UInt16 ReadPointByCBMNameNUM_METERS = 1;
        public UInt16 ReadPointByCBMNameMETER_FIRMWARE_VERSION;
        public UInt16 ReadPointByCBMNameMETER_NUMBER_OF_PATHS = 8;
        public UInt16 ReadPointByCBMNameMETER_TEMPERATURE_UNITS, ReadPointByCBMNameMETER_PRESSURE_UNITS, ReadPointByCBMNameMETER_DENSITY_UNITS;
        public UInt16 ReadPointByCBMNameMETER_SOS_UNITS, ReadPointByCBMNameMETER_FLOW_UNITS, ReadPointByCBMNameMETER_TOTALIZER_UNITS, ReadPointByCBMNameMETER_VELOCITY_UNITS;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string ReadPointByCBMNameSerialNumber = "";
        public float ReadPointByCBMNameSWIRLMIN, ReadPointByCBMNameSWIRLMAX;
        public float ReadPointByCBMNameFLATNESSRATIOMIN, ReadPointByCBMNameFLATNESSRATIOMAX;
        public float ReadPointByCBMNamePLANEBALANCEMIN, ReadPointByCBMNamePLANEBALANCEMAX;
        public float ReadPointByCBMNameASYMMETRYRATIOMIN, ReadPointByCBMNameASYMMETRYRATIOMAX;

        #endregion

        /// <summary>
        /// Sixteen slots, all null until the buttons are created, matching the 16 entries of
        /// MeterSelectNameArrayData.
        /// </summary>
        public Button[] btnMeterSelectArray = new Button[16];
    }
}
