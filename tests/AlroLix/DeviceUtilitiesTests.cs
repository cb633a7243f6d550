using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AlroLix;
using GarlaTec;
using Xunit;

namespace Tests.AlroLix
{
    // Device Utilities runs its tasks on the simulator through the connected main screen; a saved
    // calibration point is listed by the Calibration (Reference) screen.
    [Collection("Simulator")]
    public class DeviceUtilitiesTests
    {
        readonly SimulatorFixture sim;
        public DeviceUtilitiesTests(SimulatorFixture sim) { this.sim = sim; }

        // the control by its field name (the designer names no control)
        static T Find<T>(Form form, string name) where T : Control
        {
            Control[] named = form.Controls.Find(name, true);
            return named.Length > 0 ? (T)named[0] : (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
        }

        // Clicks the button; the message boxes the task ends with are closed as a user would. Returns their number.
        static int Click(Form form, string name)
        {
            var shown = new System.Collections.Generic.HashSet<Form>();
            bool done = false;
            Thread clicker = new Thread(() =>
            {
                while (!done)
                {
                    Thread.Sleep(200);
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.GetType().Assembly == typeof(Form).Assembly)   // the message box, not a screen
                        {
                            lock (shown) shown.Add(f);
                            f.BeginInvoke(new Action(f.Close));
                        }
                }
            }) { IsBackground = true };
            clicker.Start();
            try { Find<Button>(form, name).PerformClick(); Application.DoEvents(); }
            finally { done = true; clicker.Join(); }
            return shown.Count;
        }

        static object HR(MainScreen3G main, ushort register, object type) { return main.myFetch.ReadPointByHrIr(register, 0xFFFF, type); }

        [Fact]
        public void Tasks_SetTimeResetTotalizersForceAnOutputAndSaveACalibrationPoint()
        {
            // linked and the live data in (the screen needs no downloaded logs)
            sim.Restart();
            MainScreen3G main = App.Start();
            try
            {
                App.Commit(main, App.Meter);
                Assert.True(App.Pump(() => main.myFetch != null && main.SystemLinkStatusLabel.Text == "LINK NORMAL" && main.MeterData.METER_NUMBER_OF_PATHS == 8, 30));
                Click(main, "btnDeviceUtilities");
                DeviceUtilities du = main.DeviceUtilitiesScreen1;

                // With no task ticked Execute can't be pressed; ticking one enables it.
                Assert.False(Find<Button>(du, "btnExecute").Enabled);
                // Force analog output 1: 12.5 mA is forced, then unforced.
                Click(du, "btnForceAnalogOutput1");
                Assert.True(Find<Button>(du, "btnExecute").Enabled);
                Find<TextBox>(du, "txtOutputValue1mA").Text = "12.5";
                Click(du, "btnExecute");
                Assert.Equal((ushort)2, HR(main, Fetcher.IOPDAC1OVERRIDE_REGISTER, (ushort)0));
                Assert.Equal(12.5f, HR(main, Fetcher.IOPDAC1OVRDVAL_REGISTER, 0f));
                Click(du, "btnForceAnalogOutput1");
                Assert.Equal((ushort)0, HR(main, Fetcher.IOPDAC1OVERRIDE_REGISTER, (ushort)0));

                Click(du, "btnResetTotalizers");
                Click(du, "btnExecute");
                Assert.Equal((ushort)1, HR(main, Fetcher.TOTALIZER_RESET_REGISTER, (ushort)0));

                Click(du, "btnSetMeterTime");
                Click(du, "btnExecute");
                Assert.Equal((ushort)(DateTime.Now.Year % 100), HR(main, Fetcher.RTC_YEAR_REGISTER, (ushort)0));
                Assert.Equal((ushort)1, HR(main, Fetcher.RTC_SETTIME_REGISTER, (ushort)0));

                Click(du, "btnSaveCalPoint");
                Find<TextBox>(du, "txtComments").Text = "after the reset";
                Click(du, "btnExecute");
                string folder = Path.Combine(main.AlroLixRootDir, main.AlroLixCalibrationDir, App.Meter + "-" + App.MeterName);
                string name = Path.GetFileName(Assert.Single(Directory.GetFiles(folder, "Calibration CBMDataLog*.txt")));

                // The Reference screen lists it (and reads it back).
                Click(du, "HomeButton");
                Click(main, "btnReference");
                Calibration cal = main.Calibration1;
                Assert.Equal(Regex.Replace(name, @"Calibration CBMDataLog(\d{4})_(\d\d)_(\d\d)_(\d\d)_(\d\d)_(\d\d)\.txt", "$1/$2/$3 $4:$5:$6"),
                    Assert.Single(Find<ComboBox>(cal, "comboBox2").Items));
                Assert.Equal("after the reset", Find<ComboBox>(cal, "comboBox4").Items[0]);

                // An older record with the same comment: picking it by its time keeps it picked.
                cal.Close();
                File.Copy(Path.Combine(folder, name), Path.Combine(folder, "Calibration CBMDataLog2001_01_01_00_00_00.txt"));
                Click(main, "btnReference");
                cal = main.Calibration1;
                Find<ComboBox>(cal, "comboBox2").SelectedIndex = 1;
                Assert.Equal(1, Find<ComboBox>(cal, "comboBox2").SelectedIndex);
                Assert.Equal(1, Find<ComboBox>(cal, "comboBox4").SelectedIndex);
            }
            finally
            {
                App.Close(main);
            }
        }
    }
}
