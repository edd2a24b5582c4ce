// The network: framing, TCP and UDP connections against the stand-in server, resend after
// (re)connect, and the virtual in-process game server.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using GameServer;
using telnorix.proto.msg;
using UnityEngine;
using Xunit;

/// <summary>
/// Covers decoding on NetworkConn, connections made through NetworkManager to StandInServer, and
/// listeners that stay silent, reset the connection or never accept it.
/// </summary>
public class NetworkTests : EngineTest
{
    /// <summary>
    /// Binding to port 0 lets the OS choose a port. Tests read it back from EndPoint.
    /// </summary>
    private readonly StandInServer server = new StandInServer(new IPEndPoint(IPAddress.Loopback, 0));

    public override void Dispose()
    {
        if (GameSystem.Instance != null) GameSystem.Instance.mNetworkManager.ReturnToLogin();
        server.Stop();
        base.Dispose();
    }

    /// <summary>Runs frames, letting real time pass, until done or five seconds are up.</summary>
    internal static bool FramesUntil(Func<bool> done)
    {
        // The deadline is wall-clock time. The 5 ms sleep between frames lets socket threads make
        // progress.
        DateTime end = DateTime.Now.AddSeconds(5);
        while (!done() && DateTime.Now < end)
        {
            Frames(1);
            Thread.Sleep(5);
        }
        // The condition is checked once more, so a condition met right at the deadline still
        // counts.
        return done();
    }

    /// <summary>
    /// Appends a two-byte CRC16, seeded with 0xFFFF over the assembled bytes, in the machine's byte
    /// order. The result is two bytes longer than the assembled pack.
    /// </summary>
    private static byte[] Framed(Pack pack)
    {
        ClientGame.CBuffer assembled = pack.Assembly();
        byte[] bytes = new byte[assembled.Length + 2];
        Array.Copy(assembled.Bytes, bytes, assembled.Length);
        BitConverter.GetBytes(NetworkConn.Crc16(bytes, 0, assembled.Length, 0xFFFF)).CopyTo(bytes, assembled.Length);
        return bytes;
    }

    /// <summary>
    /// Runs once with TCP framing and once with UDP framing.
    /// </summary>
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void PacksDecodeAcrossSplitReadsAndABadCrcIsRefused(bool udp)
    {
        // The TCP pack header takes this account ID, which the last assert reads back as 1001.
        Singleton<MainPlayer>.Instance.AccountID = "1001";
        NetworkConn conn = new NetworkConn(new MsgHandler(), "test", NetworkConnType.eGameServer, udp);
        byte[] good = Framed(conn.SerializeToPack(0, new Heartbeat { server_time = 12.5 }, MsgID.HeartbeatID));
        byte[] bad = (byte[])good.Clone();
        // Three bytes from the end is the last byte of the assembled pack, just before the CRC.
        // Flipping bit 0x40 there leaves the length intact but breaks the checksum.
        bad[bad.Length - 3] ^= 0x40;
        // The stream holds the good pack, the corrupted pack, then the good pack again, back to
        // back.
        byte[] stream = new byte[good.Length * 3];
        good.CopyTo(stream, 0);
        bad.CopyTo(stream, good.Length);
        good.CopyTo(stream, good.Length * 2);

        // Five bytes are too few for a whole pack, so nothing decodes. The connection must keep
        // these bytes for the next read.
        Assert.Empty(conn.DecodeBuffer(stream, 5));
        byte[] rest = new byte[stream.Length - 5];
        Array.Copy(stream, 5, rest, 0, rest.Length);
        // The rest, joined with the five kept bytes, yields two packs. The corrupted pack between
        // them is dropped without losing the pack after it.
        List<Pack> packs = conn.DecodeBuffer(rest, rest.Length);

        Assert.Equal(2, packs.Count);
        Assert.All(packs, p => Assert.Equal((uint)MsgID.HeartbeatID, p.MessageID));
        // The second decoded pack is the third one in the stream, after the refused pack.
        Assert.Equal(12.5, packs[1].Deserialize<Heartbeat>().server_time);
        if (!udp) Assert.Equal(1001ul, ((PackTCP)packs[0]).AccountID);
    }

