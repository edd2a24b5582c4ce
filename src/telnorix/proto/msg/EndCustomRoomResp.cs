/*
 * Declares a protobuf-net message with no fields, so it encodes to zero bytes. Any tags it
 * receives are kept only in the extension store.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"EndCustomRoomResp")]
  public class EndCustomRoomResp : IExtensible {
    public EndCustomRoomResp() {}
        private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
