/*
 * Members of the reports screen that its files call and no file held: InitializeComponent for the
 * controls Reports.cs declares (side menu and chrome as the other screens), the two-meter read-out,
 * the writers of the daily, hourly and minute logs that btnDownload_Click starts on threads, the
 * Generate Report button (health report through SystemLinkReport's inspection report, calibration log
 * import, configuration change summary), and the column formats of the configuration change summary.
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
            RegisterData d = myMainScreen3G.MeterData;
            txtFlow.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_FLOW : d.METER2_FLOW);
            txtTemperature.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_TEMPERATURE_FLUID : d.METER2_TEMPERATURE_FLUID);
            txtPressure.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_PRESSURE : d.METER2_PRESSURE);
            txtVOS.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_VOS_AVERAGE : d.METER2_VOS_AVERAGE);
            UInt16 state = meter == 0 ? d.METER1_STATE_VECTOR : d.METER2_STATE_VECTOR;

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
            RegisterData[] records = new RegisterData[ring.Length];
            for (int i = 0; i < ring.Length; i++)
            {
                records[i] = ring[i].MeterDataArrayHistoricAvg;
            }
            string[] StringToLog = new string[2];
            using (StreamWriter sw = new StreamWriter(filename, false))
            {
                StringToLog = CreateTheCurrentLogString(0, StringToLog, records);
                sw.WriteLine(StringToLog[0]);
                for (int count = 0; count < ring.Length; count++)
                {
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
                if (result == DialogResult.OK)
                {
                    WriteRingLog(saveFileDialog2.FileName, ring, times, nextIndex, fromSecs, toSecs);
                }
            }
            catch (Exception ex)
            {
                string warning = title + " log not written: " + ex.Message;
                BeginInvoke((MethodInvoker)(() => lblWarning.Text = warning));
            }
        }

        public void WriteDailyFileThread()
        {
            WriteLogThread(resultDaily, "Daily", myMainScreen3G.MeterDataArrayDailyAverageHistoric, myMainScreen3G.DailyLongTimesArray, myMainScreen3G.CurrentDailyLogIndex, long.MinValue, long.MaxValue);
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
            DateTime start = monthCalendar1.SelectionStart.Date + dateTimePicker1.Value.TimeOfDay;
            DateTime stop = monthCalendar2.SelectionStart.Date + dateTimePicker2.Value.TimeOfDay;
            DateTime now = DateTime.Now;
            long nowSecs = myMainScreen3G.GetTimeOfNow();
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
                if (comboBoxHistoricCalDate.SelectedIndex < 0)
                {
                    MessageBox.Show("No Calibration Log Chosen to Compare.", "Log",
                        MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else
                {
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
            string logPath = Path.ChangeExtension(pdfPath, "txt");
            int samples = Convert.ToInt32(comboBoxHealthReportSamples.Text.Split(' ')[0]);
            int newest = 0;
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
                    int index = (newest + 2400 - n) % 2400;
                    if (myMainScreen3G.SecondsLongTimesArray[index] == -1) continue;
                    lines = CreateTheCurrentLogStringBinOrder(index, lines);
                    if (columns == null)
                    {
                        // The map may list the unit columns the line builder appends again after it;
                        // the report's table takes each name once, so only a name's first column is kept.
                        List<string> names = new List<string>(lines[0].Replace("\0", "").Split('\t'));
                        columns = Enumerable.Range(0, names.Count).Where(c => names.IndexOf(names[c]) == c).ToList();
                        sw.WriteLine(string.Join("\t", columns.Select(c => lines[0].Split('\t')[c])));
                    }
                    string[] cells = lines[1].Split('\t');
                    sw.WriteLine(string.Join("\t", columns.Select(c => cells[c])));
                }
            }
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
            string[] lines = Enumerable.Repeat("", 253).ToArray();
            lines[0] = myMainScreen3G.MeterName.Text.Trim();
            lines[1] = "Current: " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            lines[5] = "Reference: " + TimeStrings[choice];
            lines[6] = Comments[choice];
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
                int ten = 10 * r, nineteen = 19 * r;
                lines[93 + ten] = "Average VOS " + string.Join(" ", d.PATH_VOS_PATH_1_TO_8);
                lines[118 + ten] = "Average VNorm " + string.Join(" ", d.PATH_VNORM_PATH_1_TO_8);
                lines[124 + ten] = "Std Dev VNorm 0 0 0 0 0 0 0 0";
                lines[146 + nineteen] = "Average Gain Up " + string.Join(" ", d.PATH_GAIN_UP_PATH_1_TO_8);
                lines[155 + nineteen] = "Average Gain Down " + string.Join(" ", d.PATH_GAIN_DOWN_PATH_1_TO_8);
                lines[193 + nineteen] = "Average SNR Up " + string.Join(" ", d.PATH_SNR_UP_PATH_1_TO_8);
                lines[202 + nineteen] = "Average SNR Down " + string.Join(" ", d.PATH_SNR_DOWN_PATH_1_TO_8);
                lines[236 + ten] = "Average Performance " + string.Join(" ", d.PATH_PERCENT_GOOD_PATH_1_TO_8);
            }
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
            return "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-38}{5,-15}{6,-15}";
        }

        // Same columns, widened where a name or value would run into the next column.
        private string DetermineDataFormatting(ushort RegisterNumber, string RegisterName, string NewValue, string OldValue)
        {
            int NameWidth = Math.Max(38, (RegisterName ?? "").Length + 1);
            int NewWidth = Math.Max(15, (NewValue ?? "").Length + 1);
            int OldWidth = Math.Max(15, (OldValue ?? "").Length + 1);
            return "{0,-14}{1,-14}{2,-15:0}{3,-0}{4,-" + NameWidth + "}{5,-" + NewWidth + "}{6,-" + OldWidth + "}";
        }

        private static Label NewLabel(string name, string text, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Font = new Font("Calibri", 11F);
            label.Location = new Point(x, y);
            label.Name = name;
            label.Text = text;
            return label;
        }

        private static Button NewButton(string name, string text, int x, int y, int width)
        {
            Button button = new Button();
            button.BackColor = Color.WhiteSmoke;
            button.Location = new Point(x, y);
            button.Name = name;
            button.Size = new Size(width, 26);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            return button;
        }

        private static Panel NewPanel(string name, int x, int y, int width, int height)
        {
            Panel panel = new Panel();
            panel.Location = new Point(x, y);
            panel.Name = name;
            panel.Size = new Size(width, height);
            return panel;
        }

        private static CheckBox NewCheckBox(string name, string text, int x, int y)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.AutoSize = true;
            checkBox.Location = new Point(x, y);
            checkBox.Name = name;
            checkBox.Text = text;
            return checkBox;
        }

        private static ComboBox NewComboBox(string name, int x, int y, int width)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.Location = new Point(x, y);
            comboBox.Name = name;
            comboBox.Size = new Size(width, 21);
            return comboBox;
        }

        private static TextBox NewTextBox(string name, int x, int y, int width)
        {
            TextBox textBox = new TextBox();
            textBox.Location = new Point(x, y);
            textBox.Name = name;
            textBox.Size = new Size(width, 20);
            return textBox;
        }

        private static DomainUpDown NewDomainUpDown(string name, int x, int y, params string[] items)
        {
            DomainUpDown upDown = new DomainUpDown();
            upDown.Items.AddRange(items);
            upDown.Location = new Point(x, y);
            upDown.Name = name;
            upDown.Size = new Size(44, 20);
            upDown.Visible = false;
            return upDown;
        }

        private static PictureBox NewPictureBox(string name, int x, int y, Image image)
        {
            PictureBox pictureBox = new PictureBox();
            pictureBox.BackColor = Color.Transparent;
            pictureBox.Image = image;
            pictureBox.Location = new Point(x, y);
            pictureBox.Name = name;
            pictureBox.Size = new Size(25, 25);
            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            return pictureBox;
        }

        private Button NewMenuButton(string name, string text, int y, bool large, EventHandler click)
        {
            Button button = new Button();
            button.BackColor = Color.Transparent;
            button.BackgroundImage = Properties.Resources.UnselectedMainButton;
            button.BackgroundImageLayout = ImageLayout.Stretch;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = FlatStyle.Flat;
            button.Font = large ? new Font("Arial", 16F, FontStyle.Bold, GraphicsUnit.Pixel) : new Font("Arial", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            button.Location = new Point(9, y);
            button.Name = name;
            button.Size = new Size(208, large ? 59 : 31);
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += click;
            button.MouseHover += new EventHandler(this.btnButtonsAndPanels_MouseHover);
            button.MouseLeave += new EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.buttonpanel.Controls.Add(button);
            return button;
        }

        // One read-out box (flow, temperature, pressure, VOS): name, units and value labels.
        private static Panel NewReadOut(string name, Label title, Label units, Label value, int x)
        {
            Panel panel = NewPanel(name, x, 94, 170, 32);
            panel.BackColor = Color.FromArgb(55, 70, 120);
            title.ForeColor = Color.White;
            units.ForeColor = Color.White;
            value.ForeColor = Color.White;
            units.Font = new Font("Calibri", 8F);
            value.Font = new Font("Calibri", 14F);
            panel.Controls.Add(title);
            panel.Controls.Add(units);
            panel.Controls.Add(value);
            return panel;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // pnlTitle, pnlMenu (menu strip, home, meter toggles), pnlCurrentMeter
            // 
            this.pnlTitle = NewPanel("pnlTitle", 0, 0, 1280, 44);
            this.pnlTitle.BackColor = Color.FromArgb(55, 70, 120);
            this.lblCBM = NewLabel("lblCBM", "REPORTS", 28, 8);
            this.lblCBM.Font = new Font("Calibri", 18F);
            this.lblCBM.ForeColor = Color.White;
            this.lblTalvalor = NewLabel("lblTalvalor", "", 300, 12);
            this.lblTalvalor.ForeColor = Color.White;
            this.pnlTitle.Controls.Add(this.lblCBM);
            this.pnlTitle.Controls.Add(this.lblTalvalor);
            this.pnlMenu = NewPanel("pnlMenu", 0, 44, 1280, 44);
            this.pnlMenu.BackColor = Color.Transparent;
            this.pnlMenu.BackgroundImage = Properties.Resources.MenuBarBackground;
            this.HomeButton = new Button();
            this.HomeButton.BackgroundImage = Properties.Resources.HomeButton;
            this.HomeButton.FlatAppearance.BorderSize = 0;
            this.HomeButton.FlatStyle = FlatStyle.Flat;
            this.HomeButton.Location = new Point(28, 9);
            this.HomeButton.Name = "HomeButton";
            this.HomeButton.Size = new Size(27, 25);
            this.HomeButton.Click += new EventHandler(this.HomeButton_Click);
            this.menuStrip1 = new MenuStrip();
            this.menu1ToolStripMenuItem1 = new ToolStripMenuItem("MENU");
            this.sERVICESToolStripMenuItem = new ToolStripMenuItem("SERVICES");
            this.lANGUAGEToolStripMenuItem = new ToolStripMenuItem("LANGUAGE");
            this.hELPToolStripMenuItem = new ToolStripMenuItem("HELP");
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menu1ToolStripMenuItem1, this.sERVICESToolStripMenuItem, this.lANGUAGEToolStripMenuItem, this.hELPToolStripMenuItem });
            this.menuStrip1.Location = new Point(70, 10);
            this.menuStrip1.Name = "menuStrip1";
            this.btnToggleMeter1 = NewButton("btnToggleMeter1", "Go To Meter 1", 714, 5, 97);
            this.btnToggleMeter1.Height = 33;
            this.btnToggleMeter1.Visible = false;
            this.btnToggleMeter2 = NewButton("btnToggleMeter2", "Go To Meter 2", 813, 5, 97);
            this.btnToggleMeter2.Height = 33;
            this.btnToggleMeter2.Visible = false;
            this.pnlMenu.Controls.Add(this.HomeButton);
            this.pnlMenu.Controls.Add(this.menuStrip1);
            this.pnlMenu.Controls.Add(this.btnToggleMeter1);
            this.pnlMenu.Controls.Add(this.btnToggleMeter2);
            this.pnlCurrentMeter = NewPanel("pnlCurrentMeter", 916, 88, 97, 33);
            this.pnlCurrentMeter.BackColor = Color.Transparent;
            this.pnlCurrentMeter.Visible = false;
            this.lblCurrentMeter = NewLabel("lblCurrentMeter", "Meter 1 Shown", 3, 8);
            this.lblCurrentMeter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.pnlCurrentMeter.Controls.Add(this.lblCurrentMeter);
            // 
            // buttonpanel: the side menu
            // 
            this.buttonpanel = NewPanel("buttonpanel", 0, 88, 226, 624);
            this.buttonpanel.BackColor = Color.Transparent;
            this.buttonpanel.BackgroundImage = Properties.Resources.Slider_bar1;
            this.buttonpanel.MouseHover += new EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.buttonpanel.MouseLeave += new EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnHealthOverview = NewMenuButton("btnHealthOverview", "Health Overview", 15, true, new EventHandler(this.btnHealthOverview_Click));
            this.btnChartsandGraphs = NewMenuButton("btnChartsandGraphs", "Charts and Graphs", 74, true, new EventHandler(this.btnChartsandGraphs_Click));
            this.btnEventsandDatabase = NewMenuButton("btnEventsandDatabase", "Events and Database", 133, true, new EventHandler(this.btnEventsandDatabase_Click));
            this.btnReports = NewMenuButton("btnReports", "Reports", 192, true, new EventHandler(this.btnReports_Click));
            this.btnTrending = NewMenuButton("btnTrending", "TRENDING", 293, false, new EventHandler(this.btnTrending_Click));
            this.btnWaveform = NewMenuButton("btnWaveform", "WAVEFORM", 324, false, new EventHandler(this.btnWaveform_Click));
            this.btnAGA10 = NewMenuButton("btnAGA10", "AGA 10", 355, false, new EventHandler(this.btnAGA10_Click));
            this.btnDiagnostics2 = NewMenuButton("btnDiagnostics2", "DIAGNOSTICS", 386, false, new EventHandler(this.btnDiagnostics2_Click));
            this.btnConfigurationAudit = NewMenuButton("btnConfigurationAudit", "HEALTH AUDIT", 417, false, new EventHandler(this.btnConfigurationAudit_Click));
            this.btnDeviceUtilities = NewMenuButton("btnDeviceUtilities", "DEVICE UTILITIES", 448, false, new EventHandler(this.btnDeviceUtilities_Click));
            this.btnConfigurationWizard = NewMenuButton("btnConfigurationWizard", "CONFIGURATION WIZARD", 479, false, new EventHandler(this.btnConfigurationWizard_Click));
            this.btnReference = NewMenuButton("btnReference", "REFERENCE", 510, false, new EventHandler(this.btnReference_Click));
            this.btnVelocityProfile = NewMenuButton("btnVelocityProfile", "VELOCITY PROFILE", 541, false, new EventHandler(this.btnVelocityProfile_Click));
            this.btnReports.BackgroundImage = Properties.Resources.SelectedMainButton;
            // 
            // sliderpanel with the arrows
            // 
            this.sliderpanel = NewPanel("sliderpanel", 226, 88, 36, 624);
            this.sliderpanel.BackColor = Color.GhostWhite;
            this.sliderpanel.MouseHover += new EventHandler(this.CollapseButtons_MouseHover);
            this.sliderpaneltop = NewPanel("sliderpaneltop", 1, 0, 33, 624);
            this.sliderpaneltop.BackColor = Color.DarkBlue;
            this.sliderpaneltop.BackgroundImage = Properties.Resources.Slider_bar;
            this.sliderpaneltop.MouseHover += new EventHandler(this.btnButtonsAndPanels_MouseHover);
            this.sliderpaneltop.MouseLeave += new EventHandler(this.btnButtonsAndPanels_MouseLeave);
            this.btnRightArrow = new Button();
            this.btnRightArrow.BackColor = Color.Transparent;
            this.btnRightArrow.FlatAppearance.BorderSize = 0;
            this.btnRightArrow.FlatStyle = FlatStyle.Flat;
            this.btnRightArrow.Image = Properties.Resources.Bally_Right_Arrows;
            this.btnRightArrow.Location = new Point(-5, 192);
            this.btnRightArrow.Name = "btnRightArrow";
            this.btnRightArrow.Size = new Size(33, 35);
            this.btnRightArrow.Visible = false;
            this.btnRightArrow.MouseHover += new EventHandler(this.btnRightArrow_MouseHover);
            this.btnLeftArrow = new Button();
            this.btnLeftArrow.BackColor = Color.Transparent;
            this.btnLeftArrow.FlatAppearance.BorderSize = 0;
            this.btnLeftArrow.FlatStyle = FlatStyle.Flat;
            this.btnLeftArrow.Image = Properties.Resources.Bally_Left_Arrows;
            this.btnLeftArrow.Location = new Point(-1, 192);
            this.btnLeftArrow.Name = "btnLeftArrow";
            this.btnLeftArrow.Size = new Size(33, 35);
            this.sliderpaneltop.Controls.Add(this.btnRightArrow);
            this.sliderpaneltop.Controls.Add(this.btnLeftArrow);
            this.sliderpanel.Controls.Add(this.sliderpaneltop);
            // 
            // Read-outs and meter status
            // 
            this.lblFlow = NewLabel("lblFlow", "FLOW", 3, 1);
            this.lblFlowUnits = NewLabel("lblFlowUnits", "", 3, 17);
            this.txtFlow = NewLabel("txtFlow", "", 70, 4);
            this.pnlFlow = NewReadOut("pnlFlow", this.lblFlow, this.lblFlowUnits, this.txtFlow, 270);
            this.lblTemperature = NewLabel("lblTemperature", "TEMP", 3, 1);
            this.lblTemperatureUnits = NewLabel("lblTemperatureUnits", "", 3, 17);
            this.txtTemperature = NewLabel("txtTemperature", "", 70, 4);
            this.pnlTemperature = NewReadOut("pnlTemperature", this.lblTemperature, this.lblTemperatureUnits, this.txtTemperature, 445);
            this.lblPressure = NewLabel("lblPressure", "PRESS", 3, 1);
            this.lblPressureUnits = NewLabel("lblPressureUnits", "", 3, 17);
            this.txtPressure = NewLabel("txtPressure", "", 70, 4);
            this.pnlPressure = NewReadOut("pnlPressure", this.lblPressure, this.lblPressureUnits, this.txtPressure, 620);
            this.lblVOS = NewLabel("lblVOS", "VOS", 3, 1);
            this.lblVOSUnits = NewLabel("lblVOSUnits", "", 3, 17);
            this.txtVOS = NewLabel("txtVOS", "", 70, 4);
            this.pnlVOS = NewReadOut("pnlVOS", this.lblVOS, this.lblVOSUnits, this.txtVOS, 795);
            this.pnlVOSLabel = NewPanel("pnlVOSLabel", 0, 0, 0, 0);
            this.pnlVOSLabel.Visible = false;
            this.panel34 = NewPanel("panel34", 0, 0, 0, 0);
            this.panel34.Visible = false;
            this.lblMeterStatus = NewLabel("lblMeterStatus", "Meter Status", 270, 132);
            this.pbNormal = NewPictureBox("pbNormal", 370, 130, Properties.Resources.GrayStatusTransparentSmall);
            this.pbMaintenance = NewPictureBox("pbMaintenance", 397, 130, Properties.Resources.GrayStatusTransparentSmall);
            this.pbFail = NewPictureBox("pbFail", 424, 130, Properties.Resources.GrayStatusTransparentSmall);
            this.StatusLabel = NewLabel("StatusLabel", "", 455, 132);
            this.MeterName = NewLabel("MeterName", "", 540, 132);
            this.lblSN = NewLabel("lblSN", "", 700, 132);
            this.lblSystemLinkTests = NewLabel("lblSystemLinkTests", "SystemLink", 800, 132);
            this.pbLinkNormal = NewPictureBox("pbLinkNormal", 890, 130, null);
            this.pbLinkMaintenance = NewPictureBox("pbLinkMaintenance", 917, 130, null);
            this.pbLinkFail = NewPictureBox("pbLinkFail", 944, 130, null);
            this.SystemLinkStatusLabel = NewLabel("SystemLinkStatusLabel", "", 972, 132);
            this.SystemLinkStatusLabel.Visible = false;
            // 
            // pnlCMBReportOuter: the report choices
            // 
            this.pnlCMBReportOuter = NewPanel("pnlCMBReportOuter", 270, 160, 740, 290);
            this.lblCBMReport = NewLabel("lblCBMReport", "CBM REPORT", 5, 3);
            this.lblCBMReport.Font = new Font("Calibri", 14F, FontStyle.Bold);
            this.pnlHealthReport = NewPanel("pnlHealthReport", 5, 30, 360, 36);
            this.chkHealthReport = NewCheckBox("chkHealthReport", "", 5, 9);
            this.btnHealthReport = NewButton("btnHealthReport", "Health Report", 30, 4, 150);
            this.comboBoxHealthReportSamples = NewComboBox("comboBoxHealthReportSamples", 190, 6, 150);
            this.comboBoxHealthReportSamples.Items.Add("100 SAMPLES");
            this.pnlHealthReport.Controls.AddRange(new Control[] { this.chkHealthReport, this.btnHealthReport, this.comboBoxHealthReportSamples });
            this.pnlTrendAnalysis = NewPanel("pnlTrendAnalysis", 5, 70, 360, 36);
            this.chkTrendAnalysis = NewCheckBox("chkTrendAnalysis", "", 5, 9);
            this.btnTrendAnalysis = NewButton("btnTrendAnalysis", "Trend Analysis", 30, 4, 150);
            this.btnTrendAnalysis.Click += new EventHandler(this.btnTrendAnalysis_Click);
            this.pnlTrendAnalysis.Controls.AddRange(new Control[] { this.chkTrendAnalysis, this.btnTrendAnalysis });
            this.pnlEventLog = NewPanel("pnlEventLog", 5, 110, 360, 36);
            this.chkEventLog = NewCheckBox("chkEventLog", "", 5, 9);
            this.btnEventLog = NewButton("btnEventLog", "Event Log", 30, 4, 150);
            this.pnlEventLog.Controls.AddRange(new Control[] { this.chkEventLog, this.btnEventLog });
            this.pnlCalibrationComparison = NewPanel("pnlCalibrationComparison", 5, 150, 730, 36);
            this.chkCalibrationComparison = NewCheckBox("chkCalibrationComparison", "", 5, 9);
            this.btnCalibrationComparison = NewButton("btnCalibrationComparison", "Calibration Comparison", 30, 4, 150);
            this.comboBoxHistoricCalDate = NewComboBox("comboBoxHistoricCalDate", 190, 6, 150);
            this.comboBoxHistoricCalText = NewComboBox("comboBoxHistoricCalText", 350, 6, 370);
            this.pnlCalibrationComparison.Controls.AddRange(new Control[] { this.chkCalibrationComparison, this.btnCalibrationComparison, this.comboBoxHistoricCalDate, this.comboBoxHistoricCalText });
            this.pnlConfigurationReport = NewPanel("pnlConfigurationReport", 5, 190, 730, 72);
            this.chkConfigurationReport = NewCheckBox("chkConfigurationReport", "", 5, 9);
            this.btnConfigurationReport = NewButton("btnConfigurationReport", "Configuration Report", 30, 4, 150);
            this.comboBoxHistoricConfigDate = NewComboBox("comboBoxHistoricConfigDate", 190, 6, 150);
            this.comboBoxHistoricConfigText = NewComboBox("comboBoxHistoricConfigText", 350, 6, 370);
            this.chkConfigurationChangeSummary = NewCheckBox("chkConfigurationChangeSummary", "", 5, 45);
            this.btnConfigurationChangeSummary = NewButton("btnConfigurationChangeSummary", "Configuration Change Summary", 30, 40, 200);
            this.pnlConfigurationReport.Controls.AddRange(new Control[] { this.chkConfigurationReport, this.btnConfigurationReport, this.comboBoxHistoricConfigDate, this.comboBoxHistoricConfigText, this.chkConfigurationChangeSummary, this.btnConfigurationChangeSummary });
            this.pnlStartStopTimes = NewPanel("pnlStartStopTimes", 375, 30, 360, 116);
            this.lblStart = NewLabel("lblStart", "START", 5, 8);
            this.txtStartDateBox = NewTextBox("txtStartDateBox", 60, 6, 110);
            this.btnStartCalendar = NewButton("btnStartCalendar", "", 175, 4, 30);
            this.btnStartCalendar.Image = Properties.Resources.Calendar_30x21;
            this.lblStartTime = NewTextBox("lblStartTime", 210, 6, 80);
            this.lblEnd = NewLabel("lblEnd", "END", 5, 48);
            this.lblEndDateBox = NewTextBox("lblEndDateBox", 60, 46, 110);
            this.lblEndCalendar = NewButton("lblEndCalendar", "", 175, 44, 30);
            this.lblEndCalendar.Image = Properties.Resources.Calendar_30x21;
            this.lblEndTime = NewTextBox("lblEndTime", 210, 46, 80);
            this.pnlStartStopTimes.Controls.AddRange(new Control[] { this.lblStart, this.txtStartDateBox, this.btnStartCalendar, this.lblStartTime, this.lblEnd, this.lblEndDateBox, this.lblEndCalendar, this.lblEndTime });
            this.btnGenerateReport = NewButton("btnGenerateReport", "GENERATE REPORT", 560, 255, 170);
            this.btnGenerateReport.Click += new EventHandler(this.btnGenerateReport_Click);
            this.button4 = NewButton("button4", "button4", 470, 255, 80);
            this.button4.Visible = false;
            this.pnlCMBReportOuter.Controls.AddRange(new Control[] { this.lblCBMReport, this.pnlHealthReport, this.pnlTrendAnalysis, this.pnlEventLog, this.pnlCalibrationComparison, this.pnlConfigurationReport, this.pnlStartStopTimes, this.btnGenerateReport, this.button4 });
            // 
            // pnlDataDownloadOuter: the log download
            // 
            this.pnlDataDownloadOuter = NewPanel("pnlDataDownloadOuter", 270, 460, 740, 240);
            this.pnlDataDownload = NewPanel("pnlDataDownload", 0, 0, 740, 240);
            this.lblDataDownload = NewLabel("lblDataDownload", "DATA DOWNLOAD", 5, 3);
            this.lblDataDownload.Font = new Font("Calibri", 14F, FontStyle.Bold);
            this.comboBox1 = NewComboBox("comboBox1", 10, 36, 120);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "Daily", "Hourly", "Minute", "Current" });
            this.comboBox1.SelectedIndex = 2;
            this.txtDataDownloadDate = NewTextBox("txtDataDownloadDate", 140, 36, 110);
            this.btnCalendar = NewButton("btnCalendar", "", 255, 33, 30);
            this.btnCalendar.Image = Properties.Resources.Calendar_30x21;
            this.btnCalendar.Click += new EventHandler(this.btnCalendar_Click);
            this.txtDataDownloadStopDate = NewTextBox("txtDataDownloadStopDate", 295, 36, 110);
            this.btnCalendar2 = NewButton("btnCalendar2", "", 410, 33, 30);
            this.btnCalendar2.Image = Properties.Resources.Calendar_30x21;
            this.btnCalendar2.Click += new EventHandler(this.btnCalendar2_Click);
            this.btnDownload = NewButton("btnDownload", "DOWNLOAD", 600, 33, 130);
            this.btnDownload.Click += new EventHandler(this.btnDownload_Click);
            this.checkBox1 = NewCheckBox("checkBox1", "Map export columns (CBM*Export.xml)", 10, 70);
            this.checkBox2 = NewCheckBox("checkBox2", "Start/stop time", 295, 70);
            this.checkBox2.Visible = false;
            this.lblWarning = NewLabel("lblWarning", "", 10, 95);
            this.lblWarning.ForeColor = Color.Red;
            this.label1 = NewLabel("label1", "Start", 140, 18);
            this.label2 = NewLabel("label2", "Stop", 295, 18);
            this.lblSelectDate = NewLabel("lblSelectDate", "Select Start Date", 10, 95);
            this.lblSelectDate.Visible = false;
            this.monthCalendar1 = new MonthCalendar();
            this.monthCalendar1.Location = new Point(10, 115);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.Visible = false;
            this.dateTimePicker1 = new DateTimePicker();
            this.dateTimePicker1.Location = new Point(200, 115);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(70, 20);
            this.dateTimePicker1.Visible = false;
            this.lblSelectStopDate = NewLabel("lblSelectStopDate", "Select Stop Date", 295, 95);
            this.lblSelectStopDate.Visible = false;
            this.monthCalendar2 = new MonthCalendar();
            this.monthCalendar2.Location = new Point(295, 115);
            this.monthCalendar2.MaxSelectionCount = 1;
            this.monthCalendar2.Name = "monthCalendar2";
            this.monthCalendar2.Visible = false;
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker2.Location = new Point(485, 115);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(70, 20);
            this.dateTimePicker2.Visible = false;
            this.label3 = NewLabel("label3", ":", 0, 0);
            this.label3.Visible = false;
            this.label4 = NewLabel("label4", ":", 0, 0);
            this.label4.Visible = false;
            this.domainUpDownHours = NewDomainUpDown("domainUpDownHours", 0, 0, "12", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11");
            this.domainUpDownMinutes = NewDomainUpDown("domainUpDownMinutes", 0, 0, "00", "15", "30", "45");
            this.domainUpDownAMPM = NewDomainUpDown("domainUpDownAMPM", 0, 0, "AM", "PM");
            this.domainUpDownHours2 = NewDomainUpDown("domainUpDownHours2", 0, 0, "12", "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11");
            this.domainUpDownMinutes2 = NewDomainUpDown("domainUpDownMinutes2", 0, 0, "00", "15", "30", "45");
            this.domainUpDownAMPM2 = NewDomainUpDown("domainUpDownAMPM2", 0, 0, "AM", "PM");
            this.pnlDataDownload.Controls.AddRange(new Control[] { this.lblDataDownload, this.comboBox1, this.label1, this.label2, this.txtDataDownloadDate, this.btnCalendar, this.txtDataDownloadStopDate, this.btnCalendar2, this.btnDownload, this.checkBox1, this.checkBox2, this.lblWarning, this.lblSelectDate, this.monthCalendar1, this.dateTimePicker1, this.lblSelectStopDate, this.monthCalendar2, this.dateTimePicker2, this.label3, this.label4, this.domainUpDownHours, this.domainUpDownMinutes, this.domainUpDownAMPM, this.domainUpDownHours2, this.domainUpDownMinutes2, this.domainUpDownAMPM2 });
            this.pnlDataDownloadOuter.Controls.Add(this.pnlDataDownload);
            // 
            // Dialogs, chart, spare buttons
            // 
            this.saveFileDialog1 = new SaveFileDialog();
            this.saveFileDialog2 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.folderBrowserDialog2 = new FolderBrowserDialog();
            this.chart1 = new Chart();
            this.chart1.ChartAreas.Add(new ChartArea("ChartArea1"));
            this.chart1.Series.Add(new Series("Series1"));
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new Size(300, 200);
            this.chart1.Visible = false;
            this.button1 = NewButton("button1", "button1", 0, 0, 75);
            this.button1.Visible = false;
            this.button2 = NewButton("button2", "button2", 0, 0, 75);
            this.button2.Visible = false;
            // 
            // panel7: the status bar
            // 
            this.panel7 = NewPanel("panel7", 0, 712, 1024, 22);
            this.panel7.BackColor = Color.Black;
            this.panel7.Paint += new PaintEventHandler(this.panel7_Paint);
            this.lblNoConnection = NewLabel("lblNoConnection", "OFFLINE", 724, 5);
            this.lblNoConnection.Font = this.Font;
            this.lblNoConnection.ForeColor = Color.Red;
            this.lblNoConnection.Visible = false;
            this.lblDate = NewLabel("lblDate", "", 875, 5);
            this.lblDate.Font = this.Font;
            this.lblDate.ForeColor = Color.White;
            this.panel7.Controls.Add(this.lblNoConnection);
            this.panel7.Controls.Add(this.lblDate);
            // 
            // Timers
            // 
            this.CollapseTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseTimer.Interval = 200;
            this.CollapseTimer.Tick += new EventHandler(this.CollapseTimer_Tick);
            this.ExpandTimer = new System.Windows.Forms.Timer(this.components);
            this.ExpandTimer.Interval = 25;
            this.ExpandTimer.Tick += new EventHandler(this.ExpandTimer_Tick);
            this.CollapseDelayTimer = new System.Windows.Forms.Timer(this.components);
            this.CollapseDelayTimer.Tick += new EventHandler(this.CollapseDelayTimer_Tick);
            this.OtherDisplaysWaitTimer = new System.Windows.Forms.Timer(this.components);
            this.OtherDisplaysWaitTimer.Tick += new EventHandler(this.OtherDisplaysWaitTimer_Tick);
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new EventHandler(this.ClockTimer_Tick);
            // 
            // Reports
            // 
            this.ClientSize = new Size(1016, 734);
            this.Controls.Add(this.pnlCurrentMeter);
            this.Controls.Add(this.sliderpanel);
            this.Controls.Add(this.buttonpanel);
            this.Controls.AddRange(new Control[] { this.pnlFlow, this.pnlTemperature, this.pnlPressure, this.pnlVOS, this.pnlVOSLabel, this.panel34 });
            this.Controls.AddRange(new Control[] { this.lblMeterStatus, this.pbNormal, this.pbMaintenance, this.pbFail, this.StatusLabel, this.MeterName, this.lblSN, this.lblSystemLinkTests, this.pbLinkNormal, this.pbLinkMaintenance, this.pbLinkFail, this.SystemLinkStatusLabel });
            this.Controls.AddRange(new Control[] { this.pnlCMBReportOuter, this.pnlDataDownloadOuter, this.chart1, this.button1, this.button2 });
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.pnlMenu);
            this.Controls.Add(this.pnlTitle);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Reports";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Reports";
            this.Activated += new EventHandler(this.Reports_Activated);
            this.FormClosed += new FormClosedEventHandler(this.Reports_FormClosed);
            this.Load += new EventHandler(this.Reports_Load);
            this.MouseHover += new EventHandler(this.Reports_MouseHover);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