    [Fact]
    public void GameConnectionOverTcpSendsAndReceivesThroughTheGameSystem()
    {
        NetworkManager net = Boot().mNetworkManager;
        Heartbeat reply = null;
        net.m_gameMsgHandler.RegisterHandler(MsgID.HeartbeatID, pack => reply = pack.Deserialize<Heartbeat>());
        net.ConnectToGS("127.0.0.1", server.EndPoint.Port, 0);
        Assert.True(FramesUntil(() => net.connGS));

        Assert.True(net.m_gameConn.SendPack(0, new Heartbeat(), MsgID.HeartbeatID));
        Assert.True(FramesUntil(() => reply != null));
        // A large value shows the server set its own time rather than echoing the empty request.
        Assert.True(reply.server_time > 1.6e9);
    }

    [Fact]
    public void RequestsLeftWaitingByAFailedConnectAreResentOnReconnectAsTheirRowSaysAndClearedByTheirAnswer()
    {
        NetworkManager net = Boot().mNetworkManager;
        List<NetworkConn.NetworkEvent> events = new List<NetworkConn.NetworkEvent>();
        GameBeginResp begun = null;
        PlayFrame frame = null;
        net.m_gameMsgHandler.RegisterHandler(MsgID.GameBeginRespID, pack => begun = pack.Deserialize<GameBeginResp>());
        net.m_gameMsgHandler.RegisterHandler(MsgID.PlayFrameID, pack => frame = pack.Deserialize<PlayFrame>());
        // Binding and then stopping frees a port that nothing listens on, so a connect to it is
        // refused.
        System.Net.Sockets.TcpListener closed = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();

        // The loaded match asks the game server to begin it, and an input waits for its frame: the
        // MsgCoupling table resends the input on a reconnect and drops the begin, which the match asks for after entering.
        net.ConnectToGS("127.0.0.1", closedPort, 0);
        // The handler is attached to this connection object. After the second ConnectToGS it is
        // attached again to the new connection.
        net.m_gameConn.onNetworkEvent += (conn, evt) => events.Add(evt);
        GameMsgSender.SendGameBegin();
        // The final true makes the input wait for a response. Together with the begin request,
        // that gives the two sendWaitForResponse events expected below.
        net.m_gameConn.SendPack(0, new ClientInput { input = 7 }, MsgID.ClientInputID, true);
        Assert.True(FramesUntil(() => events.Contains(NetworkConn.NetworkEvent.connectFailed)));
        // The failed connect leaves the input waiting for a resend.
        Assert.True(net.m_gameConn.TryGetUnhandledMsg(out ResendPack waiting));
        Assert.Equal((uint)MsgID.ClientInputID, waiting.msgID);

        net.ConnectToGS("127.0.0.1", server.EndPoint.Port, 0);
        net.m_gameConn.onNetworkEvent += (conn, evt) => events.Add(evt);
        Assert.True(FramesUntil(() => frame != null));
        Assert.Equal(7u, frame.frames[0].inputs[0]);
        Assert.Null(begun);
        // Only one sendResponsed follows the reconnect, because only the resent input got an
        // answer.
        Assert.Equal(new[] { NetworkConn.NetworkEvent.sendWaitForResponse, NetworkConn.NetworkEvent.sendWaitForResponse,
            NetworkConn.NetworkEvent.connectFailed, NetworkConn.NetworkEvent.connected, NetworkConn.NetworkEvent.sendResponsed }, events);
        // The answer cleared the waiting input.
        Assert.False(net.m_gameConn.TryGetUnhandledMsg(out waiting));
    }

    [Fact]
    public void GameConnectionOverTheUdpSessionDeliversFramesInOrder()
    {
        NetworkManager net = Boot().mNetworkManager;
        // The protocol is chosen before connecting. The connect reads it to build a UDP session.
        net.m_gameConnType = NetworkManager.ProtocolUdp;
        List<FrameInfo> frames = new List<FrameInfo>();
        net.m_gameMsgHandler.RegisterHandler(MsgID.PlayFrameID, pack => frames.AddRange(pack.Deserialize<PlayFrame>().frames));
        // A name that does not resolve fails the connect, as over TCP.
        net.ConnectToGS("no-such-host.invalid", server.EndPoint.Port, 5ul << 32);
        NetworkConn.NetworkEvent failed = NetworkConn.NetworkEvent.none;
        // Keeps only the latest event, which must become connectFailed.
        net.m_gameConn.onNetworkEvent += (conn, evt) => failed = evt;
        Assert.True(FramesUntil(() => failed == NetworkConn.NetworkEvent.connectFailed));

        net.ConnectToGS("localhost", server.EndPoint.Port, 5ul << 32);
        Assert.True(FramesUntil(() => net.connGS));

        for (uint i = 1; i <= 3; i++) net.m_gameConn.SendPack(0, new ClientInput { input = i * 10 }, MsgID.ClientInputID);
        Assert.True(FramesUntil(() => frames.Count == 3));
        Assert.Equal(new uint[] { 1, 2, 3 }, frames.ConvertAll(f => f.frame_num));
        Assert.Equal(new uint[] { 10, 20, 30 }, frames.ConvertAll(f => f.inputs[0]));
    }

