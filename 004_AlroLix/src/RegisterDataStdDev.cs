namespace AlroLix
{
    public partial class Reports : System.Windows.Forms.Form
    {
        public struct RegisterDataStdDev
        {
            public float METER_FLOW;  //     0    1         Meter 1 Sonic Flow: PFailEN false=fail message, true = RFC flow, last RFC flow value is sent to IFC every reporting period if PortFailureEN=false.
            public float METER_TEMPERATURE_FLUID;  //     2    3         Meter 1 Fluid Temperature: PFailEN false=fail message, true = IFC_400 analog input value, last AI value is sent to IFC every reporting period if PortFailureEN=false.
            public float METER_VOS_AVERAGE;  //     4    5         Meter 1 Speed of Sound of Fluid: PFailEN false=fail message, true = RFC calculated SOS in Feet per second.
            public float METER_TEMPERATURE_METER_BODY;  //     6    7         Meter 1 Meter Body Temperature: PFailEN false=fail message, true = RFC measured temperature.
            public float METER2_TEMPERATURE_METER_BODY;  //     8    9         Meter 2 Meter Body Temperature: PFailEN false=fail message, true = RFC measured temperature.
            public float METER_PRESSURE;  //    10   11         Pressure: PFailEN false=fail message, true = IFC_400 analog output value, last AI value is sent to IFC every reporting period if PortFailureEN=false.
            public float METER_VELOCITY_AVERAGE;
            public float METER_MF_USED;
            public float METER_FLATNESS_RATIO;  //    12   13         Meter 1 Flatness Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1661, no AGA_AVGS has occurred.
            public float METER_VSWIRL;  //    14   15         Meter 1 Normalized Vswirl: PFailEN false=fail message , true = RFC does calculation and there is no INFO 1980, it has past that filter and conditioning period.
            public float METER_ASYMMETRY_RATIO_SKEW;  //    16   17         Meter 1 Asymmetry Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1947, no HOMfailure has occurred.
            public float METER_PLANE_BALANCE_RATIO;  //    18   19         Meter 1 Plane Balance Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1754 PlaneBalanceFail.
            public float METER_ANALOG_INPUT_1;  //    20   21         Meter 1 Analog 1:
            public float METER_ANALOG_INPUT_2;  //    22   23         Meter 1 Analog 2:
            public float METER_POSITIVE_VOLUME_TOTALIZER_MSW;  //    24   25
            public float METER_POSITIVE_VOLUME_TOTALIZER_LSW;  //    26   27
            public float METER_NEGATIVE_VOLUME_TOTALIZER_MSW;  //    28   29
            public float METER_NEGATIVE_VOLUME_TOTALIZER_LSW;  //    30   31
            public float[] METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND;  //    32   33   34   35   36   37
            public float METER_SYSTEM_STATUS;  //    38   39         Meter 1 System Status and Alarms:
            public float METER_STATE_VECTOR;
            public float METER_FIRMWARE_VERSION;  //    40   41         Meter 1 platform firmware version x.x.x:
            public float METER_METROLOGICAL_REV;  //    42   43         Meter 1 platform firmware version x.x.x:
            public float METER_MAJOR_REV;  //    44   45         Meter 1 platform firmware version x.x.x:
            public float METER_MINOR_REV;  //    46   47         Meter 1 platform firmware version x.x.x:
            public float METER_FIRMWARE_CHECKSUM;  //    48   49         Meter 1 code checksum: MSW high destroyable, LSW low predictable.
            public float METER_CONFIGURATION_CHECKSUM;  //    50   51         Meter 1 operational parameters config checksum
            public float METER_CONFIGURATION_CHANGE_NUMBER;  //    52   53         Meter 1 config file change number: Number indicates how many times the parameter set has been uploaded to RFC, internal RFC_400 counter has value. Initial value is RFC_400 POR is 0.
            public float METER_DIP_SWITCH_SETTINGS;  //    54   55
            public float METER_STATUS_ANALOG_INPUTS;  //    56   57         Meter 1 Status of analog inputs: LWORD false=no fail message, true = meter slot analog board at IFC has detected input failure for the last reporting period.
            public float[] METER_TAG_NUMBER_ASCII_TEXT;  //    58   59   60   61   62   63   64   65   66   67   68 ,  69
            public float[] METER_SERIAL_NUMBER_ASCII_TEXT;  //    70   71   72   73   74   75   76   77   78   79
            public float METER_NUMBER_OF_PATHS;  //    80   81
            public float METER_METRIC_CONVERSION;  //    82   83
            public float METER_SOS_UNITS;  //    84   85
            public float METER_FLOW_UNITS;  //    86   87
            public float METER_TOTALIZER_UNITS;  //    88   89
            public float METER_SAMPLES;  //    90   91
            public float METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST;  //    92   93     Meter 1 Mass Flow Modifier: PFailEN=false: fail message; PFailEN=true: Return last Mass Flow value that received when port failure occurred.
            public float METER_FACTOR;  //    94   95         Meter 1 RFC_400 Updated K Factor Value: PFailEN falses=fail message, true=send RFC_400 K-Factor calc.
            public float METER_SWIRL_CORRECTION;  //    96   97
            public float METER_CHECKSUM_OF_PARAMETER_SET;  //    98   99
            public float METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED;  //   100  101
            public float[] METER_DATA_QUALITY_PATH_1_TO_4;  //   102  103  104  105
            public float[] METER_DATA_QUALITY_PATH_5_TO_8;  //   106  107  108  100
            public float METER_5_MHZ_CLOCK;  //   110  111
            public float METER_100_MHZ_CLOCK;  //   112  113
            public float METER_ESTAR_SHORT;  //   114  115         Meter 1 RFC ShortRaw: PFailEN=false: Fail message; PFailEN=true: Send RFC_400 calculated value.
            public float METER_ESTAR_LONG;  //   116  117         Meter 1 RFC LongRaw: PFailEN=false: Fail message; PFailEN=true: Send RFC_400 calculated value.
            public float[] PATH_VOS_PATH_1_TO_8;  //    118 TO 149    Meter 1 8 paths Sonic velocities: PFailEN=false: Fail message; PFailEN=true: Do RFC_400 calc.
            public float[] PATH_FLUID_VELOCITY_PATH_1_TO_8;  //   118 TO 149    Meter 1 8 paths fluid velocity:
            public float[] PATH_VNORM_PATH_1_TO_8;  //   118 TO 149    Meter 1 8 paths Velocity Norm:
            public float[] PATH_GAIN_AVERAGE_PATH_1_TO_8;  //   150 TO 181    Meter 1 8 paths Gain Avg:
            public float[] PATH_GAIN_UP_PATH_1_TO_8;  //   150 TO 181    Meter 1 8 paths Gain Up:
            public float[] PATH_GAIN_DOWN_PATH_1_TO_8;  //   150 TO 181    Meter 1 8 paths Gain Down:
            public float[] PATH_TDOWN_PATH_1_TO_8;  //   182 TO 213    Meter 1 8 paths Tdn:
            public float[] PATH_TUP_PATH_1_TO_8;  //   182 TO 213    Meter 1 8 paths Tup:
            public float[] PATH_DELTAT_PATH_1_TO_8;  //   182 TO 213    Meter 1 8 paths DeltaT:
            public float[] PATH_DELTAT_VARIANCE_PATH_1_TO_8;  //   182 TO 213    Meter 1 8 paths DeltaT variance:
            public float[] PATH_PERCENT_GOOD_PATH_1_TO_8;  //   214 TO 245    Meter 1 8 paths % Good Up:
            public float[] PATH_SNR_AVERAGE_PATH_1_TO_8;  //   246 TO 277    Meter 1 8 paths SNR:
            public float[] PATH_SNR_UP_PATH_1_TO_8;  //   246 TO 277    Meter 1 8 paths SNR Up:
            public float[] PATH_SNR_DOWN_PATH_1_TO_8;  //   246 TO 277    Meter 1 8 paths SNR Down:
            public float[] PATH_STATUS_PATH_1_TO_8;  //   278 TO 309    Meter 1 8 paths Status: ULONG, PFailEN=false: Fail message; PFailEN=true: Send RFC_400 calculated value. Each path alarms and status contained in one 32 bit number LSW for Upstream signal and MSW for Downstream.
            public float[] PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4;  //   310  311         Meter 1 8 paths Sig Amp Thresh Up  to 1-4 :
            public float[] PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8;  //   312  313         Meter 1 8 paths Sig Amp Thresh Up  to 5-8 :
            public float[] PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4;  //   314  315         Meter 1 8 paths Sig Amp Thresh Down to 1-4 :
            public float[] PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8;  //   316  317         Meter 1 8 paths Sig Amp Thresh Down to 5-8 :
            public float FlatnessRatioTest;  //   318  319        Meter 1 Flatness Ratio from Test Set-Up --> Transducer Test: PFailEN=false: Fail message; PFailEN=true: Send Flatness Ratio calc.
            public float SwirlTest;  //   320  321        Meter 1 Normalized Vswirl from Test Set-Up --> Transducer Test: PFailEN=false: Fail message; PFailEN=true: Send Vswirl calc.
            public float AsymmetryRatioTest;  //   322  323        Meter 1 Asymmetry Ratio from Test Set-Up --> Transducer Test: PFailEN=false: Fail message; PFailEN=true: Send HOM calculated value.
            public float PlaneBalanceTest;  //   324  325        Meter 1 Plane Balance Ratio from Test Set-Up --> Transducer Test: PFailEN=false: Fail message; PFailEN=true: Send Plane Balance Ratio calculated value.
            public float FlatnessRatioTest1;
            public float SwirlTest1;
            public float AsymmetryRatioTest1;
            public float PlaneBalanceTest1;
            public float FlatnessRatioTest2;
            public float SwirlTest2;
            public float AsymmetryRatioTest2;
            public float PlaneBalanceTest2;
            public float METER_TEMPERATURE_UNITS;  //   326  327        Meter 1 Temperature Units: PFailEN=false: Fail message; PFailEN=true: Send configured value.
            public float METER_PRESSURE_UNITS;  //   328  329        Meter 1 Pressure Units: PFailEN=false: Fail message; PFailEN=true: Send configured value.
            public float METER_DENSITY_UNITS;  //   330  331        Meter 1 density units: ),UINT16, 0=kg/m3, 1=lbm/ft3.  Density value sent on EGM with those units.
            public string METER_SERIAL_NUMBER;  //   332  333   334   335   336   337   338   339        Meter 1 Meter Identification System: PFailEN=false: Fail message; PFailEN=true: Send configured value.
            public float METER_DAY;  //   340  341
            public float METER_YEAR;  //   342  343
            public float METER_MONTH;  //   344  345
            public float METER_DAYOFWEEK;  //   346  347
            public float METER_HOUR;  //   348  349
            public float METER_MINUTE;  //   350  351
            public float METER_SECOND;  //   352  353
            public float METER_FLOW_FLOWING_AVG;  //   354  355        Meter 1 Smart Prove Interface: 32 bit, Sonic flow rate during prove (for flowing averager model)
            public float METER_STATUS_ANALOG_INPUT_1;
            public float METER_STATUS_ANALOG_INPUT_2;
            public float METER_STATUS_ANALOG_INPUT_3;
            public float METER_STATUS_ANALOG_INPUT_4;
            public float METER_POSITIVE_VOLUME_TOTALIZER_MSW32;
            public float METER_NEGATIVE_VOLUME_TOTALIZER_MSW32;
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
            public float METER_STICKY_ALARMS;
            public float METER_BOOT_TYPE;  //   356  357   // 0=cold boot, 1=warm boot.
            public float METER_THROTTLE_VALUE;  //   358  359        Meter 1 throttle value: 32 bit float calculated in RFC.
            public float METER_ANALOG_INPUT_OHMS;  //   360  361        Meter 1 RTD input in Ohms.
            public float METER_ANALOG_INPUT_TEMP;  //   362  363        Meter 1 RTD input in Celsius.
            public float METER_PLANE_A_FLOW;  //   364  365        Meter 1 Plane A flow.
            public float METER_PLANE_B_FLOW;  //   366  367        Meter 1 Plane B flow.
            public float METER_PLANE_A_VELOCITY;  //   368  369        Meter 1 Plane A average fluid velocity.
            public float METER_PLANE_B_VELOCITY;  //   370  371        Meter 1 Plane B average fluid velocity.
            public float METER_TURBULENCE;  //   372  373        Meter 1 Turbulence.
            public float METER_VISCOSITY;  //   374  375        Meter 1 Kinematic Viscosity (IFC_400 Live).
            public float METER_DENSITY;  //   376  377        Meter 1 Density (IFC_400 Live).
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
            public float[] PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8;  //         Meter 1 8 paths Sig Amp Thresh Up  to 1-8 :
            public float[] PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8;  //         Meter 1 8 paths Sig Amp Thresh Down to 1-8 :
            public float[] METER_DATA_QUALITY_1_PATH_1_TO_8;
            public float[] PATH_CYCLEPERIOD_1_TO_8;
            public float METER1_FLOW;  //        Meter 1 Sonic Flow
            public float METER1_TEMPERATURE_FLUID;  //        Meter 1 Fluid Temperature: PFailEN false=fail message, true = IFC_400 analog input value, last AI value is sent to IFC every reporting period if PortFailureEN=false.
            public float METER1_VOS_AVERAGE;  //        Meter 1 Speed of Sound of Fluid: PFailEN false=fail message, true = RFC calculated SOS in Feet per second.
            public float METER1_PRESSURE;  //        Meter 1 Pressure: PFailEN false=fail message, true = IFC_400 analog output value, last AI value is sent to IFC every reporting period if PortFailureEN=false.
            public float METER1_VELOCITY_AVERAGE;
            public float METER1_FLATNESS_RATIO;  //        Meter 1 Flatness Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1661, no AGA_AVGS has occurred.
            public float METER1_VSWIRL;  //        Meter 1 Normalized Vswirl: PFailEN false=fail message , true = RFC does calculation and there is no INFO 1980, it has past that filter and conditioning period.
            public float METER1_ASYMMETRY_RATIO_SKEW;  //        Meter 1 Asymmetry Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1947, no HOMfailure has occurred.
            public float METER1_PLANE_BALANCE_RATIO;  //        Meter 1 Plane Balance Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1754 PlaneBalanceFail.
            public float METER1_POSITIVE_VOLUME_TOTALIZER_MSW;
            public float METER1_POSITIVE_VOLUME_TOTALIZER_LSW;
            public float METER1_NEGATIVE_VOLUME_TOTALIZER_MSW;
            public float METER1_NEGATIVE_VOLUME_TOTALIZER_LSW;
            public float METER1_STATE_VECTOR;
            public float METER1_FACTOR;  //        Meter 1 RFC_400 Updated K Factor Value: PFailEN falses=fail message, true=send RFC_400 K-Factor calc.
            public float METER1_ESTAR_SHORT;  //        Meter 1 RFC ShortRaw: PFailEN=false: Fail message; PFailEN=true: Send RFC_400 calculated value.
            public float METER1_ESTAR_LONG;  //        Meter 1 RFC LongRaw: PFailEN=false: Fail message; PFailEN=true: Send RFC_400 calculated value.
            public float METER1_VISCOSITY;  //        Meter 1 Kinematic Viscosity (IFC_400 Live).
            public float METER1_DENSITY;  //        Meter 1 Density (IFC_400 Live).
            public float APPRESID_MINUTE_PERF_LOG_1;
            public float APPRESID_MINUTE_PERF_LOG_2;
            public float APPRESID_MINUTE_PERF_LOG_3;
            public float APPRESID_MINUTE_PERF_LOG_4;
            public float APPRESID_HOUR_PERF_LOG_1;
            public float APPRESID_HOUR_PERF_LOG_2;
            public float APPRESID_DAY_PERF_LOG_1;
            public float APPRESID_DAY_PERF_LOG_2;
            public float COUNTABLE_FLOW;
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
            public float APPRESID_NORMALPROC_PERF;
            public float PRESID_PLATFORMSTATE;
            public float METER1_COUNTABLE_FLOW;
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
            public float METER1_APPRESID_NORMALPROC_PERF;
            public float METER1_WEIGHTED_STDSOS;
            public float METER1_MASS_FLOW;
            public float METER1_STD_FLOW;
            public float METER1_APPRESID_STD_FLOW_LOCUT;
            public float METER1_PLANE_A_FLOW;
            public float METER1_PLANE_B_FLOW;
            public float METER1_PLANE_A_VELOCITY;
            public float METER1_PLANE_B_VELOCITY;
            public float METER2_COUNTABLE_FLOW;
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
            public float METER2_APPRESID_NORMALPROC_PERF;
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
            public float METER2_FLOW;  //        Meter 2 Sonic Flow: PFailEN false=fail message, true = RFC flow, last RFC flow value is sent to IFC every reporting period if PortFailureEN=false.
            public float METER2_TEMPERATURE_FLUID;  //        Meter 2 Fluid Temperature: PFailEN false=fail message, true = IFC_400 analog input value, last AI value is sent to IFC every reporting period if PortFailureEN=false.
            public float METER2_VOS_AVERAGE;  //        Meter 2 Speed of Sound of Fluid: PFailEN false=fail message, true = RFC calculated SOS in Feet per second.
            public float METER2_PRESSURE;  //        Meter 2 Pressure: PFailEN false=fail message, true = IFC_400 analog output value, last AI value is sent to IFC every reporting period if PortFailureEN=false.
            public float METER2_VELOCITY_AVERAGE;
            public float METER2_FLATNESS_RATIO;  //        Meter 2 Flatness Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1661, no AGA_AVGS has occurred.
            public float METER2_VSWIRL;  //        Meter 2 Normalized Vswirl: PFailEN false=fail message , true = RFC does calculation and there is no INFO 1980, it has past that filter and conditioning period.
            public float METER2_ASYMMETRY_RATIO_SKEW;  //        Meter 2 Asymmetry Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1947, no HOMfailure has occurred.
            public float METER2_PLANE_BALANCE_RATIO;  //        Meter 2 Plane Balance Ratio: PFailEN false=fail message, true = RFC does calculation and there is no INFO 1754 PlaneBalanceFail.
            public float METER2_POSITIVE_VOLUME_TOTALIZER_MSW;
            public float METER2_POSITIVE_VOLUME_TOTALIZER_LSW;
            public float METER2_NEGATIVE_VOLUME_TOTALIZER_MSW;
            public float METER2_NEGATIVE_VOLUME_TOTALIZER_LSW;
            public float METER2_STATE_VECTOR;
            public float METER2_FACTOR;  //        Meter 2 RFC_400 Updated K Factor Value: PFailEN falses=fail message, true=send RFC_400 K-Factor calc.
            public float METER2_ESTAR_SHORT;  //        Meter 2 RFC ShortRaw: PFailEN=false: Fail message; PFailEN=true: Send RFC_400 calculated value.
            public float METER2_ESTAR_LONG;  //        Meter 2 RFC LongRaw: PFailEN=false: Fail message; PFailEN=true: Send RFC_400 calculated value.
            public float METER2_VISCOSITY;  //        Meter 2 Kinematic Viscosity (IFC_400 Live).
            public float METER2_DENSITY;  //        Meter 2 Density (IFC_400 Live).
        }

        private enum TranslatedLanguage
        {
            ENGLISH = 1,
            SPANISH = 2,
            FRENCH = 3,
            RUSSIAN = 4,
        }
    }
}
