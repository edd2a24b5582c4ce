/*
 * Message with no declared fields, so it encodes to zero bytes. Any fields a peer sends are kept
 * in the extension object, so re-serializing the instance writes them back unchanged.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenWeekAwardInfo")]
    public class OpenWeekAwardInfo : global::ProtoBuf.IExtensible
    {
        public OpenWeekAwardInfo() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
