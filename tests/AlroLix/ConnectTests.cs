/*
 * Tests the main screen's link to the simulator through the App harness. Each test starts a main
 * screen in a fresh root folder and connects it through the Communications dialog, either with
 * App.Connect, which also waits for every log download, or with App.Start and App.Commit. It then
 * pumps the UI until the screen's state settles and asserts on fields, files and charts. The
 * shared SimulatorFixture is restarted where a test needs fresh logs or preset registers.
 * App.Close always runs in finally, so no form or worker outlives a test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlroLix;
using Xunit;

namespace Tests.AlroLix
{
    // The main screen's link to the meter (the simulator on 127.0.0.1), made from the Communications dialog:
    // connect, live data, log downloads into folders and rings, the meter login of the Security dialog.
    [Collection("Simulator")]
    public class ConnectTests
    {
        /// <summary>
        /// The one simulator of the "Simulator" collection, handed in by xUnit and shared by these
        /// tests one after another.
        /// </summary>
        readonly SimulatorFixture sim;

        public ConnectTests(SimulatorFixture sim)
        {
            this.sim = sim;
        }

        static int Count(string dir, string pattern)
        {
            // A folder that was never created counts as 0, so a missing download fails the count
            // assertion instead of throwing DirectoryNotFoundException.
            return Directory.Exists(dir) ? Directory.GetFiles(dir, pattern).Length : 0;
        }

        [Fact]
        public void ConnectFromCommunications_FillsMeterDataLiveRingAndDownloadedRings()
        {
            // Returns only once the link is normal and all six downloads are flagged done.
            // Otherwise it closes the screen and throws with the flags and counts.
            MainScreen3G main = App.Connect(sim);
            try
            {
                // connect: name, serial, link, the preset values
                Assert.Equal(App.MeterName, main.MeterName.Text);
                Assert.Equal("12345", main.MeterData.METER_SERIAL_NUMBER);
                Assert.Equal("LINK NORMAL", main.SystemLinkStatusLabel.Text);
                Assert.False(main.lblNoConnection.Visible);
                Assert.Equal((ushort)8, main.ReadPointByCBMNameMETER_NUMBER_OF_PATHS);
                // Flow and path 8's VOS are set by a live poll, which may come after the link; the
                // preset values below are only checked once it has.
                Assert.True(App.Pump(() => main.MeterData.METER_FLOW == 42.5f && main.MeterData.PATH_VOS_PATH_1_TO_8[7] != 0));   // a live poll
                Assert.Equal(1400f, main.MeterData.METER_VOS_AVERAGE);
                Assert.Equal(new[] { 1401f, 1402f, 1403f, 1404f, 1405f, 1406f, 1407f, 1408f }, main.MeterData.PATH_VOS_PATH_1_TO_8);   // per path

                // live data: one sample a tick, with its time
                ulong before = main.CurrentDataIndexUnwrapped;
                Assert.True(App.Pump(() => main.CurrentDataIndexUnwrapped >= before + 3, 10));
                // Takes the slot before CurrentDataIndex in the 2400-slot ring as the newest.
                // Adding 2400 first keeps index 0 from going below zero: 0 gives 2399, 5 gives 4.
                ulong newest = (main.CurrentDataIndex + 2400 - 1) % 2400;
                Assert.Equal(42.5f, main.MeterDataArrayCurrent[newest].METER_FLOW);
                // The newest sample must be stamped within the last five seconds of the screen's
                // own clock.
                Assert.InRange(main.SecondsLongTimesArray[newest], main.GetTimeOfNow() - 5, main.GetTimeOfNow());

                // downloads: every log of the simulator in its folder and ring
                Assert.Equal(3, Count(main.MeterDir(main.AlroLixCurrentDataDir), "CBMDataLog_*.bin"));
                Assert.Equal(2, Count(main.MeterDir(main.AlroLixMinuteDataDir), "CBMMinuteAverage_*.bin"));
                Assert.Equal(2, Count(main.MeterDir(main.AlroLixHourlyDataDir), "CBMHourlyAverage_*.bin"));
                Assert.Equal(2, Count(main.MeterDir(main.AlroLixDailyDataDir), "CBMDailyAverage_*.bin"));
                Assert.Equal(2, main.CurrentMinuteLogIndex);
                // Both sides are sorted, so the two minute records match in whichever order they
                // reached the ring.
                Assert.Equal(new[] { 42.5f, 43.0f }.OrderBy(f => f), main.MeterDataArrayMinuteAverageHistoric.Take(2).Select(r => r.MeterDataArrayHistoricAvg.METER_FLOW).OrderBy(f => f));
                Assert.True(main.MinuteLongTimesArray[1] > main.MinuteLongTimesArray[0] && main.MinuteLongTimesArray[0] > 0);
                Assert.True(main.HourlyLongTimesArray[1] > 0 && main.DailyLongTimesArray[1] > 0);
                Assert.Equal(3, main.TotalResultLogsDownloaded);

                // the live screens draw the ring: their series have points
                foreach (var screen in new[] { new { button = "btnChartsandGraphs", chart = "chtVOS" }, new { button = "btnTrending", chart = "chtTrending" } })
                {
                    main.Show();
                    ((Button)main.Controls.Find(screen.button, true)[0]).PerformClick();
                    // The opened screen is found by the chart it holds, not by its type.
                    Form opened = Application.OpenForms.Cast<Form>().First(f => f.Controls.Find(screen.chart, true).Length > 0);
                    var chart = (System.Windows.Forms.DataVisualization.Charting.Chart)opened.Controls.Find(screen.chart, true)[0];
                    Assert.True(App.Pump(() => chart.Series.Any(x => x.Points.Count > 0), 10), screen.chart);
                }
                var snr = (System.Windows.Forms.DataVisualization.Charting.Chart)main.ChartsAndGraphs1.Controls.Find("chtSNR", true)[0];
                // The simulator presets SNR 41 to 48 for paths 1 to 8, so the points read 48 down
                // to 41.
                Assert.Equal(new double[] { 48, 47, 46, 45, 44, 43, 42, 41 }, snr.Series[0].Points.Select(p => p.YValues[0]));   // SNR up, paths 8 .. 1
                var vos = (System.Windows.Forms.DataVisualization.Charting.Chart)main.ChartsAndGraphs1.Controls.Find("chtVOS", true)[0];
                // Path p has VOS 1400 + p, and the mean of 1401 to 1408 is 1404.5, so each point
                // is (p - 4.5) / 1404.5 * 100. Path 8 gives 3.5 / 1404.5 * 100, about 0.249, and
                // path 1 about -0.249.
                Assert.Equal(Enumerable.Range(1, 8).Reverse().Select(p => Math.Round((p - 4.5) / 1404.5 * 100, 3)),
                    vos.Series[0].Points.Select(p => Math.Round(p.YValues[1], 3)));   // each path's VOS against the paths' mean, paths 8 .. 1

                // events and configuration
                Assert.True(Count(main.EventLogG3FetchDir, "EventLog*.bin") >= 1);
                Assert.True(Count(main.ConfigG3FetchDir, "CBMConfigLog2*.dat") >= 1);
            }
            finally
            {
                // Closes the other forms, then the main screen, so its link and threads end before
                // the next test restarts the simulator.
                App.Close(main);
            }
        }

        static ushort HR(MainScreen3G main, int register)
        {
            // Reads a holding register through the main screen's fetcher, which needs a link, as
            // myFetch stays null without one.
            return (ushort)main.myFetch.ReadPointByHrIr((ushort)register, 0xFFFF, (ushort)0);
        }

        [Fact]
        public void SecurityLogin_AddUser_Logout_ReachTheMeterRegisters()
        {
            sim.Restart();   // registers as preset
            MainScreen3G main = App.Start();
            try
            {
                App.Commit(main, App.Meter);
                // Only the link is awaited; this test needs no downloaded logs.
                Assert.True(App.Pump(() => main.myFetch != null && main.SystemLinkStatusLabel.Text == "LINK NORMAL", 30));
                ((Button)main.Controls.Find("btnSecurity", true)[0]).PerformClick();
                Security security = main.Security1;
                Func<string, Control> c = name => security.Controls.Find(name, true)[0];
                c("txtMeterUsername").Text = "ab";
                c("txtMeterPassword").Text = "cd";

                ((RadioButton)c("radioLogin")).Checked = true;
                ((Button)c("btnEnter")).PerformClick();
                Assert.NotEqual(0, HR(main, 65200));   // the username and password words
                Assert.NotEqual(0, HR(main, 65204));
                Assert.Equal(1, HR(main, 65208));
                Assert.Equal("Password Successfully Entered", c("lblPasswordSuccess").Text);   // IR 2000 = 22: last digit 2

                ((RadioButton)c("radioAddUser")).Checked = true;
                ((Button)c("btnEnter")).PerformClick();
                Assert.Equal(1, HR(main, 65211));
                Assert.Equal("Password Successfully Set", c("lblPasswordSuccess").Text);

                ((RadioButton)c("radioLogout")).Checked = true;
                ((Button)c("btnEnter")).PerformClick();
                // Logout must clear the same register that login set to 1.
                Assert.Equal(0, HR(main, 65208));
            }
            finally
            {
                App.Close(main);
            }
        }

        [Fact]
        public void AddressWhereNothingAnswers_ShowsNoConnection()
        {
            // The simulator is not restarted, since nothing should answer at 127.0.0.9.
            MainScreen3G main = App.Start();
            try
            {
                // No meter name: the error is shown, and the dialog stays open with nothing committed.
                App.Accepting(() => App.Commit(main, "127.0.0.9", ""));
                // Accepting clicked OK on the error shown for the empty name; the dialog is still
                // open, and the first meter button is still enabled.
                Assert.True(main.Communications1.Visible);
                Assert.True(main.btnMeterSelectArray[0].Enabled);

                App.Commit(main, "127.0.0.9");
                // With a name given, the commit is attempted. Nothing answers, so within 30
                // seconds the screen falls back to demo mode without a fetcher and shows its
                // no-connection label.
                Assert.True(App.Pump(() => main.DemoMode, 30));
                Assert.Null(main.myFetch);
                Assert.True(main.lblNoConnection.Visible);
                Assert.NotEqual("LINK NORMAL", main.SystemLinkStatusLabel.Text);
            }
            finally
            {
                App.Close(main);
            }
        }
    }
}
