/*
 * Redraws the Trending form's live chart from the 2400-slot circular sample buffer held by
 * myMainScreen3G, ending the window at the newest sample or at a caller-chosen slot. UpdateGraph
 * first works out the window's last slot and its first slot, then copies link status, date and
 * no-connection state from the main screen. It then sets the legends and series for the quantity
 * picked in comboChartSelection and trims the old points, scans the window for a Y range and
 * rebuilds every point. Last, it writes the time and date labels under the X axis. The trim must
 * run before the rebuild: it leaves one old point, and the rebuild removes that point after adding
 * the first new one, so each series ends with exactly CurrentPointCount points.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace AlroLix
{
    public partial class Trending : Form
    {

        /// <summary>
        /// Passing -1 draws the window that ends at the slot just before
        /// myMainScreen3G.CurrentDataIndex. Any other value is used as the window's last slot as
        /// given and should lie in 0..2399, because StartIndex, which is derived from it, indexes
        /// MeterDataArrayCurrent without wrapping. The combo box, CurrentPointCount and
        /// ValidatedMaxMinPoints are read from the form, and the chart, legends and labels are
        /// changed in place.
        /// </summary>
        private void UpdateGraph(int index)
        {
            int IndexToUse = 0;
            if (index == -1)
            {
                // Steps back one slot with wrap-around in the 2400-entry buffer. For example,
                // CurrentDataIndex 0 gives (0 + 2399) % 2400 = 2399, and 150 gives 149. The cast
                // is there because the index value is converted to int here.
                IndexToUse = (int)(myMainScreen3G.CurrentDataIndex + 2400 - 1) % 2400;
            }
            else
            {
                IndexToUse = index;
            }
            // GraphDelayIndex is the window's last, newest slot. The time labels at the end count
            // back from it in steps of 20.
            int GraphDelayIndex = IndexToUse;
            int StartIndex = 0;
            // StartIndex is the oldest slot of a window of CurrentPointCount samples that ends at
            // GraphDelayIndex, wrapped below zero. With CurrentPointCount 101 and GraphDelayIndex
            // 50, 50 < 100 so StartIndex = 50 + 2400 - 100 = 2350. With GraphDelayIndex 500 it is
            // 400. When GraphDelayIndex equals CurrentPointCount - 1, the else branch gives 0. The
            // value stays non-negative only while CurrentPointCount is at most 2401.
            if (GraphDelayIndex < (CurrentPointCount - 1))
            {
                StartIndex = GraphDelayIndex + 2400 - (CurrentPointCount - 1);
            }
            else
            {
                StartIndex = GraphDelayIndex - (CurrentPointCount - 1);
            }
            // Mirrors the main screen's connection state. When that screen shows its no-connection
            // label, this form moves its own label onto the date label's spot and shows it in
            // place of the date. Otherwise the date comes back.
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
            // Link status icons and the status text are copied from the main screen on every
            // redraw, so this form never keeps its own link state.
            pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
            pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
            pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
            SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
            lblDate.Text = myMainScreen3G.PublicTimeString;


            // i is shared by the trim loops, the per-path range scans and the point-adding loop
            // below. Each of them resets it before use.
            int i = 0;






            // Old_Total_Count holds a series' point count from before the trim. The trim loops use
            // it to pick indexes from the end of the point list.
            int Old_Total_Count = 0;
            // Selection 0 draws a single line from Series1, so all eight per-path legend swatches
            // and labels are hidden.
            if (comboChartSelection.SelectedIndex == 0)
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
                // For the per-path selections, each swatch takes the colour of its series, Series2
                // through Series9 in order, and the matching label text takes the same colour. All
                // eight are shown whatever METER_NUMBER_OF_PATHS is, even when some of those
                // series are disabled below.
                legendpanel1.BackColor = chtTrending.Series["Series2"].Color;
                legendpanel2.BackColor = chtTrending.Series["Series3"].Color;
                legendpanel3.BackColor = chtTrending.Series["Series4"].Color;
                legendpanel4.BackColor = chtTrending.Series["Series5"].Color;
                legendpanel5.BackColor = chtTrending.Series["Series6"].Color;
                legendpanel6.BackColor = chtTrending.Series["Series7"].Color;
                legendpanel7.BackColor = chtTrending.Series["Series8"].Color;
                legendpanel8.BackColor = chtTrending.Series["Series9"].Color;

                lblPathLegend1.ForeColor = legendpanel1.BackColor;
                lblPathLegend2.ForeColor = legendpanel2.BackColor;
                lblPathLegend3.ForeColor = legendpanel3.BackColor;
                lblPathLegend4.ForeColor = legendpanel4.BackColor;
                lblPathLegend5.ForeColor = legendpanel5.BackColor;
                lblPathLegend6.ForeColor = legendpanel6.BackColor;
                lblPathLegend7.ForeColor = legendpanel7.BackColor;
                lblPathLegend8.ForeColor = legendpanel8.BackColor;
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

            // Only Series1 is drawn for selection 0, and Series2 to Series9 are turned off.
            if (comboChartSelection.SelectedIndex == 0)
            {
                chtTrending.Series["Series1"].Enabled = true;
                chtTrending.Series["Series2"].Enabled = false;
                chtTrending.Series["Series3"].Enabled = false;
                chtTrending.Series["Series4"].Enabled = false;
                chtTrending.Series["Series5"].Enabled = false;
                chtTrending.Series["Series6"].Enabled = false;
                chtTrending.Series["Series7"].Enabled = false;
                chtTrending.Series["Series8"].Enabled = false;
                chtTrending.Series["Series9"].Enabled = false;


                // Removes points from the end down to index 1, so one point (index 0) stays. With
                // 101 points the loop runs 100 times and removes indexes 100 down to 1. An empty
                // series gives a bound of -1 and the loop does not run. The leftover point is
                // removed by the adding loop below once the first new point is in place.
                Old_Total_Count = chtTrending.Series["Series1"].Points.Count;
                for (i = 0; i < (Old_Total_Count - 1); i++)
                {
                    chtTrending.Series["Series1"].Points.RemoveAt(Old_Total_Count - i - 1);
                }





            }
            else if ((comboChartSelection.SelectedIndex >= 1) && (comboChartSelection.SelectedIndex <= 6))
            {
                // Turns on Series2 up to Series(1 + METER_NUMBER_OF_PATHS), for example Series2 to
                // Series5 for 4 paths. Path counts other than 8, 4, 2 or 1 match no branch and
                // leave each series' Enabled state as it was.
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

                // Each assignment overwrites the one before, so Old_Total_Count ends as Series9's
                // count. One count is then used for all eight series. This holds as long as they
                // stay the same length, which they do because points are always added and removed
                // in all eight together.
                Old_Total_Count = chtTrending.Series["Series2"].Points.Count;

                Old_Total_Count = chtTrending.Series["Series3"].Points.Count;

                Old_Total_Count = chtTrending.Series["Series4"].Points.Count;

                Old_Total_Count = chtTrending.Series["Series5"].Points.Count;

                Old_Total_Count = chtTrending.Series["Series6"].Points.Count;

                Old_Total_Count = chtTrending.Series["Series7"].Points.Count;

                Old_Total_Count = chtTrending.Series["Series8"].Points.Count;

                Old_Total_Count = chtTrending.Series["Series9"].Points.Count;



                // Same trim as for Series1, done on all eight path series in step. Each keeps only
                // its index-0 point, and the adding loop removes that point after the first new
                // point goes in.
                for (i = 0; i < (Old_Total_Count - 1); i++)
                {
                    chtTrending.Series["Series2"].Points.RemoveAt(Old_Total_Count - i - 1);
                    chtTrending.Series["Series3"].Points.RemoveAt(Old_Total_Count - i - 1);
                    chtTrending.Series["Series4"].Points.RemoveAt(Old_Total_Count - i - 1);
                    chtTrending.Series["Series5"].Points.RemoveAt(Old_Total_Count - i - 1);
                    chtTrending.Series["Series6"].Points.RemoveAt(Old_Total_Count - i - 1);
                    chtTrending.Series["Series7"].Points.RemoveAt(Old_Total_Count - i - 1);
                    chtTrending.Series["Series8"].Points.RemoveAt(Old_Total_Count - i - 1);
                    chtTrending.Series["Series9"].Points.RemoveAt(Old_Total_Count - i - 1);
                }


            }

            // The X axis is fixed at 0..100 with a major grid line every 20 units, which gives six
            // gridline positions (0, 20, …, 100). The six time labels at the bottom use the same
            // spacing.
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;

            chtTrending.ChartAreas[0].AxisX.Maximum = 100;
            chtTrending.ChartAreas[0].AxisX.Minimum = 0;
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = ((chtTrending.ChartAreas[0].AxisX.Maximum - chtTrending.ChartAreas[0].AxisX.Minimum) / 5);


            // The Y range comes from a scan of 101 samples (indexcount 0..100 inclusive) starting
            // at StartIndex and wrapped in the buffer. The number of plotted points is set by
            // CurrentPointCount, so the scan and the plot line up only when CurrentPointCount is
            // 101.
            float max_val = 0;
            float min_val = 0;
            int indexcount = 0;
            if (comboChartSelection.SelectedIndex == 0)
            {
                // Both ends start at the first sample's flow so that any later sample can widen
                // them. Starting at 0 would pull the range toward zero.
                max_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].METER_FLOW;
                min_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].METER_FLOW;
                for (indexcount = 0; indexcount <= 100; indexcount++)
                {
                    int realindex = (StartIndex + indexcount + 2400) % 2400;
                    if (myMainScreen3G.MeterDataArrayCurrent[realindex].METER_FLOW > max_val)
                    {
                        max_val = myMainScreen3G.MeterDataArrayCurrent[realindex].METER_FLOW;
                    }
                    if (myMainScreen3G.MeterDataArrayCurrent[realindex].METER_FLOW < min_val)
                    {
                        min_val = myMainScreen3G.MeterDataArrayCurrent[realindex].METER_FLOW;
                    }

                }
                // A flat window would give a zero-height axis, so it is widened to 10 units above
                // the value's plus five. For example, a constant flow of 20 gives max 25 and min
                // 15.
                if (max_val == min_val)
                {
                    max_val += 5;
                    min_val = max_val - 10;
                }

            }
            else if (comboChartSelection.SelectedIndex == 1)
            {
                // Per-path quantities seed the range with path 1's value at StartIndex. Only the
                // first METER_NUMBER_OF_PATHS entries of each sample are scanned, even though all
                // eight arrays are plotted below, so values from unused paths do not stretch the
                // axis.
                max_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_VOS_PATH_1_TO_8[0];
                min_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_VOS_PATH_1_TO_8[0];


                for (indexcount = 0; indexcount <= 100; indexcount++)
                {
                    int realindex = (StartIndex + indexcount + 2400) % 2400;
                    for (i = 0; i < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_VOS_PATH_1_TO_8[i] > max_val)
                        {
                            max_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_VOS_PATH_1_TO_8[i];
                        }
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_VOS_PATH_1_TO_8[i] < min_val)
                        {
                            min_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_VOS_PATH_1_TO_8[i];
                        }
                    }

                }
                // Same flat-data widening as for flow: equal ends become value+5 and value-5.
                if (max_val == min_val)
                {
                    max_val += 5;
                    min_val = max_val - 10;
                }


            }
            else if (comboChartSelection.SelectedIndex == 2)
            {
                // For selection 2 the range starts at 0.5..1.2, and both ends are set back to
                // those values after each sample's scan. The axis therefore always ends at 0.5 to
                // 1.2 whatever the data, and this selection also skips ValidateMaxMinPoints below.
                max_val = 1.2f;
                min_val = 0.5f;


                for (indexcount = 0; indexcount <= 100; indexcount++)
                {
                    int realindex = (StartIndex + indexcount + 2400) % 2400;
                    for (i = 0; i < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_VNORM_PATH_1_TO_8[i] > max_val)
                        {
                            max_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_VNORM_PATH_1_TO_8[i];
                        }
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_VNORM_PATH_1_TO_8[i] < min_val)
                        {
                            min_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_VNORM_PATH_1_TO_8[i];

                        }

                    }
                    max_val = 1.2f;
                    min_val = 0.5f;

                }


            }
            else if (comboChartSelection.SelectedIndex == 3)
            {
                // Same seed-then-scan pattern over the first METER_NUMBER_OF_PATHS entries, here
                // for PATH_GAIN_UP_PATH_1_TO_8.
                max_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_GAIN_UP_PATH_1_TO_8[0];
                min_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_GAIN_UP_PATH_1_TO_8[0];


                for (indexcount = 0; indexcount <= 100; indexcount++)
                {
                    int realindex = (StartIndex + indexcount + 2400) % 2400;
                    for (i = 0; i < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_GAIN_UP_PATH_1_TO_8[i] > max_val)
                        {
                            max_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_GAIN_UP_PATH_1_TO_8[i];
                        }
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_GAIN_UP_PATH_1_TO_8[i] < min_val)
                        {
                            min_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_GAIN_UP_PATH_1_TO_8[i];

                        }

                    }

                }
                // Flat-data widening: equal ends become value+5 and value-5.
                if (max_val == min_val)
                {
                    max_val += 5;
                    min_val = max_val - 10;
                }

            }
            else if (comboChartSelection.SelectedIndex == 4)
            {
                // Same pattern for PATH_GAIN_DOWN_PATH_1_TO_8, seeded from path 1 at StartIndex.
                max_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_GAIN_DOWN_PATH_1_TO_8[0];
                min_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_GAIN_DOWN_PATH_1_TO_8[0];


                for (indexcount = 0; indexcount <= 100; indexcount++)
                {
                    int realindex = (StartIndex + indexcount + 2400) % 2400;
                    for (i = 0; i < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_GAIN_DOWN_PATH_1_TO_8[i] > max_val)
                        {
                            max_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_GAIN_DOWN_PATH_1_TO_8[i];
                        }
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_GAIN_DOWN_PATH_1_TO_8[i] < min_val)
                        {
                            min_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_GAIN_DOWN_PATH_1_TO_8[i];

                        }

                    }

                }
                // Flat-data widening as above.
                if (max_val == min_val)
                {
                    max_val += 5;
                    min_val = max_val - 10;
                }

            }
            else if (comboChartSelection.SelectedIndex == 5)
            {
                // Same pattern for PATH_SNR_UP_PATH_1_TO_8, seeded from path 1 at StartIndex.
                max_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_SNR_UP_PATH_1_TO_8[0];
                min_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_SNR_UP_PATH_1_TO_8[0];


                for (indexcount = 0; indexcount <= 100; indexcount++)
                {
                    int realindex = (StartIndex + indexcount + 2400) % 2400;
                    for (i = 0; i < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_SNR_UP_PATH_1_TO_8[i] > max_val)
                        {
                            max_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_SNR_UP_PATH_1_TO_8[i];
                        }
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_SNR_UP_PATH_1_TO_8[i] < min_val)
                        {
                            min_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_SNR_UP_PATH_1_TO_8[i];

                        }

                    }

                }
                // Flat-data widening as above.
                if (max_val == min_val)
                {
                    max_val += 5;
                    min_val = max_val - 10;
                }

            }
            else if (comboChartSelection.SelectedIndex == 6)
            {
                // Same pattern for PATH_SNR_DOWN_PATH_1_TO_8, seeded from path 1 at StartIndex.
                max_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_SNR_DOWN_PATH_1_TO_8[0];
                min_val = myMainScreen3G.MeterDataArrayCurrent[StartIndex].PATH_SNR_DOWN_PATH_1_TO_8[0];


                for (indexcount = 0; indexcount <= 100; indexcount++)
                {
                    int realindex = (StartIndex + indexcount + 2400) % 2400;
                    for (i = 0; i < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_SNR_DOWN_PATH_1_TO_8[i] > max_val)
                        {
                            max_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_SNR_DOWN_PATH_1_TO_8[i];
                        }
                        if (myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_SNR_DOWN_PATH_1_TO_8[i] < min_val)
                        {
                            min_val = myMainScreen3G.MeterDataArrayCurrent[realindex].PATH_SNR_DOWN_PATH_1_TO_8[i];

                        }

                    }

                }
                // Flat-data widening as above.
                if (max_val == min_val)
                {
                    max_val += 5;
                    min_val = max_val - 10;
                }

            }
            // All selections except 2 pass through ValidateMaxMinPoints. Its result array is
            // stored in the ValidatedMaxMinPoints field and passed back in on the next call.
            // Element 0 becomes the axis maximum and element 1 the minimum.
            if (comboChartSelection.SelectedIndex != 2)
            {
                ValidatedMaxMinPoints = ValidateMaxMinPoints(max_val, min_val, ValidatedMaxMinPoints);
                max_val = ValidatedMaxMinPoints[0];
                min_val = ValidatedMaxMinPoints[1];
            }
            // The Y limits are set here, before any points are added, so they are fixed for this
            // redraw and do not follow the data.
            chtTrending.ChartAreas[0].AxisY.Maximum = max_val;
            chtTrending.ChartAreas[0].AxisY.Minimum = min_val;

            // Selection 2's narrow 0.5..1.2 range needs one decimal place. The other selections
            // show whole numbers, for example max 100 and min 20 give "100", "60" and "20".
            if (comboChartSelection.SelectedIndex == 2)
            {
                lblYVal5.Text = String.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = String.Format("{0:0.0}", ((chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2));
                lblYVal2.Text = String.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Minimum);

            }
            else
            {
                lblYVal5.Text = String.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = String.Format("{0:0}", ((chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2));
                lblYVal2.Text = String.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Minimum);
            }


            // The midpoint label is hidden for selection 2. Its range gives a midpoint of 0.85,
            // and only the two ends are labelled.
            if (comboChartSelection.SelectedIndex != 2)
            {
                lblYVal3.Visible = true;
            }
            else
            {
                lblYVal3.Visible = false;

            }


            // The top-left Y label always takes the flow-units text, whatever quantity is
            // selected.
            lblYVal1.Text = lblFlowUnits.Text;


            // The Y label step is a quarter of the range, for example (100 - 20) / 4 = 20. The
            // major grid below uses a fifth.
            chtTrending.ChartAreas[0].AxisY.Interval = ((chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 4);

            // Makes the chart recompute its axis scale from the limits and intervals just set,
            // before the new points are added.
            chtTrending.ChartAreas[0].RecalculateAxesScale();
            double ymax = chtTrending.ChartAreas[0].AxisY.Maximum; ymax.ToString();
            double ymin = chtTrending.ChartAreas[0].AxisY.Minimum; ymin.ToString();
            double y_interval = chtTrending.ChartAreas[0].AxisY.Interval; y_interval.ToString();
            double ScaleViewSize = chtTrending.ChartAreas[0].AxisY.ScaleView.Size; ScaleViewSize.ToString();












            // Read after the trim, so this count is 0 if the series was empty and 1 if one old
            // point was left. Only the first series of the selected group is checked, which relies
            // on the per-path series keeping the same length. It decides whether the adding loop
            // must remove a leftover point.
            int Point_Count = 0;
            if (comboChartSelection.SelectedIndex == 0)
            {
                Point_Count = chtTrending.Series["Series1"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == 1)
            {
                Point_Count = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == 2)
            {
                Point_Count = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == 3)
            {
                Point_Count = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == 4)
            {
                Point_Count = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == 5)
            {
                Point_Count = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex == 6)
            {
                Point_Count = chtTrending.Series["Series2"].Points.Count;
            }







            // Adds one point per sample, oldest first. X is the position i, and the value comes
            // from slot (StartIndex + i) mod 2400. With CurrentPointCount 101 and StartIndex 2350,
            // i = 49 reads slot 2399 and i = 50 wraps to slot 0. The newest sample,
            // GraphDelayIndex, lands at x = CurrentPointCount - 1, which is 100 when the count is
            // 101 and matches the X axis.
            for (i = 0; i < CurrentPointCount; i++)
            {
                int RealIndexFlow = (StartIndex + i + 2400) % 2400;
                if (comboChartSelection.SelectedIndex == 0)
                {
                    chtTrending.Series["Series1"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].METER_FLOW);

                    // After the first new point is added, the leftover point from the trim is
                    // still at index 0 and the new one at index 1. Removing index 0 leaves only
                    // new points, so the series ends with exactly CurrentPointCount points.
                    if ((i == 0) && (Point_Count > 0))
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex == 1)
                {
                    // All eight path series get a point even when fewer paths are enabled.
                    // Disabled series stay hidden but keep the same length as the enabled ones,
                    // which the trim above relies on.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VOS_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VOS_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VOS_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VOS_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VOS_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VOS_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VOS_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VOS_PATH_1_TO_8[7]);
                    // Removes the single point left by the trim from all eight series at once, so
                    // they stay the same length.
                    if ((i == 0) && (Point_Count > 0))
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
                else if (comboChartSelection.SelectedIndex == 2)
                {
                    // Normalized values for all eight paths, drawn against the fixed 0.5..1.2 axis
                    // set above.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VNORM_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VNORM_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VNORM_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VNORM_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VNORM_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VNORM_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VNORM_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_VNORM_PATH_1_TO_8[7]);
                    // Drops the leftover trimmed point from every series, as for the other
                    // selections.
                    if ((i == 0) && (Point_Count > 0))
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
                else if (comboChartSelection.SelectedIndex == 3)
                {
                    // PATH_GAIN_UP_PATH_1_TO_8 entries 0..7 go to Series2..Series9, the same
                    // path-to-series mapping as the legend colours.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_UP_PATH_1_TO_8[7]);
                    // Drops the leftover trimmed point from every series.
                    if ((i == 0) && (Point_Count > 0))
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
                else if (comboChartSelection.SelectedIndex == 4)
                {
                    // PATH_GAIN_DOWN_PATH_1_TO_8 entries 0..7 go to Series2..Series9.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_GAIN_DOWN_PATH_1_TO_8[7]);
                    // Drops the leftover trimmed point from every series.
                    if ((i == 0) && (Point_Count > 0))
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
                else if (comboChartSelection.SelectedIndex == 5)
                {
                    // PATH_SNR_UP_PATH_1_TO_8 entries 0..7 go to Series2..Series9.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_UP_PATH_1_TO_8[7]);
                    // Drops the leftover trimmed point from every series.
                    if ((i == 0) && (Point_Count > 0))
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
                else if (comboChartSelection.SelectedIndex == 6)
                {
                    // PATH_SNR_DOWN_PATH_1_TO_8 entries 0..7 go to Series2..Series9.
                    chtTrending.Series["Series2"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(i, myMainScreen3G.MeterDataArrayCurrent[RealIndexFlow].PATH_SNR_DOWN_PATH_1_TO_8[7]);
                    // Drops the leftover trimmed point from every series.
                    if ((i == 0) && (Point_Count > 0))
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


                // Sets the Y major grid to a fifth of the range, starting at the axis minimum. It
                // runs on every pass but gives the same value each time, since the limits do not
                // change inside the loop. For example, 20..100 gives a grid line every 16.
                chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = ((chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 5);
                chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;


            }

            // The six time labels run from newest (lblTime6, at GraphDelayIndex) back to oldest
            // (lblTime1, 100 slots earlier) in steps of 20 slots, matching the X gridlines at 100,
            // 80, …, 0. Each offset wraps in the buffer; for example, GraphDelayIndex 30 makes
            // lblTime4 read slot (30 - 40 + 2400) % 2400 = 2390. Hours, minutes and seconds are
            // zero-padded to two digits.
            lblTime6.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[GraphDelayIndex % 2400].METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[GraphDelayIndex % 2400].METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[GraphDelayIndex % 2400].METER_SECOND);
            lblTime5.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 20 + 2400) % 2400].METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 20 + 2400) % 2400].METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 20 + 2400) % 2400].METER_SECOND);
            lblTime4.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 40 + 2400) % 2400].METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 40 + 2400) % 2400].METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 40 + 2400) % 2400].METER_SECOND);
            lblTime3.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 60 + 2400) % 2400].METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 60 + 2400) % 2400].METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 60 + 2400) % 2400].METER_SECOND);
            lblTime2.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 80 + 2400) % 2400].METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 80 + 2400) % 2400].METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 80 + 2400) % 2400].METER_SECOND);
            lblTime1.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_SECOND);

            // The date labels use the same six slots as the time labels, written year/month/day
            // with a four-digit padded year.
            lblDate6.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[GraphDelayIndex % 2400].METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[GraphDelayIndex % 2400].METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[GraphDelayIndex % 2400].METER_DAY);
            lblDate5.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 20 + 2400) % 2400].METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 20 + 2400) % 2400].METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 20 + 2400) % 2400].METER_DAY);
            lblDate4.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 40 + 2400) % 2400].METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 40 + 2400) % 2400].METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 40 + 2400) % 2400].METER_DAY);
            lblDate3.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 60 + 2400) % 2400].METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 60 + 2400) % 2400].METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 60 + 2400) % 2400].METER_DAY);
            lblDate2.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 80 + 2400) % 2400].METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 80 + 2400) % 2400].METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 80 + 2400) % 2400].METER_DAY);
            lblDate1.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_DAY);

            // The start date box shows the oldest labelled sample, 100 slots back, in
            // month/day/year order, unlike the year-first axis labels. The end time comes from
            // GraphDelayIndex and the start time from the same slot 100 back.
            txtStartDateBox.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_DAY) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_YEAR);
            txtEndTime.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex) % 2400].METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex) % 2400].METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex) % 2400].METER_SECOND);
            txtStartTime.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(GraphDelayIndex - 100 + 2400) % 2400].METER_SECOND);



        }








    }
}
