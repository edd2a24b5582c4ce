/*
 * Defines a protobuf-net message with two required unsigned integers, activity_id and pos, and an
 * optional supplement. The same activity_id and pos field numbers also appear in
 * GetOperatingActivityAwardResp.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"GetOperatingActivityAward")]
  public class GetOperatingActivityAward : global::ProtoBuf.IExtensible
  {
    private uint _activity_id;
    private uint _pos;
    private uint _supplement = default(uint);
    /// <summary>
    /// IsRequired makes activity_id and pos always written, zero included. Supplement, by contrast,
    /// is skipped whenever it equals its zero default.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
    public uint activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name = @"supplement", DataFormat = DataFormat.TwosComplement)]
    public uint supplement
    {
      get { return _supplement; }
      set { _supplement = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
