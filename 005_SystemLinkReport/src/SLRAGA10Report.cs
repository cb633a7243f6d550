/*
 * Reads a SystemLink AGA10 text report, splits each line into fields and copies chosen fields by
 * fixed position into shared static members of AGA10 and SLRUtilities, then draws a one-page PDF
 * from those members. The constructor sorts lines by line number into three lists through
 * ParseLine, so every later index depends on how many fields the earlier lines produced.
 * createReport must run after construction: it stacks four rectangles down the page and hands each
 * to a block method, which moves its own copy of the rectangle with relative offsets while
 * drawing. Because the parsed values are stored in static members, building a second report object
 * overwrites what the first one stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SystemLinkReport;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace SystemLinkReport {
    /// <summary>
    /// This class contains all required information to build an AGA10 report from a SystemLink AGA10 report input file.
    /// </summary>
    public class SLRAGA10Report {

        public List<String> Header = new List<String>();
        public List<String> Hydraulics = new List<String>();
        public List<String> AGA10Data = new List<String>();

        /// <summary>
        /// Private constructor. Disabled to prevent default construction and empty report generation.
        /// </summary>
        private SLRAGA10Report() { }

        /// <summary>
        /// Main constructor used to create a SLRAGA10Report object from a stream reader. The stream reader points
        /// to a SystemLink AGA10 report text file in Unicode encoding.
        /// </summary>
        /// <param name="inputStream">System.IO.Stream reference to a SystemLink AGA10 report input file. Text file in Unicode encoding.</param>
        public SLRAGA10Report(System.IO.Stream inputStream) {
            // Counts lines from 1; the count, not the line content, decides which list a line
            // feeds.
            int i = 0;  // Line position counter
            string line;

            // Set object display names for variable/readability processing later in create reports function
            AGA10.Flow.DisplayName = "Flow";
            AGA10.AR.DisplayName = "Asymmetry Ratio";
            AGA10.MeterFactor.DisplayName = "Meter Factor";
            AGA10.FR.DisplayName = "Flatness Ratio";
            AGA10.MeterTemp.DisplayName = "Meter Temp";
            AGA10.Swirl.DisplayName = "Swirl";
            AGA10.VOSAvg.DisplayName = "VOS Average";
            AGA10.PB.DisplayName = "Plane Balance";
            AGA10.Velocity.DisplayName = "Velocity";
            AGA10.FlowDirection = "N/A";
          
            // Read through the file, passing each line to appropriate list to parse out words by 4 up to 2 spaces in between words.
            using (System.IO.StreamReader sr = new System.IO.StreamReader(inputStream)) {
                // Peek returns -1 at the end of the stream, so every line is read, blank ones
                // included; a blank line still advances i, but ParseLine adds nothing for it.
                while (sr.Peek() >= 0) {
                    line = sr.ReadLine();
                    i++;
                    // Echoes each numbered raw line to the console before it is parsed.
                    Console.WriteLine("Line {0}: {1}", i, line);
                    if (i < 7) {
                        ParseLine(line, Header);
                    }
                    if (i > 7 & i < 17) {
                        ParseLine(line, Hydraulics);
                    }
                    else if (i >= 17) {
                        // Every line from 17 on, including any trailing lines, is added here;
                        // fields past position 86 are stored but not read by the constructor.
                        ParseLine(line, AGA10Data);
                    }
                }
            }
            // Set configuration indexes (important data between lists)
            SLRUtilities.Software = Header[2];
            // Header values are taken by fixed position, so an input line that splits into a
            // different number of fields shifts every later position.
            SLRUtilities.SoftwareRevision = Header[4];
            SLRUtilities.SetupChecksum = Header[6];
            // Position 8 holds either the Setup Date label, meaning the file has no personnel
            // field, or a personnel value. In the second case the value is removed, the following
            // entries shift down one place, and both paths then read the same positions from 9 on.
            if (Header[8].Contains("Setup Date:")) {
                // "Not Set" is the sentinel that createConfigAuditBlock compares against to leave
                // the personnel row blank.
                SLRUtilities.PersonnelIdentifier = "Not Set";
            }
            else {
                SLRUtilities.PersonnelIdentifier = Header[8];
                Header.RemoveAt(8); //Remove this item. Setup date located next item
            }
            // Setup date, K-factor and low flow cutoff are each read as a value position followed
            // by a units position where one exists (11 and 12, 14 and 15).
            SLRUtilities.SetupDate = Header[9];
            SLRUtilities.KFactor = Header[11];
            SLRUtilities.KFactorUnits = Header[12];
            SLRUtilities.LowFlowCutoff = Header[14];
            SLRUtilities.LowFlowCutoffUnits = Header[15];

            // Configure Meter Status
            AGA10.MinMeterStatus = Hydraulics[1];
            AGA10.MaxMeterStatus = Hydraulics[2];

            // Set Hydraulics indexes (based on data frame)
            AGA10.Flow = new HydraulicDataPoint(Hydraulics[11], Hydraulics[12], Hydraulics[13], Hydraulics[14], Hydraulics[10]);
            AGA10.AR = new HydraulicDataPoint(Hydraulics[16], Hydraulics[17], Hydraulics[18], "", Hydraulics[15]);
            AGA10.MeterFactor = new HydraulicDataPoint(Hydraulics[20], Hydraulics[21], Hydraulics[22], "", Hydraulics[19]);
            AGA10.FR = new HydraulicDataPoint(Hydraulics[24], Hydraulics[25], Hydraulics[26], "", Hydraulics[23]);
            AGA10.MeterTemp = new HydraulicDataPoint(Hydraulics[28], Hydraulics[29], Hydraulics[30], Hydraulics[31], Hydraulics[27]);
            AGA10.Swirl = new HydraulicDataPoint(Hydraulics[33], Hydraulics[34], Hydraulics[35], "", Hydraulics[32]);
            AGA10.VOSAvg = new HydraulicDataPoint(Hydraulics[37], Hydraulics[38], Hydraulics[39], Hydraulics[40], Hydraulics[36]);
            AGA10.PB = new HydraulicDataPoint(Hydraulics[42], Hydraulics[43], Hydraulics[44], "", Hydraulics[41]);
            AGA10.Velocity = new HydraulicDataPoint(Hydraulics[46], Hydraulics[47], Hydraulics[48], Hydraulics[49], Hydraulics[45]);

            // Set AGA10Data indexes (based on data frame)
            // One exception to data column is seperation of Composition Units due to spacing issue Ie: (Composition Units : Mole %/ Vol %)
            // String must be split into 2 strings for proper compatibility for set location purposes
            string[] words = AGA10Data[6].Split(':');

            // "Composition Units : Mole %" stays one field because ParseLine splits only on runs
            // of two or more spaces. Splitting on ':' gives "Composition Units " and " Mole %",
            // and TrimStart leaves "Mole %". Only the text between the first and second colon is
            // kept.
            if (words.Count() > 1) {
                AGA10.GC.CompositionUnits = words[1].TrimStart();
            }
            else {
                // Without a colon there is no words[1], so a placeholder text is stored for the
                // PDF instead of the indexer throwing.
                AGA10.GC.CompositionUnits = "Comp Units Error";
            }

            // NeoC5 and Difference are single fields kept as text and drawn exactly as read,
            // without parsing.
            AGA10.GC.NeoC5 = AGA10Data[11];
            AGA10.Difference = AGA10Data[19];
            // The temperature and pressure points each take three fields, and a fourth field is
            // stored as Source (temperature 2 to 5, pressure 7 to 10); the two empty strings fill
            // the slots that this section has no values for.
            AGA10.AGA10Temp = new HydraulicDataPoint(AGA10Data[3], "", "", AGA10Data[4], AGA10Data[2]);
            AGA10.AGA10Temp.Source = AGA10Data[5];
            AGA10.AGA10Pres = new HydraulicDataPoint(AGA10Data[8], "", "", AGA10Data[9], AGA10Data[7]);
            AGA10.AGA10Pres.Source = AGA10Data[10];
            // The speed-of-sound points have no source field and use 12 to 14 and 15 to 17;
            // position 18 is not read, and Difference follows at 19.
            AGA10.AGA10VOS = new HydraulicDataPoint(AGA10Data[13], "", "", AGA10Data[14], AGA10Data[12]);
            AGA10.AGA10MeterVOS = new HydraulicDataPoint(AGA10Data[16], "", "", AGA10Data[17], AGA10Data[15]);
            // Composition rows give three fields each, so each component is read at a step of
            // three starting from 23; with 21 components, Total lands at 23 + 21 × 3 = 86.
            AGA10.GC.Methane = AGA10Data[23];
            AGA10.GC.Nitrogen = AGA10Data[26];
            AGA10.GC.CarbonDioxide = AGA10Data[29];
            AGA10.GC.Ethane = AGA10Data[32];
            AGA10.GC.Propane = AGA10Data[35];
            AGA10.GC.Water = AGA10Data[38];
            AGA10.GC.Hydrogen = AGA10Data[41];
            AGA10.GC.HydrogenSulfide = AGA10Data[44];
            AGA10.GC.CarbonMonoxide = AGA10Data[47];
            AGA10.GC.Oxygen = AGA10Data[50];
            AGA10.GC.iButane = AGA10Data[53];
            AGA10.GC.nButane = AGA10Data[56];
            AGA10.GC.iPentane = AGA10Data[59];
            AGA10.GC.nPentane = AGA10Data[62];
            AGA10.GC.nHexane = AGA10Data[65];
            AGA10.GC.nHeptane = AGA10Data[68];
            AGA10.GC.nOctane = AGA10Data[71];
            AGA10.GC.nNonane = AGA10Data[74];
            AGA10.GC.nDecane = AGA10Data[77];
            AGA10.GC.Helium = AGA10Data[80];
            AGA10.GC.Argon = AGA10Data[83];
            AGA10.GC.Total = AGA10Data[86];

        }
        /// <summary>
        /// A shared protcol for parsing the input stream text lines. Reads in the current string line and will parse the string
        /// assuming a spacing of 4 up to 2 spaces in between 2 words. If the spacing is > 2 then the words will be seperated into
        /// two different strings. This is important when calculating position of entries in the AGA10 report.
        /// </summary>
        /// <param name="s">String being parsed.</param>
        /// <param name="list">Destination list for the sub strings.</param>
        private void ParseLine(string s, List<String> list) {
            string words;
            // Trims only the space character, so leading or trailing tabs stay in the first or
            // last field.
            s = s.Trim(' '); // Trim the start of the line if empty space
            // A run of two or more spaces becomes one '&', while single spaces stay inside a
            // field. Example: "Meter Temp  10.5   9.8" becomes "Meter Temp&10.5&9.8", which splits
            // into three fields.
            words = System.Text.RegularExpressions.Regex.Replace(s, @" {2,}", "&"); //Replace the in-between spacing that > 2 with '&'
            // An '&' already present in the text also splits there, because it cannot be told
            // apart from the inserted separators.
            string[] array = words.Split('&');
            foreach (var item in array) {
                // Empty pieces are dropped, so a blank or all-space line adds nothing and list
                // positions count only real fields; a piece containing the literal two characters
                // "/n" (slash then n) is dropped too.
                if (item != null & item != "" & item.Contains("/n") == false) {
                    list.Add(item);
                }
            }
        }
        /// <summary>
        /// Creates the report for an SLRAGA10Report object. Object must be fully populated prior to report creation or 
        /// an incomplete report will be produced. Currently uses Pdfsharp (evaluation) for report generation. 
        /// </summary>
        /// <param name="filePath">File directory to save report</param>
        public void createReport(String filePath) {
            // Create and open the report
            string date = DateTime.Now.ToString();
            string name = DateTime.Now.ToString();

            // report x and y coordinates
            double x = SLRPageLayout.xMargin;
            double y = SLRPageLayout.yMargin;

            // create each section of the report 
            XRect headerSection = new XRect(x, y, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockSmall);
            // Sections stack downward with fixed gaps: with a top margin m, configuration starts
            // at m + 85, hydraulics at m + 190 and the AGA10 summary at m + 300. These gaps have
            // to stay in step with what each block draws, because no block reports the height it
            // used.
            y = y + 85;
            XRect configSection = new XRect(x, y, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockSmall);
            y = y + 105;
            XRect hydSection = new XRect(x, y, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockMedium);
            y = y + 110;
            XRect aga10Section = new XRect(x, y, SLRPageLayout.xBlockLarge, SLRPageLayout.yBlockMedium);

            // One page holds the whole report; nothing below adds a second page.
            PdfDocument document = new PdfDocument();
            document.Info.Title = "AGA10 Report Prototype";
            PdfPage page = document.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);
            XFont font = new XFont("Times New Roman", 15, XFontStyle.Bold);
            XFont font2 = new XFont("Times New Roman", 10, XFontStyle.Regular);
            XStringFormat topLeft = XStringFormats.TopLeft;

            // Call each section of the report and pass the graphics object and the x,y coordinates
            createHeaderBlock(gfx, headerSection);
            createConfigAuditBlock(gfx, configSection);
            createHydraulicConditionsBlock(gfx, hydSection);
            createAGA10SummaryBlock(gfx, aga10Section);

            // Save writes the PDF to filePath, then Process.Start asks the system to open that
            // saved file.
            document.Save(filePath);
            System.Diagnostics.Process.Start(filePath);
        }
        /// <summary>
        /// Draws the centered title, two horizontal rules and four left-aligned detail lines from
        /// SLRUtilities, plus the report time on the right of the first line. All times come from
        /// the clock at drawing time, not from the input file.
        /// </summary>
        private void createHeaderBlock(XGraphics xg, XRect xr) {
            XFont fontReportName = new XFont("Times New Roman", 15, XFontStyle.Bold);
            XFont font = new XFont("Times New Roman", 10, XFontStyle.Regular);
            String str1 = "Talvalor LEFM - AGA10 Report";
            String str2 = "Station Name: " + SLRUtilities.StationName;
            // Report Time is formatted as day, abbreviated month and four-digit year, followed by
            // 12-hour time with AM or PM.
            String str3 = "Report Time: " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm tt");
            String str4 = "Serial Number: " + SLRUtilities.SerialNumber;
            String str5 = "Start Time: " + DateTime.Now.ToShortTimeString();
            String str6 = "TAG Number: " + SLRUtilities.TAGNumber;
            String str7 = "End Time: " + DateTime.Now.ToShortTimeString();
            String str8 = "Operator: " + SLRUtilities.Operator;
            XStringFormat topLeft = XStringFormats.TopLeft;

            // Header: Title of report
            xg.DrawString(str1, fontReportName, XBrushes.Black, xr, XStringFormats.TopCenter);
            // Height shrinks to 80% and the box moves 20 down, so the two rules drawn next bracket
            // the detail lines under the title.
            xr.Scale(1, 0.8);
            xr.Offset(0, 20);
            xg.DrawLine(XPens.Black, xr.TopLeft, xr.TopRight);  // Line above tertiary info
            xg.DrawLine(XPens.Black, xr.BottomLeft, xr.BottomRight); // Line below tertiary info
            // Narrowing to 80% of the width and shifting 40 right and 6 down insets the text from
            // the rules; Far-aligned text ends at the narrowed right edge.
            xr.Scale(0.8, 1);
            xr.Offset(40, 6);

            // Line 1
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(str2, font, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(str3, font, XBrushes.Black, xr, topLeft);

            // Line 2
            xr.Offset(0, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(str4, font, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;

            // Line 3
            xr.Offset(0, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(str6, font, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;

            // Line 4
            xr.Offset(0, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(str8, font, XBrushes.Black, xr, topLeft);
        }
        /// <summary>
        /// Draws the configuration values stored by the constructor as a grid of labels and
        /// right-aligned values, then the min and max meter status. The rect moves only by relative
        /// offsets, so each line begins with a negative offset that undoes the sum of the previous
        /// line's moves.
        /// </summary>
        private void createConfigAuditBlock(XGraphics xg, XRect xr) {
            XFont fontTitle = new XFont("Times New Roman", 10, XFontStyle.Regular);
            XStringFormat topLeft = XStringFormats.TopLeft;
            XPoint initalLocation = xr.Location;    // Save the initial upper left corner starting point of the block

            // Set identification title to middle of box
            xr.Scale(0.14, 1);    // Temporarly scale down X to shift title to middle
            topLeft.Alignment = XStringAlignment.Near;
            xr.Location = initalLocation; // reset back to upper left corner
            xg.DrawString("Configuration Audit", fontTitle, XBrushes.Black, xr, topLeft);    // Header title in middle

            // Line 1
            xr.Offset(50, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Software:", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(80, 0);
            // The value ends at the rect's right edge, 14% of the block width past L+130, so long
            // values extend to the left.
            xg.DrawString(SLRUtilities.Software, fontTitle, XBrushes.Black, xr, topLeft);

            xr.Offset(92, 0);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Revision", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(70, 0);
            xg.DrawString(SLRUtilities.SoftwareRevision, fontTitle, XBrushes.Black, xr, topLeft);

            // Line 2
            xr.Offset(-242, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Setup Checksum:", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(80, 0);
            xg.DrawString(SLRUtilities.SetupChecksum, fontTitle, XBrushes.Black, xr, topLeft);

            xr.Offset(92, 0);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Low Flow Cutoff:", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(70, 0);
            xg.DrawString(SLRUtilities.LowFlowCutoff, fontTitle, XBrushes.Black, xr, topLeft);
            // Units are left-aligned a further 70 to the right, at L+362.
            xr.Offset(70, 0);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(SLRUtilities.LowFlowCutoffUnits, fontTitle, XBrushes.Black, xr, topLeft);

            // Line 3
            xr.Offset(-312, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Setup Date:", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(80, 0);
            xg.DrawString(SLRUtilities.SetupDate, fontTitle, XBrushes.Black, xr, topLeft);

            xr.Offset(92, 0);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("K-Factor:", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(70, 0);
            xg.DrawString(SLRUtilities.KFactor, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(70, 0);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(SLRUtilities.KFactorUnits, fontTitle, XBrushes.Black, xr, topLeft);

            // Line 4
            xr.Offset(-312, 12);
            topLeft.Alignment = XStringAlignment.Near;
            // Compares against the sentinel set in the constructor; when it matches, the row stays
            // blank, but the same 70 is still added so the moves below land in the same place.
            if (SLRUtilities.PersonnelIdentifier != "Not Set") {
                xg.DrawString("Personnel Identifier: ", fontTitle, XBrushes.Black, xr, topLeft);
                topLeft.Alignment = XStringAlignment.Far;
                xr.Offset(70, 0);
                xg.DrawString(SLRUtilities.PersonnelIdentifier, fontTitle, XBrushes.Black, xr, topLeft);
            }
            else {
                xr.Offset(70, 0);
            }

            // Nothing is drawn here; the 72 and 100 bring x to L+292 so that the -292 below
            // returns to the block's left edge.
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(72, 0);
            xr.Offset(100, 0);
            topLeft.Alignment = XStringAlignment.Near;
            
            // Meter Statuses
            xr.Offset(-292, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Meter Status", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(50, 12);
            xg.DrawString("Min: ", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Near;
            xr.Offset(70, 0);
            xg.DrawString(AGA10.MinMeterStatus, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(-70, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Max: ", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(70, 0);
            xg.DrawString(AGA10.MaxMeterStatus, fontTitle, XBrushes.Black, xr, topLeft);
        }
        /// <summary>
        /// Draws the nine hydraulic points as a two-part table, followed by a derived flow
        /// direction. Flow, Meter Factor, Meter Temp, VOS Average and Velocity fill the left part
        /// with average, min, max and units. Asymmetry Ratio, Flatness Ratio, Swirl and Plane
        /// Balance fill the right part with average, min and max.
        /// </summary>
        private void createHydraulicConditionsBlock(XGraphics xg, XRect xr) {
            XFont fontTitle = new XFont("Times New Roman", 10, XFontStyle.Regular);
            XStringFormat topLeft = XStringFormats.TopLeft;
            XPoint initalLocation = xr.Location;    // Save the initial upper left corner starting point of the block

            // Space block out sizing
            double widthFullColumn = 60.0;
            double widthHalfColumns = 36.0;
            double widthThirdColumn = 36.0;
            double widthThirdColumnSpacing = 32.0;
            double widthThirdColumnReference = 60.0;
            double widthSmallNumberField = 78.0;
            // One data row moves 60 + 36 + 36 + 32 + 60 + 78 + 32 + 32 = 366, which equals this
            // sum, because widthThirdColumn counts for the second 36-point move. Each row starts
            // with -366, which returns to the left edge only while the two totals match.
            double widthHydraulicDataBlock = widthFullColumn + widthHalfColumns + widthThirdColumn + widthThirdColumnSpacing * 3 + widthThirdColumnReference + widthSmallNumberField;

            // Set identification title to middle of box
            xr.Scale(0.1, 1);    // Temporarly scale down X to shift title to middle
            topLeft.Alignment = XStringAlignment.Near;
            xr.Location = initalLocation; // reset back to upper left corner
            xg.DrawString("Hydraulic Conditions", fontTitle, XBrushes.Black, xr, topLeft);    // Header title in middle

            // The heading row moves 60 + 36 + 36 + 170 + 32 + 32 = 366, the same as a data row, so
            // the first -366 also lands on the left edge.
            xr.Offset(60, 12);   // Reposition to upper left again
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString("Average", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString("Min", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString("Max", fontTitle, XBrushes.Black, xr, topLeft);
            // The 170 equals 32 + 60 + 78, the units, name and value moves of a data row, so the
            // right-hand Average heading lines up with the right-hand values.
            xr.Offset(170, 0);   // Shrink widthThirdColumnSpacing for next 3 column block instead of 2 columns 36.0 + 36.0
            xg.DrawString("Average", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString("Min", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString("Max", fontTitle, XBrushes.Black, xr, topLeft);

            // TryParse leaves 0 when the text is not a number in the current culture, so a bad
            // field prints as 0.0 instead of failing.
            double tempNumber = 0;
            double numTempMin = 0;
            double numTempMax = 0;
            double.TryParse(AGA10.Flow.Avg, out tempNumber);
            double.TryParse(AGA10.Flow.Min, out numTempMin);
            double.TryParse(AGA10.Flow.Max, out numTempMax);

            string format = "F1";
            string minFormat = "F1";
            string maxFormat = "F1";
            // Values above 99999.9 drop the decimal: 123456.78 prints as 123457, while 1234.56
            // prints as 1234.6. Average, min and max each choose their format separately.
            if (tempNumber > 99999.9) {
                format = "F0";
            }
            if (numTempMin > 99999.9) {
                minFormat = "F0";
            }
            if (numTempMax > 99999.9) {
                maxFormat = "F0";
            }

            // -366 returns to the block's left edge, and 12 moves down one row.
            xr.Offset(-widthHydraulicDataBlock, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.Flow.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthFullColumn, 0);
            xg.DrawString(tempNumber.ToString(format), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(numTempMin.ToString(minFormat), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(numTempMax.ToString(maxFormat), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0); //reset to default pixel width lingering from last *170
            xg.DrawString(AGA10.Flow.Units, fontTitle, XBrushes.Black, xr, topLeft);

            // Asymmetry Ratio Line Set Info
            xr.Offset(widthThirdColumnReference, 0);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.AR.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthSmallNumberField, 0);
            xg.DrawString(AGA10.AR.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.AR.Min, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.AR.Max, fontTitle, XBrushes.Black, xr, topLeft);

            // Meter Factor and Flatness Ratio Line Set Info
            xr.Offset(-widthHydraulicDataBlock, 12);
            topLeft.Alignment = XStringAlignment.Near;
            double tempNumberMeter = 0;
            double numTempMinMeter = 0;
            double numTempMaxMeter = 0;
            double.TryParse(AGA10.MeterFactor.Avg, out tempNumberMeter);
            double.TryParse(AGA10.MeterFactor.Min, out numTempMinMeter);
            double.TryParse(AGA10.MeterFactor.Max, out numTempMaxMeter);
            // Meter Factor is shown with four decimals for average, min and max alike: 1.00023
            // prints as 1.0002.
            string formatMeter = "F4";
            xg.DrawString(AGA10.MeterFactor.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthFullColumn, 0);
            xg.DrawString(tempNumberMeter.ToString(formatMeter), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(numTempMinMeter.ToString(formatMeter), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(numTempMaxMeter.ToString(formatMeter), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0); //reset to default pixel width lingering from last *170
            xg.DrawString(AGA10.MeterFactor.Units, fontTitle, XBrushes.Black, xr, topLeft);

            xr.Offset(widthThirdColumnReference, 0);  // Resetting back to second connumn in variable set
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.FR.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthSmallNumberField, 0);
            xg.DrawString(AGA10.FR.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.FR.Min, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.FR.Max, fontTitle, XBrushes.Black, xr, topLeft);

            // Meter Temp and Swirl Line Set Info
            xr.Offset(-widthHydraulicDataBlock, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.MeterTemp.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthFullColumn, 0);
            // Meter Temp, like Velocity, is drawn as raw text, unlike the parsed and formatted
            // Flow, Meter Factor and VOS Average.
            xg.DrawString(AGA10.MeterTemp.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(AGA10.MeterTemp.Min, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(AGA10.MeterTemp.Max, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.MeterTemp.Units, fontTitle, XBrushes.Black, xr, topLeft);

            xr.Offset(widthThirdColumnReference, 0);  // Resetting back to second connumn in variable set
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.Swirl.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthSmallNumberField, 0);
            xg.DrawString(AGA10.Swirl.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.Swirl.Min, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.Swirl.Max, fontTitle, XBrushes.Black, xr, topLeft);

            // Speed of Sound and Plane Balance Line Set Info
            xr.Offset(-widthHydraulicDataBlock, 12);
            topLeft.Alignment = XStringAlignment.Near;
            string formatVOS = "F1";
            double tempMinVOS = 0;
            double tempAvgVOS = 0;
            double tempMaxVOS = 0;
            double.TryParse(AGA10.VOSAvg.Avg, out tempAvgVOS);
            double.TryParse(AGA10.VOSAvg.Min, out tempMinVOS);
            double.TryParse(AGA10.VOSAvg.Max, out tempMaxVOS);
            // Only the average decides the format, and min and max follow it: an average of
            // 10234.56 makes all three print without decimals, so a min of 9990.2 shows as 9990.
            if (tempAvgVOS > 9999.9) {
                formatVOS = "F0";
                Console.WriteLine("Greater than 10k");
            }
            xg.DrawString(AGA10.VOSAvg.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthFullColumn, 0);
            xg.DrawString(tempAvgVOS.ToString(formatVOS), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(tempMinVOS.ToString(formatVOS), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(tempMaxVOS.ToString(formatVOS), fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.VOSAvg.Units, fontTitle, XBrushes.Black, xr, topLeft);

            xr.Offset(widthThirdColumnReference, 0);  // Resetting back to second connumn in variable set
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.PB.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthSmallNumberField, 0);
            xg.DrawString(AGA10.PB.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.PB.Min, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.PB.Max, fontTitle, XBrushes.Black, xr, topLeft);

            // Velocity and Flow Direction Line Set Info
            xr.Offset(-widthHydraulicDataBlock, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.Velocity.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthFullColumn, 0);
            xg.DrawString(AGA10.Velocity.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(AGA10.Velocity.Min, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthHalfColumns, 0);
            xg.DrawString(AGA10.Velocity.Max, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnSpacing, 0);
            xg.DrawString(AGA10.Velocity.Units, fontTitle, XBrushes.Black, xr, topLeft);

            // Flow Direction Positive or Negitive
            xr.Offset(widthThirdColumnReference, 0);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Flow Direction", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(widthSmallNumberField, 0);
            double numFlowAvg = 0;
            double.TryParse(AGA10.Flow.Avg, out numFlowAvg);
            // Zero and unparseable text both count as Positive, because TryParse yields 0 for
            // both. The N/A branch is reached only when the parsed value is NaN, which fails both
            // comparisons.
            if (numFlowAvg >= 0.0) {
                xg.DrawString("Positive", fontTitle, XBrushes.Black, xr, topLeft);
            }
            else if (numFlowAvg < 0.0) {
                xg.DrawString("Negative", fontTitle, XBrushes.Black, xr, topLeft);
            }
            else {
                xg.DrawString("N/A", fontTitle, XBrushes.Black, xr, topLeft);
            }
        }
        /// <summary>
        /// Draws the AGA10 temperature and pressure with their sources, then two side-by-side
        /// areas: gas composition on the left and the speed-of-sound comparison on the right.
        /// </summary>
        private void createAGA10SummaryBlock(XGraphics xg, XRect xr) {
            XFont fontTitle = new XFont("Times New Roman", 10, XFontStyle.Regular);
            XStringFormat topLeft = XStringFormats.TopLeft;
            XPoint initalLocation = xr.Location;    // Save the initial upper left corner starting point of the block

            // Adj position and draw extra line +=15
            xr.Offset(0, -15);
            xg.DrawLine(XPens.Black, xr.TopLeft, xr.TopRight);

            // Space block out sizing
            double widthThirdColumnReference = 60.0;

            // Set identification title to middle of box
            xr.Scale(0.1, 1);    // Temporarly scale down X to shift title to middle
            topLeft.Alignment = XStringAlignment.Near;
            xr.Location = initalLocation; // reset back to upper left corner
            xg.DrawString("AGA10 Summary", fontTitle, XBrushes.Black, xr, topLeft);    // Header title in middle

            // After the moves 64 + 32 + 74 the rect sits at L+170, where the Source heading is
            // centered.
            xr.Offset(64, 12);   // Reposition to upper left again
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString("", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(32, 0);
            xg.DrawString("", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(widthThirdColumnReference + 14, 0);  // Move to next box for AGA10Temp *170
            topLeft.Alignment = XStringAlignment.Center;
            xg.DrawString("Source", fontTitle, XBrushes.Black, xr, topLeft);

            // AGA10 Temp line
            xr.Offset(-168, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.AGA10Temp.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            xg.DrawString(AGA10.AGA10Temp.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(40, 0);
            xg.DrawString(AGA10.AGA10Temp.Units, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(32, 0);
            xr.Offset(32, 0);
            topLeft.Alignment = XStringAlignment.Center;
            xg.DrawString(AGA10.AGA10Temp.Source, fontTitle, XBrushes.Black, xr, topLeft);

            // AGA10 Pressure Line
            xr.Offset(-168, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.AGA10Pres.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            xg.DrawString(AGA10.AGA10Pres.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(40, 0);
            xg.DrawString(AGA10.AGA10Pres.Units, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(32, 0);
            xr.Offset(32, 0);
            topLeft.Alignment = XStringAlignment.Center;
            xg.DrawString(AGA10.AGA10Pres.Source, fontTitle, XBrushes.Black, xr, topLeft);

            // Velocity of Sound
            xr.Offset(60, 0);
            xr.Offset(86, 0);
            xr.Offset(32, 0);

            xr.Offset(32, 0);

            xr.Offset(-378, 12);
            topLeft.Alignment = XStringAlignment.Near;

            // The 24 down leaves a blank row before the two area headings; VOS Composition starts
            // 236 further right, at L+238.
            xr.Offset(0, 24);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Gas Composition", fontTitle, XBrushes.Black, xr, topLeft);

            xr.Offset(236, 0);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("VOS Composition", fontTitle, XBrushes.Black, xr, topLeft);


            // AGA10 VOS Data
            xr.Offset(0, 24);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.AGA10VOS.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            xg.DrawString(AGA10.AGA10VOS.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(32, 0);
            xg.DrawString(AGA10.AGA10VOS.Units, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(-96, 12);
            double tempVOS = 0;
            double.TryParse(AGA10.AGA10MeterVOS.Avg, out tempVOS);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.AGA10MeterVOS.DisplayName, fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            xg.DrawString(AGA10.AGA10MeterVOS.Avg, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(32, 0);
            xg.DrawString(AGA10.VOSAvg.Units, fontTitle, XBrushes.Black, xr, topLeft);

            // Difference
            xr.Offset(-96, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Difference: ", fontTitle, XBrushes.Black, xr, topLeft);
            topLeft.Alignment = XStringAlignment.Far;
            xr.Offset(64, 0);
            // Difference is printed as read from the file, followed by a "%" sign at the units
            // position.
            xg.DrawString(AGA10.Difference, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(32, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);

            // Gas Comp Units
            xr.Offset(-332, -24);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Composition Units: ", fontTitle, XBrushes.Black, xr, topLeft);
            // Moving +99 right-aligns the units text in the rect placed 99 further right, and -99
            // then returns to L+2.
            xr.Offset(99, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.CompositionUnits, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(-99, 0);

            // NeoC5 goes one row down, level with the meter VOS row; the extra 24 starts Methane
            // one row below the Difference row.
            xr.Offset(0, 12);
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString(AGA10.GC.NeoC5, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(0, 24);

            // Each component row moves 90 to right-align its value and 9 more to right-align "%",
            // then moves -99 back, so x returns to the left edge on every row while y steps down
            // 12.
            double flOffset_1 = 90;
            double flOffset_2 = 9;
            double flOffset_3 = -99;
            // Gas Composition block
            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Methane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Methane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Nitrogen", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Nitrogen, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Carbon Dioxide", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.CarbonDioxide, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Ethane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Ethane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Propane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Propane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Water", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Water, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Hydrogen", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Hydrogen, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Hydrogen Sulfide", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.HydrogenSulfide, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Carbon Monoxide", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.CarbonMonoxide, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Oxygen", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Oxygen, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("i-Butane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.iButane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("n-Butane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.nButane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("i-Pentane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.iPentane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("n-Pentane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.nPentane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("n-Hexane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.nHexane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("n-Heptane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.nHeptane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("n-Octane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.nOctane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("n-Nonane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.nNonane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("n-Decane", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.nDecane, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Helium", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Helium, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_3, 12);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Argon", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Argon, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
            // 16 instead of 12 leaves an extra 4-point gap above the Total row.
            xr.Offset(flOffset_3, 16);

            topLeft.Alignment = XStringAlignment.Near;
            xg.DrawString("Total", fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_1, 0);
            topLeft.Alignment = XStringAlignment.Far;
            xg.DrawString(AGA10.GC.Total, fontTitle, XBrushes.Black, xr, topLeft);
            xr.Offset(flOffset_2, 0);
            xg.DrawString("%", fontTitle, XBrushes.Black, xr, topLeft);
        }

    }
}
