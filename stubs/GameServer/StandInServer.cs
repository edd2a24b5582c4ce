/*
 * Stand-in for the game's servers (login, platform and game server in one small program). It
 * listens on the end point its setting names, TCP and UDP on the same port: TCP carries the
 * client's TCP packs (24-byte header, protobuf body, CRC-16), UDP the KcpSharp stand-in's reliable
 * session carrying UDP packs (8-byte header, body, CRC-16). Each request is answered from what it
 * carries: a heartbeat with the server's clock, a login (VerifyCDKey) with success and this
 * server as the platform server when it carries an access token and LOGIN_ACCESS_TOKEN_FAILED when
 * not (a success names the account's bound channel, and, when asked for the zone list, the
 * account's roles), an account bind (BindAccountReq) with success when it names the account and
 * the bound ID (the server keeps the binding), an appointment operation with its outcome, a
 * store receipt check (ValidatePurchase) with flag 0 (no store stands behind this server to confirm
 * a payment, so none is confirmed), a match input (ClientInput) with the next frame holding that input, a request for the login
 * pop-ups with the server's list of them (pushPops). As a match's game server it lets a client with
 * a session enter (LOGIN_GAME_OVER without one), begins the match when the client asks and from
 * then on sends a frame every FrameMs holding the client's last input since the frame before (0
 * for none; before the match begins an input gets a frame of its own), sends again the frames from a number on (NextPlayFrame) or
 * the missed ones asked for, and broadcasts a player's instruction back. Packs with a wrong CRC are
 * dropped, as the client does.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using KcpSharp;
using telnorix.proto.msg;

namespace GameServer
{
    public class StandInServer
    {
        private readonly TcpListener m_tcp;
        private readonly AsyncDgramSocket m_udp;
        private readonly SessionManager m_kcp = new SessionManager(true);
        private volatile bool m_stopped;

        public StandInServer(IPEndPoint endPoint)
        {
            m_tcp = new TcpListener(endPoint);
            m_tcp.Start();
            EndPoint = (IPEndPoint)m_tcp.LocalEndpoint;
            m_udp = new AsyncDgramSocket(EndPoint);
            m_kcp.EventSessionAccepted += OnSessionAccepted;
            m_kcp.Attach(m_udp);
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "LoginPushPops.txt")))
            {
                string[] cells = line.Split('\t');
                if (!line.StartsWith("#")) pushPops.Add(new telnorix.proto.msg.LoginPushPopConfig { id = uint.Parse(cells[0]), picture = cells[1] });
            }
            Task.Run(AcceptLoop);
        }

        public IPEndPoint EndPoint { get; private set; }

        /// <summary>The login pop-ups this platform server offers, from LoginPushPops.txt beside it (id, image address).</summary>
        public readonly List<telnorix.proto.msg.LoginPushPopConfig> pushPops = new List<telnorix.proto.msg.LoginPushPopConfig>();

        /// <summary>The roles of each account (by open ID), one a zone.</summary>
        public readonly Dictionary<string, List<ZoneRoleList>> roles = new Dictionary<string, List<ZoneRoleList>>();

        /// <summary>The channel each account (by open ID) is bound to.</summary>
        private readonly Dictionary<string, uint> binds = new Dictionary<string, uint>();

        public void Stop()
        {
            m_stopped = true;
            lock (games) games.ForEach(game => game.Dispose());
            m_tcp.Stop();
            m_kcp.Detach(m_udp);
            m_udp.Close();
        }

        private readonly List<GameSession> games = new List<GameSession>();

        /// <summary>Milliseconds between the frames of a begun match.</summary>
        public const int FrameMs = 50;

        /// <summary>One connection's match: the frames made so far, and the clock that makes one each FrameMs once it began.</summary>
        private class GameSession : IDisposable
        {
            private uint frameNum;
            private readonly List<FrameInfo> frames = new List<FrameInfo>();
            private System.Threading.Timer ticker;
            private uint pending;
            public Action<MsgID, object> send;

            /// <summary>Keeps the input for the next frame once the match began (true), else does nothing (false).</summary>
            public bool Hold(uint input)
            {
                lock (frames)
                {
                    if (ticker == null) return false;
                    pending = input;
                    return true;
                }
            }

            public FrameInfo NextFrame(params uint[] inputs)
            {
                lock (frames)
                {
                    FrameInfo frame = new FrameInfo { frame_num = ++frameNum };
                    frame.inputs.AddRange(inputs);
                    frames.Add(frame);
                    return frame;
                }
            }

            public PlayFrame Frames(Predicate<FrameInfo> which)
            {
                PlayFrame play = new PlayFrame();
                lock (frames) play.frames.AddRange(frames.FindAll(which));
                return play;
            }

            public void Begin()
            {
                lock (frames)
                {
                    if (ticker != null) return;
                    ticker = new System.Threading.Timer(_ => Tick(), null, FrameMs, FrameMs);
                }
            }

            private void Tick()
            {
                uint input;
                lock (frames)
                {
                    input = pending;
                    pending = 0;
                }
                FrameInfo frame = NextFrame(input);
                send(MsgID.PlayFrameID, Frames(f => f == frame));
            }

            public void Dispose()
            {
                if (ticker != null) ticker.Dispose();
            }
        }

        /// <summary>The answer to one request, or null when the server has none.</summary>
        private object Answer(MsgID msgId, MemoryStream body, GameSession session, out MsgID replyId)
        {
            replyId = msgId;
            switch (msgId)
            {
                case MsgID.HeartbeatID:
                    ProtoBuf.Serializer.Deserialize<Heartbeat>(body);
                    return new Heartbeat { server_time = (DateTime.UtcNow - DateTime.UnixEpoch).TotalSeconds };
                case MsgID.VerifyCDKeyID:
                    VerifyCDKey login = ProtoBuf.Serializer.Deserialize<VerifyCDKey>(body);
                    replyId = MsgID.VerifyCDKeyRespID;
                    VerifyCDKeyResp resp = new VerifyCDKeyResp();
                    resp.result = (uint)(string.IsNullOrEmpty(login.access_token) ? ErrorID.LOGIN_ACCESS_TOKEN_FAILED : ErrorID.SUCCESS);
                    if (resp.result == (uint)ErrorID.SUCCESS)
                    {
                        resp.plat_ip = EndPoint.Address.ToString();
                        resp.plat_port = (uint)EndPoint.Port;
                        resp.open_id = login.open_id;
                        lock (binds)
                        {
                            uint channel;
                            binds.TryGetValue(login.open_id, out channel);
                            resp.bind_channel = channel;
                        }
                        List<ZoneRoleList> zones;
                        lock (roles)
                            if (login.zone_list_req != 0 && roles.TryGetValue(login.open_id, out zones)) resp.zone_role_list.AddRange(zones);
                    }
                    return resp;
                case MsgID.BindAccountReqID:
                    BindAccountReq bind = ProtoBuf.Serializer.Deserialize<BindAccountReq>(body);
                    replyId = MsgID.BindAccountRespID;
                    BindAccountResp bound = new BindAccountResp { type = bind.type, bind_channel = bind.bind_channel };
                    bool named = !string.IsNullOrEmpty(bind.open_id) && !string.IsNullOrEmpty(bind.bind_id);
                    bound.result = (uint)(named ? ErrorID.SUCCESS : ErrorID.FAILED);
                    if (named) lock (binds) binds[bind.open_id] = bind.bind_channel;
                    return bound;
                case MsgID.ValidatePurchaseReqID:
                    ValidatePurchase purchase = ProtoBuf.Serializer.Deserialize<ValidatePurchase>(body);
                    replyId = MsgID.ValidatePurchaseRespID;
                    return new ValidatePurchase { acc_id = purchase.acc_id, order_id = purchase.order_id, product_id = purchase.product_id };
                case MsgID.AppointmentOperationReqID:
                    AppointmentOperationReq op = ProtoBuf.Serializer.Deserialize<AppointmentOperationReq>(body);
                    replyId = MsgID.AppointmentOperationRespID;
                    return new AppointmentOperationResp
                    {
                        type = op.type, user_info = op.user_info, league_type = op.league_type,
                        match_type = op.match_type, state = op.state,
                    };
                case MsgID.ClientInputID:
                    ClientInput input = ProtoBuf.Serializer.Deserialize<ClientInput>(body);
                    replyId = MsgID.PlayFrameID;
                    if (session.Hold(input.input)) return null;
                    FrameInfo frame = session.NextFrame(input.input);
                    return session.Frames(f => f == frame);
                case MsgID.EnterGameSrvID:
                    EnterGameSrv enter = ProtoBuf.Serializer.Deserialize<EnterGameSrv>(body);
                    replyId = MsgID.EnterGameSrvRespID;
                    return new EnterGameSrvResp { result = (uint)(string.IsNullOrEmpty(enter.session_id) ? ErrorID.LOGIN_GAME_OVER : ErrorID.SUCCESS) };
                case MsgID.GameBeginReqID:
                    ProtoBuf.Serializer.Deserialize<GameBeginReq>(body);
                    replyId = MsgID.GameBeginRespID;
                    session.Begin();
                    return new GameBeginResp { result = (uint)ErrorID.SUCCESS };
                case MsgID.NextPlayFrameID:
                    NextPlayFrame next = ProtoBuf.Serializer.Deserialize<NextPlayFrame>(body);
                    replyId = MsgID.NextPlayFrameRespID;
                    return new NextPlayFrameResp { result = (uint)ErrorID.SUCCESS, frames = session.Frames(f => f.frame_num >= next.next_frame_num) };
                case MsgID.MissFrameReqID:
                    MissFrameReq missed = ProtoBuf.Serializer.Deserialize<MissFrameReq>(body);
                    replyId = MsgID.PlayFrameID;
                    return session.Frames(f => missed.frame_num.Contains(f.frame_num));
                case MsgID.InstructionReqID:
                    InstructionReq instruction = ProtoBuf.Serializer.Deserialize<InstructionReq>(body);
                    replyId = MsgID.InstructionBroadcastID;
                    return new InstructionBroadcast { id = instruction.id, char_id = instruction.char_id };
                case MsgID.LoginPushPopConfigReqID:
                    replyId = MsgID.LoginPushPopConfigRespID;
                    LoginPushPopConfigResp pops = new LoginPushPopConfigResp();
                    lock (pushPops) pops.config.AddRange(pushPops);
                    return pops;
            }
            Console.WriteLine("stand-in server: no answer for {0}", msgId);
            return null;
        }

        private static byte[] Serialize(object msg)
        {
            MemoryStream stream = new MemoryStream();
            ProtoBuf.Serializer.NonGeneric.Serialize(stream, msg);
            return stream.ToArray();
        }

        private static byte[] WithCrc(byte[] header, byte[] body)
        {
            byte[] pack = new byte[header.Length + body.Length + 2];
            header.CopyTo(pack, 0);
            body.CopyTo(pack, header.Length);
            ushort crc = NetworkConn.Crc16(pack, 0, header.Length + body.Length, 0xFFFF);
            BitConverter.GetBytes(crc).CopyTo(pack, header.Length + body.Length);
            return pack;
        }

        private static bool CrcMatches(byte[] pack, int length)
        {
            return NetworkConn.Crc16(pack, 0, length - 2, 0xFFFF) == BitConverter.ToUInt16(pack, length - 2);
        }

        // TCP: header type(4) src(4) msgID(4) length(4) accountID(8), body, CRC(2).
        private async Task AcceptLoop()
        {
            while (!m_stopped)
            {
                TcpClient client;
                try
                {
                    client = await m_tcp.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    break;
                }
                _ = Task.Run(() => Serve(client));
            }
        }

        private async Task Serve(TcpClient client)
        {
            using (client)
            using (GameSession session = new GameSession())
            {
                lock (games) games.Add(session);
                NetworkStream stream = client.GetStream();
                byte[] header = new byte[24];
                session.send = (replyId, reply) =>
                {
                    byte[] body = Serialize(reply);
                    byte[] replyHeader = new byte[24];
                    BitConverter.GetBytes((uint)replyId).CopyTo(replyHeader, 8);
                    BitConverter.GetBytes((uint)body.Length).CopyTo(replyHeader, 12);
                    lock (header) Array.Copy(header, 16, replyHeader, 16, 8);
                    byte[] bytes = WithCrc(replyHeader, body);
                    try
                    {
                        lock (stream) stream.Write(bytes, 0, bytes.Length);
                    }
                    catch (Exception)
                    {
                        // the client went away
                    }
                };
                while (!m_stopped && await ReadFully(stream, header, header.Length))
                {
                    int length = (int)BitConverter.ToUInt32(header, 12);
                    byte[] pack = new byte[24 + length + 2];
                    header.CopyTo(pack, 0);
                    byte[] rest = new byte[length + 2];
                    if (!await ReadFully(stream, rest, rest.Length)) break;
                    rest.CopyTo(pack, 24);
                    if (!CrcMatches(pack, pack.Length)) continue;
                    MsgID replyId;
                    object reply = Answer((MsgID)BitConverter.ToUInt32(header, 8), new MemoryStream(pack, 24, length), session, out replyId);
                    if (reply != null) session.send(replyId, reply);
                }
            }
        }

        private static async Task<bool> ReadFully(NetworkStream stream, byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n;
                try
                {
                    n = await stream.ReadAsync(buffer, read, count - read);
                }
                catch (IOException)
                {
                    return false;
                }
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        // UDP: header = length << 1 | sn << 24 | msgID << 48 (8 bytes), body, CRC(2); one or more
        // packs in each reliable message.
        private void OnSessionAccepted(Session session)
        {
            uint sn = 0;
            GameSession game = new GameSession();
            game.send = (replyId, reply) =>
            {
                byte[] body = Serialize(reply);
                lock (game)
                {
                    ulong replyHeader = ((ulong)body.Length << 1) | ((ulong)(++sn) << 24) | ((ulong)replyId << 48);
                    try
                    {
                        session.Send(new ArraySegment<byte>(WithCrc(BitConverter.GetBytes(replyHeader), body)), true);
                    }
                    catch (Exception)
                    {
                        // the session is over
                    }
                }
            };
            lock (games) games.Add(game);
            session.EventDisconnected += s => game.Dispose();
            session.EventPacketReceivedRcp += sender =>
            {
                ArraySegment<byte> message = sender.Receive(true);
                int offset = 0;
                while (offset + 10 <= message.Count)
                {
                    ulong header = BitConverter.ToUInt64(message.Array, offset);
                    int length = (int)((header >> 1) & 0x007FFFFF);
                    if (offset + 8 + length + 2 > message.Count) break;
                    byte[] pack = new byte[8 + length + 2];
                    Array.Copy(message.Array, offset, pack, 0, pack.Length);
                    offset += pack.Length;
                    if (!CrcMatches(pack, pack.Length)) continue;
                    MsgID replyId;
                    object reply = Answer((MsgID)(header >> 48), new MemoryStream(pack, 8, length), game, out replyId);
                    if (reply != null) game.send(replyId, reply);
                }
            };
        }
    }
}
