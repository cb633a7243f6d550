/*
 * Simulates a logging device that answers a comma-separated ASCII command protocol over TCP.
 * StartListening accepts one client at a time on a fixed port, treats each received chunk as one
 * request, passes it to ProcessRequest and sends back the reply after an optional delay.
 * ProcessRequest handles @getlogsize, @openlog and @getblk and treats any other command as close.
 * A successful @openlog stores the chosen log name in the static OpenLogFlag, and every later
 * @getblk reads that flag to decide which record buffer in responses to serve. The Load*LogFile
 * methods fill those buffers and set Entries and BytesPerEntry, so they must run before a client
 * asks for a log.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic.FileIO;

namespace G3Simulator
{
    /// <summary>
    /// Listener, request handler and loaders all work on the same responses buffers and the static
    /// OpenLogFlag, so a log opened on one connection stays open for the next connection and for
    /// every instance of the class.
    /// </summary>
    class CBMSocket
    {

        #region //SERVER SOCKET PROPERTIES
        /// <summary>
        /// Running totals across all connections; the shown code only adds to them and never resets
        /// them.
        /// </summary>
        public int TotalBytesRecd = 0;
        public int TotalBytesSent = 0;
        /// <summary>
        /// Replaced by a fresh copy of each received chunk; the constructor sets it to a one-byte
        /// array so readers never see null before the first packet.
        /// </summary>
        public byte[] WireDataIn;
        /// <summary>
        /// Holds the last reply handed to Send, header and binary payload together.
        /// </summary>
        public byte[] WireDataOut;		//Network TX/RX array
        /// <summary>
        /// Set to "LISTENING" before each Accept and to "ERROR" when binding, accepting or closing
        /// the listener throws.
        /// </summary>
        public string Status;		//Whatever the current status is, atack are others will be able to know.
        /// <summary>
        /// Read only before each Accept and between received chunks, so setting it takes effect
        /// only after a blocked Accept or Receive returns.
        /// </summary>
        public bool StopListener { get; set; }
        /// <summary>
        /// Last request text, set by the getlogsize, openlog and getblk branches; the close branch
        /// leaves it unchanged.
        /// </summary>
        public string strASCIIRecd;
        /// <summary>
        /// Last reply decoded as ASCII; for getblk this includes the binary record, and ASCII
        /// decoding shows every byte above 127 as '?'.
        /// </summary>
        public string strASCIISent;
        #endregion

        #region //TEST HARNESS PROPERTIES
        public bool BytesSwap { get; set; }
        public bool WordSwap { get; set; }
        public bool UpdateHRFromArray { get; set; }
        public bool AutoGenerateLogs { get; set; }
        public bool LogValues { get; set; }
        public bool LogWrites { get; set; }
        public string LogWritePath {get; set;}
        public static string OpenLogFlag;
        #endregion

        //Event Generation Properties
        public ushort cbm_delay = 0;		//Delay in ms between X-link and response (default = 0);
        public ushort UpdateElement { get; set; }

        //ASCII format #getblk/#/OK/#/####<CR>LF>[BYTE #1]<BYTE 1#><CR><LF>


        public ResponseData responses = new ResponseData();

        /// <summary>
        /// One shared generator for the hour and day loaders, so successive draws keep advancing
        /// instead of restarting from a new seed; NextDouble returns values in [0, 1).
        /// </summary>
        private System.Random perturbGen = new System.Random();

        /// <summary>
        /// One-byte arrays give the display fields a non-null value before any traffic.
        /// </summary>
        public CBMSocket()
        {
            WireDataIn = new byte[1];
            WireDataOut = new byte[1];
        }
      
        /// <summary>
        /// Blocks the calling thread until StopListener is set and a pending Accept or Receive
        /// returns; only the bind address is a parameter.
        /// </summary>
        public void StartListening(string ipaddr)
        {
            // Fixed port; a client must connect here.
            int port = 49502;
            // Counts passes through the accept loop and is printed with each "Listening" line.
            int eventcounter = 0;
            // Parse throws on a malformed address; the outer catch reports it and sets Status to
            // "ERROR" without ever binding.
            IPAddress localAdd = System.Net.IPAddress.Parse(ipaddr);
            IPEndPoint RemoteEndPoint = new IPEndPoint(localAdd, port);
            Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Single 4096-byte receive buffer reused for every read on every connection; a read
            // never returns more than this.
            Byte[] bytes = new Byte[4096];

            try
            {
                // Bound once; Listen is then called again on every pass before Accept.
                listener.Bind(RemoteEndPoint);   
                      while (this.StopListener != true)
                      {
                        listener.Listen(100);   //Backlog of only 100 connects at a time is all you should ever need to support.. most you'd ever get is 10 on a very very busy network. In reality this will never be more than 2
                        eventcounter++;
                        // The placeholders are reordered so the address and port print before the
                        // call count.
                        Console.WriteLine("Listening for CBM Connection @ {1}:{2} Calls: {0}",eventcounter,ipaddr,port);
                        this.Status = "LISTENING";
                        // Accept blocks until a client connects; that client is served to
                        // completion before the next Accept, so other clients wait in the backlog.
                        Socket handlerr = listener.Accept();
                        int bytesRec = 0;
                        try
                        {
                            // Each Receive returns whatever bytes have arrived, and the loop
                            // treats every chunk as exactly one request, so a command split across
                            // two reads or two commands in one read are processed as delivered.
                            bytesRec = handlerr.Receive(bytes);
                            // Ends when the peer closes its side (Receive returns 0) or when
                            // StopListener is found set after a read.
                            while (bytesRec > 0 & this.StopListener != true)
                            {
                                // Only the first bytesRec bytes are copied because the shared
                                // buffer can still hold the tail of an earlier, longer read; for
                                // example a 20-byte read followed by an 8-byte read leaves 12 old
                                // bytes that must not be parsed.
                                Byte[] packetReceived = new byte[bytesRec];
                                for (int i = 0; i < bytesRec; i++) { packetReceived[i] = bytes[i]; }
                                this.WireDataIn = packetReceived;
                                this.TotalBytesRecd = this.TotalBytesRecd + packetReceived.Length;
                                // A malformed request (too few fields, a non-numeric start index)
                                // throws here and is handled by the inner catch, which closes only
                                // this connection.
                                Byte[] sendBackBytes = ProcessRequest(packetReceived);   

                                //try to simulate response time here.
                                System.Threading.Thread.Sleep(this.cbm_delay);

                                // The reply goes out only after the cbm_delay sleep, so the client
                                // sees the configured latency on every request.
                                handlerr.Send(sendBackBytes);
                                this.WireDataOut = sendBackBytes;		//Updating ASCII Display
                                this.TotalBytesSent = this.TotalBytesSent + sendBackBytes.Length;
                                // Blocks until the next chunk, a close from the peer, or a socket
                                // error.
                                bytesRec = handlerr.Receive(bytes);
                            }
                            // Orderly shutdown once the peer has closed or the stop flag was seen.
                            handlerr.Shutdown(SocketShutdown.Both);
                            handlerr.Close();
                        }
                        catch
                        {
                            // Any failure during the session lands here; Shutdown errors on an
                            // already broken socket are swallowed so Close still runs and the loop
                            // returns to Accept.
                            try { handlerr.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
                            handlerr.Close();
                        }
                      }
                // Reached only after StopListener stops the loop; a SocketException from shutting
                // down the listening socket is ignored so Close and Dispose still run.
                try { listener.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
                listener.Close();
                listener.Dispose();
            }
            catch (Exception ex)
            {
                // Failures outside a single session, such as a bind or accept error, end the
                // listener for good.
                Console.WriteLine(ex.ToString());
                this.Status = "ERROR";
            }
        }
        
        
        private byte[] ProcessRequest(byte[] request)
        { 
            byte[] response;
            string response_hdr="";
            string request_s = "";
            char[] delimiters = new char[] { ',',};
            byte octet;
            string responseCRLF;
            char[] term = new char[2];
            // CR and LF, appended to every reply header.
            term[0] = (char)13;
            term[1] = (char)10;
            string[] requestArray;


            // Each byte becomes the char with the same code, so non-ASCII bytes pass through
            // without decoding. A trailing CR LF from the client stays inside the last field, so a
            // log name only matches a case when another field follows it; numeric fields still
            // parse because Convert.ToInt32 accepts surrounding whitespace.
            foreach (byte i in request)    //Convert the received byte data to ASCII string
            {
                octet = i;
                request_s = request_s + (char)octet;
            }

            // Empty fields are kept, so "@openlog,3,,5" gives an empty log name and falls to the
            // default case.
            requestArray = request_s.Split(delimiters);

            // Needs at least three fields; fewer throws IndexOutOfRange, and StartListening then
            // drops the connection.
            if (requestArray[0] == "@getlogsize")
            {
                string funcString_s = "#getlogsize";
                string txnum_s = requestArray[1];
                string statusString_s = "OK";
                string count_s = requestArray[2];
                string exists_s = "0";
                // Reports Entries, the count still left to deliver, which @openlog and @getblk
                // both reduce, so repeated queries can return smaller numbers; unknown names
                // report "0". The fifth field is always "0" here.
                switch (requestArray[2])
                {
                    case "res":
                        count_s = responses.res.Entries.ToString();
                        break;
                    case "min":
                        count_s = responses.min.Entries.ToString();
                        break;
                    case "hour":
                        count_s = responses.hour.Entries.ToString();
                        break;
                    case "day":
                        count_s = responses.day.Entries.ToString();
                        break;
                    case "evt":
                        count_s = responses.Events.Entries.ToString();
                        break;
                    case "cfg":
                        count_s = responses.Config.Entries.ToString();
                        break;
                    default:
                        count_s = "0";
                        break;
                }

                // Example reply for 2400 remaining res records and transaction 12:
                // "#getlogsize,12,OK,2400,0" followed by CR LF.
                response_hdr = string.Format("{0},{1},{2},{3},{4},{5}{6}", funcString_s, txnum_s, statusString_s, count_s, exists_s, term[0], term[1]);
                response = System.Text.Encoding.ASCII.GetBytes(response_hdr);




                // Saved for display; the same pair is recorded by the openlog and getblk branches.
                this.strASCIIRecd = request_s;
                ASCIIEncoding strdata = new ASCIIEncoding();
                this.strASCIISent = strdata.GetString(response);
                return response;
            }
            else //open or next request
            if (requestArray[0] == "@openlog")
            {
                // Expects field 2 as the log name and field 3 as a signed start index; the status
                // stays "ERR" unless a case accepts the request.
                string funcString_s = "#openlog";
                string txnum_s = requestArray[1];
                string statusString_s = "ERR";
                string count_s;
                switch (requestArray[2])
                {
                    case "res":
                        // Accepted only if more records remain than the requested skip. Example
                        // with 2400 entries: n = 100 gives OK, NumProcessed 100 and 2300 entries
                        // left; n = -1 compares against 0, gives OK and leaves entries at 2400; n
                        // = 2400 gives ERR.
                        if (responses.res.Entries > Math.Max(0, Convert.ToInt32(requestArray[3])))
                        {
                            // The flag is set only on success and cleared on failure, so a @getblk
                            // after a failed open returns ERR instead of reading a log opened
                            // earlier.
                            CBMSocket.OpenLogFlag = requestArray[2];
                            statusString_s = "OK";
                            responses.res.NumProcessed = Convert.ToInt32(requestArray[3]);
                            responses.res.Entries -= Math.Max(0, responses.res.NumProcessed);   //an order above 0 passes over the newer records
                        }
                        else
                        {
                            CBMSocket.OpenLogFlag = "";
                            statusString_s = "ERR";
                        }
                        break;
                    case "min":
                        // Same acceptance rule as res; the stored NumProcessed later decides where
                        // @getblk reads from the min buffer.
                        if (responses.min.Entries > Math.Max(0, Convert.ToInt32(requestArray[3])))
                        {
                            CBMSocket.OpenLogFlag = requestArray[2];
                            statusString_s = "OK";
                            responses.min.NumProcessed = Convert.ToInt32(requestArray[3]);
                            responses.min.Entries -= Math.Max(0, responses.min.NumProcessed);   //an order above 0 passes over the newer records
                        }
                        else
                        {
                            CBMSocket.OpenLogFlag = "";
                            statusString_s = "ERR";
                        }
                        break;
                    case "hour":
                        // Same acceptance rule as res, applied to the hour buffer.
                        if (responses.hour.Entries > Math.Max(0, Convert.ToInt32(requestArray[3])))
                         {
                            CBMSocket.OpenLogFlag = requestArray[2];
                            statusString_s = "OK";
                            responses.hour.NumProcessed = Convert.ToInt32(requestArray[3]);
                            responses.hour.Entries -= Math.Max(0, responses.hour.NumProcessed);   //an order above 0 passes over the newer records
                        }
                        else
                        {
                            CBMSocket.OpenLogFlag = "";
                            statusString_s = "ERR";
                        }
                        break;
                    case "day":
                        // Same acceptance rule as res, applied to the day buffer.
                        if (responses.day.Entries > Math.Max(0, Convert.ToInt32(requestArray[3])))
                        {
                            CBMSocket.OpenLogFlag = requestArray[2];
                            statusString_s = "OK";
                            responses.day.NumProcessed = Convert.ToInt32(requestArray[3]);
                            responses.day.Entries -= Math.Max(0, responses.day.NumProcessed);   //an order above 0 passes over the newer records
                        }
                        else
                        {
                            CBMSocket.OpenLogFlag = "";
                            statusString_s = "ERR";
                        }
                        break;
                    case "evt":
                        // Event and config opens only need at least one loaded record; the start
                        // index is stored without a range check and Entries is not reduced here.
                        if (responses.Events.Entries > 0)
                        {
                            CBMSocket.OpenLogFlag = requestArray[2];
                            statusString_s = "OK";
                            // @getblk for evt reads from the end of the list by Entries and never
                            // uses this value.
                            responses.Events.NumProcessed = Convert.ToInt32(requestArray[3]);
                        }
                        else
                        {
                            CBMSocket.OpenLogFlag = "";
                            statusString_s = "ERR";
                        }
                        break;
                    case "cfg":
                        if (responses.Config.Entries > 0)
                        {
                            CBMSocket.OpenLogFlag = requestArray[2];
                            statusString_s = "OK";
                            responses.Config.NumProcessed = Convert.ToInt32(requestArray[3]);
                        }
                        else
                        {
                            CBMSocket.OpenLogFlag = "";
                            statusString_s = "ERR";
                        }
                        break;
                    // Unknown log names clear the flag, and the reply keeps the "ERR" status.
                    default:
                        CBMSocket.OpenLogFlag = "";
                        break;
                }

                // The count field is left empty in the open reply, e.g. "#openlog,5,OK,,0" plus CR
                // LF.
                count_s = "";
               
                string bytesPerEntry_s = "0"; //not in UL... this is for ArchLoader

                response_hdr = string.Format("{0},{1},{2},{3},{4},{5}{6}", funcString_s, txnum_s, statusString_s, count_s, bytesPerEntry_s, term[0], term[1]);


                response = System.Text.Encoding.ASCII.GetBytes(response_hdr);




                this.strASCIIRecd = request_s;
                ASCIIEncoding strdata = new ASCIIEncoding();
                this.strASCIISent = strdata.GetString(response);
                return response;
            }
            else
            if (requestArray[0] == "@getblk")
            {
                // Returns one record per call from the log named by OpenLogFlag: an ASCII header
                // giving the payload length, immediately followed by that many raw record bytes.
                string funcString_s = "#getblk";
                string txnum_s = requestArray[1];
                int blockSize = 0;
                string statusString_s = "OK";
                // Never changed, so every block reply reports "last".
                string remStatus_s = "last";
                // With no open log the payload stays this single zero byte, so even an error reply
                // carries a one-byte block.
                byte[] resultByte = new byte[1]; 

                switch (CBMSocket.OpenLogFlag)
                {
                    case "res":
                        // Sized from BytesPerEntry, which LoadResultLogFile sets to rows times 4.
                        resultByte = new byte[responses.res.BytesPerEntry];	//2400 entries/6000 bytes
                        blockSize = 0;

                        // Result records are stored from slot 2400 downward, so start index 0
                        // points at slot 2400, the first column loaded. Because 0 and positive
                        // indexes assign the pointer outright, every block in those modes returns
                        // the same slot; only -1 moves it.
                        if (responses.res.NumProcessed == 0)
                        {
                            responses.res.Pointer = 2400;
                        }

                        // Index -1 walks one slot lower per call: 2399, 2398 and so on after a
                        // previous pointer of 2400.
                        if (responses.res.NumProcessed == -1)
                        {
                            responses.res.Pointer--;
                        }

                        // Example: start index 100 reads slot 2300.
                        if (responses.res.NumProcessed > 0)
                         {
                            responses.res.Pointer = 2400 - responses.res.NumProcessed;
                        }

                        // Copies the stored record into the block; bytes past BytesPerEntry are
                        // dropped, and a shorter stored array leaves the rest of the block zero.
                        foreach (byte octetIn in responses.res.Data[responses.res.Pointer])
                        {
                            if (blockSize < resultByte.Length)
                            {
                                resultByte[blockSize] = octetIn;
                            }
                            blockSize++;
                        }
                        // Each block lowers the remaining count that @getlogsize reports.
                        responses.res.Entries--;
                        break;
                    case "min":
                        
                        // Statistic logs are stored upward from slot 0, the reverse of the result
                        // log: 0 points at slot 0, -1 advances one slot per call and a positive n
                        // points at slot n.
                        if (responses.min.NumProcessed == 0)
                        {
                            responses.min.Pointer = 0;
                        }

                        if (responses.min.NumProcessed == -1)
                        {
                            responses.min.Pointer++;
                        }

                        if (responses.min.NumProcessed>0)
                        {
                            responses.min.Pointer = responses.min.NumProcessed;
                        }

                        resultByte = new byte[responses.min.BytesPerEntry]; //512 entries/1028 bytes.. resultByte needs to be size of BytesPerEntry
                        blockSize = 0;
                        Console.WriteLine("Reading Entry: {0}",responses.min.Pointer);
                        // The pointer is used as is, so it must stay inside the Data array; an
                        // out-of-range value throws and the connection is closed.
                        foreach (byte octetIn in responses.min.Data[responses.min.Pointer])
                        {
                            if (blockSize < resultByte.Length)
                            {
                                resultByte[blockSize] = octetIn;
                            }
                            blockSize++;
                        }
                        responses.min.Entries--; //decrement remaining entries to delivery
                        break;
                    case "hour":

                        // Same pointer rules as the min log, applied to the hour buffer.
                        if (responses.hour.NumProcessed == 0)
                        {
                            responses.hour.Pointer = 0;
                        }

                        if (responses.hour.NumProcessed == -1)
                        {
                            responses.hour.Pointer++;
                        }

                        if (responses.hour.NumProcessed > 0)
                        {
                            responses.hour.Pointer = responses.hour.NumProcessed;
                        }

                        resultByte = new byte[responses.hour.BytesPerEntry]; //512 entries/1028 bytes.. resultByte needs to be size of BytesPerEntry
                        blockSize = 0;
                        foreach (byte octetIn in responses.hour.Data[responses.hour.Pointer])
                        {
                            if (blockSize < resultByte.Length)
                            {
                                resultByte[blockSize] = octetIn;
                            }
                            blockSize++;
                        }
                        responses.hour.Entries--;
                        break;
                    case "day":
                        // Same pointer rules as the min log, applied to the day buffer.
                        if (responses.day.NumProcessed == 0)
                        {
                            responses.day.Pointer = 0;
                        }

                        if (responses.day.NumProcessed == -1)
                        {
                            responses.day.Pointer++;
                        }

                        if (responses.day.NumProcessed > 0)
                        {
                            responses.day.Pointer = responses.day.NumProcessed;
                        }

                        resultByte = new byte[responses.day.BytesPerEntry]; //512 entries/1028 bytes.. resultByte needs to be size of BytesPerEntry
                        blockSize = 0;
                        foreach (byte octetIn in responses.day.Data[responses.day.Pointer])
                        {
                            if (blockSize < resultByte.Length)
                            {
                                resultByte[blockSize] = octetIn;
                            }
                            blockSize++;
                        }
                        responses.day.Entries--;
                        break;
                    case "evt":
                        // Events are served last-loaded first: slot Entries-1 is read and then
                        // Entries drops, so the next call gets the file loaded before it. With
                        // Entries at 0 the index is -1, the call throws and StartListening closes
                        // the connection.
                        resultByte = new byte[responses.Events.BytesPerEntry]; //data size varies, load per BytesPerEntry
                        blockSize = 0;
                        foreach (byte octetIn in responses.Events.Data[(responses.Events.Entries - 1)])
                        {
                            if (blockSize < resultByte.Length)
                            {
                                resultByte[blockSize] = octetIn;
                            }
                            blockSize++;
                        }
                        responses.Events.Entries--;
                        break;
                    case "cfg":
                        // Config files are served last-loaded first, exactly as events are.
                        resultByte = new byte[responses.Config.BytesPerEntry]; //data size varies, load per BytesPerEntry
                        blockSize = 0;
                        foreach (byte octetIn in responses.Config.Data[(responses.Config.Entries - 1)])
                        {
                            if (blockSize < resultByte.Length)
                            {
                                resultByte[blockSize] = octetIn;
                            }
                            blockSize++;
                        }
                        responses.Config.Entries--;
                        break;
                    // An unrecognised flag value is normalised to "" so the check below reports
                    // ERR.
                    default:
                        CBMSocket.OpenLogFlag = "";
                        break;
                }

                // Null means no @openlog has succeeded yet, and "" means the last open failed;
                // either way the header still goes out with the one-byte payload.
                if (CBMSocket.OpenLogFlag == null || CBMSocket.OpenLogFlag == "")
                {
                    statusString_s = "ERR";
                }

                // The advertised size is the buffer length, that is BytesPerEntry, not the length
                // of the stored record.
                string blkSize_s = resultByte.Length.ToString();

                // Example: a res log loaded from 1500 rows gives "#getblk,9,OK,last,6000" plus CR
                // LF, followed by 6000 bytes.
                response_hdr = string.Format("{0},{1},{2},{3},{4},{5}{6}", funcString_s, txnum_s, statusString_s, remStatus_s, blkSize_s, term[0], term[1]);

                byte[] hdrBytes;
                hdrBytes = System.Text.Encoding.ASCII.GetBytes(response_hdr);
                
                // Header and payload share one buffer so that a single Send delivers both back to
                // back.
                response = new byte[hdrBytes.Length + resultByte.Length];

                System.Buffer.BlockCopy(hdrBytes, 0, response, 0, hdrBytes.Length);
                System.Buffer.BlockCopy(resultByte, 0, response, hdrBytes.Length , resultByte.Length);

                this.strASCIIRecd = request_s;
                ASCIIEncoding strdata = new ASCIIEncoding();
                this.strASCIISent = strdata.GetString(response);
                return response;
            }    
            else
            { //close operation
                // Any other first field, including an empty or unknown one, gets a close reply,
                // and a request without a second field throws instead. Only the result log's
                // NumProcessed is reset here; the other logs and OpenLogFlag keep their state.
                string responseString = string.Format("#close,{0},OK,,0,{1}{2}", requestArray[1], term[0],term[1]);
                responses.res.NumProcessed = 0;
                return System.Text.Encoding.ASCII.GetBytes(responseString);
            }
        }




        /// <summary>
        /// Swaps the two bytes of a ushort; BitConverter produces host order, so on a little-endian
        /// host the result is big-endian, e.g. 0x1234 becomes 12 34.
        /// </summary>
        private byte[] bswap(byte[] buff)
        {
            return new byte[] { buff[1], buff[0] };
        }

        /// <summary>
        /// Reverses all four bytes of a float, giving big-endian order on a little-endian host;
        /// this produces the same result as intswap.
        /// </summary>
        private byte[] wswap(byte[] buff)
        {
            return new byte[] { buff[3], buff[2], buff[1], buff[0] };
        }

        /// <summary>
        /// Reverses four bytes for UINT and INT32 values, giving big-endian order on a
        /// little-endian host.
        /// </summary>
        private byte[] intswap(byte[] buff)
        {
            return new byte[] { buff[3], buff[2], buff[1], buff[0] };
        }






        /// <summary>
        /// Reads a CSV in which each row is one data item: field 0 is its name, field 1 its type
        /// (USHORT, UINT, INT32 or FLOAT) and each later field is the value for one record. Row r,
        /// value column c lands in record slot 2400 - (c + Entries) at byte offset r * 4, so a
        /// record is a vector of 4-byte big-endian items in row order, and each new file fills
        /// slots below those already loaded.
        /// </summary>
        public void LoadResultLogFile(string fp, bool randomize)
        {
            string path = null;
            ushort counter = 0;
            ushort linecount = 0;
            // Starts at a value different from the first linecount so that the counter is reset on
            // the first field of row 0.
            ushort prevline = 100;
            byte[] resultByte = new byte[12000];
            string lastType = "";
            ushort ushortBits;
            UInt32 uint32Bits;
            float floatBin;
            int int32Bits;
            byte[] shortByte = new byte[4];
            byte[] checksum = new byte[4];
            string dataname = "";
            DateTime dt; 
            // Captured once, so all generated timestamps count back from the same instant.
            DateTime currTime = DateTime.Now;
            path = fp;

            try
            {
                if (path != null)
                {
                    Console.WriteLine("Loading ResultLog Files From: {0}", path);
                    // TextFieldParser splits on commas and handles quoted fields.
                    using (TextFieldParser parser = new TextFieldParser(path))
                    {
                        parser.TextFieldType = FieldType.Delimited;
                        parser.SetDelimiters(",");
                        while (!parser.EndOfData)
                        {
                            //Processing row
                            string[] fields = parser.ReadFields();
                            foreach (string field in fields)
                            {
                                //updates      
                                if (prevline != linecount)
                                {
                                    counter = 0;
                                    prevline = linecount;
                                }
                                //updates       

                                if (counter == 0)
                                {
                                    dataname = field;
                                }
                                if (counter == 1)
                                {
                                    lastType = field;

                                }
                                if (counter > 1)
                                {
                                    // The type name is matched case-insensitively here, while the
                                    // min, hour and day loaders compare it exactly; unknown types
                                    // write nothing and leave those 4 bytes as they were.
                                    switch (lastType.ToUpper())
                                    {
                                        case "USHORT":
                                            ushortBits = Convert.ToUInt16(field);
                                            // Clock rows ignore the CSV value and take their value
                                            // from a time stepped back 3 s per column: the first
                                            // value (counter 2) gets now - 3 s and the next gets
                                            // now - 6 s, so slot 2400 holds the newest time.
                                            dt = currTime.AddSeconds(-3 * (counter - 1));   //updates
                                            switch (dataname)
                                            {
                                                case "RTCYear":
                                                    ushortBits = Convert.ToUInt16(dt.Year);
                                                    break;
                                                case "RTCMonth":
                                                    ushortBits = Convert.ToUInt16(dt.Month);
                                                    break;
                                                case "RTCDate":
                                                    ushortBits = Convert.ToUInt16(dt.Day);
                                                    break;
                                                case "RTCHour":
                                                    ushortBits = Convert.ToUInt16(dt.Hour);
                                                    break;
                                                case "RTCMinute":
                                                    ushortBits = Convert.ToUInt16(dt.Minute);
                                                    break;
                                                case "RTCSecond":
                                                    ushortBits = Convert.ToUInt16(dt.Second);
                                                    break;
                                            }//updates


                                            // Converted in host order, then swapped to big-endian.
                                            shortByte = System.BitConverter.GetBytes(ushortBits);
                                            shortByte = bswap(shortByte);
                                            // Only the first two bytes of checksum are ever
                                            // written, so bytes 2 and 3 stay zero and a USHORT
                                            // fills its 4-byte slot as high byte, low byte, 0, 0.
                                            System.Buffer.BlockCopy(shortByte, 0, checksum, 0, 2);
                                            // Example with Entries 0: counter 2 writes slot 2400
                                            // and counter 5 writes slot 2397; row 3 writes at byte
                                            // offset 12.
                                            System.Buffer.BlockCopy(checksum, 0, responses.res.Data[2400-((counter - 2)+responses.res.Entries)], (linecount * 4), 4);
                                            break;
                                        case "UINT":
                                            uint32Bits = Convert.ToUInt32(field);
                                            shortByte = System.BitConverter.GetBytes(uint32Bits);
                                            shortByte = intswap(shortByte);
                                            System.Buffer.BlockCopy(shortByte, 0, responses.res.Data[2400 - ((counter - 2)+ responses.res.Entries)], (linecount * 4), 4);
                                            break;
                                        case "INT32":
                                            int32Bits = Convert.ToInt32(field);
                                            shortByte = System.BitConverter.GetBytes(int32Bits);
                                            shortByte = intswap(shortByte);
                                            System.Buffer.BlockCopy(shortByte, 0, responses.res.Data[2400 - ((counter - 2)+responses.res.Entries)], (linecount * 4), 4);
                                            break;
                                        case "FLOAT":
                                            // Parsed using the current culture's number format, so
                                            // the decimal separator in the file must match it.
                                            floatBin = Convert.ToSingle(field);
                                            shortByte = System.BitConverter.GetBytes(floatBin);
                                            shortByte = wswap(shortByte);
                                            System.Buffer.BlockCopy(shortByte, 0, responses.res.Data[2400-((counter - 2)+responses.res.Entries)], (linecount * 4), 4);
                                            break;
                                    }



                                 }
                                counter++;

                            }
                            linecount++;
                        }

                        // After the loop counter holds the field count of the last row only, so
                        // every row is expected to have the same length; "Flow,FLOAT,1,2,3" gives
                        // counter 5 and adds 3 entries. An empty file leaves counter 0, which
                        // subtracts 2.
                        responses.res.Entries += (counter - 2); //counter = number of IDs processed, but last 2 are Type and Time, so omit them
                        // Overwritten rather than accumulated, so the row count of the latest file
                        // sets the record size for every record in the result log.
                        responses.res.BytesPerEntry = linecount * 4;
                        Console.WriteLine("Rows: {0} Files Generated: {1}", linecount, responses.res.Entries);
                    }
                }

            }
            catch (Exception ex)
            {
                // A parse or index error stops loading here; values already copied stay in the
                // buffers, but Entries and BytesPerEntry are not updated.
                Console.WriteLine(ex.ToString());
            }
        } //function ResultLog

        /// <summary>
        /// Uses the same CSV layout as LoadResultLogFile, but records are stored upward at slot c +
        /// Entries with values starting at byte 256 + r * 4. After loading, the first bytes of
        /// every record are filled with a text header that holds a timestamp.
        /// </summary>
        public void LoadMinLogFile(string fp, bool randomize)
        {
            string path = null;
            ushort counter = 0;
            ushort linecount = 0;
            ushort prevline = 100;
            byte[] resultByte = new byte[10000];
            string lastType = "";
            ushort ushortBits;
            UInt32 uint32Bits;
            float floatBin;
            int int32Bits;
            byte[] shortByte = new byte[4];
            byte[] checksum = new byte[4];
            byte[] desc = new byte[256];
            string dataname = "";
            path = fp;

            try
            {
                if (path != null)
                {
                    Console.WriteLine("Loading StatLog Files From: {0}", path);
                    using (TextFieldParser parser = new TextFieldParser(path))
                    {
                        parser.TextFieldType = FieldType.Delimited;
                        parser.SetDelimiters(",");
                        while (!parser.EndOfData)
                        {
                            //Processing row
                            string[] fields = parser.ReadFields();
                            foreach (string field in fields)
                            {

                                //updates      
                                if (prevline != linecount)
                                {
                                    counter = 0;
                                    prevline = linecount;
                                }
                                //updates       

                                if (counter == 0)
                                {
                                    dataname = field;
                                }
                                if (counter == 1)
                                {
                                    lastType = field;
                                  

                                }
                                if (counter > 1)
                                {
                                   
                                    // Exact, case-sensitive match; a lower-case type name writes
                                    // nothing for that row.
                                    switch (lastType)
                                    {
                                        case "USHORT":
                                            ushortBits = Convert.ToUInt16(field);
                                            shortByte = bswap(System.BitConverter.GetBytes(ushortBits));
                                            System.Buffer.BlockCopy(shortByte, 0, checksum, 0, 2);
                                            // Example with Entries 0: row 2, counter 3 writes slot
                                            // 1 at offset 264.
                                            System.Buffer.BlockCopy(checksum, 0, responses.min.Data[((counter - 2)+responses.min.Entries)], (linecount * 4)+256, 4);
                                            break;
                                        case "UINT":
                                            uint32Bits = Convert.ToUInt32(field);
                                            shortByte = intswap(System.BitConverter.GetBytes(uint32Bits));
                                            System.Buffer.BlockCopy(shortByte, 0, responses.min.Data[((counter - 2)+responses.min.Entries)], (linecount * 4) + 256, 4);
                                            break;
                                        case "INT32":
                                            int32Bits = Convert.ToInt32(field);
                                            shortByte = intswap(System.BitConverter.GetBytes(int32Bits));
                                            System.Buffer.BlockCopy(shortByte, 0, responses.min.Data[((counter - 2)+responses.min.Entries)], (linecount * 4) + 256, 4);
                                            break;
                                        case "FLOAT":
                                            floatBin = Convert.ToSingle(field);
                                            shortByte = wswap(System.BitConverter.GetBytes(floatBin));
                                            System.Buffer.BlockCopy(shortByte, 0, responses.min.Data[((counter - 2)+responses.min.Entries)], (linecount * 4) + 256, 4);
                                            break;
                                    }

                                }
                                counter++;

                            }
                            linecount++;
                        }



                        //statLog - since it has metadata..
                        responses.min.Entries += (counter - 2);
                        // Includes the 256-byte header area; 20 rows give 336 bytes per record.
                        responses.min.BytesPerEntry = linecount * 4 + 256;
                        DateTime dt = DateTime.Now;
                        // Headers are rewritten for every record from slot 0 to Entries-1,
                        // including records from earlier loads; slot x is stamped x minutes before
                        // now, so slot 0 is the newest.
                        for (int x = 0; x <= responses.min.Entries-1; x++)  //updates
                        {

                            DateTime dt2 = dt.AddMinutes(-x);
                            // The month abbreviation in this pattern follows the current culture.
                            string timeString = dt2.ToString("MMM dd yyyy HH:mm:ss");
                            // Only the timestamp placeholder is filled in; the rest of the
                            // template is copied unchanged.
                            string desc_s = String.Format("// {0} ..// Apr 11 2016, 16:44:24 ..// Sample Size: 52 ..ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ", timeString);
                            desc = System.Text.Encoding.ASCII.GetBytes(desc_s);
                            // Copies the encoded header's own length, not 256, so the template
                            // must fit inside the 256-byte area to leave the first value at offset
                            // 256 untouched.
                            System.Buffer.BlockCopy(desc, 0, responses.min.Data[x], 0, desc.Length);
                        }
                        //statLog - since it has metadata..end

                        Console.WriteLine("Rows: {0} Files Generated: {1}", linecount, responses.min.Entries);
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        } //function MinLog
        /// <summary>
        /// Same layout and header handling as LoadMinLogFile, with headers stepped back one hour
        /// per slot. When randomize is true, FLOAT values of items whose names contain Flow, Temp
        /// or Press are scaled by a random factor in [0, 1).
        /// </summary>
        public void LoadHourLogFile(string fp, bool randomize)
        {
            string path = null;
            ushort counter = 0;
            ushort linecount = 0;
            ushort prevline = 100;
            byte[] resultByte = new byte[10000];
            string lastType = "";
            ushort ushortBits;
            UInt32 uint32Bits;
            float floatBin;
            int int32Bits;
            byte[] shortByte = new byte[4];
            byte[] checksum = new byte[4];
            byte[] desc = new byte[256];
            string dataname = "";


            path = fp;

            try
            {
                if (path != null)
                {
                    Console.WriteLine("Loading StatLog Files From: {0}", path);
                    using (TextFieldParser parser = new TextFieldParser(path))
                    {
                        parser.TextFieldType = FieldType.Delimited;
                        parser.SetDelimiters(",");
                        while (!parser.EndOfData)
                        {
                            //Processing row
                            string[] fields = parser.ReadFields();
                            foreach (string field in fields)
                            {

                                //updates      
                                if (prevline != linecount)
                                {
                                    counter = 0;
                                    prevline = linecount;
                                }
                                //updates       


                                if (counter == 0)
                                {
                                    dataname = field;
                                }
                                if (counter == 1)
                                {
                                    lastType = field;
                                   

                                }
                                if (counter > 1)
                                {
                                    
                                    switch (lastType)
                                    {
                                        case "USHORT":
                                            ushortBits = Convert.ToUInt16(field);
                                            shortByte = bswap(System.BitConverter.GetBytes(ushortBits));
                                            System.Buffer.BlockCopy(shortByte, 0, checksum, 0, 2);
                                            System.Buffer.BlockCopy(checksum, 0, responses.hour.Data[((counter - 2)+responses.hour.Entries)], (linecount * 4) + 256, 4);
                                            break;
                                        case "UINT":
                                            uint32Bits = Convert.ToUInt32(field);
                                            shortByte = intswap(System.BitConverter.GetBytes(uint32Bits));
                                            System.Buffer.BlockCopy(shortByte, 0, responses.hour.Data[((counter - 2)+responses.hour.Entries)], (linecount * 4) + 256, 4);
                                            break;
                                        case "INT32":
                                            int32Bits = Convert.ToInt32(field);
                                            shortByte = intswap(System.BitConverter.GetBytes(int32Bits));
                                            System.Buffer.BlockCopy(shortByte, 0, responses.hour.Data[((counter - 2)+responses.hour.Entries)], (linecount * 4) + 256, 4);
                                            break;
                                        case "FLOAT":
                                            floatBin = Convert.ToSingle(field);
                                            // Example: with a draw of 0.37 a value of 50.0 is
                                            // stored as 18.5; other types and other names are
                                            // never changed.
                                            if (((dataname.Contains("Flow") | (dataname.Contains("Temp") | (dataname.Contains("Press")))))&randomize)    
                                            {
                                                System.Random gen = perturbGen;

                                                double pert = gen.NextDouble();
                                                floatBin = Convert.ToSingle(field) * (float)pert;
                                            }


                                            shortByte = wswap(System.BitConverter.GetBytes(floatBin));
                                            System.Buffer.BlockCopy(shortByte, 0, responses.hour.Data[((counter - 2)+responses.hour.Entries)], (linecount * 4)+256, 4);
                                            break;
                                    }

                                }
                                counter++;

                            }
                            linecount++;
                        }


                        
                        //statLog - since it has metadata..
                        responses.hour.Entries += (counter - 2);
                        responses.hour.BytesPerEntry = linecount*4 + 256;
                        DateTime dt = DateTime.Now;
                        for (int x = 0; x <= responses.hour.Entries-1; x++) //updates
                        {

                            // Slot x is stamped x hours before now.
                            DateTime dt2 = dt.AddHours(-x);
                            string timeString = dt2.ToString("MMM dd yyyy HH:mm:ss");
                            string desc_s = String.Format("// {0} ..// Apr 11 2016, 16:44:24 ..// Sample Size: 52 ..ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ", timeString);
                            desc = System.Text.Encoding.ASCII.GetBytes(desc_s);
                            System.Buffer.BlockCopy(desc, 0, responses.hour.Data[x], 0, desc.Length);
                        }
                        //statLog - since it has metadata..end


                        Console.WriteLine("Rows: {0} Files Generated: {1}", linecount, responses.hour.Entries);
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        } //functio HourLog
        /// <summary>
        /// Same layout and header handling as LoadMinLogFile, with headers stepped back one day per
        /// slot; randomisation here matches any name containing Pres, which also covers Press.
        /// </summary>
        public void LoadDayLogFile(string fp, bool randomize)
        {
            string path = null;
            ushort counter = 0;
            ushort linecount = 0;
            ushort prevline = 100;
            byte[] resultByte = new byte[10000];
            string lastType = "";
            ushort ushortBits;
            UInt32 uint32Bits;
            float floatBin;
            int int32Bits;
            byte[] shortByte = new byte[4];
            byte[] checksum = new byte[4];
            byte[] desc = new byte[256];
            string dataname = "";

            path = fp;

            try
            {
                if (path != null)
                {
                    Console.WriteLine("Loading StatLog Files From: {0}", path);
                    using (TextFieldParser parser = new TextFieldParser(path))
                    {
                        parser.TextFieldType = FieldType.Delimited;
                        parser.SetDelimiters(",");
                        while (!parser.EndOfData)
                        {
                            //Processing row
                            string[] fields = parser.ReadFields();
                            foreach (string field in fields)
                        {

                        //updates      
                        if (prevline != linecount)
                            {
                                counter = 0;
                                prevline = linecount;
                            }
                        //updates       


                        if (counter == 0)
                            {
                                dataname = field;
                            }
                        if (counter == 1)
                            {
                                lastType = field;
                      

                            }
                        if (counter > 1)
                        {

                                switch (lastType)
                                {
                                    case "USHORT":
                                        ushortBits = Convert.ToUInt16(field);
                                        shortByte = bswap(System.BitConverter.GetBytes(ushortBits));
                                        System.Buffer.BlockCopy(shortByte, 0, checksum, 0, 2);
                                        System.Buffer.BlockCopy(checksum, 0, responses.day.Data[((counter - 2)+responses.day.Entries)], (linecount * 4) + 256, 4);
                                        break;
                                    case "UINT":
                                        uint32Bits = Convert.ToUInt32(field);
                                        shortByte = intswap(System.BitConverter.GetBytes(uint32Bits));
                                        System.Buffer.BlockCopy(shortByte, 0, responses.day.Data[((counter - 2)+responses.day.Entries)], (linecount * 4) + 256, 4);
                                        break;
                                    case "INT32":
                                        int32Bits = Convert.ToInt32(field);
                                        shortByte = intswap(System.BitConverter.GetBytes(int32Bits));
                                        System.Buffer.BlockCopy(shortByte, 0, responses.day.Data[((counter - 2)+responses.day.Entries)], (linecount * 4) + 256, 4);
                                        break;
                                    case "FLOAT":
                                        floatBin = Convert.ToSingle(field);
                                        // When randomize is true, Flow, Temp and Pres values are
                                        // scaled by a factor drawn from the shared generator.
                                        if (((dataname.Contains("Flow") | (dataname.Contains("Temp") | (dataname.Contains("Pres")))))&randomize)
                                        {
                                            System.Random gen = perturbGen;
                                            double pert = gen.NextDouble();
                                            floatBin = Convert.ToSingle(field) * (float)pert;
                                        }
                                    shortByte = wswap(System.BitConverter.GetBytes(floatBin));
                                        System.Buffer.BlockCopy(shortByte, 0, responses.day.Data[((counter - 2)+responses.day.Entries)], (linecount * 4) + 256, 4);
                                        break;
                                }

                            }
                        counter++;

                        }
                    linecount++;
                    }



                    //statLog - since it has metadata..
                    responses.day.Entries += (counter - 2);
                    responses.day.BytesPerEntry = linecount*4 + 256;
                    DateTime dt = DateTime.Now;
                    for (int x = 0; x <= responses.day.Entries -1; x++) //updates
                    {

                        // Slot x is stamped x days before now.
                        DateTime dt2 = dt.AddDays(-x);
                        string timeString = dt2.ToString("MMM dd yyyy HH:mm:ss");
                        string desc_s = String.Format("// {0} ..// Apr 11 2016, 16:44:24 ..// Sample Size: 52 ..ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ", timeString);
                        desc = System.Text.Encoding.ASCII.GetBytes(desc_s);
                        System.Buffer.BlockCopy(desc, 0, responses.day.Data[x], 0, desc.Length);
                    }
                    //statLog - since it has metadata..end

                    Console.WriteLine("Rows: {0} Files Generated: {1}", linecount, responses.day.Entries);
                    
                    }
                    }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        } //function DayLog



        public void LoadEventLogFile(string fp)
        {
            ushort linecount = 0;
            string path = null;
            path = fp;

            try
            {
                if (path != null)
                {

                    Console.WriteLine("Loading EventLog Files From: {0}", path);

                    // ReadAllBytes throws on a missing or unreadable file before Entries changes,
                    // so a failed load adds nothing.
                    byte[] hexBytes = File.ReadAllBytes(path);
                    // Incremented first, so the first file goes to slot 0 and the second to slot
                    // 1.
                    responses.Events.Entries++;
                    responses.Events.BytesPerEntry = hexBytes.Length; 
             
                    responses.Events.Data[responses.Events.Entries-1] = hexBytes;

                  Console.WriteLine("Event Log Generated: {0} Lines, {1} Total Bytes", linecount, responses.Events.BytesPerEntry);
    
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        public void LoadConfigLogFile( string fp)
        {
            ushort linecount = 0;
            string path = null;
            path = fp;

            try
            {
                if (path != null)
                {

                    Console.WriteLine("Loading EventLog Files From: {0}", path);

                    // A failure to read leaves Entries unchanged because the increment comes after
                    // the read.
                    byte[] hexBytes = File.ReadAllBytes(path);
                    responses.Config.Entries++;
                    responses.Config.BytesPerEntry = hexBytes.Length;

                    responses.Config.Data[responses.Config.Entries-1] = hexBytes;

                    Console.WriteLine("1 Config Log Generated, {1} Total Bytes", linecount, responses.Config.BytesPerEntry);

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        /// <summary>
        /// Appends one entry to a fixed log file, opening and closing the file on every call.
        /// </summary>
        public void AppendWriteLog(string s)
        {
            string fp = @"C:\rawsockets_log.csv";
            try
            {
                if (fp !=null)
                {
                    StreamWriter sw = File.AppendText(fp);
                    // The line break is written before the text, so each entry starts on a new
                    // line and a new file begins with an empty line.
                    sw.WriteLine();
                    sw.Write("{0}", s);
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                // Failures such as a missing write permission are printed and the entry is lost.
                Console.WriteLine("WriteLog Exception: {0}",ex.ToString());
            }

        }



    } //class cbmsocket
}
