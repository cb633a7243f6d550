using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AlroLix;
using Xunit;

namespace Tests.AlroLix
{
    // The Reports screen of 004, opened from the main screen connected to the simulator: log exports (Data Download)
    // and the Generate Report button, clicked as a user does; App.Accepting() clicks the save dialog's Save / OK.
    [Collection("Simulator")]
    public class ReportsTests
    {
        readonly SimulatorFixture sim;
        public ReportsTests(SimulatorFixture sim)
        {
            this.sim = sim;
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)   // as the program's Main does
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new Stubs.FontResolver();
        }

        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        static T Find<T>(Control c, string name) where T : Control { return (T)c.Controls.Find(name, true)[0]; }

        static global::AlroLix.Reports Open(MainScreen3G main)
        {
            Find<Button>(main, "btnReports").PerformClick();
            Assert.True(App.Pump(() => main.Reports1 != null && main.Reports1.Visible, 10));
            return main.Reports1;
        }

        // One column of a tab-separated log: the header ("Time" …) names the columns, rows start with the record's date.
        static double[] Column(string file, string name)
        {
            string[] lines = File.ReadAllLines(file);
            int c = Array.IndexOf(lines.First(l => l.StartsWith("Time")).Replace("\0", "").Split('\t'), name);
            return lines.Where(l => l.Length > 0 && char.IsDigit(l[0])).Select(l => double.Parse(l.Split('\t')[c], CultureInfo.InvariantCulture)).ToArray();
        }

        // The file written where a save dialog, accepted as offered, put it: under the program's root folder.
        static string Saved(MainScreen3G main, string pattern)
        {
            return Directory.GetFiles(main.AlroLixRootDir, pattern, SearchOption.AllDirectories).SingleOrDefault();
        }

        // The METER_FLOW column of a log that Download's thread writes, read once the file is whole: the
        // given number of records, every line ended.
        static double[] Downloaded(MainScreen3G main, string pattern, int records)
        {
            double[] flows = null;
            App.Pump(() =>
            {
                string file = Saved(main, pattern);
                if (file == null || !File.ReadAllText(file).EndsWith("\n")) return false;
                flows = Column(file, "METER_FLOW");
                return flows.Length == records;
            });
            return flows;
        }

