/*
 * Holds one measurement as text: average, minimum, maximum, units, display name and source, with
 * every field defaulting to an empty string.
 */
namespace SystemLinkReport {
    public class HydraulicDataPoint {
        public string Avg = "";
        public string Min = "";
        public string Max = "";
        public string Units = "";
        public string DisplayName = "";
        public string Source = "";

        public HydraulicDataPoint() {
        }

        /// <summary>
        /// Source is not set here and stays empty.
        /// </summary>
        public HydraulicDataPoint(string avg, string min, string max, string units, string displayname) {
            this.Avg = avg;
            this.Min = min;
            this.Max = max;
            this.Units = units;
            this.DisplayName = displayname;
        }
    }
}
