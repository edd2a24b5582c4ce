/*
 * Messages between the client and a match's game server: the gateway's handshake answer (with the
 * heartbeat timeout the server keeps), entering the game server with the match's session and its
 * answer, a player's instruction (a short message to the match) and its broadcast, the watch
 * server's frames for a spectator, and the notice that a famous player watches the match.
 */
using ProtoBuf;

namespace telnorix.proto.msg
{
    /// <summary>
    /// These are auto-properties without DefaultValue, so an absent field decodes to the type
    /// default: 0 for uint, null for PlayFrame, and the "" from the initializer for strings, since
    /// protobuf-net runs the constructor first.
    /// </summary>
    [ProtoContract(Name = @"GatewayHandshakeResp")]
    public class GatewayHandshakeResp : IExtensible
    {
        [ProtoMember(1, Name = @"result")] public uint result { get; set; }
        /// <summary>
        /// After decoding, a heartbeat_timeout of 0 cannot be told apart from a message that never
        /// carried the field, and the same holds for result.
        /// </summary>
        [ProtoMember(2, Name = @"heartbeat_timeout")] public uint heartbeat_timeout { get; set; }
        private IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the backing object only when createIfMissing is
        /// true. Until unknown fields arrive, a call with false returns null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"EnterGameSrv")]
    public class EnterGameSrv : IExtensible
    {
        /// <summary>
        /// Starts as "", so an EnterGameSrv built without a session still encodes and decodes to a
        /// non-null string.
        /// </summary>
        [ProtoMember(1, Name = @"session_id")] public string session_id { get; set; } = "";
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"EnterGameSrvResp")]
    public class EnterGameSrvResp : IExtensible
    {
        [ProtoMember(1, Name = @"result")] public uint result { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// InstructionReq and InstructionBroadcast use the same tags and types. Bytes of one therefore
    /// decode as the other, and id and char_id carry straight across.
    /// </summary>
    [ProtoContract(Name = @"InstructionReq")]
    public class InstructionReq : IExtensible
    {
        [ProtoMember(1, Name = @"id")] public uint id { get; set; }
        [ProtoMember(2, Name = @"char_id")] public uint char_id { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"InstructionBroadcast")]
    public class InstructionBroadcast : IExtensible
    {
        [ProtoMember(1, Name = @"id")] public uint id { get; set; }
        [ProtoMember(2, Name = @"char_id")] public uint char_id { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"GetWatchPlayFrameResp")]
    public class GetWatchPlayFrameResp : IExtensible
    {
        [ProtoMember(1, Name = @"result")] public uint result { get; set; }
        /// <summary>
        /// Null whenever the response has no frame, so check it before reading the frame's
        /// contents.
        /// </summary>
        [ProtoMember(2, Name = @"play_frame")] public PlayFrame play_frame { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"NotifyFserGod")]
    public class NotifyFserGod : IExtensible
    {
        /// <summary>
        /// name defaults to "" and count to 0 when absent, so a notice decoded from empty bytes has
        /// both at their defaults.
        /// </summary>
        [ProtoMember(1, Name = @"name")] public string name { get; set; } = "";
        [ProtoMember(2, Name = @"count")] public uint count { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
