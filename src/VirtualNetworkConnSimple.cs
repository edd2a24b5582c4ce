/*
 * In-process loopback connection that needs no real socket. Client sends queue in _serverMsgQ, and
 * ServerUpdate drains them into the message handler. ServerSendPack serializes server replies into
 * _sendMsgQ, and Update moves them into the received packs before running the base update. Connect
 * only raises the connected event.
 */
using UnityEngine;
using telnorix.proto.msg;
using System.Collections.Generic;

public class VirtualNetworkConnSimple : NetworkConn
{
    private List<Pack> _serverMsgQ = new List<Pack>();
    private List<Pack> _sendMsgQ = new List<Pack>();
    private List<Pack> _ServerMsgCache = new List<Pack>();
    public VirtualNetworkConnSimple(MsgHandler msgHandler):base(msgHandler,"simple virtual",NetworkConnType.eVirtualServer,false)
    {
    }

    public override void Connect(string ip ,int port, ulong conv)
    {
        SetEventState(NetworkEvent.connected, "Virtual Connect");
    }

    public override void Close()
    {

    }
    
    public override void Update(float fdeltaTime)
    {
        lock(_sendMsgQ)
        {
            // Server replies become the client's received packs here, under the lock that
            // ServerSendPack also takes.
            AddRecvPacks(_sendMsgQ);
            _sendMsgQ.Clear();
        }
        base.Update(fdeltaTime);
    }

    public void ServerUpdate()
    {
        // The queue is copied into a cache and cleared under the lock, and the handlers then run
        // outside it. This keeps the lock short, so SendPack can keep queuing while the messages
        // are handled.
        _ServerMsgCache.Clear();
        lock(_serverMsgQ)
        {
            if(_serverMsgQ.Count > 0)
            {
                _ServerMsgCache.AddRange(_serverMsgQ);
                _serverMsgQ.Clear();
            }
        }
        foreach(Pack pack in _ServerMsgCache)
        {
            m_handler.HandleMsg(pack);
        }
    }

    /// <summary>
    /// client端调用的发送接口 相当于发送给服务器
    /// </summary>
    public override bool SendPack(Pack pack)
    {
        lock (_serverMsgQ)
        {
            _serverMsgQ.Add(pack);
        }

        // Always reports success, because the pack is only queued.
        return true;
    }

    /// <summary>
    /// 服务器调用的发送接口 相当于发送给客户端
    /// </summary>
    public void ServerSendPack<T>(uint type, T content, MsgID msg_id) where T : ProtoBuf.IExtensible
    {
        Pack pack = SerializeToPack(type, content, msg_id);
        ServerSendPack(pack);
    }
    
    private void ServerSendPack(Pack pack)
    {
        lock (_sendMsgQ)
        {
            _sendMsgQ.Add(pack);
        }
    }
}
