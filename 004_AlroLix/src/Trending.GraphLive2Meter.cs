/*
 * Redraws the trending chart from the circular buffer of 2400 meter records in
 * myMainScreen3G.MeterDataArrayCurrent, for the window ending at a given buffer position or, when
 * -1 is passed, at the entry just before CurrentDataIndex. comboChartSelection picks the quantity:
 * meter flow on Series1, or one of six per-path arrays on Series2 to Series9 as all eight paths,
 * paths one to four, or paths five to eight. The chart series keep their points between calls, so
 * each call trims old points, sets the axes from the window's minimum and maximum, appends the new
 * points, and writes six time and date labels 20 entries apart.
 */
using System.Windows.Forms;
using G3FetchDLL;
using System.Windows.Forms.DataVisualization.Charting;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class Trending : Form
    {
        /// <summary>
        /// Rebuilds the chart for one window of CurrentPointCount buffer entries. Every buffer
        /// position is reduced modulo 2400 with 2400 added first, so subtracting an offset never
        /// yields a negative index. The Y axis range is set before the points are added. The series
        /// trimming runs before graphPointCount is read again, because that count decides whether
        /// the first appended point replaces a leftover one.
        /// </summary>
        private void UpdateGraph2Meter(int index)
        {
            // indexToUse is the newest entry of the window, and all time and date labels at the
            // end are read relative to it.
            int indexToUse = 0;

            if (index == -1)
            {
                // Passing -1 steps one entry back from CurrentDataIndex and wraps at the buffer
                // start: CurrentDataIndex 0 gives (0 + 2399) % 2400 = 2399, and 500 gives 499.
                // Adding 2400 - 1 instead of subtracting 1 keeps the dividend non-negative, since
                // C# % keeps the sign of a negative left operand.
                indexToUse = (int)(myMainScreen3G.CurrentDataIndex + 2400 - 1) % 2400;
            }
            else
            {
                // Any other value is taken as the buffer position of the newest entry to show. The
                // wrap arithmetic below keeps indices in 0 to 2399 when this value lies in that
                // range.
                indexToUse = index;
            }

            // currentIndex and indexToUse hold the same value. startingIndex is derived from
            // currentIndex, and the labels at the end are derived from indexToUse.
            int currentIndex = indexToUse;

            int startingIndex = 0;

            // startingIndex is the oldest of CurrentPointCount entries ending at currentIndex.
            // When currentIndex is too close to the buffer start for the window to fit, the window
            // wraps round the end of the buffer.
            if ((currentIndex) < CurrentPointCount - 1)
            {
                // Wrapping case, with CurrentPointCount 101 and currentIndex 50: (50 + 2400) - 100
                // = 2350. The window then runs 2350 to 2399 followed by 0 to 50, which is 101
                // entries in all.
                startingIndex = (currentIndex + 2400) - (CurrentPointCount - 1);
            }
            else
            {
                // Non-wrapping case, with currentIndex 500 and CurrentPointCount 101: 500 - 100 =
                // 400, giving entries 400 to 500.
                startingIndex = (currentIndex) - (CurrentPointCount - 1);
            }

            // The connection state is mirrored from the main screen. While its no-connection label
            // is shown, this form shows its own no-connection label in place of the date text.
            if (myMainScreen3G.lblNoConnection.Visible)
            {
                // Moving the label onto lblDate's position puts the two in the same spot, and the
                // visibility swap below leaves only one of them showing.
                lblNoConnection.Left = lblDate.Left;
                lblNoConnection.Top = lblDate.Top;

                lblDate.Visible = false;
                lblNoConnection.Visible = true;
            }
            else
            {
                // Restores the date text once the main screen's no-connection label is hidden
                // again.
                lblDate.Visible = true;
                lblNoConnection.Visible = false;
            }


            // The three link images and the status text are copied from the main screen on each
            // refresh, so this form shows the same link state.
            pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
            pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
            pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
            SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;

            // The header date text comes from the main screen's PublicTimeString, whichever window
            // is being drawn.
            lblDate.Text = myMainScreen3G.PublicTimeString;

            // graphPointCount is reused. It first sizes the trimming of old points, and later
            // decides whether the first new point replaces a leftover one.
            int graphPointCount = 0;

            // Selections 0 and 1 plot a single flow value, so the eight per-path legend swatches
            // and labels are hidden.
            if (comboChartSelection.SelectedIndex == 0 || comboChartSelection.SelectedIndex == 1)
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
                // Each legend swatch takes the colour of one path series, legendpanel1 for Series2
                // through legendpanel8 for Series9, so the legend follows whatever colours the
                // chart series carry.
                legendpanel1.BackColor = chtTrending.Series["Series2"].Color;
                legendpanel2.BackColor = chtTrending.Series["Series3"].Color;
                legendpanel3.BackColor = chtTrending.Series["Series4"].Color;
                legendpanel4.BackColor = chtTrending.Series["Series5"].Color;
                legendpanel5.BackColor = chtTrending.Series["Series6"].Color;
                legendpanel6.BackColor = chtTrending.Series["Series7"].Color;
                legendpanel7.BackColor = chtTrending.Series["Series8"].Color;
                legendpanel8.BackColor = chtTrending.Series["Series9"].Color;

                // The label text colours are copied from the swatches just set, so these lines
                // must stay after the BackColor assignments.
                lblPathLegend1.ForeColor = legendpanel1.BackColor;
                lblPathLegend2.ForeColor = legendpanel2.BackColor;
                lblPathLegend3.ForeColor = legendpanel3.BackColor;
                lblPathLegend4.ForeColor = legendpanel4.BackColor;
                lblPathLegend5.ForeColor = legendpanel5.BackColor;
                lblPathLegend6.ForeColor = legendpanel6.BackColor;
                lblPathLegend7.ForeColor = legendpanel7.BackColor;
                lblPathLegend8.ForeColor = legendpanel8.BackColor;

                // All eight swatches and labels are shown for every selection from 2 up. That
                // includes the four-path selections, where only half of the series are enabled.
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


            // Series enabling and point trimming happen only when ReadPointByCBMNameNUM_METERS
            // equals 2. For any other value the series keep their previous Enabled state and all
            // their points.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if (comboChartSelection.SelectedIndex == 0 || comboChartSelection.SelectedIndex == 1)
                {
                    // Flow selections draw on Series1 alone, with the eight path series disabled.
                    chtTrending.Series["Series1"].Enabled = true;
                    chtTrending.Series["Series2"].Enabled = false;
                    chtTrending.Series["Series3"].Enabled = false;
                    chtTrending.Series["Series4"].Enabled = false;
                    chtTrending.Series["Series5"].Enabled = false;
                    chtTrending.Series["Series6"].Enabled = false;
                    chtTrending.Series["Series7"].Enabled = false;
                    chtTrending.Series["Series8"].Enabled = false;
                    chtTrending.Series["Series9"].Enabled = false;

                    // The loop below removes points from the end down to index 1, leaving only the
                    // first point. With 101 points, x runs 0 to 99 and removes indices 100, 99 and
                    // so on down to 1. A series with 0 or 1 points is left as is, because the
                    // bound graphPointCount - 1 is then 0 or less.
                    graphPointCount = chtTrending.Series["Series1"].Points.Count;

                    for (int x = 0; x < graphPointCount - 1; x++)
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(graphPointCount - x - 1);
                    }
                }
                else if (comboChartSelection.SelectedIndex >= 2 && comboChartSelection.SelectedIndex <= 19)
                {
                    // Selections 2 to 19 come in six groups of three. The first of each group (2,
                    // 5, 8, 11, 14, 17) shows all eight paths. The second (3, 6, 9, 12, 15, 18)
                    // shows paths one to four on Series2 to Series5. The third (4, 7, 10, 13, 16,
                    // 19) shows paths five to eight on Series6 to Series9.
                    switch (comboChartSelection.SelectedIndex)
                    {
                        // All eight path series on, Series1 off.
                        case 2:
                        case 5:
                        case 8:
                        case 11:
                        case 14:
                        case 17:
                            chtTrending.Series["Series1"].Enabled = false;
                            chtTrending.Series["Series2"].Enabled = true;
                            chtTrending.Series["Series3"].Enabled = true;
                            chtTrending.Series["Series4"].Enabled = true;
                            chtTrending.Series["Series5"].Enabled = true;
                            chtTrending.Series["Series6"].Enabled = true;
                            chtTrending.Series["Series7"].Enabled = true;
                            chtTrending.Series["Series8"].Enabled = true;
                            chtTrending.Series["Series9"].Enabled = true;
                            break;

                        // Only Series2 to Series5 on, which plot array entries 0 to 3.
                        case 3:
                        case 6:
                        case 9:
                        case 12:
                        case 15:
                        case 18:
                            chtTrending.Series["Series1"].Enabled = false;
                            chtTrending.Series["Series2"].Enabled = true;
                            chtTrending.Series["Series3"].Enabled = true;
                            chtTrending.Series["Series4"].Enabled = true;
                            chtTrending.Series["Series5"].Enabled = true;
                            chtTrending.Series["Series6"].Enabled = false;
                            chtTrending.Series["Series7"].Enabled = false;
                            chtTrending.Series["Series8"].Enabled = false;
                            chtTrending.Series["Series9"].Enabled = false;
                            break;

                        // Only Series6 to Series9 on, which plot array entries 4 to 7.
                        case 4:
                        case 7:
                        case 10:
                        case 13:
                        case 16:
                        case 19:
                        default:
                            chtTrending.Series["Series1"].Enabled = false;
                            chtTrending.Series["Series2"].Enabled = false;
                            chtTrending.Series["Series3"].Enabled = false;
                            chtTrending.Series["Series4"].Enabled = false;
                            chtTrending.Series["Series5"].Enabled = false;
                            chtTrending.Series["Series6"].Enabled = true;
                            chtTrending.Series["Series7"].Enabled = true;
                            chtTrending.Series["Series8"].Enabled = true;
                            chtTrending.Series["Series9"].Enabled = true;
                            break;
                    }
                }

                // Each assignment overwrites the last, so the trim loop below uses the count of
                // Series9 for all eight path series. This runs for every selection, flow included,
                // so the path series are cut back even while flow is shown.
                graphPointCount = chtTrending.Series["Series2"].Points.Count;
                graphPointCount = chtTrending.Series["Series3"].Points.Count;
                graphPointCount = chtTrending.Series["Series4"].Points.Count;
                graphPointCount = chtTrending.Series["Series5"].Points.Count;
                graphPointCount = chtTrending.Series["Series6"].Points.Count;
                graphPointCount = chtTrending.Series["Series7"].Points.Count;
                graphPointCount = chtTrending.Series["Series8"].Points.Count;
                graphPointCount = chtTrending.Series["Series9"].Points.Count;

                // Trims Series2 to Series9 down to one point each, in the same way as the Series1
                // loop above. RemoveAt needs each of the eight series to hold at least as many
                // points as Series9.
                for (int x = 0; x < graphPointCount - 1; x++)
                {
                    chtTrending.Series["Series2"].Points.RemoveAt(graphPointCount - x - 1);
                    chtTrending.Series["Series3"].Points.RemoveAt(graphPointCount - x - 1);
                    chtTrending.Series["Series4"].Points.RemoveAt(graphPointCount - x - 1);
                    chtTrending.Series["Series5"].Points.RemoveAt(graphPointCount - x - 1);
                    chtTrending.Series["Series6"].Points.RemoveAt(graphPointCount - x - 1);
                    chtTrending.Series["Series7"].Points.RemoveAt(graphPointCount - x - 1);
                    chtTrending.Series["Series8"].Points.RemoveAt(graphPointCount - x - 1);
                    chtTrending.Series["Series9"].Points.RemoveAt(graphPointCount - x - 1);
                }
            }

            // Both major grids are switched on at each refresh.
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;

            // X is a fixed 0 to 100 scale. Each point is placed at its position in the window, 0
            // for the oldest, not at a time value.
            chtTrending.ChartAreas[0].AxisX.Maximum = 100;
            chtTrending.ChartAreas[0].AxisX.Minimum = 0;

            // (100 - 0) / 5 puts a gridline every 20 units, matching the six time and date labels
            // written at the end, which sit 20 entries apart.
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisX.Maximum - chtTrending.ChartAreas[0].AxisX.Minimum) / 5;

            // MaxVal and MinVal collect the Y range of the window for the chosen quantity. They
            // stay 0 if the selection is outside 0 to 19.
            float MaxVal = 0;
            float MinVal = 0;

            // Selection 0 plots METER1_FLOW. The range is seeded from the oldest window entry so
            // the comparisons start from a real sample rather than from 0.
            if (comboChartSelection.SelectedIndex == 0)
            {
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].METER1_FLOW;
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].METER1_FLOW;

                // The scan covers x from 0 to 100 inclusive, which is 101 entries from
                // startingIndex, whatever CurrentPointCount is.
                for (int x = 0; x <= 100; x++)
                {
                    // Wraps past the buffer end: with startingIndex 2350 and x 60, (2350 + 60 +
                    // 2400) % 2400 = 10.
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER1_FLOW > MaxVal)
                    {
                        MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER1_FLOW;
                    }

                    if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER1_FLOW < MinVal)
                    {
                        MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER1_FLOW;
                    }
                }

                // A flat window would give an axis with zero height, so the range is opened to 10
                // units centred on the value. A constant 20 becomes MaxVal 25 and MinVal 25 - 10 =
                // 15.
                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 1)
            {
                // Selection 1 runs the same scan over METER2_FLOW.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].METER2_FLOW;
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].METER2_FLOW;

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER2_FLOW > MaxVal)
                    {
                        MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER2_FLOW;
                    }

                    if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER2_FLOW < MinVal)
                    {
                        MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER2_FLOW;
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 2)
            {
                // Selection 2 seeds from path entry 0 of the oldest entry, then scans all eight
                // entries of PATH_VOS_PATH_1_TO_8 in each of the 101 buffer entries, so one range
                // covers every plotted path.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_VOS_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_VOS_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    // The inner loop visits all eight array entries of each buffer entry.
                    for (int y = 0; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 3)
            {

                // Selection 3 seeds from entry 0, which is inside its subset, and scans only
                // entries 0 to 3, the paths drawn on Series2 to Series5.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_VOS_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_VOS_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 4; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 4)
            {
                // Selection 4 seeds from entry 4, so the start value belongs to the scanned subset
                // of entries 4 to 7.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_VOS_PATH_1_TO_8[4];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_VOS_PATH_1_TO_8[4];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 4; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 5)
            {
                // The VNORM selections 5 to 7 start from fixed bounds of 1.2 and 0.5 instead of a
                // sampled value.
                MaxVal = 1.2f;
                MinVal = 0.5f;

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y];
                        }
                    }
                }

                // These two assignments run after the scan, so for selection 5 the range that
                // reaches the axis is 0.5 to 1.2 whatever the data holds. Selections 6 and 7 end
                // the same way.
                MaxVal = 1.2f;
                MinVal = 0.5f;
            }
            else if (comboChartSelection.SelectedIndex == 6)
            {
                MaxVal = 1.2f;
                MinVal = 0.5f;

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 4; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y];
                        }
                    }
                }

                MaxVal = 1.2f;
                MinVal = 0.5f;
            }
            else if (comboChartSelection.SelectedIndex == 7)
            {
                MaxVal = 1.2f;
                MinVal = 0.5f;

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 4; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[y];
                        }
                    }
                }

                MaxVal = 1.2f;
                MinVal = 0.5f;
            }
            else if (comboChartSelection.SelectedIndex == 8)
            {
                // Selections 8 to 10 repeat the all-paths, first-four and last-four pattern over
                // PATH_GAIN_UP_PATH_1_TO_8.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_UP_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_UP_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 9)
            {
                // Four-path variant: the seed and the scan both stay within entries 0 to 3.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_UP_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_UP_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 4; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 10)
            {
                // Last-four variant: seeds from entry 4 and scans entries 4 to 7.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_UP_PATH_1_TO_8[4];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_UP_PATH_1_TO_8[4];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 4; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 11)
            {

                // Selections 11 to 13 use the same three-way pattern over
                // PATH_GAIN_DOWN_PATH_1_TO_8.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_DOWN_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_DOWN_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 12)
            {
                // First-four variant for the GAIN_DOWN array, entries 0 to 3.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_DOWN_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_DOWN_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 4; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 13)
            {
                // Last-four variant for the GAIN_DOWN array, entries 4 to 7.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_DOWN_PATH_1_TO_8[4];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_GAIN_DOWN_PATH_1_TO_8[4];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 4; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 14)
            {
                // Selections 14 to 16 use the same three-way pattern over PATH_SNR_UP_PATH_1_TO_8.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_UP_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_UP_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 15)
            {
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_UP_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_UP_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 4; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 16)
            {

                // Last-four variant for the SNR_UP array, seeded from entry 4.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_UP_PATH_1_TO_8[4];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_UP_PATH_1_TO_8[4];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 4; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 17)
            {

                // Selections 17 to 19 use the same three-way pattern over
                // PATH_SNR_DOWN_PATH_1_TO_8.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_DOWN_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_DOWN_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 18)
            {
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_DOWN_PATH_1_TO_8[0];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_DOWN_PATH_1_TO_8[0];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 0; y < 4; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 19)
            {
                // Last-four variant for the SNR_DOWN array: entries 4 to 7.
                MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_DOWN_PATH_1_TO_8[4];
                MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndex].PATH_SNR_DOWN_PATH_1_TO_8[4];

                for (int x = 0; x <= 100; x++)
                {
                    int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                    for (int y = 4; y < 8; y++)
                    {
                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y] > MaxVal)
                        {
                            MaxVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y];
                        }

                        if (myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y] < MinVal)
                        {
                            MinVal = myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[y];
                        }
                    }
                }

                if (MaxVal == MinVal)
                {
                    MaxVal = MaxVal + 5;
                    MinVal = MaxVal - 10;
                }
            }

            // Every selection passes through ValidateMaxMinPoints except 5 to 7, which keep their
            // fixed VNORM range.
            if (comboChartSelection.SelectedIndex != 5 && comboChartSelection.SelectedIndex != 6 && comboChartSelection.SelectedIndex != 7)
            {
                // The returned array is stored back in ValidatedMaxMinPoints, which is also passed
                // in, so each call has the previous call's result available. Its entries 0 and 1
                // become the maximum and the minimum.
                ValidatedMaxMinPoints = ValidateMaxMinPoints(MaxVal, MinVal, ValidatedMaxMinPoints);
                MaxVal = ValidatedMaxMinPoints[0];
                MinVal = ValidatedMaxMinPoints[1];
            }

            // The axis limits are set before any point is added in the loop below.
            chtTrending.ChartAreas[0].AxisY.Maximum = MaxVal;
            chtTrending.ChartAreas[0].AxisY.Minimum = MinVal;

            // The VNORM selections show the three scale labels with one decimal, so the fixed
            // range reads 1.2 at the top and 0.5 at the bottom.
            if (comboChartSelection.SelectedIndex == 5 || comboChartSelection.SelectedIndex == 6 || comboChartSelection.SelectedIndex == 7)
            {
                lblYVal5.Text = string.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = string.Format("{0:0.0}", (chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2);
                lblYVal2.Text = string.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Minimum);
            }
            else
            {
                // Other quantities show whole numbers: a 0 to 100 range gives labels of 100, 50
                // and 0.
                lblYVal5.Text = string.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = string.Format("{0:0}", (chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2);
                lblYVal2.Text = string.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Minimum);
            }

            // The middle label is hidden for the VNORM selections and shown for all others.
            if (comboChartSelection.SelectedIndex != 5 && comboChartSelection.SelectedIndex != 6 && comboChartSelection.SelectedIndex != 7)
            {
                lblYVal3.Visible = true;
            }
            else
            {
                lblYVal3.Visible = false;
            }

            // lblYVal1 shows the flow units text whatever quantity is selected.
            lblYVal1.Text = lblFlowUnits.Text;

            // Divides the Y range into four intervals, so 0 to 100 gives 25.
            chtTrending.ChartAreas[0].AxisY.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 4;

            // Makes the chart apply the new limits and intervals straight away.
            chtTrending.ChartAreas[0].RecalculateAxesScale();

            double ymax = chtTrending.ChartAreas[0].AxisY.Maximum;
            ymax.ToString();
            ymax = chtTrending.ChartAreas[0].AxisY.Minimum;
            ymax.ToString();
            ymax = chtTrending.ChartAreas[0].AxisY.Interval;
            ymax.ToString();
            ymax = chtTrending.ChartAreas[0].AxisY.ScaleView.Size;
            ymax.ToString();

            // Recounted after the trimming. With NUM_METERS 2 the value is 0 for an empty series
            // or 1 for a trimmed one.
            graphPointCount = 0;

            // Flow selections count Series1. Every path selection counts Series2, and the x == 0
            // step below removes from all of Series2 to Series9 on the strength of that one count.
            if (comboChartSelection.SelectedIndex == 0 || comboChartSelection.SelectedIndex == 1)
            {
                graphPointCount = chtTrending.Series["Series1"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 2 && comboChartSelection.SelectedIndex <= 4)
            {
                graphPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 5 && comboChartSelection.SelectedIndex <= 7)
            {
                graphPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 8 && comboChartSelection.SelectedIndex <= 10)
            {
                graphPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 11 && comboChartSelection.SelectedIndex <= 13)
            {
                graphPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 14 && comboChartSelection.SelectedIndex <= 16)
            {
                graphPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 17 && comboChartSelection.SelectedIndex <= 19)
            {
                graphPointCount = chtTrending.Series["Series2"].Points.Count;
            }

            // Appends CurrentPointCount points, oldest first, with X running from 0 to
            // CurrentPointCount - 1.
            for (int x = 0; x < CurrentPointCount; x++)
            {
                // Uses the same wrap as the range scan, so point x reads buffer entry
                // (startingIndex + x) modulo 2400.
                int startingIndexTemp = (startingIndex + x + 2400) % 2400;

                if (comboChartSelection.SelectedIndex == 0)
                {
                    // The X value is the point's position in the window; time appears only through
                    // the labels written after the loop.
                    chtTrending.Series["Series1"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER1_FLOW);

                    // After the first new point is added, the one point left from the last refresh
                    // is removed. After trimming, graphPointCount is 1; x = 0 adds a point, giving
                    // 2, and RemoveAt(0) drops the old one, leaving only new points. When
                    // NUM_METERS is not 2 no trimming took place, and this single point is the
                    // only one removed per call.
                    if (x == 0 && graphPointCount > 0)
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex == 1)
                {
                    chtTrending.Series["Series1"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].METER2_FLOW);

                    if (x == 0 && graphPointCount > 0)
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex >= 2 && comboChartSelection.SelectedIndex <= 4)
                {
                    // All eight series are filled even for the four-path selections; whether a
                    // series shows depends only on the Enabled flag set earlier. Series2 to
                    // Series9 take array entries 0 to 7 in order.
                    chtTrending.Series["Series2"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VOS_PATH_1_TO_8[7]);

                    // Drops the leftover point from each of the eight series, as the Series1
                    // branches do.
                    if (x == 0 && graphPointCount > 0)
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
                else if (comboChartSelection.SelectedIndex >= 5 && comboChartSelection.SelectedIndex <= 7)
                {
                    // VNORM values, with the same series layout as the VOS branch.
                    chtTrending.Series["Series2"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_VNORM_PATH_1_TO_8[7]);

                    if (x == 0 && graphPointCount > 0)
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
                else if (comboChartSelection.SelectedIndex >= 8 && comboChartSelection.SelectedIndex <= 10)
                {
                    // GAIN_UP values, with the same series layout.
                    chtTrending.Series["Series2"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_UP_PATH_1_TO_8[7]);

                    if (x == 0 && graphPointCount > 0)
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
                else if (comboChartSelection.SelectedIndex >= 11 && comboChartSelection.SelectedIndex <= 13)
                {
                    // GAIN_DOWN values, with the same series layout.
                    chtTrending.Series["Series2"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_GAIN_DOWN_PATH_1_TO_8[7]);

                    if (x == 0 && graphPointCount > 0)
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
                else if (comboChartSelection.SelectedIndex >= 14 && comboChartSelection.SelectedIndex <= 16)
                {
                    // SNR_UP values, with the same series layout.
                    chtTrending.Series["Series2"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_UP_PATH_1_TO_8[7]);

                    if (x == 0 && graphPointCount > 0)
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
                else if (comboChartSelection.SelectedIndex >= 17 && comboChartSelection.SelectedIndex <= 19)
                {
                    // SNR_DOWN values, with the same series layout.
                    chtTrending.Series["Series2"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(x, myMainScreen3G.MeterDataArrayCurrent[startingIndexTemp].PATH_SNR_DOWN_PATH_1_TO_8[7]);

                    if (x == 0 && graphPointCount > 0)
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

                // Y gridlines fall every fifth of the range, for example every 20 for 0 to 100.
                // The value is the same on each pass of the loop.
                chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 5;
                // Gridlines start at the axis minimum, with no offset.
                chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
            }

            // The six time labels run from lblTime6 at the newest entry back to lblTime1 at 100
            // entries earlier, in steps of 20. With 101 points they line up with the X gridlines
            // at 100, 80 and so on down to 0. {0:00} pads each part to two digits, so 7 prints as
            // 07.
            lblTime6.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_HOUR) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_MINUTE) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_SECOND);

            // 2400 is added before the modulo so the offset wraps: indexToUse 10 gives (10 - 20 +
            // 2400) % 2400 = 2390.
            lblTime5.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (20) + 2400) % 2400].METER_HOUR) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (20) + 2400) % 2400].METER_MINUTE) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (20) + 2400) % 2400].METER_SECOND);

            lblTime4.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (40) + 2400) % 2400].METER_HOUR) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (40) + 2400) % 2400].METER_MINUTE) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (40) + 2400) % 2400].METER_SECOND);

            lblTime3.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (60) + 2400) % 2400].METER_HOUR) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (60) + 2400) % 2400].METER_MINUTE) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (60) + 2400) % 2400].METER_SECOND);

            lblTime2.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (80) + 2400) % 2400].METER_HOUR) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (80) + 2400) % 2400].METER_MINUTE) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (80) + 2400) % 2400].METER_SECOND);

            // 100 entries back is the oldest plotted entry when CurrentPointCount is 101, the same
            // entry as startingIndex in that case.
            lblTime1.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_HOUR) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_MINUTE) + ":" +
                string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_SECOND);


            // The date labels use the same six positions as the time labels, printed as a
            // four-digit year, month and day separated by slashes.
            lblDate6.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_DAY);

            lblDate5.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (20) + 2400) % 2400].METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (20) + 2400) % 2400].METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (20) + 2400) % 2400].METER_DAY);

            lblDate4.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (40) + 2400) % 2400].METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (40) + 2400) % 2400].METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (40) + 2400) % 2400].METER_DAY);

            lblDate3.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (60) + 2400) % 2400].METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (60) + 2400) % 2400].METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (60) + 2400) % 2400].METER_DAY);

            lblDate2.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (80) + 2400) % 2400].METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (80) + 2400) % 2400].METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (80) + 2400) % 2400].METER_DAY);

            lblDate1.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_YEAR) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_MONTH) + "/" +
                            string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_DAY);

            // The start date box uses month, day, year order, unlike the year-first chart labels,
            // and takes its values from the entry 100 back.
            txtStartDateBox.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_MONTH) + "/" +
                                   string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_DAY) + "/" +
                                   string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_YEAR);



            // The end time is the newest entry's time, the same text as lblTime6.
            txtEndTime.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_HOUR) + ":" +
                      string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_MINUTE) + ":" +
                      string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[indexToUse % 2400].METER_SECOND);

            // The start time is the time of the entry 100 back, the same text as lblTime1.
            txtStartTime.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_HOUR) + ":" +
                      string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_MINUTE) + ":" +
                      string.Format("{0:00}", myMainScreen3G.MeterDataArrayCurrent[(indexToUse - (100) + 2400) % 2400].METER_SECOND);
        }
    }
}
