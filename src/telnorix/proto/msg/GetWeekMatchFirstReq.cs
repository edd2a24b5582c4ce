/*
 * A protobuf-net message with two optional uint filters. With both left at zero, it serializes to
 * zero bytes. Unknown fields are retained in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg{
[ProtoContract()]
[global::System.Serializable]
public class GetWeekMatchFirstReq : IExtensible
{
    public GetWeekMatchFirstReq(){}

    private uint _week_match_id;
    private uint _league_type;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// Each field is omitted while it equals 0. For example, setting only league_type to 3 produces
    /// the two bytes 0x10 0x03.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"week_match_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint week_match_id
    {
        get { return _week_match_id; }
        set { _week_match_id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"league_type", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint league_type
    {
        get { return _league_type; }
        set { _league_type = value; }
    }
}

}
