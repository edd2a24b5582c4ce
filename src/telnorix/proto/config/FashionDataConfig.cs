/*
 * Describes one protobuf-net message of five optional fields under tags 1 to 5: three varint
 * unsigned integers followed by two strings. Members are matched on the wire by tag number. The
 * property names and the contract Name can change without affecting stored bytes, but renumbering
 * a tag changes which property receives a field.
 */
using System;
using ProtoBuf;



namespace telnorix.proto.config
{
    [Serializable, ProtoContract(Name = @"FashionDataConfig")]
    public class FashionDataConfig : global::ProtoBuf.IExtensible
    {
        public FashionDataConfig() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _rand_num;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rand_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rand_num
        {
            get { return _rand_num; }
            set { _rand_num = value; }
        }

        private uint _lib_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lib_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lib_id
        {
            get { return _lib_id; }
            set { _lib_id = value; }
        }

        /// <summary>
        /// Kept as text and not parsed here. It starts as an empty string, so an absent field reads
        /// back as empty rather than null, and an empty value is omitted when writing.
        /// </summary>
        private string _reset_price = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reset_price", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string reset_price
        {
            get { return _reset_price; }
            set { _reset_price = value; }
        }

        private string _add_attrs = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"add_attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string add_attrs
        {
            get { return _add_attrs; }
            set { _add_attrs = value; }
        }

        /// <summary>
        /// The library creates this lazily, only when createIfMissing is true, and reuses it on
        /// later calls.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
