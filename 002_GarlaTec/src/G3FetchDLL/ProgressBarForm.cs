/*
 * Runs one meter transfer in a small modal dialog whose bar steps once per unit of work. A
 * non-null g, set only by the seven-argument constructor, makes OnShown run Upload: each block in
 * hr_blocks is read, then g.GenerateCBMSetupFile gets the path. Otherwise Download sends each
 * valid tab-separated line of the file at the path to the meter. Any exception is stored, closes
 * the dialog with Abort, and is rethrown by ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CustomExtensionMethods;
using GarlaTec;
using ModbusLibrary;

namespace G3FetchDLL
{
    /// <summary>
    /// Modal form that reads the meter's setup into a setup file (upload) or writes a setup file
    /// back to the meter (download), showing the progress. ShowDialog throws what went wrong.
    /// </summary>
    public class ProgressBarForm : Form
    {
        private ProgressBar bar = new ProgressBar();
        private Master modbus_client;
        private Fetcher parent;
        private string path;
        private G3DataToCBM g;
        private List<SetupPoint> point_template;
        private List<ModGroup> hr_blocks;
        private Dictionary<string, InflatedField> DataFields;
        /// <summary>
        /// Set only in OnShown's catch; ShowDialog rethrows it once the modal loop has ended.
        /// </summary>
        private Exception error;

        public string UploadReturnValue { get; private set; }

        // upload: meter -> setup file in cbm_path
        public ProgressBarForm(string cbm_path, Master modbus_client, Fetcher parent, G3DataToCBM g,
            List<SetupPoint> point_template, List<ModGroup> hr_blocks, Dictionary<string, InflatedField> DataFields)
            : this(cbm_path, modbus_client, parent)
        {
            Text = "Reading Setup From Meter";
            this.g = g;
            this.point_template = point_template;
            this.hr_blocks = hr_blocks;
            this.DataFields = DataFields;
        }

        // download: setup file fname -> meter
        public ProgressBarForm(string fname, Master modbus_client, Fetcher parent)
        {
            Text = "Writing Setup To Meter";
            path = fname;
            this.modbus_client = modbus_client;
            this.parent = parent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            ClientSize = new System.Drawing.Size(320, 40);
            bar.SetBounds(10, 10, 300, 20);
            bar.Step = 1;
            Controls.Add(bar);
        }

        /// <summary>
        /// Declared with new, so the rethrow only happens when this is called through a
        /// ProgressBarForm reference, not through a Form variable.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            DialogResult r = base.ShowDialog();
            if (error != null)
            {
                throw error;
            }
            return r;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The transfer runs on the UI thread after the dialog appears, so only Step's DoEvents
            // lets the window repaint until it ends.
            try
            {
                if (g != null)
                {
                    Upload();
                }
                else
                {
                    Download();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                error = ex;
                DialogResult = DialogResult.Abort;
            }
        }

        private void Upload()
        {
            bar.Maximum = hr_blocks.Count;
            foreach (ModGroup mg in hr_blocks)
            {
                // One SetupFile per block lets the bar step between blocks; any exception from a
                // read leaves the loop before the file is generated.
                new SetupFile(new List<ModGroup> { mg }, DataFields).ReadSetupPoints(modbus_client);
                Step();
            }
            UploadReturnValue = g.GenerateCBMSetupFile(path, point_template);
        }

        // lines: "address\tSHORT|USHORT|FLOAT\tname\tvalue", comment lines start with "//"
        private void Download()
        {
            // Maximum counts every line because Step runs once per line, whether the line was
            // written or skipped.
            string[] lines = File.ReadAllLines(path);
            SetupFile checker = new SetupFile(null, null);
            bar.Maximum = lines.Length;
            foreach (string line in lines)
            {
                string[] f = line.Split('\t');
                ushort hr = 0;
                // ValidHR also fills hr from the first field; rejected lines are skipped without
                // an error.
                if (!line.StartsWith("//") && f.Length >= 4 && checker.ValidHR(f[0], ref hr))
                {
                    byte[] result = null;
                    // Only FLOAT uses FC16; SHORT and any other type text, USHORT included, go out
                    // with FC06.
                    if (f[1] == "FLOAT")
                    {
                        modbus_client.WriteMultipleRegister(Utils.ModbusTID(), hr, f[3].ToFloat().ToSwapBytes(), ref result);
                    }
                    else if (f[1] == "SHORT")
                    {
                        modbus_client.WriteSingleRegister(Utils.ModbusTID(), hr, f[3].ToShort().ToSwapBytes(), ref result);
                    }
                    else
                    {
                        modbus_client.WriteSingleRegister(Utils.ModbusTID(), hr, f[3].ToUShort().ToSwapBytes(), ref result);
                    }
                    // Master gives a null result on a handled failure, so this stops the download;
                    // lines before it stay written on the meter.
                    if (result == null)
                    {
                        throw new Exception(string.Format("Error writing {0} to holding register {1}", f[2], hr));
                    }
                }
                Step();
            }
        }

        private void Step()
        {
            bar.PerformStep();
            Application.DoEvents();
        }
    }
}
