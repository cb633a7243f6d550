/*
 * Exchanges commands with a G3 device over one TCP socket. SendAndReceive writes an ASCII line
 * "@command,seq,p2,p3,p4," plus CR LF, followed by optional binary bytes. It then reads until the
 * first CR LF, splits that header into fields, and checks the '#' delimiter, the command name and
 * the echoed sequence number. After that it keeps reading binary data until the length given in p4
 * is reached. The socket and sequence counter carry over between calls, and a disconnected socket
 * is rebuilt and reopened on the address stored by the last successful Open. Failures return null
 * and leave a message in LastError.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;

namespace GarlaTec
{
    public class G3ConnectorTCP
    {
        /// <summary>
        /// Sent as p1 and expected back unchanged in the reply. It is incremented before each send,
        /// so the first command after construction or a reconnect carries 1.
        /// </summary>
        private int seq_num;
        private Socket sender;
        private string myAddress;

        public G3ConnectorTCP()
        {
            Console.WriteLine("G3Connector called");

            sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // With a receive timeout, a silent device makes Receive throw a SocketException
            // instead of blocking; the catch in SendAndReceive then closes the socket.
            sender.ReceiveTimeout = 5000;
            seq_num = 0;

        }
        public string LastError { get; set; }
        public bool Open(string address)
        {
            bool result;

            result = true;

            try
            {
                Console.WriteLine("G3Connector.Open: connecting to {0}", address);
                // IPAddress.Parse accepts only a literal IP address, not a host name. A parse or
                // connect failure is caught and reported as false.
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(address), G3_DATA_PORT);
                sender.Connect(remoteEP);

                myAddress = address;
            }
            catch (Exception ex)
            {
                Console.WriteLine("G3Connector.Open: " + ex.Message);
                result = false;
            }


            return result;

        }
        public void Close()
        {
            try
            {
                // Shutdown throws on a socket that never connected; that exception is caught and
                // only logged.
                sender.Shutdown(SocketShutdown.Both);
                sender.Close();

            }
            catch (Exception ex)
            {
                Console.WriteLine("G3Connector.Close: " + ex.Message);
            }
        }
        

        public G3Connector.HybridResponse SendAndReceive(string command, string p2, string p3, string p4, byte[] send_data)
        {
            G3Connector.HybridResponse response = null;

            // Holds the header line plus any binary bytes that arrive with it. The header scan
            // stops reading once this buffer is full.
            byte[] bytes = new byte[262144];

            try
            {
                // A closed socket cannot connect again, so a new one is built. The rebuilt socket
                // gets a 3000 ms timeout rather than the constructor's 5000 ms.
                if (!sender.Connected)
                {
                    Console.WriteLine("SendAndReceive: reconnecting socket");
                    sender.Close();
                    sender = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    sender.ReceiveTimeout = 3000;
                    seq_num = 0;
                    if (!Open(myAddress))
                    {
                        LastError = String.Format("G3Connector.SendAndReceive: reconnect failed");
                        return null;
                    }
                }

                //increment our sequence number to ensure our transactions keep in sync
                //this coupled with the reporting of the sequence number in G3 replies
                //allows detection of command/reply mismatches
                //
                seq_num++;
                String p1 = seq_num.ToString();

                // For command "RD", sequence 3, p2 "A", p3 "B" and p4 "0", this gives
                // "@RD,3,A,B,0," followed by CR LF.
                String str_commandLine = String.Format("@{0},{1},{2},{3},{4},\r\n", command, p1, p2, p3, p4);

                Console.WriteLine("SendAndReceive command string={0}", str_commandLine);
                
                Byte[] asciiBytes = System.Text.Encoding.ASCII.GetBytes(str_commandLine);

                // The header and payload are joined into one buffer so that a single Send call
                // writes both.
                MemoryStream ms = new MemoryStream();

                ms.Write(asciiBytes, 0, asciiBytes.Length);
                if (send_data != null)
                {
                    ms.Write(send_data, 0, send_data.Length);
                }

                sender.Send(ms.ToArray());


                // Receive the response from the remote device.   
                int bytesRec = sender.Receive(bytes);
                // Receive returns 0 when the remote side has closed the connection.
                if (bytesRec < 1)
                {
                    LastError = String.Format("G3Connector.SendAndReceive: no reply received");
                    return null;
                }

                //search for the boundary between ASCII and binary data
                //
                int binary_start = -1;
                // found_cr records whether the previous byte was CR, so only a CR directly
                // followed by LF ends the header. It survives across reads, so a CR at the end of
                // one chunk and an LF at the start of the next still match.
                bool found_cr = false;
                int scan_start = 0;
                while (true)
                {
                for (int i = scan_start; i < bytesRec; i++)
                {
                    if (bytes[i] == 0x0d)
                    {
                        found_cr = true;
                        continue;
                    }
                    else if (bytes[i] == 0x0a && found_cr)
                    {
                        binary_start = i + 1;
                        break;
                    }
                    
                    found_cr = false;

                }
                    // If no boundary has been found yet, more bytes are read into the unused tail
                    // of the buffer and only the new bytes are scanned.
                    if (binary_start != -1 || bytesRec >= bytes.Length)
                    {
                        break;
                    }
                    scan_start = bytesRec;
                    int more_rec = sender.Receive(bytes, bytesRec, bytes.Length - bytesRec, SocketFlags.None);
                    if (more_rec < 1)
                    {
                        break;
                    }
                    bytesRec += more_rec;
                }

                //make sure we found a boundary
                if (binary_start == -1)
                {
                    // Reached when the peer closed the connection or the buffer filled before any
                    // CR LF arrived.
                    LastError = String.Format("G3Connector.SendAndReceive: ASCII section end not found");
                    return null;
                }

                //now get the header
                String str_header = Encoding.ASCII.GetString(bytes, 0, (binary_start - 2));

                // Example: for the header "#RD,3,A,B,10," the CR and LF sit at indexes 13 and 14.
                // That gives binary_start 15, and dropping those two bytes leaves a 13-byte
                // header.
                Console.WriteLine("SendAndReceive response string={0}", str_header);
                
                
                //check to see if we have all the data we expect i.e. if  the
                //command response contained additional binary data
                //

                //decode the command header
                string[] parms = str_header.Split(',');
                // A reply with a trailing comma splits into six parts; the example header gives
                // "#RD","3","A","B","10","".
                if (parms.Length != 6)
                {
                    LastError = String.Format("G3Connector.SendAndReceive: expected 6 parameters, found {0}\r\n", parms.Length);
                    for (int i = 0; i < parms.Length; i++)
                    {
                        LastError += String.Format("\tParm{0}={1}\r\n", i, parms[i]);
                    }
                    return null;
                }

                //do sanity check
                if (parms[0].IndexOf("#") != 0)
                {
                    // Only a '#' as the very first character passes.
                    LastError = String.Format("G3Connector.SendAndReceive: missing start delimiter");
                    return null;
                }



                //create response from header
                response = new G3Connector.HybridResponse();
                response.command = parms[0];
                response.p1 = parms[1];
                response.p2 = parms[2];
                response.p3 = parms[3];
                response.p4 = parms[4];


                //sanity check
                if (response.command.Replace("#", "") != command)
                {
                    // Replace removes every '#' before the command name is compared with the one
                    // that was sent.
                    LastError = String.Format("G3Connector.SendAndReceive sent command {0} received {1}", command, response.command);
                    return null;
                }

                //sequence number mismatch?
                //should always match, unless the G3 didn't like our command
                //in which case it just responds with#NAK etc. and resets
                //the sequence number back to 0
                //
                if (response.p1 != p1)
                {
                    // One extra Receive drains a pending reply. Its content is discarded, and null
                    // is returned either way.
                    LastError = String.Format("G3Connector.SendAndReceive sent sequence number {0} received {1}", p1, response.p1);
                    //this shouldnt happen, so flush the pipe as we dont want to confuse everything


                    //read any extra data
                    try
                    {

                        //this code is used to flush any extra un-expected replies from the G3
                        if (sender.Receive(bytes) < 1)
                        {
                            Console.WriteLine("SendAndReceive: Failed to correct sequence number problem.");
                        }
                        else
                        {
                            Console.WriteLine("SendAndReceive: Flushed extra message.");
                        }
                    }
                    catch (Exception)
                    {
                        //ignored
                    }
                    

                    return null;
                }

                //now check if we got all the data
                int announced_len;
                // Binary handling starts if bytes followed the header or p4 parses as a positive
                // number. p4 is then taken as the total binary length.
                if (binary_start < bytesRec || (int.TryParse(response.p4, out announced_len) && announced_len > 0))
                {
                    //some binary data in this reply
                    MemoryStream binary_buff = new MemoryStream();
                    byte[] read_bytes = new byte[102400];
                    int binary_read = 0;
                    int which_rec;

                    // If p4 is not an integer, the int.Parse below throws and the general catch
                    // returns null.
                    which_rec = (bytesRec - binary_start);
                    binary_buff.Write(bytes, binary_start, which_rec);

                    //now keep reading until we capture all the binary data

                    int data_remaining = int.Parse(response.p4);

                    // Bytes that arrived with the header count toward p4. For example, p4 of 10
                    // with 4 bytes already received leaves 6. If more than p4 arrived, the value
                    // goes negative, the loop is skipped and every received byte is kept.
                    data_remaining -= which_rec;
                    Console.WriteLine("SendAndReceive: remaining {0} bytes", data_remaining);


                    // which_rec is reused here to count only the bytes read in the loop, for
                    // logging.
                    which_rec = 0;
                    // Each Receive may return more than is still needed. Any surplus is appended
                    // too, which drives data_remaining below zero and ends the loop.
                    while (data_remaining > 0)
                    {
                        //read the rest of it
                        binary_read = sender.Receive(read_bytes);
                        if (binary_read > 0)
                        {
                            which_rec += binary_read;
                            binary_buff.Write(read_bytes, 0, binary_read);
                        }
                        else
                        {
                            LastError = String.Format("G3Connector.SendAndReceive: connection closed before all data was received");
                            return null;
                        }
                        data_remaining -= binary_read;
                    }

                    if (which_rec > 0)
                    {
                        Console.WriteLine("SendAndReceive: read an additional {0} bytes", which_rec);
                    }

                    response.binary_data = binary_buff.ToArray();

                }
                
                
                

            }
            catch (SocketException )
            {
                // Timeouts also land here. Closing the socket makes the next call see it as
                // disconnected and build a new one.
                Console.WriteLine("SendAndReceive: socket error occurred - closing socket");
                LastError = String.Format("G3Connector.SendAndReceive: socket error occurred");
                Close();
                response = null;
            }
            catch (Exception e)
            {
                // Other exceptions, such as the int.Parse failure, leave the socket open.
                LastError = String.Format("G3Connector.SendAndReceive: " + e.Message);

                response = null;
            }


            return response;
        }

        public const int G3_DATA_PORT = 49502;
    }
}
