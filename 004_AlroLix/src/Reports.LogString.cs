/*
 * Builds the text of one log entry for the meter-data record at a given index. It returns two
 * strings: a block of parameter names over a row of unit labels, and a time-stamped row of values.
 * It walks the members of the main screen's BinaryDataExport in order. For each member it picks a
 * branch first by DataType and then by an exact match on ParameterName, and reads the matching
 * field of MeterDataArrayCurrent. Three strings grow in step (names, values and unit labels), so
 * every column lines up across the rows. After the layout, seven unit-code columns are always
 * appended, and the rows are finished and stored in the caller's array.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using Microsoft.VisualBasic.PowerPacks;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.VisualBasic;
using System.Timers;
using G3FetchDLL;
using System.Xml.Linq;
using System.Windows.Forms.VisualStyles;

namespace AlroLix
{
    public partial class Reports : Form
    {
        /// <summary>
        /// Index selects the record in MeterDataArrayCurrent, and on the extra-column path also the
        /// entry in SecondsLongTimesArray, so it must be in range for both. StringToLog must have
        /// at least two slots: slot 0 receives the names-and-units block and slot 1 the value row.
        /// An out-of-range Index or a shorter array makes the indexing throw before anything is
        /// returned. The array passed in is filled in place and also returned, so the caller can
        /// use either.
        /// </summary>
        private string[] CreateTheCurrentLogString(int Index, string[] StringToLog, RegisterData[] LogRecords = null)
        {
            // The live ring unless the caller passes the records of another ring (minute, hourly, daily).
            if (LogRecords == null) LogRecords = myMainScreen3G.MeterDataArrayCurrent;
            // These hold the unit labels for the kinds of quantity in the log. Each is read once
            // at the start of the call, so every column of the same kind carries the same label
            // text within one entry.
            string ExtendedUnitsText;
            string TotalizersText;
            string FlowText;
            string VelocityText;
            string TemperatureText;
            string PressureText;
            string SOSText;

            // ExtendedUnitsText keeps this empty value for the whole call, so the four
            // METER_ANALOG_INPUT_n value columns always get a blank cell in the units row.
            ExtendedUnitsText = "";
            TotalizersText = "";
            // FlowText and TotalizersText are copied from the Text of two labels on the main
            // screen, so those units cells repeat whatever the labels display when this runs. The
            // other unit labels come from string properties of the same screen.
            FlowText = myMainScreen3G.lblFlowUnits.Text;
            PressureText = myMainScreen3G.PressureUnitsText;
            SOSText = myMainScreen3G.SOSUnitsText;
            TotalizersText = myMainScreen3G.label59.Text;
            TemperatureText = myMainScreen3G.TemperatureUnitsText;
            VelocityText = myMainScreen3G.VelocityUnitsText;

            // CurrentHeader collects parameter names, CurrentData collects values and CurrentMA
            // collects unit labels. Every branch below appends exactly one separator-led cell to
            // each of the three per column. That is what keeps the rows aligned. A new parameter
            // must append to all three, or every later column shifts in one row only.
            string CurrentHeader;
            string CurrentData;
            string CurrentDensityUnits;
            string CurrentIA;
            string CurrentIG;
            string CurrentMA;
            string CurrentMG;
            string CurrentMR;
            string CurrentOA;
            string CurrentSB;
            string CurrentVA;

            CurrentHeader = "";
            CurrentData = "";
            // None of these eight strings is reassigned anywhere in this method. Every units cell
            // built from one of them is therefore blank, for example the density, viscosity,
            // mass-flow and analog input/output columns.
            CurrentDensityUnits = "";
            CurrentIA = "";
            CurrentIG = "";
            CurrentMA = "";
            CurrentMG = "";
            CurrentMR = "";
            CurrentOA = "";
            CurrentSB = "";
            CurrentVA = "";

            // tab holds the separator written before the next cell. It is reset at the top of
            // every loop pass and again before the timestamp row is assembled.
            char tab = '\t';
            int counter;
            counter = 1;
            // MSW and LSW are scratch values used only by the meter-1 totalizer branches. Each
            // branch overwrites the one it uses before formatting it, so no value carries from one
            // member to the next.
            uint LSW = 0;
            uint MSW = 0;
            // One pass per export member, in layout order, so the column order of the log is
            // exactly the order of BinaryDataExport.Member up to NumberOfDataElements. With zero
            // members the loop is skipped and only the seven fixed unit-code columns are written.
            for (int i = 0; i < myMainScreen3G.NumberOfDataElements; i++)
            {
                tab = '\t';
                // Member 0 gets a NUL character as its separator and every later member gets a
                // tab. Every cell is written as separator plus text, so the first character of
                // each accumulator is always a separator: the NUL if member 0 produced a cell,
                // otherwise the tab of the first member that did.
                if (i == 0) { tab = '\0'; } else { tab = '\t'; }
                // DataType 0 members take their column count directly from Registers. Only the
                // array-valued names in this block use that count; every other name yields exactly
                // one column, whatever Registers says.
                if (myMainScreen3G.BinaryDataExport.Member[i].DataType == 0)
                {
                    int Registers;
                    Registers = 0;
                    // Registers is read before the name match, so it is available to the array
                    // branches that loop over it. For single-value names it has no effect on the
                    // output.
                    Registers = myMainScreen3G.BinaryDataExport.Member[i].Registers;
                    counter = counter + Registers;

                    if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // Meter-1 positive totalizer, accepted under either the METER_ or the
                        // METER1_ spelling. Both spellings read the same pair of record fields.
                        uint MSW1;
                        uint LSW1;
                        MSW1 = 0;
                        LSW1 = 0;
                        // The MSW field is shifted left by 16 bits before the cast, which places
                        // it in the upper half of a 32-bit word.
                        MSW1 = (uint)((LogRecords[(int)Index].METER_POSITIVE_VOLUME_TOTALIZER_MSW << 16));
                        LSW1 = LogRecords[(int)Index].METER_POSITIVE_VOLUME_TOTALIZER_LSW;
                        // The combined value is high part plus low word. For example, an MSW of 2
                        // and an LSW of 5 give 2 × 65536 + 5 = 131077, which is the number printed
                        // in this column.
                        MSW = MSW1 + LSW1;
                        // The combined number is written as plain decimal text, and the header
                        // cell carries the member's own ParameterName, so the MSW spelling the
                        // layout used appears in the log.
                        CurrentData = (CurrentData + tab) + Convert.ToString(MSW);
                        CurrentHeader = (CurrentHeader + tab) + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        // Totalizer columns are labelled with TotalizersText, the text of label59
                        // captured at the start of the call.
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_LSW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_LSW")
                    {
                        // Chosen for the LSW spelling of the meter-1 positive totalizer. It reads
                        // the same two record fields, combines them the same way and stores the
                        // result in LSW before writing it.
                        uint MSW1;
                        uint LSW1;
                        MSW1 = 0;
                        LSW1 = 0;
                        MSW1 = (uint)((LogRecords[(int)Index].METER_POSITIVE_VOLUME_TOTALIZER_MSW << 16));
                        LSW1 = LogRecords[(int)Index].METER_POSITIVE_VOLUME_TOTALIZER_LSW;
                        // Same arithmetic as the MSW branch: the high word shifted by 16 bits plus
                        // the low word. For example, 1 and 10 give 65546.
                        LSW = MSW1 + LSW1;
                        CurrentData = (CurrentData + tab) + Convert.ToString(LSW);
                        CurrentHeader = (CurrentHeader + tab) + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // Meter-1 negative totalizer, MSW spelling. It reads the NEGATIVE fields
                        // in place of the POSITIVE ones and otherwise follows the positive branch
                        // step for step.
                        uint MSW1;
                        uint LSW1;
                        MSW1 = 0;
                        LSW1 = 0;
                        MSW1 = (uint)((LogRecords[(int)Index].METER_NEGATIVE_VOLUME_TOTALIZER_MSW << 16));
                        LSW1 = LogRecords[(int)Index].METER_NEGATIVE_VOLUME_TOTALIZER_LSW;
                        // The result is kept in the shared MSW scratch value and printed at once,
                        // so reusing the variable across branches does not mix values.
                        MSW = MSW1 + LSW1;
                        CurrentData = (CurrentData + tab) + Convert.ToString(MSW);
                        CurrentHeader = (CurrentHeader + tab) + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_LSW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_LSW")
                    {
                        // Meter-1 negative totalizer, LSW spelling. It combines the negative MSW
                        // and LSW fields into one 32-bit number in the same way.
                        uint MSW1;
                        uint LSW1;
                        MSW1 = 0;
                        LSW1 = 0;
                        MSW1 = (uint)((LogRecords[(int)Index].METER_NEGATIVE_VOLUME_TOTALIZER_MSW << 16));
                        LSW1 = LogRecords[(int)Index].METER_NEGATIVE_VOLUME_TOTALIZER_LSW;
                        LSW = MSW1 + LSW1;
                        CurrentData = (CurrentData + tab) + Convert.ToString(LSW);
                        CurrentHeader = (CurrentHeader + tab) + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND")
                    {
                        // The time array gets one column per register. A member with Registers of
                        // 6 produces six value cells, six header cells and six units cells. The
                        // record's array must hold at least Registers elements, or the indexing
                        // throws.
                        for (int n = 0; n < Registers; n++)
                        {
                            // Element n is written with Convert.ToString and no padding, unlike
                            // the padded timestamp that opens the value row.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[n]);
                            // Header cells are numbered from 1, not 0, so the columns read as
                            // "METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND 1" through "... 6" for six
                            // registers.
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            // The units cell for each element is just a separator, which keeps the
                            // units row aligned without adding a label.
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_DAY")
                    {
                        // Single date parts are written unpadded, so a day of 5 prints as "5" here
                        // even though the timestamp at the row start prints it as "05".
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_DAY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_YEAR")
                    {
                        // METER_YEAR is also used, padded to four digits, to build the timestamp.
                        // Listing it in the layout adds a second, unpadded copy as its own column.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_YEAR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_MONTH")
                    {
                        // Month as its own column, unpadded; the timestamp reads the same field.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_MONTH);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_DAYOFWEEK")
                    {
                        // Day of week has no counterpart in the timestamp, so this column is the
                        // only place it appears.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_DAYOFWEEK);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_HOUR")
                    {
                        // Hour as its own column. The timestamp reads the same field and pads it
                        // to two digits.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_HOUR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_MINUTE")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_MINUTE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_SECOND")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_SECOND);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_SYSTEM_STATUS")
                    {
                        // Status and version words from here down are written as Convert.ToString
                        // text with an empty units cell. Each needs only one header name and one
                        // value.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_SYSTEM_STATUS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_STATE_VECTOR" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_STATE_VECTOR")
                    {
                        // Both METER_STATE_VECTOR and METER1_STATE_VECTOR read the single
                        // METER_STATE_VECTOR field. Meter 2 has a separate branch further down.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_STATE_VECTOR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_FIRMWARE_VERSION")
                    {
                        // Firmware version is written as whatever Convert.ToString makes of the
                        // stored value; no version formatting is applied.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_FIRMWARE_VERSION);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_METROLOGICAL_REV")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_METROLOGICAL_REV);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_MAJOR_REV")
                    {
                        // Major and minor revision are separate members, so a layout lists each
                        // one to get both columns.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_MAJOR_REV);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_MINOR_REV")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_MINOR_REV);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_FIRMWARE_CHECKSUM")
                    {
                        // The checksum is printed in decimal, since Convert.ToString with no base
                        // argument is used.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_FIRMWARE_CHECKSUM);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_CONFIGURATION_CHECKSUM")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_CONFIGURATION_CHECKSUM);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_CONFIGURATION_CHANGE_NUMBER")
                    {
                        // Configuration change counter, one column, no units.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_CONFIGURATION_CHANGE_NUMBER);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_DIP_SWITCH_SETTINGS")
                    {
                        // The DIP switch word is written as one decimal number, not split into
                        // individual switch bits.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_DIP_SWITCH_SETTINGS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUTS")
                    {
                        // The combined analog-input status word. The per-input status words follow
                        // as separate names.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_STATUS_ANALOG_INPUTS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUT_1")
                    {
                        // Status of analog input 1 only. Inputs 2 to 4 each have a branch of the
                        // same form.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_STATUS_ANALOG_INPUT_1);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUT_2")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_STATUS_ANALOG_INPUT_2);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUT_3")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_STATUS_ANALOG_INPUT_3);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUT_4")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_STATUS_ANALOG_INPUT_4);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_STICKY_ALARMS")
                    {
                        // METER_STICKY_ALARMS is also matched in the DataType 4 block. The
                        // member's DataType decides which branch runs, and both read the same
                        // record field.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_STICKY_ALARMS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_BOOT_TYPE")
                    {
                        // Boot type, written as plain text of its stored value.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_BOOT_TYPE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_THROTTLE_VALUE")
                    {
                        // Throttle value, one column, no units label.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_THROTTLE_VALUE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_TEMPERATURE_UNITS")
                    {
                        // The raw temperature units code goes in the value row, while the units
                        // row carries TemperatureText. The log thus shows both the code and the
                        // label the main screen uses for it.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_TEMPERATURE_UNITS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TemperatureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_PRESSURE_UNITS")
                    {
                        // Pressure units code as the value, with PressureText as its label.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_PRESSURE_UNITS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + PressureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_DENSITY_UNITS")
                    {
                        // The label here is CurrentDensityUnits, which stays empty, so only the
                        // raw code in the value row identifies the density units.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_DENSITY_UNITS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentDensityUnits;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_NUMBER_OF_PATHS")
                    {
                        // METER_NUMBER_OF_PATHS is also written unconditionally after the loop. A
                        // layout that lists it therefore produces two columns with the same
                        // number.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_NUMBER_OF_PATHS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_METRIC_CONVERSION")
                    {
                        // Metric conversion setting, written raw with no label.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_METRIC_CONVERSION);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_SOS_UNITS")
                    {
                        // SOS units code with SOSText as its label. The same field is appended
                        // again in the fixed trailer after the loop.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_SOS_UNITS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + SOSText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_FLOW_UNITS")
                    {

                        // Flow units code with FlowText as its label. The trailer after the loop
                        // adds this field once more, so listing it in the layout gives two
                        // identical columns.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_FLOW_UNITS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_TOTALIZER_UNITS")
                    {
                        // Totalizer units code, labelled with TotalizersText. It also appears in
                        // the fixed trailer.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_TOTALIZER_UNITS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_SAMPLES")
                    {
                        // Sample count, one column, no units.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_SAMPLES);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_CHECKSUM_OF_PARAMETER_SET")
                    {
                        // Checksum of the parameter set, printed as decimal.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_CHECKSUM_OF_PARAMETER_SET);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED")
                    {
                        // Count of parameter file changes, one column.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_DATA_QUALITY_PATH_1_TO_4")
                    {
                        // Path quality for paths 1 to 4: one column per register, numbered 1
                        // upward in the header.
                        for (int n = 0; n < Registers; n++)
                        {
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_DATA_QUALITY_PATH_1_TO_4[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_DATA_QUALITY_PATH_5_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Path quality for the second group of paths, read from its own array
                            // starting at element 0.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_DATA_QUALITY_PATH_5_TO_8[n]);
                            // Header numbers start at 5 here (n + 5), so four registers give
                            // columns "... 5" to "... 8" even though the array is read from index
                            // 0.
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 5);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_PERCENT_GOOD_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // One percent-good value per register, printed with Convert.ToString.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].PATH_PERCENT_GOOD_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            // Each of these columns gets the literal label "%" rather than a label
                            // from the main screen.
                            CurrentMA = CurrentMA + tab + "%";
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SNR_AVERAGE_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Average SNR per path, one column per register, no units label.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].PATH_SNR_AVERAGE_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SNR_UP_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Upstream SNR array, laid out exactly like the average.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].PATH_SNR_UP_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SNR_DOWN_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Downstream SNR array, same layout and numbering.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].PATH_SNR_DOWN_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_STATUS_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Per-path status words, one column per register, numbered from 1.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].PATH_STATUS_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COUNTABLE_FLOW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_COUNTABLE_FLOW")
                    {
                        // COUNTABLE_FLOW and METER1_COUNTABLE_FLOW both read the COUNTABLE_FLOW
                        // field and are labelled with FlowText.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].COUNTABLE_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_NORMALPROC_PERF" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_NORMALPROC_PERF")
                    {
                        // Written from the APPRESID_NORMALPROC_PERF field with an empty units
                        // cell.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_NORMALPROC_PERF);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_COUNTABLE_FLOW")
                    {
                        // Meter-2 countable flow reads its own METER2_ field and shares the
                        // FlowText label with meter 1.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER2_COUNTABLE_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_NORMALPROC_PERF")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER2_APPRESID_NORMALPROC_PERF);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PRESID_PLATFORMSTATE")
                    {
                        // Platform state, one column with no units.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].PRESID_PLATFORMSTATE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_POSITIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // Meter-2 totalizer words are written as stored, each in its own column.
                        // They are not combined with the shift-and-add used for meter 1 in this
                        // block.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER2_POSITIVE_VOLUME_TOTALIZER_MSW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_POSITIVE_VOLUME_TOTALIZER_LSW")
                    {
                        // Meter-2 positive LSW written as its raw value, with the totalizer label.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER2_POSITIVE_VOLUME_TOTALIZER_LSW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_NEGATIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // Meter-2 negative MSW written raw.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER2_NEGATIVE_VOLUME_TOTALIZER_MSW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_NEGATIVE_VOLUME_TOTALIZER_LSW")
                    {
                        // Meter-2 negative LSW written raw.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER2_NEGATIVE_VOLUME_TOTALIZER_LSW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_STATE_VECTOR")
                    {
                        // Meter-2 state vector, separate from the meter-1 field matched above.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER2_STATE_VECTOR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                }
                else if (myMainScreen3G.BinaryDataExport.Member[i].DataType == 4)
                {
                    // DataType 4 members take their count from FTPRegisters rather than Registers.
                    int Registers;
                    Registers = 0;
                    // FTPRegisters is halved with integer division. For example, 16 gives 8
                    // columns for the array branch below, and an odd 7 gives 3, dropping the
                    // remainder.
                    Registers = myMainScreen3G.BinaryDataExport.Member[i].FTPRegisters / 2;
                    counter = counter + Registers;

                    if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // In this block the meter-1 totalizer comes from the ready-made
                        // METER_POSITIVE_VOLUME_TOTALIZER_MSW32 field, so no shifting or adding is
                        // done here.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_POSITIVE_VOLUME_TOTALIZER_MSW32);
                        CurrentHeader = (CurrentHeader + tab) + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // Negative totalizer from its MSW32 field. Both the METER_ and METER1_
                        // spellings are accepted.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_NEGATIVE_VOLUME_TOTALIZER_MSW32);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TotalizersText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_SERIAL_NUMBER")
                    {
                        // Serial number as a single numeric column. The ASCII-text serial number
                        // is handled in the DataType 3 block.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_SERIAL_NUMBER);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_STICKY_ALARMS")
                    {
                        // Same record field as the DataType 0 sticky-alarms branch, reached when
                        // the layout gives this member DataType 4.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_STICKY_ALARMS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_DATA_QUALITY_1_PATH_1_TO_8")
                    {
                        // Data quality array, one column per halved register count, numbered 1
                        // upward.
                        for (int n = 0; n < Registers; n++)
                        {
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_DATA_QUALITY_1_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                }
                else if (myMainScreen3G.BinaryDataExport.Member[i].DataType == 5)
                {
                    // DataType 5 also halves FTPRegisters, but every name in this block writes
                    // exactly one column, so the count does not change the output here.
                    int Registers;
                    Registers = 0;
                    Registers = myMainScreen3G.BinaryDataExport.Member[i].FTPRegisters / 2;
                    counter = counter + Registers;

                    if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_MINUTE_PERF_LOG_1" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_1")
                    {
                        // The minute performance logs accept the name with or without a METER_
                        // prefix, and both spellings read the same APPRESID_ field.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_MINUTE_PERF_LOG_1);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_MINUTE_PERF_LOG_2" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_2")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_MINUTE_PERF_LOG_2);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_MINUTE_PERF_LOG_3" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_3")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_MINUTE_PERF_LOG_3);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_MINUTE_PERF_LOG_4" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_4")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_MINUTE_PERF_LOG_4);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_HOUR_PERF_LOG_1" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_APPRESID_HOUR_PERF_LOG_1")
                    {
                        // Hour performance logs follow the same two-spelling rule.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_HOUR_PERF_LOG_1);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_HOUR_PERF_LOG_2" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_APPRESID_HOUR_PERF_LOG_2")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_HOUR_PERF_LOG_2);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_DAY_PERF_LOG_1" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_APPRESID_DAY_PERF_LOG_1")
                    {
                        // Day performance logs, one column each, no units.
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_DAY_PERF_LOG_1);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_DAY_PERF_LOG_2" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_APPRESID_DAY_PERF_LOG_2")
                    {
                        CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].APPRESID_DAY_PERF_LOG_2);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }

                }
                else if (myMainScreen3G.BinaryDataExport.Member[i].DataType == 1)
                {
                }
                else if (myMainScreen3G.BinaryDataExport.Member[i].DataType == 2)
                {
                    // This is the DataType 2 block. The DataType 1 block just above has an empty
                    // body, so DataType 1 members add nothing to any row and the next member's
                    // cell takes the next position.
                    int Registers;
                    Registers = 0;
                    // The column count here halves Registers itself, not FTPRegisters. For
                    // example, a Registers of 16 gives 8 columns for the per-path arrays below.
                    Registers = myMainScreen3G.BinaryDataExport.Member[i].Registers / 2;
                    counter = counter + Registers;

                    if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_FLOW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_FLOW")
                    {
                        // Values in this block use the custom format "0.000000", which always
                        // shows six decimals: 12.5 prints as "12.500000" and 0.1234567 rounds to
                        // "0.123457". No format provider is passed, so the decimal separator
                        // follows the current culture.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        // Flow is labelled with FlowText, the text currently shown in
                        // lblFlowUnits.
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_TEMPERATURE_FLUID" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_TEMPERATURE_FLUID")
                    {
                        // Fluid temperature, accepted with the METER_ or METER1_ prefix and
                        // labelled with TemperatureText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_TEMPERATURE_FLUID);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TemperatureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_AVERAGE" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_VOS_AVERAGE")
                    {
                        // METER_VOS_AVERAGE is labelled with SOSText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_AVERAGE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + SOSText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_TEMPERATURE_METER_BODY")
                    {
                        // Meter-body temperature accepts only the METER_ spelling; there is no
                        // METER1_ alias for it in this block.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_TEMPERATURE_METER_BODY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TemperatureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_TEMPERATURE_METER_BODY")
                    {
                        // Meter-2 body temperature is handled here next to meter 1's rather than
                        // in the meter-2 group further down, and shares the same label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_TEMPERATURE_METER_BODY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TemperatureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_PRESSURE" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_PRESSURE")
                    {
                        // Pressure, with either prefix, labelled with PressureText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_PRESSURE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + PressureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VELOCITY_AVERAGE" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_VELOCITY_AVERAGE")
                    {
                        // Average velocity, labelled with VelocityText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VELOCITY_AVERAGE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + VelocityText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_MF_USED")
                    {
                        // METER_MF_USED, six decimals, no units.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_MF_USED);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }

                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_FLATNESS_RATIO" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_FLATNESS_RATIO")
                    {
                        // Flatness ratio, dimensionless here, so the units cell is left empty.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_FLATNESS_RATIO);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VSWIRL" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_VSWIRL")
                    {
                        // VSWIRL for meter 1 under either prefix, no units label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VSWIRL);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ASYMMETRY_RATIO_SKEW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_ASYMMETRY_RATIO_SKEW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_ASYMMETRY_RATIO")
                    {
                        // Three spellings lead to the same METER_ASYMMETRY_RATIO_SKEW field: with
                        // and without the METER1_ prefix, and the shorter METER1_ASYMMETRY_RATIO.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ASYMMETRY_RATIO_SKEW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_PLANE_BALANCE_RATIO" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_PLANE_BALANCE_RATIO")
                    {
                        // Plane balance ratio, either prefix, no units label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_PLANE_BALANCE_RATIO);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_1")
                    {
                        // Analog input values take ExtendedUnitsText, which is empty throughout,
                        // so their units cells are blank.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_1);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + ExtendedUnitsText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_2")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_2);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + ExtendedUnitsText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_3")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_3);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + ExtendedUnitsText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_4")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_4);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + ExtendedUnitsText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_1")
                    {
                        // VOS check values 1 to 16 each have their own single-column branch with
                        // no units label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_1);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_2")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_2);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_3")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_3);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_4")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_4);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_5")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_5);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_6")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_6);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_7")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_7);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_8")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_8);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_9")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_9);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_10")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_10);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_11")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_11);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_12")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_12);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_13")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_13);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_14")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_14);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_15")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_15);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VOS_CHECK_16")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VOS_CHECK_16);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_1_MA")
                    {
                        // Analog input current values are labelled with CurrentIA, which stays
                        // empty, so these units cells are blank.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_1_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentIA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_2_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_2_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentIA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_3_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_3_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentIA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_4_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_4_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentIA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_1_RAW_MA")
                    {
                        // Raw input readings share CurrentIA with the scaled ones, so they are
                        // also unlabelled.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_1_RAW_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentIA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_2_RAW_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_2_RAW_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentIA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_3_RAW_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_3_RAW_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentIA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_4_RAW_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_4_RAW_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentIA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_OUTPUT_1_MA")
                    {
                        // Analog output values use CurrentMR, another label that stays empty in
                        // this method.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_OUTPUT_1_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentMR;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_OUTPUT_2_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_OUTPUT_2_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentMR;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_OUTPUT_1_RAW_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_OUTPUT_1_RAW_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentMR;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_OUTPUT_2_RAW_MA")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_OUTPUT_2_RAW_MA);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentMR;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_OHMS")
                    {
                        // The resistance input is labelled with CurrentOA, which is empty here.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_OHMS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentOA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ANALOG_INPUT_TEMP")
                    {
                        // METER_ANALOG_INPUT_TEMP gets no label at all, not TemperatureText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ANALOG_INPUT_TEMP);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_PLANE_A_FLOW")
                    {
                        // Plane A and plane B flow each get one column labelled with FlowText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_PLANE_A_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_PLANE_B_FLOW")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_PLANE_B_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_PLANE_A_VELOCITY")
                    {
                        // Plane velocities are labelled with VelocityText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_PLANE_A_VELOCITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + VelocityText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_PLANE_B_VELOCITY")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_PLANE_B_VELOCITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + VelocityText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_TURBULENCE")
                    {
                        // Turbulence, six decimals, no units.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_TURBULENCE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_VISCOSITY" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_VISCOSITY")
                    {
                        // Viscosity under either prefix, labelled with CurrentVA, which is empty.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_VISCOSITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentVA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_DENSITY" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_DENSITY")
                    {
                        // Density under either prefix, labelled with CurrentDensityUnits, which is
                        // empty.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_DENSITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentDensityUnits;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_FLOW_FLOWING_AVG")
                    {
                        // Flowing average flow, labelled with FlowText like the instantaneous
                        // flow.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_FLOW_FLOWING_AVG);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST")
                    {
                        // Swirl meter-factor adjustment, no units label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_FACTOR" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_FACTOR")
                    {
                        // Meter factor under either prefix; meter 2 has its own branch later.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_FACTOR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_SWIRL_CORRECTION")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_SWIRL_CORRECTION);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_5_MHZ_CLOCK")
                    {
                        // The two clock values are written with six decimals like every other
                        // value in this block.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_5_MHZ_CLOCK);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_100_MHZ_CLOCK")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_100_MHZ_CLOCK);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ESTAR_SHORT" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_ESTAR_SHORT")
                    {
                        // ESTAR short and long accept either prefix and carry no units.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ESTAR_SHORT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_ESTAR_LONG" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_ESTAR_LONG")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER_ESTAR_LONG);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_VOS_PATH_1_TO_8")
                    {
                        // Per-path VOS: one column per halved register count. For example,
                        // Registers of 16 gives 8 columns named "PATH_VOS_PATH_1_TO_8 1" to "...
                        // 8".
                        for (int n = 0; n < Registers; n++)
                        {
                            // Each array element is formatted separately with six decimals, so
                            // every path is its own cell.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_VOS_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            // Every path column repeats SOSText as its label.
                            CurrentMA = CurrentMA + tab + SOSText;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_FLUID_VELOCITY_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Per-path fluid velocity, each column labelled with VelocityText.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_FLUID_VELOCITY_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + VelocityText;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_VNORM_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // VNORM per path, with no units label.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_VNORM_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_GAIN_AVERAGE_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Gain columns use the literal label "dB" for every path.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_GAIN_AVERAGE_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + "dB";
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_GAIN_UP_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Upstream gain per path, also labelled "dB".
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_GAIN_UP_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + "dB";
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_GAIN_DOWN_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Downstream gain per path, same label.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_GAIN_DOWN_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + "dB";
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_TDOWN_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Transit-time arrays are labelled with the literal "ns".
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_TDOWN_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + "ns";
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_TUP_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Upstream times per path, labelled "ns".
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_TUP_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + "ns";
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_DELTAT_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Per-path DELTAT values, labelled "ns".
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_DELTAT_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + "ns";
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_DELTAT_VARIANCE_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // The variance columns carry the same "ns" label as the times
                            // themselves.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_DELTAT_VARIANCE_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + "ns";
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Signal amplitude thresholds for the first four paths, labelled with
                            // CurrentSB, which stays empty.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + CurrentSB;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8[n]);
                            // For the second group of paths, the header numbering starts at 5, so
                            // element 0 is named "... 5".
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 5);
                            CurrentMA = CurrentMA + tab + CurrentSB;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4[n]);
                            // Downstream thresholds for the first group, numbered from 1.
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + CurrentSB;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8[n]);
                            // Downstream thresholds for the second group, numbered from 5.
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 5);
                            CurrentMA = CurrentMA + tab + CurrentSB;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // The eight-path threshold arrays are read when the layout uses the
                            // 1_TO_8 names instead of the split pairs.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + CurrentSB;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + CurrentSB;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "PATH_CYCLEPERIOD_1_TO_8")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Cycle periods per path, labelled with CurrentIG, which is empty.
                            CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].PATH_CYCLEPERIOD_1_TO_8[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab + CurrentIG;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_FLOW")
                    {
                        // The meter-2 group reads separate METER2_ fields and is matched only by
                        // its METER2_ names, with no aliases.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_TEMPERATURE_FLUID")
                    {
                        // Meter-2 fluid temperature, labelled like meter 1's.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_TEMPERATURE_FLUID);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TemperatureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_VOS_AVERAGE")
                    {
                        // Meter-2 VOS average, labelled with SOSText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_VOS_AVERAGE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + SOSText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_PRESSURE")
                    {
                        // Meter-2 pressure, labelled with PressureText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_PRESSURE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + PressureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_VELOCITY_AVERAGE")
                    {
                        // Meter-2 average velocity, labelled with VelocityText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_VELOCITY_AVERAGE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + VelocityText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_FLATNESS_RATIO")
                    {
                        // Meter-2 flatness ratio, no units.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_FLATNESS_RATIO);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_VSWIRL")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_VSWIRL);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_ASYMMETRY_RATIO")
                    {
                        // The layout name METER2_ASYMMETRY_RATIO reads the
                        // METER2_ASYMMETRY_RATIO_SKEW field; the _SKEW spelling of the name is not
                        // matched for meter 2.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_ASYMMETRY_RATIO_SKEW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_PLANE_BALANCE_RATIO")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_PLANE_BALANCE_RATIO);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_VISCOSITY")
                    {
                        // Meter-2 viscosity, labelled with the empty CurrentVA.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_VISCOSITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentVA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_DENSITY")
                    {
                        // Meter-2 density, labelled with the empty CurrentDensityUnits.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_DENSITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentDensityUnits;
                    }

                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_FACTOR")
                    {
                        // Meter-2 meter factor, six decimals, no units.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_FACTOR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }

                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_ESTAR_SHORT")
                    {
                        // Meter-2 ESTAR values, matched only by their METER2_ names.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_ESTAR_SHORT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_ESTAR_LONG")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_ESTAR_LONG);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }

                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_MSRD_FLOW_LOCUT" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_MSRD_FLOW_LOCUT")
                    {
                        // The APPRESID flow values accept the plain name or the METER1_ spelling
                        // and are labelled with FlowText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_MSRD_FLOW_LOCUT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_GROSS_FLOW" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_GROSS_FLOW")
                    {
                        // Gross flow for meter 1 under either spelling.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_GROSS_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_GROSS_FLOW_LOCUT" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_GROSS_FLOW_LOCUT")
                    {
                        // Low-cut gross flow, labelled with FlowText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_GROSS_FLOW_LOCUT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_VNORM_A" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_VNORM_A")
                    {
                        // VNORM for plane A, no units label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_VNORM_A);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_VNORM_B" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_VNORM_B")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_VNORM_B);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_ADJ_AVG_VEL" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_ADJ_AVG_VEL")
                    {
                        // Adjusted average velocity, labelled with VelocityText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_ADJ_AVG_VEL);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + VelocityText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_STD_FLUID_DENSITY" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_STD_FLUID_DENSITY")
                    {
                        // Standard fluid density, labelled with the empty CurrentDensityUnits.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_STD_FLUID_DENSITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentDensityUnits;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_LOGREYN" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_LOGREYN")
                    {
                        // LOGREYN, no units.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_LOGREYN);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_NATLOG_VISC" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_NATLOG_VISC")
                    {
                        // NATLOG_VISC is labelled with CurrentVA, the same empty label the
                        // viscosity columns use.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_NATLOG_VISC);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentVA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_NET_PRESS_CORR" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_NET_PRESS_CORR")
                    {
                        // Net pressure correction for meter 1, with no units label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_NET_PRESS_CORR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_NET_TEMP_CORR" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_NET_TEMP_CORR")
                    {
                        // Net temperature correction for meter 1, with no units label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_NET_TEMP_CORR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_REFRACTION" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_REFRACTION")
                    {
                        // Refraction value, no units.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_REFRACTION);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "APPRESID_REFRACT_CORRECT" || myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_REFRACT_CORRECT")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].APPRESID_REFRACT_CORRECT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_WEIGHTED_STDSOS")
                    {
                        // METER1_WEIGHTED_STDSOS has only this spelling and is labelled with
                        // SOSText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER1_WEIGHTED_STDSOS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + SOSText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_MASS_FLOW")
                    {
                        // Mass flow is labelled with CurrentMG, which is empty, so only the value
                        // and its header identify it.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER1_MASS_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentMG;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_STD_FLOW")
                    {
                        // Standard flow, labelled with FlowText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER1_STD_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_APPRESID_STD_FLOW_LOCUT")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER1_APPRESID_STD_FLOW_LOCUT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_PLANE_A_FLOW")
                    {
                        // METER1_PLANE_A_FLOW reads its own METER1_ field, not the
                        // METER_PLANE_A_FLOW field used by the METER_ spelling above.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER1_PLANE_A_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_PLANE_B_FLOW")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER1_PLANE_B_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_PLANE_A_VELOCITY")
                    {
                        // Meter-1 plane velocities also have their own fields, labelled with
                        // VelocityText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER1_PLANE_A_VELOCITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + VelocityText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER1_PLANE_B_VELOCITY")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER1_PLANE_B_VELOCITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + VelocityText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_MSRD_FLOW_LOCUT")
                    {
                        // Meter-2 APPRESID values follow, each matched only by its METER2_ name.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_MSRD_FLOW_LOCUT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_GROSS_FLOW")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_GROSS_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_GROSS_FLOW_LOCUT")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_GROSS_FLOW_LOCUT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_ADJ_AVG_VEL")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_ADJ_AVG_VEL);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + VelocityText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_STD_FLUID_DENSITY")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_STD_FLUID_DENSITY);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentDensityUnits;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_LOGREYN")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_LOGREYN);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_NATLOG_VISC")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_NATLOG_VISC);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentVA;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_NET_PRESS_CORR")
                    {
                        // Meter-2 net pressure correction carries PressureText as its units label.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_NET_PRESS_CORR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + PressureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_NET_TEMP_CORR")
                    {
                        // Meter-2 net temperature correction carries TemperatureText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_NET_TEMP_CORR);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + TemperatureText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_REFRACTION")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_REFRACTION);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_REFRACT_CORRECT")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_REFRACT_CORRECT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_WEIGHTED_STDSOS")
                    {
                        // Meter-2 weighted STDSOS, labelled with SOSText.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_WEIGHTED_STDSOS);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + SOSText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_MASS_FLOW")
                    {
                        // Meter-2 mass flow, labelled with the empty CurrentMG.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_MASS_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + CurrentMG;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_STD_FLOW")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_STD_FLOW);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER2_APPRESID_STD_FLOW_LOCUT")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].METER2_APPRESID_STD_FLOW_LOCUT);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + FlowText;
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_METHANE")
                    {
                        // Gas composition components each take one column with the literal label
                        // "%", and the value is formatted with six decimals.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_METHANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_NITROGEN")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_NITROGEN);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_CARBON_DIOXIDE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_CARBON_DIOXIDE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_ETHANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_ETHANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_PROPANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_PROPANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_WATER")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_WATER);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_HYDROGEN")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_HYDROGEN);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_HYDROGEN_SULFIDE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_HYDROGEN_SULFIDE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_CARBON_MONOXIDE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_CARBON_MONOXIDE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_OXYGEN")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_OXYGEN);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_I_BUTANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_I_BUTANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_N_BUTANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_N_BUTANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_I_PENTANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_I_PENTANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_N_PENTANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_N_PENTANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_N_HEXANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_N_HEXANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_N_HEPTANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_N_HEPTANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_N_OCTANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_N_OCTANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_N_NONANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_N_NONANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_N_DECANE")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_N_DECANE);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_HELIUM")
                    {
                        // Helium and argon complete the composition list; any component not named
                        // here writes nothing.
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_HELIUM);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "COMPOSITION_ARGON")
                    {
                        CurrentData = CurrentData + tab + string.Format("{0:0.000000}", LogRecords[(int)Index].COMPOSITION_ARGON);
                        CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName;
                        CurrentMA = CurrentMA + tab + "%";
                    }
                }
                else if (myMainScreen3G.BinaryDataExport.Member[i].DataType == 3)
                {
                    // DataType 3 members hold text stored element by element.
                    int Registers;
                    Registers = 0;
                    // Registers is used as is, not halved, so each stored element becomes its own
                    // column.
                    Registers = myMainScreen3G.BinaryDataExport.Member[i].Registers;
                    counter = counter + Registers;

                    if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_TAG_NUMBER_ASCII_TEXT")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // Every element of the tag-number array is written as a separate cell,
                            // so the tag text is spread across Registers columns, numbered from 1
                            // in the header.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_TAG_NUMBER_ASCII_TEXT[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                    else if (myMainScreen3G.BinaryDataExport.Member[i].ParameterName == "METER_SERIAL_NUMBER_ASCII_TEXT")
                    {
                        for (int n = 0; n < Registers; n++)
                        {
                            // The serial-number text is split across columns in the same way, one
                            // element per cell.
                            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_SERIAL_NUMBER_ASCII_TEXT[n]);
                            CurrentHeader = CurrentHeader + tab + myMainScreen3G.BinaryDataExport.Member[i].ParameterName + " " + Convert.ToString(n + 1);
                            CurrentMA = CurrentMA + tab;
                        }
                    }
                }
            }

            // A fixed trailer of seven unit-code columns always follows the layout columns, in
            // this order. Its first separator is whatever the loop left in tab: a tab after two or
            // more members, the NUL after exactly one member, and the initial tab when there were
            // none.
            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_FLOW_UNITS);
            CurrentHeader = CurrentHeader + tab + "METER_FLOW_UNITS";
            CurrentMA = CurrentMA + tab + FlowText;

            // The path count is always logged here, whether or not the layout lists it.
            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_NUMBER_OF_PATHS);
            CurrentHeader = CurrentHeader + tab + "METER_NUMBER_OF_PATHS";
            CurrentMA = CurrentMA + tab;

            // SOS units code, labelled with SOSText.
            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_SOS_UNITS);
            CurrentHeader = CurrentHeader + tab + "METER_SOS_UNITS";
            CurrentMA = CurrentMA + tab + SOSText;

            // Totalizer units code, labelled with TotalizersText.
            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_TOTALIZER_UNITS);
            CurrentHeader = CurrentHeader + tab + "METER_TOTALIZER_UNITS";
            CurrentMA = CurrentMA + tab + TotalizersText;

            // Temperature units code, labelled with TemperatureText.
            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_TEMPERATURE_UNITS);
            CurrentHeader = CurrentHeader + tab + "METER_TEMPERATURE_UNITS";
            CurrentMA = CurrentMA + tab + TemperatureText;

            // Pressure units code, labelled with PressureText.
            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_PRESSURE_UNITS);
            CurrentHeader = CurrentHeader + tab + "METER_PRESSURE_UNITS";
            CurrentMA = CurrentMA + tab + PressureText;

            // The density units code gets the empty CurrentDensityUnits as its label.
            CurrentData = CurrentData + tab + Convert.ToString(LogRecords[(int)Index].METER_DENSITY_UNITS);
            CurrentHeader = CurrentHeader + tab + "METER_DENSITY_UNITS";
            CurrentMA = CurrentMA + tab + CurrentDensityUnits;

            // Each of the three rows ends with a tab after its last column.
            CurrentData = CurrentData + '\t';
            CurrentHeader = CurrentHeader + '\t';
            CurrentMA = CurrentMA + '\t';
            // The first character of the value row is always a separator (the NUL or a tab, per
            // the rule at the top of the loop), and this drops it so the row begins with its first
            // value. The header and units strings keep their leading separator.
            CurrentData = CurrentData.Remove(0, 1);

            // Slot 0 holds two lines in one string: "Time", a tab and the names, then CR LF, then
            // a tab so the unit labels start under the first name column rather than under "Time".
            StringToLog[0] = "Time" + '\t' + CurrentHeader + '\r' + '\n' + '\t' + CurrentMA;
            // tab is reset so the timestamp is followed by a real tab even when exactly one member
            // ran and the loop left the NUL in it.
            tab = '\t';

            // The timestamp is built from the record's own date and time fields, not the PC clock.
            // The year is padded to four digits with "0000" and the other parts to two with "00"
            // (month 3 prints as "03"), joined by "/", a space and ":", then followed by a tab and
            // the value row.
            StringToLog[1] = Convert.ToString(LogRecords[(int)Index].METER_YEAR.ToString("0000")) + "/" + Convert.ToString(LogRecords[(int)Index].METER_MONTH.ToString("00")) + "/" + Convert.ToString(LogRecords[(int)Index].METER_DAY.ToString("00")) + " " + Convert.ToString(LogRecords[(int)Index].METER_HOUR.ToString("00")) + ":" + Convert.ToString(LogRecords[(int)Index].METER_MINUTE.ToString("00")) + ":" + Convert.ToString(LogRecords[(int)Index].METER_SECOND.ToString("00")) + tab + CurrentData;

            // When ExecutablePath equals either of the two fixed folder paths, both rows gain two
            // extra leading columns. Otherwise the rows are returned as built above.
            if (myMainScreen3G.ExecutablePath == "\\\\fileserver.example\\fldrrdr\\dept\\user1\\Documents\\Visual Studio 2010\\Projects\\AlroLix\\AlroLix\\bin\\Release" || myMainScreen3G.ExecutablePath == "C:\\Documents\\Visual Studio 2010\\Projects\\AlroLix\\AlroLix\\bin\\Release")
            {
                // The heading adds "Index" and "LongTime" before "Time", and the units line gets
                // three leading tabs so the labels stay under their names.
                StringToLog[0] = "Index" + '\t' + "LongTime" + '\t' + "Time" + '\t' + CurrentHeader + '\r' + '\n' + '\t' + '\t' + '\t' + CurrentMA;
                // Prepends the Index argument and the SecondsLongTimesArray entry at Index to the
                // timestamped row already in slot 1. This must run after that row is built,
                // because it reads slot 1 back.
                StringToLog[1] = Convert.ToString(Index) + '\t' + Convert.ToString(myMainScreen3G.SecondsLongTimesArray[Index]) + '\t' + StringToLog[1];
            }

            // The array returned is the one passed in, now holding the heading block in slot 0 and
            // the value row in slot 1.
            return StringToLog;
        }
    }
}
