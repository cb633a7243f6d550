/*
 * Loads setup points from an XML template and groups them into runs of consecutive Modbus holding
 * registers. The constructor reads the template and calls CoalescePoints. That method orders
 * points by address, starts a new ModGroup on an address gap or once a group holds 64 registers,
 * and adds one InflatedField per name. Reading sends one ReadHoldingRegister per group into its
 * storage and decodes each point from its byte offset. Upload and download are handed to
 * ProgressBarForm, together with the template, groups and fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ModbusLibrary;
using G3FetchDLL;

namespace GarlaTec
{
    public partial class SetupFile
    {
        Fetcher myParent;

        /// <summary>
        /// Keyed by point name; the first point with a name owns the entry, and later points with
        /// the same name share it.
        /// </summary>
        private Dictionary<string, InflatedField> DataFields = new Dictionary<string, InflatedField>();
        private List<SetupPoint> point_template = new List<SetupPoint>();
        private List<SetupPoint> validation_points = new List<SetupPoint>();
        private List<ModGroup> hr_blocks = new List<ModGroup>();
        Endian swap = new Endian(true);

        public SetupFile(Fetcher parent)
        {
            myParent = parent;
            if (!File.Exists(Utils.G3_XML_SETUP_FILE_PATH))
            {
                // A missing template fails construction; errors from loading and grouping are
                // rethrown with a "SetupFile:" prefix and only the inner message.
                throw new Exception(string.Format("SetupFile: setup file template {0} not found", Utils.G3_XML_SETUP_FILE_PATH));
            }

            try
            {
                using (StreamReader sr = new StreamReader(Utils.G3_XML_SETUP_FILE_PATH))
                {
                    point_template = Utils.LoadCollectionFromXML<List<SetupPoint>>(sr.ReadToEnd());
                }
                CoalescePoints();
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("SetupFile: {0}", ex.Message));
            }
        }

        public SetupFile()
        {
        }

        /// <summary>
        /// Registers a point takes up: 2 for FLOAT, 1 for any other type string.
        /// </summary>
        private int NumRegistersFromType(string t)
        {
            switch (t)
            {
                case "FLOAT":
                    return 2;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// For example, a FLOAT at 100, an INT at 102, a UINT at 103 and a FLOAT at 110 give the
        /// groups (100, 4) and (110, 2).
        /// </summary>
        private void CoalescePoints()
        {
            List<SetupPoint> temp_points = point_template.OrderBy(c => c.Address).ToList();

            ModGroup current = null;
            foreach(SetupPoint x in temp_points)
            {
                if (current == null)
                {
                    current = new ModGroup();
                    current.register = x.Address;
                    current.count = NumRegistersFromType(x.Type);
                }
                else if (current.register + current.count != x.Address)
                {
                    // A gap closes the group. A repeated address never equals register + count, so
                    // it also starts a new group.
                    hr_blocks.Add(current);
                    current = new ModGroup();
                    current.register = x.Address;
                    current.count = NumRegistersFromType(x.Type);
                }
                else if (current.count >= 64)
                {
                    //Start a new group if we're at 128 bytes/64 registers to accomodate impatient modbus slaves
                    hr_blocks.Add(current);
                    // The limit is checked before the point is added, so a FLOAT joining at 63
                    // registers leaves a group of 65.
                    current = new ModGroup();
                    current.register = x.Address;
                    current.count = NumRegistersFromType(x.Type);
                }
                else
                {
                    current.count += NumRegistersFromType(x.Type);
                }
                InflatedField f = new InflatedField(x);
                if (!DataFields.ContainsKey(x.Name))
                {
                    DataFields.Add(x.Name, f);
                }
                // Every point, duplicates included, is kept in its group for decoding.
                current.setup_points.Add(x);
            }
            // The open group is added after the loop so the last run is kept.
            hr_blocks.Add(current);

            if (myParent.Verbose)
            {
                StreamWriter sw = new StreamWriter(".\\point_blocks.txt");

                foreach (ModGroup b in hr_blocks)
                {
                    sw.WriteLine("Register {0} Count {1}", b.register, b.count);
                }
                sw.Flush();
                sw.Close();
                sw.Dispose();
            }
        }

        /// <summary>
        /// The byte offset within the group's storage is two bytes per register; for example,
        /// register 100 and address 102 give offset 4.
        /// </summary>
        private object ReadSetupPointsFromMem(SetupPoint p, ModGroup mg)
        {
            object val = null;
            InflatedField f = DataFields[p.Name];

            int offset = (p.Address - mg.register) * 2;

            try
            {
                // The type strings handled are FLOAT, INT and UINT, and INT and UINT are decoded
                // as 16-bit values.
                if (p.Type == "FLOAT")
                {
                    val = swap.Swap(BitConverter.ToSingle(mg.storage, offset));

                }
                else if (p.Type == "INT")
                {
                    val = swap.Swap(BitConverter.ToInt16(mg.storage, offset));
                }
                else if (p.Type == "UINT")
                {
                    val = swap.Swap(BitConverter.ToUInt16(mg.storage, offset));
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("ReadSetupPointsFromMem: error reading field {0}\r\n{1}",
                    p.Name, ex.Message));
            }
            // The value goes both to the shared InflatedField and to the point's Value string.
            f.val = val;
            p.Value = val.ToString();
            return val;
        }

        /// <summary>
        /// Sends one request per group and fills that group's storage before its points are
        /// decoded; the elapsed time is logged.
        /// </summary>
        private void ReadAllSetupPointsGrouped(Master modbus_client)
        {
            DateTime start = System.DateTime.Now;
            {
                foreach(ModGroup mg in hr_blocks) 
                {
                    modbus_client.ReadHoldingRegister(Utils.ModbusTID(), (ushort)mg.register, (ushort)mg.count, ref mg.storage);
                    foreach (SetupPoint p in mg.setup_points)
                    {
                        ReadSetupPointsFromMem(p, mg);
                    }
                }
            }
            DateTime stop = System.DateTime.Now;
            {
                System.Console.WriteLine("ReadAllSetupPointsGrouped executed in {0}ms",
                    (new TimeSpan(stop.Ticks - start.Ticks)).TotalMilliseconds);
            }
        }

        /// <summary>
        /// Returns the dialog's UploadReturnValue when it closes with OK; any other result, or an
        /// exception from the dialog, gives an empty string.
        /// </summary>
        public string UploadSetupFile(string cbm_path, Master modbus_client, G3DataToCBM g)
        {
            using (ProgressBarForm p = new ProgressBarForm(cbm_path, modbus_client, myParent, g,
                point_template, hr_blocks, DataFields))
            {
                try
                {
                    if (p.ShowDialog() == DialogResult.OK)
                        return p.UploadReturnValue;
                }
                catch
                {
                    p.Close();
                }
                return "";
            }
        }

        /// <summary>
        /// True only when x parses as a ushort other than 65535; hr still receives 65535 when that
        /// value is rejected.
        /// </summary>
        private bool IsValidHR(string x, ref ushort hr)
        {
            bool flag = true;

            try
            {
                hr = ushort.Parse(x);
            }
            catch
            {
                flag = false;
            }

            if (flag && hr == 65535)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Any exception from the dialog is replaced by a generic one, and the form is disposed on
        /// every path.
        /// </summary>
        public void DownloadSetupFile(string fname, Master modbus_client, Fetcher parent)
        {
            ProgressBarForm p = new ProgressBarForm(fname, modbus_client, myParent);
            try
            {
                p.ShowDialog();
            }
            catch
            {
                p.Close();
                throw new Exception("Download Setup File: Error Occurred");
            }
            finally
            {
                p.Dispose();
            }
        }
    }
}
