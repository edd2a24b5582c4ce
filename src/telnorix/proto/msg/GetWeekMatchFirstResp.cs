/*
 * A protobuf-net message whose single repeated field holds a list of RankInfo entries. Unknown
 * fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace telnorix.proto.msg{

[ProtoContract()]
[global::System.Serializable]
public class GetWeekMatchFirstResp : IExtensible
{
    public GetWeekMatchFirstResp(){}

    /// <summary>
    /// The list is created once and exposed without a setter. protobuf-net adds decoded entries to
    /// this existing instance, and an empty list writes nothing.
    /// </summary>
    private readonly List<RankInfo> _rank_list = new List<RankInfo>();
    [ProtoMember(1, Name=@"rank_list", DataFormat = DataFormat.Default)]
    public List<RankInfo> rank_list{get{return _rank_list;}}

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
}

}
