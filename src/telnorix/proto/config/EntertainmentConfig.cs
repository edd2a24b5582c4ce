/*
 * Describes one mode row as a protobuf-net contract of sixteen optional fields: six unsigned
 * numbers sent as varints and ten strings sent as length-delimited text. The schedule values are
 * held as raw strings with no parsing or checking here. These are the general and special start
 * and end times and the general date, so their format is whatever the source data holds and
 * consumers must parse them. Every property is a plain store. Defaults of zero or empty are
 * omitted on write, and unknown fields are preserved in the extension object.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    //娱乐模式配置
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EntertainmentConfig")]
    public class EntertainmentConfig : global::ProtoBuf.IExtensible
    {
        public EntertainmentConfig() { }

        private uint _id;
        /// <summary>
        /// Field 1 has key byte 0x08: an id of 1 encodes as 08 01, while an id of 0 is not written
        /// at all because it equals the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// sequence is a plain number and no sorting happens here, so any ordering by it is done by
        /// the caller.
        /// </summary>
        private uint _sequence = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }
        private string _name = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _image = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string image
        {
            get { return _image; }
            set { _image = value; }
        }
        private uint _type = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Unlike pvp_game_mode_id in field 7, this mode id is text, so it can carry any string and
        /// must be converted by the consumer; keep both types in step with the source schema.
        /// </summary>
        private string _game_mode_id = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"game_mode_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string game_mode_id
        {
            get { return _game_mode_id; }
            set { _game_mode_id = value; }
        }
        private uint _pvp_game_mode_id = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"pvp_game_mode_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pvp_game_mode_id
        {
            get { return _pvp_game_mode_id; }
            set { _pvp_game_mode_id = value; }
        }
        private string _desc = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private string _special_desc = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"special_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string special_desc
        {
            get { return _special_desc; }
            set { _special_desc = value; }
        }
        private string _general_start_time = string.Empty;

        /// <summary>
        /// Start and end times are independent strings: nothing here checks that an end follows its
        /// start, and an unset value is empty, not null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"general_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string general_start_time
        {
            get { return _general_start_time; }
            set { _general_start_time = value; }
        }
        private string _general_end_time = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"general_end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string general_end_time
        {
            get { return _general_end_time; }
            set { _general_end_time = value; }
        }
        /// <summary>
        /// general_date follows the two general times as field 12, and there is no special
        /// counterpart to it among fields 13 and 14.
        /// </summary>
        private string _general_date = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"general_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string general_date
        {
            get { return _general_date; }
            set { _general_date = value; }
        }
        private string _special_start_time = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"special_start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string special_start_time
        {
            get { return _special_start_time; }
            set { _special_start_time = value; }
        }
        private string _special_end_time = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"special_end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string special_end_time
        {
            get { return _special_end_time; }
            set { _special_end_time = value; }
        }
        private uint _win_awards = default(uint);

        /// <summary>
        /// Award fields 15 and 16 are bare uints. The key for field 15 is the single byte 0x78, but
        /// field 16 needs two key bytes, 0x80 0x01, because field numbers above 15 no longer fit in
        /// one key byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"win_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_awards
        {
            get { return _win_awards; }
            set { _win_awards = value; }
        }
        private uint _lose_awards = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"lose_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lose_awards
        {
            get { return _lose_awards; }
            set { _lose_awards = value; }
        }

        /// <summary>
        /// Created on demand to hold fields outside this contract, so rows from a wider schema
        /// round-trip unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
