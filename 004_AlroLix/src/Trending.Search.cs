/*
 * Lets the user freeze the trend chart at a chosen moment and plot the stored record at or just
 * before it. The date picker and calendar build a numeric target in label4. Its whole part encodes
 * the date and its five decimals hold the fraction of the day. The search button reads that target
 * and walks four ring buffers held by myMainScreen3G (live, minute, hourly, daily), newest to
 * oldest, stopping at the first log that yields a record. A match stops ClockTimer2 and swaps
 * button1 for button2, which restarts the clock; meter toggles write the main screen's shared
 * METER_NUMBER_SELECTED.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime;

namespace AlroLix
{
    public partial class Trending : System.Windows.Forms.Form
    {

        /// <summary>
        /// Each of the four blocks runs the same steps on its own buffer length (2400, 7200, 10000,
        /// 4000). It finds the newest time in the buffer, walks backward from the slot before the
        /// write index until a record's time is at or before the target, then plots that slot. A
        /// later block runs only when the earlier one did not set its found flag, so a match in a
        /// finer log ends the search before coarser logs are read.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            #region variables
            bool bTimestampFoundLiveData = false;
            bool bTimestampFoundMinuteLog = false;
            bool bTimestampFoundHourlyLog = false;
            #endregion



            #region Live Data
            // Month, day and year weights, in that order, matching the MM/dd/yyyy parts weighted
            // in dateTimePicker1_ValueChanged; the same array is passed to every
            // Calc...DoubleTimeString call.
            long[] multipliers = new long[] {31, 1, 372};
            var StartNameString = "";
            var StartIntValueString = 0;
            var tempString = "";
            var tempIntValue = 0;
            var tempIndex    = 0;
            var tempSpan = 0;
            // Slot one behind CurrentDataIndex; adding 2400 before the modulo keeps it
            // non-negative, so an index of 0 gives 2399 and an index of 5 gives 4.
            var CurPointer = ((int)myMainScreen3G.CurrentDataIndex - 1 + 2400) % 2400;
            // The walk's result starts at the newest slot, so a target later than every record
            // plots the newest records.
            tempIndex = CurPointer;
            var i = 0;
            var tempValueDouble = Convert.ToDouble(CalcCurDoubleTimeString(CurPointer, multipliers, 0));
            var LatestValueDouble = tempValueDouble;

            // Reads every other slot, stepping backward with wraparound, and keeps the largest
            // time value. The walk below starts from this maximum, so it runs only if the buffer
            // holds a time later than the target.
            i = 1;
            while (i < 2400)
            {
                LatestValueDouble = Convert.ToDouble(CalcCurDoubleTimeString((CurPointer - i + 2400) % 2400, multipliers, 0));
                if (LatestValueDouble > tempValueDouble)
                {
                    tempValueDouble = LatestValueDouble;
                }
                i = i + 1;
            }

            // Shows the most recent slot's time until the walk overwrites it.
            label3.Text = CalcCurDoubleTimeString(((int)myMainScreen3G.CurrentDataIndex - 1 + 2400) % 2400, multipliers, 0);
            double timeNow = tempValueDouble;
            // Target written by dateTimePicker1_ValueChanged, for example 753036.50000 for noon on
            // 03/15/2024.
            double dateTime = Convert.ToDouble(label4.Text);
            // Kept 2400 above the index so that up to 2400 decrements, each taken modulo 2400,
            // give valid slots; with CurrentDataIndex 0 the walk visits 2399, 2398 and so on down
            // to 0.
            tempSpan = (int)myMainScreen3G.CurrentDataIndex - 1 + 2400;

            // Ends at the first slot whose time is at or before the target, at a slot whose time
            // is not above zero, or after all 2400 slots are read. tempIndex then holds the last
            // slot read (the newest slot when none is read) and tempIntValue how many were read.
            while  ( (tempIntValue < 2400) && (timeNow > 0) && (timeNow > dateTime) )
            { 
                tempIndex = tempSpan % 2400;
                // count first	
                tempIntValue++;

                // calculate time at end of hte array		
                tempString = CalcCurDoubleTimeString(tempIndex, multipliers, StartIntValueString);
                timeNow = Convert.ToDouble(tempString);
                // label3 and label7 are rewritten for every slot read, so after the loop they show
                // the time value and hour:minute:second of the slot that ended the walk;
                // StartNameString is empty, so label7 starts with a space.
                label3.Text = tempString;
                label7.Text = StartNameString +" "
                    + myMainScreen3G.MeterDataArrayCurrent[tempIndex].METER_HOUR.ToString() + ":"+ 
                        myMainScreen3G.MeterDataArrayCurrent[tempIndex].METER_MINUTE.ToString()+":"+ 
                            myMainScreen3G.MeterDataArrayCurrent[tempIndex].METER_SECOND.ToString();
                tempSpan--;
            }
    
            // if we found something older in live data then stop the clock process and show the graph 
            if (tempIntValue != 2400 &&
                myMainScreen3G.MeterDataArrayCurrent[tempIndex].METER_YEAR != 0)
            {
                // process for graphing if it is greater than 0 then plot it.
                if (tempIndex < 2400)
                {                    
                    // Reached only when fewer than 2400 slots were read and that slot's year is
                    // non-zero. Stopping the clock keeps it from resuming its updates over the
                    // plotted record until button2_Click turns it back on.
                    ClockTimer2.Enabled = false;
                    // With two meters, the two-meter plot is drawn only for a four-path meter.
                    // With two meters and any other path count nothing is plotted, yet the buttons
                    // below still swap and the found flag is still set, which ends the search.
                    if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                    {
                        if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                        {
                            UpdateGraph2Meter(tempIndex);
                        }
                    }
                    else
                    {
                        UpdateGraph(tempIndex);
                    }
                    button1.Visible = false;
                    button2.Visible = true;
                    // Setting this skips the minute, hourly and daily searches.
                    bTimestampFoundLiveData = true;
                }
                else
                {
                    bTimestampFoundLiveData = false;
                }
            }

            #endregion
            // The minute block resets every working variable, so no index or count from the live
            // search carries into it.
            if (!bTimestampFoundLiveData)
            {
                #region Minute Data
                multipliers = new long[] { 31, 1, 372 };
                StartNameString = "";
                StartIntValueString = 0;
                tempString = "";
                tempIntValue = 0;
                tempSpan = 0;
                // Same wraparound as the live block over the 7200-slot minute log; an index of 0
                // gives 7199.
                CurPointer = (myMainScreen3G.CurrentMinuteLogIndex - 1 + 7200) % 7200;
                tempIndex = CurPointer;
                i = 0;
                tempValueDouble = Convert.ToDouble(CalcMinDoubleTimeString(CurPointer, multipliers, 0));
                LatestValueDouble = tempValueDouble;

                i = 1;
                // Finds the newest minute-log time, which gates the walk exactly as in the live
                // block.
                while (i < 7200)
                {
                    LatestValueDouble = Convert.ToDouble(CalcMinDoubleTimeString((CurPointer - i + 7200) % 7200, multipliers, 0));
                    if (LatestValueDouble > tempValueDouble)
                    {
                        tempValueDouble = LatestValueDouble;
                    }
                    i = i + 1;
                }

                label3.Text = CalcMinDoubleTimeString((myMainScreen3G.CurrentMinuteLogIndex - 1 + 7200) % 7200, multipliers, 0);
                timeNow = tempValueDouble;
                dateTime = Convert.ToDouble(label4.Text);
                tempSpan = myMainScreen3G.CurrentMinuteLogIndex - 1 + 7200;
                // Same backward walk as the live block; the clock fields for label7 come from
                // MeterDataArrayHistoricAvg inside each minute entry.
                while (tempIntValue < 7200 && timeNow > 0 && timeNow > dateTime)
                {
                    tempIndex = tempSpan % 7200;
                    // count first	
                    tempIntValue++;

                    // calculate time at end of hte array		
                    tempString = CalcMinDoubleTimeString(tempIndex, multipliers, StartIntValueString);
                    timeNow = Convert.ToDouble(tempString);
                    label3.Text = tempString;
                    label7.Text = StartNameString +" "
                        + myMainScreen3G.MeterDataArrayMinuteAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_HOUR.ToString() + ":" +
                            myMainScreen3G.MeterDataArrayMinuteAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_MINUTE.ToString() + ":" +
                                myMainScreen3G.MeterDataArrayMinuteAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_SECOND.ToString();
                    
                    tempSpan--;
                }

                // if we found something older in the minute log then stop the clock process and show the graph 
                if (tempIntValue != 7200 && 
                    myMainScreen3G.MeterDataArrayMinuteAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_YEAR != 0)
                {
                    // process for graphing if it is greater than 0 then plot it.
                    if (tempIndex < 7200)
                    {                    
                        // Reached only when fewer than 7200 slots were read and the minute entry's
                        // year is non-zero.
                        ClockTimer2.Enabled = false;
                        // Same meter and path choice as the live block, using the minute plotting
                        // methods.
                        if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                        {
                            if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                            {
                                UpdateGraphMinute2Meter(tempIndex);
                            }
                        }
                        else
                        {
                            UpdateGraphMinute(tempIndex);
                        }
                        button1.Visible = false;
                        button2.Visible = true;
                        // Ends the search before the hourly log is read.
                        bTimestampFoundMinuteLog = true;
                    }
                    else
                    {
                        bTimestampFoundMinuteLog = false;
                    }
                }

                #endregion

                if (!bTimestampFoundMinuteLog)
                {
                    #region Hourly Data
                    multipliers = new long[] { 31, 1, 372 };
                    StartNameString = "";
                    StartIntValueString = 0;
                    tempString = "";
                    tempIntValue = 0;
                    tempSpan = 0;
                    // 10000-slot hourly log; with CurrentHourlyLogIndex 3 the newest slot is 2,
                    // and with 0 it is 9999.
                    CurPointer = (myMainScreen3G.CurrentHourlyLogIndex - 1+10000) % 10000;
                    tempIndex = CurPointer;
                    i = 0;
                    tempValueDouble = Convert.ToDouble(CalcHourDoubleTimeString(CurPointer , multipliers, 0 ));
                    LatestValueDouble = tempValueDouble;

                    i = 1;
                    // Finds the newest hourly time so the walk runs only when the log reaches past
                    // the target.
                    while (i < 10000)
                    {
                        LatestValueDouble = Convert.ToDouble(CalcHourDoubleTimeString((CurPointer -i+10000)%10000, multipliers, 0));
                        if (LatestValueDouble > tempValueDouble)
                        {
                            tempValueDouble = LatestValueDouble;
                        }
                        i = i + 1;
                    }

                    label3.Text = CalcHourDoubleTimeString((myMainScreen3G.CurrentHourlyLogIndex - 1 + 10000) % 10000, multipliers, 0);
                    timeNow = tempValueDouble;
                    dateTime = Convert.ToDouble(label4.Text);
                    // Kept 10000 above the index so up to 10000 decrements, each taken modulo
                    // 10000, give valid slots.
                    tempSpan = myMainScreen3G.CurrentHourlyLogIndex - 1 + 10000;
                    // Same stop rules as the other walks: time at or before the target, a time not
                    // above zero, or all 10000 slots read.
                    while (tempIntValue < 10000 && timeNow > 0 && timeNow > dateTime)
                    {
                        tempIndex = tempSpan % 10000;
                        // count first	
                        tempIntValue++;

                        // calculate time at end of hte array		
                        tempString = CalcHourDoubleTimeString(tempIndex, multipliers, StartIntValueString);
                        timeNow = Convert.ToDouble(tempString);
                        label3.Text = tempString;
                        label7.Text = StartNameString +" "
                            + myMainScreen3G.MeterDataArrayHourlyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_HOUR.ToString() + ":" +
                                myMainScreen3G.MeterDataArrayHourlyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_MINUTE.ToString() + ":" +
                                    myMainScreen3G.MeterDataArrayHourlyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_SECOND.ToString();
                        tempSpan--;
                    }

                    // if we found something older in the hourly log then stop the clock process and show the graph 
                    if (tempIntValue != 10000 &&
                        myMainScreen3G.MeterDataArrayHourlyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_YEAR != 0)
                    {
                        // process for graphing if it is greater than 0 then plot it.
                        if (tempIndex < 10000)
                        {                    
                            // Reached only when fewer than 10000 slots were read and the hourly
                            // entry's year is non-zero.
                            ClockTimer2.Enabled = false;
                            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                            {
                                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                                {
                                    UpdateGraphHourly2Meter(tempIndex);
                                }
                            }
                            else
                            {
                                UpdateGraphHourly(tempIndex);
                            }
                            button1.Visible = false;
                            button2.Visible = true;
                            // Ends the search before the daily log is read.
                            bTimestampFoundHourlyLog = true;
                        }
                        else
                        {
                            bTimestampFoundHourlyLog = false;
                        }
                    }
                    #endregion

                    /////////////////////////////////////////////
                    /////////////////////////////////////////////
                    //daily logging
                    /////////////////////////////////////////////
                    /////////////////////////////////////////////
                    if (!bTimestampFoundHourlyLog)
                    {
                        #region Daily Data
                        // Last fallback; it keeps no found flag because no log follows it, and it
                        // joins the count, year and slot checks into one condition.
                        multipliers = new long[] { 31, 1, 372 };
                        StartNameString = "";
                        StartIntValueString = 0;
                        tempString = "";
                        tempIntValue = 0;
                        tempSpan = 0;
                        // 4000-slot daily log; an index of 0 gives 3999.
                        CurPointer = (myMainScreen3G.CurrentDailyLogIndex - 1+4000) % 4000;
                        tempIndex = CurPointer;
                        i = 0;
                        tempValueDouble = Convert.ToDouble(CalcDayDoubleTimeString(CurPointer, multipliers, 0));
                        LatestValueDouble = tempValueDouble;

                        i = 1;
                        while (i < 4000)
                        {
                            LatestValueDouble = Convert.ToDouble(CalcDayDoubleTimeString((CurPointer - i +4000)%4000, multipliers, 0));
                            if (LatestValueDouble > tempValueDouble)
                            {
                                tempValueDouble = LatestValueDouble;
                            }
                            i = i + 1;
                        }

                        label3.Text = CalcDayDoubleTimeString((myMainScreen3G.CurrentDailyLogIndex - 1 + 4000) % 4000, multipliers, 0);
                        timeNow = tempValueDouble;
                        dateTime = Convert.ToDouble(label4.Text);
                        tempSpan = myMainScreen3G.CurrentDailyLogIndex - 1 + 4000;
                        // Same backward walk over at most 4000 daily entries.
                        while (tempIntValue < 4000 && timeNow > 0 && timeNow > dateTime)
                        {
                            tempIndex = tempSpan % 4000;
                            // count first	
                            tempIntValue++;

                            // calculate time at end of hte array		
                            tempString = CalcDayDoubleTimeString(tempIndex, multipliers, StartIntValueString);
                            timeNow = Convert.ToDouble(tempString);
                            label3.Text = tempString;
                            label7.Text = StartNameString  +" "+ 
                                myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_HOUR.ToString() +":"+
                                    myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_MINUTE.ToString()+":"+
                                        myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_SECOND.ToString();
                            tempSpan--;
                        }

                        // if we found something older in the daily log then stop the clock process and show the graph 
                        if (tempIntValue != 4000 && 
                            myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER_YEAR != 0 &&
                            tempIndex< 4000)
                        {
                            // If no log yields a record, this is never reached, so the clock keeps
                            // running and button1 stays visible for another try.
                            ClockTimer2.Enabled = false;
                            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
                            {
                                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                                {
                                    UpdateGraphDaily2Meter(tempIndex);
                                }
                            }
                            else
                            {
                                UpdateGraphDaily(tempIndex);
                            }
                            button1.Visible = false;
                            button2.Visible = true;
                        }
                        #endregion
                    }
                }
            }
        }

        private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
        {
            #region variables
            var intBay = 0;
            var day = "";
            var dateString = "";
            double dateDecimal = 0;
            string secondOneRoundedFiveDecimals;
            string dateMinuteString;
            #endregion


            #region date time stuff
            // Only the calendar's start date is used. It is written to txtEndDateBox as
            // MM/dd/yyyy, and the substrings below read fixed positions 0, 3 and 6 of that text.
            DateTime startDateText = monthCalendar2.SelectionRange.Start;
            day = startDateText.ToString("MM/dd/yyyy");
            txtEndDateBox.Text = day;

            dateString = "";
            DateTime time = dateTimePicker1.Value;
            // Seconds since midnight. For 12:00:00 this is 43200, which is 0.5 of a day, formatted
            // as 0.50000 and trimmed to 50000. The largest value, 23:59:59, is still under one day
            // and formats as 0.99999, so the text always starts with 0. before the trim.
            int intDate = time.Second + (time.Minute * 60) + ((time.Hour * 60) * 60);
            string intDateString = intDate.ToString();

            // as decimal
            dateDecimal = (time.Second + (time.Minute * 60) + ((time.Hour * 60) * 60)) / (24*60*60.0);
            // round to 5 decimal places.
            secondOneRoundedFiveDecimals = string.Format("{0:0.00000}", dateDecimal);
            // remove the lead 0. and keep .01234		
            dateMinuteString = secondOneRoundedFiveDecimals.Remove(0, 2);


            // string to value 
            long[] multipliers = new long[] { 31, 1, 372 };

            // form the date that is selected in the date picker field based on calender field.
            dateString = "";
            // Splits back into month, day and year so the parts reach the weights in that order.
            dateString = txtEndDateBox.Text.Substring(0, 2) + '/' +
                        txtEndDateBox.Text.Substring(3, 2) + '/' +
                        txtEndDateBox.Text.Substring(6, 4);


            // calculate integer values back to one string	
            intBay = 0;
            // The lambda reads and advances the captured intBay, so the parts are weighted in
            // order: month by 31, day by 1, year by 372. intBay must be 0 before the Aggregate
            // call, or the weights shift or run past the array.
            Func<long, string, long> bayler = (bay, s) => bay + multipliers[intBay++] * Convert.ToInt64(s);
            string dateTimeString = dateString;
            // Example: 03/15/2024 gives 3*31 + 15*1 + 2024*372 = 93 + 15 + 752928 = 753036.
            // Because 31 times month plus day spans 32 to 403 and a year adds 372, a later date
            // always gives a larger number, for example 12/31 of one year at 403 against 01/01 of
            // the next at 404 relative.
            long ConvertDate = dateTimeString.Split('/').Aggregate((long)0, bayler);

            // add the date to the date decimal to form one double number type	
            label4.Text = ConvertDate.ToString()+ "."+ dateMinuteString;
            #endregion
        }

        /// <summary>
        /// Clicking the date box shows the calendar when hidden and hides it when shown.
        /// </summary>
        private void txtEndDateBox_Click(object sender, System.EventArgs e)
        {
            if (monthCalendar2.Visible == false)
            {
                monthCalendar2.Visible = true;
            }
            else
            {
                monthCalendar2.Visible = false;
            }
        }

        /// <summary>
        /// The calendar button toggles the same calendar as a click on the date box.
        /// </summary>
        private void btnEndCalendar_Click(object sender, System.EventArgs e)
        {
            if (monthCalendar2.Visible == false)
            {
                monthCalendar2.Visible = true;
            }
            else
            {
                monthCalendar2.Visible = false;
            }
        }

        /// <summary>
        /// Resumes the clock that a match in button1_Click stopped and puts the search button back.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            ClockTimer2.Enabled = true;
            button2.Visible = false;
            button1.Visible = true;
        }

        /// <summary>
        /// Moving the mouse off the calendar always hides it, whichever control opened it.
        /// </summary>
        private void monthCalendar2_MouseLeave(object sender, System.EventArgs e)
        {
            monthCalendar2.Visible = false;
        }

        /// <summary>
        /// The chart selection starts at its first entry. Meter switching is set up only for two
        /// meters with four paths and a selected meter of 0 or 1, and the button shown switches to
        /// the other meter. With two meters and another path count, none of these controls is
        /// changed here.
        /// </summary>
        private void Trending_Load(object sender, System.EventArgs e)
        {
            comboChartSelection.SelectedIndex = 0;
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    if(myMainScreen3G.METER_NUMBER_SELECTED == 0)
                    {
                        btnToggleMeter2.Visible = true;
                        btnToggleMeter1.Visible = false;
                        pnlCurrentMeter.Top = 50;
                        pnlCurrentMeter.Visible = true;
                        lblCurrentMeter.Text = "Meter 1 Shown";
                        lblCurrentMeter.Visible = true;
                    }
                    else if (myMainScreen3G.METER_NUMBER_SELECTED == 1)
                    {
                        btnToggleMeter2.Visible = false;
                        btnToggleMeter1.Visible = true;
                        pnlCurrentMeter.Top = 50;
                        pnlCurrentMeter.Visible = true;
                        lblCurrentMeter.Text = "Meter 2 Shown";
                        lblCurrentMeter.Visible = true;
                    }
                    
                }
            }
            else
            {
                // A single-meter setup hides every meter switching control.
                btnToggleMeter1.Visible = false;
                btnToggleMeter2.Visible = false;
                lblCurrentMeter.Visible = false;
                pnlCurrentMeter.Visible = false;
            }


            // setting the engineering units to the values from the main screen.
            lblFlowUnits.Text = myMainScreen3G.lblFlowUnits.Text;
            lblTemperatureUnits.Text = myMainScreen3G.lblTemperatureUnits.Text;
            lblPressureUnits.Text = myMainScreen3G.lblPressureUnits.Text;
            // The speed-of-sound label takes SOSUnitsText from the main screen rather than one of
            // its labels.
            lblVOSUnits.Text = myMainScreen3G.SOSUnitsText;
        }

        /// <summary>
        /// Writes the choice into the main screen's METER_NUMBER_SELECTED, so the selection is held
        /// there. It refreshes the displays for meter 1, then shows the button that switches to
        /// meter 2, the same layout Trending_Load builds for selection 0.
        /// </summary>
        private void btnToggleMeter1_Click(object sender, EventArgs e)
        {
            myMainScreen3G.METER_NUMBER_SELECTED = 0;

            // update the displays to meter 1
            UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);

            btnToggleMeter2.Visible = true;
            btnToggleMeter1.Visible = false;
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 1 Shown";
            lblCurrentMeter.Visible = true;

        }

        /// <summary>
        /// Mirror of btnToggleMeter1_Click: selects meter 2 on the main screen, refreshes for it,
        /// and shows the button that switches back to meter 1.
        /// </summary>
        private void btnToggleMeter2_Click(object sender, EventArgs e)
        {
            myMainScreen3G.METER_NUMBER_SELECTED = 1;

            // update the displays to meter 2
            UpdateDisplays2Meter(myMainScreen3G.METER_NUMBER_SELECTED);

            btnToggleMeter2.Visible = false;
            btnToggleMeter1.Visible = true;
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 2 Shown";
            lblCurrentMeter.Visible = true;
        }

        #region "Component Events"

        /// <summary>
        /// Disposes the component container only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
