/*
 * Runs the report classes end to end: each test builds a report from a file under data/reports, or
 * from an edited copy held in memory, saves the PDF to the temp directory, and checks the page
 * count and what was parsed. The report classes keep what they parse in static SLRUtilities and
 * AGA10 members, so the tests read those statics to check the constructor's work. Because those
 * statics outlive a test, each test begins from the culture, font and meter defaults that the
 * constructor and Dispose set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using CBMReport;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf.IO;
using SystemLinkReport;
using Xunit;

namespace Tests.Reports
{
    // The report jobs of 001 and 005: an input file in, a PDF out. SLRUtilities is static: each test sets what it needs
    // and Dispose puts back the defaults.
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test and disposes it afterwards, so this setup and
        /// Dispose run around every test.
        /// </summary>
        public ReportTests()
        {
            // Invariant culture keeps the decimal point as '.' while the reports parse and print
            // numbers, whatever the machine's locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // PdfSharp's font resolver is process-wide, so it is set once, by the first test that
            // finds none.
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new Stubs.FontResolver();
        }

        public void Dispose()
        {
            // Restores what the dual-meter test changes (it sets Dual4Path, and its log turns SW82
            // off), so that the single-meter test sees SW82 true in any run order.
            SLRUtilities.meterType = SLRUtilities.MeterType.Single8Path;
            SLRUtilities.SW82 = true;
            SLRUtilities.NumPaths = 9;
        }

        internal static string Data(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the build output to the first folder that holds data/reports, so the
            // data files are found from any bin depth.
            while (!Directory.Exists(Path.Combine(dir, "data", "reports")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "data", "reports", name);
        }

        // Runs createReport and returns the page count of the PDF it saved.
        static int PagesOf(Action<string> createReport, string name)
        {
            // A fixed name is used for each report, and a leftover file from an earlier run is
            // deleted first, so the checks below pass only on a file that this call wrote.
            string pdf = Path.Combine(Path.GetTempPath(), "g3-report-" + name + ".pdf");
            File.Delete(pdf);
            try { createReport(pdf); }
            catch (Win32Exception) { } // Process.Start(pdf) after Save: no desktop to open it under Mono
            // The header check fails at once on an empty or partial file; Import mode opens the
            // file read-only to count its pages.
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            return PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount;
        }

        [Fact]
        public void CbmInspectionReport_FromLog_WritesTwoPages()
        {
            CBMInspectionReport report = new CBMInspectionReport(File.OpenRead(Data("inspection_log.txt")));
            Assert.Equal(2, PagesOf(report.createReport, "cbm"));
        }

        [Fact]
        public void SlrInspectionReport_SingleMeterLog_WritesTwoPages()
        {
            SLRInspectionReport report = new SLRInspectionReport(File.OpenRead(Data("inspection_log.txt")));
            Assert.True(SLRUtilities.SW82);
            Assert.Equal(2, PagesOf(report.createReport, "inspection"));
        }

        [Fact]
        public void SlrInspectionReport_DualMeterLog_SwitchesToMeter1ColumnsAndWritesThreePages()
        {
            SLRUtilities.meterType = SLRUtilities.MeterType.Dual4Path;
            SLRInspectionReport report = new SLRInspectionReport(File.OpenRead(Data("inspection_log_dual.txt")));
            Assert.False(SLRUtilities.SW82); // header holds METER1_FLOW
            Assert.Equal(3, PagesOf(report.createReport, "dual")); // third page: temperature and StdDev charts
        }

        [Fact]
        public void SlrComparisonReport_FromReport_WritesTwoPagesWithoutError()
        {
            SLRComparisonReport report = new SLRComparisonReport(File.OpenRead(Data("comparison_report.txt")));
            Assert.Equal(2, PagesOf(report.createReport, "comparison"));
            Assert.Equal(SLRErrorCodes.NoError, report.LastError);
        }

        [Fact]
        public void SlrComparisonReport_MissingHydraulicValue_SetsUnexpectedDataFormatButStillWritesPdf()
        {
            string[] lines = File.ReadAllLines(Data("comparison_report.txt"));
            Assert.Equal("Average Flow 1512.3 1498.7 13.6 m3/h", lines[11]);
            lines[11] = "Average Flow 1498.7 13.6 m3/h"; // the "Now" value left out
            // The edited lines are rejoined with \n and read as UTF-8 from memory, so the sample
            // file stays unchanged.
            SLRComparisonReport report = new SLRComparisonReport(new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\n", lines))));
            Assert.Equal(2, PagesOf(report.createReport, "comparison-bad"));
            // The short row is recorded in LastError instead of being thrown, and both pages are
            // still written.
            Assert.Equal(SLRErrorCodes.UnexpectedDataFormat, report.LastError);
        }

        [Fact]
        public void SlrStdDevByPathChart_ReferenceBarsReadReferenceVNorm()
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "Current Std Dev VNorm", "Reference Std Dev VNorm", "Reference Std Dev VOS" })
                table.Columns.Add(column, typeof(double));
            // Current and reference VNorm are both 2.0 while reference VOS is 8.0, so a reference
            // bar drawn from VOS would stand taller than the current bar.
            table.Rows.Add(2.0, 2.0, 8.0);
            object chartType = Enum.Parse(typeof(SLRUtilities).Assembly.GetType("SystemLinkReport.SLRChartType"), "StdDevbyPathx2");
            // createChart is private and the enum is reached by name, so both are found by
            // reflection; the chart's Bitmap sits in XImage's private _gdiImage field.
            XImage chart = (XImage)typeof(SLRUtilities).GetMethod("createChart", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { chartType, table });
            Bitmap image = (Bitmap)typeof(XImage).GetField("_gdiImage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);
            // top scans down from y = 0 for the first row holding any pixel of the colour, which
            // is the top edge of that colour's bar; First throws if the colour is absent.
            Func<Color, int> top = c => Enumerable.Range(0, image.Height).First(y => Enumerable.Range(0, image.Width).Any(x => image.GetPixel(x, y).ToArgb() == c.ToArgb()));
            Assert.Equal(top(Color.Chocolate), top(Color.YellowGreen)); // the same std dev: bars of one height
        }

        [Fact]
        public void SlrAga10Report_FromReport_ParsesFieldsAndWritesOnePage()
        {
            SLRAGA10Report report = new SLRAGA10Report(File.OpenRead(Data("aga10_report.txt")));
            Assert.Equal("JDoe", SLRUtilities.PersonnelIdentifier);
            Assert.Equal("2024/01/10", SLRUtilities.SetupDate);
            Assert.Equal("m3/h", SLRUtilities.LowFlowCutoffUnits);
            Assert.Equal("340.77", AGA10.AGA10VOS.Avg);
            Assert.Equal("Mole %", AGA10.GC.CompositionUnits);
            Assert.Equal("100.000", AGA10.GC.Total);
            Assert.Equal(1, PagesOf(report.createReport, "aga10"));
        }

        [Fact]
        public void SlrAga10Report_WithoutPersonnelIdentifier_ReadsSetupDateOneTokenEarlier()
        {
            string text = File.ReadAllText(Data("aga10_report.txt")).Replace("Personnel Identifier:  JDoe", "Personnel Identifier:");
            // The text is fed as UTF-16 little-endian with its byte-order mark, and only the
            // constructor runs because only the parsed statics are checked.
            new SLRAGA10Report(new MemoryStream(Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes(text)).ToArray()));
            Assert.Equal("Not Set", SLRUtilities.PersonnelIdentifier);
            Assert.Equal("2024/01/10", SLRUtilities.SetupDate);
            Assert.Equal("1250.4", SLRUtilities.KFactor);
        }
    }
}
