/*
 * Carries one matching-rule row as a protobuf-net message of five optional uint fields:
 * match_type, wait_time, score, score_high and platform, at tags 1 to 5. The properties are plain
 * get/set wrappers. No range or order between score and score_high is kept here, and each value is
 * serialized on its own.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchRegularConfig")]
    public class MatchRegularConfig : global::ProtoBuf.IExtensible
    {
        public MatchRegularConfig() {}
        
        private uint _match_type;
        /// <summary>
        /// Each uint goes out as a varint after a one-byte key, which is the tag shifted left three
        /// with wire type 0. For example, wait_time of 300 at tag 2 writes 0x10 then 0xAC 0x02,
        /// while a value of 0 is skipped because it matches the DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        private uint _wait_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wait_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wait_time
        {
            get { return _wait_time; }
            set { _wait_time = value; }
        }
        private uint _score;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }
        private uint _score_high;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score_high", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_high
        {
            get { return _score_high; }
            set { _score_high = value; }
        }
        private uint _platform;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint platform
        {
            get { return _platform; }
            set { _platform = value; }
        }
        /// <summary>
        /// Lazily holds the unknown fields. GetExtensionObject creates it only when createIfMissing
        /// is true; otherwise it can return null when nothing was stored.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
