/*
 * A protobuf-net message with three optional fields: an enum sub type, a uint win count and an
 * account id string. Each field is written only when it differs from its DefaultValue. Unknown
 * fields are retained in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg{
[ProtoContract()]
[global::System.Serializable]
public class GradeCupChampionReport : IExtensible
{
    public GradeCupChampionReport(){}

    private string _acc_id = string.Empty;
    /// <summary>
    /// The backing field starts at the enum's zero value. The property's DefaultValue is RST_NONE,
    /// and the field is skipped on the wire whenever it equals that value.
    /// </summary>
    private RankSubType _sub_type;
    private uint _win_times;
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);

    [ProtoMember(1, IsRequired = false, Name=@"sub_type", DataFormat = DataFormat.TwosComplement), DefaultValue(RankSubType.RST_NONE)]
    public RankSubType sub_type
    {
        get { return _sub_type; }
        set { _sub_type = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"win_times", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
    public uint win_times
    {
        get { return _win_times; }
        set { _win_times = value; }
    }
    /// <summary>
    /// acc_id is declared first but carries tag 3, so it is written after the other two fields.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.Default), DefaultValue("")]
    public string acc_id
    {
        get { return _acc_id; }
        set { _acc_id = value; }
    }
}

}
