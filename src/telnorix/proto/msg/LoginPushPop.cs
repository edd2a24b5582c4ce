// The login pop-up exchange with the platform server (LoginPushPopConfig asks for and reads it):
// only the fields its users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// One pop-up entry as the response carries it. Only the tag numbers 1 and 2 identify its
    /// fields in the bytes, so renaming a property or the contract Name leaves the encoding
    /// unchanged, while changing a tag breaks every peer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginPushPopConfig")]
    public class LoginPushPopConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Written as a varint. When it is 0 it equals the declared default, so protobuf-net leaves
        /// it out, and a reader sees 0 both for an explicit 0 and for an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id { get; set; }
        /// <summary>
        /// Starts as "" so an entry read without tag 2 still gives a non-null string. An empty
        /// value is likewise left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"picture", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string picture { get; set; } = "";

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has no members, so the request carries no parameters, and an instance without kept extension
    /// data serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginPushPopConfigReq")]
    public class LoginPushPopConfigReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginPushPopConfigResp")]
    public class LoginPushPopConfigResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only and created with the object, so protobuf-net reads each tag-1 record by adding
        /// it to this list in wire order. Reading into an object that already holds entries appends
        /// to them rather than replacing them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"config", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LoginPushPopConfig> config { get; } = new global::System.Collections.Generic.List<LoginPushPopConfig>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
