using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace ILP1101_Toolbox
{
    public partial class Form1
    {
        // The printer's USB link is a serial port (115200 8N1) named by UserSelectedUSBPrinterStr.
        // It is static because USB_GetDeviceID is called as Form1.USB_GetDeviceID.
        private static SerialPort USBPort;
        private const int LinkTimeoutMs = 1000;     // Short, so the window never hangs
        private const int TCPPrintPort = 9100;
        private const int SNMPPort = 161;
        // The IEEE 1284 device ID: 1.3.6.1.4.1.11.2.3.9.1.1.7.0, BER-encoded
        private static readonly byte[] SNMPDevIDOid = { 0x2B, 6, 1, 4, 1, 11, 2, 3, 9, 1, 1, 7, 0 };

        /// <summary>
        /// Tells whether the printer on the selected serial port answers. A port that is closed,
        /// another than the one chosen, or no longer answering (the printer was unplugged and
        /// plugged in again) is opened anew.
        /// </summary>
        public bool RefreshUSBPort()
        {
            string DevID = "";
            if (USBPort != null && USBPort.IsOpen && USBPort.PortName == UserSelectedUSBPrinterStr
                && USB_GetDeviceID(ref DevID) == NO_ERROR)
                return true;
            try
            {
                if (USBPort != null)
                    USBPort.Close();
                USBPort = null;
                if (string.IsNullOrEmpty(UserSelectedUSBPrinterStr))
                    return false;
                USBPort = new SerialPort(UserSelectedUSBPrinterStr, 115200, Parity.None, 8, StopBits.One);
                USBPort.ReadTimeout = LinkTimeoutMs;
                USBPort.WriteTimeout = LinkTimeoutMs;
                USBPort.NewLine = "\n";
                USBPort.Encoding = Encoding.GetEncoding("iso-8859-1");
                USBPort.Open();
                if (USB_GetDeviceID(ref DevID) != NO_ERROR)
                    return false;
                USBDeviceNameStr = USBPort.PortName;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static int USB_GetDeviceID(ref string DevIDStr)
        {
            DevIDStr = USB_Query("DEVID?");
            return string.IsNullOrEmpty(DevIDStr) ? ERR_TIMEOUT : NO_ERROR;
        }

        // Sends one line and reads the printer's one-line answer; "" without an answer.
        private static string USB_Query(string Command)
        {
            try
            {
                USBPort.DiscardInBuffer();
                USBPort.Write(Command + "\n");
                return USBPort.ReadLine().TrimEnd('\r');
            }
            catch (Exception)
            {
                return "";
            }
        }

        public unsafe bool USB_WriteCommandBytes(sbyte* CmdStr)
        {
            return USB_WriteBytes(Encoding.GetEncoding("iso-8859-1").GetBytes(new string(CmdStr) + "\n"));
        }

        private bool USB_WriteBytes(byte[] Data)
        {
            try
            {
                USBPort.DiscardInBuffer();
                USBPort.Write(Data, 0, Data.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Reads one answer line (without its end) into Buffer; returns its length.</summary>
        public unsafe int USB_ReadBytes(byte* Buffer, uint Size)
        {
            try
            {
                return App_CopyToBuffer(USBPort.ReadLine().TrimEnd('\r'), Buffer, Size);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private static unsafe int App_CopyToBuffer(string Str, byte* Buffer, uint Size)
        {
            int i;
            for (i = 0; i < Str.Length && i < Size; i++)
                Buffer[i] = (byte)Str[i];
            return i;
        }

        public bool Socket_PingPrinter(string IPAddress)
        {
            try
            {
                return new Ping().Send(IPAddress, LinkTimeoutMs).Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public unsafe bool Socket_TCPSendData(sbyte* CmdStr)
        {
            return Socket_TCPSendBytes(Encoding.GetEncoding("iso-8859-1").GetBytes(new string(CmdStr) + "\n"));
        }

        // One connection to TCP 9100 for one command or job.
        private bool Socket_TCPSendBytes(byte[] Data)
        {
            try
            {
                using (TcpClient Client = Socket_TCPConnect())
                {
                    NetworkStream Stream = Client.GetStream();
                    Stream.Write(Data, 0, Data.Length);
                    // Waits until the printer has taken it all and closed its side, so that a
                    // status read right after sees the command's effect.
                    Client.Client.Shutdown(SocketShutdown.Send);
                    try
                    {
                        while (Stream.ReadByte() != -1)
                        {
                        }
                    }
                    catch (IOException)
                    {
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Connects within the time-out; a non-blocking connect waited for with Poll, which needs
        // no thread-pool thread.
        private TcpClient Socket_TCPConnect()
        {
            TcpClient Client = new TcpClient();
            Client.Client.Blocking = false;
            try
            {
                Client.Client.Connect(IPAddress.Parse(SNMPAgentIPAddressStr), TCPPrintPort);
            }
            catch (SocketException ex) when (ex.SocketErrorCode == SocketError.WouldBlock || ex.SocketErrorCode == SocketError.InProgress)
            {
            }
            if (!Client.Client.Poll(LinkTimeoutMs * 1000, SelectMode.SelectWrite) || Client.Client.GetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Error) is int Error && Error != 0)
            {
                Client.Close();
                throw new SocketException((int)SocketError.TimedOut);
            }
            Client.Client.Blocking = true;
            Client.ReceiveTimeout = LinkTimeoutMs;
            Client.SendTimeout = LinkTimeoutMs;
            return Client;
        }

        /// <summary>Sends CmdStr and reads the answer line into Buffer; returns its length.</summary>
        public unsafe int Socket_TCPGetPrinterResponse(byte* Buffer, uint Size, sbyte* CmdStr)
        {
            try
            {
                using (TcpClient Client = Socket_TCPConnect())
                {
                    NetworkStream Stream = Client.GetStream();
                    byte[] Cmd = Encoding.GetEncoding("iso-8859-1").GetBytes(new string(CmdStr) + "\n");
                    Stream.Write(Cmd, 0, Cmd.Length);
                    StringBuilder Answer = new StringBuilder();
                    int Ch;
                    while ((Ch = Stream.ReadByte()) != -1 && Ch != '\n')
                        Answer.Append((char)Ch);
                    return App_CopyToBuffer(Answer.ToString().TrimEnd('\r'), Buffer, Size);
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static int SNMP_GetDeviceID(ref string DevIDStr, string IPAddress)
        {
            DevIDStr = "";
            try
            {
                using (UdpClient Client = new UdpClient())
                {
                    byte[] Request = SNMP_BuildGetRequest();
                    Client.Client.ReceiveTimeout = LinkTimeoutMs;
                    Client.Send(Request, Request.Length, IPAddress, SNMPPort);
                    IPEndPoint Peer = null;
                    DevIDStr = SNMP_ReadDeviceID(Client.Receive(ref Peer));
                }
            }
            catch (Exception)
            {
                DevIDStr = "";
            }
            return string.IsNullOrEmpty(DevIDStr) ? ERR_TIMEOUT : NO_ERROR;
        }

        /// <summary>
        /// Sends the device ID GET to a broadcast address and returns the address of every
        /// agent that answers within the time-out.
        /// </summary>
        public static List<string> SNMP_DiscoverPrinters(IPAddress Broadcast)
        {
            List<string> Found = new List<string>();
            using (UdpClient Client = new UdpClient())
            {
                byte[] Request = SNMP_BuildGetRequest();
                Client.EnableBroadcast = true;
                Client.Client.ReceiveTimeout = LinkTimeoutMs;
                Client.Send(Request, Request.Length, new IPEndPoint(Broadcast, SNMPPort));
                try
                {
                    while (true)
                    {
                        IPEndPoint Peer = null;
                        Client.Receive(ref Peer);
                        if (!Found.Contains(Peer.Address.ToString()))
                            Found.Add(Peer.Address.ToString());
                    }
                }
                catch (SocketException)
                {
                }
            }
            return Found;
        }

        public void SNMP_DiscoverdPrinterGetDeviceID(ref string DevIDStr, string IPAddress)
        {
            SNMP_GetDeviceID(ref DevIDStr, IPAddress);
        }

        // SNMPv1 GetRequest, community "public", for the device ID.
        private static byte[] SNMP_BuildGetRequest()
        {
            byte[] VarBind = SNMP_TLV(0x30, SNMP_TLV(0x30, App_ConcatBytes(SNMP_TLV(0x06, SNMPDevIDOid), SNMP_TLV(0x05))));
            byte[] Pdu = SNMP_TLV(0xA0, App_ConcatBytes(SNMP_TLV(0x02, 1), SNMP_TLV(0x02, 0), SNMP_TLV(0x02, 0), VarBind));
            return SNMP_TLV(0x30, App_ConcatBytes(SNMP_TLV(0x02, 0), SNMP_TLV(0x04, Encoding.ASCII.GetBytes("public")), Pdu));
        }

        private static byte[] SNMP_TLV(byte Tag, params byte[] Value)
        {
            byte[] Len = Value.Length < 0x80 ? new byte[] { (byte)Value.Length }
                : new byte[] { 0x82, (byte)(Value.Length >> 8), (byte)Value.Length };
            return App_ConcatBytes(new byte[] { Tag }, Len, Value);
        }

        private static byte[] App_ConcatBytes(params byte[][] Parts)
        {
            MemoryStream All = new MemoryStream();
            foreach (byte[] Part in Parts)
                All.Write(Part, 0, Part.Length);
            return All.ToArray();
        }

        /// <summary>
        /// Walks a GetResponse down to its one value; returns the device ID, or "" for an error
        /// status or a value that is not an octet string.
        /// </summary>
        private static string SNMP_ReadDeviceID(byte[] Msg)
        {
            int Pos = 0;
            SNMP_Enter(Msg, ref Pos);           // Message
            SNMP_Skip(Msg, ref Pos);            // version
            SNMP_Skip(Msg, ref Pos);            // community
            SNMP_Enter(Msg, ref Pos);           // GetResponse-PDU
            SNMP_Skip(Msg, ref Pos);            // request-id
            int ErrorPos = Pos;
            if (SNMP_Skip(Msg, ref Pos) != 1 || Msg[ErrorPos + 2] != 0)
                return "";                      // error-status
            SNMP_Skip(Msg, ref Pos);            // error-index
            SNMP_Enter(Msg, ref Pos);           // variable-bindings
            SNMP_Enter(Msg, ref Pos);           // the binding
            SNMP_Skip(Msg, ref Pos);            // name
            int ValuePos = Pos;
            int Len = SNMP_Skip(Msg, ref Pos);
            if (Msg[ValuePos] != 0x04)
                return "";
            return Encoding.GetEncoding("iso-8859-1").GetString(Msg, Pos - Len, Len);
        }

        // Reads a tag and length; Pos moves to the contents. Returns the length.
        private static int SNMP_Enter(byte[] Msg, ref int Pos)
        {
            int Len = Msg[Pos + 1];
            Pos += 2;
            if ((Len & 0x80) != 0)
            {
                int Count = Len & 0x7F;
                Len = 0;
                for (int i = 0; i < Count; i++)
                    Len = (Len << 8) | Msg[Pos++];
            }
            return Len;
        }

        // Moves Pos past a whole TLV. Returns its contents' length.
        private static int SNMP_Skip(byte[] Msg, ref int Pos)
        {
            int Len = SNMP_Enter(Msg, ref Pos);
            Pos += Len;
            return Len;
        }

        /// <summary>
        /// Sends a print job, framed by the PJL UEL before and after, over the link in use.
        /// </summary>
        public bool Printer_SendJob(byte[] JobData)
        {
            byte[] Uel = Encoding.ASCII.GetBytes("\x1b%-12345X");
            byte[] Job = App_ConcatBytes(Uel, JobData, Uel);
            if (USBRadioButton.Checked)
                return USB_WriteBytes(Job);
            else if (IPRadioButton.Checked)
                return Socket_TCPSendBytes(Job);
            return false;
        }

        /// <summary>Writes what App_LoadPortSettingsFromDisc reads: "USB:port" or "ETH:address".</summary>
        public void App_SavePortSettingsToDisc()
        {
            string FileName = App_PortSettingsFileName();
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                using (StreamWriter Writer = new StreamWriter(FileName))
                {
                    if (IPRadioButton.Checked)
                        Writer.WriteLine("ETH:" + SNMPAgentIPAddressStr);
                    else
                        Writer.WriteLine("USB:" + UserSelectedUSBPrinterStr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, MessageBoxCaption + " Exception", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
