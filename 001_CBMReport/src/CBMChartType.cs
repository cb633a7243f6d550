/*
 * Lists the chart kinds a report can draw. Per-path and profile charts come first, and the
 * time-series charts follow.
 */
namespace CBMReport
{
    public enum CBMChartType
    {
        GainByPath,
        SNRByPath,
        NormVelocityVsPathLocation,
        TraverseFlowVelocity,
        NVbyPath,
        AsymmetryVsProfileFactor,
        /// <summary>
        /// The members from here on are the charts plotted against time.
        /// </summary>
        PercentGoodVsTime,
        VoSVsTime,
        GainVsTime,
        NVVsTime,
        SNRVsTime,
        StDevVsTime,
        FlowVsTime,
        TempVsTime,
        FlatnessRatioVsTime,
        SwirlVsTime,
    }
}
