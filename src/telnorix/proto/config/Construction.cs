// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.config
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// A message with no declared fields: any field it arrives with goes to the extension object,
    /// so it reads and writes back as received.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DataConstruction")]
    public class DataConstruction : global::ProtoBuf.IExtensible
    {
        public DataConstruction() {}
        /// <summary>
        /// Created on first request when createIfMissing is true; it holds the fields the class
        /// does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same shape as DataConstruction under its own contract name, so each is read as its own
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DataFloatConstruction")]
    public class DataFloatConstruction : global::ProtoBuf.IExtensible
    {
        public DataFloatConstruction() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
