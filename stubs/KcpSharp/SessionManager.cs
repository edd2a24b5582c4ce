/*
 * Stand-in for KcpSharp's SessionManager: keeps the sessions of the sockets attached to it, routes
 * each received datagram to its session by socket, sender and conv, and ticks every session on a
 * 10 ms timer (connect retries, resends). A manager made with acceptSessions answers a SYN from an
 * unknown sender with a new established session and raises EventSessionAccepted (server side).
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading;

namespace KcpSharp
{
    public class SessionManager
    {
        private static readonly Stopwatch s_clock = Stopwatch.StartNew();

        private readonly bool m_accept;
        private readonly Dictionary<(DgramSocket, IPEndPoint, ulong), Session> m_sessions = new Dictionary<(DgramSocket, IPEndPoint, ulong), Session>();
        private Timer m_timer;

        public event SessionEvent EventSessionAccepted;

        public SessionManager() : this(false)
        {
        }

        public SessionManager(bool acceptSessions)
        {
            m_accept = acceptSessions;
        }

        internal static long Now()
        {
            return s_clock.ElapsedMilliseconds;
        }

        /// <summary>A client session to remote; it starts connecting on the next tick.</summary>
        public Session CreateSession(DgramSocket socket, IPEndPoint remote, ulong conv)
        {
            Session session = new Session(this, socket, remote, conv, false);
            lock (m_sessions)
            {
                m_sessions[(socket, remote, conv)] = session;
                if (m_timer == null) m_timer = new Timer(Tick, null, 10, 10);
            }
            return session;
        }

        public void Attach(DgramSocket socket)
        {
            socket.OnReceived = (buf, count, from) => Input(socket, buf, count, from);
            socket.Start();
        }

        public void Detach(DgramSocket socket)
        {
            socket.OnReceived = null;
            lock (m_sessions)
            {
                List<(DgramSocket, IPEndPoint, ulong)> keys = new List<(DgramSocket, IPEndPoint, ulong)>();
                foreach (var key in m_sessions.Keys)
                {
                    if (key.Item1 == socket) keys.Add(key);
                }
                foreach (var key in keys) m_sessions.Remove(key);
            }
        }

        internal void Remove(Session session)
        {
            lock (m_sessions)
            {
                m_sessions.Remove((session.Socket, session.Remote, session.Conv));
            }
        }

        private void Input(DgramSocket socket, byte[] buf, int count, IPEndPoint from)
        {
            if (count < Session.HeaderSize) return;
            ulong conv = BitConverter.ToUInt64(buf, 0);
            byte cmd = buf[8];
            Session session;
            bool accepted = false;
            lock (m_sessions)
            {
                if (!m_sessions.TryGetValue((socket, from, conv), out session) && m_accept && cmd == Session.CmdSyn)
                {
                    session = new Session(this, socket, from, conv, true);
                    m_sessions[(socket, from, conv)] = session;
                    if (m_timer == null) m_timer = new Timer(Tick, null, 10, 10);
                    accepted = true;
                }
            }
            if (session == null) return;
            if (accepted && EventSessionAccepted != null) EventSessionAccepted(session);
            session.Input(cmd, buf[9], BitConverter.ToUInt32(buf, 10), buf, Session.HeaderSize, count - Session.HeaderSize);
        }

        private void Tick(object state)
        {
            List<Session> sessions;
            lock (m_sessions)
            {
                sessions = new List<Session>(m_sessions.Values);
            }
            long now = Now();
            foreach (Session session in sessions) session.Tick(now);
        }
    }
}
