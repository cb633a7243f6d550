/*
 * Forwards open, close and command exchange calls to either a serial or a TCP connector, chosen by
 * Fetcher.SERIAL_COMMS. The constructor creates only the connector matching the flag's value at
 * that moment, and every later method reads the flag again, so the flag has to keep that value for
 * the object's lifetime.
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;

namespace GarlaTec
{
    public class G3Connector
    {
        /// <summary>
        /// Holds one reply from the TCP connector: command keeps its leading '#', p1 is the echoed
        /// sequence number, p2 to p4 are the remaining header fields, and binary_data stays null
        /// when no bytes followed the header line.
        /// </summary>
        public class HybridResponse
        {
            public String command;
            public String p1;
            public String p2;
            public String p3;
            public String p4;
            public Byte[] binary_data;
        }


        G3ConnectorSerial gs;
        G3ConnectorTCP gt;

        public G3Connector()
        {




            Console.WriteLine("G3Connector called");


            if (Fetcher.SERIAL_COMMS)
            {
                gs = new G3ConnectorSerial();
            }
            else
            {
                gt = new G3ConnectorTCP();
            }

        }
        public string LastError { get; set; }
        public bool Open(string address)
        {
            
            if (Fetcher.SERIAL_COMMS)
            {
                return gs.Open(address);
            }
            else
            {
                return gt.Open(address);
            }
        }

        public void Close()
        {
            if (Fetcher.SERIAL_COMMS)
            {
                gs.Close();
            }
            else
            {
                gt.Close();
            }
            
        }


        public G3Connector.HybridResponse SendAndReceive(string command, string p2, string p3, string p4, byte[] send_data)
        {

            if (Fetcher.SERIAL_COMMS)
            {
                return gs.SendAndReceive( command,  p2,  p3,  p4,  send_data);
            }
            else
            {
                return gt.SendAndReceive(command, p2, p3, p4, send_data);
            }
        }

        

        
    }
}
