/*
 * Declares the data types and helper class nested in the Reports form: a layout record, a large
 * flat snapshot of meter register values, the main-button enum, a per-register config entry, and a
 * message box that closes itself after a timeout. The structs only carry data, and all of the
 * behaviour lives in AutoClosingMessageBox. Its static Show builds an instance whose constructor
 * starts a one-shot System.Threading.Timer and then blocks in MessageBox.Show. If the timer fires
 * first, its thread-pool callback finds the dialog through user32 by class and caption, sends
 * WM_CLOSE and records the timer result; the caption string is the only link between the two.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace AlroLix
{
    public partial class Reports : System.Windows.Forms.Form
    {



        /// <summary>
        /// Plain rectangle of a control's left, top, width and height, plus a float Ratio. As a
        /// struct it is copied on assignment and when read out of a collection, so an edit to a
        /// copy leaves the stored value unchanged.
        /// </summary>
        public struct ObjectParameters
        {
            public int Left;
            public int Top;
            public int Width;
            public int Height;
            public float Ratio;
        }

        /// <summary>
        /// Flat snapshot of meter values, mostly single floats and UInt16 words, with a few Int32,
        /// UInt32, string and array fields. In a new or default instance every array and the string
        /// are null, so they must be allocated before indexing. Copying the struct copies the array
        /// references, so two copies share the same array contents.
        /// </summary>
        public struct RegisterData
        {
            public float METER_FLOW;
            public float METER_TEMPERATURE_FLUID;
            public float METER_VOS_AVERAGE;
            public float METER_TEMPERATURE_METER_BODY;
            public float METER2_TEMPERATURE_METER_BODY;
            public float METER_PRESSURE;
            public float METER_VELOCITY_AVERAGE;
            public float METER_MF_USED;
            public float METER_FLATNESS_RATIO;
            public float METER_VSWIRL;
            public float METER_ASYMMETRY_RATIO_SKEW;
            public float METER_PLANE_BALANCE_RATIO;
            public float METER_ANALOG_INPUT_1;
            public float METER_ANALOG_INPUT_2;
            /// <summary>
            /// Each totalizer is held as a pair of UInt16 words with MSW and LSW suffixes. The
            /// Int32 fields ending in MSW32 further down are separate fields, and the struct does
            /// not keep them in step with these.
            /// </summary>
            public UInt16 METER_POSITIVE_VOLUME_TOTALIZER_MSW;
            public UInt16 METER_POSITIVE_VOLUME_TOTALIZER_LSW;
            public UInt16 METER_NEGATIVE_VOLUME_TOTALIZER_MSW;
            public UInt16 METER_NEGATIVE_VOLUME_TOTALIZER_LSW;
            /// <summary>
            /// Array field that stays null until assigned; its length is set by whoever allocates
            /// it. The single date and time parts further down are separate UInt16 fields that this
            /// array does not update.
            /// </summary>
            public UInt16[] METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND;
            public UInt16 METER_SYSTEM_STATUS;
            public UInt16 METER_STATE_VECTOR;
            public UInt16 METER_FIRMWARE_VERSION;
            public UInt16 METER_METROLOGICAL_REV;
            public UInt16 METER_MAJOR_REV;
            public UInt16 METER_MINOR_REV;
            public UInt16 METER_FIRMWARE_CHECKSUM;
            public UInt16 METER_CONFIGURATION_CHECKSUM;
            public UInt16 METER_CONFIGURATION_CHANGE_NUMBER;
            public UInt16 METER_DIP_SWITCH_SETTINGS;
            public UInt16 METER_STATUS_ANALOG_INPUTS;
            /// <summary>
            /// Text is kept here as UInt16 words rather than as a string. The serial number also
            /// has a separate string field, METER_SERIAL_NUMBER, and each of the two is set on its
            /// own.
            /// </summary>
            public UInt16[] METER_TAG_NUMBER_ASCII_TEXT;
            public UInt16[] METER_SERIAL_NUMBER_ASCII_TEXT;
            public UInt16 METER_NUMBER_OF_PATHS;
            public UInt16 METER_METRIC_CONVERSION;
            public UInt16 METER_SOS_UNITS;
            public UInt16 METER_FLOW_UNITS;
            public UInt16 METER_TOTALIZER_UNITS;
            public UInt16 METER_SAMPLES;
            public float METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST;
            public float METER_FACTOR;
            public float METER_SWIRL_CORRECTION;
            public UInt16 METER_CHECKSUM_OF_PARAMETER_SET;
            public UInt16 METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED;
            /// <summary>
            /// Data quality is stored both as two UInt16 arrays split at paths 4 and 5 and, further
            /// down, as one int array for paths 1 to 8. Each is allocated and filled independently.
            /// </summary>
            public UInt16[] METER_DATA_QUALITY_PATH_1_TO_4;
            public UInt16[] METER_DATA_QUALITY_PATH_5_TO_8;
            public float METER_5_MHZ_CLOCK;
            public float METER_100_MHZ_CLOCK;
            public float METER_ESTAR_SHORT;
            public float METER_ESTAR_LONG;
            /// <summary>
            /// The struct fixes no length for these per-path arrays, so the size comes from the
            /// allocation. Indexing past it throws IndexOutOfRangeException.
            /// </summary>
            public float[] PATH_VOS_PATH_1_TO_8;
            public float[] PATH_FLUID_VELOCITY_PATH_1_TO_8;
            public float[] PATH_VNORM_PATH_1_TO_8;
            public float[] PATH_GAIN_AVERAGE_PATH_1_TO_8;
            public float[] PATH_GAIN_UP_PATH_1_TO_8;
            public float[] PATH_GAIN_DOWN_PATH_1_TO_8;
            public float[] PATH_TDOWN_PATH_1_TO_8;
            public float[] PATH_TUP_PATH_1_TO_8;
            public float[] PATH_DELTAT_PATH_1_TO_8;
            public float[] PATH_DELTAT_VARIANCE_PATH_1_TO_8;
            public UInt16[] PATH_PERCENT_GOOD_PATH_1_TO_8;
            public UInt16[] PATH_SNR_AVERAGE_PATH_1_TO_8;
            public UInt16[] PATH_SNR_UP_PATH_1_TO_8;
            public UInt16[] PATH_SNR_DOWN_PATH_1_TO_8;
            public UInt16[] PATH_STATUS_PATH_1_TO_8;
            /// <summary>
            /// Signal thresholds appear twice: here as arrays split into paths 1-4 and 5-8, and
            /// further down as single 1-8 arrays. Writing one set leaves the other unchanged.
            /// </summary>
            public float[] PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4;
            public float[] PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8;
            public float[] PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4;
            public float[] PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8;
            public UInt16 FlatnessRatioTest;
            public UInt16 SwirlTest;
            public UInt16 AsymmetryRatioTest;
            public UInt16 PlaneBalanceTest;
            public UInt16 METER_TEMPERATURE_UNITS;
            public UInt16 METER_PRESSURE_UNITS;
            public UInt16 METER_DENSITY_UNITS;
            public string METER_SERIAL_NUMBER;
            public UInt16 METER_DAY;
            public UInt16 METER_YEAR;
            public UInt16 METER_MONTH;
            public UInt16 METER_DAYOFWEEK;
            public UInt16 METER_HOUR;
            public UInt16 METER_MINUTE;
            public UInt16 METER_SECOND;
            public float METER_FLOW_FLOWING_AVG;
            public UInt16 METER_STATUS_ANALOG_INPUT_1;
            public UInt16 METER_STATUS_ANALOG_INPUT_2;
            public UInt16 METER_STATUS_ANALOG_INPUT_3;
            public UInt16 METER_STATUS_ANALOG_INPUT_4;
            /// <summary>
            /// Signed 32-bit fields placed beside the UInt16 word pairs, so they can hold values
            /// from -2,147,483,648 to 2,147,483,647.
            /// </summary>
            public Int32 METER_POSITIVE_VOLUME_TOTALIZER_MSW32;
            public Int32 METER_NEGATIVE_VOLUME_TOTALIZER_MSW32;
            public float METER_ANALOG_INPUT_3;
            public float METER_ANALOG_INPUT_4;
            public float METER_ANALOG_INPUT_1_MA;
            public float METER_ANALOG_INPUT_2_MA;
            public float METER_ANALOG_INPUT_3_MA;
            public float METER_ANALOG_INPUT_4_MA;
            public float METER_ANALOG_INPUT_1_RAW_MA;
            public float METER_ANALOG_INPUT_2_RAW_MA;
            public float METER_ANALOG_INPUT_3_RAW_MA;
            public float METER_ANALOG_INPUT_4_RAW_MA;
            public float METER_ANALOG_OUTPUT_1_MA;
            public float METER_ANALOG_OUTPUT_2_MA;
            public float METER_ANALOG_OUTPUT_1_RAW_MA;
            public float METER_ANALOG_OUTPUT_2_RAW_MA;
            public UInt16 METER_STICKY_ALARMS;
            public UInt16 METER_BOOT_TYPE;
            public UInt16 METER_THROTTLE_VALUE;
            public float METER_ANALOG_INPUT_OHMS;
            public float METER_ANALOG_INPUT_TEMP;
            public float METER_PLANE_A_FLOW;
            public float METER_PLANE_B_FLOW;
            public float METER_PLANE_A_VELOCITY;
            public float METER_PLANE_B_VELOCITY;
            public float METER_TURBULENCE;
            public float METER_VISCOSITY;
            public float METER_DENSITY;
            public float METER_VOS_CHECK_1;
            public float METER_VOS_CHECK_2;
            public float METER_VOS_CHECK_3;
            public float METER_VOS_CHECK_4;
            public float METER_VOS_CHECK_5;
            public float METER_VOS_CHECK_6;
            public float METER_VOS_CHECK_7;
            public float METER_VOS_CHECK_8;
            public float METER_VOS_CHECK_9;
            public float METER_VOS_CHECK_10;
            public float METER_VOS_CHECK_11;
            public float METER_VOS_CHECK_12;
            public float METER_VOS_CHECK_13;
            public float METER_VOS_CHECK_14;
            public float METER_VOS_CHECK_15;
            public float METER_VOS_CHECK_16;
            public float[] PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8;
            public float[] PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8;
            public int[] METER_DATA_QUALITY_1_PATH_1_TO_8;
            public float[] PATH_CYCLEPERIOD_1_TO_8;
            /// <summary>
            /// The METER1 block here and the METER2 blocks below repeat many of the unprefixed
            /// fields. Each copy is an independent field, so code must read and write the one with
            /// the matching prefix.
            /// </summary>
            public float METER1_FLOW;
            public float METER1_TEMPERATURE_FLUID;
            public float METER1_VOS_AVERAGE;
            public float METER1_PRESSURE;
            public float METER1_VELOCITY_AVERAGE;
            public float METER1_FLATNESS_RATIO;
            public float METER1_VSWIRL;
            public float METER1_ASYMMETRY_RATIO_SKEW;
            public float METER1_PLANE_BALANCE_RATIO;
            public UInt16 METER1_POSITIVE_VOLUME_TOTALIZER_MSW;
            public UInt16 METER1_POSITIVE_VOLUME_TOTALIZER_LSW;
            public UInt16 METER1_NEGATIVE_VOLUME_TOTALIZER_MSW;
            public UInt16 METER1_NEGATIVE_VOLUME_TOTALIZER_LSW;
            public UInt16 METER1_STATE_VECTOR;
            public float METER1_FACTOR;
            public float METER1_ESTAR_SHORT;
            public float METER1_ESTAR_LONG;
            public float METER1_VISCOSITY;
            public float METER1_DENSITY;
            /// <summary>
            /// Unsigned 32-bit fields, with a range of 0 to 4,294,967,295, unlike the surrounding
            /// UInt16 and float fields.
            /// </summary>
            public UInt32 APPRESID_MINUTE_PERF_LOG_1;
            public UInt32 APPRESID_MINUTE_PERF_LOG_2;
            public UInt32 APPRESID_MINUTE_PERF_LOG_3;
            public UInt32 APPRESID_MINUTE_PERF_LOG_4;
            public UInt32 APPRESID_HOUR_PERF_LOG_1;
            public UInt32 APPRESID_HOUR_PERF_LOG_2;
            public UInt32 APPRESID_DAY_PERF_LOG_1;
            public UInt32 APPRESID_DAY_PERF_LOG_2;
            public UInt16 COUNTABLE_FLOW;
            public float APPRESID_MSRD_FLOW_LOCUT;
            public float APPRESID_GROSS_FLOW;
            public float APPRESID_GROSS_FLOW_LOCUT;
            public float APPRESID_VNORM_A;
            public float APPRESID_VNORM_B;
            public float APPRESID_ADJ_AVG_VEL;
            public float APPRESID_STD_FLUID_DENSITY;
            public float APPRESID_LOGREYN;
            public float APPRESID_NATLOG_VISC;
            public float APPRESID_NET_PRESS_CORR;
            public float APPRESID_NET_TEMP_CORR;
            public float APPRESID_REFRACTION;
            public float APPRESID_REFRACT_CORRECT;
            public UInt16 APPRESID_NORMALPROC_PERF; 
            public UInt16 PRESID_PLATFORMSTATE;

            public UInt16 METER1_COUNTABLE_FLOW;
            public float METER1_APPRESID_MSRD_FLOW_LOCUT;
            public float METER1_APPRESID_GROSS_FLOW;
            public float METER1_APPRESID_GROSS_FLOW_LOCUT;
            public float METER1_APPRESID_VNORM_A;
            public float METER1_APPRESID_VNORM_B;
            public float METER1_APPRESID_ADJ_AVG_VEL;
            public float METER1_APPRESID_STD_FLUID_DENSITY;
            public float METER1_APPRESID_LOGREYN;
            public float METER1_APPRESID_NATLOG_VISC;
            public float METER1_APPRESID_NET_PRESS_CORR;
            public float METER1_APPRESID_NET_TEMP_CORR;
            public float METER1_APPRESID_REFRACTION;
            public float METER1_APPRESID_REFRACT_CORRECT;
            public UInt16 METER1_APPRESID_NORMALPROC_PERF;
            public float METER1_WEIGHTED_STDSOS;
            public float METER1_MASS_FLOW;
            public float METER1_STD_FLOW;
            public float METER1_APPRESID_STD_FLOW_LOCUT;
            public float METER1_PLANE_A_FLOW;
            public float METER1_PLANE_B_FLOW;
            public float METER1_PLANE_A_VELOCITY;
            public float METER1_PLANE_B_VELOCITY;


            public UInt16 METER2_COUNTABLE_FLOW;
            public float METER2_APPRESID_MSRD_FLOW_LOCUT;
            public float METER2_APPRESID_GROSS_FLOW;
            public float METER2_APPRESID_GROSS_FLOW_LOCUT;
           
            public float METER2_APPRESID_ADJ_AVG_VEL;
            public float METER2_APPRESID_STD_FLUID_DENSITY;
            public float METER2_APPRESID_LOGREYN;
            public float METER2_APPRESID_NATLOG_VISC;
            public float METER2_APPRESID_NET_PRESS_CORR;
            public float METER2_APPRESID_NET_TEMP_CORR;
            public float METER2_APPRESID_REFRACTION;
            public float METER2_APPRESID_REFRACT_CORRECT;
            public UInt16 METER2_APPRESID_NORMALPROC_PERF;

       
            /// <summary>
            /// Gas composition, one float per component. The struct puts no constraint on their
            /// values or their sum.
            /// </summary>
            public float COMPOSITION_METHANE;
            public float COMPOSITION_NITROGEN;
            public float COMPOSITION_CARBON_DIOXIDE;
            public float COMPOSITION_ETHANE;
            public float COMPOSITION_PROPANE;
            public float COMPOSITION_WATER;
            public float COMPOSITION_HYDROGEN;
            public float COMPOSITION_HYDROGEN_SULFIDE;
            public float COMPOSITION_CARBON_MONOXIDE;
            public float COMPOSITION_OXYGEN;
            public float COMPOSITION_I_BUTANE;
            public float COMPOSITION_N_BUTANE;
            public float COMPOSITION_I_PENTANE;
            public float COMPOSITION_N_PENTANE;
            public float COMPOSITION_N_HEXANE;
            public float COMPOSITION_N_HEPTANE;
            public float COMPOSITION_N_OCTANE;
            public float COMPOSITION_N_NONANE;
            public float COMPOSITION_N_DECANE;
            public float COMPOSITION_HELIUM;
            public float COMPOSITION_ARGON;

            public float METER2_WEIGHTED_STDSOS;
            public float METER2_MASS_FLOW;
            public float METER2_STD_FLOW;
            public float METER2_APPRESID_STD_FLOW_LOCUT;




            public float METER2_FLOW;
            public float METER2_TEMPERATURE_FLUID;
            public float METER2_VOS_AVERAGE;
            public float METER2_PRESSURE;
            public float METER2_VELOCITY_AVERAGE;
            public float METER2_FLATNESS_RATIO;
            public float METER2_VSWIRL;
            public float METER2_ASYMMETRY_RATIO_SKEW;
            public float METER2_PLANE_BALANCE_RATIO;
            public UInt16 METER2_POSITIVE_VOLUME_TOTALIZER_MSW;
            public UInt16 METER2_POSITIVE_VOLUME_TOTALIZER_LSW;
            public UInt16 METER2_NEGATIVE_VOLUME_TOTALIZER_MSW;
            public UInt16 METER2_NEGATIVE_VOLUME_TOTALIZER_LSW;
            public UInt16 METER2_STATE_VECTOR;
            public float METER2_FACTOR;
            public float METER2_ESTAR_SHORT;
            public float METER2_ESTAR_LONG;
            public float METER2_VISCOSITY;
            public float METER2_DENSITY;
        }

        /// <summary>
        /// Numbering starts at 1, so default(MainButtons) or a zeroed field holds 0, which matches
        /// no named member. Casting any other unlisted int also gives an unnamed value rather than
        /// an error.
        /// </summary>
        private enum MainButtons
        {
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
            REFERENCE = 12,
            VELOCITYPROFILE = 13
        }

        /// <summary>
        /// One register entry: a number, type text, a name, and one value slot per value type.
        /// RegisterValueInt and RegisterValueUshort are both UInt16, and the struct does not tie
        /// RegisterType to the slot that holds the value.
        /// </summary>
        public struct ConfigFileData
        {
            public UInt16 RegisterNumber;
            public string RegisterType;
            public string RegisterName;
            public UInt16 RegisterValueInt;
            public float RegisterValueFloat;
            public UInt16 RegisterValueUshort;
            public Int16 RegisterValueShort;
            public string RegisterValueString;
        }

        /// <summary>
        /// Modal message box that closes itself after a timeout, returning the value chosen for the
        /// timer case.
        /// </summary>
        public class AutoClosingMessageBox
        {
            /// <summary>
            /// Window message that asks a window to close; it is sent to the dialog when the timer
            /// fires.
            /// </summary>
            const int WM_CLOSE = 0x0010;

            /// <summary>
            /// One-shot timer started in the constructor. It is disposed both when the box returns
            /// and in the callback.
            /// </summary>
            System.Threading.Timer _timeoutTimer;
            /// <summary>
            /// Caption passed to MessageBox.Show and reused by the callback as the window name to
            /// search for, so both must be the same string.
            /// </summary>
            string _caption;
            /// <summary>
            /// Value returned by Show. It is set from MessageBox.Show when the box returns, and
            /// also by the timer callback.
            /// </summary>
            DialogResult _result;
            /// <summary>
            /// Value the callback stores when the timeout elapses; it defaults to
            /// DialogResult.None.
            /// </summary>
            DialogResult _timerResult;

            /// <summary>
            /// Returns a top-level window that matches both the class name and the title, or
            /// IntPtr.Zero when none matches.
            /// </summary>
            [DllImport("user32.dll", SetLastError = true)]
            static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
            /// <summary>
            /// SendMessage delivers the message synchronously and returns only after the target
            /// window's procedure has handled it.
            /// </summary>
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

            /// <summary>
            /// Private constructor, so only Show creates instances. It runs the whole dialog and
            /// blocks the calling thread until the box is closed, either by the user or by the
            /// timer.
            /// </summary>
            AutoClosingMessageBox(string text, string caption, int timeout, MessageBoxButtons buttons = MessageBoxButtons.OK, DialogResult timerResult = DialogResult.None)
            {
                _caption = caption;
                // The due time is the timeout in milliseconds and the period is Infinite, so the
                // callback runs at most once. For example, 3000 closes the box after about three
                // seconds, 0 fires at once, and Timeout.Infinite (-1) never fires. Any other
                // negative value throws ArgumentOutOfRangeException.
                _timeoutTimer = new System.Threading.Timer(OnTimerElapsed, null, timeout, System.Threading.Timeout.Infinite);
                _timerResult = timerResult;
                // The using block disposes the timer as soon as MessageBox.Show returns. A box the
                // user closes before the timeout therefore normally cancels the pending callback.
                using (_timeoutTimer)
                    _result = MessageBox.Show(text, caption, buttons);
            }

            /// <summary>
            /// Entry point: it constructs an instance, which blocks until the box closes, and
            /// returns the result stored on that instance.
            /// </summary>
            public static DialogResult Show(string text, string caption, int timeout, MessageBoxButtons buttons = MessageBoxButtons.OK, DialogResult timerResult = DialogResult.None)
            {
                return new AutoClosingMessageBox(text, caption, timeout, buttons, timerResult)._result;
            }

            /// <summary>
            /// Runs on a thread-pool thread, not the UI thread, so it reaches the dialog only
            /// through user32 calls and otherwise touches only its own fields.
            /// </summary>
            void OnTimerElapsed(object state)
            {
                try
                {
                    IntPtr mbWnd = FindWindow("#32770", _caption); // lpClassName is #32770 for MessageBox
                    // IntPtr.Zero means no window matched, for example because the user has
                    // already closed the box; in that case nothing is sent.
                    if (mbWnd != IntPtr.Zero)
                        SendMessage(mbWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                }
                catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException) { } // no user32 under Mono: the box stays until OK
                // Disposing here as well as in the using block causes no error, because
                // Timer.Dispose may be called more than once.
                _timeoutTimer.Dispose();
                // Records the configured timeout result. Both this line and the assignment from
                // MessageBox.Show in the constructor write _result.
                _result = _timerResult;
            }
        }
    }
}
