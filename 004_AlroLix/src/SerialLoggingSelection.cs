/*
 * Lets the operator choose between plain Modbus data and CBM logs and, for CBM logs, how many day,
 * hour, minute and second samples to fetch, then writes that choice into the MainScreen3G passed
 * to the constructor. The constructor fills the combo boxes from paired arrays: the Text arrays
 * hold what is shown, and the value arrays hold the number read back by the same index. Radio
 * button clicks only show or hide controls. Nothing reaches the main screen until Accept is
 * pressed, and both Accept and Cancel hide the form rather than closing it.
 */
using System;
using System.Windows.Forms;

namespace AlroLix {
    public partial class SerialLoggingSelection : Form {

        /// <summary>
        /// The main screen that btnAccept_Click writes the requested log counts, mode flags and
        /// thread flags into.
        /// </summary>
        MainScreen3G myMainScreen3G;
        private SerialLoggingSelection SerialLoggingSelection1 = null;

        string[] comboSecondsArray = { "1 minute", "2 minutes", "5 minutes", "10 minutes", "30 minutes", "1 hour", "2 hours" };
        string[] comboMinutesArray = { "1 hour", "2 hours", "5 hours", "10 hours", "1 day", "2 days", "3 days", "4 days", "5 days" };
        string[] comboHoursArray = { "1 day", "2 days", "5 days", "10 days", "1 month", "2 months", "5 months", "1 year", "10000 hours" };
        string[] comboDaysArray = { "30 days", "60 days", "6 months", "1  year", "2 years", "5 years", "10 years", "4000 days" };
        /// <summary>
        /// Sample counts that btnAccept_Click converts to int. Each array must match its Text array
        /// below in length and order, because the combo index picks the value: index 3 of
        /// comboHourSamples shows "200 - 8.33 days" and yields 200.
        /// </summary>
        string[] comboSecondSamplesArray = { "0", "100", "200", "500", "1000", "2400" };
        string[] comboMinuteSamplesArray = { "0", "60", "120", "600", "1440", "1500", "7200" };
        string[] comboHourSamplesArray = { "0", "24", "168", "200", "720", "4320", "10000" };
        string[] comboDaySamplesArray = { "0", "30", "60", "180", "365", "730", "1825", "4000" };
        /// <summary>
        /// Display strings for the sample combos, paired by index with the value arrays above.
        /// </summary>
        string[] comboSecondSamplesArrayText = { "0", "100", "200", "500", "1000", "2400" };
        string[] comboMinuteSamplesArrayText = { "0", "60 - 1 hour", "120 - 2 hours", "600 - 10 hours", "1440 - 1 day", "1500 - 1 day, 1 hour", "7200 - 5 days" };
        string[] comboHourSamplesArrayText = { "0", "24 - 1 day", "168 - 7 days", "200 - 8.33 days", "720 - 30 days", "4320 - 180 days", "10000 - full set > 1 year" };
        string[] comboDaySamplesArrayText = { "0", "30 - 1 month", "60 - 2 months", "180 - 6 months", "365 - 1 year", "730 - 2 years", "1825 - 5 years", "4000 - full set > 10 years" };

