/*
 * Redraws the trend chart from the hourly-averaged history that myMainScreen3G keeps in a
 * 10000-entry ring buffer. The chart shows the CurrentPointCount entries that end at the given
 * index, or at entry 0 when the index is -1. The method first copies the main screen's connection
 * and link-status display, then uses comboChartSelection to pick the series: Series1 for the
 * single flow value, Series2 to Series9 for the eight per-path arrays. After that it strips old
 * points, fixes the X axis at 0 to 100, finds Y bounds by scanning the buffer, adds the new
 * points, and fills the time, date and textbox labels from entries spaced 20 apart. Every buffer
 * read wraps modulo 10000, so a window can run past the last slot and continue from entry 0.
 */
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;

namespace AlroLix
{
    public partial class Trending : Form
    {

        /// <summary>
        ///     HOURLY AVERAGED UPDATE
        /// </summary>
        private void UpdateGraphHourly(int index)
        {
            // The entry at startingIndex is the newest one drawn. It becomes the last plotted
            // point and the source of lblTime6, lblDate6 and txtEndTime.
            int startingIndex = 0;
            if (index == -1) //no index has been clicked yet
            {
                // With no clicked index the window ends at buffer slot 0, and the wrap below makes
                // it reach back into the highest slots of the buffer.
                startingIndex = 0;
            }
            else  //an index has been clicked
            {
                // A clicked index is used directly as a buffer position. It has to lie in 0..9999
                // for the reads below to stay inside the array.
                startingIndex = index;
            }

            // Steps back CurrentPointCount - 1 entries so that a window of CurrentPointCount
            // entries ends exactly at startingIndex, adding 10000 when the subtraction would go
            // negative. With CurrentPointCount 101: startingIndex 50 gives 50 + 10000 - 100 =
            // 9950, so the window is 9950..9999 then 0..50. startingIndex 500 gives 400, a window
            // of 400..500. startingIndex 100 takes the second branch and gives exactly 0.
            int adjustedStartIndex = (startingIndex < (CurrentPointCount - 1))
                     ? (startingIndex + 10000 - (CurrentPointCount - 1))
                     : (startingIndex - (CurrentPointCount - 1));


            //color overlay labels
            if (myMainScreen3G.lblNoConnection.Visible)
            {
                // When the main screen shows its no-connection label, this form's own
                // lblNoConnection is moved onto lblDate's position and takes its place.
                lblNoConnection.Left = lblDate.Left;
                lblNoConnection.Top = lblDate.Top;
                // Hiding the date here and showing it in the else branch means exactly one of the
                // date and the no-connection warning is visible after this block.
                lblDate.Visible = false;
                lblNoConnection.Visible = true;
            }
            else
            {
                lblDate.Visible = true;
                lblNoConnection.Visible = false;
            }
            // The three link-status pictures and the status text are copied from the main screen's
            // small variants on each redraw. This form therefore shows the link state as of this
            // call.
            pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
            pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
            pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
            SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
            // lblDate shows the main screen's PublicTimeString, not a time from the buffer. Buffer
            // times go to lblTime1 to lblTime6 further down.
            lblDate.Text = myMainScreen3G.PublicTimeString;

            //selectively hide and show legends
            int TempLabelPointCount = 0;
            // In flow mode only one series is plotted, so all eight path legends, both the
            // coloured panels and their labels, are hidden.
            if (comboChartSelection.SelectedIndex == (int)ChartModes.FlowVelocity)
            {
                legendpanel1.Visible = false;
                legendpanel2.Visible = false;
                legendpanel3.Visible = false;
                legendpanel4.Visible = false;
                legendpanel5.Visible = false;
                legendpanel6.Visible = false;
                legendpanel7.Visible = false;
                legendpanel8.Visible = false;
                lblPathLegend1.Visible = false;
                lblPathLegend2.Visible = false;
                lblPathLegend3.Visible = false;
                lblPathLegend4.Visible = false;
                lblPathLegend5.Visible = false;
                lblPathLegend6.Visible = false;
                lblPathLegend7.Visible = false;
                lblPathLegend8.Visible = false;
            }
            else
            {
                // Each legend panel takes the colour of its series: Series2 for path slot 0
                // through Series9 for slot 7, matching the array indices plotted below. A series
                // colour change therefore carries over to its legend on the next redraw.
                legendpanel1.BackColor = chtTrending.Series["Series2"].Color;
                legendpanel2.BackColor = chtTrending.Series["Series3"].Color;
                legendpanel3.BackColor = chtTrending.Series["Series4"].Color;
                legendpanel4.BackColor = chtTrending.Series["Series5"].Color;
                legendpanel5.BackColor = chtTrending.Series["Series6"].Color;
                legendpanel6.BackColor = chtTrending.Series["Series7"].Color;
                legendpanel7.BackColor = chtTrending.Series["Series8"].Color;
                legendpanel8.BackColor = chtTrending.Series["Series9"].Color;
                // Each label's text colour follows its panel, which was just set from the series,
                // so the panel must be coloured before the label.
                lblPathLegend1.ForeColor = legendpanel1.BackColor;
                lblPathLegend2.ForeColor = legendpanel2.BackColor;
                lblPathLegend3.ForeColor = legendpanel3.BackColor;
                lblPathLegend4.ForeColor = legendpanel4.BackColor;
                lblPathLegend5.ForeColor = legendpanel5.BackColor;
                lblPathLegend6.ForeColor = legendpanel6.BackColor;
                lblPathLegend7.ForeColor = legendpanel7.BackColor;
                lblPathLegend8.ForeColor = legendpanel8.BackColor;
                // All eight legend pairs are shown in every path mode, whatever
                // METER_NUMBER_OF_PATHS is, even though the series for unused paths are disabled
                // below.
                legendpanel1.Visible = true;
                legendpanel2.Visible = true;
                legendpanel3.Visible = true;
                legendpanel4.Visible = true;
                legendpanel5.Visible = true;
                legendpanel6.Visible = true;
                legendpanel7.Visible = true;
                legendpanel8.Visible = true;
                lblPathLegend1.Visible = true;
                lblPathLegend2.Visible = true;
                lblPathLegend3.Visible = true;
                lblPathLegend4.Visible = true;
                lblPathLegend5.Visible = true;
                lblPathLegend6.Visible = true;
                lblPathLegend7.Visible = true;
                lblPathLegend8.Visible = true;
            }

            //disable or enable chart lines, and remove existing points
            if (comboChartSelection.SelectedIndex == (int)ChartModes.FlowVelocity)
            {
                // Flow mode draws only Series1. Series2 to Series9 are disabled, but their points
                // are not touched here.
                chtTrending.Series["Series1"].Enabled = true; //Flow
                chtTrending.Series["Series2"].Enabled = false;
                chtTrending.Series["Series3"].Enabled = false;
                chtTrending.Series["Series4"].Enabled = false;
                chtTrending.Series["Series5"].Enabled = false;
                chtTrending.Series["Series6"].Enabled = false;
                chtTrending.Series["Series7"].Enabled = false;
                chtTrending.Series["Series8"].Enabled = false;
                chtTrending.Series["Series9"].Enabled = false;
                // The count taken here drives a tail-first removal that stops at index 1 and
                // leaves point 0 in place. For 5 points the loop removes indices 4, 3, 2 and 1. A
                // series with 0 or 1 points skips the loop body.
                TempLabelPointCount = chtTrending.Series["Series1"].Points.Count;
                for (int i = 0; i < TempLabelPointCount - 1; i++)
                {
                    // Removing from the highest index down keeps each remaining index valid. The
                    // single leftover point is removed in the plotting loop only after the first
                    // new point has been added, so the series is not emptied between the two
                    // steps.
                    chtTrending.Series["Series1"].Points.RemoveAt(TempLabelPointCount - i - 1);
                }
            }
            else if ((comboChartSelection.SelectedIndex >= ((int)ChartModes.PathVelocity)) && (comboChartSelection.SelectedIndex <= ((int)ChartModes.SnrDownstream)))
            {
                // Series are enabled by path count: 8 paths enable Series2..9, 4 enable
                // Series2..5, 2 enable Series2..3, and 1 enables Series2 only. Series1 is disabled
                // in each of these cases. Any other path count leaves the Enabled flags unchanged
                // from their previous state.
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8)
                {
                    chtTrending.Series["Series1"].Enabled = false;
                    chtTrending.Series["Series2"].Enabled = true;
                    chtTrending.Series["Series3"].Enabled = true;
                    chtTrending.Series["Series4"].Enabled = true;
                    chtTrending.Series["Series5"].Enabled = true;
                    chtTrending.Series["Series6"].Enabled = true;
                    chtTrending.Series["Series7"].Enabled = true;
                    chtTrending.Series["Series8"].Enabled = true;
                    chtTrending.Series["Series9"].Enabled = true;
                }
                else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    // For four paths, Series2 to Series5 carry array slots 0 to 3. The other four
                    // series still receive points below but stay disabled.
                    chtTrending.Series["Series1"].Enabled = false;
                    chtTrending.Series["Series2"].Enabled = true;
                    chtTrending.Series["Series3"].Enabled = true;
                    chtTrending.Series["Series4"].Enabled = true;
                    chtTrending.Series["Series5"].Enabled = true;
                    chtTrending.Series["Series6"].Enabled = false;
                    chtTrending.Series["Series7"].Enabled = false;
                    chtTrending.Series["Series8"].Enabled = false;
                    chtTrending.Series["Series9"].Enabled = false;
                }
                else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 2)
                {
                    // For two paths only Series2 and Series3, array slots 0 and 1, are shown.
                    chtTrending.Series["Series1"].Enabled = false;
                    chtTrending.Series["Series2"].Enabled = true;
                    chtTrending.Series["Series3"].Enabled = true;
                    chtTrending.Series["Series4"].Enabled = false;
                    chtTrending.Series["Series5"].Enabled = false;
                    chtTrending.Series["Series6"].Enabled = false;
                    chtTrending.Series["Series7"].Enabled = false;
                    chtTrending.Series["Series8"].Enabled = false;
                    chtTrending.Series["Series9"].Enabled = false;
                }

