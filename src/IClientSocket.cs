/*
 * Splits networking into a transport socket and the owner that handles its traffic, with
 * NetworkConnType naming which server the connection targets. The socket receives its parent
 * through a set-only property, connects to a host and port with an optional ulong conv, sends raw
 * bytes and is ticked by Update(deltaTime). The parent decodes raw buffers into Pack lists, queues
 * them with AddRecvPacks, processes them in UpdatePacks and is told of connects, disconnects and
 * failures. FlushResent, UpdateAck and OnSend deal with ResendPack and acknowledgement packs.
 */
using System.Collections.Generic;
using System.Net.Sockets;


public enum NetworkConnType {
	eLoginServer,               // 登录服务外网地址
	ePlatformServer,            // 运营平台服务外网地址
	eGameServer,                // 游戏服务外网地址
	eVirtualServer,             // 游戏玩法体验服
}

/// <summary>
/// 客户端事件回掉
/// </summary>
public interface IClientSocketParent {
    string name
    {
        get;
    }

    NetworkConnType m_type
    {
        get;
    }

    void AddRecvPacks(IEnumerable<Pack> list);

    List<Pack> DecodeBuffer(byte[] buffer, int bufSize);

    void OnConnected();

    void OnDisconnected();

    void OnConnectFailed();

    void UpdatePacks();
}

public interface IClientSocket {
    IClientSocketParent parent
    {
        set;
    }

    void Connect(string host, int port, ulong conv = 0);

    bool IsConnected();

    bool IsConnecting();

    void SendPack(byte[] bytes, int size = 0);

    void Update(float deltaTime);

    void Close();

    void FlushResent();

    void UpdateAck(Pack respPack);

    void OnSend(ResendPack pack);
}