        [Theory]
        [InlineData(0, "DailyLog*.txt", 128.0, 127.5)]
        [InlineData(1, "HourlyLog*.txt", 85.5, 85.0)]
        [InlineData(2, "MinuteLog*.txt", 43.0, 42.5)]
        public void DataDownload_StoredLog_WritesHeaderAndOneRowPerRecord(int log, string file, double older, double newer)
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                global::AlroLix.Reports reports = Open(main);
                Find<ComboBox>(reports, "comboBox1").SelectedIndex = log;
                App.Accepting(() => Find<Button>(reports, "btnDownload").PerformClick());
                Assert.Equal(new[] { older, newer }, Downloaded(main, file, 2));   // oldest first
            }
            finally { App.Close(main); }
        }

        [Fact]
        public void DataDownload_MinuteLogForADayWithoutData_WritesOnlyTheHeader()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                global::AlroLix.Reports reports = Open(main);
                Find<ComboBox>(reports, "comboBox1").SelectedIndex = 2;   // Minute
                Find<CheckBox>(reports, "checkBox2").Checked = true;       // between the start and stop days
                Find<MonthCalendar>(reports, "monthCalendar1").SetDate(new DateTime(2001, 1, 1));
                Find<MonthCalendar>(reports, "monthCalendar2").SetDate(new DateTime(2001, 1, 2));
                App.Accepting(() => Find<Button>(reports, "btnDownload").PerformClick());
                Assert.Empty(Downloaded(main, "MinuteLog*.txt", 0));
                Assert.Contains("METER_FLOW", File.ReadAllLines(Saved(main, "MinuteLog*.txt"))[0]);

                // A minute log that covers today: the calendars bold today, whatever the regional date order.
                for (int i = 0; i < main.MinuteLongTimesArray.Length; i++) main.MinuteLongTimesArray[i] = main.GetTimeOfNow();
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                reports.GetType().GetMethod("ClockTimer_Tick", Any).Invoke(reports, new object[] { null, EventArgs.Empty });
                Assert.Contains(DateTime.Today, Find<MonthCalendar>(reports, "monthCalendar1").BoldedDates);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                App.Close(main);
            }
        }

        [Fact]
        public void DataDownload_CurrentLog_WritesTheLiveRing()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                App.Pump(() => main.CurrentDataIndexUnwrapped >= 5);   // the downloaded records and two live samples
                global::AlroLix.Reports reports = Open(main);
                Find<ComboBox>(reports, "comboBox1").SelectedIndex = 3;   // Current
                App.Accepting(() => Find<Button>(reports, "btnDownload").PerformClick());
                double[] flows = Column(Get<SaveFileDialog>(reports, "saveFileDialog1").FileName, "METER_FLOW");
                Assert.True(flows.Length >= 5);
                Assert.Equal(new[] { 43.5, 43.0, 42.5 }, flows.Take(3));   // the result records, then the live samples
                Assert.All(flows.Skip(3), f => Assert.Equal(42.5, f));
            }
            finally { App.Close(main); }
        }

        [Fact]
        public void GenerateReport_HealthReport_WritesTheLiveLogAndItsPdf()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                App.Pump(() => main.CurrentDataIndexUnwrapped >= 4);
                global::AlroLix.Reports reports = Open(main);
                Find<CheckBox>(reports, "chkHealthReport").Checked = true;
                App.Accepting(() => Find<Button>(reports, "btnGenerateReport").PerformClick());
                string pdf = Saved(main, "Health Report*.pdf");
                Assert.Contains(42.5, Column(Path.ChangeExtension(pdf, "txt"), "METER_FLOW"));
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            }
            finally { App.Close(main); }
        }

        [Fact]
        public void GenerateReport_CalibrationComparison_ComparesTheLiveRecordWithTheChosenCalibrationLog()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                // A stored calibration log, written from the velocity-profile screen (comment line, then the live
                // record), its flow (the record's first value) then set to 40, as a reference point of another day.
                App.Pump(() => main.MeterData.PATH_VNORM_PATH_1_TO_8[7] != 0);   // a poll after the downloads
                Find<Button>(main, "btnVelocityProfile").PerformClick();
                App.Pump(() => main.VelocityProfile1 != null && main.VelocityProfile1.Visible, 10);
                Find<TextBox>(main.VelocityProfile1, "txtComments").Text = "After cleaning";
                Directory.CreateDirectory(main.AlroLixRootDir + "\\" + main.AlroLixCalibrationDir + "\\" + App.Meter + "-" + main.MeterName.Text.Trim());
                Find<Button>(main.VelocityProfile1, "btnWriteDatalog").PerformClick();
                string cal = Saved(main, "Calibration CBMDataLog*.txt");
                string[] log = File.ReadAllLines(cal);
                log[1] = "40" + log[1].Substring(log[1].IndexOf('\t'));
                File.WriteAllLines(cal, log);
                global::AlroLix.Reports reports = Open(main);

                Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), Find<ComboBox>(reports, "comboBoxHistoricCalDate").Text.Substring(0, 10));
                Find<CheckBox>(reports, "chkCalibrationComparison").Checked = true;
                App.Accepting(() => Find<Button>(reports, "btnGenerateReport").PerformClick());
                string pdf = Saved(main, "Calibration Comparison*.pdf");
                string[] input = File.ReadAllLines(Path.ChangeExtension(pdf, "txt"));
                Assert.Equal("After cleaning", input[6]);
                Assert.Equal("Average Flow 42.5 40 2.5 ACFH", input[11]);   // now, reference, difference, units
                Assert.Equal("Average VNorm 0.94 0.96 0.98 1 1.02 1.04 1.06 1.08", input[118]);   // the meter's eight paths
                // The report's parser counts lines: each value line stands where the example input has the same values.
                string[] example = File.ReadAllLines(Tests.Reports.ReportTests.Data("comparison_report.txt"));
                Assert.All(Enumerable.Range(7, input.Length - 7).Where(i => input[i] != ""),
                    i => Assert.StartsWith(new string(input[i].TakeWhile(c => !char.IsDigit(c) && c != '-').ToArray()), example[i]));
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            }
            finally { App.Close(main); }
        }

        [Fact]
        public void GenerateReport_ConfigurationReport_ListsTheChangedRegistersInAPdf()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                string dir = main.AlroLixRootDir + "\\" + main.AlroLixConfigurationDir + "\\" + App.Meter + "-" + main.MeterName.Text.Trim();
                Directory.CreateDirectory(dir);
                // The download stored the meter's configuration log (KFactor 1.25); an older one had KFactor 1.2.
                File.WriteAllLines(dir + "\\CBMConfigLog2026_01_15_10_00_00.dat", new[] { "1000\tFLOAT\tPipeInsideDiameter\t0.3",
                    "1002\tUSHORT\tNumberOfPaths\t4", "1003\tSHORT\tZeroFlowOffset\t-3", "1010\tFLOAT\tKFactor\t1.2" });
                global::AlroLix.Reports reports = Open(main);
                Assert.Contains("2026/01/15 10:00:00", Find<ComboBox>(reports, "comboBoxHistoricConfigDate").Items.Cast<string>());

                SaveFileDialog dialog = Get<SaveFileDialog>(reports, "saveFileDialog1");
                dialog.FilterIndex = 3;   // PDF
                Find<CheckBox>(reports, "chkConfigurationChangeSummary").Checked = true;   // either configuration box asks for the summary
                App.Accepting(() => Find<Button>(reports, "btnGenerateReport").PerformClick());
                string text = File.ReadAllText(dialog.FileName);
                Assert.Contains("KFactor", text);
                Assert.Contains("1.25", text);
                Assert.DoesNotContain("NumberOfPaths", text);
                Assert.StartsWith("%PDF", File.ReadAllText(Path.ChangeExtension(dialog.FileName, "pdf")));
            }
            finally { App.Close(main); }
        }
    }
}
