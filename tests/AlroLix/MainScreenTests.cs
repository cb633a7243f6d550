using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using AlroLix;
using Xunit;

namespace Tests.AlroLix
{
    // 004's start: the main screen with its side menu and clock, linked to the meter (the simulator on
    // 127.0.0.1), and every screen and dialog its menu opens, each menu button inside the window.
    [Collection("Simulator")]
    public class MainScreenTests
    {
        /// <summary>
        /// Runs the message loop until the condition holds or 10 seconds pass, and returns either
        /// way, so a link that never comes up only shows as later assertions failing.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!done() && w.ElapsedMilliseconds < 10000)
                Application.DoEvents();
        }

        [Fact]
        public void MainScreenStartsAndOpensEveryScreen()
        {
            MainScreen3G main = new MainScreen3G();
            main.Show();
            // What Communications commits for a meter.
            main.CommunicationsParameters.IPAddress = "127.0.0.1";
            main.CommunicationsParameters.MeterName = "Simulator";
            main.DemoMode = false;
            Pump(() => main.myFetch != null && main.SystemLinkStatusLabel.Text == "LINK NORMAL");
            try
            {
                // The third space-separated word of the clock text must be the current year.
                Assert.Equal(DateTime.Now.Year.ToString(), main.PublicTimeString.Split(' ')[2]);

                foreach (string button in new[] { "btnChartsandGraphs", "btnEventsandDatabase", "btnReports", "btnTrending", "btnWaveform",
                    "btnAGA10", "btnDiagnostics2", "btnConfigurationAudit", "btnDeviceUtilities", "btnConfigurationWizard", "btnReference",
                    "btnVelocityProfile", "btnAlarms", "btnCommunications", "btnSecurity", "btnSerialLogging" })
                {
                    main.Show();
                    Button b = (Button)main.Controls.Find(button, true)[0];
                    // Rectangle.Contains with a rectangle needs the whole button, mapped from its
                    // own coordinates into the main screen's client area, to fit inside it.
                    Assert.True(main.ClientRectangle.Contains(main.RectangleToClient(b.RectangleToScreen(b.ClientRectangle))), button + " lies outside the window");
                    b.PerformClick();
                    Application.DoEvents();
                }
                Form[] opened = { main.ChartsAndGraphs1, main.EventsandDatabase1, main.Reports1, main.Trending1, main.Waveform1,
                    main.AGA10Screen1, main.Diagnostics1, main.ConfigurationAuditScreen1, main.DeviceUtilitiesScreen1, main.Configuration1,
                    main.Calibration1, main.VelocityProfile1, main.Thresholds1, main.Communications1, main.Security1, main.SerialLoggingSelection1 };
                // Checked after all the clicks, so each screen must still exist and be visible
                // once the last button has been pressed.
                Assert.All(opened, f => Assert.True(f != null && f.Visible));
            }
            finally
            {
                // The open forms are copied into a list first, because closing a form changes
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f != main) f.Close();
                main.Close();
            }
        }
    }
}
