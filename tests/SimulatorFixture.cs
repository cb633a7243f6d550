/*
 * Starts the simulator once for every test class in the Simulator collection, shares it among them
 * and kills it when the collection ends. Start launches the executable under mono with data files
 * found from the solution root, copies its console output into Output, and waits until port 502
 * accepts connections. Restart kills it and launches it again, so a test sees freshly loaded logs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    [CollectionDefinition("Simulator")]
    public class SimulatorCollection : ICollectionFixture<SimulatorFixture>
    {
    }

    // Runs 003's G3Simulator (the stand-in for the meter) on 127.0.0.1: Modbus on 502, logs on 49502,
    // its logs loaded from tests/data/sim/. Reading log blocks (@getblk) takes entries off the simulator's logs:
    // a test that reads log blocks calls Restart() first.
    public class SimulatorFixture : IDisposable
    {
        /// <summary>
        /// Static fields are initialised in order, so Root is found before the paths built from it.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly string DataDir = Path.Combine(Root, "tests", "data", "sim");
        public static readonly string Exe = Path.Combine(Root, "003_G3Simulator", "bin", "Debug", "net48", "G3Simulator.exe");
        public static readonly string ResultCsv = Path.Combine(DataDir, "result.csv");
        public static readonly string MinuteCsv = Path.Combine(DataDir, "minute.csv");
        public static readonly string HourCsv = Path.Combine(DataDir, "hour.csv");
        public static readonly string DayCsv = Path.Combine(DataDir, "day.csv");
        public static readonly string EventBin = Path.Combine(DataDir, "event.bin");
        public static readonly string ConfigBin = Path.Combine(DataDir, "config.bin");

        public readonly StringBuilder Output = new StringBuilder();
        Process sim;

        public SimulatorFixture()
        {
            Start();
        }

        public void Restart()
        {
            Dispose();
            Start();
        }

        void Start()
        {
            // Another listener on 502 would answer the readiness poll below, and the tests would
            // then talk to that process, so this fails early instead.
            if (Accepts())
                throw new InvalidOperationException("127.0.0.1:502 is already in use: another simulator runs");
            ProcessStartInfo psi = new ProcessStartInfo("mono", string.Format(
                "\"{0}\" --ip 127.0.0.1 --result \"{1}\" --minute \"{2}\" --hour \"{3}\" --day \"{4}\" --event \"{5}\" --config \"{6}\"",
                Exe, ResultCsv, MinuteCsv, HourCsv, DayCsv, EventBin, ConfigBin));
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            // LANG gives the child a UTF-8 locale; MONO_IOMAP=all lets Mono match file paths
            // case-insensitively and with either slash.
            psi.EnvironmentVariables["LANG"] = "C.UTF-8";
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            sim = Process.Start(psi);
            // Output events arrive on other threads, so each append locks the builder; the text is
            // kept to report a failed start.
            sim.OutputDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            sim.ErrorDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            sim.BeginOutputReadLine();
            sim.BeginErrorReadLine();

            // Polls every 200 ms for up to 120 s, judging readiness by port 502 alone.
            DateTime deadline = DateTime.Now.AddSeconds(120);
            while (!Accepts())
            {
                if (sim.HasExited || DateTime.Now > deadline)
                {
                    // Kills a process that hangs before throwing, so it does not keep holding the
                    // ports.
                    Dispose();
                    throw new InvalidOperationException("G3Simulator did not start:\n" + Output);
                }
                Thread.Sleep(200);
            }
        }

        static bool Accepts()
        {
            try
            {
                using (TcpClient c = new TcpClient())
                {
                    // A completed connect means something is listening; the client is then closed
                    // at once.
                    c.Connect("127.0.0.1", 502);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;   // the test runner may shadow-copy the assembly elsewhere
            // Climbs one directory at a time to the one that holds G3Suite.slnx.
            while (!File.Exists(Path.Combine(dir, "G3Suite.slnx")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public void Dispose()
        {
            if (sim != null && !sim.HasExited)
            {
                sim.Kill();
                // Waits up to 10 s for the exit, so the ports are free before Restart's Start
                // checks 502; sim is set to null so a second Dispose does nothing.
                sim.WaitForExit(10000);
            }
            sim = null;
        }
    }
}
