// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// Two optional uint fields on tags 1 and 2, both sent as varints. With id = 5 and value = 0
    /// the message is two bytes, tag byte 0x08 then 0x05, because value equals its DefaultValue and
    /// is left out. Decoding those bytes leaves value at 0, so a reader cannot tell zero from
    /// absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KeyValueData")]
    public class KeyValueData : global::ProtoBuf.IExtensible
    {
        public KeyValueData() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _value;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// Holds every wire field whose tag the class does not declare. It stays null until
        /// protobuf-net first asks for it with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Hands protobuf-net the stored extension and creates it only when createIfMissing is
        /// true. Decoding stores unknown tags here and encoding writes them out again, so a message
        /// decoded and re-sent through this class keeps fields it never declares.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no fields of its own. Every field of a decoded message is kept in the extension
    /// object, and a freshly constructed instance encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KeyTwoValueData")]
    public class KeyTwoValueData : global::ProtoBuf.IExtensible
    {
        public KeyTwoValueData() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Like the other field-less contracts here, this type carries its whole payload through the
    /// extension object without exposing any of it as a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LongKeyValueData")]
    public class LongKeyValueData : global::ProtoBuf.IExtensible
    {
        public LongKeyValueData() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Encodes to nothing on its own. A non-null instance nested in another message still appears
    /// on the wire as a tag and a zero length, which a null reference does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DataInfo")]
    public class DataInfo : global::ProtoBuf.IExtensible
    {
        public DataInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three doubles on tags 1 to 3; FixedSize means each present coordinate takes nine bytes, one
    /// tag byte and eight bytes of IEEE 754 payload. The vector (1.5, 0, -2) encodes to 18 bytes,
    /// since y equals the 0 default and is skipped.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SVector3")]
    public class SVector3 : global::ProtoBuf.IExtensible
    {
        public SVector3() {}

        private double _x;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double x
        {
            get { return _x; }
            set { _x = value; }
        }
        private double _y;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double y
        {
            get { return _y; }
            set { _y = value; }
        }
        private double _z;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double z
        {
            get { return _z; }
            set { _z = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// No declared fields, so callers can store or pass it along but read nothing from it directly;
    /// its content lives only in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiAwardList")]
    public class MultiAwardList : global::ProtoBuf.IExtensible
    {
        public MultiAwardList() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Decoding keeps all incoming tags aside in the extension object, and encoding writes exactly
    /// those bytes again.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankAccIDData")]
    public class RankAccIDData : global::ProtoBuf.IExtensible
    {
        public RankAccIDData() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has no named members, and EnumPassthru lets protobuf-net read and write any integer as this
    /// enum without matching it against a member list. Every value therefore arrives as its raw
    /// number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CharacterState", EnumPassthru = true)]
    public enum CharacterState
    {
    }

    /// <summary>
    /// ip is length-delimited on tag 1, and port and protocol are varints on tags 2 and 3. Nothing
    /// here bounds port to a 16-bit range. Port 443 goes out as three bytes: tag 0x10, then 0xBB
    /// 0x03.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GatewayEndpoint")]
    public class GatewayEndpoint : global::ProtoBuf.IExtensible
    {
        public GatewayEndpoint() {}

        /// <summary>
        /// Starts as "" to match its DefaultValue, so an empty ip is never written. A message
        /// lacking tag 1 still reads back as "" rather than null.
        /// </summary>
        private string _ip = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }
        private uint _port;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint port
        {
            get { return _port; }
            set { _port = value; }
        }
        private uint _protocol;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"protocol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint protocol
        {
            get { return _protocol; }
            set { _protocol = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field-less contract whose whole payload rides in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MaasCommonMsg")]
    public class MaasCommonMsg : global::ProtoBuf.IExtensible
    {
        public MaasCommonMsg() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// An instance made with the constructor encodes to zero bytes until something fills its
    /// extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PB_TssSdkOpenid")]
    public class PB_TssSdkOpenid : global::ProtoBuf.IExtensible
    {
        public PB_TssSdkOpenid() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
