using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AlroLix;
using Xunit;

namespace Tests.AlroLix
{
    // The trend, velocity profile, events and health-audit screens, opened from the main screen's menu once it
    // is linked to the simulator and has downloaded its logs.
    [Collection("Simulator")]
    public class ScreenJobsTests
    {
        readonly SimulatorFixture sim;
        public ScreenJobsTests(SimulatorFixture sim) { this.sim = sim; }

        static T Find<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }
        static void Click(Form form, string name) { Find<Button>(form, name).PerformClick(); Application.DoEvents(); }
        static void Tick(Form form, string handler) { form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }); }
        static double Y(Chart chart, int series, int point) { return chart.Series[series].Points[point].YValues[0]; }

        [Fact]
        public void Trend_EachChartModeDrawsItsValuesAndTheSearchPlotsTheRecordAtOrBeforeTheTime()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                Click(main, "btnTrending");
                Trending trend = main.Trending1;
                Chart chart = Find<Chart>(trend, "chtTrending");
                ComboBox mode = Find<ComboBox>(trend, "comboChartSelection");
                // One value per mode (Trending.ChartModes order) in the newest live record; each tick of the screen's
                // clock (run here between two polls of the meter) draws the chosen one as the last of 101 points.
                int newest = (int)((main.CurrentDataIndex + 2399) % 2400);
                global::AlroLix.Reports.RegisterData r = main.MeterDataArrayCurrent[newest];
                r.METER_FLOW = 11; r.PATH_VOS_PATH_1_TO_8[0] = 22; r.PATH_VNORM_PATH_1_TO_8[0] = 0.33f; r.PATH_GAIN_UP_PATH_1_TO_8[0] = 44;
                r.PATH_GAIN_DOWN_PATH_1_TO_8[0] = 55; r.PATH_SNR_UP_PATH_1_TO_8[0] = 66; r.PATH_SNR_DOWN_PATH_1_TO_8[0] = 77;
                main.MeterDataArrayCurrent[newest] = r;
                double[] value = { 11, 22, 0.33f, 44, 55, 66, 77 };
                for (int m = 0; m < value.Length; m++)
                {
                    mode.SelectedIndex = m;
                    Tick(trend, "ClockTimer2_Tick");
                    int series = m == 0 ? 0 : 1;
                    Assert.True(chart.Series[series].Enabled);
                    Assert.Equal(101, chart.Series[series].Points.Count);
                    Assert.Equal(value[m], Y(chart, series, 100));
                }

                // Search: a time between the two minute records (older than every live record, which are seconds
                // apart) finds the minute record at or before it and freezes the chart on it.
                mode.SelectedIndex = 0;
                // An END later than every record plots the newest live record as the last point.
                DateTime later = DateTime.Now.AddDays(1);
                Find<MonthCalendar>(trend, "monthCalendar2").SetDate(later.Date);
                Find<DateTimePicker>(trend, "dateTimePicker1").Value = later;
                Click(trend, "button1");
                Assert.Equal(11, Y(chart, 0, 100));
                Click(trend, "button2");
                int newestMinute = (main.CurrentMinuteLogIndex + 7199) % 7200;
                Func<int, DateTime> minute = i => { global::AlroLix.Reports.RegisterData d = main.MeterDataArrayMinuteAverageHistoric[i].MeterDataArrayHistoricAvg;
                    return new DateTime(d.METER_YEAR, d.METER_MONTH, d.METER_DAY, d.METER_HOUR, d.METER_MINUTE, d.METER_SECOND); };
                DateTime target = minute((newestMinute + 7199) % 7200).AddSeconds(30);
                Assert.True(target < minute(newestMinute));
                Find<MonthCalendar>(trend, "monthCalendar2").SetDate(target.Date);
                Find<DateTimePicker>(trend, "dateTimePicker1").Value = target;
                Click(trend, "button1");
                global::AlroLix.Reports.RegisterData found = main.MeterDataArrayMinuteAverageHistoric[(newestMinute + 7199) % 7200].MeterDataArrayHistoricAvg;
                Assert.True(Find<Button>(trend, "button2").Visible);
                Assert.Equal(found.METER_FLOW, Y(chart, 0, 100));
                Assert.Equal(string.Format("{0:00}:{1:00}:{2:00}", found.METER_HOUR, found.METER_MINUTE, found.METER_SECOND), Find<TextBox>(trend, "txtEndTime").Text);
                App.Pump(() => false, 2);
                Assert.Equal(found.METER_FLOW, Y(chart, 0, 100));   // stays frozen
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void VelocityProfile_DrawsThePathVelocitiesAndLoadsASavedCalibrationRecordAsTheReference()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                Click(main, "btnVelocityProfile");
                VelocityProfile profile = main.VelocityProfile1;
                Chart vnorm = Find<Chart>(profile, "chtVNorm");
                Chart axial = Find<Chart>(profile, "chtAxialVelocityProfile");
                // The meter's path velocities (normalised, polled: the simulator's paths 1-8 are 0.94 .. 1.08), its swirl
                // written between two polls; three ticks of the screen's clock redraw the charts once, and the record is
                // saved with its comment.
                Action meter = () => main.MeterData.METER_VSWIRL = 0.05f;
                Assert.True(App.Pump(() => main.MeterData.PATH_VNORM_PATH_1_TO_8[7] != 0));   // a poll after the downloads
                for (int i = 0; i < 6; i++)
                {
                    meter();
                    Tick(profile, "ClockTimer_Tick");
                }
                Assert.Single(Find<Chart>(profile, "chtSwirl").Series[0].Points);   // swirl limits ±10 (outside ±1): one live point per redraw
                Assert.Equal(new[] { "-0.5", "0", "0.5" }, new[] { 1, 2, 3 }.Select(n => Find<Label>(profile, "lblChartFlatnessValue" + n).Text));   // the designed -1 .. 1
                Assert.Equal(new double[] { 1.04, 1.02, 1.0, 0.98 }, vnorm.Series[0].Points.Select(p => Math.Round(p.YValues[0], 3)));   // paths 4+8 .. 1+5
                Assert.Equal("1.04", Find<Label>(profile, "lblVNormValue1").Text);
                Assert.Equal(new double[] { 1.00f, 0.98f, 0.96f, 0.94f }, axial.Series[0].Points.Select(p => p.XValue));
                Find<TextBox>(profile, "txtComments").Text = "before cleaning";
                meter();
                Click(profile, "btnWriteDatalog");

                // Reopened, the screen lists the record; choosing it draws it as the reference.
                profile.Close();
                Click(main, "btnVelocityProfile");
                profile = main.VelocityProfile1;
                ComboBox records = Find<ComboBox>(profile, "comboBox2");
                Assert.Single(records.Items);
                string file = Directory.GetFiles(main.AlroLixRootDir, "Calibration CBMDataLog*.txt", SearchOption.AllDirectories).Single();
                Assert.Equal("before cleaning", File.ReadAllLines(file)[0]);
                records.SelectedIndex = 0;
                Assert.Equal(new double[] { 1.04, 1.02, 1.0, 0.98 }, Find<Chart>(profile, "chtVNorm").Series[1].Points.Select(p => Math.Round(p.YValues[0], 3)));
                Assert.Equal(0.05, Find<Chart>(profile, "chtSwirl").Series[1].Points.Single().YValues[0], 5);
                Assert.Equal("5.0% Swirl", Find<Label>(profile, "lblSwirlPercentReference").Text);
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void Events_TheDownloadedLogsAreListedAndExportedToText()
        {
            MainScreen3G main = App.Connect(sim);
            Timer okLog = new Timer { Interval = 200 };   // answers the export's "Log" message boxes
            okLog.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Log").ToList()) f.Close(); };
            try
            {
                Click(main, "btnEventsandDatabase");
                EventsandDatabase events = main.EventsandDatabase1;
                Assert.Equal(Color.LimeGreen, Enumerable.Range(1, 42).Select(i => Find<Button>(events, "btnCalendar" + i)).Single(b => b.Text == DateTime.Now.Day.ToString()).BackColor);
                Click(events, "button3");   // LOAD EVENTS
                string[] shown = Enumerable.Range(1, 11).Select(i => Find<Label>(events, "lblEvent" + i).Text).Where(t => t != "").ToArray();
                string dates = string.Join("|", Enumerable.Range(1, 11).Select(i => Find<Label>(events, "lblDate" + i).Text));
                // tests/data/sim/event.bin: power up, login of "admin", and a code past the names (20), newest first.
                Assert.Equal(3, shown.Length);
                Assert.Matches("^Undefined Event, Code = +20 $", shown[0]);
                Assert.Equal(new[] { "Login Username: admin", "Power Up / Reset " }, shown.Skip(1));
                Assert.StartsWith("2026/12/17 11:00:00|2026/12/17 10:45:15|2026/12/17 10:30:00|", dates);

                string export = Path.Combine(main.AlroLixRootDir, "events.txt");
                BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
                ((SaveFileDialog)typeof(EventsandDatabase).GetField("saveFileDialog1", any).GetValue(events)).FileName = export;
                okLog.Start();
                App.Accepting(() => Click(events, "btnExport"));
                Assert.True(App.Pump(() => Find<Button>(events, "btnExport").Enabled && File.Exists(export)));
                string text = File.ReadAllText(export);
                Assert.All(shown, t => Assert.Contains(t.Trim(), text));
            }
            finally
            {
                okLog.Dispose();
                App.Close(main);
            }
        }

        [Fact]
        public void ConfigurationAudit_ShowsTheMetersFirmwareVersionAndChecksums()
        {
            MainScreen3G main = App.Connect(sim);
            try
            {
                Click(main, "btnConfigurationAudit");
                ConfigurationAudit audit = main.ConfigurationAuditScreen1;
                // The simulator's version word 20304 (SW00001-02.03.04) and checksums C0DE / 1A2B (003_G3Simulator Preset).
                App.Pump(() => Find<Control>(audit, "txtCksumValue").Text == "C0DE", 5);
                Assert.Equal("2.03.04", Find<Control>(audit, "txtFirmwareVersionValue").Text);
                Assert.Equal("C0DE", Find<Control>(audit, "txtCksumValue").Text);
                Assert.Equal("1A2B", Find<Control>(audit, "txtConfigCksum").Text);
                Assert.Equal("12-17-2026 10:30:45", Find<Control>(audit, "txtDateValue").Text);   // the newest config log's Cfg Date/Time
            }
            finally
            {
                App.Close(main);
            }
        }
    }
}
