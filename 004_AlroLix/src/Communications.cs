/*
 * Lets the user choose how to reach a meter (Modbus/TCP or serial), which meter and data-structure
 * file to use, and how much log history to download, then hands all of it to the shared
 * MainScreen3G. button1_Click is the commit point. It copies the fields into
 * CommunicationsParameters and the fetch folders, updates the 16-slot recent-meter list, sets the
 * requested log counts and serial flags, and hides the dialog. The three *DownloadSchemeSettings
 * helpers decide which download-scheme radios are shown and checked, and the constructor, Load,
 * the transport combo and the data-transfer radios call them again after every change.
 * btnEnter_Click packs the username and password into register words, writes them to fixed
 * registers and polls a status register. timer1 keeps the dialog in front until Connect or Cancel
 * stops it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Linq;

namespace AlroLix
{
    public partial class Communications : Form
    {
        /// <summary>
        /// Set true by btnEnter_Click when the polled status word's last decimal digit is 1 to 4
        /// after a login or add-user, and set false after a failed login or add-user or a
        /// successful logout. It is copied to SecurityParameters.MeterPasswordOK at the end of
        /// every btnEnter_Click.
        /// </summary>
        bool G3PasswordOK = false;
        /// <summary>
        /// The raw status word last taken from status register 2000. Login and add-user test its
        /// last decimal digit; logout tests its low three bits.
        /// </summary>
        UInt16 G3LoginStatus = 0;
        /// <summary>
        /// The main screen that receives every setting chosen here. The constructor reads from its
        /// parameter before it stores the parameter in this field.
        /// </summary>
        MainScreen3G myMainScreen3G;
        Communications Communications1;
        /// <summary>
        /// Labels for comboSeconds, comboMinutes, comboHours and comboDays. The constructor fills
        /// those combos, but every method here keeps them hidden.
        /// </summary>
        string[] comboSecondsArray = { "1 minute", "2 minutes", "5 minutes", "10 minutes", "30 minutes", "1 hour", "2 hours" };
        string[] comboMinutesArray = { "1 hour", "2 hours", "5 hours", "10 hours", "1 day", "2 days", "3 days", "4 days", "5 days" };
        string[] comboHoursArray = { "1 day", "2 days", "5 days", "10 days", "1 month", "2 months", "5 months", "1 year", "10000 hours" };
        string[] comboDaysArray = { "30 days", "60 days", "6 months", "1  year", "2 years", "5 years", "10 years", "4000 days" };
        /// <summary>
        /// Numeric sample counts that run parallel to the *Text arrays below: the same index gives
        /// both the label shown in a sample combo and the count sent to the main screen. For
        /// example, comboHourSamples index 3 shows "200 - 8.33 days" and comboHourSamplesArray[3]
        /// yields 200. Each pair must keep the same length and order.
        /// </summary>
        string[] comboSecondSamplesArray = { "0", "100", "200", "500", "1000", "2400" };
        string[] comboMinuteSamplesArray = { "0", "60", "120", "600", "1440", "1500", "7200" };
        string[] comboHourSamplesArray = { "0", "24", "168", "200", "720", "4320", "10000" };
        string[] comboDaySamplesArray = { "0", "30", "60", "180", "365", "730", "1825", "4000" };
        /// <summary>
        /// Labels that pair each count with its time span, e.g. 1440 minute samples is one day and
        /// 4320 hour samples is 180 days. The second-sample labels are bare counts.
        /// </summary>
        string[] comboSecondSamplesArrayText = { "0", "100", "200", "500", "1000", "2400" };
        string[] comboMinuteSamplesArrayText = { "0", "60 - 1 hour", "120 - 2 hours", "600 - 10 hours", "1440 - 1 day", "1500 - 1 day, 1 hour", "7200 - 5 days" };
        string[] comboHourSamplesArrayText = { "0", "24 - 1 day", "168 - 7 days", "200 - 8.33 days", "720 - 30 days", "4320 - 180 days", "10000 - full set > 1 year" };
        string[] comboDaySamplesArrayText = { "0", "30 - 1 month", "60 - 2 months", "180 - 6 months", "365 - 1 year", "730 - 2 years", "1825 - 5 years", "4000 - full set > 10 years" };

        /// <summary>
        /// InitializeComponent must run first because every statement below touches controls that
        /// it creates.
        /// </summary>
        public Communications(MainScreen3G myMainScreen3G, Communications Communications1)
        {
            InitializeComponent();

            // Trims the window from the 986x727 size set in InitializeComponent to 827x448 and
            // caps the height at 448. The login block (y 416 and below), the FTP fields and the
            // path/prefix groups therefore lie below the visible area.
            Width = 827;
            Height = 448;
            this.MaximumSize = new System.Drawing.Size(Width, 448);
            
            // Points every fetch folder at root\g3demo\cbm in place of the fixed drive path from
            // InitializeComponent. button1_Click later copies these boxes into the main screen's
            // *G3FetchDir fields.
            configPath.Text = myMainScreen3G.AlroLixRootDir + "\\g3demo\\cbm";
            setupPath.Text = myMainScreen3G.AlroLixRootDir +  "\\g3demo\\cbm";
            eventPath.Text = myMainScreen3G.AlroLixRootDir +  "\\g3demo\\cbm";
            waveformPath.Text = myMainScreen3G.AlroLixRootDir +  "\\g3demo\\cbm";
            dayPath.Text = myMainScreen3G.AlroLixRootDir +  "\\g3demo\\cbm";
            hourPath.Text = myMainScreen3G.AlroLixRootDir +  "\\g3demo\\cbm";
            minutePath.Text = myMainScreen3G.AlroLixRootDir + "\\g3demo\\cbm";
            resultPath.Text = myMainScreen3G.AlroLixRootDir + "\\g3demo\\cbm";
            // Sets a default data-structure file under the root folder. The directory scan below
            // replaces it with the first CBM*.xml it finds, if any.
            txtDataStructFile.Text = myMainScreen3G.AlroLixRootDir + "\\CBM_SW00081-01.01.06_SW00082-01.01.06.xml";
            comboDataStructFile.Text = myMainScreen3G.AlroLixRootDir + "\\CBM_SW00081-01.01.06_SW00082-01.01.06.xml";

            // Starts the one-second timer whose Tick calls BringToFront. button1_Click and
            // button3_Click stop it, and Activated starts it again.
            timer1.Enabled = true;

            // Hides the FTP transfer fields, their buttons and the available-files group, so none
            // of them can be reached from the window.
            ftpPassword.Visible = false;
            ftpUsername.Visible = false;
            ftpRemoteHost.Visible = false;
            ftpLocalPath.Visible = false;
            openButton.Visible = false;
            connectButton.Visible = false;
            closeButton.Visible = false;
            groupBox1.Visible = false;
            label31.Visible = false;
            label32.Visible = false;
            label33.Visible = false;
            label34.Visible = false;

            // Loads each period combo from its label array and shows the first label.
            comboSeconds.Items.Clear();
            for (int i = 0; i < comboSecondsArray.Length; i++)
            {
                comboSeconds.Items.Add(comboSecondsArray[i]);
            }

            comboSeconds.Text = comboSecondsArray[0];

            comboMinutes.Items.Clear();
            for (int i = 0; i < comboMinutesArray.Length; i++)
            {
                comboMinutes.Items.Add(comboMinutesArray[i]);
            }

            comboMinutes.Text = comboMinutesArray[0];

            comboHours.Items.Clear();
            for (int i = 0; i < comboHoursArray.Length; i++)
            {
                comboHours.Items.Add(comboHoursArray[i]);
            }

            comboHours.Text = comboHoursArray[0];

            comboDays.Items.Clear();
            for (int i = 0; i < comboDaysArray.Length; i++)
            {
                comboDays.Items.Add(comboDaysArray[i]);
            }

            comboDays.Text = comboDaysArray[0];

            // The loop is bounded by the numeric array's length but adds the text labels, so it
            // relies on both arrays having equal length.
            comboSecondSamples.Items.Clear();
            for (int i = 0; i < comboSecondSamplesArray.Length; i++)
            {
                comboSecondSamples.Items.Add(comboSecondSamplesArrayText[i]);
            }

            // The default selections 1, 2, 3 and 1 give 100 second, 120 minute, 200 hour and 30
            // day samples. These match the Standard Download label texts and
            // radioButton1_Validated. Setting SelectedIndex also raises the SelectedIndexChanged
            // handlers, which copy the item text into Text.
            comboSecondSamples.SelectedIndex = 1;

            comboMinuteSamples.Items.Clear();
            for (int i = 0; i < comboMinuteSamplesArray.Length; i++)
            {
                comboMinuteSamples.Items.Add(comboMinuteSamplesArrayText[i]);
            }

            comboMinuteSamples.SelectedIndex = 2;

            comboHourSamples.Items.Clear();
            for (int i = 0; i < comboHourSamplesArray.Length; i++)
            {
                comboHourSamples.Items.Add(comboHourSamplesArrayText[i]);
            }

            comboHourSamples.SelectedIndex = 3;

            comboDaySamples.Items.Clear();
            for (int i = 0; i < comboDaySamplesArray.Length; i++)
            {
                comboDaySamples.Items.Add(comboDaySamplesArrayText[i]);
            }

            comboDaySamples.SelectedIndex = 1;

            // Now insert the files that we will select from into the combobox
            comboDataStructFile.Items.Clear();

            //Get directory and filename list
            string sDir = myMainScreen3G.AlroLixRootDir;
            // Lists CBM*.xml files in the root folder, sorted by full path with the default string
            // comparison. Directory.GetFiles throws if the root folder does not exist, which makes
            // construction fail.
            var query = from file in Directory.GetFiles(sDir, "CBM*.xml")
                        orderby file
                        select file;

            //Display all the xml file in the combo
            string[] files = query.ToArray();
            // Only runs when a file was found; the first sorted path then replaces the default
            // text. With no match, the default path stays in place whether or not that file
            // exists.
            if (files.Length >= 1)
            {
                if (files[0] != null && files[0] != "")
                {
                    for (int i1 = 0; i1 < files.Length; i1++)
                    {
                        comboDataStructFile.Items.Add(files[i1]);
                    }

                    comboDataStructFile.Text = files[0];
                }
            }

            // Stored only at this point, so the code above reads the main screen through the
            // parameter.
            this.myMainScreen3G = myMainScreen3G;

            // Blanks the connection fields, then refills IP address and meter name from
            // CommunicationsParametersTemporary, skipping values that are null or empty.
            // Communications_Load repeats these steps.
            txtIPAddress.Text = "";
            txtUsername.Text = "";
            txtPassword.Text = "";

            if (myMainScreen3G.CommunicationsParametersTemporary.IPAddress != "" && myMainScreen3G.CommunicationsParametersTemporary.IPAddress != null)
            {
                txtIPAddress.Text = myMainScreen3G.CommunicationsParametersTemporary.IPAddress.ToString();
            }

            if (myMainScreen3G.CommunicationsParametersTemporary.MeterName != "" && myMainScreen3G.CommunicationsParametersTemporary.MeterName != null)
            {
                txtMeterName.Text = myMainScreen3G.CommunicationsParametersTemporary.MeterName.ToString();
            }
            //if data structures file was not previously set, or it is not to be changed
            myMainScreen3G.CommunicationsParameters.CBMDataStructFile = myMainScreen3G.CommunicationsParametersTemporary.CBMDataStructFile;

            // populate slave ID
            comboSlaveID.Items.Clear();
            // Offers slave IDs 1 through 255 as text; the combo starts at "1".
            for (int i1 = 1; i1 <= 255; i1++)
            {
                comboSlaveID.Items.Add(Convert.ToString(i1));
            }
            // put list of serial ports here
            comboCOMPort.Items.Clear();
            // Port names are read once, when the dialog is built, so a port that appears later is
            // not listed in this instance.
            string[] portList = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string portName in portList)
            {
                comboCOMPort.Items.Add(portName);
            }

            // Serial mode or the serial-thread box shows the data-transfer radios and sets
            // SerialConnected. chkUseSerialThread starts unchecked, so at this point the result
            // depends only on comboBox1.
            if (comboBox1.SelectedIndex == 1 || chkUseSerialThread.Checked)
            {
                grpDataTransfer.Visible = true;

                myMainScreen3G.SerialConnected = true;
            }
            else
            {
                grpDataTransfer.Visible = false;

                myMainScreen3G.SerialConnected = false;
            }

            // Three hidden checkboxes (serial thread, serial-as-TCP, auto-enter credentials)
            // become visible only when the executable runs from one of two specific build folders.
            // Everywhere else they stay hidden and unchecked.
            if ((myMainScreen3G.ExecutablePath == @"\\devhost.example\share\dev\user1\Documents\Visual Studio 2010\Projects\AlroLix\AlroLix\bin\Release")
                || (myMainScreen3G.ExecutablePath == @"C:\Documents\Visual Studio 2010\Projects\AlroLix\AlroLix\bin\Release"))
            {
                chkUseSerialThread.Visible = true;
                chkUseSerialAsTCP.Visible = true;
                chkEnterUserAndPW.Visible = true;
            }

            // Applies the download-scheme layout for the current transport. Under Serial, the
            // data-transfer radio picks between the Modbus-only layout (Current Data Only) and the
            // CBM layout (Round-Robin).
            if (comboBox1.SelectedIndex == 0)
            {
                ModbusTCPDownloadSchemeSettings();
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                if (radioModbusData.Checked)
                {
                    SerialAndModbusDataDownloadSchemeSettings();
                }
                else if (radioCBMData.Checked)
                {
                    SerialAndCBMDataDownloadSchemeSettings();
                }
            }
        }

        /// <summary>
        /// Commits the dialog. It validates the fields, copies them into CommunicationsParameters
        /// and the fetch folders, and updates the recent-meter list. It then resets the download
        /// state, turns the chosen scheme and transport into request counts and serial flags, and
        /// hides the form. A failed validation returns before any of this.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool skipSetup = false;
            // Only Modbus/TCP is validated: the IP address must be non-empty and the meter name
            // must be set and not "Undefined". A failure shows a message and leaves the dialog
            // open, with nothing committed, so the fields can be corrected.
            if(comboBox1.Text == "Modbus/TCP")
            {
                if (txtIPAddress.Text == "" || txtMeterName.Text == "" || txtMeterName.Text == "Undefined")
                {
                    MessageBox.Show("Some fields need to be filled in.", "Error", MessageBoxButtons.OK, MessageBoxIcon.None);
                    skipSetup = true;
                    return;
                }
            }

            int i;
            if (!skipSetup)
            {
                // The pattern matches four dot-separated decimal octets, each 0 to 255.
                string pattern = @"\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b";
                string input = txtIPAddress.Text;
                Regex.IsMatch(input, pattern);

                // Convert.ToUInt32 needs a plain number here. The KeyPress handlers block typed
                // non-digits, but an empty box throws FormatException, which ends the click before
                // the dialog hides. The starting texts are 1, 502 and 512.
                myMainScreen3G.CommunicationsParameters.SlaveAddress = Convert.ToUInt32(txtSlaveAddress.Text);
                myMainScreen3G.CommunicationsParameters.PortNumber = Convert.ToUInt32(txtPort.Text);
                myMainScreen3G.CommunicationsParameters.MaxByteSize = Convert.ToUInt32(txtMaxByteSize.Text);
                myMainScreen3G.CommunicationsParameters.IPAddress = txtIPAddress.Text;
                myMainScreen3G.CommunicationsParameters.CommunicationsType = comboBox1.Text;
                myMainScreen3G.CommunicationsParameters.Password = txtPassword.Text;
                myMainScreen3G.CommunicationsParameters.Username = txtUsername.Text;

                // The data-structure path comes from the combo; the hidden txtDataStructFile box
                // is not read here.
                myMainScreen3G.CommunicationsParameters.CBMDataStructFile = comboDataStructFile.Text;
            
                myMainScreen3G.CommunicationsParameters.COMPortNumber = comboCOMPort.Text;
                myMainScreen3G.CommunicationsParameters.BaudRate = comboBaudRate.Text;
                // Converts the parity choice to a single letter: NONE to N, EVEN to E, ODD to O.
                // Any other typed text leaves the earlier Parity value unchanged.
                if (comboParity.Text == "NONE")
                {
                    myMainScreen3G.CommunicationsParameters.Parity = "N";
                }
                else if (comboParity.Text == "EVEN")
                {
                    myMainScreen3G.CommunicationsParameters.Parity = "E";
                }
                else if (comboParity.Text == "ODD")
                {
                    myMainScreen3G.CommunicationsParameters.Parity = "O";
                }
                myMainScreen3G.CommunicationsParameters.StopBits = comboStopBits.Text;
                myMainScreen3G.CommunicationsParameters.DataBits = comboBoxDataBits.Text;
                myMainScreen3G.CommunicationsParameters.SlaveID = comboSlaveID.Text;

                // Mirrors chkSimulate into InSimulation. chkSimulate_CheckedChanged also sets it
                // as soon as the box changes.
                if (chkSimulate.Checked)
                {
                    myMainScreen3G.CommunicationsParameters.InSimulation = true;
                }
                else
                {
                    myMainScreen3G.CommunicationsParameters.InSimulation = false;
                }

                myMainScreen3G.CommunicationsParameters.MeterName = txtMeterName.Text;

                // Demo mode is turned off and the form hidden before the fetch folders and meter
                // list are updated.
                myMainScreen3G.DemoMode = false;
                Visible = false;


                // Copies the eight output folders; they default to root\g3demo\cbm from the
                // constructor.
                myMainScreen3G.CurrentDataG3FetchDir = resultPath.Text;
                myMainScreen3G.MinuteDataG3FetchDir = minutePath.Text;
                myMainScreen3G.HourlyDataG3FetchDir = hourPath.Text;
                myMainScreen3G.DailyDataG3FetchDir = dayPath.Text;
                myMainScreen3G.EventLogG3FetchDir = eventPath.Text;
                myMainScreen3G.WaveformG3FetchDir = waveformPath.Text;
                myMainScreen3G.ConfigG3FetchDir = configPath.Text;
                myMainScreen3G.SetupG3FetchDir = setupPath.Text;

                // Walks the slots in order; the first case that applies ends the loop. A slot
                // whose name and IP both match is highlighted. If all slots are defined and none
                // matches, at slot 15 the list shifts up and the new meter goes last. Otherwise
                // the meter fills the first slot that is not fully defined. For example, with
                // slots 0 to 2 filled and slot 3 empty, a new meter lands in slot 3 and button 3
                // turns red.
                for (i = 0; i < myMainScreen3G.MeterSelectNameArray.Length; i++)
                {
                    // Existing meter: both name and IP match a stored slot, so only the button
                    // colours change and nothing is written to disk.
                    if (txtMeterName.Text != "" && txtIPAddress.Text != "" && txtMeterName.Text != "Undefined" && txtIPAddress.Text != "Undefined" && txtMeterName.Text == myMainScreen3G.MeterSelectNameArrayData[i].Name && txtIPAddress.Text == myMainScreen3G.MeterSelectNameArrayData[i].IPAddress)
                    {
                        int j;
                        // There are 16 selector buttons (0 to 15). All turn black and the matched
                        // one turns red.
                        for (j = 0; j <= 15; j++)
                        {
                            myMainScreen3G.btnMeterSelectArray[j].ForeColor = Color.Black;
                        }
                        myMainScreen3G.btnMeterSelectArray[i].ForeColor = Color.Red;
                        break;
                    }
                    // The list is full. This test runs only at the last slot (i == 15) and only if
                    // slot 15 did not already match in the case above.
                    if (myMainScreen3G.MeterSelectNameArrayData[i].Name != "" && myMainScreen3G.MeterSelectNameArrayData[i].IPAddress != "" && myMainScreen3G.MeterSelectNameArrayData[i].Name != "Undefined" && myMainScreen3G.MeterSelectNameArrayData[i].IPAddress != "Undefined" && i == 15)
                    {
                        // Moves slots 1 to 15 down by one and drops slot 0, the oldest entry.
                        // ParameterName and ListPosition are not copied, so they stay with the
                        // slot position rather than travelling with the meter.
                        for (int j = 1; j < myMainScreen3G.MeterSelectNameArray.Length; j++)
                        {
                            myMainScreen3G.MeterSelectNameArrayData[j - 1].Description = myMainScreen3G.MeterSelectNameArrayData[j].Description;
                            myMainScreen3G.MeterSelectNameArrayData[j - 1].Name = myMainScreen3G.MeterSelectNameArrayData[j].Name;
                            myMainScreen3G.MeterSelectNameArrayData[j - 1].IPAddress = myMainScreen3G.MeterSelectNameArrayData[j].IPAddress;
                            myMainScreen3G.MeterSelectNameArrayData[j - 1].Enabled = myMainScreen3G.MeterSelectNameArrayData[j].Enabled;
                            myMainScreen3G.MeterSelectNameArrayData[j - 1].Visible = myMainScreen3G.MeterSelectNameArrayData[j].Visible;
                            myMainScreen3G.MeterSelectNameArrayData[j - 1].CBMDataStructFile = myMainScreen3G.MeterSelectNameArrayData[j].CBMDataStructFile;
                        }
                        // Writes the new meter, with its data-structure file, into the freed last
                        // slot and saves the list through WriteMeterSelectXMLFile.
                        myMainScreen3G.MeterSelectNameArrayData[15].Description = "Undefined";
                        myMainScreen3G.MeterSelectNameArrayData[15].Name = txtMeterName.Text;
                        myMainScreen3G.MeterSelectNameArrayData[15].IPAddress = txtIPAddress.Text;
                        myMainScreen3G.MeterSelectNameArrayData[15].Enabled = true;
                        myMainScreen3G.MeterSelectNameArrayData[15].Visible = true;
                        myMainScreen3G.MeterSelectNameArrayData[15].CBMDataStructFile = comboDataStructFile.Text;
                        myMainScreen3G.WriteMeterSelectXMLFile();


                        int j1;
                        for (j1 = 0; j1 < 15; j1++)
                        {
                            myMainScreen3G.btnMeterSelectArray[j1].ForeColor = Color.Black;
                        }
                        myMainScreen3G.btnMeterSelectArray[15].ForeColor = Color.Red;
                        break;
                    }
                    // If the current meter is not already defined
                    if (!(myMainScreen3G.MeterSelectNameArrayData[i].Name != "" && myMainScreen3G.MeterSelectNameArrayData[i].IPAddress != "" && myMainScreen3G.MeterSelectNameArrayData[i].Name != "Undefined" && myMainScreen3G.MeterSelectNameArrayData[i].IPAddress != "Undefined"))
                    {
                        // Fills an undefined slot. The entered name and IP must both differ from
                        // what that slot holds, and neither may be empty or "Undefined".
                        if (txtMeterName.Text != "" && txtIPAddress.Text != "" && txtMeterName.Text != "Undefined" && txtIPAddress.Text != "Undefined" && txtMeterName.Text != myMainScreen3G.MeterSelectNameArrayData[i].Name && txtIPAddress.Text != myMainScreen3G.MeterSelectNameArrayData[i].IPAddress)
                        {
                            // Numbering is one-based: slot 3 becomes ParameterName "Meter4" with
                            // ListPosition 4.
                            myMainScreen3G.MeterSelectNameArrayData[i].ParameterName = "Meter" + (i + 1).ToString();
                            myMainScreen3G.MeterSelectNameArrayData[i].Description = "Undefined";
                            myMainScreen3G.MeterSelectNameArrayData[i].Name = txtMeterName.Text;
                            myMainScreen3G.MeterSelectNameArrayData[i].IPAddress = txtIPAddress.Text;
                            myMainScreen3G.MeterSelectNameArrayData[i].Enabled = true;
                            myMainScreen3G.MeterSelectNameArrayData[i].Visible = true;
                            myMainScreen3G.MeterSelectNameArrayData[i].ListPosition = (UInt16)(i + 1);
                            myMainScreen3G.MeterSelectNameArrayData[i].CBMDataStructFile = comboDataStructFile.Text;
                            myMainScreen3G.WriteMeterSelectXMLFile();


                            int j2;
                            for (j2 = 0; j2 <= 15; j2++)
                            {
                                myMainScreen3G.btnMeterSelectArray[j2].ForeColor = Color.Black;
                            }
                            myMainScreen3G.btnMeterSelectArray[i].ForeColor = Color.Red;
                            break;
                        }
                    }
                }

                // update the name on the display
                myMainScreen3G.UpdateMeterSelectValues(myMainScreen3G.btnMeterSelectArray);

                // After the list update, the main screen's binary data is re-initialised,
                // thresholds and their delay are cleared, and the clock and navigation controls
                // are enabled again. This only happens when validation passed.
                myMainScreen3G.BinaryDataInitializations2();
                myMainScreen3G.Thresholds1 = null;
                myMainScreen3G.CyclesDelayForThresholds = 0;
                myMainScreen3G.ClockTimer.Enabled = true;
                myMainScreen3G.sliderpanel.Enabled = true;
                myMainScreen3G.sliderpaneltop.Enabled = true;
                myMainScreen3G.btnLeftArrow.Enabled = true;
                myMainScreen3G.btnRightArrow.Enabled = true;
            }

            // When the worker thread is not running yet, the result, minute, hourly and daily logs
            // are marked pending. Events and config are marked done, and every download counter
            // starts from zero.
            if (!myMainScreen3G.WorkThreadFunction2Started)
            {
                //This is a start to start for the first run, reconnect, etc.
                myMainScreen3G.ResultsDone = false;
                myMainScreen3G.MinutesDone = false;
                myMainScreen3G.HourlyDone = false;
                myMainScreen3G.DailyDone = false;
                myMainScreen3G.EventsDone = true;
                myMainScreen3G.ConfigDone = true;

                myMainScreen3G.TotalResultLogsDownloaded = 0;
                myMainScreen3G.TempResultsDownloaded = 0;

                myMainScreen3G.TotalMinuteLogsDownloaded = 0;
                myMainScreen3G.TempMinutesDownloaded = 0;

                myMainScreen3G.TotalHourlyLogsDownloaded = 0;
                myMainScreen3G.TempHourlyDownloaded = 0;

                myMainScreen3G.TotalDailyLogsDownloaded = 0;
                myMainScreen3G.TempDailyDownloaded = 0;

                myMainScreen3G.TotalEventLogsDownloaded = 0;
                myMainScreen3G.TempEventLogsDownloaded = 0;
            }

            // Cleared on every committed click.
            myMainScreen3G.TheFirstConnection = false;

            // Disables all 16 meter selector buttons.
            for (i = 0; i < 16; i++)
            {
                myMainScreen3G.btnMeterSelectArray[i].Enabled = false;

            }

            // Stops the bring-to-front timer and clears the login fields so they are not kept in
            // the dialog.
            timer1.Enabled = false;

            txtUsername.Text = "";
            txtPassword.Text = "";

            // Converts the checked scheme into request counts. Round-Robin zeroes all four counts
            // and sets RoundRobin, which this dialog only ever sets true. Standard and Complete
            // are not handled here; they keep the counts written by their Validated handlers
            // (30/200/120/100 and -1).
            if (radioButton5.Checked == true)
            {
                myMainScreen3G.UserRequestedDayLogsToGet = 0;
                myMainScreen3G.UserRequestedHourLogsToGet = 0;
                myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
                myMainScreen3G.UserRequestedResultLogsToGet = 0;
                myMainScreen3G.RoundRobin = true;
            }
            if (radioButton3.Checked == true)
            {
                // Custom reads each numeric array at its combo's SelectedIndex; with the default
                // indexes 1, 3, 2 and 1 this gives day 30, hour 200, minute 120 and result 100. An
                // index of -1, left when the user types instead of choosing, would throw
                // IndexOutOfRangeException.
                myMainScreen3G.UserRequestedDayLogsToGet = Convert.ToInt32(comboDaySamplesArray[comboDaySamples.SelectedIndex]);
                myMainScreen3G.UserRequestedHourLogsToGet = Convert.ToInt32(comboHourSamplesArray[comboHourSamples.SelectedIndex]);
                myMainScreen3G.UserRequestedMinuteLogsToGet = Convert.ToInt32(comboMinuteSamplesArray[comboMinuteSamples.SelectedIndex]);
                myMainScreen3G.UserRequestedResultLogsToGet = Convert.ToInt32(comboSecondSamplesArray[comboSecondSamples.SelectedIndex]);
            }
            if (radioButton4.Checked == true)
            {
                myMainScreen3G.UserRequestedDayLogsToGet = 0;
                myMainScreen3G.UserRequestedHourLogsToGet = 0;
                myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
                myMainScreen3G.UserRequestedResultLogsToGet = 0;
            }

            // Any of the three "download even if already have" boxes sets the flag; nothing in
            // this dialog clears it.
            if (checkBox1.Checked == true | checkBox2.Checked == true | checkBox3.Checked == true)
            {
                myMainScreen3G.GetEveryLastLogRequested = true;
            }

            // A pending reconnect request is turned into an active one exactly once.
            if (myMainScreen3G.PReConnect == true)
            {
                myMainScreen3G.PReConnect = false;
                myMainScreen3G.ReConnect = true;
            }

            // Transport-specific flags. TCP clears all three serial flags. Serial, or the
            // serial-thread box, chooses CBM or Modbus data. Because this block runs after the
            // scheme block, serial CBM data overrides the counts again: with Round-Robin checked,
            // RoundRobin ends true but the counts come from the sample combos.
            if (comboBox1.SelectedIndex == 0)
            {
                myMainScreen3G.SerialModbusOnly = false;
                myMainScreen3G.SerialCBMOnly = false;
                myMainScreen3G.SerialConnected = false;
            }
            else if (comboBox1.SelectedIndex == 1 || chkUseSerialThread.Checked)
            {
                if (radioCBMData.Checked == true)
                {
                    if (radioButton4.Checked == true)
                    {
                        myMainScreen3G.UserRequestedDayLogsToGet = 0;
                        myMainScreen3G.UserRequestedHourLogsToGet = 0;
                        myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
                        myMainScreen3G.UserRequestedResultLogsToGet = 0;
                    }
                    else
                    {
                        myMainScreen3G.UserRequestedDayLogsToGet = Convert.ToInt32(comboDaySamplesArray[comboDaySamples.SelectedIndex]);
                        myMainScreen3G.UserRequestedHourLogsToGet = Convert.ToInt32(comboHourSamplesArray[comboHourSamples.SelectedIndex]);
                        myMainScreen3G.UserRequestedMinuteLogsToGet = Convert.ToInt32(comboMinuteSamplesArray[comboMinuteSamples.SelectedIndex]);
                        myMainScreen3G.UserRequestedResultLogsToGet = Convert.ToInt32(comboSecondSamplesArray[comboSecondSamples.SelectedIndex]);
                    }

                    myMainScreen3G.SerialModbusOnly = false;
                    myMainScreen3G.SerialCBMOnly = true;
                }
                else if (radioModbusData.Checked == true)
                {
                    myMainScreen3G.UserRequestedDayLogsToGet = 0;
                    myMainScreen3G.UserRequestedHourLogsToGet = 0;
                    myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
                    myMainScreen3G.UserRequestedResultLogsToGet = 0;

                    myMainScreen3G.SerialModbusOnly = true;
                    myMainScreen3G.SerialCBMOnly = false;
                }
            }

            // Mirrors the hidden serial-as-TCP box.
            if (chkUseSerialAsTCP.Checked)
            {
                myMainScreen3G.UseSerialAsTCP = true;
            }
            else
            {
                myMainScreen3G.UseSerialAsTCP = false;
            }

            // Recomputes SerialConnected and the data-transfer group the same way the constructor
            // does; on TCP this agrees with the false set above.
            if (comboBox1.SelectedIndex == 1 || chkUseSerialThread.Checked)
            {
                grpDataTransfer.Visible = true;

                myMainScreen3G.SerialConnected = true;
            }
            else
            {
                grpDataTransfer.Visible = false;

                myMainScreen3G.SerialConnected = false;
            }

            // Hides the form again, after the earlier Visible = false.
            timer1.Enabled = false;
            Visible = false;
        }     

        /// <summary>
        /// Drops any typed character that is neither a digit nor a control key, so Backspace still
        /// works. Marking the event Handled keeps the character out of the box.
        /// </summary>
        private void txtMaxByteSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter; this box feeds Convert.ToUInt32 for SlaveAddress.
        /// </summary>
        private void txtSlaveAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only filter; this box feeds Convert.ToUInt32 for PortNumber.
        /// </summary>
        private void txtPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void Communications_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Hides the dialog, stops the timer and blanks the login fields without copying anything
        /// to the main screen.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Visible = false;
            timer1.Enabled = false;
            txtUsername.Text = "";
            txtPassword.Text = "";
        }

        private void openButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the transfer widgets. Counts go to 0 and limits to -1, which the limit boxes
        /// accept because InitializeComponent gives them a minimum of -1. Paths and prefixes are
        /// blanked, so a later button1_Click would pass empty fetch folders. Newest-first sorting
        /// is turned on and file transfer off.
        /// </summary>
        private void ClearFetchUIValues()
        {
            //update GUI
            resultNum.Value = 0;
            minuteNum.Value = 0;
            hourNum.Value = 0;
            dayNum.Value = 0;
            waveformNum.Value = 0;
            eventNum.Value = 0;

            resultMax.Value = -1;
            minuteMax.Value = -1;
            hourMax.Value = -1;
            dayMax.Value = -1;
            waveformMax.Value = -1;
            eventMax.Value = -1;

            resultPath.Text = "";
            minutePath.Text = "";
            hourPath.Text = "";
            dayPath.Text = "";
            waveformPath.Text = "";
            eventPath.Text = "";
            setupPath.Text = "";
            configPath.Text = "";

            resultPrefix.Text = "";
            minutePrefix.Text = "";
            hourPrefix.Text = "";
            dayPrefix.Text = "";
            waveformPrefix.Text = "";
            eventPrefix.Text = "";
            setupPrefix.Text = "";
            configPrefix.Text = "";

            sortNewestChk.Checked = true;
            allowTransferChk.Checked = false;
        }

        private void LoadFetchUIValues()
        {
        }

        private void myFetch_FetchPassOccurred()
        {
        
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
        }

        private void connectButton_Click(object sender, EventArgs e)
        {
        }

        private void resultPath_TextChanged(object sender, EventArgs e)
        {
        }

        private void minutePath_TextChanged(object sender, EventArgs e)
        {
        }

        private void hourPath_TextChanged(object sender, EventArgs e)
        {
        }

        private void dayPath_TextChanged(object sender, EventArgs e)
        {
        }

        private void waveformPath_TextChanged(object sender, EventArgs e)
        {
        }

        private void eventPath_TextChanged(object sender, EventArgs e)
        {
        }

        private void resultPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void minutePrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void hourPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void dayPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void waveformPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void eventPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void resultMax_ValueChanged(object sender, EventArgs e)
        {
        }

        private void minuteMax_ValueChanged(object sender, EventArgs e)
        {
        }

        private void hourMax_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dayMax_ValueChanged(object sender, EventArgs e)
        {
        }

        private void waveformMax_ValueChanged(object sender, EventArgs e)
        {
        }

        private void eventMax_ValueChanged(object sender, EventArgs e)
        {
        }

        private void sortNewestChk_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void allowTransferChk_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void sendFileButton_Click(object sender, EventArgs e)
        {
        }

        private void ftpLocalPath_TextChanged(object sender, EventArgs e)
        {
        }

        private void ftpRemoteHost_TextChanged(object sender, EventArgs e)
        {
        }

        private void ftpUsername_TextChanged(object sender, EventArgs e)
        {
        }

        private void ftpPassword_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds MeterSelect.xml from slots 0 to 15 as Meter elements with ids Meter1 to
        /// Meter16, each holding the slot's eight fields. The array must hold at least 16 entries.
        /// Boolean fields are written in XML form as "true" or "false".
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            XDocument document = new XDocument(
                        new XDeclaration("1.0", "UTF-8", "yes"),


            new XElement("MeterSelect",
                    new XElement("Meters",
                            new XElement("Meter",
                                new XAttribute("id", "Meter1"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[0].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[0].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[0].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[0].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[0].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[0].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[0].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[0].CBMDataStructFile)
                            ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter2"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[1].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[1].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[1].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[1].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[1].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[1].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[1].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[1].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter3"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[2].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[2].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[2].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[2].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[2].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[2].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[2].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[2].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter4"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[3].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[3].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[3].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[3].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[3].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[3].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[3].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[3].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter5"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[4].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[4].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[4].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[4].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[4].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[4].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[4].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[4].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter6"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[5].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[5].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[5].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[5].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[5].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[5].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[5].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[5].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter7"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[6].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[6].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[6].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[6].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[6].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[6].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[6].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[6].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter8"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[7].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[7].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[7].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[7].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[7].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[7].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[7].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[7].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter9"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[8].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[8].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[8].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[8].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[8].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[8].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[8].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[8].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter10"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[9].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[9].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[9].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[9].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[9].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[9].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[9].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[9].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter11"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[10].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[10].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[10].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[10].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[10].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[10].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[10].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[10].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter12"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[11].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[11].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[11].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[11].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[11].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[11].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[11].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[11].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter13"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[12].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[12].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[12].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[12].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[12].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[12].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[12].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[12].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter14"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[13].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[13].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[13].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[13].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[13].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[13].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[13].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[13].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter15"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[14].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[14].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[14].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[14].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[14].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[14].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[14].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[14].CBMDataStructFile)
                                ),
                            new XElement("Meter",
                                new XAttribute("id", "Meter16"),
                                new XElement("ParameterName", myMainScreen3G.MeterSelectNameArrayData[15].ParameterName),
                                new XElement("Description", myMainScreen3G.MeterSelectNameArrayData[15].Description),
                                new XElement("Name", myMainScreen3G.MeterSelectNameArrayData[15].Name),
                                new XElement("IPAddress", myMainScreen3G.MeterSelectNameArrayData[15].IPAddress),
                                new XElement("Enabled", myMainScreen3G.MeterSelectNameArrayData[15].Enabled),
                                new XElement("Visible", myMainScreen3G.MeterSelectNameArrayData[15].Visible),
                                new XElement("ListPosition", myMainScreen3G.MeterSelectNameArrayData[15].ListPosition),
                                new XElement("CBMDataStructFile", myMainScreen3G.MeterSelectNameArrayData[15].CBMDataStructFile)
                                )
                        )
                    ));
            // XDocument.Save overwrites any existing MeterSelect.xml in the root folder.
            document.Save(myMainScreen3G.AlroLixRootDir + "\\MeterSelect.xml");
        }

        /// <summary>
        /// Hides the dialog only. Unlike button3_Click, it leaves the timer running and the login
        /// fields filled.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Packs a string into four 16-bit register words, two characters per word with the first
        /// character in the high byte. For example, "abc" gives bytes 0x61 0x62 0x63 and words
        /// {0x6162, 0x6300, 0, 0}. Only the first eight characters count, and an empty string gives
        /// four zeros.
        /// </summary>
        public UInt16[] GenerateNewStylePassword(String PasswordString)
        {
            int i;
            UInt16[] PwdArray;
            // The 257-entry buffers hold one byte per character. The loops below clear only the
            // first 8 bytes and 4 words, which new arrays already hold as zero.
            PwdArray = new UInt16[257];
            Byte[] BytePwdArray;
            BytePwdArray = new Byte[257];
            String RevString;
            int StrLength;
            String LastCharString;
            UInt16[] bytewords = new UInt16[4];

            for (i = 0; i < 4; i++)
            {
                bytewords[i] = 0;
                PwdArray[i] = 0;
            }

            for (i = 0; i < 8; i++)
            {
                BytePwdArray[i] = 0;
            }

            // Reverses the string, then repeatedly takes and removes the last character. The net
            // effect is that BytePwdArray receives the characters in their original order.
            String str = (String)PasswordString;
            char[] charArray = str.ToCharArray();
            Array.Reverse(charArray);
            RevString = new string(charArray);

            StrLength = RevString.Length;

            for (i = 0; i < StrLength; i++)
            {
                LastCharString = "";
                char[] LastCharCharArray = RevString.ToCharArray();
                int CurrentLength = RevString.Length;
                LastCharString = LastCharCharArray[CurrentLength - 1].ToString();
                char[] myChar = LastCharString.ToCharArray();
                // The cast keeps only the low 8 bits of each UTF-16 code unit, so ASCII passes
                // through unchanged and other characters lose their high byte.
                BytePwdArray[i] = (byte)myChar[0];
                RevString = RevString.Substring(0, RevString.Length - 1);
            }

            // Builds ceil(length / 2) words. For an odd length the final low byte comes from the
            // zeroed buffer, as in "abc" producing 0x6300.
            for (i = 0; i < ((StrLength / 2) + (StrLength % 2)); i++)
            {
                // First Byte
                PwdArray[i] = (UInt16)((UInt16)(BytePwdArray[i * 2] & 0xFF) << 8);
                // Second Byte
                PwdArray[i] = (UInt16)(PwdArray[i] + (UInt16)(BytePwdArray[(i * 2) + 1] & 0xFF));
            }

            // Returns at most four words, so characters past the eighth are dropped. Shorter input
            // leaves the remaining words zero.
            for (i = 0; i < ((StrLength / 2) + (StrLength % 2)) && i < bytewords.Length; i++)
            {
                bytewords[i] = PwdArray[i];

            }

            
            return bytewords;
        }

        // Both go through the connected meter's Fetcher (no meter: nothing is written, nothing read).
        private void WriteModbusIntRegister(UInt16 RegNum, UInt16 RegValue)
        {
            if (myMainScreen3G.myFetch == null) return;
            myMainScreen3G.myFetch.WritePointByHr(RegNum, RegValue, true);
        }

        private void ReadModbusInputIntRegisters(UInt16 RegNum, UInt16[] RegValueArray, UInt16 NumRegister, UInt16 Timeout)
        {
            if (myMainScreen3G.myFetch == null) return;
            for (int i = 0; i < NumRegister; i++)
            {
                RegValueArray[i] = (UInt16)myMainScreen3G.myFetch.ReadPointByHrIr(0xFFFF, (UInt16)(RegNum + i), (UInt16)0);
            }
        }

        /// <summary>
        /// Runs the selected action against the meter's security registers. Add-user writes the
        /// username and password words, type, index and a trigger. Login writes the credentials and
        /// sets the login register to 1, and logout sets it to 0. Each action then polls status
        /// register 2000 for up to four seconds. The outcome goes to lblPasswordSuccess,
        /// G3LoginStatus and G3PasswordOK, and finally into SecurityParameters.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            myMainScreen3G.SecurityParameters.MeterUsername = txtMeterUsername.Text;
            myMainScreen3G.SecurityParameters.MeterPassword = txtMeterPassword.Text;
            UInt16[] TempPasswordArray;
            TempPasswordArray = new UInt16[4];
            UInt16[] TempUsernameArray;
            TempUsernameArray = new UInt16[4];
            UInt16[] ModbusRegisterArray;
            ModbusRegisterArray = new UInt16[8];
            UInt16[] PasswordArray;

            // Local logins use ASCII characters to calculate the 'key' or 'token' used for entry validation.
            // Four registers each are set aside for the username and the password, each register holding two ASCII characters.
            PasswordArray = GenerateNewStylePassword(txtMeterPassword.Text);
            

            for (int i = 0; i < 4; i++)
                {
                    TempPasswordArray[i] = PasswordArray[i];
                    ModbusRegisterArray[i + 4] = PasswordArray[i];
                }

            UInt16[] UsernameArray;
            UsernameArray = GenerateNewStylePassword(txtMeterUsername.Text);
            // When chkFakeSuccess is checked, each action treats the meter as having answered with
            // a success status.
            Boolean ForceValidLoginAlways = false; ;
            // Defaults to 1 (Any). ModbusReturnStatus also starts at 1, and that is what becomes
            // MeterAccessLevel if none of the three action radios is checked.
            UInt16 UserType = 1;
            UInt16 ModbusReturnStatus = UserType;

            if (chkFakeSuccess.Checked == true)
            {
                ForceValidLoginAlways = true;
            }

            for (int i = 0; i < 4; i++)
            {
                TempUsernameArray[i] = UsernameArray[i];
                ModbusRegisterArray[i] = UsernameArray[i];

            }

            // A word of caution here.  to Do an Add User, Set USER INDEX REGISTER before setting the user's username and password.
            // TO do a login, set the username and password first, then set the login register to 1.
            if (radioAddUser.Checked == true)
            {
                #region NoNeedInLoopbackAdapterSimulation
                // Writes the eight credential words to registers 65200 to 65207, pausing 100 ms
                // between writes.
                for (int i = 0; i < 8; i++)
                {
                    WriteModbusIntRegister((UInt16)(65200 + i), ModbusRegisterArray[i]);
                    Thread.Sleep(100);
                }
                #endregion
                // Converts the access-level radio to a user type: Any 1, User 2, Maintenance 3,
                // Administrative 4. If none is checked the default of 1 is kept, so the range
                // check below always passes.
                if (radioAny.Checked == true)
                {
                    UserType = 1;
                }
                else if (radioUser.Checked == true)
                {
                    UserType = 2;
                }
                else if (radioMaintenance.Checked == true)
                {
                    UserType = 3;
                }
                else if (radioAdministrative.Checked == true)
                {
                    UserType = 4;
                }
                

                if (UserType >= 1 && UserType <= 4)
                    WriteModbusIntRegister(65209, (ushort)UserType);

                #region NoNeedInLoopbackAdapterSimulation
                Thread.Sleep(100);
                #endregion

                UInt16 UsernameIndex;

                // Entry positions 0 to 7 are written as 1 to 8. With nothing selected,
                // SelectedIndex is -1; the cast gives 65535, and the range check skips the write.
                UsernameIndex = (UInt16)comboUsernameEntryIndex.SelectedIndex;

                if (((comboUsernameEntryIndex.SelectedIndex) >= 0) && ((comboUsernameEntryIndex.SelectedIndex) <= 7))
                    WriteModbusIntRegister(65210, (ushort)(UsernameIndex + 1));

                #region NoNeedInLoopbackAdapterSimulation
                Thread.Sleep(100);
                #endregion

                // Writing 1 to 65211 comes after the credentials, type and index have been
                // written.
                WriteModbusIntRegister(65211, 1);

                #region NoNeedInLoopbackAdapterSimulation
                Thread.Sleep(100);
                #endregion

                // Polls the status register for up to four seconds, sleeping 100 ms per pass, so
                // there are roughly 40 reads at most.
                UInt16 LoginStatusRegAddress = 2000;

                UInt16 TotalRetryCount = 0;
                Boolean LoginStateFlag = false;
                UInt16[] size = new UInt16[48];
                
                DateTime CurrentTime = DateTime.Now;

                DateTime PartyTime = CurrentTime.AddSeconds(4);

                // Stops once the status word's last decimal digit is 1 to 4. For example, 14 ends
                // the wait with 4, while 20 gives 0 and polling continues. When
                // ForceValidLoginAlways is set, passes after the twentieth preload 0x0E (14)
                // before each read.
                while (CurrentTime < PartyTime && LoginStateFlag == false)
                {
                    TotalRetryCount++;

                    if (ForceValidLoginAlways == true && TotalRetryCount > 20)
                    {
                        size[0] = 0x0E;
                    }
                    #region NoNeedInLoopbackAdapterSimulation
                    Thread.Sleep(100);
                    #endregion
                    CurrentTime = DateTime.Now;
                    ReadModbusInputIntRegisters(LoginStatusRegAddress, size, 1, 2000);
                    if (size[0] % 10 >= 1 && size[0] % 10 <= 4)
                    {
                        LoginStateFlag = true;
                    }
                }
                // With ForceValidLoginAlways set, the final status is 14 regardless of what was
                // read.
                if (ForceValidLoginAlways == true)
                {
                    size[0] = 14;
                }

                // Stores the raw word. Its last decimal digit, 1 to 4, decides success and becomes
                // ModbusReturnStatus; for example, 23 gives access level 3.
                G3LoginStatus = size[0];

                if (((UInt16)size[0] % 10) >= 1 && ((UInt16)size[0] % 10) <= 4)
                {
                    G3PasswordOK = true;
                    lblPasswordSuccess.Text = "Password Successfully Set";
                }
                else
                {
                    G3PasswordOK = false;
                    lblPasswordSuccess.Text = "Password Set Failure";
                }
                ModbusReturnStatus = (UInt16)((UInt16)size[0] % 10);
            }
            else if (radioLogin.Checked == true)
            {
                #region NoNeedInLoopbackAdapterSimulation
                // Login writes the same eight credential words, but no type or index. Setting
                // register 65208 to 1 then requests the login.
                for (int i = 0; i < 8; i++)
                {
                    WriteModbusIntRegister((UInt16)(65200 + i), ModbusRegisterArray[i]);
                    Thread.Sleep(100);
                }
                #endregion
                WriteModbusIntRegister(65208, 1);

                UInt16 LoginStatusRegAddress = 2000;

                UInt16 TotalRetryCount = 0;
                Boolean LoginStateFlag = false;
                UInt16[] size = new UInt16[48];

                DateTime CurrentTime = DateTime.Now;

                DateTime PartyTime = CurrentTime.AddSeconds(4);

                while (CurrentTime < PartyTime && LoginStateFlag == false)
                {
                    TotalRetryCount++;

                    // With ForceValidLoginAlways set, passes after the twentieth preload 4 before
                    // each read, and the status is forced to 4 after the loop.
                    if (ForceValidLoginAlways == true && TotalRetryCount > 20)
                    {
                        size[0] = 0x04;
                    }

                    #region NoNeedInLoopbackAdapterSimulation
                    Thread.Sleep(100);
                    #endregion
                    CurrentTime = DateTime.Now;
                    ReadModbusInputIntRegisters(LoginStatusRegAddress, size, 1, 2000);
                    if (size[0] % 10 >= 1 && size[0] % 10 <= 4)
                    {
                        LoginStateFlag = true;
                    }
                }

                if (ForceValidLoginAlways == true)
                {
                    size[0] = 4;
                }

                G3LoginStatus = size[0];

                // A last digit of 1 to 4 counts as logged in, and that digit is reported as the
                // access level.
                if (((UInt16)size[0] % 10) >= 1 && ((UInt16)size[0] % 10) <= 4)
                {
                    G3PasswordOK = true;
                    lblPasswordSuccess.Text = "Password Successfully Entered";
                }
                else
                {
                    G3PasswordOK = false;
                    lblPasswordSuccess.Text = "Password Enter Failure";
                }
                ModbusReturnStatus = (UInt16)((UInt16)size[0] % 10);
            }
            else if (radioLogout.Checked == true)
            {
                // Logout writes no credentials; clearing register 65208 requests it.
                WriteModbusIntRegister(65208, 0);

                UInt16 LoginStatusRegAddress = 2000;

                UInt16 TotalRetryCount = 0;
                Boolean LoginStateFlag = false;
                UInt16[] size = new UInt16[48];
                DateTime CurrentTime = DateTime.Now;

                DateTime PartyTime = CurrentTime.AddSeconds(4);

                while (CurrentTime < PartyTime && LoginStateFlag == false)
                {
                    TotalRetryCount++;
                    #region NoNeedInLoopbackAdapterSimulation
                    Thread.Sleep(100);
                    #endregion
                    CurrentTime = DateTime.Now;

                    // With ForceValidLoginAlways set, passes after the twentieth preload 0, which
                    // reads as logged out.
                    if (ForceValidLoginAlways == true && TotalRetryCount > 20)
                    {
                        size[0] = 0x00;
                    }

                    // G3LoginStatus is the word just read. The loop ends once the low three bits
                    // are not 1 to 4. For example, 12 has low bits 4 and keeps polling, while 8 has
                    // low bits 0 and stops.
                    ReadModbusInputIntRegisters(LoginStatusRegAddress, size, 1, 2000);
                    G3LoginStatus = size[0];
                    if ((G3LoginStatus & 7) % 10 != 1 && (G3LoginStatus & 7) % 10 != 2 && (G3LoginStatus & 7) % 10 != 3 && (G3LoginStatus & 7) % 10 != 4)
                    {
                        LoginStateFlag = true;
                    }
                }
                #region NoNeedInLoopbackAdapterSimulation
                Thread.Sleep(100);
                #endregion
                // After the wait, reads the status register 2000 into size. Its last decimal digit
                // becomes ModbusReturnStatus, while the message and G3PasswordOK follow G3LoginStatus.
                ReadModbusInputIntRegisters(LoginStatusRegAddress, size, 1, 2000);

                // A successful logout clears G3PasswordOK; a failed one leaves it as it was.
                if ((G3LoginStatus & 7) % 10 != 1 && (G3LoginStatus & 7) % 10 != 2 && (G3LoginStatus & 7) % 10 != 3 && (G3LoginStatus & 7) % 10 != 4)
                {
                    G3PasswordOK = false;
                    lblPasswordSuccess.Text = "Successfully logged out";

                }
                else
                {
                    lblPasswordSuccess.Text = "Unsuccessfully logged out";
                }
                ModbusReturnStatus = (UInt16)((UInt16)size[0] % 10);
            }

            // Publishes the access level, raw status and success flag. G3TCPSocketNumber is always
            // set to 1.
            myMainScreen3G.SecurityParameters.MeterAccessLevel = ModbusReturnStatus;
            myMainScreen3G.SecurityParameters.MeterLoginStatus = G3LoginStatus;
            myMainScreen3G.SecurityParameters.MeterPasswordOK = G3PasswordOK;
            myMainScreen3G.SecurityParameters.G3TCPSocketNumber = 1;
        }

        /// <summary>
        /// Opens a picker limited to CBM*.xml files and writes the chosen path into
        /// txtDataStructFile. folderBrowserDialog1 only supplies the starting folder; this method
        /// never opens it. Cancelling leaves the box unchanged.
        /// </summary>
        private void txtDataStructFile_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1.DefaultExt = "xml";
            openFileDialog1.Filter = "xml files (CBM*.xml)|CBM*.xml";
            folderBrowserDialog1.Description = "Select the directory that you want to use.";
            openFileDialog1.InitialDirectory = folderBrowserDialog1.SelectedPath;
            openFileDialog1.FileName = null;
            string dirName;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                dirName = openFileDialog1.FileName;
                this.txtDataStructFile.Text = dirName;
            }
        }

        /// <summary>
        /// Runs before the form is first shown. It repeats the constructor's scheme layout and
        /// field prefill, so the form shows the temporary IP, meter name and data-structure file as
        /// they are at first display rather than at construction.
        /// </summary>
        private void Communications_Load(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0)
            {
                ModbusTCPDownloadSchemeSettings();
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                if (radioModbusData.Checked)
                {
                    SerialAndModbusDataDownloadSchemeSettings();
                }
                else if (radioCBMData.Checked)
                {
                    SerialAndCBMDataDownloadSchemeSettings();
                }
            }

            txtIPAddress.Text = "";
            txtUsername.Text = "";
            txtPassword.Text = "";

            if (myMainScreen3G.CommunicationsParametersTemporary.IPAddress != "" && myMainScreen3G.CommunicationsParametersTemporary.IPAddress != null)
            {
                txtIPAddress.Text = myMainScreen3G.CommunicationsParametersTemporary.IPAddress.ToString();
            }

            if (myMainScreen3G.CommunicationsParametersTemporary.MeterName != "" && myMainScreen3G.CommunicationsParametersTemporary.MeterName != null)
            {
                txtMeterName.Text = myMainScreen3G.CommunicationsParametersTemporary.MeterName.ToString();
            }
            // DataStructFile is no longer driving screen at this point
            myMainScreen3G.CommunicationsParameters.CBMDataStructFile = myMainScreen3G.CommunicationsParametersTemporary.CBMDataStructFile;


            // Restarts the bring-to-front timer each time the form loads.
            timer1.Enabled = true;
        }

        private void Communications_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the main screen has requested an auto-reconnect and the form becomes visible,
        /// refills the IP address and meter name from the committed CommunicationsParameters rather
        /// than the temporary set. Clearing AutoReconnect afterwards makes this happen once per
        /// request.
        /// </summary>
        private void Communications_VisibleChanged(object sender, EventArgs e)
        {
            if (myMainScreen3G.AutoReconnect == true && this.Visible == true)
            {
                if (myMainScreen3G.CommunicationsParameters.IPAddress != "" && myMainScreen3G.CommunicationsParameters.IPAddress != null)
                {
                    txtIPAddress.Text = myMainScreen3G.CommunicationsParameters.IPAddress.ToString();
                }

                if (myMainScreen3G.CommunicationsParameters.MeterName != "" && myMainScreen3G.CommunicationsParameters.MeterName != null)
                {
                    txtMeterName.Text = myMainScreen3G.CommunicationsParameters.MeterName.ToString();
                }
                myMainScreen3G.AutoReconnect = false;
            }
        }

        /// <summary>
        /// Every activation restarts the timer, including after Exit left the form hidden and it is
        /// shown again.
        /// </summary>
        private void Communications_Activated(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void setupPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void configPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void txtPort_TextChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void txtMaxByteSize_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBox2_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates InSimulation as soon as the box changes, without waiting for button1_Click.
        /// </summary>
        private void chkSimulate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkSimulate.Checked)
            {
                myMainScreen3G.CommunicationsParameters.InSimulation = true;
            }
            else
            {
                myMainScreen3G.CommunicationsParameters.InSimulation = false;
            }
        }

        private void chkSimulate_CheckStateChanged(object sender, EventArgs e)
        {

        }

        private void comboDataStructFile_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires every 1000 ms while enabled and lifts the dialog above the application's other
        /// windows.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.BringToFront();
        }

        /// <summary>
        /// Current Data Only hides the sample combos and all three re-download boxes. It also
        /// unchecks those boxes so that GetEveryLastLogRequested is not set from a hidden box.
        /// </summary>
        private void radioButton4_Click(object sender, EventArgs e)
        {
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;

            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
        }

        /// <summary>
        /// Validated fires when focus leaves the radio after validation succeeds. It zeroes the
        /// four counts, which button1_Click sets to zero again for this scheme.
        /// </summary>
        private void radioButton4_Validated(object sender, EventArgs e)
        {
            myMainScreen3G.UserRequestedDayLogsToGet = 0;
            myMainScreen3G.UserRequestedHourLogsToGet = 0;
            myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
            myMainScreen3G.UserRequestedResultLogsToGet = 0;
        }

        /// <summary>
        /// Standard Download shows only its own re-download box (checkBox1) and clears all three.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;

            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;

            checkBox1.Visible = true;
            checkBox2.Visible = false;
            checkBox3.Visible = false;
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
        }

        /// <summary>
        /// Standard requests 30 day, 200 hour, 120 minute and 100 result logs, matching the label
        /// texts. button1_Click does not recompute these counts for this scheme.
        /// </summary>
        private void radioButton1_Validated(object sender, EventArgs e)
        {
            myMainScreen3G.UserRequestedDayLogsToGet = 30;
            myMainScreen3G.UserRequestedHourLogsToGet = 200;
            myMainScreen3G.UserRequestedMinuteLogsToGet = 120;
            myMainScreen3G.UserRequestedResultLogsToGet = 100;
        }

        /// <summary>
        /// Round-Robin shows no extra controls and clears all three re-download boxes.
        /// </summary>
        private void radioButton5_Click(object sender, EventArgs e)
        {
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;

            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
        }

        /// <summary>
        /// Sets every count to -1; button1_Click replaces them with 0 when Round-Robin is checked.
        /// </summary>
        private void radioButton5_Validated(object sender, EventArgs e)
        {
            myMainScreen3G.UserRequestedDayLogsToGet = -1;
            myMainScreen3G.UserRequestedHourLogsToGet = -1;
            myMainScreen3G.UserRequestedMinuteLogsToGet = -1;
            myMainScreen3G.UserRequestedResultLogsToGet = -1;
        }

        /// <summary>
        /// Complete Download shows only checkBox2 and clears all three.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;

            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;

            checkBox1.Visible = false;
            checkBox2.Visible = true;
            checkBox3.Visible = false;
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
        }

        /// <summary>
        /// Sets every count to -1; button1_Click leaves these values as they are for this scheme.
        /// </summary>
        private void radioButton2_Validated(object sender, EventArgs e)
        {
            myMainScreen3G.UserRequestedDayLogsToGet = -1;
            myMainScreen3G.UserRequestedHourLogsToGet = -1;
            myMainScreen3G.UserRequestedMinuteLogsToGet = -1;
            myMainScreen3G.UserRequestedResultLogsToGet = -1;
        }

        /// <summary>
        /// Reads the counts at the sample combos' current indexes; an index of -1 would throw
        /// IndexOutOfRangeException.
        /// </summary>
        private void radioButton3_Validated(object sender, EventArgs e)
        {
            myMainScreen3G.UserRequestedDayLogsToGet = Convert.ToInt32(comboDaySamplesArray[comboDaySamples.SelectedIndex]);
            myMainScreen3G.UserRequestedHourLogsToGet = Convert.ToInt32(comboHourSamplesArray[comboHourSamples.SelectedIndex]);
            myMainScreen3G.UserRequestedMinuteLogsToGet = Convert.ToInt32(comboMinuteSamplesArray[comboMinuteSamples.SelectedIndex]);
            myMainScreen3G.UserRequestedResultLogsToGet = Convert.ToInt32(comboSecondSamplesArray[comboSecondSamples.SelectedIndex]);
        }

        /// <summary>
        /// Custom Download shows the four sample combos with their labels and only checkBox3.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            label45.Visible = true;
            label46.Visible = true;
            label47.Visible = true;
            label48.Visible = true;

            comboDaySamples.Visible = true;
            comboHourSamples.Visible = true;
            comboMinuteSamples.Visible = true;
            comboSecondSamples.Visible = true;

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = true;
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
        }

        /// <summary>
        /// Copies the selected item's text into Text. It assumes an item is selected, since
        /// Items[-1] would throw.
        /// </summary>
        private void comboDaySamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboDaySamples.Text = comboDaySamples.Items[comboDaySamples.SelectedIndex].ToString();
        }

        private void comboHourSamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboHourSamples.Text = comboHourSamples.Items[comboHourSamples.SelectedIndex].ToString();
        }

        private void comboMinuteSamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboMinuteSamples.Text = comboMinuteSamples.Items[comboMinuteSamples.SelectedIndex].ToString();
        }

        private void comboSecondSamples_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboSecondSamples.Text = comboSecondSamples.Items[comboSecondSamples.SelectedIndex].ToString();
        }

        /// <summary>
        /// Raised only when the user commits a choice, not when code sets the index. It rearranges
        /// the left column for the chosen transport, resets the sample combos and scheme radios,
        /// and then applies the final scheme layout.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0)    //Modbus/TCP
            {
                lblCOMPort.Visible = false;
                lblBaudRate.Visible = false;
                lblParity.Visible = false;
                lblDataBits.Visible = false;
                lblStopBits.Visible = false;
                lblSlaveID.Visible = false;

                comboCOMPort.Visible = false;
                comboBaudRate.Visible = false;
                comboParity.Visible = false;
                comboBoxDataBits.Visible = false;
                comboStopBits.Visible = false;
                comboSlaveID.Visible = false;

                // TCP layout places rows 30 px apart below the IP box. With the IP box at top 64,
                // meter name is at 94, username 124, password 154, the file label 184 and the file
                // combo 206.
                lblMeterName.Top = txtIPAddress.Top + 30;
                lblUsername.Top = txtIPAddress.Top + 60;
                lblPassword.Top = txtIPAddress.Top + 90;

                label37.Top = txtIPAddress.Top + 120;
                comboDataStructFile.Top = txtIPAddress.Top + 142;

                txtMeterName.Top = lblMeterName.Top;
                txtUsername.Top = lblUsername.Top;
                txtPassword.Top = lblPassword.Top;

                txtIPAddress.Visible = true;
                lblIPAddress.Visible = true;

                comboSecondSamples.SelectedIndex = 1;
                comboMinuteSamples.SelectedIndex = 2;
                comboHourSamples.SelectedIndex = 3;
                comboDaySamples.SelectedIndex = 1;

                label2.Visible = true;
                label4.Visible = true;
                label43.Visible = true;
                label44.Visible = true;

                radioButton3.Enabled = true;
                radioButton1.Enabled = true;
                radioButton2.Enabled = true;

                radioButton3.Checked = false;
                // Standard is checked here, but ModbusTCPDownloadSchemeSettings at the end of this
                // branch unchecks it and leaves Round-Robin as the only visible, checked option.
                radioButton1.Checked = true;
                radioButton2.Checked = false;

                //Modbus
                label45.Visible = false;
                label46.Visible = false;
                label47.Visible = false;
                label48.Visible = false;

                comboDaySamples.Visible = false;
                comboHourSamples.Visible = false;
                comboMinuteSamples.Visible = false;
                comboSecondSamples.Visible = false;

                radioButton4.Enabled = true;

                checkBox1.Visible = false;
                checkBox2.Visible = false;
                checkBox3.Visible = false;
                radioButton4.Checked = false;

                button1.Top = 372;
                button3.Top = 372;

                ModbusTCPDownloadSchemeSettings();
            }
            else if (comboBox1.SelectedIndex == 1)  //Serial
            {
                // Serial layout takes over the IP row. With the IP box at top 64, meter name is at
                // 64, username 94 and password 124. The serial rows then run 25 px apart: COM 154,
                // baud 179, parity 204, data bits 229, stop bits 254 and slave ID 279. The file
                // label follows at 309 and the file combo at 336.
                txtIPAddress.Visible = false;
                lblIPAddress.Visible = false;

                lblCOMPort.Left = lblIPAddress.Left;
                lblBaudRate.Left = lblIPAddress.Left;
                lblParity.Left = lblIPAddress.Left;
                lblDataBits.Left = lblIPAddress.Left;
                lblStopBits.Left = lblIPAddress.Left;
                lblSlaveID.Left = lblIPAddress.Left;

                lblMeterName.Top = txtIPAddress.Top;
                lblUsername.Top = txtIPAddress.Top + 30;
                lblPassword.Top = txtIPAddress.Top + 60;

                txtMeterName.Top = lblMeterName.Top;
                txtUsername.Top = lblUsername.Top;
                txtPassword.Top = lblPassword.Top;

                lblCOMPort.Top = txtIPAddress.Top + 90;
                lblBaudRate.Top = txtIPAddress.Top + 90 + 25;
                lblParity.Top = txtIPAddress.Top + 90 + 50;
                lblDataBits.Top = txtIPAddress.Top + 90 + 75;
                lblStopBits.Top = txtIPAddress.Top + 90 + 100;
                lblSlaveID.Top = txtIPAddress.Top + 90 + 125;

                label37.Top = txtIPAddress.Top + 90 + 155;
                comboDataStructFile.Top = txtIPAddress.Top + 100 + 172;

                // Serial combos sit 90 px to the right of their labels, on the same rows.
                comboCOMPort.Left = lblCOMPort.Left + 90;
                comboBaudRate.Left = lblCOMPort.Left + 90;
                comboParity.Left = lblCOMPort.Left + 90;
                comboBoxDataBits.Left = lblCOMPort.Left + 90;
                comboStopBits.Left = lblCOMPort.Left + 90;
                comboSlaveID.Left = lblCOMPort.Left + 90;

                comboCOMPort.Top = lblCOMPort.Top;
                comboBaudRate.Top = lblBaudRate.Top;
                comboParity.Top = lblParity.Top;
                comboBoxDataBits.Top = lblDataBits.Top;
                comboStopBits.Top = lblStopBits.Top;
                comboSlaveID.Top = lblSlaveID.Top;

                lblCOMPort.Visible = true;
                lblBaudRate.Visible = true;
                lblParity.Visible = true;
                lblStopBits.Visible = true;
                lblSlaveID.Visible = true;
                lblDataBits.Visible = true;

                comboCOMPort.Visible = true;
                comboBaudRate.Visible = true;
                comboParity.Visible = true;
                comboStopBits.Visible = true;
                comboSlaveID.Visible = true;
                comboBoxDataBits.Visible = true;

                // Picks the first port when any exist. With none, the box stays empty and
                // COMPortNumber is committed as an empty string.
                if (comboCOMPort.Items.Count > 0)
                {
                    comboCOMPort.SelectedIndex = 0;
                }

                // Index 0 on every sample combo means a count of 0.
                comboSecondSamples.SelectedIndex = 0;
                comboMinuteSamples.SelectedIndex = 0;
                comboHourSamples.SelectedIndex = 0;
                comboDaySamples.SelectedIndex = 0;

                label2.Visible = false;
                label4.Visible = false;
                label43.Visible = false;
                label44.Visible = false;

                radioButton3.Enabled = true;
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;

                // Custom is checked here, but the serial block below replaces it through the
                // data-transfer helper: Current Data Only for Modbus data, Round-Robin for CBM
                // data.
                radioButton3.Checked = true;
                radioButton1.Checked = false;
                radioButton2.Checked = false;

                //Modbus
                label45.Visible = true;
                label46.Visible = true;
                label47.Visible = true;
                label48.Visible = true;

                comboDaySamples.Visible = true;
                comboHourSamples.Visible = true;
                comboMinuteSamples.Visible = true;
                comboSecondSamples.Visible = true;

                radioButton4.Enabled = true;
                radioButton4.Checked = false;

                grpDataTransfer.Visible = true;

                myMainScreen3G.SerialConnected = true;

                button1.Top = 372;
                button3.Top = 372;

                this.Height = 450;
            }

            // The final scheme layout follows the data-transfer radio. Modbus Data is checked at
            // start, so plain serial ends with only Current Data Only visible.
            if (comboBox1.SelectedIndex == 1 || chkUseSerialThread.Checked)
            {
                grpDataTransfer.Visible = true;

                myMainScreen3G.SerialConnected = true;

                if (radioModbusData.Checked)
                {
                    SerialAndModbusDataDownloadSchemeSettings();
                }
                else if (radioCBMData.Checked)
                {
                    SerialAndCBMDataDownloadSchemeSettings();
                }
            }
            else
            {
                grpDataTransfer.Visible = false;

                myMainScreen3G.SerialConnected = false;
            }
        }

        /// <summary>
        /// Runs on every change of the serial-thread box. It marks the first use of the serial
        /// thread and shows both radio groups. CBM data is assumed when Standard or Complete is
        /// checked, or when Custom has all four sample indexes non-zero; anything else is treated
        /// as Modbus data. For example, Custom with minute index 0 is treated as Modbus data.
        /// </summary>
        private void UseSerialThread_CheckedCode()
        {
            if (chkUseSerialThread.Checked)
            {
                myMainScreen3G.CommunicationsParameters.UseSerialThreadFirstTime = true;

                grpDataTransfer.Visible = true;
                grpBoxDownloadScheme.Visible = true;

                if (radioButton1.Checked || radioButton2.Checked ||
                    (radioButton3.Checked && comboSecondSamples.SelectedIndex != 0 && comboMinuteSamples.SelectedIndex != 0 &&
                    comboHourSamples.SelectedIndex != 0 && comboDaySamples.SelectedIndex != 0))  //CBM data
                {
                    myMainScreen3G.SerialModbusOnly = false;
                    myMainScreen3G.SerialCBMOnly = true;
                }
                else    //Modbus data
                {
                    myMainScreen3G.SerialModbusOnly = true;
                    myMainScreen3G.SerialCBMOnly = false;
                }
            }
            else
            {
                // Unchecking clears the first-use flag but still shows both groups. The Click
                // handler, raised afterwards, hides the data-transfer group.
                myMainScreen3G.CommunicationsParameters.UseSerialThreadFirstTime = false;

                grpDataTransfer.Visible = true;
                grpBoxDownloadScheme.Visible = true;
            }
        }

        /// <summary>
        /// A CheckBox raises Click after it has toggled, so Checked already holds the new state and
        /// CheckedChanged has already run.
        /// </summary>
        private void UseSerialThread_ClickCode()
        {
            if (chkUseSerialThread.Checked)
            {
                grpBoxDownloadScheme.Visible = true;
                grpDataTransfer.Visible = true;

                // Modbus data allows only Custom and forces it checked; CBM data enables all four
                // scheme radios.
                if (radioModbusData.Checked)
                {
                    radioButton3.Checked = true;
                    radioButton2.Checked = false;
                    radioButton1.Checked = false;

                    radioButton3.Enabled = true;
                    radioButton2.Enabled = false;
                    radioButton1.Enabled = false;
                    
                    radioButton4.Checked = false;
                    radioButton4.Enabled = false;
                }
                else if (radioCBMData.Checked)
                {
                    radioButton3.Enabled = true;
                    radioButton2.Enabled = true;
                    radioButton1.Enabled = true;
                    radioButton4.Enabled = true;
                }                

                if (radioCBMData.Checked)
                {
                    if (radioButton4.Checked == true)
                    {
                        myMainScreen3G.UserRequestedDayLogsToGet = 0;
                        myMainScreen3G.UserRequestedHourLogsToGet = 0;
                        myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
                        myMainScreen3G.UserRequestedResultLogsToGet = 0;
                    }
                    else
                    {
                        // For CBM data other than Current Data Only, restores the default indexes
                        // 1, 2, 3 and 1, giving 100, 120, 200 and 30.
                        comboSecondSamples.SelectedIndex = 1;
                        comboMinuteSamples.SelectedIndex = 2;
                        comboHourSamples.SelectedIndex = 3;
                        comboDaySamples.SelectedIndex = 1;

                        myMainScreen3G.UserRequestedDayLogsToGet = Convert.ToInt32(comboDaySamplesArray[comboDaySamples.SelectedIndex]);
                        myMainScreen3G.UserRequestedHourLogsToGet = Convert.ToInt32(comboHourSamplesArray[comboHourSamples.SelectedIndex]);
                        myMainScreen3G.UserRequestedMinuteLogsToGet = Convert.ToInt32(comboMinuteSamplesArray[comboMinuteSamples.SelectedIndex]);
                        myMainScreen3G.UserRequestedResultLogsToGet = Convert.ToInt32(comboSecondSamplesArray[comboSecondSamples.SelectedIndex]);

                        myMainScreen3G.SerialModbusOnly = false;
                        myMainScreen3G.SerialCBMOnly = true;
                    }
                }
                else if (radioModbusData.Checked)
                {
                    // Modbus data resets every sample combo to 0 and every count to 0, but leaves
                    // the combos visible.
                    comboDaySamples.SelectedIndex = 0;
                    comboHourSamples.SelectedIndex = 0;
                    comboMinuteSamples.SelectedIndex = 0;
                    comboSecondSamples.SelectedIndex = 0;

                    myMainScreen3G.UserRequestedDayLogsToGet = 0;
                    myMainScreen3G.UserRequestedHourLogsToGet = 0;
                    myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
                    myMainScreen3G.UserRequestedResultLogsToGet = 0;

                    //Modbus
                    label45.Visible = true;
                    label46.Visible = true;
                    label47.Visible = true;
                    label48.Visible = true;

                    comboDaySamples.Visible = true;
                    comboHourSamples.Visible = true;
                    comboMinuteSamples.Visible = true;
                    comboSecondSamples.Visible = true;

                    myMainScreen3G.SerialModbusOnly = true;
                    myMainScreen3G.SerialCBMOnly = false;
                }
            }
            else
            {
                // With the serial thread off, all scheme radios are enabled again and the
                // data-transfer group is hidden.
                radioButton3.Enabled = true;
                radioButton2.Enabled = true;
                radioButton1.Enabled = true;
                radioButton4.Enabled = true;

                grpDataTransfer.Visible = false;
            }
        }

        private void chkUseSerialThread_CheckedChanged(object sender, EventArgs e)
        {
            UseSerialThread_CheckedCode();
        }

        private void chkUseSerialThread_Click(object sender, EventArgs e)
        {
            UseSerialThread_ClickCode();
        }

        /// <summary>
        /// A RadioButton is checked before its Click is raised, so the final test always calls
        /// SerialAndModbusDataDownloadSchemeSettings. That call hides the combos shown here, checks
        /// Current Data Only and re-enables radioButton4 after it was disabled above.
        /// </summary>
        private void radioModbusData_Click(object sender, EventArgs e)
        {
            comboDaySamples.SelectedIndex = 0;
            comboHourSamples.SelectedIndex = 0;
            comboMinuteSamples.SelectedIndex = 0;
            comboSecondSamples.SelectedIndex = 0;

            myMainScreen3G.UserRequestedDayLogsToGet = 0;
            myMainScreen3G.UserRequestedHourLogsToGet = 0;
            myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
            myMainScreen3G.UserRequestedResultLogsToGet = 0;

            radioButton3.Checked = true;
            radioButton3.Enabled = true;
            radioButton2.Enabled = false;
            radioButton1.Enabled = false;
            radioButton4.Enabled = false;

            //Modbus
            label45.Visible = true;
            label46.Visible = true;
            label47.Visible = true;
            label48.Visible = true;

            comboDaySamples.Visible = true;
            comboHourSamples.Visible = true;
            comboMinuteSamples.Visible = true;
            comboSecondSamples.Visible = true;

            myMainScreen3G.SerialModbusOnly = true;
            myMainScreen3G.SerialCBMOnly = false;
            if (radioModbusData.Checked)
            {
                SerialAndModbusDataDownloadSchemeSettings();
            }
            else if (radioCBMData.Checked)
            {
                SerialAndCBMDataDownloadSchemeSettings();
            }
        }

        /// <summary>
        /// Restores the default sample indexes, which give counts of 30, 200, 120 and 100, and
        /// enables all scheme radios. Because the radio is already checked at Click, the final call
        /// always applies the CBM layout with Round-Robin checked.
        /// </summary>
        private void radioCBMData_Click(object sender, EventArgs e)
        {
            comboSecondSamples.SelectedIndex = 1;
            comboMinuteSamples.SelectedIndex = 2;
            comboHourSamples.SelectedIndex = 3;
            comboDaySamples.SelectedIndex = 1;

            myMainScreen3G.UserRequestedDayLogsToGet = Convert.ToInt32(comboDaySamplesArray[comboDaySamples.SelectedIndex]);
            myMainScreen3G.UserRequestedHourLogsToGet = Convert.ToInt32(comboHourSamplesArray[comboHourSamples.SelectedIndex]);
            myMainScreen3G.UserRequestedMinuteLogsToGet = Convert.ToInt32(comboMinuteSamplesArray[comboMinuteSamples.SelectedIndex]);
            myMainScreen3G.UserRequestedResultLogsToGet = Convert.ToInt32(comboSecondSamplesArray[comboSecondSamples.SelectedIndex]);

            radioButton3.Enabled = true;
            radioButton2.Enabled = true;
            radioButton1.Enabled = true;
            radioButton4.Enabled = true;

            myMainScreen3G.SerialModbusOnly = false;
            myMainScreen3G.SerialCBMOnly = true;
            if (radioModbusData.Checked)
            {
                SerialAndModbusDataDownloadSchemeSettings();
            }
            else if (radioCBMData.Checked)
            {
                SerialAndCBMDataDownloadSchemeSettings();
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// TCP layout: Round-Robin is the only visible and checked scheme, and every label, combo
        /// and re-download box is hidden. Checking the radio from code raises neither Click nor
        /// Validated, so the requested counts stay as they were until button1_Click applies the
        /// Round-Robin zeros.
        /// </summary>
        private void ModbusTCPDownloadSchemeSettings()
        {
            radioButton1.Checked = false;
            radioButton2.Checked = false;
            radioButton3.Checked = false;
            radioButton4.Checked = false;

            radioButton1.Visible = false;
            radioButton2.Visible = false;
            radioButton3.Visible = false;
            radioButton4.Visible = false;

            radioButton5.Checked = true;
            radioButton5.Visible = true;

            label2.Visible = false;
            label4.Visible = false;
            label43.Visible = false;
            label44.Visible = false;

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;

            comboDays.Visible = false;
            comboHours.Visible = false;
            comboMinutes.Visible = false;
            comboSeconds.Visible = false;

            //Modbus
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;

            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;
        }

        /// <summary>
        /// Serial Modbus-data layout: only Current Data Only is visible, checked and enabled. The
        /// Enabled line restores it after radioModbusData_Click or the serial-thread click handler
        /// has disabled it.
        /// </summary>
        private void SerialAndModbusDataDownloadSchemeSettings()
        {
            radioButton1.Checked = false;
            radioButton2.Checked = false;
            radioButton3.Checked = false;
            radioButton5.Checked = false;

            radioButton1.Visible = false;
            radioButton2.Visible = false;
            radioButton3.Visible = false;
            radioButton5.Visible = false;

            radioButton4.Checked = true;
            radioButton4.Visible = true;
            radioButton4.Enabled = true;

            label2.Visible = false;
            label4.Visible = false;
            label43.Visible = false;
            label44.Visible = false;

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;

            comboDays.Visible = false;
            comboHours.Visible = false;
            comboMinutes.Visible = false;
            comboSeconds.Visible = false;

            //Modbus
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;

            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;
        }

        /// <summary>
        /// Serial CBM-data layout matches the TCP layout: Round-Robin alone is visible and checked.
        /// </summary>
        private void SerialAndCBMDataDownloadSchemeSettings()
        {
            radioButton1.Checked = false;
            radioButton2.Checked = false;
            radioButton3.Checked = false;
            radioButton4.Checked = false;

            radioButton1.Visible = false;
            radioButton2.Visible = false;
            radioButton3.Visible = false;
            radioButton4.Visible = false;

            radioButton5.Checked = true;
            radioButton5.Visible = true;

            label2.Visible = false;
            label4.Visible = false;
            label43.Visible = false;
            label44.Visible = false;

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;

            comboDays.Visible = false;
            comboHours.Visible = false;
            comboMinutes.Visible = false;
            comboSeconds.Visible = false;

            //Modbus
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;

            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;
        }

        /// <summary>
        /// Checking fills both login boxes with one fixed built-in value; unchecking blanks both
        /// boxes, including anything typed by hand.
        /// </summary>
        private void chkEnterUserAndPW_CheckStateChanged(object sender, EventArgs e)
        {
            if(chkEnterUserAndPW.Checked)
            {
                txtUsername.Text = "admin";
                txtPassword.Text = "admin";
            }
            else
            {
                txtUsername.Text = "";
                txtPassword.Text = "";
            }
        }   
    }
}
