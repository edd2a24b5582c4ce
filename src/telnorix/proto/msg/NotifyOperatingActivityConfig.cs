/*
 * Defines a protobuf-net message carrying two repeated lists: OperatingActivityConfig entries at
 * field 1 and OperatingActivityScriptConfig entries at field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"NotifyOperatingActivityConfig")]
  public class NotifyOperatingActivityConfig : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and created up front, so activity is never null. With no setter, deserialization
    /// appends each decoded element to this existing list.
    /// </summary>
    private readonly List<OperatingActivityConfig> _activity = new List<OperatingActivityConfig>();
    [ProtoMember(1, Name = @"activity", DataFormat = DataFormat.Default)]
    public List<OperatingActivityConfig> activity
    {
      get { return _activity; }
    }

    private readonly List<OperatingActivityScriptConfig> _script = new List<OperatingActivityScriptConfig>();
    [ProtoMember(2, Name = @"script", DataFormat = DataFormat.Default)]
    public List<OperatingActivityScriptConfig> script
    {
      get { return _script; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
