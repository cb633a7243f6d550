/*
 * Part of the EventsandDatabase form: it slides the side menu in and out with timers, mirrors the
 * main screen's connection and meter status once per clock tick, builds and draws a month
 * calendar, and filters decoded event rows into an 11-row display. UpdateCalendarStructure fills
 * CalendarInfo, which UpdateCalendar indexes by month counted from the first entry's year. A
 * calendar click sets CalendarDaySelected, and btnGo_Click later turns it into a date string.
 * btnGo_Click, btnMagnify_Click and btnSearchX_Click share the TimeStringsSearch and
 * EventArraySearch arrays, which vScrollBar3 pages through, while vScrollBar1 pages the unfiltered
 * decoded arrays.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using FS_Data_Acquisition_Namespace;
using System.IO.Compression;

namespace AlroLix
{
    public partial class EventsandDatabase : Form
    {
        /// <summary>
        /// Collapse step for the side menu, normally started by CollapseDelayTimer_Tick. The first
        /// two ticks only count (CollapseTimerCount goes 0 to 1, then 1 to 2); on the third tick
        /// the panel is closed in a single step rather than animated. ExpandTimer is switched off
        /// on every tick so that an expand and a collapse never run together.
        /// </summary>
        private void CollapseTimer_Tick(System.Object sender, System.EventArgs e)
        {
            ExpandTimer.Enabled = false;

            if (CollapseTimerCount >= 2)
            {
                if (buttonpanel.Width > 0)
                {
                    // Zero width hides the menu, and the slider panel is then moved to the form's
                    // left edge, which is the new panel width of 0.
                    buttonpanel.Width = 0;
                    sliderpanel.Left = buttonpanel.Width;
                    btnLeftArrow.Visible = false;
                    // The right arrow takes over the left arrow's position, so the control that
                    // reopens the menu appears where the close control was.
                    btnRightArrow.Top = btnLeftArrow.Top;
                    btnRightArrow.Visible = true;
                    // Once the panel is closed, the timer stops itself, so later ticks do not
                    // rerun the collapse.
                    CollapseTimer.Enabled = false;
                }
                else if (buttonpanel.Width <= 0)
                {
                    // The panel is already closed, so only the arrows are set and both collapse
                    // timers are stopped.
                    btnLeftArrow.Visible = false;
                    btnRightArrow.Visible = true;
                    CollapseDelayTimer.Enabled = false;
                    CollapseTimer.Enabled = false;
                }
                else
                {
                    CollapseDelayTimer.Enabled = false;
                }
            }
            else
            {
                CollapseTimerCount += 1;
            }
        }

        /// <summary>
        /// Expand step for the side menu. It switches CollapseTimer off first so a pending collapse
        /// cannot undo the expansion. The work is spread over two ticks: a narrow menu is widened
        /// on the first tick while the timer keeps running, and on the next tick the width equals
        /// FullMenuButtonSize, so the equality branch finishes and the timer stops itself.
        /// </summary>
        private void ExpandTimer_Tick(System.Object sender, System.EventArgs e)
        {
            CollapseTimer.Enabled = false;
            if (btnHealthOverview.Width < FullMenuButtonSize)
            {
                // All thirteen menu buttons are set to the same full width so they line up in the
                // reopened panel.
                btnHealthOverview.Width = FullMenuButtonSize;
                btnChartsandGraphs.Width = FullMenuButtonSize;
                btnReports.Width = FullMenuButtonSize;
                btnEventsandDatabase.Width = FullMenuButtonSize;
                btnTrending.Width = FullMenuButtonSize;
                btnWaveform.Width = FullMenuButtonSize;
                btnAGA10.Width = FullMenuButtonSize;
                btnConfigurationAudit.Width = FullMenuButtonSize;
                btnDeviceUtilities.Width = FullMenuButtonSize;
                btnConfigurationWizard.Width = FullMenuButtonSize;
                btnDiagnostics2.Width = FullMenuButtonSize;
                btnReference.Width = FullMenuButtonSize;
                btnVelocityProfile.Width = FullMenuButtonSize;
                // The panel is 18 pixels wider than a button. For example, a FullMenuButtonSize of
                // 200 gives a panel width of 218.
                buttonpanel.Width = (btnHealthOverview.Width + 18);
            }
            else if (btnHealthOverview.Width == FullMenuButtonSize)
            {
                // Second pass: the width is set again from FullMenuButtonSize instead of a
                // button's width, so the panel ends at exactly full size + 18 before the timer
                // stops.
                buttonpanel.Width = (FullMenuButtonSize + 18);
                btnChartsandGraphs.Width = FullMenuButtonSize;
                btnReports.Width = FullMenuButtonSize;
                btnEventsandDatabase.Width = FullMenuButtonSize;
                btnTrending.Width = FullMenuButtonSize;
                btnWaveform.Width = FullMenuButtonSize;
                btnAGA10.Width = FullMenuButtonSize;
                btnConfigurationAudit.Width = FullMenuButtonSize;
                btnDeviceUtilities.Width = FullMenuButtonSize;
                btnConfigurationWizard.Width = FullMenuButtonSize;
                btnDiagnostics2.Width = FullMenuButtonSize;
                btnReference.Width = FullMenuButtonSize;
                btnVelocityProfile.Width = FullMenuButtonSize;
                ExpandTimer.Enabled = false;
            }
            else
            {
                // A first button wider than full size is left alone, and the timer stops.
                ExpandTimer.Enabled = false;
            }
            // Runs on every expand tick, so the slider panel always starts right where the button
            // panel ends, and the left arrow is shown level with this form's own menu button.
            sliderpanel.Left = buttonpanel.Width;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnEventsandDatabase.Top;
            btnLeftArrow.Visible = true;
        }

        /// <summary>
        /// Delay before a collapse. The counter runs 0 to 3 over the first three ticks, and on the
        /// fourth tick it resets to 0. The collapse starts only if OKToCollapseButtonsAndPanels is
        /// true at that moment; either way this timer stops, so each enable gives at most one
        /// collapse attempt.
        /// </summary>
        private void CollapseDelayTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (CollapseDelayTimerCount >= 3)
            {
                CollapseDelayTimerCount = 0;
                if (OKToCollapseButtonsAndPanels == true)
                {
                    // CollapseTimerCount is reset so the collapse again waits its two counting
                    // ticks before it acts.
                    CollapseTimerCount = 0;
                    CollapseTimer.Enabled = true;
                }
                CollapseDelayTimer.Enabled = false;
            }
            else
            {
                CollapseDelayTimerCount += 1;
            }
        }

        /// <summary>
        /// Counts three ticks and stops itself on the fourth, resetting OtherDisplaysWaitTimerCount
        /// to 0 so that the next enable waits the full four ticks again.
        /// </summary>
        private void OtherDisplaysWaitTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (OtherDisplaysWaitTimerCount >= 3)
            {
                OtherDisplaysWaitTimerCount = 0;
                OtherDisplaysWaitTimer.Enabled = false;
            }
            else
            {
                OtherDisplaysWaitTimerCount += 1;
            }
        }

        /// <summary>
        /// Runs after the form has closed. It works in the per-unit event log folder, built as
        /// root\IP-serial\event-log-folder from the main screen's settings. Directory.GetFiles
        /// throws if that folder does not exist, so the folder must be there before the form
        /// closes.
        /// </summary>
        private void EventsandDatabase_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            string UnitEventLogDirectoryName;
            UnitEventLogDirectoryName = myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString() + "\\" + myMainScreen3G.AlroLixEventLogDir;

            // Every TempEventLog*.bin file in the unit folder is deleted when the form closes, so
            // those files last only while this form is open.
            string[] FilesTemp = System.IO.Directory.GetFiles(UnitEventLogDirectoryName, "TempEventLog*.bin").OrderBy(file => file).ToArray();
            int NumberEventFilesTemp = FilesTemp.Length;
            if (NumberEventFilesTemp > 0)
            {
                for (int i = 0; i < NumberEventFilesTemp; i++)
                {
                    var EventFilenameTemp = FilesTemp[i];
                    System.IO.File.Delete(EventFilenameTemp);
                }
            }

            string[] Files = System.IO.Directory.GetFiles(UnitEventLogDirectoryName, "EventLog*.bin").OrderBy(file => file).ToArray();
            int NumberEventFiles = Files.Length;
            if (NumberEventFiles > 0)
            {
                for (int i = 0; i < NumberEventFiles; i++)
                {
                }
            }
            FilesTemp = null;
            NumberEventFilesTemp = 0;

            Files = null;
            NumberEventFiles = 0;

            // Clearing the main screen's reference tells it that this form is gone.
            // HomeButton_Click relies on this, because it calls Close on that same reference.
            myMainScreen3G.EventsandDatabase1 = null;
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Close raises FormClosed, which clears myMainScreen3G.EventsandDatabase1. That is why the
        /// lines after Close use only myMainScreen3G and never the cleared reference.
        /// </summary>
        private void HomeButton_Click(System.Object sender, System.EventArgs e)
        {
            myMainScreen3G.EventsandDatabase1.Close();
            myMainScreen3G.Show();
            myMainScreen3G.BringToFront();
        }

        /// <summary>
        /// Each time this form gets focus, every menu button is deselected and only this form's
        /// button is highlighted. ButtonSelected 3 is the value this form uses for its own entry.
        /// </summary>
        private void EventsandDatabase_Activated(System.Object sender, System.EventArgs e)
        {
            DeSelectAllButtons();
            btnEventsandDatabase.BackgroundImage = Properties.Resources.SelectedMainButton;
            btnRightArrow.Top = btnEventsandDatabase.Top;
            btnRightArrow.Visible = false;
            btnLeftArrow.Top = btnEventsandDatabase.Top;
            btnLeftArrow.Visible = true;
            ButtonSelected = 3;
        }

        /// <summary>
        /// Runs on each clock tick and copies the main screen's state onto this form. Reports,
        /// events and AGA10 buttons can only be turned on here, never off, while the wizard,
        /// waveform and utilities buttons follow the main screen's Enabled values both ways.
        /// </summary>
        private void ClockTimer_Tick(System.Object sender, System.EventArgs e)
        {
            if (myMainScreen3G.EnableReportsButtons == true)
            {
                btnReports.Enabled = true;
            }
            if (myMainScreen3G.EnableEventsandDatabaseButtons == true)
            {
                btnEventsandDatabase.Enabled = true;
            }
            // AGA10 is enabled whenever the meter count read by the main screen is anything other
            // than 2.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
            {
                btnAGA10.Enabled = true;
            }
            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            btnDeviceUtilities.Enabled = myMainScreen3G.btnDeviceUtilities.Enabled;
            // The no-connection label takes the date label's place, so only one of the two is
            // visible at a time.
            if (myMainScreen3G.lblNoConnection.Visible == true)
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
            pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
            pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
            pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
            SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
            lblDate.Text = myMainScreen3G.PublicTimeString;

            // With two meters, values are refreshed only when the meter has 4 paths and the
            // selected meter is 0 or 1. In every other two-meter case the text boxes keep their
            // last values. With any other meter count, the single-meter refresh runs.
            if ((myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2))
            {
                if ((myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4))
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
        }

        /// <summary>
        /// Shows the main screen's current meter readings on this form. Flow, temperature, pressure
        /// and speed of sound are written with one decimal place, so 12.345 is shown as "12.3".
        /// </summary>
        private void UpdateDisplays()
        {
            txtFlow.Text = String.Format("{0:0.0}", myMainScreen3G.MeterData.METER_FLOW);
            txtTemperature.Text = String.Format("{0:0.0}", myMainScreen3G.MeterData.METER_TEMPERATURE_FLUID);
            txtPressure.Text = String.Format("{0:0.0}", myMainScreen3G.MeterData.METER_PRESSURE);
            txtVOS.Text = String.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_AVERAGE);

            // A state vector of 0 or 16384 shows NORMAL, exactly 4 shows ALERT, and any other
            // value falls through to FAIL. Only one of the three status images is coloured at a
            // time; the other two are set to the gray image.
            if ((myMainScreen3G.MeterData.METER_STATE_VECTOR == 0) || (myMainScreen3G.MeterData.METER_STATE_VECTOR == 16384))
            {
                StatusLabel.Text = "NORMAL";
                pbNormal.Image = AlroLix.Properties.Resources.GreenStatusSmall;
                pbMaintenance.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            }
            else if (myMainScreen3G.MeterData.METER_STATE_VECTOR == 4)
            {
                StatusLabel.Text = "ALERT";
                pbNormal.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = AlroLix.Properties.Resources.OrangeStatusSmall;
                pbFail.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
            }
            else if ((myMainScreen3G.MeterData.METER_STATE_VECTOR != 0) && (myMainScreen3G.MeterData.METER_STATE_VECTOR != 4) && (myMainScreen3G.MeterData.METER_STATE_VECTOR != 16384))
            {
                StatusLabel.Text = "FAIL";
                pbNormal.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = AlroLix.Properties.Resources.RedStatusSmall;
            }
            else
            {
                StatusLabel.Text = "FAIL";
                pbNormal.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = AlroLix.Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = AlroLix.Properties.Resources.RedStatusSmall;
            }
            // The tag is stored as 12 words, each holding two characters with the high byte first,
            // which gives a 24-character name. For example, a word 0x4142 adds 'A' and then 'B'.
            string MeterTagNameString = "";
            for (int i = 0; i < 12; i++)
            {
                MeterTagNameString += Convert.ToString((char)((myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xff00) >> 8));
                MeterTagNameString += Convert.ToString((char)(myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xff));
            }
            MeterName.Text = MeterTagNameString;
        }

        public void UpdateCalendarStructure()
        {
            // Year, Month, # Days in Month, LeapYear, First Day of Month Day of Week
            CalendarInfo[0].Year = 2014;
            // Months are numbered 0 to 11 throughout the table, so entry 0 is the first January,
            // and its first day sits in column 3 of the 42-button grid.
            CalendarInfo[0].Month = 0;
            CalendarInfo[0].FirstDayOfMonthDayOfWeek = 3;
            CalendarInfo[0].NumberOfDaysInMonth = 31;
            CalendarInfo[0].LeapYear = false;

            // Working table of starting columns, one per month slot. Each pass of the loop
            // overwrites a slot with the value for the entry it is building, so a slot always
            // holds the column for the most recent year reached.
            ushort[] FirstDaysOfMonthsOfTheYear = new ushort[] { 3, 6, 6, 2, 4, 0, 2, 5, 1, 3, 6, 1 };

            // Fills entries 1 to 499 from the entry before each one, so CalendarInfo must have at
            // least 500 elements. That covers 500 consecutive months starting from entry 0's year.
            for (int i = 0; i < 499; i++)
            {
                // The month wraps 11 to 0, and the year goes up by one exactly when the wrap
                // happens. For example, entry 11 is month 11 of the base year and entry 12 is
                // month 0 of the next year.
                CalendarInfo[i + 1].Month = (ushort)((CalendarInfo[i].Month + 1) % 12);
                if (CalendarInfo[i + 1].Month == 0)
                {
                    CalendarInfo[i + 1].Year = (ushort)(CalendarInfo[i].Year + 1);
                }
                else
                {
                    CalendarInfo[i + 1].Year = CalendarInfo[i].Year;
                }

                if ((CalendarInfo[i + 1].Month == 0) || (CalendarInfo[i + 1].Month == 2) || (CalendarInfo[i + 1].Month == 4) || (CalendarInfo[i + 1].Month == 6) || (CalendarInfo[i + 1].Month == 7) || (CalendarInfo[i + 1].Month == 9) || (CalendarInfo[i + 1].Month == 11))
                {
                    CalendarInfo[i + 1].NumberOfDaysInMonth = 31;
                }
                else
                {
                    // February gets 29 days whenever the year is divisible by 4, and 28 otherwise.
                    // Months 3, 5, 8 and 10 get 30 days.
                    if (CalendarInfo[i + 1].Month == 1)
                    {
                        if ((CalendarInfo[i + 1].Year % 4) == 0)
                        {
                            CalendarInfo[i + 1].NumberOfDaysInMonth = 29;
                        }
                        else
                        {
                            CalendarInfo[i + 1].NumberOfDaysInMonth = 28;
                        }
                    }
                    else
                    {
                        CalendarInfo[i + 1].NumberOfDaysInMonth = 30;
                    }
                }
                // LeapYear here marks months whose 12 months since the same month a year earlier
                // include a February 29. For a year divisible by 4 that means March onward; for
                // the year after it, that means January and February. Years with a remainder of 2
                // or 3 do not assign the flag.
                if ((CalendarInfo[i + 1].Year % 4) == 0)
                {
                    if (CalendarInfo[i + 1].Month >= 2)
                    {
                        CalendarInfo[i + 1].LeapYear = true;
                    }
                    else
                    {
                        CalendarInfo[i + 1].LeapYear = false;
                    }
                }
                else if ((CalendarInfo[i + 1].Year % 4) == 1)
                {
                    if (CalendarInfo[i + 1].Month < 2)
                    {
                        CalendarInfo[i + 1].LeapYear = true;
                    }
                    else
                    {
                        CalendarInfo[i + 1].LeapYear = false;
                    }
                }
                // The first year (entries 1 to 11) takes its starting columns straight from the
                // seed table, reduced modulo 7.
                if (i < 11)
                {
                    if (CalendarInfo[i + 1].LeapYear == false)
                    {
                        FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month] = (ushort)(FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month] % 7);
                        CalendarInfo[i + 1].FirstDayOfMonthDayOfWeek = FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month];
                    }
                    else
                    {
                        FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month] = (ushort)(FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month] % 7);
                        CalendarInfo[i + 1].FirstDayOfMonthDayOfWeek = FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month];
                    }
                }
                else
                {
                    if (CalendarInfo[i + 1].LeapYear == false)
                    {
                        // Later years shift a month's start by one column, because 365 days is 52
                        // weeks plus 1 day, or by two columns when a February 29 falls in between.
                        // For example, a slot holding 3 becomes (3+1)%7 = 4, or (3+2)%7 = 5 in the
                        // leap case. (i+1)%12 equals the entry's month, so the same slot is read
                        // and written.
                        FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month] = (ushort)((FirstDaysOfMonthsOfTheYear[(i + 1) % 12] + 1) % 7);
                        CalendarInfo[i + 1].FirstDayOfMonthDayOfWeek = FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month];
                    }
                    else
                    {
                        FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month] = (ushort)((FirstDaysOfMonthsOfTheYear[(i + 1) % 12] + 2) % 7);
                        CalendarInfo[i + 1].FirstDayOfMonthDayOfWeek = FirstDaysOfMonthsOfTheYear[CalendarInfo[i + 1].Month];
                    }
                }
            }
        }

        public void UpdateEventLogStructure()
        {
        }

        /// <summary>
        /// Draws the selected month on the 42-button grid (6 rows of 7) and keeps the highlighted
        /// day where it can. CalendarInfo must already be filled. The year text must parse as a
        /// number, or Convert.ToUInt16 throws.
        /// </summary>
        public void UpdateCalendar()
        {
            ushort MonthSelected = 0;
            if (comboMonth.Text == "JANUARY")
            {
                // Index into CalendarInfo is (year - base year) * 12 + month. For example, MARCH
                // one year after the base is 12 + 2 = 14. Month text that matches none of the
                // names leaves the index at 0.
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12);
            }
            else if (comboMonth.Text == "FEBRUARY")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 1);
            }
            else if (comboMonth.Text == "MARCH")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 2);
            }
            else if (comboMonth.Text == "APRIL")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 3);
            }
            else if (comboMonth.Text == "MAY")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 4);
            }
            else if (comboMonth.Text == "JUNE")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 5);
            }
            else if (comboMonth.Text == "JULY")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 6);
            }
            else if (comboMonth.Text == "AUGUST")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 7);
            }
            else if (comboMonth.Text == "SEPTEMBER")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 8);
            }
            else if (comboMonth.Text == "OCTOBER")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 9);
            }
            else if (comboMonth.Text == "NOVEMBER")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 10);
            }
            else if (comboMonth.Text == "DECEMBER")
            {
                MonthSelected = (ushort)((Convert.ToUInt16(comboYear.Text) - 2014) * 12 + 11);
            }

            // Before the grid is cleared, the text of the first green button is saved, so the same
            // day number can be reselected in the new month.
            string PreviousDay = "";
            for (int i = 0; i < 42; i++)
            {
                if (btnCalendarButtons[i].BackColor == Color.LimeGreen)
                {
                    PreviousDay = btnCalendarButtons[i].Text;
                    break;
                }
            }

            for (int i = 0; i < 42; i++)
            {
                btnCalendarButtons[i].Text = "";
                btnCalendarButtons[i].BackColor = Color.Gainsboro;
            }
            // Day 1 goes into the column given by the month's first day, and later days follow.
            // The largest case, column 6 plus 31 days, ends at button 36, which still fits within
            // the 42 buttons.
            for (int i = 0; i < CalendarInfo[MonthSelected].NumberOfDaysInMonth; i++)
            {
                btnCalendarButtons[i + CalendarInfo[MonthSelected].FirstDayOfMonthDayOfWeek].Text = Convert.ToString(i + 1);
            }
            // A day beyond the new month's length is clamped to the last day. For example, a
            // selected 31 becomes 30 when switching to a 30-day month.
            if ((PreviousDay != "") && (Convert.ToUInt16(PreviousDay) > CalendarInfo[MonthSelected].NumberOfDaysInMonth))
            {
                PreviousDay = Convert.ToString(CalendarInfo[MonthSelected].NumberOfDaysInMonth);
            }

            for (int i = 0; i < 42; i++)
            {
                // Only a nonblank button whose text equals the saved day is highlighted, and
                // CalendarDaySelected is updated from it. If no day was selected before, nothing
                // is highlighted and CalendarDaySelected keeps its old value.
                if ((PreviousDay != "") && (PreviousDay != "0") && (btnCalendarButtons[i].Text != "") && (btnCalendarButtons[i].Text != "0") && (btnCalendarButtons[i].Text == PreviousDay))
                {
                    btnCalendarButtons[i].BackColor = Color.LimeGreen;
                    CalendarDaySelected = Convert.ToUInt16(btnCalendarButtons[i].Text);
                    break;
                }
            }
        }

        // and this is so all the Calendar day buttons have their respective Click routines.
        private void CalendarButton_Click(System.Object sender, System.EventArgs e)
        {
            // Highlights the clicked numbered day and grays every other numbered day, while blank
            // cells keep their colour. Clicking a blank cell grays all numbered days but leaves
            // CalendarDaySelected unchanged.
            for (int i = 0; i < 42; i++)
            {
                if (sender == btnCalendarButtons[i])
                {
                    if (btnCalendarButtons[i].Text == "")
                    {
                    }
                    else
                    {
                        btnCalendarButtons[i].BackColor = Color.LimeGreen;
                        CalendarDaySelected = Convert.ToUInt16(btnCalendarButtons[i].Text);
                    }
                }
                else
                {
                    if (btnCalendarButtons[i].Text == "")
                    {
                    }
                    else
                    {
                        btnCalendarButtons[i].BackColor = Color.Gainsboro;
                    }
                }
            }
        }

        /// <summary>
        /// Changing either the month or the year redraws the grid.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            UpdateCalendar();
        }

        private void comboYear_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            UpdateCalendar();
        }

        /// <summary>
        /// Rebuilds the event rows for the selected calendar day. It clears every event and display
        /// array, calls ProcessEventBinFileData, builds a yyyy/MM/dd string from the combos and
        /// CalendarDaySelected, then copies the decoded rows whose time text contains that string
        /// into the search arrays that vScrollBar3 pages through.
        /// </summary>
        private void btnGo_Click(System.Object sender, System.EventArgs e)
        {
            for (Int32 i = 0; i < MAXNUMEVENTS; i++)
            {
                EventData[i].EventTime = "";
                EventData[i].EventYear = 0;
                EventData[i].EventMonth = 0;
                EventData[i].EventDay = 0;
                EventData[i].EventHour = 0;
                EventData[i].EventMinute = 0;
                EventData[i].EventSecond = 0;
                EventData[i].EventTimeNumber = 0;
                EventData[i].EventText = "";

                DecodedTimeStrings[i] = "";
                DecodedEventArray[i] = "";
                DecodedEventArrayRaw[i] = "";

                TimeStringsSearch[i] = "";
                EventArraySearch[i] = "";
            }

            for (Int32 i = 0; i < MAXEVENTARRAYSIZE; i++)
            {
                TimeStrings[i] = "";
                BinEventArray[i] = "";
                EventArray[i] = "";
                EventArrayRaw[i] = "";
            }

            for (Int32 i = 0; i < vScrollBar1.Maximum; i++)
            {
                DecodedTimeStrings[i] = "";
                DecodedEventArray[i] = "";
                DecodedEventArrayRaw[i] = "";
            }

            // The reset above runs first, so rows from an earlier Go do not carry over. The date
            // filter below reads the decoded arrays as they are after this call.
            ProcessEventBinFileData();

            for (int i = 0; i < 11; i++)
            {
                lblEventDateArray[i].Text = "";
                lblEventArray[i].Text = "";
            }

            // Unlike UpdateCalendar's 0-based month index, this month number is 1-based for the
            // date text, and it defaults to January if no month name matches.
            ushort MonthSelected = 1;
            if (comboMonth.Text == "JANUARY")
            {
                MonthSelected = 1;
            }
            else if (comboMonth.Text == "FEBRUARY")
            {
                MonthSelected = 2;
            }
            else if (comboMonth.Text == "MARCH")
            {
                MonthSelected = 3;
            }
            else if (comboMonth.Text == "APRIL")
            {
                MonthSelected = 4;
            }
            else if (comboMonth.Text == "MAY")
            {
                MonthSelected = 5;
            }
            else if (comboMonth.Text == "JUNE")
            {
                MonthSelected = 6;
            }
            else if (comboMonth.Text == "JULY")
            {
                MonthSelected = 7;
            }
            else if (comboMonth.Text == "AUGUST")
            {
                MonthSelected = 8;
            }
            else if (comboMonth.Text == "SEPTEMBER")
            {
               MonthSelected = 9;
            }
            else if (comboMonth.Text == "OCTOBER")
            {
                MonthSelected = 10;
            }
            else if (comboMonth.Text == "NOVEMBER")
            {
                MonthSelected = 11;
            }
            else if (comboMonth.Text == "DECEMBER")
            {
                MonthSelected = 12;
            }
            string StringDate = "";
            // The year is padded to four digits and the month and day to two. For example, MARCH
            // with day 5 gives "/03/05" after the year. A CalendarDaySelected of 0 gives "00",
            // which matches nothing.
            StringDate = string.Format("{0:0000}", Convert.ToUInt16(comboYear.Text)) + "/" + string.Format("{0:00}", MonthSelected) + "/" + string.Format("{0:00}", CalendarDaySelected);
            lblEventDateShown.Text = StringDate;

            // The filtered scroll bar is placed over the main one, so the user sees a single bar
            // that now pages the search results.
            vScrollBar3.Left = vScrollBar1.Left;
            vScrollBar3.Top = vScrollBar1.Top;
            vScrollBar3.Visible = true;

            Int32 k = 0;
            // Only the first vScrollBar1.Maximum decoded rows are searched. The match is a
            // case-insensitive substring test on the time text, and matches are packed from index
            // 0 in their original order, with k counting them.
            for (int i = 0; i < vScrollBar1.Maximum; i++)
            {
                string value = DecodedTimeStrings[i].ToUpper();
                if (value.Contains(StringDate.ToUpper()))
                {
                    TimeStringsSearch[k] = DecodedTimeStrings[i];
                    EventArraySearch[k] = DecodedEventArray[i];
                    k++;
                }
            }

            // Shows the first page of matches. Slots past k still hold the empty strings written
            // by the reset, so a short result leaves blank rows below it.
            for (int i = 0; i < 11; i++)
            {
                lblEventDateArray[i].Text = TimeStringsSearch[i];
                lblEventArray[i].Text = EventArraySearch[i];
            }
            if (((k) % 11) == 0)
            {
                vScrollBar3.Maximum = k;
            }
            else
            {
                vScrollBar3.Maximum = (k);
            }
            // WinForms lets the user scroll Value only up to Maximum - LargeChange + 1, so with a
            // page of 11 and k matches the last window starts at k - 10.
            vScrollBar3.LargeChange = 11;
        }

        /// <summary>
        /// Pages the unfiltered decoded rows. The 11 labels show the rows from the scroll value
        /// onward, and vScrollBar1Value remembers the last value drawn, so a scroll event that does
        /// not change the position redraws nothing. The decoded arrays must have at least Value +
        /// 11 elements.
        /// </summary>
        private void vScrollBar1_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (vScrollBar1.Value > vScrollBar1Value)
            {
                EventIndex = vScrollBar1.Value;
                vScrollBar1Value = vScrollBar1.Value;
                for (int i = 0; i < 11; i++)
                {
                    lblEventDateArray[i].Text = DecodedTimeStrings[EventIndex + i];
                    lblEventArray[i].Text = DecodedEventArray[EventIndex + i];
                }
            }
            else if (vScrollBar1.Value < vScrollBar1Value)
            {
                EventIndex = vScrollBar1.Value;
                vScrollBar1Value = vScrollBar1.Value;
                for (int i = 0; i < 11; i++)
                {
                    lblEventDateArray[i].Text = DecodedTimeStrings[EventIndex + i];
                    lblEventArray[i].Text = DecodedEventArray[EventIndex + i];
                }
            }
        }

        /// <summary>
        /// Same paging as vScrollBar1_Scroll, but over the filtered TimeStringsSearch and
        /// EventArraySearch arrays, using its own index and its own last-drawn value.
        /// </summary>
        private void vScrollBar3_Scroll(System.Object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (vScrollBar3.Value > vScrollBar3Value)
            {
                EventIndexSearch = vScrollBar3.Value;
                vScrollBar3Value = vScrollBar3.Value;
                for (int i = 0; i < 11; i++)
                {
                    lblEventDateArray[i].Text = TimeStringsSearch[EventIndexSearch + i];
                    lblEventArray[i].Text = EventArraySearch[EventIndexSearch + i];
                }
            }
            else if (vScrollBar3.Value < vScrollBar3Value)
            {
                EventIndexSearch = vScrollBar3.Value;
                vScrollBar3Value = vScrollBar3.Value;
                for (int i = 0; i < 11; i++)
                {
                    lblEventDateArray[i].Text = TimeStringsSearch[EventIndexSearch + i];
                    lblEventArray[i].Text = EventArraySearch[EventIndexSearch + i];
                }
            }
        }

        /// <summary>
        /// Text search. It does nothing when the search box is empty. Otherwise it rebuilds the
        /// search arrays from the first vScrollBar1.Maximum decoded rows, matching event text
        /// case-insensitively. When the shown date is not "ALL", a row must also contain that date
        /// in its time text, so the search narrows the current day's view.
        /// </summary>
        private void btnMagnify_Click(System.Object sender, System.EventArgs e)
        {
            if (txtSearch.Text != "")
            {
                vScrollBar3.Left = vScrollBar1.Left;
                vScrollBar3.Top = vScrollBar1.Top;
                vScrollBar3.Visible = true;
                Int32 SearchCount = 0;

                // All MAXNUMEVENTS search slots are cleared first, so no matches from an earlier
                // search remain below the new ones.
                for (int i = 0; i < MAXNUMEVENTS; i++)
                {
                    TimeStringsSearch[i] = "";
                    EventArraySearch[i] = "";
                }

                for (int i = 0; i < vScrollBar1.Maximum; i++)
                {
                    string value = DecodedEventArray[i].ToUpper();
                    if (lblEventDateShown.Text.ToUpper() == "ALL")
                    {
                        if (value.Contains((txtSearch.Text).ToUpper()))
                        {
                            TimeStringsSearch[SearchCount] = DecodedTimeStrings[i];
                            EventArraySearch[SearchCount] = DecodedEventArray[i];
                            SearchCount++;
                        }
                    }
                    else
                    {
                        string value2 = DecodedTimeStrings[i].ToUpper();
                        if ((value2.Contains((lblEventDateShown.Text).ToUpper())) && (value.Contains((txtSearch.Text).ToUpper())))
                        {
                            TimeStringsSearch[SearchCount] = DecodedTimeStrings[i];
                            EventArraySearch[SearchCount] = DecodedEventArray[i];
                            SearchCount++;
                        }
                    }
                }

                // The labels are blanked before the first 11 matches are written, so fewer matches
                // leave the remaining rows empty.
                for (int i = 0; i < 11; i++)
                {
                    lblEventDateArray[i].Text = "";
                    lblEventArray[i].Text = "";
                }

                for (int i = 0; i < 11; i++)
                {
                    lblEventDateArray[i].Text = TimeStringsSearch[i];
                    lblEventArray[i].Text = EventArraySearch[i];
                }

                if (((SearchCount) % 11) == 0)
                {
                    vScrollBar3.Maximum = SearchCount;
                }
                else
                {
                    vScrollBar3.Maximum = (SearchCount);
                }
                vScrollBar3.LargeChange = 11;
            }
        }

        /// <summary>
        /// Clears the text search and restores the list that was shown before it. With date "ALL"
        /// the filtered bar is hidden and every decoded row is copied back in order. With a
        /// specific date, the rows for that date are rebuilt and shown from the top.
        /// </summary>
        private void btnSearchX_Click(System.Object sender, System.EventArgs e)
        {
            if (lblEventDateShown.Text.ToUpper() == "ALL")
            {
                vScrollBar3.Visible = false;
            }
            for (Int32 i = 0; i < MAXNUMEVENTS; i++)
            {
                TimeStringsSearch[i] = "";
                EventArraySearch[i] = "";
            }
            Int32 SearchCount = 0;
            // This pass covers all MAXNUMEVENTS rows. In the "ALL" case it copies each row
            // unchanged, so the search arrays then match the decoded arrays index for index.
            for (int i = 0; i < MAXNUMEVENTS; i++)
            {
                string value = DecodedEventArray[i].ToUpper();
                if (lblEventDateShown.Text.ToUpper() == "ALL")
                {
                    TimeStringsSearch[SearchCount] = DecodedTimeStrings[i];
                    EventArraySearch[SearchCount] = DecodedEventArray[i];
                    SearchCount++;
                }
                else
                {
                    string value2 = DecodedTimeStrings[i].ToUpper();
                    if (value2.Contains((lblEventDateShown.Text).ToUpper()))
                    {
                        TimeStringsSearch[SearchCount] = DecodedTimeStrings[i];
                        EventArraySearch[SearchCount] = DecodedEventArray[i];
                        SearchCount++;
                    }
                }
            }
            // Still visible means a date filter is active. The matches are counted again over the
            // same range btnGo_Click uses, so vScrollBar3's range agrees with a fresh Go.
            if (vScrollBar3.Visible == true)
            {
                SearchCount = 0;
                for (int i = 0; i < vScrollBar1.Maximum; i++)
                {
                    string value2 = DecodedTimeStrings[i].ToUpper();
                    if (value2.Contains((lblEventDateShown.Text).ToUpper()))
                    {
                        TimeStringsSearch[SearchCount] = DecodedTimeStrings[i];
                        EventArraySearch[SearchCount] = DecodedEventArray[i];
                        SearchCount++;
                    }                
                }
                for (int i = 0; i < 11; i++)
                {
                    lblEventDateArray[i].Text = TimeStringsSearch[i];
                    lblEventArray[i].Text = EventArraySearch[i];
                }
                if (((SearchCount) % 11) == 0)
                {
                    vScrollBar3.Maximum = SearchCount;
                }
                else
                {
                    vScrollBar3.Maximum = (SearchCount);
                }
                vScrollBar3.LargeChange = 11;
            }
            else
            {
                // With the filtered bar hidden, the view returns to the main bar's current
                // position. Because the search arrays now copy the decoded rows in order, this
                // shows the same rows vScrollBar1_Scroll would show.
                EventIndex = vScrollBar1.Value;
                vScrollBar1Value = vScrollBar1.Value;
                for (int i = 0; i < 11; i++)
                {
                    lblEventDateArray[i].Text = TimeStringsSearch[EventIndex + i];
                    lblEventArray[i].Text = EventArraySearch[EventIndex + i];
                }
            }
            // The search box is emptied last, so a following magnify click with no new text does
            // nothing.
            txtSearch.Text = "";
        }

        /// <summary>
        /// Drops the first 20 characters of a raw event string and prefixes a tab. A string of 20
        /// characters or fewer is kept whole. For example, a 25-character string leaves its last 5
        /// characters after the tab. The result is written into element 0 of the caller's array,
        /// and that same array is returned.
        /// </summary>
        private String[] DecodeEventNewRaw(String EventStringRaw, String[] ReturnEventStringRaw)
        {
            string newEventString = EventStringRaw;
            if (newEventString.Length >= 21)
            {
                newEventString = newEventString.Remove(0, 20);
            }
            ReturnEventStringRaw[0] = "\t" + newEventString;
            return ReturnEventStringRaw;
        }
    }
}
