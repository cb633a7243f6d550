/*
 * Redraws the daily-average trend chart for a window of records that ends at a chosen record in a
 * 4000-entry ring of historic averages held by the main screen object. It first copies connection
 * and link status from the main screen, then sets the legend and which chart series are visible
 * for the selected parameter. Next it trims the old points, finds a Y range from the stored
 * records, and sets the axis scale and its text labels. Finally it plots one point per record and
 * fills the time and date labels from records spaced 20 apart, stepping back from the chosen one.
 */
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
namespace AlroLix
{
	public partial class Trending : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes the ring position of the newest record to show, or -1 to mean position 0. It reads
		/// CurrentPointCount, comboChartSelection and the main screen's data, and rewrites the
		/// chart series, axes and labels in place. Selection 0 plots the meter flow on Series1.
		/// Selections 1 to 6 plot one per-path quantity on Series2 to Series9, one series per path.
		/// </summary>
		private void UpdateGraphDaily(int index)
		{
			
			int I = 0;
			if (index == -1) {
				I = 0;
			}
			else {
				I = index;
			}
			// The window ends at center and reaches CurrentPointCount - 1 records back, wrapping
			// past 0 to the top of the 4000-entry ring.
			int center = I;
			
			int leftIndex = 0;
			// With CurrentPointCount 101: center 50 gives 50 + 4000 - 100 = 3950, wrapping to the
			// top of the ring. Center 500 gives leftIndex 400. center == 100 uses the else branch
			// and gives 0.
			if (center < CurrentPointCount - 1) {
				leftIndex = center + 4000 - (CurrentPointCount - 1);
			}
			else {
				leftIndex = center - (CurrentPointCount - 1);
			}
			
			// Follows the main screen's no-connection label. When it is visible, this form's own
			// no-connection label is placed exactly over lblDate and takes its place.
			if (myMainScreen3G.lblNoConnection.Visible == true) {
				lblNoConnection.Left = lblDate.Left;
				lblNoConnection.Top = lblDate.Top;
				lblDate.Visible = false;
				lblNoConnection.Visible = true;
			}
			else {
				lblDate.Visible = true;
				lblNoConnection.Visible = false;
			}
			
			// The link status icons, the status text and the time string are copied from the main
			// screen on each redraw, so this form shows whatever the main screen last showed.
			pbLinkNormal.Image = myMainScreen3G.pbLinkNormalSmall.Image;
			pbLinkMaintenance.Image = myMainScreen3G.pbLinkMaintenanceSmall.Image;
			pbLinkFail.Image = myMainScreen3G.pbLinkFailSmall.Image;
			SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
			lblDate.Text = myMainScreen3G.PublicTimeString;
			
			//display the path legend boxes if path parameter was selected
			if (comboChartSelection.SelectedIndex == 0) {
				//disable legend boxes
				legendpanel1.Visible = false;
				legendpanel2.Visible = false;
				legendpanel3.Visible = false;
				legendpanel4.Visible = false;
				legendpanel5.Visible = false;
				legendpanel6.Visible = false;
				legendpanel7.Visible = false;
				legendpanel8.Visible = false;
				
				//disable legend lables
				lblPathLegend1.Visible = false;
				lblPathLegend2.Visible = false;
				lblPathLegend3.Visible = false;
				lblPathLegend4.Visible = false;
				lblPathLegend5.Visible = false;
				lblPathLegend6.Visible = false;
				lblPathLegend7.Visible = false;
				lblPathLegend8.Visible = false;
			}
			else {
				//set legend box colors
				legendpanel1.BackColor = chtTrending.Series["Series2"].Color;
				// Panel n takes the colour of Series n+1, because Series1 carries the flow plot
				// and Series2 to Series9 carry paths 1 to 8. The label colours below are copied
				// from the panels, so these assignments must come first.
				legendpanel2.BackColor = chtTrending.Series["Series3"].Color;
				legendpanel3.BackColor = chtTrending.Series["Series4"].Color;
				legendpanel4.BackColor = chtTrending.Series["Series5"].Color;
				legendpanel5.BackColor = chtTrending.Series["Series6"].Color;
				legendpanel6.BackColor = chtTrending.Series["Series7"].Color;
				legendpanel7.BackColor = chtTrending.Series["Series8"].Color;
				legendpanel8.BackColor = chtTrending.Series["Series9"].Color;
				
				//define the font color of the legend labels
				lblPathLegend1.ForeColor = legendpanel1.BackColor;
				lblPathLegend2.ForeColor = legendpanel2.BackColor;
				lblPathLegend3.ForeColor = legendpanel3.BackColor;
				lblPathLegend4.ForeColor = legendpanel4.BackColor;
				lblPathLegend5.ForeColor = legendpanel5.BackColor;
				lblPathLegend6.ForeColor = legendpanel6.BackColor;
				lblPathLegend7.ForeColor = legendpanel7.BackColor;
				lblPathLegend8.ForeColor = legendpanel8.BackColor;
				
				//enable legend boxes
				legendpanel1.Visible = true;
				legendpanel2.Visible = true;
				legendpanel3.Visible = true;
				legendpanel4.Visible = true;
				legendpanel5.Visible = true;
				legendpanel6.Visible = true;
				legendpanel7.Visible = true;
				legendpanel8.Visible = true;
				
				//enable legend lables
				lblPathLegend1.Visible = true;
				lblPathLegend2.Visible = true;
				lblPathLegend3.Visible = true;
				lblPathLegend4.Visible = true;
				lblPathLegend5.Visible = true;
				lblPathLegend6.Visible = true;
				lblPathLegend7.Visible = true;
				lblPathLegend8.Visible = true;
			}
			
			// j and jCount drive the trimming loops below, which remove points from the end of a
			// series down to index 1.
			int j;
			int jCount;
			// Flow (selection 0) uses only Series1. All eight path series are disabled, so any
			// points they still hold are not drawn.
			if (comboChartSelection.SelectedIndex == 0) {
				//flow rate from meter
				//enabled plot
				chtTrending.Series["Series1"].Enabled = true;
				chtTrending.Series["Series2"].Enabled = false;
				chtTrending.Series["Series3"].Enabled = false;
				chtTrending.Series["Series4"].Enabled = false;
				chtTrending.Series["Series5"].Enabled = false;
				chtTrending.Series["Series6"].Enabled = false;
				chtTrending.Series["Series7"].Enabled = false;
				chtTrending.Series["Series8"].Enabled = false;
				chtTrending.Series["Series9"].Enabled = false;
				
				//clear ALL previous points
				jCount = chtTrending.Series["Series1"].Points.Count;
				// The loop stops at index 1 and leaves the oldest point. With jCount 101, j runs 0
				// to 99 and removes indices 100 down to 1. That leftover point is dropped at k ==
				// 0 in the plot loop, after the first new point is added.
				for (j = 0; j < jCount - 1; j++) {
					chtTrending.Series["Series1"].Points.RemoveAt(jCount - j - 1);
				}
			}
			else if (comboChartSelection.SelectedIndex >= 1 && comboChartSelection.SelectedIndex <= 6) {
				// Shows the first 1, 2, 4 or 8 path series to match the meter's path count. Any
				// other path count leaves the Enabled flags as the last redraw set them.
				if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8) {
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
				else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) {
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
				else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 2) {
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
				else if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 1) {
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
				
				
				//clear ALL previous points
				jCount = chtTrending.Series["Series2"].Points.Count;
				// Each line overwrites jCount, so only Series9's count is used. The loop below
				// removes the same indices from all eight series, so every path series must hold
				// the same number of points or RemoveAt goes out of range.
				jCount = chtTrending.Series["Series3"].Points.Count;
				jCount = chtTrending.Series["Series4"].Points.Count;
				jCount = chtTrending.Series["Series5"].Points.Count;
				jCount = chtTrending.Series["Series6"].Points.Count;
				jCount = chtTrending.Series["Series7"].Points.Count;
				jCount = chtTrending.Series["Series8"].Points.Count;
				jCount = chtTrending.Series["Series9"].Points.Count;
				// Same trimming as for flow: each series is cut down to its point at index 0.
				for (j = 0; j < jCount - 1; j++) {
					chtTrending.Series["Series2"].Points.RemoveAt(jCount - j - 1);
					chtTrending.Series["Series3"].Points.RemoveAt(jCount - j - 1);
					chtTrending.Series["Series4"].Points.RemoveAt(jCount - j - 1);
					chtTrending.Series["Series5"].Points.RemoveAt(jCount - j - 1);
					chtTrending.Series["Series6"].Points.RemoveAt(jCount - j - 1);
					chtTrending.Series["Series7"].Points.RemoveAt(jCount - j - 1);
					chtTrending.Series["Series8"].Points.RemoveAt(jCount - j - 1);
					chtTrending.Series["Series9"].Points.RemoveAt(jCount - j - 1);
				}
			}
			
			//update axis limits based on selected parameter
			chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
			chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
			
			chtTrending.ChartAreas[0].AxisX.Maximum = 100;
			chtTrending.ChartAreas[0].AxisX.Minimum = 0;
			chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisX.Maximum - chtTrending.ChartAreas[0].AxisX.Minimum) / 5.0;
			