        /// <summary>
        /// The sample-combo loops run to the value array's length but add from the Text array, so a
        /// Text array shorter than its partner throws IndexOutOfRangeException here.
        /// </summary>
        public SerialLoggingSelection(MainScreen3G myMainScreen3G, SerialLoggingSelection SerialLoggingSelection1) {
            InitializeComponent();
            this.myMainScreen3G = myMainScreen3G;

            // Seconds combo box
            comboSeconds.Items.Clear();
            for (int j = 0; j < comboSecondsArray.Length; j++) {
                comboSeconds.Items.Add(comboSecondsArray[j]);
            }
            comboSeconds.Text = comboSecondsArray[0];

            // Minutes combo box
            comboMinutes.Items.Clear();
            for (int j = 0; j < comboMinutesArray.Length; j++) {
                comboMinutes.Items.Add(comboMinutesArray[j]);
            }
            comboMinutes.Text = comboMinutesArray[0];

            // Hours combo box
            comboHours.Items.Clear();
            for (int j = 0; j < comboHoursArray.Length; j++) {
                comboHours.Items.Add(comboHoursArray[j]);
            }
            comboHours.Text = comboHoursArray[0];

            // Days combo box
            comboDays.Items.Clear();
            for (int j = 0; j < comboDaysArray.Length; j++) {
                comboDays.Items.Add(comboDaysArray[j]);
            }
            comboDays.Text = comboDaysArray[0];

            // Second Samples
            comboSecondSamples.Items.Clear();
            for (int j = 0; j < comboSecondSamplesArray.Length; j++) {
                comboSecondSamples.Items.Add(comboSecondSamplesArrayText[j]);
            }
            // Index 1 gives 100 second samples, matching the "Last 100 records" label. Likewise,
            // minutes index 2 gives 120, hours index 3 gives 200 and days index 1 gives 30. These
            // defaults stay in the hidden combos and are read on Accept unless the custom view
            // changes them.
            comboSecondSamples.SelectedIndex = 1;

            // Minute Samples
            comboMinuteSamples.Items.Clear();
            for (int j = 0; j < comboMinuteSamplesArray.Length; j++) {
                comboMinuteSamples.Items.Add(comboMinuteSamplesArrayText[j]);
            }
            comboMinuteSamples.SelectedIndex = 2;

            // Hour samples
            comboHourSamples.Items.Clear();
            for (int j = 0; j < comboHourSamplesArray.Length; j++) {
                comboHourSamples.Items.Add(comboHourSamplesArrayText[j]);
            }
            comboHourSamples.SelectedIndex = 3;

            // Day samples
            comboDaySamples.Items.Clear();
            for (int j = 0; j < comboDaySamplesArray.Length; j++) {
                comboDaySamples.Items.Add(comboDaySamplesArrayText[j]);
            }
            comboDaySamples.SelectedIndex = 1;
        }

        /// <summary>
        /// The designer starts with Modbus checked and the scheme group hidden, so this keeps the
        /// group hidden whenever Modbus is chosen.
        /// </summary>
        private void radioModbusData_Click(object sender, EventArgs e) {
            grpBoxDownloadScheme.Visible = false;
        }

        private void radioCBMData_Click(object sender, EventArgs e) {
            grpBoxDownloadScheme.Visible = true;
        }

