/*
 * Describes one grade row as a protobuf-net contract of nine optional fields. Four are unsigned
 * counts or limits sent as varints, and five are text fields sent as length-delimited strings.
 * Properties only store and return values. The text fields, the award percentages among them, are
 * kept exactly as read, so any splitting or number parsing happens in the code that consumes them.
 * Zero and empty values match the declared defaults and are left off the wire, and unknown fields
 * are preserved through the extension object.
 */
using System;
using telnorix.proto.msg;

namespace telnorix.proto.config
{
    //军团等级配置数据结构
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CorpsGradeConfig")]
    public class CorpsGradeConfig : global::ProtoBuf.IExtensible
    {
        public CorpsGradeConfig() { }

        /// <summary>
        /// Unlike the fields below it has no explicit initializer, but a uint field starts at 0
        /// anyway, so it behaves the same.
        /// </summary>
        private uint _grade;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private uint _race_times = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint race_times
        {
            get { return _race_times; }
            set { _race_times = value; }
        }
        private uint _win_rate = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"win_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint win_rate
        {
            get { return _win_rate; }
            set { _win_rate = value; }
        }
        private string _two_awards_percent = string.Empty;

        /// <summary>
        /// Field 4 is a string (wire type 2, key byte 0x22), so a value such as "10" costs a key, a
        /// length byte and two UTF-8 bytes, not a single varint byte.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"two_awards_percent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string two_awards_percent
        {
            get { return _two_awards_percent; }
            set { _two_awards_percent = value; }
        }
        private string _three_awards_percent = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"three_awards_percent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string three_awards_percent
        {
            get { return _three_awards_percent; }
            set { _three_awards_percent = value; }
        }
        private string _task_awards = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"task_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string task_awards
        {
            get { return _task_awards; }
            set { _task_awards = value; }
        }
        private string _sign_awards = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sign_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sign_awards
        {
            get { return _sign_awards; }
            set { _sign_awards = value; }
        }
        private string _grade_awards = string.Empty;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"grade_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string grade_awards
        {
            get { return _grade_awards; }
            set { _grade_awards = value; }
        }
        /// <summary>
        /// Field 9 is the highest number in use; new fields need unused numbers so that existing
        /// encoded data still maps onto the right properties.
        /// </summary>
        private uint _contribution_limit = default(uint);

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"contribution_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint contribution_limit
        {
            get { return _contribution_limit; }
            set { _contribution_limit = value; }
        }

        /// <summary>
        /// Holds fields met while reading that are not in this contract, so a read and write round
        /// trip does not drop them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