    [Fact]
    public void VirtualGameServerConnectionDeliversPacksBothWays()
    {
        NetworkManager net = Boot().mNetworkManager;
        List<string> seen = new List<string>();
        net.m_gameMsgHandler.RegisterHandler(MsgID.ClientInputID, pack => seen.Add("server got " + pack.Deserialize<ClientInput>().input));
        net.m_gameMsgHandler.RegisterHandler(MsgID.PlayFrameID, pack => seen.Add("client got " + pack.Deserialize<PlayFrame>().frames[0].frame_num));
        // The virtual server runs in-process, and one frame completes the connect.
        net.ConnectToVGS(string.Empty, 1);
        Frames(1);
        Assert.True(net.connGS);

        VirtualNetworkConnSimple conn = (VirtualNetworkConnSimple)net.m_gameConn;
        conn.SendPack(0, new ClientInput { input = 3 }, MsgID.ClientInputID);
        // ServerUpdate handles the queued client pack at once. ServerSendPack only queues the
        // frame, so the client receives it on the next frame.
        conn.ServerUpdate();
        PlayFrame frame = new PlayFrame();
        frame.frames.Add(new FrameInfo { frame_num = 9 });
        conn.ServerSendPack(0, frame, MsgID.PlayFrameID);
        Assert.Equal(new[] { "server got 3" }, seen);
        Frames(1);
        Assert.Equal(new[] { "server got 3", "client got 9" }, seen);
    }

    [Fact]
    public void HeartbeatsWhileThePlatformIsConnectedGiveItsLatencyAndTheServerTime()
    {
        NetworkManager net = Boot().mNetworkManager;
        NetworkProfiler profiler = Singleton<NetworkProfiler>.Instance;
        // Shortening the interval makes a heartbeat go out within the wait below.
        profiler.m_heartInterval = 1;
        net.ConnectToPS("127.0.0.1", server.EndPoint.Port);
        Assert.True(FramesUntil(() => net.connPlat));
        // Latency reads zero until the first heartbeat reply comes back.
        Assert.Equal(0, profiler.m_platAvgLatency);

        Assert.True(FramesUntil(() => profiler.m_platAvgLatency > 0));
        Assert.True(GameSystem.mTime > 1.6e9);
        // No game connection exists, so the game latency stays zero.
        Assert.Equal(0, profiler.m_gameAvgLatency);
    }

    [Fact]
    public void AServerThatStopsAnsweringHeartbeatsIsDisconnectedOnceTheClientIsInTheGame()
    {
        // The listener's backlog completes the TCP handshake, but nothing ever reads from or
        // writes to the socket.
        System.Net.Sockets.TcpListener silent = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        // The timeout is static and shared by every test, so it is restored in the finally block.
        float timeout = NetworkProfiler.m_platTimeout;
        try
        {
            NetworkManager net = Boot().mNetworkManager;
            Singleton<NetworkProfiler>.Instance.m_heartInterval = 1;
            NetworkProfiler.m_platTimeout = 0.3f;
            List<NetworkConn.NetworkEvent> events = new List<NetworkConn.NetworkEvent>();
            net.ConnectToPS("127.0.0.1", ((IPEndPoint)silent.LocalEndpoint).Port);
            net.m_platConn.onNetworkEvent += (conn, evt) => events.Add(evt);
            Assert.True(FramesUntil(() => net.connPlat));
            // 2.6 seconds is far past the 0.3 second timeout, yet no disconnect comes while the
            // client is outside the game.
            Thread.Sleep(2600);
            Frames(1);
            Assert.DoesNotContain(NetworkConn.NetworkEvent.disconnected, events);

            // Entering the game turns on the heartbeat timeout check.
            net.CurrentGameState = GameState.InGame;
            Assert.True(FramesUntil(() => events.Contains(NetworkConn.NetworkEvent.disconnected)));
        }
        finally
        {
            NetworkProfiler.m_platTimeout = timeout;
            silent.Stop();
        }
    }

