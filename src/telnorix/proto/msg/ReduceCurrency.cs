/*
 * A protobuf-net message with required string credentials, optional uint platform and area ids, a
 * required uint amount and a required pfkey string. Required members are written even when they
 * hold default values, and the optional ids are skipped when they are 0. Unknown fields are
 * carried in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg{
[ProtoContract()]
[global::System.Serializable]
public class ReduceCurrency : IExtensible
{
    public ReduceCurrency(){}

    private string _openid;
    private string _openkey;
    private string _pay_token;
    private string _appid;
    private string _pf;
    private string _zoneid;
    /// <summary>
    /// plat_id and area_id are the only optional fields. A value of 0 leaves them off the wire.
    /// </summary>
    private uint _plat_id;
    private uint _area_id;
    private uint _amt;
    private string _pfkey;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, IsRequired = true, Name=@"openid", DataFormat = DataFormat.Default)]
    public string openid
    {
        get { return _openid; }
        set { _openid = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"openkey", DataFormat = DataFormat.Default)]
    public string openkey
    {
        get { return _openkey; }
        set { _openkey = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"pay_token", DataFormat = DataFormat.Default)]
    public string pay_token
    {
        get { return _pay_token; }
        set { _pay_token = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"appid", DataFormat = DataFormat.Default)]
    public string appid
    {
        get { return _appid; }
        set { _appid = value; }
    }
    [ProtoMember(5, IsRequired = true, Name=@"pf", DataFormat = DataFormat.Default)]
    public string pf
    {
        get { return _pf; }
        set { _pf = value; }
    }
    [ProtoMember(6, IsRequired = true, Name=@"zoneid", DataFormat = DataFormat.Default)]
    public string zoneid
    {
        get { return _zoneid; }
        set { _zoneid = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"plat_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint plat_id
    {
        get { return _plat_id; }
        set { _plat_id = value; }
    }
    [ProtoMember(8, IsRequired = false, Name=@"area_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint area_id
    {
        get { return _area_id; }
        set { _area_id = value; }
    }
    /// <summary>
    /// amt is required, so it is written even when it is 0. As a varint, 300 takes two bytes: 0xAC
    /// 0x02.
    /// </summary>
    [ProtoMember(9, IsRequired = true, Name=@"amt", DataFormat = DataFormat.TwosComplement)]
    public uint amt
    {
        get { return _amt; }
        set { _amt = value; }
    }
    /// <summary>
    /// pfkey sits last with tag 10 and, unlike the ids just before it, is required.
    /// </summary>
    [ProtoMember(10, IsRequired = true, Name=@"pfkey", DataFormat = DataFormat.Default)]
    public string pfkey
    {
        get { return _pfkey; }
        set { _pfkey = value; }
    }
}

}
