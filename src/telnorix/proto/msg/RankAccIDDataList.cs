/*
 * A protobuf-net message that wraps a repeated field of RankAccIDData entries. Unknown fields are
 * kept in the extension object.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace telnorix.proto.msg{

[ProtoContract()]
[global::System.Serializable]
public class RankAccIDDataList : IExtensible
{
    public RankAccIDDataList(){}

    /// <summary>
    /// The list is read-only and is filled in place during deserialization. Each entry is written
    /// as a separate tag-1 length-delimited message.
    /// </summary>
    private readonly List<RankAccIDData> _list = new List<RankAccIDData>();
    [ProtoMember(1, Name=@"list", DataFormat = DataFormat.Default)]
    public List<RankAccIDData> list{get{return _list;}}

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
}

}
