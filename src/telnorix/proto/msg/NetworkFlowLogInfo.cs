/*
 * Defines a flat protobuf-net record of eleven optional fields: two strings (vroleid and ipaddr)
 * and nine unsigned integers (level, section1 to section7, and logtime). Every field has a default
 * (an empty string or 0) and IsRequired = false. A field equal to its default is not written, and
 * a missing field leaves the initializer value in place. A message with every field at its default
 * therefore serializes to zero bytes. The type has no logic of its own: callers set properties and
 * pass the instance to the serializer.
 */
using ProtoBuf;
using System;

namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NetworkFlowLogInfo")]
    public class NetworkFlowLogInfo : global::ProtoBuf.IExtensible
    {
        public NetworkFlowLogInfo() { }

        /// <summary>
        /// Starts as string.Empty rather than null, so reading it on a fresh or decoded instance
        /// gives an empty string, not null, until a caller assigns something else.
        /// </summary>
        private string _vroleid = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"vroleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string vroleid
        {
            get { return _vroleid; }
            set { _vroleid = value; }
        }
        /// <summary>
        /// TwosComplement on a uint means a plain varint. Values 1 to 127 take one byte, 300 takes
        /// two, and uint.MaxValue takes five, each after a one-byte key.
        /// </summary>
        private uint _level;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// section1 through section7 sit at field numbers 3 to 9, in order. Renumbering any of them
        /// breaks decoding against a peer that uses the old numbers.
        /// </summary>
        private uint _section1;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"section1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint section1
        {
            get { return _section1; }
            set { _section1 = value; }
        }
        private uint _section2;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"section2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint section2
        {
            get { return _section2; }
            set { _section2 = value; }
        }
        private uint _section3;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"section3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint section3
        {
            get { return _section3; }
            set { _section3 = value; }
        }
        private uint _section4;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"section4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint section4
        {
            get { return _section4; }
            set { _section4 = value; }
        }
        private uint _section5;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"section5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint section5
        {
            get { return _section5; }
            set { _section5 = value; }
        }
        private uint _section6;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"section6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint section6
        {
            get { return _section6; }
            set { _section6 = value; }
        }
        private uint _section7;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"section7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint section7
        {
            get { return _section7; }
            set { _section7 = value; }
        }
        /// <summary>
        /// Field 10 is written as key byte 82 (10&lt;&lt;3 | 2), followed by the UTF-8 byte length
        /// and then the bytes. An empty address is omitted.
        /// </summary>
        private string _ipaddr = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ipaddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ipaddr
        {
            get { return _ipaddr; }
            set { _ipaddr = value; }
        }
        /// <summary>
        /// Stored as a uint, so it holds 0 to 4294967295. A value of 0 cannot be told apart from an
        /// absent field on the wire.
        /// </summary>
        private uint _logtime;
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"logtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint logtime
        {
            get { return _logtime; }
            set { _logtime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
