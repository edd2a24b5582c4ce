/*
 * Defines two protobuf-net message contracts, VipInfo and RankTime, which protobuf-net reads and
 * writes by the numbered ProtoMember tags, not by C# member order or names. Scalar members are
 * unsigned integers written as plain varints and left out of the output when zero. List members
 * are get-only, so deserialization fills the lists created when the object is constructed. Each
 * type keeps an extension object where protobuf-net stores fields with unknown tags, so those
 * fields survive a read followed by a re-write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"VipInfo")]
    public class VipInfo : IExtensible
    {
        /// <summary>
        /// The backing fields are declared in a different order from the tags. Only the tag numbers
        /// on the properties set the wire layout, so moving these fields does not change the
        /// format.
        /// </summary>
        private uint _exp;
        /// <summary>
        /// This list is readonly and created here, so it is never null. There is no setter, so
        /// protobuf-net adds each decoded element to this existing list.
        /// </summary>
        private readonly List<giftInfo> _gift = new List<giftInfo>();
        private readonly List<uint> _recharge_rec = new List<uint>();
        private uint _first_recharge;
        private uint _total_recharge;
        private uint _first_vip;
        private uint _last_recharge;
        private uint _is_down_level;
        private uint _last_weekly_award;
        private uint _level;
        private uint _last_expired_notified;
        private uint _recharge_rec_flag;
        private uint _daily_recharge;
        private uint _last_recharge_time;
        private readonly List<uint> _other_rec = new List<uint>();
        private readonly List<uint> _buy_first_recharge = new List<uint>();
        private uint _daily_recharge_flag;
        private uint _first_recharge_time;

        /// <summary>
        /// Holds the fields that protobuf-net does not recognise. Extensible.GetExtensionObject
        /// creates it on demand when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// IsRequired is false and the DefaultValue is 0. So a value of 0 is not written, and a
        /// missing tag leaves 0, which means a reader cannot tell an explicit 0 from an absent one.
        /// TwosComplement is an unsigned varint, so 100 takes one byte after the tag and 300 takes
        /// two.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// The Default format encodes each giftInfo as a length-prefixed nested message. Every
        /// element is written under its own tag 2.
        /// </summary>
        [ProtoMember(2, Name = @"gift", DataFormat = DataFormat.Default)]
        public List<giftInfo> gift
        {
            get { return _gift; }
        }

        /// <summary>
        /// The field is not marked IsPacked, so each uint is written as a separate tag-3 entry. An
        /// empty list writes nothing, and reading an absent tag leaves the list empty.
        /// </summary>
        [ProtoMember(3, Name = @"recharge_rec", DataFormat = DataFormat.TwosComplement)]
        public List<uint> recharge_rec
        {
            get { return _recharge_rec; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"first_recharge", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint first_recharge
        {
            get { return _first_recharge; }
            set { _first_recharge = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"total_recharge", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint total_recharge
        {
            get { return _total_recharge; }
            set { _total_recharge = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"first_vip", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint first_vip
        {
            get { return _first_vip; }
            set { _first_vip = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"last_recharge", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint last_recharge
        {
            get { return _last_recharge; }
            set { _last_recharge = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"is_down_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint is_down_level
        {
            get { return _is_down_level; }
            set { _is_down_level = value; }
        }

        [ProtoMember(9, IsRequired = false, Name = @"last_weekly_award", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint last_weekly_award
        {
            get { return _last_weekly_award; }
            set { _last_weekly_award = value; }
        }

        /// <summary>
        /// Each of the tags 1 through 18 is used exactly once in this class. A new member needs an
        /// unused number, and renumbering an existing member makes data already written decode into
        /// the wrong property.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        [ProtoMember(11, IsRequired = false, Name = @"last_expired_notified", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint last_expired_notified
        {
            get { return _last_expired_notified; }
            set { _last_expired_notified = value; }
        }

        [ProtoMember(12, IsRequired = false, Name = @"recharge_rec_flag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint recharge_rec_flag
        {
            get { return _recharge_rec_flag; }
            set { _recharge_rec_flag = value; }
        }

        [ProtoMember(13, IsRequired = false, Name = @"daily_recharge", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint daily_recharge
        {
            get { return _daily_recharge; }
            set { _daily_recharge = value; }
        }

        [ProtoMember(14, IsRequired = false, Name = @"last_recharge_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint last_recharge_time
        {
            get { return _last_recharge_time; }
            set { _last_recharge_time = value; }
        }

        [ProtoMember(15, IsRequired = false, Name = @"daily_recharge_flag", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint daily_recharge_flag
        {
            get { return _daily_recharge_flag; }
            set { _daily_recharge_flag = value; }
        }

        /// <summary>
        /// This is an unpacked repeated field like recharge_rec. Merging new data into an existing
        /// instance appends to the list, so the caller must clear it first when reusing the object.
        /// </summary>
        [ProtoMember(16, Name = @"other_rec", DataFormat = DataFormat.TwosComplement)]
        public List<uint> other_rec
        {
            get { return _other_rec; }
        }

        [ProtoMember(17, Name = @"buy_first_recharge", DataFormat = DataFormat.TwosComplement)]
        public List<uint> buy_first_recharge
        {
            get { return _buy_first_recharge; }
        }

        [ProtoMember(18, IsRequired = false, Name = @"first_recharge_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint first_recharge_time
        {
            get { return _first_recharge_time; }
            set { _first_recharge_time = value; }
        }
    }

    /// <summary>
    /// Follows the same conventions as VipInfo, with two fields. Both default to 0 and are skipped
    /// at 0, so a RankTime with both values 0 and no extension data serializes to an empty message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"RankTime")]
    public class RankTime : IExtensible
    {
        private uint _level_rank_time;
        private uint _wealth_rank_time;

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// The attributes are stacked in a different order from VipInfo, which has no effect; the
        /// wire format uses only tags 1 and 2.
        /// </summary>
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"level_rank_time", DataFormat = DataFormat.TwosComplement)]
        public uint level_rank_time
        {
            get { return _level_rank_time; }
            set { _level_rank_time = value; }
        }

        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"wealth_rank_time", DataFormat = DataFormat.TwosComplement)]
        public uint wealth_rank_time
        {
            get { return _wealth_rank_time; }
            set { _wealth_rank_time = value; }
        }
    }
}
