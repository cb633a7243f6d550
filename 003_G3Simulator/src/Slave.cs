using System;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace G3Simulator
{
    public class Slave
    {
        public bool StopListener
        {
            get => stopListener;
            set => stopListener = value;
        }

        public bool BytesSwap
        {
            get => bytesSwap;
            set => bytesSwap = value;
        }

        public bool WordSwap
        {
            get => wordSwap;
            set => wordSwap = value;
        }

        public bool UpdateHRFromArray
        {
            get => updateHRFromArray;
            set => updateHRFromArray = value;
        }

        public bool LogValues
        {
            get => logValues;
            set => logValues = value;
        }

        public bool LogWrites
        {
            get => logWrites;
            set => logWrites = value;
        }

        public string LogWritePath
        {
            get => logWritePath;
            set => logWritePath = value;
        }

        public ushort UpdateElement
        {
            get => updateElement;
            set => updateElement = value;
        }

        public int BytesRecd;
        public int BytesSent;
        public int TotalBytesRecd;
        public int TotalBytesSent;
        public ushort[] HR = new ushort[65536];
        public ushort[] IR = new ushort[65536];
        public byte[] WireDataIn;
        public byte[] WireDataOut;  //a byte array to view the bytes on the wire in debug
        public string Status;
        public string LastWriteInfo;
        public bool WriteZeroTo65113;
        public ushort mb_delay;

        bool stopListener;
        bool bytesSwap;
        bool wordSwap;
        bool updateHRFromArray;
        bool logValues;
        bool logWrites;
        string logWritePath;
        ushort updateElement;

        public Slave()   //constructor
        {
            BytesSwap = false;
            WordSwap = false;
            StopListener = false;
            LogValues = false;
            LogWrites = false;

            for (int i = 0; i < 65536; i++)
            {
                HR[i] = 0;
                IR[i] = 0;
            }

            WireDataIn = new byte[1];
            WireDataOut = new byte[1];
            Status = "INITIALIZED";
        }

        public void StartListening(string ipaddr, ushort portnum)
        {
            IPAddress ipAddress = IPAddress.Parse(ipaddr);    //"127.0.0.1"
            IPEndPoint localEndPoint = new IPEndPoint(ipAddress, portnum);   //502

            // Create a TCP/IP socket.  
            Socket listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Bind the socket to the local endpoint and listen for incoming connections.  
            byte[] bytes = new byte[4096];
            try
            {
                listener.Bind(localEndPoint);

                int packets = 0;
                int numcalls = 0;

                while (!StopListener)
                {
                    listener.Listen(100);
                    numcalls++;
                    Console.WriteLine("Listening for Connection @ {1}:{2} Calls: {0}", numcalls, ipaddr, portnum);
                    Status = "LISTENING";

                    Socket handler = listener.Accept();
                    int bytesReceived = 0;
                    bool handlerClosed = false;
                    byte[] pending = new byte[0];
                    try
                    {
                        bytesReceived = handler.Receive(bytes);    //blocking function
                        while (bytesReceived > 0 & !StopListener)
                        {
                            byte[] joined = new byte[pending.Length + bytesReceived];
                            Array.Copy(pending, joined, pending.Length);
                            Array.Copy(bytes, 0, joined, pending.Length, bytesReceived);
                            pending = joined;
                            int frameLen;
                            while (pending.Length >= 6 && pending.Length >= (frameLen = 6 + ((pending[4] << 8) | pending[5])))
                            {
                            packets++;
                            byte[] data = new byte[frameLen];
                            for (int i = 0; i < frameLen; i++)
                            {
                                data[i] = pending[i];   //build a data array from the buffered bytes of one frame
                            }

                            WireDataIn = data;
                            TotalBytesRecd += data.Length;
                            Byte[] response = ProcessRequest(data);
                            System.Threading.Thread.Sleep((int)mb_delay);
                            handler.Send(response);
                            WireDataOut = response;
                            TotalBytesSent += response.Length;
                            byte[] rest = new byte[pending.Length - frameLen];
                            Array.Copy(pending, frameLen, rest, 0, rest.Length);
                            pending = rest;
                            }
                            bytesReceived = handler.Receive(bytes);
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        try
                        {
                            handler.Shutdown(SocketShutdown.Both);
                        }
                        catch (SocketException)
                        {
                        }
                        handler.Close();
                        handlerClosed = true;
                    }
                    if (!handlerClosed)
                    {
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                    }
                }
                try
                {
                    listener.Shutdown(SocketShutdown.Both);
                }
                catch (SocketException)
                {
                }
                listener.Close();
                listener.Dispose();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                Status = "ERROR";
                listener.Close();
            }
        } //end of StartListening

        private Byte[] ProcessRequest(Byte[] request)
        {
            //if we're emulating G3, write 0 to 65113 each time to keep bld from killing it or while
            //waiting for a response that never comes does emg buzzer
            if (WriteZeroTo65113)
            {
                HR[65113] = 0;
            }

            BytesRecd = request.Length;
            int start_reg;
            int num_regs;
            Byte[] Response = new Byte[1024];

            //pickup the incoming bytes
            byte[] trid = new byte[2];
            byte[] procid = new byte[2];
            byte[] len = new byte[2];
            byte[] sid = new byte[1];
            byte[] func = new byte[1];
            byte[] b4start = new byte[2];
            byte[] b4numregs = new byte[2];
            byte[] reglen = new byte[2];
            byte[] pdu = new byte[256];
            byte[] b4respdata = new byte[2];
            byte[] ResponseData = new byte[256];
            int ResponseLength = 0;
            byte[] reslen = new byte[2];
            int ReplyMessageLength = 9;
            byte[] ReplyMessageLen = new byte[2];
            byte[] valbytes = new byte[2];
            bool CheckDataSanity = false;

            trid[0] = request[0];
            trid[1] = request[1];
            procid[0] = request[2];
            procid[1] = request[3];
            len[0] = request[4];
            len[1] = request[5];

            //these don't need byte order swap...
            sid[0] = request[6];
            func[0] = request[7];
            b4start[0] = request[8];
            b4start[1] = request[9];
            b4numregs[1] = request[10];
            b4numregs[0] = request[11];

            num_regs = BitConverter.ToUInt16(b4numregs, 0);
            reglen = BitConverter.GetBytes(num_regs * 2);

            if (func[0] != 6 & !CheckDataSanity)
            {
                ResponseLength = num_regs * 2 + 3;
                ResponseData = BitConverter.GetBytes(ResponseLength);
            }

            ReplyMessageLength = num_regs * 2 + 8;
            Response = new byte[ReplyMessageLength + 1];

            //finish building response starting with message header data
            //put the request trid in the response...
            Response[0] = trid[0];
            Response[1] = trid[1];
            Response[2] = procid[0];
            Response[3] = procid[1];
            Response[4] = ResponseData[1];     //little endian so reverse the byte order
            Response[5] = ResponseData[0];     //little endian so reverse the byte order

            //these don't need byte order swap...
            Response[6] = sid[0];      
            Response[7] = func[0];
            Response[8] = reglen[0];

            //data contained in request starting with reg addr to be used to do the setting
            start_reg = BytesToWord(b4start);  
            switch (func[0])
            {
                case 3:  //fnc3 - HR
                    for (int i = 0; i < num_regs; i++)
                    {
                        b4respdata = BitConverter.GetBytes(HR[start_reg + i]);  //b4respdata needs to be swapped HL not LH
                        Response[i * 2 + 9] = b4respdata[1];
                        Response[i * 2 + 10] = b4respdata[0];
                    }
                    break;
                case 4:  //fnc4 - IR
                    for (int i = 0; i < num_regs; i++)
                    {
                        b4respdata = BitConverter.GetBytes(IR[start_reg + i]);  //b4respdata needs to be swapped HL not LH
                        Response[i * 2 + 9] = b4respdata[1];
                        Response[i * 2 + 10] = b4respdata[0];
                    }
                    break;
                case 6:  //fnc6 - write a single HR
                    ushort ucurrentvalue;
                    UInt16 uelement;
                    UInt16 uregtype = 4;  //HR
                    uelement = BitConverter.ToUInt16(b4start, 0);  //swapped
                    ucurrentvalue = BitConverter.ToUInt16(b4numregs, 0);  //NOT swapped
                    Write(uregtype, uelement, ucurrentvalue);
                    UpdateHRFromArray = true;
                    UpdateElement = uelement;

                    if (LogWrites)
                    {
                        AppendWriteLog(uelement, ucurrentvalue);
                    }
                    LastWriteInfo = string.Format("FNC6 HR: {0}, Value: {1}", uelement, ucurrentvalue);
                    Console.WriteLine(LastWriteInfo);

                    return request;  //this is the ack
                case 16:  //write multiple registers
                    Response = new byte[12];
                    ResponseData = BitConverter.GetBytes(6);
                    Response[0] = trid[0];
                    Response[1] = trid[1];
                    Response[2] = procid[0];
                    Response[3] = procid[1];
                    Response[4] = ResponseData[1];     //little endian so reverse the byte order
                    Response[5] = ResponseData[0];     //little endian so reverse the byte order

                    //these don't need byte order swap...
                    Response[6] = sid[0];
                    Response[7] = func[0];
                    Response[8] = request[8];
                    Response[9] = request[9];
                    Response[10] = request[10];
                    Response[11] = request[11];

                    ushort currentstartreg = ByteSwap(BitConverter.ToUInt16(request, 8));
                    Console.WriteLine("Starting HR: {0}", currentstartreg);

                    ushort NumRegsToWrite = ByteSwap(BitConverter.ToUInt16(request, 10));
                    Console.WriteLine("FNC16 NumRegsToWrite: {0}", NumRegsToWrite);
                    ushort dataval;
                    for (int i = 0; i < NumRegsToWrite; i++)
                    {
                        if ((i * 2 + 13) < request.Length)
                        {
                            dataval = ByteSwap(BitConverter.ToUInt16(request, (i * 2 + 13)));
                            ushort regtype = 4;
                            if (i > 0) currentstartreg++;
                            Write(regtype, currentstartreg, dataval);
                            if (LogWrites)
                            {
                                AppendWriteLog(currentstartreg, dataval);
                            }
                            LastWriteInfo = string.Format("FNC16 Write Value {0} to HR {1}", dataval, currentstartreg);
                            Console.WriteLine(LastWriteInfo);
                            UpdateHRFromArray = true;
                            UpdateElement = currentstartreg;
                        }
                    }

                    Console.WriteLine("FNC16 Request Bytes: {0}", BitConverter.ToString(request));
                    Console.WriteLine("FNC16 Response Bytes: {0}", BitConverter.ToString(Response));
                    return Response;  //this is the response
                case 5:  //fnc5 - write coils  - dunno if we'll ever need this
                    return request;  //echo is the normal reply
                default:  //unsupported function code - exception reply
                    Response = new byte[9];
                    Response[0] = trid[0];
                    Response[1] = trid[1];
                    Response[2] = procid[0];
                    Response[3] = procid[1];
                    Response[4] = 0;
                    Response[5] = 3;
                    Response[6] = sid[0];
                    Response[7] = (byte)(func[0] | 0x80);
                    Response[8] = 1;  //illegal function
                    return Response;
            }

            return Response;
        } //end of ProcessRequest

        /// <summary>
        /// write to registers with a float
        /// </summary>
        /// <param name="RegType"> 3=InputRegister; 4=HoldingRegister</param>
        /// <param name="element"> register element to write the value to</param>
        /// <param name="currentvalue"> float value to write</param>
        public void Write(ushort RegType, ushort element, float currentvalue)
        {
            ushort[] currentvaluebytes = new UInt16[2];

            switch (RegType)
            {
                case 3:  //inputregister
                    currentvaluebytes = FloatToWord(currentvalue, BytesSwap, WordSwap);
                    IR[element] = currentvaluebytes[0];
                    IR[(element + 1)] = currentvaluebytes[1];
                    break;
                case 4:  //holdingregister
                    currentvaluebytes = FloatToWord(currentvalue, BytesSwap, WordSwap);
                    HR[element] = currentvaluebytes[0];
                    HR[(element + 1)] = currentvaluebytes[1];
                    break;
            }
        }  //end of Write

        /// <summary>
        /// write to registers with an uint value
        /// </summary>
        /// <param name="RegType"> 3=InputRegister; 4=HoldingRegister</param>
        /// <param name="element"> register element to write the value to</param>
        /// <param name="currentvalue"> uint value to write</param>
        public void Write(ushort RegType, ushort element, uint currentvalue)
        {
            ushort[] currentvaluebytes = new UInt16[2];

            switch (RegType)
            {
                case 3:  //inputregister
                    currentvaluebytes = Int32ToWord(currentvalue, BytesSwap, WordSwap);
                    IR[element] = currentvaluebytes[0];
                    IR[(element + 1)] = currentvaluebytes[1];
                    break;
                case 4:  //holdingregister
                    currentvaluebytes = Int32ToWord(currentvalue, BytesSwap, WordSwap);
                    HR[element] = currentvaluebytes[0];
                    HR[(element + 1)] = currentvaluebytes[1];
                    break;
            }
        }  //end of Write

        /// <summary>
        /// write to registers with an ushort value
        /// </summary>
        /// <param name="RegType"> 3=InputRegister; 4=HoldingRegister</param>
        /// <param name="element"> register element to write the value to</param>
        /// <param name="currentvalue"> ushort value to write</param>
        public void Write(ushort RegType, ushort element, ushort currentvalue)
        {
            switch (RegType)
            {
                case 3:  //inputregister
                    IR[element] = currentvalue;
                    break;
                case 4:  //holdingregister
                    HR[element] = currentvalue;
                    break;
            }
        }  //end of Write

        private ushort BytesToWord(byte[] b)
        {
            byte bswap = b[1];

            b[1] = b[0];
            b[0] = bswap;
            return (BitConverter.ToUInt16(b, 0));
        }

        private UInt16[] FloatToWord(float val, bool byteswap, bool wordswap)
        {
            //We need to convert this float to bytes and then group those into 2 16 bits words
            //IMPORTANT: BitConvertor first producesbytes in Intel CPU format which puts least
            //significant byte (LSB) before the MSB, while in a PLC the CPU reads the first byte as
            //MSB, and LSB last so we need to swap them.  Also, notice that we're getting 4 bytes
            //back but all we want is to take 2 16-bit words [2 x 2 bytes] out of that

            UInt16[] uintarray = new UInt16[2];

            Byte[] initial4bytes = BitConverter.GetBytes(val);

            //S7 only:
            //take this float word (the float has already been converted to a word which is ½ the numregs to read) and turn it into LS/MS order
            uintarray[0] = BitConverter.ToUInt16(initial4bytes, 2);
            uintarray[1] = BitConverter.ToUInt16(initial4bytes, 0);
            return uintarray;
        }

        private UInt16[] Int32ToWord(uint val, bool byteswap, bool wordswap)
        {
            Byte[] swapped4bytes = new Byte[4];
            //We need to convert this value to bytes and then group those into 2 16 bits words
            //IMPORTANT: BitConvertor first producesbytes in Intel CPU format which puts least
            //significant byte (LSB) before the MSB, while in a PLC the CPU reads the first byte as
            //MSB, and LSB last so we need to swap them.  Also, notice that we're getting 4 bytes
            //back but all we want is to take 2 16-bit words [2 x 2 bytes] out of that

            UInt16[] uintarray = new UInt16[2];

            Byte[] initial4bytes = BitConverter.GetBytes(val);

            //S7 only:  take this word and turn it into LS/MS order
            swapped4bytes[0] = initial4bytes[2];
            swapped4bytes[1] = initial4bytes[3];
            swapped4bytes[2] = initial4bytes[0];
            swapped4bytes[3] = initial4bytes[1];

            uintarray[0] = BitConverter.ToUInt16(swapped4bytes, 0);
            uintarray[1] = BitConverter.ToUInt16(swapped4bytes, 2);
            return uintarray;
        }


        ushort ByteSwap(ushort word)
        {
            byte[] bytes = new byte[2];
            bytes = BitConverter.GetBytes(word);

            byte b = bytes[0];
            bytes[0] = bytes[1];
            bytes[1] = b;

            return BitConverter.ToUInt16(bytes, 0);
        }

        public void AppendWriteLog(ushort element, ushort value)
        {
            string fullpath = LogWritePath;
            try
            {
                if (fullpath != null)  //we are ok to log
                {
                    using (StreamWriter outputFile = File.AppendText(fullpath))
                    {
                        outputFile.WriteLine();
                        outputFile.Write("{0},HR{1},{2}", DateTime.Now, element, value);
                        outputFile.Flush();
                        outputFile.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("WriteLog Exception: {0}", ex.ToString());
            }
        }

        public delegate void DataReceived(object sender, EventArgs e);
    } //end of Slave class
}
