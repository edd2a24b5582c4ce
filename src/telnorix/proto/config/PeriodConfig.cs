/*
 * Holds fifteen unsigned integer fields for protobuf-net: an id in field 1 and seven start/stop
 * pairs in fields 2 through 15, for year, month, month_day, week_day, hour, mintue and second.
 * Every field defaults to 0, and a 0 is not written, so a record with only hour_start 8 and
 * hour_stop 20 set encodes just fields 10 and 11. The class checks no ranges or ordering: a month
 * of 13, or a start later than its stop, is stored as given.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PeriodConfig")]
    public class PeriodConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the instance through this constructor, leaving all fifteen fields
        /// at 0 until setters run.
        /// </summary>
        public PeriodConfig() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Varints carry 7 bits per byte, so a value of 200 needs two bytes, while any value up to
        /// 127 needs one.
        /// </summary>
        private uint _year_start;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"year_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint year_start
        {
            get { return _year_start; }
            set { _year_start = value; }
        }
        private uint _year_stop;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"year_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint year_stop
        {
            get { return _year_stop; }
            set { _year_stop = value; }
        }
        /// <summary>
        /// Like every pair here, month_start and month_stop are not checked against each other or
        /// against any calendar range.
        /// </summary>
        private uint _month_start;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"month_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint month_start
        {
            get { return _month_start; }
            set { _month_start = value; }
        }
        private uint _month_stop;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"month_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint month_stop
        {
            get { return _month_stop; }
            set { _month_stop = value; }
        }
        /// <summary>
        /// The month_day and week_day pairs are separate fields (6 to 9); both can be set in one
        /// record, and nothing in this class decides how they combine.
        /// </summary>
        private uint _month_day_start;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"month_day_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint month_day_start
        {
            get { return _month_day_start; }
            set { _month_day_start = value; }
        }
        private uint _month_day_stop;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"month_day_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint month_day_stop
        {
            get { return _month_day_stop; }
            set { _month_day_stop = value; }
        }
        private uint _week_day_start;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"week_day_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint week_day_start
        {
            get { return _week_day_start; }
            set { _week_day_start = value; }
        }
        private uint _week_day_stop;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"week_day_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint week_day_stop
        {
            get { return _week_day_stop; }
            set { _week_day_stop = value; }
        }
        /// <summary>
        /// For field 10 the key byte is 10 * 8 + 0 = 80, and a value of 8 follows as one byte, so
        /// hour_start 8 costs two bytes.
        /// </summary>
        private uint _hour_start;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hour_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint hour_start
        {
            get { return _hour_start; }
            set { _hour_start = value; }
        }
        private uint _hour_stop;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"hour_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint hour_stop
        {
            get { return _hour_stop; }
            set { _hour_stop = value; }
        }
        /// <summary>
        /// Fields 12 and 13; only these numbers appear in the encoded data, not the property names.
        /// </summary>
        private uint _mintue_start;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"mintue_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint mintue_start
        {
            get { return _mintue_start; }
            set { _mintue_start = value; }
        }
        private uint _mintue_stop;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"mintue_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint mintue_stop
        {
            get { return _mintue_stop; }
            set { _mintue_stop = value; }
        }
        /// <summary>
        /// Fields 14 and 15 are the last numbered fields. The key for field 15 still fits in one
        /// byte (15 * 8 = 120, below 128), while a field 16 would need two.
        /// </summary>
        private uint _second_start;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"second_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint second_start
        {
            get { return _second_start; }
            set { _second_start = value; }
        }
        private uint _second_stop;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"second_stop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint second_stop
        {
            get { return _second_stop; }
            set { _second_stop = value; }
        }
        /// <summary>
        /// Stores tags outside fields 1 to 15 so they survive re-encoding.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
