/*
 * Loads a list of meter points from an XML file into memory and supplies a helper that reverses
 * the byte order of numeric values on request. Constructing a CBMFormat reads the file
 * immediately, and the resulting CBMPoints list is what Dump prints. Endian keeps a single flag,
 * set at construction, that decides whether each Swap overload reverses its value or returns it
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Windows.Forms;



namespace GarlaTec
{
    public class CBMFormat
    {
        //
        // This class represents the CBM file format.
        // We only read points out of it.
        //
        public class MeterParam
        {
            public string NativeDataType { get; set; }
            public string FtpDataType { get; set; }
            public string G3Tag { get; set; }
            public string CanonicalName { get; set; }
            /// <summary>
            /// Holds -1 when the DataPosition text is not a valid integer, because FromString
            /// swallows the parse error.
            /// </summary>
            public int DataPosition { get; set; }
            public string ModbusAddress { get; set; }
        };

        /// <summary>
        /// Filled once by the constructor; ReadCBMFormat either returns a list or throws, so after
        /// a successful construction this is never null.
        /// </summary>
        public List<MeterParam> CBMPoints;


        public CBMFormat(string src_filename)
        {
            CBMPoints = ReadCBMFormat(src_filename);
        }

        public void Dump()
        {
            foreach (MeterParam p in CBMPoints)
            {
                Console.WriteLine("{0} {1} {2} {3}", p.G3Tag, p.NativeDataType, p.DataPosition, p.ModbusAddress);
            }
        }

        //Convert string to int
        private int FromString(string x)
        {
            // -1 is the fallback for null, empty or non-numeric text, e.g. "12a" yields -1 and "7"
            // yields 7.
            int ret = -1;

            try
            {
                ret = int.Parse(x);
            }
            catch
            {
                //Non fatal error: Doesn't matter.
            }

            return ret;
        }

        private List<MeterParam> ReadCBMFormat(string src_filename)
        {
            //
            // This method reads a CBM file and extracts the list of points
            //

            if (!File.Exists(src_filename))
            {
                // Checked before parsing so a missing file gives this message instead of an
                // XmlReader exception.
                throw new Exception(string.Format("ReadCBMFormat: source file {0} not found.", src_filename));
            }

            try
            {
                // Ignoring the DTD and clearing the resolver keep the reader from fetching or
                // expanding external definitions while it loads the document.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(src_filename, settings))
                {
                    // Matches MeterParameter and PathParameter elements at any depth under the
                    // root, each becoming one MeterParam in document order.
                    return
                        (from x in XDocument.Load(reader).Root.Descendants()
                                    where x.Name == "MeterParameter" || x.Name == "PathParameter"
                                    select new MeterParam
                                    {
                                        // First() throws InvalidOperationException when an element
                                        // lacks one of these children; the catch below rewraps it,
                                        // so one incomplete parameter fails the whole load.
                                        G3Tag = x.Descendants("G3Tag").First().Value,
                                        CanonicalName = x.Descendants("ParameterName").First().Value,
                                        ModbusAddress = x.Descendants("ModbusAddress").First().Value,
                                        NativeDataType = x.Descendants("ModbusDataType").First().Value,
                                        FtpDataType = x.Descendants("FTPDataType").First().Value,
                                        DataPosition = FromString(x.Descendants("DataPosition").First().Value)
                                    }).ToList();
                }
            }
            catch (Exception e)
            {
                // Only the message is kept, so the caller sees a plain Exception and loses the
                // original exception type and stack trace.
                throw new Exception("ReadCBMFormat: " + e.Message);
            }
        }
    }
   
    public class Endian 
    {
        private bool doSwap;

        public Endian(bool swap)
        {
            doSwap = swap;
            return;
        }

        public Int16 Swap(Int16 x)
        {          
            // NetworkToHostOrder reverses the bytes on a little-endian host, e.g. 0x1234 becomes
            // 0x3412, and returns the value unchanged on a big-endian host.
            return (doSwap ? IPAddress.NetworkToHostOrder(x) : x);
        }

        public UInt16 Swap(UInt16 x)
        {           
            // Casting through the signed type keeps the bit pattern, so 0xFF00 returns as 0x00FF
            // once swapped.
            return (doSwap ? (UInt16)(IPAddress.NetworkToHostOrder((Int16)x)) : x);
        }

        public UInt32 Swap(UInt32 x)
        {            
            return (doSwap ? (UInt32)(IPAddress.NetworkToHostOrder((Int32)x)) : x);
        }

        public Int32 Swap(Int32 x)
        {
            return (doSwap ? IPAddress.NetworkToHostOrder(x) : x);
        }

        public float Swap(float x)
        {
            byte[] y = BitConverter.GetBytes(x);
            // The reversed value is always computed, but it is returned only when doSwap is set.
            float f = BitConverter.ToSingle(new byte[] { y[3], y[2], y[1], y[0] }, 0);
            return (doSwap ? f : x);
        }

        public UInt64 Swap(UInt64 x)
        {
            return (doSwap ? (UInt64)(IPAddress.NetworkToHostOrder((Int64)x)) : x);
        }
    }



}
