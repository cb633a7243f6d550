/*
 * Redraws the trending chart on this form for the quantity picked in comboChartSelection. It reads
 * records from myMainScreen3G.MeterDataArrayMinuteAverageHistoric, which the code treats as a
 * 7200-slot circular array. UpdateGraphMinute2Meter first copies link status and time from
 * myMainScreen3G. For one meter configuration it then sets which chart series are enabled and
 * trims their old points. Next it scans 101 records to fix the Y axis range and refills the series
 * with CurrentPointCount records ending at the chosen slot. Last, it writes time and date labels
 * at 20-record steps back from that slot.
 */
using RPC;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
    public partial class Trending : System.Windows.Forms.Form
    {
        #region Methods
        //--------------------------------------------------
        private void UpdateGraphMinute2Meter(int index)
        {
            int i, j;

            // myPointPointer is the buffer slot plotted at the right edge of the chart. An index
            // of -1 selects slot 0, and any other value is used as given. The time labels at the
            // end reduce it modulo 7200, but the start slot below is derived from it without a
            // modulo.
            int myPointPointer = 0;
            if (index == -1)
            {
                myPointPointer = 0;
            }
            else
            {
                myPointPointer = index;
            }

            // myPointPointerAdjustedForCurrentPointCount is the slot of the oldest plotted record.
            // It lies CurrentPointCount - 1 slots before myPointPointer, wrapped into the
            // 7200-slot ring, so the last of CurrentPointCount consecutive slots lands on
            // myPointPointer.
            int myPointPointerAdjustedForCurrentPointCount = 0;
            if (myPointPointer < (CurrentPointCount - 1))
            {
                // Wrap case: with myPointPointer 50 and CurrentPointCount 101, 50 < 100, so the
                // start is 50 + 7200 - 100 = 7150. Slots 7150..7199 followed by 0..50 give 101
                // records that end at slot 50.
                myPointPointerAdjustedForCurrentPointCount = (myPointPointer + 7200) - (CurrentPointCount - 1);
            }
            else
            {
                // No wrap is needed here. With myPointPointer 500 and CurrentPointCount 101 the
                // start is 400. When myPointPointer equals CurrentPointCount - 1 the comparison
                // above is false and the start is exactly 0. With CurrentPointCount 0 this branch
                // gives myPointPointer + 1, and the plot loop below adds no points.
                myPointPointerAdjustedForCurrentPointCount = myPointPointer - (CurrentPointCount - 1);
            }

            // The no-connection label follows the main screen's own label. When it is shown, it is
            // moved onto the date label's position and the date label is hidden, so the two share
            // one spot and only one is visible at a time.
            if (myMainScreen3G.lblNoConnection.Visible)
            {
                lblNoConnection.Left = lblDate.Left;
                lblNoConnection.Top = lblDate.Top;
                lblDate.Visible = false;
                lblNoConnection.Visible = true;
            }
            else
            {
                // Connected: the date label is shown again and the no-connection label is hidden,
                // which undoes the swap made in the other branch on an earlier call.
                lblDate.Visible = true;
                lblNoConnection.Visible = false;
            }
            // The three link images and the status text are copied from myMainScreen3G on each
            // call, so this form shows the main screen's link state as of this refresh. lblDate
            // takes the main screen's PublicTimeString.
            pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
            pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
            pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
            SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
            lblDate.Text = myMainScreen3G.PublicTimeString;

            // j1 holds a series point count that bounds the trim loops in the configuration block
            // below.
            int j1 = 0;
            // Selections 0 and 1 draw one flow value in Series1, so all eight path legend swatches
            // and labels are hidden. Any other index, including -1 or one above 19, takes the else
            // branch and shows them.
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
                // Each legend swatch takes the current colour of the series it stands for. Swatch
                // n matches Series n+1, which the plot loop fills from array element n-1, so
                // swatch 1 is element 0 in Series2. Reading the colour here keeps the legend
                // matching whatever colours the chart series carry.
                legendpanel1.BackColor = this.chtTrending.Series["Series2"].Color;
                legendpanel2.BackColor = this.chtTrending.Series["Series3"].Color;
                legendpanel3.BackColor = this.chtTrending.Series["Series4"].Color;
                legendpanel4.BackColor = this.chtTrending.Series["Series5"].Color;
                legendpanel5.BackColor = this.chtTrending.Series["Series6"].Color;
                legendpanel6.BackColor = this.chtTrending.Series["Series7"].Color;
                legendpanel7.BackColor = this.chtTrending.Series["Series8"].Color;
                legendpanel8.BackColor = this.chtTrending.Series["Series9"].Color;

                // The label text beside each swatch is drawn in that swatch's colour, so a path
                // can be matched to its line by text colour alone.
                lblPathLegend1.ForeColor = legendpanel1.BackColor;
                lblPathLegend2.ForeColor = legendpanel2.BackColor;
                lblPathLegend3.ForeColor = legendpanel3.BackColor;
                lblPathLegend4.ForeColor = legendpanel4.BackColor;
                lblPathLegend5.ForeColor = legendpanel5.BackColor;
                lblPathLegend6.ForeColor = legendpanel6.BackColor;
                lblPathLegend7.ForeColor = legendpanel7.BackColor;
                lblPathLegend8.ForeColor = legendpanel8.BackColor;

                // All eight swatches and labels are made visible here, for the four-element
                // selections as well as the eight-element ones. Which lines are actually drawn is
                // controlled separately through Series.Enabled in the block below.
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

            // Series enabling and trimming happen only when myMainScreen3G reports
            // ReadPointByCBMNameNUM_METERS of 2 and METER_NUMBER_OF_PATHS of 4. For any other
            // combination this block is skipped. The series then keep whatever Enabled state and
            // points they already hold when the plot loop appends to them.
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
            {
                if (comboChartSelection.SelectedIndex == 0 || comboChartSelection.SelectedIndex == 1)
                {
                    // The flow selections use Series1 alone, and the eight path series are
                    // switched off so that only one line is drawn.
                    chtTrending.Series["Series1"].Enabled = true;
                    chtTrending.Series["Series2"].Enabled = false;
                    chtTrending.Series["Series3"].Enabled = false;
                    chtTrending.Series["Series4"].Enabled = false;
                    chtTrending.Series["Series5"].Enabled = false;
                    chtTrending.Series["Series6"].Enabled = false;
                    chtTrending.Series["Series7"].Enabled = false;
                    chtTrending.Series["Series8"].Enabled = false;
                    chtTrending.Series["Series9"].Enabled = false;

                    // This trims Series1 down to its first point. Removal runs from the end toward
                    // index 1 so the indices still to be removed stay valid. With 101 points, i
                    // runs 0..99, removes indices 100 down to 1, and leaves index 0. With 0 or 1
                    // points the loop makes no passes. The plot loop removes the one point kept
                    // here.
                    j1 = chtTrending.Series["Series1"].Points.Count;
                    for (i = 0; i < j1 - 1; i++)
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(j1 - i - 1);
                    }
                }
                else if (comboChartSelection.SelectedIndex >= 2 && comboChartSelection.SelectedIndex <= 19)
                {
                    // Within each group, the position picks which array elements are drawn. The
                    // first index (2, 5, 8, 11, 14, 17) shows all eight elements, the second (3,
                    // 6, ...) shows elements 0 to 3, and the third (4, 7, ...) shows elements 4 to
                    // 7. For example, 13 is the third of 11..13, so Series6 to Series9 are
                    // enabled.
                    switch (comboChartSelection.SelectedIndex)
                    {
                        // First of a group: all eight path series are on and Series1 is off.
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
                        // Second of a group: only Series2 to Series5 are on. The plot loop fills
                        // them from elements 0 to 3, which matches the 0..3 range the Y scan uses
                        // for these selections.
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
                        // Third of a group: only Series6 to Series9 are on. They are filled from
                        // elements 4 to 7, which matches the 4..7 range of the Y scan.
                        case 4:
                        case 7:
                        case 10:
                        case 13:
                        case 16:
                        case 19:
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

                // Each assignment overwrites the previous one, so j1 ends as Series9's count, and
                // the trim below applies that count to all eight series. The plot loop appends to
                // and removes from these eight series in the same steps, which keeps their counts
                // in step when this method fills them.
                j1 = chtTrending.Series["Series2"].Points.Count;
                j1 = chtTrending.Series["Series3"].Points.Count;
                j1 = chtTrending.Series["Series4"].Points.Count;
                j1 = chtTrending.Series["Series5"].Points.Count;
                j1 = chtTrending.Series["Series6"].Points.Count;
                j1 = chtTrending.Series["Series7"].Points.Count;
                j1 = chtTrending.Series["Series8"].Points.Count;
                j1 = chtTrending.Series["Series9"].Points.Count;
                // This trims the eight path series to their first point, last index first, as was
                // done for Series1 above. With j1 of 101, j runs 0..99 and removes indices 100
                // down to 1 from each series. It runs for every selection in this configuration,
                // including the flow selections 0 and 1.
                for (j = 0; j < j1 - 1; j++)
                {
                    chtTrending.Series["Series2"].Points.RemoveAt(j1 - j - 1);
                    chtTrending.Series["Series3"].Points.RemoveAt(j1 - j - 1);
                    chtTrending.Series["Series4"].Points.RemoveAt(j1 - j - 1);
                    chtTrending.Series["Series5"].Points.RemoveAt(j1 - j - 1);
                    chtTrending.Series["Series6"].Points.RemoveAt(j1 - j - 1);
                    chtTrending.Series["Series7"].Points.RemoveAt(j1 - j - 1);
                    chtTrending.Series["Series8"].Points.RemoveAt(j1 - j - 1);
                    chtTrending.Series["Series9"].Points.RemoveAt(j1 - j - 1);
                }
            }

            //********************************************************************
            this.chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            // Both major grids are switched on at each refresh.
            this.chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;

            // The X axis is fixed at 0 to 100, the x values of the first 101 plotted points. With
            // CurrentPointCount 101, the points 0..100 fill it exactly.
            this.chtTrending.ChartAreas[0].AxisX.Maximum = 100.0;
            this.chtTrending.ChartAreas[0].AxisX.Minimum = 0.0;
            // Grid spacing is the axis span divided by five: (100 - 0) / 5 = 20. Vertical grid
            // lines therefore fall every 20 points, the same 20-record step the time labels use at
            // the end of this method.
            this.chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = (this.chtTrending.ChartAreas[0].AxisX.Maximum - this.chtTrending.ChartAreas[0].AxisX.Minimum) / 5.0;

            #region Adjust Y Axis
            // YMaxFloat and YMinFloat collect the Y range for the selection. An index outside
            // 0..19, such as -1 when nothing is selected, matches no branch, so both are still 0
            // when they reach validation.
            float YMaxFloat = 0.0f;
            float YMinFloat = 0.0f;

            // Flow meter 1: max and min are seeded from the oldest plotted record, then 101
            // records are scanned from there (j 0..100), the same span the X axis shows. Seeding
            // from a real value rather than 0 stops a range that lies wholly above or below zero
            // from being stretched to include zero.
            if (comboChartSelection.SelectedIndex == 0)
            {
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.METER1_FLOW;
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.METER1_FLOW;

                for (j = 0; j <= 100; j++)
                {
                    // This gives the ring index of the j-th record after the start. With start
                    // 7150 and j 60, (7150 + 60 + 7200) % 7200 = 10, so the scan runs past slot
                    // 7199 back to slot 0. Adding 7200 keeps the sum positive before the modulo.
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;

                    if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER1_FLOW > YMaxFloat)
                    {
                        YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER1_FLOW;
                    }

                    if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER1_FLOW < YMinFloat)
                    {
                        YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER1_FLOW;
                    }
                }

                // A flat series would give a zero span and then a zero Y interval, so the range is
                // widened. If every value is 20, max becomes 25 and min becomes 25 - 10 = 15,
                // which puts the line in the middle of a 10-unit band.
                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 1)
            {
                // Flow meter 2 reads METER2_FLOW and uses the same seed, 101-record scan and
                // flat-range widening as meter 1.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.METER2_FLOW;
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.METER2_FLOW;

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;

                    if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER2_FLOW > YMaxFloat)
                    {
                        YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER2_FLOW;
                    }

                    if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER2_FLOW < YMinFloat)
                    {
                        YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER2_FLOW;
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 2)
            {
                // Selection 2 takes one range over all eight PATH_VOS elements, so every enabled
                // line fits on one shared axis. The seed is element 0 of the oldest record.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;

                    // The inner loop folds each of the record's eight elements into the running
                    // max and min, so 101 records give 808 comparisons in each direction.
                    for (i = 0; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i];
                        }
                    }
                }

                // If all 808 scanned values are equal, the range is widened to a 10-unit band
                // around them, as for flow.
                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 3)
            {
                // Selection 3 scans only elements 0 to 3, matching Series2 to Series5. Its seed,
                // element 0, lies inside that group, so the seed cannot bring in a value from a
                // path that is not drawn.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;

                    for (i = 0; i < 4; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i];
                        }
                    }
                }

                // The same 10-unit widening applies when the four scanned elements never differ.
                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 4)
            {
                // Selection 4 scans elements 4 to 7 and is seeded from element 4, so the starting
                // bounds come from a path that this selection actually draws.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    // The inner loop starts at 4 so only the last four elements, the ones in
                    // Series6 to Series9, affect the range.
                    for (i = 4; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[i];
                        }
                    }
                }

                // Flat values in elements 4 to 7 are widened to 10 units, 5 on each side.
                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 5)
            {
                // The PATH_VNORM selections start from a fixed 0.5 to 1.2 band rather than from
                // the data.
                YMaxFloat = 1.2f;
                YMinFloat = 0.5f;

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i];
                        }
                    }
                    // Both bounds are reset to 1.2 and 0.5 at the end of each outer pass, so
                    // whatever the inner loop found is replaced. Selection 5 therefore ends with
                    // exactly 0.5 to 1.2, and no flat-range check follows because that band is
                    // never empty.
                    YMaxFloat = 1.2f;
                    YMinFloat = 0.5f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 6)
            {
                // Selection 6 reads elements 0 to 3, but as with selection 5 the reset on each
                // pass leaves the fixed 0.5 to 1.2 band.
                YMaxFloat = 1.2f;
                YMinFloat = 0.5f;

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 4; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i];
                        }
                    }
                    YMaxFloat = 1.2f;
                    YMinFloat = 0.5f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 7)
            {
                // Selection 7 reads elements 4 to 7 and likewise ends on the fixed 0.5 to 1.2
                // band.
                YMaxFloat = 1.2f;
                YMinFloat = 0.5f;

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 4; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[i];
                        }
                    }
                    YMaxFloat = 1.2f;
                    YMinFloat = 0.5f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 8)
            {
                // Selections 8 to 10 repeat the pattern of 2 to 4 for PATH_GAIN_UP: all eight
                // elements, then 0 to 3, then 4 to 7. Each is seeded from the first element of its
                // own group in the oldest record.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i];
                        }
                    }
                }

                // When no gain value differs across the scanned records, the span is widened to 10
                // units centred on that value, as for flow.
                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 9)
            {
                // Elements 0 to 3 only, to match Series2 to Series5, seeded from element 0.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 4; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 10)
            {
                // Elements 4 to 7 only, seeded from element 4, to match Series6 to Series9.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 4; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 11)
            {
                // Selections 11 to 13 use PATH_GAIN_DOWN with the same split as 8 to 10: all eight
                // elements, the first four, then the last four.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 12)
            {
                // Selection 12 scans gain-down elements 0 to 3, the ones drawn in Series2 to
                // Series5.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 4; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 13)
            {
                // Selection 13 scans gain-down elements 4 to 7 from an element-4 seed.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 4; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 14)
            {
                // Selections 14 to 16 use PATH_SNR_UP with the same three-way element split, seed
                // choice and flat-range widening.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 15)
            {
                // Selection 15 takes the SNR-up range over elements 0 to 3.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 4; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 16)
            {
                // Selection 16 takes the SNR-up range over elements 4 to 7, seeded from element 4.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 4; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 17)
            {
                // Selections 17 to 19 use PATH_SNR_DOWN, the last group, with the same split.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 18)
            {
                // Selection 18 takes the SNR-down range over elements 0 to 3.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 0; i < 4; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i];
                        }
                    }
                }

                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }
            else if (comboChartSelection.SelectedIndex == 19)
            {
                // Selection 19 is the last handled index. It scans SNR-down elements 4 to 7, and
                // any higher index skips all these branches.
                YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4];
                YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointerAdjustedForCurrentPointCount].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4];

                for (j = 0; j <= 100; j++)
                {
                    int myPointer = (myPointPointerAdjustedForCurrentPointCount + j + 7200) % 7200;
                    for (i = 4; i < 8; i++)
                    {
                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i] > YMaxFloat)
                        {
                            YMaxFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i];
                        }

                        if (myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i] < YMinFloat)
                        {
                            YMinFloat = myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[i];
                        }
                    }
                }

                // This is the last flat-range check: identical SNR-down values become a 10-unit
                // band.
                if (YMaxFloat == YMinFloat)
                {
                    YMaxFloat += 5.0f;
                    YMinFloat = YMaxFloat - 10.0f;
                }
            }

            // The fixed VNORM band skips validation, so 0.5 and 1.2 reach the axis unchanged.
            if (comboChartSelection.SelectedIndex == 5 || comboChartSelection.SelectedIndex == 6 || comboChartSelection.SelectedIndex == 7)
            {
                //No Adjustment
            }
            else
            {
                // Every other selection passes its bounds and the ValidatedMaxMinPoints field to
                // ValidateMaxMinPoints, and the returned array is stored back in that field.
                // Element 0 becomes the maximum and element 1 the minimum, so the returned array
                // must hold at least two elements.
                ValidatedMaxMinPoints = ValidateMaxMinPoints(YMaxFloat, YMinFloat, ValidatedMaxMinPoints);
                YMaxFloat = ValidatedMaxMinPoints[0];
                YMinFloat = ValidatedMaxMinPoints[1];
            }
            
            // The Y axis takes the final bounds. The labels and intervals below are all derived
            // from these two values, read back from the axis.
            this.chtTrending.ChartAreas[0].AxisY.Maximum = YMaxFloat;
            this.chtTrending.ChartAreas[0].AxisY.Minimum = YMinFloat;
            // The VNORM band is labelled with one decimal, giving "1.2" and "0.5". A whole-number
            // format would round away the tenths that separate these bounds.
            if (comboChartSelection.SelectedIndex == 5 || comboChartSelection.SelectedIndex == 6 || comboChartSelection.SelectedIndex == 7)
            {
                //Sig dig
                lblYVal5.Text = String.Format("{0:0.0}", this.chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = String.Format("{0:0.0}", (this.chtTrending.ChartAreas[0].AxisY.Maximum + this.chtTrending.ChartAreas[0].AxisY.Minimum) / 2);
                lblYVal2.Text = String.Format("{0:0.0}", this.chtTrending.ChartAreas[0].AxisY.Minimum);
            }
            else
            {
                //No Sig Dig
                lblYVal5.Text = String.Format("{0:0}", this.chtTrending.ChartAreas[0].AxisY.Maximum);
                // The middle label shows the midpoint of the axis, so with 25 and 15 it reads 20.
                // The top and bottom labels show the bounds themselves.
                lblYVal3.Text = String.Format("{0:0}", (this.chtTrending.ChartAreas[0].AxisY.Maximum + this.chtTrending.ChartAreas[0].AxisY.Minimum) / 2);
                lblYVal2.Text = String.Format("{0:0}", this.chtTrending.ChartAreas[0].AxisY.Minimum);
            }

            // The middle label is hidden for the VNORM band and shown for all other selections.
            if (comboChartSelection.SelectedIndex == 5 || comboChartSelection.SelectedIndex == 6 || comboChartSelection.SelectedIndex == 7)
            {
                //No Middle Bar
                lblYVal3.Visible = false;
            }
            else
            {
                lblYVal3.Visible = true;
            }
            // The top label takes the flow units text on each call, for path selections as well as
            // flow selections.
            lblYVal1.Text = lblFlowUnits.Text;



            // The Y interval is a quarter of the span, so with the earlier example (25 - 15) / 4 =
            // 2.5.
            this.chtTrending.ChartAreas[0].AxisY.Interval = (this.chtTrending.ChartAreas[0].AxisY.Maximum - this.chtTrending.ChartAreas[0].AxisY.Minimum) / 4;
            // RecalculateAxesScale applies the new bounds and interval together, before any points
            // are added below.
            this.chtTrending.ChartAreas[0].RecalculateAxesScale();

            double ChartYMaximum = this.chtTrending.ChartAreas[0].AxisY.Maximum;
            ChartYMaximum.ToString();
            ChartYMaximum = this.chtTrending.ChartAreas[0].AxisY.Minimum;
            ChartYMaximum.ToString();
            ChartYMaximum = this.chtTrending.ChartAreas[0].AxisY.Interval;
            ChartYMaximum.ToString();
            ChartYMaximum = this.chtTrending.ChartAreas[0].AxisY.ScaleView.Size;
            ChartYMaximum.ToString();
            #endregion


            // PreviousPointCount is a series' size before this call adds points: Series1 for the
            // flow selections, otherwise Series2. In the two-meter, four-path configuration the
            // trim above leaves it at 1 for a series that held points. It stays 0 for an index
            // outside 0..19, and then no point is removed below.
            int PreviousPointCount = 0;
            if (comboChartSelection.SelectedIndex == 0 || comboChartSelection.SelectedIndex == 1)
            {
                PreviousPointCount = chtTrending.Series["Series1"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 2 && comboChartSelection.SelectedIndex <= 4)
            {
                // Series2 stands for all eight path series because the shown code adds to them and
                // removes from them together.
                PreviousPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 5 && comboChartSelection.SelectedIndex <= 7)
            {
                PreviousPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 8 && comboChartSelection.SelectedIndex <= 10)
            {
                PreviousPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 11 && comboChartSelection.SelectedIndex <= 13)
            {
                PreviousPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 14 && comboChartSelection.SelectedIndex <= 16)
            {
                PreviousPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if (comboChartSelection.SelectedIndex >= 17 && comboChartSelection.SelectedIndex <= 19)
            {
                PreviousPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            //****************************************************************************

            for (i = 0; i < CurrentPointCount; i++)
            {
                // This uses the same ring arithmetic as the Y scan. The last pass, i =
                // CurrentPointCount - 1, reaches myPointPointer: with start 7150 and
                // CurrentPointCount 101, (7150 + 100 + 7200) % 7200 = 50. The newest plotted
                // record is therefore the one at the chosen slot, drawn at x 100.
                int myPointer = (myPointPointerAdjustedForCurrentPointCount + i + 7200) % 7200;

                //**** For Graphical Representation - Data Interval - One Point Every 1 Minutes
                var xValue = i;

                // Selection 0 appends meter 1 flow to Series1 at x = i, one point per buffer
                // record.
                if (comboChartSelection.SelectedIndex == 0)
                {
                    chtTrending.Series["Series1"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER1_FLOW);
                    // Right after the first new point is appended, index 0 is removed. If the trim
                    // left one old point, this drops it and the new point becomes index 0, so the
                    // series ends with exactly CurrentPointCount new points. Appending first means
                    // the series holds at least one point between the two calls.
                    if (i == 0 && PreviousPointCount > 0)
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex == 1)
                {
                    // Selection 1 does the same for meter 2 flow, using the same leftover-point
                    // removal.
                    chtTrending.Series["Series1"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.METER2_FLOW);
                    if (i == 0 && PreviousPointCount > 0)
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex >= 2 && comboChartSelection.SelectedIndex <= 4)
                {
                    // The VOS selections fill all eight path series whichever subset is enabled.
                    // Disabled series keep their points but are not drawn, so the three selections
                    // of a group share the same data.
                    chtTrending.Series["Series2"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[7]);

                    // The old leftover point is dropped from all eight series together, so their
                    // counts stay equal.
                    if (i == 0 && PreviousPointCount > 0)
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
                    // VNORM values are plotted as read, even though the axis is held at 0.5 to
                    // 1.2, so values beyond that band lie outside the axis range.
                    chtTrending.Series["Series2"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[7]);

                    if (i == 0 && PreviousPointCount > 0)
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
                    // For selections 8 to 10, PATH_GAIN_UP element n goes into Series n+2, so
                    // element 0 feeds Series2 and element 7 feeds Series9.
                    chtTrending.Series["Series2"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[7]);

                    if (i == 0 && PreviousPointCount > 0)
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
                    // For selections 11 to 13, PATH_GAIN_DOWN elements 0 to 7 feed Series2 to
                    // Series9 in order.
                    chtTrending.Series["Series2"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[7]);

                    if (i == 0 && PreviousPointCount > 0)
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
                    // For selections 14 to 16, PATH_SNR_UP elements 0 to 7 feed Series2 to Series9
                    // in order.
                    chtTrending.Series["Series2"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[7]);

                    if (i == 0 && PreviousPointCount > 0)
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
                    // For selections 17 to 19, PATH_SNR_DOWN elements 0 to 7 feed Series2 to
                    // Series9 in order.
                    chtTrending.Series["Series2"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(xValue, myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointer].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[7]);

                    if (i == 0 && PreviousPointCount > 0)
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

                // The horizontal grid spacing is a fifth of the Y span, (25 - 15) / 5 = 2 with the
                // earlier example, while the axis interval uses a quarter. It is set on each pass
                // with the same value and an offset of 0.
                this.chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtTrending.ChartAreas[0].AxisY.Maximum - this.chtTrending.ChartAreas[0].AxisY.Minimum) / 5.0;
                this.chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0.0f;
            }

            // The time labels run right to left from the chosen slot in steps of 20 records,
            // matching the X grid lines at 100, 80, 60, 40, 20 and 0. lblTime6 uses myPointPointer
            // % 7200, so a slot of 7200 or more folds back into the ring. Each field is padded to
            // two digits, giving hh:mm:ss.
            lblTime6.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
            // Adding 7200 before the modulo keeps the slot non-negative near the start of the
            // ring: with myPointPointer 10, (10 - 20 + 7200) % 7200 = 7190.
            lblTime5.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 20 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 20 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 20 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
            lblTime4.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 40 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 40 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 40 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
            lblTime3.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 60 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 60 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 60 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
            lblTime2.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 80 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 80 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 80 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
            // lblTime1 is 100 records back, which is the record plotted at x 0 when
            // CurrentPointCount is 101. With myPointPointer 10 it reads slot 7110.
            lblTime1.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);

            // The date labels use the same six slots as the time labels, in year/month/day form
            // with the year padded to four digits.
            lblDate6.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_DAY);
            lblDate5.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 20 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 20 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 20 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
            lblDate4.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 40 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 40 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 40 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
            lblDate3.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 60 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 60 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 60 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
            lblDate2.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 80 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 80 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 80 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
            lblDate1.Text = String.Format("{0:0000}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);

            // The start date box uses the oldest labelled record, in month/day/year order. Its
            // year uses the 00 format, which pads to at least two digits and does not shorten a
            // longer year.
            txtStartDateBox.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY) + "/" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR);
            // The end time is taken from the record at the chosen slot, the right edge of the
            // chart, and matches lblTime6.
            txtEndTime.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[myPointPointer % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
            // The start time is 100 records back, the same slot as lblTime1, so the text boxes
            // agree with the chart's leftmost label.
            txtStartTime.Text = String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + String.Format("{0:00}", myMainScreen3G.MeterDataArrayMinuteAverageHistoric[(myPointPointer - 100 + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
        }

        #endregion
    }
}
