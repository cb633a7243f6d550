/*
 * Holds fixed unit-label tables and a plain record type that stores the summary statistics and
 * unit label for one measurement.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SystemLinkReport
{
    /// <summary>
    /// Labels sit in fixed array order, so reordering entries changes what any index lookup
    /// returns.
    /// </summary>
    internal static class SLRUnits
    {
        public static string[] FlowRate ={ "", "CFS", "CFM", "CMS", "CFH", "CMH", "BPH" };
        public static string[] Totalizer ={ "", "ft³", "m³", "bbl" };
        public static string[] Temperature ={ "°F", "°C" };
        public static string[] Pressure ={ "psig", "kg/cm²", "bar","KPaG", "MPaG" };
        public static string[] Denisty = { "g/cc", "kg/m³", "API deg", "lb/cf" };
        public static string[] SOSUnits = { "m/s", "ft/s", "in/s" };
    }

    /// <summary>
    /// The properties are unvalidated, so nothing keeps MinValue, AverageValue and MaxValue
    /// consistent.
    /// </summary>
    internal class SLRStatisticalRecord
    {

        internal string DisplayName { get; set; }
        internal double AverageValue { get; set; }
        internal double MinValue { get; set; }
        internal double MaxValue { get; set; }
        internal double StandardDeviation { get; set; }
        internal string Units { get; set; }
    }
}
