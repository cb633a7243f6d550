using System;
using System.Collections.Generic;
using System.Threading;

namespace G3Simulator
{
    class Program
    {
        //G3Simulator.exe [--ip ADDR] [--result F.csv] [--minute F.csv] [--hour F.csv] [--day F.csv] [--event F.bin] [--config F.bin]
        static void Main(string[] args)
        {
            Dictionary<string, string> opt = new Dictionary<string, string>();
            opt["--ip"] = "127.0.0.1";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                opt[args[i]] = args[i + 1];
            }
            string ip = opt["--ip"];

            Slave slave = new Slave();
            slave.WriteZeroTo65113 = true;  //the waveform export handshake waits on HR 65113
            Preset(slave);

            CBMSocket logs = new CBMSocket();
            string f;
            if (opt.TryGetValue("--result", out f)) logs.LoadResultLogFile(f, false);
            if (opt.TryGetValue("--minute", out f)) logs.LoadMinLogFile(f, false);
            if (opt.TryGetValue("--hour", out f)) logs.LoadHourLogFile(f, false);
            if (opt.TryGetValue("--day", out f)) logs.LoadDayLogFile(f, false);
            if (opt.TryGetValue("--event", out f)) logs.LoadEventLogFile(f);
            if (opt.TryGetValue("--config", out f)) logs.LoadConfigLogFile(f);

            new Thread(() => slave.StartListening(ip, 502)).Start();
            new Thread(() => logs.StartListening(ip)).Start();

            while (slave.Status != "LISTENING" || logs.Status != "LISTENING")
            {
                if (slave.Status == "ERROR" || logs.Status == "ERROR")
                {
                    Environment.Exit(1);
                }
                Thread.Sleep(50);
            }
            Console.WriteLine("G3Simulator: Modbus on {0}:502, logs on {0}:49502", ip);
        }

        //register values the meter answers with; one line per point
        static void Preset(Slave s)
        {
            //software version SW00001-02.03.04: no XML maps of that name, so the library picks its _DEFAULT maps
            s.HR[10018] = 1;
            s.HR[10013] = 2;
            s.HR[10014] = 3;
            s.HR[10015] = 4;
            //access level: at or above every level the library asks for; last digit 2 (User) passes 004's login check
            s.IR[2000] = 22;
            //live points of 002_GarlaTec/xml/G3_DEFAULT.xml: clock RTCYear..RTCSecond (HR 100-105), FlowRate, AvgVelocity, AvgSOS, Temperature, Pressure (HR 200-209)
            DateTime now = DateTime.Now;
            s.HR[100] = (ushort)now.Year; s.HR[101] = (ushort)now.Month; s.HR[102] = (ushort)now.Day;
            s.HR[103] = (ushort)now.Hour; s.HR[104] = (ushort)now.Minute; s.HR[105] = (ushort)now.Second;
            s.Write(4, 200, 42.5f); s.Write(4, 202, 3.25f); s.Write(4, 204, 1400f); s.Write(4, 206, 21.5f); s.Write(4, 208, 50f);
            //meter settings 004 reads by CBM name: NUM_METERS, METER_NUMBER_OF_PATHS, unit codes (HR 300-308), METER_SERIAL_NUMBER (HR 310-311), chart limits (HR 320-335)
            s.HR[300] = 1; s.HR[301] = 8; s.HR[311] = 12345;   //an 8-path meter: two planes of four paths
            s.HR[312] = 0xC0DE; s.HR[313] = 0x1A2B;   //firmware and configuration checksums (HR 312-313), shown by 004's health audit
            s.HR[314] = 20304;   //METER_FIRMWARE_VERSION, the version 02.03.04 as one word (major*10000 + minor*100 + build)
            s.Write(4, 320, -10f); s.Write(4, 322, 10f); s.Write(4, 324, 0.9f); s.Write(4, 326, 1.1f);
            s.Write(4, 328, 0.9f); s.Write(4, 330, 1.1f); s.Write(4, 332, 0.9f); s.Write(4, 334, 1.1f);
            //per-path points of G3_DEFAULT.xml, path 1..8: PATH_FLUID_VELOCITY, PATH_VNORM, PATH_VOS (HR 400-447, floats),
            //PATH_SNR_UP, PATH_SNR_DOWN (HR 448-463), PATH_GAIN_UP, PATH_GAIN_DOWN (HR 464-495, floats), PATH_PERCENT_GOOD (HR 496-503)
            float[] vnorm = { 0.94f, 0.96f, 0.98f, 1.00f, 1.02f, 1.04f, 1.06f, 1.08f };
            for (int p = 0; p < 8; p++)
            {
                s.Write(4, (ushort)(400 + 2 * p), 3f + p / 4f); s.Write(4, (ushort)(416 + 2 * p), vnorm[p]); s.Write(4, (ushort)(432 + 2 * p), 1401f + p);
                s.HR[448 + p] = (ushort)(41 + p); s.HR[456 + p] = (ushort)(51 + p);
                s.Write(4, (ushort)(464 + 2 * p), 21f + p); s.Write(4, (ushort)(480 + 2 * p), 31f + p); s.HR[496 + p] = (ushort)(91 + p);
            }
            //setup points of 002_GarlaTec/xml/SETUP_DEFAULT.xml: PipeInsideDiameter, NumberOfPaths, ZeroFlowOffset, KFactor
            s.Write(4, 1000, 0.3f); s.HR[1002] = 4; s.HR[1003] = unchecked((ushort)-3); s.Write(4, 1010, 1.25f);
        }
    }
}
