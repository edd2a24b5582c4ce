/*
 * Defines a protobuf-net message that pairs a required result code with required activity_id and
 * pos fields, plus an optional nested OperatingActivityInfo at field 4. The numeric fields are
 * varints, and info is written as an embedded message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"GetOperatingActivityAwardResp")]
  public class GetOperatingActivityAwardResp : global::ProtoBuf.IExtensible
  {
    private uint _result;
    private uint _activity_id;
    private uint _pos;
    /// <summary>
    /// Stays null unless it is set or read from the wire. A null info means field 4 is omitted on
    /// write, so readers must null-check it.
    /// </summary>
    private OperatingActivityInfo _info = null;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
    public uint activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    [ProtoMember(3, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }


    [ProtoMember(4, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public OperatingActivityInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Holds wire fields whose numbers this type does not declare, so they are written back out on
    /// serialize. It is created only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
