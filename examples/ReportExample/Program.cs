// Example caller of the report jobs: builds one report from an input file and saves it as PDF.
// Usage: ReportExample.exe <cbm|inspection|dual|comparison|aga10> <input> <output.pdf>
using System;
using System.ComponentModel;
using System.IO;
using CBMReport;
using SystemLinkReport;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.WriteLine("Usage: ReportExample.exe <cbm|inspection|dual|comparison|aga10> <input> <output.pdf>");
            return 1;
        }
        // PDFsharp finds fonts through this resolver (its own lookup needs Windows GDI).
        PdfSharp.Fonts.GlobalFontSettings.FontResolver = new Stubs.FontResolver();

        // The labels the caller supplies (the AGA10 report reads its configuration audit from the input file).
        CBMUtilities.StationName = SLRUtilities.StationName = "North Gate Station";
        CBMUtilities.SerialNumber = SLRUtilities.SerialNumber = "G3-12-0457";
        CBMUtilities.TAGNumber = SLRUtilities.TAGNumber = "FT-101";
        CBMUtilities.Operator = SLRUtilities.Operator = "J. Doe";
        SLRUtilities.LowFlowCutoff = "15.0";
        SLRUtilities.LowFlowCutoffUnits = "m3/h";
        if (args[0] == "dual")
            SLRUtilities.meterType = SLRUtilities.MeterType.Dual4Path;

        Action<string> createReport;
        Func<SLRErrorCodes> lastError = () => SLRErrorCodes.NoError;
        using (Stream input = File.OpenRead(args[1]))
        {
            switch (args[0])
            {
                case "cbm": createReport = new CBMInspectionReport(input).createReport; break;
                case "inspection":
                case "dual": SLRInspectionReport inspection = new SLRInspectionReport(input); createReport = inspection.createReport; lastError = () => inspection.LastError; break;
                case "comparison": SLRComparisonReport comparison = new SLRComparisonReport(input); createReport = comparison.createReport; lastError = () => comparison.LastError; break;
                case "aga10": createReport = new SLRAGA10Report(input).createReport; break;
                default: Console.WriteLine("Unknown report: " + args[0]); return 1;
            }
        }
        try { createReport(args[2]); }
        catch (Win32Exception) { Console.WriteLine("(no program to open the PDF on this machine)"); }
        if (lastError() != SLRErrorCodes.NoError)
        {
            Console.WriteLine("Report error: " + lastError() + " (" + args[2] + " is incomplete)");
            return 1;
        }
        Console.WriteLine("Saved " + args[2]);
        return 0;
    }
}
