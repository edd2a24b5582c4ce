/*
 * Match messages of the watch and check services: a spectator's request for a match's frames from
 * a frame on, and a check frame - the key state (place, facing, state) of every role and ball at a
 * frame, which clients compare to find where they went apart.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [ProtoContract(Name = @"GetWatchPlayFrameReq")]
    public class GetWatchPlayFrameReq : IExtensible
    {
        [ProtoMember(1, Name = @"acc_id")] public string acc_id { get; set; } = "";
        [ProtoMember(2, Name = @"frame_num")] public uint frame_num { get; set; }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [ProtoContract(Name = @"CheckFrame")]
    public class CheckFrame : IExtensible
    {
        [ProtoMember(1, Name = @"frameNum")] public uint frameNum { get; set; }
        [ProtoMember(2, Name = @"roleDatas")] public List<RoleKeyState> roleDatas { get; set; } = new List<RoleKeyState>();
        [ProtoMember(3, Name = @"ballDatas")] public List<BallKeyState> ballDatas { get; set; } = new List<BallKeyState>();
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
