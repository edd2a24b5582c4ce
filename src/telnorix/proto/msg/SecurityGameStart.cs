/*
 * Defines one flat protobuf-net message that carries identifiers, time strings, three role blocks
 * of numeric attributes, paired string lists, paired numeric attributes, currency values, and
 * teammate and opponent ids as 187 optional scalar members on tags 1 to 187. Each member pairs a
 * private backing field, preset to an empty string or zero, with a public property whose
 * attributes fix its tag, wire format and default. protobuf-net reads those attributes to write
 * and read the message. A value equal to its default is left off the wire, so a freshly
 * constructed instance serializes to zero bytes, and a reader cannot tell an absent member from
 * one holding zero or an empty string. Unknown tags met while reading are kept in an extension
 * object so they survive a later write.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    /// <summary>
    /// protobuf-net finds members through their ProtoMember attributes. The ProtoContract Name is
    /// the message name used when the contract is described, and it never appears in the wire
    /// bytes. Serializable separately marks the type for .NET runtime serialization, which is a
    /// different path from the protobuf one.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SecurityGameStart")]
    public class SecurityGameStart : IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor before reading.
        /// The field initializers therefore run first, and every tag absent from the input keeps
        /// its empty-string or zero value.
        /// </summary>
        public SecurityGameStart() {}
        
        /// <summary>
        /// Tag 1 is a length-delimited string, so its key byte is (1 &lt;&lt; 3) | 2 = 0x0A. The
        /// value "abc" is written as 0A 03 61 62 63, five bytes in all, and an empty string is not
        /// written.
        /// </summary>
        private string _gamesvrid = string.Empty;
        /// <summary>
        /// IsRequired = false together with DefaultValue("") is what lets protobuf-net skip the
        /// member when it equals the default. With IsRequired = true the member would be written
        /// even when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gamesvrid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string gamesvrid
        {
            get { return _gamesvrid; }
            // The setter stores null as given. protobuf-net writes nothing for a null string, so
            // after a round trip the reader sees the empty-string initializer instead of null.
            set { _gamesvrid = value; }
        }
        /// <summary>
        /// Kept as text, not as a DateTime, so no parsing or time-zone handling happens here.
        /// Whatever format the caller uses is carried unchanged as UTF-8 under tag 2, key byte
        /// 0x12.
        /// </summary>
        private string _dteventtime = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dteventtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dteventtime
        {
            get { return _dteventtime; }
            set { _dteventtime = value; }
        }
        /// <summary>
        /// Tag 3, key byte 0x1A. Strings go out as UTF-8 after a varint byte count, so the prefix
        /// counts bytes, not chars: a 127-byte value takes one prefix byte and a 128-byte value
        /// takes two.
        /// </summary>
        private string _gameappid = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameappid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string gameappid
        {
            get { return _gameappid; }
            set { _gameappid = value; }
        }
        /// <summary>
        /// Tag 4, key byte 0x22. The openid-named members at tags 178, 180, 182, 184 and 186 share
        /// this string type and the same empty default.
        /// </summary>
        private string _openid = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string openid
        {
            get { return _openid; }
            set { _openid = value; }
        }
        /// <summary>
        /// First unsigned member. TwosComplement on a uint means a plain varint, so tag 5 (key
        /// 0x28) holding 300 is written as 28 AC 02, and 0 is not written.
        /// </summary>
        private uint _platid = default(uint);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint platid
        {
            get { return _platid; }
            set { _platid = value; }
        }
        /// <summary>
        /// Tag 6, key byte 0x30. A varint uint takes one byte for 1 to 127 and one more byte for
        /// every further seven bits, reaching five bytes at uint.MaxValue (FF FF FF FF 0F).
        /// </summary>
        private uint _areaid = default(uint);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"areaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint areaid
        {
            get { return _areaid; }
            set { _areaid = value; }
        }
        /// <summary>
        /// Tag 7, key byte 0x38. Zero equals the DefaultValue and is never sent, so a reader cannot
        /// tell zoneid 0 from a sender that never set it; code that treats 0 as meaningful must
        /// allow for that.
        /// </summary>
        private uint _zoneid = default(uint);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint zoneid
        {
            get { return _zoneid; }
            set { _zoneid = value; }
        }
        /// <summary>
        /// Tag 8, key byte 0x40. If the input holds tag 8 twice, protobuf scalar rules keep the
        /// last value read, so a duplicate does not raise an error.
        /// </summary>
        private uint _battleid = default(uint);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint battleid
        {
            get { return _battleid; }
            set { _battleid = value; }
        }
        /// <summary>
        /// A second time value kept as a string, tag 9, key byte 0x4A. The class neither relates it
        /// to dteventtime nor checks the format of either.
        /// </summary>
        private string _clientstarttime = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"clientstarttime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string clientstarttime
        {
            get { return _clientstarttime; }
            set { _clientstarttime = value; }
        }
        /// <summary>
        /// Tag 10, key byte 0x52. Non-ASCII text grows on the wire, since each such character takes
        /// two to four UTF-8 bytes and the length prefix counts those bytes.
        /// </summary>
        private string _username = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        /// <summary>
        /// Tag 11, key byte 0x58. Like every uint member it has no range check, and any value from
        /// 0 to 4294967295 is accepted and written.
        /// </summary>
        private uint _svrviplevel = default(uint);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"svrviplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrviplevel
        {
            get { return _svrviplevel; }
            set { _svrviplevel = value; }
        }
        /// <summary>
        /// Tag 12, key byte 0x60. It is related to subsvrgametype at tag 13 only by name; the class
        /// enforces no link between the two values.
        /// </summary>
        private uint _svrgametype = default(uint);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"svrgametype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrgametype
        {
            get { return _svrgametype; }
            set { _svrgametype = value; }
        }
        /// <summary>
        /// Tag 13, key byte 0x68. Setting it while svrgametype stays 0 is allowed and simply sends
        /// this member alone.
        /// </summary>
        private uint _subsvrgametype = default(uint);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"subsvrgametype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint subsvrgametype
        {
            get { return _subsvrgametype; }
            set { _subsvrgametype = value; }
        }
        /// <summary>
        /// Tag 14, key byte 0x70. Stored as uint, so a negative quantity cannot be represented; an
        /// unchecked cast of -1 would arrive here as 4294967295.
        /// </summary>
        private uint _svrvitconsume = default(uint);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"svrvitconsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrvitconsume
        {
            get { return _svrvitconsume; }
            set { _svrvitconsume = value; }
        }
        /// <summary>
        /// Tag 15, key byte 0x78, the last tag whose key fits in one byte. From tag 16 on, every
        /// key needs two varint bytes.
        /// </summary>
        private uint _svrmapopenrecord = default(uint);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"svrmapopenrecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrmapopenrecord
        {
            get { return _svrmapopenrecord; }
            set { _svrmapopenrecord = value; }
        }
        /// <summary>
        /// Tag 16 is the first two-byte key: (16 &lt;&lt; 3) | 0 = 128, written as 80 01. A value
        /// of 1 here costs three bytes, against two for tags 1 to 15.
        /// </summary>
        private uint _svrmapid = default(uint);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"svrmapid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrmapid
        {
            get { return _svrmapid; }
            set { _svrmapid = value; }
        }
        /// <summary>
        /// The only signed 32-bit member. TwosComplement writes negatives sign-extended to 64 bits,
        /// so -1 under tag 17 (key 88 01) takes ten value bytes, while non-negative values encode
        /// exactly as a uint would.
        /// </summary>
        private int _svrmaptime = default(int);
        /// <summary>
        /// Both ends must use the same DataFormat for this tag. Under ZigZag the same numbers
        /// produce different bytes, for example 1 becomes 02 instead of 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"svrmaptime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int svrmaptime
        {
            get { return _svrmaptime; }
            set { _svrmaptime = value; }
        }
        /// <summary>
        /// The only 64-bit member, tag 18 with key 90 01. A ulong varint runs up to ten bytes, and
        /// any value at or above 2^63 needs all ten.
        /// </summary>
        private ulong _svrroundid = default(ulong);
        /// <summary>
        /// Decoding this tag into a 32-bit type would lose the bits above uint.MaxValue, so the
        /// peer's declared width for tag 18 must also be 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"svrroundid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong svrroundid
        {
            get { return _svrroundid; }
            set { _svrroundid = value; }
        }
        /// <summary>
        /// Tag 19, key 98 01. A value of 200 encodes as C8 01, and any value from 128 to 16383
        /// costs two value bytes.
        /// </summary>
        private uint _svrplayerlevel = default(uint);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"svrplayerlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrplayerlevel
        {
            get { return _svrplayerlevel; }
            set { _svrplayerlevel = value; }
        }
        /// <summary>
        /// Starts the first block of 41 role members, tags 20 to 60: type, id, nine baseattr, ten
        /// combatattr, ten additionattr, four specialattr, four skillid and two talent ids. The
        /// role2 and role3 blocks repeat this layout at tag offsets of 41 and 82. Key A0 01.
        /// </summary>
        private uint _svrroletype = default(uint);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"svrroletype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroletype
        {
            get { return _svrroletype; }
            set { _svrroletype = value; }
        }
        /// <summary>
        /// Tag 21, key A8 01. The first block's names carry no digit after svrrole, while the later
        /// blocks use svrrole2 and svrrole3; tags, not names, define the wire layout.
        /// </summary>
        private uint _svrroleid = default(uint);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"svrroleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleid
        {
            get { return _svrroleid; }
            set { _svrroleid = value; }
        }
        /// <summary>
        /// baseattr1 to baseattr9 occupy tags 22 to 30, so baseattrN is tag N + 21 here, N + 62 in
        /// role2 and N + 103 in role3. Key B0 01.
        /// </summary>
        private uint _svrrolebaseattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"svrrolebaseattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr1
        {
            get { return _svrrolebaseattr1; }
            set { _svrrolebaseattr1 = value; }
        }
        /// <summary>
        /// Tag 23, key B8 01. Each attribute is an independent member with no array or count behind
        /// it, so an empty slot is just zero and is not sent.
        /// </summary>
        private uint _svrrolebaseattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"svrrolebaseattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr2
        {
            get { return _svrrolebaseattr2; }
            set { _svrrolebaseattr2 = value; }
        }
        /// <summary>
        /// Tag 24, key C0 01. Values are stored exactly as set, with no scaling, clamping or
        /// validation in the property.
        /// </summary>
        private uint _svrrolebaseattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"svrrolebaseattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr3
        {
            get { return _svrrolebaseattr3; }
            set { _svrrolebaseattr3 = value; }
        }
        /// <summary>
        /// Tag 25, key C8 01. An instance with only this member set to 100 serializes to the three
        /// bytes C8 01 64.
        /// </summary>
        private uint _svrrolebaseattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"svrrolebaseattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr4
        {
            get { return _svrrolebaseattr4; }
            set { _svrrolebaseattr4 = value; }
        }
        /// <summary>
        /// Tag 26, key D0 01. protobuf-net writes members in ascending tag order, so this member
        /// follows baseattr4 on the wire when both are set.
        /// </summary>
        private uint _svrrolebaseattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"svrrolebaseattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr5
        {
            get { return _svrrolebaseattr5; }
            set { _svrrolebaseattr5 = value; }
        }
        /// <summary>
        /// Tag 27, key D8 01. Readers accept tags in any order, so input that has baseattr6 before
        /// baseattr1 still fills both correctly.
        /// </summary>
        private uint _svrrolebaseattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"svrrolebaseattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr6
        {
            get { return _svrrolebaseattr6; }
            set { _svrrolebaseattr6 = value; }
        }
        /// <summary>
        /// Tag 28, key E0 01. If two members share one tag, protobuf-net rejects the contract when
        /// it builds the model. Two swapped tags are accepted and quietly exchange the values, so
        /// check neighbouring tags when editing.
        /// </summary>
        private uint _svrrolebaseattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"svrrolebaseattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr7
        {
            get { return _svrrolebaseattr7; }
            set { _svrrolebaseattr7 = value; }
        }
        /// <summary>
        /// Tag 29, key E8 01. Renaming this property or its Name string leaves the bytes unchanged;
        /// only the tag number and DataFormat affect them.
        /// </summary>
        private uint _svrrolebaseattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"svrrolebaseattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr8
        {
            get { return _svrrolebaseattr8; }
            set { _svrrolebaseattr8 = value; }
        }
        /// <summary>
        /// Tag 30, key F0 01, the last baseattr of the first block. combatattr starts at the next
        /// tag with no gap.
        /// </summary>
        private uint _svrrolebaseattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"svrrolebaseattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolebaseattr9
        {
            get { return _svrrolebaseattr9; }
            set { _svrrolebaseattr9 = value; }
        }
        /// <summary>
        /// combatattr1 to combatattr10 take tags 31 to 40, so combatattrN is tag N + 30 here, N +
        /// 71 in role2 and N + 112 in role3. Key F8 01.
        /// </summary>
        private uint _svrrolecombatattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"svrrolecombatattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr1
        {
            get { return _svrrolecombatattr1; }
            set { _svrrolecombatattr1 = value; }
        }
        /// <summary>
        /// Tag 32, key 80 02. 256 is written with 0x80 as its first byte again, because the second
        /// key byte counts groups of sixteen tags.
        /// </summary>
        private uint _svrrolecombatattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"svrrolecombatattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr2
        {
            get { return _svrrolecombatattr2; }
            set { _svrrolecombatattr2 = value; }
        }
        /// <summary>
        /// Tag 33, key 88 02. A value of 16384 or more needs three varint bytes; 16384 itself is 80
        /// 80 01.
        /// </summary>
        private uint _svrrolecombatattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"svrrolecombatattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr3
        {
            get { return _svrrolecombatattr3; }
            set { _svrrolecombatattr3 = value; }
        }
        /// <summary>
        /// Tag 34, key 90 02. Each combat value is sent as set, without being derived from or
        /// checked against the baseattr members.
        /// </summary>
        private uint _svrrolecombatattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"svrrolecombatattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr4
        {
            get { return _svrrolecombatattr4; }
            set { _svrrolecombatattr4 = value; }
        }
        /// <summary>
        /// Tag 35, key 98 02. uint.MaxValue here costs two key bytes plus five value bytes, seven
        /// bytes in total.
        /// </summary>
        private uint _svrrolecombatattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"svrrolecombatattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr5
        {
            get { return _svrrolecombatattr5; }
            set { _svrrolecombatattr5 = value; }
        }
        /// <summary>
        /// Tag 36, key A0 02. Assigning zero after a non-zero value removes the member from the
        /// next serialization, since the value then equals its default.
        /// </summary>
        private uint _svrrolecombatattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"svrrolecombatattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr6
        {
            get { return _svrrolecombatattr6; }
            set { _svrrolecombatattr6 = value; }
        }
        /// <summary>
        /// Tag 37, key A8 02. protobuf-net merging into an existing instance overwrites only the
        /// tags present in the input, so this member keeps its old value when tag 37 is absent.
        /// </summary>
        private uint _svrrolecombatattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"svrrolecombatattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr7
        {
            get { return _svrrolecombatattr7; }
            set { _svrrolecombatattr7 = value; }
        }
        /// <summary>
        /// Tag 38, key B0 02. The class has no locking, so an instance shared across threads needs
        /// outside synchronization if any setter can run during serialization.
        /// </summary>
        private uint _svrrolecombatattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"svrrolecombatattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr8
        {
            get { return _svrrolecombatattr8; }
            set { _svrrolecombatattr8 = value; }
        }
        /// <summary>
        /// Tag 39, key B8 02. Every property is a plain read/write pass-through to its field, so an
        /// object initializer can fill any subset of members in any order before writing.
        /// </summary>
        private uint _svrrolecombatattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"svrrolecombatattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr9
        {
            get { return _svrrolecombatattr9; }
            set { _svrrolecombatattr9 = value; }
        }
        /// <summary>
        /// Tag 40, key C0 02, the tenth combatattr and the last of that group. additionattr1
        /// follows at tag 41.
        /// </summary>
        private uint _svrrolecombatattr10 = default(uint);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"svrrolecombatattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolecombatattr10
        {
            get { return _svrrolecombatattr10; }
            set { _svrrolecombatattr10 = value; }
        }
        /// <summary>
        /// additionattr1 to additionattr10 take tags 41 to 50, so additionattrN is tag N + 40 here,
        /// N + 81 in role2 and N + 122 in role3. Key C8 02.
        /// </summary>
        private uint _svrroleadditionattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"svrroleadditionattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr1
        {
            get { return _svrroleadditionattr1; }
            set { _svrroleadditionattr1 = value; }
        }
        /// <summary>
        /// Tag 42, key D0 02. additionattr has ten numbered slots against nine for baseattr, so the
        /// groups do not line up by index past 9.
        /// </summary>
        private uint _svrroleadditionattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"svrroleadditionattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr2
        {
            get { return _svrroleadditionattr2; }
            set { _svrroleadditionattr2 = value; }
        }
        /// <summary>
        /// Tag 43, key D8 02. The initializer default(uint) matches DefaultValue(default(uint)). If
        /// the two ever differed, a fresh instance would write its initializer value, because it
        /// would no longer equal the declared default.
        /// </summary>
        private uint _svrroleadditionattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"svrroleadditionattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr3
        {
            get { return _svrroleadditionattr3; }
            set { _svrroleadditionattr3 = value; }
        }
        /// <summary>
        /// Tag 44, key E0 02. A peer can decode this value with any schema that declares tag 44 as
        /// a varint uint32, whatever name it uses.
        /// </summary>
        private uint _svrroleadditionattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"svrroleadditionattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr4
        {
            get { return _svrroleadditionattr4; }
            set { _svrroleadditionattr4 = value; }
        }
        /// <summary>
        /// Tag 45, key E8 02. Every backing field is per instance and nothing is static, so a value
        /// set on one message never shows up on another.
        /// </summary>
        private uint _svrroleadditionattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"svrroleadditionattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr5
        {
            get { return _svrroleadditionattr5; }
            set { _svrroleadditionattr5 = value; }
        }
        /// <summary>
        /// Tag 46, key F0 02. If every member of this block held uint.MaxValue, each of the 41
        /// would cost seven bytes, 287 bytes for the block.
        /// </summary>
        private uint _svrroleadditionattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"svrroleadditionattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr6
        {
            get { return _svrroleadditionattr6; }
            set { _svrroleadditionattr6 = value; }
        }
        /// <summary>
        /// Tag 47, key F8 02. 47 mod 16 is 15, so the first key byte is 0x80 | 120, and the second
        /// is 47 / 16 = 2.
        /// </summary>
        private uint _svrroleadditionattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"svrroleadditionattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr7
        {
            get { return _svrroleadditionattr7; }
            set { _svrroleadditionattr7 = value; }
        }
        /// <summary>
        /// Tag 48, key 80 03. Every sixteenth tag resets the first key byte to 0x80 and raises the
        /// second byte by one.
        /// </summary>
        private uint _svrroleadditionattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"svrroleadditionattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr8
        {
            get { return _svrroleadditionattr8; }
            set { _svrroleadditionattr8 = value; }
        }
        /// <summary>
        /// Tag 49, key 88 03. Values from a peer arrive unvalidated, so any range rule for this
        /// attribute belongs in the code that consumes the message.
        /// </summary>
        private uint _svrroleadditionattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"svrroleadditionattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr9
        {
            get { return _svrroleadditionattr9; }
            set { _svrroleadditionattr9 = value; }
        }
        /// <summary>
        /// Tag 50, key 90 03, the last additionattr of the first block. specialattr uses only four
        /// slots, tags 51 to 54.
        /// </summary>
        private uint _svrroleadditionattr10 = default(uint);
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"svrroleadditionattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleadditionattr10
        {
            get { return _svrroleadditionattr10; }
            set { _svrroleadditionattr10 = value; }
        }
        /// <summary>
        /// specialattr1 to specialattr4 take tags 51 to 54, so specialattrN is tag N + 50 here, N +
        /// 91 in role2 and N + 132 in role3. Key 98 03.
        /// </summary>
        private uint _svrrolespecialattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"svrrolespecialattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolespecialattr1
        {
            get { return _svrrolespecialattr1; }
            set { _svrrolespecialattr1 = value; }
        }
        /// <summary>
        /// Tag 52, key A0 03. An instance with only this member set to 1 serializes to A0 03 01.
        /// </summary>
        private uint _svrrolespecialattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"svrrolespecialattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolespecialattr2
        {
            get { return _svrrolespecialattr2; }
            set { _svrrolespecialattr2 = value; }
        }
        /// <summary>
        /// Tag 53, key A8 03. As a value type the uint can never be null, so unlike the string
        /// members there is no null case here; the only unset state is 0.
        /// </summary>
        private uint _svrrolespecialattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"svrrolespecialattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolespecialattr3
        {
            get { return _svrrolespecialattr3; }
            set { _svrrolespecialattr3 = value; }
        }
        /// <summary>
        /// Tag 54, key B0 03, the last specialattr. The skillid members that follow use the same
        /// uint varint encoding.
        /// </summary>
        private uint _svrrolespecialattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"svrrolespecialattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolespecialattr4
        {
            get { return _svrrolespecialattr4; }
            set { _svrrolespecialattr4 = value; }
        }
        /// <summary>
        /// skillid1 to skillid4 take tags 55 to 58, so skillidN is tag N + 54 here, N + 95 in role2
        /// and N + 136 in role3. Key B8 03.
        /// </summary>
        private uint _svrroleskillid1 = default(uint);
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"svrroleskillid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleskillid1
        {
            get { return _svrroleskillid1; }
            set { _svrroleskillid1 = value; }
        }
        /// <summary>
        /// Tag 56, key C0 03. An id of 0 looks the same as an empty slot on the wire, because 0 is
        /// the default and is not sent.
        /// </summary>
        private uint _svrroleskillid2 = default(uint);
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"svrroleskillid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleskillid2
        {
            get { return _svrroleskillid2; }
            set { _svrroleskillid2 = value; }
        }
        /// <summary>
        /// Tag 57, key C8 03. The four skillid slots are ordered only by tag; the class neither
        /// sorts them nor rejects repeated ids, so two slots may hold the same value.
        /// </summary>
        private uint _svrroleskillid3 = default(uint);
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"svrroleskillid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleskillid3
        {
            get { return _svrroleskillid3; }
            set { _svrroleskillid3 = value; }
        }
        /// <summary>
        /// Tag 58, key D0 03, the last of the four skillid slots in the first block.
        /// </summary>
        private uint _svrroleskillid4 = default(uint);
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"svrroleskillid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroleskillid4
        {
            get { return _svrroleskillid4; }
            set { _svrroleskillid4 = value; }
        }
        /// <summary>
        /// Tag 59, key D8 03. role2's talentbuffid is at 100 and role3's at 141, each 41 tags
        /// apart.
        /// </summary>
        private uint _svrroletalentbuffid = default(uint);
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"svrroletalentbuffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroletalentbuffid
        {
            get { return _svrroletalentbuffid; }
            set { _svrroletalentbuffid = value; }
        }
        /// <summary>
        /// Tag 60, key E0 03, closes the first role block. svrrole2type opens the second at 61.
        /// </summary>
        private uint _svrroletalentskillid = default(uint);
        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"svrroletalentskillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrroletalentskillid
        {
            get { return _svrroletalentskillid; }
            set { _svrroletalentskillid = value; }
        }
        /// <summary>
        /// Opens the second 41-member block, tags 61 to 101, which mirrors tags 20 to 60 member for
        /// member. svrrole2X always has the tag of svrroleX plus 41, for example 20 + 41 = 61. Key
        /// E8 03.
        /// </summary>
        private uint _svrrole2type = default(uint);
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"svrrole2type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2type
        {
            get { return _svrrole2type; }
            set { _svrrole2type = value; }
        }
        /// <summary>
        /// Tag 62 = 21 + 41, key F0 03. Filling this block while the first stays at zero is
        /// allowed, since the blocks are independent members and not a list.
        /// </summary>
        private uint _svrrole2id = default(uint);
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"svrrole2id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2id
        {
            get { return _svrrole2id; }
            set { _svrrole2id = value; }
        }
        /// <summary>
        /// Tag 63 = 22 + 41, key F8 03. A baseattr value of 1000 here is written F8 03 E8 07, four
        /// bytes.
        /// </summary>
        private uint _svrrole2baseattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"svrrole2baseattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr1
        {
            get { return _svrrole2baseattr1; }
            set { _svrrole2baseattr1 = value; }
        }
        /// <summary>
        /// Tag 64, key 80 04. Tags 64 to 79 all share 04 as their second key byte, because that
        /// byte is the tag divided by 16.
        /// </summary>
        private uint _svrrole2baseattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"svrrole2baseattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr2
        {
            get { return _svrrole2baseattr2; }
            set { _svrrole2baseattr2 = value; }
        }
        /// <summary>
        /// Tag 65, key 88 04. A role block whose members are all zero adds no bytes, so leaving a
        /// role empty costs nothing on the wire.
        /// </summary>
        private uint _svrrole2baseattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"svrrole2baseattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr3
        {
            get { return _svrrole2baseattr3; }
            set { _svrrole2baseattr3 = value; }
        }
        /// <summary>
        /// Tag 66 = 25 + 41, key 90 04. The value 127 still fits one byte (7F), while 128 needs two
        /// (80 01).
        /// </summary>
        private uint _svrrole2baseattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"svrrole2baseattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr4
        {
            get { return _svrrole2baseattr4; }
            set { _svrrole2baseattr4 = value; }
        }
        /// <summary>
        /// Tag 67, key 98 04. As in the first block, nothing checks that role2's attributes match
        /// its id or type.
        /// </summary>
        private uint _svrrole2baseattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"svrrole2baseattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr5
        {
            get { return _svrrole2baseattr5; }
            set { _svrrole2baseattr5 = value; }
        }
        /// <summary>
        /// Tag 68, key A0 04. 10000 is written 90 4E, so this member then costs four bytes.
        /// </summary>
        private uint _svrrole2baseattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"svrrole2baseattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr6
        {
            get { return _svrrole2baseattr6; }
            set { _svrrole2baseattr6 = value; }
        }
        /// <summary>
        /// Tag 69, key A8 04. If tag 69 appears more than once in the input, the last occurrence
        /// read ends up in this field.
        /// </summary>
        private uint _svrrole2baseattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"svrrole2baseattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr7
        {
            get { return _svrrole2baseattr7; }
            set { _svrrole2baseattr7 = value; }
        }
        /// <summary>
        /// Tag 70 = 29 + 41, key B0 04. Its value grows from two to three bytes at 16384.
        /// </summary>
        private uint _svrrole2baseattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"svrrole2baseattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr8
        {
            get { return _svrrole2baseattr8; }
            set { _svrrole2baseattr8 = value; }
        }
        /// <summary>
        /// Tag 71, key B8 04, the last baseattr of the second block. role2's combatattr1 follows at
        /// 72.
        /// </summary>
        private uint _svrrole2baseattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"svrrole2baseattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2baseattr9
        {
            get { return _svrrole2baseattr9; }
            set { _svrrole2baseattr9 = value; }
        }
        /// <summary>
        /// Tag 72 = 31 + 41, key C0 04, the first of ten role2 combat attributes on tags 72 to 81.
        /// </summary>
        private uint _svrrole2combatattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"svrrole2combatattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr1
        {
            get { return _svrrole2combatattr1; }
            set { _svrrole2combatattr1 = value; }
        }
        /// <summary>
        /// Tag 73, key C8 04. The value 65535 encodes as FF FF 03, three bytes, so this member then
        /// takes five.
        /// </summary>
        private uint _svrrole2combatattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"svrrole2combatattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr2
        {
            get { return _svrrole2combatattr2; }
            set { _svrrole2combatattr2 = value; }
        }
        /// <summary>
        /// Tag 74, key D0 04. Resetting it to 0 drops it from the next write rather than sending an
        /// explicit zero.
        /// </summary>
        private uint _svrrole2combatattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"svrrole2combatattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr3
        {
            get { return _svrrole2combatattr3; }
            set { _svrrole2combatattr3 = value; }
        }
        /// <summary>
        /// Tag 75, key D8 04. Merging into a populated instance keeps the old value here when tag
        /// 75 is absent from the input.
        /// </summary>
        private uint _svrrole2combatattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"svrrole2combatattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr4
        {
            get { return _svrrole2combatattr4; }
            set { _svrrole2combatattr4 = value; }
        }
        /// <summary>
        /// Tag 76 = 35 + 41, key E0 04. 100000 is written A0 8D 06.
        /// </summary>
        private uint _svrrole2combatattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"svrrole2combatattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr5
        {
            get { return _svrrole2combatattr5; }
            set { _svrrole2combatattr5 = value; }
        }
        /// <summary>
        /// Tag 77, key E8 04. Nothing here is computed from other members; every value comes from
        /// whoever fills the instance.
        /// </summary>
        private uint _svrrole2combatattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"svrrole2combatattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr6
        {
            get { return _svrrole2combatattr6; }
            set { _svrrole2combatattr6 = value; }
        }
        /// <summary>
        /// Tag 78, key F0 04. The low three bits of each key, 000 here, give the varint wire type,
        /// while string members use 010.
        /// </summary>
        private uint _svrrole2combatattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"svrrole2combatattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr7
        {
            get { return _svrrole2combatattr7; }
            set { _svrrole2combatattr7 = value; }
        }
        /// <summary>
        /// Tag 79, key F8 04, the highest tag whose second key byte is 04.
        /// </summary>
        private uint _svrrole2combatattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"svrrole2combatattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr8
        {
            get { return _svrrole2combatattr8; }
            set { _svrrole2combatattr8 = value; }
        }
        /// <summary>
        /// Tag 80, key 80 05. A role2 combat value of 5000 is written 88 27.
        /// </summary>
        private uint _svrrole2combatattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"svrrole2combatattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr9
        {
            get { return _svrrole2combatattr9; }
            set { _svrrole2combatattr9 = value; }
        }
        /// <summary>
        /// Tag 81 = 40 + 41, key 88 05, the last role2 combatattr.
        /// </summary>
        private uint _svrrole2combatattr10 = default(uint);
        [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"svrrole2combatattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2combatattr10
        {
            get { return _svrrole2combatattr10; }
            set { _svrrole2combatattr10 = value; }
        }
        /// <summary>
        /// Tag 82 = 41 + 41, key 90 05, the first of role2's ten addition attributes on tags 82 to
        /// 91.
        /// </summary>
        private uint _svrrole2additionattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"svrrole2additionattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr1
        {
            get { return _svrrole2additionattr1; }
            set { _svrrole2additionattr1 = value; }
        }
        /// <summary>
        /// Tag 83, key 98 05. 2097151 still fits three bytes (FF FF 7F), while 2097152 needs four
        /// (80 80 80 01).
        /// </summary>
        private uint _svrrole2additionattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"svrrole2additionattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr2
        {
            get { return _svrrole2additionattr2; }
            set { _svrrole2additionattr2 = value; }
        }
        /// <summary>
        /// Tag 84, key A0 05. Setter and getter do no conversion, so the uint read back is bit for
        /// bit the uint written.
        /// </summary>
        private uint _svrrole2additionattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"svrrole2additionattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr3
        {
            get { return _svrrole2additionattr3; }
            set { _svrrole2additionattr3 = value; }
        }
        /// <summary>
        /// Tag 85, key A8 05. A peer that omits tag 85 and a peer that sends no role2 at all
        /// produce the same value here: zero.
        /// </summary>
        private uint _svrrole2additionattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"svrrole2additionattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr4
        {
            get { return _svrrole2additionattr4; }
            set { _svrrole2additionattr4 = value; }
        }
        /// <summary>
        /// Tag 86 = 45 + 41, key B0 05. 1000000 is written C0 84 3D, three value bytes.
        /// </summary>
        private uint _svrrole2additionattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"svrrole2additionattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr5
        {
            get { return _svrrole2additionattr5; }
            set { _svrrole2additionattr5 = value; }
        }
        /// <summary>
        /// Tag 87, key B8 05. Tag numbers are fixed in the attribute, so reordering these
        /// declarations in the source does not change the bytes.
        /// </summary>
        private uint _svrrole2additionattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"svrrole2additionattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr6
        {
            get { return _svrrole2additionattr6; }
            set { _svrrole2additionattr6 = value; }
        }
        /// <summary>
        /// Tag 88, key C0 05. Any value up to 268435455 fits four varint bytes; only larger ones
        /// need the fifth.
        /// </summary>
        private uint _svrrole2additionattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"svrrole2additionattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr7
        {
            get { return _svrrole2additionattr7; }
            set { _svrrole2additionattr7 = value; }
        }
        /// <summary>
        /// Tag 89, key C8 05. A value of 150 is written 96 01.
        /// </summary>
        private uint _svrrole2additionattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"svrrole2additionattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr8
        {
            get { return _svrrole2additionattr8; }
            set { _svrrole2additionattr8 = value; }
        }
        /// <summary>
        /// Tag 90, key D0 05. Like its neighbours it is written only when non-zero, so sparse role
        /// data stays small.
        /// </summary>
        private uint _svrrole2additionattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"svrrole2additionattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr9
        {
            get { return _svrrole2additionattr9; }
            set { _svrrole2additionattr9 = value; }
        }
        /// <summary>
        /// Tag 91 = 50 + 41, key D8 05, the last role2 addition attribute. Special attributes
        /// follow on tags 92 to 95.
        /// </summary>
        private uint _svrrole2additionattr10 = default(uint);
        [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"svrrole2additionattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2additionattr10
        {
            get { return _svrrole2additionattr10; }
            set { _svrrole2additionattr10 = value; }
        }
        /// <summary>
        /// Tag 92 = 51 + 41, key E0 05, the first of role2's four special attributes.
        /// </summary>
        private uint _svrrole2specialattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"svrrole2specialattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2specialattr1
        {
            get { return _svrrole2specialattr1; }
            set { _svrrole2specialattr1 = value; }
        }
        /// <summary>
        /// Tag 93, key E8 05. A value of 999 is written E7 07.
        /// </summary>
        private uint _svrrole2specialattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"svrrole2specialattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2specialattr2
        {
            get { return _svrrole2specialattr2; }
            set { _svrrole2specialattr2 = value; }
        }
        /// <summary>
        /// Tag 94, key F0 05. The four specialattr slots in each block are separate members, so
        /// setting slot 3 does not require slots 1 and 2.
        /// </summary>
        private uint _svrrole2specialattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"svrrole2specialattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2specialattr3
        {
            get { return _svrrole2specialattr3; }
            set { _svrrole2specialattr3 = value; }
        }
        /// <summary>
        /// Tag 95, key F8 05, the last role2 special attribute.
        /// </summary>
        private uint _svrrole2specialattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"svrrole2specialattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2specialattr4
        {
            get { return _svrrole2specialattr4; }
            set { _svrrole2specialattr4 = value; }
        }
        /// <summary>
        /// Tag 96 = 55 + 41, key 80 06, the first of role2's four skill id slots on tags 96 to 99.
        /// </summary>
        private uint _svrrole2skillid1 = default(uint);
        [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"svrrole2skillid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2skillid1
        {
            get { return _svrrole2skillid1; }
            set { _svrrole2skillid1 = value; }
        }
        /// <summary>
        /// Tag 97, key 88 06. A skill id of 0 is never written, so zero cannot be sent as a real
        /// id.
        /// </summary>
        private uint _svrrole2skillid2 = default(uint);
        [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"svrrole2skillid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2skillid2
        {
            get { return _svrrole2skillid2; }
            set { _svrrole2skillid2 = value; }
        }
        /// <summary>
        /// Tag 98, key 90 06. Repeated ids across the four slots are neither merged nor rejected.
        /// </summary>
        private uint _svrrole2skillid3 = default(uint);
        [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"svrrole2skillid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2skillid3
        {
            get { return _svrrole2skillid3; }
            set { _svrrole2skillid3 = value; }
        }
        /// <summary>
        /// Tag 99, key 98 06, the last role2 skill id slot.
        /// </summary>
        private uint _svrrole2skillid4 = default(uint);
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"svrrole2skillid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2skillid4
        {
            get { return _svrrole2skillid4; }
            set { _svrrole2skillid4 = value; }
        }
        /// <summary>
        /// Tag 100, key A0 06: 800 &amp; 127 is 32, giving 0x80 | 0x20 = A0, and 800 &gt;&gt; 7 is
        /// 6.
        /// </summary>
        private uint _svrrole2talentbuffid = default(uint);
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"svrrole2talentbuffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2talentbuffid
        {
            get { return _svrrole2talentbuffid; }
            set { _svrrole2talentbuffid = value; }
        }
        /// <summary>
        /// Tag 101 = 60 + 41, key A8 06, closes the second role block.
        /// </summary>
        private uint _svrrole2talentskillid = default(uint);
        [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"svrrole2talentskillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole2talentskillid
        {
            get { return _svrrole2talentskillid; }
            set { _svrrole2talentskillid = value; }
        }
        /// <summary>
        /// Opens the third block, tags 102 to 142. svrrole3X has the tag of svrroleX plus 82, for
        /// example 20 + 82 = 102. Key B0 06.
        /// </summary>
        private uint _svrrole3type = default(uint);
        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"svrrole3type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3type
        {
            get { return _svrrole3type; }
            set { _svrrole3type = value; }
        }
        /// <summary>
        /// Tag 103 = 21 + 82, key B8 06. Like role2, this block may be filled or left empty
        /// independently of the others.
        /// </summary>
        private uint _svrrole3id = default(uint);
        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"svrrole3id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3id
        {
            get { return _svrrole3id; }
            set { _svrrole3id = value; }
        }
        /// <summary>
        /// Tag 104 = 22 + 82, key C0 06, the first role3 baseattr, on tags 104 to 112.
        /// </summary>
        private uint _svrrole3baseattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"svrrole3baseattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr1
        {
            get { return _svrrole3baseattr1; }
            set { _svrrole3baseattr1 = value; }
        }
        /// <summary>
        /// Tag 105, key C8 06. A value of 255 is written FF 01.
        /// </summary>
        private uint _svrrole3baseattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"svrrole3baseattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr2
        {
            get { return _svrrole3baseattr2; }
            set { _svrrole3baseattr2 = value; }
        }
        /// <summary>
        /// Tag 106, key D0 06. There is no cross-check between role3's attributes and its type or
        /// id.
        /// </summary>
        private uint _svrrole3baseattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"svrrole3baseattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr3
        {
            get { return _svrrole3baseattr3; }
            set { _svrrole3baseattr3 = value; }
        }
        /// <summary>
        /// Tag 107, key D8 06. A value of 20000 is written A0 9C 01, three bytes.
        /// </summary>
        private uint _svrrole3baseattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"svrrole3baseattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr4
        {
            get { return _svrrole3baseattr4; }
            set { _svrrole3baseattr4 = value; }
        }
        /// <summary>
        /// Tag 108, key E0 06. Absent from the input, it keeps the initializer's zero on a fresh
        /// instance.
        /// </summary>
        private uint _svrrole3baseattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"svrrole3baseattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr5
        {
            get { return _svrrole3baseattr5; }
            set { _svrrole3baseattr5 = value; }
        }
        /// <summary>
        /// Tag 109, key E8 06. Swapping this tag with a neighbour's would swap their values for
        /// every existing peer, so tag numbers must stay fixed once in use.
        /// </summary>
        private uint _svrrole3baseattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"svrrole3baseattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr6
        {
            get { return _svrrole3baseattr6; }
            set { _svrrole3baseattr6 = value; }
        }
        /// <summary>
        /// Tag 110, key F0 06. Two key bytes are enough for any tag below 2048, so all 187 tags
        /// here fit in at most two.
        /// </summary>
        private uint _svrrole3baseattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"svrrole3baseattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr7
        {
            get { return _svrrole3baseattr7; }
            set { _svrrole3baseattr7 = value; }
        }
        /// <summary>
        /// Tag 111, key F8 06. A value of 50 is written 32.
        /// </summary>
        private uint _svrrole3baseattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"svrrole3baseattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr8
        {
            get { return _svrrole3baseattr8; }
            set { _svrrole3baseattr8 = value; }
        }
        /// <summary>
        /// Tag 112 = 9 + 103, key 80 07, the last role3 baseattr.
        /// </summary>
        private uint _svrrole3baseattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"svrrole3baseattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3baseattr9
        {
            get { return _svrrole3baseattr9; }
            set { _svrrole3baseattr9 = value; }
        }
        /// <summary>
        /// Tag 113 = 31 + 82, key 88 07, the first of role3's ten combat attributes on tags 113 to
        /// 122.
        /// </summary>
        private uint _svrrole3combatattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"svrrole3combatattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr1
        {
            get { return _svrrole3combatattr1; }
            set { _svrrole3combatattr1 = value; }
        }
        /// <summary>
        /// Tag 114, key 90 07. The uint holds 0 to 4294967295, and no lower or upper limit is
        /// applied.
        /// </summary>
        private uint _svrrole3combatattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"svrrole3combatattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr2
        {
            get { return _svrrole3combatattr2; }
            set { _svrrole3combatattr2 = value; }
        }
        /// <summary>
        /// Tag 115, key 98 07. A value of 256 is written 80 02.
        /// </summary>
        private uint _svrrole3combatattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"svrrole3combatattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr3
        {
            get { return _svrrole3combatattr3; }
            set { _svrrole3combatattr3 = value; }
        }
        /// <summary>
        /// Tag 116, key A0 07. Input that sets it twice keeps the later value.
        /// </summary>
        private uint _svrrole3combatattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"svrrole3combatattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr4
        {
            get { return _svrrole3combatattr4; }
            set { _svrrole3combatattr4 = value; }
        }
        /// <summary>
        /// Tag 117, key A8 07. Writing the same instance twice produces the same bytes as long as
        /// no setter runs in between.
        /// </summary>
        private uint _svrrole3combatattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"svrrole3combatattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr5
        {
            get { return _svrrole3combatattr5; }
            set { _svrrole3combatattr5 = value; }
        }
        /// <summary>
        /// Tag 118, key B0 07. A value of 65535 costs three value bytes, FF FF 03.
        /// </summary>
        private uint _svrrole3combatattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"svrrole3combatattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr6
        {
            get { return _svrrole3combatattr6; }
            set { _svrrole3combatattr6 = value; }
        }
        /// <summary>
        /// Tag 119, key B8 07. Zero is the not-set state and is indistinguishable from an explicit
        /// zero.
        /// </summary>
        private uint _svrrole3combatattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"svrrole3combatattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr7
        {
            get { return _svrrole3combatattr7; }
            set { _svrrole3combatattr7 = value; }
        }
        /// <summary>
        /// Tag 120, key C0 07. A value of 10000 is written 90 4E.
        /// </summary>
        private uint _svrrole3combatattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"svrrole3combatattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr8
        {
            get { return _svrrole3combatattr8; }
            set { _svrrole3combatattr8 = value; }
        }
        /// <summary>
        /// Tag 121, key C8 07. Values arrive as the peer wrote them; any limit must be checked
        /// where the message is consumed.
        /// </summary>
        private uint _svrrole3combatattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"svrrole3combatattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr9
        {
            get { return _svrrole3combatattr9; }
            set { _svrrole3combatattr9 = value; }
        }
        /// <summary>
        /// Tag 122 = 40 + 82, key D0 07, the last role3 combatattr.
        /// </summary>
        private uint _svrrole3combatattr10 = default(uint);
        [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"svrrole3combatattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3combatattr10
        {
            get { return _svrrole3combatattr10; }
            set { _svrrole3combatattr10 = value; }
        }
        /// <summary>
        /// Tag 123 = 41 + 82, key D8 07, the first of role3's ten addition attributes on tags 123
        /// to 132.
        /// </summary>
        private uint _svrrole3additionattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"svrrole3additionattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr1
        {
            get { return _svrrole3additionattr1; }
            set { _svrrole3additionattr1 = value; }
        }
        /// <summary>
        /// Tag 124, key E0 07. A value of 1 is written 01, three bytes with the key.
        /// </summary>
        private uint _svrrole3additionattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"svrrole3additionattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr2
        {
            get { return _svrrole3additionattr2; }
            set { _svrrole3additionattr2 = value; }
        }
        /// <summary>
        /// Tag 125, key E8 07. It is not derived from any other member.
        /// </summary>
        private uint _svrrole3additionattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"svrrole3additionattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr3
        {
            get { return _svrrole3additionattr3; }
            set { _svrrole3additionattr3 = value; }
        }
        /// <summary>
        /// Tag 126, key F0 07. Reordering these declarations leaves the bytes unchanged, since
        /// order on the wire follows the tags.
        /// </summary>
        private uint _svrrole3additionattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"svrrole3additionattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr4
        {
            get { return _svrrole3additionattr4; }
            set { _svrrole3additionattr4 = value; }
        }
        /// <summary>
        /// Tag 127, key F8 07, the last tag whose second key byte is 07.
        /// </summary>
        private uint _svrrole3additionattr5 = default(uint);
        [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"svrrole3additionattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr5
        {
            get { return _svrrole3additionattr5; }
            set { _svrrole3additionattr5 = value; }
        }
        /// <summary>
        /// Tag 128, key 80 08: (128 &lt;&lt; 3) is 1024, whose low seven bits are 0 and whose next
        /// bits give 8.
        /// </summary>
        private uint _svrrole3additionattr6 = default(uint);
        [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"svrrole3additionattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr6
        {
            get { return _svrrole3additionattr6; }
            set { _svrrole3additionattr6 = value; }
        }
        /// <summary>
        /// Tag 129, key 88 08. uint.MaxValue here is written FF FF FF FF 0F after the key.
        /// </summary>
        private uint _svrrole3additionattr7 = default(uint);
        [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"svrrole3additionattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr7
        {
            get { return _svrrole3additionattr7; }
            set { _svrrole3additionattr7 = value; }
        }
        /// <summary>
        /// Tag 130, key 90 08. Setting 0 removes it from the next write.
        /// </summary>
        private uint _svrrole3additionattr8 = default(uint);
        [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"svrrole3additionattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr8
        {
            get { return _svrrole3additionattr8; }
            set { _svrrole3additionattr8 = value; }
        }
        /// <summary>
        /// Tag 131, key 98 08. A value of 128 is written 80 01, the first two-byte value.
        /// </summary>
        private uint _svrrole3additionattr9 = default(uint);
        [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"svrrole3additionattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr9
        {
            get { return _svrrole3additionattr9; }
            set { _svrrole3additionattr9 = value; }
        }
        /// <summary>
        /// Tag 132 = 50 + 82, key A0 08, the last role3 addition attribute.
        /// </summary>
        private uint _svrrole3additionattr10 = default(uint);
        [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"svrrole3additionattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3additionattr10
        {
            get { return _svrrole3additionattr10; }
            set { _svrrole3additionattr10 = value; }
        }
        /// <summary>
        /// Tag 133 = 51 + 82, key A8 08, the first of role3's four special attributes on tags 133
        /// to 136.
        /// </summary>
        private uint _svrrole3specialattr1 = default(uint);
        [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"svrrole3specialattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3specialattr1
        {
            get { return _svrrole3specialattr1; }
            set { _svrrole3specialattr1 = value; }
        }
        /// <summary>
        /// Tag 134, key B0 08. Each special slot is independent and may be set without the others.
        /// </summary>
        private uint _svrrole3specialattr2 = default(uint);
        [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"svrrole3specialattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3specialattr2
        {
            get { return _svrrole3specialattr2; }
            set { _svrrole3specialattr2 = value; }
        }
        /// <summary>
        /// Tag 135, key B8 08. A value of 5000 is written 88 27.
        /// </summary>
        private uint _svrrole3specialattr3 = default(uint);
        [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"svrrole3specialattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3specialattr3
        {
            get { return _svrrole3specialattr3; }
            set { _svrrole3specialattr3 = value; }
        }
        /// <summary>
        /// Tag 136, key C0 08, the last role3 special attribute.
        /// </summary>
        private uint _svrrole3specialattr4 = default(uint);
        [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"svrrole3specialattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3specialattr4
        {
            get { return _svrrole3specialattr4; }
            set { _svrrole3specialattr4 = value; }
        }
        /// <summary>
        /// Tag 137 = 55 + 82, key C8 08, the first of role3's four skill id slots on tags 137 to
        /// 140.
        /// </summary>
        private uint _svrrole3skillid1 = default(uint);
        [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"svrrole3skillid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3skillid1
        {
            get { return _svrrole3skillid1; }
            set { _svrrole3skillid1 = value; }
        }
        /// <summary>
        /// Tag 138, key D0 08. An id of 0 is never sent, so zero cannot stand for a real id here.
        /// </summary>
        private uint _svrrole3skillid2 = default(uint);
        [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"svrrole3skillid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3skillid2
        {
            get { return _svrrole3skillid2; }
            set { _svrrole3skillid2 = value; }
        }
        /// <summary>
        /// Tag 139, key D8 08. Duplicate ids across slots are carried as given.
        /// </summary>
        private uint _svrrole3skillid3 = default(uint);
        [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"svrrole3skillid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3skillid3
        {
            get { return _svrrole3skillid3; }
            set { _svrrole3skillid3 = value; }
        }
        /// <summary>
        /// Tag 140, key E0 08, the last role3 skill id slot.
        /// </summary>
        private uint _svrrole3skillid4 = default(uint);
        [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"svrrole3skillid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3skillid4
        {
            get { return _svrrole3skillid4; }
            set { _svrrole3skillid4 = value; }
        }
        /// <summary>
        /// Tag 141 = 59 + 82, key E8 08, role3's talentbuffid, in step with tags 59 and 100.
        /// </summary>
        private uint _svrrole3talentbuffid = default(uint);
        [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"svrrole3talentbuffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3talentbuffid
        {
            get { return _svrrole3talentbuffid; }
            set { _svrrole3talentbuffid = value; }
        }
        /// <summary>
        /// Tag 142 = 60 + 82, key F0 08, the last role member before the string list members that
        /// start at 143.
        /// </summary>
        private uint _svrrole3talentskillid = default(uint);
        [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"svrrole3talentskillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrole3talentskillid
        {
            get { return _svrrole3talentskillid; }
            set { _svrrole3talentskillid = value; }
        }
        /// <summary>
        /// The first of four id/num string pairs on tags 143 to 150 (red, blue, green, gold). Each
        /// pair is two separate strings, and nothing here parses them or checks that they agree.
        /// Key FA 08.
        /// </summary>
        private string _svrroleredgraffitiattridlist = string.Empty;
        [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"svrroleredgraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrroleredgraffitiattridlist
        {
            get { return _svrroleredgraffitiattridlist; }
            set { _svrroleredgraffitiattridlist = value; }
        }
        /// <summary>
        /// Tag 144, key 82 09, the num side of the red pair. A string key ends in wire type 2, so
        /// 144 &lt;&lt; 3 | 2 = 1154 is written 82 09.
        /// </summary>
        private string _svrroleredgraffitiattrnumlist = string.Empty;
        [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"svrroleredgraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrroleredgraffitiattrnumlist
        {
            get { return _svrroleredgraffitiattrnumlist; }
            set { _svrroleredgraffitiattrnumlist = value; }
        }
        /// <summary>
        /// Tag 145, key 8A 09. Empty and null both leave this member off the wire, and a reader
        /// gets the empty-string initializer.
        /// </summary>
        private string _svrrolebluegraffitiattridlist = string.Empty;
        [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"svrrolebluegraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolebluegraffitiattridlist
        {
            get { return _svrrolebluegraffitiattridlist; }
            set { _svrrolebluegraffitiattridlist = value; }
        }
        /// <summary>
        /// Tag 146, key 92 09. The class does no splitting or number conversion; the contents
        /// travel as UTF-8 text.
        /// </summary>
        private string _svrrolebluegraffitiattrnumlist = string.Empty;
        [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"svrrolebluegraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolebluegraffitiattrnumlist
        {
            get { return _svrrolebluegraffitiattrnumlist; }
            set { _svrrolebluegraffitiattrnumlist = value; }
        }
        /// <summary>
        /// Tag 147, key 9A 09. A 200-byte value needs a two-byte length prefix, C8 01, before its
        /// bytes.
        /// </summary>
        private string _svrrolegreengraffitiattridlist = string.Empty;
        [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"svrrolegreengraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolegreengraffitiattridlist
        {
            get { return _svrrolegreengraffitiattridlist; }
            set { _svrrolegreengraffitiattridlist = value; }
        }
        /// <summary>
        /// Tag 148, key A2 09. Its length is not tied to the id list at tag 147; a mismatch is
        /// carried as given.
        /// </summary>
        private string _svrrolegreengraffitiattrnumlist = string.Empty;
        [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"svrrolegreengraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolegreengraffitiattrnumlist
        {
            get { return _svrrolegreengraffitiattrnumlist; }
            set { _svrrolegreengraffitiattrnumlist = value; }
        }
        /// <summary>
        /// Tag 149, key AA 09. The same string rules as the other pairs apply: empty means absent.
        /// </summary>
        private string _svrrolegoldgraffitiattridlist = string.Empty;
        [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"svrrolegoldgraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolegoldgraffitiattridlist
        {
            get { return _svrrolegoldgraffitiattridlist; }
            set { _svrrolegoldgraffitiattridlist = value; }
        }
        /// <summary>
        /// Tag 150, key B2 09, the last string list member. Numeric fashion pairs follow from tag
        /// 151.
        /// </summary>
        private string _svrrolegoldgraffitiattrnumlist = string.Empty;
        [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"svrrolegoldgraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolegoldgraffitiattrnumlist
        {
            get { return _svrrolegoldgraffitiattrnumlist; }
            set { _svrrolegoldgraffitiattrnumlist = value; }
        }
        /// <summary>
        /// Twelve fashion id/num pairs occupy tags 151 to 174: fashionattridK is tag 149 + 2K and
        /// fashionattrnumK is tag 150 + 2K, so K = 1 gives 151 and 152. Key B8 09.
        /// </summary>
        private uint _svrrolefashionattrid1 = default(uint);
        [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"svrrolefashionattrid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid1
        {
            get { return _svrrolefashionattrid1; }
            set { _svrrolefashionattrid1 = value; }
        }
        /// <summary>
        /// Tag 152, key C0 09. Its id partner is the member just above, and the class does not
        /// require both to be set together.
        /// </summary>
        private uint _svrrolefashionattrnum1 = default(uint);
        [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"svrrolefashionattrnum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum1
        {
            get { return _svrrolefashionattrnum1; }
            set { _svrrolefashionattrnum1 = value; }
        }
        /// <summary>
        /// Tag 153 = 149 + 2*2, key C8 09.
        /// </summary>
        private uint _svrrolefashionattrid2 = default(uint);
        [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"svrrolefashionattrid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid2
        {
            get { return _svrrolefashionattrid2; }
            set { _svrrolefashionattrid2 = value; }
        }
        /// <summary>
        /// Tag 154 = 150 + 2*2, key D0 09. A num of 0 is not sent even when the matching id is.
        /// </summary>
        private uint _svrrolefashionattrnum2 = default(uint);
        [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"svrrolefashionattrnum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum2
        {
            get { return _svrrolefashionattrnum2; }
            set { _svrrolefashionattrnum2 = value; }
        }
        /// <summary>
        /// Tag 155, key D8 09. Setting an id without its num sends the id alone.
        /// </summary>
        private uint _svrrolefashionattrid3 = default(uint);
        [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"svrrolefashionattrid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid3
        {
            get { return _svrrolefashionattrid3; }
            set { _svrrolefashionattrid3 = value; }
        }
        /// <summary>
        /// Tag 156, key E0 09. A value of 1000 is written E8 07.
        /// </summary>
        private uint _svrrolefashionattrnum3 = default(uint);
        [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"svrrolefashionattrnum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum3
        {
            get { return _svrrolefashionattrnum3; }
            set { _svrrolefashionattrnum3 = value; }
        }
        /// <summary>
        /// Tag 157 = 149 + 2*4, key E8 09.
        /// </summary>
        private uint _svrrolefashionattrid4 = default(uint);
        [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"svrrolefashionattrid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid4
        {
            get { return _svrrolefashionattrid4; }
            set { _svrrolefashionattrid4 = value; }
        }
        /// <summary>
        /// Tag 158, key F0 09. The pairs are separate members, so each num is read independently of
        /// its id.
        /// </summary>
        private uint _svrrolefashionattrnum4 = default(uint);
        [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"svrrolefashionattrnum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum4
        {
            get { return _svrrolefashionattrnum4; }
            set { _svrrolefashionattrnum4 = value; }
        }
        /// <summary>
        /// Tag 159, key F8 09. Duplicate ids across pairs are neither merged nor rejected.
        /// </summary>
        private uint _svrrolefashionattrid5 = default(uint);
        [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"svrrolefashionattrid5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid5
        {
            get { return _svrrolefashionattrid5; }
            set { _svrrolefashionattrid5 = value; }
        }
        /// <summary>
        /// Tag 160, key 80 0A, where the second key byte moves to 0A because 160 / 16 = 10.
        /// </summary>
        private uint _svrrolefashionattrnum5 = default(uint);
        [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"svrrolefashionattrnum5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum5
        {
            get { return _svrrolefashionattrnum5; }
            set { _svrrolefashionattrnum5 = value; }
        }
        /// <summary>
        /// Tag 161 = 149 + 2*6, key 88 0A.
        /// </summary>
        private uint _svrrolefashionattrid6 = default(uint);
        [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"svrrolefashionattrid6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid6
        {
            get { return _svrrolefashionattrid6; }
            set { _svrrolefashionattrid6 = value; }
        }
        /// <summary>
        /// Tag 162, key 90 0A. A num of 100000 is written A0 8D 06.
        /// </summary>
        private uint _svrrolefashionattrnum6 = default(uint);
        [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"svrrolefashionattrnum6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum6
        {
            get { return _svrrolefashionattrnum6; }
            set { _svrrolefashionattrnum6 = value; }
        }
        /// <summary>
        /// Tag 163, key 98 0A. Absent from the input, it stays 0 on a fresh instance.
        /// </summary>
        private uint _svrrolefashionattrid7 = default(uint);
        [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"svrrolefashionattrid7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid7
        {
            get { return _svrrolefashionattrid7; }
            set { _svrrolefashionattrid7 = value; }
        }
        /// <summary>
        /// Tag 164 = 150 + 2*7, key A0 0A.
        /// </summary>
        private uint _svrrolefashionattrnum7 = default(uint);
        [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"svrrolefashionattrnum7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum7
        {
            get { return _svrrolefashionattrnum7; }
            set { _svrrolefashionattrnum7 = value; }
        }
        /// <summary>
        /// Tag 165, key A8 0A. All twelve pairs are optional and may be filled in any order.
        /// </summary>
        private uint _svrrolefashionattrid8 = default(uint);
        [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"svrrolefashionattrid8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid8
        {
            get { return _svrrolefashionattrid8; }
            set { _svrrolefashionattrid8 = value; }
        }
        /// <summary>
        /// Tag 166, key B0 0A. Setting 0 removes it from the next write.
        /// </summary>
        private uint _svrrolefashionattrnum8 = default(uint);
        [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"svrrolefashionattrnum8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum8
        {
            get { return _svrrolefashionattrnum8; }
            set { _svrrolefashionattrnum8 = value; }
        }
        /// <summary>
        /// Tag 167 = 149 + 2*9, key B8 0A.
        /// </summary>
        private uint _svrrolefashionattrid9 = default(uint);
        [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"svrrolefashionattrid9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid9
        {
            get { return _svrrolefashionattrid9; }
            set { _svrrolefashionattrid9 = value; }
        }
        /// <summary>
        /// Tag 168, key C0 0A. A value of 127 takes one byte, 7F.
        /// </summary>
        private uint _svrrolefashionattrnum9 = default(uint);
        [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"svrrolefashionattrnum9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum9
        {
            get { return _svrrolefashionattrnum9; }
            set { _svrrolefashionattrnum9 = value; }
        }
        /// <summary>
        /// Tag 169, key C8 0A. It is stored exactly as set, with no lookup or validation of the id.
        /// </summary>
        private uint _svrrolefashionattrid10 = default(uint);
        [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"svrrolefashionattrid10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid10
        {
            get { return _svrrolefashionattrid10; }
            set { _svrrolefashionattrid10 = value; }
        }
        /// <summary>
        /// Tag 170 = 150 + 2*10, key D0 0A.
        /// </summary>
        private uint _svrrolefashionattrnum10 = default(uint);
        [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"svrrolefashionattrnum10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum10
        {
            get { return _svrrolefashionattrnum10; }
            set { _svrrolefashionattrnum10 = value; }
        }
        /// <summary>
        /// Tag 171, key D8 0A. A later duplicate tag 171 in the input replaces an earlier one.
        /// </summary>
        private uint _svrrolefashionattrid11 = default(uint);
        [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"svrrolefashionattrid11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid11
        {
            get { return _svrrolefashionattrid11; }
            set { _svrrolefashionattrid11 = value; }
        }
        /// <summary>
        /// Tag 172, key E0 0A. A value of 65535 is written FF FF 03.
        /// </summary>
        private uint _svrrolefashionattrnum11 = default(uint);
        [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"svrrolefashionattrnum11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum11
        {
            get { return _svrrolefashionattrnum11; }
            set { _svrrolefashionattrnum11 = value; }
        }
        /// <summary>
        /// Tag 173 = 149 + 2*12, key E8 0A, the last fashion id.
        /// </summary>
        private uint _svrrolefashionattrid12 = default(uint);
        [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"svrrolefashionattrid12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid12
        {
            get { return _svrrolefashionattrid12; }
            set { _svrrolefashionattrid12 = value; }
        }
        /// <summary>
        /// Tag 174 = 150 + 2*12, key F0 0A, closes the fashion pairs.
        /// </summary>
        private uint _svrrolefashionattrnum12 = default(uint);
        [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"svrrolefashionattrnum12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum12
        {
            get { return _svrrolefashionattrnum12; }
            set { _svrrolefashionattrnum12 = value; }
        }
        /// <summary>
        /// Tag 175, key F8 0A. As a uint it cannot hold a negative balance, and an unchecked cast
        /// of a negative int wraps to a large value.
        /// </summary>
        private uint _svrusermoney1 = default(uint);
        [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"svrusermoney1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrusermoney1
        {
            get { return _svrusermoney1; }
            set { _svrusermoney1 = value; }
        }
        /// <summary>
        /// Tag 176, key 80 0B. A value of 1000000 costs three value bytes, C0 84 3D.
        /// </summary>
        private uint _svrusermoney2 = default(uint);
        [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"svrusermoney2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrusermoney2
        {
            get { return _svrusermoney2; }
            set { _svrusermoney2 = value; }
        }
        /// <summary>
        /// Tag 177, key 88 0B, the last member before the teammate and opponent pairs.
        /// </summary>
        private uint _svruservit = default(uint);
        [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"svruservit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svruservit
        {
            get { return _svruservit; }
            set { _svruservit = value; }
        }
        /// <summary>
        /// Teammates come as openid/roleid pairs: openidK is tag 176 + 2K and roleidK is tag 177 +
        /// 2K, so K = 1 gives 178 and 179. Key 92 0B.
        /// </summary>
        private string _svrteammateopenid1 = string.Empty;
        [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"svrteammateopenid1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrteammateopenid1
        {
            get { return _svrteammateopenid1; }
            set { _svrteammateopenid1 = value; }
        }
        /// <summary>
        /// Tag 179, key 98 0B. A roleid of 0 is not sent, even when the matching openid is.
        /// </summary>
        private uint _svrteammateroleid1 = default(uint);
        [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"svrteammateroleid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrteammateroleid1
        {
            get { return _svrteammateroleid1; }
            set { _svrteammateroleid1 = value; }
        }
        /// <summary>
        /// Tag 180, key A2 0B. An empty string marks the slot as unused on the wire, since it is
        /// not written.
        /// </summary>
        private string _svrteammateopenid2 = string.Empty;
        [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"svrteammateopenid2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrteammateopenid2
        {
            get { return _svrteammateopenid2; }
            set { _svrteammateopenid2 = value; }
        }
        /// <summary>
        /// Tag 181, key A8 0B, closes the two teammate pairs.
        /// </summary>
        private uint _svrteammateroleid2 = default(uint);
        [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"svrteammateroleid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrteammateroleid2
        {
            get { return _svrteammateroleid2; }
            set { _svrteammateroleid2 = value; }
        }
        /// <summary>
        /// Opponents use three openid/roleid pairs: openidK is tag 180 + 2K and roleidK is tag 181
        /// + 2K, so K = 1 gives 182 and 183. Key B2 0B.
        /// </summary>
        private string _svropponentopenid1 = string.Empty;
        [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"svropponentopenid1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svropponentopenid1
        {
            get { return _svropponentopenid1; }
            set { _svropponentopenid1 = value; }
        }
        /// <summary>
        /// Tag 183, key B8 0B. The class does not check that this id belongs with the openid above
        /// it.
        /// </summary>
        private uint _svropponentroleid1 = default(uint);
        [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"svropponentroleid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svropponentroleid1
        {
            get { return _svropponentroleid1; }
            set { _svropponentroleid1 = value; }
        }
        /// <summary>
        /// Tag 184, key C2 0B. A null assigned here is not written, and a reader sees the
        /// empty-string initializer.
        /// </summary>
        private string _svropponentopenid2 = string.Empty;
        [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"svropponentopenid2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svropponentopenid2
        {
            get { return _svropponentopenid2; }
            set { _svropponentopenid2 = value; }
        }
        /// <summary>
        /// Tag 185, key C8 0B. Slots may be filled out of order; slot 2 can be set while slot 1
        /// stays empty.
        /// </summary>
        private uint _svropponentroleid2 = default(uint);
        [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"svropponentroleid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svropponentroleid2
        {
            get { return _svropponentroleid2; }
            set { _svropponentroleid2 = value; }
        }
        /// <summary>
        /// Tag 186, key D2 0B. 186 &lt;&lt; 3 | 2 = 1490, and 1490 &amp; 127 is 82, which gives D2,
        /// while 1490 &gt;&gt; 7 is 11.
        /// </summary>
        private string _svropponentopenid3 = string.Empty;
        [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"svropponentopenid3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svropponentopenid3
        {
            get { return _svropponentopenid3; }
            set { _svropponentopenid3 = value; }
        }
        /// <summary>
        /// Tag 187, key D8 0B, the highest tag in the contract. A new member needs an unused tag
        /// above 187 to avoid colliding with the existing ones.
        /// </summary>
        private uint _svropponentroleid3 = default(uint);
        [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"svropponentroleid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svropponentroleid3
        {
            get { return _svropponentroleid3; }
            set { _svropponentroleid3 = value; }
        }
        /// <summary>
        /// Holds tags not declared in this class that appear while reading. The object is created
        /// only when GetExtensionObject is asked to create one, and any data it holds is written
        /// back on the next serialization, so those tags survive a read-then-write.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Implemented explicitly, so callers reach it only through an IExtensible reference.
        /// Extensible.GetExtensionObject takes the field by ref so it can create the extension when
        /// first needed and store it for later calls, and it returns null when createIfMissing is
        /// false and nothing exists yet.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
