/*
 * Carries one record whose eight fields protobuf-net reads and writes by field number: four
 * unsigned integers, three strings and one nested DataConstruction message in unlock_consume. The
 * order of properties in the class differs from the field order, since name is number 6 and
 * unlock_consume is number 4; only the numbers decide what appears on the wire. Values equal to
 * their declared default are left out when written. Tags the class does not know go to the
 * extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BadgeSlotConfig")]
    public class BadgeSlotConfig : global::ProtoBuf.IExtensible
    {
        public BadgeSlotConfig() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _category;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint category
        {
            get { return _category; }
            set { _category = value; }
        }
        /// <summary>
        /// need_level is stored as given; no code here compares it with any other value, and a
        /// value of 0 is not written.
        /// </summary>
        private uint _need_level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"need_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint need_level
        {
            get { return _need_level; }
            set { _need_level = value; }
        }
        /// <summary>
        /// Declared before fields 4 and 5 but numbered 6. Reordering the properties has no effect
        /// on the encoding, but changing the number would make existing data land in another field.
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Starts as null, and the declared default is also null, so until something assigns it the
        /// nested message is absent from the output. After decoding data that lacks field 4 it is
        /// still null, so readers must allow for that.
        /// </summary>
        private telnorix.proto.config.DataConstruction _unlock_consume = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"unlock_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public telnorix.proto.config.DataConstruction unlock_consume
        {
            get { return _unlock_consume; }
            set { _unlock_consume = value; }
        }
        /// <summary>
        /// can_buy is a uint, not a bool: any nonzero value is kept exactly as given, and 0 is not
        /// written.
        /// </summary>
        private uint _can_buy;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"can_buy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint can_buy
        {
            get { return _can_buy; }
            set { _can_buy = value; }
        }
        /// <summary>
        /// layoutPosX and layoutPosY are strings; nothing here parses them, so any numeric meaning
        /// is up to the caller.
        /// </summary>
        private string _layoutPosX = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"layoutPosX", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string layoutPosX
        {
            get { return _layoutPosX; }
            set { _layoutPosX = value; }
        }
        private string _layoutPosY = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"layoutPosY", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string layoutPosY
        {
            get { return _layoutPosY; }
            set { _layoutPosY = value; }
        }
        /// <summary>
        /// Stores tags with no matching property here, so they survive a decode followed by an
        /// encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