        /// <summary>
        /// Accept reads the four sample combos for a Custom download; Standard asks the default
        /// counts and Complete Download every log (-1), as the Communications dialog does.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e) {
            if (radioCBMData.Checked == true) {
                // Takes the number from the value array, not the shown text. SelectedIndex must be
                // 0 or more, because -1 would throw IndexOutOfRangeException.
                myMainScreen3G.UserRequestedDayLogsToGet = Convert.ToInt32(comboDaySamplesArray[comboDaySamples.SelectedIndex]);
                myMainScreen3G.UserRequestedHourLogsToGet = Convert.ToInt32(comboHourSamplesArray[comboHourSamples.SelectedIndex]);
                myMainScreen3G.UserRequestedMinuteLogsToGet = Convert.ToInt32(comboMinuteSamplesArray[comboMinuteSamples.SelectedIndex]);
                // The second-sample count goes into UserRequestedResultLogsToGet.
                myMainScreen3G.UserRequestedResultLogsToGet = Convert.ToInt32(comboSecondSamplesArray[comboSecondSamples.SelectedIndex]);
                if (radioButton1.Checked) {
                    myMainScreen3G.UserRequestedDayLogsToGet = 30;
                    myMainScreen3G.UserRequestedHourLogsToGet = 200;
                    myMainScreen3G.UserRequestedMinuteLogsToGet = 120;
                    myMainScreen3G.UserRequestedResultLogsToGet = 100;
                } else if (radioButton2.Checked) {
                    myMainScreen3G.UserRequestedDayLogsToGet = -1;
                    myMainScreen3G.UserRequestedHourLogsToGet = -1;
                    myMainScreen3G.UserRequestedMinuteLogsToGet = -1;
                    myMainScreen3G.UserRequestedResultLogsToGet = -1;
                }

                // Exactly one of SerialModbusOnly and SerialCBMOnly is left true, in both
                // branches.
                myMainScreen3G.SerialModbusOnly = false;
                myMainScreen3G.SerialCBMOnly = true;

                // Both branches clear the started and exit flags for work threads 2, 4 and 5 and
                // set UseSerialThreadFirstTime. Only GetSerialStatLogs, the counts and the mode
                // flags differ.
                myMainScreen3G.GetSerialStatLogs = true;
                myMainScreen3G.CommunicationsParameters.UseSerialThreadFirstTime = true;
                myMainScreen3G.StartedWorkThread2 = false;
                myMainScreen3G.StartedWorkThread4 = false;
                myMainScreen3G.StartedWorkThread5 = false;
                myMainScreen3G.ExitWorkThreadFunction2 = false;
                myMainScreen3G.ExitWorkThreadFunction4 = false;
                myMainScreen3G.ExitWorkThreadFunction5 = false;
                myMainScreen3G.CommunicationsParameters.UseSerialThreadFirstTime = true;

            } else if (radioModbusData.Checked == true) {
                // Modbus mode requests no logs, so all four counts are zeroed.
                myMainScreen3G.UserRequestedDayLogsToGet = 0;
                myMainScreen3G.UserRequestedHourLogsToGet = 0;
                myMainScreen3G.UserRequestedMinuteLogsToGet = 0;
                myMainScreen3G.UserRequestedResultLogsToGet = 0;

                myMainScreen3G.SerialModbusOnly = true;
                myMainScreen3G.SerialCBMOnly = false;

                myMainScreen3G.GetSerialStatLogs = false;
                myMainScreen3G.CommunicationsParameters.UseSerialThreadFirstTime = true;
                myMainScreen3G.StartedWorkThread2 = false;
                myMainScreen3G.StartedWorkThread4 = false;
                myMainScreen3G.StartedWorkThread5 = false;
                myMainScreen3G.ExitWorkThreadFunction2 = false;
                myMainScreen3G.ExitWorkThreadFunction4 = false;
                myMainScreen3G.ExitWorkThreadFunction5 = false;
                myMainScreen3G.CommunicationsParameters.UseSerialThreadFirstTime = true;
            }
            // The form is hidden rather than closed, so the same instance keeps its selections if
            // it is shown again.
            this.Visible = false;
        }

        /// <summary>
        /// Custom download shows the four sample combos and their labels. The comboDays,
        /// comboHours, comboMinutes and comboSeconds boxes stay hidden.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e) {
            label45.Visible = true;
            label46.Visible = true;
            label47.Visible = true;
            label48.Visible = true;
            comboDaySamples.Visible = true;
            comboHourSamples.Visible = true;
            comboMinuteSamples.Visible = true;
            comboSecondSamples.Visible = true;
        }

        /// <summary>
        /// Hiding the combos keeps their current selections; Accept reads them for Custom only.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e) {
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;
            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;
        }

        private void radioButton1_Click(object sender, EventArgs e) {
            label45.Visible = false;
            label46.Visible = false;
            label47.Visible = false;
            label48.Visible = false;
            comboDaySamples.Visible = false;
            comboHourSamples.Visible = false;
            comboMinuteSamples.Visible = false;
            comboSecondSamples.Visible = false;
        }

        private void SerialLoggingSelection_Load(object sender, EventArgs e) {

        }

        private void SerialLoggingSelection_Activated(object sender, EventArgs e) {

        }

        private void SerialLoggingSelection_Enter(object sender, EventArgs e) {

        }

        private void SerialLoggingSelection_FormClosed(object sender, FormClosedEventArgs e) {

        }

        /// <summary>
        /// Cancel hides the form without writing anything to the main screen.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.Visible = false;
        }

    }
}
