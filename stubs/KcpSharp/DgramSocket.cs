/*
 * Stand-in for KcpSharp's datagram sockets. DgramSocket sends datagrams and hands every datagram
 * it receives to OnReceived; AsyncDgramSocket does this over a UDP socket with a background
 * receive loop, bound to a given local end point or to any free port.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace KcpSharp
{
    public abstract class DgramSocket
    {
        /// <summary>Called on the receiving thread with the datagram's bytes and sender.</summary>
        public Action<byte[], int, IPEndPoint> OnReceived;

        public abstract IPEndPoint LocalEndPoint { get; }

        public abstract void SendTo(byte[] data, int count, IPEndPoint remote);

        public abstract void Start();

        public abstract void Close();
    }

    public class AsyncDgramSocket : DgramSocket
    {
        private readonly Socket m_socket;
        private volatile bool m_closed;
        private bool m_started;

        public AsyncDgramSocket() : this(new IPEndPoint(IPAddress.Any, 0))
        {
        }

        public AsyncDgramSocket(IPEndPoint local)
        {
            m_socket = new Socket(local.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            m_socket.Bind(local);
        }

        public override IPEndPoint LocalEndPoint
        {
            get { return (IPEndPoint)m_socket.LocalEndPoint; }
        }

        public override void SendTo(byte[] data, int count, IPEndPoint remote)
        {
            if (m_closed) return;
            try
            {
                m_socket.SendTo(data, 0, count, SocketFlags.None, remote);
            }
            catch (SocketException)
            {
                // A datagram that can't leave is lost like any other; the session resends it.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public override void Start()
        {
            lock (this)
            {
                if (m_started) return;
                m_started = true;
            }
            Task.Run(ReceiveLoop);
        }

        private async Task ReceiveLoop()
        {
            byte[] buffer = new byte[65536];
            EndPoint any = new IPEndPoint(m_socket.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
            while (!m_closed)
            {
                SocketReceiveFromResult result;
                try
                {
                    result = await m_socket.ReceiveFromAsync(new ArraySegment<byte>(buffer), SocketFlags.None, any);
                }
                catch (SocketException)
                {
                    // An ICMP "port unreachable" surfaces here on some systems; keep listening.
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                Action<byte[], int, IPEndPoint> handler = OnReceived;
                if (handler != null) handler(buffer, result.ReceivedBytes, (IPEndPoint)result.RemoteEndPoint);
            }
        }

        public override void Close()
        {
            m_closed = true;
            m_socket.Close();
        }
    }
}
