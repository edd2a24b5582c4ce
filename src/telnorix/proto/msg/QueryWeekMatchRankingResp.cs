/*
 * A protobuf-net message with a repeated list of LongKeyValueData entries, an optional uint league
 * type and an optional RankSubType. Fields this type does not declare are held in the extension
 * object.
 */
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace telnorix.proto.msg{

[ProtoContract()]
[global::System.Serializable]
public class QueryWeekMatchRankingResp : IExtensible
{
    public QueryWeekMatchRankingResp(){}

    /// <summary>
    /// The list is exposed without a setter, so protobuf-net fills this same instance when reading.
    /// </summary>
    private readonly List<LongKeyValueData> _data = new List<LongKeyValueData>();
    [ProtoMember(1, Name=@"data", DataFormat = DataFormat.Default)]
    public List<LongKeyValueData> data{get{return _data;}}
    private uint _league_type;
    private RankSubType _sub_type;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(2, IsRequired = false, Name=@"league_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint league_type
    {
        get { return _league_type; }
        set { _league_type = value; }
    }

    /// <summary>
    /// The enum is written only when it differs from RST_NONE.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"sub_type", DataFormat = DataFormat.TwosComplement), DefaultValue(RankSubType.RST_NONE)]
    public RankSubType sub_type
    {
        get { return _sub_type; }
        set { _sub_type = value; }
    }
}

}
