#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.msg
{

    /// <summary>
    /// Nested message used as the user_ext_data member of every class here except VoipInfoNotify
    /// and ExitVoipRoom. It is written inside its parent as a length-prefixed block, so its own
    /// tags 1 and 2 never clash with the parent's tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PB_TssSdkUserExtData")]
    public class PB_TssSdkUserExtData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer uses this parameterless constructor to create an instance before reading
        /// fields into it. Field initializers run first, so a field absent from the input keeps its
        /// initial value.
        /// </summary>
        public PB_TssSdkUserExtData() { }

        /// <summary>
        /// A DataFormat.Default string is written as a key byte, a varint byte count and the UTF-8
        /// bytes. For tag 1 the key byte is 0x0A, which is field 1 shifted left three bits and ORed
        /// with wire type 2. A value equal to the DefaultValue below is not written, so that value
        /// and an absent field read back the same.
        /// </summary>
        private string _user_ext_data = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string user_ext_data
        {
            get { return _user_ext_data; }
            set { _user_ext_data = value; }
        }

        /// <summary>
        /// This count is stored and sent exactly as assigned; nothing here derives it from
        /// user_ext_data. A UTF-8 byte count can differ from a string's Length: "é" has Length 1
        /// but takes 2 bytes. TwosComplement writes the uint as a plain varint, so 300 becomes 0xAC
        /// 0x02.
        /// </summary>
        private uint _ext_data_len = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ext_data_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ext_data_len
        {
            get { return _ext_data_len; }
            set { _ext_data_len = value; }
        }
        /// <summary>
        /// Holds any fields read with tag numbers this class does not declare, so they are written
        /// back on the next serialization instead of being dropped. It stays null until the library
        /// creates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member the serializer calls. When createIfMissing is false, it can
        /// return null if no unknown fields were stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The header at tags 1 to 4 is followed by client_ver, client_ip and role_name at tags 5 to 7,
    /// then the nested extension data at tag 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PB_TssSdkAntiAddUserInfoV3")]
    public class PB_TssSdkAntiAddUserInfoV3 : global::ProtoBuf.IExtensible
    {
        public PB_TssSdkAntiAddUserInfoV3() { }

        /// <summary>
        /// Here open_id is a nested PB_TssSdkOpenid message, unlike the string open_id of
        /// SendTssSdk2Server. A null value is not written, and it stays null after reading input
        /// that lacks the field, so readers must check it.
        /// </summary>
        private PB_TssSdkOpenid _open_id = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkOpenid open_id
        {
            get => _open_id;
            set { _open_id = value; }
        }

        /// <summary>
        /// plat_id and world_id are plain uints. 0 equals the declared default and is left off the
        /// wire, so after a read a 0 and a missing field cannot be told apart.
        /// </summary>
        private uint _plat_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get => _plat_id;
            set { _plat_id = value; }
        }
        
        private uint _world_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"world_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint world_id
        {
            get { return _world_id; }
            set { _world_id = value; }
        }

        /// <summary>
        /// role_id is a string in all seven header-carrying classes, so it travels as
        /// length-prefixed UTF-8 rather than as a varint.
        /// </summary>
        private string _role_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// client_ver has no range check; any uint is accepted and stored as given.
        /// </summary>
        private uint _client_ver = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"client_ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint client_ver
        {
            get { return _client_ver; }
            set { _client_ver = value; }
        }

        /// <summary>
        /// Varint size grows with the value. Values below 128 take one byte, while any value from
        /// 2^28 up takes five, one more than a fixed 32-bit encoding would use.
        /// </summary>
        private uint _client_ip = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"client_ip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint client_ip
        {
            get { return _client_ip; }
            set { _client_ip = value; }
        }

        /// <summary>
        /// role_name is written only when it differs from its default; otherwise the reader keeps
        /// its own initial value.
        /// </summary>
        private string _role_name = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"role_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_name
        {
            get { return _role_name; }
            set { _role_name = value; }
        }

        /// <summary>
        /// The nested message follows a length prefix, so a reader that does not know
        /// PB_TssSdkUserExtData can still skip over it. A null value writes nothing.
        /// </summary>
        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get => _user_ext_data;
            set { _user_ext_data = value; }
        }
        /// <summary>
        /// This unknown-field store is separate from the one inside the nested user_ext_data; each
        /// message keeps its own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries only the shared header and the nested extension data. Tags 5 to 7 are not declared,
    /// so any such fields that arrive land in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PB_TssSdkAntiDelUserInfoV3")]
    public class PB_TssSdkAntiDelUserInfoV3 : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Reading data with no user_ext_data field leaves that property null, since nothing in
        /// this constructor creates it.
        /// </summary>
        public PB_TssSdkAntiDelUserInfoV3() { }

        private PB_TssSdkOpenid _open_id = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkOpenid open_id
        {
            get => _open_id;
            set { _open_id = value; }
        }
        private uint _plat_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        private uint _world_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"world_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint world_id
        {
            get { return _world_id; }
            set { _world_id = value; }
        }

        private string _role_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// Tag 8, not 5, matches PB_TssSdkAntiAddUserInfoV3. Renumbering it would send
        /// already-encoded ext data into the extension object instead of this property.
        /// </summary>
        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get => _user_ext_data;
            set { _user_ext_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The header is followed by anti_data at tag 5, its length at tag 6 and extension data at tag
    /// 7. PB_TssSdkAntiSendDataInfoV3 swaps tags 5 and 6, so one type's bytes cannot be read as the
    /// other's for those fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PB_TssSdkAntiRecvDataInfoV3")]
    public class PB_TssSdkAntiRecvDataInfoV3 : global::ProtoBuf.IExtensible
    {
        public PB_TssSdkAntiRecvDataInfoV3() { }

        private PB_TssSdkOpenid _open_id = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkOpenid open_id
        {
            get => _open_id;
            set { _open_id = value; }
        }

        private uint _plat_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        private uint _world_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"world_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint world_id
        {
            get { return _world_id; }
            set { _world_id = value; }
        }

        private string _role_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// The content is whatever string is assigned, encoded as UTF-8 on the wire; its size is
        /// limited only by the length prefix the serializer writes.
        /// </summary>
        private string _anti_data = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"anti_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string anti_data
        {
            get { return _anti_data; }
            set { _anti_data = value; }
        }

        /// <summary>
        /// Travels beside anti_data with no check against it, and is written only when non-zero.
        /// </summary>
        private uint _anti_data_len = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"anti_data_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint anti_data_len
        {
            get { return _anti_data_len; }
            set { _anti_data_len = value; }
        }

        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get => _user_ext_data;
            set { _user_ext_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The header is followed by two string payloads, each with its own length field at tags 5 to
    /// 8, and extension data at tag 9.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PB_TssSdkAntiDecryptPkgInfoV3")]
    public class PB_TssSdkAntiDecryptPkgInfoV3 : global::ProtoBuf.IExtensible
    {
        public PB_TssSdkAntiDecryptPkgInfoV3() { }

        private PB_TssSdkOpenid _open_id = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkOpenid open_id
        {
            get => _open_id;
            set { _open_id = value; }
        }
        private uint _plat_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        private uint _world_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"world_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint world_id
        {
            get { return _world_id; }
            set { _world_id = value; }
        }

        private string _role_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// encrypt_data is held as a .NET string, so its wire form is the UTF-8 encoding of that
        /// string.
        /// </summary>
        private string _encrypt_data = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"encrypt_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string encrypt_data
        {
            get { return _encrypt_data; }
            set { _encrypt_data = value; }
        }

        /// <summary>
        /// Stored independently of encrypt_data, so a mismatch between the two passes through
        /// serialization unchanged.
        /// </summary>
        private uint _encrypt_data_len = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"encrypt_data_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint encrypt_data_len
        {
            get { return _encrypt_data_len; }
            set { _encrypt_data_len = value; }
        }

        /// <summary>
        /// game_pkg_buf, at tag 7, is a second independent string payload; like encrypt_data it is
        /// left off the wire when it equals its default.
        /// </summary>
        private string _game_pkg_buf = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"game_pkg_buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string game_pkg_buf
        {
            get { return _game_pkg_buf; }
            set { _game_pkg_buf = value; }
        }

        /// <summary>
        /// The length for game_pkg_buf at tag 8; it pairs with tag 7 only by convention, not by any
        /// code.
        /// </summary>
        private uint _game_pkg_buf_len = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"game_pkg_buf_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_pkg_buf_len
        {
            get { return _game_pkg_buf_len; }
            set { _game_pkg_buf_len = value; }
        }

        /// <summary>
        /// Tag 9 comes after the four payload fields; callers and peers must agree on this exact
        /// number.
        /// </summary>
        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get => _user_ext_data;
            set { _user_ext_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The header is followed by cmd_id, game_pkg and game_pkg_len at tags 5 to 7 and extension
    /// data at tag 8. PB_TssSdkAntiEncryptPkgInfoV3 repeats tags 1 to 7 exactly, but puts
    /// encrypt_data at tag 8 where this class has user_ext_data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PB_TssSdkAntiGamePkgInfoV3")]
    public class PB_TssSdkAntiGamePkgInfoV3 : global::ProtoBuf.IExtensible
    {
        public PB_TssSdkAntiGamePkgInfoV3() { }

        private PB_TssSdkOpenid _open_id = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkOpenid open_id
        {
            get => _open_id;
            set { _open_id = value; }
        }
        private uint _plat_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        private uint _world_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"world_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint world_id
        {
            get { return _world_id; }
            set { _world_id = value; }
        }

        private string _role_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// cmd_id is a bare uint with no range check. Any value is accepted, and 0 is left off the
        /// wire.
        /// </summary>
        private uint _cmd_id = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        /// <summary>
        /// The package content travels as a UTF-8 string at tag 6; game_pkg_len at tag 7 is a
        /// separate number.
        /// </summary>
        private string _game_pkg = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"game_pkg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string game_pkg
        {
            get { return _game_pkg; }
            set { _game_pkg = value; }
        }

        private uint _game_pkg_len = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"game_pkg_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_pkg_len
        {
            get { return _game_pkg_len; }
            set { _game_pkg_len = value; }
        }

        /// <summary>
        /// Tag 8 is wire type 2 here, and so is tag 8 in PB_TssSdkAntiEncryptPkgInfoV3
        /// (encrypt_data), so the key byte 0x42 reads the same in both types while the contents
        /// differ.
        /// </summary>
        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get => _user_ext_data;
            set { _user_ext_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Matches PB_TssSdkAntiGamePkgInfoV3 through tag 7, then adds encrypt_data and its length at
    /// tags 8 and 9, which moves user_ext_data to tag 10.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PB_TssSdkAntiEncryptPkgInfoV3")]
    public class PB_TssSdkAntiEncryptPkgInfoV3 : global::ProtoBuf.IExtensible
    {
        public PB_TssSdkAntiEncryptPkgInfoV3() { }

        private PB_TssSdkOpenid _open_id = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkOpenid open_id
        {
            get => _open_id;
            set { _open_id = value; }
        }

        private uint _plat_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        private uint _world_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"world_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint world_id
        {
            get { return _world_id; }
            set { _world_id = value; }
        }

        private string _role_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }


        /// <summary>
        /// cmd_id keeps tag 5, the same as in PB_TssSdkAntiGamePkgInfoV3, so both types decode it
        /// identically.
        /// </summary>
        private uint _cmd_id = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cmd_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cmd_id
        {
            get { return _cmd_id; }
            set { _cmd_id = value; }
        }

        private string _game_pkg = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"game_pkg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string game_pkg
        {
            get { return _game_pkg; }
            set { _game_pkg = value; }
        }

        private uint _game_pkg_len = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"game_pkg_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_pkg_len
        {
            get { return _game_pkg_len; }
            set { _game_pkg_len = value; }
        }

        /// <summary>
        /// encrypt_data takes tag 8 here, while the decrypt message uses tag 5 for the field with
        /// the same name; tags, not names, decide the wire layout.
        /// </summary>
        private string _encrypt_data = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"encrypt_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string encrypt_data
        {
            get { return _encrypt_data; }
            set { _encrypt_data = value; }
        }

        /// <summary>
        /// Written only when non-zero, and never checked against encrypt_data.
        /// </summary>
        private uint _encrypt_data_len = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"encrypt_data_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint encrypt_data_len
        {
            get { return _encrypt_data_len; }
            set { _encrypt_data_len = value; }
        }

        /// <summary>
        /// Tag 10 still fits in a one-byte key: (10 &lt;&lt; 3) | 2 = 82, which is 0x52. Tags above
        /// 15 would need two key bytes.
        /// </summary>
        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get => _user_ext_data;
            set { _user_ext_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same fields as PB_TssSdkAntiRecvDataInfoV3, but anti_data_len sits at tag 5 before anti_data
    /// at tag 6.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PB_TssSdkAntiSendDataInfoV3")]
    public class PB_TssSdkAntiSendDataInfoV3 : global::ProtoBuf.IExtensible
    {
        public PB_TssSdkAntiSendDataInfoV3() { }

        private PB_TssSdkOpenid _open_id = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkOpenid open_id
        {
            get => _open_id;
            set { _open_id = value; }
        }

        private uint _plat_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        private uint _world_id = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"world_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint world_id
        {
            get { return _world_id; }
            set { _world_id = value; }
        }

        private string _role_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        /// <summary>
        /// Length at tag 5 as a varint. Changing this number to match the receive message would
        /// break any data already encoded with this layout.
        /// </summary>
        private uint _anti_data_len = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"anti_data_len", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint anti_data_len
        {
            get { return _anti_data_len; }
            set { _anti_data_len = value; }
        }

        /// <summary>
        /// anti_data is at tag 6 in this class and is written after tag 5 when the serializer emits
        /// fields in tag order.
        /// </summary>
        private string _anti_data = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"anti_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string anti_data
        {
            get { return _anti_data; }
            set { _anti_data = value; }
        }

        /// <summary>
        /// Tag 7, the same as in PB_TssSdkAntiRecvDataInfoV3, so only tags 5 and 6 differ between
        /// the two.
        /// </summary>
        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get => _user_ext_data;
            set { _user_ext_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Small envelope with acc_id at tag 1 and extension data at tag 2; unlike SendTssSdk2Server it
    /// has no open_id or plat_id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SendTssSdk2Client")]
    public class SendTssSdk2Client : global::ProtoBuf.IExtensible
    {
        public SendTssSdk2Client() {}
        
        /// <summary>
        /// An acc_id equal to its default is not written, so a message with no acc_id set still
        /// parses with acc_id at its initial value.
        /// </summary>
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// This getter and setter do no null handling; a null value is simply omitted when writing.
        /// </summary>
        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get { return _user_ext_data; }
            set { _user_ext_data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// open_id, plat_id, acc_id and extension data sit at tags 1 to 4. acc_id is at tag 3 here but
    /// at tag 1 in SendTssSdk2Client.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SendTssSdk2Server")]
    public class SendTssSdk2Server : global::ProtoBuf.IExtensible
    {
        public SendTssSdk2Server() { }

        /// <summary>
        /// This open_id is a plain string, while the same tag 1 carries a nested PB_TssSdkOpenid
        /// message in the seven header-carrying classes.
        /// </summary>
        private string _open_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }

        /// <summary>
        /// A plat_id of 0 is omitted on the wire, as in the other messages.
        /// </summary>
        private uint _plat_id = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private PB_TssSdkUserExtData _user_ext_data = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"user_ext_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PB_TssSdkUserExtData user_ext_data
        {
            get { return _user_ext_data; }
            set { _user_ext_data = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Unlike the other classes, room_id and member_id are required and carry no DefaultValue, so
    /// they are written on every serialization even when member_id is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VoipInfoNotify")]
    public class VoipInfoNotify : global::ProtoBuf.IExtensible
    {
        public VoipInfoNotify() { }

        /// <summary>
        /// _room_id has no initializer, so a freshly constructed instance holds null until a value
        /// is assigned or read.
        /// </summary>
        private string _room_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        /// <summary>
        /// Being required, a member_id of 0 is written explicitly as key 0x10 followed by 0x00
        /// rather than omitted.
        /// </summary>
        private uint _member_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"member_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint member_id
        {
            get { return _member_id; }
            set { _member_id = value; }
        }

        /// <summary>
        /// room_key is optional and, unlike room_id, starts with a declared default, so it is
        /// skipped on the wire when it equals that default.
        /// </summary>
        private string _room_key = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"room_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string room_key
        {
            get { return _room_key; }
            set { _room_key = value; }
        }

        /// <summary>
        /// Repeated string field. Each entry is written as its own tag-4 record in list order, and
        /// an empty list writes nothing. The list is created once and the property has no setter,
        /// so the serializer adds parsed entries to this same instance; merging data into an object
        /// that already has entries appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _voip_url = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name = @"voip_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> voip_url
        {
            get => _voip_url;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries only the two required identifiers, at the same tags 1 and 2 as in VoipInfoNotify, so
    /// both are always written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExitVoipRoom")]
    public class ExitVoipRoom : global::ProtoBuf.IExtensible
    {
        public ExitVoipRoom() { }

        /// <summary>
        /// As in VoipInfoNotify, this starts null because the field has no initializer.
        /// </summary>
        private string _room_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        /// <summary>
        /// Required, so a 0 member_id is sent rather than dropped.
        /// </summary>
        private uint _member_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"member_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint member_id
        {
            get { return _member_id; }
            set { _member_id = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
