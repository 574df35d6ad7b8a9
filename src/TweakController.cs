using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace WindowsApplication1
{
    /// <summary>
    /// The Tweak Controller's own memory tools: they find the game by themselves.
    /// </summary>
    public class MemoryEditingToolsTC : TelbeVik.MemoryEditingTools
    {
        /// <summary>One pass over the processes; it does not wait for the game.</summary>
        public void FindHandle()
        {
            foreach (Process process in Process.GetProcesses())
            {
                if (NameOf(process) == "LFS")
                {
                    SetProcess(TelbeVik.NTOForm.OpenProcess(2035711u, 1, (uint)process.Id), process);
                    return;
                }
            }
        }

        /// <summary>The engine power, the slot the Power box writes.</summary>
        public float ReadPower()
        {
            return BitConverter.ToSingle(ReadMem((IntPtr)0x5C1118, 4), 0);
        }
    }

    /// <summary>
    /// Packets for the Tweak Controller server: size, type and request id, a spare byte, then the
    /// data.
    /// </summary>
    public static class TC_Encoder
    {
        public const byte TC_TYPE_INIT = 1;
        public const byte TC_TYPE_INFO = 2;
        public const byte TC_TYPE_CLOSE = 3;

        static byte[] Packet(byte type, byte reqI, int dataSize)
        {
            byte[] packet = new byte[4 + dataSize];
            packet[0] = (byte)packet.Length;
            packet[1] = type;
            packet[2] = reqI;
            return packet;
        }

        /// <summary>The user name goes in a 24-byte field, cut to 23 characters.</summary>
        public static byte[] TC_INIT(byte reqI, string userName)
        {
            byte[] packet = Packet(TC_TYPE_INIT, reqI, 24);
            Encoding.ASCII.GetBytes(userName, 0, Math.Min(userName.Length, 23), packet, 4);
            return packet;
        }

        public static byte[] TC_INFO(byte reqI)
        {
            return Packet(TC_TYPE_INFO, reqI, 0);
        }

        public static byte[] TC_CLOSE(byte reqI)
        {
            return Packet(TC_TYPE_CLOSE, reqI, 0);
        }
    }

    /// <summary>
    /// A TCP connection to the Tweak Controller server.
    /// </summary>
    public class Connection
    {
        public enum State { Disconnected, Connected }

        string Host;
        int Port;
        TcpClient client;
        public State StateConn = State.Disconnected;

        public Connection(string host, int port)
        {
            Host = host;
            Port = port;
        }

        /// <summary>Throws when the server cannot be reached; the caller retries.</summary>
        public void Connect(Label status)
        {
            status.Text = "Connecting to " + Host + ":" + Port;
            client = new TcpClient();
            try
            {
                client.Connect(Host, Port);
            }
            catch
            {
                client.Close();
                status.Text = "Not connected";
                throw;
            }
            StateConn = State.Connected;
            status.Text = "Connected";
        }

        /// <summary>Sends only while connected; a failed send ends the connection.</summary>
        public void SendToServer(byte[] data, int length)
        {
            if (StateConn != State.Connected) return;
            try
            {
                client.GetStream().Write(data, 0, length);
            }
            catch (System.IO.IOException)
            {
                Disconnect();
            }
        }

        public void TC_SendInfo()
        {
            byte[] packet = TC_Encoder.TC_INFO(0);
            SendToServer(packet, packet.Length);
        }

        public void TC_NotifyClose()
        {
            byte[] packet = TC_Encoder.TC_CLOSE(0);
            SendToServer(packet, packet.Length);
        }

        public void Disconnect()
        {
            if (client != null) client.Close();
            StateConn = State.Disconnected;
        }
    }

    /// <summary>The players connected to the server; the form only creates the list.</summary>
    public class listPlayers
    {
    }
}
