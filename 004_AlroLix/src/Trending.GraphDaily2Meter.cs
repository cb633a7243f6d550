/*
 * Redraws the trending chart and its axis, legend and date/time labels from myMainScreen3G's
 * MeterDataArrayDailyAverageHistoric, which is read as a ring of 4000 entries. There are twenty
 * selections: METER1_FLOW or METER2_FLOW, or one of six per-path arrays shown for all eight paths,
 * the first four or the last four. UpdateGraphDaily2Meter first finds where the displayed window
 * starts in the ring and copies status widgets from the main screen. It then sets legends and
 * series visibility, trims old chart points and fits the Y axis to a 101-entry scan. Finally it
 * appends CurrentPointCount fresh points and writes labels for six positions 20 entries apart.
 * State is shared through myMainScreen3G, the CurrentPointCount and ValidatedMaxMinPoints members,
 * and the chart series named Series1 to Series9.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Drawing;
using System.Net.NetworkInformation;

namespace AlroLix
{
	public partial class Trending : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds the chart for the current comboChartSelection choice, with the window ending at
		/// ring position index, or at position 0 when index is -1. Later reads wrap positions by
		/// adding 4000 and taking the remainder. The first reads at shifted and the labels at point
		/// % 4000 assume point lies within 0..3999. The method sets control properties directly, so
		/// as with any WinForms control work it belongs on the UI thread. Each call clears and
		/// refills the chart, so calling it repeatedly with the same index gives the same picture
		/// for unchanged buffer data.
		/// </summary>
		private void UpdateGraphDaily2Meter(int index)
		{
			// point is the newest ring position shown at the right edge of the chart; the sentinel
			// -1 maps to 0 and any other value is used as given.
			int point = 0;
            // i2 is reused as the loop counter by the trim loops and by the append loop further
            // down.
            int i2;
            // points holds a series' point count captured before trimming, so the removal indices
            // stay fixed while the list shrinks.
            int points;
			if (index == -1)
			{
				point = 0;
			}
			else
			{
				point = index;
			}

			// counter is a copy of point used only to compute shifted.
			int counter = point;
            int shifted = 0;
			// shifted is the ring index of the oldest point in the window, CurrentPointCount - 1
			// entries before point. When point is too close to the start, plain subtraction would
			// go negative, so 4000 is added to wrap to the end of the ring. With CurrentPointCount
			// 101: point 50 gives 50 + 4000 - 100 = 3950, point 500 gives 400, and point 100 takes
			// the else branch and gives 0.
			if (counter < CurrentPointCount - 1)
			{
				shifted = counter + 4000 - (CurrentPointCount - 1);
			}
			else
			{
				shifted = counter - (CurrentPointCount - 1);
			}

			// When the main screen shows its no-connection label, this form shows its own copy at
			// lblDate's position and hides the date so the two never overlap. Otherwise the date
			// is shown and the warning hidden, so the state follows the main screen on every
			// refresh.
			if (this.myMainScreen3G.lblNoConnection.Visible)
			{
				this.lblNoConnection.Left = this.lblDate.Left;
				this.lblNoConnection.Top = this.lblDate.Top;
				this.lblDate.Visible = false;
				this.lblNoConnection.Visible = true;
			}
			else
			{
				this.lblDate.Visible = true;
				this.lblNoConnection.Visible = false;
			}
				
			// Mirrors the three small link-status images, the link status text and the time string
			// from the main screen, so this form shows the same status as of this call.
			this.pbLinkNormal.Image = this.myMainScreen3G.pbLinkNormalSmall.Image;
			this.pbLinkMaintenance.Image = this.myMainScreen3G.pbLinkMaintenanceSmall.Image;
			this.pbLinkFail.Image = this.myMainScreen3G.pbLinkFailSmall.Image;
			this.SystemLinkStatusLabel.Text = myMainScreen3G.SystemLinkStatusLabel.Text;
			this.lblDate.Text = myMainScreen3G.PublicTimeString;


			// Selections 0 and 1 plot a single flow series in Series1, so all eight path legends
			// and their labels are hidden.
			if (this.comboChartSelection.SelectedIndex == 0 || this.comboChartSelection.SelectedIndex == 1)
			{
				this.legendpanel1.Visible = false;
				this.legendpanel2.Visible = false;
				this.legendpanel3.Visible = false;
				this.legendpanel4.Visible = false;
				this.legendpanel5.Visible = false;
				this.legendpanel6.Visible = false;
				this.legendpanel7.Visible = false;
				this.legendpanel8.Visible = false;
				this.lblPathLegend1.Visible = false;
				this.lblPathLegend2.Visible = false;
				this.lblPathLegend3.Visible = false;
				this.lblPathLegend4.Visible = false;
				this.lblPathLegend5.Visible = false;
				this.lblPathLegend6.Visible = false;
				this.lblPathLegend7.Visible = false;
				this.lblPathLegend8.Visible = false;
			}
			else
			{
				// For path selections, legend swatch n takes the colour of Series(n+1), so legend
				// 1 matches Series2 and legend 8 matches Series9. Each label's text colour then
				// copies its swatch, so the order of these two groups of assignments matters. All
				// eight legends are shown even when the selection enables only four series.
				this.legendpanel1.BackColor = this.chtTrending.Series["Series2"].Color;
				this.legendpanel2.BackColor = this.chtTrending.Series["Series3"].Color;
				this.legendpanel3.BackColor = this.chtTrending.Series["Series4"].Color;
				this.legendpanel4.BackColor = this.chtTrending.Series["Series5"].Color;
				this.legendpanel5.BackColor = this.chtTrending.Series["Series6"].Color;
				this.legendpanel6.BackColor = this.chtTrending.Series["Series7"].Color;
				this.legendpanel7.BackColor = this.chtTrending.Series["Series8"].Color;
				this.legendpanel8.BackColor = this.chtTrending.Series["Series9"].Color;
				this.lblPathLegend1.ForeColor = this.legendpanel1.BackColor;
				this.lblPathLegend2.ForeColor = this.legendpanel2.BackColor;
				this.lblPathLegend3.ForeColor = this.legendpanel3.BackColor;
				this.lblPathLegend4.ForeColor = this.legendpanel4.BackColor;
				this.lblPathLegend5.ForeColor = this.legendpanel5.BackColor;
				this.lblPathLegend6.ForeColor = this.legendpanel6.BackColor;
				this.lblPathLegend7.ForeColor = this.legendpanel7.BackColor;
				this.lblPathLegend8.ForeColor = this.legendpanel8.BackColor;
				this.legendpanel1.Visible = true;
				this.legendpanel2.Visible = true;
				this.legendpanel3.Visible = true;
				this.legendpanel4.Visible = true;
				this.legendpanel5.Visible = true;
				this.legendpanel6.Visible = true;
				this.legendpanel7.Visible = true;
				this.legendpanel8.Visible = true;
				this.lblPathLegend1.Visible = true;
				this.lblPathLegend2.Visible = true;
				this.lblPathLegend3.Visible = true;
				this.lblPathLegend4.Visible = true;
				this.lblPathLegend5.Visible = true;
				this.lblPathLegend6.Visible = true;
				this.lblPathLegend7.Visible = true;
				this.lblPathLegend8.Visible = true;
			}



			// Selections 0 and 1 enable Series1 alone and clear out its previous points; the eight
			// path series are disabled so they do not draw.
			if (this.comboChartSelection.SelectedIndex == 0 || this.comboChartSelection.SelectedIndex == 1)
			{
				this.chtTrending.Series["Series1"].Enabled = true;
				this.chtTrending.Series["Series2"].Enabled = false;
				this.chtTrending.Series["Series3"].Enabled = false;
				this.chtTrending.Series["Series4"].Enabled = false;
				this.chtTrending.Series["Series5"].Enabled = false;
				this.chtTrending.Series["Series6"].Enabled = false;
				this.chtTrending.Series["Series7"].Enabled = false;
				this.chtTrending.Series["Series8"].Enabled = false;
				this.chtTrending.Series["Series9"].Enabled = false;
				// The count is taken once, before removal starts, so the indices in the loop refer
				// to the original list.
				points = this.chtTrending.Series["Series1"].Points.Count;
				// Points are removed from the end backwards and the loop stops before index 0,
				// leaving exactly one point. For example, 101 points make i2 run 0..99 and remove
				// indices 100 down to 1. Removing from the end keeps each RemoveAt index valid as
				// the list shrinks. The remaining point is removed later, right after the first
				// new point is appended. An empty series makes the loop run zero times.
				for (i2 = 0; i2 <= points - 2; i2++)
				{
					this.chtTrending.Series["Series1"].Points.RemoveAt(points - i2 - 1);
				}
			}
			else if (this.comboChartSelection.SelectedIndex >= 2 && this.comboChartSelection.SelectedIndex <= 19 && this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
			{
				// This block is reached only for selections 2 to 19, and only when the main screen
				// reports ReadPointByCBMNameNUM_METERS of 2 and METER_NUMBER_OF_PATHS of 4. In any
				// other case no path series is enabled, disabled or trimmed here, while the append
				// loop below still runs for the selection.
				if (this.comboChartSelection.SelectedIndex == 0) //Daily average flow Meter 1
				{
					this.chtTrending.Series["Series1"].Enabled = true;
					this.chtTrending.Series["Series2"].Enabled = false;
					this.chtTrending.Series["Series3"].Enabled = false;
					this.chtTrending.Series["Series4"].Enabled = false;
					this.chtTrending.Series["Series5"].Enabled = false;
					this.chtTrending.Series["Series6"].Enabled = false;
					this.chtTrending.Series["Series7"].Enabled = false;
					this.chtTrending.Series["Series8"].Enabled = false;
					this.chtTrending.Series["Series9"].Enabled = false;
					points = this.chtTrending.Series["Series1"].Points.Count;
					for (i2 = 0; i2 <= points - 2; i2++)
					{
						this.chtTrending.Series["Series1"].Points.RemoveAt(points - i2 - 1);
					}
				}
				else if (this.comboChartSelection.SelectedIndex >= 2 && this.comboChartSelection.SelectedIndex <= 19)
				{
					//For VoS and Vnorm and Gain and SNR
					switch (this.comboChartSelection.SelectedIndex)
					{
						// Selections come in groups of three per quantity: 2–4 PATH_VOS, 5–7
						// PATH_VNORM, 8–10 PATH_GAIN_UP, 11–13 PATH_GAIN_DOWN, 14–16 PATH_SNR_UP
						// and 17–19 PATH_SNR_DOWN. The first of each three enables Series2 to
						// Series9, which the append loop fills from array slots 0 to 7.
						case 2:
						case 5:
						case 8:
						case 11:
						case 14:
						case 17:
							this.chtTrending.Series["Series1"].Enabled = false;
							this.chtTrending.Series["Series2"].Enabled = true;
							this.chtTrending.Series["Series3"].Enabled = true;
							this.chtTrending.Series["Series4"].Enabled = true;
							this.chtTrending.Series["Series5"].Enabled = true;
							this.chtTrending.Series["Series6"].Enabled = true;
							this.chtTrending.Series["Series7"].Enabled = true;
							this.chtTrending.Series["Series8"].Enabled = true;
							this.chtTrending.Series["Series9"].Enabled = true;
							break;
						// The second of each three enables only Series2 to Series5, filled from
						// array slots 0 to 3; its Y-range scan below also looks only at slots 0 to
						// 3.
						case 3:
						case 6:
						case 9:
						case 12:
						case 15:
						case 18:
							this.chtTrending.Series["Series1"].Enabled = false;
							this.chtTrending.Series["Series2"].Enabled = true;
							this.chtTrending.Series["Series3"].Enabled = true;
							this.chtTrending.Series["Series4"].Enabled = true;
							this.chtTrending.Series["Series5"].Enabled = true;
							this.chtTrending.Series["Series6"].Enabled = false;
							this.chtTrending.Series["Series7"].Enabled = false;
							this.chtTrending.Series["Series8"].Enabled = false;
							this.chtTrending.Series["Series9"].Enabled = false;
							break;
						// The third of each three enables only Series6 to Series9, filled from
						// array slots 4 to 7, matching the Y-range scan over slots 4 to 7.
						case 4:
						case 7:
						case 10:
						case 13:
						case 16:
						case 19:
							this.chtTrending.Series["Series1"].Enabled = false;
							this.chtTrending.Series["Series2"].Enabled = false;
							this.chtTrending.Series["Series3"].Enabled = false;
							this.chtTrending.Series["Series4"].Enabled = false;
							this.chtTrending.Series["Series5"].Enabled = false;
							this.chtTrending.Series["Series6"].Enabled = true;
							this.chtTrending.Series["Series7"].Enabled = true;
							this.chtTrending.Series["Series8"].Enabled = true;
							this.chtTrending.Series["Series9"].Enabled = true;
							break;
					}
				}
				// Only the last assignment, the count of Series9, drives the trim of all eight
				// path series. The loop therefore relies on Series2 to Series9 holding equal
				// counts. The append loop keeps them equal by adding to and removing from all
				// eight together. As with Series1, removal runs from the end and leaves each
				// series with one point.
				points = this.chtTrending.Series["Series2"].Points.Count;
				points = this.chtTrending.Series["Series3"].Points.Count;
				points = this.chtTrending.Series["Series4"].Points.Count;
				points = this.chtTrending.Series["Series5"].Points.Count;
				points = this.chtTrending.Series["Series6"].Points.Count;
				points = this.chtTrending.Series["Series7"].Points.Count;
				points = this.chtTrending.Series["Series8"].Points.Count;
				points = this.chtTrending.Series["Series9"].Points.Count;
				for (i2 = 0; i2 <= points - 2; i2++)
				{
					this.chtTrending.Series["Series2"].Points.RemoveAt(points - i2 - 1);
					this.chtTrending.Series["Series3"].Points.RemoveAt(points - i2 - 1);
					this.chtTrending.Series["Series4"].Points.RemoveAt(points - i2 - 1);
					this.chtTrending.Series["Series5"].Points.RemoveAt(points - i2 - 1);
					this.chtTrending.Series["Series6"].Points.RemoveAt(points - i2 - 1);
					this.chtTrending.Series["Series7"].Points.RemoveAt(points - i2 - 1);
					this.chtTrending.Series["Series8"].Points.RemoveAt(points - i2 - 1);
					this.chtTrending.Series["Series9"].Points.RemoveAt(points - i2 - 1);
				}
			}
			// The X axis is fixed at 0 to 100, with a major grid line every (100 - 0) / 5 = 20
			// units. This matches the six time and date labels written at the end, which are also
			// 20 ring entries apart.
			this.chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
			this.chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
			this.chtTrending.ChartAreas[0].AxisX.Maximum = 100;
			this.chtTrending.ChartAreas[0].AxisX.Minimum = 0;
			this.chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = (((float)(this.chtTrending.ChartAreas[0].AxisX.Maximum)) - ((float)((this.chtTrending.ChartAreas[0].AxisX.Minimum)))) / 5.0f;

			//Finding the y axis maximum and minimum for the displayed 100 points
			float maxY = 0, minY = 0;
			// The Y range is found by scanning 101 ring entries, from shifted to shifted + 100
			// wrapped by 4000, whatever CurrentPointCount is. If every value is equal, the range
			// is widened to 10 units: readings all 30 give maxY 35 and minY 25, so the axis never
			// collapses to zero height.
			if (this.comboChartSelection.SelectedIndex == 0)
			{
				// Both bounds start from the value at shifted rather than 0, so a series that is
				// all positive or all negative does not drag a bound to 0.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.METER1_FLOW;
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.METER1_FLOW;
				for (int i = 0; i <= 100; i++)
				{
					// Adding 4000 before the remainder keeps the index inside 0..3999 across the
					// wrap: shifted 3950 and i 60 give 8010 % 4000 = 10.
					int tempIndex = (shifted + i + 4000) % 4000;
					if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER1_FLOW > maxY)
					{
						maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER1_FLOW;
					}


					if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER1_FLOW < minY)
					{
						minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER1_FLOW;
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 1)
			{
				// Selection 1 repeats the same scan and flat-range widening over METER2_FLOW.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.METER2_FLOW;
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.METER2_FLOW;
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER2_FLOW > maxY)
					{
						maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER2_FLOW;
					}

					if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER2_FLOW < minY)
					{
						minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER2_FLOW;
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 2)
			{
				// Selection 2 scans all eight slots of PATH_VOS_PATH_1_TO_8 across the window, so
				// the axis fits all eight enabled series.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 3)
			{
				// Selection 3 scans only slots 0 to 3, the paths drawn by Series2 to Series5, so
				// hidden paths cannot stretch the axis.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 4; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 4)
			{
				// Selection 4 seeds from slot 4 and scans slots 4 to 7, matching Series6 to
				// Series9. Seeding from slot 0 would let a hidden path set a bound.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 4; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 5)
			{
				// For the PATH_VNORM selections 5, 6 and 7, the bounds are pinned. Whatever the
				// scan finds, maxY and minY are set to 1.2 and 0.5 after it, so the axis spans 0.5
				// to 1.2. These three selections also bypass ValidateMaxMinPoints below and get
				// one-decimal labels.
				maxY = 1.2f;
				minY = 0.5f;
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j];
						}
					}
				}
				// These assignments give the final bounds for selection 5 and replace anything the
				// scan produced.
				maxY = 1.2f;
				minY = 0.5f;
			}
			else if (this.comboChartSelection.SelectedIndex == 6)
			{
				// Selection 6 uses the same pinned 0.5 to 1.2 range, scanning slots 0 to 3 before
				// the bounds are reset.
				maxY = 1.2f;
				minY = 0.5f;
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 4; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j];
						}
					}
				}
				maxY = 1.2f;
				minY = 0.5f;
			}
			else if (this.comboChartSelection.SelectedIndex == 7)
			{
				// Selection 7 uses the same pinned 0.5 to 1.2 range, scanning slots 4 to 7 before
				// the bounds are reset.
				maxY = 1.2f;
				minY = 0.5f;
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 4; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[j];
						}
					}
				}
				maxY = 1.2f;
				minY = 0.5f;
			}
			else if (this.comboChartSelection.SelectedIndex == 8)
			{
				// Selection 8 fits the axis to all eight slots of PATH_GAIN_UP_PATH_1_TO_8, seeded
				// from slot 0 at shifted.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j];
						}
					}
				}
				// Flat data is widened to ten units around the value here as well, e.g. all gains
				// 12 give 17 and 7.
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 9)
			{
				// Selection 9 fits to PATH_GAIN_UP slots 0 to 3, matching Series2 to Series5.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 4; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 10)
			{
				// Selection 10 seeds from slot 4 and fits to PATH_GAIN_UP slots 4 to 7, matching
				// Series6 to Series9.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 4; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 11)
			{
				// Selection 11 fits the axis to all eight slots of PATH_GAIN_DOWN_PATH_1_TO_8.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 12)
			{
				// Selection 12 fits to PATH_GAIN_DOWN slots 0 to 3.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 4; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 13)
			{
				// Selection 13 seeds from slot 4 and fits to PATH_GAIN_DOWN slots 4 to 7.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 4; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 14)
			{
				// Selection 14 fits the axis to all eight slots of PATH_SNR_UP_PATH_1_TO_8.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 15)
			{
				// Selection 15 fits to PATH_SNR_UP slots 0 to 3.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 4; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 16)
			{
				// Selection 16 seeds from slot 4 and fits to PATH_SNR_UP slots 4 to 7.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 4; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 17)
			{
				// Selection 17 fits the axis to all eight slots of PATH_SNR_DOWN_PATH_1_TO_8.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 18)
			{
				// Selection 18 fits to PATH_SNR_DOWN slots 0 to 3.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 0; j < 4; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}
			else if (this.comboChartSelection.SelectedIndex == 19)
			{
				// Selection 19 seeds from slot 4 and fits to PATH_SNR_DOWN slots 4 to 7.
				maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4];
				minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[shifted].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4];
				for (int i = 0; i <= 100; i++)
				{
					int tempIndex = (shifted + i + 4000) % 4000;
					for (int j = 4; j < 8; j++)
					{
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j] > maxY)
						{
							maxY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j];
						}
						if (this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j] < minY)
						{
							minY = this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[j];
						}
					}
				}
				if (maxY == minY)
				{
					maxY += 5;
					minY = maxY - 10;
				}
			}

			// Except for the pinned PATH_VNORM selections, the raw bounds go through
			// ValidateMaxMinPoints together with the previous ValidatedMaxMinPoints array. The
			// result is stored back in that field, and element 0 becomes maxY and element 1 minY.
			// The field keeps its contents between calls, so each refresh passes in the outcome of
			// the last one. A selection outside 0..19 leaves both bounds at 0 before this call.
			if (this.comboChartSelection.SelectedIndex != 5 && this.comboChartSelection.SelectedIndex != 6 && this.comboChartSelection.SelectedIndex != 7)
			{
				this.ValidatedMaxMinPoints = this.ValidateMaxMinPoints(maxY, minY, this.ValidatedMaxMinPoints);
				maxY = ValidatedMaxMinPoints[0];
				minY = ValidatedMaxMinPoints[1];
			}

			// The bounds are written to the axis first, and the labels below read them back from
			// the axis rather than from the locals.
			this.chtTrending.ChartAreas[0].AxisY.Maximum = maxY;
			this.chtTrending.ChartAreas[0].AxisY.Minimum = minY;
			// lblYVal5, lblYVal3 and lblYVal2 show the top, middle and bottom of the Y range.
			// PATH_VNORM selections use one decimal, showing 1.2 and 0.5. Others round to whole
			// numbers, so max 120 and min 40 show 120, 80 and 40.
			if (this.comboChartSelection.SelectedIndex == 5 || this.comboChartSelection.SelectedIndex == 6 || this.comboChartSelection.SelectedIndex == 7)
			{
				this.lblYVal5.Text = string.Format("{0:0.0}", this.chtTrending.ChartAreas[0].AxisY.Maximum);
				this.lblYVal3.Text = string.Format("{0:0.0}", (this.chtTrending.ChartAreas[0].AxisY.Maximum + this.chtTrending.ChartAreas[0].AxisY.Minimum) / 2.0);
				this.lblYVal2.Text = string.Format("{0:0.0}", this.chtTrending.ChartAreas[0].AxisY.Minimum);

			}
			else
			{
				this.lblYVal5.Text = string.Format("{0:0}", this.chtTrending.ChartAreas[0].AxisY.Maximum);
				this.lblYVal3.Text = string.Format("{0:0}", (this.chtTrending.ChartAreas[0].AxisY.Maximum + this.chtTrending.ChartAreas[0].AxisY.Minimum) / 2.0);
				this.lblYVal2.Text = string.Format("{0:0}", this.chtTrending.ChartAreas[0].AxisY.Minimum);
			}

			// The middle label appears only for non-PATH_VNORM selections, so a pinned range shows
			// just its two ends.
			if (this.comboChartSelection.SelectedIndex != 5 && this.comboChartSelection.SelectedIndex != 6 && this.comboChartSelection.SelectedIndex != 7)
			{
				this.lblYVal3.Visible = true;
			}
			else
			{
				this.lblYVal3.Visible = false;
			}

			// lblYVal1 always takes the text of lblFlowUnits, whatever quantity is selected.
			this.lblYVal1.Text = this.lblFlowUnits.Text;
			// The axis interval splits the range into four steps: 40 to 120 gives an interval of
			// 20.
			this.chtTrending.ChartAreas[0].AxisY.Interval = (this.chtTrending.ChartAreas[0].AxisY.Maximum - this.chtTrending.ChartAreas[0].AxisY.Minimum) / 4.0;

			// Asks the chart to recompute its axis scales from the maximum, minimum and interval
			// just set, before new points are added.
			this.chtTrending.ChartAreas[0].RecalculateAxesScale();


			{
				var axisY = this.chtTrending.ChartAreas[0].AxisY;
				axisY.Maximum.ToString();
				axisY.Minimum.ToString();
				axisY.Interval.ToString();
				axisY.ScaleView.Size.ToString();
			}

			//This is for initializing so that if there are no points, we load the same points to fill up the chart
			int points2 = 0;
			if (this.comboChartSelection.SelectedIndex == 0 || this.comboChartSelection.SelectedIndex == 1)
			{
				points2 = this.chtTrending.Series["Series1"].Points.Count;
			}
			else if (this.comboChartSelection.SelectedIndex >= 2 && this.comboChartSelection.SelectedIndex <= 4)
			{
				points2 = this.chtTrending.Series["Series2"].Points.Count;
			}
			else if (this.comboChartSelection.SelectedIndex >= 5 && this.comboChartSelection.SelectedIndex <= 7)
			{
				points2 = this.chtTrending.Series["Series2"].Points.Count;
			}
			else if (this.comboChartSelection.SelectedIndex >= 8 && this.comboChartSelection.SelectedIndex <= 10)
			{
				points2 = this.chtTrending.Series["Series2"].Points.Count;
			}
			else if (this.comboChartSelection.SelectedIndex >= 11 && this.comboChartSelection.SelectedIndex <= 13)
			{
				points2 = this.chtTrending.Series["Series2"].Points.Count;
			}
			else if (this.comboChartSelection.SelectedIndex >= 14 && this.comboChartSelection.SelectedIndex <= 16)
			{
				points2 = this.chtTrending.Series["Series2"].Points.Count;
			}
			else if (this.comboChartSelection.SelectedIndex >= 17 && this.comboChartSelection.SelectedIndex <= 19)
			{
				points2 = this.chtTrending.Series["Series2"].Points.Count;
			}
			// Appends CurrentPointCount points to the data set of the selection, with X values
			// from 0 upward. Each Y is read from the ring at shifted + i2 wrapped by 4000, e.g.
			// shifted 3950 and i2 60 read entry 10. With CurrentPointCount 101, X runs 0..100,
			// matching the fixed X axis.
			for (i2 = 0; i2 < CurrentPointCount; i2++)
			{
				int tempIndex = (shifted + i2 + 4000) % 4000;
				if (this.comboChartSelection.SelectedIndex == 0)
				{
					this.chtTrending.Series["Series1"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER1_FLOW);
					// The leftover point from the trim is removed only after the first new point
					// is added. This way Series1 is never empty during the refill, and it ends
					// with exactly the new points when one old point remained.
					if (i2 == 0 && points2 > 0)
					{
						this.chtTrending.Series["Series1"].Points.RemoveAt(0);
					}
				}
				else if (this.comboChartSelection.SelectedIndex == 1)
				{
					this.chtTrending.Series["Series1"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.METER2_FLOW);
					if (i2 == 0 && points2 > 0)
					{
						this.chtTrending.Series["Series1"].Points.RemoveAt(0);
					}
				}
				else if (this.comboChartSelection.SelectedIndex >= 2 && this.comboChartSelection.SelectedIndex <= 4)
				{
					// All eight path series are filled for any selection in a group, including
					// ones disabled above. Slot n of the array goes to Series(n+2), so switching
					// between the three views of a quantity does not change what each series
					// holds.
					this.chtTrending.Series["Series2"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0]);
					this.chtTrending.Series["Series3"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[1]);
					this.chtTrending.Series["Series4"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[2]);
					this.chtTrending.Series["Series5"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[3]);
					this.chtTrending.Series["Series6"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4]);
					this.chtTrending.Series["Series7"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[5]);
					this.chtTrending.Series["Series8"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[6]);
					this.chtTrending.Series["Series9"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[7]);
					// The old leftover point is dropped from all eight series at once after the
					// first append, keeping their counts equal for the next trim.
					if (i2 == 0 && points2 > 0)
					{
						this.chtTrending.Series["Series2"].Points.RemoveAt(0);
						this.chtTrending.Series["Series3"].Points.RemoveAt(0);
						this.chtTrending.Series["Series4"].Points.RemoveAt(0);
						this.chtTrending.Series["Series5"].Points.RemoveAt(0);
						this.chtTrending.Series["Series6"].Points.RemoveAt(0);
						this.chtTrending.Series["Series7"].Points.RemoveAt(0);
						this.chtTrending.Series["Series8"].Points.RemoveAt(0);
						this.chtTrending.Series["Series9"].Points.RemoveAt(0);
					}
				}
				else if (this.comboChartSelection.SelectedIndex >= 5 && this.comboChartSelection.SelectedIndex <= 7)
				{
					// PATH_VNORM values fill Series2 to Series9 in the same slot order.
					this.chtTrending.Series["Series2"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[0]);
					this.chtTrending.Series["Series3"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[1]);
					this.chtTrending.Series["Series4"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[2]);
					this.chtTrending.Series["Series5"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[3]);
					this.chtTrending.Series["Series6"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[4]);
					this.chtTrending.Series["Series7"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[5]);
					this.chtTrending.Series["Series8"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[6]);
					this.chtTrending.Series["Series9"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[7]);
					if (i2 == 0 && points2 > 0)
					{
						this.chtTrending.Series["Series2"].Points.RemoveAt(0);
						this.chtTrending.Series["Series3"].Points.RemoveAt(0);
						this.chtTrending.Series["Series4"].Points.RemoveAt(0);
						this.chtTrending.Series["Series5"].Points.RemoveAt(0);
						this.chtTrending.Series["Series6"].Points.RemoveAt(0);
						this.chtTrending.Series["Series7"].Points.RemoveAt(0);
						this.chtTrending.Series["Series8"].Points.RemoveAt(0);
						this.chtTrending.Series["Series9"].Points.RemoveAt(0);
					}
				}
				else if (this.comboChartSelection.SelectedIndex >= 8 && this.comboChartSelection.SelectedIndex <= 10)
				{
					// PATH_GAIN_UP values fill Series2 to Series9 in the same slot order.
					this.chtTrending.Series["Series2"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0]);
					this.chtTrending.Series["Series3"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[1]);
					this.chtTrending.Series["Series4"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[2]);
					this.chtTrending.Series["Series5"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[3]);
					this.chtTrending.Series["Series6"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4]);
					this.chtTrending.Series["Series7"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[5]);
					this.chtTrending.Series["Series8"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[6]);
					this.chtTrending.Series["Series9"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[7]);
					if (i2 == 0 && points2 > 0)
					{
						this.chtTrending.Series["Series2"].Points.RemoveAt(0);
						this.chtTrending.Series["Series3"].Points.RemoveAt(0);
						this.chtTrending.Series["Series4"].Points.RemoveAt(0);
						this.chtTrending.Series["Series5"].Points.RemoveAt(0);
						this.chtTrending.Series["Series6"].Points.RemoveAt(0);
						this.chtTrending.Series["Series7"].Points.RemoveAt(0);
						this.chtTrending.Series["Series8"].Points.RemoveAt(0);
						this.chtTrending.Series["Series9"].Points.RemoveAt(0);
					}
				}
				else if (this.comboChartSelection.SelectedIndex >= 11 && this.comboChartSelection.SelectedIndex <= 13)
				{
					// PATH_GAIN_DOWN values fill Series2 to Series9 in the same slot order.
					this.chtTrending.Series["Series2"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0]);
					this.chtTrending.Series["Series3"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[1]);
					this.chtTrending.Series["Series4"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[2]);
					this.chtTrending.Series["Series5"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[3]);
					this.chtTrending.Series["Series6"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4]);
					this.chtTrending.Series["Series7"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[5]);
					this.chtTrending.Series["Series8"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[6]);
					this.chtTrending.Series["Series9"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[7]);
					if (i2 == 0 && points2 > 0)
					{
						this.chtTrending.Series["Series2"].Points.RemoveAt(0);
						this.chtTrending.Series["Series3"].Points.RemoveAt(0);
						this.chtTrending.Series["Series4"].Points.RemoveAt(0);
						this.chtTrending.Series["Series5"].Points.RemoveAt(0);
						this.chtTrending.Series["Series6"].Points.RemoveAt(0);
						this.chtTrending.Series["Series7"].Points.RemoveAt(0);
						this.chtTrending.Series["Series8"].Points.RemoveAt(0);
						this.chtTrending.Series["Series9"].Points.RemoveAt(0);
					}
				}
				else if (this.comboChartSelection.SelectedIndex >= 14 && this.comboChartSelection.SelectedIndex <= 16)
				{
					// PATH_SNR_UP values fill Series2 to Series9 in the same slot order.
					this.chtTrending.Series["Series2"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0]);
					this.chtTrending.Series["Series3"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[1]);
					this.chtTrending.Series["Series4"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[2]);
					this.chtTrending.Series["Series5"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[3]);
					this.chtTrending.Series["Series6"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4]);
					this.chtTrending.Series["Series7"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[5]);
					this.chtTrending.Series["Series8"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[6]);
					this.chtTrending.Series["Series9"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[7]);
					if (i2 == 0 && points2 > 0)
					{
						this.chtTrending.Series["Series2"].Points.RemoveAt(0);
						this.chtTrending.Series["Series3"].Points.RemoveAt(0);
						this.chtTrending.Series["Series4"].Points.RemoveAt(0);
						this.chtTrending.Series["Series5"].Points.RemoveAt(0);
						this.chtTrending.Series["Series6"].Points.RemoveAt(0);
						this.chtTrending.Series["Series7"].Points.RemoveAt(0);
						this.chtTrending.Series["Series8"].Points.RemoveAt(0);
						this.chtTrending.Series["Series9"].Points.RemoveAt(0);
					}
				}
				else if (this.comboChartSelection.SelectedIndex >= 17 && this.comboChartSelection.SelectedIndex <= 19)
				{
					// PATH_SNR_DOWN values fill Series2 to Series9 in the same slot order.
					this.chtTrending.Series["Series2"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0]);
					this.chtTrending.Series["Series3"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[1]);
					this.chtTrending.Series["Series4"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[2]);
					this.chtTrending.Series["Series5"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[3]);
					this.chtTrending.Series["Series6"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4]);
					this.chtTrending.Series["Series7"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[5]);
					this.chtTrending.Series["Series8"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[6]);
					this.chtTrending.Series["Series9"].Points.AddXY(i2, this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[tempIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[7]);
					if (i2 == 0 && points2 > 0)
					{
						this.chtTrending.Series["Series2"].Points.RemoveAt(0);
						this.chtTrending.Series["Series3"].Points.RemoveAt(0);
						this.chtTrending.Series["Series4"].Points.RemoveAt(0);
						this.chtTrending.Series["Series5"].Points.RemoveAt(0);
						this.chtTrending.Series["Series6"].Points.RemoveAt(0);
						this.chtTrending.Series["Series7"].Points.RemoveAt(0);
						this.chtTrending.Series["Series8"].Points.RemoveAt(0);
						this.chtTrending.Series["Series9"].Points.RemoveAt(0);
					}
				}
				// The Y major grid is set to a fifth of the range on each pass with the same
				// value, e.g. a range of 80 gives 16. When CurrentPointCount is 0 the loop body
				// never runs and the grid interval keeps its earlier value.
				this.chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtTrending.ChartAreas[0].AxisY.Maximum - this.chtTrending.ChartAreas[0].AxisY.Minimum) / 5.0;
				this.chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0;
			}

			// Time labels run right to left: lblTime6 shows the entry at point, and each label
			// further left steps 20 entries back, down to lblTime1 at point - 100. Adding 4000
			// before the remainder wraps early positions: point 30 makes lblTime1 read entry 3930.
			// Each field is zero-padded to two digits, so hour 7, minute 5, second 3 shows
			// 07:05:03.
			this.lblTime6.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			this.lblTime5.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			this.lblTime4.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			this.lblTime3.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			this.lblTime2.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			this.lblTime1.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);

			// Date labels use the same six positions as the time labels, in year/month/day order
			// with the year padded to four digits.
			this.lblDate6.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			this.lblDate5.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 20 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			this.lblDate4.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 40 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			this.lblDate3.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 60 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			this.lblDate2.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 80 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			this.lblDate1.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY);
			// txtStartDateBox shows the oldest labelled entry, point - 100, in month/day/year
			// order. Its year format pads only to two digits, so a four-digit year is shown in
			// full.
			this.txtStartDateBox.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_DAY) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_YEAR);
			// txtEndTime and txtStartTime repeat the times shown in lblTime6 and lblTime1, the
			// newest and oldest labelled entries.
			this.txtEndTime.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[point % 4000].MeterDataArrayHistoricAvg.METER_SECOND);
			this.txtStartTime.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayDailyAverageHistoric[(point - 100 + 4000) % 4000].MeterDataArrayHistoricAvg.METER_SECOND);

		}
	}
}
