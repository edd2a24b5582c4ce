/*
 * Declares a protobuf-net message with two varint unsigned integers under tags 1 and 2 and one
 * string under tag 3, all optional. The string is held as raw text and is not split or validated
 * here.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.config
{
    [Serializable, ProtoContract(Name = @"QualifyingNewerLeagueAwardsConfig")]
    public class QualifyingNewerLeagueAwardsConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingNewerLeagueAwardsConfig() {}

        /// <summary>
        /// Key byte 0x08. A value of 5 is written as 08 05, and zero is left out entirely.
        /// </summary>
        private uint _win_times;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_times
        {
            get { return _win_times; }
            set { _win_times = value; }
        }

        private uint _extra_score;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"extra_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint extra_score
        {
            get { return _extra_score; }
            set { _extra_score = value; }
        }

        /// <summary>
        /// Tag 3, length-delimited, key 0x1A. It starts empty rather than null.
        /// </summary>
        private string _rewards = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rewards
        {
            get { return _rewards; }
            set { _rewards = value; }
        }

        /// <summary>
        /// Keeps undeclared tags so they are written back unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
