/*
 * Maps one record to a protocol buffer message with an unsigned type in field 1 and eight string
 * fields, lv_2 through lv_9, in fields 2 through 9. There is no lv_1 and no array: each string is
 * its own property, so code that walks the strings by number has to name each one. Every string
 * starts empty, which is also its declared default, so an empty value is not written and an absent
 * one reads back as empty. Unknown tags are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BadgeUpgradeConfig")]
    public class BadgeUpgradeConfig : global::ProtoBuf.IExtensible
    {
        public BadgeUpgradeConfig() { }

        /// <summary>
        /// Field 1 is a varint. A type of 0 is the default and is not written, so it cannot be told
        /// apart from a missing field.
        /// </summary>
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The number in each property name matches its field number: lv_2 is field 2 and lv_9 is
        /// field 9.
        /// </summary>
        private string _lv_2 = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lv_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string lv_2
        {
            get { return _lv_2; }
            set { _lv_2 = value; }
        }
        private string _lv_3 = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lv_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string lv_3
        {
            get { return _lv_3; }
            set { _lv_3 = value; }
        }
        private string _lv_4 = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lv_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string lv_4
        {
            get { return _lv_4; }
            set { _lv_4 = value; }
        }
        /// <summary>
        /// These strings are kept as raw text; nothing in this class checks or parses their
        /// contents.
        /// </summary>
        private string _lv_5 = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lv_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string lv_5
        {
            get { return _lv_5; }
            set { _lv_5 = value; }
        }
        private string _lv_6 = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"lv_6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string lv_6
        {
            get { return _lv_6; }
            set { _lv_6 = value; }
        }
        private string _lv_7 = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"lv_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string lv_7
        {
            get { return _lv_7; }
            set { _lv_7 = value; }
        }
        private string _lv_8 = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lv_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string lv_8
        {
            get { return _lv_8; }
            set { _lv_8 = value; }
        }
        /// <summary>
        /// This is the last numbered field. Fields 10 and above, if present in the input, go to the
        /// extension object rather than to any property.
        /// </summary>
        private string _lv_9 = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"lv_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string lv_9
        {
            get { return _lv_9; }
            set { _lv_9 = value; }
        }
        /// <summary>
        /// The field is passed by ref so the shared helper can create and store the extension on
        /// first use when createIfMissing is true. Later calls reuse that same object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
