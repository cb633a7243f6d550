using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlroLix;

namespace Tests.AlroLix
{
    // Shared harness of the 004 tests: the real main screen connected to the simulator (the meter) through the
    // real Communications dialog, in a fresh root folder (ALROLIX_ROOT) holding the program's data files.
    public static class App
    {
        public const string Meter = "127.0.0.1";
        public const string MeterName = "Simulator";

        /// <summary>Pumps the UI until done() or the time is up; returns done().</summary>
        public static bool Pump(Func<bool> done, int seconds = 20)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (!done() && w.ElapsedMilliseconds < seconds * 1000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        // Runs code that shows modal dialogs, accepting each as a user would (Save / OK).
        public static void Accepting(Action action)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button ok = All(f).OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "OK" || b.Text == "Yes");
                    if (ok != null) ok.PerformClick();
                }
            };
            t.Start();
            try { action(); } finally { t.Dispose(); }
        }
        public static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

        /// <summary>A main screen in a fresh root folder, shown, not connected.</summary>
        public static MainScreen3G Start()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;   // meter files are parsed with the culture
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            string root = Path.Combine(Path.GetTempPath(), "alrolix_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlroLix")))
                File.Copy(f, Path.Combine(root, Path.GetFileName(f)));
            Environment.SetEnvironmentVariable("ALROLIX_ROOT", root);
            MainScreen3G main = new MainScreen3G();
            main.Show();
            return main;
        }

        /// <summary>Opens Communications from the main screen's menu, enters the address and name, clicks Connect Now.</summary>
        public static void Commit(MainScreen3G main, string ip, string name = MeterName)
        {
            ((Button)main.Controls.Find("btnCommunications", true)[0]).PerformClick();
            Communications dialog = main.Communications1;
            dialog.Controls.Find("txtIPAddress", true)[0].Text = ip;
            dialog.Controls.Find("txtMeterName", true)[0].Text = name;
            ((Button)dialog.Controls.Find("button1", true)[0]).PerformClick();
        }

        /// <summary>True once every log download asked for is done.</summary>
        public static bool Downloaded(MainScreen3G main)
        {
            return main.ResultsDone && main.MinutesDone && main.HourlyDone && main.DailyDone && main.EventsDone && main.ConfigDone;
        }

        /// <summary>
        /// Restarts the simulator (fresh logs), starts the main screen, connects it to the simulator from the
        /// Communications dialog, and pumps until the link is normal and the logs are downloaded into the rings.
        /// </summary>
        public static MainScreen3G Connect(SimulatorFixture sim)
        {
            sim.Restart();
            MainScreen3G main = Start();
            try
            {
                Commit(main, Meter);
                if (!Pump(() => main.myFetch != null && main.SystemLinkStatusLabel.Text == "LINK NORMAL", 30))
                    throw new InvalidOperationException("no link to the simulator: " + main.SystemLinkStatusLabel.Text);
                if (!Pump(() => !main.WorkThreadFunction2Started && Downloaded(main), 90))
                    throw new InvalidOperationException(string.Format("the logs were not downloaded: worker {0}, done {1}{2}{3}{4}{5}{6}, got {7}/{8}/{9}/{10}/{11}",
                        main.WorkThreadFunction2Started, main.ResultsDone, main.MinutesDone, main.HourlyDone, main.DailyDone, main.EventsDone, main.ConfigDone,
                        main.TotalResultLogsDownloaded, main.TotalMinuteLogsDownloaded, main.TotalHourlyLogsDownloaded, main.TotalDailyLogsDownloaded, main.TotalEventLogsDownloaded));
            }
            catch
            {
                Close(main);
                throw;
            }
            return main;
        }

        /// <summary>Closes every open form, the main screen last (its close ends the worker threads and the link).</summary>
        public static void Close(MainScreen3G main)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f != main) f.Close();
            main.Close();
            Application.DoEvents();
        }
    }
}
