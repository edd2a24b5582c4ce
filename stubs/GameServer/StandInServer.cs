/*
 * Stand-in for the game's servers (login, platform and game server in one small program). It
 * listens on the end point its setting names, TCP and UDP on the same port: TCP carries the
 * client's TCP packs (24-byte header, protobuf body, CRC-16), UDP the KcpSharp stand-in's reliable
 * session carrying UDP packs (8-byte header, body, CRC-16). Each request is answered from what it
 * carries: a heartbeat with the server's clock, a login (VerifyCDKey) with success and this
 * server as the platform server when it carries an access token and LOGIN_ACCESS_TOKEN_FAILED when
 * not (a success names the account's ID, session and secret key, made from its open ID so that
 * each login of the account gets the same, its bound channel, and, when asked for the zone list,
 * the account's roles), an account bind (BindAccountReq) with success when it names the account
 * and the bound ID (the server keeps the binding), an appointment operation with its outcome, a
 * store receipt check (ValidatePurchase) with flag 0 (no store stands behind this server to confirm
 * a payment, so none is confirmed), a match input (ClientInput) with the next frame holding that
 * input, a request for the login pop-ups with those of its data file LoginPushPops.txt (pushPops),
 * a match's end (ExitGameReq) with success and the match's types, exit and score as the client
 * sends them (a qualifying or week match's own part empty: no standings are kept), ending there the
 * match that its session entered.
 * As a match's game server it lets a client with a session enter (LOGIN_GAME_OVER without one) and
 * keeps the match by that session, so a client that enters again on a new connection finds it;
 * it begins the match when the client asks and from then on sends a frame every FrameMs holding
 * the client's inputs since the frame before (an input of no player when it sent none: the client
 * reads its slot in each frame; before the match begins an input gets a frame of its own), sends
 * again the frames from a number on (NextPlayFrame; the next frame at once when none is made
 * since), ReplayChunk at a time with each chunk but the last marked GAME_NEXT_CONTINUE (a client
 * that entered again gets the new frames after these), or the missed ones asked for, and
 * broadcasts a player's instruction back. Packs with a wrong CRC are dropped, as the client does.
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

        /// <summary>The matches entered, by session id: a client that enters again finds its match.</summary>
        private readonly Dictionary<string, GameSession> matches = new Dictionary<string, GameSession>();

        /// <summary>Milliseconds between the frames of a begun match.</summary>
        public const int FrameMs = 50;

        /// <summary>Frames in one answer to NextPlayFrame; a longer replay comes in chunks marked to continue.</summary>
        public const int ReplayChunk = 10;

        /// <summary>A match: the frames made so far, and the clock that makes one each FrameMs once it
        /// began. A connection has one of its own until it enters a match by session.</summary>
        private class GameSession : IDisposable
        {
            private uint frameNum;
            private readonly List<FrameInfo> frames = new List<FrameInfo>();
            private System.Threading.Timer ticker;
            private readonly List<uint> pending = new List<uint>();
            private bool rejoining;
            public Action<MsgID, object> send;

            /// <summary>Keeps the input for the next frame once the match began (true), else does nothing (false).</summary>
            public bool Hold(uint input)
            {
                lock (frames)
                {
                    if (ticker == null) return false;
                    pending.Add(input);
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

            /// <summary>The next frame, holding the inputs since the frame before; the client reads its
            /// slot in each (NetworkProfiler.CalcPingValue), so one that sent none gets an input of no player.</summary>
            private FrameInfo Next()
            {
                if (pending.Count == 0) pending.Add(TurnManager.EncodeInput(0x7F, Command.None, -1));
                FrameInfo frame = NextFrame(pending.ToArray());
                pending.Clear();
                return frame;
            }

            private void Tick()
            {
                lock (frames)
                {
                    FrameInfo frame = Next();
                    if (!rejoining) send(MsgID.PlayFrameID, Frames(f => f == frame));
                }
            }

            /// <summary>A client entered the match again on another connection: the frames go there,
            /// once it has asked for those it missed.</summary>
            public void Rejoin(Action<MsgID, object> to)
            {
                lock (frames)
                {
                    send = to;
                    rejoining = true;
                }
            }

            /// <summary>Sends the frames from a number on, ReplayChunk at a time, each chunk but the
            /// last marked GAME_NEXT_CONTINUE; the frames made later follow.</summary>
            public void Replay(uint from)
            {
                lock (frames)
                {
                    rejoining = false;
                    List<FrameInfo> missed = frames.FindAll(f => f.frame_num >= from);
                    // None made since: the next comes now, as a rejoining client takes an empty answer for an error.
                    if (missed.Count == 0) missed.Add(Next());
                    do
                    {
                        NextPlayFrameResp chunk = new NextPlayFrameResp { frames = new PlayFrame() };
                        chunk.frames.frames.AddRange(missed.GetRange(0, Math.Min(ReplayChunk, missed.Count)));
                        missed.RemoveRange(0, chunk.frames.frames.Count);
                        chunk.result = (uint)(missed.Count > 0 ? ErrorID.GAME_NEXT_CONTINUE : ErrorID.SUCCESS);
                        send(MsgID.NextPlayFrameRespID, chunk);
                    } while (missed.Count > 0);
                }
            }

            public void Dispose()
            {
                if (ticker != null) ticker.Dispose();
            }
        }

        /// <summary>The connection's match from now on: the one entered before by the session id, else its own, kept under that id.</summary>
        private GameSession Enter(string sessionId, GameSession own)
        {
            GameSession match;
            lock (games)
            {
                if (!matches.TryGetValue(sessionId, out match)) matches[sessionId] = match = own;
            }
            if (match != own)
            {
                match.Rejoin(own.send);
                own.Dispose();
            }
            return match;
        }

        /// <summary>Ends a connection's own match; one entered by session goes on for the client to come back to.</summary>
        private void Leave(GameSession session)
        {
            lock (games)
            {
                if (!matches.ContainsValue(session)) session.Dispose();
            }
        }

        /// <summary>The answer to one request, or null when the server has none.</summary>
        private object Answer(MsgID msgId, MemoryStream body, ref GameSession session, out MsgID replyId)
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
                        // The account's ID, session and key come from its open ID, the same at every login.
                        byte[] digest = System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(login.open_id));
                        resp.account_id = BitConverter.ToUInt32(digest, 0).ToString();
                        resp.session = Convert.ToHexString(digest);
                        resp.secret_key = BitConverter.ToUInt32(digest, 4);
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
                    if (string.IsNullOrEmpty(enter.session_id)) return new EnterGameSrvResp { result = (uint)ErrorID.LOGIN_GAME_OVER };
                    session = Enter(enter.session_id, session);
                    return new EnterGameSrvResp { result = (uint)ErrorID.SUCCESS };
                case MsgID.GameBeginReqID:
                    ProtoBuf.Serializer.Deserialize<GameBeginReq>(body);
                    replyId = MsgID.GameBeginRespID;
                    session.Begin();
                    return new GameBeginResp { result = (uint)ErrorID.SUCCESS };
                case MsgID.NextPlayFrameID:
                    session.Replay(ProtoBuf.Serializer.Deserialize<NextPlayFrame>(body).next_frame_num);
                    return null;
                case MsgID.MissFrameReqID:
                    MissFrameReq missed = ProtoBuf.Serializer.Deserialize<MissFrameReq>(body);
                    replyId = MsgID.PlayFrameID;
                    return session.Frames(f => missed.frame_num.Contains(f.frame_num));
                case MsgID.InstructionReqID:
                    InstructionReq instruction = ProtoBuf.Serializer.Deserialize<InstructionReq>(body);
                    replyId = MsgID.InstructionBroadcastID;
                    return new InstructionBroadcast { id = instruction.id, char_id = instruction.char_id };
                case MsgID.ExitGameReqID:
                    ExitGameReq exit = ProtoBuf.Serializer.Deserialize<ExitGameReq>(body);
                    replyId = MsgID.ExitGameRespID;
                    GameSession over;
                    lock (games) if (exit.session_id != null && matches.Remove(exit.session_id, out over)) over.Dispose();
                    TeamMatchData team = exit.team_data ?? new TeamMatchData();
                    return new ExitGameResp
                    {
                        result = (uint)ErrorID.SUCCESS, acc_id = exit.acc_id, match_type = exit.match_type, league_type = exit.league_type, exit_type = exit.exit_type,
                        room_id = exit.room_id, home_score = team.home_score, away_score = team.away_score,
                        // The league's own part that the client reads: this server keeps no ladder or week standings.
                        qualifying = exit.league_type == LeagueType.LT_QUALIFYING ? new EndQualifyingResp { scream_info = new ScreamScoreInfo() } : null,
                        week = exit.league_type == LeagueType.LT_WEEKMATCH || exit.league_type == LeagueType.LT_MONTHMATCH
                            || exit.league_type == LeagueType.LT_TEMPMATCH ? new EndWeekResp() : null,
                    };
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
            GameSession session = new GameSession();
            using (client)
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
                    object reply = Answer((MsgID)BitConverter.ToUInt32(header, 8), new MemoryStream(pack, 24, length), ref session, out replyId);
                    if (reply != null) session.send(replyId, reply);
                }
            }
            Leave(session);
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
                lock (session)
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
            session.EventDisconnected += s => Leave(game);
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
                    object reply = Answer((MsgID)(header >> 48), new MemoryStream(pack, 8, length), ref game, out replyId);
                    if (reply != null) game.send(replyId, reply);
                }
            };
        }
    }
}
