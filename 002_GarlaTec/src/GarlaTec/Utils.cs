/*
 * Static shared state and helpers: settable path properties, a process-wide Modbus TCP transaction
 * counter, XML round-trips for any type XmlSerializer supports, and a CRC-16 wrapper over CRC16.
 */
using System.IO;
using System.Xml.Serialization;
using ModbusLibrary;

namespace GarlaTec
{
    public static class Utils
    {
        public static string CBM_BIN_DIRECTORY { get; set; }
        public static string CBM_XML_FILE_PATH { get; set; }
        public static string G3_XML_FORMAT_FILE_PATH { get; set; }
        public static string G3_XML_SETUP_FILE_PATH { get; set; }
        public static string XML_ROOT_PATH { get; set; }
        public static string Revision = "DEFAULT";

        /// <summary>
        /// Advanced under tid_lock so concurrent callers get distinct ids; as a ushort it wraps,
        /// 65535 then 0, so ids repeat after 65536 requests.
        /// </summary>
        private static ushort transaction_id = 0;
        private static object tid_lock = new object();

        // Modbus TCP transaction id: a new one for every request
        public static ushort ModbusTID()
        {
            lock (tid_lock)
            {
                return ++transaction_id;
            }
        }

        public static T LoadCollectionFromXML<T>(string xml)
        {
            // Deserialize throws InvalidOperationException when the text does not fit T's XML
            // shape.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        // writes the collection and closes the writer
        public static void SaveCollectionToXML<T>(T collection, TextWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            serializer.Serialize(writer, collection);
            writer.Flush();
            writer.Close();
        }

        // CRC-16/MODBUS, stored low byte first (BitConverter order)
        public static ushort fast_crc16_rev(byte[] data, int length)
        {
            // Only the first length bytes are covered, so a caller can leave a frame's CRC slot
            // out of the sum.
            return CRC16.FastCRC16Rev(0xFFFF, data, (uint)length);
        }
    }
}
