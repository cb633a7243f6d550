/*
 * Handles the Download button of the reports screen. It first picks the column map for exported
 * records: either a chosen CBM*Export.xml file or the main screen's default ExportXMLFile. It then
 * writes the log named in comboBox1. Daily, hourly and minute logs are written on a new thread;
 * the writer methods read the save-dialog result kept in a field and clear the matching InWrite
 * flag when they end. The current log is built here on the UI thread from the main screen's
 * 2400-slot ring of seconds times, walked oldest to newest, with one header and one row per slot
 * from CreateTheCurrentLogString.
 */
using System;
using SystemLinkReport;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace AlroLix
{
    /// <summary>
    /// A form to generate reports.
    /// </summary>
    public partial class Reports : Form
    {
        private void btnTrendAnalysis_Click(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The export map is set first, before any log is written. The comboBox1 text is then
        /// matched against Items[0] to Items[3]; a text matching none of them does nothing beyond
        /// hiding the calendars.
        /// </summary>
        private void btnDownload_Click(Object sender, EventArgs e)
        {
            // If checkbox selected, map the desired xml file
            if (checkBox1.Checked)
            {
                string pathCBMxml = "";
                openFileDialog1.DefaultExt = "xml";
                // The filter lists only files whose names match CBM*Export.xml, and the dialog
                // starts in the folder that holds the main screen's CBMDataStructFile.
                openFileDialog1.Filter = "xml files (CBM*Export.xml)|CBM*Export.xml";
                string strIniDir = System.IO.Path.GetDirectoryName(myMainScreen3G.CommunicationsParameters.CBMDataStructFile);
                openFileDialog1.InitialDirectory = strIniDir;
                openFileDialog1.FileName = null;
                openFileDialog1.Title = "Select the Export Format File (must be of the form 'CBM*Export.XML').";

                DialogResult result = openFileDialog1.ShowDialog();

                // On Cancel neither mapping call below runs, so whatever map was set before stays
                // in effect.
                if (result == DialogResult.OK)
                {
                    try
                    {
                        pathCBMxml = openFileDialog1.FileName;
                        myMainScreen3G.BinaryDataInitializations2Export(pathCBMxml);

                    }
                    catch (Exception err)
                    {
                        // A file that fails to load is reported, and the default ExportXMLFile is
                        // mapped instead so the download still has a map.
                        MessageBox.Show("Possible XML Format Error, " + err.Message);
                        myMainScreen3G.BinaryDataInitializations2Export(myMainScreen3G.ExportXMLFile);
                    }
                }
            }
            else
            {
                // Otherwise the default exportXMLFile is unmapped
                myMainScreen3G.BinaryDataInitializations2Export(myMainScreen3G.ExportXMLFile);
            }

            // Clear the Calendars
            monthCalendar1.Visible = false;
            lblSelectDate.Visible = false;
            monthCalendar2.Visible = false;
            lblSelectStopDate.Visible = false;

            // If Daily Log is Selected.
            if (comboBox1.Text == comboBox1.Items[0].ToString())
            {
                // Items[0] is Daily. The button stays disabled while the writer thread runs; that
                // thread clears InWriteDailyFileThread when it ends.
                btnDownload.Enabled = false;
                InWriteDailyFileThread = true;
                DateTime myDateTime = DateTime.Now;
                // The stamp format gives a file name that sorts by time and contains no ':' or
                // '/'.
                string strI = myDateTime.ToString("yyyy_MM_dd_HH_mm_ss");
                saveFileDialog2.DefaultExt = "txt";
                // Display dialog window.
                if (myMainScreen3G.CommunicationsParameters.IPAddress != null && myMainScreen3G.CommunicationsParameters.IPAddress != "")
                {
                    // With an IP address set, the dialog starts in the root, then the log folder,
                    // then a folder named IP-serial; otherwise it starts in the log folder itself.
                    saveFileDialog2.InitialDirectory = (myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString());
                }
                else
                {
                    saveFileDialog2.InitialDirectory = (myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\");
                }
                saveFileDialog2.Title = "Select Daily Log File to Save to.";
                saveFileDialog2.Filter = "TXT files|*.txt";
                saveFileDialog2.FileName = "DailyLog" + strI + ".txt";
                // The result is kept in a field because the writer thread, not this method,
                // decides whether to write. The thread is started even after Cancel; it then
                // writes nothing but still clears its flag.
                resultDaily = saveFileDialog2.ShowDialog();
                Thread th2 = new Thread(WriteDailyFileThread);
                th2.Start();
            }
            // Else if HourlyLog is Selected.
            else if (comboBox1.Text == comboBox1.Items[1].ToString())
            {
                btnDownload.Enabled = false;
                // Items[1] is Hourly: the same steps as the daily branch, using resultHourly and
                // InWriteHourlyFileThread.
                InWriteHourlyFileThread = true;
                DateTime myDateTime = DateTime.Now;
                string strI = myDateTime.ToString("yyyy_MM_dd_HH_mm_ss");
                saveFileDialog2.DefaultExt = "txt";
                // Display dialog window.
                if (myMainScreen3G.CommunicationsParameters.IPAddress != null && myMainScreen3G.CommunicationsParameters.IPAddress != "")
                {
                    saveFileDialog2.InitialDirectory = (myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString());
                }
                else
                {
                    saveFileDialog2.InitialDirectory = (myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\");
                }
                saveFileDialog2.Title = "Select Hourly Log File to Save to.";
                saveFileDialog2.Filter = "TXT files|*.txt";
                saveFileDialog2.FileName = "HourlyLog" + strI + ".txt";
                resultHourly = saveFileDialog2.ShowDialog();
                Thread th = new Thread(WriteHourlyFileThread);
                th.Start();
            }
            // Else if Log is Selected.
            else if (comboBox1.Text == comboBox1.Items[2].ToString())
            {
                // Items[2] is Minute. btnDownloadEnabled is cleared here as well as the button
                // itself.
                btnDownload.Enabled = false;
                btnDownloadEnabled = false;
                InWriteFileThread = true;
                DateTime myDateTime = DateTime.Now;
                string strI = myDateTime.ToString("yyyy_MM_dd_HH_mm_ss");
                saveFileDialog2.DefaultExt = "txt";

                // Display dialog window.
                if (myMainScreen3G.CommunicationsParameters.IPAddress != null && myMainScreen3G.CommunicationsParameters.IPAddress != "")
                {
                    saveFileDialog2.InitialDirectory = (myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString());
                }
                else
                {
                    saveFileDialog2.InitialDirectory = (myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\");
                }
                saveFileDialog2.Title = "Select Minute Log File to Save to.";
                saveFileDialog2.Filter = "TXT files|*.txt";
                saveFileDialog2.FileName = "MinuteLog" + strI + ".txt";
                resultMinute = saveFileDialog2.ShowDialog();
                // With checkBox2 ticked, the writer keeps only records between the start and stop
                // day and time picked on the calendars; otherwise the whole minute ring is
                // written.
                if (checkBox2.Checked)
                {
                    Thread th1 = new Thread(WriteFileMinutesWithTimeSelectThread);
                    th1.Start();
                }
                else
                {
                    Thread th1 = new Thread(WriteFileThread);
                    th1.Start();
                }
            }
            // Else if Current is Selected.
            else if (comboBox1.Text == comboBox1.Items[3].ToString())
            {
                // Items[3] is Current, written synchronously on the UI thread through
                // saveFileDialog1. The two-slot buffer is passed into and returned from
                // CreateTheCurrentLogString: slot 0 is the header, slot 1 the row for the given
                // index.
                string[] CurrentLogLines_Output = new string[2];

                DateTime myDateTime = DateTime.Now;
                string strI = myDateTime.ToString("yyyy_MM_dd_HH_mm_ss");
                saveFileDialog1.DefaultExt = "txt";
                // Display dialog window.
                if (myMainScreen3G.CommunicationsParameters.IPAddress != null && myMainScreen3G.CommunicationsParameters.IPAddress != "")
                {
                    saveFileDialog1.InitialDirectory = (myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\" + myMainScreen3G.CommunicationsParameters.IPAddress.ToString() + "-" + myMainScreen3G.MeterData.METER_SERIAL_NUMBER.ToString());
                }
                else
                {
                    saveFileDialog1.InitialDirectory = (myMainScreen3G.AlroLixRootDir + "\\" + myMainScreen3G.AlroLixLogDir + "\\");
                }
                saveFileDialog1.Title = "Select Current Log File to Save to.";
                saveFileDialog1.Filter = "TXT files|*.txt";
                saveFileDialog1.FileName = "CurrentLog" + strI + ".txt";
                DialogResult result = saveFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    int myLastIndex = 0;
                    int myLastLastIndex = 0;
                    int myNumDataPoints = 0;
                    int iI;
                    long myMaxLong;
                    long myMinLong;
                    int myMYMinLongIndex;
                    int myMaxLongIndex;
                    int myMinLongIndex;
                    ulong myUnwrappedIndex;
                    // With RoundRobin, the newest and oldest slots are found by scanning
                    // SecondsLongTimesArray; otherwise they come from the main screen's write
                    // index.
                    if (myMainScreen3G.RoundRobin)
                    {
                        // Find Max Long
                        myMaxLong = 0;
                        myMaxLongIndex = -1;
                        // Finds the largest time; because of >= a tie goes to the last such slot.
                        // If every slot is below 0, myMaxLongIndex stays -1 and the break in the
                        // write loop never fires.
                        for (iI = 0; iI < 2400; iI++)
                        {
                            if ((myMainScreen3G.SecondsLongTimesArray[iI] >= myMaxLong))
                            {
                                myMaxLong = myMainScreen3G.SecondsLongTimesArray[iI];
                                myMaxLongIndex = iI;
                            }
                        }
                        myLastIndex = myMaxLongIndex;

                        myMinLong = Int32.MaxValue;
                        myMinLongIndex = -1;
                        for (iI = 0; iI < 2400; iI++)
                        {
                            // A start candidate holds a time (not -1) and has a following slot
                            // that is not later than its preceding slot. Among candidates the
                            // smallest time wins, ties going to the last; if none qualifies,
                            // myMinLongIndex stays -1.
                            if (myMainScreen3G.SecondsLongTimesArray[iI] <= myMinLong && (myMainScreen3G.SecondsLongTimesArray[iI] != -1) && (myMainScreen3G.SecondsLongTimesArray[(iI + 1) % 2400] <= myMainScreen3G.SecondsLongTimesArray[(iI + 2400 - 1) % 2400]))
                            {
                                myMinLong = myMainScreen3G.SecondsLongTimesArray[iI];
                                myMinLongIndex = iI;
                            }
                        }
                        // The start moves 10 slots forward with wrap: 2395 becomes 5, and -1 (no
                        // candidate) becomes 9.
                        myMYMinLongIndex = myMinLongIndex;
                        myMYMinLongIndex = (myMYMinLongIndex + 2400 + 10) % 2400; // Increment Typically for Minute Pipe Rate Errors
                        myMinLongIndex = myMYMinLongIndex;
                        myLastLastIndex = myMinLongIndex;
                        // Counts from start to newest inclusive, mod 2400. Newest 500 and start
                        // 511 give (500+2400-511+1)%2400 = 2390, so the walk ends exactly at slot
                        // 500.
                        myNumDataPoints = (myLastIndex + 2400 - myLastLastIndex + 1) % 2400;
                    }
                    else
                    {
                        // The newest slot is the one before CurrentDataIndex: index 5 gives 4, and
                        // index 0 gives 2399.
                        myUnwrappedIndex = (myMainScreen3G.CurrentDataIndex + 2400 - 1) % 2400;
                        myMaxLongIndex = (int)(myUnwrappedIndex);
                        // For a newest slot below 2399 the start is the slot after it; for 2399
                        // the start is slot 0. In both cases the mod gives 0 points until the
                        // checks below override it.
                        if (myMaxLongIndex < (2400 - 1))
                        {
                            myMinLongIndex = myMaxLongIndex + 2400 - (2400 - 1);
                            myNumDataPoints = (myMaxLongIndex + 2400 - myMinLongIndex + 1) % 2400;
                        }
                        else
                        {
                            myMinLongIndex = myMaxLongIndex - (2400 - 1);
                            myNumDataPoints = (myMaxLongIndex - myMinLongIndex + 1) % 2400;
                        }
                        // Once the unwrapped count reaches 2400, all 2400 slots are written from
                        // that start, oldest first. Before that, the walk starts at slot 0 and
                        // covers newest+1 slots, so CurrentDataIndex 5 gives slots 0 to 4.
                        if (myMainScreen3G.CurrentDataIndexUnwrapped >= 2400)
                        {
                            myNumDataPoints = 2400;
                        }
                        else if ((myMainScreen3G.CurrentDataIndex) < 2400)
                        {
                            // Easy Case...
                            myMinLongIndex = 0;
                            myNumDataPoints = (myMaxLongIndex + 2400 - myMinLongIndex + 1) % 2400;
                        }
                    }
                    string FileNameCommon = saveFileDialog1.FileName;
                    // false opens the file for overwrite, not append.
                    using (System.IO.StreamWriter EventFile = new System.IO.StreamWriter(FileNameCommon, false))
                    {
                        int myCount = 0;
                        if (myMainScreen3G.RoundRobin)
                        {
                            // myNextIndex tracks the latest time seen so far and myprevIndex the
                            // last slot written. A slot is written only when its time is later
                            // than every earlier one in the walk and differs from the last written
                            // time, so out-of-order or repeated slots are dropped.
                            int myprevIndex = -1, myNextIndex = -1;
                            bool tempbool = true;
                            for (myCount = 0; myCount < myNumDataPoints; myCount++)
                            {
                                int myIndex = (myMinLongIndex + myCount) % 2400;

                                if (myNextIndex == -1)
                                {
                                    myNextIndex = myIndex;
                                    tempbool = true;
                                }
                                else if (myMainScreen3G.SecondsLongTimesArray[myIndex] > myMainScreen3G.SecondsLongTimesArray[myNextIndex])
                                {
                                    myNextIndex = myIndex;
                                    tempbool = true;
                                }
                                else
                                {
                                    tempbool = false;
                                }
                                if ((myMainScreen3G.SecondsLongTimesArray[myIndex] != -1) && (tempbool != false))
                                {
                                    if ((myprevIndex == -1) || (myMainScreen3G.SecondsLongTimesArray[myIndex] != myMainScreen3G.SecondsLongTimesArray[myprevIndex]))
                                    {
                                        CurrentLogLines_Output = CreateTheCurrentLogString(myIndex, CurrentLogLines_Output);
                                        // The header goes out just before the first row written.
                                        if (myprevIndex == -1)
                                        {
                                            EventFile.WriteLine(CurrentLogLines_Output[0]);
                                        }
                                        EventFile.WriteLine(CurrentLogLines_Output[1]);
                                        
                                    }
                                    myprevIndex = myIndex;
                                }
                                else if (myCount == 0)
                                {
                                    EventFile.WriteLine(CurrentLogLines_Output[0]);
                                }
                                // The walk stops at the newest slot even if the count has not run
                                // out.
                                if (myIndex == myMaxLongIndex)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Without RoundRobin, every slot holding a time is written in walk
                            // order, with the header before the row when that slot is the first of
                            // the walk.
                            for (myCount = 0; myCount < myNumDataPoints; myCount++)
                            {
                                int myIndex = (myMinLongIndex + myCount) % 2400;

                                if (myMainScreen3G.SecondsLongTimesArray[myIndex] != -1)
                                {
                                    CurrentLogLines_Output = CreateTheCurrentLogString(myIndex, CurrentLogLines_Output);
                                    if (myCount == 0)
                                    {
                                        EventFile.WriteLine(CurrentLogLines_Output[0]);
                                    }
                                    EventFile.WriteLine(CurrentLogLines_Output[1]);
                                }
                                else if (myCount == 0)
                                {
                                    EventFile.WriteLine(CurrentLogLines_Output[0]);
                                }
                            }
                        }

                        // When the executable runs from one of two fixed build-output folders, the
                        // non-empty entries among the first 10000 of the main screen's
                        // downloadfilearray are appended after the log rows.
                        if (myMainScreen3G.ExecutablePath == "\\\\devserver.example\\share\\dev\\devuser\\Documents\\Visual Studio 2010\\Projects\\AlroLix\\AlroLix\\bin\\Release" || myMainScreen3G.ExecutablePath == "C:\\Documents\\Visual Studio 2010\\Projects\\AlroLix\\AlroLix\\bin\\Release")
                        {
                            for (int iloop = 0; iloop < 10000; iloop++)
                            {
                                if (myMainScreen3G.downloadfilearray[iloop] != "")
                                {
                                    EventFile.WriteLine(myMainScreen3G.downloadfilearray[iloop]);
                                }
                            }
                        }


                        EventFile.Close();
                    }
                    // The confirmation names the written file.
                    MessageBox.Show("Current Log File Written to " + FileNameCommon.ToString() + ".", "Log", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel on the current-log dialog re-enables the Generate Report button.
                    btnGenerateReport.Enabled = true;
                }
            }
            else
            {

            }
        }
    }
}
