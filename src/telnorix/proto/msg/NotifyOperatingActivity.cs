/*
 * Defines a protobuf-net message whose only payload is an optional OperatingActivityInfo at field
 * 1, written as an embedded message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"NotifyOperatingActivity")]
  public class NotifyOperatingActivity : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null by default. A null info writes no field 1, and a reader sees null when field 1 was
    /// absent.
    /// </summary>
    private OperatingActivityInfo _info = null;
    [ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public OperatingActivityInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
