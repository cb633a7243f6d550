/*
 * Redraws the trending chart from the main screen's 10000-slot ring of history records
 * (MeterDataArrayHourlyAverageHistoric), for a window of CurrentPointCount slots that ends at a
 * requested slot. UpdateGraphHourly2Meter first copies connection, link and time status from
 * myMainScreen3G and sets the legend from comboChartSelection. For a two-meter, four-path
 * configuration it also chooses which of Series1 to Series9 are enabled and trims each series down
 * to one point. It then finds a Y range over the window, sends every range except the VNORM ones
 * through ValidateMaxMinPoints, and refills the series slot by slot. Last, it writes time and date
 * labels every 20 slots back from the window's end, together with the start and end text boxes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic.PowerPacks;


namespace AlroLix
{
    public partial class Trending : Form
    {
        /// <summary>
        /// Rebuilds the whole chart for a window whose newest slot is index, with -1 standing for
        /// slot 0. The method assumes index lies in 0 to 9999. CenterPointIndex is reduced modulo
        /// 10000 when it labels times, but StartPointIndex is used as an array index with no
        /// reduction, so an index of 10000 or more, or below -1, would reach slots outside the
        /// ring. The selection in comboChartSelection decides which quantity is drawn and which
        /// paths are shown.
        /// </summary>
        private void UpdateGraphHourly2Meter(int index)
        {
            // CenterPointIndex is the newest slot in the window. The plotting loop places it at
            // the right-hand end (x = CurrentPointCount - 1). It also feeds lblTime6, lblDate6 and
            // the end-time box, and every other time label is measured back from it in steps of 20
            // slots.
            int CenterPointIndex;
            // TempPointIndex is shared by every range scan below. For each offset it holds the
            // slot number wrapped into the ring, so the scans can run across the 9999-to-0
            // boundary.
            int TempPointIndex;
            // -1 gives the same window as 0. If CurrentPointCount were 101, that window would
            // cover slots 9900 to 9999 and then slot 0, because the start calculation below wraps
            // across the end of the ring.
            if (index == -1)
            {
                CenterPointIndex = 0;
            }
            else
            {
                CenterPointIndex = index;
            }
            // The start of the window is worked out from a copy of the center slot, so
            // CenterPointIndex itself stays untouched for the label code at the end.
            int BeforeCenterPointIndex = CenterPointIndex;
            int StartPointIndex;
            // The window is CurrentPointCount slots long and ends at the center, so it starts
            // CurrentPointCount - 1 slots earlier. When that would fall below slot 0, the ring
            // size of 10000 is added to wrap it. Example with CurrentPointCount 101: center 50 is
            // less than 100, giving 50 + 10000 - 100 = 9950; center 100 is not less than 100 and
            // takes the other branch, giving 0; center 500 gives 400.
            if (BeforeCenterPointIndex < (CurrentPointCount - 1))
            {
                // The result stays within 0 to 9999 as long as the center is at least 0 and
                // CurrentPointCount is no larger than the ring.
                StartPointIndex = BeforeCenterPointIndex + 10000 - (CurrentPointCount - 1);
            }
            else
            {
                // No wrap is needed here. The start falls between 0 and the center, so it can be
                // used directly as an index when the range scans are seeded.
                StartPointIndex = BeforeCenterPointIndex - (CurrentPointCount - 1);
            }
            // Mirrors the main screen's connection warning. When that form shows its no-connection
            // label, this form shows its own in place of lblDate and hides the date; otherwise it
            // shows the date and hides the warning. Only one of the two is ever visible after this
            // block.
            if (myMainScreen3G.lblNoConnection.Visible == true)
            {
                // The warning is moved onto lblDate's position on every call, so it lands wherever
                // the date label currently sits, and the two labels share one spot without
                // overlapping.
                lblNoConnection.Left = lblDate.Left;
                lblNoConnection.Top = lblDate.Top;
                lblDate.Visible = false;
                lblNoConnection.Visible = true;
            }
            else
            {
                // Showing the date again here is what clears the warning once the main screen's
                // label is hidden; nothing else on this form resets it.
                lblDate.Visible = true;
                lblNoConnection.Visible = false;
            }
            // The three link icons are taken from the small icons on myMainScreen3G each time the
            // chart is redrawn. Their state here is therefore only as current as the last call to
            // this method.
            pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
            pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
            pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
            // The status text is copied as it stands, with no check. Whatever the main screen
            // shows, including an empty string, appears here.
            SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
            // lblDate gets the main screen's current time text, not the time of the plotted
            // window. The window's own times go into lblTime1 to lblTime6 and lblDate1 to lblDate6
            // at the end.
            lblDate.Text = myMainScreen3G.PublicTimeString;
            // nSeries holds a series point count for the trimming loops. It is assigned several
            // times in a row below, and only the last assignment before each loop has any effect.
            int nSeries;
            // Selections 0 and 1 draw a single flow line on Series1, so all eight per-path legend
            // swatches and their labels are hidden. Every other selection index, including ones
            // outside 2 to 19, takes the other branch and shows all eight.
            if ((comboChartSelection.SelectedIndex == 0) || (comboChartSelection.SelectedIndex == 1))
            {
                // Hiding swatch and label together keeps each legend entry whole. No swatch is
                // left showing without its label, or the other way round.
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
                // Swatch n takes its colour from Series n+1, which the plotting loop fills from
                // element n-1 of the per-path arrays. Each swatch therefore matches its path's
                // line, and a series colour changed in the chart's setup carries over to the
                // legend on the next update.
                legendpanel1.BackColor = chtTrending.Series["Series2"].Color;
                legendpanel2.BackColor = chtTrending.Series["Series3"].Color;
                legendpanel3.BackColor = chtTrending.Series["Series4"].Color;
                legendpanel4.BackColor = chtTrending.Series["Series5"].Color;
                legendpanel5.BackColor = chtTrending.Series["Series6"].Color;
                legendpanel6.BackColor = chtTrending.Series["Series7"].Color;
                legendpanel7.BackColor = chtTrending.Series["Series8"].Color;
                legendpanel8.BackColor = chtTrending.Series["Series9"].Color;
                // Each label's text colour is copied from its swatch after the swatch has been
                // coloured, so the label also matches the line. The order matters, because
                // reversing the two groups would give the labels the previous swatch colours.
                lblPathLegend1.ForeColor = legendpanel1.BackColor;
                lblPathLegend2.ForeColor = legendpanel2.BackColor;
                lblPathLegend3.ForeColor = legendpanel3.BackColor;
                lblPathLegend4.ForeColor = legendpanel4.BackColor;
                lblPathLegend5.ForeColor = legendpanel5.BackColor;
                lblPathLegend6.ForeColor = legendpanel6.BackColor;
                lblPathLegend7.ForeColor = legendpanel7.BackColor;
                lblPathLegend8.ForeColor = legendpanel8.BackColor;
                // All eight entries are shown for every path selection, even the ones that enable
                // only four of the path series, such as 3 or 4. The legend does not follow the
                // Enabled flags set below.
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
            // Series visibility and trimming only happen when the main screen reports two meters
            // and four paths per meter. In any other configuration the Enabled flags and existing
            // points stay as earlier code left them, and the plotting loop below adds onto
            // whatever points the series already hold.
            if ((myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2) && (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4))
            {
                // For the two flow selections only Series1 is enabled. Series2 to Series9 still
                // hold path data from earlier views but are not drawn.
                if ((comboChartSelection.SelectedIndex == 0) || (comboChartSelection.SelectedIndex == 1))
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
                    // The loop removes points from the end back to index 1 and leaves only point
                    // 0. Example with 101 points: nPoint 0 removes index 100, nPoint 99 removes
                    // index 1, and one point remains. With 0 or 1 points the loop does not run at
                    // all. The point that survives is dropped just after the first new point is
                    // added below.
                    nSeries = chtTrending.Series["Series1"].Points.Count;
                    for (int nPoint = 0; nPoint < nSeries - 1; nPoint++)
                    {
                        // Removing from the end keeps every remaining index valid. Removing from
                        // the front with the same index arithmetic would shift points left and run
                        // past the end of the collection.
                        chtTrending.Series["Series1"].Points.RemoveAt(nSeries - nPoint - 1);
                    }
                }
                else if ((comboChartSelection.SelectedIndex >= 2) && (comboChartSelection.SelectedIndex <= 19))
                {
                    // Selections 2 to 19 come in six groups of three, one group per array: VOS
                    // 2-4, VNORM 5-7, GAIN_UP 8-10, GAIN_DOWN 11-13, SNR_UP 14-16 and SNR_DOWN
                    // 17-19. The first index of a group shows elements 0-7, the second elements
                    // 0-3, and the third elements 4-7. Example: 12 is the second index of the
                    // GAIN_DOWN group, so it shows elements 0-3 on Series2 to Series5.
                    switch (comboChartSelection.SelectedIndex)
                    {
                        // The first index of each group enables Series2 to Series9, which the
                        // plotting loop fills from elements 0 to 7.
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
                        case 3:
                        case 6:
                        case 9:
                        case 12:
                        case 15:
                        case 18:
                            // The middle index of each group enables only Series2 to Series5,
                            // which carry elements 0 to 3. The range scans for these selections
                            // likewise read only elements 0 to 3.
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
                        case 4:
                        case 7:
                        case 10:
                        case 13:
                        case 16:
                        case 19:
                            // The last index of each group enables only Series6 to Series9, which
                            // carry elements 4 to 7. The matching range scans start from element
                            // 4.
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
                // Each assignment overwrites the one before it, so the trimming loop below uses
                // Series9's count for all eight series. The loop relies on Series2 to Series8
                // holding at least as many points as Series9. The plotting loop keeps the counts
                // equal by always filling all eight together, whatever is enabled. This trim runs
                // for every selection, including 0 and 1.
                nSeries = chtTrending.Series["Series2"].Points.Count;
                nSeries = chtTrending.Series["Series3"].Points.Count;
                nSeries = chtTrending.Series["Series4"].Points.Count;
                nSeries = chtTrending.Series["Series5"].Points.Count;
                nSeries = chtTrending.Series["Series6"].Points.Count;
                nSeries = chtTrending.Series["Series7"].Points.Count;
                nSeries = chtTrending.Series["Series8"].Points.Count;
                nSeries = chtTrending.Series["Series9"].Points.Count;
                // Same trim-to-one as for Series1. Each pass removes index nSeries - nPoint - 1
                // from all eight series, so they shrink in step. With 101 points each, 100 passes
                // leave point 0 in every series.
                for (int nPoint = 0; nPoint < nSeries - 1; nPoint++)
                {
                    chtTrending.Series["Series2"].Points.RemoveAt(nSeries - nPoint - 1);
                    chtTrending.Series["Series3"].Points.RemoveAt(nSeries - nPoint - 1);
                    chtTrending.Series["Series4"].Points.RemoveAt(nSeries - nPoint - 1);
                    chtTrending.Series["Series5"].Points.RemoveAt(nSeries - nPoint - 1);
                    chtTrending.Series["Series6"].Points.RemoveAt(nSeries - nPoint - 1);
                    chtTrending.Series["Series7"].Points.RemoveAt(nSeries - nPoint - 1);
                    chtTrending.Series["Series8"].Points.RemoveAt(nSeries - nPoint - 1);
                    chtTrending.Series["Series9"].Points.RemoveAt(nSeries - nPoint - 1);
                }
            };
            // The X axis is fixed at 0 to 100 whatever CurrentPointCount is. Major grid lines fall
            // every (100 - 0) / 5 = 20 units, which matches the 20-slot spacing between the six
            // time labels below.
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chtTrending.ChartAreas[0].AxisX.Maximum = 100;
            chtTrending.ChartAreas[0].AxisX.Minimum = 0;
            chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisX.Maximum - chtTrending.ChartAreas[0].AxisX.Minimum) / 5;
            // Both bounds start at 0. If SelectedIndex is outside 0 to 19 (for example -1 when
            // nothing is selected), no branch below changes them, and 0 and 0 go on to validation.
            Single GraphRangeMax=0;
            Single GraphRangeMin=0;
            if (comboChartSelection.SelectedIndex == 0)
            {
                // Both bounds are seeded from the first slot of the window rather than left at 0.
                // The range then hugs the data even when every value is large, or every value is
                // negative.
                GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.METER1_FLOW;
                GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.METER1_FLOW;
                // The scan covers offsets 0 to 100 inclusive, which is 101 slots from
                // StartPointIndex, whatever CurrentPointCount is. Adding 10000 before taking %
                // 10000 wraps the slot into the ring. Example: StartPointIndex 9950 reaches slot
                // 9999 at offset 49 and slot 0 at offset 50.
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.METER1_FLOW > GraphRangeMax)
                    {
                        GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.METER1_FLOW;
                    }
                    if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.METER1_FLOW < GraphRangeMin)
                    {
                        GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.METER1_FLOW;
                    }
                }
                // If every value in the window is equal, max and min would give a zero-height
                // axis, so the range is widened to 5 either side. Example: a flat 30 gives max 35,
                // then min 35 - 10 = 25. The min is derived from the already raised max, so these
                // two statements must stay in this order.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }                
            }
            else if (comboChartSelection.SelectedIndex == 1)
            {
                // Selection 1 uses the second meter's flow with the same seed, scan and widening
                // as selection 0. Its data also goes onto Series1, so switching between 0 and 1
                // reuses one series.
                GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.METER2_FLOW;
                GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.METER2_FLOW;
                // This scans the same fixed 101 slots as the other scans and wraps each offset
                // into the ring in the same way.
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.METER2_FLOW > GraphRangeMax)
                    {
                        GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.METER2_FLOW;
                    }
                    if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.METER2_FLOW < GraphRangeMin)
                    {
                        GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.METER2_FLOW;
                    }
                }
                // Widening here works as for meter 1. A flat -2 becomes max 3 and min -7.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }                
            }
            else if (comboChartSelection.SelectedIndex == 2)
            {
                // The VOS bounds are seeded from element 0 of the first slot. The inner loop then
                // folds in all eight elements of every slot, so the final range covers every path
                // drawn for selection 2.
                GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
                GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    // nPath runs over array elements 0 to 7. It does not depend on the meter's
                    // reported path count, so all eight elements are read even when only four
                    // paths are configured.
                    for (int nPath = 0; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // If all 8 x 101 values checked are equal, the range is widened to value + 5 and
                // value - 5.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 3)
            {
                // Only elements 0 to 3 are scanned, which are the four series enabled for
                // selection 3. Values on the hidden Series6 to Series9 cannot stretch the axis.
                GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
                GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 4; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // Flat data here gets the same plus-or-minus 5 widening, with min derived from the
                // raised max.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 4)
            {
                // Selection 4 seeds from element 4 rather than element 0. A value from a hidden
                // path therefore cannot become one of the bounds; only elements 4 to 7, which are
                // shown on Series6 to Series9, take part.
                GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4];
                GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    // Starting nPath at 4 lines the scan up with Series6 to Series9, the series
                    // enabled for this selection.
                    for (int nPath = 4; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[nPath];
                        }
                    }
                }
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 5)
            {
                // VNORM bounds are preset to 1.2 and 0.5 instead of being seeded from data. The
                // inner scan can widen them within a pass.
                GraphRangeMax = (Single)1.2;
                GraphRangeMin = (Single)0.5;
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath];
                        }
                    }
                    // This reset runs at the end of every outer pass, including the last. The
                    // bounds therefore always leave the block as 1.2 and 0.5, so the Y axis for
                    // selections 5 to 7 is fixed whatever the data holds. For the same reason
                    // these selections have no flat-range widening.
                    GraphRangeMax = (Single)1.2;
                    GraphRangeMin = (Single)0.5;
                }
            }
            else if (comboChartSelection.SelectedIndex == 6)
            {
                // The first-four-paths VNORM view uses the same fixed bounds of 0.5 to 1.2. Its
                // scan reads elements 0 to 3.
                GraphRangeMax = (Single)1.2;
                GraphRangeMin = (Single)0.5;
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 4; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath];
                        }
                    }
                    // As in selection 5, the reset after each pass leaves the bounds at exactly
                    // 1.2 and 0.5.
                    GraphRangeMax = (Single)1.2;
                    GraphRangeMin = (Single)0.5;
                }
            }
            else if (comboChartSelection.SelectedIndex == 7)
            {
                // The last-four-paths VNORM view also ends fixed at 0.5 to 1.2. Its scan reads
                // elements 4 to 7.
                GraphRangeMax = (Single)1.2;
                GraphRangeMin = (Single)0.5;
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 4; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[nPath];
                        }
                    }
                    // After this reset the fixed bounds reach the axis directly, because VNORM
                    // selections skip ValidateMaxMinPoints below.
                    GraphRangeMax = (Single)1.2;
                    GraphRangeMin = (Single)0.5;
                }
            }
            else if (comboChartSelection.SelectedIndex == 8)
            {
                // The GAIN_UP values are assigned to the Single bounds without a cast. The
                // language only allows that if the element type converts implicitly to float.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
                // The scan is the same 101-slot wrapped walk as the others, here over all eight
                // GAIN_UP elements.
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // A constant gain across the window, for example 20, becomes a 15-to-25 axis.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 9)
            {
                // The GAIN_UP scan for selection 9 reads elements 0 to 3 only, matching Series2 to
                // Series5.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 4; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // The flat case is widened by 5 on each side. Example: 0 gives 5 and -5.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 10)
            {
                // Seeded from element 4 so that only the enabled Series6 to Series9 data sets the
                // GAIN_UP range for selection 10.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 4; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // Flat GAIN_UP values on elements 4 to 7 get the same 10-unit spread around the
                // value.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 11)
            {
                // GAIN_DOWN for all eight elements, seeded from element 0. This is the first index
                // of its group, so Series2 to Series9 are all enabled.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // Widening keeps the Y axis from collapsing when every GAIN_DOWN value in the
                // window is the same.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 12)
            {
                // GAIN_DOWN scan for selection 12, limited to elements 0 to 3.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 4; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // Flat values are widened to plus and minus 5. Example: 12 gives 17 and 7.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 13)
            {
                // GAIN_DOWN on elements 4 to 7, seeded from element 4 for the same reason as the
                // other third-index selections.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 4; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // Example: all four values stuck at -3 give max 2, then min 2 - 10 = -8.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 14)
            {

                // SNR_UP bounds are seeded from element 0 of the first slot and widened by all
                // eight elements of every scanned slot.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    // Every element of every slot is compared with both bounds. A single value can
                    // move max, min or neither.
                    for (int nPath = 0; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // If every SNR_UP value is the same, the axis becomes that value plus and minus 5.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 15)
            {
                // SNR_UP for selection 15 reads only elements 0 to 3, matching the Series2 to
                // Series5 enabled above.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 4; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // Flat-range widening, the same as in every non-VNORM selection.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 16)
            {
                // SNR_UP for selection 16 is seeded from element 4, and only elements 4 to 7 are
                // scanned.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 4; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // Example: a constant 40 on elements 4 to 7 becomes an axis from 35 to 45.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 17)
            {
                // SNR_DOWN bounds come from all eight elements, seeded from element 0.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // Flat SNR_DOWN data is widened to a 10-unit range centered on the value.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 18)
            {
                // SNR_DOWN for selection 18 reads elements 0 to 3.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 0; nPath < 4; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // The widening applies only when max and min end up exactly equal. Any difference,
                // however small, is left as it is.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            else if (comboChartSelection.SelectedIndex == 19)
            {
                // SNR_DOWN for selection 19 is seeded from element 4, and only elements 4 to 7 are
                // scanned.
                GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4];
                GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[StartPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4];
                for (int nPoint = 0; nPoint <= 100; nPoint++)
                {
                    TempPointIndex = (StartPointIndex + nPoint + 10000) % 10000;
                    for (int nPath = 4; nPath < 8; nPath++)
                    {
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath] > GraphRangeMax)
                        {
                            GraphRangeMax = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath];
                        }
                        if (myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath] < GraphRangeMin)
                        {
                            GraphRangeMin = myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[nPath];
                        }
                    }
                }
                // This is the last selection with data-driven bounds. All of them meet at the
                // validation step below.
                if (GraphRangeMax == GraphRangeMin)
                {
                    GraphRangeMax = GraphRangeMax + 5;
                    GraphRangeMin = GraphRangeMax - 10;
                }
            }
            // Every selection except the three VNORM ones passes its bounds through
            // ValidateMaxMinPoints. The field ValidatedMaxMinPoints is passed in and then replaced
            // by the return value, whose element 0 is read back as the max and element 1 as the
            // min. Skipping this step for VNORM lets the fixed 0.5-to-1.2 range reach the axis
            // unchanged.
            if ((comboChartSelection.SelectedIndex != 5) && (comboChartSelection.SelectedIndex != 6) && (comboChartSelection.SelectedIndex != 7))
            {
                ValidatedMaxMinPoints = ValidateMaxMinPoints(GraphRangeMax, GraphRangeMin, ValidatedMaxMinPoints);
                GraphRangeMax = ValidatedMaxMinPoints[0];
                GraphRangeMin = ValidatedMaxMinPoints[1];
            }
            // The axis bounds are set before the labels are written, because the labels read them
            // back from AxisY rather than from the local variables.
            chtTrending.ChartAreas[0].AxisY.Maximum = GraphRangeMax;
            chtTrending.ChartAreas[0].AxisY.Minimum = GraphRangeMin;
            // VNORM labels use one decimal place, so 1.2 and 0.5 print as "1.2" and "0.5". The
            // other selections round to whole numbers. Example: 35 and 25 print "35", "30" and
            // "25", the middle one being (35 + 25) / 2.
            if ((comboChartSelection.SelectedIndex == 5) || (comboChartSelection.SelectedIndex == 6) || (comboChartSelection.SelectedIndex == 7))
            {
                lblYVal5.Text = string.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = string.Format("{0:0.0}", (chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2);
                lblYVal2.Text = string.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Minimum);
            }
            else
            {
                // The "{0:0}" format rounds rather than truncates, so a bound of 24.6 prints as
                // "25".
                lblYVal5.Text = string.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Maximum);
                lblYVal3.Text = string.Format("{0:0}", (chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2);
                lblYVal2.Text = string.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Minimum);                
            }
            // The middle Y label shows for every selection except VNORM. For VNORM only the top
            // and bottom values appear.
            if ((comboChartSelection.SelectedIndex != 5) && (comboChartSelection.SelectedIndex != 6) && (comboChartSelection.SelectedIndex != 7))
            {
                lblYVal3.Visible = true;
            }
            else
            {
                lblYVal3.Visible = false;
            }
            // The top-left label always shows the flow units text, whichever quantity is plotted.
            lblYVal1.Text = lblFlowUnits.Text;
            // The label interval is a quarter of the range: 35 and 25 give 2.5.
            // RecalculateAxesScale then applies the new bounds and interval to the chart area
            // before the points are added.
            chtTrending.ChartAreas[0].AxisY.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 4;    
            chtTrending.ChartAreas[0].RecalculateAxesScale();
            double tmpRangeMax = chtTrending.ChartAreas[0].AxisY.Maximum;
            tmpRangeMax.ToString();
            tmpRangeMax = chtTrending.ChartAreas[0].AxisY.Minimum;
            tmpRangeMax.ToString();
            tmpRangeMax = chtTrending.ChartAreas[0].AxisY.Interval;
            tmpRangeMax.ToString();
            tmpRangeMax = chtTrending.ChartAreas[0].AxisY.ScaleView.Size;
            tmpRangeMax.ToString();
            // CurrentSeriesPointCount is the point count of the series about to be filled, taken
            // after any trimming above. When it is greater than 0, the plotting loop removes one
            // old point right after adding the first new one. It stays 0 for any SelectedIndex
            // outside 0 to 19.
            int CurrentSeriesPointCount=0;
            if ((comboChartSelection.SelectedIndex == 0) || (comboChartSelection.SelectedIndex == 1))
            {
                // The two flow selections check Series1, the only series they fill.
                CurrentSeriesPointCount = chtTrending.Series["Series1"].Points.Count;
            }
            else if ((comboChartSelection.SelectedIndex >= 2) && (comboChartSelection.SelectedIndex <= 4))
            {
                // Every path selection checks Series2 as the sample. The path branches below fill
                // Series2 to Series9 together, so Series2's count stands for all eight.
                CurrentSeriesPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if ((comboChartSelection.SelectedIndex >= 5) && (comboChartSelection.SelectedIndex <= 7))
            {
                CurrentSeriesPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if ((comboChartSelection.SelectedIndex >= 8) && (comboChartSelection.SelectedIndex <= 10))
            {
                CurrentSeriesPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if ((comboChartSelection.SelectedIndex >= 11) && (comboChartSelection.SelectedIndex <= 13))
            {
                CurrentSeriesPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if ((comboChartSelection.SelectedIndex >= 14) && (comboChartSelection.SelectedIndex <= 16))
            {
                CurrentSeriesPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            else if ((comboChartSelection.SelectedIndex >= 17) && (comboChartSelection.SelectedIndex <= 19))
            {
                CurrentSeriesPointCount = chtTrending.Series["Series2"].Points.Count;
            }
            // CurrentPointCount points are added, with x running from 0 to CurrentPointCount - 1.
            // The slot for each x is wrapped into the ring, so the last point is the center slot.
            // Example with StartPointIndex 9950 and 101 points: x 0 is slot 9950, x 49 is slot
            // 9999, x 50 is slot 0 and x 100 is slot 50.
            for (int nPoint = 0; nPoint < CurrentPointCount; nPoint++)
            {
                // This uses the same wrapping formula as the range scans. Because StartPointIndex
                // is at least 0, adding 10000 keeps the value positive before the modulo.
                int TempPointIndexCounter = (StartPointIndex + nPoint + 10000) % 10000;
                if (comboChartSelection.SelectedIndex == 0)
                {
                    // After the first new point is added, the old leftover point sits at index 0
                    // and is removed, so the series never becomes empty during the refill.
                    // Example: 1 old point, add x = 0 to get 2, remove index 0 to get 1, then 100
                    // more adds give 101. Only one point is removed per call, so the final count
                    // is CurrentPointCount only when the series held exactly one point beforehand.
                    chtTrending.Series["Series1"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.METER1_FLOW);
                    if ((nPoint == 0) && (CurrentSeriesPointCount > 0))
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(0);
                    }
                }
                else if (comboChartSelection.SelectedIndex == 1)
                {
                    // Meter 2 flow goes onto Series1 in the same way, with the same single removal
                    // of the leftover point.
                    chtTrending.Series["Series1"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.METER2_FLOW);
                    if ((nPoint == 0) && (CurrentSeriesPointCount > 0))
                    {
                        chtTrending.Series["Series1"].Points.RemoveAt(0);
                    }
                }
                else if ((comboChartSelection.SelectedIndex >= 2) && (comboChartSelection.SelectedIndex <= 4))
                {
                    // All eight VOS elements are added for every selection from 2 to 4. Which
                    // lines are visible depends only on the Enabled flags set earlier. Filling the
                    // hidden series as well keeps all eight counts equal, which the Series9-based
                    // trim relies on.
                    chtTrending.Series["Series2"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[7]);
                    // The leftover point is removed from all eight series at the same step, so
                    // their counts stay equal to one another.
                    if ((nPoint == 0) && (CurrentSeriesPointCount > 0))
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
                else if ((comboChartSelection.SelectedIndex >= 5) && (comboChartSelection.SelectedIndex <= 7))
                {
                    // VNORM data is plotted like VOS, one series per element. The fixed 0.5-to-1.2
                    // axis means values outside that band fall beyond the plotted range.
                    chtTrending.Series["Series2"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(nPoint, (Single)myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[7]);
                    // The same single leftover-point removal applies across all eight VNORM
                    // series.
                    if ((nPoint == 0) && (CurrentSeriesPointCount > 0))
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
                else if ((comboChartSelection.SelectedIndex >= 8) && (comboChartSelection.SelectedIndex <= 10))
                {
                    // GAIN_UP elements are added without a Single cast, so they keep the numeric
                    // type of the array element.
                    chtTrending.Series["Series2"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[7]);
                    // The leftover-point removal is repeated here because each path branch fills
                    // its own copy of the eight series.
                    if ((nPoint == 0) && (CurrentSeriesPointCount > 0))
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
                else if ((comboChartSelection.SelectedIndex >= 11) && (comboChartSelection.SelectedIndex <= 13))
                {
                    // GAIN_DOWN elements 0 to 7 go to Series2 to Series9 in order, so swatch n in
                    // the legend matches element n-1.
                    chtTrending.Series["Series2"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[7]);
                    // As in the other branches, the removal happens once, just after the first
                    // point has been added to every series.
                    if ((nPoint == 0) && (CurrentSeriesPointCount > 0))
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
                else if ((comboChartSelection.SelectedIndex >= 14) && (comboChartSelection.SelectedIndex <= 16))
                {
                    // SNR_UP data is added for all eight series whichever third of the group is
                    // selected.
                    chtTrending.Series["Series2"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[7]);
                    // The removal runs only on the first pass, and only if the series already held
                    // points before the refill.
                    if ((nPoint == 0) && (CurrentSeriesPointCount > 0))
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
                else if ((comboChartSelection.SelectedIndex >= 17) && (comboChartSelection.SelectedIndex <= 19))
                {
                    // SNR_DOWN follows the same element-to-series mapping as the other path
                    // quantities.
                    chtTrending.Series["Series2"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0]);
                    chtTrending.Series["Series3"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[1]);
                    chtTrending.Series["Series4"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[2]);
                    chtTrending.Series["Series5"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[3]);
                    chtTrending.Series["Series6"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4]);
                    chtTrending.Series["Series7"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[5]);
                    chtTrending.Series["Series8"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[6]);
                    chtTrending.Series["Series9"].Points.AddXY(nPoint, myMainScreen3G.MeterDataArrayHourlyAverageHistoric[TempPointIndexCounter].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[7]);
                    // The final branch ends with the same one-point removal, so every series
                    // leaves the loop with equal counts.
                    if ((nPoint == 0) && (CurrentSeriesPointCount > 0))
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
                // The Y grid interval is set inside the loop, so the same value is written on
                // every pass. It is a fifth of the range (35 and 25 give 2), while the label
                // interval set earlier is a quarter (2.5). IntervalOffset 0 applies no shift to
                // the grid lines.
                chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 5;
                chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
            }
            // lblTime6 shows the center slot's time as hh:mm:ss, with each part padded to two
            // digits, so 7 prints as "07". Taking % 10000 keeps the index in the ring for any
            // center from 0 to 9999.
            lblTime6.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_SECOND);
            // Each label further left sits 20 slots earlier, and adding 10000 before the modulo
            // keeps the index from going negative. Example: center 30 gives (30 - 20 + 10000) %
            // 10000 = 10 here, and 9990 for the label 40 slots back.
            lblTime5.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);
            // 40 slots back, which lines up with the X-axis grid line at 60 when the window is 101
            // slots long.
            lblTime4.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);
            // 60 slots back from the center.
            lblTime3.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);
            // 80 slots back from the center.
            lblTime2.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);
            // lblTime1 is 100 slots back, the left edge of the fixed 0-to-100 axis. When
            // CurrentPointCount is 101, this is the same slot as StartPointIndex.
            lblTime1.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);
            // Dates are written year/month/day. The year is padded to four digits and the month
            // and day to two, so year 5, month 3, day 9 prints "0005/03/09".
            lblDate6.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_DAY);
            // The date labels use the same 20-slot steps back from the center as the time labels,
            // so each date sits with its time.
            lblDate5.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 20 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);
            lblDate4.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 40 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);
            lblDate3.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 60 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);
            lblDate2.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 80 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);
            // lblDate1 takes the slot 100 back, the same slot as lblTime1 and the start boxes
            // below.
            lblDate1.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY);
            // The start date box uses month/day/year order from the slot 100 back. The year uses
            // "{0:00}", which only sets a minimum of two digits, so a four-digit year is printed
            // in full.
            txtStartDateBox.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_DAY) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_YEAR);
            // The end-time box repeats lblTime6, the time of the center slot.
            txtEndTime.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[((CenterPointIndex) % 10000)].MeterDataArrayHistoricAvg.METER_SECOND);
            // The start-time box repeats lblTime1, the time of the slot 100 back from the center.
            txtStartTime.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayHourlyAverageHistoric[(CenterPointIndex - 100 + 10000) % 10000].MeterDataArrayHistoricAvg.METER_SECOND);
        }
    }
}