    [Fact]
    public void AServerThatResetsTheConnectionDisconnectsTheClient()
    {
        System.Net.Sockets.TcpListener resetting = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        resetting.Start();
        try
        {
            NetworkManager net = Boot().mNetworkManager;
            List<NetworkConn.NetworkEvent> events = new List<NetworkConn.NetworkEvent>();
            net.ConnectToPS("127.0.0.1", ((IPEndPoint)resetting.LocalEndpoint).Port);
            net.m_platConn.onNetworkEvent += (conn, evt) => events.Add(evt);
            Assert.True(FramesUntil(() => net.connPlat));
            System.Net.Sockets.Socket accepted = resetting.AcceptSocket();
            // Lingering with a zero timeout makes Close send a reset instead of an orderly
            // shutdown.
            accepted.LingerState = new System.Net.Sockets.LingerOption(true, 0);
            accepted.Close();
            Assert.True(FramesUntil(() => events.Contains(NetworkConn.NetworkEvent.disconnected)));
        }
        finally
        {
            resetting.Stop();
        }
    }

    [Fact]
    public void AConnectThatTimedOutIsNotReportedConnectedWhenTheServerTakesItLate()
    {
        System.Net.Sockets.TcpListener full = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        // A backlog of zero leaves the OS minimum queue, which the loop below fills.
        full.Start(0);
        int port = ((IPEndPoint)full.LocalEndpoint).Port;
        try
        {
            NetworkManager net = Boot().mNetworkManager;
            List<NetworkConn.NetworkEvent> events = new List<NetworkConn.NetworkEvent>();
            // Connections fill the backlog until one waits, so the client's connect goes unanswered.
            System.Net.Sockets.TcpClient filler;
            // Each connect that completes within 200 ms takes a queue slot. The loop stops at the
            // first connect that does not.
            while ((filler = new System.Net.Sockets.TcpClient()).BeginConnect(IPAddress.Loopback, port, null, null).AsyncWaitHandle.WaitOne(200)) { }
            filler.Dispose();
            net.ConnectToPS("127.0.0.1", port);
            net.m_platConn.onNetworkEvent += (conn, evt) => events.Add(evt);
            // Within these frames the client's connect must give up and report connectFailed
            // exactly once.
            Frames(70);
            Assert.Equal(new[] { NetworkConn.NetworkEvent.connectFailed }, events);

            // The server then takes the waiting connections, so a connect still trying would complete.
            while (full.Pending()) full.AcceptSocket();
            Thread.Sleep(1500);
            Frames(1);
            // The event list is unchanged, so the abandoned connect did not later surface as
            // connected.
            Assert.Equal(new[] { NetworkConn.NetworkEvent.connectFailed }, events);
        }
        finally
        {
            full.Stop();
        }
    }

    [Fact]
    public void TheWifiButtonShowsThePlatformsLatencyInTheColourOfItsBand()
    {
        GameSystem game = Boot();
        // Waits up to 100 frames for config files to finish loading, before any UI is shown.
        for (int i = 0; i < 100 && game.mConfigManager.pendingFileCount > 0; i++) Frames(1);
        NetworkProfiler profiler = Singleton<NetworkProfiler>.Instance;
        profiler.m_heartInterval = 1;
        game.mNetworkManager.ConnectToPS("127.0.0.1", server.EndPoint.Port);
        Assert.True(FramesUntil(() => profiler.m_platAvgLatency > 0));

        Transform wifi = UIManager.Instance.ShowUI("UIMatch").transform.FindChild("ButtonWifi");
        Frames(1);
        UILabel ms = wifi.transform.FindChild("Num").GetComponent<UILabel>();
        // Loopback latency is small, so the label must show it in milliseconds, with the green
        // colour and the icon of that band.
        Assert.Equal((profiler.m_platAvgLatency + "ms", "hall2_03", new Color(0, 1, 0, 1)),
            (ms.text, wifi.transform.FindChild("Icon").GetComponent<UISprite>().spriteName, ms.color));
        Assert.True(ms.gameObject.activeSelf);
    }
}
