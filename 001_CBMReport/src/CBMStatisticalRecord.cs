namespace CBMReport
{
    /// <summary>
    /// Plain holder for one named quantity's summary statistics; its members are internal, so only
    /// code in this assembly can read or set them.
    /// </summary>
    public class CBMStatisticalRecord
    {
        internal string DisplayName { get; set; }
        internal double AverageValue { get; set; }
        internal double MinValue { get; set; }
        internal double MaxValue {  get; set; }
        internal double StandardDeviation {  get; set; }
        internal string Units {  get; set; }
    }
}
