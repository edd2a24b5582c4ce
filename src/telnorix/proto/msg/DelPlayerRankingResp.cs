/*
 * A protobuf-net message whose eight fields are all optional: an account id, a signed result, rank
 * and sub types, two ban values, a reason string and a session number. The string fields start at
 * empty and the numeric fields at zero, which matches their DefaultValue attributes. As a result,
 * a freshly built instance writes no fields, and only the values that were set actually go on the
 * wire.
 */
using ProtoBuf;

namespace telnorix.proto.msg
{
    [ProtoContract()]
    [System.Serializable]
    public class DelPlayerRankingResp : IExtensible
    {
        public DelPlayerRankingResp()
        {
        }

        private string _acc_id = string.Empty;
        /// <summary>
        /// result is the only signed field here. With TwosComplement, a negative value such as -1
        /// is encoded as a ten-byte varint, while 0 is omitted.
        /// </summary>
        private int _result;
        private uint _rankType;
        private uint _subType;
        private uint _banStartTime;
        private uint _banDuration;
        private string _reason = string.Empty;
        private uint _session;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // This returns the holder for unknown fields. When createIfMissing is false and
            // nothing has been stored yet, it returns null.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// acc_id and reason start as string.Empty to agree with DefaultValue(""). That way an
        /// unset string is omitted rather than written as an empty value.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint subType
        {
            get { return _subType; }
            set { _subType = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"banStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint banStartTime
        {
            get { return _banStartTime; }
            set { _banStartTime = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"banDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint banDuration
        {
            get { return _banDuration; }
            set { _banDuration = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        /// <summary>
        /// session has tag 8, so its key byte is (8 &lt;&lt; 3) | 0 = 64. It is skipped when the
        /// value is 0.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint session
        {
            get { return _session; }
            set { _session = value; }
        }
    }
}
