/*
 * Parses a space-delimited statistics export of current and reference meter readings into
 * in-memory tables, then draws them as a two-page PDF comparison report. The constructor reads the
 * whole stream and takes the header values from fixed line positions. It then walks the remaining
 * lines in a fixed order, parsing whatever line sits at index 0 and discarding consumed and
 * separator lines with RemoveAt and RemoveRange, so every step depends on each earlier removal
 * count. MeterLevelData fills ComparisonTable with meter-wide statistics, once or twice depending
 * on the meter layout, and the other parse overloads fill the per-path tables. createReport reads
 * those tables and static values on SLRUtilities, draws text blocks on page one and eight charts
 * on page two, saves the file and opens it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;

using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace SystemLinkReport
{
    /// <summary>
    /// Holds the parsed data for one comparison and renders it. An instance is built from the input
    /// stream and createReport is called afterwards, since every drawing method reads the tables
    /// and times that the constructor filled.
    /// </summary>
    public class SLRComparisonReport
    {
        //Meter name from the csv file
        private string MeterName;

        //Current time and Reference time from the csv file
        private DateTime CurrentTime;
        private DateTime ReferenceTime;

        //Comments from the csv file
        private string CurrentComment;
        private string ReferenceComment;

        //Table of statistical data, one row per column of the csv file
        internal DataTable ComparisonTable = new DataTable();
        /// <summary>
        /// Receives two empty rows in the constructor; no columns or values are written to it in
        /// this class.
        /// </summary>
        internal DataTable StatusTable = new DataTable();

        //Data tables for Current, Reference and Both Comparison, one row per path
        internal DataTable PathValuesCurrent = new DataTable();
        internal DataTable PathValuesReference = new DataTable();
        /// <summary>
        /// Column names here carry a "Current " or "Reference " prefix, so both data sets share one
        /// row per path for the page-two charts that read this table.
        /// </summary>
        internal DataTable PathValuesCombined = new DataTable();

        /// <summary>
        /// Set to UnexpectedDataFormat when the hydraulic or path block hits an exception. The rest
        /// of that block is then not drawn, and createReport still goes on to save the document.
        /// </summary>
        public SLRErrorCodes LastError;

        /// <summary>
        /// Being private, it leaves the stream constructor as the only way for outside code to
        /// create a report.
        /// </summary>
        private SLRComparisonReport() { }

        /// <summary>
        /// Parses the entire input at construction. Nothing here catches exceptions, so a short or
        /// malformed input throws out of the constructor, from list indexing, RemoveRange,
        /// Convert.ToDateTime or a duplicate column name.
        /// </summary>
        public SLRComparisonReport(Stream inputStream)
        {
            // The reader is not disposed here, and inputStream is left open for the caller.
            StreamReader srFile = new StreamReader(inputStream);
            List<string[]> inputLines = new List<string[]>();

            bool dual4Path = false;
            // Eight path rows are pre-created because the per-path parse writes its n-th number
            // into row n-1 and cannot add rows itself.
            int numPaths = 8;

            int i = 0;

            if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
            {
                dual4Path = true;
            }

            // Rows must exist before parsing, since parseInputLine only indexes Rows[statRow]. A
            // table with no columns still accepts rows, and each later Columns.Add extends every
            // existing row. ComparisonTable gets four rows and StatusTable two.
            ComparisonTable.Rows.Add();
            StatusTable.Rows.Add();
            ComparisonTable.Rows.Add();
            StatusTable.Rows.Add();
            ComparisonTable.Rows.Add();
            ComparisonTable.Rows.Add();

            // Rows 0 to 7 take the numbers of each per-path line in the order they appear;
            // createPathValuesBLock draws them as paths 1 to 8.
            for (i = 0; i < numPaths; i++)
            {
                PathValuesCurrent.Rows.Add();
                PathValuesReference.Rows.Add();
                PathValuesCombined.Rows.Add();
            }


            // Peek returns -1 at end of stream. Every line, blank or not, becomes one list entry,
            // and the fixed indexes and removal counts below count those entries.
            while (srFile.Peek() != -1)
            {
                //Remove null terminators
                string csvLine = srFile.ReadLine().Replace("\0", "");

                //Remove all spaces at the end of the line
                csvLine = csvLine.TrimEnd(' ');

                //Split each line into an array, delimited by ' '
                var entries = csvLine.Split(' ');

                // Splitting on a single space leaves empty strings where spaces repeat; for
                // example "a  b" gives {"a", "", "b"}. The parse methods skip those empty entries.
                inputLines.Add(entries);
            }

            // Rebuilds the first line with a space after each token and trims the last one.
            // MeterName starts null, and concatenating null with a string yields the string.
            foreach (string entry in inputLines[0])
            {
                MeterName = MeterName + entry + " ";
            }
            MeterName = MeterName.TrimEnd(' ');

            CurrentTime = Convert.ToDateTime(inputLines[1][1] + " " + inputLines[1][2]);
            foreach (string entry in inputLines[2])
            {
                if (entry != "Comment:")
                    CurrentComment += entry + " ";
            }
            CurrentComment = CurrentComment.TrimEnd(' ');

            ReferenceTime = Convert.ToDateTime(inputLines[5][1] + " " + inputLines[5][2]);
            foreach (string entry in inputLines[6])
            {
                if (entry != "Comment:")
                    ReferenceComment += entry + " ";
            }
            ReferenceComment = ReferenceComment.TrimEnd(' ');

            foreach (string entry in inputLines[9])
            {
                if (entry.Contains("Meter"))
                {
                    dual4Path = true;
                }
            }

            int tableOffset = 0;
            if (dual4Path)
                tableOffset = 2;



            // Drops the header so that the first meter statistic is at index 0. This removes 11
            // lines, or 13 when dual4Path is set.
            inputLines.RemoveRange(0, 11 + tableOffset);

            // MeterLevelData removes 55 lines and adds columns with no suffix. The list is shared,
            // so what it removes decides where the next step starts.
            MeterLevelData(ref inputLines, "");

            // The second meter's block follows only in the two-meter layout; otherwise parsing
            // goes straight on to the per-path sections.
            if (dual4Path)
            {
                // Four lines separate the two meter blocks. The second block repeats the same
                // layout with column names ending in " 2", which keeps them distinct, since a
                // DataTable rejects a duplicate column name.
                inputLines.RemoveRange(0, 4);

                MeterLevelData(ref inputLines, " 2");
            }

            // Skips to the first per-path line. From here on, each statistic line is parsed twice:
            // once into a per-path table and once into PathValuesCombined.
            inputLines.RemoveRange(0, 27);

            //Average
            parseInputLine(inputLines, "Average VOS", PathValuesCurrent);
            // Parses the same line again, this time into PathValuesCombined as "Current Average
            // VOS". The call above already placed it in PathValuesCurrent under the plain name.
            parseInputLine(inputLines, "Average VOS", true);
            // Removes the parsed line and the line after it, because statistics within a section
            // are two lines apart.
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum VOS", PathValuesCurrent);
            parseInputLine(inputLines, "Maximum VOS", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum VOS", PathValuesCurrent);
            parseInputLine(inputLines, "Minimum VOS", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev VOS", PathValuesCurrent);
            parseInputLine(inputLines, "Std Dev VOS", true);
            // Four lines separate the current VOS section from the reference one. The reference
            // pass can reuse the same names only because it writes to PathValuesReference and to
            // "Reference " columns.
            inputLines.RemoveRange(0, 4);


            //Average
            parseInputLine(inputLines, "Average VOS", PathValuesReference);
            // Passing false selects the "Reference " prefix, so this column does not clash with
            // the "Current " one added earlier.
            parseInputLine(inputLines, "Average VOS", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum VOS", PathValuesReference);
            parseInputLine(inputLines, "Maximum VOS", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum VOS", PathValuesReference);
            parseInputLine(inputLines, "Minimum VOS", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev VOS", PathValuesReference);
            parseInputLine(inputLines, "Std Dev VOS", false);
            // Nine lines lie between the reference VOS section and the current VNorm section.
            inputLines.RemoveRange(0, 9);

            //Average
            parseInputLine(inputLines, "Average VNorm", PathValuesCurrent);
            parseInputLine(inputLines, "Average VNorm", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum VNorm", PathValuesCurrent);
            parseInputLine(inputLines, "Maximum VNorm", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum VNorm", PathValuesCurrent);
            parseInputLine(inputLines, "Minimum VNorm", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev VNorm", PathValuesCurrent);
            parseInputLine(inputLines, "Std Dev VNorm", true);
            inputLines.RemoveRange(0, 4);


            //Average
            parseInputLine(inputLines, "Average VNorm", PathValuesReference);
            parseInputLine(inputLines, "Average VNorm", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum VNorm", PathValuesReference);
            parseInputLine(inputLines, "Maximum VNorm", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum VNorm", PathValuesReference);
            parseInputLine(inputLines, "Minimum VNorm", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev VNorm", PathValuesReference);
            parseInputLine(inputLines, "Std Dev VNorm", false);
            // Twelve lines lie between the reference VNorm section and the current gain section.
            inputLines.RemoveRange(0, 12);

            //Average
            parseInputLine(inputLines, "Average Gain Up", PathValuesCurrent);
            parseInputLine(inputLines, "Average Gain Up", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum Gain Up", PathValuesCurrent);
            parseInputLine(inputLines, "Maximum Gain Up", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum Gain Up", PathValuesCurrent);
            parseInputLine(inputLines, "Minimum Gain Up", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev Gain Up", PathValuesCurrent);
            parseInputLine(inputLines, "Std Dev Gain Up", true);
            // Gain Up and Gain Down statistics share one section. There are three lines from the
            // Std Dev Gain Up line to Average Gain Down.
            inputLines.RemoveRange(0, 3);

            // Gain Down values become their own columns, which createPathValuesBLock reads for its
            // Gain Down row.
            parseInputLine(inputLines, "Average Gain Down", PathValuesCurrent);
            parseInputLine(inputLines, "Average Gain Down", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum Gain Down", PathValuesCurrent);
            parseInputLine(inputLines, "Maximum Gain Down", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum Gain Down", PathValuesCurrent);
            parseInputLine(inputLines, "Minimum Gain Down", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev Gain Down", PathValuesCurrent);
            parseInputLine(inputLines, "Std Dev Gain Down", true);
            inputLines.RemoveRange(0, 4);

            //Average
            parseInputLine(inputLines, "Average Gain Up", PathValuesReference);
            parseInputLine(inputLines, "Average Gain Up", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum Gain Up", PathValuesReference);
            parseInputLine(inputLines, "Maximum Gain Up", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum Gain Up", PathValuesReference);
            parseInputLine(inputLines, "Minimum Gain Up", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev Gain Up", PathValuesReference);
            parseInputLine(inputLines, "Std Dev Gain Up", false);
            inputLines.RemoveRange(0, 3);

            parseInputLine(inputLines, "Average Gain Down", PathValuesReference);
            parseInputLine(inputLines, "Average Gain Down", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum Gain Down", PathValuesReference);
            parseInputLine(inputLines, "Maximum Gain Down", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum Gain Down", PathValuesReference);
            parseInputLine(inputLines, "Minimum Gain Down", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev Gain Down", PathValuesReference);
            parseInputLine(inputLines, "Std Dev Gain Down", false);
            // Thirteen lines lie between the reference gain section and the current SNR section.
            inputLines.RemoveRange(0, 13);

            //Average
            parseInputLine(inputLines, "Average SNR Up", PathValuesCurrent);
            parseInputLine(inputLines, "Average SNR Up", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum SNR Up", PathValuesCurrent);
            parseInputLine(inputLines, "Maximum SNR Up", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum SNR Up", PathValuesCurrent);
            parseInputLine(inputLines, "Minimum SNR Up", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev SNR Up", PathValuesCurrent);
            parseInputLine(inputLines, "Std Dev SNR Up", true);
            inputLines.RemoveRange(0, 3);

            parseInputLine(inputLines, "Average SNR Down", PathValuesCurrent);
            parseInputLine(inputLines, "Average SNR Down", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum SNR Down", PathValuesCurrent);
            parseInputLine(inputLines, "Maximum SNR Down", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum SNR Down", PathValuesCurrent);
            parseInputLine(inputLines, "Minimum SNR Down", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev SNR Down", PathValuesCurrent);
            parseInputLine(inputLines, "Std Dev SNR Down", true);
            inputLines.RemoveRange(0, 4);

            //Average
            parseInputLine(inputLines, "Average SNR Up", PathValuesReference);
            parseInputLine(inputLines, "Average SNR Up", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum SNR Up", PathValuesReference);
            parseInputLine(inputLines, "Maximum SNR Up", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum SNR Up", PathValuesReference);
            parseInputLine(inputLines, "Minimum SNR Up", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev SNR Up", PathValuesReference);
            parseInputLine(inputLines, "Std Dev SNR Up", false);
            inputLines.RemoveRange(0, 3);

            parseInputLine(inputLines, "Average SNR Down", PathValuesReference);
            parseInputLine(inputLines, "Average SNR Down", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum SNR Down", PathValuesReference);
            parseInputLine(inputLines, "Maximum SNR Down", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum SNR Down", PathValuesReference);
            parseInputLine(inputLines, "Minimum SNR Down", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev SNR Down", PathValuesReference);
            parseInputLine(inputLines, "Std Dev SNR Down", false);
            // Nine lines lie between the reference SNR section and the current Performance
            // section.
            inputLines.RemoveRange(0, 9);

            //Average
            parseInputLine(inputLines, "Average Performance", PathValuesCurrent);
            parseInputLine(inputLines, "Average Performance", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum Performance", PathValuesCurrent);
            parseInputLine(inputLines, "Maximum Performance", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum Performance", PathValuesCurrent);
            parseInputLine(inputLines, "Minimum Performance", true);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev Performance", PathValuesCurrent);
            parseInputLine(inputLines, "Std Dev Performance", true);
            inputLines.RemoveRange(0, 4);

            //Average
            parseInputLine(inputLines, "Average Performance", PathValuesReference);
            parseInputLine(inputLines, "Average Performance", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Maximum Performance", PathValuesReference);
            parseInputLine(inputLines, "Maximum Performance", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Minimum Performance", PathValuesReference);
            parseInputLine(inputLines, "Minimum Performance", false);
            inputLines.RemoveRange(0, 2);

            parseInputLine(inputLines, "Std Dev Performance", PathValuesReference);
            // The last statistic is read without removing its line; no later line is used.
            parseInputLine(inputLines, "Std Dev Performance", false);
            

        }

        /// <summary>
        /// Adds one ComparisonTable column and fills it from the first list line. Each number goes
        /// to the next row, starting at row 0, and text is appended to the row the next number
        /// would fill. For "Average Flow 10.5 10.0 0.5 x/h", the label first lands in row 0, 10.5
        /// then overwrites it, 10.0 and 0.5 fill rows 1 and 2, and "x/h" ends up in row 3. Anything
        /// after a fourth number indexes past the last row and throws.
        /// </summary>
        void parseInputLine(List<string[]> inputLines, string columnName)
        {
            // Column names must be unique in the table, so each name can be passed only once per
            // instance.
            ComparisonTable.Columns.Add(columnName);
            int statRow = 0;

            int i = 0;
            double returnVal = 0.0;
            // Only the first list line is read; the caller removes it afterwards.
            for (i = 0; i < inputLines[0].Count(); i++)
            {
                returnVal = 0.0;

                if (inputLines[0][i] != "")
                {
                    // TryParse uses the current culture. A non-numeric token is appended with
                    // "deg" replaced by the degree sign, and appending to an empty cell starts
                    // from empty text.
                    if (Double.TryParse(inputLines[0][i], out returnVal))
                    {
                        ComparisonTable.Rows[statRow][columnName] = returnVal;
                        statRow++;
                    }
                    else
                        ComparisonTable.Rows[statRow][columnName] += Convert.ToString(inputLines[0][i]).Replace("deg", "°");
                }
            }
        }

        /// <summary>
        /// Writes each number on the first line into the next row of pathValues, one row per path,
        /// and ignores text such as the leading label. Only eight rows exist, so a ninth number
        /// throws, and rows after the last number keep no value.
        /// </summary>
        void parseInputLine(List<string[]> inputLines, string columnName, DataTable pathValues)
        {
            int statRow = 0;

            int i = 0;
            double returnVal = 0.0;
            // The plain statistic name is used here, so the Current and Reference passes of one
            // statistic must go to different tables.
            pathValues.Columns.Add(columnName);

            for (i = 0; i < inputLines[0].Count(); i++)
            {
                returnVal = 0.0;

                if (inputLines[0][i] != "")
                {
                    // A label token that parses as a number would be taken as a value and shift
                    // every later number down one row, so labels must be non-numeric.
                    if (Double.TryParse(inputLines[0][i], out returnVal))
                    {
                        pathValues.Rows[statRow][columnName] = returnVal;
                        statRow++;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same number-per-row walk as the per-path overload, but always writes into
        /// PathValuesCombined. The column name is prefixed with "Current " when currentFlag is true
        /// and "Reference " otherwise; for example "Average VOS" with false becomes "Reference
        /// Average VOS".
        /// </summary>
        void parseInputLine(List<string[]> inputLines, string columnName, bool currentFlag)
        {
            int statRow = 0;

            int i = 0;
            double returnVal = 0.0;
            if (currentFlag)
                columnName = "Current " + columnName;
            else
                columnName = "Reference " + columnName;

            // Adding the column extends every existing row. The prefix keeps the Current and
            // Reference passes of one statistic from adding the same name twice.
            PathValuesCombined.Columns.Add(columnName);

            for (i = 0; i < inputLines[0].Count(); i++)
            {
                returnVal = 0.0;

                if (inputLines[0][i] != "")
                {
                    if (Double.TryParse(inputLines[0][i], out returnVal))
                    {
                        PathValuesCombined.Rows[statRow][columnName] = returnVal;
                        statRow++;
                    }
                }
            }
        }

        /// <summary>
        /// Lays out fixed rectangles, builds a two-page document, draws text blocks on page one and
        /// charts on page two, saves the result to filePath and opens it. It reads the tables
        /// filled by the constructor and static values on SLRUtilities. Failures inside the
        /// hydraulic and path blocks are recorded in LastError and do not stop the save.
        /// </summary>
        public void createReport(string filePath)
        {
            #region Coordinates
            //PDF Coords - x increases right, y increases down.
            double xCoord = SLRPageLayout.xMargin;
            // Page-one blocks stack downward from the margins, and each yCoord step is the
            // vertical space reserved for the block above.
            double yCoord = SLRPageLayout.yMargin;

            XRect headerCoords = new XRect(xCoord, yCoord, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockMedium);
            yCoord = yCoord + 110;

            XRect configCoords = new XRect(xCoord, yCoord, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockSmall);
            yCoord = yCoord + 80;

            XRect hydroCoords1 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockSmall);
            XRect hydroCoords2 = new XRect();
            // A second hydraulic block is reserved only for Dual4Path, which pushes the path block
            // down another 80 units. With one meter the path block starts at yMargin + 270; with
            // two it starts at yMargin + 350.
            if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
            {
                yCoord = yCoord + 80;
                hydroCoords2 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockSmall);
            }

            yCoord = yCoord + 80;
            XRect pathCoords = new XRect(xCoord, yCoord, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockMedium);

            // The eight charts form a grid on page two, two per row, starting at (100, 120). The
            // second column sits 212 units right of the first, and each row is 145 units below the
            // previous one, so rows start at y = 120, 265, 410 and 555.
            xCoord = 100;
            yCoord = 120;
            XRect imageCoords1 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockSmall, SLRPageLayout.yBlockMedium);

            xCoord = xCoord + 212;
            XRect imageCoords2 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockSmall, SLRPageLayout.yBlockMedium);

            xCoord = 100;
            yCoord = yCoord + 145;
            XRect imageCoords3 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockSmall, SLRPageLayout.yBlockMedium);

            xCoord = xCoord + 212;
            XRect imageCoords4 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockSmall, SLRPageLayout.yBlockMedium);

            xCoord = 100;
            yCoord = yCoord + 145;
            XRect imageCoords5 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockSmall, SLRPageLayout.yBlockMedium);

            xCoord = xCoord + 212;
            XRect imageCoords6 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockSmall, SLRPageLayout.yBlockMedium);

            xCoord = 100;
            yCoord = yCoord + 145;
            XRect imageCoords7 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockSmall, SLRPageLayout.yBlockMedium);

            xCoord = xCoord + 212;
            XRect imageCoords8 = new XRect(xCoord, yCoord, SLRPageLayout.xBlockSmall, SLRPageLayout.yBlockMedium);

            #endregion

            PdfDocument pdfDoc = new PdfDocument();
            pdfDoc.Info.Title = "Comparison Report Prototype";

            PdfPage pdfPage1 = pdfDoc.AddPage();
            PdfPage pdfPage2 = pdfDoc.AddPage();
            XGraphics xgPage1 = XGraphics.FromPdfPage(pdfPage1);
            XGraphics xgPage2 = XGraphics.FromPdfPage(pdfPage2);
            XFont boldFont = new XFont("Times New Roman", 15, XFontStyle.Bold);
            XFont normalFont = new XFont("Times New Roman", 10, XFontStyle.Regular);

            XStringFormat format = XStringFormats.Center;

            // The header is repeated on both pages using the same rectangle.
            createHeaderBlock(xgPage1, headerCoords);
            createHeaderBlock(xgPage2, headerCoords);

            createConfigAuditBlock(xgPage1, configCoords);



            // The meter 1 and meter 2 blocks read the unsuffixed and the " 2"-suffixed columns;
            // num 0 draws the single-meter title without a number.
            if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual4Path)
            {
                createHydraulicConditionsBlock(xgPage1, hydroCoords1, 1);
                createHydraulicConditionsBlock(xgPage1, hydroCoords2, 2);
            }
            else
            {
                createHydraulicConditionsBlock(xgPage1, hydroCoords1, 0);
            }

            // The path values block is drawn below the hydraulic block or blocks, using the
            // rectangle computed for the current meter layout.
            createPathValuesBLock(xgPage1, pathCoords);

            // Each chart is rendered from a table by SLRUtilities.createChart and drawn into its
            // grid cell. The per-path charts read PathValuesCombined, where current and reference
            // values share a row.
            XImage chart1 = SLRUtilities.createChart(SLRChartType.GainByPathUpx2, PathValuesCombined);
            xgPage2.DrawImage(chart1, imageCoords1);

            XImage chart2 = SLRUtilities.createChart(SLRChartType.SNRByPathUpx2, PathValuesCombined);
            xgPage2.DrawImage(chart2, imageCoords2);

            XImage chart3 = SLRUtilities.createChart(SLRChartType.GainByPathDownx2, PathValuesCombined);
            xgPage2.DrawImage(chart3, imageCoords3);

            XImage chart4 = SLRUtilities.createChart(SLRChartType.SNRByPathDownx2, PathValuesCombined);
            xgPage2.DrawImage(chart4, imageCoords4);

            XImage chart5 = SLRUtilities.createChart(SLRChartType.NVvsPathLocationx2, PathValuesCombined);
            xgPage2.DrawImage(chart5, imageCoords5);

            // This chart and the eighth one take ComparisonTable instead, whose rows hold the
            // meter-wide statistics.
            XImage chart6 = SLRUtilities.createChart(SLRChartType.SwirlVsFlatnessRatiox2, ComparisonTable);
            xgPage2.DrawImage(chart6, imageCoords6);

            XImage chart7 = SLRUtilities.createChart(SLRChartType.StdDevbyPathx2, PathValuesCombined);
            xgPage2.DrawImage(chart7, imageCoords7);

            XImage chart8 = SLRUtilities.createChart(SLRChartType.PlaneBalanceVsAsymmetryx2, ComparisonTable);
            xgPage2.DrawImage(chart8, imageCoords8);

            //Save and launch PDF
            pdfDoc.Save(filePath);
            // Opens the saved file with the shell's default handler for its type.
            Process.Start(filePath);
        }

        /// <summary>
        /// Draws a bold title and, between two horizontal rules, a list of header lines, moving the
        /// rectangle down 12 units per line. The first two lines put two items on one rectangle:
        /// Near alignment places one at the left edge and Far places the other at the right edge.
        /// </summary>
        void createHeaderBlock(XGraphics xg, XRect xr)
        {
            XFont boldFont = new XFont("Times New Roman", 15, XFontStyle.Bold);
            XFont normalFont = new XFont("Times New Roman", 10, XFontStyle.Regular);

            string line1 = "Talvalor LEFM - Reference Point Comparison Report";

            string line2 = "Station Name: " + SLRUtilities.StationName;
            string line3 = "Current Date: " + CurrentTime.ToShortDateString();

            string line4 = "Serial Number: " + SLRUtilities.SerialNumber;
            string line5 = "Ref. Pt. Date: " + ReferenceTime.ToShortDateString();

            string line6 = "TAG Number: " + SLRUtilities.TAGNumber;

            string line7 = "Today's Comment: " + CurrentComment;

            string line8 = "Ref. Pt. Comment: " + ReferenceComment;

            string line9 = "Operator: " + SLRUtilities.Operator;

            XStringFormat format = XStringFormats.TopLeft;

            xg.DrawString(line1, boldFont, XBrushes.Black, xr, XStringFormats.TopCenter);
            // The rules below are drawn along the top and bottom edges of this scaled and shifted
            // rectangle, so changing these two calls moves both rules.
            xr.Scale(1, .8);
            xr.Offset(0, 20);
            xg.DrawLine(XPens.Black, xr.TopLeft, xr.TopRight);
            xg.DrawLine(XPens.Black, xr.BottomLeft, xr.BottomRight);
            // Narrows and indents the text area, so the left and right items sit inside the span
            // of the rules.
            xr.Scale(.8, 1);
            xr.Offset(40, 6);

            format.Alignment = XStringAlignment.Near;
            xg.DrawString(line2, normalFont, XBrushes.Black, xr, format);
            format.Alignment = XStringAlignment.Far;
            xg.DrawString(line3, normalFont, XBrushes.Black, xr, format);

            // Each following line sits 12 units lower; from here on only the left-aligned position
            // is used.
            xr.Offset(0, 12);
            format.Alignment = XStringAlignment.Near;
            xg.DrawString(line4, normalFont, XBrushes.Black, xr, format);
            format.Alignment = XStringAlignment.Far;
            xg.DrawString(line5, normalFont, XBrushes.Black, xr, format);

            xr.Offset(0, 12);
            format.Alignment = XStringAlignment.Near;
            xg.DrawString(line6, normalFont, XBrushes.Black, xr, format);

            xr.Offset(0, 12);
            xg.DrawString(line7, normalFont, XBrushes.Black, xr, format);

            xr.Offset(0, 12);
            xg.DrawString(line8, normalFont, XBrushes.Black, xr, format);

            xr.Offset(0, 12);
            xg.DrawString(line9, normalFont, XBrushes.Black, xr, format);
        }

        /// <summary>
        /// Draws the configuration audit as label and value pairs placed at fixed horizontal
        /// offsets inside a narrow rectangle. Each row's offsets are undone at the start of the
        /// next row, and the values are static strings on SLRUtilities.
        /// </summary>
        void createConfigAuditBlock(XGraphics xg, XRect xr)
        {
            XFont normalFont = new XFont("Times New Roman", 10, XFontStyle.Regular);

            XStringFormat format = XStringFormats.TopLeft;
            // The top-left corner is saved before Scale and restored after it, so the narrowed
            // rectangle starts where the block was placed.
            XPoint firstXPoint = xr.Location;

            xr.Scale(.14, 1);
            format.Alignment = XStringAlignment.Near;
            xr.Location = firstXPoint;
            xg.DrawString("Configuration Audit", normalFont, XBrushes.Black, xr, format);


            // Data rows start 50 units right of the title and 12 units below it.
            xr.Offset(50, 12);

            format.Alignment = XStringAlignment.Near;
            xg.DrawString("Software:", normalFont, XBrushes.Black, xr, format);
            format.Alignment = XStringAlignment.Far;
            xr.Offset(80, 0);
            xg.DrawString(SLRUtilities.Software, normalFont, XBrushes.Black, xr, format);
            xr.Offset(92, 0);
            format.Alignment = XStringAlignment.Near;
            xg.DrawString("Revision", normalFont, XBrushes.Black, xr, format);
            format.Alignment = XStringAlignment.Far;
            xr.Offset(70, 0);
            xg.DrawString(SLRUtilities.SoftwareRevision, normalFont, XBrushes.Black, xr, format);

            // Undoes this row's offsets of 80 + 92 + 70 = 242 units.
            xr.Offset(-242, 12);

            format.Alignment = XStringAlignment.Near;

            xg.DrawString("Setup Checksum:", normalFont, XBrushes.Black, xr, format);
            format.Alignment = XStringAlignment.Far;
            xr.Offset(80, 0);
            xg.DrawString(SLRUtilities.SetupChecksum, normalFont, XBrushes.Black, xr, format);
            xr.Offset(92, 0);
            format.Alignment = XStringAlignment.Near;
            xg.DrawString("Low Flow Cutoff:", normalFont, XBrushes.Black, xr, format);
            format.Alignment = XStringAlignment.Far;
            xr.Offset(70, 0);
            xg.DrawString(SLRUtilities.LowFlowCutoff, normalFont, XBrushes.Black, xr, format);
            xr.Offset(70, 0);
            format.Alignment = XStringAlignment.Near;
            xg.DrawString(SLRUtilities.LowFlowCutoffUnits, normalFont, XBrushes.Black, xr, format);

            // This row advanced 80 + 92 + 70 + 70 = 312 units, so the next row returns by 312; the
            // Setup Date row does the same.
            xr.Offset(-312, 12);

            format.Alignment = XStringAlignment.Near;

            xg.DrawString("Setup Date:", normalFont, XBrushes.Black, xr, format);
            format.Alignment = XStringAlignment.Far;
            xr.Offset(80, 0);
            xg.DrawString(SLRUtilities.SetupDate, normalFont, XBrushes.Black, xr, format);
            xr.Offset(92, 0);
            format.Alignment = XStringAlignment.Near;
            xg.DrawString("K-Factor:", normalFont, XBrushes.Black, xr, format);
            format.Alignment = XStringAlignment.Far;
            xr.Offset(70, 0);
            xg.DrawString(SLRUtilities.KFactor, normalFont, XBrushes.Black, xr, format);
            xr.Offset(70, 0);
            format.Alignment = XStringAlignment.Near;
            xg.DrawString(SLRUtilities.KFactorUnits, normalFont, XBrushes.Black, xr, format);

            xr.Offset(-312, 12);
            format.Alignment = XStringAlignment.Near;

            // The identifier line is drawn only when the value is not the literal "Not Set".
            // Either way the rectangle advances 70 units.
            if (SLRUtilities.PersonnelIdentifier != "Not Set")
            {
                xg.DrawString("Personnel Identifier: ", normalFont, XBrushes.Black, xr, format);
                format.Alignment = XStringAlignment.Far;
                xr.Offset(70, 0);
                xg.DrawString(SLRUtilities.PersonnelIdentifier, normalFont, XBrushes.Black, xr, format);
            }
            else
            {
                xr.Offset(70, 0);
            }
        }

        /// <summary>
        /// Draws one block of meter-wide values from ComparisonTable rows 0 to 3, plus the ratio,
        /// balance and swirl values. num 2 selects the columns ending in " 2"; 0 and 1 use the
        /// plain names and differ only in the title. Any exception, such as a missing column or a
        /// non-numeric cell, is caught and recorded in LastError, leaving the block partly drawn.
        /// </summary>
        void createHydraulicConditionsBlock(XGraphics xg, XRect xr, int num)
        {
            SLRUtilities.MeterType meterType = SLRUtilities.meterType;

            XFont normalFont = new XFont("Times New Roman", 10, XFontStyle.Regular);

            XStringFormat format = XStringFormats.TopLeft;
            XPoint firstXPoint = xr.Location;

            // Values are drawn Far-aligned, so offsets step by these widths and each number ends
            // at its column's right edge.
            double firstColumnWidth = 60;
            double secondColumnWidth = 36;
            double thirdColumnWidth = 36;
            double fourthColumnWidth = 32;
            double fifthColumnWidth = 60;
            double sixthColumnWidth = 78;

            // Gives the horizontal advance of one row, 60 + 36 + 36 + 3×32 + 60 + 78 = 366, which
            // is used to return to the row's left edge.
            double offsetBetweenMeters = firstColumnWidth + secondColumnWidth + thirdColumnWidth + (3 * fourthColumnWidth) + fifthColumnWidth + sixthColumnWidth;
            // Narrows the rectangle to a tenth of its width, so Near and Far text lands close to
            // the current offset; the location is put back right after.
            xr.Scale(.1, 1);
            format.Alignment = XStringAlignment.Near;
            xr.Location = firstXPoint;
            // A positive num adds the meter number to the title.
            if (num > 0)
                xg.DrawString("Hydraulic Conditions - Meter " + num, normalFont, XBrushes.Black, xr, format);
            else
                xg.DrawString("Hydraulic Conditions", normalFont, XBrushes.Black, xr, format);

            // Column headers start one label column to the right and one line down.
            xr.Offset(firstColumnWidth, 12);
            format.Alignment = XStringAlignment.Far;
            xg.DrawString("Now", normalFont, XBrushes.Black, xr, format);
            xr.Offset(secondColumnWidth, 0);
            xg.DrawString("Ref", normalFont, XBrushes.Black, xr, format);
            xr.Offset(thirdColumnWidth, 0);
            xg.DrawString("Diff", normalFont, XBrushes.Black, xr, format);
            xr.Offset(170, 0);
            xg.DrawString("Now", normalFont, XBrushes.Black, xr, format);
            xr.Offset(fourthColumnWidth, 0);
            xg.DrawString("Ref", normalFont, XBrushes.Black, xr, format);
            xr.Offset(fourthColumnWidth, 0);
            xg.DrawString("Diff", normalFont, XBrushes.Black, xr, format);

            // Returns by the header row's advance of 60 + 36 + 36 + 170 + 32 + 32 = 366 units.
            xr.Offset(-366, 12);

            format.Alignment = XStringAlignment.Near;
            xg.DrawString("Flow", normalFont, XBrushes.Black, xr, format);

            format.Alignment = XStringAlignment.Far;
            xr.Offset(firstColumnWidth, 0);
            try
            {
                string numString = "";
                // Only meter 2 uses suffixed names, and the constructor creates them only for the
                // two-meter layout.
                if (num == 2)
                    numString = " 2";

                // Rows 0 to 2 hold numeric text, which is converted back and shown with one
                // decimal. A cell left as label text or empty throws and ends the block.
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[0]["Average Flow" + numString]).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(secondColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[1]["Average Flow" + numString]).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(thirdColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[2]["Average Flow" + numString]).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fourthColumnWidth, 0);
                // Row 3 is the text that followed the numbers on the input line, and it is drawn
                // as is.
                xg.DrawString(Convert.ToString(ComparisonTable.Rows[3]["Average Flow" + numString]), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fifthColumnWidth, 0);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Asymmetry Ratio", normalFont, XBrushes.Black, xr, format);
                format.Alignment = XStringAlignment.Far;
                xr.Offset(sixthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[0]["Average AR" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[1]["Average AR" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[2]["Average AR" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);

                //Row 2
                xr.Offset(-offsetBetweenMeters, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Meter Temp", normalFont, XBrushes.Black, xr, format);

                format.Alignment = XStringAlignment.Far;
                xr.Offset(firstColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[0]["Average Temp" + numString]).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(secondColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[1]["Average Temp" + numString]).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(thirdColumnWidth, 0);
                // The temperature difference keeps two decimals, while the Now and Ref values keep
                // one.
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[2]["Average Temp" + numString]).ToString("F2"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToString(ComparisonTable.Rows[3]["Average Temp" + numString]), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fifthColumnWidth, 0);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Flatness Ratio", normalFont, XBrushes.Black, xr, format);
                format.Alignment = XStringAlignment.Far;
                xr.Offset(sixthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[0]["Average FR" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);

                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[1]["Average FR" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);

                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[2]["Average FR" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);

                //Row 3
                xr.Offset(-offsetBetweenMeters, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("VOS Average", normalFont, XBrushes.Black, xr, format);

                format.Alignment = XStringAlignment.Far;
                // The VOS decimals depend on the unit text in row 3 of "Average VOS": if it
                // contains "in/s" the values are shown as whole numbers, otherwise with one
                // decimal.
                xr.Offset(firstColumnWidth, 0);

                //Modify the VOS decimal place threshold appropriately
                if (Convert.ToString(ComparisonTable.Rows[3]["Average VOS"]).Contains("in/s"))
                {
                    xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[0]["Average VOS" + numString]).ToString("F0"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(secondColumnWidth, 0);
                    xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[1]["Average VOS" + numString]).ToString("F0"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(thirdColumnWidth, 0);
                    xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[2]["Average VOS" + numString]).ToString("F0"), normalFont, XBrushes.Black, xr, format);
                }
                else
                {
                    xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[0]["Average VOS" + numString]).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(secondColumnWidth, 0);
                    xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[1]["Average VOS" + numString]).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(thirdColumnWidth, 0);
                    xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[2]["Average VOS" + numString]).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                }

                xr.Offset(fourthColumnWidth, 0);
                // The VOS units come from row 3, like those of the other quantities.
                xg.DrawString(Convert.ToString(ComparisonTable.Rows[3]["Average VOS" + numString]), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fifthColumnWidth, 0);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Plane Balance", normalFont, XBrushes.Black, xr, format);
                format.Alignment = XStringAlignment.Far;
                xr.Offset(sixthColumnWidth, 0);

                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[0]["Average PB" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[1]["Average PB" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[2]["Average PB" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);

                xr.Offset(-offsetBetweenMeters, 12);

                // This row holds only the Swirl pair, so the rectangle jumps past the first five
                // columns, 60 + 36 + 36 + 32 + 60 = 224 units.
                xr.Offset(firstColumnWidth + secondColumnWidth + thirdColumnWidth + fourthColumnWidth + fifthColumnWidth, 0);
                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Swirl", normalFont, XBrushes.Black, xr, format);
                format.Alignment = XStringAlignment.Far;
                xr.Offset(sixthColumnWidth, 0);

                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[0]["Average Swirl" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[1]["Average Swirl" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(fourthColumnWidth, 0);
                xg.DrawString(Convert.ToDouble(ComparisonTable.Rows[2]["Average Swirl" + numString]).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                xr.Offset(60, 0);

                format.Alignment = XStringAlignment.Near;
            }
            catch (Exception e)
            {
                // Records the failure; the values not yet drawn are left blank.
                LastError = SLRErrorCodes.UnexpectedDataFormat;
            }
        }

        /// <summary>
        /// Draws two tables of per-path values: Today from PathValuesCurrent and Reference Point
        /// from PathValuesReference. Each data row becomes a column 45 units wide after a 48-unit
        /// label column. Every row advances 48 + 8 × 45 = 408 units, which the -408 at the start of
        /// the next row undoes. For Dual3Path only the first four paths are labelled and filled,
        /// yet the rectangle still advances for all eight so the columns stay aligned.
        /// </summary>
        private void createPathValuesBLock(XGraphics xg, XRect xr)
        {
            // The header loop runs from 1 to numPaths - 1, so 9 labels paths 1 to 8 and 5 labels
            // paths 1 to 4.
            int numPaths = 9;
            int offset = 0;
            bool skipMeter = false;
            int pathsRecorded = 0;
            if (SLRUtilities.meterType == SLRUtilities.MeterType.Dual3Path)
            {
                numPaths = 5;
                offset = 0;
                skipMeter = true;
            }
            
            XFont normalFont = new XFont("Times New Roman", 10, XFontStyle.Regular);

            XStringFormat format = XStringFormats.TopLeft;
            XPoint firstXPoint = xr.Location;
            try
            {
                xr.Scale(.1, 1);
                format.Alignment = XStringAlignment.Near;
                xr.Location = firstXPoint;
                xg.DrawString("Path Values", normalFont, XBrushes.Black, xr, format);
                xr.Offset(0, 12);
                xg.DrawString("Today", normalFont, XBrushes.Black, xr, format);
                // Path labels start 48 units right, past the row-label column, and one line down.
                xr.Offset(48, 12);
                format.Alignment = XStringAlignment.Far;
                for (long i = 1; i < numPaths; i++)
                {
                    xg.DrawString("Path " + i, normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }
                // With only four header labels the row advanced 48 + 4 × 45 = 228 units, so 180
                // more brings it to 408, like the data rows.
                if (skipMeter)
                    xr.Offset(180, 0);


                //Row 1
                xr.Offset(-408, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Performance", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;

                // Rows are drawn in table order, so the first path row appears under "Path 1".
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    // pathsRecorded counts rows from 1, so with skipMeter rows 5 to 8 draw nothing
                    // but still move the rectangle. Those rows are not read, so an empty cell
                    // there raises no error.
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average Performance"])).ToString("F0"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 2
                xr.Offset(-408, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("SNR Up", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average SNR Up"])).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 3
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("SNR Down", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average SNR Down"])).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 4
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("SNR Average", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                    {
                        // SNR Average is computed here as the mean of the up and down averages
                        // (for example 30.0 and 32.0 give 31.0); it is not read from the input.
                        double snrAverage = (Convert.ToDouble(row["Average SNR Up"]) + Convert.ToDouble(row["Average SNR Down"])) / 2;
                        xg.DrawString(snrAverage.ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    }
                    xr.Offset(45, 0);
                }

                //Row 5
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Gain Up", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average Gain Up"])).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 6
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Gain Down", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average Gain Down"])).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 7
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("VNorm", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average VNorm"])).ToString("F4"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 8
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("VOS", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                    {
                        // Larger values get fewer decimals to keep the text width similar:
                        // 12345.678 prints as 12345.68, 1500.25 as 1500.250, and 342.5 as
                        // 342.5000.
                        if (Convert.ToDouble(row["Average VOS"]) > 9999.999)
                            xg.DrawString((Convert.ToDouble(row["Average VOS"])).ToString("F2"), normalFont, XBrushes.Black, xr, format);
                        else if (Convert.ToDouble(row["Average VOS"]) > 999.99)
                            xg.DrawString((Convert.ToDouble(row["Average VOS"])).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                        else
                            xg.DrawString((Convert.ToDouble(row["Average VOS"])).ToString("F4"), normalFont, XBrushes.Black, xr, format);
                    }

                    xr.Offset(45, 0);
                }

                //Row
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Vel. Std Dev", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesCurrent.Rows)
                {
                    pathsRecorded++;
                    // This row shows the per-path Std Dev VNorm values with two decimals.
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Std Dev VNorm"])).ToString("F2"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }


                //Row 
                xr.Offset(24, 0);

                //Row 
                xr.Offset(-408 + offset, 24);

                // After the last Today row the rectangle sits 408 units right. Adding 24 and then
                // subtracting 408 leaves it 24 units right of the left edge, and the 24 below
                // brings the path labels to the usual 48-unit start.
                xg.DrawString("Reference Point", normalFont, XBrushes.Black, xr, format);

                xr.Offset(24, 12);
                format.Alignment = XStringAlignment.Far;

                pathsRecorded = 0;
                // Unlike the Today header, this loop always runs for eight paths and hides labels
                // past the fourth when skipMeter is set, so no compensating offset is needed.
                for (long i = 1; i < 9; i++)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString("Path " + i, normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 1
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Performance", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;

                // The Reference rows repeat the Today rows in the same order and formats, reading
                // PathValuesReference instead.
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average Performance"])).ToString("F0"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 2
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("SNR Up", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average SNR Up"])).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 3
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("SNR Down", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average SNR Down"])).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 4
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("SNR Average", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                    {
                        double snrAverage = (Convert.ToDouble(row["Average SNR Up"]) + Convert.ToDouble(row["Average SNR Down"])) / 2;
                        xg.DrawString(snrAverage.ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    }
                    xr.Offset(45, 0);
                }

                //Row 5
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Gain Up", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average Gain Up"])).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 6
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Gain Down", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average Gain Down"])).ToString("F1"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 7
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("VNorm", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Average VNorm"])).ToString("F4"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }

                //Row 8
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("VOS", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                    {
                        if (Convert.ToDouble(row["Average VOS"]) > 9999.999)
                            xg.DrawString((Convert.ToDouble(row["Average VOS"])).ToString("F2"), normalFont, XBrushes.Black, xr, format);
                        else if (Convert.ToDouble(row["Average VOS"]) > 999.99)
                            xg.DrawString((Convert.ToDouble(row["Average VOS"])).ToString("F3"), normalFont, XBrushes.Black, xr, format);
                        else
                            xg.DrawString((Convert.ToDouble(row["Average VOS"])).ToString("F4"), normalFont, XBrushes.Black, xr, format);
                    }

                    xr.Offset(45, 0);
                }

                //Row
                xr.Offset(-408 + offset, 12);

                format.Alignment = XStringAlignment.Near;
                xg.DrawString("Vel. Std Dev", normalFont, XBrushes.Black, xr, format);

                xr.Offset(48, 0);

                format.Alignment = XStringAlignment.Far;
                pathsRecorded = 0;
                foreach (DataRow row in PathValuesReference.Rows)
                {
                    pathsRecorded++;
                    if (!(skipMeter && pathsRecorded > 4))
                        xg.DrawString((Convert.ToDouble(row["Std Dev VNorm"])).ToString("F2"), normalFont, XBrushes.Black, xr, format);
                    xr.Offset(45, 0);
                }
            }
            catch (Exception e)
            {
                // Any conversion or lookup failure stops the rest of both tables and is recorded
                // in LastError.
                LastError = SLRErrorCodes.UnexpectedDataFormat;
            }
        }

        /// <summary>
        /// Reads one meter's statistic lines from the front of the list into ComparisonTable
        /// columns whose names end in MeterNumber, removing each line after parsing it. Flow, Temp,
        /// Press and VOS each take four consecutive lines plus one more that is removed after Std
        /// Dev. Eleven lines are then skipped, and FR, Swirl, AR and PB each take one leading
        /// skipped line, four statistic lines and one trailing line. In all, 4 × 5 + 11 + 4 × 6 =
        /// 55 lines are removed.
        /// </summary>
        private void MeterLevelData(ref List<string[]> inputLines, string MeterNumber)
        {
            //Average Flow
            parseInputLine(inputLines, "Average Flow" + MeterNumber);
            // Removing the line after each parse is what brings the next statistic to index 0.
            inputLines.RemoveAt(0);

            //Maximum Flow
            parseInputLine(inputLines, "Maximum Flow" + MeterNumber);
            inputLines.RemoveAt(0);

            //Minimum Flow
            parseInputLine(inputLines, "Minimum Flow" + MeterNumber);
            inputLines.RemoveAt(0);

            //Flow Std Dev
            parseInputLine(inputLines, "Std Dev Flow" + MeterNumber);
            // Removes the Std Dev line and the line after it, which ends the Flow group.
            inputLines.RemoveRange(0, 2);


            //Average Temp
            parseInputLine(inputLines, "Average Temp" + MeterNumber);
            inputLines.RemoveAt(0);

            //Maximum Temp
            parseInputLine(inputLines, "Maximum Temp" + MeterNumber);
            inputLines.RemoveAt(0);

            //Minimum Temp
            parseInputLine(inputLines, "Minimum Temp" + MeterNumber);
            inputLines.RemoveAt(0);

            //Temp Std Dev
            parseInputLine(inputLines, "Std Dev Temp" + MeterNumber);
            inputLines.RemoveRange(0, 2);


            //Average Press
            parseInputLine(inputLines, "Average Press" + MeterNumber);
            inputLines.RemoveAt(0);

            //Maximum Press
            parseInputLine(inputLines, "Maximum Press" + MeterNumber);
            inputLines.RemoveAt(0);

            //Minimum Press
            parseInputLine(inputLines, "Minimum Press" + MeterNumber);
            inputLines.RemoveAt(0);

            //Press Std Dev
            parseInputLine(inputLines, "Std Dev Press" + MeterNumber);
            inputLines.RemoveRange(0, 2);


            //Average VOS
            parseInputLine(inputLines, "Average VOS" + MeterNumber);
            inputLines.RemoveAt(0);

            //Maximum VOS
            parseInputLine(inputLines, "Maximum VOS" + MeterNumber);
            inputLines.RemoveAt(0);

            //Minimum VOS
            parseInputLine(inputLines, "Minimum VOS" + MeterNumber);
            inputLines.RemoveAt(0);

            //VOS Std Dev
            parseInputLine(inputLines, "Std Dev VOS" + MeterNumber);
            inputLines.RemoveRange(0, 2);

            // Skips the eleven lines between the VOS group and the first ratio group without
            // parsing them.
            inputLines.RemoveRange(0, 11);

            //AVERAGE FR
            inputLines.RemoveAt(0);
            // A line is dropped before Average FR, and likewise before Swirl, AR and PB, so each
            // of these groups spans six lines.
            parseInputLine(inputLines, "Average FR" + MeterNumber);
            inputLines.RemoveAt(0);

            //Maximum FR
            parseInputLine(inputLines, "Maximum FR" + MeterNumber);
            inputLines.RemoveAt(0);

            //Minimum FR
            parseInputLine(inputLines, "Minimum FR" + MeterNumber);
            inputLines.RemoveAt(0);

            //FR Std Dev
            parseInputLine(inputLines, "Std Dev FR" + MeterNumber);
            inputLines.RemoveRange(0, 2);

            inputLines.RemoveAt(0);
            parseInputLine(inputLines, "Average Swirl" + MeterNumber);
            inputLines.RemoveAt(0);

            //Maximum Swirl
            parseInputLine(inputLines, "Maximum Swirl" + MeterNumber);
            inputLines.RemoveAt(0);

            //Minimum Swirl
            parseInputLine(inputLines, "Minimum Swirl" + MeterNumber);
            inputLines.RemoveAt(0);

            //Swirl Std Dev
            parseInputLine(inputLines, "Std Dev Swirl" + MeterNumber);
            inputLines.RemoveRange(0, 2);

            inputLines.RemoveAt(0);
            parseInputLine(inputLines, "Average AR" + MeterNumber);
            inputLines.RemoveAt(0);

            //Maximum AR
            parseInputLine(inputLines, "Maximum AR" + MeterNumber);
            inputLines.RemoveAt(0);

            //Minimum AR
            parseInputLine(inputLines, "Minimum AR" + MeterNumber);
            inputLines.RemoveAt(0);

            //AR Std Dev
            parseInputLine(inputLines, "Std Dev AR" + MeterNumber);
            inputLines.RemoveRange(0, 2);

            inputLines.RemoveAt(0);
            parseInputLine(inputLines, "Average PB" + MeterNumber);
            inputLines.RemoveAt(0);

            //Maximum PB
            parseInputLine(inputLines, "Maximum PB" + MeterNumber);
            inputLines.RemoveAt(0);

            //Minimum PB
            parseInputLine(inputLines, "Minimum PB" + MeterNumber);
            inputLines.RemoveAt(0);

            //PB Std Dev
            parseInputLine(inputLines, "Std Dev PB" + MeterNumber);
            // The trailing removal leaves the list at the first line after this meter's block,
            // where the constructor continues.
            inputLines.RemoveRange(0, 2);
        }
    }
}
