/*
 * The main screen's link to the meter: the connect that Communications asks for (one GarlaTec Fetcher
 * for the committed address), the cached ReadPointByCBMName points, the download worker
 * (WorkThreadFunction2) that fetches the requested logs into the folders the screens read and loads
 * them into the four rings, the live poll that fills MeterData and the live ring every clock tick,
 * and the disconnect / reconnect the flags ask for.
 *
 * A CBM record file (GarlaTec's G3DataToCBM) is [u16 byte count][values][u16 CRC], values little-endian
 * in the order of the register map BinaryData (DataPosition order): a result record holds each value
 * in its own size (UInt16 2 bytes, float and Int32 4), a statistics record (minute, hourly, daily)
 * holds four series in turn (min, max, avg, stddev) of 4-byte values: integer points as UInt32,
 * float points as float. The rings take the avg series.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;

namespace AlroLix
{
    public partial class MainScreen3G
    {
        private Thread WorkThread2;
        private string ConnectedIPAddress;
        private readonly object RingLock = new object();

        // The meter settings read once at connect, by CBM name; applied to every record of the live ring.
        private static readonly string[] ConnectPointNames = { "NUM_METERS", "METER_FIRMWARE_VERSION", "METER_NUMBER_OF_PATHS",
            "METER_TEMPERATURE_UNITS", "METER_PRESSURE_UNITS", "METER_DENSITY_UNITS", "METER_SOS_UNITS", "METER_FLOW_UNITS",
            "METER_TOTALIZER_UNITS", "METER_VELOCITY_UNITS", "METER_SERIAL_NUMBER", "SWIRLMIN", "SWIRLMAX", "FLATNESSRATIOMIN",
            "FLATNESSRATIOMAX", "PLANEBALANCEMIN", "PLANEBALANCEMAX", "ASYMMETRYRATIOMIN", "ASYMMETRYRATIOMAX",
            "METER_FIRMWARE_CHECKSUM", "METER_CONFIGURATION_CHECKSUM" };
        private Dictionary<string, object> ConnectPoints = new Dictionary<string, object>();

        /// <summary>The folder of one kind of data: root\Dir\IP-serial, or root\IP-serial\Dir when SwitchFileStructure.</summary>
        public string MeterDir(string dir)
        {
            string meter = CommunicationsParameters.IPAddress + "-" + MeterData.METER_SERIAL_NUMBER;
            return SwitchFileStructure ? AlroLixRootDir + "\\" + meter + "\\" + dir : AlroLixRootDir + "\\" + dir + "\\" + meter;
        }

        #region Connect and disconnect

        /// <summary>
        /// Reaches the committed meter through one Fetcher, reads its settings, points the Fetcher's output at
        /// the folders the screens read, starts the live poll and the download worker. No answer: no link.
        /// </summary>
        private void ConnectToMeter()
        {
            try
            {
                string remoteHost = CommunicationsParameters.CommunicationsType == "Serial"
                    ? CommunicationsParameters.BaudRate + "," + CommunicationsParameters.DataBits + "," + CommunicationsParameters.Parity + "," + CommunicationsParameters.StopBits + "," + CommunicationsParameters.COMPortNumber + "," + CommunicationsParameters.SlaveAddress
                    : CommunicationsParameters.IPAddress;
                myFetch = new GarlaTec.Fetcher(this, AlroLixRootDir + "\\" + CommunicationsParameters.IPAddress, remoteHost,
                    CommunicationsParameters.Username, CommunicationsParameters.Password, false, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml"));
                myFetch.SerialMB_Only = SerialModbusOnly;   // the Serial Logging choice: Modbus data only, no log downloads
                ConnectedIPAddress = CommunicationsParameters.IPAddress;
                ReadConnectPoints();
                if (myFetch.ModbusError)
                {
                    throw new Exception("the meter does not answer");
                }

                // The screens list files in the meter's folders; events are read from root\IP-serial\EventLog and
                // configuration logs from root\Configuration\IP-<meter name>.
                CurrentDataG3FetchDir = MeterDir(AlroLixCurrentDataDir);
                MinuteDataG3FetchDir = MeterDir(AlroLixMinuteDataDir);
                HourlyDataG3FetchDir = MeterDir(AlroLixHourlyDataDir);
                DailyDataG3FetchDir = MeterDir(AlroLixDailyDataDir);
                EventLogG3FetchDir = AlroLixRootDir + "\\" + CommunicationsParameters.IPAddress + "-" + MeterData.METER_SERIAL_NUMBER + "\\" + AlroLixEventLogDir;
                ConfigG3FetchDir = AlroLixRootDir + "\\" + AlroLixConfigurationDir + "\\" + CommunicationsParameters.IPAddress + "-" + CommunicationsParameters.MeterName.Trim();
                myFetch.PathResultFiles = CurrentDataG3FetchDir;
                myFetch.PathMinuteFiles = MinuteDataG3FetchDir;
                myFetch.PathHourlyFiles = HourlyDataG3FetchDir;
                myFetch.PathDailyFiles = DailyDataG3FetchDir;
                myFetch.PathEventFiles = EventLogG3FetchDir;
                myFetch.PathConfigFiles = ConfigG3FetchDir;
                if (WaveformG3FetchDir != null) myFetch.PathWaveformFiles = WaveformG3FetchDir;
                if (SetupG3FetchDir != null) myFetch.PathSetupFiles = SetupG3FetchDir;
                myFetch.PrefixEventFiles = "EventLog";

                string ip = CommunicationsParameters.IPAddress + "-";
                foreach (string dir in new string[] { AlroLixCalibrationDir, AlroLixConfigurationDir, AlroLixCurrentDataDir, AlroLixMinuteDataDir,
                    AlroLixHourlyDataDir, AlroLixDailyDataDir, AlroLixEventLogDir, AlroLixLogDir })
                {
                    Directory.CreateDirectory(AlroLixRootDir + "\\" + dir + "\\" + ip + CommunicationsParameters.MeterName.Trim());
                    Directory.CreateDirectory(AlroLixRootDir + "\\" + dir + "\\" + ip + MeterData.METER_SERIAL_NUMBER);
                    Directory.CreateDirectory(AlroLixRootDir + "\\" + ip + MeterData.METER_SERIAL_NUMBER + "\\" + dir);
                }

                // Live values: the Fetcher polls the meter's points once a second.
                myFetch.ModbusIntervalMS = ClockTimer.Interval;
                myFetch.StartModbus();

                // The first pass after a connect also brings the events and the configuration.
                InitiateConfigGet = true;
                StartWorkThread2();
            }
            catch (Exception err)
            {
                Console.WriteLine("Connect failed: " + err.Message);
                Disconnect();
                DemoMode = true;
            }
        }

        /// <summary>Reads the settings the screens use, by CBM name; a point the meter lacks keeps its value.</summary>
        private void ReadConnectPoints()
        {
            ConnectPoints.Clear();
            foreach (string name in ConnectPointNames)
            {
                try
                {
                    ConnectPoints[name] = myFetch.ReadPointByCBMName(name);
                }
                catch (Exception err)
                {
                    Console.WriteLine(err.Message);
                }
            }
            object v;
            if (ConnectPoints.TryGetValue("NUM_METERS", out v)) ReadPointByCBMNameNUM_METERS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_FIRMWARE_VERSION", out v)) ReadPointByCBMNameMETER_FIRMWARE_VERSION = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_NUMBER_OF_PATHS", out v)) ReadPointByCBMNameMETER_NUMBER_OF_PATHS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_TEMPERATURE_UNITS", out v)) ReadPointByCBMNameMETER_TEMPERATURE_UNITS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_PRESSURE_UNITS", out v)) ReadPointByCBMNameMETER_PRESSURE_UNITS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_DENSITY_UNITS", out v)) ReadPointByCBMNameMETER_DENSITY_UNITS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_SOS_UNITS", out v)) ReadPointByCBMNameMETER_SOS_UNITS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_FLOW_UNITS", out v)) ReadPointByCBMNameMETER_FLOW_UNITS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_TOTALIZER_UNITS", out v)) ReadPointByCBMNameMETER_TOTALIZER_UNITS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_VELOCITY_UNITS", out v)) ReadPointByCBMNameMETER_VELOCITY_UNITS = Convert.ToUInt16(v);
            if (ConnectPoints.TryGetValue("METER_SERIAL_NUMBER", out v)) ReadPointByCBMNameSerialNumber = v.ToString();
            if (ConnectPoints.TryGetValue("SWIRLMIN", out v)) ReadPointByCBMNameSWIRLMIN = Convert.ToSingle(v);
            if (ConnectPoints.TryGetValue("SWIRLMAX", out v)) ReadPointByCBMNameSWIRLMAX = Convert.ToSingle(v);
            if (ConnectPoints.TryGetValue("FLATNESSRATIOMIN", out v)) ReadPointByCBMNameFLATNESSRATIOMIN = Convert.ToSingle(v);
            if (ConnectPoints.TryGetValue("FLATNESSRATIOMAX", out v)) ReadPointByCBMNameFLATNESSRATIOMAX = Convert.ToSingle(v);
            if (ConnectPoints.TryGetValue("PLANEBALANCEMIN", out v)) ReadPointByCBMNamePLANEBALANCEMIN = Convert.ToSingle(v);
            if (ConnectPoints.TryGetValue("PLANEBALANCEMAX", out v)) ReadPointByCBMNamePLANEBALANCEMAX = Convert.ToSingle(v);
            if (ConnectPoints.TryGetValue("ASYMMETRYRATIOMIN", out v)) ReadPointByCBMNameASYMMETRYRATIOMIN = Convert.ToSingle(v);
            if (ConnectPoints.TryGetValue("ASYMMETRYRATIOMAX", out v)) ReadPointByCBMNameASYMMETRYRATIOMAX = Convert.ToSingle(v);

            Reports.RegisterData d = NewRegisterData();
            d.METER_SERIAL_NUMBER = ReadPointByCBMNameSerialNumber;
            MeterData = SetPoints(d, ConnectPoints);
        }

        /// <summary>Ends the worker and the Fetcher; the screens show no connection until the next connect.</summary>
        public void Disconnect()
        {
            ExitWorkThreadFunction2 = true;
            if (WorkThread2 != null)
            {
                WorkThread2.Join(5000);
                WorkThread2 = null;
            }
            ExitWorkThreadFunction2 = false;
            if (myFetch != null)
            {
                myFetch.StopModbus();
                myFetch.Close();
                myFetch = null;
            }
            ConnectedIPAddress = null;
        }

        #endregion

        #region Download worker

        private void StartWorkThread2()
        {
            WorkThreadFunction2Started = true;
            StartedWorkThread2 = true;
            WorkThread2 = new Thread(WorkThreadFunction2) { IsBackground = true };
            WorkThread2.Start();
        }

        /// <summary>
        /// One download pass: the result, minute, hourly and daily logs still pending, then, when asked
        /// (InitiateConfigGet), the event and configuration logs. Each kind is loaded into its ring once in.
        /// </summary>
        private void WorkThreadFunction2()
        {
            try
            {
                if (!ResultsDone)
                {
                    TempResultsDownloaded = GetLogs(myFetch.GetResultLogs, UserRequestedResultLogsToGet);
                    TotalResultLogsDownloaded += TempResultsDownloaded;
                    LoadLiveRing(CurrentDataG3FetchDir, "CBMDataLog_*.bin");
                    ResultsDone = true;
                }
                if (!MinutesDone && !ExitWorkThreadFunction2)
                {
                    TempMinutesDownloaded = GetLogs(myFetch.GetMinuteLogs, UserRequestedMinuteLogsToGet);
                    TotalMinuteLogsDownloaded += TempMinutesDownloaded;
                    CurrentMinuteLogIndex = LoadHistoricRing(MinuteDataG3FetchDir, "CBMMinuteAverage_*.bin", MeterDataArrayMinuteAverageHistoric, MinuteLongTimesArray);
                    MinutesDone = true;
                }
                if (!HourlyDone && !ExitWorkThreadFunction2)
                {
                    TempHourlyDownloaded = GetLogs(myFetch.GetHourLogs, UserRequestedHourLogsToGet);
                    TotalHourlyLogsDownloaded += TempHourlyDownloaded;
                    CurrentHourlyLogIndex = LoadHistoricRing(HourlyDataG3FetchDir, "CBMHourlyAverage_*.bin", MeterDataArrayHourlyAverageHistoric, HourlyLongTimesArray);
                    DoneDoingHistoricalHourly = true;
                    HourlyDone = true;
                }
                if (!DailyDone && !ExitWorkThreadFunction2)
                {
                    TempDailyDownloaded = GetLogs(myFetch.GetDayLogs, UserRequestedDayLogsToGet);
                    TotalDailyLogsDownloaded += TempDailyDownloaded;
                    CurrentDailyLogIndex = LoadHistoricRing(DailyDataG3FetchDir, "CBMDailyAverage_*.bin", MeterDataArrayDailyAverageHistoric, DailyLongTimesArray);
                    DailyDone = true;
                }
                if (InitiateConfigGet && !ExitWorkThreadFunction2)
                {
                    InitiateConfigGet = false;
                    EventsDone = false;
                    ConfigDone = false;
                    TempEventLogsDownloaded = GetLogs(myFetch.GetEventLogs, -1);
                    TotalEventLogsDownloaded += TempEventLogsDownloaded;
                    EventsDone = true;
                    GetLogs(myFetch.GetConfigFiles, -1);
                    string newest = Directory.GetFiles(ConfigG3FetchDir, "CBMConfigLog2*.dat").OrderBy(f => f).LastOrDefault();
                    Match cfg = newest == null ? Match.Empty : Regex.Match(File.ReadAllText(newest), @"Cfg Date:\s*(\S+)\s+Cfg Time:\s*(\S+)");
                    if (cfg.Success) ConfigTime = cfg.Groups[1].Value + " " + cfg.Groups[2].Value;
                    ConfigDone = true;
                }
            }
            catch (Exception err)
            {
                Console.WriteLine("Download: " + err.Message);
            }
            WorkThreadFunction2Started = false;
        }

        /// <summary>
        /// Asks for a count of the newest logs (-1 all of them; 0 none, except under Round-Robin, which takes
        /// what the meter holds) and waits until the Fetcher reports the download done. Returns the count got.
        /// </summary>
        private int GetLogs(Func<Func<int, int>, int, int, int> get, int requested)
        {
            if (requested == 0 && !RoundRobin)
            {
                return 0;
            }
            int progress = 1;
            int got = 0;
            get(n => { if (n > 0) got = n; progress = n; return n; }, requested > 0 ? 0 : -1, requested > 0 ? requested : -1);
            while (progress > 0 && !ExitWorkThreadFunction2)
            {
                Thread.Sleep(100);
            }
            return got;
        }

        #endregion

        #region Rings

        /// <summary>Appends the result records of a folder (oldest first) to the live ring.</summary>
        private void LoadLiveRing(string dir, string pattern)
        {
            foreach (string file in Directory.GetFiles(dir, pattern).OrderBy(f => f))
            {
                Reports.RegisterData d = ReadCBMRecord(File.ReadAllBytes(file), false);
                AddLiveSample(d, RecordTime(d));
            }
        }

        /// <summary>Fills a historic ring from the avg series of a folder's statistics records, oldest first; returns the write index.</summary>
        private int LoadHistoricRing(string dir, string pattern, HistoricRecord[] ring, long[] times)
        {
            string[] files = Directory.GetFiles(dir, pattern).OrderBy(f => f).ToArray();
            files = files.Skip(Math.Max(0, files.Length - ring.Length)).ToArray();
            for (int i = 0; i < files.Length; i++)
            {
                ring[i].MeterDataArrayHistoricAvg = ReadCBMRecord(File.ReadAllBytes(files[i]), true);
                times[i] = RecordTime(ring[i].MeterDataArrayHistoricAvg);
            }
            return files.Length % ring.Length;
        }

        private void AddLiveSample(Reports.RegisterData d, long time)
        {
            lock (RingLock)
            {
                MeterDataArrayCurrent[CurrentDataIndex] = d;
                SecondsLongTimesArray[CurrentDataIndex] = time;
                CurrentDataIndex = (CurrentDataIndex + 1) % 2400;
                CurrentDataIndexUnwrapped++;
            }
        }

        /// <summary>
        /// One CBM record through the register map: each member in DataPosition order takes its values
        /// (UInt16 and char words: Registers; float: Registers/2; Int32: FTPRegisters/2) into the RegisterData
        /// field of its name. A statistics record is read from its avg series (the third of four).
        /// </summary>
        public Reports.RegisterData ReadCBMRecord(byte[] b, bool statistics)
        {
            DataMember[] members = BinaryData.Member.OrderBy(m => m.DataPosition).ToArray();
            int values = 0;
            foreach (DataMember m in members) values += ValueCount(m);
            int pos = statistics ? 2 + 2 * values * 4 : 2;

            object record = NewRegisterData();
            foreach (DataMember m in members)
            {
                int n = ValueCount(m);
                object[] v = new object[n];
                for (int k = 0; k < n; k++)
                {
                    if (m.DataType == 2 || m.DataType == 5)
                    {
                        v[k] = BitConverter.ToSingle(b, pos);
                        pos += 4;
                    }
                    else if (statistics)
                    {
                        v[k] = BitConverter.ToUInt32(b, pos);
                        pos += 4;
                    }
                    else if (m.DataType == 4)
                    {
                        v[k] = BitConverter.ToInt32(b, pos);
                        pos += 4;
                    }
                    else
                    {
                        v[k] = BitConverter.ToUInt16(b, pos);
                        pos += 2;
                    }
                }
                FieldInfo f = typeof(Reports.RegisterData).GetField(m.ParameterName);
                if (f == null || n == 0)
                {
                    continue;
                }
                if (f.FieldType.IsArray)
                {
                    Array a = (Array)f.GetValue(record);
                    for (int k = 0; k < n && k < a.Length; k++)
                    {
                        a.SetValue(Cast(v[k], f.FieldType.GetElementType()), k);
                    }
                }
                else
                {
                    f.SetValue(record, Cast(v[0], f.FieldType));
                }
            }
            return (Reports.RegisterData)record;
        }

        /// <summary>A record value as the field's type; integer fields take the low bits, as a cast does.</summary>
        private static object Cast(object v, Type t)
        {
            if (t == typeof(float) || t == typeof(double) || t == typeof(string))
            {
                return Convert.ChangeType(v, t);
            }
            double d = Convert.ToDouble(v);
            long l = (double.IsNaN(d) || double.IsInfinity(d)) ? 0 : unchecked((long)d);
            if (t == typeof(UInt16)) return unchecked((UInt16)l);
            if (t == typeof(Int16)) return unchecked((Int16)l);
            if (t == typeof(UInt32)) return unchecked((UInt32)l);
            if (t == typeof(Int32)) return unchecked((Int32)l);
            return Convert.ChangeType(l, t);
        }

        private static int ValueCount(DataMember m)
        {
            switch (m.DataType)
            {
                case 0:
                case 3: return m.Registers;
                case 2: return m.Registers / 2;
                case 4:
                case 5: return m.FTPRegisters / 2;
                default: return 0;
            }
        }

        /// <summary>A record's own time (its clock words), in the seconds of GetTimeOfNow; -1 if it has none.</summary>
        private static long RecordTime(Reports.RegisterData d)
        {
            UInt16[] t = d.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND;
            try
            {
                return (long)(new DateTime(t[0], t[1], t[2], t[3], t[4], t[5]) - TimeZero).TotalSeconds;
            }
            catch (ArgumentOutOfRangeException)
            {
                return -1;
            }
        }

        /// <summary>Sets the RegisterData fields named like the points; a point NAME_n sets element n-1 of the array NAME (a per-path point).</summary>
        private static Reports.RegisterData SetPoints(Reports.RegisterData d, Dictionary<string, object> points)
        {
            object record = d;
            foreach (KeyValuePair<string, object> p in points)
            {
                FieldInfo f = typeof(Reports.RegisterData).GetField(p.Key);
                if (f != null && !f.FieldType.IsArray && p.Value != null)
                {
                    f.SetValue(record, Cast(p.Value, f.FieldType));
                }
                int cut = p.Key.LastIndexOf('_'), n = 0;
                FieldInfo a = f == null && cut > 0 && int.TryParse(p.Key.Substring(cut + 1), out n) ? typeof(Reports.RegisterData).GetField(p.Key.Substring(0, cut)) : null;
                if (a != null && a.FieldType.IsArray && p.Value != null)
                {
                    ((Array)a.GetValue(record)).SetValue(Cast(p.Value, a.FieldType.GetElementType()), n - 1);
                }
            }
            return (Reports.RegisterData)record;
        }

        #endregion

        #region Live data

        /// <summary>
        /// The meter's current values (the Fetcher's last poll, by CBM name) into MeterData and the next slot
        /// of the live ring, with the time of now.
        /// </summary>
        private void PollLiveData()
        {
            Dictionary<string, object> points = new Dictionary<string, object>(ConnectPoints);
            List<GarlaTec.InflatedField> polled = myFetch.ModbusDataFields.Values.ToList();
            if (polled.Count == 0 || polled.Any(f => f.val == null))
            {
                return;   // no whole poll yet
            }
            foreach (GarlaTec.InflatedField f in polled)
            {
                points[f.Field.CanonicalName] = f.val;
            }
            Reports.RegisterData d = NewRegisterData();
            d.METER_SERIAL_NUMBER = ReadPointByCBMNameSerialNumber;
            d = SetPoints(d, points);
            d.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND = new UInt16[] { d.METER_YEAR, d.METER_MONTH, d.METER_DAY, d.METER_HOUR, d.METER_MINUTE, d.METER_SECOND };
            MeterData = d;
            if (ResultsDone)   // the downloaded records go first: the live ring is in time order
            {
                AddLiveSample(d, GetTimeOfNow());
            }

            lblFlow.Text = MeterData.METER_FLOW.ToString("0.00");
            lblTemperature.Text = MeterData.METER_TEMPERATURE_FLUID.ToString("0.00");
            lblPressure.Text = MeterData.METER_PRESSURE.ToString("0.00");
        }

        #endregion
    }
}
