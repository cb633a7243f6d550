using System;
using System.Windows.Forms;


using System.Threading;
using System.Runtime.InteropServices;

using System.Globalization;


namespace AlroLix
{
    //########################################################################################
    //---------------------------------CLASS DECLARATION-------------------------------------//
    //########################################################################################

    // EventsandDatabase
    public partial class EventsandDatabase : System.Windows.Forms.Form
    {
        //######################################################
        // Autoclosingmsgbox

        /// <summary>
        /// Class to display a MessageBox which closes itself after timeout.
        /// </summary>
        public class AutoClosingMessageBox
        {
            const int WM_CLOSE = 0x0010;

            System.Threading.Timer _timeoutTimer;
            string _caption;
            DialogResult _result;
            DialogResult _timerResult;

            /// <summary>
            /// Shows a System.Windows.Forms.MessageBox which closes itself after a specified timeout has passed.
            /// Timeout is given in milliseconds.
            ///
            /// If timer causes the close, the parameter given in timerResult will be returned.
            /// If not specified, the default value is DialogResult.None.
            /// </summary>
            /// <param name="text"></param>
            /// <param name="caption"></param>
            /// <param name="timeout"></param>
            /// <param name="timerResult"></param>
            /// <param name="buttons"></param>
            public static DialogResult Show(
                string text,
                string caption,
                int timeout,
                MessageBoxButtons buttons = MessageBoxButtons.OK,
                DialogResult timerResult = System.Windows.Forms.DialogResult.None)
            {
                return new AutoClosingMessageBox(text, caption, timeout, buttons, timerResult)._result;
            }

            // Constructor
            private AutoClosingMessageBox(
                string text,
                string caption,
                int timeout,
                MessageBoxButtons buttons = MessageBoxButtons.OK,
                DialogResult timerResult = System.Windows.Forms.DialogResult.None)
            {
                _caption = caption;
                _timeoutTimer = new System.Threading.Timer(OnTimerElapsed,
                    null, timeout, System.Threading.Timeout.Infinite);
                _timerResult = timerResult;

                using (_timeoutTimer)
                    _result = MessageBox.Show(text, caption, buttons);
            }

            // If the timer expires, close the messagebox generated above
            private void OnTimerElapsed(object state)
            {
                try
                {
                    IntPtr mbWnd = FindWindow("#32770", _caption);

                    if (mbWnd != IntPtr.Zero)
                        SendMessage(mbWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException) { } // no user32 under Mono: the box stays until OK
                _timeoutTimer.Dispose();
                _result = _timerResult;
            }

            // Win32 references
            [DllImport("user32.dll", SetLastError = true)]
            static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        }

        //######################################################

        // Main Buttons Enumeration
        private enum MainButtons
        {
            // Main buttons
            HEALTHOVERVIEW = 1,
            CHARTSANDGRAPHS = 2,
            EVENTSANDDATABASE = 3,
            REPORTS = 4,
            TRENDING = 5,
            WAVEFORM = 6,
            AGA10 = 7,
            DIAGNOSTICS = 8,
            CONFIGURATIONAUDIT = 9,
            DEVICEUTILITIES = 10,
            CONFIGURATIONWIZARD = 11,
            // AFTER CONFIGURATION WIZARD
            REFERENCE = 12,
            VELOCITYPROFILE = 13
        }

        // Calendar structure for EventsandDatabase
        public struct CalendarStruct
        {
            public UInt16 Year;
            public UInt16 Month;
            public UInt16 FirstDayOfMonthDayOfWeek;
            public UInt16 NumberOfDaysInMonth;
            public bool LeapYear;
        };

        // DateTimeData structure for EventsandDatabase
        public struct DateTimeData
        {
            public byte century; // 0 for 2000's (the meter's RTC century, 0..2: Fetcher.WriteG3Time)
            public byte year;
            public byte month;
            public byte date;
            public byte day;
            public byte hour;
            public byte minute;
            public byte second;
        }

        // EVTLOGENTRY structure for EventsandDatabase
        public struct EVTLOGENTRY
        {
            public DateTimeData entryTimestamp;
            public EVTLOGMSG_ENTRYTYPE entryType;
            public string entryTimestampString;
            public string entryTypeString;
            public string enumstring;
            public UInt32 p1;
            public UInt32 p2;
            public UInt32 p3;
            public UInt32 p4;
        }

        // EVTLOGMSG_ENTRYTYPE enumeration for EventsandDatabase
        public enum EVTLOGMSG_ENTRYTYPE
        {
            EVTLOGMSG_NOTUSED,
            EVTLOGMSG_PWRUPRESET,
            EVTLOGMSG_LOGIN,
            EVTLOGMSG_LOGOUT,
            EVTLOGMSG_CONFIG_CHG,
            EVTLOGMSG_CRED_CHG,
            EVTLOGMSG_TIME_CHG,
            EVTLOGMSG_PA_ALM_CHG,
            EVTLOGMSG_PATHVALID_CHG,
            EVTLOGMSG_PATHHIGAIN_CHG,
            EVTLOGMSG_PATHGAINSPLIT_CHG,
            EVTLOGMSG_PATHVOT_CHG,
            EVTLOGMSG_IOSTATE_CHG,
            EVTLOGMSG_METERSTATE_CHG,
            EVTLOGMSG_FSYS_FORMAT,
            EVTLOGMSG_IO_CAL,
            EVTLOGMSG_PWRDOWN_CHG,
            EVTLOGMSG_UNDEFINED
        };

        // EventLogStruct structure for EventsandDatabase
        public struct EventLogStruct
        {
            public string EventTime;
            public UInt16 EventYear;
            public UInt16 EventMonth;
            public UInt16 EventDay;
            public UInt16 EventHour;
            public UInt16 EventMinute;
            public UInt16 EventSecond;
            public UInt64 EventTimeNumber;
            public string EventText;
        }

        // TranslatedLanguage enumeration for EventsandDatabase
        private enum TranslatedLanguage
        {
            ENGLISH = 1,
            SPANISH = 2,
            FRENCH = 3,
            RUSSIAN = 4
        }

        // ObjectParameters structure definition for EventsandDatabase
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
