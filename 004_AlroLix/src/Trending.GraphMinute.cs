/*
 * Redraws the trending chart from a 7200-entry ring of per-minute historic averages held by
 * myMainScreen3G, for a window that ends at a given ring position. UpdateGraphMinute first copies
 * the connection and link status from the main screen. It then sets legend visibility and enables
 * chart series according to the selected quantity and the meter's path count. Next it trims the
 * old points, scans the window to fit the Y range, and passes that range through
 * ValidateMaxMinPoints for every selection except index 2, before appending fresh points. Last, it
 * labels six X-axis ticks, 20 entries apart, and fills the start and end boxes with the timestamps
 * stored in those entries.
 */
using FSV5AGA1003C;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
	public partial class Trending : Form
	{
		/// <summary>
		/// Rebuilds the chart for the window that ends at ring entry index, where -1 is read as
		/// entry 0. CurrentPointCount sets the window length, and comboChartSelection picks the
		/// quantity. Selection 0 is METER_FLOW on Series1. Selections 1 to 6 are the per-path
		/// arrays PATH_VOS, PATH_VNORM, PATH_GAIN_UP, PATH_GAIN_DOWN, PATH_SNR_UP and
		/// PATH_SNR_DOWN, spread over Series2 to Series9. The method reads
		/// MeterDataArrayMinuteAverageHistoric and ValidatedMaxMinPoints, writes chart, label and
		/// text box state, and returns nothing.
		/// </summary>
		private void UpdateGraphMinute(int index)
		{
			// All integer arithmetic below is checked, so an overflow throws OverflowException
			// instead of wrapping. With index and CurrentPointCount inside the 7200-entry ring,
			// the sums stay far below the int limit.
			checked
			{
				int currentIndex;
				// An index of -1 maps to entry 0. The window then ends at the first ring slot, and
				// its start wraps back to the tail of the ring.
				if (index == -1)
				{
					currentIndex = 0;
				}
				else
				{
					currentIndex = index;
				}
				// endIndex is the newest ring entry in the window. It becomes the last plotted
				// point, the right-hand time label and the end time box.
				int endIndex = currentIndex;
				int startIndex = 0;
				// The window starts CurrentPointCount - 1 entries before endIndex, and 7200 is
				// added when that would fall below zero. With CurrentPointCount 101 and endIndex
				// 30, startIndex is 30 + 7200 - 100 = 7130. With endIndex 500 it is 400. An
				// endIndex equal to CurrentPointCount - 1 takes the second branch and gives 0.
				if (endIndex < this.CurrentPointCount - 1)
				{
					startIndex = endIndex + 7200 - (this.CurrentPointCount - 1);
				}
				else
				{
					startIndex = endIndex - (this.CurrentPointCount - 1);
				}
				// Follows the main screen's connection state. When the main screen shows its
				// no-connection label, this form's own no-connection label moves onto the date
				// label's position and the date label is hidden, so only one of the two occupies
				// that spot.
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
				// The link indicator images, status text and clock string are copied from the main
				// screen on every redraw. This form therefore shows whatever state the main screen
				// holds at the moment of the call.
				this.pbLinkNormal.Image = this.myMainScreen3G.pbLinkNormalSmall.Image;
				this.pbLinkMaintenance.Image = this.myMainScreen3G.pbLinkMaintenanceSmall.Image;
				this.pbLinkFail.Image = this.myMainScreen3G.pbLinkFailSmall.Image;
				this.SystemLinkStatusLabel.Text = this.myMainScreen3G.SystemLinkStatusLabel.Text;
				this.lblDate.Text = this.myMainScreen3G.PublicTimeString;
				// pointCount holds the point count used to trim the series below. It stays 0 for
				// any selection outside 0 to 6, and such selections remove nothing.
				int pointCount = 0;
				// Flow (selection 0) is drawn as a single line, so the eight per-path legend
				// swatches and their labels are hidden.
				if (this.comboChartSelection.SelectedIndex == 0)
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
					// Every other selection, including no selection (-1), shows all eight legend
					// entries colored from Series2 to Series9, whatever the meter's path count.
					// Each label's text color follows its swatch, so swatch, label and line colors
					// match by position.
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
				// Flow uses Series1 only. Series2 to Series9 are switched off so that no per-path
				// lines from an earlier selection stay visible.
				if (this.comboChartSelection.SelectedIndex == 0)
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
					pointCount = this.chtTrending.Series["Series1"].Points.Count;
				// Removes points from the end down to index 1, leaving only the point at index 0.
				// That leftover is removed right after the first new point is added in the
				// plotting loop, so the series never becomes empty mid-update. With 101 points,
				// indexes 100 to 1 are removed and one remains. With 0 or 1 points the loop does
				// not run.
				for (int i = 0; i < (pointCount - 1); i++)
					{
					this.chtTrending.Series["Series1"].Points.RemoveAt(pointCount - i - 1);
					}
				}
				else if (this.comboChartSelection.SelectedIndex >= 1 && this.comboChartSelection.SelectedIndex <= 6)
				{
					// When ReadPointByCBMNameNUM_METERS is 2 and METER_NUMBER_OF_PATHS is 4, all
					// eight path series are turned on. When ReadPointByCBMNameNUM_METERS is 2 with
					// any other path count, every series keeps the enabled state it had before.
					if (this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
					{
						if (this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
						{
							this.chtTrending.Series["Series1"].Enabled = false;
							this.chtTrending.Series["Series2"].Enabled = true;
							this.chtTrending.Series["Series3"].Enabled = true;
							this.chtTrending.Series["Series4"].Enabled = true;
							this.chtTrending.Series["Series5"].Enabled = true;
							this.chtTrending.Series["Series6"].Enabled = true;
							this.chtTrending.Series["Series7"].Enabled = true;
							this.chtTrending.Series["Series8"].Enabled = true;
							this.chtTrending.Series["Series9"].Enabled = true;
						}
					}
					else if (this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 8)
					{
						this.chtTrending.Series["Series1"].Enabled = false;
						this.chtTrending.Series["Series2"].Enabled = true;
						this.chtTrending.Series["Series3"].Enabled = true;
						this.chtTrending.Series["Series4"].Enabled = true;
						this.chtTrending.Series["Series5"].Enabled = true;
						this.chtTrending.Series["Series6"].Enabled = true;
						this.chtTrending.Series["Series7"].Enabled = true;
						this.chtTrending.Series["Series8"].Enabled = true;
						this.chtTrending.Series["Series9"].Enabled = true;
					}
					else if (this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
					{
						this.chtTrending.Series["Series1"].Enabled = false;
						this.chtTrending.Series["Series2"].Enabled = true;
						this.chtTrending.Series["Series3"].Enabled = true;
						this.chtTrending.Series["Series4"].Enabled = true;
						this.chtTrending.Series["Series5"].Enabled = true;
						this.chtTrending.Series["Series6"].Enabled = false;
						this.chtTrending.Series["Series7"].Enabled = false;
						this.chtTrending.Series["Series8"].Enabled = false;
						this.chtTrending.Series["Series9"].Enabled = false;
					}
					else if (this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 2)
					{
						this.chtTrending.Series["Series1"].Enabled = false;
						this.chtTrending.Series["Series2"].Enabled = true;
						this.chtTrending.Series["Series3"].Enabled = true;
						this.chtTrending.Series["Series4"].Enabled = false;
						this.chtTrending.Series["Series5"].Enabled = false;
						this.chtTrending.Series["Series6"].Enabled = false;
						this.chtTrending.Series["Series7"].Enabled = false;
						this.chtTrending.Series["Series8"].Enabled = false;
						this.chtTrending.Series["Series9"].Enabled = false;
					}
					else if (this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 1)
					{
						this.chtTrending.Series["Series1"].Enabled = false;
						this.chtTrending.Series["Series2"].Enabled = true;
						this.chtTrending.Series["Series3"].Enabled = false;
						this.chtTrending.Series["Series4"].Enabled = false;
						this.chtTrending.Series["Series5"].Enabled = false;
						this.chtTrending.Series["Series6"].Enabled = false;
						this.chtTrending.Series["Series7"].Enabled = false;
						this.chtTrending.Series["Series8"].Enabled = false;
						this.chtTrending.Series["Series9"].Enabled = false;
					}
					// pointCount ends up as the count of Series9, since each assignment overwrites
					// the one before it. The trim below uses that single count for all eight
					// series. It therefore relies on Series2 to Series9 holding equal numbers of
					// points, which the plotting loop keeps by adding to and removing from all
					// eight together.
					pointCount = this.chtTrending.Series["Series2"].Points.Count;
					pointCount = this.chtTrending.Series["Series3"].Points.Count;
					pointCount = this.chtTrending.Series["Series4"].Points.Count;
					pointCount = this.chtTrending.Series["Series5"].Points.Count;
					pointCount = this.chtTrending.Series["Series6"].Points.Count;
					pointCount = this.chtTrending.Series["Series7"].Points.Count;
					pointCount = this.chtTrending.Series["Series8"].Points.Count;
					pointCount = this.chtTrending.Series["Series9"].Points.Count;
					// Applies the same trimming as for flow to all eight path series in step. Each
					// series ends with only its index 0 point, which is removed after the first
					// new point is added.
					for (int j = 0; j < (pointCount - 1); j++)
					{
						this.chtTrending.Series["Series2"].Points.RemoveAt(pointCount - j - 1);
						this.chtTrending.Series["Series3"].Points.RemoveAt(pointCount - j - 1);
						this.chtTrending.Series["Series4"].Points.RemoveAt(pointCount - j - 1);
						this.chtTrending.Series["Series5"].Points.RemoveAt(pointCount - j - 1);
						this.chtTrending.Series["Series6"].Points.RemoveAt(pointCount - j - 1);
						this.chtTrending.Series["Series7"].Points.RemoveAt(pointCount - j - 1);
						this.chtTrending.Series["Series8"].Points.RemoveAt(pointCount - j - 1);
						this.chtTrending.Series["Series9"].Points.RemoveAt(pointCount - j - 1);
					}
				}
				// The X axis spans 0 to 100 with a grid line every (100 - 0) / 5 = 20 units. This
				// matches the six time labels set at the end, which sit 20 ring entries apart. X
				// values are point positions, not ring indexes.
				this.chtTrending.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
				this.chtTrending.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
				this.chtTrending.ChartAreas[0].AxisX.Maximum = 100.0;
				this.chtTrending.ChartAreas[0].AxisX.Minimum = 0.0;
				this.chtTrending.ChartAreas[0].AxisX.MajorGrid.Interval = (this.chtTrending.ChartAreas[0].AxisX.Maximum - this.chtTrending.ChartAreas[0].AxisX.Minimum) / 5.0;
				// maxValue and minValue hold the Y range found by the scans below. For a selection
				// outside 0 to 6 both stay 0.
				float maxValue = 0f;
				float minValue = 0f;
				if (this.comboChartSelection.SelectedIndex == 0)
				{
					// Both ends are seeded with the window's first sample rather than 0. This
					// keeps a trace that is all positive or all negative from being stretched to
					// include zero.
					maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.METER_FLOW;
					minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.METER_FLOW;
					int lastSample = 0;
				lastSample = 100;
				// The scan covers a fixed 101 samples, at offsets 0 through 100 from startIndex,
				// regardless of CurrentPointCount. Adding 7200 before the modulo keeps the index
				// non-negative, and the modulo wraps it past the end of the ring. For example,
				// startIndex 7130 plus offset 75 gives (7130 + 75 + 7200) % 7200 = 5.
				for (int sample = 0; sample <= lastSample; sample++)
					{
						int sampleIndex = ((startIndex + sample + 7200) % 7200);
						if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.METER_FLOW > maxValue)
						{
							maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.METER_FLOW;
						}
						if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.METER_FLOW < minValue)
						{
							minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.METER_FLOW;
						}
					}
					// A flat trace would give a zero-height axis, so the range is widened to 10
					// units. A steady value of 20 gives maxValue 25 and minValue 15.
					if (maxValue == minValue)
					{
						maxValue += 5f;
						minValue = maxValue - 10f;
					}
				}
				else if (this.comboChartSelection.SelectedIndex == 1)
				{
					// The per-path scans seed from path 0 of the window's first sample, then
					// compare every included path of every sample against the running bounds.
					maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
					minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0];
					int lastSample = 0;
					int lastPath;
					lastSample = 100;
					for (int sample = 0; sample <= lastSample; sample++)
					{
						int sampleIndex = ((startIndex + sample + 7200) % 7200);
						// pathIndex advances together with path, so both always refer to the same
						// array entry.
						int pathIndex = 0;
						// lastPath is 7 when ReadPointByCBMNameNUM_METERS is 2 and
						// METER_NUMBER_OF_PATHS is 4, so all eight array entries count, matching
						// the eight series enabled for that layout. Otherwise it is the path count
						// minus one, for example 3 for four paths, so array entries beyond the
						// meter's paths do not affect the range.
						lastPath = (this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) ? 7 : this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1;
						for (int path = 0; path <= lastPath; path++)
						{
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[pathIndex] > maxValue)
							{
								maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[pathIndex];
							}
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[pathIndex] < minValue)
							{
								minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[pathIndex];
							}
							pathIndex++;
						}
					}
					if (maxValue == minValue)
					{
						maxValue += 5f;
						minValue = maxValue - 10f;
					}
				}
				else if (this.comboChartSelection.SelectedIndex == 2)
				{
					// The PATH_VNORM range starts from the fixed bounds 1.2 and 0.5 rather than
					// from the first sample.
					maxValue = 1.2f;
					minValue = 0.5f;
					int lastSample = 0;
					int lastPath;
					lastSample = 100;
					for (int sample = 0; sample <= lastSample; sample++)
					{
						int sampleIndex = ((startIndex + sample + 7200) % 7200);
						int pathIndex = 0;
						// Only the first METER_NUMBER_OF_PATHS entries are scanned here. Unlike
						// the other per-path scans, there is no eight-entry case for the
						// ReadPointByCBMNameNUM_METERS 2 layout.
						lastPath = this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1;
						for (int path = 0; path <= lastPath; path++)
						{
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[pathIndex] > maxValue)
							{
								maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[pathIndex];
							}
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[pathIndex] < minValue)
							{
								minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[pathIndex];
							}
							pathIndex++;
						}
						// The bounds are reset to 1.2 and 0.5 after each sample. The scan
						// therefore has no lasting effect, and the PATH_VNORM axis always runs
						// from 0.5 to 1.2.
						maxValue = 1.2f;
						minValue = 0.5f;
					}
				}
				else if (this.comboChartSelection.SelectedIndex == 3)
				{
					// Gain up, gain down and the two SNR selections repeat the PATH_VOS scan on
					// their own arrays. They use the same eight-entry case for the
					// ReadPointByCBMNameNUM_METERS 2 layout and the same 10-unit widening for a
					// flat trace.
					maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
					minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0];
					int lastSample = 0;
					int lastPath;
					lastSample = 100;
					for (int sample = 0; sample <= lastSample; sample++)
					{
						int sampleIndex = ((startIndex + sample + 7200) % 7200);
						int pathIndex = 0;
						lastPath = (this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) ? 7 : this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1;
						for (int path = 0; path <= lastPath; path++)
						{
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[pathIndex] > maxValue)
							{
								maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[pathIndex];
							}
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[pathIndex] < minValue)
							{
								minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[pathIndex];
							}
							pathIndex++;
						}
					}
					if (maxValue == minValue)
					{
						maxValue += 5f;
						minValue = maxValue - 10f;
					}
				}
				else if (this.comboChartSelection.SelectedIndex == 4)
				{
					maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
					minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0];
					int lastSample = 0;
					int lastPath;
					lastSample = 100;
					for (int sample = 0; sample <= lastSample; sample++)
					{
						int sampleIndex = ((startIndex + sample + 7200) % 7200);
						int pathIndex = 0;
						lastPath = (this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) ? 7 : this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1;
						for (int path = 0; path <= lastPath; path++)
						{
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[pathIndex] > maxValue)
							{
								maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[pathIndex];
							}
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[pathIndex] < minValue)
							{
								minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[pathIndex];
							}
							pathIndex++;
						}
					}
					if (maxValue == minValue)
					{
						maxValue += 5f;
						minValue = maxValue - 10f;
					}
				}
				else if (this.comboChartSelection.SelectedIndex == 5)
				{
					maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
					minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0];
					int lastSample = 0;
					int lastPath;
					lastSample = 100;
					for (int sample = 0; sample <= lastSample; sample++)
					{
						int sampleIndex = ((startIndex + sample + 7200) % 7200);
						int pathIndex = 0;
						lastPath = (this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) ? 7 : this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1;
						for (int path = 0; path <= lastPath; path++)
						{
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[pathIndex] > maxValue)
							{
								maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[pathIndex];
							}
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[pathIndex] < minValue)
							{
								minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[pathIndex];
							}
							pathIndex++;
						}
					}
					if (maxValue == minValue)
					{
						maxValue += 5f;
						minValue = maxValue - 10f;
					}
				}
				else if (this.comboChartSelection.SelectedIndex == 6)
				{
					maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
					minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[startIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0];
					int lastSample = 0;
					int lastPath;
					lastSample = 100;
					for (int sample = 0; sample <= lastSample; sample++)
					{
						int sampleIndex = ((startIndex + sample + 7200) % 7200);
						int pathIndex = 0;
						lastPath = (this.myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2 && this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4) ? 7 : this.myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS - 1;
						for (int path = 0; path <= lastPath; path++)
						{
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[pathIndex] > maxValue)
							{
								maxValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[pathIndex];
							}
							if (this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[pathIndex] < minValue)
							{
								minValue = this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[pathIndex];
							}
							pathIndex++;
						}
					}
					if (maxValue == minValue)
					{
						maxValue += 5f;
						minValue = maxValue - 10f;
					}
				}
				// Every selection except PATH_VNORM passes its range, together with the previous
				// result, through ValidateMaxMinPoints. It keeps entry 0 of the returned array as
				// the maximum and entry 1 as the minimum. The array is stored back in
				// ValidatedMaxMinPoints, so the next redraw passes it in again. PATH_VNORM keeps
				// its fixed 0.5 to 1.2.
				if (this.comboChartSelection.SelectedIndex != 2)
				{
					this.ValidatedMaxMinPoints = this.ValidateMaxMinPoints(maxValue, minValue, this.ValidatedMaxMinPoints);
					maxValue = this.ValidatedMaxMinPoints[0];
					minValue = this.ValidatedMaxMinPoints[1];
				}
				// The Y axis is set from the final range before the labels below read it back.
				this.chtTrending.ChartAreas[0].AxisY.Maximum = (double)maxValue;
				this.chtTrending.ChartAreas[0].AxisY.Minimum = (double)minValue;
				// PATH_VNORM's narrow range is labelled to one decimal, as 1.2 and 0.5. Other
				// selections are rounded to whole numbers, for example 25, 20 and 15 for the range
				// 15 to 25. The middle label is the midpoint of the two axis bounds.
				if (this.comboChartSelection.SelectedIndex == 2)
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
				// The midpoint label is hidden for PATH_VNORM only. Its value would be 0.85, shown
				// as 0.9 under the one-decimal format.
				if (this.comboChartSelection.SelectedIndex != 2)
				{
					this.lblYVal3.Visible = true;
				}
				else
				{
					this.lblYVal3.Visible = false;
				}
				// lblYVal1 shows the flow units text for every selection, including the per-path
				// quantities.
				this.lblYVal1.Text = this.lblFlowUnits.Text;
				// The Y axis is split into four intervals, so a 15 to 25 range gives an interval
				// of 2.5. RecalculateAxesScale then has the chart area recompute its axes from the
				// bounds and interval just set.
				this.chtTrending.ChartAreas[0].AxisY.Interval = (this.chtTrending.ChartAreas[0].AxisY.Maximum - this.chtTrending.ChartAreas[0].AxisY.Minimum) / 4.0;
				this.chtTrending.ChartAreas[0].RecalculateAxesScale();
				double maximum = this.chtTrending.ChartAreas[0].AxisY.Maximum;
				maximum.ToString();
				double minimum = this.chtTrending.ChartAreas[0].AxisY.Minimum;
				minimum.ToString();
				double interval = this.chtTrending.ChartAreas[0].AxisY.Interval;
				interval.ToString();
				double size = this.chtTrending.ChartAreas[0].AxisY.ScaleView.Size;
				size.ToString();
				// existingCount records how many points remain after trimming, taken from Series1
				// for flow and from Series2 for every per-path selection. A value above 0 means a
				// leftover old point sits at index 0 and must be removed once the first new point
				// is in.
				int existingCount = 0;
				if (this.comboChartSelection.SelectedIndex == 0)
				{
					existingCount = this.chtTrending.Series["Series1"].Points.Count;
				}
				else if (this.comboChartSelection.SelectedIndex == 1)
				{
					existingCount = this.chtTrending.Series["Series2"].Points.Count;
				}
				else if (this.comboChartSelection.SelectedIndex == 2)
				{
					existingCount = this.chtTrending.Series["Series2"].Points.Count;
				}
				else if (this.comboChartSelection.SelectedIndex == 3)
				{
					existingCount = this.chtTrending.Series["Series2"].Points.Count;
				}
				else if (this.comboChartSelection.SelectedIndex == 4)
				{
					existingCount = this.chtTrending.Series["Series2"].Points.Count;
				}
				else if (this.comboChartSelection.SelectedIndex == 5)
				{
					existingCount = this.chtTrending.Series["Series2"].Points.Count;
				}
				else if (this.comboChartSelection.SelectedIndex == 6)
				{
					existingCount = this.chtTrending.Series["Series2"].Points.Count;
				}
				int firstPoint = 0;
				int lastPoint = this.CurrentPointCount - 1;
				// Appends CurrentPointCount points with X from 0 to CurrentPointCount - 1. Each
				// point comes from the ring entry at the same offset from startIndex as in the
				// scans. Point 0 is the oldest entry, and the last point lands on endIndex, since
				// startIndex + CurrentPointCount - 1 wraps to endIndex.
				for (int point = firstPoint; point <= lastPoint; point++)
				{
					int sampleIndex = ((startIndex + point + 7200) % 7200);
					if (this.comboChartSelection.SelectedIndex == 0)
					{
						// After point 0 is added, the series holds the old leftover at index 0 and
						// the new point at index 1, and removing index 0 leaves only new points.
						// Starting from 101 old points, trimming leaves 1, adding makes 2, and the
						// removal makes 1. The loop then ends with 101 new points.
						this.chtTrending.Series["Series1"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.METER_FLOW);
						if (point == 0 && existingCount > 0)
						{
							this.chtTrending.Series["Series1"].Points.RemoveAt(0);
						}
					}
					else if (this.comboChartSelection.SelectedIndex == 1)
					{
						// Per-path selections fill all eight series from array entries 0 to 7,
						// whatever the path count, so SeriesN takes entry N - 2. Series disabled
						// above still receive points but are not drawn.
						this.chtTrending.Series["Series2"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[0]);
						this.chtTrending.Series["Series3"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[1]);
						this.chtTrending.Series["Series4"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[2]);
						this.chtTrending.Series["Series5"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[3]);
						this.chtTrending.Series["Series6"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[4]);
						this.chtTrending.Series["Series7"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[5]);
						this.chtTrending.Series["Series8"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[6]);
						this.chtTrending.Series["Series9"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VOS_PATH_1_TO_8[7]);
						// All eight series drop their leftover point together, which keeps their
						// counts equal for the next trim.
						if (point == 0 && existingCount > 0)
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
					else if (this.comboChartSelection.SelectedIndex == 2)
					{
						// PATH_VNORM values outside 0.5 to 1.2 fall beyond the fixed axis bounds
						// set above.
						this.chtTrending.Series["Series2"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[0]);
						this.chtTrending.Series["Series3"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[1]);
						this.chtTrending.Series["Series4"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[2]);
						this.chtTrending.Series["Series5"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[3]);
						this.chtTrending.Series["Series6"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[4]);
						this.chtTrending.Series["Series7"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[5]);
						this.chtTrending.Series["Series8"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[6]);
						this.chtTrending.Series["Series9"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_VNORM_PATH_1_TO_8[7]);
						if (point == 0 && existingCount > 0)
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
					else if (this.comboChartSelection.SelectedIndex == 3)
					{
						// PATH_GAIN_UP entries 0 to 7 go to Series2 to Series9 in order.
						this.chtTrending.Series["Series2"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[0]);
						this.chtTrending.Series["Series3"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[1]);
						this.chtTrending.Series["Series4"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[2]);
						this.chtTrending.Series["Series5"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[3]);
						this.chtTrending.Series["Series6"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[4]);
						this.chtTrending.Series["Series7"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[5]);
						this.chtTrending.Series["Series8"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[6]);
						this.chtTrending.Series["Series9"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_UP_PATH_1_TO_8[7]);
						if (point == 0 && existingCount > 0)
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
					else if (this.comboChartSelection.SelectedIndex == 4)
					{
						// PATH_GAIN_DOWN entries 0 to 7 go to Series2 to Series9 in order.
						this.chtTrending.Series["Series2"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[0]);
						this.chtTrending.Series["Series3"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[1]);
						this.chtTrending.Series["Series4"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[2]);
						this.chtTrending.Series["Series5"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[3]);
						this.chtTrending.Series["Series6"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[4]);
						this.chtTrending.Series["Series7"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[5]);
						this.chtTrending.Series["Series8"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[6]);
						this.chtTrending.Series["Series9"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_GAIN_DOWN_PATH_1_TO_8[7]);
						if (point == 0 && existingCount > 0)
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
					else if (this.comboChartSelection.SelectedIndex == 5)
					{
						// PATH_SNR_UP entries 0 to 7 go to Series2 to Series9 in order.
						this.chtTrending.Series["Series2"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[0]);
						this.chtTrending.Series["Series3"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[1]);
						this.chtTrending.Series["Series4"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[2]);
						this.chtTrending.Series["Series5"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[3]);
						this.chtTrending.Series["Series6"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[4]);
						this.chtTrending.Series["Series7"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[5]);
						this.chtTrending.Series["Series8"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[6]);
						this.chtTrending.Series["Series9"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_UP_PATH_1_TO_8[7]);
						if (point == 0 && existingCount > 0)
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
					else if (this.comboChartSelection.SelectedIndex == 6)
					{
						// PATH_SNR_DOWN entries 0 to 7 go to Series2 to Series9 in order.
						this.chtTrending.Series["Series2"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[0]);
						this.chtTrending.Series["Series3"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[1]);
						this.chtTrending.Series["Series4"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[2]);
						this.chtTrending.Series["Series5"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[3]);
						this.chtTrending.Series["Series6"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[4]);
						this.chtTrending.Series["Series7"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[5]);
						this.chtTrending.Series["Series8"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[6]);
						this.chtTrending.Series["Series9"].Points.AddXY((double)point, (double)this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[sampleIndex].MeterDataArrayHistoricAvg.PATH_SNR_DOWN_PATH_1_TO_8[7]);
						if (point == 0 && existingCount > 0)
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
					// The Y grid spacing is one fifth of the range, while the axis interval above
					// is one quarter. A 15 to 25 range therefore gets grid lines every 2 and an
					// axis interval of 2.5.
					this.chtTrending.ChartAreas[0].AxisY.MajorGrid.Interval = (this.chtTrending.ChartAreas[0].AxisY.Maximum - this.chtTrending.ChartAreas[0].AxisY.Minimum) / 5.0;
					this.chtTrending.ChartAreas[0].AxisY.MajorGrid.IntervalOffset = 0.0;
				}
				// The six tick times are read from the ring at endIndex and at 20, 40, 60, 80 and
				// 100 entries before it, using the same wrap as the window. With endIndex 10, the
				// leftmost label reads entry (10 - 100 + 7200) % 7200 = 7110. lblTime6 is the
				// right end and lblTime1 the left end. These line up with X grid positions 100, 80
				// down to 0 when CurrentPointCount is 101.
				this.lblTime6.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
				this.lblTime5.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 20) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 20) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 20) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
				this.lblTime4.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 40) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 40) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 40) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
				this.lblTime3.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 60) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 60) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 60) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
				this.lblTime2.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 80) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 80) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 80) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
				this.lblTime1.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
				// The date labels use the same six ring positions in year/month/day order. The
				// year is padded to four digits and the month and day to two.
				this.lblDate6.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_DAY);
				this.lblDate5.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 20) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 20) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 20) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
				this.lblDate4.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 40) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 40) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 40) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
				this.lblDate3.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 60) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 60) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 60) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
				this.lblDate2.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 80) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 80) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 80) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
				this.lblDate1.Text = string.Format("{0:0000}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY);
				// The start date box reads the entry 100 before endIndex in month/day/year order.
				// The format only sets a minimum width of two digits, so a four-digit year keeps
				// all four digits.
				this.txtStartDateBox.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MONTH) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_DAY) + "/" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_YEAR);
				// The end and start time boxes take the entries at endIndex and 100 before it,
				// matching lblTime6 and lblTime1.
				this.txtEndTime.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[endIndex % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
				this.txtStartTime.Text = string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_HOUR) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_MINUTE) + ":" + string.Format("{0:00}", this.myMainScreen3G.MeterDataArrayMinuteAverageHistoric[((endIndex - 100) + 7200) % 7200].MeterDataArrayHistoricAvg.METER_SECOND);
			}
		}
	}
}
