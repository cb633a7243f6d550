/*
 * Sends text commands to a device over a serial port and parses its framed replies. Open stores
 * the connection string and issues a Modbus register write through it; SetSerialParams later reads
 * the same string as comma-separated serial settings. SendAndReceive builds an "@" frame with a
 * rolling sequence number and hands it to SerialSendReceive, which opens a fresh port for each
 * exchange and reads the text line, any declared binary payload and a two-byte CRC. SendAndReceive
 * then checks the CRC, field count, "#" prefix, echoed command and sequence number before
 * returning a HybridResponse.
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.IO.Ports;
using ModbusLibrary;

namespace GarlaTec
{
    public class G3ConnectorSerial
    {
        /// <summary>
        /// Set by Open and parsed by SetSerialParams as "baud,databits,parity,stopbits,portname";
        /// Open and SwitchToASCII also pass it to the Modbus Master as the host.
        /// </summary>
        public string MyConnectionString;

        /// <summary>
        /// Static, so one counter is shared by every instance; SendAndReceive advances it before
        /// each frame.
        /// </summary>
        private static int seq_num;
        byte[] buffer = new byte[4096];

        ModbusLibrary.Master modclient = new ModbusLibrary.Master();

        public G3ConnectorSerial()
        {
            Timeout = 5000;
            // Constructing any instance resets the shared counter for all instances.
            seq_num = 0;
        }

        public bool Open(string Connection_string)
        {
            try
            {
                MyConnectionString = Connection_string;

                /* First try talking modbus to CBM to force it into Serial ASCII mode */
                /* Will throw an exception if the CBM is already in ASCII mode */
                byte[] regs;
                regs = new byte[2];
                byte[] data = new byte[2];
                data[0] = 0; data[1] = 1;

                // Writes the bytes {0, 1} to register 0xFEBC on unit 1 over port 502, then
                // disconnects. Only IOException is caught and turned into false; other exceptions
                // leave Open.
                modclient = new ModbusLibrary.Master(Connection_string, 502);
                modclient.WriteSingleRegister(1, 0xFEBC, data, ref regs);
                modclient.disconnect();
            }
            catch (IOException)
            {
                return false;
            }

            return true;
        }

        public void Close()
        {
        }

        public int Timeout
        {
            get;
            set;
        }

        public string LastError
        {
            get;
            set;
        }

        public G3Connector.HybridResponse SendAndReceive(string command, string p2, string p3, string p4, byte[] send_data)
        {
            /* Versions:
                * LG33,1,3,24,1428074309..,\n       Cmd,SN,p2,p3,p4
                * 
                * CMD = Command Identifier
                * p2 = Parameter 2
                * p3 = Parameter 3
                * p4 = Parameter 4
                * \n =  Terminator
                */
            G3Connector.HybridResponse retval = null;
            byte[] data = new byte[1024];

            retval = null;

            // Values run 1, 2, … 65000, and the call after 65000 sets the counter to 0.
            if (seq_num < 65000)
                seq_num++;
            else
                seq_num = 0;

            string seqnum_str = seq_num.ToString();

            // Example: command "getblk", seq 7, p2 and p3 null and p4 "0" give
            // "@getblk,7,,,0,\r\n", since string.Format renders null as empty. Any send_data bytes
            // follow the CR LF raw.
            string s = string.Format("@{0},{1},{2},{3},{4},\r\n", command, seqnum_str, p2, p3, p4);

            Console.WriteLine("SendAndReceive command string={0}", s);

            byte[] o = System.Text.Encoding.ASCII.GetBytes(s);
              

            MemoryStream ms = new MemoryStream();
            ms.Write(o, 0, o.Length);
            if (send_data != null)
            {
                ms.Write(send_data, 0, send_data.Length);
            }

            byte[] recv_buf = SerialSendReceive(ms.ToArray());

            ms.Flush();
            ms.Close();

            if (recv_buf == null || recv_buf.Length < 1)
            {
                this.LastError = string.Format("G3ConnectorSerial.SendAndReceive: No data received");
                Console.WriteLine("G3Connector Serial Recv_buf empty");
                return null;
            }

            /* Check calc CRC against what we received */
            ushort calc = Utils.fast_crc16_rev(recv_buf, recv_buf.Length - 2);
            ushort recv_buf_crc = BitConverter.ToUInt16(recv_buf, recv_buf.Length - 2);
            if (calc != recv_buf_crc)
            {
                this.LastError = string.Format("G3ConnectorSerial.SendAndReceive: CRC Error");
                Console.WriteLine("CRC Error");
                return null;
            }

            // Finds the first CR directly followed by LF. eol becomes the index just past the LF,
            // which is where any binary payload begins.
            int eol = -1;
            bool slash_rn = false;
            for (int i = 0; i < recv_buf.Length - 1; i++)
            {
                if (recv_buf[i] == 0x0d)
                    slash_rn = true;
                else if (recv_buf[i] == 0x0a && slash_rn)
                {
                    eol = i + 1;
                    break;
                }
                else
                    slash_rn = false;
            }
            
            if (eol == -1)
            {
                Console.WriteLine("ASCII Portion Not Found");
                this.LastError = string.Format("G3Connector.SendAndReceive: ASCII section end not found");
                return null;
            }

            String str = System.Text.Encoding.ASCII.GetString(recv_buf, 0, eol - 2);
            string[] strs = str.Split(',');

            // Six fields fit a reply of five values and a trailing comma, e.g.
            // "#getblk,7,OK,last,512,". Any other count is rejected, and every field is listed in
            // LastError.
            if (strs.Length != 6)
            {
                this.LastError = string.Format("G3Connector.SendAndReceive: expected 6 parameters, found {0}\r\n", strs.Length);
                Console.WriteLine("Parameter Mismatch");
                for (int i = 0; i < strs.Length; i++)
                {
                    this.LastError += string.Format("\tParm{0}={1}\r\n", i, strs[i]);
                    Console.WriteLine("\tParm{0}={1}\r\n", i, strs[i]);
                }
                return null;
            }

            if (strs[0].IndexOf("#") != 0)
            {
                Console.WriteLine("Missing Starting Delimiter");
                this.LastError = string.Format("G3Connector.SendAndReceive: missing start delimiter");
                return null;
            }

            retval = new G3Connector.HybridResponse();
            retval.command = strs[0];
            retval.p1 = strs[1];
            retval.p2 = strs[2];
            retval.p3 = strs[3];
            retval.p4 = strs[4];

            // Replace removes every "#", not just the leading one, before the comparison.
            if (retval.command.Replace("#", "") != command)
            {
                this.LastError = string.Format("G3Connector.SendAndReceive sent command {0} received {1}", command, retval.command);
                Console.WriteLine("Command Mismatch");
                return null;
            }
            // Compared as text, so the reply must echo the number exactly as sent, e.g. "7" and
            // not "07".
            if (retval.p1 != seqnum_str)
            {
                this.LastError = string.Format("G3Connector.SendAndReceive sent sequence number {0} received {1}", seqnum_str, retval.p1);
                Console.WriteLine("Sequence Number Mismatch");
                return null;
            }

            // Payload is everything after the CR LF up to, but not including, the two CRC bytes;
            // it is empty when the reply has no binary part.
            MemoryStream m = new MemoryStream();
            m.Write(recv_buf, eol, recv_buf.Length - eol - 2);
            retval.binary_data = m.ToArray();

            return retval;
        } // Send and receive data


        #region helperFunctions

        /// <summary>
        /// Runs one request/reply exchange on a newly opened port, with at most one retry that is
        /// preceded by SwitchToASCII. The attempt counter is local, so each call starts fresh.
        /// </summary>
        private byte[] SerialSendReceive(byte[] send_buffer)
        {
            int SerialSendRecivesAttempts = 0;
            
        // Jumping here leaves the try, so the finally closes the port before the body builds a new
        // SerialPort. Every other path through the body returns.
        TryAgain:
            while (true)
            {

                SerialPort _serialPort = new SerialPort();
 
                int recv_buf_len = 0;
                int timeout = 1000;
                int p3 = 0;
                int eol = 0;
                int plan = 1;
                string params_str = null;
                byte[] recv_buf;

                try
                {
                    DateTime Time_Then = (DateTime)DateTime.Now;
                    byte[] large_recv_buf;
                    large_recv_buf = new byte[0x00040000];

                    /* Open the serial port for this CBM */
                    SetSerialParams(_serialPort);
                    if (!_serialPort.IsOpen)
                        _serialPort.Open();
                    _serialPort.Write(send_buffer, 0, send_buffer.Length);

                    /* First wait for first byte to come back */
                    int t = 0;
                    // Polls every millisecond; timeout counts iterations, so the wait is about one
                    // second or more. On the first timeout the port is closed, SwitchToASCII runs
                    // and the request is written again. On the second, break leaves this wait with
                    // no data, and the check below returns null.
                    while (_serialPort.BytesToRead < 1)
                    {
                        t++;
                        System.Threading.Thread.Sleep(1);
                        if (t > timeout)
                        {
                            SerialSendRecivesAttempts++;
                            Console.WriteLine("Attempting Switch to ASCII after {0} attempt(s)", SerialSendRecivesAttempts);
                            if (SerialSendRecivesAttempts >= 2)
                                break;
                            
                            _serialPort.Close();
                            SwitchToASCII();
                            goto TryAgain;
                        }
                    }

                    // Text bytes come one at a time from ReadByte, which throws once ReadTimeout
                    // expires; the catch then returns null.
                    recv_buf = new byte[65536];
                    if (_serialPort.BytesToRead > 0)
                    {
                        /* Second wait until whole ASCII portion is received */
                        while (recv_buf_len < recv_buf.Length)
                        {
                            recv_buf[recv_buf_len] = (byte)(_serialPort.ReadByte());

                            // At the LF, the fifth comma field (the p4 position) is parsed as the
                            // payload length, e.g. 512 for "#getblk,7,OK,last,512,". With fewer
                            // than five fields the indexing throws, and the catch returns null.
                            if (recv_buf[recv_buf_len] == '\n')
                            {
                                eol = recv_buf_len;
                                params_str = System.Text.Encoding.ASCII.GetString(recv_buf, 0, eol);
                                if (int.TryParse(params_str.Split(',')[4], out p3))
                                {
                                    if (p3 > 0)
                                    {
                                        // Reads the payload plus its two CRC bytes one byte per
                                        // Read. Trace with the LF at index 19 and p4 = 4:
                                        // recv_buf_len becomes 20, six reads fill indexes 20..25
                                        // and leave it at 26, and the decrement sets it to 25, the
                                        // last byte's index.
                                        p3 += 2;
                                        plan = p3;
                                        const int one_plan = 1;
                                        recv_buf_len++;
                                        while (plan > 0)
                                        {
                                            plan -= _serialPort.Read(recv_buf, recv_buf_len, one_plan);
                                            recv_buf_len += one_plan;
                                        }
                                        recv_buf_len--;
                                        break;
                                    }
                                    else
                                    {
                                        // No payload (p4 zero or negative): only the two CRC bytes
                                        // follow the LF, and recv_buf_len ends on the second of
                                        // them.
                                        recv_buf[recv_buf_len + 1] = (byte)(_serialPort.ReadByte());
                                        recv_buf[recv_buf_len + 2] = (byte)(_serialPort.ReadByte());
                                        recv_buf_len += 2;
                                        break;
                                    }
                                }
                                else
                                {
                                    recv_buf[recv_buf_len + 1] = (byte)(_serialPort.ReadByte());
                                    recv_buf[recv_buf_len + 2] = (byte)(_serialPort.ReadByte());
                                    recv_buf_len += 2;
                                    break;
                                }
                            }
                            recv_buf_len++;
                        }
              
                        // recv_buf_len indexes the last stored byte, so adding one gives the reply
                        // length; in the trace above that is 26 bytes.
                        eol = recv_buf_len + 1;
                        DateTime Time_Now = (DateTime)DateTime.Now;
                        Console.WriteLine("Received {0} Bytes in {1}. ASCII Portion: {2}", recv_buf_len, (Time_Now - Time_Then).TotalMilliseconds, params_str);

                        /* We have received the whole response */
                        large_recv_buf = new byte[eol];
                        System.Buffer.BlockCopy(recv_buf, 0, large_recv_buf, 0, eol);

                        //Close serial for now - if we keep it open, might respond differently to next transaction
                        _serialPort.Close();

                        SerialSendRecivesAttempts = 0;
                        return large_recv_buf;
                    }
                    else
                        return null;

                }
                catch (Exception ex)
                {
                    Console.WriteLine("CBM Serial Interface Error: {0} Bytes Read Before Timeout: {1}", ex.Message, recv_buf_len);
                    _serialPort.Close();
                    return null;
                }
                finally
                {
                    _serialPort.Close();
                }

            }
        } //Serial SendReceive

        /// <summary>
        /// Example "9600,8,N,1,COM3". Parity other than N, E or O falls back to none. Stop bits "0"
        /// and "1" both give one stop bit, "2" gives two, and anything else gives one. Any parse
        /// failure is swallowed, including a null string when Open was never called, and the
        /// properties not yet set keep their SerialPort defaults.
        /// </summary>
        private void SetSerialParams(SerialPort _serialPort)
        {
            try
            {
                string[] Params = MyConnectionString.Split(',');
                _serialPort.BaudRate = int.Parse(Params[0]);
                _serialPort.DataBits = int.Parse(Params[1]);
                switch (Params[2])
                {
                    case "N":
                        _serialPort.Parity = Parity.None;
                        break;
                    case "E":
                        _serialPort.Parity = Parity.Even;
                        break;
                    case "O":
                        _serialPort.Parity = Parity.Odd;
                        break;
                    default:
                        _serialPort.Parity = Parity.None;
                        break;
                }
                switch (Params[3])
                {
                    case "0":
                        _serialPort.StopBits = StopBits.One;
                        break;
                    case "1":
                        _serialPort.StopBits = StopBits.One;
                        break;
                    case "2":
                        _serialPort.StopBits = StopBits.Two;
                        break;
                    default:
                        _serialPort.StopBits = StopBits.One;
                        break;
                }
                _serialPort.PortName = Params[4];
                _serialPort.DiscardNull = false;
                _serialPort.Handshake = Handshake.None;
                _serialPort.ReadTimeout = 3000;
                _serialPort.ReadBufferSize = 4096;
                _serialPort.WriteBufferSize = 4096;
                _serialPort.WriteTimeout = 3000;
            }
            catch
            { }
        }

        /// <summary>
        /// Repeats Open's Modbus write but catches nothing. A failure here is thrown inside
        /// SerialSendReceive's try, whose catch returns null.
        /// </summary>
        private void SwitchToASCII()
        {
            byte[] regs;
            regs = new byte[2];
            byte[] data = new byte[2];
            data[0] = 0; data[1] = 1;

            modclient = new ModbusLibrary.Master(MyConnectionString, 502);
            modclient.WriteSingleRegister(1, 0xFEBC, data, ref regs);
            modclient.disconnect();
        }


        #endregion helperFunctions

    }
}
