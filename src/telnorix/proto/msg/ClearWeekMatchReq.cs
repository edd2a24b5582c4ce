/*
 * A protobuf-net message with two required uint fields and an extension object that holds any
 * unknown fields.
 */
using ProtoBuf;

namespace telnorix.proto.msg{
[ProtoContract()]
[global::System.Serializable]
public class ClearWeekMatchReq : IExtensible
{
    public ClearWeekMatchReq(){}

    private uint _week_match_star;
    private uint _rank_type;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    /// <summary>
    /// Both members are required, so they are written even when they are 0. As varints, values
    /// below 128 take one byte, so 5 encodes as 0x05.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"week_match_star", DataFormat = DataFormat.TwosComplement)]
    public uint week_match_star
    {
        get { return _week_match_star; }
        set { _week_match_star = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"rank_type", DataFormat = DataFormat.TwosComplement)]
    public uint rank_type
    {
        get { return _rank_type; }
        set { _rank_type = value; }
    }
}

}
