/*
 * Declares a protobuf-net message with no fields of its own. It has an empty encoding, and any
 * incoming tags are retained in the extension store.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"EndEntertainmentResp")]
  public class EndEntertainmentResp : IExtensible {
    public EndEntertainmentResp() {}
        private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