                else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 1)
                {
                    // For a single path only Series2, array slot 0, is shown.
                    chtTrending.Series["Series1"].Enabled = false;
                    chtTrending.Series["Series2"].Enabled = true;
                    chtTrending.Series["Series3"].Enabled = false;
                    chtTrending.Series["Series4"].Enabled = false;
                    chtTrending.Series["Series5"].Enabled = false;
                    chtTrending.Series["Series6"].Enabled = false;
                    chtTrending.Series["Series7"].Enabled = false;
                    chtTrending.Series["Series8"].Enabled = false;
                    chtTrending.Series["Series9"].Enabled = false;
                }
                // Only the final assignment, Series9's count, is kept. The removal loop applies it
                // to all eight series, which relies on all eight holding the same number of
                // points. Every path-mode branch below adds to and removes from all eight
                // together.
                TempLabelPointCount = chtTrending.Series["Series2"].Points.Count;
                TempLabelPointCount = chtTrending.Series["Series3"].Points.Count;
                TempLabelPointCount = chtTrending.Series["Series4"].Points.Count;
                TempLabelPointCount = chtTrending.Series["Series5"].Points.Count;
                TempLabelPointCount = chtTrending.Series["Series6"].Points.Count;
                TempLabelPointCount = chtTrending.Series["Series7"].Points.Count;
                TempLabelPointCount = chtTrending.Series["Series8"].Points.Count;
                TempLabelPointCount = chtTrending.Series["Series9"].Points.Count;
                // This is the same tail-first removal as the flow branch. Each of the eight series
                // is cut down to its point 0, which the plotting loop removes after adding the
                // first new point.
                for (int i = 0; i < TempLabelPointCount - 1; i++)
                {
                    chtTrending.Series["Series2"].Points.RemoveAt(TempLabelPointCount - i - 1);
                    chtTrending.Series["Series3"].Points.RemoveAt(TempLabelPointCount - i - 1);
                    chtTrending.Series["Series4"].Points.RemoveAt(TempLabelPointCount - i - 1);
                    chtTrending.Series["Series5"].Points.RemoveAt(TempLabelPointCount - i - 1);
                    chtTrending.Series["Series6"].Points.RemoveAt(TempLabelPointCount - i - 1);
                    chtTrending.Series["Series7"].Points.RemoveAt(TempLabelPointCount - i - 1);
                    chtTrending.Series["Series8"].Points.RemoveAt(TempLabelPointCount - i - 1);
                    chtTrending.Series["Series9"].Points.RemoveAt(TempLabelPointCount - i - 1);
                }
            }

            // The X axis is fixed at 0..100 whatever CurrentPointCount is, with major grid lines
            // every (100 - 0) / 5 = 20 units. The six grid positions 0, 20, 40, 60, 80 and 100
            // correspond to the six time and date labels, which are read from entries 20 apart.
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chtTrending.ChartAreas[0].AxisX.Maximum = 100;
            chtTrending.ChartAreas[0].AxisX.Minimum = 0;
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisX.Maximum - chtTrending.ChartAreas[0].AxisX.Minimum) / 5;

            //Look for max and min values for Y axis
            float tmax=0;
            // tmax and tmin become the Y axis bounds. Each mode branch below seeds them, so their
            // starting value of 0 only remains when the selected index matches none of the modes.
            float tmin=0;

            // Flow mode scans the single METER_FLOW value. The path modes below scan every
            // configured path of the same entries.
            if (comboChartSelection.SelectedIndex == (int)ChartModes.FlowVelocity) //Flow Velocity
            {
                // Both bounds start from the first window entry, so the scan compares against a
                // real sample. Starting from 0 instead, a window whose flows all lay between 20
                // and 40 would keep tmin at 0.
                tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.METER_FLOW;
                tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.METER_FLOW;

                // The scan covers 101 entries, i = 0..100, counted from adjustedStartIndex, which
                // matches the 0..100 X axis. Its length does not depend on CurrentPointCount.
                for (int i = 0; i <= 100; i++)
                {
                    // Adding 10000 before the modulo keeps the sum positive and wraps it into
                    // 0..9999. For example, adjustedStartIndex 9950 and i = 60 give 20010 % 10000
                    // = 10.
                    int arrayIndex = (adjustedStartIndex + i + 10000) % 10000;
                    if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.METER_FLOW > tmax)
                    {
                        tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.METER_FLOW;
                    }
                    if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.METER_FLOW < tmin)
                    {
                        tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.METER_FLOW;
                    }
                }
                // A flat window would give a zero-height axis, so the range is widened to 10 units
                // around the value. A constant 3 gives tmax = 8, then tmin = 8 - 10 = -2. Because
                // tmin is computed from the already raised tmax, 10 is subtracted rather than 5.
                if (tmax == tmin)
                {
                    tmax = tmax + 5;
                    tmin = tmax - 10;
                }
            }

            else if (comboChartSelection.SelectedIndex == (int)ChartModes.PathVelocity) //Path Velocity
            {
                // Bounds are seeded from path slot 0 of the first window entry. That slot is
                // scanned for every configured path count, including a single-path meter.
                tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
                tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];

                for (int i = 0; i <= 100; i++)
                {
                    int arrayIndex = (adjustedStartIndex + i + 10000) % 10000;
                    // Only the first METER_NUMBER_OF_PATHS slots of each eight-element array are
                    // compared. Unused slots therefore do not stretch the axis, even though points
                    // for all eight slots are added to the series below.
                    for (int j = 0; j < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; j++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j] > tmax)
                        {
                            tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j] < tmin)
                        {
                            tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j];
                        }
                    }
                }
                // This is the same flat-range widening as in flow mode: a constant path velocity v
                // yields bounds v + 5 and v - 5.
                if (tmax == tmin)
                {
                    tmax = tmax + 5;
                    tmin = tmax - 10;
                }
            }

            else if (comboChartSelection.SelectedIndex == (int)ChartModes.SoundSpeed) //VNorm
            {
                // SoundSpeed mode plots the PATH_VNORM arrays on a fixed axis. The bounds start at
                // 0.5 and 1.2, and ValidateMaxMinPoints is skipped for this mode further down.
                tmax = (float)1.2;
                tmin = (float)0.5;

                for (int i = 0; i <= 100; i++)
                {
                    int arrayIndex = (adjustedStartIndex + i + 10000) % 10000;
                    for (int j = 0; j < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; j++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j] > tmax)
                        {
                            tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j] < tmin)
                        {
                            tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j];
                        }
                    }
                    // Both bounds are set back to 1.2 and 0.5 after every outer pass. The range
                    // leaving this branch is therefore 0.5 to 1.2 whatever values the window
                    // holds.
                    tmax = (float)1.2;
                    tmin = (float)0.5;
                }
            }

            else if (comboChartSelection.SelectedIndex == (int)ChartModes.GainUpstream) //Gain Up
            {
                // Gain-upstream mode follows the path-velocity pattern on
                // PATH_GAIN_UP_PATH_1_TO_8. It seeds from slot 0 of the first entry, scans the
                // configured paths over 101 entries, and widens a flat result by 5 each way.
                tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
                tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];

                for (int i = 0; i <= 100; i++)
                {
                    int arrayIndex = (adjustedStartIndex + i + 10000) % 10000;
                    for (int j = 0; j < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; j++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j] > tmax)
                        {
                            tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j] < tmin)
                        {
                            tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j];
                        }
                    }
                }
                // A flat gain window such as a constant 20 becomes bounds 25 and 15.
                if (tmax == tmin)
                {
                    tmax = tmax + 5;
                    tmin = tmax - 10;
                }
            }

            else if (comboChartSelection.SelectedIndex == (int)ChartModes.GainDownstream) //Gain Down
            {
                // Gain-downstream mode uses the same seed, scan and widening on
                // PATH_GAIN_DOWN_PATH_1_TO_8.
                tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
                tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];

                for (int i = 0; i <= 100; i++)
                {
                    int arrayIndex = (adjustedStartIndex + i + 10000) % 10000;
                    for (int j = 0; j < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; j++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j] > tmax)
                        {
                            tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j] < tmin)
                        {
                            tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j];
                        }
                    }
                }
                if (tmax == tmin)
                {
                    tmax = tmax + 5;
                    tmin = tmax - 10;
                }
            }

            else if (comboChartSelection.SelectedIndex == (int)ChartModes.SnrUpstream) //SNR Up
            {
                // SNR-upstream mode uses the same seed, scan and widening on
                // PATH_SNR_UP_PATH_1_TO_8.
                tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
                tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];

                for (int i = 0; i <= 100; i++)
                {
                    int arrayIndex = (adjustedStartIndex + i + 10000) % 10000;
                    for (int j = 0; j < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; j++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j] > tmax)
                        {
                            tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j] < tmin)
                        {
                            tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j];
                        }
                    }
                }
                if (tmax == tmin)
                {
                    tmax = tmax + 5;
                    tmin = tmax - 10;
                }
            }

            else if (comboChartSelection.SelectedIndex == (int)ChartModes.SnrDownstream) //SNR Down
            {
                // SNR-downstream mode uses the same seed, scan and widening on
                // PATH_SNR_DOWN_PATH_1_TO_8.
                tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
                tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[adjustedStartIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];

                for (int i = 0; i <= 100; i++)
                {
                    int arrayIndex = (adjustedStartIndex + i + 10000) % 10000;
                    for (int j = 0; j < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; j++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j] > tmax)
                        {
                            tmax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j] < tmin)
                        {
                            tmin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j];
                        }
                    }
                }
                if (tmax == tmin)
                {
                    tmax = tmax + 5;
                    tmin = tmax - 10;
                }
            }

            //now validate max and min for a more pleasing scale and offset

            if (comboChartSelection.SelectedIndex != ((int)ChartModes.SoundSpeed))
            {
                // In every mode except SoundSpeed, the raw bounds are passed to
                // ValidateMaxMinPoints together with the ValidatedMaxMinPoints field. Elements 0
                // and 1 of the returned array become the new max and min. The field is replaced by
                // the result, so it holds the last validated pair between calls.
                ValidatedMaxMinPoints = ValidateMaxMinPoints(tmax, tmin, ValidatedMaxMinPoints);
                tmax = ValidatedMaxMinPoints[0];
                tmin = ValidatedMaxMinPoints[1];
            }

            // The bounds are written to the axis before the Y labels are formatted, because the
            // labels read them back from the axis rather than from tmax and tmin.
            chtTrending.ChartAreas[0].AxisY.Maximum = (double)(tmax);
            chtTrending.ChartAreas[0].AxisY.Minimum = (double)(tmin);





            if (comboChartSelection.SelectedIndex == (int)ChartModes.SoundSpeed)
            {
                // SoundSpeed bounds fall within 0.5 to 1.2, so its labels use one decimal. A
                // whole-number format would print 1.2 as "1". With that axis the three labels read
                // 1.2, 0.9 (the midpoint 0.85 rounded) and 0.5.
                lblYVal5.Text = string.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = string.Format("{0:0.0}", (chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2);
                lblYVal2.Text = string.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Minimum);
            }
            else
            {
                // In the other modes the labels are whole numbers. Bounds of 100 and 0 print as
                // 100, 50 and 0, and the midpoint label shows (max + min) / 2 rounded.
                lblYVal5.Text = string.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = string.Format("{0:0}", (chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2);
                lblYVal2.Text = string.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Minimum);
            }
            // The midpoint label is shown in every mode except SoundSpeed. Its text is still set
            // in SoundSpeed mode but stays hidden.
            if (comboChartSelection.SelectedIndex != ((int)ChartModes.SoundSpeed))
            {
                lblYVal3.Visible = true;
            }
            else
            {
                lblYVal3.Visible = false;
            }

            // lblYVal1 copies lblFlowUnits on every call, including the modes that plot path
            // gains, SNR or VNorm.
            lblYVal1.Text = lblFlowUnits.Text;
            // The Y label interval is a quarter of the range, while the Y major grid set inside
            // the plotting loop uses a fifth. Bounds 0 and 100 give an interval of 25 and grid
            // lines every 20.
            chtTrending.ChartAreas[0].AxisY.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 4;
            // This asks the chart area to recompute its axis scale from the bounds and interval
            // just assigned.
            chtTrending.ChartAreas[0].RecalculateAxesScale();
            double finalMaximum = chtTrending.ChartAreas[0].AxisY.Maximum;
            finalMaximum.ToString();
            double finalMinimum = chtTrending.ChartAreas[0].AxisY.Minimum;
            finalMinimum.ToString();
            double finalInterval = chtTrending.ChartAreas[0].AxisY.Interval;
            finalInterval.ToString();
            double finalSize = chtTrending.ChartAreas[0].AxisY.ScaleView.Size;
            finalSize.ToString();
            int TempPointCount = 0;
            // TempPointCount is read after the clearing above. It is 1 when the series held points
            // before this call and 0 when it was empty. The plotting loop uses it to decide
            // whether the leftover point 0 has to be removed.
            if (comboChartSelection.SelectedIndex == (int)ChartModes.FlowVelocity) //Flow Velocity
            {
                TempPointCount = chtTrending.Series["Series1"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == (int)ChartModes.PathVelocity) //Path Velocity
            {
                // Series2 stands in for all eight path series here, since they were cleared
                // together and hold the same count.
                TempPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == (int)ChartModes.SoundSpeed) //VNorm
            {
                TempPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == (int)ChartModes.GainUpstream) //Gain Up
            {
                TempPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == (int)ChartModes.GainDownstream) //Gain Down
            {
                TempPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == (int)ChartModes.SnrUpstream) //SNR Up
            {
                TempPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == (int)ChartModes.SnrDownstream) //SNR Down
            {
                TempPointCount = chtTrending.Series["Series2"].Points.Count;
            }

            //new points are loaded in on the right 

            for (int i = 0; i < CurrentPointCount; i++)
            {
                // This uses the same wrapping index as the scan, and point i is placed at X = i.
                // The entry at startingIndex therefore lands at X = CurrentPointCount - 1, which
                // is the right edge, X = 100, when CurrentPointCount is 101.
                int arrayIndex = (adjustedStartIndex + i + 10000) % 10000;
                //handle charting
                if (comboChartSelection.SelectedIndex == (int)ChartModes.FlowVelocity) //Flow Velocity
                {
                    // The new point is appended first. On the first pass the leftover point 0 from
                    // the previous draw is then removed, so the point just added becomes index 0.
                    // For example, [old] becomes [old, new0] after AddXY and [new0] after
                    // RemoveAt(0).
                    chtTrending.Series["Series1"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.METER_FLOW);
                    if ((i == 0) && (TempPointCount > 0))
                    {
                        // This runs only for i == 0 and only when a leftover existed. After it,
                        // the series holds exactly the points added by this loop.
                        chtTrending.Series["Series1"].Points.RemoveAt(0);
                    }

                }

                else if (comboChartSelection.SelectedIndex == (int)ChartModes.PathVelocity) //Path Velocity
                {
                    // All eight path series receive a point for every entry, including series
                    // disabled for the meter's path count. This keeps their point counts equal for
                    // the clearing step on the next redraw.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[7]);
                    if ((i == 0) && (TempPointCount > 0))
                    {
                        // The leftover point 0 is removed from each of the eight series after
                        // their first new point is added, just as in flow mode.
                        chtTrending.Series["Series2"].Points.RemoveAt(0);
                        chtTrending.Series["Series3"].Points.RemoveAt(0);
                        chtTrending.Series["Series4"].Points.RemoveAt(0);
                        chtTrending.Series["Series5"].Points.RemoveAt(0);
                        chtTrending.Series["Series6"].Points.RemoveAt(0);
                        chtTrending.Series["Series7"].Points.RemoveAt(0);
                        chtTrending.Series["Series8"].Points.RemoveAt(0);
                        chtTrending.Series["Series9"].Points.RemoveAt(0);
                    }
                }

                else if (comboChartSelection.SelectedIndex == (int)ChartModes.SoundSpeed) //VNorm
                {
                    // VNorm values are added whether or not they fall inside the fixed 0.5 to 1.2
                    // axis.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[7]);
                    if ((i == 0) && (TempPointCount > 0))
                    {
                        chtTrending.Series["Series2"].Points.RemoveAt(0);
                        chtTrending.Series["Series3"].Points.RemoveAt(0);
                        chtTrending.Series["Series4"].Points.RemoveAt(0);
                        chtTrending.Series["Series5"].Points.RemoveAt(0);
                        chtTrending.Series["Series6"].Points.RemoveAt(0);
                        chtTrending.Series["Series7"].Points.RemoveAt(0);
                        chtTrending.Series["Series8"].Points.RemoveAt(0);
                        chtTrending.Series["Series9"].Points.RemoveAt(0);
                    }
                }

                else if (comboChartSelection.SelectedIndex == (int)ChartModes.GainUpstream) //Gain Up
                {
                    // Gain-upstream points come from PATH_GAIN_UP_PATH_1_TO_8 slots 0..7 into
                    // Series2..9, with the same first-pass leftover removal.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[7]);
                    if ((i == 0) && (TempPointCount > 0))
                    {
                        chtTrending.Series["Series2"].Points.RemoveAt(0);
                        chtTrending.Series["Series3"].Points.RemoveAt(0);
                        chtTrending.Series["Series4"].Points.RemoveAt(0);
                        chtTrending.Series["Series5"].Points.RemoveAt(0);
                        chtTrending.Series["Series6"].Points.RemoveAt(0);
                        chtTrending.Series["Series7"].Points.RemoveAt(0);
                        chtTrending.Series["Series8"].Points.RemoveAt(0);
                        chtTrending.Series["Series9"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex == (int)ChartModes.GainDownstream) //Gain Down
                {
                    // Gain-downstream points come from PATH_GAIN_DOWN_PATH_1_TO_8 with the same
                    // slot-to-series mapping.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[7]);
                    if ((i == 0) && (TempPointCount > 0))
                    {
                        chtTrending.Series["Series2"].Points.RemoveAt(0);
                        chtTrending.Series["Series3"].Points.RemoveAt(0);
                        chtTrending.Series["Series4"].Points.RemoveAt(0);
                        chtTrending.Series["Series5"].Points.RemoveAt(0);
                        chtTrending.Series["Series6"].Points.RemoveAt(0);
                        chtTrending.Series["Series7"].Points.RemoveAt(0);
                        chtTrending.Series["Series8"].Points.RemoveAt(0);
                        chtTrending.Series["Series9"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex == (int)ChartModes.SnrUpstream) //SNR Up
                {
                    // SNR-upstream points come from PATH_SNR_UP_PATH_1_TO_8 with the same
                    // slot-to-series mapping.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[7]);
                    if ((i == 0) && (TempPointCount > 0))
                    {
                        chtTrending.Series["Series2"].Points.RemoveAt(0);
                        chtTrending.Series["Series3"].Points.RemoveAt(0);
                        chtTrending.Series["Series4"].Points.RemoveAt(0);
                        chtTrending.Series["Series5"].Points.RemoveAt(0);
                        chtTrending.Series["Series6"].Points.RemoveAt(0);
                        chtTrending.Series["Series7"].Points.RemoveAt(0);
                        chtTrending.Series["Series8"].Points.RemoveAt(0);
                        chtTrending.Series["Series9"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex == (int)ChartModes.SnrDownstream) //SNR Down
                {
                    // SNR-downstream points come from PATH_SNR_DOWN_PATH_1_TO_8 with the same
                    // slot-to-series mapping.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[arrayIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[7]);
                    if ((i == 0) && (TempPointCount > 0))
                    {
                        chtTrending.Series["Series2"].Points.RemoveAt(0);
                        chtTrending.Series["Series3"].Points.RemoveAt(0);
                        chtTrending.Series["Series4"].Points.RemoveAt(0);
                        chtTrending.Series["Series5"].Points.RemoveAt(0);
                        chtTrending.Series["Series6"].Points.RemoveAt(0);
                        chtTrending.Series["Series7"].Points.RemoveAt(0);
                        chtTrending.Series["Series8"].Points.RemoveAt(0);
                        chtTrending.Series["Series9"].Points.RemoveAt(0);
                    }
                }

                // The Y grid interval is recomputed on every pass from bounds that do not change
                // inside the loop, so each pass yields the same value: one fifth of the range,
                // with a zero offset.
                chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 5;
                chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
            }

            //timestamp labels
            lblTime6.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);

            // The time labels step back from startingIndex in 20-entry steps. lblTime6 takes
            // startingIndex and lblTime1 takes startingIndex - 100, matching X grid positions 100
            // down to 0 when CurrentPointCount is 101. With startingIndex 30, lblTime5 to lblTime1
            // read entries 10, 9990, 9970, 9950 and 9930 through the +10000 wrap. Each field is
            // padded to two digits.
            lblTime5.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);

            // lblTime4 takes the entry 40 back, under X grid position 60 on a 101-point window.
            lblTime4.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);

            // lblTime3 takes the entry 60 back, under X grid position 40.
            lblTime3.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);

            // lblTime2 takes the entry 80 back, under X grid position 20.
            lblTime2.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);

            // lblTime1 takes the entry 100 back, the leftmost label, under X = 0.
            lblTime1.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);

            //date labels
            lblDate6.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_DAY);

            // The date labels read the same six entries as the time labels, each date from the
            // same entry as the time below it. The year is padded to four digits, month and day to
            // two, joined with slashes.
            lblDate5.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);

            lblDate4.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);

            lblDate3.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);

            lblDate2.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);

            // lblDate1 comes from the entry 100 before startingIndex, the same entry as lblTime1
            // and the start textboxes.
            lblDate1.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);

            //textboxes

            txtStartDateBox.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR);

            // txtEndTime shows the time of the newest drawn entry, startingIndex. The start date
            // box above uses month/day/year order, and "{0:00}" on its year sets only a minimum
            // width of two digits.
            txtEndTime.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" +
                              string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" +
                              string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);

            // txtStartTime reads the entry 100 before startingIndex, the one under lblTime1, not
            // adjustedStartIndex. The two coincide only when CurrentPointCount is 101.
            txtStartTime.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" +
                                string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" +
                                string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(startingIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);
        }
    }
}
