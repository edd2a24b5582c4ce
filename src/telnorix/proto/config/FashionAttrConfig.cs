/*
 * Defines a protobuf-net message contract with four optional fields under fixed wire tags 1 to 4:
 * three unsigned integers and one string. The attributes drive serialization and deserialization.
 * The class holds nothing beyond property storage and the extension hook that keeps unknown
 * fields.
 */
using System;
using ProtoBuf;


namespace telnorix.proto.config
{
    [Serializable, ProtoContract(Name = @"FashionAttrConfig")]
    public class FashionAttrConfig : global::ProtoBuf.IExtensible
    {
        public FashionAttrConfig() {}

        /// <summary>
        /// Written under tag 1 as a plain varint. Because the field is optional with a default of
        /// 0, a value of 0 is not written and reads back the same as an absent field.
        /// </summary>
        private uint _rand_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rand_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rand_id
        {
            get { return _rand_id; }
            set { _rand_id = value; }
        }

        private uint _attrs_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attrs_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint attrs_id
        {
            get { return _attrs_id; }
            set { _attrs_id = value; }
        }

        private string _attrs = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attrs
        {
            get { return _attrs; }
            set { _attrs = value; }
        }

        private uint _weight;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        /// <summary>
        /// Holds wire fields with undeclared tags, so they survive a read and a later re-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
