using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlroLix;
using Xunit;

namespace Tests.AlroLix
{
    // The Reports screen of 004, opened from the main screen connected to the simulator: log exports (Data Download)
    // and the Generate Report button. Where the screen's code opens a save dialog, the test sets the dialog's file
    // name and calls what its OK leads to; where the dialog sits inside the method, App.Accepting() clicks Save / OK.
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
        static void Set(object o, string name, object value) { o.GetType().GetField(name, Any).SetValue(o, value); }
        static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }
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

        static string Temp(string name)
        {
            string file = Path.Combine(Path.GetTempPath(), "alrolix-" + name);
            File.Delete(file);
            return file;
        }

        [Theory]
        [InlineData("WriteDailyFileThread", "resultDaily", 128.0, 127.5)]
        [InlineData("WriteHourlyFileThread", "resultHourly", 85.5, 85.0)]
        [InlineData("WriteFileThread", "resultMinute", 43.0, 42.5)]
        public void DataDownload_StoredLog_WritesHeaderAndOneRowPerRecord(string writer, string result, double older, double newer)
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                global::AlroLix.Reports reports = Open(main);
                string file = Temp(writer + ".txt");
                main.BinaryDataInitializations2Export(main.ExportXMLFile);   // what Download maps with no export file chosen
                Get<SaveFileDialog>(reports, "saveFileDialog2").FileName = file;
                Set(reports, result, DialogResult.OK);
                Call(reports, writer);
                Assert.Equal(new[] { older, newer }, Column(file, "METER_FLOW"));   // oldest first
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
                string file = Temp("minute-empty.txt");
                main.BinaryDataInitializations2Export(main.ExportXMLFile);
                Find<MonthCalendar>(reports, "monthCalendar1").SetDate(new DateTime(2001, 1, 1));
                Find<MonthCalendar>(reports, "monthCalendar2").SetDate(new DateTime(2001, 1, 2));
                Get<SaveFileDialog>(reports, "saveFileDialog2").FileName = file;
                Set(reports, "resultMinute", DialogResult.OK);
                Call(reports, "WriteFileMinutesWithTimeSelectThread");
                Assert.Contains("METER_FLOW", File.ReadAllLines(file)[0]);
                Assert.Empty(Column(file, "METER_FLOW"));
            }
            finally { App.Close(main); }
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
                string pdf = Temp("health.pdf");
                Call(reports, "CreateHealthReport", pdf);   // what Generate Report's save dialog leads to
                Assert.Contains(42.5, Column(Path.ChangeExtension(pdf, "txt"), "METER_FLOW"));
                Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            }
            finally { App.Close(main); }
        }

        [Fact]
        public void GenerateReport_CalibrationComparison_LoadsTheChosenCalibrationLog()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                // A stored calibration log, written from the velocity-profile screen: comment line, then the live record.
                Find<Button>(main, "btnVelocityProfile").PerformClick();
                App.Pump(() => main.VelocityProfile1 != null && main.VelocityProfile1.Visible, 10);
                Find<TextBox>(main.VelocityProfile1, "txtComments").Text = "After cleaning";
                Directory.CreateDirectory(main.AlroLixRootDir + "\\" + main.AlroLixCalibrationDir + "\\" + App.Meter + "-" + main.MeterName.Text.Trim());
                float flow = main.MeterData.METER_FLOW;
                Find<Button>(main.VelocityProfile1, "btnWriteDatalog").PerformClick();
                global::AlroLix.Reports reports = Open(main);

                Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), Find<ComboBox>(reports, "comboBoxHistoricCalDate").Text.Substring(0, 10));
                Find<CheckBox>(reports, "chkCalibrationComparison").Checked = true;
                Find<Button>(reports, "btnGenerateReport").PerformClick();
                Assert.Equal(flow, reports.CalibrationMeterData.METER_FLOW);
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
                Find<CheckBox>(reports, "chkConfigurationReport").Checked = true;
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
