/*
 * Turns DataTables of meter measurements into chart images that PDFsharp can place in a report,
 * using shared static settings. A caller passes a chart kind and a source table to createChart.
 * Its switch adds series that are either bound to named columns or filled with points it computes,
 * builds one chart area through createChartArea, and picks axis ranges from the data. It then
 * binds the data, saves the chart as a PNG in memory and wraps it in an XImage. Time-based charts
 * get their Y span from getChartScale and place that span around the data midpoint with
 * getChartMin. The static meter type, SW82 flag and limit fields are read on every call, so they
 * must be set before charts are built.
 */
using System.IO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.LinearRegression;
using MathNet.Numerics.RootFinding;
using MathNet.Numerics.Interpolation;

namespace SystemLinkReport
{
    /// <summary>
    /// Holds report metadata, limits and the chart builder as static members. Every caller
    /// therefore shares one set of values per process, and whoever assigns a field last decides
    /// what the next chart or reader sees.
    /// </summary>
    public static class SLRUtilities
    {
        /// <summary>
        /// Exclusive upper bound of the path loops in the time charts. With 9 they visit paths 1 to
        /// 8 and build column names such as "PATH_VOS_PATH_1_TO_8 8". Raising it makes those loops
        /// look for more columns, and the standard deviation chart would write to derived columns
        /// that do not exist.
        /// </summary>
        public static int NumPaths = 9;

        /// <summary>
        /// Returns the largest value in a column by taking the first row as the start and scanning
        /// every row. Any exception ends the search with 0: an empty table (Rows[0] fails), a wrong
        /// column name, or a DBNull or non-numeric cell. So {-5, -3} yields -3, but the same column
        /// with one blank cell yields 0. Callers cannot tell that 0 from a real maximum.
        /// </summary>
        private static double FindColumnMax(DataTable table, string column)
        {
            try
            {
                // Starting from row 0 rather than from 0 means a column whose values are all
                // negative still returns its true largest value.
                double max = Convert.ToDouble(table.Rows[0][column]);
                foreach (DataRow row in table.Rows)
                {
                    if (Convert.ToDouble(row[column]) > max)
                    {
                        max = Convert.ToDouble(row[column]);
                    }
                }
                return max;
            }
            catch (System.Exception)
            {
                // The catch takes every exception type, so a misspelt column name reads as 0 and
                // does not surface as an error.
                return 0;
            }
        }

        /// <summary>
        /// Works like FindColumnMax but returns the smallest value, with the same 0 on any failure.
        /// A column holding {2, 5} plus one empty cell yields 0, not 2. That 0 then pulls a
        /// caller's axis minimum down.
        /// </summary>
        private static double FindColumnMin(DataTable table, string column)
        {
            try
            {
                // Starting from row 0 means a column whose values are all positive returns its
                // true smallest value rather than 0.
                double min = Convert.ToDouble(table.Rows[0][column]);
                foreach (DataRow row in table.Rows)
                {
                    if (Convert.ToDouble(row[column]) < min)
                    {
                        min = Convert.ToDouble(row[column]);
                    }
                }
                return min;
            }
            catch (System.Exception)
            {
                // An empty table, a missing column and a bad cell all give 0 here. Several charts
                // rely on this to treat absent Plane B or path columns as 0.
                return 0;
            }
        }

        /// <summary>
        /// Report header text. Like the fields below, it starts as "Not Set" and holds whatever was
        /// last assigned, with no validation.
        /// </summary>
        public static string FlowDirection = "Not Set";

        /// <summary>
        /// Station and device identification strings, shared by every report built in the process.
        /// </summary>
        public static string StationName = "Not Set";
        public static string SerialNumber = "Not Set";
        public static string TAGNumber = "Not Set";
        public static string Operator = "Not Set";
        
        /// <summary>
        /// The meter layouts. In createChart only Dual4Path (second meter's points and legends) and
        /// Single4Path (paths 1 to 4, no Plane B) change the output. Single8Path and Dual3Path both
        /// go through the eight-path, single-meter branches.
        /// </summary>
        public enum MeterType
        {
        Single4Path,
        Single8Path,
        Dual4Path,
        Dual3Path,
        };

        /// <summary>
        /// Read afresh by createChart on each call to decide which paths and meters to chart. The
        /// default is an eight-path single meter.
        /// </summary>
        public static MeterType meterType = MeterType.Single8Path;

        /// <summary>
        /// Chooses the column prefix for per-meter values in single-meter charts. True gives names
        /// like "METER_FLOW", false gives "METER1_FLOW". Dual4Path charts ignore it and always read
        /// METER1_ and METER2_ columns.
        /// </summary>
        public static bool SW82 = true;
        /// <summary>
        /// Software identification strings, defaulting to "Not Set" like the other header fields.
        /// </summary>
        public static string Software = "Not Set";
        public static string SoftwareRevision = "Not Set";
        
        /// <summary>
        /// Setup and calibration details held as display strings. Values such as KFactor are not
        /// parsed, and their units are kept in separate fields next to them.
        /// </summary>
        public static string SetupChecksum = "Not Set";
        public static string SetupDate = "Not Set";
        public static string PersonnelIdentifier = "Not Set";
        public static string KFactor = "Not Set";
        public static string KFactorUnits = "Not Set";
        public static string LowFlowCutoff = "Not Set";
        public static string LowFlowCutoffUnits = "Not Set";
        /// <summary>
        /// Starts as an empty string rather than "Not Set", so an unset comment is simply empty.
        /// </summary>
        public static string ComparisonReportComments = "";

        #region PrimaryControl
        /// <summary>
        /// Flatness ratio and swirl limits give the box corners on the swirl versus flatness ratio
        /// chart. They also enter its axis band tests, so changing them can change the plotted
        /// range as well as the box.
        /// </summary>
        public static double FlatnessRatioMin = 0.87;
        public static double FlatnessRatioMax = 0.83;
        public static double SwirlMin = -0.20;
        public static double SwirlMax = 0.20;
        /// <summary>
        /// Asymmetry and plane balance limits draw the box on both plane balance versus asymmetry
        /// charts and feed their axis band tests. With 0.99 and 1.01 the tightest band (limits
        /// inside 0.995 to 1.005) always fails, so those axes are never narrower than 0.98 to 1.02.
        /// </summary>
        public static double AsymmetryRatioMin = 0.99;
        public static double AsymmetryRatioMax = 1.01;
        public static double PlaneBalanceMin = 0.99;
        public static double PlaneBalanceMax = 1.01;
        public static double ProfileFactorMin = 0.99;
        public static double ProfileFactorMax = 1.01;
        #endregion

        #region ErrorHandling
        /// <summary>
        /// Three fixed message texts. The array reference is readonly, but its elements can still
        /// be reassigned by any caller.
        /// </summary>
        public static readonly string[] SLRErrorStrings = new string[]
        {
            "No Error",
            "Unexpected Input Data Format",
            "Save File Already Open",
        };

        /// <summary>
        /// Shared last-error slot, starting at NoError. Because it is static, whichever caller sets
        /// it last overwrites it.
        /// </summary>
        public static SLRErrorCodes LastError = SLRErrorCodes.NoError;
        #endregion

