/*
 * Declares two flat protobuf-net messages, using the short attribute names that these using
 * directives bring into scope. CalAttrReq is a request made of strings, uint and ulong varints,
 * plus one optional nested MatchDetailData message at tag 9. RoleAttr is a block of 41 uint fields
 * numbered 1 to 41 in declaration order. Every scalar has IsRequired false and a DefaultValue
 * equal to its initializer, so a zero or empty value is not written, and reading an absent tag
 * gives that same zero or empty value. A receiver therefore cannot tell 0 or "" from a field that
 * was never set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
        /// <summary>
        /// The contract name is CalAttrReq. Serializable, joined in the same attribute list, only
        /// marks the type for .NET runtime serialization and has no effect on the protobuf
        /// encoding.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "CalAttrReq"), Serializable]
        public class CalAttrReq : IExtensible
        {
            /// <summary>
            /// protobuf-net calls this parameterless constructor before filling fields, so the
            /// field initializers below supply the values that absent tags leave in place.
            /// </summary>
            public CalAttrReq() { }

            /// <summary>
            /// An empty string serves as both the initializer and the DefaultValue. An empty
            /// dteventtime is skipped on write and is exactly what a reader sees when tag 1 is
            /// missing. No format is checked here, so any string passes through as UTF-8.
            /// </summary>
            private string _dteventtime = "";
            [ProtoMember(1, IsRequired = false, Name = "dteventtime", DataFormat = DataFormat.Default), DefaultValue("")]
            public string dteventtime
            {
                get { return _dteventtime; }
                set { _dteventtime = value; }
            }

            /// <summary>
            /// A ulong under TwosComplement is a plain varint. Small values stay short, while a
            /// value with the top bit set takes the full ten bytes.
            /// </summary>
            private ulong _battleid = default(ulong);
            [ProtoMember(2, IsRequired = false, Name = "battleid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
            public ulong battleid
            {
                get { return _battleid; }
                set { _battleid = value; }
            }

            /// <summary>
            /// Same name and type as PlayerRoleListInfo.acc_id, but at tag 3 instead of tag 1.
            /// Field numbers are per message, so each class must keep its own.
            /// </summary>
            private string _acc_id = "";
            [ProtoMember(3, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.Default), DefaultValue("")]
            public string acc_id
            {
                get { return _acc_id; }
                set { _acc_id = value; }
            }

            /// <summary>
            /// Tags 4 to 8 follow declaration order. All are uint except svrroundid, which is a
            /// ulong like battleid, so only tags 2 and 8 can hold values above 4294967295.
            /// </summary>
            private uint _svrgametype = default(uint);
            [ProtoMember(4, IsRequired = false, Name = "svrgametype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrgametype
            {
                get { return _svrgametype; }
                set { _svrgametype = value; }
            }

            /// <summary>
            /// As with every scalar here, a value of 0 is not written. A sender that must signal an
            /// explicit 0 has no way to do so in this message.
            /// </summary>
            private uint _svrmapopenrecord = default(uint);
            [ProtoMember(5, IsRequired = false, Name = "svrmapopenrecord", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrmapopenrecord
            {
                get { return _svrmapopenrecord; }
                set { _svrmapopenrecord = value; }
            }

            /// <summary>
            /// A svrmapid of 300 encodes as a one-byte key plus two value bytes, because 300 is at
            /// least 128 but below 16384.
            /// </summary>
            private uint _svrmapid = default(uint);
            [ProtoMember(6, IsRequired = false, Name = "svrmapid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrmapid
            {
                get { return _svrmapid; }
                set { _svrmapid = value; }
            }

            /// <summary>
            /// Only the uint type bounds this value, to a range of 0 to 4294967295; nothing in the
            /// class checks it further.
            /// </summary>
            private uint _svrmaptime = default(uint);
            [ProtoMember(7, IsRequired = false, Name = "svrmaptime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrmaptime
            {
                get { return _svrmaptime; }
                set { _svrmaptime = value; }
            }

            /// <summary>
            /// A ulong at tag 8. Its key is (8 &lt;&lt; 3) | 0 = 64, which still fits in one byte.
            /// </summary>
            private ulong _svrroundid = default(ulong);
            [ProtoMember(8, IsRequired = false, Name = "svrroundid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(ulong))]
            public ulong svrroundid
            {
                get { return _svrroundid; }
                set { _svrroundid = value; }
            }

            /// <summary>
            /// A nested MatchDetailData message under tag 9, written length-delimited. It is null
            /// by default and omitted while null, so a reader gets null here unless the sender set
            /// it and must check before use.
            /// </summary>
            private MatchDetailData _match_data = null;
            [ProtoMember(9, IsRequired = false, Name = "match_data", DataFormat = DataFormat.Default), DefaultValue(null)]
            public MatchDetailData match_data
            {
                get { return _match_data; }
                set { _match_data = value; }
            }

            /// <summary>
            /// Tag 10 is the last field of CalAttrReq. Its key is (10 &lt;&lt; 3) | 0 = 80, below
            /// 128, so it takes one byte.
            /// </summary>
            private uint _plat_id = default(uint);
            [ProtoMember(10, IsRequired = false, Name = "plat_id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint plat_id
            {
                get { return _plat_id; }
                set { _plat_id = value; }
            }
            /// <summary>
            /// Holds any tags the sender wrote that this class does not declare, so they are
            /// written back out if the request is forwarded.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        }

        /// <summary>
        /// Carries 41 uint fields with tags 1 to 41 in declaration order. By name they form a type
        /// and an id, nine base values, ten combat values, ten addition values, four special
        /// values, four skill ids, and svrroletalentbuffid and svrroletalentskillid.
        /// </summary>
        [ProtoBuf.ProtoContract(Name = "RoleAttr"), Serializable]
        public class RoleAttr : IExtensible
        {
            /// <summary>
            /// Parameterless constructor for protobuf-net. All 41 fields start at 0 through their
            /// initializers.
            /// </summary>
            public RoleAttr() { }

            /// <summary>
            /// The key for tag 1 is (1 &lt;&lt; 3) | 0 = 8, a single byte. A RoleAttr whose fields
            /// are all 0 serializes to no bytes at all, and reading those zero bytes still gives a
            /// RoleAttr with every field at 0.
            /// </summary>
            private uint _svrroletype = default(uint);
            [ProtoMember(1, IsRequired = false, Name = "svrroletype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroletype
            {
                get { return _svrroletype; }
                set { _svrroletype = value; }
            }

            /// <summary>
            /// svrroleid shares the uint range and zero default of svrroletype. A value of 0 here
            /// is not written.
            /// </summary>
            private uint _svrroleid = default(uint);
            [ProtoMember(2, IsRequired = false, Name = "svrroleid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleid
            {
                get { return _svrroleid; }
                set { _svrroleid = value; }
            }

            /// <summary>
            /// The nine base values sit at tags 3 to 11. Each one costs a key byte plus one to five
            /// value bytes when non-zero; for example, 150 needs two value bytes because it is 128
            /// or more.
            /// </summary>
            private uint _svrrolebaseattr1 = default(uint);
            [ProtoMember(3, IsRequired = false, Name = "svrrolebaseattr1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr1
            {
                get { return _svrrolebaseattr1; }
                set { _svrrolebaseattr1 = value; }
            }

            private uint _svrrolebaseattr2 = default(uint);
            [ProtoMember(4, IsRequired = false, Name = "svrrolebaseattr2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr2
            {
                get { return _svrrolebaseattr2; }
                set { _svrrolebaseattr2 = value; }
            }

            private uint _svrrolebaseattr3 = default(uint);
            [ProtoMember(5, IsRequired = false, Name = "svrrolebaseattr3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr3
            {
                get { return _svrrolebaseattr3; }
                set { _svrrolebaseattr3 = value; }
            }

            private uint _svrrolebaseattr4 = default(uint);
            [ProtoMember(6, IsRequired = false, Name = "svrrolebaseattr4", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr4
            {
                get { return _svrrolebaseattr4; }
                set { _svrrolebaseattr4 = value; }
            }

            private uint _svrrolebaseattr5 = default(uint);
            [ProtoMember(7, IsRequired = false, Name = "svrrolebaseattr5", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr5
            {
                get { return _svrrolebaseattr5; }
                set { _svrrolebaseattr5 = value; }
            }

            private uint _svrrolebaseattr6 = default(uint);
            [ProtoMember(8, IsRequired = false, Name = "svrrolebaseattr6", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr6
            {
                get { return _svrrolebaseattr6; }
                set { _svrrolebaseattr6 = value; }
            }

            private uint _svrrolebaseattr7 = default(uint);
            [ProtoMember(9, IsRequired = false, Name = "svrrolebaseattr7", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr7
            {
                get { return _svrrolebaseattr7; }
                set { _svrrolebaseattr7 = value; }
            }

            private uint _svrrolebaseattr8 = default(uint);
            [ProtoMember(10, IsRequired = false, Name = "svrrolebaseattr8", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr8
            {
                get { return _svrrolebaseattr8; }
                set { _svrrolebaseattr8 = value; }
            }

            /// <summary>
            /// svrrolebaseattr9 closes the base group at tag 11. Its neighbours in the combat group
            /// continue directly at tag 12 with no gap.
            /// </summary>
            private uint _svrrolebaseattr9 = default(uint);
            [ProtoMember(11, IsRequired = false, Name = "svrrolebaseattr9", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolebaseattr9
            {
                get { return _svrrolebaseattr9; }
                set { _svrrolebaseattr9 = value; }
            }

            /// <summary>
            /// Combat values occupy tags 12 to 21. Up to tag 15 the key is at most (15 &lt;&lt; 3)
            /// | 0 = 120 and fits in one byte.
            /// </summary>
            private uint _svrrolecombatattr1 = default(uint);
            [ProtoMember(12, IsRequired = false, Name = "svrrolecombatattr1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr1
            {
                get { return _svrrolecombatattr1; }
                set { _svrrolecombatattr1 = value; }
            }

            private uint _svrrolecombatattr2 = default(uint);
            [ProtoMember(13, IsRequired = false, Name = "svrrolecombatattr2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr2
            {
                get { return _svrrolecombatattr2; }
                set { _svrrolecombatattr2 = value; }
            }

            private uint _svrrolecombatattr3 = default(uint);
            [ProtoMember(14, IsRequired = false, Name = "svrrolecombatattr3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr3
            {
                get { return _svrrolecombatattr3; }
                set { _svrrolecombatattr3 = value; }
            }

            private uint _svrrolecombatattr4 = default(uint);
            [ProtoMember(15, IsRequired = false, Name = "svrrolecombatattr4", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr4
            {
                get { return _svrrolecombatattr4; }
                set { _svrrolecombatattr4 = value; }
            }

            /// <summary>
            /// The first field with a two-byte key: (16 &lt;&lt; 3) | 0 = 128 needs two varint
            /// bytes. Every field from here through tag 41 costs that extra byte whenever it is
            /// non-zero.
            /// </summary>
            private uint _svrrolecombatattr5 = default(uint);
            [ProtoMember(16, IsRequired = false, Name = "svrrolecombatattr5", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr5
            {
                get { return _svrrolecombatattr5; }
                set { _svrrolecombatattr5 = value; }
            }

            private uint _svrrolecombatattr6 = default(uint);
            [ProtoMember(17, IsRequired = false, Name = "svrrolecombatattr6", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr6
            {
                get { return _svrrolecombatattr6; }
                set { _svrrolecombatattr6 = value; }
            }

            private uint _svrrolecombatattr7 = default(uint);
            [ProtoMember(18, IsRequired = false, Name = "svrrolecombatattr7", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr7
            {
                get { return _svrrolecombatattr7; }
                set { _svrrolecombatattr7 = value; }
            }

            private uint _svrrolecombatattr8 = default(uint);
            [ProtoMember(19, IsRequired = false, Name = "svrrolecombatattr8", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr8
            {
                get { return _svrrolecombatattr8; }
                set { _svrrolecombatattr8 = value; }
            }

            private uint _svrrolecombatattr9 = default(uint);
            [ProtoMember(20, IsRequired = false, Name = "svrrolecombatattr9", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr9
            {
                get { return _svrrolecombatattr9; }
                set { _svrrolecombatattr9 = value; }
            }

            /// <summary>
            /// svrrolecombatattr10 ends the combat group at tag 21. Note that 10 follows 9 in the
            /// name but sorts as its own tag, not by string order.
            /// </summary>
            private uint _svrrolecombatattr10 = default(uint);
            [ProtoMember(21, IsRequired = false, Name = "svrrolecombatattr10", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolecombatattr10
            {
                get { return _svrrolecombatattr10; }
                set { _svrrolecombatattr10 = value; }
            }

            /// <summary>
            /// Addition values run over tags 22 to 31. Only the tag identifies a field, so
            /// renumbering any of them makes old and new peers read values into the wrong fields.
            /// </summary>
            private uint _svrroleadditionattr1 = default(uint);
            [ProtoMember(22, IsRequired = false, Name = "svrroleadditionattr1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr1
            {
                get { return _svrroleadditionattr1; }
                set { _svrroleadditionattr1 = value; }
            }

            private uint _svrroleadditionattr2 = default(uint);
            [ProtoMember(23, IsRequired = false, Name = "svrroleadditionattr2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr2
            {
                get { return _svrroleadditionattr2; }
                set { _svrroleadditionattr2 = value; }
            }

            private uint _svrroleadditionattr3 = default(uint);
            [ProtoMember(24, IsRequired = false, Name = "svrroleadditionattr3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr3
            {
                get { return _svrroleadditionattr3; }
                set { _svrroleadditionattr3 = value; }
            }

            private uint _svrroleadditionattr4 = default(uint);
            [ProtoMember(25, IsRequired = false, Name = "svrroleadditionattr4", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr4
            {
                get { return _svrroleadditionattr4; }
                set { _svrroleadditionattr4 = value; }
            }

            private uint _svrroleadditionattr5 = default(uint);
            [ProtoMember(26, IsRequired = false, Name = "svrroleadditionattr5", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr5
            {
                get { return _svrroleadditionattr5; }
                set { _svrroleadditionattr5 = value; }
            }

            private uint _svrroleadditionattr6 = default(uint);
            [ProtoMember(27, IsRequired = false, Name = "svrroleadditionattr6", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr6
            {
                get { return _svrroleadditionattr6; }
                set { _svrroleadditionattr6 = value; }
            }

            private uint _svrroleadditionattr7 = default(uint);
            [ProtoMember(28, IsRequired = false, Name = "svrroleadditionattr7", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr7
            {
                get { return _svrroleadditionattr7; }
                set { _svrroleadditionattr7 = value; }
            }

            private uint _svrroleadditionattr8 = default(uint);
            [ProtoMember(29, IsRequired = false, Name = "svrroleadditionattr8", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr8
            {
                get { return _svrroleadditionattr8; }
                set { _svrroleadditionattr8 = value; }
            }

            private uint _svrroleadditionattr9 = default(uint);
            [ProtoMember(30, IsRequired = false, Name = "svrroleadditionattr9", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr9
            {
                get { return _svrroleadditionattr9; }
                set { _svrroleadditionattr9 = value; }
            }

            /// <summary>
            /// Tag 31 is the last addition value. Its key (31 &lt;&lt; 3) | 0 = 248 is a two-byte
            /// varint.
            /// </summary>
            private uint _svrroleadditionattr10 = default(uint);
            [ProtoMember(31, IsRequired = false, Name = "svrroleadditionattr10", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleadditionattr10
            {
                get { return _svrroleadditionattr10; }
                set { _svrroleadditionattr10 = value; }
            }

            /// <summary>
            /// The four special values use tags 32 to 35 and, like the rest, are omitted while 0.
            /// </summary>
            private uint _svrrolespecialattr1 = default(uint);
            [ProtoMember(32, IsRequired = false, Name = "svrrolespecialattr1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolespecialattr1
            {
                get { return _svrrolespecialattr1; }
                set { _svrrolespecialattr1 = value; }
            }

            private uint _svrrolespecialattr2 = default(uint);
            [ProtoMember(33, IsRequired = false, Name = "svrrolespecialattr2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolespecialattr2
            {
                get { return _svrrolespecialattr2; }
                set { _svrrolespecialattr2 = value; }
            }

            private uint _svrrolespecialattr3 = default(uint);
            [ProtoMember(34, IsRequired = false, Name = "svrrolespecialattr3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolespecialattr3
            {
                get { return _svrrolespecialattr3; }
                set { _svrrolespecialattr3 = value; }
            }

            private uint _svrrolespecialattr4 = default(uint);
            [ProtoMember(35, IsRequired = false, Name = "svrrolespecialattr4", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrrolespecialattr4
            {
                get { return _svrrolespecialattr4; }
                set { _svrrolespecialattr4 = value; }
            }

            /// <summary>
            /// The four skill ids use tags 36 to 39. Because 0 is the default and is not sent, a
            /// reader cannot tell an id of 0 from an empty slot.
            /// </summary>
            private uint _svrroleskillid1 = default(uint);
            [ProtoMember(36, IsRequired = false, Name = "svrroleskillid1", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleskillid1
            {
                get { return _svrroleskillid1; }
                set { _svrroleskillid1 = value; }
            }

            private uint _svrroleskillid2 = default(uint);
            [ProtoMember(37, IsRequired = false, Name = "svrroleskillid2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleskillid2
            {
                get { return _svrroleskillid2; }
                set { _svrroleskillid2 = value; }
            }

            private uint _svrroleskillid3 = default(uint);
            [ProtoMember(38, IsRequired = false, Name = "svrroleskillid3", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleskillid3
            {
                get { return _svrroleskillid3; }
                set { _svrroleskillid3 = value; }
            }

            private uint _svrroleskillid4 = default(uint);
            [ProtoMember(39, IsRequired = false, Name = "svrroleskillid4", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroleskillid4
            {
                get { return _svrroleskillid4; }
                set { _svrroleskillid4 = value; }
            }

            /// <summary>
            /// Tag 40, a uint id with the same zero-means-absent behaviour as the skill ids.
            /// </summary>
            private uint _svrroletalentbuffid = default(uint);
            [ProtoMember(40, IsRequired = false, Name = "svrroletalentbuffid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroletalentbuffid
            {
                get { return _svrroletalentbuffid; }
                set { _svrroletalentbuffid = value; }
            }

            /// <summary>
            /// Tag 41 is the highest number in RoleAttr. Its key (41 &lt;&lt; 3) | 0 = 328 is still
            /// two bytes, since two-byte varints hold values up to 16383.
            /// </summary>
            private uint _svrroletalentskillid = default(uint);
            [ProtoMember(41, IsRequired = false, Name = "svrroletalentskillid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
            public uint svrroletalentskillid
            {
                get { return _svrroletalentskillid; }
                set { _svrroletalentskillid = value; }
            }
            /// <summary>
            /// Keeps any tags above 41, or other undeclared numbers from a sender, so a read
            /// followed by a write does not drop them.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

}
