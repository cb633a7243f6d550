/*
 * Declares nested helper types for the ConfigurationAudit form: numbered identifiers for thirteen
 * main buttons and four languages, and a struct holding a position, size and ratio.
 */
using System.Windows.Forms;

namespace AlroLix
{
    public partial class ConfigurationAudit : Form
    {
        /// <summary>
        /// Values start at 1, so a default MainButtons value is 0 and matches no named member.
        /// </summary>
        private enum MainButtons : int
        {
            HEALTHOVERVIEW = 1, CHARTSANDGRAPHS = 2, EVENTSANDDATABASE = 3,
            REPORTS = 4, TRENDING = 5, WAVEFORM = 6, AGA10 = 7, DIAGNOSTICS = 8, CONFIGURATIONAUDIT = 9, DEVICEUTILITIES = 10,
            CONFIGURATIONWIZARD = 11, REFERENCE = 12, VELOCITYPROFILE = 13
        };

        private enum TranslatedLanguage
        {
            ENGLISH = 1, SPANISH = 2, FRENCH = 3, RUSSIAN = 4
        }

        public struct ObjectParameters
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
            public float Ratio;
        };
    }
}
