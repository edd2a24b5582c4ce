/*
 * Maps one record of eight unsigned integer fields to a protocol buffer message through
 * protobuf-net. Two low/high pairs, grade_low/grade_high and level_low/level_high, sit beside
 * single values: grade, wait_time, one_way and platform. All default to 0, which is not written,
 * and no field is checked against another. Tags the class does not know go to the extension
 * object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualifyingNewerMatchRegularConfig")]
    public class QualifyingNewerMatchRegularConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingNewerMatchRegularConfig() { }

        /// <summary>
        /// grade is field 1 and is stored as given; nothing here ties it to grade_low or
        /// grade_high.
        /// </summary>
        private uint _grade;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        /// <summary>
        /// wait_time is a bare number; this class fixes no unit for it.
        /// </summary>
        private uint _wait_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"wait_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint wait_time
        {
            get { return _wait_time; }
            set { _wait_time = value; }
        }
        /// <summary>
        /// The class does not keep grade_low at or below grade_high, so a record with 10 and 5 is
        /// written as is.
        /// </summary>
        private uint _grade_low;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"grade_low", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint grade_low
        {
            get { return _grade_low; }
            set { _grade_low = value; }
        }
        private uint _grade_high;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"grade_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint grade_high
        {
            get { return _grade_high; }
            set { _grade_high = value; }
        }
        /// <summary>
        /// level_low and level_high follow the same rule: both are optional, and a 0 in either is
        /// left out of the output.
        /// </summary>
        private uint _level_low;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"level_low", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint level_low
        {
            get { return _level_low; }
            set { _level_low = value; }
        }
        private uint _level_high;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"level_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint level_high
        {
            get { return _level_high; }
            set { _level_high = value; }
        }
        /// <summary>
        /// one_way is a uint rather than a bool: 0 is left out of the output, and any other value
        /// is written unchanged.
        /// </summary>
        private uint _one_way;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"one_way", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint one_way
        {
            get { return _one_way; }
            set { _one_way = value; }
        }
        /// <summary>
        /// Field 8, whose key byte is 8 * 8 = 64. A platform of 0 reads back the same as an absent
        /// field.
        /// </summary>
        private uint _platform;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint platform
        {
            get { return _platform; }
            set { _platform = value; }
        }
        /// <summary>
        /// Created on demand by the shared helper; it holds tags no property here matches.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
