/*
 * Defines a protobuf-net contract holding a single optional nested message at tag 1, written
 * length-prefixed under key 0x0A. When info is null nothing is written, and an empty body decodes
 * with info left null.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"EndWeekResp")]
  public class EndWeekResp : IExtensible {
    public EndWeekResp() {}
        
    private WeekMatchInfo _info = null;
    [ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public WeekMatchInfo info {
      get { return _info; }
      set { _info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
