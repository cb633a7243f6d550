/*
 * Prepares the reports form each time it loads, using state held on myMainScreen3G throughout. It
 * clears two arrays of bold flags and turns both time pickers into hour-minute spinners. Depending
 * on the communication mode, it either flags a config fetch or stops Modbus polling. It then waits
 * for the configuration to arrive, makes sure the meter's configuration folder exists, shows the
 * meter toggle only for a two-meter, four-path setup, and copies unit labels from the main screen.
 */
namespace AlroLix
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Reports : Form
    {
        private void Reports_Load(object sender, EventArgs e)
        {
            // Both loops write fixed counts (420 and 4002), so the arrays must hold at least that
            // many entries or the load throws.
            for (int i = 0; i < 420; i++)
            {
                this.BoldUpdatedHours[i] = false;
            }
            for (int j = 0; j < 4002; j++)
            {
                this.BoldUpdatedDaily[j] = false;
            }
            // Today is midnight, so with the "HH:mm" format and ShowUpDown each picker starts at
            // 00:00 as a spinner.
            this.dateTimePicker1.Value = DateTime.Today;
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker2.Value = DateTime.Today;
            this.dateTimePicker2.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker2.CustomFormat = "HH:mm";
            this.dateTimePicker2.ShowUpDown = true;
            int num = 0;
            num = this.myMainScreen3G.myFetch.ObtainG3AccessLevel(this.myMainScreen3G.CommunicationsParameters.Username, this.myMainScreen3G.CommunicationsParameters.Password, 3);
            try
            {
                // Round-robin mode only sets InitiateConfigGet. Serial-Modbus-only mode, and any
                // mode that is neither serial-only kind, calls StopModbus. Serial-CBM-only mode
                // does nothing here. Any exception is shown in a message box and the load carries
                // on.
                if (this.myMainScreen3G.RoundRobin)
                {
                    this.myMainScreen3G.InitiateConfigGet = true;
                }
                else if (this.myMainScreen3G.SerialModbusOnly)
                {
                    this.myMainScreen3G.myFetch.StopModbus();
                }
                else if (!this.myMainScreen3G.SerialCBMOnly)
                {
                    this.myMainScreen3G.myFetch.StopModbus();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error, " + exception.Message);
            }
            DateTime now = DateTime.Now;
            Cursor.Current = Cursors.WaitCursor;
            if (!this.myMainScreen3G.ConfigDone)
            {
                AutoClosingMessageBox.Show("Getting the config logs.  May take a few moments.", "Processing...", 5000, MessageBoxButtons.OK, DialogResult.None);
            }
            // Polls every 100 ms while DoEvents keeps the form responsive. The loop ends when
            // ConfigDone turns true or 100 seconds after now, so the load goes on even if the
            // config never arrives.
            while (!this.myMainScreen3G.ConfigDone && (DateTime.Now <= now.AddSeconds(100.0)))
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            // Builds the folder as root, configuration directory, then the IP address and meter
            // name joined by "-". CreateDirectory also makes any missing parent folders.
            string path = this.myMainScreen3G.AlroLixRootDir + @"\" + this.myMainScreen3G.AlroLixConfigurationDir + @"\" + this.myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text;
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            int count = (from file in Directory.GetFiles(path, "CBMConfigLog2*.dat")
                         orderby file ascending
                         select file).ToArray<string>().Length;
            count = (from file in Directory.GetFiles(path, "TempCBMConfigLog2*.dat")
                     orderby file descending
                     select file).ToArray<string>().Length;
            Cursor.Current = Cursors.Default;
            
            // With two meters but a path count other than 4, or a selected meter other than 0 or
            // 1, the toggle controls keep whatever visibility they already had.
            if (this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    if (this.myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        // Meter 1 is shown, so only the button that switches to meter 2 is
                        // offered.
                        this.btnToggleMeter2.Visible = true;
                        this.btnToggleMeter1.Visible = false;
                        this.pnlCurrentMeter.Top = 50;
                        this.pnlCurrentMeter.Visible = true;
                        this.lblCurrentMeter.Text = "Meter 1 Shown";
                        this.lblCurrentMeter.Visible = true;
                    }
                    else if (this.myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        this.btnToggleMeter2.Visible = false;
                        this.btnToggleMeter1.Visible = true;
                        this.pnlCurrentMeter.Top = 50;
                        this.pnlCurrentMeter.Visible = true;
                        this.lblCurrentMeter.Text = "Meter 2 Shown";
                        this.lblCurrentMeter.Visible = true;
                    }
                }
            }
            else
            {
                this.btnToggleMeter1.Visible = false;
                this.btnToggleMeter2.Visible = false;
                this.lblCurrentMeter.Visible = false;
                this.pnlCurrentMeter.Visible = false;
            }
            
            lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
            lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
            lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
            lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;
            // Selects the first entry, then overwrites the displayed text with "100 SAMPLES".
            this.comboBoxHealthReportSamples.SelectedIndex = 0;
            this.comboBoxHealthReportSamples.Text = "100 SAMPLES";
            this.BeenHereDoneThat = 0;
        }
    }
}
