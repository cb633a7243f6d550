/*
 * Keeps the Trending window in step with the main screen on two timers. Both ticks copy button
 * enable states from MainScreen3G and refresh the numeric displays, taking the two-meter route
 * only when two meters with four paths are reported. ClockTimer2_Tick, once a meter name is
 * present, also redraws the graph and turns the file counts in the minute, hourly, daily and
 * current-data log folders into start slots of circular logs and their time strings.
 * ClockTimer_Tick rebuilds the flow chart from MeterDataArrayCurrent, a 2400-slot ring whose
 * newest entry is CurrentDataIndex - 1, scales its Y axis from recent samples and labels the time
 * axis.
 */
namespace AlroLix
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.PowerPacks;
    using System.Windows.Forms.DataVisualization.Charting;
    public partial class Trending : System.Windows.Forms.Form
    {
        /// <summary>
        /// Button mirroring runs on every tick; everything after it runs only when the main screen
        /// shows a usable meter name.
        /// </summary>
        private void ClockTimer2_Tick(object sender, System.EventArgs e)
        {


            // These three only ever switch their buttons on, while the next three copy the main
            // screen's state in both directions.
            if (myMainScreen3G.EnableReportsButtons) btnReports.Enabled = true;
            if (myMainScreen3G.EnableEventsandDatabaseButtons) btnEventsandDatabase.Enabled = true;
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2) btnAGA10.Enabled = true;
            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            btnDeviceUtilities.Enabled = myMainScreen3G.btnDeviceUtilities.Enabled;

            // A name of "0", "0 ", empty or null counts as no meter, and the tick then stops after
            // the buttons.
            if((myMainScreen3G.MeterName.Text != "0 ") && (myMainScreen3G.MeterName.Text != "0") && (myMainScreen3G.MeterName.Text != "") && (myMainScreen3G.MeterName.Text != null) )
            {
                // With two meters, the displays refresh only for a four-path meter with meter 0 or
                // 1 selected; both branches pass that same number.
                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) // 4 Path
                    {
                        if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                        {
                            UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);
                        }
                        else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                        {
                            UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);
                        }
                    }
                }
                else
                {
                    UpdateDisplays();
                }

                if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                {
                    if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) // 4 Path
                    {
                        UpdateGraph2Meter(-1);
                    }
                }
                else
                {
                    UpdateGraph(-1);
                }

                string CBMMinuteAverageLogsDir = "";
                string CBMMinuteAverageLogsDir_default = "";
                // With an address known, logs are under Root\Dir\IP-serial, or Root\IP-serial\Dir
                // when SwitchFileStructure is set. Without one, they are read from Root\Dir\ with
                // a trailing backslash.
                if (myMainScreen3G.CommunicationsParameters.IPAddress != null && myMainScreen3G.CommunicationsParameters.IPAddress != "")
                {
                    CBMMinuteAverageLogsDir_default = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" 
                    + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixMinuteDataDir;
                    CBMMinuteAverageLogsDir = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixMinuteDataDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" 
                    + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString();

                    if(myMainScreen3G.SwitchFileStructure) CBMMinuteAverageLogsDir = CBMMinuteAverageLogsDir_default;

                }
                else
                {
                    CBMMinuteAverageLogsDir = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixMinuteDataDir + "\\";
                }

                // Directory.GetFiles throws if the folder does not exist, which ends the tick
                // before the later folders are read.
                var CBMExistingMinuteLogFiles = from file in System.IO.Directory.GetFiles(CBMMinuteAverageLogsDir, "CBMMinuteAverage_*.bin")
                                                orderby file descending
                                                select file;


                var CBMExistingMinuteLogFilesString = CBMExistingMinuteLogFiles.ToArray();
                int NosCBMMinuteLogFiles = CBMExistingMinuteLogFilesString.Length;
                // The count is capped at the ring size of 7200 slots.
                if (NosCBMMinuteLogFiles > 7200) NosCBMMinuteLogFiles = 7200;

                // Steps back from the current minute slot by the file count, with 7200 added first
                // so an index within the ring stays non-negative. Index 100 with 300 files gives
                // (100 - 300 + 7200) % 7200 = 7000; with all 7200 files it lands back on 100.
                Int32 MinuteStartIndx = (Int32)(myMainScreen3G.CurrentMinuteLogIndex - NosCBMMinuteLogFiles + 7200)
                                        % 7200;
                // The same three values are passed unchanged to every time-string call in this
                // file.
                Int64[] BinNumberOfDaysMinMM_DD_YY = { 31L, 1L, 372L };

                // Of all the time strings built in this method, only this start string and the
                // current-point string below are shown, in label9 and label10.
                String StartMinuteTime = CalcMinDoubleTimeString(MinuteStartIndx, BinNumberOfDaysMinMM_DD_YY, 0);
                label9.Text = StartMinuteTime;

                // CurrentDataIndex - 1 wrapped into 0-2399 is the newest current-data slot; an
                // index of 0 gives 2399.
                String CurPointTime = CalcCurDoubleTimeString((((Int32)myMainScreen3G.CurrentDataIndex - 1) + 2400)
                                                              % 2400, BinNumberOfDaysMinMM_DD_YY, 0);
                label10.Text = CurPointTime;

                double CurTOD = Convert.ToDouble(StartMinuteTime);
                double StartTOD = Convert.ToDouble(CurPointTime);

                // Hourly logs repeat the minute steps with a 10000-slot ring and the
                // CBMHourlyAverage_ file pattern.
                string CBMHourlyAverageLogsDir = "";
                string CBMHourlyAverageLogsDir_default = "";

                if (myMainScreen3G.CommunicationsParameters.IPAddress != null && myMainScreen3G.CommunicationsParameters.IPAddress != "")
                {
                    CBMHourlyAverageLogsDir_default = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" 
                    + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixHourlyDataDir;
                    CBMHourlyAverageLogsDir = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixHourlyDataDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() 
                    + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString();

                    if (myMainScreen3G.SwitchFileStructure) CBMHourlyAverageLogsDir = CBMHourlyAverageLogsDir_default;
                }
                else
                {
                    CBMHourlyAverageLogsDir = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixHourlyDataDir + "\\";
                }

                var CBMExistingHourlyLogFiles = from file in System.IO.Directory.GetFiles(CBMHourlyAverageLogsDir, "CBMHourlyAverage_*.bin")
                                                orderby file descending
                                                select file;


                var CBMExistingHourlyLogFilesString = CBMExistingHourlyLogFiles.ToArray();
                Int32 NosCBMHourlyLogFiles = CBMExistingHourlyLogFilesString.Length;
                if (NosCBMHourlyLogFiles > 10000) NosCBMHourlyLogFiles = 10000;

                // Hourly index 5 with 20 files gives (5 - 20 + 10000) % 10000 = 9985.
                Int32 HourlyStartIndx = (Int32)(myMainScreen3G.CurrentHourlyLogIndex - NosCBMHourlyLogFiles + 10000)
                                        % 10000;

                String StartHourTime = CalcHourDoubleTimeString(HourlyStartIndx, BinNumberOfDaysMinMM_DD_YY, 0);

                CurPointTime = CalcCurDoubleTimeString((((Int32)myMainScreen3G.CurrentDataIndex - 1) + 2400)
                                                       % 2400, BinNumberOfDaysMinMM_DD_YY, 0);

                CurTOD = Convert.ToDouble(StartHourTime);
                StartTOD = Convert.ToDouble(CurPointTime);

                // Daily logs repeat the same steps with a 4000-slot ring and the CBMDailyAverage_
                // file pattern.
                string CBMDailyAverageLogsDir = "";
                string CBMDailyAverageLogsDir_default = "";
                if (myMainScreen3G.CommunicationsParameters.IPAddress != null && myMainScreen3G.CommunicationsParameters.IPAddress != "")
                {
                    CBMDailyAverageLogsDir_default = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" 
                    + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixDailyDataDir;
                    CBMDailyAverageLogsDir = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixDailyDataDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" 
                    + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString();

                    if (myMainScreen3G.SwitchFileStructure) CBMDailyAverageLogsDir = CBMDailyAverageLogsDir_default;
                }
                else
                {
                    CBMDailyAverageLogsDir = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixDailyDataDir + "\\";
                }

                var CBMExistingDailyLogFiles = from file in System.IO.Directory.GetFiles(CBMDailyAverageLogsDir, "CBMDailyAverage_*.bin")
                                               orderby file descending
                                               select file;


                var CBMExistingDailyLogFilesString = CBMExistingDailyLogFiles.ToArray();
                Int32 NosCBMDailyLogFiles = CBMExistingDailyLogFilesString.Length;
                if (NosCBMDailyLogFiles > 4000) NosCBMDailyLogFiles = 4000;

                // Daily index 3999 with 4000 files gives (3999 - 4000 + 4000) % 4000 = 3999.
                Int32 DailyStartIndx = (Int32)(myMainScreen3G.CurrentDailyLogIndex - NosCBMDailyLogFiles + 4000)
                                        % 4000;

                String StartDailyTime = CalcDayDoubleTimeString(DailyStartIndx, BinNumberOfDaysMinMM_DD_YY, 0);

                CurPointTime = CalcCurDoubleTimeString((((Int32)myMainScreen3G.CurrentDataIndex - 1) + 
                                                        2400)
                                                       % 2400, BinNumberOfDaysMinMM_DD_YY, 0);

                CurTOD = Convert.ToDouble(StartDailyTime);
                StartTOD = Convert.ToDouble(CurPointTime);

                string CBMCurrentDataLogsDir = "";
                string CBMCurrentDataLogsDir_default = "";
                if (myMainScreen3G.CommunicationsParameters.IPAddress != null && myMainScreen3G.CommunicationsParameters.IPAddress != "")
                {
                    CBMCurrentDataLogsDir_default = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" 
                    + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixCurrentDataDir;
                    CBMCurrentDataLogsDir = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCurrentDataDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() 
                    + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString();
                    if (myMainScreen3G.SwitchFileStructure) CBMCurrentDataLogsDir = CBMCurrentDataLogsDir_default;
                }
                else
                {
                    CBMCurrentDataLogsDir = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCurrentDataDir + "\\";
                }

                // Current-data files use the 2400-slot ring that MeterDataArrayCurrent indexes,
                // with the CBMDataLog_ file pattern.
                var CurrentDataLogFiles = from file in System.IO.Directory.GetFiles(CBMCurrentDataLogsDir, "CBMDataLog_*.bin")
                                          orderby file descending
                                          select file;


                var CurrentDataLogFilesString = CurrentDataLogFiles.ToArray();
                int NosCurrentDataLogFiles = CurrentDataLogFilesString.Length;
                if (NosCurrentDataLogFiles > 2400) NosCurrentDataLogFiles = 2400;

                // Unlike the other three rings, this start steps back from CurrentDataIndex
                // itself: index 10 with all 2400 files gives slot 10, and index 10 with 30 files
                // gives 2380.
                Int32 MinuteStartTimeIndx = ((Int32)myMainScreen3G.CurrentDataIndex - NosCurrentDataLogFiles + 2400)
                                            % 2400;

                String StartPointTime = CalcCurDoubleTimeString(MinuteStartTimeIndx, BinNumberOfDaysMinMM_DD_YY, 0);

                CurPointTime = CalcCurDoubleTimeString((((Int32)myMainScreen3G.CurrentDataIndex - 1) 
                                                        + 2400) 
                                                       % 2400, 
                                                       BinNumberOfDaysMinMM_DD_YY, 0);

                CurTOD = Convert.ToDouble(StartPointTime);
                StartTOD = Convert.ToDouble(CurPointTime);

            }
        }

        /// <summary>
        /// Redraws the trend chart on every tick. Indices here run up to 2399, so
        /// MeterDataArrayCurrent must hold at least 2400 entries.
        /// </summary>
        private void ClockTimer_Tick(object sender, System.EventArgs e)
        {
            int i;
            int NumPoints;
            
            if(myMainScreen3G.EnableReportsButtons) btnReports.Enabled = true;
            if(myMainScreen3G.EnableEventsandDatabaseButtons)  btnEventsandDatabase.Enabled = true;
            if(myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2) btnAGA10.Enabled = true;

            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            btnDeviceUtilities.Enabled = myMainScreen3G.btnDeviceUtilities.Enabled;
            // While the main screen shows no connection, this window's no-connection label takes
            // the date label's place and the date is hidden.
            if(myMainScreen3G.lblNoConnection.Visible)
	        {
                lblNoConnection.Left = lblDate.Left;
                lblNoConnection.Top = lblDate.Top;
		        lblDate.Visible = false;
                lblNoConnection.Visible = true;
            }
	        else
	        {
                lblDate.Visible = true;
                lblNoConnection.Visible = false;
            }
	        // Link-status images and text are copied, not worked out here, so they follow whatever
	        // the main screen last showed.
	        pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
            pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
	        pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
	        SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
            lblDate.Text = myMainScreen3G.PublicTimeString;
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) // 4 Path
                {
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);
                    }
                }
            }
            else
            {
                UpdateDisplays();
            }
            // Removes points from the end down to index 1 and keeps point 0: with 5 points it
            // removes 4, 3, 2 and 1. The kept point is dropped only after the first new point is
            // added below, so the series is not emptied in between.
            NumPoints = chtTrending.Series["Series1"].Points.Count;
            for(i = 0;i < NumPoints - 1;i ++)
	        {
                chtTrending.Series["Series1"].Points.RemoveAt(NumPoints - i - 1);
            }
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            
            // X runs from 0 to 100 with a major grid line every 20.
            chtTrending.ChartAreas[0].AxisX.Maximum = 100;
            chtTrending.ChartAreas[0].AxisX.Minimum = 0;
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisX.Maximum - chtTrending.ChartAreas[0].AxisX.Minimum) / 5;
	        
	        // Adds 2400 before subtracting so the unsigned arithmetic does not drop below zero.
	        // CurrentDataIndex 50 with CurrentPointCount 101 gives 2349.
	        int first = (int)((myMainScreen3G.CurrentDataIndex + 2400 - (ulong)CurrentPointCount) % 2400);
	        float  maxVolVal = (float)myMainScreen3G.MeterDataArrayCurrent[first].METER_FLOW;
	        float  minVolVal = (float)myMainScreen3G.MeterDataArrayCurrent[first].METER_FLOW;
	
	        // Scans 101 samples, first through first + 100 and wrapping at 2400, for the smallest
	        // and largest flow.
	        for(i = 0;i <= 100;i ++)
	        {
		        if(myMainScreen3G.MeterDataArrayCurrent[(first + i) % 2400].METER_FLOW > maxVolVal)
		        {
                    maxVolVal = (float)myMainScreen3G.MeterDataArrayCurrent[(first + i) % 2400].METER_FLOW;
                }
		        if(myMainScreen3G.MeterDataArrayCurrent[(first + i) % 2400].METER_FLOW < minVolVal)
		        {
			        minVolVal = (float)myMainScreen3G.MeterDataArrayCurrent[(first + i) % 2400].METER_FLOW;
                }
            }
            // Widens the range: max gains the spread once, then min drops by twice the new spread.
            // Min 10 and max 20 give max 30 and min 10 - 2 * 20 = -30.
            maxVolVal = maxVolVal + (maxVolVal - minVolVal);
            float newMinVolVal = minVolVal;
            minVolVal = minVolVal - 2 * (maxVolVal - minVolVal);
            // Flow whose lowest sample is at least 0 is not drawn below zero, so the -30 above
            // becomes 0.
            if((minVolVal <= 0) && (newMinVolVal >= 0))
	        {
                minVolVal = 0;
            }
            // A non-negative max is truncated to an integer and raised to the next multiple of 5,
            // plus one more step of 5: 30 becomes 35 and 32.6 becomes 40.
            if(maxVolVal >= 0)
	        {
                if((Int32)maxVolVal % 5 != 0)
		        {
                    maxVolVal = (Int32)maxVolVal + (5 - (Int32)maxVolVal % 5) + 5;
		        }
		        else
		        {
                    maxVolVal = (Int32)maxVolVal + 5;
                }
	        }
            // A negative min is pushed at least 5 further below its integer part, so the lowest
            // samples keep some margin.
            if(minVolVal < 0)
	        {
		        if((Int32)minVolVal % 5 != 0)
		        {
                    minVolVal = (Int32)minVolVal - (5 - ((Int32)minVolVal % 5)) - 5;
		        }
		        else
		        {
                    minVolVal = (Int32)minVolVal - 5;
                }
            }
            chtTrending.ChartAreas[0].AxisY.Maximum = (double)maxVolVal;
            chtTrending.ChartAreas[0].AxisY.Minimum = (double)minVolVal;

            // The labels show max, midpoint and min rounded to whole numbers: a 0 to 40 axis gives
            // "40", "20" and "0".
            lblYVal5.Text = String.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Maximum);
            lblYVal3.Text = String.Format("{0:0}",((chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2));
            lblYVal2.Text = String.Format("{0:0}",  chtTrending.ChartAreas[0].AxisY.Minimum);
            lblYVal1.Text = lblFlowUnits.Text;
            // Y gets four labelled intervals, while the major grid set in the loop below uses
            // fifths. On 0 to 40 that gives steps of 10 and grid lines every 8.
            chtTrending.ChartAreas[0].AxisY.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 4;
            chtTrending.ChartAreas[0].RecalculateAxesScale();

            double maxVolTemp = chtTrending.ChartAreas[0].AxisY.Maximum;
            maxVolTemp.ToString();
            double minVolTemp = chtTrending.ChartAreas[0].AxisY.Minimum;
            minVolTemp.ToString();
            double numVolInt = chtTrending.ChartAreas[0].AxisY.Interval;
            numVolInt.ToString();
            double scrollSize = chtTrending.ChartAreas[0].AxisY.ScaleView.Size;
            scrollSize.ToString();

            // Read again after the trim, so this is 1 when a point was kept and 0 when the chart
            // was empty.
            NumPoints = chtTrending.Series["Series1"].Points.Count;
            int lastLoggedDataIndex = (int)(myMainScreen3G.CurrentDataIndex - 1 + 2400) % 2400;
            int k = lastLoggedDataIndex;
            int n = 0;
	        // n is the oldest slot to plot so that CurrentPointCount points end at k. With k 50
	        // and 101 points it wraps to 50 + 2400 - 100 = 2350, covering slots 2350-2399 and then
	        // 0-50.
	        if(k < (CurrentPointCount - 1))
	        {
		        n = k + 2400 - (CurrentPointCount - 1);
	        }
	        else
	        {
                n = k - (CurrentPointCount - 1);
            }
	
	        for(i = 0; i < CurrentPointCount;i ++)
	        {
                int i1 = (n + i + 2400) % 2400;
		        // X is the plot position i, not the slot number, so the newest sample sits at x =
		        // CurrentPointCount - 1.
		        chtTrending.Series["Series1"].Points.AddXY((double)i, (double)myMainScreen3G.MeterDataArrayCurrent[i1].METER_FLOW);
		        // Drops the point kept from the trim once a new first point exists, leaving
		        // exactly CurrentPointCount points.
		        if((i == 0) && (NumPoints > 0))
		        {
			        chtTrending.Series["Series1"].Points.RemoveAt(0);
		        }
		        chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 5; 
                chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;

                // The time labels read the newest slot and the slots 20, 40, 60, 80 and 100 back,
                // matching the 20-wide X grid; elements 3-5 become HH:MM:SS. If CurrentPointCount
                // is 0, this loop never runs and every label keeps its old text.
                lblTime6.Text = String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[3]) +       ":" +
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[4]) +       ":" +
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[5]);

                lblTime5.Text = String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 20 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[3]) +    ":" +
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 20 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[4]) +    ":" +
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 20 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[5]);

                lblTime4.Text = String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 40 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[3]) +    ":" + 
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 40 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[4]) +    ":" + 
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 40 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[5]);
                
                lblTime3.Text = String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 60 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[3]) + ":" + 
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 60 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[4]) + ":" + 
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 60 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[5]);

                lblTime2.Text = String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 80 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[3]) + ":" +
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 80 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[4]) + ":" +
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 80 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[5]);

                lblTime1.Text = String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[3]) + ":" +
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[4]) + ":" +
                                String.Format("{0:00}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[5]);

                // Elements 0-2 become YYYY/MM/DD, with the year padded to four digits and month
                // and day to two.
                lblDate6.Text = String.Format("{0:0000}",   myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[0]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[1]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[2]);

                lblDate5.Text = String.Format("{0:0000}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 20 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[0]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 20 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[1]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 20 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[2]);

                lblDate4.Text = String.Format("{0:0000}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 40 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[0]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 40 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[1]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 40 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[2]);

                lblDate3.Text = String.Format("{0:0000}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 60 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[0]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 60 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[1]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 60 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[2]);

                lblDate2.Text = String.Format("{0:0000}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 80 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[0]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 80 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[1]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 80 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[2]);

                lblDate1.Text = String.Format("{0:0000}",   myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[0]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[1]) + "/" +
                                String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[2]);

                // The end date and time come from the newest slot and the start from 100 slots
                // back, written month/day/year and hour:minute:second with two-digit fields.
                txtEndDateBox.Text = String.Format("{0:00}",    myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_MONTH) + "/" +
                                     String.Format("{0:00}",    myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_DAY) + "/" +
                                     String.Format("{0:00}",    myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_YEAR);

                txtStartDateBox.Text = String.Format("{0:00}",  myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_MONTH) + "/" +
                                       String.Format("{0:00}",  myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_DAY) + "/" +
                                       String.Format("{0:00}",  myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_YEAR);

                txtEndTime.Text = String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_HOUR) + ":" +
                                  String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_MINUTE) + ":" +
                                  String.Format("{0:00}",     myMainScreen3G.MeterDataArrayCurrent[lastLoggedDataIndex].METER_SECOND);

                txtStartTime.Text = String.Format("{0:00}",  myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_HOUR) + ":" +
                                    String.Format("{0:00}",  myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_MINUTE) + ":" +
                                    String.Format("{0:00}",  myMainScreen3G.MeterDataArrayCurrent[(lastLoggedDataIndex - 100 + 2400) % 2400].METER_SECOND);
            }

        }

    }
}
