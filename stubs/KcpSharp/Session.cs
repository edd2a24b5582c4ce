/*
 * Stand-in for KcpSharp's Session: one conversation with a remote end point over a DgramSocket.
 * A client session sends SYN until the server answers SYNACK (or gives up after ConnectTimeout).
 * Send(data, true) splits the message into numbered fragments that are resent until acknowledged
 * and delivered once, whole and in order (EventPacketReceivedRcp, then Receive(true)); Send(data,
 * false) is one raw datagram (EventPacketReceived, then Receive(false)). FIN, or a fragment that
 * stays unacknowledged through MaxTries resends, ends the session (EventDisconnected).
 *
 * Datagram: conv (8 bytes) | cmd (1) | frg (1, fragments still to come) | sn (4) | payload.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace KcpSharp
{
    public delegate void SessionEvent(Session sender);

    public class Session
    {
        internal const byte CmdSyn = 1, CmdSynAck = 2, CmdPush = 3, CmdAck = 4, CmdRaw = 5, CmdFin = 6;
        /// <summary>
        /// KCP's own segment header is 24 bytes, with a 32-bit conv plus window, timestamp, una and
        /// length fields; this 14-byte header has none of those, so the stub has no flow control
        /// and no cumulative acknowledgement.
        /// </summary>
        internal const int HeaderSize = 14;
        const int Mss = 1200;
        /// <summary>
        /// Each unacknowledged fragment is resent at this fixed 200 ms pace, unlike KCP, whose
        /// retransmission timeout comes from measured round trips, grows after each timeout, and
        /// can be cut short by fast retransmit when later acknowledgements skip a segment.
        /// </summary>
        const long ResendMs = 200;
        const int MaxTries = 25;
        const long ConnectTimeoutMs = 5000;

        enum State { Connecting, Established, Closed }

        class Segment
        {
            public uint sn;
            public byte frg;
            public byte[] data;
            public long sentAt;
            public int tries;
        }

        private readonly SessionManager m_manager;
        private readonly DgramSocket m_socket;
        private State m_state;
        private long m_connectStart = -1;
        private long m_synSentAt = -1;

        private uint m_sndNext;
        private readonly SortedDictionary<uint, Segment> m_sndBuf = new SortedDictionary<uint, Segment>();
        private uint m_rcvNext;
        private readonly Dictionary<uint, Segment> m_rcvBuf = new Dictionary<uint, Segment>();
        private readonly List<byte> m_assembling = new List<byte>();
        private readonly Queue<byte[]> m_rcvReliable = new Queue<byte[]>();
        private readonly Queue<byte[]> m_rcvRaw = new Queue<byte[]>();

        public event SessionEvent EventConnectFinished;
        public event SessionEvent EventDisconnected;
        public event SessionEvent EventPacketReceived;
        public event SessionEvent EventPacketReceivedRcp;

        internal Session(SessionManager manager, DgramSocket socket, IPEndPoint remote, ulong conv, bool accepted)
        {
            m_manager = manager;
            m_socket = socket;
            Remote = remote;
            Conv = conv;
            m_state = accepted ? State.Established : State.Connecting;
        }

        public ulong Conv { get; private set; }

        public IPEndPoint Remote { get; private set; }

        internal DgramSocket Socket { get { return m_socket; } }

        public bool IsEstablished { get { return m_state == State.Established; } }

        public bool IsConnecting { get { return m_state == State.Connecting; } }

        public void Send(ArraySegment<byte> data, bool reliable)
        {
            lock (this)
            {
                if (m_state != State.Established) return;
                if (!reliable)
                {
                    Output(CmdRaw, 0, 0, data.Array, data.Offset, data.Count);
                    return;
                }
                int count = Math.Max(1, (data.Count + Mss - 1) / Mss);
                for (int i = 0; i < count; i++)
                {
                    int offset = i * Mss;
                    int size = Math.Min(Mss, data.Count - offset);
                    Segment seg = new Segment { sn = m_sndNext++, frg = (byte)(count - 1 - i), data = new byte[size] };
                    Buffer.BlockCopy(data.Array, data.Offset + offset, seg.data, 0, size);
                    m_sndBuf.Add(seg.sn, seg);
                    SendSegment(seg, SessionManager.Now());
                }
            }
        }

        /// <summary>The next whole message of the reliable (true) or raw (false) channel, or an
        /// empty segment when none is waiting.</summary>
        public ArraySegment<byte> Receive(bool reliable)
        {
            lock (this)
            {
                Queue<byte[]> queue = reliable ? m_rcvReliable : m_rcvRaw;
                if (queue.Count == 0) return new ArraySegment<byte>(new byte[0]);
                byte[] msg = queue.Dequeue();
                return new ArraySegment<byte>(msg, 0, msg.Length);
            }
        }

        /// <summary>Ends the session; the remote side is told with FIN. Raises no event here.</summary>
        public void Destroy()
        {
            lock (this)
            {
                if (m_state == State.Established) Output(CmdFin, 0, 0, null, 0, 0);
                m_state = State.Closed;
            }
            m_manager.Remove(this);
        }

        internal void Input(byte cmd, byte frg, uint sn, byte[] buf, int offset, int count)
        {
            List<SessionEvent> events = new List<SessionEvent>();
            lock (this)
            {
                if (m_state == State.Closed) return;
                switch (cmd)
                {
                    case CmdSyn:
                        if (m_state == State.Established) Output(CmdSynAck, 0, 0, null, 0, 0);
                        break;
                    case CmdSynAck:
                        if (m_state == State.Connecting)
                        {
                            m_state = State.Established;
                            events.Add(EventConnectFinished);
                        }
                        break;
                    case CmdAck:
                        m_sndBuf.Remove(sn);
                        break;
                    case CmdRaw:
                        if (m_state != State.Established) break;
                        byte[] raw = new byte[count];
                        Buffer.BlockCopy(buf, offset, raw, 0, count);
                        m_rcvRaw.Enqueue(raw);
                        events.Add(EventPacketReceived);
                        break;
                    case CmdPush:
                        if (m_state != State.Established) break;
                        Output(CmdAck, 0, sn, null, 0, 0);
                        // Fragments that arrive ahead of m_rcvNext are kept however far ahead they
                        // are, unlike KCP, which drops any sn at or beyond its receive window
                        // counted from rcv_nxt.
                        if (sn < m_rcvNext || m_rcvBuf.ContainsKey(sn)) break;
                        Segment seg = new Segment { sn = sn, frg = frg, data = new byte[count] };
                        Buffer.BlockCopy(buf, offset, seg.data, 0, count);
                        m_rcvBuf.Add(sn, seg);
                        while (m_rcvBuf.TryGetValue(m_rcvNext, out seg))
                        {
                            m_rcvBuf.Remove(m_rcvNext++);
                            m_assembling.AddRange(seg.data);
                            if (seg.frg != 0) continue;
                            m_rcvReliable.Enqueue(m_assembling.ToArray());
                            m_assembling.Clear();
                            events.Add(EventPacketReceivedRcp);
                        }
                        break;
                    case CmdFin:
                        bool wasEstablished = m_state == State.Established;
                        m_state = State.Closed;
                        if (wasEstablished) events.Add(EventDisconnected);
                        break;
                }
            }
            if (m_state == State.Closed) m_manager.Remove(this);
            foreach (SessionEvent evt in events)
            {
                if (evt != null) evt(this);
            }
        }

        internal void Tick(long now)
        {
            SessionEvent evt = null;
            lock (this)
            {
                if (m_state == State.Connecting)
                {
                    if (m_connectStart < 0) m_connectStart = now;
                    if (now - m_connectStart > ConnectTimeoutMs)
                    {
                        m_state = State.Closed;
                        evt = EventConnectFinished;
                    }
                    else if (m_synSentAt < 0 || now - m_synSentAt >= ResendMs)
                    {
                        m_synSentAt = now;
                        Output(CmdSyn, 0, 0, null, 0, 0);
                    }
                }
                else if (m_state == State.Established)
                {
                    foreach (Segment seg in m_sndBuf.Values)
                    {
                        if (now - seg.sentAt < ResendMs) continue;
                        if (seg.tries >= MaxTries)
                        {
                            m_state = State.Closed;
                            evt = EventDisconnected;
                            break;
                        }
                        SendSegment(seg, now);
                    }
                }
            }
            if (m_state == State.Closed) m_manager.Remove(this);
            if (evt != null) evt(this);
        }

        private void SendSegment(Segment seg, long now)
        {
            seg.sentAt = now;
            seg.tries++;
            Output(CmdPush, seg.frg, seg.sn, seg.data, 0, seg.data.Length);
        }

        private void Output(byte cmd, byte frg, uint sn, byte[] data, int offset, int count)
        {
            byte[] dgram = new byte[HeaderSize + count];
            BitConverter.GetBytes(Conv).CopyTo(dgram, 0);
            dgram[8] = cmd;
            dgram[9] = frg;
            BitConverter.GetBytes(sn).CopyTo(dgram, 10);
            if (count > 0) Buffer.BlockCopy(data, offset, dgram, HeaderSize, count);
            m_socket.SendTo(dgram, dgram.Length, Remote);
        }
    }
}
