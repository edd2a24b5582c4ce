/*
 * Maps one record of eleven protocol buffer fields: eight unsigned integers, one string and two
 * repeated lists of unsigned integers. The scalar fields are written only when they differ from
 * their default of 0 or empty. The two lists, game_mode and period_id, are created with the object
 * and have no setter, so protobuf-net adds decoded items to the existing list, and a list with no
 * items writes nothing. Unknown tags are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MatchActivityConfig")]
    public class MatchActivityConfig : global::ProtoBuf.IExtensible
    {
        public MatchActivityConfig() { }

        /// <summary>
        /// The explicit default(uint) initializer gives the same 0 as leaving it out, and it
        /// matches the DefaultValueAttribute.
        /// </summary>
        private uint _id = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// min_level and max_level are stored independently; the class does not make min_level stay
        /// at or below max_level.
        /// </summary>
        private uint _min_level = default(uint);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"min_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint min_level
        {
            get { return _min_level; }
            set { _min_level = value; }
        }
        private uint _max_level = default(uint);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint max_level
        {
            get { return _max_level; }
            set { _max_level = value; }
        }
        /// <summary>
        /// The list is readonly, so callers can change its contents but cannot replace it, and it
        /// is never null. Without IsPacked, each element is written as its own field-4 varint, so
        /// the list [1, 2] becomes two tagged entries. Decoding into an instance that already holds
        /// items appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _game_mode = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(4, Name = @"game_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> game_mode
        {
            get { return _game_mode; }
        }

        private uint _win_award_id = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"win_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint win_award_id
        {
            get { return _win_award_id; }
            set { _win_award_id = value; }
        }
        private uint _lose_award_id = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"lose_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint lose_award_id
        {
            get { return _lose_award_id; }
            set { _lose_award_id = value; }
        }
        /// <summary>
        /// times_limit and day_limit (field 11) are plain counts here. 0 is the default and is not
        /// written, so a limit of 0 and no limit look the same on the wire.
        /// </summary>
        private uint _times_limit = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"times_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint times_limit
        {
            get { return _times_limit; }
            set { _times_limit = value; }
        }
        /// <summary>
        /// Same pattern as game_mode, under field 8. Duplicates are kept, so [5, 5] reads back as
        /// two entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _period_id = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(8, Name = @"period_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> period_id
        {
            get { return _period_id; }
        }

        private uint _reset_period_id = default(uint);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"reset_period_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint reset_period_id
        {
            get { return _reset_period_id; }
            set { _reset_period_id = value; }
        }
        /// <summary>
        /// score_range is a single string; nothing here splits it into bounds.
        /// </summary>
        private string _score_range = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"score_range", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string score_range
        {
            get { return _score_range; }
            set { _score_range = value; }
        }
        private uint _day_limit = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"day_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint day_limit
        {
            get { return _day_limit; }
            set { _day_limit = value; }
        }
        /// <summary>
        /// Keeps tags unknown to this class for round-trips; the helper creates it only on request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
