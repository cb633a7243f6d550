// Trending's chart modes, read-outs and search times: the chart-mode numbers of comboChartSelection,
// the flow/temperature/pressure/VOS and status read-outs (as Reports.UpdateDisplays) and the time values the
// search in Trending.Search.cs compares (same form as dateTimePicker1_ValueChanged builds in label4).
using System;

namespace AlroLix
{
    public partial class Trending
    {
        // Index of comboChartSelection for a one-meter list (same order as the items added in the ctor).
        private enum ChartModes
        {
            /// <summary>
            /// These numbers must stay in step with the order of the combo box items, because
            /// inserting an item there without renumbering here shifts every later mode.
            /// </summary>
            FlowVelocity = 0,
            PathVelocity = 1,
            SoundSpeed = 2,
            GainUpstream = 3,
            GainDownstream = 4,
            SnrUpstream = 5,
            SnrDownstream = 6,
        }

        /// <summary>
        /// The single-meter read-out formats each value to one decimal, so 12.36 shows as 12.4. It
        /// then sets the status pictures and reloads the tag from the shared MeterData.
        /// </summary>
        private void UpdateDisplays()
        {
            txtFlow.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_FLOW);
            txtTemperature.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_TEMPERATURE_FLUID);
            txtPressure.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_PRESSURE);
            txtVOS.Text = string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_AVERAGE);
            ShowMeterState(myMainScreen3G.MeterData.METER_STATE_VECTOR);
            ShowMeterTag();
        }

        // meter 0 = meter 1, 1 = meter 2 of a two-meter unit.
        private void UpdateDisplays2Meter(int meter)
        {
            // Any meter value other than 0 selects the METER2 fields. The tag still comes from the
            // single METER_TAG_NUMBER_ASCII_TEXT field, so both meters show the same name.
            Reports.RegisterData d = myMainScreen3G.MeterData;
            txtFlow.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_FLOW : d.METER2_FLOW);
            txtTemperature.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_TEMPERATURE_FLUID : d.METER2_TEMPERATURE_FLUID);
            txtPressure.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_PRESSURE : d.METER2_PRESSURE);
            txtVOS.Text = string.Format("{0:0.0}", meter == 0 ? d.METER1_VOS_AVERAGE : d.METER2_VOS_AVERAGE);
            ShowMeterState(meter == 0 ? d.METER1_STATE_VECTOR : d.METER2_STATE_VECTOR);
            ShowMeterTag();
        }

        /// <summary>
        /// Exactly one of the three status pictures gets a coloured image, and the other two are
        /// set to the gray transparent one.
        /// </summary>
        private void ShowMeterState(UInt16 state)
        {
            // Only the exact values 0 and 16384 count as normal; a combined value such as 16388
            // matches neither this test nor the test for 4, so it shows FAIL.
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
        }

        /// <summary>
        /// Reads 12 words, taking two characters from each with the high byte first, for a
        /// 24-character tag. For example, the word 0x4142 adds "AB".
        /// </summary>
        private void ShowMeterTag()
        {
            String MeterTag = "";
            for (Int32 i = 0; i < 12; i++)
            {
                MeterTag += Convert.ToString((char)((myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF00) >> 8));
                MeterTag += Convert.ToString((char)(myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF));
            }
            MeterName.Text = MeterTag;
        }

        /// <summary>
        /// Each of these four wrappers reduces the index modulo its own log length (2400, 7200,
        /// 10000 or 4000), so a walk counter kept above the length still lands on a slot. For
        /// example, 2405 here reads slot 5.
        /// </summary>
        private string CalcCurDoubleTimeString(int idx, long[] multipliers, int offset)
        {
            return CalcDoubleTimeString(myMainScreen3G.MeterDataArrayCurrent[idx % 2400], multipliers, offset);
        }

        private string CalcMinDoubleTimeString(int idx, long[] multipliers, int offset)
        {
            return CalcDoubleTimeString(myMainScreen3G.MeterDataArrayMinuteAverageHistoric[idx % 7200].MeterDataArrayHistoricAvg, multipliers, offset);
        }

        private string CalcHourDoubleTimeString(int idx, long[] multipliers, int offset)
        {
            return CalcDoubleTimeString(myMainScreen3G.MeterDataArrayHourlyAverageHistoric[idx % 10000].MeterDataArrayHistoricAvg, multipliers, offset);
        }

        private string CalcDayDoubleTimeString(int idx, long[] multipliers, int offset)
        {
            return CalcDoubleTimeString(myMainScreen3G.MeterDataArrayDailyAverageHistoric[idx % 4000].MeterDataArrayHistoricAvg, multipliers, offset);
        }

        // "<month*m[0] + day*m[1] + year*m[2] + offset>.<fraction of the day, 5 digits>", the form
        // dateTimePicker1_ValueChanged writes to label4 (753036.50000 = noon on 03/15/2024).
        private static string CalcDoubleTimeString(Reports.RegisterData r, long[] multipliers, int offset)
        {
            // The weights come from the caller and are applied month, day and year in that order.
            // The search always passes 31, 1 and 372, the same weights the date picker uses, so
            // the two numbers can be compared.
            long date = r.METER_MONTH * multipliers[0] + r.METER_DAY * multipliers[1] + r.METER_YEAR * multipliers[2] + offset;
            // The 60.0 makes the division floating point. For 06:00:00 this gives 21600 / 86400 =
            // 0.25.
            double dateDecimal = (r.METER_SECOND + (r.METER_MINUTE * 60) + ((r.METER_HOUR * 60) * 60)) / (24 * 60 * 60.0);
            // Formatting 0.25 gives "0.25000", and dropping the first two characters leaves
            // "25000". This step relies on the value being below one day, so the text always
            // begins with "0".
            string dateMinuteString = string.Format("{0:0.00000}", dateDecimal).Remove(0, 2);
            return date.ToString() + "." + dateMinuteString;
        }
    }
}
