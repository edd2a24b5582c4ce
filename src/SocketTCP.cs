/*
 * Asynchronous TCP client that moves through none, connecting, established and closed states.
 * Connect, receive and send complete on socket callbacks. Received bytes are decoded by the parent
 * and queued under a lock, and Update hands that queue to the parent and also enforces the connect
 * timeout. A static list shared by every instance tracks sent packs whose message IDs appear in
 * MsgCouplingConfig. UpdateAck removes a pack when a matching response arrives, and FlushResent
 * resends or drops the remaining packs.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Net.Sockets;
public class SocketTCP : IClientSocket
{
    public enum State
    {
        none,
        connecting,
        established,
        closed
    }
    private const int m_nBufferSize = 4096;
    private IClientSocketParent m_Parent;
    private SocketTCP.State m_state;
    private Socket m_socket;
    private string m_ip;
    private int m_port;
    private float m_connectTime;

    protected Queue<Pack> _recvPacks = new Queue<Pack>();
    private byte[] m_buffer = new byte[m_nBufferSize];

    private float m_connectTimeOut = 2.0f;

    /// <summary>
    /// Static, so pending packs are shared by all SocketTCP instances and survive reconnects until
    /// UpdateAck, FlushResent or ClearSendPacks removes them.
    /// </summary>
    private static List<ResendPack> m_sendPacks = new List<ResendPack>();

    //region ClientSocketDelegate
    void IClientSocket.Connect(string host, int port, UInt64 conv = 0)
    {
        // Calls made while a connection is pending or open are ignored; from none or closed a new
        // socket is built.
        if (m_state == State.connecting || m_state == State.established)
        {
            return;
        }
        try
        {
            string _ipAddress = string.Empty;
            AddressFamily _addressFamily;
            // Resolves host into an address string and an address family, so the socket matches
            // IPv4 or IPv6.
            IPV6Helper.getIPType(host, string.Empty + port, out _ipAddress, out _addressFamily);

            m_socket = new Socket(_addressFamily, SocketType.Stream, ProtocolType.Tcp);
            m_socket.NoDelay = true;
            m_ip = host;
            m_port = port;
            m_state = State.connecting;
            // Resets the timeout counter that _CheckState advances, so the 2 second limit counts
            // from this attempt.
            m_connectTime = 0;
            m_socket.BeginConnect(_ipAddress, port, TCPConnectCallback, null);
        }
        catch (Exception ex)
        {
            // A failure before BeginConnect reports the failed connection to the parent at once.
            m_state = State.none;
            m_Parent.OnConnectFailed();
            Debug.LogFormat("{0}\n{1}", ex.Message, ex.StackTrace);
        }
    }

    bool IClientSocket.IsConnected()
    {
        return m_state == State.established;
    }

    bool IClientSocket.IsConnecting()
    {
        return m_state == State.connecting;
    }

    void IClientSocket.Update(float deltaTime)
    {
        _CheckState(deltaTime);
        if (m_state != State.established) return;
        // TCPReadCallBack enqueues under the same lock from a socket callback. The queue is
        // cleared after the handoff, so each pack is passed to the parent once.
        lock (_recvPacks)
        {
            if (m_Parent != null)
            {
                m_Parent.AddRecvPacks(_recvPacks);
            }
            _recvPacks.Clear();
        }
    }

    /// <summary>
    /// Shutdown can throw, for example when the socket is not connected. The catch still closes the
    /// socket and marks it closed. With no socket the state is left unchanged.
    /// </summary>
    void IClientSocket.Close()
    {
        try
        {
            if (m_socket == null)
            {
                return;
            }
            Debug.Log ("do socket close");
            m_socket.Shutdown (SocketShutdown.Both);
            m_socket.Close();
            m_state = State.closed;
        }
        catch (Exception ex)
        {
            Debug.LogWarningFormat("Shutdown socket, {0}", ex.Message);
            m_socket.Close();
            m_state = State.closed;
        }
    }

    void IClientSocket.OnSend(ResendPack pack)
    {
        // Only message IDs listed in mapMsgs are tracked, and only one pack per ID. Listeners are
        // told a response is pending only when a new ID is added.
        if (GameSystem.Instance.MsgCouplingConfig.mapMsgs.ContainsKey((telnorix.proto.msg.MsgID) pack.msgID))
        {
            if(m_sendPacks.Find(inPack => pack.msgID == inPack.msgID) == null)
            {
                m_sendPacks.Add(pack);
                (m_Parent as NetworkConn).NotifyAllListener(NetworkConn.NetworkEvent.sendWaitForResponse);
            }
        }
    }

    /// <summary>
    /// Walks the pending packs: a pack whose item has resendOnReconn is resent through the parent
    /// and kept; any other pack is removed. i only advances when a pack is kept, so RemoveAt never
    /// skips an entry.
    /// </summary>
    void IClientSocket.FlushResent()
    {
        MsgCouplingConfig.Item item;
        int i = 0;
        while (i != m_sendPacks.Count)
        {
            ResendPack respack = m_sendPacks[i];
            if (!GameSystem.Instance.MsgCouplingConfig.mapMsgs.TryGetValue((telnorix.proto.msg.MsgID) respack.msgID, out item))
            {
                continue;
            }
            if (item.resendOnReconn == true)
            {
                (m_Parent as NetworkConn).ResendPack(respack);
                Debug.LogFormat("Resend pack:{0}", (telnorix.proto.msg.MsgID) respack.msgID);
                i++;
            }
            else
            {
                m_sendPacks.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Removes every pending pack whose configured responses include the received message ID.
    /// Example: if packs A and B both expect R, receiving R removes both, the list empties and
    /// sendResponsed is raised. If only A expects R, B stays and no event is raised.
    /// </summary>
    void IClientSocket.UpdateAck(Pack respPack)
    {
        MsgCouplingConfig.Item item;
        bool hasChanged = false;
        int i = 0;
        while (i != m_sendPacks.Count)
        {
            ResendPack resendPack = m_sendPacks[i];
            if (GameSystem.Instance.MsgCouplingConfig.mapMsgs.TryGetValue((telnorix.proto.msg.MsgID) resendPack.msgID,out item)
                && item.responses.Contains((telnorix.proto.msg.MsgID) respPack.MessageID)
            )
            {
                m_sendPacks.Remove(resendPack);
                hasChanged = true;
            }
            else
            {
                i++;
            }
        }
        if(hasChanged && m_sendPacks.Count == 0)
        {
            (m_Parent as NetworkConn).NotifyAllListener(NetworkConn.NetworkEvent.sendResponsed);
        }
    }

    void IClientSocket.SendPack(byte[] bytes, int size = 0)
    {
        // A size of 0 means send the whole array.
        if(size==0)
        {
            size = bytes.Length;
        }
        // Sends are dropped silently unless the connection is established.
        if(m_socket == null || m_state != State.established)
        {
            return;
        }
        try
        {
            m_socket.BeginSend(bytes, 0, size, 0, TCPSendCallBack, null);
        }
        catch (Exception e)
        {
            // The state check makes a failing send report the disconnect only once.
            if(m_state == State.established)
            {
                m_state = State.closed;
                m_Parent.OnDisconnected();
            }
            Debug.LogWarningFormat("Socket Exception={0} \r\n {1}", m_Parent.name, e.ToString());
        }
    }
    //endregion

    public IClientSocketParent parent
    {
        set{ m_Parent=value; }
    }

    public static void ClearSendPacks()
    {
        m_sendPacks.Clear();
    }

    public static void RemoveCache(ResendPack pack)
    {
        if(m_sendPacks.Contains(pack))
        {
            m_sendPacks.Remove(pack);
        }
    }
    
    public static bool ContainsPack(ResendPack pack)
    {
        return m_sendPacks.Contains(pack);
    }

    /// <summary>
    /// buffer is compared by reference, so an equal but separate object does not match.
    /// </summary>
    public static bool ContainsPack(uint msgId, object buffer)
    {
        for(int i = 0; i < m_sendPacks.Count; ++i)
        {
            ResendPack pack = m_sendPacks[i];
            if(pack.msgID == msgId && pack.buffer == buffer)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// EndConnect errors are only logged; the result is decided by m_socket.Connected.
    /// </summary>
    private void TCPConnectCallback(IAsyncResult ar)
    {
        try
        {
            m_socket.EndConnect(ar);
        }
        catch (Exception e)
        {
            Debug.LogWarningFormat("Socket connect failed={0} \r\n {1}", m_Parent.name, e.Message);
        }
        // If the timeout in _CheckState has already reset the state, the callback stops here, so
        // the parent is not notified a second time.
        if (m_state != State.connecting) return;
        if (m_socket.Connected)
        {
            m_state = SocketTCP.State.established;
            m_Parent.OnConnected();

            // Starts the receive loop, which keeps one receive outstanding at a time.
            AsyncRead();
        }
        else
        {
            m_state = State.none;
            m_Parent.OnConnectFailed();
        }
    }


    /// <summary>
    /// With a 2.0 second timeout and frames of 0.016 s, the limit is passed on about the 126th
    /// Update. The parent is then told of the failure and the socket is closed.
    /// </summary>
    private void _CheckState(float deltaTime)
    {
        if (m_state == SocketTCP.State.connecting)
        {
            m_connectTime += deltaTime;
            if (m_connectTime > m_connectTimeOut)
            {
                m_connectTime = 0;
                m_Parent.OnConnectFailed();
                m_state = SocketTCP.State.none;
                m_socket.Close();
            }
        }
    }

    private void _CheckAlive()
    {
    } 
    /// <summary>
    /// Returns the most recently added pending pack, or null when none are pending.
    /// </summary>
    public ResendPack GetLastResendPack()
    {
        int lastIndex = m_sendPacks.Count;
        if (lastIndex == 0)
            return null;
        return m_sendPacks[lastIndex - 1];
    }

    #region Socket Read/Write CallBack
    private void TCPReadCallBack(IAsyncResult ar)
    {
        
        try
        {
            // Each received chunk of up to 4096 bytes is decoded by the parent. The packs are
            // queued for Update, the buffer is zeroed and the next receive is started.
            int nRecv = m_socket.EndReceive(ar);
            if (nRecv > 0)
            {
                List<Pack> decodePacks = m_Parent.DecodeBuffer(m_buffer, nRecv);
                lock (_recvPacks)
                {
                    for (int i = 0; i < decodePacks.Count; i++)
                    {
                        _recvPacks.Enqueue(decodePacks[i]);
                    }
                }
                Array.Clear(m_buffer, 0, m_nBufferSize);
                AsyncRead();
            }
            else
            {
                // Zero bytes means the peer closed the connection. The thrown exception falls into
                // the general catch, which logs it and skips AsyncRead, so the loop ends.
                m_state = State.closed;
                m_Parent.OnDisconnected();
                throw new Exception();
            }
        }
        catch (SocketException ex)
        {
            // The disconnect is only reported if the socket was still established, so the
            // zero-byte path does not report it twice.
            if (m_state == State.established)
            {
                m_state = State.closed;
                m_Parent.OnDisconnected();
            }
            Debug.LogWarningFormat("Socket Exception={0} \r\n {1}", m_Parent.name, ex.ErrorCode);
        }
        catch (Exception ex)
        {
            Debug.LogWarningFormat("Socket closed={0} \r\n {1}", m_Parent.name, ex.Message);
        }
        finally
        {
        }
    }

    private void AsyncRead()
    {
        try
        {
            if(null!=m_socket)
            {
                m_socket.BeginReceive(m_buffer, 0, m_nBufferSize, SocketFlags.None, TCPReadCallBack, this);
            }
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("Network IO problem {0}", e.ToString());
        }
    }

    private void TCPSendCallBack(IAsyncResult ar)
    {
        try
        {
            int nSend = m_socket.EndSend(ar);
            // A send that completes with zero bytes is treated as a disconnect.
            if (nSend <= 0)
            {
                m_state = State.closed;
                m_Parent.OnDisconnected();
            }
        }
        catch (Exception e)
        {
            Debug.LogWarningFormat("Socket Exception={0} \r\n {1}", m_Parent.name, e.ToString());
        }
    }
    #endregion
}
