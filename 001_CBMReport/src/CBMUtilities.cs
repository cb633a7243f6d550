/*
 * Renders report charts as PDF images from DataTables, and holds a set of report header strings.
 * CBMChart builds a WinForms Chart, lets the chosen chart type add its series, chart area, legend
 * and sometimes a title, then jumps with goto case to one shared block. That block data-binds the
 * chart, renders it to PNG in memory and wraps the bytes as a PdfSharp XImage. createSeries and
 * createChartArea supply the common styling for every case, and FindColumnMax and FindColumnMin
 * set the Y-axis range of the VoS and V Norm time charts. The static fields are shared
 * process-wide and any caller can overwrite them.
 */
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using PdfSharp.Pdf;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;

namespace CBMReport
{
    /// <summary>
    /// Stateless helpers apart from the public static header strings below, so methods can be
    /// called in any order.
    /// </summary>
    public static class CBMUtilities
    {

        /// <summary>
        /// Report header values kept as preformatted strings, with units already inside KFactor and
        /// LowFlowCutoff. They are public, writable statics, so a value assigned anywhere is seen
        /// by every later reader in the process until it is overwritten again.
        /// </summary>
        public static string FlowDirection = "Forward";
        public static string StationName = "Midgard";
        public static string SerialNumber = "Mjölnir";
        public static string TAGNumber = "Lee/Kirby";
        public static string Operator = "Thor Odinson";
        public static string SoftwareVersion = "9A-SW00036";
        public static string SoftwareRevision = "01.01.03";
        public static string SetupChecksum = "0xA83B";
        public static string SetupDate = "5/1/2015";
        public static string LastConfigDate = "1/1/2014";
        public static string PersonnelIdentifier = "Talvalor";
        public static string KFactor = "20000.0 pulses/m3";
        public static string LowFlowCutoff = "20.0 CMH";

