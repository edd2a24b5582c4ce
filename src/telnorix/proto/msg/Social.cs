// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// A single-string message: its field is written only when it is non-empty, so a chat line of
    /// "" encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatContent")]
    public class ChatContent : global::ProtoBuf.IExtensible
    {
        public ChatContent() {}

        private string _content = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatBroadcast")]
    public class ChatBroadcast : global::ProtoBuf.IExtensible
    {
        public ChatBroadcast() {}

        /// <summary>
        /// info is a nested message member. DefaultValue(null) means a null info is simply not
        /// written, and a broadcast decoded without tag 1 leaves info null, so readers must check
        /// it before reading content.
        /// </summary>
        private ChatContent _info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ChatContent info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// type sits at tag 2 and is independent of info. A broadcast can carry a type with no
        /// content, or content with type 0, which is not written.
        /// </summary>
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The class declares no members, so every field of a decoded participant lands in the
    /// extension store below and is written back unchanged. It serializes to an empty message only
    /// when that store is empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatRoomParticipant")]
    public class ChatRoomParticipant : global::ProtoBuf.IExtensible
    {
        public ChatRoomParticipant() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The enum has no named members. EnumPassthru tells the serializer to keep an integer it
    /// cannot map to a name instead of rejecting it, so any value read arrives as the raw number
    /// cast to CorpsActionType, for example (CorpsActionType)3.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CorpsActionType", EnumPassthru = true)]
    public enum CorpsActionType
    {
    }

    /// <summary>
    /// Request and response keep their own tag numbers: type is tag 4 here but tag 2 in
    /// BindAccountResp, and bind_channel is tag 1 here but tag 3 there. A field must not be
    /// renumbered to line the two up.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BindAccountReq")]
    public class BindAccountReq : global::ProtoBuf.IExtensible
    {
        public BindAccountReq() {}

        private uint _bind_channel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bind_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bind_channel
        {
            get { return _bind_channel; }
            set { _bind_channel = value; }
        }
        /// <summary>
        /// bind_id and open_id are both strings that are left out of the encoding when empty; the
        /// class itself checks neither for content.
        /// </summary>
        private string _bind_id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bind_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string bind_id
        {
            get { return _bind_id; }
            set { _bind_id = value; }
        }
        private string _open_id = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BindAccountResp")]
    public class BindAccountResp : global::ProtoBuf.IExtensible
    {
        public BindAccountResp() {}

        /// <summary>
        /// result is a varint whose 0 is never written, so a response with result, type and
        /// bind_channel all 0 encodes to nothing beyond any extension fields.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _bind_channel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bind_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint bind_channel
        {
            get { return _bind_channel; }
            set { _bind_channel = value; }
        }
        /// <summary>
        /// Unknown tags that a peer sends are kept here and echoed back when this object is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
