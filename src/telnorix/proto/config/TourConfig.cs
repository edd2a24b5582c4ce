/*
 * Defines three protobuf-net messages made only of get/set properties. TourConfig has seventeen
 * fields on tags 1–17, and TourResetCostConfig and TourBuyTimesConfig each have three uint fields
 * on tags 1–3. Each class declares an explicit empty public constructor, which protobuf-net calls
 * to create an instance before filling it from the wire. As in the other config messages, uints go
 * out as varints and strings as length-delimited data, default values are skipped on write, and
 * unknown tags are kept in a per-instance extension store.
 */
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TourConfig")]
    public class TourConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The explicit parameterless constructor keeps one available for protobuf-net even if
        /// another constructor is added. It does no work, so the field initializers alone set the
        /// starting state.
        /// </summary>
        public TourConfig() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false , Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id {
            get { return _id; } 
            set { _id = value; }
        }

        private uint _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false , Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level {
            get { return _level; } 
            set { _level = value; }
        }

        /// <summary>
        /// attr_upper_limit and attr_lower_limit are strings, so no numeric comparison between them
        /// happens here. Nothing ensures the lower value does not exceed the upper.
        /// </summary>
        private string _attr_upper_limit = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false , Name = @"attr_upper_limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attr_upper_limit {
            get { return _attr_upper_limit; } 
            set { _attr_upper_limit = value; }
        }

        private string _attr_lower_limit = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false , Name = @"attr_lower_limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string attr_lower_limit {
            get { return _attr_lower_limit; } 
            set { _attr_lower_limit = value; }
        }

        /// <summary>
        /// npc1/quality1, npc2/quality2 and npc3/quality3 occupy consecutive tags 5–10 in pairs,
        /// all as strings. The pairs are not linked, so a record may set an npc without its quality
        /// or the reverse.
        /// </summary>
        private string _npc1 = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false , Name = @"npc1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npc1 {
            get { return _npc1; } 
            set { _npc1 = value; }
        }

        private string _quality1 = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false , Name = @"quality1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality1 {
            get { return _quality1; } 
            set { _quality1 = value; }
        }

        private string _npc2 = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false , Name = @"npc2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npc2 {
            get { return _npc2; } 
            set { _npc2 = value; }
        }

        private string _quality2 = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false , Name = @"quality2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality2 {
            get { return _quality2; } 
            set { _quality2 = value; }
        }

        private string _npc3 = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false , Name = @"npc3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string npc3 {
            get { return _npc3; } 
            set { _npc3 = value; }
        }

        private string _quality3 = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false , Name = @"quality3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality3 {
            get { return _quality3; } 
            set { _quality3 = value; }
        }

        /// <summary>
        /// challenge_consume, win_awards, fail_awards and game_mode_id switch back to uints on tags
        /// 11–14. A 0 in any of them is not written and reads back as 0.
        /// </summary>
        private uint _challenge_consume;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false , Name = @"challenge_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint challenge_consume {
            get { return _challenge_consume; } 
            set { _challenge_consume = value; }
        }

        private uint _win_awards;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false , Name = @"win_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_awards {
            get { return _win_awards; } 
            set { _win_awards = value; }
        }

        private uint _fail_awards;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false , Name = @"fail_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fail_awards {
            get { return _fail_awards; } 
            set { _fail_awards = value; }
        }

        private uint _game_mode_id;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false , Name = @"game_mode_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint game_mode_id {
            get { return _game_mode_id; } 
            set { _game_mode_id = value; }
        }

        /// <summary>
        /// quality_star1 to quality_star3 sit on tags 15–17. Tag 15 still has a one-byte key
        /// (0x7A). Tags 16 and 17 need two bytes; for example, tag 16 with wire type 2 is 130,
        /// written as 0x82 0x01.
        /// </summary>
        private string _quality_star1 = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false , Name = @"quality_star1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality_star1 {
            get { return _quality_star1; } 
            set { _quality_star1 = value; }
        }

        private string _quality_star2 = string.Empty;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false , Name = @"quality_star2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality_star2 {
            get { return _quality_star2; } 
            set { _quality_star2 = value; }
        }

        private string _quality_star3 = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false , Name = @"quality_star3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string quality_star3 {
            get { return _quality_star3; } 
            set { _quality_star3 = value; }
        }
        /// <summary>
        /// A per-instance store for unknown tags that stays null until it is created through the
        /// method below.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A separate message with its own tags 1–3. Its id on tag 2 has no wire relation to
    /// TourConfig's id on tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TourResetCostConfig")]
    public class TourResetCostConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Plays the same role as TourConfig's constructor. All three fields begin at 0.
        /// </summary>
        public TourResetCostConfig() {}
        
        private uint _reset_time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"reset_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint reset_time
        {
            get { return _reset_time; }
            set { _reset_time = value; }
        }

        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _value;
        /// <summary>
        /// Because the property is named value, the bare word value inside its setter is the
        /// implicit setter parameter, not the property. The assignment therefore stores the
        /// incoming number and does not recurse.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint value
        {
            get { return _value; }
            set { _value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three varint fields on tags 1–3. A record with all three at 0 serializes to no bytes, apart
    /// from any stored unknown fields.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TourBuyTimesConfig")]
    public class TourBuyTimesConfig : global::ProtoBuf.IExtensible
    {
        public TourBuyTimesConfig() {}
        
        private uint _times;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        /// <summary>
        /// consume_type and consume_value are plain uints. Their meaning, and any lookup keyed by
        /// consume_type, belong to the consumer.
        /// </summary>
        private uint _consume_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint consume_type
        {
            get { return _consume_type; }
            set { _consume_type = value; }
        }

        private uint _consume_value;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"consume_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint consume_value
        {
            get { return _consume_value; }
            set { _consume_value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Reachable only through IExtensible. With createIfMissing set to false it returns the
        /// current store, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
