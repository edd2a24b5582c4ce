/*
 * A protobuf-net message carrying a repeated list of ulong account ids plus an optional uint
 * league type. Unknown fields are retained in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace telnorix.proto.msg{

[ProtoContract()]
[global::System.Serializable]
public class QueryCorpsWeekRankingReq : IExtensible
{
    public QueryCorpsWeekRankingReq(){}

    /// <summary>
    /// The ids are not packed, so each one is written as its own tag-1 varint. For example, three
    /// ids produce three separate field-1 entries. A ulong can take up to ten bytes.
    /// </summary>
    private readonly List<ulong> _acc_id = new List<ulong>();
    [ProtoMember(1, Name=@"acc_id", DataFormat = DataFormat.TwosComplement)]
    public List<ulong> acc_id{get{return _acc_id;}}
    private uint _league_type;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(2, IsRequired = false, Name=@"league_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint league_type
    {
        get { return _league_type; }
        set { _league_type = value; }
    }
}

}
