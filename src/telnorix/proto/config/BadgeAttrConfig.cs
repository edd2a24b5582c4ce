/*
 * Holds one record of six optional fields that protobuf-net reads and writes as a protocol buffer
 * message: three unsigned integers and three strings, each bound to a fixed field number. When
 * reading, protobuf-net builds the instance with the parameterless constructor and calls a setter
 * for each field it finds. When writing, it reads the getters and leaves out any field still at
 * its declared default. Tags the class does not know are kept in the extension object, so reading
 * and then writing a record carries them through unchanged.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BadgeAttrConfig")]
    public class BadgeAttrConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs this parameterless constructor to create the instance before it sets
        /// any decoded field.
        /// </summary>
        public BadgeAttrConfig() { }

        private uint _id;
        /// <summary>
        /// Field number 1 is written as a varint: 5 takes one byte, 300 takes two and the uint
        /// maximum takes five. Because the default is 0, a value of 0 is not written, so zero and
        /// absent read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as an empty string, which matches the declared default, so an unset value is not
        /// written and an absent field reads back as empty rather than null.
        /// </summary>
        private string _addn_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"addn_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string addn_attr
        {
            get { return _addn_attr; }
            set { _addn_attr = value; }
        }
        private string _spec_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"spec_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string spec_attr
        {
            get { return _spec_attr; }
            set { _spec_attr = value; }
        }
        private string _spec_unlock = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"spec_unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string spec_unlock
        {
            get { return _spec_unlock; }
            set { _spec_unlock = value; }
        }
        /// <summary>
        /// level and groupid (fields 5 and 6) have no range checks; any uint is stored as given.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _groupid;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"groupid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint groupid
        {
            get { return _groupid; }
            set { _groupid = value; }
        }
        /// <summary>
        /// Holds tags that match no property here; GetExtensionObject creates it only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
