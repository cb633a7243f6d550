/*
 * Builds a two-page PDF inspection report from a tab-separated meter log. The constructor parses
 * the stream into liveData, with one DateTime column named TIMESTAMP and every other column a
 * double. It then fills one summary record per meter-level quantity and an eight-row pathValues
 * table of per-path means. createReport must be called on the finished instance: it takes the
 * start time and duration from the first and last log rows and places fixed rectangles on both
 * pages. The private block methods draw text tables into those rectangles, while
 * CBMUtilities.CBMChart renders chart images from pathValues for page one and from liveData for
 * page two, before the document is saved and opened.
 */
using MathNet.Numerics.Statistics;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace CBMReport
{
    /// <summary>
    /// Holds one parsed log together with everything derived from it. The parameterless constructor
    /// is private, so an instance can only be created from a stream, and all statistics already
    /// exist before createReport is called.
    /// </summary>
    public class CBMInspectionReport
    {
        #region === Private Members ===

        // Report Header
        DateTime StartTime;
        /// <summary>
        /// StartTime and ReportTime keep their default values until createReport sets them.
        /// createHeaderBlock formats both, so they are only meaningful once createReport has begun.
        /// </summary>
        TimeSpan ReportTime;
        // Hydraulic Conditions 
        CBMStatisticalRecord FlowStats = new CBMStatisticalRecord();
        /// <summary>
        /// Each record is filled once in the constructor with the maximum, minimum, mean and sample
        /// standard deviation over every log row, plus the display name and unit that
        /// createHydraulicConditionsBlock prints.
        /// </summary>
        CBMStatisticalRecord ContractFlowStats = new CBMStatisticalRecord();
        CBMStatisticalRecord MeterFactorStats = new CBMStatisticalRecord();
        CBMStatisticalRecord MeterTempStats = new CBMStatisticalRecord();
        CBMStatisticalRecord VoSAverageStats = new CBMStatisticalRecord();
        CBMStatisticalRecord AGA10VoSStats = new CBMStatisticalRecord();
        CBMStatisticalRecord AsymmetryRatioStats = new CBMStatisticalRecord();
        CBMStatisticalRecord FlatnessRatioStats = new CBMStatisticalRecord();
        CBMStatisticalRecord ProfileFactorStats = new CBMStatisticalRecord();
        CBMStatisticalRecord PlaneBalanceStats = new CBMStatisticalRecord();
        CBMStatisticalRecord SwirlStats = new CBMStatisticalRecord();

        // DataTables
        protected DataTable liveData = new DataTable();
        /// <summary>
        /// Ends up with exactly eight rows, where row k-1 holds path k, and nine double columns.
        /// The constructor fills it and createPathValuesBLock reads it by column name.
        /// </summary>
        protected DataTable pathValues = new DataTable();

        #endregion

        #region === Constructors ===

        // Default
        private CBMInspectionReport() { }

        // Log File
        public CBMInspectionReport(Stream inputStream)
        {

            // Read log file.
            StreamReader tabReader = new StreamReader(inputStream);

            // Parse header row to set up columns.
            string[] headerCols = tabReader.ReadLine().Replace("\0", "").TrimEnd('\t').Split('\t');
            // Columns are created in header order, which is what lets each data line be added
            // positionally below.
            foreach (string colName in headerCols)
            {
                DataColumn col = new DataColumn();
                // Any header that merely contains "Time" becomes the DateTime column and is
                // renamed TIMESTAMP. A second such header would add a duplicate column name, which
                // DataColumnCollection rejects with an exception.
                if (colName.Contains("Time"))
                {
                    col.DataType = Type.GetType("System.DateTime");
                    col.ColumnName = "TIMESTAMP";
                    liveData.Columns.Add(col);
                }
                else
                {
                    // Every other header keeps its exact text as the column name, so the lookups
                    // below such as "METER_FLOW" must match the log header character for
                    // character.
                    col.DataType = Type.GetType("System.Double");
                    col.ColumnName = colName;
                    liveData.Columns.Add(col);
                }
            }

            // Read all data in to DataTable
            while (tabReader.Peek() != -1)
            {
                // Each line is cleaned and split exactly like the header, then added as an object
                // array. DataTable converts each string field to its column's type on add, so a
                // line with more fields than columns, or a field that does not convert, fails
                // here.
                liveData.Rows.Add((object[])tabReader.ReadLine().Replace("\0", "").TrimEnd('\t').Split('\t'));
            }

            // Compute Flow Stats
            List<double> rows = new List<double>();
            // The DataRow name indexer throws if a column is absent, so the log must contain every
            // column named below. A single list is refilled for each metric and cleared after it.
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_FLOW"]));
            }
            // With MathNet, Maximum, Minimum and Mean of an empty list return NaN.
            // StandardDeviation is the sample (n-1) form and returns NaN with fewer than two
            // values, so a one-row log stores NaN there.
            FlowStats.MaxValue = Statistics.Maximum(rows);
            FlowStats.MinValue = Statistics.Minimum(rows);
            FlowStats.AverageValue = Statistics.Mean(rows);
            FlowStats.StandardDeviation = Statistics.StandardDeviation(rows);
            FlowStats.DisplayName = "Flow";
            FlowStats.Units = "CMH";
            // Clearing is required because the next metric reuses the same list. Without it, its
            // statistics would be computed over both columns' samples.
            rows.Clear();

            // Compute Contract Flow Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_FLOW"]));
            }
            ContractFlowStats.MaxValue = Statistics.Maximum(rows);
            ContractFlowStats.MinValue = Statistics.Minimum(rows);
            ContractFlowStats.AverageValue = Statistics.Mean(rows);
            ContractFlowStats.StandardDeviation = Statistics.StandardDeviation(rows);
            ContractFlowStats.DisplayName = "Contract Flow";
            ContractFlowStats.Units = "CMH";
            rows.Clear();

            // Compute Meter Factor Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_FACTOR"]));
            }
            MeterFactorStats.MaxValue = Statistics.Maximum(rows);
            MeterFactorStats.MinValue = Statistics.Minimum(rows);
            MeterFactorStats.AverageValue = Statistics.Mean(rows);
            MeterFactorStats.StandardDeviation = Statistics.StandardDeviation(rows);
            MeterFactorStats.DisplayName = "Meter Factor";
            MeterFactorStats.Units = "";
            rows.Clear();

            // Compute Meter Temperature Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_TEMPERATURE_FLUID"]));
            }
            MeterTempStats.MaxValue = Statistics.Maximum(rows);
            MeterTempStats.MinValue = Statistics.Minimum(rows);
            MeterTempStats.AverageValue = Statistics.Mean(rows);
            MeterTempStats.StandardDeviation = Statistics.StandardDeviation(rows);
            MeterTempStats.DisplayName = "Meter Temp";
            // Unit strings are stored here and printed verbatim next to the average, minimum and
            // maximum in the hydraulic block. Ratio metrics use an empty unit.
            MeterTempStats.Units = "°C";
            rows.Clear();

            // Compute VoS Average Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_VOS_AVERAGE"]));
            }
            VoSAverageStats.MaxValue = Statistics.Maximum(rows);
            VoSAverageStats.MinValue = Statistics.Minimum(rows);
            VoSAverageStats.AverageValue = Statistics.Mean(rows);
            VoSAverageStats.StandardDeviation = Statistics.StandardDeviation(rows);
            VoSAverageStats.DisplayName = "VoS Average";
            VoSAverageStats.Units = "m/s";
            rows.Clear();

            // Compute AGA10 Velocity of Sound Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_VOS_AVERAGE"]));
            }
            AGA10VoSStats.MaxValue = Statistics.Maximum(rows);
            AGA10VoSStats.MinValue = Statistics.Minimum(rows);
            AGA10VoSStats.AverageValue = Statistics.Mean(rows);
            AGA10VoSStats.StandardDeviation = Statistics.StandardDeviation(rows);
            AGA10VoSStats.DisplayName = "AGA10 VoS";
            AGA10VoSStats.Units = "m/s";
            rows.Clear();

            // Compute Asymmetry Ratio Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_ASYMMETRY_RATIO_SKEW"]));
            }
            AsymmetryRatioStats.MaxValue = Statistics.Maximum(rows);
            AsymmetryRatioStats.MinValue = Statistics.Minimum(rows);
            AsymmetryRatioStats.AverageValue = Statistics.Mean(rows);
            AsymmetryRatioStats.StandardDeviation = Statistics.StandardDeviation(rows);
            AsymmetryRatioStats.DisplayName = "Asymmetry Ratio";
            AsymmetryRatioStats.Units = "";
            rows.Clear();

            // Compute Flatness Ratio Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_FLATNESS_RATIO"]));
            }
            FlatnessRatioStats.MaxValue = Statistics.Maximum(rows);
            FlatnessRatioStats.MinValue = Statistics.Minimum(rows);
            FlatnessRatioStats.AverageValue = Statistics.Mean(rows);
            FlatnessRatioStats.StandardDeviation = Statistics.StandardDeviation(rows);
            FlatnessRatioStats.DisplayName = "Flatness Ratio";
            FlatnessRatioStats.Units = "";
            rows.Clear();

            // Compute Profile Factor Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_FLATNESS_RATIO"]));
            }
            ProfileFactorStats.MaxValue = Statistics.Maximum(rows);
            ProfileFactorStats.MinValue = Statistics.Minimum(rows);
            ProfileFactorStats.AverageValue = Statistics.Mean(rows);
            ProfileFactorStats.StandardDeviation = Statistics.StandardDeviation(rows);
            ProfileFactorStats.DisplayName = "Profile Factor";
            ProfileFactorStats.Units = "";
            rows.Clear();

            // Compute Plane Balance Stats
            foreach (DataRow r in liveData.Rows)
            {
                rows.Add(Convert.ToDouble(r["METER_PLANE_BALANCE_RATIO"]));
            }
            PlaneBalanceStats.MaxValue = Statistics.Maximum(rows);
            PlaneBalanceStats.MinValue = Statistics.Minimum(rows);
            PlaneBalanceStats.AverageValue = Statistics.Mean(rows);
            PlaneBalanceStats.StandardDeviation = Statistics.StandardDeviation(rows);
            PlaneBalanceStats.DisplayName = "Plane Balance";
            PlaneBalanceStats.Units = "";
            rows.Clear();

            // Compute Swirl Stats
            foreach (DataRow r in liveData.Rows)
            {
                // The list is not cleared after this metric. The path loop below clears it before
                // each use, so the swirl samples do not reach the path values.
                rows.Add(Convert.ToDouble(r["METER_VSWIRL"]));
            }
            SwirlStats.MaxValue = Statistics.Maximum(rows);
            SwirlStats.MinValue = Statistics.Minimum(rows);
            SwirlStats.AverageValue = Statistics.Mean(rows);
            SwirlStats.StandardDeviation = Statistics.StandardDeviation(rows);
            SwirlStats.DisplayName = "Swirl";
            SwirlStats.Units = "";

            // Create columns for pathValues table
            pathValues.Columns.Add("Performance", typeof(double));
            pathValues.Columns.Add("SNR Up", typeof(double));
            pathValues.Columns.Add("SNR Down", typeof(double));
            pathValues.Columns.Add("SNR Average", typeof(double));
            pathValues.Columns.Add("Gain Up", typeof(double));
            pathValues.Columns.Add("Gain Down", typeof(double));
            pathValues.Columns.Add("Normalized Velocity", typeof(double));
            pathValues.Columns.Add("VoS", typeof(double));
            pathValues.Columns.Add("StDev", typeof(double));

            // Compute PathValues
            for (long i = 1; i < 9; i++)
            {
                DataRow row = pathValues.NewRow();

                // Performance
                rows.Clear();
                foreach (DataRow r in liveData.Rows)
                {
                    rows.Add(Convert.ToDouble(r["PATH_PERCENT_GOOD_PATH_1_TO_8 " + i.ToString()]));
                }
                // Each per-path figure is the plain mean over every log sample, so the path table
                // shows run averages rather than final readings.
                row["Performance"] = Statistics.Mean(rows);

                // SNR Up
                rows.Clear();
                foreach (DataRow r in liveData.Rows)
                {
                    rows.Add(Convert.ToDouble(r["PATH_SNR_UP_PATH_1_TO_8 " + i.ToString()]));
                }
                row["SNR Up"] = Statistics.Mean(rows);

                // SNR Down
                rows.Clear();
                foreach (DataRow r in liveData.Rows)
                {
                    rows.Add(Convert.ToDouble(r["PATH_SNR_DOWN_PATH_1_TO_8 " + i.ToString()]));
                }
                row["SNR Down"] = Statistics.Mean(rows);

                // SNR Average
                double snr = Convert.ToDouble(row["SNR Up"]) + Convert.ToDouble(row["SNR Down"]);
                row["SNR Average"] = snr / 2.0;

                // Gain Up
                rows.Clear();
                foreach (DataRow r in liveData.Rows)
                {
                    rows.Add(Convert.ToDouble(r["PATH_GAIN_UP_PATH_1_TO_8 " + i.ToString()]));
                }
                row["Gain Up"] = Statistics.Mean(rows);

                // Gain Down
                rows.Clear();
                foreach (DataRow r in liveData.Rows)
                {
                    rows.Add(Convert.ToDouble(r["PATH_GAIN_DOWN_PATH_1_TO_8 " + i.ToString()]));
                }
                row["Gain Down"] = Statistics.Mean(rows);

                // Normalized Velocity
                rows.Clear();
                foreach (DataRow r in liveData.Rows)
                {
                    rows.Add(Convert.ToDouble(r["PATH_VNORM_PATH_1_TO_8 " + i.ToString()]));
                }
                row["Normalized Velocity"] = Statistics.Mean(rows);

                // VoS
                rows.Clear();
                foreach (DataRow r in liveData.Rows)
                {
                    rows.Add(Convert.ToDouble(r["PATH_VOS_PATH_1_TO_8 " + i.ToString()]));
                }
                row["VoS"] = Statistics.Mean(rows);

                // StDev
                row["StDev"] = (Statistics.PopulationStandardDeviation(rows) / Statistics.Mean(rows)) * 100;

                // Add Row to DataTable
                pathValues.Rows.Add(row);
            }

        }

        #endregion

        // Create Report Method
        public void createReport(string filePath)
        {
            // Compute Run Time
            ReportTime = Convert.ToDateTime(liveData.Rows[liveData.Rows.Count - 1]["TIMESTAMP"])
                - Convert.ToDateTime(liveData.Rows[0]["TIMESTAMP"]);
            // The duration just above is last minus first TIMESTAMP, so it assumes the rows are in
            // time order. For example, 08:00 to 09:30 gives 90 minutes. With no data rows, the
            // last-row index is -1 and the lookup throws. Both fields must be set before
            // createHeaderBlock runs.
            StartTime = Convert.ToDateTime(liveData.Rows[0]["TIMESTAMP"]);

            // Define starting offsets
            double xOff = CBMPageLayout.xMargin, yOff = CBMPageLayout.yMargin;

            // First Page
            // define XRects where contents will be positioned
            // Page Header Rect
            XRect r_pageheader = new XRect(xOff, yOff, CBMPageLayout.xBlockLarge, CBMPageLayout.yBlockSmall);

            // Config Audit Rect
            yOff += 80;
            // Page-one blocks stack by adding to yOff. From yMargin, the blocks sit at +0 for the
            // header, +80 for the audit, +160 for the hydraulic table, +265 for the path table,
            // +410 for gain and SNR, +490 for the velocity charts, and +635 for the bottom chart
            // row.
            XRect r_configaudit = new XRect(xOff, yOff, CBMPageLayout.xBlockLarge, CBMPageLayout.yBlockSmall);

            // Hydraulic Conditions Rect
            yOff += 80;
            // The vertical steps match the heights chosen for each block. Changing a block's
            // height constant without changing the step that follows it makes the blocks overlap
            // or leaves a gap.
            XRect r_hydraulicconditions = new XRect(xOff, yOff, CBMPageLayout.xBlockLarge, CBMPageLayout.yBlockMedium);

            // Path Values Rect
            yOff += 105;
            XRect r_pathvaluesblock = new XRect(xOff, yOff, CBMPageLayout.xBlockLarge, CBMPageLayout.yBlockLarge);

            // Gain By Path Graph Rect
            yOff += 145;
            // Chart rows hold two small rects side by side. The second column starts 212 to the
            // right of the first.
            XRect r_gainbypath = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockSmall);

            // SNR By Path Graph Rect
            xOff += 212;
            XRect r_snrbypath = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockSmall);

            // Normalized Velocity vs Path Location Graph Rect
            xOff = 100;
            // From here the left column resets to an absolute x of 100 rather than to
            // CBMPageLayout.xMargin.
            yOff += 80;
            XRect r_normvelocity = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockLarge);

            // Traverse Flow Velocity Graph Rect
            xOff += 212;
            XRect r_tfv = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockLarge);

            // NV by Path Graph Rect
            xOff = 100;
            yOff += 145;
            XRect r_nvbypath = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockLarge);

            // Asymmetry vs. Profile Factor
            xOff += 212;
            XRect r_asymmetryvsprofile = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockLarge);

            // Second page
            xOff = 100;
            // Page two restarts y at an absolute 100. Its five chart rows step by 105, giving y
            // values of 100, 205, 310, 415 and 520, and each row again has a left column at x 100
            // and a right column at 312.
            yOff = 100;
            XRect r_percentgoodvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // VoS vs. Time
            xOff += 212;
            XRect r_vosvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // Gain vs Time
            xOff = 100;
            yOff += 105;
            XRect r_gainvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // NV vs Time
            xOff += 212;
            XRect r_nvvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // SNR vs Time
            xOff = 100;
            yOff += 105;
            XRect r_snrvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // StDev vs Time
            xOff += 212;
            XRect r_stdevvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // Flow vs Time
            xOff = 100;
            yOff += 105;
            XRect r_flowvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // Temperature vs Time
            xOff += 212;
            XRect r_tempvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // Flatness Ratio vs Time
            xOff = 100;
            yOff += 105;
            XRect r_fratiovstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // Swirl vs Time
            xOff += 212;
            XRect r_swirlvstime = new XRect(xOff, yOff, CBMPageLayout.xBlockSmall, CBMPageLayout.yBlockMedium);

            // CreatePDF Document
            PdfDocument cbmInspectionDoc = new PdfDocument();

            // Set Attributes
            cbmInspectionDoc.Info.Title = "Inspection Report Prototype";

            // Create PDF Pages
            PdfPage cbmPage1 = cbmInspectionDoc.AddPage();
            // Both pages are added before any drawing, so each one gets its own XGraphics. Content
            // for page two goes only through xGraph2.
            PdfPage cbmPage2 = cbmInspectionDoc.AddPage();

            // Create Graphics for each page
            XGraphics xGraph1 = XGraphics.FromPdfPage(cbmPage1);
            XGraphics xGraph2 = XGraphics.FromPdfPage(cbmPage2);

            // Make Fonts for Use
            XFont titleFont = new XFont("Times New Roman", 15, XFontStyle.Bold);
            XFont textFont = new XFont("Times New Roman", 10, XFontStyle.Regular);

            // Set TextAlignment
            XStringFormat stringFormat = XStringFormats.TopLeft;

            // Build Page 1
            // Header
            createHeaderBlock(xGraph1, r_pageheader);
            // XRect is a struct, so each block method scales and offsets its own copy. That is why
            // the same r_pageheader can be passed for both pages and still start at the same
            // place.
            createHeaderBlock(xGraph2, r_pageheader);

            // Configuration Audit
            createConfigAuditBlock(xGraph1, r_configaudit);

            // Hydraulic Conditions
            createHydraulicConditionsBlock(xGraph1, r_hydraulicconditions);

            // Path Values
            createPathValuesBLock(xGraph1, r_pathvaluesblock);

            // CBM Charts
            // Gain By Path
            XImage gainImg = CBMUtilities.CBMChart(CBMChartType.GainByPath, pathValues);
            // Page-one charts are rendered from the eight-row pathValues table.
            // CBMUtilities.CBMChart returns an image that DrawImage stretches into the given
            // rectangle.
            xGraph1.DrawImage(gainImg, r_gainbypath);

            // SNR By Path
            XImage snrImg = CBMUtilities.CBMChart(CBMChartType.SNRByPath, pathValues);
            xGraph1.DrawImage(snrImg, r_snrbypath);

            // Norm Velocity vs. Path Location
            XImage normVelImg = CBMUtilities.CBMChart(CBMChartType.NormVelocityVsPathLocation, pathValues);
            xGraph1.DrawImage(normVelImg, r_normvelocity);

            // TFV
            XImage tfvImg = CBMUtilities.CBMChart(CBMChartType.TraverseFlowVelocity, pathValues);
            xGraph1.DrawImage(tfvImg, r_tfv);
            // The caption is drawn after the image so it lands on top of it, centered in the same
            // rectangle.
            xGraph1.DrawString("TFV", titleFont, XBrushes.Black, r_tfv, XStringFormats.Center);

            // NV by Path
            XImage nvByPathImg = CBMUtilities.CBMChart(CBMChartType.NVbyPath, pathValues);
            xGraph1.DrawImage(nvByPathImg, r_nvbypath);

            // Asym vs. PF
            XImage asymVsPFImg = CBMUtilities.CBMChart(CBMChartType.AsymmetryVsProfileFactor, pathValues);
            xGraph1.DrawImage(asymVsPFImg, r_asymmetryvsprofile);
            xGraph1.DrawString("A vs. PF", titleFont, XBrushes.Black, r_asymmetryvsprofile, XStringFormats.Center);

            // Build page 2
            // Percent Good vs. Time
            XImage percentGoodVsTimeImg = CBMUtilities.CBMChart(CBMChartType.PercentGoodVsTime, liveData);
            // Page-two charts are rendered from the full liveData time series rather than from the
            // per-path summary.
            xGraph2.DrawImage(percentGoodVsTimeImg, r_percentgoodvstime);

            // VoS vs Time
            XImage vosVsTimeImg = CBMUtilities.CBMChart(CBMChartType.VoSVsTime, liveData);
            xGraph2.DrawImage(vosVsTimeImg, r_vosvstime);

            // Gain vs Time
            XImage gainVsTimeImg = CBMUtilities.CBMChart(CBMChartType.GainVsTime, liveData);
            xGraph2.DrawImage(gainVsTimeImg, r_gainvstime);

            // NV vs Time
            XImage nvVsTimeImg = CBMUtilities.CBMChart(CBMChartType.NVVsTime, liveData);
            xGraph2.DrawImage(nvVsTimeImg, r_nvvstime);

            // SNR vs Time
            XImage snrVsTimeImg = CBMUtilities.CBMChart(CBMChartType.SNRVsTime, liveData);
            xGraph2.DrawImage(snrVsTimeImg, r_snrvstime);
            // Captioned charts on this page follow the same pattern: image first, then a centered
            // title over it.
            xGraph2.DrawString("SNR vs. Time", titleFont, XBrushes.Black, r_snrvstime, XStringFormats.Center);

            // StDev vs Time
            XImage stdevVsTimeImg = CBMUtilities.CBMChart(CBMChartType.StDevVsTime, liveData);
            xGraph2.DrawImage(stdevVsTimeImg, r_stdevvstime);
            xGraph2.DrawString("Std Dev vs. Time", titleFont, XBrushes.Black, r_stdevvstime, XStringFormats.Center);

            // Flow vs Time
            XImage flowVsTimeImg = CBMUtilities.CBMChart(CBMChartType.FlowVsTime, liveData);
            xGraph2.DrawImage(flowVsTimeImg, r_flowvstime);
            xGraph2.DrawString("Flow vs. Time", titleFont, XBrushes.Black, r_flowvstime, XStringFormats.Center);

            // Temperature vs Time
            XImage tempVsTimeImg = CBMUtilities.CBMChart(CBMChartType.TempVsTime, liveData);
            xGraph2.DrawImage(tempVsTimeImg, r_tempvstime);
            xGraph2.DrawString("Temperature vs Time", titleFont, XBrushes.Black, r_tempvstime, XStringFormats.Center);

            // FR vs Time
            XImage fratioVsTimeImg = CBMUtilities.CBMChart(CBMChartType.FlatnessRatioVsTime, liveData);
            xGraph2.DrawImage(fratioVsTimeImg, r_fratiovstime);
            xGraph2.DrawString("FR vs. Time", titleFont, XBrushes.Black, r_fratiovstime, XStringFormats.Center);

            // Swirl vs Time
            XImage swirlVsTimeImg = CBMUtilities.CBMChart(CBMChartType.SwirlVsTime, liveData);
            xGraph2.DrawImage(swirlVsTimeImg, r_swirlvstime);
            xGraph2.DrawString("Swirl vs. Time", titleFont, XBrushes.Black, r_swirlvstime, XStringFormats.Center);
            // EndPageBuild

            // Save the PDF document...
            cbmInspectionDoc.Save(filePath);

            // Show it
            Process.Start(filePath);


        }

        // Private methods
        // Create Header
        private void createHeaderBlock(XGraphics xg, XRect xr)
        {
            // 3 Column Layout
            XFont headerFont = new XFont("Times New Roman", 15, XFontStyle.Bold);
            // The block sets out eight header fields in two columns: four left-aligned items and
            // three right-aligned ones on the same lines.
            XFont textFont = new XFont("Times New Roman", 10, XFontStyle.Regular);

            // String Parse
            string title = "Northwind Flow - Test and Inspection Report (prototype)";
            // The station, serial number, tag, operator and, in the hydraulic block, flow
            // direction all come from static members of CBMUtilities, so they must be set before
            // createReport is called.
            string stationName = "Station Name: " + CBMUtilities.StationName;
            string inspectionDate = "Date: " + StartTime.ToShortDateString();
            string serialNumber = "Serial Number: " + CBMUtilities.SerialNumber;
            string startTime = "Start Time: " + StartTime.ToShortTimeString();
            string tagNumber = "TAG Number: " + CBMUtilities.TAGNumber;
            // Minutes are truncated, not rounded. For example, a run of 59.9 minutes prints as "59
            // min".
            string runTimeString = "Report Time: " + ((int)ReportTime.TotalMinutes).ToString() + " min";
            string operatorName = "Operator: " + CBMUtilities.Operator;

            // Set Alignment
            XStringFormat textAlignment = XStringFormats.TopLeft;

            // Draw Header
            xg.DrawString(title, headerFont, XBrushes.Black, xr, XStringFormats.TopCenter);
            // After the title, the rect is shrunk to 80% of its height and moved down 20, so the
            // two rules drawn next bracket the information lines under the title.
            xr.Scale(1, .8);
            xr.Offset(0, 20);
            xg.DrawLine(XPens.Black, xr.TopLeft, xr.TopRight);
            xg.DrawLine(XPens.Black, xr.BottomLeft, xr.BottomRight);
            // Narrowing the rect to 80% of its width and shifting it 40 right and 6 down insets
            // the text from the rules on both sides.
            xr.Scale(0.8, 1);
            xr.Offset(40, 6);
            textAlignment.Alignment = XStringAlignment.Near;
            // Each line draws a Near (left-aligned) string and a Far (right-aligned) string into
            // the same rect, which produces two columns. Offset(0, 12) then steps down one text
            // line.
            xg.DrawString(stationName, textFont, XBrushes.Black, xr, textAlignment);
            textAlignment.Alignment = XStringAlignment.Far;
            xg.DrawString(inspectionDate, textFont, XBrushes.Black, xr, textAlignment);
            xr.Offset(0, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(serialNumber, textFont, XBrushes.Black, xr, textAlignment);
            textAlignment.Alignment = XStringAlignment.Far;
            xg.DrawString(startTime, textFont, XBrushes.Black, xr, textAlignment);
            xr.Offset(0, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(tagNumber, textFont, XBrushes.Black, xr, textAlignment);
            textAlignment.Alignment = XStringAlignment.Far;
            xg.DrawString(runTimeString, textFont, XBrushes.Black, xr, textAlignment);
            xr.Offset(0, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            // The operator line has no right-hand partner, so only a left-aligned string is drawn.
            xg.DrawString(operatorName, textFont, XBrushes.Black, xr, textAlignment);


        }

        // Create Configuration Audit Block
        private void createConfigAuditBlock(XGraphics xg, XRect xr)
        {
            XFont headerFont = new XFont("Times New Roman", 15, XFontStyle.Bold);
            XFont textFont = new XFont("Times New Roman", 10, XFontStyle.Regular);
            // The whole block rectangle is filled black and the heading is drawn centered in white
            // on top of it.
            xg.DrawRectangle(XBrushes.Black, xr);
            xg.DrawString("Configuration Audit", headerFont, XBrushes.White, xr, XStringFormats.Center);
        }

        // Create Hydraulic Conditions Block
        private void createHydraulicConditionsBlock(XGraphics xg, XRect xr)
        {
            // 3 Column Layout
            XFont headerFont = new XFont("Times New Roman", 10, XFontStyle.Regular);
            XStringFormat textAlignment = XStringFormats.TopLeft;
            XPoint start = xr.Location;

            // The rect is narrowed to 10% of the block width so that each label or value gets a
            // small cell. The saved start point is then restored, so the narrow cell begins at the
            // block's top-left.
            xr.Scale(.1, 1);
            textAlignment.Alignment = XStringAlignment.Near;
            xr.Location = start;
            xg.DrawString("Hydraulic Conditions", headerFont, XBrushes.Black, xr, textAlignment);

            // Column Headers
            xr.Offset(64, 12);
            textAlignment.Alignment = XStringAlignment.Far;
            xg.DrawString("Average", headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString("Min", headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString("Max", headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(178, 0);
            xg.DrawString("Average", headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString("Min", headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString("Max", headerFont, XBrushes.Black, xr, textAlignment);

            //End Column headers

            // Flow
            xr.Offset(-368, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(FlowStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            // In the left group each row has three values 32 apart and then a unit cell. Values
            // use one decimal with F1, for example 1234.56 printing as 1234.6.
            xr.Offset(64, 0);
            xg.DrawString(FlowStats.AverageValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(FlowStats.MinValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(FlowStats.MaxValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(FlowStats.Units, headerFont, XBrushes.Black, xr, textAlignment);

            //Asymmetry Ratio
            xr.Offset(60, 0);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(AsymmetryRatioStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(86, 0);
            // Ratio values use three decimals with F3, for example 0.98765 printing as 0.988. The
            // right group has no unit cell.
            xg.DrawString(AsymmetryRatioStats.AverageValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(AsymmetryRatioStats.MinValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(AsymmetryRatioStats.MaxValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            //End Flow & Asymmetry Ratio

            // ContractFlow
            xr.Offset(-370, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(ContractFlowStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            xg.DrawString(ContractFlowStats.AverageValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(ContractFlowStats.MinValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(ContractFlowStats.MaxValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(ContractFlowStats.Units, headerFont, XBrushes.Black, xr, textAlignment);

            // Flatness Ratio
            xr.Offset(60, 0);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(FlatnessRatioStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(86, 0);
            xg.DrawString(FlatnessRatioStats.AverageValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(FlatnessRatioStats.MinValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(FlatnessRatioStats.MaxValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);
            // End Flatness Ratio
            // End Contract Flow

            // Meter Factor
            xr.Offset(-370, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(MeterFactorStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            // Meter factor is printed with F1 like the flow rows, so a value such as 1.0003
            // appears as 1.0.
            xg.DrawString(MeterFactorStats.AverageValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(MeterFactorStats.MinValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(MeterFactorStats.MaxValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(MeterFactorStats.Units, headerFont, XBrushes.Black, xr, textAlignment);

            // Profile Factor
            xr.Offset(60, 0);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(ProfileFactorStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(86, 0);
            xg.DrawString(ProfileFactorStats.AverageValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(ProfileFactorStats.MinValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(ProfileFactorStats.MaxValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            // Meter Temperature
            xr.Offset(-370, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(MeterTempStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            xg.DrawString(MeterTempStats.AverageValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(MeterTempStats.MinValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(MeterTempStats.MaxValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(MeterTempStats.Units, headerFont, XBrushes.Black, xr, textAlignment);

            // Plane Balance
            xr.Offset(60, 0);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(PlaneBalanceStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(86, 0);
            xg.DrawString(PlaneBalanceStats.AverageValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(PlaneBalanceStats.MinValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(PlaneBalanceStats.MaxValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);
            //END Meter Temperature

            // Average VoS
            xr.Offset(-370, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(VoSAverageStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            xg.DrawString(VoSAverageStats.AverageValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(VoSAverageStats.MinValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(VoSAverageStats.MaxValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(VoSAverageStats.Units, headerFont, XBrushes.Black, xr, textAlignment);

            // Swirl
            xr.Offset(60, 0);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(SwirlStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(86, 0);
            xg.DrawString(SwirlStats.AverageValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(SwirlStats.MinValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(SwirlStats.MaxValue.ToString("F3"), headerFont, XBrushes.Black, xr, textAlignment);
            // END Average VoS

            // AGA10 VoS
            xr.Offset(-370, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10VoSStats.DisplayName, headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            xg.DrawString(AGA10VoSStats.AverageValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(AGA10VoSStats.MinValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(AGA10VoSStats.MaxValue.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);

            xr.Offset(32, 0);
            xg.DrawString(AGA10VoSStats.Units, headerFont, XBrushes.Black, xr, textAlignment);

            // Flow Direction
            xr.Offset(60, 0);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString("Flow Direction", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            textAlignment.Alignment = XStringAlignment.Far;
            xr.Offset(86, 0);
            // The last right-hand cell shows CBMUtilities.FlowDirection as text instead of three
            // statistics, so this row has one value cell after its label.
            xg.DrawString(CBMUtilities.FlowDirection, headerFont, XBrushes.Black, xr, textAlignment);
            //END AGA10 VoS

        }

        // Create Path Values
        private void createPathValuesBLock(XGraphics xg, XRect xr)
        {
            // 9 Column Layout
            XFont headerFont = new XFont("Times New Roman", 10, XFontStyle.Regular);
            List<double> paths = new List<double>();
            XStringFormat textAlignment = XStringFormats.TopLeft;
            XPoint start = xr.Location;

            // The same narrow-cell approach as the hydraulic block is used: the rect is cut to 10%
            // width and then put back at the block's top-left.
            xr.Scale(.1, 1);
            textAlignment.Alignment = XStringAlignment.Near;
            xr.Location = start;
            xg.DrawString("Path Values", headerFont, XBrushes.Black, xr, textAlignment);

            // Column Headers
            xr.Offset(48, 12);
            textAlignment.Alignment = XStringAlignment.Far;
            // Path headers are right-aligned at +48, then every 39 points, so path 8 sits at +321.
            // The loop leaves the cell at +360, and 12 more gives the Average column at +372.
            for (long i = 1; i < 9; i++)
            {
                xg.DrawString("Path " + i.ToString(), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            xr.Offset(12, 0);
            xg.DrawString("Average", headerFont, XBrushes.Black, xr, textAlignment);
            //End Column headers

            // Performance
            xr.Offset(-372, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString("Performance", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            paths = new List<double>();
            foreach (DataRow row in pathValues.Rows)
            {
                paths.Add(Convert.ToDouble(row["Performance"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                // "0.#" shows at most one decimal and drops a trailing zero, so 99.0 prints as
                // "99" and 97.46 as "97.5".
                xg.DrawString(d.ToString("0.#"), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            xr.Offset(12, 0);
            // Only the performance row gets an average cell. The list always has eight entries,
            // because the constructor adds one row per path, so Average never sees an empty list.
            xg.DrawString(paths.Average().ToString("0.#"), headerFont, XBrushes.Black, xr, textAlignment);
            paths.Clear();

            // SNR Up
            xr.Offset(-372, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString("SNR Up", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            foreach (DataRow row in pathValues.Rows)
            {
                paths.Add(Convert.ToDouble(row["SNR Up"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                // Values in the SNR and gain rows use one decimal with F1, placed in the same
                // 39-point path columns as the headers.
                xg.DrawString(d.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            paths.Clear();

            // SNR Down
            xr.Offset(-360, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString("SNR Down", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            foreach (DataRow row in pathValues.Rows)
            {
                paths.Add(Convert.ToDouble(row["SNR Down"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                xg.DrawString(d.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            paths.Clear();

            // SNR Average
            xr.Offset(-360, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString("SNR Average", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            foreach (DataRow row in pathValues.Rows)
            {
                paths.Add(Convert.ToDouble(row["SNR Average"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                xg.DrawString(d.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            paths.Clear();

            // Gain Up
            xr.Offset(-360, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            // The gain labels carry "(dB)" in the label text itself, because this table has no
            // separate unit column.
            xg.DrawString("Gain Up(dB)", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            foreach (DataRow row in pathValues.Rows)
            {
                paths.Add(Convert.ToDouble(row["Gain Up"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                xg.DrawString(d.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            paths.Clear();

            // Gain Down
            xr.Offset(-360, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString("Gain Down(dB)", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            foreach (DataRow row in pathValues.Rows)
            {
                paths.Add(Convert.ToDouble(row["Gain Down"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                xg.DrawString(d.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            paths.Clear();

            // Normalized Velocity
            xr.Offset(-360, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            // The values in this row come from the "Normalized Velocity" column and are printed
            // with four decimals using F4, for example 1.01234 as 1.0123.
            xg.DrawString("Norm. VoS", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            foreach (DataRow row in pathValues.Rows)
            {
                paths.Add(Convert.ToDouble(row["Normalized Velocity"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                xg.DrawString(d.ToString("F4"), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            paths.Clear();

            // VoS
            xr.Offset(-360, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString("VoS", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            foreach (DataRow row in pathValues.Rows)
            {
                paths.Add(Convert.ToDouble(row["VoS"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                xg.DrawString(d.ToString("F1"), headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
            paths.Clear();

            // StDev
            xr.Offset(-360, 12);
            textAlignment.Alignment = XStringAlignment.Near;
            xg.DrawString("Std Dev", headerFont, XBrushes.Black, xr, textAlignment);

            // Values
            xr.Offset(48, 0);
            textAlignment.Alignment = XStringAlignment.Far;
            // Gather Values in list
            foreach (DataRow row in pathValues.Rows)
            {
                // These are the per-path VoS coefficients of variation computed in the
                // constructor, which are already percentages.
                paths.Add(Convert.ToDouble(row["StDev"]));
            }
            // Draw lined up values
            foreach (double d in paths)
            {
                // A "%" is appended after one decimal. For example, 0.2 prints as "0.2%".
                xg.DrawString(d.ToString("F1")+"%", headerFont, XBrushes.Black, xr, textAlignment);
                xr.Offset(39, 0);
            }
        }
    }
}