        public static double FindColumnMax(DataTable table, string column)
        {
            // Seeding with the first row gives the comparison a real starting value, so
            // all-negative columns work. For cells 3, 7 and 5 the seed is 3, then 7 replaces it,
            // and 7 is returned.
            double maxValue = Convert.ToDouble(table.Rows[0][column]);
            foreach (DataRow row in table.Rows)
            {
                // Strict greater-than, so ties keep the earlier value; the result is the same
                // number either way.
                if (Convert.ToDouble(row[column]) > maxValue)
                {
                    maxValue = Convert.ToDouble(row[column]);
                }
            }
            return maxValue;
        }
        /// <summary>
        /// Mirror of FindColumnMax with a strict less-than, under the same rules: at least one row
        /// and no DBNull cells. For cells 3, 7 and 1 it returns 1.
        /// </summary>
        public static double FindColumnMin(DataTable table, string column)
        {
            double minValue = Convert.ToDouble(table.Rows[0][column]);
            foreach (DataRow row in table.Rows)
            {
                if (Convert.ToDouble(row[column]) < minValue)
                {
                    minValue = Convert.ToDouble(row[column]);
                }
            }
            return minValue;
        }
        /// <summary>
        /// Builds one chart for chartType from chartDataSource and returns it as an XImage, or null
        /// for an enum value with no case here. Each type-specific case only configures the chart
        /// and then jumps to the TraverseFlowVelocity label. That shared block binds, renders,
        /// disposes the chart and returns. Column names are fixed per case, so the table must carry
        /// exactly the columns that case binds to.
        /// </summary>
        public static PdfSharp.Drawing.XImage CBMChart(CBMChartType chartType, DataTable chartDataSource)
        {
            // Base size 600 by 350 with a 3-pixel black border. The per-path bar and spline cases
            // later shrink the height to 225, while the time charts keep 350.
            Chart chart = new Chart();
            chart.Width = 600;
            chart.Height = 350;
            chart.BorderlineColor = Color.Black;
            chart.BorderlineDashStyle = ChartDashStyle.Solid;
            chart.BorderlineWidth = 3;
            // The caller's table is the default binding source. The series below name its columns
            // through XValueMember and YValueMembers, and nothing is read until DataBind runs in
            // the shared block.
            chart.DataSource = chartDataSource;
            // Every case block ends with goto case TraverseFlowVelocity, because C# forbids
            // falling through from one case to the next. Values listed with that label go straight
            // to rendering, and unlisted values leave the switch and reach the null return.
            switch (chartType)
            {
                // Two column series per row of the source, read from the columns "Gain Up" and
                // "Gain Down". With IsXValueIndexed and no XValueMember, bars are placed by row
                // order, so the first row is the first pair of bars.
                case CBMChartType.GainByPath:
                    {
                        Series seriesUp = createSeries("Gain Up", Color.Chocolate, SeriesChartType.Column);
                        seriesUp.IsXValueIndexed = true;
                        seriesUp.YValueMembers = "Gain Up";
                        seriesUp.LegendText = "Up";
                        chart.Series.Add(seriesUp);
                        Series seriesDown = createSeries("Gain Down", Color.YellowGreen, SeriesChartType.Column);
                        seriesDown.IsXValueIndexed = true;
                        seriesDown.YValueMembers = "Gain Down";
                        seriesDown.LegendText = "Down";
                        chart.Series.Add(seriesDown);
                        ChartArea chartArea = createChartArea();
                        chartArea.AxisY.Title = "Gain (dB)";
                        chart.ChartAreas.Add(chartArea);
                        // The series are looked up by their Name, which createSeries set to the
                        // first argument. The legend is docked at the bottom inside the chart area
                        // and shows the short LegendText "Up" and "Down".
                        chart.Series["Gain Up"].IsVisibleInLegend = true;
                        chart.Series["Gain Down"].IsVisibleInLegend = true;
                        chart.Legends.Add("Gain Legend");
                        chart.Legends["Gain Legend"].Docking = Docking.Bottom;
                        chart.Legends["Gain Legend"].IsDockedInsideChartArea = true;
                        chart.Legends["Gain Legend"].Alignment = StringAlignment.Center;
                        // Width is set again to 600 and height reduced to 225 for these compact
                        // per-path bar charts.
                        chart.Width = 600;
                        chart.Height = 225;
                        goto case CBMChartType.TraverseFlowVelocity;
                    }
                // Same layout as GainByPath, bound to the "SNR Up" and "SNR Down" columns and with
                // a "SNR" Y-axis title.
                case CBMChartType.SNRByPath:
                    {
                        Series seriesUp = createSeries("SNR Up", Color.Chocolate, SeriesChartType.Column);
                        seriesUp.IsXValueIndexed = true;
                        seriesUp.YValueMembers = "SNR Up";
                        seriesUp.LegendText = "Up";
                        chart.Series.Add(seriesUp);
                        Series seriesDown = createSeries("SNR Down", Color.YellowGreen, SeriesChartType.Column);
                        seriesDown.IsXValueIndexed = true;
                        seriesDown.YValueMembers = "SNR Down";
                        seriesDown.LegendText = "Down";
                        chart.Series.Add(seriesDown);
                        ChartArea chartArea = createChartArea();
                        chartArea.AxisY.Title = "SNR";
                        chart.ChartAreas.Add(chartArea);
                        chart.Series["SNR Up"].IsVisibleInLegend = true;
                        chart.Series["SNR Down"].IsVisibleInLegend = true;
                        chart.Legends.Add("SNR Legend");
                        chart.Legends["SNR Legend"].Docking = Docking.Bottom;
                        chart.Legends["SNR Legend"].IsDockedInsideChartArea = true;
                        chart.Legends["SNR Legend"].Alignment = StringAlignment.Center;
                        chart.Width = 600;
                        chart.Height = 225;
                        goto case CBMChartType.TraverseFlowVelocity;
                    }
                // Reshapes per-path "Normalized Velocity" rows into two spline curves. Source rows
                // 0 to 3 become Plane A and rows 4 to 7 become Plane B, each placed at a fixed
                // path location.
                case CBMChartType.NormVelocityVsPathLocation:
                    {
                        DataTable dt = new DataTable();
                        // The chart is rebound to the new local table, so the series below read
                        // the reshaped data and not the caller's table. The local table can be
                        // filled after this assignment because binding happens only at DataBind.
                        chart.DataSource = dt;
                        dt.Columns.Add("Plane A", typeof(double));
                        dt.Columns.Add("Plane B", typeof(double));
                        dt.Columns.Add("Location", typeof(double));
                        int i = 0;
                        // Four empty rows are created up front so the loop can write into
                        // dt.Rows[i] and dt.Rows[i - 4] by index. Cells not written stay DBNull.
                        dt.Rows.Add(new object[0]);
                        dt.Rows.Add(new object[0]);
                        dt.Rows.Add(new object[0]);
                        dt.Rows.Add(new object[0]);
                        // Example with eight source values v0 to v7: dt row 2 gets Plane A = v2
                        // from source row 2 and Plane B = v6 from source row 6, with Location
                        // 0.35. The input is expected to have at most eight rows, since a ninth
                        // would address dt row 4, which does not exist. With fewer than eight
                        // rows, the missing Plane B cells stay DBNull.
                        foreach (DataRow row in chartDataSource.Rows)
                        {
                            if (i < 4)
                            {
                                dt.Rows[i]["Plane A"] = Convert.ToDouble(row["Normalized Velocity"]);
                            }
                            else
                            {
                                dt.Rows[i - 4]["Plane B"] = Convert.ToDouble(row["Normalized Velocity"]);
                            }

                            // Location is set only during the first four source rows, once per dt
                            // row. Rows 4 to 7 fall to default and leave the locations already
                            // written. Plane A and Plane B therefore share the X positions -0.85,
                            // -0.35, 0.35 and 0.85.
                            switch (i)
                            {
                                case 0: dt.Rows[i]["Location"] = -0.85;
                                    break;
                                case 1: dt.Rows[i]["Location"] = -0.35;
                                    break;
                                case 2: dt.Rows[i]["Location"] = 0.35;
                                    break;
                                case 3: dt.Rows[i]["Location"] = 0.85;
                                    break;
                                default: 
                                    break;
                            }
                            ++i;
                        }

                        Series seriesA = createSeries("Plane A", Color.Red, SeriesChartType.Spline);
                        // Non-indexed X bound to "Location", so each spline point sits at its real
                        // position rather than at its row number.
                        seriesA.IsXValueIndexed = false;
                        seriesA.XValueMember = "Location";
                        seriesA.YValueMembers = "Plane A";
                        seriesA.LegendText = "Plane A";
                        seriesA.MarkerStyle = MarkerStyle.Diamond;
                        chart.Series.Add(seriesA);

                        Series seriesB = createSeries("Plane B", Color.Blue, SeriesChartType.Spline);
                        seriesB.IsXValueIndexed = false;
                        seriesB.XValueMember = "Location";
                        seriesB.YValueMembers = "Plane B";
                        seriesB.LegendText = "Plane B";
                        seriesB.MarkerStyle = MarkerStyle.Diamond;

                        chart.Series.Add(seriesB);

                        ChartArea chartArea = createChartArea();
                        chartArea.AxisY.Title = "Normalized Velocity";
                        chartArea.AxisX.Title = "Path Location";
                        chart.ChartAreas.Add(chartArea);
                        // A fixed X range of -1 to 1 leaves a margin around the outermost
                        // locations of plus and minus 0.85.
                        chartArea.AxisX.Maximum = 1;
                        chartArea.AxisX.Minimum = -1;

                        chart.Series["Plane A"].IsVisibleInLegend = true;
                        chart.Series["Plane B"].IsVisibleInLegend = true;
                        chart.Legends.Add("NV by Path Legend");
                        chart.Legends["NV by Path Legend"].Docking = Docking.Bottom;
                        chart.Legends["NV by Path Legend"].IsDockedInsideChartArea = true;
                        chart.Legends["NV by Path Legend"].Alignment = StringAlignment.Center;
                        chart.Width = 600;
                        chart.Height = 225;

                        goto case CBMChartType.TraverseFlowVelocity;
                    }
                // A single column series of "Normalized Velocity" per row with the legend hidden.
                // The Y axis is fixed to 0.85 through 1.15 in steps of 0.05, which gives seven
                // gridline labels, and values outside that range fall outside the plot area.
                case CBMChartType.NVbyPath:
                    {
                        Series series = createSeries("Normalized Velocity", Color.Chocolate, SeriesChartType.Column);
                        series.IsXValueIndexed = true;
                        series.YValueMembers = "Normalized Velocity";
                        series.LegendText = "Normalized Velocity";
                        chart.Series.Add(series);
                        ChartArea chartArea = createChartArea();
                        chartArea.AxisY.Title = "Normalized VoS";
                        chart.ChartAreas.Add(chartArea);
                        chartArea.AxisY.Maximum = 1.15;
                        chartArea.AxisY.Minimum = 0.85;
                        // Crossing = 1 places the X axis at Y = 1 rather than at the axis minimum
                        // of 0.85.
                        chartArea.AxisY.Crossing = 1;
                        chartArea.AxisY.Interval = 0.05;

                        chart.Series["Normalized Velocity"].IsVisibleInLegend = false;
                        chart.Width = 600;
                        chart.Height = 225;

                        goto case CBMChartType.TraverseFlowVelocity;
                    }
                // Eight line series over time, one per path. X is bound to "TIMESTAMP" and Y to
                // the columns "PATH_VOS_PATH_1_TO_8 1" through "... 8". The names use a space
                // before the path number, the same format the range loop below builds.
                case CBMChartType.VoSVsTime:
                    {
                        Series series1 = createSeries("Path 1", Color.Chocolate, SeriesChartType.Line);
                        series1.XValueMember = "TIMESTAMP";
                        series1.YValueMembers = "PATH_VOS_PATH_1_TO_8 1";
                        series1.LegendText = "Path 1";
                        chart.Series.Add(series1);

                        Series series2 = createSeries("Path 2", Color.YellowGreen, SeriesChartType.Line);
                        series2.XValueMember = "TIMESTAMP";
                        series2.YValueMembers = "PATH_VOS_PATH_1_TO_8 2";
                        series2.LegendText = "Path 2";
                        chart.Series.Add(series2);

                        Series series3 = createSeries("Path 3", Color.Red, SeriesChartType.Line);
                        series3.XValueMember = "TIMESTAMP";
                        series3.YValueMembers = "PATH_VOS_PATH_1_TO_8 3";
                        series3.LegendText = "Path 3";
                        chart.Series.Add(series3);

                        Series series4 = createSeries("Path 4", Color.Blue, SeriesChartType.Line);
                        series4.XValueMember = "TIMESTAMP";
                        series4.YValueMembers = "PATH_VOS_PATH_1_TO_8 4";
                        series4.LegendText = "Path 4";
                        chart.Series.Add(series4);

                        Series series5 = createSeries("Path 5", Color.Orange, SeriesChartType.Line);
                        series5.XValueMember = "TIMESTAMP";
                        series5.YValueMembers = "PATH_VOS_PATH_1_TO_8 5";
                        series5.LegendText = "Path 5";
                        chart.Series.Add(series5);

                        Series series6 = createSeries("Path 6", Color.Purple, SeriesChartType.Line);
                        series6.XValueMember = "TIMESTAMP";
                        series6.YValueMembers = "PATH_VOS_PATH_1_TO_8 6";
                        series6.LegendText = "Path 6";
                        chart.Series.Add(series6);

                        Series series7 = createSeries("Path 7", Color.Green, SeriesChartType.Line);
                        series7.XValueMember = "TIMESTAMP";
                        series7.YValueMembers = "PATH_VOS_PATH_1_TO_8 7";
                        series7.LegendText = "Path 7";
                        chart.Series.Add(series7);

                        Series series8 = createSeries("Path 8", Color.Brown, SeriesChartType.Line);
                        series8.XValueMember = "TIMESTAMP";
                        series8.YValueMembers = "PATH_VOS_PATH_1_TO_8 8";
                        series8.LegendText = "Path 8";
                        chart.Series.Add(series8);

                        ChartArea chartArea = createChartArea();
                        chart.ChartAreas.Add(chartArea);
                        // The first cell of path 1 seeds both extremes. The loop then widens them
                        // across all eight columns, using FindColumnMax and FindColumnMin, which
                        // need at least one row.
                        double maxOverAll = Convert.ToDouble(chartDataSource.Rows[0]["PATH_VOS_PATH_1_TO_8 1"]);
                        double minOverAll = Convert.ToDouble(chartDataSource.Rows[0]["PATH_VOS_PATH_1_TO_8 1"]);
                        // Runs i = 1 through 8, so it builds the same eight column names the
                        // series bind to.
                        for (long i = 1; i < 9; i++)
                        {
                            double maxColumn = FindColumnMax(chartDataSource, "PATH_VOS_PATH_1_TO_8 " + i.ToString());
                            double minColumn = FindColumnMin(chartDataSource, "PATH_VOS_PATH_1_TO_8 " + i.ToString());
                            if (maxColumn > maxOverAll)
                            {
                                maxOverAll = maxColumn;
                            }
                            if (minColumn < minOverAll)
                            {
                                minOverAll = minColumn;
                            }
                        }
                        // The axis is padded by one percent on each side. For an overall range of
                        // 1400 to 1500, Maximum becomes 1515 and Minimum becomes 1386.
                        chartArea.AxisY.Maximum = maxOverAll * 1.010;
                        chartArea.AxisY.Minimum = minOverAll * .990;

                        // The chart is new and this case adds the only title, so Titles[0] is this
                        // title.
                        chart.Titles.Add("VoS");

                        chart.Titles[0].Font = new Font("Times New Roman", 25);

                        chart.Series["Path 1"].IsVisibleInLegend = true;
                        chart.Series["Path 2"].IsVisibleInLegend = true;
                        chart.Series["Path 3"].IsVisibleInLegend = true;
                        chart.Series["Path 4"].IsVisibleInLegend = true;
                        chart.Series["Path 5"].IsVisibleInLegend = true;
                        chart.Series["Path 6"].IsVisibleInLegend = true;
                        chart.Series["Path 7"].IsVisibleInLegend = true;
                        chart.Series["Path 8"].IsVisibleInLegend = true;
                        chart.Legends.Add("VoS Legend");
                        // The legend is docked on the right inside the chart area, listing all
                        // eight path names. This chart keeps the base 600 by 350 size.
                        chart.Legends["VoS Legend"].Docking = Docking.Right;
                        chart.Legends["VoS Legend"].IsDockedInsideChartArea = true;
                        chart.Legends["VoS Legend"].Alignment = StringAlignment.Center;
                        goto case CBMChartType.TraverseFlowVelocity;
                    }
                // The same eight-path line layout as VoSVsTime, bound to
                // "PATH_PERCENT_GOOD_PATH_1_TO_8 n". Y is fixed to 0 through 100 instead of being
                // computed from the data.
                case CBMChartType.PercentGoodVsTime:
                    {
                        Series series1 = createSeries("Path 1", Color.Chocolate, SeriesChartType.Line);
                        series1.XValueMember = "TIMESTAMP";
                        series1.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 1";
                        series1.LegendText = "Path 1";
                        chart.Series.Add(series1);

                        Series series2 = createSeries("Path 2", Color.YellowGreen, SeriesChartType.Line);
                        series2.XValueMember = "TIMESTAMP";
                        series2.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 2";
                        series2.LegendText = "Path 2";
                        chart.Series.Add(series2);

                        Series series3 = createSeries("Path 3", Color.Red, SeriesChartType.Line);
                        series3.XValueMember = "TIMESTAMP";
                        series3.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 3";
                        series3.LegendText = "Path 3";
                        chart.Series.Add(series3);

                        Series series4 = createSeries("Path 4", Color.Blue, SeriesChartType.Line);
                        series4.XValueMember = "TIMESTAMP";
                        series4.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 4";
                        series4.LegendText = "Path 4";
                        chart.Series.Add(series4);

                        Series series5 = createSeries("Path 5", Color.Orange, SeriesChartType.Line);
                        series5.XValueMember = "TIMESTAMP";
                        series5.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 5";
                        series5.LegendText = "Path 5";
                        chart.Series.Add(series5);

                        Series series6 = createSeries("Path 6", Color.Purple, SeriesChartType.Line);
                        series6.XValueMember = "TIMESTAMP";
                        series6.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 6";
                        series6.LegendText = "Path 6";
                        chart.Series.Add(series6);

                        Series series7 = createSeries("Path 7", Color.Green, SeriesChartType.Line);
                        series7.XValueMember = "TIMESTAMP";
                        series7.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 7";
                        series7.LegendText = "Path 7";
                        chart.Series.Add(series7);

                        Series series8 = createSeries("Path 8", Color.Brown, SeriesChartType.Line);
                        series8.XValueMember = "TIMESTAMP";
                        series8.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 8";
                        series8.LegendText = "Path 8";
                        chart.Series.Add(series8);

                        ChartArea chartArea = createChartArea();
                        chart.ChartAreas.Add(chartArea);
                        chartArea.AxisY.Maximum = 100;
                        chartArea.AxisY.Minimum = 0;

                        chart.Titles.Add("Percent Good");

                        chart.Titles[0].Font = new Font("Times New Roman", 25);

                        chart.Series["Path 1"].IsVisibleInLegend = true;
                        chart.Series["Path 2"].IsVisibleInLegend = true;
                        chart.Series["Path 3"].IsVisibleInLegend = true;
                        chart.Series["Path 4"].IsVisibleInLegend = true;
                        chart.Series["Path 5"].IsVisibleInLegend = true;
                        chart.Series["Path 6"].IsVisibleInLegend = true;
                        chart.Series["Path 7"].IsVisibleInLegend = true;
                        chart.Series["Path 8"].IsVisibleInLegend = true;
                        chart.Legends.Add("Percent Good Legend");
                        chart.Legends["Percent Good Legend"].Docking = Docking.Right;
                        chart.Legends["Percent Good Legend"].IsDockedInsideChartArea = true;
                        chart.Legends["Percent Good Legend"].Alignment = StringAlignment.Center;
                        goto case CBMChartType.TraverseFlowVelocity;
                    }
                // Eight line series from the "PATH_GAIN_UP_PATH_1_TO_8 n" columns only, named
                // "Path n Up". No Y limits are set, so the chart's automatic axis scaling applies.
                case CBMChartType.GainVsTime:
                    {
                        Series series1 = createSeries("Path 1 Up", Color.Chocolate, SeriesChartType.Line);
                        series1.XValueMember = "TIMESTAMP";
                        series1.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 1";
                        series1.LegendText = "Path 1 Up";
                        chart.Series.Add(series1);

                        Series series2 = createSeries("Path 2 Up", Color.YellowGreen, SeriesChartType.Line);
                        series2.XValueMember = "TIMESTAMP";
                        series2.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 2";
                        series2.LegendText = "Path 2 Up";
                        chart.Series.Add(series2);

                        Series series3 = createSeries("Path 3 Up", Color.Red, SeriesChartType.Line);
                        series3.XValueMember = "TIMESTAMP";
                        series3.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 3";
                        series3.LegendText = "Path 3 Up";
                        chart.Series.Add(series3);

                        Series series4 = createSeries("Path 4 Up", Color.Blue, SeriesChartType.Line);
                        series4.XValueMember = "TIMESTAMP";
                        series4.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 4";
                        series4.LegendText = "Path 4 Up";
                        chart.Series.Add(series4);

                        Series series5 = createSeries("Path 5 Up", Color.Orange, SeriesChartType.Line);
                        series5.XValueMember = "TIMESTAMP";
                        series5.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 5";
                        series5.LegendText = "Path 5 Up";
                        chart.Series.Add(series5);

                        Series series6 = createSeries("Path 6 Up", Color.Purple, SeriesChartType.Line);
                        series6.XValueMember = "TIMESTAMP";
                        series6.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 6";
                        series6.LegendText = "Path 6 Up";
                        chart.Series.Add(series6);

                        Series series7 = createSeries("Path 7 Up", Color.Green, SeriesChartType.Line);
                        series7.XValueMember = "TIMESTAMP";
                        series7.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 7";
                        series7.LegendText = "Path 7 Up";
                        chart.Series.Add(series7);

                        Series series8 = createSeries("Path 8 Up", Color.Brown, SeriesChartType.Line);
                        series8.XValueMember = "TIMESTAMP";
                        series8.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 8";
                        series8.LegendText = "Path 8 Up";
                        chart.Series.Add(series8);

                        ChartArea chartArea = createChartArea();
                        chart.ChartAreas.Add(chartArea);

                        chart.Titles.Add("Gain");

                        chart.Titles[0].Font = new Font("Times New Roman", 25);

                        chart.Series["Path 1 Up"].IsVisibleInLegend = true;
                        chart.Series["Path 2 Up"].IsVisibleInLegend = true;
                        chart.Series["Path 3 Up"].IsVisibleInLegend = true;
                        chart.Series["Path 4 Up"].IsVisibleInLegend = true;
                        chart.Series["Path 5 Up"].IsVisibleInLegend = true;
                        chart.Series["Path 6 Up"].IsVisibleInLegend = true;
                        chart.Series["Path 7 Up"].IsVisibleInLegend = true;
                        chart.Series["Path 8 Up"].IsVisibleInLegend = true;
                        chart.Legends.Add("Gain Legend");
                        chart.Legends["Gain Legend"].Docking = Docking.Right;
                        chart.Legends["Gain Legend"].IsDockedInsideChartArea = true;
                        chart.Legends["Gain Legend"].Alignment = StringAlignment.Center;
                        goto case CBMChartType.TraverseFlowVelocity;
                    }
                // The same eight-path layout and one-percent padded Y range as VoSVsTime, bound to
                // the "PATH_VNORM_PATH_1_TO_8 n" columns and titled "V Norm".
                case CBMChartType.NVVsTime:
                    {
                        Series series1 = createSeries("Path 1", Color.Chocolate, SeriesChartType.Line);
                        series1.XValueMember = "TIMESTAMP";
                        series1.YValueMembers = "PATH_VNORM_PATH_1_TO_8 1";
                        series1.LegendText = "Path 1";
                        chart.Series.Add(series1);

                        Series series2 = createSeries("Path 2", Color.YellowGreen, SeriesChartType.Line);
                        series2.XValueMember = "TIMESTAMP";
                        series2.YValueMembers = "PATH_VNORM_PATH_1_TO_8 2";
                        series2.LegendText = "Path 2";
                        chart.Series.Add(series2);

                        Series series3 = createSeries("Path 3", Color.Red, SeriesChartType.Line);
                        series3.XValueMember = "TIMESTAMP";
                        series3.YValueMembers = "PATH_VNORM_PATH_1_TO_8 3";
                        series3.LegendText = "Path 3";
                        chart.Series.Add(series3);

                        Series series4 = createSeries("Path 4", Color.Blue, SeriesChartType.Line);
                        series4.XValueMember = "TIMESTAMP";
                        series4.YValueMembers = "PATH_VNORM_PATH_1_TO_8 4";
                        series4.LegendText = "Path 4";
                        chart.Series.Add(series4);

                        Series series5 = createSeries("Path 5", Color.Orange, SeriesChartType.Line);
                        series5.XValueMember = "TIMESTAMP";
                        series5.YValueMembers = "PATH_VNORM_PATH_1_TO_8 5";
                        series5.LegendText = "Path 5";
                        chart.Series.Add(series5);

                        Series series6 = createSeries("Path 6", Color.Purple, SeriesChartType.Line);
                        series6.XValueMember = "TIMESTAMP";
                        series6.YValueMembers = "PATH_VNORM_PATH_1_TO_8 6";
                        series6.LegendText = "Path 6";
                        chart.Series.Add(series6);

                        Series series7 = createSeries("Path 7", Color.Green, SeriesChartType.Line);
                        series7.XValueMember = "TIMESTAMP";
                        series7.YValueMembers = "PATH_VNORM_PATH_1_TO_8 7";
                        series7.LegendText = "Path 7";
                        chart.Series.Add(series7);

                        Series series8 = createSeries("Path 8", Color.Brown, SeriesChartType.Line);
                        series8.XValueMember = "TIMESTAMP";
                        series8.YValueMembers = "PATH_VNORM_PATH_1_TO_8 8";
                        series8.LegendText = "Path 8";
                        chart.Series.Add(series8);

                        ChartArea chartArea = createChartArea();
                        chart.ChartAreas.Add(chartArea);
                        // Seeded from row 0 of path 1 and widened over all eight columns. For
                        // values spanning 0.9 to 1.1, the axis becomes 0.891 to 1.111.
                        double maxOverAll = Convert.ToDouble(chartDataSource.Rows[0]["PATH_VNORM_PATH_1_TO_8 1"]);
                        double minOverAll = Convert.ToDouble(chartDataSource.Rows[0]["PATH_VNORM_PATH_1_TO_8 1"]);
                        for (long i = 1; i < 9; i++)
                        {
                            double maxColumn = FindColumnMax(chartDataSource, "PATH_VNORM_PATH_1_TO_8 " + i.ToString());
                            double minColumn = FindColumnMin(chartDataSource, "PATH_VNORM_PATH_1_TO_8 " + i.ToString());
                            if (maxColumn > maxOverAll)
                            {
                                maxOverAll = maxColumn;
                            }
                            if (minColumn < minOverAll)
                            {
                                minOverAll = minColumn;
                            }
                        }
                        chartArea.AxisY.Maximum = maxOverAll * 1.010;
                        chartArea.AxisY.Minimum = minOverAll * .990;

                        chart.Titles.Add("V Norm");

                        chart.Titles[0].Font = new Font("Times New Roman", 25);

                        chart.Series["Path 1"].IsVisibleInLegend = true;
                        chart.Series["Path 2"].IsVisibleInLegend = true;
                        chart.Series["Path 3"].IsVisibleInLegend = true;
                        chart.Series["Path 4"].IsVisibleInLegend = true;
                        chart.Series["Path 5"].IsVisibleInLegend = true;
                        chart.Series["Path 6"].IsVisibleInLegend = true;
                        chart.Series["Path 7"].IsVisibleInLegend = true;
                        chart.Series["Path 8"].IsVisibleInLegend = true;
                        chart.Legends.Add("V Norm Legend");
                        chart.Legends["V Norm Legend"].Docking = Docking.Right;
                        chart.Legends["V Norm Legend"].IsDockedInsideChartArea = true;
                        chart.Legends["V Norm Legend"].Alignment = StringAlignment.Center;
                        goto case CBMChartType.TraverseFlowVelocity;
                    }
                // The shared render step that every configured case jumps to. The enum values
                // listed here reach it directly, with only the base size, border and data source
                // set above.
                case CBMChartType.TraverseFlowVelocity:
                case CBMChartType.AsymmetryVsProfileFactor:
                case CBMChartType.SNRVsTime:
                case CBMChartType.StDevVsTime:
                case CBMChartType.FlowVsTime:
                case CBMChartType.TempVsTime:
                case CBMChartType.FlatnessRatioVsTime:
                case CBMChartType.SwirlVsTime:
                    // DataBind pulls the bound columns from whichever table is the current
                    // DataSource into the series points. Column lookups happen here, not when the
                    // members were assigned.
                    chart.DataBind();
                    MemoryStream ms = new MemoryStream();
                    // Renders the chart as PNG into the memory stream. The chart is disposed
                    // immediately afterwards because only the encoded bytes are needed.
                    chart.SaveImage(ms, ChartImageFormat.Png);
                    chart.Dispose();
                    // SaveImage leaves the stream positioned at its end, so it is rewound before
                    // XImage.FromStream reads from the current position.
                    ms.Position = 0;
                    return PdfSharp.Drawing.XImage.FromStream(ms);

            }

            // Reached only when chartType matches no case label. The chart is still disposed, and
            // the caller receives null instead of an image.
            chart.Dispose();
            return null;
        }
        /// <summary>
        /// Creates a series whose Name is the key the callers later use in chart.Series[...]. One
        /// color is applied to the fill, border, shadow, secondary back color and label text,
        /// giving a 1-pixel solid border, a 1-pixel shadow, Tahoma 8 and no value labels.
        /// </summary>
        private static Series createSeries(string seriesName, Color seriesColor,
        SeriesChartType seriesType)
        {
            Series s = new Series();
            s.Name = seriesName;
            s.Color = seriesColor;
            s.BorderColor = seriesColor;
            s.ChartType = seriesType;
            s.BorderDashStyle = ChartDashStyle.Solid;
            s.BorderWidth = 1;
            s.ShadowColor = seriesColor;
            s.ShadowOffset = 1;
            s.IsValueShownAsLabel = false;
            // Defaults to non-indexed X. The bar cases switch it on to place points by row order,
            // and the time cases keep it off so TIMESTAMP values position the points.
            s.IsXValueIndexed = false;
            s.Font = new Font("Tahoma", 8.0f);
            s.BackSecondaryColor = seriesColor;
            s.LabelForeColor = seriesColor;
            return s;
        }

        /// <summary>
        /// Creates a white chart area with fresh X and Y axes. The callers then add titles, limits
        /// and intervals to those axes.
        /// </summary>
        private static ChartArea createChartArea()
        {
            ChartArea ca = new ChartArea();
            ca.BackColor = Color.White;
            ca.BorderColor = Color.Black;
            ca.BorderWidth = 0;
            ca.BorderDashStyle = ChartDashStyle.Solid;
            // The default axes are replaced with new Axis objects, so all axis settings start from
            // Axis defaults before callers adjust them.
            ca.AxisX = new Axis();
            ca.AxisY = new Axis();
            // Only the X gridlines are switched off; the Y axis keeps its major gridlines, so
            // horizontal reference lines remain.
            ca.AxisX.MajorGrid.Enabled = false;
            ca.AxisX.MinorGrid.Enabled = false;
            return ca;
        }

    }
}
