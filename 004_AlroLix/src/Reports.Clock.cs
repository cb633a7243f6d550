/*
 * Refreshes the Reports form on each clock tick by mirroring the main screen held in
 * myMainScreen3G. For the interval chosen in comboBox1 (minute, hourly or daily), it walks the
 * main screen's ring buffers of log timestamps, where -1 marks an empty slot. Each past day that
 * has logged data is bolded on both calendars, and the BoldUpdated, BoldUpdatedHours and
 * BoldUpdatedDaily arrays record the days already handled so later ticks skip them. It then offers
 * health-report sample counts as enough samples build up and copies button states, link status and
 * the time from the main screen. Finally it redraws live meter values through UpdateDisplays or
 * UpdateDisplays2Meter. The remaining handlers return to the main screen and toggle the two
 * calendars that pick the start and stop dates.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class Reports : Form
    {
        #region Clock

        /// <summary>
        /// Runs the whole refresh in a fixed order: calendar bolding for the chosen interval,
        /// sample-count choices, button and status mirroring, the meter display and then the
        /// download button. Every log index and timestamp it reads comes from myMainScreen3G.
        /// Because flag1 and flag2 are locals, any pending calendar repaint they track lasts only
        /// for this one tick.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            // flag1 serves the daily walk and flag2 the hourly walk. Each marks that a date in the
            // month selected on monthCalendar1 was bolded while its repaint was held back, so a
            // later month start or the final day of the walk triggers that repaint.
            bool flag1 = false;
            bool flag2 = false;
            // Both times come from the main screen's clock, so their difference is the number of
            // seconds elapsed since midnight this morning.
            long midnightThisMorningSecs = myMainScreen3G.GetTimeOfMidnightThisMorning();
            long nowSeconds = myMainScreen3G.GetTimeOfNow();

            long sincemidnightThisMorningSecs = nowSeconds - midnightThisMorningSecs;

            // Whole minutes since midnight, used to step back from the newest minute slot to
            // today's first slot. The hourly branch reuses this variable for whole hours, and the
            // daily branch sets it to zero.
            long sincemidnightThisMorningMins = sincemidnightThisMorningSecs / 60;
            // Slot of the newest minute entry. The modulo 7200 used below treats the minute ring
            // as 7200 slots, which is five days of 1440 minutes.
            Int32 curMinIdx = myMainScreen3G.CurrentMinuteLogIndex;

            // These are placeholders that each bolding step overwrites. MonthStampStr receives the
            // four-digit year, DayStampStr the month and DateStampStr the day. The joined string
            // therefore reads month/day/year, and the invariant culture parses it in that order.
            String MonthStampStr = "0000";
            String DayStampStr = "00";
            String DateStampStr = "00";

            // In minute mode, today and each of the five previous days are bolded only when the
            // ring holds data at both ends of that day. For today, the two ends are its first
            // minute and the newest minute.
            if (comboBox1.SelectedIndex == 2) // MINUTE
            {
                // The +14400 keeps the dividend positive, because C# % keeps the sign of a
                // negative left operand. Example: curMinIdx 100 and 60 minutes past midnight give
                // (14500 - 60) % 7200 = 40 as today's midnight slot and 100 as the newest slot.
                if (myMainScreen3G.MinuteLongTimesArray[((curMinIdx + 14400) - (Int32)sincemidnightThisMorningMins) % 7200] != -1 &&
                    myMainScreen3G.MinuteLongTimesArray[(curMinIdx + 7200) % 7200] != -1)
                {
                    // This check stops the date from being added again on later ticks. BoldUpdated
                    // needs at least six entries, one for today and one for each of the five days
                    // back.
                    if (!BoldUpdated[0])
                    {
                        // The date is rebuilt from the clock and padded by the formats (month 3
                        // becomes "03"), then bolded on both the start and stop calendars.
                        // UpdateBoldedDates repaints each calendar so the bold shows at once.
                        DateTime t0 = DateTime.Now;
                        MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                        DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                        DateStampStr = String.Format("{0:00}", (ushort)t0.Day);
                        monthCalendar1.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar1.UpdateBoldedDates();
                        monthCalendar2.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar2.UpdateBoldedDates();
                    }
                    // The flag is set outside the inner test, so it stays true for the rest of the
                    // form's life once the day has been seen with data.
                    BoldUpdated[0] = true;


                }
                // Yesterday's first minute lies 1440 slots before today's midnight, and its last
                // minute is the slot just before today's midnight. Continuing the example: (14500
                // - 1440 - 60) % 7200 = 5800 and (100 + 7200 - 60 - 1) % 7200 = 39, which is one
                // slot before 40.
                if (myMainScreen3G.MinuteLongTimesArray[((curMinIdx + 14400) - 1 * 1440 - (Int32)sincemidnightThisMorningMins) % 7200] !=
-1 &&
                    myMainScreen3G.MinuteLongTimesArray[(curMinIdx + 7200 - (Int32)sincemidnightThisMorningMins - 1) % 7200] != -1)
                {
                    if (!BoldUpdated[1])
                    {
                        // AddDays(-1) keeps the time of day and rolls the month and year back
                        // correctly when yesterday falls in an earlier month or year.
                        DateTime t0 = (DateTime.Now).AddDays(-1);
                        MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                        DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                        DateStampStr = String.Format("{0:00}", (ushort)t0.Day);
                        monthCalendar1.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar1.UpdateBoldedDates();
                        monthCalendar2.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar2.UpdateBoldedDates();
                    }
                    BoldUpdated[1] = true;
                }
                // Days two to five repeat the same pattern, moving both slots back another 1440
                // minutes per day. Because minutes since midnight stay below 1440, the 14400
                // offset keeps every index here positive.
                if (myMainScreen3G.MinuteLongTimesArray[((curMinIdx + 14400) - 2 * 1440 - (Int32)sincemidnightThisMorningMins) % 7200] !=
                    -1 && myMainScreen3G.MinuteLongTimesArray[(curMinIdx + 7200 - (Int32)sincemidnightThisMorningMins - 1 - 1 * 1440) % 7200] != -1)
                {
                    if (!BoldUpdated[2])
                    {
                        DateTime t0 = (DateTime.Now).AddDays(-2);
                        MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                        DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                        DateStampStr = String.Format("{0:00}", (ushort)t0.Day);
                        monthCalendar1.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar1.UpdateBoldedDates();
                        monthCalendar2.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar2.UpdateBoldedDates();
                    }
                    BoldUpdated[2] = true;
                }
                if (myMainScreen3G.MinuteLongTimesArray[((curMinIdx + 14400) - 3 * 1440 - (Int32)sincemidnightThisMorningMins) % 7200] !=
                    -1 && myMainScreen3G.MinuteLongTimesArray[(curMinIdx + 7200 - (Int32)sincemidnightThisMorningMins - 1 - 2 * 1440) % 7200] != -1)
                {
                    if (!BoldUpdated[3])
                    {
                        DateTime t0 = (DateTime.Now).AddDays(-3);
                        MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                        DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                        DateStampStr = String.Format("{0:00}", (ushort)t0.Day);
                        monthCalendar1.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar1.UpdateBoldedDates();
                        monthCalendar2.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar2.UpdateBoldedDates();
                    }
                    BoldUpdated[3] = true;
                }
                if (myMainScreen3G.MinuteLongTimesArray[((curMinIdx + 14400) - 4 * 1440 - (Int32)sincemidnightThisMorningMins) % 7200] !=
                    -1 && myMainScreen3G.MinuteLongTimesArray[(curMinIdx + 7200 - (Int32)sincemidnightThisMorningMins - 1 - 3 * 1440) % 7200] != -1)
                {
                    if (!BoldUpdated[4])
                    {
                        DateTime t0 = (DateTime.Now).AddDays(-4);
                        MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                        DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                        DateStampStr = String.Format("{0:00}", (ushort)t0.Day);
                        monthCalendar1.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar1.UpdateBoldedDates();
                        monthCalendar2.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar2.UpdateBoldedDates();
                    }
                    BoldUpdated[4] = true;
                }
                if (myMainScreen3G.MinuteLongTimesArray[((curMinIdx + 14400) - 5 * 1440 - (Int32)sincemidnightThisMorningMins) % 7200] !=
                    -1 && myMainScreen3G.MinuteLongTimesArray[(curMinIdx + 7200 - (Int32)sincemidnightThisMorningMins - 1 - 4 * 1440) % 7200] != -1)
                {
                    if (!BoldUpdated[5])
                    {
                        DateTime t0 = (DateTime.Now).AddDays(-5);
                        MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                        DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                        DateStampStr = String.Format("{0:00}", (ushort)t0.Day);
                        monthCalendar1.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar1.UpdateBoldedDates();
                        monthCalendar2.AddBoldedDate(
                            DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                        monthCalendar2.UpdateBoldedDates();
                    }
                    BoldUpdated[5] = true;
                }
            }
            else if (comboBox1.SelectedIndex == 1) // HOURLY
            {
                // In hourly mode the variable now holds whole hours since midnight. The hour ring
                // wraps at 10000 slots, and a 20000 offset keeps the indexes positive.
                sincemidnightThisMorningMins = sincemidnightThisMorningSecs / 3600;

                // Every index below subtracts one from this value, so slot curHourIdx - 1 is
                // treated as the newest hour.
                Int32 curHourIdx = myMainScreen3G.CurrentHourlyLogIndex;

                Int32 curMonth = 0;
                Int32 curYear = 0;


                // Walks 420 days back from today, so BoldUpdatedHours needs at least 420 entries.
                for (Int32 i = 0; i < 420; i++)
                {
                    if (i == 0)
                    {
                        // Today needs data at the hour of midnight this morning and at the newest
                        // hour. Example: curHourIdx 50 and 3 hours past midnight give (-1 + 50 +
                        // 20000 - 3) % 10000 = 46 and (-1 + 50 + 10000) % 10000 = 49.
                        if (myMainScreen3G.HourlyLongTimesArray[(-1 + curHourIdx + 20000 - sincemidnightThisMorningMins) % 10000] != -1 &&
                        myMainScreen3G.HourlyLongTimesArray[(-1 + curHourIdx + 10000) % 10000] != -1)
                        {
                            if (!BoldUpdatedHours[0])
                            {
                                DateTime t0 = DateTime.Now;
                                MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                                DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                                DateStampStr = String.Format("{0:00}", (ushort)t0.Day);

                                // These capture the month and year currently selected on
                                // monthCalendar1. The repaint and the done flag happen only when
                                // the bolded date falls in that month, so a date in any other
                                // month is added again on each tick until its month is selected.
                                curMonth = monthCalendar1.SelectionStart.Month;
                                curYear = monthCalendar1.SelectionStart.Year;

                                monthCalendar1.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                                monthCalendar2.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));


                                // DayStampStr holds the month and MonthStampStr the year, so this
                                // compares the bolded date's month and year with the calendar
                                // selection.
                                if ((Convert.ToInt32(DayStampStr) == curMonth) && (Convert.ToInt32(MonthStampStr) == curYear))
                                {
                                    monthCalendar1.UpdateBoldedDates();
                                    monthCalendar2.UpdateBoldedDates();

                                    BoldUpdatedHours[0] = true;
                                }
                            }

                        }
                    }
                    else
                    {
                        // Day i back needs data at its midnight hour, 24 * i hours before today's
                        // midnight, and at its last hour, just before the following midnight. With
                        // the numbers above and i = 1: (20046 - 24) % 10000 = 22 and (20046 - 1) %
                        // 10000 = 45, which is one slot before today's midnight slot 46.
                        if (myMainScreen3G.HourlyLongTimesArray[(-1 + curHourIdx + 20000 - 24 * i - sincemidnightThisMorningMins) % 10000] !=
                    -1 && myMainScreen3G.HourlyLongTimesArray[(-1 + curHourIdx + 20000 - sincemidnightThisMorningMins - 1 - (i - 1) * 24) % 10000] != -1)
                        {
                            if (!BoldUpdatedHours[i])
                            {
                                DateTime t0 = (DateTime.Now).AddDays(-i);
                                MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                                DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                                DateStampStr = String.Format("{0:00}", (ushort)t0.Day);

                                curMonth = monthCalendar1.SelectionStart.Month;
                                curYear = monthCalendar1.SelectionStart.Year;

                                monthCalendar1.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                                monthCalendar2.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));

                                if ((Convert.ToInt32(DayStampStr) == curMonth) && (Convert.ToInt32(MonthStampStr) == curYear))
                                {
                                    monthCalendar1.UpdateBoldedDates();
                                    monthCalendar2.UpdateBoldedDates();

                                    BoldUpdatedHours[i] = true;
                                }
                            }
                        }

                        // Once the main screen reports its historical hourly pass as done, a day
                        // qualifies by its last hour alone, and the repaint is held back. Because
                        // i walks backwards in time, reaching the 1st of the selected month means
                        // all of that month's qualifying days have been added, so one repaint
                        // covers them. The i == 419 case repaints when the walk ends inside the
                        // month.
                        if (myMainScreen3G.DoneDoingHistoricalHourly)
                        {
                            if (myMainScreen3G.HourlyLongTimesArray[(-1 + curHourIdx + 20000 - sincemidnightThisMorningMins - 1 - (i - 1) * 24) % 10000] != -1)
                            {
                                if (!BoldUpdatedHours[i])
                                {
                                    DateTime t0 = (DateTime.Now).AddDays(-i);
                                    MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                                    DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                                    DateStampStr = String.Format("{0:00}", (ushort)t0.Day);

                                    curMonth = monthCalendar1.SelectionStart.Month;
                                    curYear = monthCalendar1.SelectionStart.Year;

                                    monthCalendar1.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                                    monthCalendar2.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));

                                    if ((Convert.ToInt32(DayStampStr) == curMonth) && (Convert.ToInt32(MonthStampStr) == curYear))
                                    {
                                        if ((Convert.ToInt32(DateStampStr) == 1) || (i == 419))   // Month Boundaries or last day
                                        {
                                            monthCalendar1.UpdateBoldedDates();
                                            monthCalendar2.UpdateBoldedDates();
                                        }

                                        BoldUpdatedHours[i] = true;

                                        // Records that bolded dates in the selected month are
                                        // waiting for the month-start or final-day repaint.
                                        flag2 = true;
                                    }
                                }
                            }
                        }
                        else if (flag2)
                        {
                            // This branch runs when the main screen does not report the historical
                            // pass done but an earlier day in this tick set flag2. If this day is
                            // the 1st of the selected month or the last day of the walk, the
                            // pending dates are repainted and flag2 is cleared.
                            DateTime t0 = (DateTime.Now).AddDays(-i);
                            MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                            DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                            DateStampStr = String.Format("{0:00}", (ushort)t0.Day);

                            curMonth = monthCalendar1.SelectionStart.Month;
                            curYear = monthCalendar1.SelectionStart.Year;

                            if ((Convert.ToInt32(DayStampStr) == curMonth) && (Convert.ToInt32(MonthStampStr) == curYear))
                            {
                                if ((Convert.ToInt32(DateStampStr) == 1) || (i == 419))   // Month Boundaries or last day
                                {
                                    monthCalendar1.UpdateBoldedDates();
                                    monthCalendar2.UpdateBoldedDates();

                                    flag2 = false; // Done with this month
                                }
                            }

                        }
                    }

                }


            }

            else if (comboBox1.SelectedIndex == 0) // DAILY
            {
                // Daily slots hold one entry per day, so no offset within the day is needed and
                // the value is zeroed.
                sincemidnightThisMorningMins = 0;

                Int32 curDayIdx = myMainScreen3G.CurrentDailyLogIndex;

                Int32 curMonth = 0;
                Int32 curYear = 0;


                // Walks 4002 days back over a ring that wraps at 4000 slots, with an 8000 offset
                // keeping indexes positive, so BoldUpdatedDaily needs at least 4002 entries. Slot
                // curDayIdx - 1 - i holds day i back; for example, curDayIdx 5 and i = 3 give (5 +
                // 8000 - 3 - 1) % 4000 = 1.
                for (Int32 i = 0; i < 4002; i++)
                {
                    if (i == 0)
                    {
                        // Today is bolded as soon as the slot just before curDayIdx is filled. It
                        // is repainted and flagged at once, subject to the same selected-month
                        // check used in the hourly walk.
                        if (myMainScreen3G.DailyLongTimesArray[(curDayIdx + 8000 - i - sincemidnightThisMorningMins - 1) % 4000] != -1)
                        {
                            if (!BoldUpdatedDaily[0])
                            {
                                DateTime t0 = DateTime.Now;
                                MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                                DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                                DateStampStr = String.Format("{0:00}", (ushort)t0.Day);

                                curMonth = monthCalendar1.SelectionStart.Month;
                                curYear = monthCalendar1.SelectionStart.Year;

                                monthCalendar1.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                                monthCalendar2.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));


                                if ((Convert.ToInt32(DayStampStr) == curMonth) && (Convert.ToInt32(MonthStampStr) == curYear))
                                {
                                    monthCalendar1.UpdateBoldedDates();
                                    monthCalendar2.UpdateBoldedDates();

                                    BoldUpdatedDaily[0] = true;
                                }
                            }

                        }
                    }
                    else
                    {
                        // For older days, each filled slot is bolded. The repaint happens only on
                        // the 1st of the selected month or on the final day (i == 4001), and flag1
                        // marks that bolded dates are waiting for it.
                        if (myMainScreen3G.DailyLongTimesArray[(curDayIdx + 8000 - i - sincemidnightThisMorningMins - 1) % 4000] != -1)
                        {
                            if (!BoldUpdatedDaily[i])
                            {
                                DateTime t0 = (DateTime.Now).AddDays(-i);
                                MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                                DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                                DateStampStr = String.Format("{0:00}", (ushort)t0.Day);

                                curMonth = monthCalendar1.SelectionStart.Month;
                                curYear = monthCalendar1.SelectionStart.Year;

                                monthCalendar1.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));
                                monthCalendar2.AddBoldedDate(DateTime.Parse(DayStampStr + "/" + DateStampStr + "/" + MonthStampStr, CultureInfo.InvariantCulture));

                                if ((Convert.ToInt32(DayStampStr) == curMonth) && (Convert.ToInt32(MonthStampStr) == curYear))
                                {
                                    if ((Convert.ToInt32(DateStampStr) == 1) || (i == 4001))   // Month Boundaries or last day
                                    {
                                        monthCalendar1.UpdateBoldedDates();
                                        monthCalendar2.UpdateBoldedDates();
                                    }

                                    flag1 = true;
                                    BoldUpdatedDaily[i] = true;
                                }

                            }

                        }
                        else if (flag1)
                        {
                            // An empty slot can still end the wait. If flag1 is set and this day
                            // is the 1st of the selected month or the final day, the pending dates
                            // are repainted and flag1 is cleared.
                            DateTime t0 = (DateTime.Now).AddDays(-i);
                            MonthStampStr = String.Format("{0:0000}", (ushort)t0.Year);
                            DayStampStr = String.Format("{0:00}", (ushort)t0.Month);
                            DateStampStr = String.Format("{0:00}", (ushort)t0.Day);

                            curMonth = monthCalendar1.SelectionStart.Month;
                            curYear = monthCalendar1.SelectionStart.Year;

                            if ((Convert.ToInt32(DayStampStr) == curMonth) && (Convert.ToInt32(MonthStampStr) == curYear))
                            {
                                if ((Convert.ToInt32(DateStampStr) == 1) || (i == 4001))   // Month Boundaries or last day
                                {
                                    monthCalendar1.UpdateBoldedDates();
                                    monthCalendar2.UpdateBoldedDates();

                                    flag1 = false; // Done with this month
                                }
                            }

                        }

                    }

                }

            }
            // When myMainScreen3G.RoundRobin is set, the number of stored samples is measured from
            // the 2400-slot seconds ring. Otherwise CurrentDataIndexUnwrapped is used as the
            // count.
            if (myMainScreen3G.RoundRobin)
            {
                // Newest sample: the largest timestamp in the ring. Because the test uses >=, a
                // tie goes to the highest slot.
                long maxtime = 0;
                int maxtimeidx = -1;
                for (int i = 0; i < 2400; i++)
                {
                    if (myMainScreen3G.SecondsLongTimesArray[i] >= maxtime)
                    {
                        maxtime = myMainScreen3G.SecondsLongTimesArray[i];
                        maxtimeidx = i;
                    }
                }
                int curTimeIdx = maxtimeidx;

                // Oldest sample: the smallest timestamp other than -1, taken only among slots
                // whose following slot is not greater than their preceding slot. A tie goes to the
                // highest slot.
                long mintime = Int32.MaxValue;
                int mintimeidx = -1;
                for (int i = 0; i < 2400; i++)
                {
                    if (myMainScreen3G.SecondsLongTimesArray[i] <= mintime)
                    {
                        if (myMainScreen3G.SecondsLongTimesArray[i] != -1)
                        {
                            if (myMainScreen3G.SecondsLongTimesArray[(i + 1) % 2400] <= myMainScreen3G.SecondsLongTimesArray[(i + 2400 - 1) % 2400])
                            {
                                mintime = myMainScreen3G.SecondsLongTimesArray[i];
                                mintimeidx = i;
                            }
                        }
                    }
                }

                // Counting starts 10 slots after the oldest sample. Example for a full ring with
                // the newest at 500 and the oldest at 501: end = (501 + 2410) % 2400 = 511 and
                // total = (500 + 2400 - 511 + 1) % 2400 = 2390, which is why 2390 unlocks the
                // 2400-sample choice. If no oldest slot is found, mintimeidx stays -1 and end
                // becomes 9.
                Int32 end = mintimeidx;
                end = (end + 2400 + 10) % 2400;
                Int32 curTimeIdxInt = (Int32)curTimeIdx;

                Int32 start = (Int32)end;
                Int32 total = (curTimeIdxInt + 2400 - start + 1) % 2400;
                // Sample choices are added in ascending order as total grows.
                // ReportSamplesItemIndexSatisfied and BeenHereDoneThat each hold one bit per
                // choice (1, 2, 4, 8, 16), so each choice is added only once. This first step
                // clears the list, selects "100 SAMPLES" and overwrites the mask with 1, so it
                // runs before the others and later choices land after it.
                if ((ReportSamplesItemIndexSatisfied & 1) != 1 && total >= 100 && ((BeenHereDoneThat & 1) != 1))
                {
                    comboBoxHealthReportSamples.Items.Clear();
                    comboBoxHealthReportSamples.Items.Add("100 SAMPLES");
                    ReportSamplesItemIndexSatisfied = 1;
                    comboBoxHealthReportSamples.SelectedIndex = 0;
                    comboBoxHealthReportSamples.Text = "100 SAMPLES";
                    BeenHereDoneThat |= 1;
                }
                if ((ReportSamplesItemIndexSatisfied & 2) != 2 && total >= 300 && ((BeenHereDoneThat & 2) != 2))
                {
                    comboBoxHealthReportSamples.Items.Add("300 SAMPLES");
                    ReportSamplesItemIndexSatisfied |= 2;
                    BeenHereDoneThat |= 2;
                }
                if ((ReportSamplesItemIndexSatisfied & 4) != 4 && total >= 600 && ((BeenHereDoneThat & 4) != 4))
                {
                    comboBoxHealthReportSamples.Items.Add("600 SAMPLES");
                    ReportSamplesItemIndexSatisfied |= 4;
                    BeenHereDoneThat |= 4;
                }
                if ((ReportSamplesItemIndexSatisfied & 8) != 8 && total >= 1200 && ((BeenHereDoneThat & 8) != 8))
                {
                    comboBoxHealthReportSamples.Items.Add("1200 SAMPLES");
                    ReportSamplesItemIndexSatisfied |= 8;
                    BeenHereDoneThat |= 8;
                }
                if ((ReportSamplesItemIndexSatisfied & 16) != 16 && total >= 2390 && ((BeenHereDoneThat & 16) != 16))
                {
                    comboBoxHealthReportSamples.Items.Add("2400 SAMPLES");
                    ReportSamplesItemIndexSatisfied |= 16;
                    BeenHereDoneThat |= 16;
                }
                if (comboBoxHealthReportSamples.SelectedIndex == 0) // 100
                {
                    if (total > 100)
                        total = 100;
                    start = (curTimeIdxInt + 2400 - total + 1) % 2400;
                }
                else if (comboBoxHealthReportSamples.SelectedIndex == 1) // 300
                {
                    if (total > 300)
                        total = 300;
                    start = (curTimeIdxInt + 2400 - total + 1) % 2400;
                }
                else if (comboBoxHealthReportSamples.SelectedIndex == 2) // 600
                {
                    if (total > 600)
                        total = 600;
                    start = (curTimeIdxInt + 2400 - total + 1) % 2400;
                }
                else if (comboBoxHealthReportSamples.SelectedIndex == 3) // 1200
                {
                    if (total > 1200)
                        total = 1200;
                    start = (curTimeIdxInt + 2400 - total + 1) % 2400;
                }
                else if (comboBoxHealthReportSamples.SelectedIndex == 4) // 2400
                {
                    if (total > 2400)
                        total = 2400;
                    start = (curTimeIdxInt + 2400 - total + 1) % 2400;
                }
            }
            else
            {
                // Without the ring, the unwrapped data index serves as the sample count, and the
                // same bitmask steps apply, with 2400 as the last threshold.
                if ((ReportSamplesItemIndexSatisfied & 1) != 1 && myMainScreen3G.CurrentDataIndexUnwrapped >= 100 && ((BeenHereDoneThat & 1) != 1))
                {
                    comboBoxHealthReportSamples.Items.Clear();
                    comboBoxHealthReportSamples.Items.Add("100 SAMPLES");
                    ReportSamplesItemIndexSatisfied = 1;
                    comboBoxHealthReportSamples.SelectedIndex = 0;
                    comboBoxHealthReportSamples.Text = "100 SAMPLES";
                    BeenHereDoneThat |= 1;
                }
                if ((ReportSamplesItemIndexSatisfied & 2) != 2 && myMainScreen3G.CurrentDataIndexUnwrapped >= 300 && ((BeenHereDoneThat & 2) != 2))
                {
                    comboBoxHealthReportSamples.Items.Add("300 SAMPLES");
                    ReportSamplesItemIndexSatisfied |= 2;
                    BeenHereDoneThat |= 2;
                }
                if ((ReportSamplesItemIndexSatisfied & 4) != 4 && myMainScreen3G.CurrentDataIndexUnwrapped >= 600 && ((BeenHereDoneThat & 4) != 4))
                {
                    comboBoxHealthReportSamples.Items.Add("600 SAMPLES");
                    ReportSamplesItemIndexSatisfied |= 4;
                    BeenHereDoneThat |= 4;
                }
                if ((ReportSamplesItemIndexSatisfied & 8) != 8 && myMainScreen3G.CurrentDataIndexUnwrapped >= 1200 && ((BeenHereDoneThat & 8) != 8))
                {
                    comboBoxHealthReportSamples.Items.Add("1200 SAMPLES");
                    ReportSamplesItemIndexSatisfied |= 8;
                    BeenHereDoneThat |= 8;
                }
                if ((ReportSamplesItemIndexSatisfied & 16) != 16 && myMainScreen3G.CurrentDataIndexUnwrapped >= 2400 && ((BeenHereDoneThat & 16) != 16))
                {
                    comboBoxHealthReportSamples.Items.Add("2400 SAMPLES");
                    ReportSamplesItemIndexSatisfied |= 16;
                    BeenHereDoneThat |= 16;
                }

            }


            // These two buttons are only enabled here and never disabled, once the main screen
            // raises its flags.
            if (myMainScreen3G.EnableReportsButtons)
            {
                btnReports.Enabled = true;
            }
            if (myMainScreen3G.EnableEventsandDatabaseButtons)
            {
                btnEventsandDatabase.Enabled = true;
            }

            // AGA10 is enabled for any meter count other than 2, and this handler does not disable
            // it when the count is 2.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS != 2)
            {
                btnAGA10.Enabled = true;
            }

            // Copies the main screen's navigation button states on every tick so both forms agree.
            btnConfigurationWizard.Enabled = myMainScreen3G.btnConfigurationWizard.Enabled;
            btnWaveform.Enabled = myMainScreen3G.btnWaveform.Enabled;
            btnDeviceUtilities.Enabled = myMainScreen3G.btnDeviceUtilities.Enabled;


            // The no-connection label is moved onto the date label's position and swapped with it,
            // so only one of the two is visible.
            if (myMainScreen3G.lblNoConnection.Visible)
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
            // The link lamps and the status text are copied from the main screen's small images
            // and label.
            pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
            pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
            pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
            SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;

            lblDate.Text = myMainScreen3G.PublicTimeString;

            // A two-meter setup with four paths draws the meter selected on the main screen, 0 or
            // 1, through UpdateDisplays2Meter. Other two-meter setups update nothing here, and any
            // other meter count uses UpdateDisplays.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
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

            // The download button is enabled when no file write is running or when
            // btnDownloadEnabled is set, and this handler never disables it.
            if (!InWriteFileThread)
            {
                if (btnDownload.Enabled == false)
                {
                    btnDownload.Enabled = true;
                }
            }
            if (btnDownloadEnabled)
            {
                btnDownload.Enabled = true;
            }

        }

        /// <summary>
        /// Shows the single meter's live values: four readings to one decimal place, a three-lamp
        /// status taken from METER_STATE_VECTOR, and the tag name.
        /// </summary>
        private void UpdateDisplays()
        {
            txtFlow.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_FLOW);

            txtTemperature.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_TEMPERATURE_FLUID);

            txtPressure.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_PRESSURE);

            txtVOS.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_AVERAGE);



            // A state of 0 or 16384 counts as normal, 4 as alert, and any other value as fail.
            // Each case lights one lamp and greys the other two.
            if ((myMainScreen3G.MeterData.METER_STATE_VECTOR == 0 || myMainScreen3G.MeterData.METER_STATE_VECTOR == 16384))
            {
                StatusLabel.Text = "NORMAL";
                pbNormal.Image = Properties.Resources.GreenStatusSmall;
                pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;

            }
            else if ((myMainScreen3G.MeterData.METER_STATE_VECTOR == 4))
            {
                StatusLabel.Text = "ALERT";
                pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = Properties.Resources.OrangeStatusSmall;
                pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;

            }
            else if ((myMainScreen3G.MeterData.METER_STATE_VECTOR != 0 && myMainScreen3G.MeterData.METER_STATE_VECTOR != 4 && myMainScreen3G.MeterData.METER_STATE_VECTOR != 16384)) // Error
            {
                StatusLabel.Text = "FAIL";
                pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = Properties.Resources.RedStatusSmall;

            }
            else  // unknown
            {
                StatusLabel.Text = "FAIL";
                pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                pbFail.Image = Properties.Resources.RedStatusSmall;

            }

            // The tag comes from 12 sixteen-bit words, two characters per word with the high byte
            // first, giving 24 characters; for example, 0x4142 yields "AB". Nothing is trimmed, so
            // zero bytes also become characters in the label text.
            String MeterTag = "";
            for (Int32 i = 0; i < 12; i++)
            {
                MeterTag += Convert.ToString((char)((myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF00) >> 8));
                MeterTag += Convert.ToString((char)(myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF));
            }

            MeterName.Text = MeterTag;


        }

        /// <summary>
        /// Hides this form rather than closing it, so it can be shown again with its state intact,
        /// then brings the main screen forward.
        /// </summary>
        private void HomeButton_Click(object sender, EventArgs e)
        {
            Visible = false;  // Hide this page
            myMainScreen3G.Show(); // Show the main screen
            myMainScreen3G.BringToFront();
        }


        /// <summary>
        /// Toggles the start-date calendar and its label. In minute mode (index 2), opening it also
        /// shows dateTimePicker1 and checkBox2, and closing the calendar leaves those two as they
        /// are.
        /// </summary>
        private void btnCalendar_Click(object sender, EventArgs e) // Calendar 1
        {
            if (monthCalendar1.Visible == false)
            {
                monthCalendar1.Visible = true;
                lblSelectDate.Visible = true;

                if (comboBox1.SelectedIndex == 2)
                {
                    dateTimePicker1.Visible = true;
                    checkBox2.Visible = true;
                }

            }
            else
            {
                monthCalendar1.Visible = false;
                lblSelectDate.Visible = false;
            }
        }
        /// <summary>
        /// Toggles the stop-date calendar and its label. In minute mode, opening it also shows
        /// dateTimePicker2, and closing the calendar leaves the picker as it is.
        /// </summary>
        private void btnCalendar2_Click(object sender, EventArgs e) // Calendar 2
        {
            if (monthCalendar2.Visible == false)
            {
                monthCalendar2.Visible = true;
                lblSelectStopDate.Visible = true;

                if (comboBox1.SelectedIndex == 2)
                {
                    dateTimePicker2.Visible = true;
                }
            }
            else
            {
                monthCalendar2.Visible = false;
                lblSelectStopDate.Visible = false;
            }
        }



        #endregion
    }
}
