/*
 * Reads log files from a device through a G3Connector opened in the constructor. Each reply's p2
 * field carries a status, and "OK" means success. A file is opened with "openlog", and its
 * contents are gathered from repeated "getblk" calls until a block's p3 is "last". ReadLogFiles
 * chooses between a numbered range and a walk from the newest file, passes each file's bytes to
 * one callback and reports progress through another. Each call overwrites LastErr with the device
 * status or an error message.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GarlaTec
{
    public class G3LogFile
    {
        public string LastErr { get; set; }
        public const string LOG_RES = "res";
        public const string LOG_MIN = "min";
        public const string LOG_HOUR = "hour";
        public const string LOG_DAY = "day";
        public const string LOG_EVT = "evt";
        public const string LOG_CFG = "cfg";
        private G3Connector g;
        private string myAddr;
        private G3DataToCBM myParent;
        private Dictionary<string, G3Bookmark> bk = new Dictionary<string, G3Bookmark>();

        public G3LogFile(string addr, G3DataToCBM parent)
        {
            g = new G3Connector();
            myParent = parent;
            myAddr = addr;
            g.Open(addr);
        }

        public void Close()
        {
            g.Close();
        }

        /// <summary>
        /// Returns the size reported in p3, or -1 when there is no response, the status is not "OK"
        /// or p3 is not an integer.
        /// </summary>
        public int GetLogSize(string file_type)
        {
            int retval = -1;

            G3Connector.HybridResponse response = g.SendAndReceive("getlogsize", file_type, "0", "0", null);

            if (response == null)
            {
                LastErr = "GetLogSize: null response " + g.LastError;
                Console.WriteLine(LastErr);
            }
            else
            {
                LastErr = response.p2;
            }

            // A null response leaves an error message in LastErr, which is never "OK", so
            // response.p3 is read only when a response exists.
            if (LastErr == "OK")
            {
                try
                {
                    retval = int.Parse(response.p3);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("GetLogSize: {0}", ex.Message);
                }
            }

            return retval;
        }

        /// <summary>
        /// The readers pass 0 for the newest file, the start index for a range, and -1 for the next
        /// file after the one already opened.
        /// </summary>
        private bool OpenLogFile(int order, string file_type)
        {
            G3Connector.HybridResponse response = g.SendAndReceive("openlog", file_type, order.ToString(), "0", null);

            if (response == null)
            {
                LastErr = "G3Connector.OpenLogFile: null response " + g.LastError;
                Console.WriteLine(LastErr);
            }
            else
            {
                LastErr = response.p2;
            }

            return (LastErr == "OK");
        }

        private bool CloseLogFile()
        {
            G3Connector.HybridResponse response = g.SendAndReceive("close", null, null, "0", null);

            if (response == null)
            {
                LastErr = "G3Connector.CloseLogFile: null response " + g.LastError;
                Console.WriteLine(LastErr);
            }
            else
            {
                LastErr = response.p2;
            }
            return (LastErr == "OK");
        }

        /// <summary>
        /// Joins the binary payloads of successive "getblk" replies until one has p3 "last". A null
        /// or non-"OK" reply ends the loop and returns null, discarding blocks already gathered.
        /// </summary>
        private byte[] ReadLogData()
        {
            bool error = false;
            bool done = false;
            MemoryStream m = new MemoryStream();

            while (!done)
            {
                G3Connector.HybridResponse response = g.SendAndReceive("getblk", null, null, "0", null);

                if (response == null)
                {
                    LastErr = "G3Connector.ReadLogData: null response " + g.LastError;
                    Console.WriteLine(LastErr);
                    done = true;
                    error = true;
                }
                else if (response.p2 != "OK")
                {
                    LastErr = "G3Connector.ReadLogData: error response";
                    Console.WriteLine(LastErr);
                    done = true;
                    error = true;
                }
                else
                {
                    m.Write(response.binary_data, 0, response.binary_data.Length);
                    if (response.p3 == "last")
                    {
                        done = true;
                    }
                }
            }
            if (!error)
            {
                return m.ToArray();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reads up to num files: the first open uses start and later opens use -1. Example: start
        /// 3, num 2 opens file 3 and then the next, returning 2 if both are read. A failed open
        /// simply ends the loop, while a failed read counts as an error. If num is zero or less,
        /// nothing is opened and the result is 0.
        /// </summary>
        private int ReadSpecifiedLogFiles(string file_type, Func<string, byte[], int> logfile_generator, int start, int num, Func<int, int> logfile_noodger)
        {
            int total_files = 0;
            bool error = false;

            for (int i = start; i < (start + num); i++)
            {
                bool opened;
                if (i == start)
                {
                    opened = OpenLogFile(i, file_type);
                }
                else
                {
                    opened = OpenLogFile(-1, file_type);
                }

                if (!opened)
                {
                    break;
                }

                Console.WriteLine("Reading {0} file {1}", file_type, i);
                byte[] b = ReadLogData();
                if (b != null)
                {
                    // The callback's return value is ignored; the progress callback then receives
                    // the running count.
                    logfile_generator(file_type, b);
                    total_files += 1;
                    logfile_noodger(total_files);
                }
                else
                {
                    error = true;
                    break;
                }
                // The parent's flag is checked after each file, so a stop takes effect only
                // between files.
                if (myParent.logfile_thread_done == true)
                {
                    Console.WriteLine("ReadSpecifiedLogFiles: shutting down");
                    break;
                }
            }
            // Progress ends with -1 after a failed read and 0 otherwise, including after a failed
            // open or a stop.
            logfile_noodger(error ? -1 : 0);
            return total_files;
        }

        /// <summary>
        /// start and num are ignored. The walk opens file 0 and then the next file, until an open
        /// fails, a read fails or the parent asks to stop.
        /// </summary>
        private int ReadAllLogFiles(string file_type, Func<string, byte[], int> logfile_generator, int start, int num, Func<int, int> logfile_noodger)
        {
            int total_files = 0;
            bool error = false;

            Console.WriteLine("Opening {0} newest file", file_type);
            if (OpenLogFile(0, file_type))
            {
                Console.WriteLine("Reading {0} newest file", file_type);
                byte[] b = ReadLogData();
                if (b != null)
                {
                    logfile_generator(file_type, b);
                    total_files += 1;
                    logfile_noodger(total_files);
                }
                else
                {
                    Console.WriteLine("ReadAllLogFiles: null read/socket error");
                    // This early return reports -1 and skips the final report at the end. If
                    // opening the newest file fails, only 0 is reported and 0 is returned.
                    logfile_noodger(-1);
                    return 0;
                }

                // newest file is opened, just do next file until exhausted
                bool done = false;
                do
                {
                    Console.WriteLine("Opening {0} next file", file_type);
                    if (OpenLogFile(-1, file_type))
                    {
                        Console.WriteLine("Reading {0} next file", file_type);
                        b = ReadLogData();
                        if (b != null)
                        {
                            logfile_generator(file_type, b);
                            total_files += 1;
                            logfile_noodger(total_files);
                        }
                        else
                        {
                            Console.WriteLine("ReadAllLogFiles: null read/socket error");
                            error = true;
                            done = true;
                        }
                    }
                    else
                    {
                        done = true;
                    }

                    if (myParent.logfile_thread_done == true)
                    {
                        Console.WriteLine("ReadAllLogFiles: shutting down");
                        done = true;
                    }
                } while (!done);
            }
            logfile_noodger(error ? -1 : 0);

            return total_files;
        }


        /// <summary>
        /// Only when both are -1 does it read every file. Any other pair goes to the range reader,
        /// e.g. start -1 with num 5 opens with order -1 each time.
        /// </summary>
        public int ReadLogFiles(string file_type, Func<string, byte[], int> logfile_generator, int start, int num, Func<int, int> logfile_noodger)
        {
            if ((start == -1) && (num == -1))
            {
                return ReadAllLogFiles(file_type, logfile_generator, -1, -1, logfile_noodger);
            }
            else
            {
                return ReadSpecifiedLogFiles(file_type, logfile_generator, start, num, logfile_noodger);
            }
        }
    }
}
