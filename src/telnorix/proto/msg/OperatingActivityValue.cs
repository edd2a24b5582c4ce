/*
 * Defines a protobuf-net message that wraps a single repeated list of unsigned integers at field
 * 1. It is the element type of OperatingActivityConfig.privilege_value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"OperatingActivityValue")]
  public class OperatingActivityValue : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Not packed, so the list 3, 5 is written as two separate field-1 varints. An empty list
    /// writes nothing.
    /// </summary>
    private readonly List<uint> _value = new List<uint>();
    [ProtoMember(1, Name = @"value", DataFormat = DataFormat.TwosComplement)]
    public List<uint> value
    {
      get { return _value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
