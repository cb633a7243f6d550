/*
 * Runs each job of a Fetcher against the simulator on this machine. Each test gets a fresh
 * temporary folder holding the copied XML maps, and files the fetcher produces are read back from
 * its binary subfolder. Open stores the fetcher it creates so that Dispose can close it before
 * deleting the folder. Background work is awaited by polling with WaitUntil. Commands that end in
 * a message box run under ClickingOK, whose helper thread closes the box.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarlaTec;
using Xunit;

namespace Tests.GarlaTec
{
    // The jobs of 002's Fetcher, each through a real Fetcher talking to the simulator (the meter) on this machine.
    // Every test works in its own folder, with a copy of the XML maps the library ships (Fetcher writes hr_p.xml there).
    [Collection("Simulator")]
    public class FetcherTests : IDisposable
    {
        const string Meter = "127.0.0.1";
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named folder.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "garlatec_" + Guid.NewGuid().ToString("N"));
        readonly SimulatorFixture simulator;
        /// <summary>
        /// Set by Open and closed by Dispose, which closes only the last fetcher a test opened.
        /// </summary>
        Fetcher fetcher;

        public FetcherTests(SimulatorFixture simulator)
        {
            this.simulator = simulator;
            // The default culture reaches threads started later, such as the log thread, while the
            // running thread is set on its own because the default does not change it.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;   // the log thread parses dates and numbers
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(Path.Combine(work, "xml"));
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml")))
                File.Copy(f, Path.Combine(work, "xml", Path.GetFileName(f)));
        }

        public void Dispose()
        {
            if (fetcher != null)
                fetcher.Close();
            // The fetcher is closed before the recursive delete of the folder it works in.
            Directory.Delete(work, true);
        }

        Fetcher Open(string host = Meter)
        {
            return fetcher = new Fetcher(null, work, host, "user", "pass", false, Path.Combine(work, "xml"));
        }

        string[] Files(string prefix)
        {
            // Only file names starting with the prefix are returned, in whatever order the
            // directory lists them.
            return Directory.GetFiles(Path.Combine(work, "binary"), prefix + "*");
        }

        static void WaitUntil(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
                Thread.Sleep(100);
            // done is evaluated once more after the loop, so a condition that becomes true right
            // at the deadline still passes.
            Assert.True(done());
        }

        object HR(ushort register, object type)
        {
            // The type of the sample value selects how the register is read: a ushort sample
            // yields a ushort and 0f yields a float, matching the asserted values.
            return fetcher.ReadPointByHrIr(register, 0xFFFF, type);
        }

        // the maintenance commands end with a MessageBox: close it as a user would
        static void ClickingOK(Action command)
        {
            bool done = false;
            // Every 200 ms this thread closes every open form through BeginInvoke on that form's
            // own thread, while the command blocks in its message box.
            Thread clicker = new Thread(() =>
            {
                while (!done)
                {
                    Thread.Sleep(200);
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.BeginInvoke(new Action(f.Close));
                }
            }) { IsBackground = true };
            clicker.Start();
            // done is set in finally, so the thread stops even when the command throws.
            try { command(); }
            finally { done = true; }
        }

        // a CBM file: u16 byte count, values, u16 CRC-16/MODBUS
        static byte[] CbmFile(string path)
        {
            byte[] b = File.ReadAllBytes(path);
            // The count covers everything except the CRC. For example, a 10-byte file stores 8 in
            // its first two bytes, and its last two bytes hold the CRC of bytes 0 to 7.
            Assert.Equal(b.Length - 2, BitConverter.ToUInt16(b, 0));
            Assert.Equal(Utils.fast_crc16_rev(b, b.Length - 2), BitConverter.ToUInt16(b, b.Length - 2));
            return b;
        }

        [Fact]
        public void Connect_ReadsTheMeterVersionAndLoadsTheMaps()
        {
            Open();

            Assert.Equal("SW00001-02.03.04", fetcher.SoftwareRevision);
            Assert.Contains("METER_FLOW", fetcher.GetCBMPointNames());
            Assert.Contains("RTCYear", fetcher.GetG3PointNames());
            Assert.True(File.Exists(Path.Combine(work, "xml", "hr_p.xml")));
        }

        [Fact]
        public void Logs_AreCountedThenDownloadedIntoCbmFiles()
        {
            simulator.Restart();   // its logs in full
            Open();
            // The cast gives each method group a delegate type, which the anonymous type needs so
            // that all six entries share one element type.
            var kinds = new[]
            {
                new { size = fetcher.GetResultSize(), get = (Func<Func<int, int>, int, int, int>)fetcher.GetResultLogs, prefix = "CBMDataLog_" },
                new { size = fetcher.GetMinuteSize(), get = (Func<Func<int, int>, int, int, int>)fetcher.GetMinuteLogs, prefix = "CBMMinuteAverage_" },
                new { size = fetcher.GetHourSize(), get = (Func<Func<int, int>, int, int, int>)fetcher.GetHourLogs, prefix = "CBMHourlyAverage_" },
                new { size = fetcher.GetDaySize(), get = (Func<Func<int, int>, int, int, int>)fetcher.GetDayLogs, prefix = "CBMDailyAverage_" },
                new { size = fetcher.GetEventSize(), get = (Func<Func<int, int>, int, int, int>)fetcher.GetEventLogs, prefix = "CBMEventLog" },
                new { size = fetcher.GetConfigSize(), get = (Func<Func<int, int>, int, int, int>)fetcher.GetConfigFiles, prefix = "CBMConfigLog" },
            };

            // the data logs from order 1 (the second newest record) on: one record fewer than the log holds
            foreach (var kind in kinds)
            {
                bool data = kind.prefix.EndsWith("_");
                // A data log needs at least two records, because downloading from order 1 skips
                // the newest. The event and configuration logs, which take -1 for both bounds,
                // need one.
                Assert.True(kind.size >= (data ? 2 : 1), kind.prefix + " count " + kind.size);
                int progress = 1;
                // Progress starts at 1 and the callback overwrites it. The download has to finish
                // at exactly 0, since a negative final value fails the next assertion.
                kind.get(n => progress = n, data ? 1 : -1, data ? kind.size : -1);
                WaitUntil(() => progress <= 0, 30);
                Assert.Equal(0, progress);
                // For example, a result log of 5 records yields 4 files, while the event and
                // configuration logs yield one file per counted entry.
                Assert.Equal(data ? kind.size - 1 : kind.size, Files(kind.prefix).Length);
            }

            // config.bin's Cfg Time 10:30:45, to the second (46 when this process took that log before: a clash adds one)
            Assert.Matches(@"CBMConfigLog2026_12_17_10_30_4[56]\.dat$", Files("CBMConfigLog").Single());
            Assert.Equal((ushort)0x4B37, Utils.fast_crc16_rev(System.Text.Encoding.ASCII.GetBytes("123456789"), 9));   // CRC-16/MODBUS check value
            // Every .bin file except the event log must carry a valid count and CRC.
            foreach (string f in Files("CBM").Where(f => f.EndsWith(".bin") && !f.Contains("EventLog")))
                CbmFile(f);
            // The last data-log file by name is checked, and its first value starts at offset 2,
            // right after the count.
            byte[] result = CbmFile(Files("CBMDataLog_").OrderBy(f => f).Last());
            Assert.Equal(43.0f, BitConverter.ToSingle(result, 2));   // the first point: METER_FLOW of the second newest record
            Assert.Equal(125.5f, BitConverter.ToSingle(CbmFile(Files("CBMDailyAverage_").Single()), 2));   // its min series' METER_FLOW (FlowRateMin)
        }

        [Fact]
        public void Points_ArePolledReadAndWritten()
        {
            Open();
            // The short poll interval lets a log file appear well within the 10-second wait.
            fetcher.ModbusIntervalMS = 200;
            fetcher.StartModbus();
            WaitUntil(() => Files("ModDataLog_").Length > 0, 10);
            fetcher.StopModbus();

            // The same polled flow must appear both in the named field and as the first float of
            // the written log file.
            Assert.Equal(42.5f, fetcher.ModbusDataFields["FlowRate"].val);
            Assert.Equal(42.5f, BitConverter.ToSingle(CbmFile(Files("ModDataLog_")[0]), 2));
            // The CBM point types show in the results: NUM_METERS comes back as a ushort and the
            // serial number as a uint.
            Assert.Equal((ushort)1, fetcher.ReadPointByCBMName("NUM_METERS"));
            Assert.Equal(12345u, fetcher.ReadPointByCBMName("METER_SERIAL_NUMBER"));

            fetcher.WritePointByHr(700, (ushort)5, true);
            Assert.Equal((ushort)5, HR(700, (ushort)0));
        }

        [Fact]
        public void Waveforms_OfEightPathsAreCaptured()
        {
            Open();
            fetcher.StartWaveforms();
            WaitUntil(() => Files("CBMWaveformsPath").Length > 0, 10);
            fetcher.StopWaveforms();   // the pass that has begun goes on through the eight paths

            WaitUntil(() => Files("CBMWaveformsPath").Length == 8, 30);
            Assert.All(Files("CBMWaveformsPath"), f => Assert.Equal(1302, new FileInfo(f).Length));
            Thread.Sleep(3000);   // the pass ends by unlocking the meter and closing its link

            fetcher.WritePointByHr(700, (ushort)6, true);   // a write after that opens a new one
            Assert.Equal((ushort)6, HR(700, (ushort)0));
        }

        [Fact]
        public void SetupFile_IsReadFromTheMeterAndWrittenBack()
        {
            Open();
            // The returned setup file holds one line per register with the register number, type,
            // name and value separated by tabs.
            string setup = fetcher.ReadSetupFromG3();
            string[] lines = File.ReadAllLines(setup);
            // The expected text is built from the float read back, formatted under the invariant
            // culture set in the constructor.
            Assert.Contains("1000\tFLOAT\tPipeInsideDiameter\t" + HR(1000, 0f), lines);
            Assert.Contains("1003\tSHORT\tZeroFlowOffset\t-3", lines);

            string changed = Path.Combine(work, "changed.dat");
            // The copy changes only the line of register 1000.
            File.WriteAllLines(changed, lines.Select(l => l.StartsWith("1000\t") ? "1000\tFLOAT\tPipeInsideDiameter\t0.5" : l));
            fetcher.WriteSetupToG3(changed);
            Assert.Equal(0.5f, HR(1000, 0f));

            fetcher.WriteSetupToG3(setup);
            // lines[1] must be the register-1000 line, so this also checks that the line is in
            // second place after restoring.
            Assert.Equal(lines[1], "1000\tFLOAT\tPipeInsideDiameter\t" + HR(1000, 0f));
        }

        [Fact]
        public void Commands_ReachTheMeterRegisters()
        {
            Open();
            Assert.Equal(22, fetcher.LoginG3("user", "pass"));
            Assert.Equal((ushort)1, HR(Fetcher.LOGIN_REGISTER, (ushort)0));
            // The first two characters of the user name are packed into one register, with the
            // first character in the high byte.
            Assert.Equal((ushort)0x7573, HR(Fetcher.USER_1_REGISTER, (ushort)0));   // "us"
            Assert.Equal(1, fetcher.ObtainG3AccessLevel("user", "pass", (short)UserLevel.Factory));
            fetcher.LockG3();
            Assert.Equal((ushort)1, HR(Fetcher.LOCK_REGISTER, (ushort)0));

            // Clearing totalizers writes 1 and clearing the velocity profile writes 2 to the same
            // register.
            ClickingOK(fetcher.ClearG3Totalizers);
            Assert.Equal((ushort)1, HR(Fetcher.TOTALIZER_RESET_REGISTER, (ushort)0));
            ClickingOK(fetcher.ClearG3VelocityProfile);
            Assert.Equal((ushort)2, HR(Fetcher.TOTALIZER_RESET_REGISTER, (ushort)0));
            // The register is preset to 9, so the 0 read afterwards can only come from
            // ClearPersistentAlarms.
            fetcher.WritePointByHr(Fetcher.CLEAR_PA_ALARM_REGISTER, (ushort)9, true);
            ClickingOK(fetcher.ClearPersistentAlarms);
            Assert.Equal((ushort)0, HR(Fetcher.CLEAR_PA_ALARM_REGISTER, (ushort)0));
            // Only the year and second arguments are checked against their registers.
            ClickingOK(() => fetcher.WriteG3Time(0, 24, 3, 14, 4, 10, 20, 30));
            Assert.Equal((ushort)24, HR(Fetcher.RTC_YEAR_REGISTER, (ushort)0));
            Assert.Equal((ushort)30, HR(Fetcher.RTC_SECOND_REGISTER, (ushort)0));

            // Forcing writes override mode 2 together with the float value, and unforcing writes 0
            // back.
            ClickingOK(() => fetcher.ForceAO1(12.5f));
            Assert.Equal((ushort)2, HR(Fetcher.IOPDAC1OVERRIDE_REGISTER, (ushort)0));
            Assert.Equal(12.5f, HR(Fetcher.IOPDAC1OVRDVAL_REGISTER, 0f));
            ClickingOK(fetcher.UnForceAO1);
            Assert.Equal((ushort)0, HR(Fetcher.IOPDAC1OVERRIDE_REGISTER, (ushort)0));
            Assert.True(fetcher.ForcePulseOutput(7));
            Assert.Equal((ushort)1, HR(Fetcher.PULSER_OVERRIDE, (ushort)0));
            Assert.Equal((ushort)7, HR(Fetcher.PULSER_OVRD_VAL, (ushort)0));

            // The AI1 low-current step writes 3 to the calibration register and the current to its
            // value register.
            Assert.True(fetcher.WriteInputCalibration(4.0f, Fetcher.AnalogInputCal.AI1LowCurrent));
            Assert.Equal((ushort)3, HR(Fetcher.ANALOG_CAL_REG, (ushort)0));
            Assert.Equal(4.0f, HR(Fetcher.ANALOG_CAL_VAL1, 0f));
            Assert.True(fetcher.AO1CalibrationStep1(20.3f));   // 0x41A26666: both words
            Assert.Equal(20.3f, HR(Fetcher.IOPDAC1OVRDVAL_REGISTER, 0f));
            // The AO2 high-current step writes 12 to the calibration register.
            Assert.True(fetcher.AO2CalibrationStep2(20.3f, Fetcher.AnalogOutput2Cal.AO2HighCurrent));
            Assert.Equal(20.3f, HR(Fetcher.ANALOG_CAL_VAL1, 0f));
            Assert.Equal((ushort)12, HR(Fetcher.ANALOG_CAL_REG, (ushort)0));
        }

        [Fact]
        public void MeterAddressThatAnswersNothing_FailsPlainly()
        {
            // The fetcher is still constructed when nothing answers at this address.
            Open("127.0.0.9");

            Assert.Equal("DEFAULT", fetcher.SoftwareRevision);   // no version read: the default maps
            // Assert.Throws needs the exact type Exception, not a subclass.
            Exception e = Assert.Throws<Exception>(() => fetcher.ReadPointByCBMName("METER_FLOW"));
            Assert.Contains("Fatal Modbus Communication Error", e.Message);
            // Size getters report -1 here instead of throwing.
            Assert.Equal(-1, fetcher.GetResultSize());
        }
    }
}
