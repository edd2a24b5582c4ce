/*
 * Messages of a match's loading and of watching one: the client's word that its loading is over
 * (the game server then begins the match), a player's loading progress and its broadcast to the
 * others of a PvP match, the watch server's notice that the watched match ended abnormally, and a
 * spectator's leaving.
 */
using ProtoBuf;

namespace telnorix.proto.msg
{
    [ProtoContract(Name = @"GameBeginReq")]
    public class GameBeginReq : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"PVPLoadProgress")]
    public class PVPLoadProgress : IExtensible
    {
        [ProtoMember(1, Name = @"progress")] public uint progress { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"PVPLoadProgressBroadcast")]
    public class PVPLoadProgressBroadcast : IExtensible
    {
        [ProtoMember(1, Name = @"acc_id")] public string acc_id { get; set; } = "";
        [ProtoMember(2, Name = @"progress")] public uint progress { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"NotifyWatchException")]
    public class NotifyWatchException : IExtensible
    {
        /// <summary>1: every player left; 2: the match time ran out.</summary>
        [ProtoMember(1, Name = @"reason")] public uint reason { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"ExitWatchReq")]
    public class ExitWatchReq : IExtensible
    {
        [ProtoMember(1, Name = @"watch_id")] public string watch_id { get; set; } = "";
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
