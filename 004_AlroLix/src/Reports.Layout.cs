/*
 * The reports screen's layout, log writers and Generate Report: InitializeComponent for the
 * controls Reports.cs declares (side menu and chrome as the other screens), the two-meter read-out,
 * the writers of the daily, hourly and minute logs that btnDownload_Click starts on threads, the
 * Generate Report button (health report through SystemLinkReport's inspection report, calibration
 * comparison through its comparison report, configuration change summary), and the column formats
 * of the configuration change summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SystemLinkReport;

namespace AlroLix
{
    public partial class Reports : Form
    {
        // meter 0 = meter 1, 1 = meter 2 of a two-meter unit; otherwise as UpdateDisplays.
        private void UpdateDisplays2Meter(int meter)
        {
            // The meter argument picks the METER1_ or METER2_ field for each read-out; any value
            // other than 0 shows meter 2. Values are shown with one decimal.
            RegisterData d = myMainScreen3G.MeterData;
            txtFlow.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_FLOW : d.METER2_FLOW);
            txtTemperature.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_TEMPERATURE_FLUID : d.METER2_TEMPERATURE_FLUID);
            txtPressure.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_PRESSURE : d.METER2_PRESSURE);
            txtVOS.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_VOS_AVERAGE : d.METER2_VOS_AVERAGE);
            UInt16 state = meter == 0 ? d.METER1_STATE_VECTOR : d.METER2_STATE_VECTOR;

            // State 0 or 16384 lights the green light, 4 the orange one, and every other value the
            // red one; the other two lights are grayed each time.
            if (state == 0 || state == 16384)
            {
                StatusLabel.Text = "NORMAL";
                pbNormal.Image = Properties.Resources.GreenStatusSmall;
                pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
            }
            else if (state == 4)
            {
                StatusLabel.Text = "ALERT";
                pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = Properties.Resources.OrangeStatusSmall;
                pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
            }
            else
            {
                StatusLabel.Text = "FAIL";
                pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = Properties.Resources.RedStatusSmall;
            }

            String MeterTag = "";
            for (Int32 i = 0; i < 12; i++)
            {
                // Each of the 12 16-bit tag words holds two characters, high byte first, so the
                // name is 24 characters long; zero bytes stay in the string as NUL characters.
                MeterTag += Convert.ToString((char)((d.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF00) >> 8));
                MeterTag += Convert.ToString((char)(d.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF));
            }
            MeterName.Text = MeterTag;
        }

        #region Log writers

        // Writes the records of one average ring, oldest first from the write index, that hold a time
        // (times[i] != -1) within [fromSecs, toSecs]: the header block once, then one row per record,
        // both from CreateTheCurrentLogString.
        private void WriteRingLog(string filename, MainScreen3G.HistoricRecord[] ring, long[] times, int nextIndex, long fromSecs, long toSecs)
        {
            // The ring's average records are gathered into an array so CreateTheCurrentLogString
            // can index them by ring slot.
            RegisterData[] records = new RegisterData[ring.Length];
            for (int i = 0; i < ring.Length; i++)
            {
                records[i] = ring[i].MeterDataArrayHistoricAvg;
            }
            string[] StringToLog = new string[2];
            using (StreamWriter sw = new StreamWriter(filename, false))
            {
                // The header is taken from slot 0 and written even when no record falls in range,
                // so an empty range gives a header-only file.
                StringToLog = CreateTheCurrentLogString(0, StringToLog, records);
                sw.WriteLine(StringToLog[0]);
                for (int count = 0; count < ring.Length; count++)
                {
                    // Starting at nextIndex walks oldest to newest with wrap: a ring of 4 with
                    // nextIndex 2 gives 2, 3, 0, 1.
                    int index = (nextIndex + count) % ring.Length;
                    if (times[index] != -1 && times[index] >= fromSecs && times[index] <= toSecs)
                    {
                        StringToLog = CreateTheCurrentLogString(index, StringToLog, records);
                        sw.WriteLine(StringToLog[1]);
                    }
                }
            }
        }

        private void WriteLogThread(DialogResult result, string title, MainScreen3G.HistoricRecord[] ring, long[] times, int nextIndex, long fromSecs, long toSecs)
        {
            // Runs off the UI thread, so it shows no message box; btnDownload comes back on the
            // next clock tick once the caller has cleared its InWrite flag.
            try
            {
                // Cancel writes nothing; the file name is whatever saveFileDialog2 held after
                // btnDownload_Click showed it.
                if (result == DialogResult.OK)
                {
                    WriteRingLog(saveFileDialog2.FileName, ring, times, nextIndex, fromSecs, toSecs);
                }
            }
            catch (Exception ex)
            {
                string warning = title + " log not written: " + ex.Message;
                // BeginInvoke moves the label update onto the UI thread, since this runs on a
                // worker thread.
                BeginInvoke((MethodInvoker)(() => lblWarning.Text = warning));
            }
        }

        public void WriteDailyFileThread()
        {
            // The range long.MinValue to long.MaxValue lets every timed record through.
            WriteLogThread(resultDaily, "Daily", myMainScreen3G.MeterDataArrayDailyAverageHistoric, myMainScreen3G.DailyLongTimesArray, myMainScreen3G.CurrentDailyLogIndex, long.MinValue, long.MaxValue);
            // The flag is cleared after the write whether it succeeded, failed or was cancelled,
            // because WriteLogThread catches every exception.
            InWriteDailyFileThread = false;
        }

        public void WriteHourlyFileThread()
        {
            WriteLogThread(resultHourly, "Hourly", myMainScreen3G.MeterDataArrayHourlyAverageHistoric, myMainScreen3G.HourlyLongTimesArray, myMainScreen3G.CurrentHourlyLogIndex, long.MinValue, long.MaxValue);
            InWriteHourlyFileThread = false;
        }

        public void WriteFileThread()
        {
            WriteLogThread(resultMinute, "Minute", myMainScreen3G.MeterDataArrayMinuteAverageHistoric, myMainScreen3G.MinuteLongTimesArray, myMainScreen3G.CurrentMinuteLogIndex, long.MinValue, long.MaxValue);
            InWriteFileThread = false;
        }

        // Minute log limited to the start day/time (monthCalendar1, dateTimePicker1) and the stop
        // day/time (monthCalendar2, dateTimePicker2), in the seconds of the main screen's clock.
        public void WriteFileMinutesWithTimeSelectThread()
        {
            // The date comes from the calendar selection and the time of day from the picker.
            DateTime start = monthCalendar1.SelectionStart.Date + dateTimePicker1.Value.TimeOfDay;
            DateTime stop = monthCalendar2.SelectionStart.Date + dateTimePicker2.Value.TimeOfDay;
            DateTime now = DateTime.Now;
            long nowSecs = myMainScreen3G.GetTimeOfNow();
            // Wall-clock times are moved onto the main screen's seconds by subtracting their
            // distance from now. With nowSecs 100000 and a start one hour ago, fromSecs is 96400;
            // a stop in the future gives toSecs above nowSecs.
            long fromSecs = nowSecs - (long)(now - start).TotalSeconds;
            long toSecs = nowSecs - (long)(now - stop).TotalSeconds;
            WriteLogThread(resultMinute, "Minute", myMainScreen3G.MeterDataArrayMinuteAverageHistoric, myMainScreen3G.MinuteLongTimesArray, myMainScreen3G.CurrentMinuteLogIndex, fromSecs, toSecs);
            InWriteFileThread = false;
        }

        #endregion

        #region Generate Report

        // The reports ticked on the screen, each from stored data: the health report (PDF of the last
        // samples of the live ring), the calibration comparison (PDF of the live record against the
        // chosen calibration log) and the configuration change summary (text or PDF of the stored
        // configuration logs).
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            // Each ticked report runs in turn with its own save dialog; Cancel on one skips only
            // that report.
            if (chkHealthReport.Checked)
            {
                saveFileDialog1.InitialDirectory = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\";
                saveFileDialog1.Title = "Select Health Report File to Save to.";
                saveFileDialog1.Filter = "PDF files (*.pdf)|*.pdf";
                saveFileDialog1.FileName = "Health Report" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".pdf";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    CreateHealthReport(saveFileDialog1.FileName);
                }
            }
            if (chkCalibrationComparison.Checked)
            {
                // SelectedIndex -1 means no calibration log is chosen; any other index selects the
                // TimeStrings and Comments entries used in CreateComparisonReport.
                if (comboBoxHistoricCalDate.SelectedIndex < 0)
                {
                    MessageBox.Show("No Calibration Log Chosen to Compare.", "Log",
                        MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
                    // ImportData runs before the dialog, and CreateComparisonReport then reads
                    // CalibrationMeterData.
                    ImportData();
                    saveFileDialog1.InitialDirectory = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\";
                    saveFileDialog1.Title = "Select Calibration Comparison Report File to Save to.";
                    saveFileDialog1.Filter = "PDF files (*.pdf)|*.pdf";
                    saveFileDialog1.FileName = "Calibration Comparison" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".pdf";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        CreateComparisonReport(saveFileDialog1.FileName, comboBoxHistoricCalDate.SelectedIndex);
                    }
                }
            }
            if (chkConfigurationReport.Checked || chkConfigurationChangeSummary.Checked)
            {
                // Both names are unused: every consecutive pair of stored configuration logs is compared.
                ConstructTheConfigurationDifferenceArray(null, null);
            }
        }

        // Writes the newest samples of the live ring (as many as comboBoxHealthReportSamples offers, fewer
        // while the ring fills) as the tab-separated log of CreateTheCurrentLogStringBinOrder beside the
        // PDF (.txt), then hands that log to the inspection report, which draws the PDF.
        private void CreateHealthReport(string pdfPath)
        {
            // The log takes the PDF's name with a .txt extension and sits beside it.
            string logPath = Path.ChangeExtension(pdfPath, "txt");
            // The sample count is the first space-separated word of the combo text, so "100
            // SAMPLES" gives 100. A text that does not start with a number throws FormatException.
            int samples = Convert.ToInt32(comboBoxHealthReportSamples.Text.Split(' ')[0]);
            int newest = 0;
            // The newest slot holds the largest time; ties keep the earlier slot, and if nothing
            // beats slot 0 it stays 0.
            for (int i = 0; i < 2400; i++)
            {
                if (myMainScreen3G.SecondsLongTimesArray[i] > myMainScreen3G.SecondsLongTimesArray[newest]) newest = i;
            }
            string[] lines = new string[2];
            List<int> columns = null;
            using (StreamWriter sw = new StreamWriter(logPath, false))
            {
                for (int n = samples - 1; n >= 0; n--)
                {
                    // n counts down so rows come out oldest first: newest 50 with 100 samples runs
                    // from slot 2351 (wrapping) to slot 50.
                    int index = (newest + 2400 - n) % 2400;
                    if (myMainScreen3G.SecondsLongTimesArray[index] == -1) continue;
                    lines = CreateTheCurrentLogStringBinOrder(index, lines);
                    if (columns == null)
                    {
                        // The map may list the unit columns the line builder appends again after it;
                        // the report's table takes each name once, so only a name's first column is kept.
                        List<string> names = new List<string>(lines[0].Replace("\0", "").Split('\t'));
                        // Names [A, B, A] give columns [0, 1]. The column list is fixed on the
                        // first sample written and used for every later row.
                        columns = Enumerable.Range(0, names.Count).Where(c => names.IndexOf(names[c]) == c).ToList();
                        // The header is cut from the unstripped line, so names keep any NUL
                        // characters; only the duplicate test ignores them.
                        sw.WriteLine(string.Join("\t", columns.Select(c => lines[0].Split('\t')[c])));
                    }
                    string[] cells = lines[1].Split('\t');
                    sw.WriteLine(string.Join("\t", columns.Select(c => cells[c])));
                }
            }
            // The log is reopened for reading and handed to the report, which builds the PDF at
            // pdfPath.
            using (FileStream log = File.OpenRead(logPath))
            {
                try
                {
                    new SLRInspectionReport(log).createReport(pdfPath);
                }
                catch (Win32Exception)
                {
                    // createReport opens the saved PDF with Process.Start: no program to open it under Mono.
                }
            }
        }

        // Writes the comparison report's input beside the PDF (.txt): the live record (MeterData) against
        // the chosen calibration log (loaded into CalibrationMeterData), on the lines where the report's
        // parser reads them (it counts lines, the example input's layout); the lines of values it does
        // not draw stay empty. Each side is one record, so its standard deviation is 0. A comment goes
        // without the "Comment:" label the parser drops: the label alone (an empty comment) makes it throw.
        private void CreateComparisonReport(string pdfPath, int choice)
        {
            string logPath = Path.ChangeExtension(pdfPath, "txt");
            RegisterData now = myMainScreen3G.MeterData, cal = CalibrationMeterData;
            RegisterData[] records = { now, cal };
            // 253 empty lines are laid out first so each value can be placed on the fixed line the
            // parser reads.
            string[] lines = Enumerable.Repeat("", 253).ToArray();
            lines[0] = myMainScreen3G.MeterName.Text.Trim();
            lines[1] = "Current: " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            lines[5] = "Reference: " + TimeStrings[choice];
            lines[6] = Comments[choice];
            // Each meter line is the name, current value, reference value, their difference and
            // the units, space-separated: flow 10 against 8 gives "Average Flow 10 8 2" followed
            // by the units.
            Func<string, float, float, string, string> meter = (name, a, b, units) => name + " " + a + " " + b + " " + (a - b) + " " + units;
            lines[11] = meter("Average Flow", now.METER_FLOW, cal.METER_FLOW, lblFlowUnits.Text);
            lines[16] = meter("Average Temp", now.METER_TEMPERATURE_FLUID, cal.METER_TEMPERATURE_FLUID, lblTemperatureUnits.Text);
            lines[26] = meter("Average VOS", now.METER_VOS_AVERAGE, cal.METER_VOS_AVERAGE, lblVOSUnits.Text);
            lines[43] = meter("Average FR", now.METER_FLATNESS_RATIO, cal.METER_FLATNESS_RATIO, "");
            lines[49] = meter("Average Swirl", now.METER_VSWIRL, cal.METER_VSWIRL, "");
            lines[55] = meter("Average AR", now.METER_ASYMMETRY_RATIO_SKEW, cal.METER_ASYMMETRY_RATIO_SKEW, "");
            lines[61] = meter("Average PB", now.METER_PLANE_BALANCE_RATIO, cal.METER_PLANE_BALANCE_RATIO, "");
            // Path lines: the current record's, then the reference's 10 lines on (19 for gains and SNRs).
            for (int r = 0; r < 2; r++)
            {
                RegisterData d = records[r];
                // For r = 1 the reference lands 10 lines below the current one (VOS at 93, then
                // 103), or 19 lines below for gains and SNRs (gain up at 146, then 165).
                int ten = 10 * r, nineteen = 19 * r;
                lines[93 + ten] = "Average VOS " + string.Join(" ", d.PATH_VOS_PATH_1_TO_8);
                lines[118 + ten] = "Average VNorm " + string.Join(" ", d.PATH_VNORM_PATH_1_TO_8);
                // With one record per side, the standard deviation row is eight zeros.
                lines[124 + ten] = "Std Dev VNorm 0 0 0 0 0 0 0 0";
                lines[146 + nineteen] = "Average Gain Up " + string.Join(" ", d.PATH_GAIN_UP_PATH_1_TO_8);
                lines[155 + nineteen] = "Average Gain Down " + string.Join(" ", d.PATH_GAIN_DOWN_PATH_1_TO_8);
                lines[193 + nineteen] = "Average SNR Up " + string.Join(" ", d.PATH_SNR_UP_PATH_1_TO_8);
                lines[202 + nineteen] = "Average SNR Down " + string.Join(" ", d.PATH_SNR_DOWN_PATH_1_TO_8);
                lines[236 + ten] = "Average Performance " + string.Join(" ", d.PATH_PERCENT_GOOD_PATH_1_TO_8);
            }
            // WriteAllLines overwrites any existing file at that path.
            File.WriteAllLines(logPath, lines);
            using (FileStream log = File.OpenRead(logPath))
            {
                try
                {
                    new SLRComparisonReport(log).createReport(pdfPath);
                }
                catch (Win32Exception)
                {
                    // createReport opens the saved PDF with Process.Start: no program to open it under Mono.
                }
            }
        }

        #endregion

        // Fixed-width columns of the configuration change summary (PDF): the text file's widths.
        private string DetermineTitleFormatting()
        {
            // Columns are left-aligned at widths 14, 14 and 15 (the third formatted as "0"), no
            // width for the fourth, then 38, 15 and 15.
            return "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
        }

        // Same columns, widened where a name or value would run into the next column.
        private string DetermineDataFormatting(ushort RegisterNumber, string RegisterName, string NewValue, string OldValue)
        {
            // Each of the last three widths is its minimum or the value's length plus one,
            // whichever is larger, with null counted as empty: a 45-character name gets 46, and a
            // null name gets 38.
            int NameWidth = Math.Max(38, (RegisterName ?? "").Length + 1);
            int NewWidth = Math.Max(15, (NewValue ?? "").Length + 1);
            int OldWidth = Math.Max(15, (OldValue ?? "").Length + 1);
            return "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-" + NameWidth + "}{5,-" + NewWidth + "}{6,-" + OldWidth + "}";
        }

        /// <summary>
        /// Builds and places every control, then wires its events. The order of comboBox1's items
        /// (Daily, Hourly, Minute, Current) is the order btnDownload_Click tests by index, and
        /// SelectedIndex 2 starts the list on Minute. comboBoxHealthReportSamples gets the single
        /// item that CreateHealthReport parses, and ClockTimer starts enabled at 1000 ms. Child
        /// controls are added to their panels before the panels are added to the form, all between
        /// SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblCBM = new System.Windows.Forms.Label();
            this.lblTalvalor = new System.Windows.Forms.Label();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.HomeButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu1ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sERVICESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lANGUAGEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hELPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnToggleMeter1 = new System.Windows.Forms.Button();
            this.btnToggleMeter2 = new System.Windows.Forms.Button();
            this.pnlCurrentMeter = new System.Windows.Forms.Panel();
            this.lblCurrentMeter = new System.Windows.Forms.Label();
            this.buttonpanel = new System.Windows.Forms.Panel();
            this.btnHealthOverview = new System.Windows.Forms.Button();
            this.btnChartsandGraphs = new System.Windows.Forms.Button();
            this.btnEventsandDatabase = new System.Windows.Forms.Button();
            this.btnReports = new System.Windows.Forms.Button();
            this.btnTrending = new System.Windows.Forms.Button();
            this.btnWaveform = new System.Windows.Forms.Button();
            this.btnAGA10 = new System.Windows.Forms.Button();
            this.btnDiagnostics2 = new System.Windows.Forms.Button();
            this.btnConfigurationAudit = new System.Windows.Forms.Button();
            this.btnDeviceUtilities = new System.Windows.Forms.Button();
            this.btnConfigurationWizard = new System.Windows.Forms.Button();
            this.btnReference = new System.Windows.Forms.Button();
            this.btnVelocityProfile = new System.Windows.Forms.Button();
            this.sliderpanel = new System.Windows.Forms.Panel();
            this.sliderpaneltop = new System.Windows.Forms.Panel();
            this.btnRightArrow = new System.Windows.Forms.Button();
            this.btnLeftArrow = new System.Windows.Forms.Button();
            this.lblFlow = new System.Windows.Forms.Label();
            this.lblFlowUnits = new System.Windows.Forms.Label();
            this.txtFlow = new System.Windows.Forms.Label();
            this.pnlFlow = new System.Windows.Forms.Panel();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.lblTemperatureUnits = new System.Windows.Forms.Label();
            this.txtTemperature = new System.Windows.Forms.Label();
            this.pnlTemperature = new System.Windows.Forms.Panel();
            this.lblPressure = new System.Windows.Forms.Label();
            this.lblPressureUnits = new System.Windows.Forms.Label();
            this.txtPressure = new System.Windows.Forms.Label();
            this.pnlPressure = new System.Windows.Forms.Panel();
            this.lblVOS = new System.Windows.Forms.Label();
            this.lblVOSUnits = new System.Windows.Forms.Label();
            this.txtVOS = new System.Windows.Forms.Label();
            this.pnlVOS = new System.Windows.Forms.Panel();
            this.pnlVOSLabel = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.lblMeterStatus = new System.Windows.Forms.Label();
            this.pbNormal = new System.Windows.Forms.PictureBox();
            this.pbMaintenance = new System.Windows.Forms.PictureBox();
            this.pbFail = new System.Windows.Forms.PictureBox();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.MeterName = new System.Windows.Forms.Label();
            this.lblSN = new System.Windows.Forms.Label();
            this.lblSystemLinkTests = new System.Windows.Forms.Label();
            this.pbLinkNormal = new System.Windows.Forms.PictureBox();
            this.pbLinkMaintenance = new System.Windows.Forms.PictureBox();
            this.pbLinkFail = new System.Windows.Forms.PictureBox();
            this.SystemLinkStatusLabel = new System.Windows.Forms.Label();
            this.pnlCMBReportOuter = new System.Windows.Forms.Panel();
            this.lblCBMReport = new System.Windows.Forms.Label();
            this.pnlHealthReport = new System.Windows.Forms.Panel();
            this.chkHealthReport = new System.Windows.Forms.CheckBox();
            this.btnHealthReport = new System.Windows.Forms.Button();
            this.comboBoxHealthReportSamples = new System.Windows.Forms.ComboBox();
            this.pnlTrendAnalysis = new System.Windows.Forms.Panel();
            this.chkTrendAnalysis = new System.Windows.Forms.CheckBox();
            this.btnTrendAnalysis = new System.Windows.Forms.Button();
            this.pnlEventLog = new System.Windows.Forms.Panel();
            this.chkEventLog = new System.Windows.Forms.CheckBox();
            this.btnEventLog = new System.Windows.Forms.Button();
            this.pnlCalibrationComparison = new System.Windows.Forms.Panel();
            this.chkCalibrationComparison = new System.Windows.Forms.CheckBox();
            this.btnCalibrationComparison = new System.Windows.Forms.Button();
            this.comboBoxHistoricCalDate = new System.Windows.Forms.ComboBox();
            this.comboBoxHistoricCalText = new System.Windows.Forms.ComboBox();
            this.pnlConfigurationReport = new System.Windows.Forms.Panel();
            this.chkConfigurationReport = new System.Windows.Forms.CheckBox();
            this.btnConfigurationReport = new System.Windows.Forms.Button();
            this.comboBoxHistoricConfigDate = new System.Windows.Forms.ComboBox();
            this.comboBoxHistoricConfigText = new System.Windows.Forms.ComboBox();
            this.chkConfigurationChangeSummary = new System.Windows.Forms.CheckBox();
            this.btnConfigurationChangeSummary = new System.Windows.Forms.Button();
            this.pnlStartStopTimes = new System.Windows.Forms.Panel();
            this.lblStart = new System.Windows.Forms.Label();
            this.txtStartDateBox = new System.Windows.Forms.TextBox();
            this.btnStartCalendar = new System.Windows.Forms.Button();
            this.lblStartTime = new System.Windows.Forms.TextBox();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblEndDateBox = new System.Windows.Forms.TextBox();
            this.lblEndCalendar = new System.Windows.Forms.Button();
            this.lblEndTime = new System.Windows.Forms.TextBox();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.pnlDataDownloadOuter = new System.Windows.Forms.Panel();
            this.pnlDataDownload = new System.Windows.Forms.Panel();
            this.lblDataDownload = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txtDataDownloadDate = new System.Windows.Forms.TextBox();
            this.btnCalendar = new System.Windows.Forms.Button();
            this.txtDataDownloadStopDate = new System.Windows.Forms.TextBox();
            this.btnCalendar2 = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSelectDate = new System.Windows.Forms.Label();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblSelectStopDate = new System.Windows.Forms.Label();
            this.monthCalendar2 = new System.Windows.Forms.MonthCalendar();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.domainUpDownHours = new System.Windows.Forms.DomainUpDown();
            this.domainUpDownMinutes = new System.Windows.Forms.DomainUpDown();
            this.domainUpDownAMPM = new System.Windows.Forms.DomainUpDown();
            this.domainUpDownHours2 = new System.Windows.Forms.DomainUpDown();
            this.domainUpDownMinutes2 = new System.Windows.Forms.DomainUpDown();
            this.domainUpDownAMPM2 = new System.Windows.Forms.DomainUpDown();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblNoConnection = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.CollapseTimer = new System.Windows.Forms.Timer(this.components);
            this.ExpandTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.OtherDisplaysWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlTitle.Controls.Add(this.lblCBM);
            this.pnlTitle.Controls.Add(this.lblTalvalor);
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1280, 44);
            // 
            // lblCBM
            // 
            this.lblCBM.AutoSize = true;
            this.lblCBM.Font = new System.Drawing.Font("Calibri", 18F);
            this.lblCBM.ForeColor = System.Drawing.Color.White;
            this.lblCBM.Location = new System.Drawing.Point(28, 8);
            this.lblCBM.Name = "lblCBM";
            this.lblCBM.Text = "REPORTS";
            // 
            // lblTalvalor
            // 
            this.lblTalvalor.AutoSize = true;
            this.lblTalvalor.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblTalvalor.ForeColor = System.Drawing.Color.White;
            this.lblTalvalor.Location = new System.Drawing.Point(300, 12);
            this.lblTalvalor.Name = "lblTalvalor";
            this.lblTalvalor.Text = "";
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenu.BackgroundImage = global::AlroLix.Properties.Resources.MenuBarBackground;
            this.pnlMenu.Controls.Add(this.HomeButton);
            this.pnlMenu.Controls.Add(this.menuStrip1);
            this.pnlMenu.Controls.Add(this.btnToggleMeter1);
            this.pnlMenu.Controls.Add(this.btnToggleMeter2);
            this.pnlMenu.Location = new System.Drawing.Point(0, 44);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(1280, 44);
            // 
            // HomeButton
            // 
            this.HomeButton.BackgroundImage = global::AlroLix.Properties.Resources.HomeButton;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HomeButton.Location = new System.Drawing.Point(28, 9);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new System.Drawing.Size(27, 25);
            this.HomeButton.Click += new System.EventHandler(this.HomeButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu1ToolStripMenuItem1, this.sERVICESToolStripMenuItem, this.lANGUAGEToolStripMenuItem, this.hELPToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(70, 10);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menu1ToolStripMenuItem1
            // 
            this.menu1ToolStripMenuItem1.Text = "MENU";
            // 
            // sERVICESToolStripMenuItem
            // 
            this.sERVICESToolStripMenuItem.Text = "SERVICES";
            // 
            // lANGUAGEToolStripMenuItem
            // 
            this.lANGUAGEToolStripMenuItem.Text = "LANGUAGE";
            // 
            // hELPToolStripMenuItem
            // 
            this.hELPToolStripMenuItem.Text = "HELP";
            // 
            // btnToggleMeter1
            // 
            this.btnToggleMeter1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnToggleMeter1.Location = new System.Drawing.Point(714, 5);
            this.btnToggleMeter1.Name = "btnToggleMeter1";
            this.btnToggleMeter1.Size = new System.Drawing.Size(97, 33);
            this.btnToggleMeter1.Text = "Go To Meter 1";
            this.btnToggleMeter1.UseVisualStyleBackColor = false;
            this.btnToggleMeter1.Visible = false;
            // 
            // btnToggleMeter2
            // 
            this.btnToggleMeter2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnToggleMeter2.Location = new System.Drawing.Point(813, 5);
            this.btnToggleMeter2.Name = "btnToggleMeter2";
            this.btnToggleMeter2.Size = new System.Drawing.Size(97, 33);
            this.btnToggleMeter2.Text = "Go To Meter 2";
            this.btnToggleMeter2.UseVisualStyleBackColor = false;
            this.btnToggleMeter2.Visible = false;
            // 
            // pnlCurrentMeter
            // 
            this.pnlCurrentMeter.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurrentMeter.Controls.Add(this.lblCurrentMeter);
            this.pnlCurrentMeter.Location = new System.Drawing.Point(916, 88);
            this.pnlCurrentMeter.Name = "pnlCurrentMeter";
            this.pnlCurrentMeter.Size = new System.Drawing.Size(97, 33);
            this.pnlCurrentMeter.Visible = false;
            // 
            // lblCurrentMeter
            // 
            this.lblCurrentMeter.AutoSize = true;
            this.lblCurrentMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCurrentMeter.Location = new System.Drawing.Point(3, 8);
            this.lblCurrentMeter.Name = "lblCurrentMeter";
            this.lblCurrentMeter.Text = "Meter 1 Shown";
            // 
            // buttonpanel: the side menu
            // 
            this.buttonpanel.BackColor = System.Drawing.Color.Transparent;
            this.buttonpanel.BackgroundImage = global::AlroLix.Properties.Resources.Slider_bar1;
            this.buttonpanel.Controls.Add(this.btnHealthOverview);
            this.buttonpanel.Controls.Add(this.btnChartsandGraphs);
            this.buttonpanel.Controls.Add(this.btnEventsandDatabase);
            this.buttonpanel.Controls.Add(this.btnReports);
            this.buttonpanel.Controls.Add(this.btnTrending);
            this.buttonpanel.Controls.Add(this.btnWaveform);
            this.buttonpanel.Controls.Add(this.btnAGA10);
            this.buttonpanel.Controls.Add(this.btnDiagnostics2);
            this.buttonpanel.Controls.Add(this.btnConfigurationAudit);
            this.buttonpanel.Controls.Add(this.btnDeviceUtilities);
            this.buttonpanel.Controls.Add(this.btnConfigurationWizard);
            this.buttonpanel.Controls.Add(this.btnReference);
            this.buttonpanel.Controls.Add(this.btnVelocityProfile);
            this.buttonpanel.Location = new System.Drawing.Point(0, 88);
            this.buttonpanel.Name = "buttonpanel";
            this.buttonpanel.Size = new System.Drawing.Size(226, 624);
            this.buttonpanel.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.buttonpanel.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnHealthOverview
            // 
            this.btnHealthOverview.BackColor = System.Drawing.Color.Transparent;
            this.btnHealthOverview.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnHealthOverview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHealthOverview.FlatAppearance.BorderSize = 0;
            this.btnHealthOverview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHealthOverview.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnHealthOverview.Location = new System.Drawing.Point(9, 15);
            this.btnHealthOverview.Name = "btnHealthOverview";
            this.btnHealthOverview.Size = new System.Drawing.Size(208, 59);
            this.btnHealthOverview.Text = "Health Overview";
            this.btnHealthOverview.UseVisualStyleBackColor = false;
            this.btnHealthOverview.Click += new System.EventHandler(this.btnHealthOverview_Click);
            this.btnHealthOverview.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnHealthOverview.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnChartsandGraphs
            // 
            this.btnChartsandGraphs.BackColor = System.Drawing.Color.Transparent;
            this.btnChartsandGraphs.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnChartsandGraphs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChartsandGraphs.FlatAppearance.BorderSize = 0;
            this.btnChartsandGraphs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChartsandGraphs.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnChartsandGraphs.Location = new System.Drawing.Point(9, 74);
            this.btnChartsandGraphs.Name = "btnChartsandGraphs";
            this.btnChartsandGraphs.Size = new System.Drawing.Size(208, 59);
            this.btnChartsandGraphs.Text = "Charts and Graphs";
            this.btnChartsandGraphs.UseVisualStyleBackColor = false;
            this.btnChartsandGraphs.Click += new System.EventHandler(this.btnChartsandGraphs_Click);
            this.btnChartsandGraphs.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnChartsandGraphs.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnEventsandDatabase
            // 
            this.btnEventsandDatabase.BackColor = System.Drawing.Color.Transparent;
            this.btnEventsandDatabase.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnEventsandDatabase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEventsandDatabase.FlatAppearance.BorderSize = 0;
            this.btnEventsandDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEventsandDatabase.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnEventsandDatabase.Location = new System.Drawing.Point(9, 133);
            this.btnEventsandDatabase.Name = "btnEventsandDatabase";
            this.btnEventsandDatabase.Size = new System.Drawing.Size(208, 59);
            this.btnEventsandDatabase.Text = "Events and Database";
            this.btnEventsandDatabase.UseVisualStyleBackColor = false;
            this.btnEventsandDatabase.Click += new System.EventHandler(this.btnEventsandDatabase_Click);
            this.btnEventsandDatabase.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnEventsandDatabase.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnReports
            // 
            this.btnReports.BackColor = System.Drawing.Color.Transparent;
            this.btnReports.BackgroundImage = global::AlroLix.Properties.Resources.SelectedMainButton;
            this.btnReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReports.FlatAppearance.BorderSize = 0;
            this.btnReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReports.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnReports.Location = new System.Drawing.Point(9, 192);
            this.btnReports.Name = "btnReports";
            this.btnReports.Size = new System.Drawing.Size(208, 59);
            this.btnReports.Text = "Reports";
            this.btnReports.UseVisualStyleBackColor = false;
            this.btnReports.Click += new System.EventHandler(this.btnReports_Click);
            this.btnReports.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnReports.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnTrending
            // 
            this.btnTrending.BackColor = System.Drawing.Color.Transparent;
            this.btnTrending.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnTrending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTrending.FlatAppearance.BorderSize = 0;
            this.btnTrending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTrending.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnTrending.Location = new System.Drawing.Point(9, 293);
            this.btnTrending.Name = "btnTrending";
            this.btnTrending.Size = new System.Drawing.Size(208, 31);
            this.btnTrending.Text = "TRENDING";
            this.btnTrending.UseVisualStyleBackColor = false;
            this.btnTrending.Click += new System.EventHandler(this.btnTrending_Click);
            this.btnTrending.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnTrending.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnWaveform
            // 
            this.btnWaveform.BackColor = System.Drawing.Color.Transparent;
            this.btnWaveform.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnWaveform.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWaveform.FlatAppearance.BorderSize = 0;
            this.btnWaveform.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWaveform.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnWaveform.Location = new System.Drawing.Point(9, 324);
            this.btnWaveform.Name = "btnWaveform";
            this.btnWaveform.Size = new System.Drawing.Size(208, 31);
            this.btnWaveform.Text = "WAVEFORM";
            this.btnWaveform.UseVisualStyleBackColor = false;
            this.btnWaveform.Click += new System.EventHandler(this.btnWaveform_Click);
            this.btnWaveform.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnWaveform.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnAGA10
            // 
            this.btnAGA10.BackColor = System.Drawing.Color.Transparent;
            this.btnAGA10.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnAGA10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAGA10.FlatAppearance.BorderSize = 0;
            this.btnAGA10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAGA10.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAGA10.Location = new System.Drawing.Point(9, 355);
            this.btnAGA10.Name = "btnAGA10";
            this.btnAGA10.Size = new System.Drawing.Size(208, 31);
            this.btnAGA10.Text = "AGA 10";
            this.btnAGA10.UseVisualStyleBackColor = false;
            this.btnAGA10.Click += new System.EventHandler(this.btnAGA10_Click);
            this.btnAGA10.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnAGA10.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnDiagnostics2
            // 
            this.btnDiagnostics2.BackColor = System.Drawing.Color.Transparent;
            this.btnDiagnostics2.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnDiagnostics2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiagnostics2.FlatAppearance.BorderSize = 0;
            this.btnDiagnostics2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiagnostics2.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDiagnostics2.Location = new System.Drawing.Point(9, 386);
            this.btnDiagnostics2.Name = "btnDiagnostics2";
            this.btnDiagnostics2.Size = new System.Drawing.Size(208, 31);
            this.btnDiagnostics2.Text = "DIAGNOSTICS";
            this.btnDiagnostics2.UseVisualStyleBackColor = false;
            this.btnDiagnostics2.Click += new System.EventHandler(this.btnDiagnostics2_Click);
            this.btnDiagnostics2.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnDiagnostics2.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnConfigurationAudit
            // 
            this.btnConfigurationAudit.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigurationAudit.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnConfigurationAudit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfigurationAudit.FlatAppearance.BorderSize = 0;
            this.btnConfigurationAudit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurationAudit.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnConfigurationAudit.Location = new System.Drawing.Point(9, 417);
            this.btnConfigurationAudit.Name = "btnConfigurationAudit";
            this.btnConfigurationAudit.Size = new System.Drawing.Size(208, 31);
            this.btnConfigurationAudit.Text = "HEALTH AUDIT";
            this.btnConfigurationAudit.UseVisualStyleBackColor = false;
            this.btnConfigurationAudit.Click += new System.EventHandler(this.btnConfigurationAudit_Click);
            this.btnConfigurationAudit.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnConfigurationAudit.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnDeviceUtilities
            // 
            this.btnDeviceUtilities.BackColor = System.Drawing.Color.Transparent;
            this.btnDeviceUtilities.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnDeviceUtilities.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeviceUtilities.FlatAppearance.BorderSize = 0;
            this.btnDeviceUtilities.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeviceUtilities.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeviceUtilities.Location = new System.Drawing.Point(9, 448);
            this.btnDeviceUtilities.Name = "btnDeviceUtilities";
            this.btnDeviceUtilities.Size = new System.Drawing.Size(208, 31);
            this.btnDeviceUtilities.Text = "DEVICE UTILITIES";
            this.btnDeviceUtilities.UseVisualStyleBackColor = false;
            this.btnDeviceUtilities.Click += new System.EventHandler(this.btnDeviceUtilities_Click);
            this.btnDeviceUtilities.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnDeviceUtilities.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnConfigurationWizard
            // 
            this.btnConfigurationWizard.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigurationWizard.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnConfigurationWizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConfigurationWizard.FlatAppearance.BorderSize = 0;
            this.btnConfigurationWizard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfigurationWizard.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnConfigurationWizard.Location = new System.Drawing.Point(9, 479);
            this.btnConfigurationWizard.Name = "btnConfigurationWizard";
            this.btnConfigurationWizard.Size = new System.Drawing.Size(208, 31);
            this.btnConfigurationWizard.Text = "CONFIGURATION WIZARD";
            this.btnConfigurationWizard.UseVisualStyleBackColor = false;
            this.btnConfigurationWizard.Click += new System.EventHandler(this.btnConfigurationWizard_Click);
            this.btnConfigurationWizard.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnConfigurationWizard.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnReference
            // 
            this.btnReference.BackColor = System.Drawing.Color.Transparent;
            this.btnReference.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnReference.Location = new System.Drawing.Point(9, 510);
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(208, 31);
            this.btnReference.Text = "REFERENCE";
            this.btnReference.UseVisualStyleBackColor = false;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            this.btnReference.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnReference.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnVelocityProfile
            // 
            this.btnVelocityProfile.BackColor = System.Drawing.Color.Transparent;
            this.btnVelocityProfile.BackgroundImage = global::AlroLix.Properties.Resources.UnselectedMainButton;
            this.btnVelocityProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVelocityProfile.FlatAppearance.BorderSize = 0;
            this.btnVelocityProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVelocityProfile.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnVelocityProfile.Location = new System.Drawing.Point(9, 541);
            this.btnVelocityProfile.Name = "btnVelocityProfile";
            this.btnVelocityProfile.Size = new System.Drawing.Size(208, 31);
            this.btnVelocityProfile.Text = "VELOCITY PROFILE";
            this.btnVelocityProfile.UseVisualStyleBackColor = false;
            this.btnVelocityProfile.Click += new System.EventHandler(this.btnVelocityProfile_Click);
            this.btnVelocityProfile.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.btnVelocityProfile.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // sliderpanel: the slider with the arrows
            // 
            this.sliderpanel.BackColor = System.Drawing.Color.GhostWhite;
            this.sliderpanel.Controls.Add(this.sliderpaneltop);
            this.sliderpanel.Location = new System.Drawing.Point(226, 88);
            this.sliderpanel.Name = "sliderpanel";
            this.sliderpanel.Size = new System.Drawing.Size(36, 624);
            this.sliderpanel.MouseHover += new System.EventHandler(this.CollapseButtons_MouseHover);
            // 
            // sliderpaneltop
            // 
            this.sliderpaneltop.BackColor = System.Drawing.Color.DarkBlue;
            this.sliderpaneltop.BackgroundImage = global::AlroLix.Properties.Resources.Slider_bar;
            this.sliderpaneltop.Controls.Add(this.btnRightArrow);
            this.sliderpaneltop.Controls.Add(this.btnLeftArrow);
            this.sliderpaneltop.Location = new System.Drawing.Point(1, 0);
            this.sliderpaneltop.Name = "sliderpaneltop";
            this.sliderpaneltop.Size = new System.Drawing.Size(33, 624);
            this.sliderpaneltop.MouseHover += new System.EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.sliderpaneltop.MouseLeave += new System.EventHandler(this.btnButtonsAndPanels_MouseLeave);
            // 
            // btnRightArrow
            // 
            this.btnRightArrow.BackColor = System.Drawing.Color.Transparent;
            this.btnRightArrow.FlatAppearance.BorderSize = 0;
            this.btnRightArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightArrow.Image = global::AlroLix.Properties.Resources.Bally_Right_Arrows;
            this.btnRightArrow.Location = new System.Drawing.Point(-5, 192);
            this.btnRightArrow.Name = "btnRightArrow";
            this.btnRightArrow.Size = new System.Drawing.Size(33, 35);
            this.btnRightArrow.Visible = false;
            this.btnRightArrow.MouseHover += new System.EventHandler(this.btnRightArrow_MouseHover);
            // 
            // btnLeftArrow
            // 
            this.btnLeftArrow.BackColor = System.Drawing.Color.Transparent;
            this.btnLeftArrow.FlatAppearance.BorderSize = 0;
            this.btnLeftArrow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeftArrow.Image = global::AlroLix.Properties.Resources.Bally_Left_Arrows;
            this.btnLeftArrow.Location = new System.Drawing.Point(-1, 192);
            this.btnLeftArrow.Name = "btnLeftArrow";
            this.btnLeftArrow.Size = new System.Drawing.Size(33, 35);
            // 
            // lblFlow
            // 
            this.lblFlow.AutoSize = true;
            this.lblFlow.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblFlow.ForeColor = System.Drawing.Color.White;
            this.lblFlow.Location = new System.Drawing.Point(3, 1);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.Text = "FLOW";
            // 
            // lblFlowUnits
            // 
            this.lblFlowUnits.AutoSize = true;
            this.lblFlowUnits.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblFlowUnits.ForeColor = System.Drawing.Color.White;
            this.lblFlowUnits.Location = new System.Drawing.Point(3, 17);
            this.lblFlowUnits.Name = "lblFlowUnits";
            this.lblFlowUnits.Text = "";
            // 
            // txtFlow
            // 
            this.txtFlow.AutoSize = true;
            this.txtFlow.Font = new System.Drawing.Font("Calibri", 14F);
            this.txtFlow.ForeColor = System.Drawing.Color.White;
            this.txtFlow.Location = new System.Drawing.Point(70, 4);
            this.txtFlow.Name = "txtFlow";
            this.txtFlow.Text = "";
            // 
            // pnlFlow
            // 
            this.pnlFlow.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlFlow.Controls.Add(this.lblFlow);
            this.pnlFlow.Controls.Add(this.lblFlowUnits);
            this.pnlFlow.Controls.Add(this.txtFlow);
            this.pnlFlow.Location = new System.Drawing.Point(270, 94);
            this.pnlFlow.Name = "pnlFlow";
            this.pnlFlow.Size = new System.Drawing.Size(170, 32);
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblTemperature.ForeColor = System.Drawing.Color.White;
            this.lblTemperature.Location = new System.Drawing.Point(3, 1);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Text = "TEMP";
            // 
            // lblTemperatureUnits
            // 
            this.lblTemperatureUnits.AutoSize = true;
            this.lblTemperatureUnits.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblTemperatureUnits.ForeColor = System.Drawing.Color.White;
            this.lblTemperatureUnits.Location = new System.Drawing.Point(3, 17);
            this.lblTemperatureUnits.Name = "lblTemperatureUnits";
            this.lblTemperatureUnits.Text = "";
            // 
            // txtTemperature
            // 
            this.txtTemperature.AutoSize = true;
            this.txtTemperature.Font = new System.Drawing.Font("Calibri", 14F);
            this.txtTemperature.ForeColor = System.Drawing.Color.White;
            this.txtTemperature.Location = new System.Drawing.Point(70, 4);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Text = "";
            // 
            // pnlTemperature
            // 
            this.pnlTemperature.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlTemperature.Controls.Add(this.lblTemperature);
            this.pnlTemperature.Controls.Add(this.lblTemperatureUnits);
            this.pnlTemperature.Controls.Add(this.txtTemperature);
            this.pnlTemperature.Location = new System.Drawing.Point(445, 94);
            this.pnlTemperature.Name = "pnlTemperature";
            this.pnlTemperature.Size = new System.Drawing.Size(170, 32);
            // 
            // lblPressure
            // 
            this.lblPressure.AutoSize = true;
            this.lblPressure.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblPressure.ForeColor = System.Drawing.Color.White;
            this.lblPressure.Location = new System.Drawing.Point(3, 1);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.Text = "PRESS";
            // 
            // lblPressureUnits
            // 
            this.lblPressureUnits.AutoSize = true;
            this.lblPressureUnits.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblPressureUnits.ForeColor = System.Drawing.Color.White;
            this.lblPressureUnits.Location = new System.Drawing.Point(3, 17);
            this.lblPressureUnits.Name = "lblPressureUnits";
            this.lblPressureUnits.Text = "";
            // 
            // txtPressure
            // 
            this.txtPressure.AutoSize = true;
            this.txtPressure.Font = new System.Drawing.Font("Calibri", 14F);
            this.txtPressure.ForeColor = System.Drawing.Color.White;
            this.txtPressure.Location = new System.Drawing.Point(70, 4);
            this.txtPressure.Name = "txtPressure";
            this.txtPressure.Text = "";
            // 
            // pnlPressure
            // 
            this.pnlPressure.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlPressure.Controls.Add(this.lblPressure);
            this.pnlPressure.Controls.Add(this.lblPressureUnits);
            this.pnlPressure.Controls.Add(this.txtPressure);
            this.pnlPressure.Location = new System.Drawing.Point(620, 94);
            this.pnlPressure.Name = "pnlPressure";
            this.pnlPressure.Size = new System.Drawing.Size(170, 32);
            // 
            // lblVOS
            // 
            this.lblVOS.AutoSize = true;
            this.lblVOS.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblVOS.ForeColor = System.Drawing.Color.White;
            this.lblVOS.Location = new System.Drawing.Point(3, 1);
            this.lblVOS.Name = "lblVOS";
            this.lblVOS.Text = "VOS";
            // 
            // lblVOSUnits
            // 
            this.lblVOSUnits.AutoSize = true;
            this.lblVOSUnits.Font = new System.Drawing.Font("Calibri", 8F);
            this.lblVOSUnits.ForeColor = System.Drawing.Color.White;
            this.lblVOSUnits.Location = new System.Drawing.Point(3, 17);
            this.lblVOSUnits.Name = "lblVOSUnits";
            this.lblVOSUnits.Text = "";
            // 
            // txtVOS
            // 
            this.txtVOS.AutoSize = true;
            this.txtVOS.Font = new System.Drawing.Font("Calibri", 14F);
            this.txtVOS.ForeColor = System.Drawing.Color.White;
            this.txtVOS.Location = new System.Drawing.Point(70, 4);
            this.txtVOS.Name = "txtVOS";
            this.txtVOS.Text = "";
            // 
            // pnlVOS
            // 
            this.pnlVOS.BackColor = System.Drawing.Color.FromArgb(55, 70, 120);
            this.pnlVOS.Controls.Add(this.lblVOS);
            this.pnlVOS.Controls.Add(this.lblVOSUnits);
            this.pnlVOS.Controls.Add(this.txtVOS);
            this.pnlVOS.Location = new System.Drawing.Point(795, 94);
            this.pnlVOS.Name = "pnlVOS";
            this.pnlVOS.Size = new System.Drawing.Size(170, 32);
            // 
            // pnlVOSLabel
            // 
            this.pnlVOSLabel.Location = new System.Drawing.Point(0, 0);
            this.pnlVOSLabel.Name = "pnlVOSLabel";
            this.pnlVOSLabel.Size = new System.Drawing.Size(0, 0);
            this.pnlVOSLabel.Visible = false;
            // 
            // panel34
            // 
            this.panel34.Location = new System.Drawing.Point(0, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(0, 0);
            this.panel34.Visible = false;
            // 
            // lblMeterStatus
            // 
            this.lblMeterStatus.AutoSize = true;
            this.lblMeterStatus.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblMeterStatus.Location = new System.Drawing.Point(270, 132);
            this.lblMeterStatus.Name = "lblMeterStatus";
            this.lblMeterStatus.Text = "Meter Status";
            // 
            // pbNormal
            // 
            this.pbNormal.BackColor = System.Drawing.Color.Transparent;
            this.pbNormal.Image = global::AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            this.pbNormal.Location = new System.Drawing.Point(370, 130);
            this.pbNormal.Name = "pbNormal";
            this.pbNormal.Size = new System.Drawing.Size(25, 25);
            this.pbNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbMaintenance
            // 
            this.pbMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.pbMaintenance.Image = global::AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            this.pbMaintenance.Location = new System.Drawing.Point(397, 130);
            this.pbMaintenance.Name = "pbMaintenance";
            this.pbMaintenance.Size = new System.Drawing.Size(25, 25);
            this.pbMaintenance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbFail
            // 
            this.pbFail.BackColor = System.Drawing.Color.Transparent;
            this.pbFail.Image = global::AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            this.pbFail.Location = new System.Drawing.Point(424, 130);
            this.pbFail.Name = "pbFail";
            this.pbFail.Size = new System.Drawing.Size(25, 25);
            this.pbFail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Font = new System.Drawing.Font("Calibri", 11F);
            this.StatusLabel.Location = new System.Drawing.Point(455, 132);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Text = "";
            // 
            // MeterName
            // 
            this.MeterName.AutoSize = true;
            this.MeterName.Font = new System.Drawing.Font("Calibri", 11F);
            this.MeterName.Location = new System.Drawing.Point(540, 132);
            this.MeterName.Name = "MeterName";
            this.MeterName.Text = "";
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblSN.Location = new System.Drawing.Point(700, 132);
            this.lblSN.Name = "lblSN";
            this.lblSN.Text = "";
            // 
            // lblSystemLinkTests
            // 
            this.lblSystemLinkTests.AutoSize = true;
            this.lblSystemLinkTests.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblSystemLinkTests.Location = new System.Drawing.Point(800, 132);
            this.lblSystemLinkTests.Name = "lblSystemLinkTests";
            this.lblSystemLinkTests.Text = "SystemLink";
            // 
            // pbLinkNormal
            // 
            this.pbLinkNormal.BackColor = System.Drawing.Color.Transparent;
            this.pbLinkNormal.Image = null;
            this.pbLinkNormal.Location = new System.Drawing.Point(890, 130);
            this.pbLinkNormal.Name = "pbLinkNormal";
            this.pbLinkNormal.Size = new System.Drawing.Size(25, 25);
            this.pbLinkNormal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLinkMaintenance
            // 
            this.pbLinkMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.pbLinkMaintenance.Image = null;
            this.pbLinkMaintenance.Location = new System.Drawing.Point(917, 130);
            this.pbLinkMaintenance.Name = "pbLinkMaintenance";
            this.pbLinkMaintenance.Size = new System.Drawing.Size(25, 25);
            this.pbLinkMaintenance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // pbLinkFail
            // 
            this.pbLinkFail.BackColor = System.Drawing.Color.Transparent;
            this.pbLinkFail.Image = null;
            this.pbLinkFail.Location = new System.Drawing.Point(944, 130);
            this.pbLinkFail.Name = "pbLinkFail";
            this.pbLinkFail.Size = new System.Drawing.Size(25, 25);
            this.pbLinkFail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // SystemLinkStatusLabel
            // 
            this.SystemLinkStatusLabel.AutoSize = true;
            this.SystemLinkStatusLabel.Font = new System.Drawing.Font("Calibri", 11F);
            this.SystemLinkStatusLabel.Location = new System.Drawing.Point(972, 132);
            this.SystemLinkStatusLabel.Name = "SystemLinkStatusLabel";
            this.SystemLinkStatusLabel.Text = "";
            this.SystemLinkStatusLabel.Visible = false;
            // 
            // pnlCMBReportOuter: the report choices
            // 
            this.pnlCMBReportOuter.Controls.Add(this.lblCBMReport);
            this.pnlCMBReportOuter.Controls.Add(this.pnlHealthReport);
            this.pnlCMBReportOuter.Controls.Add(this.pnlTrendAnalysis);
            this.pnlCMBReportOuter.Controls.Add(this.pnlEventLog);
            this.pnlCMBReportOuter.Controls.Add(this.pnlCalibrationComparison);
            this.pnlCMBReportOuter.Controls.Add(this.pnlConfigurationReport);
            this.pnlCMBReportOuter.Controls.Add(this.pnlStartStopTimes);
            this.pnlCMBReportOuter.Controls.Add(this.btnGenerateReport);
            this.pnlCMBReportOuter.Controls.Add(this.button4);
            this.pnlCMBReportOuter.Location = new System.Drawing.Point(270, 160);
            this.pnlCMBReportOuter.Name = "pnlCMBReportOuter";
            this.pnlCMBReportOuter.Size = new System.Drawing.Size(740, 290);
            // 
            // lblCBMReport
            // 
            this.lblCBMReport.AutoSize = true;
            this.lblCBMReport.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblCBMReport.Location = new System.Drawing.Point(5, 3);
            this.lblCBMReport.Name = "lblCBMReport";
            this.lblCBMReport.Text = "CBM REPORT";
            // 
            // pnlHealthReport
            // 
            this.pnlHealthReport.Controls.Add(this.chkHealthReport);
            this.pnlHealthReport.Controls.Add(this.btnHealthReport);
            this.pnlHealthReport.Controls.Add(this.comboBoxHealthReportSamples);
            this.pnlHealthReport.Location = new System.Drawing.Point(5, 30);
            this.pnlHealthReport.Name = "pnlHealthReport";
            this.pnlHealthReport.Size = new System.Drawing.Size(360, 36);
            // 
            // chkHealthReport
            // 
            this.chkHealthReport.AutoSize = true;
            this.chkHealthReport.Location = new System.Drawing.Point(5, 9);
            this.chkHealthReport.Name = "chkHealthReport";
            this.chkHealthReport.Text = "";
            // 
            // btnHealthReport
            // 
            this.btnHealthReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHealthReport.Location = new System.Drawing.Point(30, 4);
            this.btnHealthReport.Name = "btnHealthReport";
            this.btnHealthReport.Size = new System.Drawing.Size(150, 26);
            this.btnHealthReport.Text = "Health Report";
            this.btnHealthReport.UseVisualStyleBackColor = false;
            // 
            // comboBoxHealthReportSamples
            // 
            this.comboBoxHealthReportSamples.Items.Add("100 SAMPLES");
            this.comboBoxHealthReportSamples.Location = new System.Drawing.Point(190, 6);
            this.comboBoxHealthReportSamples.Name = "comboBoxHealthReportSamples";
            this.comboBoxHealthReportSamples.Size = new System.Drawing.Size(150, 21);
            // 
            // pnlTrendAnalysis
            // 
            this.pnlTrendAnalysis.Controls.Add(this.chkTrendAnalysis);
            this.pnlTrendAnalysis.Controls.Add(this.btnTrendAnalysis);
            this.pnlTrendAnalysis.Location = new System.Drawing.Point(5, 70);
            this.pnlTrendAnalysis.Name = "pnlTrendAnalysis";
            this.pnlTrendAnalysis.Size = new System.Drawing.Size(360, 36);
            // 
            // chkTrendAnalysis
            // 
            this.chkTrendAnalysis.AutoSize = true;
            this.chkTrendAnalysis.Location = new System.Drawing.Point(5, 9);
            this.chkTrendAnalysis.Name = "chkTrendAnalysis";
            this.chkTrendAnalysis.Text = "";
            // 
            // btnTrendAnalysis
            // 
            this.btnTrendAnalysis.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTrendAnalysis.Location = new System.Drawing.Point(30, 4);
            this.btnTrendAnalysis.Name = "btnTrendAnalysis";
            this.btnTrendAnalysis.Size = new System.Drawing.Size(150, 26);
            this.btnTrendAnalysis.Text = "Trend Analysis";
            this.btnTrendAnalysis.UseVisualStyleBackColor = false;
            this.btnTrendAnalysis.Click += new System.EventHandler(this.btnTrendAnalysis_Click);
            // 
            // pnlEventLog
            // 
            this.pnlEventLog.Controls.Add(this.chkEventLog);
            this.pnlEventLog.Controls.Add(this.btnEventLog);
            this.pnlEventLog.Location = new System.Drawing.Point(5, 110);
            this.pnlEventLog.Name = "pnlEventLog";
            this.pnlEventLog.Size = new System.Drawing.Size(360, 36);
            // 
            // chkEventLog
            // 
            this.chkEventLog.AutoSize = true;
            this.chkEventLog.Location = new System.Drawing.Point(5, 9);
            this.chkEventLog.Name = "chkEventLog";
            this.chkEventLog.Text = "";
            // 
            // btnEventLog
            // 
            this.btnEventLog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEventLog.Location = new System.Drawing.Point(30, 4);
            this.btnEventLog.Name = "btnEventLog";
            this.btnEventLog.Size = new System.Drawing.Size(150, 26);
            this.btnEventLog.Text = "Event Log";
            this.btnEventLog.UseVisualStyleBackColor = false;
            // 
            // pnlCalibrationComparison
            // 
            this.pnlCalibrationComparison.Controls.Add(this.chkCalibrationComparison);
            this.pnlCalibrationComparison.Controls.Add(this.btnCalibrationComparison);
            this.pnlCalibrationComparison.Controls.Add(this.comboBoxHistoricCalDate);
            this.pnlCalibrationComparison.Controls.Add(this.comboBoxHistoricCalText);
            this.pnlCalibrationComparison.Location = new System.Drawing.Point(5, 150);
            this.pnlCalibrationComparison.Name = "pnlCalibrationComparison";
            this.pnlCalibrationComparison.Size = new System.Drawing.Size(730, 36);
            // 
            // chkCalibrationComparison
            // 
            this.chkCalibrationComparison.AutoSize = true;
            this.chkCalibrationComparison.Location = new System.Drawing.Point(5, 9);
            this.chkCalibrationComparison.Name = "chkCalibrationComparison";
            this.chkCalibrationComparison.Text = "";
            // 
            // btnCalibrationComparison
            // 
            this.btnCalibrationComparison.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCalibrationComparison.Location = new System.Drawing.Point(30, 4);
            this.btnCalibrationComparison.Name = "btnCalibrationComparison";
            this.btnCalibrationComparison.Size = new System.Drawing.Size(150, 26);
            this.btnCalibrationComparison.Text = "Calibration Comparison";
            this.btnCalibrationComparison.UseVisualStyleBackColor = false;
            // 
            // comboBoxHistoricCalDate
            // 
            this.comboBoxHistoricCalDate.Location = new System.Drawing.Point(190, 6);
            this.comboBoxHistoricCalDate.Name = "comboBoxHistoricCalDate";
            this.comboBoxHistoricCalDate.Size = new System.Drawing.Size(150, 21);
            // 
            // comboBoxHistoricCalText
            // 
            this.comboBoxHistoricCalText.Location = new System.Drawing.Point(350, 6);
            this.comboBoxHistoricCalText.Name = "comboBoxHistoricCalText";
            this.comboBoxHistoricCalText.Size = new System.Drawing.Size(370, 21);
            // 
            // pnlConfigurationReport
            // 
            this.pnlConfigurationReport.Controls.Add(this.chkConfigurationReport);
            this.pnlConfigurationReport.Controls.Add(this.btnConfigurationReport);
            this.pnlConfigurationReport.Controls.Add(this.comboBoxHistoricConfigDate);
            this.pnlConfigurationReport.Controls.Add(this.comboBoxHistoricConfigText);
            this.pnlConfigurationReport.Controls.Add(this.chkConfigurationChangeSummary);
            this.pnlConfigurationReport.Controls.Add(this.btnConfigurationChangeSummary);
            this.pnlConfigurationReport.Location = new System.Drawing.Point(5, 190);
            this.pnlConfigurationReport.Name = "pnlConfigurationReport";
            this.pnlConfigurationReport.Size = new System.Drawing.Size(730, 72);
            // 
            // chkConfigurationReport
            // 
            this.chkConfigurationReport.AutoSize = true;
            this.chkConfigurationReport.Location = new System.Drawing.Point(5, 9);
            this.chkConfigurationReport.Name = "chkConfigurationReport";
            this.chkConfigurationReport.Text = "";
            // 
            // btnConfigurationReport
            // 
            this.btnConfigurationReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnConfigurationReport.Location = new System.Drawing.Point(30, 4);
            this.btnConfigurationReport.Name = "btnConfigurationReport";
            this.btnConfigurationReport.Size = new System.Drawing.Size(150, 26);
            this.btnConfigurationReport.Text = "Configuration Report";
            this.btnConfigurationReport.UseVisualStyleBackColor = false;
            // 
            // comboBoxHistoricConfigDate
            // 
            this.comboBoxHistoricConfigDate.Location = new System.Drawing.Point(190, 6);
            this.comboBoxHistoricConfigDate.Name = "comboBoxHistoricConfigDate";
            this.comboBoxHistoricConfigDate.Size = new System.Drawing.Size(150, 21);
            // 
            // comboBoxHistoricConfigText
            // 
            this.comboBoxHistoricConfigText.Location = new System.Drawing.Point(350, 6);
            this.comboBoxHistoricConfigText.Name = "comboBoxHistoricConfigText";
            this.comboBoxHistoricConfigText.Size = new System.Drawing.Size(370, 21);
            // 
            // chkConfigurationChangeSummary
            // 
            this.chkConfigurationChangeSummary.AutoSize = true;
            this.chkConfigurationChangeSummary.Location = new System.Drawing.Point(5, 45);
            this.chkConfigurationChangeSummary.Name = "chkConfigurationChangeSummary";
            this.chkConfigurationChangeSummary.Text = "";
            // 
            // btnConfigurationChangeSummary
            // 
            this.btnConfigurationChangeSummary.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnConfigurationChangeSummary.Location = new System.Drawing.Point(30, 40);
            this.btnConfigurationChangeSummary.Name = "btnConfigurationChangeSummary";
            this.btnConfigurationChangeSummary.Size = new System.Drawing.Size(200, 26);
            this.btnConfigurationChangeSummary.Text = "Configuration Change Summary";
            this.btnConfigurationChangeSummary.UseVisualStyleBackColor = false;
            // 
            // pnlStartStopTimes
            // 
            this.pnlStartStopTimes.Controls.Add(this.lblStart);
            this.pnlStartStopTimes.Controls.Add(this.txtStartDateBox);
            this.pnlStartStopTimes.Controls.Add(this.btnStartCalendar);
            this.pnlStartStopTimes.Controls.Add(this.lblStartTime);
            this.pnlStartStopTimes.Controls.Add(this.lblEnd);
            this.pnlStartStopTimes.Controls.Add(this.lblEndDateBox);
            this.pnlStartStopTimes.Controls.Add(this.lblEndCalendar);
            this.pnlStartStopTimes.Controls.Add(this.lblEndTime);
            this.pnlStartStopTimes.Location = new System.Drawing.Point(375, 30);
            this.pnlStartStopTimes.Name = "pnlStartStopTimes";
            this.pnlStartStopTimes.Size = new System.Drawing.Size(360, 116);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblStart.Location = new System.Drawing.Point(5, 8);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "START";
            // 
            // txtStartDateBox
            // 
            this.txtStartDateBox.Location = new System.Drawing.Point(60, 6);
            this.txtStartDateBox.Name = "txtStartDateBox";
            this.txtStartDateBox.Size = new System.Drawing.Size(110, 20);
            // 
            // btnStartCalendar
            // 
            this.btnStartCalendar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnStartCalendar.Image = global::AlroLix.Properties.Resources.Calendar_30x21;
            this.btnStartCalendar.Location = new System.Drawing.Point(175, 4);
            this.btnStartCalendar.Name = "btnStartCalendar";
            this.btnStartCalendar.Size = new System.Drawing.Size(30, 26);
            this.btnStartCalendar.Text = "";
            this.btnStartCalendar.UseVisualStyleBackColor = false;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(210, 6);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(80, 20);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblEnd.Location = new System.Drawing.Point(5, 48);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "END";
            // 
            // lblEndDateBox
            // 
            this.lblEndDateBox.Location = new System.Drawing.Point(60, 46);
            this.lblEndDateBox.Name = "lblEndDateBox";
            this.lblEndDateBox.Size = new System.Drawing.Size(110, 20);
            // 
            // lblEndCalendar
            // 
            this.lblEndCalendar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblEndCalendar.Image = global::AlroLix.Properties.Resources.Calendar_30x21;
            this.lblEndCalendar.Location = new System.Drawing.Point(175, 44);
            this.lblEndCalendar.Name = "lblEndCalendar";
            this.lblEndCalendar.Size = new System.Drawing.Size(30, 26);
            this.lblEndCalendar.Text = "";
            this.lblEndCalendar.UseVisualStyleBackColor = false;
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(210, 46);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(80, 20);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGenerateReport.Location = new System.Drawing.Point(560, 255);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(170, 26);
            this.btnGenerateReport.Text = "GENERATE REPORT";
            this.btnGenerateReport.UseVisualStyleBackColor = false;
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button4.Location = new System.Drawing.Point(470, 255);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 26);
            this.button4.Text = "button4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Visible = false;
            // 
            // pnlDataDownloadOuter: the log download
            // 
            this.pnlDataDownloadOuter.Controls.Add(this.pnlDataDownload);
            this.pnlDataDownloadOuter.Location = new System.Drawing.Point(270, 460);
            this.pnlDataDownloadOuter.Name = "pnlDataDownloadOuter";
            this.pnlDataDownloadOuter.Size = new System.Drawing.Size(740, 240);
            // 
            // pnlDataDownload
            // 
            this.pnlDataDownload.Controls.Add(this.lblDataDownload);
            this.pnlDataDownload.Controls.Add(this.comboBox1);
            this.pnlDataDownload.Controls.Add(this.label1);
            this.pnlDataDownload.Controls.Add(this.label2);
            this.pnlDataDownload.Controls.Add(this.txtDataDownloadDate);
            this.pnlDataDownload.Controls.Add(this.btnCalendar);
            this.pnlDataDownload.Controls.Add(this.txtDataDownloadStopDate);
            this.pnlDataDownload.Controls.Add(this.btnCalendar2);
            this.pnlDataDownload.Controls.Add(this.btnDownload);
            this.pnlDataDownload.Controls.Add(this.checkBox1);
            this.pnlDataDownload.Controls.Add(this.checkBox2);
            this.pnlDataDownload.Controls.Add(this.lblWarning);
            this.pnlDataDownload.Controls.Add(this.lblSelectDate);
            this.pnlDataDownload.Controls.Add(this.monthCalendar1);
            this.pnlDataDownload.Controls.Add(this.dateTimePicker1);
            this.pnlDataDownload.Controls.Add(this.lblSelectStopDate);
            this.pnlDataDownload.Controls.Add(this.monthCalendar2);
            this.pnlDataDownload.Controls.Add(this.dateTimePicker2);
            this.pnlDataDownload.Controls.Add(this.label3);
            this.pnlDataDownload.Controls.Add(this.label4);
            this.pnlDataDownload.Controls.Add(this.domainUpDownHours);
            this.pnlDataDownload.Controls.Add(this.domainUpDownMinutes);
            this.pnlDataDownload.Controls.Add(this.domainUpDownAMPM);
            this.pnlDataDownload.Controls.Add(this.domainUpDownHours2);
            this.pnlDataDownload.Controls.Add(this.domainUpDownMinutes2);
            this.pnlDataDownload.Controls.Add(this.domainUpDownAMPM2);
            this.pnlDataDownload.Location = new System.Drawing.Point(0, 0);
            this.pnlDataDownload.Name = "pnlDataDownload";
            this.pnlDataDownload.Size = new System.Drawing.Size(740, 240);
            // 
            // lblDataDownload
            // 
            this.lblDataDownload.AutoSize = true;
            this.lblDataDownload.Font = new System.Drawing.Font("Calibri", 14F, System.Drawing.FontStyle.Bold);
            this.lblDataDownload.Location = new System.Drawing.Point(5, 3);
            this.lblDataDownload.Name = "lblDataDownload";
            this.lblDataDownload.Text = "DATA DOWNLOAD";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "Daily", "Hourly", "Minute", "Current" });
            this.comboBox1.Location = new System.Drawing.Point(10, 36);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndex = 2;
            this.comboBox1.Size = new System.Drawing.Size(120, 21);
            // 
            // txtDataDownloadDate
            // 
            this.txtDataDownloadDate.Location = new System.Drawing.Point(140, 36);
            this.txtDataDownloadDate.Name = "txtDataDownloadDate";
            this.txtDataDownloadDate.Size = new System.Drawing.Size(110, 20);
            // 
            // btnCalendar
            // 
            this.btnCalendar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCalendar.Image = global::AlroLix.Properties.Resources.Calendar_30x21;
            this.btnCalendar.Location = new System.Drawing.Point(255, 33);
            this.btnCalendar.Name = "btnCalendar";
            this.btnCalendar.Size = new System.Drawing.Size(30, 26);
            this.btnCalendar.Text = "";
            this.btnCalendar.UseVisualStyleBackColor = false;
            this.btnCalendar.Click += new System.EventHandler(this.btnCalendar_Click);
            // 
            // txtDataDownloadStopDate
            // 
            this.txtDataDownloadStopDate.Location = new System.Drawing.Point(295, 36);
            this.txtDataDownloadStopDate.Name = "txtDataDownloadStopDate";
            this.txtDataDownloadStopDate.Size = new System.Drawing.Size(110, 20);
            // 
            // btnCalendar2
            // 
            this.btnCalendar2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCalendar2.Image = global::AlroLix.Properties.Resources.Calendar_30x21;
            this.btnCalendar2.Location = new System.Drawing.Point(410, 33);
            this.btnCalendar2.Name = "btnCalendar2";
            this.btnCalendar2.Size = new System.Drawing.Size(30, 26);
            this.btnCalendar2.Text = "";
            this.btnCalendar2.UseVisualStyleBackColor = false;
            this.btnCalendar2.Click += new System.EventHandler(this.btnCalendar2_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDownload.Location = new System.Drawing.Point(600, 33);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(130, 26);
            this.btnDownload.Text = "DOWNLOAD";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(10, 70);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "Map export columns (CBM*Export.xml)";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(295, 70);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Text = "Start/stop time";
            this.checkBox2.Visible = false;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(10, 95);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 11F);
            this.label1.Location = new System.Drawing.Point(140, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Start";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 11F);
            this.label2.Location = new System.Drawing.Point(295, 18);
            this.label2.Name = "label2";
            this.label2.Text = "Stop";
            // 
            // lblSelectDate
            // 
            this.lblSelectDate.AutoSize = true;
            this.lblSelectDate.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblSelectDate.Location = new System.Drawing.Point(10, 95);
            this.lblSelectDate.Name = "lblSelectDate";
            this.lblSelectDate.Text = "Select Start Date";
            this.lblSelectDate.Visible = false;
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Location = new System.Drawing.Point(10, 115);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(200, 115);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(70, 20);
            this.dateTimePicker1.Visible = false;
            // 
            // lblSelectStopDate
            // 
            this.lblSelectStopDate.AutoSize = true;
            this.lblSelectStopDate.Font = new System.Drawing.Font("Calibri", 11F);
            this.lblSelectStopDate.Location = new System.Drawing.Point(295, 95);
            this.lblSelectStopDate.Name = "lblSelectStopDate";
            this.lblSelectStopDate.Text = "Select Stop Date";
            this.lblSelectStopDate.Visible = false;
            // 
            // monthCalendar2
            // 
            this.monthCalendar2.Location = new System.Drawing.Point(295, 115);
            this.monthCalendar2.MaxSelectionCount = 1;
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.Visible = false;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(485, 115);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(70, 20);
            this.dateTimePicker2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 11F);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Text = ":";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Calibri", 11F);
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Text = ":";
            this.label4.Visible = false;
            // 
            // domainUpDownHours
            // 
            this.domainUpDownHours.Items.Add("12");
            this.domainUpDownHours.Items.Add("01");
            this.domainUpDownHours.Items.Add("02");
            this.domainUpDownHours.Items.Add("03");
            this.domainUpDownHours.Items.Add("04");
            this.domainUpDownHours.Items.Add("05");
            this.domainUpDownHours.Items.Add("06");
            this.domainUpDownHours.Items.Add("07");
            this.domainUpDownHours.Items.Add("08");
            this.domainUpDownHours.Items.Add("09");
            this.domainUpDownHours.Items.Add("10");
            this.domainUpDownHours.Items.Add("11");
            this.domainUpDownHours.Location = new System.Drawing.Point(0, 0);
            this.domainUpDownHours.Name = "domainUpDownHours";
            this.domainUpDownHours.Size = new System.Drawing.Size(44, 20);
            this.domainUpDownHours.Visible = false;
            // 
            // domainUpDownMinutes
            // 
            this.domainUpDownMinutes.Items.Add("00");
            this.domainUpDownMinutes.Items.Add("15");
            this.domainUpDownMinutes.Items.Add("30");
            this.domainUpDownMinutes.Items.Add("45");
            this.domainUpDownMinutes.Location = new System.Drawing.Point(0, 0);
            this.domainUpDownMinutes.Name = "domainUpDownMinutes";
            this.domainUpDownMinutes.Size = new System.Drawing.Size(44, 20);
            this.domainUpDownMinutes.Visible = false;
            // 
            // domainUpDownAMPM
            // 
            this.domainUpDownAMPM.Items.Add("AM");
            this.domainUpDownAMPM.Items.Add("PM");
            this.domainUpDownAMPM.Location = new System.Drawing.Point(0, 0);
            this.domainUpDownAMPM.Name = "domainUpDownAMPM";
            this.domainUpDownAMPM.Size = new System.Drawing.Size(44, 20);
            this.domainUpDownAMPM.Visible = false;
            // 
            // domainUpDownHours2
            // 
            this.domainUpDownHours2.Items.Add("12");
            this.domainUpDownHours2.Items.Add("01");
            this.domainUpDownHours2.Items.Add("02");
            this.domainUpDownHours2.Items.Add("03");
            this.domainUpDownHours2.Items.Add("04");
            this.domainUpDownHours2.Items.Add("05");
            this.domainUpDownHours2.Items.Add("06");
            this.domainUpDownHours2.Items.Add("07");
            this.domainUpDownHours2.Items.Add("08");
            this.domainUpDownHours2.Items.Add("09");
            this.domainUpDownHours2.Items.Add("10");
            this.domainUpDownHours2.Items.Add("11");
            this.domainUpDownHours2.Location = new System.Drawing.Point(0, 0);
            this.domainUpDownHours2.Name = "domainUpDownHours2";
            this.domainUpDownHours2.Size = new System.Drawing.Size(44, 20);
            this.domainUpDownHours2.Visible = false;
            // 
            // domainUpDownMinutes2
            // 
            this.domainUpDownMinutes2.Items.Add("00");
            this.domainUpDownMinutes2.Items.Add("15");
            this.domainUpDownMinutes2.Items.Add("30");
            this.domainUpDownMinutes2.Items.Add("45");
            this.domainUpDownMinutes2.Location = new System.Drawing.Point(0, 0);
            this.domainUpDownMinutes2.Name = "domainUpDownMinutes2";
            this.domainUpDownMinutes2.Size = new System.Drawing.Size(44, 20);
            this.domainUpDownMinutes2.Visible = false;
            // 
            // domainUpDownAMPM2
            // 
            this.domainUpDownAMPM2.Items.Add("AM");
            this.domainUpDownAMPM2.Items.Add("PM");
            this.domainUpDownAMPM2.Location = new System.Drawing.Point(0, 0);
            this.domainUpDownAMPM2.Name = "domainUpDownAMPM2";
            this.domainUpDownAMPM2.Size = new System.Drawing.Size(44, 20);
            this.domainUpDownAMPM2.Visible = false;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Name = "chart1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(300, 200);
            this.chart1.Visible = false;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 26);
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button2.Location = new System.Drawing.Point(0, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 26);
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            // 
            // panel7: the status bar
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.Controls.Add(this.lblNoConnection);
            this.panel7.Controls.Add(this.lblDate);
            this.panel7.Location = new System.Drawing.Point(0, 712);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1024, 22);
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // lblNoConnection
            // 
            this.lblNoConnection.AutoSize = true;
            this.lblNoConnection.Font = this.Font;
            this.lblNoConnection.ForeColor = System.Drawing.Color.Red;
            this.lblNoConnection.Location = new System.Drawing.Point(724, 5);
            this.lblNoConnection.Name = "lblNoConnection";
            this.lblNoConnection.Text = "OFFLINE";
            this.lblNoConnection.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = this.Font;
            this.lblDate.ForeColor = System.Drawing.Color.White;
            this.lblDate.Location = new System.Drawing.Point(875, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "";
            // 
            // CollapseTimer
            // 
            this.CollapseTimer.Interval = 200;
            this.CollapseTimer.Tick += new System.EventHandler(this.CollapseTimer_Tick);
            // 
            // ExpandTimer
            // 
            this.ExpandTimer.Interval = 25;
            this.ExpandTimer.Tick += new System.EventHandler(this.ExpandTimer_Tick);
            // 
            // CollapseDelayTimer
            // 
            this.CollapseDelayTimer.Tick += new System.EventHandler(this.CollapseDelayTimer_Tick);
            // 
            // OtherDisplaysWaitTimer
            // 
            this.OtherDisplaysWaitTimer.Tick += new System.EventHandler(this.OtherDisplaysWaitTimer_Tick);
            // 
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // Reports
            // 
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pnlCurrentMeter);
            this.Controls.Add(this.sliderpanel);
            this.Controls.Add(this.buttonpanel);
            this.Controls.Add(this.pnlFlow);
            this.Controls.Add(this.pnlTemperature);
            this.Controls.Add(this.pnlPressure);
            this.Controls.Add(this.pnlVOS);
            this.Controls.Add(this.pnlVOSLabel);
            this.Controls.Add(this.panel34);
            this.Controls.Add(this.lblMeterStatus);
            this.Controls.Add(this.pbNormal);
            this.Controls.Add(this.pbMaintenance);
            this.Controls.Add(this.pbFail);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.MeterName);
            this.Controls.Add(this.lblSN);
            this.Controls.Add(this.lblSystemLinkTests);
            this.Controls.Add(this.pbLinkNormal);
            this.Controls.Add(this.pbLinkMaintenance);
            this.Controls.Add(this.pbLinkFail);
            this.Controls.Add(this.SystemLinkStatusLabel);
            this.Controls.Add(this.pnlCMBReportOuter);
            this.Controls.Add(this.pnlDataDownloadOuter);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlTitle);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Reports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Reports";
            this.Activated += new System.EventHandler(this.Reports_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Reports_FormClosed);
            this.Load += new System.EventHandler(this.Reports_Load);
            this.MouseHover += new System.EventHandler(this.Reports_MouseHover);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
