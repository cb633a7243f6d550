/*
 * Turns the values already held in myMainScreen3G.MeterData into one tab-separated record, then
 * saves the comments box text followed by that record in a new file named after the time of the
 * click. The handler walks myMainScreen3G.BinaryData.Member in index order, so the column order
 * follows that configuration. Each entry's DataType and ParameterName decide which MeterData field
 * is printed and with what number format. A running register position, shared by every entry
 * during one click, decides how many elements an array-valued entry prints. Nothing here reads
 * from the meter, so whatever MeterData holds at the moment of the click is what gets logged; the
 * IP address and meter name choose the target folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using SystemLinkReport;
using System.Net.Sockets;
using AlroLix;



namespace AlroLix
{
    public partial class VelocityProfile : Form
    {

        /// <summary>
        /// Builds the record in a single pass over NumberOfDataElements entries, appending a
        /// separator and then a formatted value for each entry it recognises. An entry whose name
        /// matches no branch adds nothing, so the number of columns equals the recognised scalar
        /// entries plus the printed array elements. After the loop it strips the leading separator,
        /// creates the log file with the comments and appends the record as the next line.
        /// Exceptions from indexing, formatting or file creation are not caught here, so they leave
        /// the handler.
        /// </summary>
        private void btnWriteDatalog_Click(object sender, EventArgs e)
        {
            // Starts empty so that a configuration in which no entry matches still ends up as an
            // empty record after the trim at the end of the method.
            string mydatafield = "";
            // Separator written before each value. It is set again at the top of every loop pass,
            // so this initial value is never the one appended.
            char myTAB = '\t';
            // Register position at which the next entry must start for its array elements to be
            // printed. It advances only when an entry starts exactly here, so the first counted
            // entry must have DataPosition 1.
            int myPosition;
            // i walks the configuration entries; iLoop indexes the date-time array in the integer
            // branch.
            int i,iLoop;

            // Element count for the current entry. It is forced to 0 whenever the entry does not
            // start at myPosition, which makes every array loop print nothing for that entry,
            // while scalar fields still print because they never look at this count.
            int myNumItems;
            // One counter per array branch. Each is initialised in its own for statement, so no
            // value carries over from one branch or one entry to the next.
            int iLoop1;
            int iLoop2;
            int iLoop3;
            // iLoop4 to iLoop27 follow the same pattern, each bound to exactly one array parameter
            // name further down.
            int iLoop4, iLoop5, iLoop6, iLoop7, iLoop8, iLoop9;
            int iLoop10,iLoop11,iLoop12,iLoop13,iLoop14, iLoop15;
            int iLoop16, iLoop17, iLoop18, iLoop19, iLoop20, iLoop21;
            int iLoop22, iLoop23, iLoop24, iLoop25, iLoop26, iLoop27;

            myTAB = '\t';
            // Positions count from 1. Example: entry 0 of type 0 at DataPosition 1 with Registers
            // 6 sets myNumItems to 6 and myPosition to 7. An entry at DataPosition 7 then matches,
            // but one at DataPosition 9 gets myNumItems 0 and leaves myPosition at 7.
            myPosition = 1;

            // Each entry adds one or several columns, and entries are handled strictly in
            // index order, so reordering the configuration reorders the file's columns.
            for (i = 0; i < myMainScreen3G.NumberOfDataElements; i++)
            {
                // Every value an entry appends is preceded by a tab, whichever entry prints first.
                // The Remove after the loop deletes only the single leading tab of the record.
                myTAB = '\t';
                int iLengthBefore = mydatafield.Length;
              
                // Type 0 entries are integer registers printed with Convert.ToString. The if
                // statements below are independent, but each compares against a different exact
                // name, so at most one of them fires for an entry.
                if (myMainScreen3G.BinaryData.Member[i].DataType == 0)
                {
                    // Reset for each entry so that an entry starting at an unexpected position
                    // cannot reuse the previous entry's count.
                    myNumItems = 0;
                    // Only an entry that begins exactly where the last counted entry ended is
                    // counted, and myPosition then moves past its full register count.
                    if (myPosition == myMainScreen3G.BinaryData.Member[i].DataPosition)
                    {
                        // For integer entries every register is one element, so Registers 4 gives
                        // four printed values and moves myPosition on by 4.
                        myNumItems = myMainScreen3G.BinaryData.Member[i].Registers;
                        myPosition = myPosition + myNumItems;
                    }
                    // The METER_ and METER1_ spellings are aliases here. Both print the same
                    // MeterData field, so a configuration may use either name.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // The high word is printed on its own with no combination with the low
                        // word, so the file holds the two words as two separate integer columns.
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_POSITIVE_VOLUME_TOTALIZER_MSW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_LSW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_LSW")
                    {
                        // The low word gets its own column, printed exactly as stored.
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_POSITIVE_VOLUME_TOTALIZER_LSW);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW")
                    {
                        // The negative totalizer words follow the same split into two independent
                        // columns, with the same METER1_ alias accepted.
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_NEGATIVE_VOLUME_TOTALIZER_MSW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_LSW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_LSW")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_NEGATIVE_VOLUME_TOTALIZER_LSW);
                    }

                    // Prints myNumItems elements of the date-time array, one column each. With
                    // Registers 6 at the expected position that is six columns; with a position
                    // mismatch it prints none, and the columns after it shift left.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND")
                    {
                        for (iLoop = 0; iLoop < myNumItems; iLoop++)
                        {
                            // Registers must not exceed the length of
                            // METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND, otherwise indexing throws
                            // IndexOutOfRangeException and no file is written.
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_YEAR_MONTH_DAY_HOUR_MINUTE_SECOND[iLoop]);
                        }
                    }
                    // The separate date and time fields from here on each print exactly one
                    // column, whatever myNumItems is.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_DAY")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_DAY);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_YEAR")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_YEAR);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_MONTH")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_MONTH);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_DAYOFWEEK")
                    {
                        // The day of week is written as the stored integer; nothing here maps it
                        // to a name.
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_DAYOFWEEK);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_HOUR")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_HOUR);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_MINUTE")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_MINUTE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_SECOND")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_SECOND);
                    }

                    // Status fields go through the same Convert.ToString path, so they appear as
                    // decimal numbers with no bit-by-bit breakdown.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_SYSTEM_STATUS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_SYSTEM_STATUS);
                    }

                    // METER1_STATE_VECTOR is accepted as an alias for the same field.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_STATE_VECTOR" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_STATE_VECTOR")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_STATE_VECTOR);
                    }
                    // Firmware and revision numbers each fill their own column, in whatever order
                    // the configuration lists them.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_FIRMWARE_VERSION")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_FIRMWARE_VERSION);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_METROLOGICAL_REV")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_METROLOGICAL_REV);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_MAJOR_REV")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_MAJOR_REV);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_MINOR_REV")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_MINOR_REV);
                    }
                    // The checksum and change-count fields are written as plain numbers through
                    // the same conversion as the other integer fields.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_FIRMWARE_CHECKSUM")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_FIRMWARE_CHECKSUM);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_CONFIGURATION_CHECKSUM")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_CONFIGURATION_CHECKSUM);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_CONFIGURATION_CHANGE_NUMBER")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_CONFIGURATION_CHANGE_NUMBER);
                    }
                    // The switch settings are logged as one number; individual switches are not
                    // split into columns.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_DIP_SWITCH_SETTINGS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_DIP_SWITCH_SETTINGS);
                    }
                    // The combined analog-input status and the four per-input statuses are
                    // separate entries, so a configuration listing all of them gets five columns.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUTS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_STATUS_ANALOG_INPUTS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUT_1")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_STATUS_ANALOG_INPUT_1);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUT_2")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_STATUS_ANALOG_INPUT_2);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUT_3")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_STATUS_ANALOG_INPUT_3);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_STATUS_ANALOG_INPUT_4")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_STATUS_ANALOG_INPUT_4);
                    }
                    // Boot type and throttle value are single integer columns like the status
                    // fields above.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_BOOT_TYPE")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_BOOT_TYPE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_THROTTLE_VALUE")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_THROTTLE_VALUE);
                    }
                    // Unit codes are written as stored. Nothing in this method converts the
                    // numeric values that follow into or out of those units.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_TEMPERATURE_UNITS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_TEMPERATURE_UNITS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_PRESSURE_UNITS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_PRESSURE_UNITS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_DENSITY_UNITS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_DENSITY_UNITS);
                    }
                    // The path count is logged as a value only. The per-path loops take their
                    // lengths from the entry's register count, not from this field.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_NUMBER_OF_PATHS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_METRIC_CONVERSION")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_METRIC_CONVERSION);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_SOS_UNITS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_SOS_UNITS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_FLOW_UNITS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_FLOW_UNITS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_TOTALIZER_UNITS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_TOTALIZER_UNITS);
                    }
                    // The sample count and the parameter-set checksum and change counter are plain
                    // single-column integers.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_SAMPLES")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_SAMPLES);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_CHECKSUM_OF_PARAMETER_SET")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_CHECKSUM_OF_PARAMETER_SET);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_NUMBER_OF_TIMES_PARAM_FILE_CHANGED);
                    }

                    // Data quality for paths 1 to 4 prints myNumItems elements taken from
                    // Registers. Registers must not exceed the array's length, or the loop throws
                    // IndexOutOfRangeException.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_DATA_QUALITY_PATH_1_TO_4")
                    {
                        for (iLoop1 = 0; iLoop1 < myNumItems; iLoop1++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_DATA_QUALITY_PATH_1_TO_4[iLoop1]);
                        }
                    }
                    // The paths 5 to 8 block is a separate entry with its own position check, so
                    // it prints only if it starts where the 1 to 4 block ended.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_DATA_QUALITY_PATH_5_TO_8")
                    {
                        for (iLoop2 = 0; iLoop2 < myNumItems; iLoop2++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_DATA_QUALITY_PATH_5_TO_8[iLoop2]);
                        }
                    }
                    // Percent-good values for all paths print as integers, one column per element,
                    // with the count taken from Registers rather than from the 1_TO_8 in the name.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_PERCENT_GOOD_PATH_1_TO_8")
                    {
                        for (iLoop3 = 0; iLoop3 < myNumItems; iLoop3++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.PATH_PERCENT_GOOD_PATH_1_TO_8[iLoop3]);
                        }
                    }
                    // The three SNR arrays, average, up and down, are separate entries that each
                    // add myNumItems columns when their position matches.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SNR_AVERAGE_PATH_1_TO_8")
                    {
                        for (iLoop4 = 0; iLoop4 < myNumItems; iLoop4++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.PATH_SNR_AVERAGE_PATH_1_TO_8[iLoop4]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SNR_UP_PATH_1_TO_8")
                    {
                        for (iLoop5 = 0; iLoop5 < myNumItems; iLoop5++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.PATH_SNR_UP_PATH_1_TO_8[iLoop5]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SNR_DOWN_PATH_1_TO_8")
                    {
                        for (iLoop6 = 0; iLoop6 < myNumItems; iLoop6++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.PATH_SNR_DOWN_PATH_1_TO_8[iLoop6]);
                        }
                    }
                    // Path status prints each element as an integer column, with no decoding of
                    // individual bits.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_STATUS_PATH_1_TO_8")
                    {
                        for (iLoop7 = 0; iLoop7 < myNumItems; iLoop7++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.PATH_STATUS_PATH_1_TO_8[iLoop7]);
                        }
                    }
                }
                //////////////////////////////////////S330 PREDICTIVE//////////////////////////////////////
                else if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COUNTABLE_FLOW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_COUNTABLE_FLOW")
                {
                    // This name-based branch runs for any DataType other than 0, before the type
                    // 4, 5, 2 and 3 branches are tried. It prints one value and never changes
                    // myPosition, so the next entry is compared with the position this entry
                    // started at.
                    mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.COUNTABLE_FLOW);
                }
                else if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_NORMALPROC_PERF" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_NORMALPROC_PERF")
                {
                    // The entry's type is not consulted here, and the value is printed with
                    // Convert.ToString rather than a fixed decimal format, so it keeps the default
                    // number of digits.
                    mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_NORMALPROC_PERF);
                }
                else if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_COUNTABLE_FLOW")
                {
                    // The second meter's fields have their own MeterData members and no alias, so
                    // only the exact METER2_ name selects them.
                    mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER2_COUNTABLE_FLOW);
                }
                else if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_NORMALPROC_PERF")
                {
                    // Like the other name-based branches, this one prints a single value with
                    // default conversion and leaves the running position untouched.
                    mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER2_APPRESID_NORMALPROC_PERF);
                }
                ///////////////////PLATFORMSTATE
                else if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PRESID_PLATFORMSTATE")
                {
                    // Platform state is matched by name only, with the same default conversion and
                    // no position update.
                    mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.PRESID_PLATFORMSTATE);
                }
                //////////////////////////////////////////////////////////////////////
                // 32BIT_du_unit
                ////////////////////////////////////////////////////////////////////
                else if (myMainScreen3G.BinaryData.Member[i].DataType == 4)
                {
                  
                    // Type 4 entries count half their FTPRegisters with integer division.
                    // FTPRegisters 16 gives 8 elements and moves myPosition on by 8, while an odd
                    // FTPRegisters of 3 gives 1.
                    myNumItems = 0;
                    if (myPosition == myMainScreen3G.BinaryData.Member[i].DataPosition)
                    {
                        // FTPRegisters is used here, not Registers, so both counts must be set
                        // correctly in the configuration for type 4 entries to line up with later
                        // DataPosition values.
                        myNumItems = myMainScreen3G.BinaryData.Member[i].FTPRegisters/2;
                        myPosition = myPosition + myNumItems;
                    }
                    // For type 4 the high-word totalizer names print the 32-bit fields instead, so
                    // the same parameter name selects a different MeterData member depending on
                    // DataType. There is no low-word branch for this type, so a type 4 low-word
                    // entry prints nothing.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_POSITIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_POSITIVE_VOLUME_TOTALIZER_MSW")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_POSITIVE_VOLUME_TOTALIZER_MSW32);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_NEGATIVE_VOLUME_TOTALIZER_MSW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_NEGATIVE_VOLUME_TOTALIZER_MSW")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_NEGATIVE_VOLUME_TOTALIZER_MSW32);
                    }
                    // The serial number is printed as a number here; its text form is handled by
                    // the type 3 branch under a different name.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_SERIAL_NUMBER")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_SERIAL_NUMBER);
                    }
                    // Sticky alarms are one column, written as a plain number.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_STICKY_ALARMS")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_STICKY_ALARMS);
                    }
                    // The only type 4 array; it prints half of FTPRegisters elements, so
                    // FTPRegisters 16 gives eight columns if the position matches.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_DATA_QUALITY_1_PATH_1_TO_8")
                    {
                        for (iLoop8 = 0; iLoop8 < myNumItems; iLoop8++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_DATA_QUALITY_1_PATH_1_TO_8[iLoop8]);
                        }
                    }
                }
                ////////////////////////////////////////////////////////////////////
                // post_FP_rt
                ////////////////////////////////////////////////////////////////////
                else if (myMainScreen3G.BinaryData.Member[i].DataType == 5)
                {
                    // Type 5 uses the same half-FTPRegisters count as type 4. None of its branches
                    // loop, so myNumItems here only moves myPosition forward.
                    myNumItems = 0;
                    if (myPosition == myMainScreen3G.BinaryData.Member[i].DataPosition)
                    {
                        myNumItems = myMainScreen3G.BinaryData.Member[i].FTPRegisters/2;
                        myPosition = myPosition + myNumItems;
                    }
                    // For these log values the alternative spelling has a METER_ prefix rather
                    // than METER1_.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_MINUTE_PERF_LOG_1" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_1")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_MINUTE_PERF_LOG_1);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_MINUTE_PERF_LOG_2" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_2")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_MINUTE_PERF_LOG_2);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_MINUTE_PERF_LOG_3" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_3")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_MINUTE_PERF_LOG_3);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_MINUTE_PERF_LOG_4" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_APPRESID_MINUTE_PERF_LOG_4")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_MINUTE_PERF_LOG_4);
                    }
                    // Hour and day logs are converted with Convert.ToString, so they keep default
                    // precision instead of the fixed decimal formats used for type 2.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_HOUR_PERF_LOG_1" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_APPRESID_HOUR_PERF_LOG_1")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_HOUR_PERF_LOG_1);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_HOUR_PERF_LOG_2" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_APPRESID_HOUR_PERF_LOG_2")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_HOUR_PERF_LOG_2);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_DAY_PERF_LOG_1" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_APPRESID_DAY_PERF_LOG_1")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_DAY_PERF_LOG_1);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_DAY_PERF_LOG_2" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_APPRESID_DAY_PERF_LOG_2")
                    {
                        mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.APPRESID_DAY_PERF_LOG_2);
                    }
                }
                else if (myMainScreen3G.BinaryData.Member[i].DataType == 1)
                {
                    // Do nothing
                }
                else if (myMainScreen3G.BinaryData.Member[i].DataType == 2)
                {
                    // Type 2 entries count half their Registers. Registers 16 yields 8 elements
                    // and advances myPosition by 8, whereas a type 0 entry with the same Registers
                    // would advance it by 16.
                    myNumItems = 0;
                    if (myPosition == myMainScreen3G.BinaryData.Member[i].DataPosition)
                    {
                        // Integer division again: an odd register count such as 5 gives 2
                        // elements.
                        myNumItems = myMainScreen3G.BinaryData.Member[i].Registers / 2;
                        myPosition = myPosition + myNumItems;
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_FLOW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_FLOW")
                    {
                        // The custom format 0.0 rounds to one decimal and always shows an integer
                        // digit, so 12.36 becomes 12.4 and 0.04 becomes 0.0. string.Format uses
                        // the current culture, so the decimal separator follows the PC's regional
                        // settings.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_TEMPERATURE_FLUID" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_TEMPERATURE_FLUID")
                    {
                        // Fluid temperature and the VOS average use the same one-decimal format
                        // and accept the METER1_ alias.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_TEMPERATURE_FLUID);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_AVERAGE" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_VOS_AVERAGE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_AVERAGE);
                    }

                    // Unlike the fields around it, the body temperature has no METER1_ alias; only
                    // this exact name prints the first meter's value.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_TEMPERATURE_METER_BODY") // Meter1
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_TEMPERATURE_METER_BODY);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_TEMPERATURE_METER_BODY") // Meter2
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_TEMPERATURE_METER_BODY);
                    }
                    // Pressure is written at one decimal, so 101.349 appears as 101.3.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_PRESSURE" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_PRESSURE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_PRESSURE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VELOCITY_AVERAGE" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_VELOCITY_AVERAGE")
                    {
                        // Printed with two decimals, one more than the flow, so 3.456 is written
                        // as 3.46.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.00}", myMainScreen3G.MeterData.METER_VELOCITY_AVERAGE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_MF_USED")
                    {
                        // One decimal here means a value such as 1.0042 is written as 1.0.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_MF_USED);
                    }
                    //METER_FLATNESS_RATIO
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_FLATNESS_RATIO" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_FLATNESS_RATIO")
                    {
                        // Five decimals: 1.023456 is written as 1.02346.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.00000}", myMainScreen3G.MeterData.METER_FLATNESS_RATIO);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VSWIRL" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_VSWIRL")
                    {
                        // Four decimals: 0.012345 is written as 0.0123.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.METER_VSWIRL);
                    }

                    // Three names map to this field, including METER1_ASYMMETRY_RATIO without the
                    // _SKEW suffix.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ASYMMETRY_RATIO_SKEW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_ASYMMETRY_RATIO_SKEW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_ASYMMETRY_RATIO")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.METER_ASYMMETRY_RATIO_SKEW);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_PLANE_BALANCE_RATIO" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_PLANE_BALANCE_RATIO")
                    {
                        // Five decimals, the same precision as the flatness ratio.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.00000}", myMainScreen3G.MeterData.METER_PLANE_BALANCE_RATIO);
                    }

                    ///////////////////////////////////////////////////
                    // METER_ANALOG_INPUT
                    ////////////////////////////////////////////////////                        
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_1")
                    {
                        // The four analog input values are single columns at one decimal, each its
                        // own entry.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_1);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_2")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_2);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_3")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_3);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_4")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_4);
                    }

                    ///////////////////////////////////////////////////
                    // VOS_CHECKS
                    ////////////////////////////////////////////////////
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_1")
                    {
                        // Sixteen check values, each a separate entry and a separate column, all
                        // at one decimal.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_1);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_2")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_2);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_3")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_3);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_4")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_4);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_5")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_5);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_6")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_6);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_7")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_7);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_8")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_8);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_9")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_9);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_10")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_10);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_11")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_11);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_12")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_12);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_13")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_13);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_14")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_14);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_15")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_15);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VOS_CHECK_16")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VOS_CHECK_16);
                    }
                    ///////////////////////////////////////////////////
                    // Analog inputs ma
                    ////////////////////////////////////////////////////
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_1_MA")
                    {
                        // Current readings use three decimals, so 12.3456 is written as 12.346.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_1_MA);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_2_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_2_MA);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_3_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_3_MA);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_4_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_4_MA);
                    }
                    // Raw readings are distinct fields from the scaled ones above but use the same
                    // three-decimal format.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_1_RAW_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_1_RAW_MA);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_2_RAW_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_2_RAW_MA);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_3_RAW_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_3_RAW_MA);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_4_RAW_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_4_RAW_MA);
                    }

                    // Only two analog outputs have branches; an entry for any other output number
                    // matches nothing and adds no column.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_OUTPUT_1_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_OUTPUT_1_MA);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_OUTPUT_2_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_OUTPUT_2_MA);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_OUTPUT_1_RAW_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_OUTPUT_1_RAW_MA);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_OUTPUT_2_RAW_MA")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_OUTPUT_2_RAW_MA);
                    }

                    // Resistance uses three decimals, while the derived temperature below uses
                    // one.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_OHMS")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.000}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_OHMS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ANALOG_INPUT_TEMP")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_ANALOG_INPUT_TEMP);
                    }

                    ///////////////////////////////////////////////////
                    // PLANE_VELOCITY
                    ////////////////////////////////////////////////////
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_PLANE_A_FLOW")
                    {
                        // The plane A and B flow and velocity values are single columns at one
                        // decimal; the METER1_ versions further down print different MeterData
                        // members.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_PLANE_A_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_PLANE_B_FLOW")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_PLANE_B_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_PLANE_A_VELOCITY")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_PLANE_A_VELOCITY);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_PLANE_B_VELOCITY")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_PLANE_B_VELOCITY);
                    }

                    ///////////////////////////////////////////////////
                    // METER_TURBULENCE
                    ////////////////////////////////////////////////////
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_TURBULENCE")
                    {
                        // Turbulence is one decimal, like most scalar values in this branch.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_TURBULENCE);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_VISCOSITY" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_VISCOSITY")
                    {
                        // With one decimal, any viscosity below 0.05 is written as 0.0.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_VISCOSITY);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_DENSITY" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_DENSITY")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_DENSITY);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_FLOW_FLOWING_AVG")
                    {
                        // The flowing average uses two decimals, the same as the velocity average.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.00}", myMainScreen3G.MeterData.METER_FLOW_FLOWING_AVG);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST")
                    {
                        // Four decimals: 1.00237 is written as 1.0024.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.METER_MF_MODIFIER_SWIRL_METER_FACTOR_ADJUST);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_FACTOR" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_FACTOR")
                    {
                        // Four decimals, and the METER1_ alias prints the same field.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.METER_FACTOR);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_SWIRL_CORRECTION")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_SWIRL_CORRECTION);
                    }
                    // Both clock values are written at one decimal.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_5_MHZ_CLOCK")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_5_MHZ_CLOCK);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_100_MHZ_CLOCK")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_100_MHZ_CLOCK);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ESTAR_SHORT" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_ESTAR_SHORT")
                    {
                        // The short and long ESTAR values each accept a METER1_ alias and print at
                        // one decimal.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_ESTAR_SHORT);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_ESTAR_LONG" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_ESTAR_LONG")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER_ESTAR_LONG);
                    }

                    ////////////////////////////////////////////////////
                    // PATH DATA
                    ////////////////////////////////////////////////////
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_VOS_PATH_1_TO_8")
                    {
                        // Per-path arrays print myNumItems elements, half the entry's Registers.
                        // An entry with Registers 16 at the expected position gives 8 columns, and
                        // a position mismatch gives none.
                        for (iLoop9 = 0; iLoop9 < myNumItems; iLoop9++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_VOS_PATH_1_TO_8[iLoop9]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_FLUID_VELOCITY_PATH_1_TO_8")
                    {
                        for (iLoop10 = 0; iLoop10 < myNumItems; iLoop10++)
                        {
                            // Fluid velocity and VNORM per path use four decimals, unlike the
                            // one-decimal VOS values.
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.PATH_FLUID_VELOCITY_PATH_1_TO_8[iLoop10]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_VNORM_PATH_1_TO_8")
                    {
                        for (iLoop11 = 0; iLoop11 < myNumItems; iLoop11++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.PATH_VNORM_PATH_1_TO_8[iLoop11]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_GAIN_AVERAGE_PATH_1_TO_8")
                    {
                        // Gain average, up and down are three separate entries, each adding half
                        // its Registers in columns at one decimal.
                        for (iLoop12 = 0; iLoop12 < myNumItems; iLoop12++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_GAIN_AVERAGE_PATH_1_TO_8[iLoop12]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_GAIN_UP_PATH_1_TO_8")
                    {
                        for (iLoop13 = 0; iLoop13 < myNumItems; iLoop13++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_GAIN_UP_PATH_1_TO_8[iLoop13]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_GAIN_DOWN_PATH_1_TO_8")
                    {
                        for (iLoop14 = 0; iLoop14 < myNumItems; iLoop14++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_GAIN_DOWN_PATH_1_TO_8[iLoop14]);
                        }
                    }
                    // Down and up times are separate arrays; their columns come out in
                    // configuration order, not paired per path.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_TDOWN_PATH_1_TO_8")
                    {
                        for (iLoop15 = 0; iLoop15 < myNumItems; iLoop15++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_TDOWN_PATH_1_TO_8[iLoop15]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_TUP_PATH_1_TO_8")
                    {
                        for (iLoop16 = 0; iLoop16 < myNumItems; iLoop16++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_TUP_PATH_1_TO_8[iLoop16]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_DELTAT_PATH_1_TO_8")
                    {
                        // DeltaT and its variance follow the same one-decimal, half-Registers
                        // pattern.
                        for (iLoop17 = 0; iLoop17 < myNumItems; iLoop17++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_DELTAT_PATH_1_TO_8[iLoop17]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_DELTAT_VARIANCE_PATH_1_TO_8")
                    {
                        for (iLoop18 = 0; iLoop18 < myNumItems; iLoop18++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_DELTAT_VARIANCE_PATH_1_TO_8[iLoop18]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4")
                    {
                        // The name mentions four paths, but the loop length comes only from
                        // Registers, so the column count is half the register count whatever the
                        // array holds.
                        for (iLoop19 = 0; iLoop19 < myNumItems; iLoop19++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_4[iLoop19]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8")
                    {
                        for (iLoop20 = 0; iLoop20 < myNumItems; iLoop20++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.PATH_SIG_AMP_THRESH_UP_PATH_5_TO_8[iLoop20]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4")
                    {
                        for (iLoop21 = 0; iLoop21 < myNumItems; iLoop21++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_4[iLoop21]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8")
                    {
                        for (iLoop22 = 0; iLoop22 < myNumItems; iLoop22++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0000}", myMainScreen3G.MeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_5_TO_8[iLoop22]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8")
                    {
                        for (iLoop23 = 0; iLoop23 < myNumItems; iLoop23++)
                        {
                            // The 1_TO_8 threshold arrays use two decimals, whereas the 1_TO_4 and
                            // 5_TO_8 ones above use four.
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.00}", myMainScreen3G.MeterData.PATH_SIG_AMP_THRESH_UP_PATH_1_TO_8[iLoop23]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8")
                    {
                        for (iLoop24 = 0; iLoop24 < myNumItems; iLoop24++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.00}", myMainScreen3G.MeterData.PATH_SIG_AMP_THRESH_DOWN_PATH_1_TO_8[iLoop24]);
                        }
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "PATH_CYCLEPERIOD_1_TO_8")
                    {
                        // Cycle periods per path print at one decimal with the same half-Registers
                        // count.
                        for (iLoop25 = 0; iLoop25 < myNumItems; iLoop25++)
                        {
                            mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.PATH_CYCLEPERIOD_1_TO_8[iLoop25]);
                        }
                    }

                    ////////////////////////////////////////////////////
                    // Measurement Performance
                    ////////////////////////////////////////////////////
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_MSRD_FLOW_LOCUT" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_MSRD_FLOW_LOCUT")
                    {
                        // Measurement-performance values accept a METER1_ alias and print at one
                        // decimal; they are type 2 entries and so take part in the position
                        // tracking, unlike the name-based branches above.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_MSRD_FLOW_LOCUT);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_GROSS_FLOW" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_GROSS_FLOW")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_GROSS_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_GROSS_FLOW_LOCUT" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_GROSS_FLOW_LOCUT")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_GROSS_FLOW_LOCUT);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_VNORM_A" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_VNORM_A")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_VNORM_A);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_VNORM_B" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_VNORM_B")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_VNORM_B);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_ADJ_AVG_VEL" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_ADJ_AVG_VEL")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_ADJ_AVG_VEL);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_STD_FLUID_DENSITY" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_STD_FLUID_DENSITY")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_STD_FLUID_DENSITY);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_LOGREYN" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_LOGREYN")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_LOGREYN);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_NATLOG_VISC" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_NATLOG_VISC")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_NATLOG_VISC);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_NET_PRESS_CORR" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_NET_PRESS_CORR")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_NET_PRESS_CORR);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_NET_TEMP_CORR" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_NET_TEMP_CORR")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_NET_TEMP_CORR);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_REFRACTION" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_REFRACTION")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_REFRACTION);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "APPRESID_REFRACT_CORRECT" || myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_REFRACT_CORRECT")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.APPRESID_REFRACT_CORRECT);
                    }
                    // From here the METER1_ names have no unprefixed alias and select their own
                    // MeterData members.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_WEIGHTED_STDSOS")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER1_WEIGHTED_STDSOS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_MASS_FLOW" )
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER1_MASS_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_STD_FLOW")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER1_STD_FLOW);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_APPRESID_STD_FLOW_LOCUT")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER1_APPRESID_STD_FLOW_LOCUT);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_PLANE_A_FLOW")
                    {
                        // These METER1_ plane values are separate fields from the unprefixed
                        // METER_PLANE_ ones printed earlier.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER1_PLANE_A_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_PLANE_B_FLOW")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER1_PLANE_B_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_PLANE_A_VELOCITY")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER1_PLANE_A_VELOCITY);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER1_PLANE_B_VELOCITY")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER1_PLANE_B_VELOCITY);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_MSRD_FLOW_LOCUT")
                    {
                        // The METER2_ block mirrors the METER1_ one field for field, each matched
                        // only by its exact name and printed at one decimal.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_MSRD_FLOW_LOCUT);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_GROSS_FLOW")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_GROSS_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_GROSS_FLOW_LOCUT")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_GROSS_FLOW_LOCUT);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_ADJ_AVG_VEL")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_ADJ_AVG_VEL);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_STD_FLUID_DENSITY")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_STD_FLUID_DENSITY);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_LOGREYN")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_LOGREYN);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_NATLOG_VISC")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_NATLOG_VISC);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_NET_PRESS_CORR")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_NET_PRESS_CORR);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_NET_TEMP_CORR")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_NET_TEMP_CORR);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_REFRACTION")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_REFRACTION);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_REFRACT_CORRECT")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_REFRACT_CORRECT);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_WEIGHTED_STDSOS")
                    {
                        // Weighted SOS, mass flow and standard flow for the second meter are
                        // printed at one decimal like their METER1_ counterparts.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_WEIGHTED_STDSOS);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_MASS_FLOW" )
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_MASS_FLOW);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_STD_FLOW")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_STD_FLOW);
                    }

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER2_APPRESID_STD_FLOW_LOCUT")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.METER2_APPRESID_STD_FLOW_LOCUT);
                    }

                    //// UTBU GAS COMPOSITION
                    //METHANE
                    // NITROGEN
                    // CO2
                    //ETHANE
                    // PROPANE
                    // WATER
                    // HYDROGEN
                    ////HS
                    // CARBON MONOXIDE
                    // OXYGEN
                    // I-BUTANE
                    // N-BUTANE
                    // I-PENTANE
                    // N-PENTANE
                    // N-HEXANE
                    // N-HEPTANE
                    //N-OCTANE
                    // N NONANE
                    // N DECANE
                    // HELIUM
                    // ARGON

                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_METHANE")
                    {
                        // Each gas component is its own entry printed at one decimal, so a
                        // fraction below 0.05 is written as 0.0.
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_METHANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_NITROGEN")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_NITROGEN);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_CARBON_DIOXIDE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_CARBON_DIOXIDE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_ETHANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_ETHANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_PROPANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_PROPANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_WATER")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_WATER);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_HYDROGEN")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_HYDROGEN);
                    }
                    // Names are compared as whole strings, so COMPOSITION_HYDROGEN above never
                    // matches this longer name and the two never share a column.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_HYDROGEN_SULFIDE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_HYDROGEN_SULFIDE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_CARBON_MONOXIDE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_CARBON_MONOXIDE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_OXYGEN")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_OXYGEN);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_I_BUTANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_I_BUTANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_N_BUTANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_N_BUTANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_I_PENTANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_I_PENTANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_N_PENTANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_N_PENTANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_N_HEXANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_N_HEXANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_N_HEPTANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_N_HEPTANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_N_OCTANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_N_OCTANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_N_NONANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_N_NONANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_N_DECANE")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_N_DECANE);
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_HELIUM")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_HELIUM);
                    }
                    // The last composition branch; an entry of type 2 with any other name falls
                    // through every test and adds no column.
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "COMPOSITION_ARGON")
                    {
                        mydatafield = mydatafield + myTAB + string.Format("{0:0.0}", myMainScreen3G.MeterData.COMPOSITION_ARGON);
                    }
                }
                ////////////////////////////////////////////////////////////////////
                // Read string data
                ////////////////////////////////////////////////////////////////////
                else if (myMainScreen3G.BinaryData.Member[i].DataType == 3)
                {
                    // String entries count every register as one element, like type 0, and
                    // myPosition advances by the full Registers count.
                    myNumItems = 0;
                    if (myPosition == myMainScreen3G.BinaryData.Member[i].DataPosition)
                    {
                        myNumItems = myMainScreen3G.BinaryData.Member[i].Registers;
                        myPosition = myPosition + myNumItems;
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_TAG_NUMBER_ASCII_TEXT")
                    {
                        // Each array element lands in its own cell, so text held in 8 registers
                        // becomes 8 tab-separated cells rather than one joined string.
                        for (iLoop26 = 0; iLoop26 < myNumItems; iLoop26++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[iLoop26]);
                        }
                    }
                    if (myMainScreen3G.BinaryData.Member[i].ParameterName == "METER_SERIAL_NUMBER_ASCII_TEXT")
                    {
                        // Registers must not exceed the length of METER_SERIAL_NUMBER_ASCII_TEXT,
                        // or the indexing throws before the file is written.
                        for (iLoop27 = 0; iLoop27 < myNumItems; iLoop27++)
                        {
                            mydatafield = mydatafield + myTAB + Convert.ToString(myMainScreen3G.MeterData.METER_SERIAL_NUMBER_ASCII_TEXT[iLoop27]);
                        }
                    }
                }
                // every member gives the reader (ImportData) at least one value, as DeviceUtilities' calibration record
                if (mydatafield.Length == iLengthBefore)
                {
                    mydatafield = mydatafield + DeviceUtilities.CalibrationFileValues(myMainScreen3G.MeterData, myMainScreen3G.BinaryData.Member[i].ParameterName, 1, myTAB);
                }
            }

            // Insert a Tab at the end
            mydatafield = mydatafield + '\t';
            // Drops the first character, which is the tab separator in front of the first value.
            // With nothing appended the string is just
            // the trailing tab, and removing it leaves an empty record. Every non-empty record
            // keeps one trailing tab.
            mydatafield = mydatafield.Remove(0, 1);

            // get the current date and time information
            DateTime thisDate1 = System.DateTime.Now;
            String strTimeStamp;
            // Zero-padded, 24-hour stamp with underscores between year, month, day, hour, minute
            // and second. It stops at seconds, so two clicks within one second give the same name
            // and the later file replaces the earlier one.
            strTimeStamp = thisDate1.ToString("yyyy_MM_dd_HH_mm_ss");

            // Falls back to the calibration folder itself when there is no usable IP address or
            // meter name. The tests are exact string matches, so a name made only of spaces takes
            // the other branch and, after Trim, yields a folder named with the IP address and a
            // bare hyphen.
            if ((myMainScreen3G.CommunicationsParameters.IPAddress == "") || (myMainScreen3G.CommunicationsParameters.IPAddress == "0") || (myMainScreen3G.MeterName.Text == "") || (myMainScreen3G.MeterName.Text == "0") || (myMainScreen3G.MeterName.Text == "0 "))
            {
                // This StreamWriter overload creates the file or truncates an existing one and
                // writes UTF-8. The folder must already exist, otherwise the constructor throws
                // DirectoryNotFoundException, which leaves the handler.
                using (System.IO.StreamWriter objFilestream = new System.IO.StreamWriter(myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\Calibration CBMDataLog" + strTimeStamp + ".txt"))
                {
                    // The comments come first. WriteLine adds a line ending, and a multi-line
                    // comment box puts all of its lines ahead of the record.
                    objFilestream.WriteLine(txtComments.Text);
                }
                // Reopened with append set to true so the record follows the comments. The first
                // using block has already flushed and closed the file, which must happen before a
                // second writer can open it.
                using (System.IO.StreamWriter objFilestream = new System.IO.StreamWriter(myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\Calibration CBMDataLog" + strTimeStamp + ".txt", true))
                {
                    // The record becomes the file's last line, with its trailing tab before the
                    // line ending.
                    objFilestream.WriteLine(mydatafield);
                }

            }
            else
            {
                // Same two-step write, but inside a subfolder named IP address, hyphen and meter
                // name. Only the meter name is trimmed, so trailing spaces in it do not reach the
                // folder name.
                using (System.IO.StreamWriter objFilestream = new System.IO.StreamWriter(myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim() + "\\Calibration CBMDataLog" + strTimeStamp + ".txt"))

                {
                    // Creates or truncates the file and writes the comments, exactly as in the
                    // fallback branch.
                    objFilestream.WriteLine(txtComments.Text);
                }

                // The path must match the one above character for character, or the record would
                // go to a different file.
                using (System.IO.StreamWriter objFilestream = new System.IO.StreamWriter(myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixCalibrationDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress + "-" + myMainScreen3G.MeterName.Text.Trim() + "\\Calibration CBMDataLog" + strTimeStamp + ".txt", true))
                {
                    // Appends the record after the comments as the final line.
                    objFilestream.WriteLine(mydatafield);
                }
            }
        }
    }
}