        #region Charting
        /// <summary>
        /// Builds one chart of the given kind and returns it as a PDFsharp image, or null for a
        /// kind the switch does not handle. The columns and row count the source must have depend
        /// on the kind. A missing row or column throws out of this method, except inside
        /// FindColumnMax and FindColumnMin, which yield 0. Several kinds bind a table derived here
        /// instead of the source, and PlaneBalanceVsAsymmetryx2 removes a row from the caller's
        /// table.
        /// </summary>
        internal static PdfSharp.Drawing.XImage createChart(SLRChartType chartType, DataTable chartDataSource)
        {
            // Worked out once from meterType. DualPathMeter is true only for Dual4Path and adds
            // the second meter's points. SinglePathMeter is true only for Single4Path and limits
            // charts to paths 1 to 4 and Plane A.
            bool DualPathMeter = false;
            bool SinglePathMeter = false;
            if (meterType == MeterType.Dual4Path)
            {
                DualPathMeter = true;
            }
            if (meterType == MeterType.Single4Path)
            {
                SinglePathMeter = true;
            }

            // Middle part of per-meter column names: empty when SW82 is true, "1" otherwise. So
            // "METER" + meterNum + "_FLOW" reads METER_FLOW or METER1_FLOW.
            string meterNum = "";
            if (!SW82)
            {
                meterNum = "1";
            }

            // Default size is 600 by 350. Most bar, profile and scatter cases cut the height to
            // 225, while all the time-series cases keep 350.
            Chart myChart = new Chart();
            myChart.Width = 600;
            myChart.Height = 350;
            myChart.BorderlineColor = System.Drawing.Color.Black;
            myChart.BorderlineDashStyle = ChartDashStyle.Solid;
            myChart.BorderlineWidth = 3;
            // Bound before the switch so that series naming columns through XValueMember or
            // YValueMembers read this table at DataBind. Cases that build their own table reassign
            // DataSource.
            myChart.DataSource = chartDataSource;

            // Each case adds its series, exactly one chart area and a title, and sets the axis
            // ranges; a legend is added where several series need telling apart. Series and legend
            // names must be unique within one chart because later lines look them up by name.
            switch (chartType)
            {
                #region SinglePath - Chart
                // Traverse flow velocity is half the difference in normalized velocity between
                // paired paths i and i + 4 (source rows 0 to 3 against rows 4 to 7). It is drawn
                // as four horizontal bars at X positions 1 to 4.
                case SLRChartType.TraverseFlowVelocity:
                    // A new table holds the four derived values so FindColumnMax can size the
                    // axis. It also becomes the chart's data source, although the bars get their
                    // points directly.
                    DataTable dataSource = new DataTable();
                    myChart.DataSource = dataSource;
                    dataSource.Columns.Add("Traverse Flow Velocity", typeof(double));
                    double max = 1;

                    // A Single4Path meter has no rows 4 to 7 to pair with, so it gets the titled,
                    // ranged area without bars.
                    if (!SinglePathMeter)
                    {
                        dataSource.Rows.Add();
                        dataSource.Rows.Add();
                        dataSource.Rows.Add();
                        dataSource.Rows.Add();
                        // Example: row 0 at 1.04 and row 4 at 0.98 give (1.04 - 0.98) * 0.5 =
                        // 0.03. The source needs at least eight rows with a numeric "Normalized
                        // Velocity". Fewer rows, or a blank cell, throw here because these reads
                        // are not guarded.
                        dataSource.Rows[0]["Traverse Flow Velocity"] = (Convert.ToDouble(chartDataSource.Rows[0]["Normalized Velocity"]) - Convert.ToDouble(chartDataSource.Rows[4]["Normalized Velocity"])) * 0.5;
                        dataSource.Rows[1]["Traverse Flow Velocity"] = (Convert.ToDouble(chartDataSource.Rows[1]["Normalized Velocity"]) - Convert.ToDouble(chartDataSource.Rows[5]["Normalized Velocity"])) * 0.5;
                        dataSource.Rows[2]["Traverse Flow Velocity"] = (Convert.ToDouble(chartDataSource.Rows[2]["Normalized Velocity"]) - Convert.ToDouble(chartDataSource.Rows[6]["Normalized Velocity"])) * 0.5;
                        dataSource.Rows[3]["Traverse Flow Velocity"] = (Convert.ToDouble(chartDataSource.Rows[3]["Normalized Velocity"]) - Convert.ToDouble(chartDataSource.Rows[7]["Normalized Velocity"])) * 0.5;
                        // Widens the Y range from ±0.25 to ±0.5 when the largest pair value is
                        // above 0.1 in size; a maximum of 0.15 sets max to 2. Only the column
                        // maximum is tested, so values of -0.3 and 0.05 keep ±0.25.
                        if (Math.Abs(FindColumnMax(dataSource, "Traverse Flow Velocity")) > 0.1)
                        {
                            max = 2;
                        }
                        // Each pair is its own series with one point at a fixed X, so each bar
                        // carries its own label. The series are added from pair 4 down to pair 1.
                        // With IsXValueIndexed off, the stored X, not the order of adding, places
                        // each bar.
                        Series pv = createSeries("4 & 8", System.Drawing.Color.Blue, SeriesChartType.Bar);
                        pv.IsXValueIndexed = false;
                        pv.Points.AddXY((double)4, dataSource.Rows[3]["Traverse Flow Velocity"]);
                        pv.Label = "4 & 8";
                        pv.LabelForeColor = System.Drawing.Color.Black;
                        myChart.Series.Add(pv);
                        Series pv2 = createSeries("3 & 7", System.Drawing.Color.Blue, SeriesChartType.Bar);
                        pv2.IsXValueIndexed = false;
                        pv2.Points.AddXY((double)3, dataSource.Rows[2]["Traverse Flow Velocity"]);
                        pv2.Label = "3 & 7";
                        pv2.LabelForeColor = System.Drawing.Color.Black;
                        myChart.Series.Add(pv2);
                        Series pv3 = createSeries("2 & 6", System.Drawing.Color.Blue, SeriesChartType.Bar);
                        pv3.IsXValueIndexed = false;
                        pv3.Points.AddXY((double)2, dataSource.Rows[1]["Traverse Flow Velocity"]);
                        pv3.Label = "2 & 6";
                        pv3.LabelForeColor = System.Drawing.Color.Black;
                        myChart.Series.Add(pv3);
                        Series pv4 = createSeries("1 & 5", System.Drawing.Color.Blue, SeriesChartType.Bar);
                        pv4.IsXValueIndexed = false;
                        pv4.Points.AddXY((double)1, dataSource.Rows[0]["Traverse Flow Velocity"]);
                        pv4.Label = "1 & 5";
                        pv4.LabelForeColor = System.Drawing.Color.Black;
                        myChart.Series.Add(pv4);
                        // The bars show their pair names as labels, and this case adds no legend.
                        myChart.Series["1 & 5"].IsVisibleInLegend = false;
                        myChart.Series["2 & 6"].IsVisibleInLegend = false;
                        myChart.Series["3 & 7"].IsVisibleInLegend = false;
                        myChart.Series["4 & 8"].IsVisibleInLegend = false;
                    }

                    // Manual position, in percent of the chart: 60% wide starting 20% in, and 85%
                    // tall starting 15% down, leaving the top strip for the title.
                    ChartArea TFVChartArea = createChartArea();
                    TFVChartArea.Position.Auto = false;
                    TFVChartArea.Position.Width = 60;
                    TFVChartArea.Position.X = 20;
                    TFVChartArea.Position.Height = 85;
                    TFVChartArea.Position.Y = 15;
                    TFVChartArea.BackColor = System.Drawing.Color.White;
                    myChart.ChartAreas.Add(TFVChartArea);
                    TFVChartArea.AxisX.MajorGrid.Enabled = false;
                    TFVChartArea.AxisY.MajorGrid.Enabled = false;
                    // Crossing at 0 runs the category axis through zero, so positive and negative
                    // pair values extend to opposite sides.
                    TFVChartArea.AxisY.Crossing = 0;
                    TFVChartArea.AxisY.Interval = 0.125;
                    TFVChartArea.AxisY.MajorTickMark.Enabled = false;
                    TFVChartArea.AxisX.MajorTickMark.Enabled = false;
                    TFVChartArea.AxisX.LabelStyle.Enabled = false;
                    // X spans 0.5 to 4.5, so bars at 1 to 4 sit centred with half a unit to spare
                    // on each side. Tick labels are hidden because the bar labels already name the
                    // pairs.
                    TFVChartArea.AxisX.Maximum = 4.5;
                    TFVChartArea.AxisX.Minimum = 0.5;
                    // With max = 1 the range is -0.25 to 0.25 in 0.125 steps (five labels). With
                    // max = 2 it is -0.5 to 0.5 in the same steps (nine labels).
                    TFVChartArea.AxisY.Maximum = 0.25 * max;
                    TFVChartArea.AxisY.Minimum = -0.25 * max;
                    // Each case adds exactly one title, so Titles[0] is the one just added and
                    // gets the heading font.
                    myChart.Titles.Add("Traverse Flow Velocity");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Plane balance against asymmetry for the first meter, and for the second on
                // Dual4Path meters. The points sit inside a rectangle drawn from the asymmetry and
                // plane balance limits.
                case SLRChartType.PlaneBalanceVsAsymmetry:
                    // Row 0 gives M1's point. x2 and x4 also start from row 0 and switch to row 1
                    // only for Dual4Path, so the M2 series always gets a valid point even when it
                    // is not added.
                    double x = Convert.ToDouble(chartDataSource.Rows[0]["Plane Balance"]);
                    double x2 = Convert.ToDouble(chartDataSource.Rows[0]["Plane Balance"]);
                    double x3 = Convert.ToDouble(chartDataSource.Rows[0]["Asymmetry"]);
                    double x4 = Convert.ToDouble(chartDataSource.Rows[0]["Asymmetry"]);
                    if (DualPathMeter)
                    {
                        x2 = Convert.ToDouble(chartDataSource.Rows[1]["Plane Balance"]);
                        x4 = Convert.ToDouble(chartDataSource.Rows[1]["Asymmetry"]);
                    }

                    Series series3 = createSeries("PBvsAR", System.Drawing.Color.Blue, SeriesChartType.Point);
                    series3.MarkerStyle = MarkerStyle.Diamond;
                    series3.MarkerSize = 15;
                    series3.IsXValueIndexed = false;
                    // Each point is (asymmetry, plane balance): asymmetry on X, plane balance on
                    // Y, matching the axis titles set below.
                    series3.Points.AddXY(x3, x);
                    series3.LegendText = "M1";
                    myChart.Series.Add(series3);
                    Series series4 = createSeries("PBvsAR2", System.Drawing.Color.Red, SeriesChartType.Point);
                    series4.MarkerStyle = MarkerStyle.Diamond;
                    series4.MarkerSize = 15;
                    series4.IsXValueIndexed = false;
                    series4.Points.AddXY(x4, x2);
                    series4.LegendText = "M2";
                    // The M2 series is built every time but added to the chart only for Dual4Path.
                    // The later lookup of "PBvsAR2" sits behind the same test, since the name is
                    // not in the chart otherwise.
                    if (DualPathMeter)
                    {
                        myChart.Series.Add(series4);
                    }
                    // Four two-point line series trace the limit box. Top and bottom lie at
                    // PlaneBalanceMax and PlaneBalanceMin across the asymmetry limits; left and
                    // right lie at the asymmetry limits across plane balance. Each has its own
                    // name because series are looked up by name below.
                    Series series5 = createSeries("Box Top", System.Drawing.Color.Red, SeriesChartType.Line);
                    series5.IsXValueIndexed = false;
                    series5.Points.AddXY(AsymmetryRatioMin, PlaneBalanceMax);
                    series5.Points.AddXY(AsymmetryRatioMax, PlaneBalanceMax);
                    series5.LegendText = "Box Top";
                    myChart.Series.Add(series5);
                    Series series6 = createSeries("Box Bottom", System.Drawing.Color.Red, SeriesChartType.Line);
                    series6.IsXValueIndexed = false;
                    series6.Points.AddXY(AsymmetryRatioMin, PlaneBalanceMin);
                    series6.Points.AddXY(AsymmetryRatioMax, PlaneBalanceMin);
                    series6.LegendText = "Box Bottom";
                    myChart.Series.Add(series6);
                    Series series7 = createSeries("Box Left", System.Drawing.Color.Red, SeriesChartType.Line);
                    series7.IsXValueIndexed = false;
                    series7.Points.AddXY(AsymmetryRatioMin, PlaneBalanceMin);
                    series7.Points.AddXY(AsymmetryRatioMin, PlaneBalanceMax);
                    series7.LegendText = "Box Left";
                    myChart.Series.Add(series7);
                    Series series8 = createSeries("Box Right", System.Drawing.Color.Red, SeriesChartType.Line);
                    series8.IsXValueIndexed = false;
                    series8.Points.AddXY(AsymmetryRatioMax, PlaneBalanceMin);
                    series8.Points.AddXY(AsymmetryRatioMax, PlaneBalanceMax);
                    series8.LegendText = "Box Right";
                    myChart.Series.Add(series8);

                    // Axis titles state which quantity each axis carries: asymmetry on X, plane
                    // balance on Y.
                    ChartArea PBvsARChartArea = createChartArea();
                    PBvsARChartArea.AxisY.Title = "Plane Balance";
                    PBvsARChartArea.AxisX.Title = "Asymmetry";
                    myChart.ChartAreas.Add(PBvsARChartArea);
                    // Picks the narrowest X band that holds both the limits and M1's asymmetry.
                    // The tests are ±0.005, ±0.012 and ±0.025 around 1, drawn as 0.99 to 1.01,
                    // 0.98 to 1.02 and 0.95 to 1.05, else 0.9 to 1.1. Example: default limits
                    // 0.99/1.01 with asymmetry 1.003 fail the first test on the limits and pass
                    // the second, giving 0.98 to 1.02 in steps of 0.008. Only row 0 is tested, so
                    // an M2 value does not widen the band.
                    if ((AsymmetryRatioMin > 0.995 && AsymmetryRatioMax < 1.005) && Convert.ToDouble(chartDataSource.Rows[0]["Asymmetry"]) > 0.995 && Convert.ToDouble(chartDataSource.Rows[0]["Asymmetry"]) < 1.005)
                    {
                        PBvsARChartArea.AxisX.Maximum = 1.01;
                        PBvsARChartArea.AxisX.Minimum = 0.99;
                        PBvsARChartArea.AxisX.Interval = 0.004;
                    }
                    else if ((AsymmetryRatioMin > 0.988 && AsymmetryRatioMax < 1.015) && Convert.ToDouble(chartDataSource.Rows[0]["Asymmetry"]) > 0.988 && Convert.ToDouble(chartDataSource.Rows[0]["Asymmetry"]) < 1.015)
                    {
                        PBvsARChartArea.AxisX.Maximum = 1.02;
                        PBvsARChartArea.AxisX.Minimum = 0.98;
                        PBvsARChartArea.AxisX.Interval = 0.008;
                    }
                    else if ((AsymmetryRatioMin > 0.975 && AsymmetryRatioMax < 1.025) && Convert.ToDouble(chartDataSource.Rows[0]["Asymmetry"]) > 0.975 && Convert.ToDouble(chartDataSource.Rows[0]["Asymmetry"]) < 1.025)
                    {
                        PBvsARChartArea.AxisX.Maximum = 1.05;
                        PBvsARChartArea.AxisX.Minimum = 0.95;
                        PBvsARChartArea.AxisX.Interval = 0.02;
                    }
                    else
                    {
                        PBvsARChartArea.AxisX.Maximum = 1.1;
                        PBvsARChartArea.AxisX.Minimum = 0.9;
                        PBvsARChartArea.AxisX.Interval = 0.04;
                    }
                    // The same banding applies to plane balance on Y, again from the limits and
                    // row 0 only. A plane balance of 0.97 with default limits fails the first
                    // three bands and gets 0.9 to 1.1 in steps of 0.04.
                    if ((PlaneBalanceMin > 0.995 && PlaneBalanceMax < 1.005) && Convert.ToDouble(chartDataSource.Rows[0]["Plane Balance"]) > 0.995 && Convert.ToDouble(chartDataSource.Rows[0]["Plane Balance"]) < 1.005)
                    {
                        PBvsARChartArea.AxisY.Maximum = 1.01;
                        PBvsARChartArea.AxisY.Minimum = 0.99;
                        PBvsARChartArea.AxisY.Interval = 0.004;
                    }
                    else if ((PlaneBalanceMin > 0.988 && PlaneBalanceMax < 1.015) && Convert.ToDouble(chartDataSource.Rows[0]["Plane Balance"]) > 0.988 && Convert.ToDouble(chartDataSource.Rows[0]["Plane Balance"]) < 1.015)
                    {
                        PBvsARChartArea.AxisY.Maximum = 1.02;
                        PBvsARChartArea.AxisY.Minimum = 0.98;
                        PBvsARChartArea.AxisY.Interval = 0.008;
                    }
                    else if ((PlaneBalanceMin > 0.975 && PlaneBalanceMax < 1.025) && Convert.ToDouble(chartDataSource.Rows[0]["Plane Balance"]) > 0.975 && Convert.ToDouble(chartDataSource.Rows[0]["Plane Balance"]) < 1.025)
                    {
                        PBvsARChartArea.AxisY.Maximum = 1.05;
                        PBvsARChartArea.AxisY.Minimum = 0.95;
                        PBvsARChartArea.AxisY.Interval = 0.02;
                    }
                    else
                    {
                        PBvsARChartArea.AxisY.Maximum = 1.1;
                        PBvsARChartArea.AxisY.Minimum = 0.9;
                        PBvsARChartArea.AxisY.Interval = 0.04;
                    }
                    // The Y grid and all tick marks are cleared, and createChartArea already
                    // turned off the X grids, so only the box, points and axis labels remain.
                    PBvsARChartArea.AxisY.MajorGrid.Enabled = false;
                    PBvsARChartArea.AxisX.MajorTickMark.Enabled = false;
                    PBvsARChartArea.AxisX.MinorTickMark.Enabled = false;
                    PBvsARChartArea.AxisY.MajorTickMark.Enabled = false;
                    PBvsARChartArea.AxisY.MinorTickMark.Enabled = false;
                    // All series start hidden from the legend. Only the two meter points are shown
                    // again for Dual4Path, which is also the only case here that adds a legend.
                    myChart.Series["PBvsAR"].IsVisibleInLegend = false;
                    myChart.Series["Box Top"].IsVisibleInLegend = false;
                    myChart.Series["Box Bottom"].IsVisibleInLegend = false;
                    myChart.Series["Box Left"].IsVisibleInLegend = false;
                    myChart.Series["Box Right"].IsVisibleInLegend = false;
                    myChart.Titles.Add("Plane Balance vs. Asymmetry");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);
                    if (DualPathMeter)
                    {
                        myChart.Series["PBvsAR2"].IsVisibleInLegend = true;
                        myChart.Series["PBvsAR"].IsVisibleInLegend = true;
                        // The legend is docked at the bottom inside the plot area and centred, the
                        // same placement most cases in this method use.
                        myChart.Legends.Add("PBvsAR Legend");
                        myChart.Legends["PBvsAR Legend"].Docking = Docking.Bottom;
                        myChart.Legends["PBvsAR Legend"].IsDockedInsideChartArea = true;
                        myChart.Legends["PBvsAR Legend"].Alignment = StringAlignment.Center;
                    }

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Gain per path as paired columns, one bar per source row for "Gain Up" and "Gain
                // Down". Values come from the bound source at DataBind, and X is indexed by row
                // order.
                case SLRChartType.GainByPath:
                    Series series9 = createSeries("Gain Up", System.Drawing.Color.Chocolate, SeriesChartType.Column);
                    series9.IsXValueIndexed = true;
                    series9.YValueMembers = "Gain Up";
                    series9.LegendText = "Up";
                    myChart.Series.Add(series9);

                    Series series10 = createSeries("Gain Down", System.Drawing.Color.YellowGreen, SeriesChartType.Column);
                    series10.IsXValueIndexed = true;
                    series10.YValueMembers = "Gain Down";
                    series10.LegendText = "Down";
                    myChart.Series.Add(series10);

                    ChartArea GainByPathChartArea = createChartArea();
                    GainByPathChartArea.AxisY.Interval = 10;
                    // The axis covers both columns: the larger of the two maxima and the smaller
                    // of the two minima. A failed read yields 0, which drops minGain to 0 and
                    // gives the 10 floor.
                    double maxGain = FindColumnMax(chartDataSource, "Gain Up");
                    double minGain = FindColumnMin(chartDataSource, "Gain Up");
                    if (FindColumnMax(chartDataSource, "Gain Down") > maxGain)
                    {
                        maxGain = FindColumnMax(chartDataSource, "Gain Down");
                    }
                    if (FindColumnMin(chartDataSource, "Gain Down") < minGain)
                    {
                        minGain = FindColumnMin(chartDataSource, "Gain Down");
                    }
                    // The Y top steps to 60, 70 or 80, and the bottom to 10 or 20, with a fixed
                    // interval of 10. Example: gains from 25 to 64 give a bottom of 20 (25 > 20)
                    // and a top of 70 (64 > 60).
                    if (maxGain > 70)
                    {
                        GainByPathChartArea.AxisY.Maximum = 80;
                    }
                    else if (maxGain > 60)
                    {
                        GainByPathChartArea.AxisY.Maximum = 70;
                    }
                    else
                    {
                        GainByPathChartArea.AxisY.Maximum = 60;
                    }
                    if (minGain > 20)
                    {
                        GainByPathChartArea.AxisY.Minimum = 20;
                    }
                    else
                    {
                        GainByPathChartArea.AxisY.Minimum = 10;
                    }
                    myChart.ChartAreas.Add(GainByPathChartArea);

                    // Both directions are listed in the legend as Up and Down, from the LegendText
                    // set above.
                    myChart.Series["Gain Up"].IsVisibleInLegend = true;
                    myChart.Series["Gain Down"].IsVisibleInLegend = true;
                    myChart.Legends.Add("Gain Legend");
                    myChart.Legends["Gain Legend"].Docking = Docking.Bottom;
                    myChart.Legends["Gain Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["Gain Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("Gain By Path");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // SNR per path as paired columns. The Y axis starts at 0 and its top comes from
                // getChartScale on the larger of the two column maxima. Example: a highest SNR of
                // 350 gives a scale of 500 with steps of 100.
                case SLRChartType.SNRByPath:
                    Series series11 = createSeries("SNR Up", System.Drawing.Color.Chocolate, SeriesChartType.Column);
                    series11.IsXValueIndexed = true;
                    series11.YValueMembers = "SNR Up";
                    series11.LegendText = "Up";
                    myChart.Series.Add(series11);

                    Series series12 = createSeries("SNR Down", System.Drawing.Color.YellowGreen, SeriesChartType.Column);
                    series12.IsXValueIndexed = true;
                    series12.YValueMembers = "SNR Down";
                    series12.LegendText = "Down";
                    myChart.Series.Add(series12);

                    ChartArea SNRByPathChartArea = createChartArea();
                    double maxSNR = FindColumnMax(chartDataSource, "SNR Up");
                    double minSNR = FindColumnMin(chartDataSource, "SNR Up");
                    if (FindColumnMax(chartDataSource, "SNR Down") > maxSNR)
                    {
                        maxSNR = FindColumnMax(chartDataSource, "SNR Down");
                    }
                    if (FindColumnMin(chartDataSource, "SNR Down") < minSNR)
                    {
                        minSNR = FindColumnMin(chartDataSource, "SNR Down");
                    }
                    double chartScale = getChartScale(SLRChartType.SNRByPath, maxSNR);
                    SNRByPathChartArea.AxisY.Minimum = 0;
                    // Starting at 0 means the top equals the scale, and the five-step interval is
                    // scale / 5.
                    SNRByPathChartArea.AxisY.Maximum = SNRByPathChartArea.AxisY.Minimum + chartScale;
                    SNRByPathChartArea.AxisY.Interval = chartScale / 5;
                    myChart.ChartAreas.Add(SNRByPathChartArea);

                    myChart.Series["SNR Up"].IsVisibleInLegend = true;
                    myChart.Series["SNR Down"].IsVisibleInLegend = true;
                    myChart.Legends.Add("SNR Legend");
                    myChart.Legends["SNR Legend"].Docking = Docking.Bottom;
                    myChart.Legends["SNR Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["SNR Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("SNR By Path");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Normalized velocity profile. Source rows 0 to 3 become Plane A and rows 4 to 7
                // Plane B, both plotted against the fixed path positions -0.85, -0.35, 0.35 and
                // 0.85 on an X axis from -1 to 1.
                case SLRChartType.NormVelocityVsPathLocation:
                    // A derived table of four rows, one per path position, is bound instead of the
                    // source. This lets Plane A and Plane B share one Location X value in the same
                    // row.
                    DataTable dataSource8 = new DataTable();
                    myChart.DataSource = dataSource8;
                    dataSource8.Columns.Add("Plane A", typeof(double));
                    // Single4Path gets no Plane B column. Its source must then have at most four
                    // rows, since a fifth would write to a column that does not exist and throw.
                    if (!SinglePathMeter)
                    {
                        dataSource8.Columns.Add("Plane B", typeof(double));
                    }
                    dataSource8.Columns.Add("Location", typeof(double));
                    int i8 = 0;
                    dataSource8.Rows.Add();
                    dataSource8.Rows.Add();
                    dataSource8.Rows.Add();
                    dataSource8.Rows.Add();

                    // i8 counts source rows. Values below 4 fill Plane A of row i8; from 4 on they
                    // fill Plane B of row i8 - 4. Location is set only while i8 is 0 to 3. A
                    // source with more than eight rows would index a fifth derived row that does
                    // not exist and throw.
                    foreach (DataRow row in chartDataSource.Rows)
                    {
                        if (i8 < 4)
                        {
                            dataSource8.Rows[i8]["Plane A"] = Convert.ToDouble(row["Normalized Velocity"]);
                        }
                        else
                        {
                            dataSource8.Rows[i8 - 4]["Plane B"] = Convert.ToDouble(row["Normalized Velocity"]);
                        }

                        switch (i8)
                        {
                            case 0:
                                dataSource8.Rows[i8]["Location"] = -0.85;
                                break;
                            case 1:
                                dataSource8.Rows[i8]["Location"] = -0.35;
                                break;
                            case 2:
                                dataSource8.Rows[i8]["Location"] = 0.35;
                                break;
                            case 3:
                                dataSource8.Rows[i8]["Location"] = 0.85;
                                break;
                        }
                        i8++;
                    }

                    // The spline joins the four positions with a smooth curve and marks each with
                    // a diamond. X comes from Location rather than row order because
                    // IsXValueIndexed is off.
                    Series series23 = createSeries("Plane A", System.Drawing.Color.Red, SeriesChartType.Spline);
                    series23.IsXValueIndexed = false;
                    series23.XValueMember = "Location";
                    series23.YValueMembers = "Plane A";
                    series23.LegendText = "Plane A";
                    series23.MarkerStyle = MarkerStyle.Diamond;
                    myChart.Series.Add(series23);

                    if (!SinglePathMeter)
                    {
                        Series series24 = createSeries("Plane B", System.Drawing.Color.Blue, SeriesChartType.Spline);
                        series24.IsXValueIndexed = false;
                        series24.XValueMember = "Location";
                        series24.YValueMembers = "Plane B";
                        series24.LegendText = "Plane B";
                        series24.MarkerStyle = MarkerStyle.Diamond;
                        myChart.Series.Add(series24);
                    }

                    ChartArea VNormvsPathLocationChartArea = createChartArea();
                    VNormvsPathLocationChartArea.AxisX.Title = "Path Location";
                    myChart.ChartAreas.Add(VNormvsPathLocationChartArea);
                    VNormvsPathLocationChartArea.AxisX.Maximum = 1;
                    VNormvsPathLocationChartArea.AxisX.Minimum = -1;

                    // This maximum is replaced by the band chosen a few steps below.
                    VNormvsPathLocationChartArea.AxisY.Maximum = 1.2;
                    // The Y bottom is the highest of 0.6, 0.4 and 0.2 that no plane dips to, else
                    // 0. For Single4Path the Plane B column is missing, FindColumnMin returns 0,
                    // every test fails, and the bottom is 0. Example with eight paths: lowest
                    // values of 0.72 and 0.65 give 0.6.
                    if (FindColumnMin(dataSource8, "Plane A") > 0.6 && FindColumnMin(dataSource8, "Plane B") > 0.6)
                    {
                        VNormvsPathLocationChartArea.AxisY.Minimum = 0.6;
                    }
                    else if (FindColumnMin(dataSource8, "Plane A") > 0.4 && FindColumnMin(dataSource8, "Plane B") > 0.4)
                    {
                        VNormvsPathLocationChartArea.AxisY.Minimum = 0.4;
                    }
                    else if (FindColumnMin(dataSource8, "Plane A") > 0.2 && FindColumnMin(dataSource8, "Plane B") > 0.2)
                    {
                        VNormvsPathLocationChartArea.AxisY.Minimum = 0.2;
                    }
                    else
                    {
                        VNormvsPathLocationChartArea.AxisY.Minimum = 0;
                    }

                    // The Y top is the lowest of 1.2, 1.4 and 1.8 that both planes stay under,
                    // else 2. A missing Plane B reads as 0 and never raises it. Example: highest
                    // values of 1.05 and 1.25 give 1.4.
                    if (FindColumnMax(dataSource8, "Plane A") < 1.2 && FindColumnMax(dataSource8, "Plane B") < 1.2)
                    {
                        VNormvsPathLocationChartArea.AxisY.Maximum = 1.2;
                    }
                    else if (FindColumnMax(dataSource8, "Plane A") < 1.4 && FindColumnMax(dataSource8, "Plane B") < 1.4)
                    {
                        VNormvsPathLocationChartArea.AxisY.Maximum = 1.4;
                    }
                    else if (FindColumnMax(dataSource8, "Plane A") < 1.8 && FindColumnMax(dataSource8, "Plane B") < 1.8)
                    {
                        VNormvsPathLocationChartArea.AxisY.Maximum = 1.8;
                    }
                    else
                    {
                        VNormvsPathLocationChartArea.AxisY.Maximum = 2;
                    }

                    // A 0.2 interval lines up with every bottom and top the bands above can
                    // choose.
                    VNormvsPathLocationChartArea.AxisY.Interval = 0.2;

                    // Plane B's legend entry is looked up only when it was created, since the name
                    // is absent for Single4Path.
                    myChart.Series["Plane A"].IsVisibleInLegend = true;
                    if (!SinglePathMeter)
                    {
                        myChart.Series["Plane B"].IsVisibleInLegend = true;
                    }
                    myChart.Legends.Add("NV by Path Legend");
                    myChart.Legends["NV by Path Legend"].Docking = Docking.Bottom;
                    myChart.Legends["NV by Path Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["NV by Path Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("Normalized Velocity by Path Location");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                #endregion

                #region NormalizedVOS - Chart
                // Normalized speed of sound per path: each path's VOS divided by the mean over the
                // charted paths. It is drawn as range columns running from that ratio to 1, so
                // deviations grow up or down from 1.0.
                case SLRChartType.NVbyPath:
                    Series series25 = createSeries("Normalized VOS", System.Drawing.Color.Chocolate, SeriesChartType.RangeColumn);
                    series25.YValuesPerPoint = 2;
                    series25.IsXValueIndexed = true;

                    List<double> ListVOS = new List<double>();

                    // Reads eight paths from source rows 0 to 7, or four for Single4Path. The
                    // source needs at least that many rows with a numeric "VOS", otherwise this
                    // loop throws.
                    int UpperBoundary = 8;

                    if (SinglePathMeter)
                    { UpperBoundary = 4; }

                    for (int i = 0; i < UpperBoundary; i++)
                    {
                        string columnName = "VOS";
                        ListVOS.Add(Convert.ToDouble(chartDataSource.Rows[i][columnName]));
                    }

                    // Divides each value by the list mean. Example: 1500, 1502, 1498 and 1500
                    // average to 1500 and give 1.0, 1.00133, 0.99867 and 1.0. A mean of 0 would
                    // make every ratio infinite or NaN.
                    var ListVOSAverage = ListVOS.Select(vos => vos = vos / ListVOS.Average()).ToList();
                    // Writes each ratio to the console; this does not affect the chart.
                    ListVOSAverage.ForEach(vos => Console.WriteLine(vos));

                    // YValuesPerPoint is 2, so each point carries the ratio and 1 and its column
                    // spans between them. AddY with the two-element array stores both values on
                    // one point.
                    object[] Path1Normal = new Object[] { ListVOSAverage[0], 1 };
                    object[] Path2Normal = new Object[] { ListVOSAverage[1], 1 };
                    object[] Path3Normal = new Object[] { ListVOSAverage[2], 1 };
                    object[] Path4Normal = new Object[] { ListVOSAverage[3], 1 };

                    series25.Points.AddY(Path1Normal);
                    series25.Points.AddY(Path2Normal);
                    series25.Points.AddY(Path3Normal);
                    series25.Points.AddY(Path4Normal);

                    if (!SinglePathMeter)
                    {
                        object[] Path5Normal = new Object[] { ListVOSAverage[4], 1 };
                        object[] Path6Normal = new Object[] { ListVOSAverage[5], 1 };
                        object[] Path7Normal = new Object[] { ListVOSAverage[6], 1 };
                        object[] Path8Normal = new Object[] { ListVOSAverage[7], 1 };

                        series25.Points.AddY(Path5Normal);
                        series25.Points.AddY(Path6Normal);
                        series25.Points.AddY(Path7Normal);
                        series25.Points.AddY(Path8Normal);
                    }
                    series25.LegendText = "Normalized VOS";

                    myChart.Series.Add(series25);

                    ChartArea VOSvsTimeChartArea = createChartArea();
                    myChart.ChartAreas.Add(VOSvsTimeChartArea);

                    // The Y band is the narrowest symmetric one around 1 that holds every ratio:
                    // half-widths of 0.012, 0.024, 0.06, 0.12, 0.24, 0.6 and 1.2, else -1.4 to
                    // 3.4. In the example above, 0.99867 to 1.00133 fit inside 0.988 to 1.012,
                    // drawn in steps of 0.002.
                    var MinVosValue = ListVOSAverage.Min();
                    var MaxVosValue = ListVOSAverage.Max();

                    if (0.988 < MinVosValue && MaxVosValue < 1.012)
                    {
                        VOSvsTimeChartArea.AxisY.Maximum = 1.012;
                        VOSvsTimeChartArea.AxisY.Minimum = 0.988;
                        VOSvsTimeChartArea.AxisY.Interval = 0.002;
                    }
                    else if (0.976 < MinVosValue && MaxVosValue < 1.024)
                    {
                        VOSvsTimeChartArea.AxisY.Maximum = 1.024;
                        VOSvsTimeChartArea.AxisY.Minimum = 0.976;
                        VOSvsTimeChartArea.AxisY.Interval = 0.008;
                    }
                    else if (0.94 < MinVosValue && MaxVosValue < 1.06)
                    {
                        VOSvsTimeChartArea.AxisY.Maximum = 1.06;
                        VOSvsTimeChartArea.AxisY.Minimum = 0.94;
                        VOSvsTimeChartArea.AxisY.Interval = 0.02;
                    }
                    else if (0.88 < MinVosValue && MaxVosValue < 1.12)
                    {
                        VOSvsTimeChartArea.AxisY.Maximum = 1.12;
                        VOSvsTimeChartArea.AxisY.Minimum = 0.88;
                        VOSvsTimeChartArea.AxisY.Interval = 0.06;
                    }
                    else if (0.76 < MinVosValue && MaxVosValue < 1.24)
                    {
                        VOSvsTimeChartArea.AxisY.Maximum = 1.24;
                        VOSvsTimeChartArea.AxisY.Minimum = 0.76;
                        VOSvsTimeChartArea.AxisY.Interval = 0.08;
                    }
                    else if (0.4 < MinVosValue && MaxVosValue < 1.6)
                    {
                        VOSvsTimeChartArea.AxisY.Maximum = 1.6;
                        VOSvsTimeChartArea.AxisY.Minimum = 0.4;
                        VOSvsTimeChartArea.AxisY.Interval = 0.2;
                    }
                    else if (-0.2 < MinVosValue && MaxVosValue < 2.2)
                    {
                        VOSvsTimeChartArea.AxisY.Maximum = 2.2;
                        VOSvsTimeChartArea.AxisY.Minimum = -0.2;
                        VOSvsTimeChartArea.AxisY.Interval = 0.4;
                    }
                    else
                    {
                        VOSvsTimeChartArea.AxisY.Maximum = 3.4;
                        VOSvsTimeChartArea.AxisY.Minimum = -1.4;
                        VOSvsTimeChartArea.AxisY.Interval = 0.8;
                    }

                    // A single series needs no legend entry, and no legend is added for this
                    // chart.
                    myChart.Series["Normalized VOS"].IsVisibleInLegend = false;
                    myChart.Titles.Add("Normalized VOS By Path");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                #endregion

                #region TA2 - Chart
                // Speed of sound over time, one line per path. X comes from "TIMESTAMP" and Y from
                // "PATH_VOS_PATH_1_TO_8 1" to "... 8", or only paths 1 to 4 for Single4Path. The
                // values are pulled from the source at DataBind.
                case SLRChartType.VoSVsTime:
                    Series series67 = createSeries("Path 1", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                    series67.XValueMember = "TIMESTAMP";
                    series67.YValueMembers = "PATH_VOS_PATH_1_TO_8 1";
                    series67.LegendText = "Path 1";
                    myChart.Series.Add(series67);
                    Series series68 = createSeries("Path 2", System.Drawing.Color.YellowGreen, SeriesChartType.Line);
                    series68.XValueMember = "TIMESTAMP";
                    series68.YValueMembers = "PATH_VOS_PATH_1_TO_8 2";
                    series68.LegendText = "Path 2";
                    myChart.Series.Add(series68);
                    Series series69 = createSeries("Path 3", System.Drawing.Color.Red, SeriesChartType.Line);
                    series69.XValueMember = "TIMESTAMP";
                    series69.YValueMembers = "PATH_VOS_PATH_1_TO_8 3";
                    series69.LegendText = "Path 3";
                    myChart.Series.Add(series69);
                    Series series70 = createSeries("Path 4", System.Drawing.Color.Blue, SeriesChartType.Line);
                    series70.XValueMember = "TIMESTAMP";
                    series70.YValueMembers = "PATH_VOS_PATH_1_TO_8 4";
                    series70.LegendText = "Path 4";
                    myChart.Series.Add(series70);

                    // Paths 5 to 8 are added only for layouts other than Single4Path. Their
                    // columns must then exist in the source when DataBind runs.
                    if (!SinglePathMeter)
                    {
                        Series series71 = createSeries("Path 5", System.Drawing.Color.Orange, SeriesChartType.Line);
                        series71.XValueMember = "TIMESTAMP";
                        series71.YValueMembers = "PATH_VOS_PATH_1_TO_8 5";
                        series71.LegendText = "Path 5";
                        myChart.Series.Add(series71);
                        Series series72 = createSeries("Path 6", System.Drawing.Color.Purple, SeriesChartType.Line);
                        series72.XValueMember = "TIMESTAMP";
                        series72.YValueMembers = "PATH_VOS_PATH_1_TO_8 6";
                        series72.LegendText = "Path 6";
                        myChart.Series.Add(series72);
                        Series series73 = createSeries("Path 7", System.Drawing.Color.Green, SeriesChartType.Line);
                        series73.XValueMember = "TIMESTAMP";
                        series73.YValueMembers = "PATH_VOS_PATH_1_TO_8 7";
                        series73.LegendText = "Path 7";
                        myChart.Series.Add(series73);
                        Series series74 = createSeries("Path 8", System.Drawing.Color.Brown, SeriesChartType.Line);
                        series74.XValueMember = "TIMESTAMP";
                        series74.YValueMembers = "PATH_VOS_PATH_1_TO_8 8";
                        series74.LegendText = "Path 8";
                        myChart.Series.Add(series74);
                    }

                    ChartArea VOSvsTimeChartArea2 = createChartArea();
                    // Time labels show hours, minutes and seconds of the X values read from
                    // "TIMESTAMP".
                    VOSvsTimeChartArea2.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(VOSvsTimeChartArea2);

                    // Extremes across all paths start from path 1's first row, then take each path
                    // column's maximum and minimum for paths 1 to NumPaths - 1. A path column
                    // absent from the source, as with four-path data, reads as 0 and joins the
                    // extremes. An empty source throws here because Rows[0] is read directly.
                    double maxVoS = Convert.ToDouble(chartDataSource.Rows[0]["PATH_VOS_PATH_1_TO_8 1"]);
                    double minVoS = Convert.ToDouble(chartDataSource.Rows[0]["PATH_VOS_PATH_1_TO_8 1"]);
                    for (long p = 1; p < NumPaths; p++)
                    {
                        double thisMax = FindColumnMax(chartDataSource, "PATH_VOS_PATH_1_TO_8 " + p.ToString());
                        double thisMin = FindColumnMin(chartDataSource, "PATH_VOS_PATH_1_TO_8 " + p.ToString());
                        if (thisMax > maxVoS)
                        {
                            maxVoS = thisMax;
                        }
                        if (thisMin < minVoS)
                        {
                            minVoS = thisMin;
                        }
                    }

                    // Span comes from the data range, placement from its midpoint. Example: VOS
                    // from 1495 to 1502 is a range of 7, so the scale is 10 with steps of 2.
                    // getChartMin of the midpoint 1498.5 gives 1494, so the axis runs from 1494 to
                    // 1504.
                    double chartScale2 = getChartScale(SLRChartType.VoSVsTime, maxVoS - minVoS);
                    VOSvsTimeChartArea2.AxisY.Minimum = getChartMin(chartScale2, (minVoS + maxVoS) / 2);
                    VOSvsTimeChartArea2.AxisY.Maximum = VOSvsTimeChartArea2.AxisY.Minimum + chartScale2;
                    VOSvsTimeChartArea2.AxisY.Interval = chartScale2 / 5;

                    myChart.Titles.Add("VOS");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    // Legend entries for paths 1 to 4 always exist. Paths 5 to 8 are looked up
                    // only inside the same test that created them.
                    myChart.Series["Path 1"].IsVisibleInLegend = true;
                    myChart.Series["Path 2"].IsVisibleInLegend = true;
                    myChart.Series["Path 3"].IsVisibleInLegend = true;
                    myChart.Series["Path 4"].IsVisibleInLegend = true;

                    if (!SinglePathMeter)
                    {
                        myChart.Series["Path 5"].IsVisibleInLegend = true;
                        myChart.Series["Path 6"].IsVisibleInLegend = true;
                        myChart.Series["Path 7"].IsVisibleInLegend = true;
                        myChart.Series["Path 8"].IsVisibleInLegend = true;
                    }

                    // With eight lines, this legend is docked on the right inside the plot instead
                    // of at the bottom.
                    myChart.Legends.Add("VOS Legend");
                    myChart.Legends["VOS Legend"].Docking = Docking.Right;
                    myChart.Legends["VOS Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["VOS Legend"].Alignment = StringAlignment.Center;
                    break;
                // Percent good over time per path, on a fixed 0 to 100 Y axis, so no range is
                // derived from the data.
                case SLRChartType.PercentGoodVsTime:
                    Series series75 = createSeries("Path 1", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                    series75.XValueMember = "TIMESTAMP";
                    series75.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 1";
                    series75.LegendText = "Path 1";
                    myChart.Series.Add(series75);
                    Series series76 = createSeries("Path 2", System.Drawing.Color.YellowGreen, SeriesChartType.Line);
                    series76.XValueMember = "TIMESTAMP";
                    series76.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 2";
                    series76.LegendText = "Path 2";
                    myChart.Series.Add(series76);
                    Series series77 = createSeries("Path 3", System.Drawing.Color.Red, SeriesChartType.Line);
                    series77.XValueMember = "TIMESTAMP";
                    series77.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 3";
                    series77.LegendText = "Path 3";
                    myChart.Series.Add(series77);
                    Series series78 = createSeries("Path 4", System.Drawing.Color.Blue, SeriesChartType.Line);
                    series78.XValueMember = "TIMESTAMP";
                    series78.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 4";
                    series78.LegendText = "Path 4";
                    myChart.Series.Add(series78);

                    if (!SinglePathMeter)
                    {
                        Series series79 = createSeries("Path 5", System.Drawing.Color.Orange, SeriesChartType.Line);
                        series79.XValueMember = "TIMESTAMP";
                        series79.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 5";
                        series79.LegendText = "Path 5";
                        myChart.Series.Add(series79);
                        Series series80 = createSeries("Path 6", System.Drawing.Color.Purple, SeriesChartType.Line);
                        series80.XValueMember = "TIMESTAMP";
                        series80.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 6";
                        series80.LegendText = "Path 6";
                        myChart.Series.Add(series80);
                        Series series81 = createSeries("Path 7", System.Drawing.Color.Green, SeriesChartType.Line);
                        series81.XValueMember = "TIMESTAMP";
                        series81.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 7";
                        series81.LegendText = "Path 7";
                        myChart.Series.Add(series81);
                        Series series82 = createSeries("Path 8", System.Drawing.Color.Brown, SeriesChartType.Line);
                        series82.XValueMember = "TIMESTAMP";
                        series82.YValueMembers = "PATH_PERCENT_GOOD_PATH_1_TO_8 8";
                        series82.LegendText = "Path 8";
                        myChart.Series.Add(series82);
                    }

                    ChartArea PercentGoodVsTimeChartArea = createChartArea();

                    PercentGoodVsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(PercentGoodVsTimeChartArea);

                    PercentGoodVsTimeChartArea.AxisY.Maximum = 100;
                    PercentGoodVsTimeChartArea.AxisY.Minimum = 0;

                    myChart.Titles.Add("Percent Good");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Series["Path 1"].IsVisibleInLegend = true;
                    myChart.Series["Path 2"].IsVisibleInLegend = true;
                    myChart.Series["Path 3"].IsVisibleInLegend = true;
                    myChart.Series["Path 4"].IsVisibleInLegend = true;

                    if (!SinglePathMeter)
                    {
                        myChart.Series["Path 5"].IsVisibleInLegend = true;
                        myChart.Series["Path 6"].IsVisibleInLegend = true;
                        myChart.Series["Path 7"].IsVisibleInLegend = true;
                        myChart.Series["Path 8"].IsVisibleInLegend = true;
                    }

                    myChart.Legends.Add("Percent Good Legend");
                    myChart.Legends["Percent Good Legend"].Docking = Docking.Right;
                    myChart.Legends["Percent Good Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["Percent Good Legend"].Alignment = StringAlignment.Center;
                    break;
                // Gain up over time per path. Unlike the VOS chart, its Y range comes from fixed
                // percentages of the extremes.
                case SLRChartType.GainUpVsTime:
                    Series series83 = createSeries("Path 1 Up", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                    series83.XValueMember = "TIMESTAMP";
                    series83.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 1";
                    series83.LegendText = "Path 1 Up";
                    myChart.Series.Add(series83);
                    Series series84 = createSeries("Path 2 Up", System.Drawing.Color.YellowGreen, SeriesChartType.Line);
                    series84.XValueMember = "TIMESTAMP";
                    series84.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 2";
                    series84.LegendText = "Path 2 Up";
                    myChart.Series.Add(series84);
                    Series series85 = createSeries("Path 3 Up", System.Drawing.Color.Red, SeriesChartType.Line);
                    series85.XValueMember = "TIMESTAMP";
                    series85.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 3";
                    series85.LegendText = "Path 3 Up";
                    myChart.Series.Add(series85);
                    Series series86 = createSeries("Path 4 Up", System.Drawing.Color.Blue, SeriesChartType.Line);
                    series86.XValueMember = "TIMESTAMP";
                    series86.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 4";
                    series86.LegendText = "Path 4 Up";
                    myChart.Series.Add(series86);

                    if (!SinglePathMeter)
                    {
                        Series series87 = createSeries("Path 5 Up", System.Drawing.Color.Orange, SeriesChartType.Line);
                        series87.XValueMember = "TIMESTAMP";
                        series87.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 5";
                        series87.LegendText = "Path 5 Up";
                        myChart.Series.Add(series87);
                        Series series88 = createSeries("Path 6 Up", System.Drawing.Color.Purple, SeriesChartType.Line);
                        series88.XValueMember = "TIMESTAMP";
                        series88.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 6";
                        series88.LegendText = "Path 6 Up";
                        myChart.Series.Add(series88);
                        Series series89 = createSeries("Path 7 Up", System.Drawing.Color.Green, SeriesChartType.Line);
                        series89.XValueMember = "TIMESTAMP";
                        series89.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 7";
                        series89.LegendText = "Path 7 Up";
                        myChart.Series.Add(series89);
                        Series series90 = createSeries("Path 8 Up", System.Drawing.Color.Brown, SeriesChartType.Line);
                        series90.XValueMember = "TIMESTAMP";
                        series90.YValueMembers = "PATH_GAIN_UP_PATH_1_TO_8 8";
                        series90.LegendText = "Path 8 Up";
                        myChart.Series.Add(series90);

                        // Legend flags for paths 5 to 8 are set inside the block that creates
                        // those series, because the names do not exist otherwise.
                        myChart.Series["Path 5 Up"].IsVisibleInLegend = true;
                        myChart.Series["Path 6 Up"].IsVisibleInLegend = true;
                        myChart.Series["Path 7 Up"].IsVisibleInLegend = true;
                        myChart.Series["Path 8 Up"].IsVisibleInLegend = true;
                    }

                    ChartArea GainUpVsTimeChartArea = createChartArea();

                    GainUpVsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(GainUpVsTimeChartArea);

                    // Same path scan as the VOS chart. A path without a column reads as 0 and can
                    // pull minGainUp to 0, which then gives an axis bottom of 0.
                    double maxGainUp = Convert.ToDouble(chartDataSource.Rows[0]["PATH_GAIN_UP_PATH_1_TO_8 1"]);
                    double minGainUp = Convert.ToDouble(chartDataSource.Rows[0]["PATH_GAIN_UP_PATH_1_TO_8 1"]);
                    for (long p = 1; p < NumPaths; p++)
                    {
                        double thisMax = FindColumnMax(chartDataSource, "PATH_GAIN_UP_PATH_1_TO_8 " + p.ToString());
                        double thisMin = FindColumnMin(chartDataSource, "PATH_GAIN_UP_PATH_1_TO_8 " + p.ToString());
                        if (thisMax > maxGainUp)
                        {
                            maxGainUp = thisMax;
                        }
                        if (thisMin < minGainUp)
                        {
                            minGainUp = thisMin;
                        }
                    }

                    // The axis runs from 95% of the lowest gain to 105% of the highest, each
                    // rounded to a whole number, in five equal steps. Example: gains 32 to 48 give
                    // 30.4 -> 30 and 50.4 -> 50, so 30 to 50 in steps of 4. Math.Round rounds
                    // halves to even, so 28.5 becomes 28.
                    GainUpVsTimeChartArea.AxisY.Minimum = Math.Round(minGainUp * 0.95);
                    GainUpVsTimeChartArea.AxisY.Maximum = Math.Round(maxGainUp * 1.05);

                    double gainUpScale = GainUpVsTimeChartArea.AxisY.Maximum - GainUpVsTimeChartArea.AxisY.Minimum;
                    GainUpVsTimeChartArea.AxisY.Interval = gainUpScale / 5;

                    myChart.Titles.Add("Gain Up");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Series["Path 1 Up"].IsVisibleInLegend = true;
                    myChart.Series["Path 2 Up"].IsVisibleInLegend = true;
                    myChart.Series["Path 3 Up"].IsVisibleInLegend = true;
                    myChart.Series["Path 4 Up"].IsVisibleInLegend = true;

                    myChart.Legends.Add("Gain Legend");
                    myChart.Legends["Gain Legend"].Docking = Docking.Right;
                    myChart.Legends["Gain Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["Gain Legend"].Alignment = StringAlignment.Center;
                    break;
                // Gain down over time per path, built the same way as gain up. Legend texts say
                // "Dn" while the series names end in "Down", and the legend flags are set by
                // series name.
                case SLRChartType.GainDownVsTime:
                    Series series91 = createSeries("Path 1 Down", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                    series91.XValueMember = "TIMESTAMP";
                    series91.YValueMembers = "PATH_GAIN_DOWN_PATH_1_TO_8 1";
                    series91.LegendText = "Path 1 Dn";
                    myChart.Series.Add(series91);
                    Series series92 = createSeries("Path 2 Down", System.Drawing.Color.YellowGreen, SeriesChartType.Line);
                    series92.XValueMember = "TIMESTAMP";
                    series92.YValueMembers = "PATH_GAIN_DOWN_PATH_1_TO_8 2";
                    series92.LegendText = "Path 2 Dn";
                    myChart.Series.Add(series92);
                    Series series93 = createSeries("Path 3 Down", System.Drawing.Color.Red, SeriesChartType.Line);
                    series93.XValueMember = "TIMESTAMP";
                    series93.YValueMembers = "PATH_GAIN_DOWN_PATH_1_TO_8 3";
                    series93.LegendText = "Path 3 Dn";
                    myChart.Series.Add(series93);
                    Series series94 = createSeries("Path 4 Down", System.Drawing.Color.Blue, SeriesChartType.Line);
                    series94.XValueMember = "TIMESTAMP";
                    series94.YValueMembers = "PATH_GAIN_DOWN_PATH_1_TO_8 4";
                    series94.LegendText = "Path 4 Dn";
                    myChart.Series.Add(series94);

                    if (!SinglePathMeter)
                    {
                        Series series95 = createSeries("Path 5 Down", System.Drawing.Color.Orange, SeriesChartType.Line);
                        series95.XValueMember = "TIMESTAMP";
                        series95.YValueMembers = "PATH_GAIN_DOWN_PATH_1_TO_8 5";
                        series95.LegendText = "Path 5 Dn";
                        myChart.Series.Add(series95);
                        Series series96 = createSeries("Path 6 Down", System.Drawing.Color.Purple, SeriesChartType.Line);
                        series96.XValueMember = "TIMESTAMP";
                        series96.YValueMembers = "PATH_GAIN_DOWN_PATH_1_TO_8 6";
                        series96.LegendText = "Path 6 Dn";
                        myChart.Series.Add(series96);
                        Series series97 = createSeries("Path 7 Down", System.Drawing.Color.Green, SeriesChartType.Line);
                        series97.XValueMember = "TIMESTAMP";
                        series97.YValueMembers = "PATH_GAIN_DOWN_PATH_1_TO_8 7";
                        series97.LegendText = "Path 7 Dn";
                        myChart.Series.Add(series97);
                        Series series98 = createSeries("Path 8 Down", System.Drawing.Color.Brown, SeriesChartType.Line);
                        series98.XValueMember = "TIMESTAMP";
                        series98.YValueMembers = "PATH_GAIN_DOWN_PATH_1_TO_8 8";
                        series98.LegendText = "Path 8 Dn";
                        myChart.Series.Add(series98);

                        myChart.Series["Path 5 Down"].IsVisibleInLegend = true;
                        myChart.Series["Path 6 Down"].IsVisibleInLegend = true;
                        myChart.Series["Path 7 Down"].IsVisibleInLegend = true;
                        myChart.Series["Path 8 Down"].IsVisibleInLegend = true;
                    }

                    ChartArea GainDownVsTimeChartArea = createChartArea();

                    GainDownVsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(GainDownVsTimeChartArea);

                    double maxGainDn = Convert.ToDouble(chartDataSource.Rows[0]["PATH_GAIN_DOWN_PATH_1_TO_8 1"]);
                    double minGainDn = Convert.ToDouble(chartDataSource.Rows[0]["PATH_GAIN_DOWN_PATH_1_TO_8 1"]);
                    for (long p = 1; p < NumPaths; p++)
                    {
                        double thisMax = FindColumnMax(chartDataSource, "PATH_GAIN_DOWN_PATH_1_TO_8 " + p.ToString());
                        double thisMin = FindColumnMin(chartDataSource, "PATH_GAIN_DOWN_PATH_1_TO_8 " + p.ToString());
                        if (thisMax > maxGainDn)
                        {
                            maxGainDn = thisMax;
                        }
                        if (thisMin < minGainDn)
                        {
                            minGainDn = thisMin;
                        }
                    }

                    // Same rounded 95%/105% band as gain up. Example: 40 to 60 gives 38 to 63 in
                    // steps of 5.
                    GainDownVsTimeChartArea.AxisY.Minimum = Math.Round(minGainDn * 0.95);
                    GainDownVsTimeChartArea.AxisY.Maximum = Math.Round(maxGainDn * 1.05);

                    double gainDnScale = GainDownVsTimeChartArea.AxisY.Maximum - GainDownVsTimeChartArea.AxisY.Minimum;
                    GainDownVsTimeChartArea.AxisY.Interval = gainDnScale / 5;

                    myChart.Titles.Add("Gain Down");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Series["Path 1 Down"].IsVisibleInLegend = true;
                    myChart.Series["Path 2 Down"].IsVisibleInLegend = true;
                    myChart.Series["Path 3 Down"].IsVisibleInLegend = true;
                    myChart.Series["Path 4 Down"].IsVisibleInLegend = true;

                    myChart.Legends.Add("Gain Legend");
                    myChart.Legends["Gain Legend"].Docking = Docking.Right;
                    myChart.Legends["Gain Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["Gain Legend"].Alignment = StringAlignment.Center;
                    break;
                // Normalized velocity over time per path. getChartScale offers only two spans
                // here, 0.2 or 0.5.
                case SLRChartType.NVVsTime:
                    Series series99 = createSeries("Path 1", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                    series99.XValueMember = "TIMESTAMP";
                    series99.YValueMembers = "PATH_VNORM_PATH_1_TO_8 1";
                    series99.LegendText = "Path 1";
                    myChart.Series.Add(series99);
                    Series series100 = createSeries("Path 2", System.Drawing.Color.YellowGreen, SeriesChartType.Line);
                    series100.XValueMember = "TIMESTAMP";
                    series100.YValueMembers = "PATH_VNORM_PATH_1_TO_8 2";
                    series100.LegendText = "Path 2";
                    myChart.Series.Add(series100);
                    Series series101 = createSeries("Path 3", System.Drawing.Color.Red, SeriesChartType.Line);
                    series101.XValueMember = "TIMESTAMP";
                    series101.YValueMembers = "PATH_VNORM_PATH_1_TO_8 3";
                    series101.LegendText = "Path 3";
                    myChart.Series.Add(series101);
                    Series series102 = createSeries("Path 4", System.Drawing.Color.Blue, SeriesChartType.Line);
                    series102.XValueMember = "TIMESTAMP";
                    series102.YValueMembers = "PATH_VNORM_PATH_1_TO_8 4";
                    series102.LegendText = "Path 4";
                    myChart.Series.Add(series102);

                    if (!SinglePathMeter)
                    {
                        Series series103 = createSeries("Path 5", System.Drawing.Color.Orange, SeriesChartType.Line);
                        series103.XValueMember = "TIMESTAMP";
                        series103.YValueMembers = "PATH_VNORM_PATH_1_TO_8 5";
                        series103.LegendText = "Path 5";
                        myChart.Series.Add(series103);
                        Series series104 = createSeries("Path 6", System.Drawing.Color.Purple, SeriesChartType.Line);
                        series104.XValueMember = "TIMESTAMP";
                        series104.YValueMembers = "PATH_VNORM_PATH_1_TO_8 6";
                        series104.LegendText = "Path 6";
                        myChart.Series.Add(series104);
                        Series series105 = createSeries("Path 7", System.Drawing.Color.Green, SeriesChartType.Line);
                        series105.XValueMember = "TIMESTAMP";
                        series105.YValueMembers = "PATH_VNORM_PATH_1_TO_8 7";
                        series105.LegendText = "Path 7";
                        myChart.Series.Add(series105);
                        Series series106 = createSeries("Path 8", System.Drawing.Color.Brown, SeriesChartType.Line);
                        series106.XValueMember = "TIMESTAMP";
                        series106.YValueMembers = "PATH_VNORM_PATH_1_TO_8 8";
                        series106.LegendText = "Path 8";
                        myChart.Series.Add(series106);

                        myChart.Series["Path 5"].IsVisibleInLegend = true;
                        myChart.Series["Path 6"].IsVisibleInLegend = true;
                        myChart.Series["Path 7"].IsVisibleInLegend = true;
                        myChart.Series["Path 8"].IsVisibleInLegend = true;
                    }

                    ChartArea NVvsTimeChartArea = createChartArea();

                    NVvsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(NVvsTimeChartArea);

                    // Same path scan as the other time charts, so missing path columns count as 0
                    // in the extremes.
                    double maxNV = Convert.ToDouble(chartDataSource.Rows[0]["PATH_VNORM_PATH_1_TO_8 1"]);
                    double minNV = Convert.ToDouble(chartDataSource.Rows[0]["PATH_VNORM_PATH_1_TO_8 1"]);
                    for (long p = 1; p < NumPaths; p++)
                    {
                        double thisMax = FindColumnMax(chartDataSource, "PATH_VNORM_PATH_1_TO_8 " + p.ToString());
                        double thisMin = FindColumnMin(chartDataSource, "PATH_VNORM_PATH_1_TO_8 " + p.ToString());
                        if (thisMax > maxNV)
                        {
                            maxNV = thisMax;
                        }
                        if (thisMin < minNV)
                        {
                            minNV = thisMin;
                        }
                    }

                    // Example: V norm from 0.92 to 1.05 is a range of 0.13, so the scale is 0.2
                    // with steps of 0.04. The midpoint 0.985 gives 0.985 / 0.04 + 0.5 = 25.125,
                    // which rounds to 25; minus 3 is 22, so the axis runs from 0.88 to 1.08.
                    double chartScale3 = getChartScale(SLRChartType.NVVsTime, maxNV - minNV);
                    NVvsTimeChartArea.AxisY.Minimum = getChartMin(chartScale3, (minNV + maxNV) / 2);
                    NVvsTimeChartArea.AxisY.Maximum = NVvsTimeChartArea.AxisY.Minimum + chartScale3;
                    NVvsTimeChartArea.AxisY.Interval = chartScale3 / 5;

                    myChart.Titles.Add("V Norm");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Series["Path 1"].IsVisibleInLegend = true;
                    myChart.Series["Path 2"].IsVisibleInLegend = true;
                    myChart.Series["Path 3"].IsVisibleInLegend = true;
                    myChart.Series["Path 4"].IsVisibleInLegend = true;

                    myChart.Legends.Add("V Norm Legend");
                    myChart.Legends["V Norm Legend"].Docking = Docking.Right;
                    myChart.Legends["V Norm Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["V Norm Legend"].Alignment = StringAlignment.Center;
                    break;
                // SNR up over time per path, ranged by the SNR spans of 100 to 2000 from
                // getChartScale.
                case SLRChartType.SNRUpVsTime:
                    Series series107 = createSeries("Path 1", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                    series107.XValueMember = "TIMESTAMP";
                    series107.YValueMembers = "PATH_SNR_UP_PATH_1_TO_8 1";
                    series107.LegendText = "Path 1";
                    myChart.Series.Add(series107);
                    Series series108 = createSeries("Path 2", System.Drawing.Color.YellowGreen, SeriesChartType.Line);
                    series108.XValueMember = "TIMESTAMP";
                    series108.YValueMembers = "PATH_SNR_UP_PATH_1_TO_8 2";
                    series108.LegendText = "Path 2";
                    myChart.Series.Add(series108);
                    Series series109 = createSeries("Path 3", System.Drawing.Color.Red, SeriesChartType.Line);
                    series109.XValueMember = "TIMESTAMP";
                    series109.YValueMembers = "PATH_SNR_UP_PATH_1_TO_8 3";
                    series109.LegendText = "Path 3";
                    myChart.Series.Add(series109);
                    Series series110 = createSeries("Path 4", System.Drawing.Color.Blue, SeriesChartType.Line);
                    series110.XValueMember = "TIMESTAMP";
                    series110.YValueMembers = "PATH_SNR_UP_PATH_1_TO_8 4";
                    series110.LegendText = "Path 4";
                    myChart.Series.Add(series110);

                    if (!SinglePathMeter)
                    {
                        Series series111 = createSeries("Path 5", System.Drawing.Color.Orange, SeriesChartType.Line);
                        series111.XValueMember = "TIMESTAMP";
                        series111.YValueMembers = "PATH_SNR_UP_PATH_1_TO_8 5";
                        series111.LegendText = "Path 5";
                        myChart.Series.Add(series111);
                        Series series112 = createSeries("Path 6", System.Drawing.Color.Purple, SeriesChartType.Line);
                        series112.XValueMember = "TIMESTAMP";
                        series112.YValueMembers = "PATH_SNR_UP_PATH_1_TO_8 6";
                        series112.LegendText = "Path 6";
                        myChart.Series.Add(series112);
                        Series series113 = createSeries("Path 7", System.Drawing.Color.Green, SeriesChartType.Line);
                        series113.XValueMember = "TIMESTAMP";
                        series113.YValueMembers = "PATH_SNR_UP_PATH_1_TO_8 7";
                        series113.LegendText = "Path 7";
                        myChart.Series.Add(series113);
                        Series series114 = createSeries("Path 8", System.Drawing.Color.Brown, SeriesChartType.Line);
                        series114.XValueMember = "TIMESTAMP";
                        series114.YValueMembers = "PATH_SNR_UP_PATH_1_TO_8 8";
                        series114.LegendText = "Path 8";
                        myChart.Series.Add(series114);

                        myChart.Series["Path 5"].IsVisibleInLegend = true;
                        myChart.Series["Path 6"].IsVisibleInLegend = true;
                        myChart.Series["Path 7"].IsVisibleInLegend = true;
                        myChart.Series["Path 8"].IsVisibleInLegend = true;
                    }

                    ChartArea SNRUpVsTimeChartArea = createChartArea();

                    SNRUpVsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(SNRUpVsTimeChartArea);

                    // Extremes across paths 1 to NumPaths - 1 start from path 1's first row, so an
                    // empty source throws here.
                    double maxSNRUp = Convert.ToDouble(chartDataSource.Rows[0]["PATH_SNR_UP_PATH_1_TO_8 1"]);
                    double minSNRUp = Convert.ToDouble(chartDataSource.Rows[0]["PATH_SNR_UP_PATH_1_TO_8 1"]);
                    for (long p = 1; p < NumPaths; p++)
                    {
                        double thisMax = FindColumnMax(chartDataSource, "PATH_SNR_UP_PATH_1_TO_8 " + p.ToString());
                        double thisMin = FindColumnMin(chartDataSource, "PATH_SNR_UP_PATH_1_TO_8 " + p.ToString());
                        if (thisMax > maxSNRUp)
                        {
                            maxSNRUp = thisMax;
                        }
                        if (thisMin < minSNRUp)
                        {
                            minSNRUp = thisMin;
                        }
                    }

                    // Example: SNR from 900 to 1150 has a range of 250, so the scale is 500 with
                    // steps of 100. The midpoint 1025 gives 10.25 + 0.5 = 10.75, which rounds to
                    // 11; minus 3 is 8, so the axis runs from 800 to 1300.
                    double chartScale7 = getChartScale(SLRChartType.SNRUpVsTime, maxSNRUp - minSNRUp);
                    SNRUpVsTimeChartArea.AxisY.Minimum = getChartMin(chartScale7, (minSNRUp + maxSNRUp) / 2);
                    SNRUpVsTimeChartArea.AxisY.Maximum = SNRUpVsTimeChartArea.AxisY.Minimum + chartScale7;
                    SNRUpVsTimeChartArea.AxisY.Interval = chartScale7 / 5;

                    myChart.Titles.Add("SNR Up");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Series["Path 1"].IsVisibleInLegend = true;
                    myChart.Series["Path 2"].IsVisibleInLegend = true;
                    myChart.Series["Path 3"].IsVisibleInLegend = true;
                    myChart.Series["Path 4"].IsVisibleInLegend = true;

                    myChart.Legends.Add("SNR Legend");
                    myChart.Legends["SNR Legend"].Docking = Docking.Right;
                    myChart.Legends["SNR Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["SNR Legend"].Alignment = StringAlignment.Center;
                    break;
                // SNR down over time, built like SNR up but reading the PATH_SNR_DOWN columns.
                case SLRChartType.SNRDownVsTime:
                    Series series115 = createSeries("Path 1", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                    series115.XValueMember = "TIMESTAMP";
                    series115.YValueMembers = "PATH_SNR_DOWN_PATH_1_TO_8 1";
                    series115.LegendText = "Path 1";
                    myChart.Series.Add(series115);
                    Series series116 = createSeries("Path 2", System.Drawing.Color.YellowGreen, SeriesChartType.Line);
                    series116.XValueMember = "TIMESTAMP";
                    series116.YValueMembers = "PATH_SNR_DOWN_PATH_1_TO_8 2";
                    series116.LegendText = "Path 2";
                    myChart.Series.Add(series116);
                    Series series117 = createSeries("Path 3", System.Drawing.Color.Red, SeriesChartType.Line);
                    series117.XValueMember = "TIMESTAMP";
                    series117.YValueMembers = "PATH_SNR_DOWN_PATH_1_TO_8 3";
                    series117.LegendText = "Path 3";
                    myChart.Series.Add(series117);
                    Series series118 = createSeries("Path 4", System.Drawing.Color.Blue, SeriesChartType.Line);
                    series118.XValueMember = "TIMESTAMP";
                    series118.YValueMembers = "PATH_SNR_DOWN_PATH_1_TO_8 4";
                    series118.LegendText = "Path 4";
                    myChart.Series.Add(series118);

                    if (!SinglePathMeter)
                    {
                        Series series119 = createSeries("Path 5", System.Drawing.Color.Orange, SeriesChartType.Line);
                        series119.XValueMember = "TIMESTAMP";
                        series119.YValueMembers = "PATH_SNR_DOWN_PATH_1_TO_8 5";
                        series119.LegendText = "Path 5";
                        myChart.Series.Add(series119);
                        Series series120 = createSeries("Path 6", System.Drawing.Color.Purple, SeriesChartType.Line);
                        series120.XValueMember = "TIMESTAMP";
                        series120.YValueMembers = "PATH_SNR_DOWN_PATH_1_TO_8 6";
                        series120.LegendText = "Path 6";
                        myChart.Series.Add(series120);
                        Series series121 = createSeries("Path 7", System.Drawing.Color.Green, SeriesChartType.Line);
                        series121.XValueMember = "TIMESTAMP";
                        series121.YValueMembers = "PATH_SNR_DOWN_PATH_1_TO_8 7";
                        series121.LegendText = "Path 7";
                        myChart.Series.Add(series121);
                        Series series122 = createSeries("Path 8", System.Drawing.Color.Brown, SeriesChartType.Line);
                        series122.XValueMember = "TIMESTAMP";
                        series122.YValueMembers = "PATH_SNR_DOWN_PATH_1_TO_8 8";
                        series122.LegendText = "Path 8";
                        myChart.Series.Add(series122);

                        myChart.Series["Path 5"].IsVisibleInLegend = true;
                        myChart.Series["Path 6"].IsVisibleInLegend = true;
                        myChart.Series["Path 7"].IsVisibleInLegend = true;
                        myChart.Series["Path 8"].IsVisibleInLegend = true;
                    }

                    ChartArea SNRDownVsTimeChartArea = createChartArea();

                    SNRDownVsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(SNRDownVsTimeChartArea);

                    double maxSNRDn = Convert.ToDouble(chartDataSource.Rows[0]["PATH_SNR_DOWN_PATH_1_TO_8 1"]);
                    double minSNRDn = Convert.ToDouble(chartDataSource.Rows[0]["PATH_SNR_DOWN_PATH_1_TO_8 1"]);
                    for (long p = 1; p < NumPaths; p++)
                    {
                        double thisMax = FindColumnMax(chartDataSource, "PATH_SNR_DOWN_PATH_1_TO_8 " + p.ToString());
                        double thisMin = FindColumnMin(chartDataSource, "PATH_SNR_DOWN_PATH_1_TO_8 " + p.ToString());
                        if (thisMax > maxSNRDn)
                        {
                            maxSNRDn = thisMax;
                        }
                        if (thisMin < minSNRDn)
                        {
                            minSNRDn = thisMin;
                        }
                    }

                    // Same placement as SNR up. A flat signal with range 0 still gets an axis 100
                    // wide, the smallest span in the SNR ladder.
                    double chartScale8 = getChartScale(SLRChartType.SNRDownVsTime, maxSNRDn - minSNRDn);
                    SNRDownVsTimeChartArea.AxisY.Minimum = getChartMin(chartScale8, (minSNRDn + maxSNRDn) / 2);
                    SNRDownVsTimeChartArea.AxisY.Maximum = SNRDownVsTimeChartArea.AxisY.Minimum + chartScale8;
                    SNRDownVsTimeChartArea.AxisY.Interval = chartScale8 / 5;

                    myChart.Titles.Add("SNR Down");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Series["Path 1"].IsVisibleInLegend = true;
                    myChart.Series["Path 2"].IsVisibleInLegend = true;
                    myChart.Series["Path 3"].IsVisibleInLegend = true;
                    myChart.Series["Path 4"].IsVisibleInLegend = true;

                    myChart.Legends.Add("SNR Legend");
                    myChart.Legends["SNR Legend"].Docking = Docking.Right;
                    myChart.Legends["SNR Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["SNR Legend"].Alignment = StringAlignment.Center;
                    break;
                // Relative spread per path over time. For each source row it takes the standard
                // deviation of path delta-T (the square root of its variance column) as a
                // percentage of the absolute delta-T. The results go into a derived table that
                // becomes the data source.
                case SLRChartType.StDevVsTime:
                    int i123 = 0;
                    DataTable dataSource19 = new DataTable();
                    myChart.DataSource = dataSource19;
                    dataSource19.Columns.Add("Path 1", typeof(double));
                    dataSource19.Columns.Add("Path 2", typeof(double));
                    dataSource19.Columns.Add("Path 3", typeof(double));
                    dataSource19.Columns.Add("Path 4", typeof(double));
                    dataSource19.Columns.Add("Path 5", typeof(double));
                    dataSource19.Columns.Add("Path 6", typeof(double));
                    dataSource19.Columns.Add("Path 7", typeof(double));
                    dataSource19.Columns.Add("Path 8", typeof(double));
                    dataSource19.Columns.Add("Timestamp", typeof(DateTime));

                    // Builds one derived row per source row and keeps its timestamp, so the X axis
                    // matches the other time charts.
                    foreach (DataRow row in chartDataSource.Rows)
                    {
                        DataRow thisRow = dataSource19.NewRow();
                        double a123 = Math.Sqrt(Convert.ToDouble(row["PATH_DELTAT_VARIANCE_PATH_1_TO_8 1"]));
                        double b123 = Math.Abs(Convert.ToDouble(row["PATH_DELTAT_PATH_1_TO_8 1"]));
                        // Paths 1 to NumPaths - 1 are computed for every meter type. The source
                        // therefore needs both delta-T columns for paths 1 to 8 even for a
                        // four-path meter; a missing column throws here because these reads are
                        // not guarded.
                        for (i123 = 1; i123 < NumPaths; i123++)
                        {
                            a123 = Math.Sqrt(Convert.ToDouble(row["PATH_DELTAT_VARIANCE_PATH_1_TO_8 " + i123.ToString()]));
                            b123 = Math.Abs(Convert.ToDouble(row["PATH_DELTAT_PATH_1_TO_8 " + i123.ToString()]));

                            // Percentage = 100 * sqrt(variance) / |deltaT|. Example: variance
                            // 0.0004 and deltaT -2 give 100 * 0.02 / 2 = 1. A zero deltaT is
                            // charted as 100 rather than dividing by zero. A negative variance
                            // makes Math.Sqrt return NaN.
                            if (b123 > 0)
                            {
                                thisRow["Path " + i123.ToString()] = 100 * a123 / b123;
                            }
                            else
                            {
                                thisRow["Path " + i123.ToString()] = 100;
                            }
                        }
                        // Copies the source time so derived rows line up with the original samples
                        // on the HH:mm:ss axis.
                        thisRow["Timestamp"] = row["TIMESTAMP"];
                        dataSource19.Rows.Add(thisRow);
                    }

                    // These series bind to the derived "Path n" and "Timestamp" columns, not to
                    // the source's column names.
                    Series series107a = createSeries("Path 1", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                    series107a.XValueMember = "Timestamp";
                    series107a.YValueMembers = "Path 1";
                    series107a.LegendText = "Path 1";
                    myChart.Series.Add(series107a);
                    Series series108a = createSeries("Path 2", System.Drawing.Color.YellowGreen, SeriesChartType.Line);
                    series108a.XValueMember = "Timestamp";
                    series108a.YValueMembers = "Path 2";
                    series108a.LegendText = "Path 2";
                    myChart.Series.Add(series108a);
                    Series series109a = createSeries("Path 3", System.Drawing.Color.Red, SeriesChartType.Line);
                    series109a.XValueMember = "Timestamp";
                    series109a.YValueMembers = "Path 3";
                    series109a.LegendText = "Path 3";
                    myChart.Series.Add(series109a);
                    Series series110a = createSeries("Path 4", System.Drawing.Color.Blue, SeriesChartType.Line);
                    series110a.XValueMember = "Timestamp";
                    series110a.YValueMembers = "Path 4";
                    series110a.LegendText = "Path 4";
                    myChart.Series.Add(series110a);

                    if (!SinglePathMeter)
                    {
                        Series series111a = createSeries("Path 5", System.Drawing.Color.Orange, SeriesChartType.Line);
                        series111a.XValueMember = "Timestamp";
                        series111a.YValueMembers = "Path 5";
                        series111a.LegendText = "Path 5";
                        myChart.Series.Add(series111a);
                        Series series112a = createSeries("Path 6", System.Drawing.Color.Purple, SeriesChartType.Line);
                        series112a.XValueMember = "Timestamp";
                        series112a.YValueMembers = "Path 6";
                        series112a.LegendText = "Path 6";
                        myChart.Series.Add(series112a);
                        Series series113a = createSeries("Path 7", System.Drawing.Color.Green, SeriesChartType.Line);
                        series113a.XValueMember = "Timestamp";
                        series113a.YValueMembers = "Path 7";
                        series113a.LegendText = "Path 7";
                        myChart.Series.Add(series113a);
                        Series series114a = createSeries("Path 8", System.Drawing.Color.Brown, SeriesChartType.Line);
                        series114a.XValueMember = "Timestamp";
                        series114a.YValueMembers = "Path 8";
                        series114a.LegendText = "Path 8";
                        myChart.Series.Add(series114a);

                        myChart.Series["Path 5"].IsVisibleInLegend = true;
                        myChart.Series["Path 6"].IsVisibleInLegend = true;
                        myChart.Series["Path 7"].IsVisibleInLegend = true;
                        myChart.Series["Path 8"].IsVisibleInLegend = true;
                    }

                    ChartArea StdDevVsTimeChartArea = createChartArea();

                    StdDevVsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(StdDevVsTimeChartArea);

                    // Only the maximum matters because the axis starts at 0; it scans derived
                    // columns Path 1 to Path 8. An empty source leaves the derived table empty,
                    // and Rows[0] throws.
                    double maxStDev = Convert.ToDouble(dataSource19.Rows[0]["Path 1"]);
                    for (i123 = 1; i123 < 9; i123++)
                    {
                        double thisMax = FindColumnMax(dataSource19, "Path " + i123.ToString());
                        if (thisMax > maxStDev)
                        {
                            maxStDev = thisMax;
                        }
                    }

                    // Example: a largest percentage of 13 gives a scale of 20, so the axis runs
                    // from 0 to 20 in steps of 4.
                    double chartScale9 = getChartScale(SLRChartType.StDevVsTime, maxStDev);
                    StdDevVsTimeChartArea.AxisY.Minimum = 0;
                    StdDevVsTimeChartArea.AxisY.Maximum = chartScale9;
                    StdDevVsTimeChartArea.AxisY.Interval = chartScale9 / 5;

                    myChart.Titles.Add("Standard Deviation");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Series["Path 1"].IsVisibleInLegend = true;
                    myChart.Series["Path 2"].IsVisibleInLegend = true;
                    myChart.Series["Path 3"].IsVisibleInLegend = true;
                    myChart.Series["Path 4"].IsVisibleInLegend = true;

                    myChart.Legends.Add("Std Dev Legend");
                    myChart.Legends["Std Dev Legend"].Docking = Docking.Right;
                    myChart.Legends["Std Dev Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["Std Dev Legend"].Alignment = StringAlignment.Center;
                    break;
                // Flow over time. Dual4Path gets two lines, from METER1_FLOW and METER2_FLOW, and
                // a legend. Any other layout gets one line from the column chosen by meterNum,
                // with no legend.
                case SLRChartType.FlowVsTime:
                    if (meterType == MeterType.Dual4Path)
                    {
                        Series series131 = createSeries("M1 Flow", System.Drawing.Color.Red, SeriesChartType.Line);
                        series131.XValueMember = "TIMESTAMP";
                        series131.YValueMembers = "METER1_FLOW";
                        series131.LegendText = "M1 Flow";
                        Series series132 = createSeries("M2 Flow", System.Drawing.Color.Blue, SeriesChartType.Line);
                        series132.XValueMember = "TIMESTAMP";
                        series132.YValueMembers = "METER2_FLOW";
                        series132.LegendText = "M2 Flow";
                        
                        myChart.Series.Add(series131);
                        myChart.Series.Add(series132);
                    }
                    else
                    {

                        Series series130 = createSeries("Flow", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                        series130.XValueMember = "TIMESTAMP";
                        // meterNum picks METER_FLOW when SW82 is true and METER1_FLOW otherwise.
                        series130.YValueMembers = "METER" + meterNum + "_FLOW";
                        series130.LegendText = "Flow";
                        myChart.Series.Add(series130);
                    }

                    ChartArea FlowvsTimeChartArea = createChartArea();
                    FlowvsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                    myChart.ChartAreas.Add(FlowvsTimeChartArea);

                    // The range spans both meters: the larger of the two maxima and the smaller of
                    // the two minima.
                    if (meterType == MeterType.Dual4Path)
                    {
                        double maxFlow1 = FindColumnMax(chartDataSource, "METER1_FLOW");
                        double minFlow1 = FindColumnMin(chartDataSource, "METER1_FLOW");

                        double maxFlow2 = FindColumnMax(chartDataSource, "METER2_FLOW");
                        double minFlow2 = FindColumnMin(chartDataSource, "METER2_FLOW");

                        double maxFlow = maxFlow1;
                        double minFlow = minFlow1;

                        if (maxFlow2 > maxFlow)
                        {
                            maxFlow = maxFlow2;
                        }

                        if (minFlow2 < minFlow)
                        {
                            minFlow = minFlow2;
                        }

                        // Example: flows from 812 to 846 have a range of 34, giving a scale of 50
                        // with steps of 10. The midpoint 829 gives 82.9 + 0.5 = 83.4, which rounds
                        // to 83; minus 3 is 80, times 10 is 800. The axis runs from 800 to 850.
                        double flowScale = getChartScale(SLRChartType.FlowVsTime, maxFlow - minFlow);
                        FlowvsTimeChartArea.AxisY.Minimum = getChartMin(flowScale, (minFlow + maxFlow) / 2);
                        FlowvsTimeChartArea.AxisY.Maximum = FlowvsTimeChartArea.AxisY.Minimum + flowScale;
                        FlowvsTimeChartArea.AxisY.Interval = flowScale / 5;

                        myChart.Titles.Add("Flow");
                        myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                        myChart.Series["M1 Flow"].IsVisibleInLegend = true;
                        myChart.Series["M2 Flow"].IsVisibleInLegend = true;

                        myChart.Legends.Add("Flow");
                        myChart.Legends["Flow"].Docking = Docking.Bottom;
                        myChart.Legends["Flow"].IsDockedInsideChartArea = true;
                        myChart.Legends["Flow"].Alignment = StringAlignment.Center;
                    }
                    else
                    {
                        // Starts from the first row, so an empty source throws here. The values
                        // end as the column's own maximum and minimum from FindColumnMax and
                        // FindColumnMin.
                        double maxFlow = Convert.ToDouble(chartDataSource.Rows[0]["METER" + meterNum + "_FLOW"]);
                        double minFlow = Convert.ToDouble(chartDataSource.Rows[0]["METER" + meterNum + "_FLOW"]);
                        for (long p = 1; p < 9; p++)
                        {
                            double thisMax = FindColumnMax(chartDataSource, "METER" + meterNum + "_FLOW");
                            double thisMin = FindColumnMin(chartDataSource, "METER" + meterNum + "_FLOW");
                            if (thisMax > maxFlow)
                            {
                                maxFlow = thisMax;
                            }
                            if (thisMin < minFlow)
                            {
                                minFlow = thisMin;
                            }
                        }

                        double flowScale = getChartScale(SLRChartType.FlowVsTime, maxFlow - minFlow);
                        FlowvsTimeChartArea.AxisY.Minimum = getChartMin(flowScale, (minFlow + maxFlow) / 2);
                        FlowvsTimeChartArea.AxisY.Maximum = FlowvsTimeChartArea.AxisY.Minimum + flowScale;
                        FlowvsTimeChartArea.AxisY.Interval = flowScale / 5;

                        myChart.Titles.Add("Flow");
                        myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                        // The single flow line is kept out of the legend, and no legend is added
                        // in this branch.
                        myChart.Series["Flow"].IsVisibleInLegend = false;
                    }
                    break;
                // Fluid temperature over time, split into one or two meters like flow. Each branch
                // creates and adds its own chart area.
                case SLRChartType.TempVsTime:
                    if (meterType == MeterType.Dual4Path)
                    {
                        Series series133 = createSeries("M1 Fluid Temperature", System.Drawing.Color.Red, SeriesChartType.Line);
                        Series series134 = createSeries("M2 Fluid Temperature", System.Drawing.Color.Blue, SeriesChartType.Line);

                        series133.XValueMember = "TIMESTAMP";
                        series133.YValueMembers = "METER1_TEMPERATURE_FLUID";
                        series133.LegendText = "M1";
                        series134.XValueMember = "TIMESTAMP";
                        series134.YValueMembers = "METER2_TEMPERATURE_FLUID";
                        series134.LegendText = "M2";
                        myChart.Series.Add(series133);
                        myChart.Series.Add(series134);

                        ChartArea FluidTempVsTimeChartArea2 = createChartArea();

                        FluidTempVsTimeChartArea2.AxisX.LabelStyle.Format = "HH:mm:ss";
                        myChart.ChartAreas.Add(FluidTempVsTimeChartArea2);

                        // Extremes start from M2 and widen with M1. The result is the same
                        // combined range as in the flow chart.
                        double maxTempFluid2 = FindColumnMax(chartDataSource, "METER2_TEMPERATURE_FLUID");
                        double minTempFluid2 = FindColumnMin(chartDataSource, "METER2_TEMPERATURE_FLUID");

                        double maxTempFluid1 = FindColumnMax(chartDataSource, "METER1_TEMPERATURE_FLUID");
                        double minTempFluid1 = FindColumnMin(chartDataSource, "METER1_TEMPERATURE_FLUID");

                        double maxTempFluid = maxTempFluid2;
                        double minTempFluid = minTempFluid2;

                        if (maxTempFluid1 > maxTempFluid)
                        {
                            maxTempFluid = maxTempFluid1;
                        }

                        if (minTempFluid1 < minTempFluid)
                        {
                            minTempFluid = minTempFluid1;
                        }

                        // The temperature span from getChartScale is never under 5. Example: 20.2
                        // to 21.4 is a range of 1.2, so the scale is 5 with steps of 1. The
                        // midpoint 20.8 gives round(21.3) - 3 = 18, so the axis runs from 18 to
                        // 23.
                        double chartScale4 = getChartScale(SLRChartType.TempVsTime, maxTempFluid - minTempFluid);
                        FluidTempVsTimeChartArea2.AxisY.Minimum = getChartMin(chartScale4, (minTempFluid + maxTempFluid) / 2);
                        FluidTempVsTimeChartArea2.AxisY.Maximum = FluidTempVsTimeChartArea2.AxisY.Minimum + chartScale4;
                        FluidTempVsTimeChartArea2.AxisY.Interval = chartScale4 / 5;

                        myChart.Titles.Add("Fluid Temperature");
                        myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                        myChart.Series["M1 Fluid Temperature"].IsVisibleInLegend = true;
                        myChart.Series["M2 Fluid Temperature"].IsVisibleInLegend = true;

                        myChart.Legends.Add("Fluid Temperature");
                        myChart.Legends["Fluid Temperature"].Docking = Docking.Bottom;
                        myChart.Legends["Fluid Temperature"].IsDockedInsideChartArea = true;
                        myChart.Legends["Fluid Temperature"].Alignment = StringAlignment.Center;
                    }
                    else
                    {
                        Series series135 = createSeries("Fluid Temperature", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                        series135.XValueMember = "TIMESTAMP";
                        series135.YValueMembers = "METER" + meterNum + "_TEMPERATURE_FLUID";
                        series135.LegendText = "Fluid Temperature";
                        myChart.Series.Add(series135);


                        ChartArea FluidTempVsTimeChartArea = createChartArea();

                        FluidTempVsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                        myChart.ChartAreas.Add(FluidTempVsTimeChartArea);

                        // Single-meter temperature reads the METER_ or METER1_ column chosen by
                        // meterNum and starts from its first row.
                        double maxTempFluid = Convert.ToDouble(chartDataSource.Rows[0]["METER" + meterNum + "_TEMPERATURE_FLUID"]);
                        double minTempFluid = Convert.ToDouble(chartDataSource.Rows[0]["METER" + meterNum + "_TEMPERATURE_FLUID"]);
                        for (long p = 1; p < 9; p++)
                        {
                            double thisMax = FindColumnMax(chartDataSource, "METER" + meterNum + "_TEMPERATURE_FLUID");
                            double thisMin = FindColumnMin(chartDataSource, "METER" + meterNum + "_TEMPERATURE_FLUID");
                            if (thisMax > maxTempFluid)
                            {
                                maxTempFluid = thisMax;
                            }
                            if (thisMin < minTempFluid)
                            {
                                minTempFluid = thisMin;
                            }
                        }

                        double chartScale4 = getChartScale(SLRChartType.TempVsTime, maxTempFluid - minTempFluid);
                        FluidTempVsTimeChartArea.AxisY.Minimum = getChartMin(chartScale4, (minTempFluid + maxTempFluid) / 2);
                        FluidTempVsTimeChartArea.AxisY.Maximum = FluidTempVsTimeChartArea.AxisY.Minimum + chartScale4;
                        FluidTempVsTimeChartArea.AxisY.Interval = chartScale4 / 5;

                        myChart.Titles.Add("Fluid Temperature");
                        myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                        myChart.Series["Fluid Temperature"].IsVisibleInLegend = false;
					}
                    break;
                // Flatness ratio over time for one or two meters, ranged by the 0.05 to 0.5 spans
                // of getChartScale.
                case SLRChartType.FlatnessRatioVsTime:
                    if (meterType == MeterType.Dual4Path)
                    {
                        Series series137 = createSeries("M1 Flatness Ratio", System.Drawing.Color.Red, SeriesChartType.Line);
                        Series series138 = createSeries("M2 Flatness Ratio", System.Drawing.Color.Blue, SeriesChartType.Line);

                        series137.XValueMember = "TIMESTAMP";
                        series137.YValueMembers = "METER1_FLATNESS_RATIO";
                        series137.LegendText = "M1";
                        series138.XValueMember = "TIMESTAMP";
                        series138.YValueMembers = "METER2_FLATNESS_RATIO";
                        series138.LegendText = "M2";
                        myChart.Series.Add(series137);
                        myChart.Series.Add(series138);


                        ChartArea FRvsTimeChartArea2 = createChartArea();

                        FRvsTimeChartArea2.AxisX.LabelStyle.Format = "HH:mm:ss";
                        myChart.ChartAreas.Add(FRvsTimeChartArea2);

                        double maxRatio = FindColumnMax(chartDataSource, "METER1_FLATNESS_RATIO");
                        double minRatio = FindColumnMin(chartDataSource, "METER1_FLATNESS_RATIO");

                        double max2 = FindColumnMax(chartDataSource, "METER2_FLATNESS_RATIO");
                        double min2 = FindColumnMin(chartDataSource, "METER2_FLATNESS_RATIO");

                        if (max2 > maxRatio)
                        {
                            maxRatio = max2;
                        }

                        if (min2 < minRatio)
                        {
                            minRatio = min2;
                        }

                        // Example: ratios from 0.83 to 0.85 have a range of 0.02, giving a scale
                        // of 0.05 with steps of 0.01. The midpoint 0.84 gives 84.5, which rounds
                        // to even 84; minus 3 is 81, so the axis runs from 0.81 to 0.86.
                        double chartScale5 = getChartScale(SLRChartType.FlatnessRatioVsTime, maxRatio - minRatio);
                        FRvsTimeChartArea2.AxisY.Minimum = getChartMin(chartScale5, (minRatio + maxRatio) / 2);
                        FRvsTimeChartArea2.AxisY.Maximum = FRvsTimeChartArea2.AxisY.Minimum + chartScale5;
                        FRvsTimeChartArea2.AxisY.Interval = chartScale5 / 5;

                        myChart.Titles.Add("Flatness Ratio");
                        myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                        myChart.Series["M1 Flatness Ratio"].IsVisibleInLegend = true;
                        myChart.Series["M2 Flatness Ratio"].IsVisibleInLegend = true;
                        myChart.Legends.Add("FR Legend");
                        myChart.Legends["FR Legend"].Docking = Docking.Bottom;
                        myChart.Legends["FR Legend"].IsDockedInsideChartArea = true;
                        myChart.Legends["FR Legend"].Alignment = StringAlignment.Center;
                    }
                    else
                    {
                        Series series137a = createSeries("Flatness Ratio", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                        series137a.XValueMember = "TIMESTAMP";
                        series137a.YValueMembers = "METER" + meterNum + "_FLATNESS_RATIO";
                        series137a.LegendText = "Flatness Ratio";
                        myChart.Series.Add(series137a);

                        ChartArea FlatnessRatioVsTimeChartArea = createChartArea();

                        FlatnessRatioVsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                        myChart.ChartAreas.Add(FlatnessRatioVsTimeChartArea);


                        // The single-meter branch reads the flatness column chosen by meterNum and
                        // starts from its first row, so an empty source throws.
                        double maxFR = Convert.ToDouble(chartDataSource.Rows[0]["METER" + meterNum + "_FLATNESS_RATIO"]);
                        double minFR = Convert.ToDouble(chartDataSource.Rows[0]["METER" + meterNum + "_FLATNESS_RATIO"]);
                        for (long p = 1; p < 9; p++)
                        {
                            double thisMax = FindColumnMax(chartDataSource, "METER" + meterNum + "_FLATNESS_RATIO");
                            double thisMin = FindColumnMin(chartDataSource, "METER" + meterNum + "_FLATNESS_RATIO");
                            if (thisMax > maxFR)
                            {
                                maxFR = thisMax;
                            }
                            if (thisMin < minFR)
                            {
                                minFR = thisMin;
                            }
                        }
                        double chartScale5 = getChartScale(SLRChartType.FlatnessRatioVsTime, maxFR - minFR);
                        FlatnessRatioVsTimeChartArea.AxisY.Minimum = getChartMin(chartScale5, (minFR + maxFR) / 2);
                        FlatnessRatioVsTimeChartArea.AxisY.Maximum = FlatnessRatioVsTimeChartArea.AxisY.Minimum + chartScale5;
                        FlatnessRatioVsTimeChartArea.AxisY.Interval = chartScale5 / 5;

                        myChart.Titles.Add("Flatness Ratio");
                        myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                        myChart.Series["Flatness Ratio"].IsVisibleInLegend = false;
                    }
                    break;
                // Swirl over time for one or two meters. In the two-meter branch the extremes
                // start from M1's column and are widened by M2's.
                case SLRChartType.SwirlVsTime:
                    if (meterType == MeterType.Dual4Path)
                    {
                        Series series139 = createSeries("M1 Swirl", System.Drawing.Color.Red, SeriesChartType.Line);
                        Series series140 = createSeries("M2 Swirl", System.Drawing.Color.Blue, SeriesChartType.Line);

                        series139.XValueMember = "TIMESTAMP";
                        series139.YValueMembers = "METER1_VSWIRL";
                        series139.LegendText = "M1";
                        series140.XValueMember = "TIMESTAMP";
                        series140.YValueMembers = "METER2_VSWIRL";
                        series140.LegendText = "M2";
                        myChart.Series.Add(series139);
                        myChart.Series.Add(series140);

                        ChartArea SwirlvsTimeChartArea2 = createChartArea();

                        SwirlvsTimeChartArea2.AxisX.LabelStyle.Format = "HH:mm:ss";
                        myChart.ChartAreas.Add(SwirlvsTimeChartArea2);

                        double maxSwirl = FindColumnMax(chartDataSource, "METER1_VSWIRL");
                        double minSwirl = FindColumnMin(chartDataSource, "METER1_VSWIRL");
                        for (long p = 1; p < 9; p++)
                        {
                            double thisMax = FindColumnMax(chartDataSource, "METER2_VSWIRL");
                            double thisMin = FindColumnMin(chartDataSource, "METER2_VSWIRL");
                            if (thisMax > maxSwirl)
                            {
                                maxSwirl = thisMax;
                            }
                            if (thisMin < minSwirl)
                            {
                                minSwirl = thisMin;
                            }
                        }

                        // Example: swirl from -0.03 to 0.01 has a range of 0.04, so the scale is
                        // 0.05 with steps of 0.01. The midpoint -0.01 gives -1 + 0.5 = -0.5, which
                        // rounds to even 0; minus 3 gives -0.03, so the axis runs from -0.03 to
                        // 0.02.
                        double chartScale4 = getChartScale(SLRChartType.SwirlVsTime, maxSwirl - minSwirl);
                        SwirlvsTimeChartArea2.AxisY.Minimum = getChartMin(chartScale4, (minSwirl + maxSwirl) / 2);
                        SwirlvsTimeChartArea2.AxisY.Maximum = SwirlvsTimeChartArea2.AxisY.Minimum + chartScale4;
                        SwirlvsTimeChartArea2.AxisY.Interval = chartScale4 / 5;

                        myChart.Titles.Add("Swirl");
                        myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                        myChart.Series["M1 Swirl"].IsVisibleInLegend = true;
                        myChart.Series["M2 Swirl"].IsVisibleInLegend = true;
                        myChart.Legends.Add("Swirl Legend");
                        myChart.Legends["Swirl Legend"].Docking = Docking.Bottom;
                        myChart.Legends["Swirl Legend"].IsDockedInsideChartArea = true;
                        myChart.Legends["Swirl Legend"].Alignment = StringAlignment.Center;
                    }
                    else
                    {
                        Series series138a = createSeries("Swirl", System.Drawing.Color.Chocolate, SeriesChartType.Line);
                        series138a.XValueMember = "TIMESTAMP";
                        series138a.YValueMembers = "METER" + meterNum + "_VSWIRL";
                        series138a.LegendText = "Swirl";
                        myChart.Series.Add(series138a);

                        ChartArea SwirlvsTimeChartArea = createChartArea();

                        SwirlvsTimeChartArea.AxisX.LabelStyle.Format = "HH:mm:ss";
                        myChart.ChartAreas.Add(SwirlvsTimeChartArea);

                        // The single-meter branch reads the swirl column chosen by meterNum,
                        // starting from its first row.
                        double maxSwirl = Convert.ToDouble(chartDataSource.Rows[0]["METER" + meterNum + "_VSWIRL"]);
                        double minSwirl = Convert.ToDouble(chartDataSource.Rows[0]["METER" + meterNum + "_VSWIRL"]);
                        for (long p = 1; p < 9; p++)
                        {
                            double thisMax = FindColumnMax(chartDataSource, "METER" + meterNum + "_VSWIRL");
                            double thisMin = FindColumnMin(chartDataSource, "METER" + meterNum + "_VSWIRL");
                            if (thisMax > maxSwirl)
                            {
                                maxSwirl = thisMax;
                            }
                            if (thisMin < minSwirl)
                            {
                                minSwirl = thisMin;
                            }
                        }
                        double chartScale6 = getChartScale(SLRChartType.SwirlVsTime, maxSwirl - minSwirl);
                        SwirlvsTimeChartArea.AxisY.Minimum = getChartMin(chartScale6, (minSwirl + maxSwirl) / 2);
                        SwirlvsTimeChartArea.AxisY.Maximum = SwirlvsTimeChartArea.AxisY.Minimum + chartScale6;
                        SwirlvsTimeChartArea.AxisY.Interval = chartScale6 / 5;

                        myChart.Titles.Add("Swirl");
                        myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                        myChart.Series["Swirl"].IsVisibleInLegend = false;
                    }
                    break;
                #endregion

                #region RefVsCurr - Chart
                // Current against reference average gain up, as paired columns per source row. The
                // Y axis starts at 0 and its top is getChartScale of the larger maximum: 45 gives
                // 50 in steps of 10, and 65 gives 80 in steps of 16.
                case SLRChartType.GainByPathUpx2:
                    Series series141 = createSeries("Current Gain Up", System.Drawing.Color.Chocolate, SeriesChartType.Column);
                    series141.IsXValueIndexed = true;
                    series141.YValueMembers = "Current Average Gain Up";
                    series141.LegendText = "Current";
                    myChart.Series.Add(series141);

                    Series series142 = createSeries("Reference Gain Up", System.Drawing.Color.YellowGreen, SeriesChartType.Column);
                    series142.IsXValueIndexed = true;
                    series142.YValueMembers = "Reference Average Gain Up";
                    series142.LegendText = "Reference";
                    myChart.Series.Add(series142);

                    ChartArea RefVsCurrGainChartArea = createChartArea();
                    double maxGain2 = FindColumnMax(chartDataSource, "Current Average Gain Up");
                    double minGain2 = FindColumnMin(chartDataSource, "Current Average Gain Up");
                    if (FindColumnMax(chartDataSource, "Reference Average Gain Up") > maxGain2)
                    {
                        maxGain2 = FindColumnMax(chartDataSource, "Reference Average Gain Up");
                    }
                    if (FindColumnMin(chartDataSource, "Reference Average Gain Up") < minGain2)
                    {
                        minGain2 = FindColumnMin(chartDataSource, "Reference Average Gain Up");
                    }

                    double chartScale10 = getChartScale(SLRChartType.GainByPathUpx2, maxGain2);
                    RefVsCurrGainChartArea.AxisY.Minimum = 0;
                    RefVsCurrGainChartArea.AxisY.Maximum = RefVsCurrGainChartArea.AxisY.Minimum + chartScale10;
                    RefVsCurrGainChartArea.AxisY.Interval = chartScale10 / 5;

                    myChart.ChartAreas.Add(RefVsCurrGainChartArea);

                    myChart.Series["Current Gain Up"].IsVisibleInLegend = true;
                    myChart.Series["Reference Gain Up"].IsVisibleInLegend = true;
                    myChart.Legends.Add("Gain Up Legend");
                    myChart.Legends["Gain Up Legend"].Docking = Docking.Bottom;
                    myChart.Legends["Gain Up Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["Gain Up Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("Gain Up By Path");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Same layout for gain down, reading the Current and Reference Average Gain Down
                // columns.
                case SLRChartType.GainByPathDownx2:
                    Series series143 = createSeries("Current Gain Down", System.Drawing.Color.Chocolate, SeriesChartType.Column);
                    series143.IsXValueIndexed = true;
                    series143.YValueMembers = "Current Average Gain Down";
                    series143.LegendText = "Current";
                    myChart.Series.Add(series143);

                    Series series144 = createSeries("Reference Gain Down", System.Drawing.Color.YellowGreen, SeriesChartType.Column);
                    series144.IsXValueIndexed = true;
                    series144.YValueMembers = "Reference Average Gain Down";
                    series144.LegendText = "Reference";
                    myChart.Series.Add(series144);

                    ChartArea RefVsCurrGainDnChartArea = createChartArea();
                    double maxGain3 = FindColumnMax(chartDataSource, "Current Average Gain Down");
                    double minGain3 = FindColumnMin(chartDataSource, "Current Average Gain Down");
                    if (FindColumnMax(chartDataSource, "Reference Average Gain Down") > maxGain3)
                    {
                        maxGain3 = FindColumnMax(chartDataSource, "Reference Average Gain Down");
                    }
                    if (FindColumnMin(chartDataSource, "Reference Average Gain Down") < minGain3)
                    {
                        minGain3 = FindColumnMin(chartDataSource, "Reference Average Gain Down");
                    }
                    double chartScale11 = getChartScale(SLRChartType.GainByPathDownx2, maxGain3);
                    RefVsCurrGainDnChartArea.AxisY.Minimum = 0;
                    RefVsCurrGainDnChartArea.AxisY.Maximum = RefVsCurrGainDnChartArea.AxisY.Minimum + chartScale11;
                    RefVsCurrGainDnChartArea.AxisY.Interval = chartScale11 / 5;
                    myChart.ChartAreas.Add(RefVsCurrGainDnChartArea);

                    myChart.Series["Current Gain Down"].IsVisibleInLegend = true;
                    myChart.Series["Reference Gain Down"].IsVisibleInLegend = true;
                    myChart.Legends.Add("Gain Down Legend");
                    myChart.Legends["Gain Down Legend"].Docking = Docking.Bottom;
                    myChart.Legends["Gain Down Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["Gain Down Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("Gain Down By Path");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Current against reference SNR up. A highest value of 1200 takes the top span of
                // 2000, in steps of 400.
                case SLRChartType.SNRByPathUpx2:
                    Series series145 = createSeries("Current SNR Up", System.Drawing.Color.Chocolate, SeriesChartType.Column);
                    series145.IsXValueIndexed = true;
                    series145.YValueMembers = "Current Average SNR Up";
                    series145.LegendText = "Current";
                    myChart.Series.Add(series145);

                    Series series146 = createSeries("Reference SNR Up", System.Drawing.Color.YellowGreen, SeriesChartType.Column);
                    series146.IsXValueIndexed = true;
                    series146.YValueMembers = "Reference Average SNR Up";
                    series146.LegendText = "Reference";
                    myChart.Series.Add(series146);

                    ChartArea RefVsCurrSnrUpChartArea = createChartArea();
                    double maxSNRu = FindColumnMax(chartDataSource, "Current Average SNR Up");
                    double minSNRu = FindColumnMin(chartDataSource, "Current Average SNR Up");
                    if (FindColumnMax(chartDataSource, "Reference Average SNR Up") > maxSNRu)
                    {
                        maxSNRu = FindColumnMax(chartDataSource, "Reference Average SNR Up");
                    }
                    if (FindColumnMin(chartDataSource, "Reference Average SNR Up") < minSNRu)
                    {
                        minSNRu = FindColumnMin(chartDataSource, "Reference Average SNR Up");
                    }

                    double chartScale12 = getChartScale(SLRChartType.SNRByPathUpx2, maxSNRu);
                    RefVsCurrSnrUpChartArea.AxisY.Minimum = 0;
                    RefVsCurrSnrUpChartArea.AxisY.Maximum = RefVsCurrSnrUpChartArea.AxisY.Minimum + chartScale12;
                    RefVsCurrSnrUpChartArea.AxisY.Interval = chartScale12 / 5;
                    myChart.ChartAreas.Add(RefVsCurrSnrUpChartArea);

                    myChart.Series["Current SNR Up"].IsVisibleInLegend = true;
                    myChart.Series["Reference SNR Up"].IsVisibleInLegend = true;
                    myChart.Legends.Add("SNR Up Legend");
                    myChart.Legends["SNR Up Legend"].Docking = Docking.Bottom;
                    myChart.Legends["SNR Up Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["SNR Up Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("SNR Up By Path");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Counterpart for SNR down, using the same SNR spans from 100 to 2000.
                case SLRChartType.SNRByPathDownx2:
                    Series series147 = createSeries("Current SNR Down", System.Drawing.Color.Chocolate, SeriesChartType.Column);
                    series147.IsXValueIndexed = true;
                    series147.YValueMembers = "Current Average SNR Down";
                    series147.LegendText = "Current";
                    myChart.Series.Add(series147);

                    Series series148 = createSeries("Reference SNR Down", System.Drawing.Color.YellowGreen, SeriesChartType.Column);
                    series148.IsXValueIndexed = true;
                    series148.YValueMembers = "Reference Average SNR Down";
                    series148.LegendText = "Reference";
                    myChart.Series.Add(series148);

                    ChartArea RefVsCurrSnrDnChartArea = createChartArea();
                    double maxSNRdn = FindColumnMax(chartDataSource, "Current Average SNR Down");
                    double minSNRdn = FindColumnMin(chartDataSource, "Current Average SNR Down");
                    if (FindColumnMax(chartDataSource, "Reference Average SNR Down") > maxSNRdn)
                    {
                        maxSNRdn = FindColumnMax(chartDataSource, "Reference Average SNR Down");
                    }
                    if (FindColumnMin(chartDataSource, "Reference Average SNR Down") < minSNRdn)
                    {
                        minSNRdn = FindColumnMin(chartDataSource, "Reference Average SNR Down");
                    }

                    double chartScale13 = getChartScale(SLRChartType.SNRByPathDownx2, maxSNRdn);
                    RefVsCurrSnrDnChartArea.AxisY.Minimum = 0;
                    RefVsCurrSnrDnChartArea.AxisY.Maximum = RefVsCurrSnrDnChartArea.AxisY.Minimum + chartScale13;
                    RefVsCurrSnrDnChartArea.AxisY.Interval = chartScale13 / 5;
                    myChart.ChartAreas.Add(RefVsCurrSnrDnChartArea);

                    myChart.Series["Current SNR Down"].IsVisibleInLegend = true;
                    myChart.Series["Reference SNR Down"].IsVisibleInLegend = true;
                    myChart.Legends.Add("SNR Down Legend");
                    myChart.Legends["SNR Down Legend"].Docking = Docking.Bottom;
                    myChart.Legends["SNR Down Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["SNR Down Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("SNR Down By Path");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Current against reference standard deviation of V norm per path. This chart
                // keeps the Y major grid on and uses its own bands instead of getChartScale.
                case SLRChartType.StdDevbyPathx2:
                    Series series149 = createSeries("Current Std Dev VNorm", System.Drawing.Color.Chocolate, SeriesChartType.Column);
                    series149.IsXValueIndexed = true;
                    series149.YValueMembers = "Current Std Dev VNorm";
                    series149.LegendText = "Current";
                    myChart.Series.Add(series149);

                    Series series150 = createSeries("Reference Std Dev VNorm", System.Drawing.Color.YellowGreen, SeriesChartType.Column);
                    series150.IsXValueIndexed = true;
                    series150.YValueMembers = "Reference Std Dev VNorm";
                    series150.LegendText = "Reference";
                    myChart.Series.Add(series150);

                    ChartArea RefVsCurrStdDevChartArea = createChartArea();
                    RefVsCurrStdDevChartArea.AxisY.Minimum = 0;
                    RefVsCurrStdDevChartArea.AxisY.MajorGrid.Enabled = true;
                    double maxSD = FindColumnMax(chartDataSource, "Current Std Dev VNorm");
                    double minSD = FindColumnMin(chartDataSource, "Current Std Dev VNorm");
                    if (FindColumnMax(chartDataSource, "Reference Std Dev VNorm") > maxSD)
                    {
                        maxSD = FindColumnMax(chartDataSource, "Reference Std Dev VNorm");
                    }
                    if (FindColumnMin(chartDataSource, "Reference Std Dev VNorm") < minSD)
                    {
                        minSD = FindColumnMin(chartDataSource, "Reference Std Dev VNorm");
                    }
                    // The axis top is 10, 20, 50 or 100 depending on the largest value, with
                    // intervals that give five steps. Example: 12.5 is over 10 but not over 20, so
                    // the axis runs from 0 to 20 in steps of 4.
                    if (maxSD > 50)
                    {
                        RefVsCurrStdDevChartArea.AxisY.Maximum = 100;
                        RefVsCurrStdDevChartArea.AxisY.Interval = 20;
                    }
                    else if (maxSD > 20)
                    {
                        RefVsCurrStdDevChartArea.AxisY.Maximum = 50;
                        RefVsCurrStdDevChartArea.AxisY.Interval = 10;
                    }
                    else if (maxSD > 10)
                    {
                        RefVsCurrStdDevChartArea.AxisY.Maximum = 20;
                        RefVsCurrStdDevChartArea.AxisY.Interval = 4;
                    }
                    else
                    {
                        RefVsCurrStdDevChartArea.AxisY.Maximum = 10;
                        RefVsCurrStdDevChartArea.AxisY.Interval = 2;
                    }
                    myChart.ChartAreas.Add(RefVsCurrStdDevChartArea);

                    myChart.Series["Current Std Dev VNorm"].IsVisibleInLegend = true;
                    myChart.Series["Reference Std Dev VNorm"].IsVisibleInLegend = true;
                    myChart.Legends.Add("Std Dev VNorm Legend");
                    myChart.Legends["Std Dev VNorm Legend"].Docking = Docking.Bottom;
                    myChart.Legends["Std Dev VNorm Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["Std Dev VNorm Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("Std Dev By Path");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Current and reference velocity profiles. As in the single profile chart, source
                // rows 0 to 3 feed Plane A and rows 4 to 7 feed Plane B at four fixed positions,
                // and both averages are read from each row.
                case SLRChartType.NVvsPathLocationx2:
                    DataTable dataSource29 = new DataTable();
                    myChart.DataSource = dataSource29;
                    dataSource29.Columns.Add("Current Plane A", typeof(double));
                    dataSource29.Columns.Add("Current Plane B", typeof(double));
                    dataSource29.Columns.Add("Reference Plane A", typeof(double));
                    dataSource29.Columns.Add("Reference Plane B", typeof(double));
                    dataSource29.Columns.Add("Location", typeof(double));
                    int y29 = 0;
                    dataSource29.Rows.Add();
                    dataSource29.Rows.Add();
                    dataSource29.Rows.Add();
                    dataSource29.Rows.Add();

                    foreach (DataRow row in chartDataSource.Rows)
                    {
                        if (y29 < 4)
                        {
                            dataSource29.Rows[y29]["Current Plane A"] = Convert.ToDouble(row["Current Average VNorm"]);
                            dataSource29.Rows[y29]["Reference Plane A"] = Convert.ToDouble(row["Reference Average VNorm"]);
                        }
                        else
                        {
                            // For Single4Path, rows from 4 on are skipped and the Plane B cells
                            // stay empty. Empty cells make FindColumnMin and FindColumnMax return
                            // 0, which drops the Y bottom to 0 and leaves the top to the Plane A
                            // values. With eight paths, a ninth source row would index a missing
                            // derived row and throw.
                            if (!SinglePathMeter)
                            {
                                dataSource29.Rows[y29 - 4]["Current Plane B"] = Convert.ToDouble(row["Current Average VNorm"]);
                                dataSource29.Rows[y29 - 4]["Reference Plane B"] = Convert.ToDouble(row["Reference Average VNorm"]);
                            }
                        }

                        switch (y29)
                        {
                            case 0:
                                dataSource29.Rows[y29]["Location"] = -0.85;
                                break;
                            case 1:
                                dataSource29.Rows[y29]["Location"] = -0.35;
                                break;
                            case 2:
                                dataSource29.Rows[y29]["Location"] = 0.35;
                                break;
                            case 3:
                                dataSource29.Rows[y29]["Location"] = 0.85;
                                break;
                        }
                        y29++;
                    }

                    Series series151 = createSeries("Current Plane A", System.Drawing.Color.Red, SeriesChartType.Spline);
                    series151.IsXValueIndexed = false;
                    series151.XValueMember = "Location";
                    series151.YValueMembers = "Current Plane A";
                    series151.LegendText = "Current Plane A";
                    series151.MarkerStyle = MarkerStyle.Diamond;
                    myChart.Series.Add(series151);

                    Series series152 = createSeries("Reference Plane A", System.Drawing.Color.YellowGreen, SeriesChartType.Spline);
                    series152.IsXValueIndexed = false;
                    series152.XValueMember = "Location";
                    series152.YValueMembers = "Reference Plane A";
                    series152.LegendText = "Reference Plane A";
                    series152.MarkerStyle = MarkerStyle.Diamond;
                    myChart.Series.Add(series152);

                    if (!SinglePathMeter)
                    {
                        Series series153 = createSeries("Current Plane B", System.Drawing.Color.Blue, SeriesChartType.Spline);
                        series153.IsXValueIndexed = false;
                        series153.XValueMember = "Location";
                        series153.YValueMembers = "Current Plane B";
                        series153.LegendText = "Current Plane B";
                        series153.MarkerStyle = MarkerStyle.Diamond;
                        myChart.Series.Add(series153);

                        Series series154 = createSeries("Reference Plane B", System.Drawing.Color.Chocolate, SeriesChartType.Spline);
                        series154.IsXValueIndexed = false;
                        series154.XValueMember = "Location";
                        series154.YValueMembers = "Reference Plane B";
                        series154.LegendText = "Reference Plane B";
                        series154.MarkerStyle = MarkerStyle.Diamond;
                        myChart.Series.Add(series154);

                        myChart.Series["Current Plane B"].IsVisibleInLegend = true;
                        myChart.Series["Reference Plane B"].IsVisibleInLegend = true;
                    }

                    ChartArea RefVsCurrNVChartArea = createChartArea();
                    RefVsCurrNVChartArea.AxisX.Title = "Path Location";
                    myChart.ChartAreas.Add(RefVsCurrNVChartArea);
                    RefVsCurrNVChartArea.AxisX.Maximum = 1;
                    RefVsCurrNVChartArea.AxisX.Minimum = -1;

                    RefVsCurrNVChartArea.AxisY.Maximum = 1.2;
                    // The Y bottom is 0.6 only when all four columns stay above it, else 0. The
                    // top is 1.2, 1.6 or 2 by the same all-columns test. Example: highest values
                    // up to 1.35 give 1.6.
                    if (FindColumnMin(dataSource29, "Current Plane A") > 0.6 && FindColumnMin(dataSource29, "Current Plane B") > 0.6 && FindColumnMin(dataSource29, "Reference Plane A") > 0.6 && FindColumnMin(dataSource29, "Reference Plane B") > 0.6)
                    {
                        RefVsCurrNVChartArea.AxisY.Minimum = 0.6;
                    }else
                    {
                        RefVsCurrNVChartArea.AxisY.Minimum = 0;
                    }

                    if(FindColumnMax(dataSource29, "Current Plane A") < 1.2 && FindColumnMax(dataSource29, "Current Plane B") < 1.2 && FindColumnMax(dataSource29, "Reference Plane A") < 1.2 && FindColumnMax(dataSource29, "Reference Plane B") < 1.2)
                    {
                        RefVsCurrNVChartArea.AxisY.Maximum = 1.2;
                    }
                    else if (FindColumnMax(dataSource29, "Current Plane A") < 1.6 && FindColumnMax(dataSource29, "Current Plane B") < 1.6 && FindColumnMax(dataSource29, "Reference Plane A") < 1.6 && FindColumnMax(dataSource29, "Reference Plane B") < 1.6)
                    {
                        RefVsCurrNVChartArea.AxisY.Maximum = 1.6;
                    }else
                    {
                        RefVsCurrNVChartArea.AxisY.Maximum = 2;
                    }

                    RefVsCurrNVChartArea.AxisY.Interval = 0.2;

                    // Plane A entries are listed here; Plane B entries were switched on inside the
                    // block that created them.
                    myChart.Series["Current Plane A"].IsVisibleInLegend = true;
                    myChart.Series["Reference Plane A"].IsVisibleInLegend = true;
                    myChart.Legends.Add("NV by Path Legend");
                    myChart.Legends["NV by Path Legend"].Docking = Docking.Bottom;
                    myChart.Legends["NV by Path Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["NV by Path Legend"].Alignment = StringAlignment.Center;

                    myChart.Titles.Add("Normalized Velocity by Path Location");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Current against reference averages of plane balance against asymmetry, with the
                // limit box and, for Dual4Path, second-meter points.
                case SLRChartType.PlaneBalanceVsAsymmetryx2:
                    // Removes the third row from the caller's own table before reading, leaving
                    // row 0 as current and row 1 as reference. The source needs at least three
                    // rows, and the removal stays after the call, so a second call with the same
                    // table removes another row.
                    chartDataSource.Rows.RemoveAt(2);
                    double AsymmetryCurrent = Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]);
                    double PlaneBalanceCurrent = Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]);
                    double AsymmetryReference = Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]);
                    double PlaneBalanceReference = Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]);
                    // Points are built as DataPoint objects with X = asymmetry and Y = plane
                    // balance, then added to single-point series.
                    DataPoint Pb1 = new DataPoint();
                    DataPoint Pb2 = new DataPoint();
                    Pb1.SetValueXY(AsymmetryCurrent, PlaneBalanceCurrent);
                    Pb2.SetValueXY(AsymmetryReference, PlaneBalanceReference);
                    Series series155 = createSeries("Current PBvA", System.Drawing.Color.Blue, SeriesChartType.Point);
                    series155.MarkerStyle = MarkerStyle.Diamond;
                    series155.MarkerSize = 15;
                    series155.IsXValueIndexed = false;
                    series155.Points.Add(Pb1);
                    series155.LegendText = "M1";
                    myChart.Series.Add(series155);

                    Series series155r = createSeries("Reference PBvA", System.Drawing.Color.Green, SeriesChartType.Point);
                    series155r.MarkerStyle = MarkerStyle.Diamond;
                    series155r.MarkerSize = 15;
                    series155r.IsXValueIndexed = false;
                    series155r.Points.Add(Pb2);
                    series155r.LegendText = "M1 Reference";
                    myChart.Series.Add(series155r);

                    // Dual4Path adds M2 current and reference points from the "Average AR 2" and
                    // "Average PB 2" columns of the same two rows.
                    if (DualPathMeter)
                    {
                        double AsymmetryCurrent2 = Convert.ToDouble(chartDataSource.Rows[0]["Average AR 2"]);
                        double PlaneBalanceCurrent2 = Convert.ToDouble(chartDataSource.Rows[0]["Average PB 2"]);
                        double AsymmetryReference2 = Convert.ToDouble(chartDataSource.Rows[1]["Average AR 2"]);
                        double PlaneBalanceReference2 = Convert.ToDouble(chartDataSource.Rows[1]["Average PB 2"]);
                        DataPoint Pb3 = new DataPoint();
                        DataPoint Pb4 = new DataPoint();
                        Pb3.SetValueXY(AsymmetryCurrent2, PlaneBalanceCurrent2);
                        Pb4.SetValueXY(AsymmetryReference2, PlaneBalanceReference2);
                        Series series156 = createSeries("Current PBvA 2", System.Drawing.Color.Red, SeriesChartType.Point);
                        series156.MarkerStyle = MarkerStyle.Diamond;
                        series156.MarkerSize = 15;
                        series156.IsXValueIndexed = false;
                        series156.Points.Add(Pb3);
                        series156.LegendText = "M2";
                        myChart.Series.Add(series156);

                        Series series156r = createSeries("Reference PBvA 2", System.Drawing.Color.LightGreen, SeriesChartType.Point);
                        series156r.MarkerStyle = MarkerStyle.Diamond;
                        series156r.MarkerSize = 15;
                        series156r.IsXValueIndexed = false;
                        series156r.Points.Add(Pb4);
                        series156r.LegendText = "M2 Reference";
                        myChart.Series.Add(series156r);
                        series156.IsVisibleInLegend = true;
                        series156r.IsVisibleInLegend = true;

                    }

                    // The same four limit lines as the single-run chart, named so they can be
                    // hidden from the legend below.
                    Series series157 = createSeries("Box Top", System.Drawing.Color.Red, SeriesChartType.Line);
                    series157.IsXValueIndexed = false;
                    series157.Points.AddXY(AsymmetryRatioMin, PlaneBalanceMax);
                    series157.Points.AddXY(AsymmetryRatioMax, PlaneBalanceMax);
                    series157.LegendText = "Box Top";
                    myChart.Series.Add(series157);
                    Series series158 = createSeries("Box Bottom", System.Drawing.Color.Red, SeriesChartType.Line);
                    series158.IsXValueIndexed = false;
                    series158.Points.AddXY(AsymmetryRatioMin, PlaneBalanceMin);
                    series158.Points.AddXY(AsymmetryRatioMax, PlaneBalanceMin);
                    series158.LegendText = "Box Bottom";
                    myChart.Series.Add(series158);
                    Series series159 = createSeries("Box Left", System.Drawing.Color.Red, SeriesChartType.Line);
                    series159.IsXValueIndexed = false;
                    series159.Points.AddXY(AsymmetryRatioMin, PlaneBalanceMin);
                    series159.Points.AddXY(AsymmetryRatioMin, PlaneBalanceMax);
                    series159.LegendText = "Box Left";
                    myChart.Series.Add(series159);
                    Series series160 = createSeries("Box Right", System.Drawing.Color.Red, SeriesChartType.Line);
                    series160.IsXValueIndexed = false;
                    series160.Points.AddXY(AsymmetryRatioMax, PlaneBalanceMin);
                    series160.Points.AddXY(AsymmetryRatioMax, PlaneBalanceMax);
                    series160.LegendText = "Box Right";
                    myChart.Series.Add(series160);

                    ChartArea PBvsARChartAreax2 = createChartArea();
                    PBvsARChartAreax2.AxisY.Title = "Plane Balance";
                    PBvsARChartAreax2.AxisX.Title = "Asymmetry";
                    myChart.ChartAreas.Add(PBvsARChartAreax2);

                    // The Y band must hold the limits and both rows' plane balance. There are five
                    // bands, from ±0.005 to ±0.05 around 1, else 0.8 to 1.2. Example with default
                    // limits 0.99/1.01, current 1.004 and reference 0.996: the second band
                    // applies, 0.98 to 1.02 in steps of 0.008. M2 values do not enter the test.
                    if ((PlaneBalanceMin > 0.995 && PlaneBalanceMax < 1.005) && Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]) > 0.995 && Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]) < 1.005 && Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]) > 0.995 && Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]) < 1.005)
                    {
                        PBvsARChartAreax2.AxisY.Maximum = 1.01;
                        PBvsARChartAreax2.AxisY.Minimum = 0.99;
                        PBvsARChartAreax2.AxisY.Interval = 0.004;
                    }
                    else if ((PlaneBalanceMin > 0.988 && PlaneBalanceMax < 1.015) && Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]) > 0.988 && Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]) < 1.015 && Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]) > 0.988 && Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]) < 1.015)
                    {
                        PBvsARChartAreax2.AxisY.Maximum = 1.02;
                        PBvsARChartAreax2.AxisY.Minimum = 0.98;
                        PBvsARChartAreax2.AxisY.Interval = 0.008;
                    }
                    else if ((PlaneBalanceMin > 0.975 && PlaneBalanceMax < 1.025) && Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]) > 0.975 && Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]) < 1.025 && Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]) > 0.975 && Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]) < 1.025)
                    {
                        PBvsARChartAreax2.AxisY.Maximum = 1.05;
                        PBvsARChartAreax2.AxisY.Minimum = 0.95;
                        PBvsARChartAreax2.AxisY.Interval = 0.02;
                    }
                    else if ((PlaneBalanceMin > 0.95 && PlaneBalanceMax < 1.05) && Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]) > 0.95 && Convert.ToDouble(chartDataSource.Rows[0]["Average PB"]) < 1.05 && Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]) > 0.95 && Convert.ToDouble(chartDataSource.Rows[1]["Average PB"]) < 1.05)
                    {
                        PBvsARChartAreax2.AxisY.Maximum = 1.1;
                        PBvsARChartAreax2.AxisY.Minimum = 0.9;
                        PBvsARChartAreax2.AxisY.Interval = 0.04;
                    }
                    else
                    {
                        PBvsARChartAreax2.AxisY.Maximum = 1.2;
                        PBvsARChartAreax2.AxisY.Minimum = 0.8;
                        PBvsARChartAreax2.AxisY.Interval = 0.08;
                    }

                    // The same five bands apply to asymmetry on X, tested with the limits and both
                    // M1 averages only.
                    if ((AsymmetryRatioMin > 0.995 && AsymmetryRatioMax < 1.005) && Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]) > 0.995 && Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]) < 1.005 && Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]) > 0.995 && Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]) < 1.005)
                    {
                        PBvsARChartAreax2.AxisX.Maximum = 1.01;
                        PBvsARChartAreax2.AxisX.Minimum = 0.99;
                        PBvsARChartAreax2.AxisX.Interval = 0.004;
                    }
                    else if ((AsymmetryRatioMin > 0.988 && AsymmetryRatioMax < 1.015) && Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]) > 0.988 && Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]) < 1.015 && Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]) > 0.988 && Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]) < 1.015)
                    {
                        PBvsARChartAreax2.AxisX.Maximum = 1.02;
                        PBvsARChartAreax2.AxisX.Minimum = 0.98;
                        PBvsARChartAreax2.AxisX.Interval = 0.008;
                    }
                    else if ((AsymmetryRatioMin > 0.975 && AsymmetryRatioMax < 1.025) && Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]) > 0.975 && Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]) < 1.025 && Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]) > 0.975 && Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]) < 1.025)
                    {
                        PBvsARChartAreax2.AxisX.Maximum = 1.05;
                        PBvsARChartAreax2.AxisX.Minimum = 0.95;
                        PBvsARChartAreax2.AxisX.Interval = 0.02;
                    }
                    else if ((AsymmetryRatioMin > 0.95 && AsymmetryRatioMax < 1.05) && Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]) > 0.95 && Convert.ToDouble(chartDataSource.Rows[0]["Average AR"]) < 1.05 && Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]) > 0.95 && Convert.ToDouble(chartDataSource.Rows[1]["Average AR"]) < 1.05)
                    {
                        PBvsARChartAreax2.AxisX.Maximum = 1.1;
                        PBvsARChartAreax2.AxisX.Minimum = 0.9;
                        PBvsARChartAreax2.AxisX.Interval = 0.04;
                    }
                    else
                    {
                        PBvsARChartAreax2.AxisX.Maximum = 1.2;
                        PBvsARChartAreax2.AxisX.Minimum = 0.8;
                        PBvsARChartAreax2.AxisX.Interval = 0.08;
                    }
                    // X tick marks stay on for this chart, while the Y grid and ticks are off.
                    PBvsARChartAreax2.AxisY.MajorGrid.Enabled = false;
                    PBvsARChartAreax2.AxisX.MajorTickMark.Enabled = true;
                    PBvsARChartAreax2.AxisX.MinorTickMark.Enabled = false;
                    PBvsARChartAreax2.AxisY.MajorTickMark.Enabled = false;
                    PBvsARChartAreax2.AxisY.MinorTickMark.Enabled = false;
                    myChart.Series["Current PBvA"].IsVisibleInLegend = true;
                    myChart.Series["Reference PBvA"].IsVisibleInLegend = true;
                    myChart.Series["Box Top"].IsVisibleInLegend = false;
                    myChart.Series["Box Bottom"].IsVisibleInLegend = false;
                    myChart.Series["Box Left"].IsVisibleInLegend = false;
                    myChart.Series["Box Right"].IsVisibleInLegend = false;
                    myChart.Titles.Add("Plane Balance vs. Asymmetry");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);
                    
                    // The legend lists the current and reference points at the bottom, plus the M2
                    // pair when those were added.
                    myChart.Legends.Add("PBvA Legend");
                    myChart.Legends["PBvA Legend"].Docking = Docking.Bottom;
                    myChart.Legends["PBvA Legend"].IsDockedInsideChartArea = true;
                    myChart.Legends["PBvA Legend"].Alignment = StringAlignment.Center;

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                // Current against reference averages of swirl against flatness ratio. Points sit
                // at (flatness ratio, swirl), inside a box drawn from the flatness and swirl
                // limits.
                case SLRChartType.SwirlVsFlatnessRatiox2:
                    double SwirlCurrent = Convert.ToDouble(chartDataSource.Rows[0]["Average Swirl"]);
                    double FlatnessRatioCurrent = Convert.ToDouble(chartDataSource.Rows[0]["Average FR"]);
                    double SwirlReference = Convert.ToDouble(chartDataSource.Rows[1]["Average Swirl"]);
                    double FlatnessRatioReference = Convert.ToDouble(chartDataSource.Rows[1]["Average FR"]);
                    DataPoint Sw1 = new DataPoint();
                    DataPoint Sw2 = new DataPoint();
                    // X is flatness ratio and Y is swirl, matching the axis titles set below.
                    Sw1.SetValueXY(FlatnessRatioCurrent, SwirlCurrent);
                    Sw2.SetValueXY(FlatnessRatioReference, SwirlReference);
                    Series series161 = createSeries("Current SvsFR", System.Drawing.Color.Blue, SeriesChartType.Point);
                    series161.MarkerStyle = MarkerStyle.Diamond;
                    series161.MarkerSize = 15;
                    series161.Points.Add(Sw1);
                    series161.LegendText = "M1";
                    myChart.Series.Add(series161);

                    Series series162 = createSeries("Reference SvsFR", System.Drawing.Color.Green, SeriesChartType.Point);
                    series162.MarkerStyle = MarkerStyle.Diamond;
                    series162.MarkerSize = 15;
                    series162.Points.Add(Sw2);
                    series162.LegendText = "M1 Reference";
                    myChart.Series.Add(series162);

                    // Dual4Path adds M2 current and reference points from the "Average Swirl 2"
                    // and "Average FR 2" columns of rows 0 and 1.
                    if (DualPathMeter)
                    {
                        double SwirlCurrent2 = Convert.ToDouble(chartDataSource.Rows[0]["Average Swirl 2"]);
                        double FlatnessRatioCurrent2 = Convert.ToDouble(chartDataSource.Rows[0]["Average FR 2"]);
                        double SwirlReference2 = Convert.ToDouble(chartDataSource.Rows[1]["Average Swirl 2"]);
                        double FlatnessRatioReference2 = Convert.ToDouble(chartDataSource.Rows[1]["Average FR 2"]);
                        DataPoint Sw3 = new DataPoint();
                        DataPoint Sw4 = new DataPoint();
                        Sw3.SetValueXY(FlatnessRatioCurrent2, SwirlCurrent2);
                        Sw4.SetValueXY(FlatnessRatioReference2, SwirlReference2);
                        Series series163 = createSeries("Current SvsFR 2", System.Drawing.Color.Red, SeriesChartType.Point);
                        series163.MarkerStyle = MarkerStyle.Diamond;
                        series163.MarkerSize = 15;
                        series163.Points.Add(Sw3);
                        series163.LegendText = "M2";
                        myChart.Series.Add(series163);
                        myChart.Series["Current SvsFR 2"].IsVisibleInLegend = true;

                        Series series163r = createSeries("Reference SvsFR 2", System.Drawing.Color.LightGreen, SeriesChartType.Point);
                        series163r.MarkerStyle = MarkerStyle.Diamond;
                        series163r.MarkerSize = 15;
                        series163r.Points.Add(Sw4);
                        series163r.LegendText = "Reference M2";
                        myChart.Series.Add(series163r);
                    }

                    // Box corners pair FlatnessRatioMin and FlatnessRatioMax on X with SwirlMin
                    // and SwirlMax on Y. Each side is a separate two-point line series.
                    Series series164 = createSeries("Box Top", System.Drawing.Color.Red, SeriesChartType.Line);
                    series164.Points.AddXY(FlatnessRatioMax, SwirlMax);
                    series164.Points.AddXY(FlatnessRatioMin, SwirlMax);
                    series164.LegendText = "Box Top";
                    myChart.Series.Add(series164);
                    Series series165 = createSeries("Box Bottom", System.Drawing.Color.Red, SeriesChartType.Line);
                    series165.Points.AddXY(FlatnessRatioMin, SwirlMin);
                    series165.Points.AddXY(FlatnessRatioMax, SwirlMin);
                    series165.LegendText = "Box Bottom";
                    myChart.Series.Add(series165);
                    Series series166 = createSeries("Box Left", System.Drawing.Color.Red, SeriesChartType.Line);
                    series166.Points.AddXY(FlatnessRatioMin, SwirlMin);
                    series166.Points.AddXY(FlatnessRatioMin, SwirlMax);
                    series166.LegendText = "Box Left";
                    myChart.Series.Add(series166);
                    Series series167 = createSeries("Box Right", System.Drawing.Color.Red, SeriesChartType.Line);
                    series167.Points.AddXY(FlatnessRatioMax, SwirlMin);
                    series167.Points.AddXY(FlatnessRatioMax, SwirlMax);
                    series167.LegendText = "Box Right";
                    myChart.Series.Add(series167);

                    ChartArea SvsFRChartAreax2 = createChartArea();
                    SvsFRChartAreax2.AxisY.Title = "Swirl";
                    SvsFRChartAreax2.AxisX.Title = "Flatness Ratio";
                    myChart.ChartAreas.Add(SvsFRChartAreax2);

                    // X is 0.8 to 0.9 in steps of 0.02 when both limits and both rows' flatness
                    // ratio lie strictly between 0.82 and 0.88. Any case that fails this test ends
                    // on 0.3 to 1.2 in steps of 0.18.
                    if ((FlatnessRatioMin > 0.82 && FlatnessRatioMax < 0.88) && Convert.ToDouble(chartDataSource.Rows[0]["Average FR"]) > 0.82 && Convert.ToDouble(chartDataSource.Rows[0]["Average FR"]) < 0.88 && Convert.ToDouble(chartDataSource.Rows[1]["Average FR"]) > 0.82 && Convert.ToDouble(chartDataSource.Rows[1]["Average FR"]) < 0.88)
                    {
                        SvsFRChartAreax2.AxisX.Maximum = 0.9;
                        SvsFRChartAreax2.AxisX.Minimum = 0.8;
                        SvsFRChartAreax2.AxisX.Interval = 0.02;
                    }
                    else if ((FlatnessRatioMin > 0.82 && FlatnessRatioMax < 0.88) && Convert.ToDouble(chartDataSource.Rows[0]["Average FR"]) > 0.82 && Convert.ToDouble(chartDataSource.Rows[0]["Average FR"]) < 0.88 && Convert.ToDouble(chartDataSource.Rows[1]["Average FR"]) > 0.82 && Convert.ToDouble(chartDataSource.Rows[1]["Average FR"]) < 0.88)
                    {
                        SvsFRChartAreax2.AxisX.Maximum = 1;
                        SvsFRChartAreax2.AxisX.Minimum = 0.8;
                        SvsFRChartAreax2.AxisX.Interval = 0.04;
                    }
                    else if ((FlatnessRatioMin > 0.82 && FlatnessRatioMax < 0.88) && Convert.ToDouble(chartDataSource.Rows[0]["Average FR"]) > 0.82 && Convert.ToDouble(chartDataSource.Rows[0]["Average FR"]) < 0.88 && Convert.ToDouble(chartDataSource.Rows[1]["Average FR"]) > 0.82 && Convert.ToDouble(chartDataSource.Rows[1]["Average FR"]) < 0.88)
                    {
                        SvsFRChartAreax2.AxisX.Maximum = 1.05;
                        SvsFRChartAreax2.AxisX.Minimum = 0.65;
                        SvsFRChartAreax2.AxisX.Interval = 0.08;
                    }
                    else
                    {
                        SvsFRChartAreax2.AxisX.Maximum = 1.2;
                        SvsFRChartAreax2.AxisX.Minimum = 0.3;
                        SvsFRChartAreax2.AxisX.Interval = 0.18;
                    }

                    // Y tests are ±0.025, ±0.05 and ±0.1 on the limits and both swirl averages,
                    // drawn as ±0.03, ±0.06 and ±0.12, else ±0.2. With the default limits of ±0.2
                    // every test fails on the limits, so the axis is ±0.2 in steps of 0.08.
                    if ((SwirlMin > -0.025 && SwirlMax < 0.025) && Convert.ToDouble(chartDataSource.Rows[0]["Average Swirl"]) > -0.025 && Convert.ToDouble(chartDataSource.Rows[0]["Average Swirl"]) < 0.025 && Convert.ToDouble(chartDataSource.Rows[1]["Average Swirl"]) > -0.025 && Convert.ToDouble(chartDataSource.Rows[1]["Average Swirl"]) < 0.025)
                    {
                        SvsFRChartAreax2.AxisY.Maximum = 0.03;
                        SvsFRChartAreax2.AxisY.Minimum = -0.03;
                        SvsFRChartAreax2.AxisY.Interval = 0.015;
                    }
                    else if ((SwirlMin > -0.05 && SwirlMax < 0.05) && Convert.ToDouble(chartDataSource.Rows[0]["Average Swirl"]) > -0.05 && Convert.ToDouble(chartDataSource.Rows[0]["Average Swirl"]) < 0.05 && Convert.ToDouble(chartDataSource.Rows[1]["Average Swirl"]) > -0.05 && Convert.ToDouble(chartDataSource.Rows[1]["Average Swirl"]) < 0.05)
                    {
                        SvsFRChartAreax2.AxisY.Maximum = 0.06;
                        SvsFRChartAreax2.AxisY.Minimum = -0.06;
                        SvsFRChartAreax2.AxisY.Interval = 0.024;
                    }
                    else if ((SwirlMin > -0.1 && SwirlMax < 0.1) && Convert.ToDouble(chartDataSource.Rows[0]["Average Swirl"]) > -0.1 && Convert.ToDouble(chartDataSource.Rows[0]["Average Swirl"]) < 0.1 && Convert.ToDouble(chartDataSource.Rows[1]["Average Swirl"]) > -0.1 && Convert.ToDouble(chartDataSource.Rows[1]["Average Swirl"]) < 0.1)
                    {
                        SvsFRChartAreax2.AxisY.Maximum = 0.12;
                        SvsFRChartAreax2.AxisY.Minimum = -0.12;
                        SvsFRChartAreax2.AxisY.Interval = 0.048;
                    }
                    else
                    {
                        SvsFRChartAreax2.AxisY.Maximum = 0.2;
                        SvsFRChartAreax2.AxisY.Minimum = -0.2;
                        SvsFRChartAreax2.AxisY.Interval = 0.08;
                    }

                    SvsFRChartAreax2.AxisY.MajorGrid.Enabled = false;
                    SvsFRChartAreax2.AxisX.MajorTickMark.Enabled = true;
                    SvsFRChartAreax2.AxisX.MinorTickMark.Enabled = false;
                    SvsFRChartAreax2.AxisY.MajorTickMark.Enabled = true;
                    SvsFRChartAreax2.AxisY.MinorTickMark.Enabled = false;
                    myChart.Series["Current SvsFR"].IsVisibleInLegend = true;
                    myChart.Series["Reference SvsFR"].IsVisibleInLegend = true;
                    myChart.Series["Box Top"].IsVisibleInLegend = false;
                    myChart.Series["Box Bottom"].IsVisibleInLegend = false;
                    myChart.Series["Box Left"].IsVisibleInLegend = false;
                    myChart.Series["Box Right"].IsVisibleInLegend = false;
                    myChart.Titles.Add("Swirl vs. Flatness Ratio");
                    myChart.Titles[0].Font = new System.Drawing.Font("Block Bold", 15);

                    myChart.Legends.Add("SvsFR Legened");
                    myChart.Legends["SvsFR Legened"].Docking = Docking.Bottom;
                    myChart.Legends["SvsFR Legened"].IsDockedInsideChartArea = true;
                    myChart.Legends["SvsFR Legened"].Alignment = StringAlignment.Center;

                    myChart.Width = 600;
                    myChart.Height = 225;
                    break;
                #endregion

                // Any chart kind not listed returns null before binding, so callers must handle a
                // null image.
                default:
                    return null;
            }

            // Binding fills every series that names columns through XValueMember or YValueMembers
            // from the chart's current DataSource: the caller's table, or the table a case put in
            // its place.
            myChart.DataBind();

            // The PNG is written to an in-memory stream, and PDFsharp's XImage.FromStream turns it
            // into the returned image.
            MemoryStream ms = new MemoryStream();
            myChart.SaveImage(ms, ChartImageFormat.Png);
            return PdfSharp.Drawing.XImage.FromStream(ms);
        }

        /// <summary>
        /// Builds a series with the given name, colour and chart type plus shared defaults. These
        /// are a 1-pixel solid border and shadow in the series colour, Tahoma 8 labels, no value
        /// labels, and X not indexed. createChart looks series up by this name later, so names must
        /// be unique within one chart.
        /// </summary>
        private static Series createSeries(string seriesName, System.Drawing.Color seriesColor, SeriesChartType seriesType)
        { 
            return new Series
                {
                    Name = seriesName,
                    Color = seriesColor,
                    BorderColor = seriesColor,
                    ChartType = seriesType,
                    BorderDashStyle = ChartDashStyle.Solid,
                    BorderWidth = 1,
                    ShadowColor = seriesColor,
                    ShadowOffset = 1,
                    IsValueShownAsLabel = false,
                    IsXValueIndexed = false,
                    Font = new System.Drawing.Font("Tahoma", 8),
                    BackSecondaryColor = seriesColor,
                    LabelForeColor = seriesColor,
                };
        }

        /// <summary>
        /// Returns a white chart area with new X and Y axes and both X grids switched off. The Y
        /// grid keeps its default, which some chart kinds turn off or on themselves.
        /// </summary>
        private static ChartArea createChartArea()
        {
            ChartArea returnVal = new ChartArea();
            returnVal.BackColor = System.Drawing.Color.White;
            returnVal.BorderColor = System.Drawing.Color.Black;
            returnVal.BorderWidth = 0;
            returnVal.BorderDashStyle = ChartDashStyle.Solid;
            returnVal.AxisX = new Axis();
            returnVal.AxisY = new Axis();
            returnVal.AxisX.MajorGrid.Enabled = false;
            returnVal.AxisX.MinorGrid.Enabled = false;
            return returnVal;
        }

        /// <summary>
        /// Maps a range, or for the by-path charts a maximum, to a fixed axis span. It walks a
        /// ladder per chart kind and returns the span for the first threshold the value is under,
        /// else the ladder's top. Example for flow: 7.3 is under 10, so 10. A value equal to a
        /// threshold moves up, so exactly 5 gives 10. Chart kinds without a ladder throw
        /// ArgumentException.
        /// </summary>
        private static double getChartScale(SLRChartType chartType, double dataRange)
        {
            switch (chartType)
            {
                // Flatness ratio and swirl share the ladder 0.05, 0.1, 0.2, 0.5, so a range of
                // 0.12 gives 0.2.
                case SLRChartType.FlatnessRatioVsTime:
                    if (dataRange < 0.05)
                    {
                        return 0.05;
                    }
                    else if (dataRange < 0.1)
                    {
                        return 0.1;
                    }
                    else if (dataRange < 0.2)
                    {
                        return 0.2;
                    }
                    else
                    {
                        return 0.5;
                    }
                // Flow climbs 1, 2, 5, 10, 20, 50, 100, 200, then 500 for any range of 200 or
                // more.
                case SLRChartType.FlowVsTime:
                    if (dataRange < 1)
                    {
                        return 1;
                    }
                    else if (dataRange < 2)
                    {
                        return 2;
                    }
                    else if (dataRange < 5)
                    {
                        return 5;
                    }
                    else if (dataRange < 10)
                    {
                        return 10;
                    }
                    else if (dataRange < 20)
                    {
                        return 20;
                    }
                    else if (dataRange < 50)
                    {
                        return 50;
                    }
                    else if (dataRange < 100)
                    {
                        return 100;
                    }
                    else if (dataRange < 200)
                    {
                        return 200;
                    }
                    else
                    {
                        return 500;
                    }
                // The gain time ladders jump from 20 straight to 80 for any range of 20 or more.
                case SLRChartType.GainUpVsTime:
                    if (dataRange < 10)
                    {
                        return 10;
                    }
                    else if (dataRange < 20)
                    {
                        return 20;
                    }
                    else
                    {
                        return 80;
                    }
                case SLRChartType.GainDownVsTime:
                    if (dataRange < 10)
                    {
                        return 10;
                    }
                    else if (dataRange < 20)
                    {
                        return 20;
                    }
                    else
                    {
                        return 80;
                    }
                // V norm has only two spans: 0.2 for ranges under 0.2, otherwise 0.5.
                case SLRChartType.NVVsTime:
                    if (dataRange < 0.2)
                    {
                        return 0.2;
                    }
                    else
                    {
                        return 0.5;
                    }
                // SNR time charts use 100, 200, 500, 1000 and 2000, the same ladder as the by-path
                // SNR charts.
                case SLRChartType.SNRUpVsTime:
                    if (dataRange < 100)
                    {
                        return 100;
                    }
                    else if (dataRange < 200)
                    {
                        return 200;
                    }
                    else if (dataRange < 500)
                    {
                        return 500;
                    }
                    else if (dataRange < 1000)
                    {
                        return 1000;
                    }
                    else
                    {
                        return 2000;
                    }
                case SLRChartType.SNRDownVsTime:
                    if (dataRange < 100)
                    {
                        return 100;
                    }
                    else if (dataRange < 200)
                    {
                        return 200;
                    }
                    else if (dataRange < 500)
                    {
                        return 500;
                    }
                    else if (dataRange < 1000)
                    {
                        return 1000;
                    }
                    else
                    {
                        return 2000;
                    }
                case SLRChartType.SwirlVsTime:
                    if (dataRange < 0.05)
                    {
                        return 0.05;
                    }
                    else if (dataRange < 0.1)
                    {
                        return 0.1;
                    }
                    else if (dataRange < 0.2)
                    {
                        return 0.2;
                    }
                    else
                    {
                        return 0.5;
                    }
                // Temperature never gets a span under 5: ranges under 2 and under 5 both give 5,
                // and 50 or more gives 500.
                case SLRChartType.TempVsTime:
                    if (dataRange < 2)
                    {
                        return 5;
                    }
                    else if (dataRange < 5)
                    {
                        return 5;
                    }
                    else if (dataRange < 10)
                    {
                        return 10;
                    }
                    else if (dataRange < 20)
                    {
                        return 20;
                    }
                    else if (dataRange < 50)
                    {
                        return 50;
                    }
                    else
                    {
                        return 500;
                    }
                // VOS time charts climb 5, 10, 20, 50, 100, then 500 for any range of 100 or more.
                case SLRChartType.VoSVsTime:
                    if (dataRange < 5)
                    {
                        return 5;
                    }
                    else if (dataRange < 10)
                    {
                        return 10;
                    }
                    else if (dataRange < 20)
                    {
                        return 20;
                    }
                    else if (dataRange < 50)
                    {
                        return 50;
                    }
                    else if (dataRange < 100)
                    {
                        return 100;
                    }
                    else
                    {
                        return 500;
                    }
                // The by-path SNR callers pass the largest value, not a range, so an axis starting
                // at 0 reaches at least that value up to 1000.
                case SLRChartType.SNRByPath:
                    if (dataRange < 100)
                    {
                        return 100;
                    }
                    else if (dataRange < 200)
                    {
                        return 200;
                    }
                    else if (dataRange < 500)
                    {
                        return 500;
                    }
                    else if (dataRange < 1000)
                    {
                        return 1000;
                    }
                    else
                    {
                        return 2000;
                    }
                // The standard deviation chart passes its largest percentage: 10, 20, 50, or 100
                // for anything of 50 or more.
                case SLRChartType.StDevVsTime:
                    if (dataRange < 10)
                    {
                        return 10;
                    }
                    else if (dataRange < 20)
                    {
                        return 20;
                    }
                    else if (dataRange < 50)
                    {
                        return 50;
                    }
                    else
                    {
                        return 100;
                    }
                // The by-path gain charts pass the largest gain: 10, 20, 50, or 80 for any value
                // of 50 or more.
                case SLRChartType.GainByPathUpx2:
                    if (dataRange < 10)
                    {
                        return 10;
                    }
                    else if (dataRange < 20)
                    {
                        return 20;
                    }
                    else if (dataRange < 50)
                    {
                        return 50;
                    }
                    else
                    {
                        return 80;
                    }
                case SLRChartType.GainByPathDownx2:
                    if (dataRange < 10)
                    {
                        return 10;
                    }
                    else if (dataRange < 20)
                    {
                        return 20;
                    }
                    else if (dataRange < 50)
                    {
                        return 50;
                    }
                    else
                    {
                        return 80;
                    }
                case SLRChartType.SNRByPathUpx2:
                    if (dataRange < 100)
                    {
                        return 100;
                    }
                    else if (dataRange < 200)
                    {
                        return 200;
                    }
                    else if (dataRange < 500)
                    {
                        return 500;
                    }
                    else if (dataRange < 1000)
                    {
                        return 1000;
                    }
                    else
                    {
                        return 2000;
                    }
                case SLRChartType.SNRByPathDownx2:
                    if (dataRange < 100)
                    {
                        return 100;
                    }
                    else if (dataRange < 200)
                    {
                        return 200;
                    }
                    else if (dataRange < 500)
                    {
                        return 500;
                    }
                    else if (dataRange < 1000)
                    {
                        return 1000;
                    }
                    else
                    {
                        return 2000;
                    }
                // Chart kinds with fixed or hand-picked ranges never call this method; any other
                // kind passed here throws.
                default:
                    throw new System.ArgumentException("Chart Type " + chartType.ToString() + " does not have getChartScale() support.");
            }
        }

        /// <summary>
        /// Returns the axis bottom that places a span of chartScale, in five steps of chartScale /
        /// 5, around dataMean. It counts steps up to the mean, adds 0.5 and rounds, then backs off
        /// three steps, so the mean sits two to three steps above the bottom. Example: scale 0.2
        /// (step 0.04) and mean 0.95 give 23.75 + 0.5 = 24.25, rounded to 24, minus 3 is 21, so the
        /// axis runs from 0.84 to 1.04. Math.Round rounds halves to even.
        /// </summary>
        private static double getChartMin(double chartScale, double dataMean)
        {
            return ((Math.Round(dataMean / chartScale * 5 + 0.5) - 3) * chartScale / 5);
        }

        #endregion
    }
}
