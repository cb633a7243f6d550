/*
 * The main screen's start-up, side menu, clock and the register-map / meter-list files.
 * The constructor makes the root folder and its data folders, allocates every RegisterData's small
 * arrays (the screens index them before any data arrive), reads MeterSelect.xml and the default
 * data-structure map. The side menu opens every screen the way the other screens' menus do: create
 * it once if the main screen holds none, then show it and bring it to front.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AlroLix
{
    public partial class MainScreen3G : Form
    {
        public MainScreen3G()
        {
            // The root folder is a setting: ALROLIX_ROOT, else the AlroLix folder beside the program
            // (the build copies the data files there).
            AlroLixRootDir = Environment.GetEnvironmentVariable("ALROLIX_ROOT");
            // An empty ALROLIX_ROOT counts as unset, so the folder beside the program is used in
            // both cases.
            if (String.IsNullOrEmpty(AlroLixRootDir))
            {
                AlroLixRootDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlroLix");
            }
            // The empty entry creates the root folder itself. The nested g3demo\cbm entry creates
            // both levels in one call. Directory.CreateDirectory does nothing for a folder that
            // already exists, so every start-up can run this safely.
            foreach (string dir in new string[] { "", AlroLixCalibrationDir, AlroLixConfigurationDir, AlroLixCurrentDataDir, AlroLixMinuteDataDir,
                AlroLixHourlyDataDir, AlroLixDailyDataDir, AlroLixEventLogDir, AlroLixLogDir, "g3demo\\cbm" })
            {
                Directory.CreateDirectory(AlroLixRootDir + "\\" + dir);
            }

            // AllocateMemory must run before ReadMeterSelectXMLFile. It fills all 16 slots with
            // defaults, and the file then overwrites only the slots it lists. A file with 3 Meter
            // elements leaves slots 3 to 15 named "Undefined".
            AllocateMemory();
            ReadMeterSelectXMLFile();

            // The first data-structure map in the root folder is the default, as in Communications.
            string[] maps = Directory.GetFiles(AlroLixRootDir, "CBM*.xml");
            // The map is the first non-export CBM*.xml that GetFiles returns. For a folder holding
            // CBM_A.xml and CBM_AExport.xml, the map is CBM_A.xml and the export is
            // CBM_AExport.xml. With no map the path is "", and BinaryDataInitializations2 then
            // returns without loading anything.
            string map = maps.FirstOrDefault(f => !f.EndsWith("Export.xml"));
            // Both the live and the temporary parameters start with the same map, so the
            // Communications dialog begins from the one in use.
            CommunicationsParameters.CBMDataStructFile = map ?? "";
            CommunicationsParametersTemporary.CBMDataStructFile = map ?? "";
            ExportXMLFile = maps.FirstOrDefault(f => f.EndsWith("Export.xml")) ?? "";

            // The form's controls exist only after InitializeComponent. The button update and the
            // clock tick below write to them, so they must come after it.
            InitializeComponent();
            UpdateMeterSelectValues(btnMeterSelectArray);
            BinaryDataInitializations2();
            // Calling the tick directly shows the clock and link status before the timer first
            // fires. It can also connect at once if a meter address is already set and DemoMode is
            // off.
            ClockTimer_Tick(this, EventArgs.Empty);
        }

        /// <summary>A RegisterData with every small array allocated and the serial number empty.</summary>
        private static Reports.RegisterData NewRegisterData()
        {
            Reports.RegisterData d = new Reports.RegisterData();
            // The arrays sized 8 hold one value per path 1 to 8, and the _1_TO_4 and _5_TO_8
            // arrays hold one half each. The screens index these arrays before any data arrive, so
            // each must be allocated here.
            d.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new UInt16[6];
            d.METER_TAG_NUMBER_ASCII_TEXT = new UInt16[12];
            d.METER_SERIAL_NUMBER_ASCII_TEXT = new UInt16[8];
            d.METER_DATA_QUALITY_PATH_1_TO_4 = new UInt16[8];
            d.METER_DATA_QUALITY_PATH_5_TO_8 = new UInt16[8];
            d.PATH_VOS_PATH_1_TO_8 = new float[8];
            d.PATH_FLUID_VELOCITY_PATH_1_TO_8 = new float[8];
            d.PATH_VNORM_PATH_1_TO_8 = new float[8];
            d.PATH_GAIN_AVERAGE_PATH_1_TO_8 = new float[8];
            d.PATH_GAIN_UP_PATH_1_TO_8 = new float[8];
            d.PATH_GAIN_DOWN_PATH_1_TO_8 = new float[8];
            d.PATH_TDOWN_PATH_1_TO_8 = new float[8];
            d.PATH_TUP_PATH_1_TO_8 = new float[8];
            d.PATH_DELTAT_PATH_1_TO_8 = new float[8];
            d.PATH_DELTAT_VARIANCE_PATH_1_TO_8 = new float[8];
            d.PATH_PERCENT_GOOD_PATH_1_TO_8 = new UInt16[8];
            d.PATH_SNR_AVERAGE_PATH_1_TO_8 = new UInt16[8];
            d.PATH_SNR_UP_PATH_1_TO_8 = new UInt16[8];
            d.PATH_SNR_DOWN_PATH_1_TO_8 = new UInt16[8];
            d.PATH_STATUS_PATH_1_TO_8 = new UInt16[8];
            d.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4 = new float[4];
            d.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8 = new float[4];
            d.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4 = new float[4];
            d.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8 = new float[4];
            d.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8 = new float[8];
            d.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8 = new float[8];
            d.METER_DATA_QUALITY_1_PATH_1_TO_8 = new int[8];
            d.PATH_CYCLEPERIOD_1_TO_8 = new float[8];
            // The serial number starts as "" rather than null, so it can be compared and shown
            // without a null check.
            d.METER_SERIAL_NUMBER = "";
            return d;
        }

        private void AllocateMemory()
        {
            MeterData = NewRegisterData();
            // A time of -1 marks a ring slot as never filled, since real times count seconds from
            // TimeZero. Each times array is indexed in step with its data array.
            for (int i = 0; i < MeterDataArrayCurrent.Length; i++) { MeterDataArrayCurrent[i] = NewRegisterData(); SecondsLongTimesArray[i] = -1; }
            for (int i = 0; i < MeterDataArrayMinuteAverageHistoric.Length; i++) { MeterDataArrayMinuteAverageHistoric[i].MeterDataArrayHistoricAvg = NewRegisterData(); MinuteLongTimesArray[i] = -1; }
            for (int i = 0; i < MeterDataArrayHourlyAverageHistoric.Length; i++) { MeterDataArrayHourlyAverageHistoric[i].MeterDataArrayHistoricAvg = NewRegisterData(); HourlyLongTimesArray[i] = -1; }
            for (int i = 0; i < MeterDataArrayDailyAverageHistoric.Length; i++) { MeterDataArrayDailyAverageHistoric[i].MeterDataArrayHistoricAvg = NewRegisterData(); DailyLongTimesArray[i] = -1; }
            // Download names start as "" rather than null.
            for (int i = 0; i < downloadfilearray.Length; i++) { downloadfilearray[i] = ""; }
            // The 16 slots match the 16 that ReadMeterSelectXMLFile takes and
            // WriteMeterSelectXMLFile writes.
            for (int i = 0; i < 16; i++)
            {
                // These default names "Meter1" to "Meter16" match the id attributes the writer
                // adds.
                MeterSelectNameArray[i] = "Meter" + (i + 1).ToString();
                MeterSelectNameArrayData[i].ParameterName = MeterSelectNameArray[i];
                MeterSelectNameArrayData[i].Description = "Undefined";
                // "Undefined" is the name UpdateMeterSelectValues turns into a blank, disabled
                // button. Enabled and Visible are not set here.
                MeterSelectNameArrayData[i].Name = "Undefined";
                MeterSelectNameArrayData[i].IPAddress = "Undefined";
                MeterSelectNameArrayData[i].ListPosition = (UInt16)(i + 1);
                MeterSelectNameArrayData[i].CBMDataStructFile = "";
            }
        }

        #region Time

        // The rings' times are whole seconds since 1970-01-01 (local time): the searches for the oldest
        // sample start from Int32.MaxValue.
        public static readonly DateTime TimeZero = new DateTime(1970, 1, 1);

        /// <summary>Now, in whole seconds since TimeZero.</summary>
        public long GetTimeOfNow()
        {
            // The cast drops the fraction, so 90.7 seconds become 90. DateTime.Now is local, so
            // this counts local wall-clock seconds.
            return (long)(DateTime.Now - TimeZero).TotalSeconds;
        }

        /// <summary>Today 00:00, in the same seconds as GetTimeOfNow.</summary>
        public long GetTimeOfMidnightThisMorning()
        {
            // The difference from GetTimeOfNow gives the seconds elapsed since midnight.
            return (long)(DateTime.Today - TimeZero).TotalSeconds;
        }

        #endregion

        #region Files

        /// <summary>Reads the 16 meter slots from root\MeterSelect.xml, if it exists.</summary>
        private void ReadMeterSelectXMLFile()
        {
            string file = AlroLixRootDir + "\\MeterSelect.xml";
            // With no file, the defaults from AllocateMemory stay.
            if (!File.Exists(file))
            {
                return;
            }
            int i = 0;
            // Take(16) keeps i in the range 0 to 15, so Meter elements after the sixteenth are
            // ignored. Slots fill in document order. The id attribute is not read.
            foreach (XElement m in XDocument.Load(file).Root.Element("Meters").Elements("Meter").Take(16))
            {
                // A missing element gives "" rather than null.
                MeterSelectNameArrayData[i].ParameterName = (string)m.Element("ParameterName") ?? "";
                MeterSelectNameArrayData[i].Description = (string)m.Element("Description") ?? "";
                MeterSelectNameArrayData[i].Name = (string)m.Element("Name") ?? "";
                MeterSelectNameArrayData[i].IPAddress = (string)m.Element("IPAddress") ?? "";
                // The bool? conversion reads "true" or "false". A missing element gives false, and
                // other text throws a FormatException.
                MeterSelectNameArrayData[i].Enabled = (bool?)m.Element("Enabled") ?? false;
                MeterSelectNameArrayData[i].Visible = (bool?)m.Element("Visible") ?? false;
                // A missing ListPosition falls back to the slot's 1-based position, so slot 0 gets
                // 1.
                MeterSelectNameArrayData[i].ListPosition = (UInt16)((int?)m.Element("ListPosition") ?? i + 1);
                MeterSelectNameArrayData[i].CBMDataStructFile = (string)m.Element("CBMDataStructFile") ?? "";
                i++;
            }
        }

        /// <summary>
        /// Rebuilds root\MeterSelect.xml from slots 0 to 15, as Communications.button4_Click does.
        /// </summary>
        public void WriteMeterSelectXMLFile()
        {
            XElement meters = new XElement("Meters");
            // All 16 slots are written, defaults included, so the file always lists 16 Meter
            // elements.
            for (int i = 0; i < 16; i++)
            {
                // The bool and UInt16 fields are written as "true", "false" and plain numbers,
                // which the reader's bool? and int? conversions read back. A null string field
                // becomes an empty element and is read back as "".
                meters.Add(new XElement("Meter",
                    new XAttribute("id", "Meter" + (i + 1).ToString()),
                    new XElement("ParameterName", MeterSelectNameArrayData[i].ParameterName),
                    new XElement("Description", MeterSelectNameArrayData[i].Description),
                    new XElement("Name", MeterSelectNameArrayData[i].Name),
                    new XElement("IPAddress", MeterSelectNameArrayData[i].IPAddress),
                    new XElement("Enabled", MeterSelectNameArrayData[i].Enabled),
                    new XElement("Visible", MeterSelectNameArrayData[i].Visible),
                    new XElement("ListPosition", MeterSelectNameArrayData[i].ListPosition),
                    new XElement("CBMDataStructFile", MeterSelectNameArrayData[i].CBMDataStructFile)));
            }
            // The MeterSelect, Meters and Meter nesting is the path ReadMeterSelectXMLFile
            // follows. Save replaces any existing file.
            new XDocument(new XDeclaration("1.0", "UTF-8", "yes"), new XElement("MeterSelect", meters))
                .Save(AlroLixRootDir + "\\MeterSelect.xml");
        }

        /// <summary>Writes each slot's meter name on its selector button ("" for an undefined slot).</summary>
        public void UpdateMeterSelectValues(Button[] buttons)
        {
            // Both limits apply. Buttons past the sixteenth, and slots past the last button, are
            // left untouched.
            for (int i = 0; i < buttons.Length && i < 16; i++)
            {
                string name = MeterSelectNameArrayData[i].Name;
                // A slot still holding the default "Undefined" name, or a null name, shows a blank
                // button.
                buttons[i].Text = (name == null || name == "Undefined") ? "" : name;
                // Only a named slot's button can be clicked, so btnMeterSelect_Click never opens
                // an undefined slot.
                buttons[i].Enabled = buttons[i].Text != "";
            }
        }

        /// <summary>
        /// Reads a register map: one Member element per point with the attributes ParameterName,
        /// DataType, DataPosition, Registers and FTPRegisters. Throws on a malformed file.
        /// </summary>
        private static DataMember[] ReadDataStructure(string xmlPath)
        {
            // Descendants finds Member elements at any depth, and the array keeps document order.
            // The explicit int conversions throw when an attribute is missing or not a number. A
            // missing ParameterName becomes null.
            return XDocument.Load(xmlPath).Root.Descendants("Member").Select(m => new DataMember
            {
                ParameterName = (string)m.Attribute("ParameterName"),
                DataType = (int)m.Attribute("DataType"),
                DataPosition = (int)m.Attribute("DataPosition"),
                Registers = (int)m.Attribute("Registers"),
                FTPRegisters = (int)m.Attribute("FTPRegisters")
            }).ToArray();
        }

        /// <summary>Loads the map named by CommunicationsParameters.CBMDataStructFile into BinaryData.</summary>
        public void BinaryDataInitializations2()
        {
            // A "" or missing path returns early and leaves BinaryData.Member and
            // NumberOfDataElements as they were.
            if (!File.Exists(CommunicationsParameters.CBMDataStructFile))
            {
                return;
            }
            BinaryData.Member = ReadDataStructure(CommunicationsParameters.CBMDataStructFile);
            // Only this main map sets NumberOfDataElements. BinaryDataInitializations2Export does
            // not change it.
            NumberOfDataElements = BinaryData.Member.Length;
        }

        /// <summary>Loads an export map into BinaryDataExport; it is walked with NumberOfDataElements too.</summary>
        public void BinaryDataInitializations2Export(string xmlPath)
        {
            BinaryDataExport.Member = ReadDataStructure(xmlPath);
        }

        /// <summary>Firmware version word as major.minor.build, e.g. 10106 gives "1.01.06".</summary>
        public string UpdateFirmwareVersionInfo(UInt16 version)
        {
            // For example, 20315 gives 2, (203 % 100) = 3 and 15, which is "2.03.15". The largest
            // word, 65535, gives "6.55.35".
            return String.Format("{0}.{1:00}.{2:00}", version / 10000, (version / 100) % 100, version % 100);
        }

        #endregion

        #region Clock and link

        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            // ToUpper capitalises the full month name. The string is kept in PublicTimeString as
            // well as shown.
            PublicTimeString = DateTime.Now.ToString("dd MMMM yyyy  HH:mm:ss").ToUpper();
            lblDate.Text = PublicTimeString;

            // A meter committed in Communications (DemoMode off) is reached through one Fetcher; a reconnect,
            // or another meter committed, ends the link first.
            if (myFetch != null && (ReConnect || CommunicationsParameters.IPAddress != ConnectedIPAddress))
            {
                // The flag is cleared before Disconnect, so the next tick does not end the link
                // again. If Disconnect leaves myFetch null, the connect check below can start the
                // new link in this same tick.
                ReConnect = false;
                Disconnect();
            }
            // An empty address means no meter is committed. DemoMode never connects.
            if (!DemoMode && myFetch == null && CommunicationsParameters.IPAddress != "")
            {
                ConnectToMeter();
            }
            // Live data are polled only while the Fetcher reports no Modbus error. The
            // WorkThreadFunction2Started check starts the second worker only once per request.
            if (myFetch != null && !myFetch.ModbusError)
            {
                PollLiveData();
                if (InitiateConfigGet && !WorkThreadFunction2Started)
                {
                    StartWorkThread2();
                }
            }
            else if (myFetch != null && !AutoReconnect)
            {
                // A lost link: the Communications dialog offers the same meter again, and its Connect reconnects.
                AutoReconnect = true;
                // AutoReconnect stops this branch from running again on later ticks of the same
                // lost link.
                PReConnect = true;
            }

            // Reports, Events and Device Utilities need the meter's Fetcher (their Load handlers use
            // it): they open once a meter is chosen, and the other screens' menus mirror this.
            if (myFetch != null)
            {
                // These two flags are only ever set here, so Reports and Events stay enabled after
                // a disconnect. Device Utilities, by contrast, follows myFetch on every tick.
                EnableReportsButtons = true;
                EnableEventsandDatabaseButtons = true;
            }
            btnReports.Enabled = EnableReportsButtons;
            btnEventsandDatabase.Enabled = EnableEventsandDatabaseButtons;
            btnDeviceUtilities.Enabled = myFetch != null;

            // The link is good while the Fetcher has had no Modbus failure (it sets ModbusError on
            // every failed request).
            bool linked = myFetch != null && !myFetch.ModbusError;
            lblNoConnection.Visible = !linked;
            MeterName.Text = CommunicationsParameters.MeterName;
            // There are three states. A Fetcher with no error shows green, LINK NORMAL. A Fetcher
            // with an error shows red, LINK FAIL. No Fetcher at all shows orange, NO LINK.
            if (linked)
            {
                SystemLinkStatusLabel.Text = "LINK NORMAL";
                pbLinkNormalSmall.Image = Properties.Resources.GreenStatusSmall;
                pbLinkMaintenanceSmall.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbLinkFailSmall.Image = Properties.Resources.GrayStatusTransparentSmall;
            }
            else if (myFetch != null)
            {
                SystemLinkStatusLabel.Text = "LINK FAIL";
                pbLinkNormalSmall.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbLinkMaintenanceSmall.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbLinkFailSmall.Image = Properties.Resources.RedStatusSmall;
            }
            else
            {
                SystemLinkStatusLabel.Text = "NO LINK";
                pbLinkNormalSmall.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbLinkMaintenanceSmall.Image = Properties.Resources.OrangeStatusSmall;
                pbLinkFailSmall.Image = Properties.Resources.GrayStatusTransparentSmall;
            }
        }

        /// <summary>Closing the main screen ends the program: the download worker and the Fetcher's threads stop with it.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The timer stops first so that no tick can call ConnectToMeter while or after
            // Disconnect runs.
            ClockTimer.Enabled = false;
            Disconnect();
            base.OnFormClosed(e);
        }

        #endregion

        #region Side menu

        /// <summary>
        /// CurrentScreen is set before the screen is shown, recording which menu entry is active.
        /// </summary>
        private void ShowScreen(Form screen, string name)
        {
            CurrentScreen = name;
            screen.Show();
            screen.BringToFront();
        }

        private void btnHealthOverview_Click(object sender, EventArgs e)
        {
            // The main screen is not created on demand. It is only shown again and marked current.
            CurrentScreen = "MainScreen3G";
            Show();
            BringToFront();
        }

        private void btnChartsandGraphs_Click(object sender, EventArgs e)
        {
            // The screen is created only while its field is null, and later clicks reuse the same
            // instance. Each side-menu screen gets this main screen plus every screen field as it
            // stands at that moment.
            if (ChartsAndGraphs1 == null) ChartsAndGraphs1 = new ChartsAndGraphs(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(ChartsAndGraphs1, "ChartsAndGraphs");
        }

        private void btnEventsandDatabase_Click(object sender, EventArgs e)
        {
            if (EventsandDatabase1 == null) EventsandDatabase1 = new EventsandDatabase(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(EventsandDatabase1, "EventsAndDatabase");
        }

        private void btnReports_Click(object sender, EventArgs e)
        {
            if (Reports1 == null) Reports1 = new Reports(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(Reports1, "Reports");
        }

        private void btnTrending_Click(object sender, EventArgs e)
        {
            if (Trending1 == null) Trending1 = new Trending(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(Trending1, "Trending");
        }

        private void btnWaveform_Click(object sender, EventArgs e)
        {
            if (Waveform1 == null) Waveform1 = new Waveform(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(Waveform1, "Waveform");
        }

        private void btnAGA10_Click(object sender, EventArgs e)
        {
            if (AGA10Screen1 == null) AGA10Screen1 = new AGA10Screen(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(AGA10Screen1, "AGA10Screen");
        }

        private void btnDiagnostics2_Click(object sender, EventArgs e)
        {
            if (Diagnostics1 == null) Diagnostics1 = new Diagnostics(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(Diagnostics1, "Diagnostics");
        }

        private void btnConfigurationAudit_Click(object sender, EventArgs e)
        {
            if (ConfigurationAuditScreen1 == null) ConfigurationAuditScreen1 = new ConfigurationAudit(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(ConfigurationAuditScreen1, "ConfigurationAudit");
        }

        private void btnDeviceUtilities_Click(object sender, EventArgs e)
        {
            if (DeviceUtilitiesScreen1 == null) DeviceUtilitiesScreen1 = new DeviceUtilities(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(DeviceUtilitiesScreen1, "DeviceUtilities");
        }

        private void btnConfigurationWizard_Click(object sender, EventArgs e)
        {
            if (Configuration1 == null) Configuration1 = new Configuration(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(Configuration1, "Configuration");
        }

        private void btnReference_Click(object sender, EventArgs e)
        {
            if (Calibration1 == null) Calibration1 = new Calibration(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(Calibration1, "Calibration");
        }

        private void btnVelocityProfile_Click(object sender, EventArgs e)
        {
            if (VelocityProfile1 == null) VelocityProfile1 = new VelocityProfile(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            ShowScreen(VelocityProfile1, "VelocityProfile");
        }

        private void btnAlarms_Click(object sender, EventArgs e)
        {
            if (Thresholds1 == null) Thresholds1 = new Thresholds(this, DeviceUtilitiesScreen1, Waveform1, AGA10Screen1, Calibration1, ChartsAndGraphs1, Diagnostics1, Reports1, ConfigurationAuditScreen1, Configuration1, EventsandDatabase1, Trending1, VelocityProfile1, Thresholds1);
            // Alarms does not go through ShowScreen, so CurrentScreen keeps its previous value.
            Thresholds1.Show();
            Thresholds1.BringToFront();
        }

        /// <summary>The three dialogs are created by nothing else; a hidden one is shown again.</summary>
        private void btnCommunications_Click(object sender, EventArgs e)
        {
            // A closed form is disposed, so IsDisposed also triggers a new dialog. The old
            // reference is passed to the constructor.
            if (Communications1 == null || Communications1.IsDisposed) Communications1 = new Communications(this, Communications1);
            Communications1.Show();
            Communications1.BringToFront();
        }

        private void btnSecurity_Click(object sender, EventArgs e)
        {
            if (Security1 == null || Security1.IsDisposed) Security1 = new Security(this, Security1);
            Security1.Show();
            Security1.BringToFront();
        }

        private void btnSerialLogging_Click(object sender, EventArgs e)
        {
            if (SerialLoggingSelection1 == null || SerialLoggingSelection1.IsDisposed) SerialLoggingSelection1 = new SerialLoggingSelection(this, SerialLoggingSelection1);
            SerialLoggingSelection1.Show();
            SerialLoggingSelection1.BringToFront();
        }

        /// <summary>A recent-meter button fills the Communications dialog with that meter.</summary>
        private void btnMeterSelect_Click(object sender, EventArgs e)
        {
            // The button's Tag must hold a boxed int slot index from 0 to 15. Any other type makes
            // the unboxing cast throw.
            int i = (int)((Button)sender).Tag;
            // Only the temporary parameters change. The live CommunicationsParameters, which the
            // clock tick compares against, stay as they are until the dialog commits.
            CommunicationsParametersTemporary.IPAddress = MeterSelectNameArrayData[i].IPAddress;
            CommunicationsParametersTemporary.MeterName = MeterSelectNameArrayData[i].Name;
            // A slot with no map of its own keeps the map already in the temporary parameters.
            if (MeterSelectNameArrayData[i].CBMDataStructFile != "")
            {
                CommunicationsParametersTemporary.CBMDataStructFile = MeterSelectNameArrayData[i].CBMDataStructFile;
            }
            // Any open dialog is closed and the field cleared, so btnCommunications_Click builds a
            // fresh dialog after the temporary parameters are set.
            if (Communications1 != null && !Communications1.IsDisposed) Communications1.Close();
            Communications1 = null;
            btnCommunications_Click(sender, e);
        }

        #endregion
    }
}
