/*
 * Declares the Trending form's nested types: a layout record of position, size and a ratio, and
 * two enums numbering the main screen buttons and the display languages.
 */
namespace AlroLix {
    using System.IO;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using File = System.IO.File;
    using System.Resources;

    public partial class Trending : Form {
        /// <summary>
        /// Starts at 0x65, which is 101 in decimal.
        /// </summary>
        private int CurrentPointCount = 0x65;
        public struct ObjectParameters {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
            public float Ratio;
        }
        /// <summary>
        /// Members appear out of numeric order, so each button's number comes from its explicit
        /// value, covering 1 through 13 with no gaps.
        /// </summary>
        private enum MainButtons {
            WAVEFORM = 6,
            CONFIGURATIONAUDIT = 9,
            CHARTSANDGRAPHS = 2,
            REFERENCE = 12,
            TRENDING = 5,
            CONFIGURATIONWIZARD = 11,
            EVENTSANDDATABASE = 3,
            VELOCITYPROFILE = 13,
            HEALTHOVERVIEW = 1,
            REPORTS = 4,
            DEVICEUTILITIES = 10,
            DIAGNOSTICS = 8,
            AGA10 = 7,
        }
        private enum TranslatedLanguage {
            ENGLISH = 1,
            SPANISH = 2,
            FRENCH = 3,
            RUSSIAN = 4,
        }
    }
}
