/*
 * Holds in-memory byte tables for response records: ResponseData owns six RecordTable instances,
 * and its constructor gives fixed-size rows to four of them, while Config and Events keep null
 * rows.
 */
using System.Windows.Forms;

namespace G3Simulator
{
    class RecordTable
    {
        public int Entries;
        public int BytesPerEntry;
        public int NumProcessed;
        public int Pointer;
        /// <summary>
        /// Only the array of 10000 row references is created here; each row stays null until a
        /// caller such as ResponseData assigns it.
        /// </summary>
        public byte[][] Data = new byte[10000][];
    }
    class ResponseData
    {

        public ResponseData()
        {
            // NumFiles must not exceed the 10000 row slots; at the default of 10000, four tables ×
            // 10000 rows × 12000 bytes allocate 480,000,000 bytes.
            for (int cc = 0; cc < NumFiles; cc++)
            {
                this.res.Data[cc] = new byte[12000];
                this.min.Data[cc] = new byte[12000];
                this.hour.Data[cc] = new byte[12000];
                this.day.Data[cc] = new byte[12000];
            }
            this.res.Entries = 0;
            this.min.Entries = 0;
            this.hour.Entries = 0;
            this.day.Entries = 0;
            this.Config.Entries = 0;
            this.Events.Entries = 0;

            this.res.NumProcessed = 0;
            this.min.NumProcessed = 0;
            this.hour.NumProcessed = 0;
            this.day.NumProcessed = 0;
            this.Config.NumProcessed = 0;
            this.Events.NumProcessed = 0;
        }



        public static int NumFiles = 10000;
        public RecordTable res = new RecordTable();
        public RecordTable min = new RecordTable();
        public RecordTable hour = new RecordTable();
        public RecordTable day = new RecordTable();
        public RecordTable Config = new RecordTable();
        public RecordTable Events = new RecordTable();
    }
}
