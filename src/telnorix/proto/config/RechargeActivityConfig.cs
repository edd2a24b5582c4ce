/*
 * Describes one row of seven optional unsigned fields as a protobuf-net contract, numbered 1 to 7
 * and each encoded as a varint. The properties only store values, and no field is checked against
 * another, so a row with recharge or times at zero loads as written. Zero is the declared default
 * for every field and is skipped on write. Unknown fields are kept in the extension object so they
 * survive re-encoding.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RechargeActivityConfig")]
    public class RechargeActivityConfig : global::ProtoBuf.IExtensible
    {
        public RechargeActivityConfig() { }
        
        /// <summary>
        /// No initializer is needed: a uint starts at zero, matching the DefaultValue, so an unset
        /// id is omitted when written.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Varint size grows with the value: 100 takes one byte after the key and 1000 takes two
        /// (0xE8 0x07), so larger amounts cost more bytes, but any uint fits.
        /// </summary>
        private uint _recharge = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recharge
        {
            get { return _recharge; }
            set { _recharge = value; }
        }
        private uint _date_type = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"date_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint date_type
        {
            // date_type is an unchecked code, and its values are interpreted only by the consumer.
            get { return _date_type; }
            set { _date_type = value; }
        }
        private uint _award_day = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"award_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint award_day
        {
            get { return _award_day; }
            set { _award_day = value; }
        }
        private uint _times = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
        /// <summary>
        /// awardpack_id and mail_id are plain numbers; nothing here checks that they refer to
        /// existing rows.
        /// </summary>
        private uint _awardpack_id = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"awardpack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint awardpack_id
        {
            get { return _awardpack_id; }
            set { _awardpack_id = value; }
        }
        private uint _mail_id = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mail_id
        {
            get { return _mail_id; }
            set { _mail_id = value; }
        }

        /// <summary>
        /// Holds unknown fields so the row can be re-encoded without losing them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
