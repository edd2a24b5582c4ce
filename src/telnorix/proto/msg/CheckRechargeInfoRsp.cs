/*
 * A protobuf-net message carrying a required account id and result code plus two optional uint
 * totals. Unknown fields are kept in the extension object so they survive another round of
 * serialization.
 */
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg{
[ProtoContract()]
[global::System.Serializable]
public class CheckRechargeInfoRsp : IExtensible
{
    public CheckRechargeInfoRsp(){}

    private string _acc_id;
    private uint _result;
    private uint _rechargeChange;
    private uint _sumRecharge;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = DataFormat.Default)]
    public string acc_id
    {
        get { return _acc_id; }
        set { _acc_id = value; }
    }
    /// <summary>
    /// Being required, result is always written, even when it is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
        get { return _result; }
        set { _result = value; }
    }
    /// <summary>
    /// The optional totals are left off the wire when they are zero, so a reader sees 0 whether the
    /// field was sent as zero or not sent at all.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"rechargeChange", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint rechargeChange
    {
        get { return _rechargeChange; }
        set { _rechargeChange = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"sumRecharge", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint sumRecharge
    {
        get { return _sumRecharge; }
        set { _sumRecharge = value; }
    }
}

}