			// These defaults remain only when the selection index is outside 0 to 6. Each branch
			// below seeds max and min from the oldest record in the window.
			float max = 0;
			float min = 0;
			
			if (comboChartSelection.SelectedIndex == 0) {
				//flow rate
				max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.METER_FLOW;
				min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.METER_FLOW;
				
				
				int n;
				int nn;
				// The scan covers 101 records (n = 0 to 100) from leftIndex, not CurrentPointCount
				// records, so the range fits the first 101 points of the window.
				for (n = 0; n <= 100; n++) {
					// Adding 4000 before the modulo keeps the ring index in 0 to 3999. For
					// example, leftIndex 3950 with n 60 gives 4010 % 4000 = 10.
					nn = (leftIndex + n + 4000) % 4000;
					if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.METER_FLOW > max) {
						max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.METER_FLOW;
					}
					if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.METER_FLOW < min) {
						min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.METER_FLOW;
					}
				}
				
				//if max and min equal then the graph will not display
				if (max == min) {
					// min is computed from the already raised max, so a flat value of 20 gives max
					// 25 and min 15: a 10-unit band centred on the value.
					max = max + 5;
					min = max - 10;
				}
			}
			else if (comboChartSelection.SelectedIndex == 1) {
				//velocity of sound
				max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
				// Seeds the range from path 1 of the oldest record. The inner loop then checks
				// only the first METER_NUMBER_OF_PATHS paths of each record.
				min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
				
				
				int n;
				int nn;
				int pp;
				for (n = 0; n <= 100; n++) {
					nn = (leftIndex + n + 4000) % 4000;
					// The path limit keeps the range to paths that are actually shown. Unused
					// entries in the eight-slot arrays do not widen the axis.
					for (pp = 0; pp < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; pp++) {
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[pp] > max) {
							max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[pp];
						}
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[pp] < min) {
							min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[pp];
						}
					}
				}
				
				//if max and min equal then the graph will not display
				if (max == min) {
					max = max + 5;
					min = max - 10;
				}
			}
			else if (comboChartSelection.SelectedIndex == 2) {
				//normalized speed of sound
				max = 1.2f;
				min = 0.5f;
				
				
				int n;
				int nn;
				int pp;
				// For normalized speed of sound the scan does not decide the axis. The two
				// assignments at the end of each outer pass restore 0.5 and 1.2, so the range
				// leaves this branch as 0.5 to 1.2.
				for (n = 0; n <= 100; n++) {
					nn = (leftIndex + n + 4000) % 4000;
					for (pp = 0; pp < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; pp++) {
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[pp] > max) {
							max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[pp];
						}
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[pp] < min) {
							min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[pp];
						}
					}
					
					// These run after every record's path scan, so no stored value can move the
					// range off 0.5 to 1.2.
					max = 1.2f;
					min = 0.5f;
				}
			}
			else if (comboChartSelection.SelectedIndex == 3) {
				//path receiver gain up
				max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
				// Gain up follows the same seed, scan and flat-range steps as velocity of sound,
				// using the gain-up array.
				min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
				
				
				int n;
				int nn;
				int pp;
				for (n = 0; n <= 100; n++) {
					nn = (leftIndex + n + 4000) % 4000;
					for (pp = 0; pp < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; pp++) {
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[pp] > max) {
							max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[pp];
						}
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[pp] < min) {
							min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[pp];
						}
					}
				}
				
				//if max and min equal then the graph will not display
				if (max == min) {
					max = max + 5;
					min = max - 10;
				}
			}
			else if (comboChartSelection.SelectedIndex == 4) {
				//path receiver gain down
				max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
				// Gain down follows the same steps, using the gain-down array.
				min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
				
				
				int n;
				int nn;
				int pp;
				for (n = 0; n <= 100; n++) {
					nn = (leftIndex + n + 4000) % 4000;
					for (pp = 0; pp < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; pp++) {
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[pp] > max) {
							max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[pp];
						}
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[pp] < min) {
							min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[pp];
						}
					}
				}
				
				//if max and min equal then the graph will not display
				if (max == min) {
					max = max + 5;
					min = max - 10;
				}
			}
			else if (comboChartSelection.SelectedIndex == 5) {
				//path signal to noise up
				max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
				// Signal to noise up follows the same steps, using its own per-path array.
				min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
				
				
				int n;
				int nn;
				int pp;
				for (n = 0; n <= 100; n++) {
					nn = (leftIndex + n + 4000) % 4000;
					for (pp = 0; pp < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; pp++) {
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[pp] > max) {
							max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[pp];
						}
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[pp] < min) {
							min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[pp];
						}
					}
				}
				
				//if max and min equal then the graph will not display
				if (max == min) {
					max = max + 5;
					min = max - 10;
				}
			}
			else if (comboChartSelection.SelectedIndex == 6) {
				//path signal to noise down
				max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
				// Signal to noise down follows the same steps, using its own per-path array.
				min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[leftIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
				
				
				int n;
				int nn;
				int pp;
				for (n = 0; n <= 100; n++) {
					nn = (leftIndex + n + 4000) % 4000;
					for (pp = 0; pp < myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS; pp++) {
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[pp] > max) {
							max = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[pp];
						}
						if (myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[pp] < min) {
							min = myMainScreen3G.MeterDataArrayDailyAverageHistoric[nn].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[pp];
						}
					}
				}
				
				//if max and min equal then the graph will not display
				if (max == min) {
					max = max + 5;
					min = max - 10;
				}
			}
			
			//round the largest and smallest plot points 
			if (comboChartSelection.SelectedIndex != 2) {
				// ValidateMaxMinPoints receives the raw range and the ValidatedMaxMinPoints field.
				// Its result is stored back in that field, and elements [0] and [1] are read as
				// the new max and min. Selection 2 skips this step, so its fixed 0.5 to 1.2 range
				// is used as it is.
				ValidatedMaxMinPoints = ValidateMaxMinPoints(max, min, ValidatedMaxMinPoints);
				max = ValidatedMaxMinPoints[0];
				min = ValidatedMaxMinPoints[1];
			}
			
			
			//set paraeters based on validated and roounded point
			chtTrending.ChartAreas[0].AxisY.Maximum = max;
			// The axis limits set here are the source for the Y labels, the label interval and the
			// grid interval below.
			chtTrending.ChartAreas[0].AxisY.Minimum = min;
			
			
			//Get rid of decimal values for normal speed of sound
			if (comboChartSelection.SelectedIndex == 2) {
				//have decimal values
				lblYVal5.Text = string.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Maximum);
				// The middle label is the mean of the axis limits. It is still filled here even
				// though the next block hides it for this selection.
				lblYVal3.Text = string.Format("{0:0.0}", (chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2.0);
				lblYVal2.Text = string.Format("{0:0.0}", chtTrending.ChartAreas[0].AxisY.Minimum);
			}
			else {
				//no decimal values
				lblYVal5.Text = string.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Maximum);
				// Whole-number format. For example, limits 80 and 120 give the labels "120", "100"
				// and "80".
				lblYVal3.Text = string.Format("{0:0}", (chtTrending.ChartAreas[0].AxisY.Maximum + chtTrending.ChartAreas[0].AxisY.Minimum) / 2.0);
				lblYVal2.Text = string.Format("{0:0}", chtTrending.ChartAreas[0].AxisY.Minimum);
			}
			
			//show middle y value for all parameters exept the normalized speed of sound
			if (comboChartSelection.SelectedIndex != 2) {
				// Only the normalized speed of sound (selection 2) hides the middle label. It
				// keeps just the top and bottom labels.
				lblYVal3.Visible = true;
			}
			else {
				lblYVal3.Visible = false;
			}
			
			// lblYVal1 takes the flow units text for every selection, including the per-path
			// parameters.
			lblYVal1.Text = lblFlowUnits.Text;
			// The axis interval is a quarter of the range. For example, limits 80 and 120 give an
			// interval of 10. RecalculateAxesScale then applies the new limits and interval before
			// any points are added.
			chtTrending.ChartAreas[0].AxisY.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 4;
			chtTrending.ChartAreas[0].RecalculateAxesScale();
			
			
			int NumberOfPoints;
			int k;
			double tempMax = chtTrending.ChartAreas[0].AxisY.Maximum;
			tempMax.ToString();
			double tempMin = chtTrending.ChartAreas[0].AxisY.Minimum;
			tempMin.ToString();
			double tempInt = chtTrending.ChartAreas[0].AxisY.Interval;
			tempInt.ToString();
			double tempSize = chtTrending.ChartAreas[0].AxisY.ScaleView.Size;
			tempSize.ToString();
			
			
			
			
			// Counted after trimming, so this is 1 when the series kept a leftover point and 0
			// when it was already empty. Path selections count only Series2 and assume the other
			// seven series match it.
			NumberOfPoints = 0;
			if (comboChartSelection.SelectedIndex == 0) {
				NumberOfPoints = chtTrending.Series["Series1"].Points.Count;
			}
			else if (comboChartSelection.SelectedIndex == 1) {
				NumberOfPoints = chtTrending.Series["Series2"].Points.Count;
			}
			else if (comboChartSelection.SelectedIndex == 2) {
				NumberOfPoints = chtTrending.Series["Series2"].Points.Count;
			}
			else if (comboChartSelection.SelectedIndex == 3) {
				NumberOfPoints = chtTrending.Series["Series2"].Points.Count;
			}
			else if (comboChartSelection.SelectedIndex == 4) {
				NumberOfPoints = chtTrending.Series["Series2"].Points.Count;
			}
			else if (comboChartSelection.SelectedIndex == 5) {
				NumberOfPoints = chtTrending.Series["Series2"].Points.Count;
			}
			else if (comboChartSelection.SelectedIndex == 6) {
				NumberOfPoints = chtTrending.Series["Series2"].Points.Count;
			}
			
			// Adds CurrentPointCount points, oldest first. Each point's X value is its position k
			// in the window, so the newest record (center) lands at X = CurrentPointCount - 1.
			for (k = 0; k < CurrentPointCount; k++) {
				// Same wrap as in the range scans. For example, leftIndex 3950 with k 75 gives
				// ring index 25.
				int kk = (leftIndex + k + 4000) % 4000;
				if (comboChartSelection.SelectedIndex == 0) {
					chtTrending.Series["Series1"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.METER_FLOW);
					// Removing index 0 only after the first new point is added drops the single
					// point left by the trimming loop. The series therefore ends with exactly
					// CurrentPointCount points.
					if (k == 0 && NumberOfPoints > 0) {
						chtTrending.Series["Series1"].Points.RemoveAt(0);
					}
				}
				else if (comboChartSelection.SelectedIndex == 1) {
					//velocity of sound
					chtTrending.Series["Series2"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0]);
					// All eight path series are filled for every path count. Series disabled above
					// hold their points but are not drawn.
					chtTrending.Series["Series3"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[1]);
					chtTrending.Series["Series4"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[2]);
					chtTrending.Series["Series5"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[3]);
					chtTrending.Series["Series6"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4]);
					chtTrending.Series["Series7"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[5]);
					chtTrending.Series["Series8"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[6]);
					chtTrending.Series["Series9"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[7]);
					//eliminate previous points
					if (k == 0 && NumberOfPoints > 0) {
						// Drops the leftover point from each of the eight series. This relies on
						// each of them having kept one point through trimming.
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
				
				else if (comboChartSelection.SelectedIndex == 2) {
					//normalized speed of sound
					chtTrending.Series["Series2"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[0]);
					chtTrending.Series["Series3"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[1]);
					chtTrending.Series["Series4"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[2]);
					chtTrending.Series["Series5"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[3]);
					chtTrending.Series["Series6"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[4]);
					chtTrending.Series["Series7"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[5]);
					chtTrending.Series["Series8"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[6]);
					chtTrending.Series["Series9"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[7]);
					//eliminate previous points
					if (k == 0 && NumberOfPoints > 0) {
						// Same leftover-point removal for normalized speed of sound.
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
				else if (comboChartSelection.SelectedIndex == 3) {
					//path receiver gain up
					chtTrending.Series["Series2"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0]);
					chtTrending.Series["Series3"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[1]);
					chtTrending.Series["Series4"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[2]);
					chtTrending.Series["Series5"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[3]);
					chtTrending.Series["Series6"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4]);
					chtTrending.Series["Series7"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[5]);
					chtTrending.Series["Series8"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[6]);
					chtTrending.Series["Series9"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[7]);
					//eliminate previous points
					if (k == 0 && NumberOfPoints > 0) {
						// Same leftover-point removal for gain up.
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
				else if (comboChartSelection.SelectedIndex == 4) {
					//path receiver gain down
					chtTrending.Series["Series2"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0]);
					chtTrending.Series["Series3"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[1]);
					chtTrending.Series["Series4"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[2]);
					chtTrending.Series["Series5"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[3]);
					chtTrending.Series["Series6"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4]);
					chtTrending.Series["Series7"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[5]);
					chtTrending.Series["Series8"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[6]);
					chtTrending.Series["Series9"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[7]);
					//eliminate previous points
					if (k == 0 && NumberOfPoints > 0) {
						// Same leftover-point removal for gain down.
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
				else if (comboChartSelection.SelectedIndex == 5) {
					//path signal to noise up
					chtTrending.Series["Series2"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0]);
					chtTrending.Series["Series3"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[1]);
					chtTrending.Series["Series4"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[2]);
					chtTrending.Series["Series5"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[3]);
					chtTrending.Series["Series6"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4]);
					chtTrending.Series["Series7"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[5]);
					chtTrending.Series["Series8"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[6]);
					chtTrending.Series["Series9"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[7]);
					//eliminate previous points
					if (k == 0 && NumberOfPoints > 0) {
						// Same leftover-point removal for signal to noise up.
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
				else if (comboChartSelection.SelectedIndex == 6) {
					//path signal to noise down
					chtTrending.Series["Series2"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0]);
					chtTrending.Series["Series3"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[1]);
					chtTrending.Series["Series4"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[2]);
					chtTrending.Series["Series5"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[3]);
					chtTrending.Series["Series6"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4]);
					chtTrending.Series["Series7"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[5]);
					chtTrending.Series["Series8"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[6]);
					chtTrending.Series["Series9"].Points.AddXY(k, myMainScreen3G.MeterDataArrayDailyAverageHistoric[kk].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[7]);
					//eliminate previous points
					if (k == 0 && NumberOfPoints > 0) {
						// Same leftover-point removal for signal to noise down.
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
				// Runs on every pass of the plot loop with the same result each time. The Y grid
				// lines are a fifth of the range apart, while the axis interval above is a
				// quarter.
				chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = (chtTrending.ChartAreas[0].AxisY.Maximum - chtTrending.ChartAreas[0].AxisY.Minimum) / 5;
				chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
			}
			
			//'''''''''''''''''''''END Chart Handling''''''''''''''''''''''''''''''''''''''''''
			lblTime6.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_SECOND);

			lblTime5.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			lblTime4.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			
			lblTime3.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			lblTime2.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			
			// The oldest label is 100 records back. For example, I = 30 reads ring index (30 - 100
			// + 4000) % 4000 = 3930. When CurrentPointCount is 101, this record is the point at X
			// = 0.
			lblTime1.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			
			// Dates use year/month/day order, with the year padded to four digits and the month
			// and day to two. They use the same six record positions as the time labels above.
			lblDate6.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			lblDate5.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			lblDate4.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);

			lblDate3.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			lblDate2.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);

			lblDate1.Text = string.Format("{0:0000}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			
			// The start date text box uses month/day/year order from the oldest labelled record (I
			// - 100). The year uses the two-digit pad format, so a four-digit year is shown in
			// full.
			txtStartDateBox.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY) + "/" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR);
			txtEndTime.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[I % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			txtStartTime.Text = string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", myMainScreen3G.MeterDataArrayDailyAverageHistoric[(I - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
		}
		
		
	}
}
