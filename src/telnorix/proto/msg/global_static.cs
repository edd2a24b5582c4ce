/*
 * Defines protobuf-net message classes, arranged as requests, responses and standalone messages,
 * for ranking removal, chat masking, goods deletion, player queries and account bans. Each class
 * is only a set of properties over private backing fields. protobuf-net reads each member's
 * ProtoMember tag, data format and default attribute to encode and decode it, so the receiver
 * matches fields by tag number, not by property name. Optional members equal to their declared
 * default are left out of the encoded bytes, while required members are always written. Instances
 * share no state, and unknown fields met while decoding are kept in each class's extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.msg
{
    /// <summary>
    /// All eight members of this request, tags 1 to 8, are optional. An instance left entirely at
    /// its defaults therefore encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDelPlayerRankingReq")]
    public class SendDelPlayerRankingReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this empty constructor when decoding. Each field keeps its
        /// initializer value until its tag is read, so every initializer must equal the value named
        /// in its DefaultValueAttribute.
        /// </summary>
        public SendDelPlayerRankingReq() {}
        /// <summary>
        /// Starts as string.Empty rather than null. A message without tag 1 then reads back as "",
        /// the same value the attribute below tells the encoder to skip.
        /// </summary>
        private string _acc_id = string.Empty;
        /// <summary>
        /// Tag 1 in the Default string format is written as key byte 0x0A (1 shifted left 3, wire
        /// type 2), then a length, then the UTF-8 bytes. An empty acc_id is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private uint _server_id;
        /// <summary>
        /// TwosComplement on a uint produces a plain varint. For example, server_id 300 encodes as
        /// key 0x10 followed by 0xAC 0x02. A value of 0 matches the default and is omitted, so a
        /// receiver cannot tell an explicit 0 from an unset field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }
        private uint _rankType;
        /// <summary>
        /// The tag number, not the name, identifies this field on the wire. Renumbering tag 3, or
        /// reusing it for a different type, would make existing peers misread the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private uint _subType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint subType
        {
            get { return _subType; }
            set { _subType = value; }
        }
        private uint _banStartTime;
        /// <summary>
        /// banStartTime and banDuration (tags 5 and 6) are stored as raw uint values, with no unit,
        /// range or ordering check in this class. Whatever fills or reads them must agree on their
        /// meaning.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"banStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint banStartTime
        {
            get { return _banStartTime; }
            set { _banStartTime = value; }
        }
        private uint _banDuration;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"banDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint banDuration
        {
            get { return _banDuration; }
            set { _banDuration = value; }
        }
        /// <summary>
        /// Like acc_id, this starts as "" so that an absent tag 7 and the skipped default decode to
        /// the same value. The setter accepts any string, including null, without checking it.
        /// </summary>
        private string _reason = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private uint _session;
        /// <summary>
        /// session is the last tag, 8, and SendDelPlayerRankingResp declares a field with the same
        /// name and type at the same tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint session
        {
            get { return _session; }
            set { _session = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare, so they can be written back out on
        /// re-encoding. It stays null until protobuf-net asks for it with createIfMissing true, so
        /// an instance that never met unknown data carries no extra buffer.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store through the ref to the field when asked
        /// to, and otherwise returns what is already there.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Tags 1 and 3 to 8 repeat the request's names and types. Tag 2 differs: it is the signed
    /// result, not server_id, so this response does not carry the server id back.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDelPlayerRankingResp")]
    public class SendDelPlayerRankingResp : global::ProtoBuf.IExtensible
    {
        public SendDelPlayerRankingResp() {}
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// result is a signed int encoded as a plain varint, not zigzag. A negative value therefore
        /// costs ten bytes: -1 becomes key 0x10 followed by ten bytes, while 1 takes a single byte.
        /// A result of 0 is not written.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _rankType;
        /// <summary>
        /// rankType and subType keep tags 3 and 4 here as in the request, so a value copied from
        /// one message to the other lands on the same wire tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
        private uint _subType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint subType
        {
            get { return _subType; }
            set { _subType = value; }
        }
        private uint _banStartTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"banStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint banStartTime
        {
            get { return _banStartTime; }
            set { _banStartTime = value; }
        }
        private uint _banDuration;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"banDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint banDuration
        {
            get { return _banDuration; }
            set { _banDuration = value; }
        }
        private string _reason = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private uint _session;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint session
        {
            get { return _session; }
            set { _session = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// accID is the only required member. mask_duration and mask_reason are optional, with 0 and ""
    /// as their omitted defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPMaskChatUsrReq")]
    public class IDIPMaskChatUsrReq : global::ProtoBuf.IExtensible
    {
        public IDIPMaskChatUsrReq() {}
        /// <summary>
        /// Has no initializer, so unlike the optional strings it is null on a new instance, and on
        /// a decoded one until tag 1 is read.
        /// </summary>
        private string _accID;
        /// <summary>
        /// IsRequired true makes protobuf-net write this member without comparing it to a default,
        /// which is why no DefaultValueAttribute accompanies it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accID
        {
            get { return _accID; }
            set { _accID = value; }
        }
        private uint _mask_duration;
        /// <summary>
        /// Because 0 is the default and is omitted, a zero mask_duration and one never set decode
        /// to the same value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mask_duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint mask_duration
        {
            get { return _mask_duration; }
            set { _mask_duration = value; }
        }
        /// <summary>
        /// mask_reason follows the same rule as the other optional strings: initializer "" and
        /// DefaultValue "" must stay equal, or an absent field would decode differently from a
        /// skipped one.
        /// </summary>
        private string _mask_reason = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mask_reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string mask_reason
        {
            get { return _mask_reason; }
            set { _mask_reason = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries only the required accID at tag 1. Once accID is set, the encoding is key 0x0A, a
    /// length, and the account id bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPClearMaskChatReq")]
    public class IDIPClearMaskChatReq : global::ProtoBuf.IExtensible
    {
        public IDIPClearMaskChatReq() {}
        private string _accID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accID
        {
            get { return _accID; }
            set { _accID = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Holds five int members at tags 1 to 5, each optional with default 0, and only nonzero ones
    /// are encoded. For example, a message with just relieveMaskChat = 1 is the two bytes 0x28
    /// 0x01, since tag 5 with wire type 0 gives key 40.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPRelivePunish")]
    public class IDIPRelivePunish : global::ProtoBuf.IExtensible
    {
        public IDIPRelivePunish() {}
        /// <summary>
        /// Declared as int rather than bool, so any int value passes through unchanged. As with
        /// other non-zigzag ints, a negative value costs ten bytes on the wire.
        /// </summary>
        private int _relieveZeroProfit;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"relieveZeroProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int relieveZeroProfit
        {
            get { return _relieveZeroProfit; }
            set { _relieveZeroProfit = value; }
        }
        private int _relieveAllPlayBan;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"relieveAllPlayBan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int relieveAllPlayBan
        {
            get { return _relieveAllPlayBan; }
            set { _relieveAllPlayBan = value; }
        }
        private int _relieveJoinRankBan;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"relieveJoinRankBan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int relieveJoinRankBan
        {
            get { return _relieveJoinRankBan; }
            set { _relieveJoinRankBan = value; }
        }
        /// <summary>
        /// relieveAccountBan, like its siblings, is independent. Nothing in this class makes one
        /// member imply or exclude another.
        /// </summary>
        private int _relieveAccountBan;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"relieveAccountBan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int relieveAccountBan
        {
            get { return _relieveAccountBan; }
            set { _relieveAccountBan = value; }
        }
        private int _relieveMaskChat;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"relieveMaskChat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int relieveMaskChat
        {
            get { return _relieveMaskChat; }
            set { _relieveMaskChat = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// All three members are required, so every encoding carries all three keys even when the
    /// values are 0. For example, goodsID 0, goodsType 0 and delNum 0 encode as 08 00 10 00 18 00.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPDelGoodsReq")]
    public class IDIPDelGoodsReq : global::ProtoBuf.IExtensible
    {
        public IDIPDelGoodsReq() {}
        /// <summary>
        /// A uint with no initializer starts at 0. Because the member is required, that 0 is
        /// written rather than omitted.
        /// </summary>
        private uint _goodsID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goodsID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint goodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
        }
        private uint _goodsType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"goodsType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint goodsType
        {
            get { return _goodsType; }
            set { _goodsType = value; }
        }
        private uint _delNum;
        /// <summary>
        /// delNum is a bare uint. This class does not limit it or relate it to any stock count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"delNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint delNum
        {
            get { return _delNum; }
            set { _delNum = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Both members, preGoodsNum and curGoodsNum, are required uints and always written. Nothing in
    /// the class ties the two values to each other or to the request's delNum.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPDelGoodsRsp")]
    public class IDIPDelGoodsRsp : global::ProtoBuf.IExtensible
    {
        public IDIPDelGoodsRsp() {}
        private uint _preGoodsNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"preGoodsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint preGoodsNum
        {
            get { return _preGoodsNum; }
            set { _preGoodsNum = value; }
        }
        private uint _curGoodsNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"curGoodsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint curGoodsNum
        {
            get { return _curGoodsNum; }
            set { _curGoodsNum = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Despite its name, this class holds a single entry: a required accID at tag 1, plus an
    /// optional name and server_id. It contains no repeated member.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPQueryPlayerListRsp")]
    public class IDIPQueryPlayerListRsp : global::ProtoBuf.IExtensible
    {
        public IDIPQueryPlayerListRsp() {}
        private string _accID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accID
        {
            get { return _accID; }
            set { _accID = value; }
        }
        /// <summary>
        /// name defaults to "". An entry without a name decodes with an empty string, not null.
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _server_id;
        /// <summary>
        /// server_id uses tag 3 here but tag 2 in SendDelPlayerRankingReq. Tags are scoped to each
        /// class, so the same name may sit at different numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Declares 26 optional members at tags 1 to 26, all omitted when at their default. Tags 1 to
    /// 15 need one-byte keys, and tags 16 to 26 need two-byte keys.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPQueryPlayerInfoRsp")]
    public class IDIPQueryPlayerInfoRsp : global::ProtoBuf.IExtensible
    {
        public IDIPQueryPlayerInfoRsp() {}
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _vipLevel;
        /// <summary>
        /// vipLevel and the counters that follow are plain uint varints. A value of 0 is
        /// indistinguishable from an unset one after decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        private uint _coupon;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint coupon
        {
            get { return _coupon; }
            set { _coupon = value; }
        }
        private uint _diamond;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private uint _gold;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private uint _exp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _roleNum;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint roleNum
        {
            get { return _roleNum; }
            set { _roleNum = value; }
        }
        private uint _badgeNum;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"badgeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint badgeNum
        {
            get { return _badgeNum; }
            set { _badgeNum = value; }
        }
        private uint _fashionGoodsNum;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fashionGoodsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint fashionGoodsNum
        {
            get { return _fashionGoodsNum; }
            set { _fashionGoodsNum = value; }
        }
        private uint _curQualifyingNewerSection;
        /// <summary>
        /// curQualifyingNewerSection (tag 11) and curQualifyingNewSection (tag 12) differ only by
        /// "er" in their names. Their tags keep them apart on the wire, so check the tag when
        /// mapping either one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"curQualifyingNewerSection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint curQualifyingNewerSection
        {
            get { return _curQualifyingNewerSection; }
            set { _curQualifyingNewerSection = value; }
        }
        private uint _curQualifyingNewSection;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"curQualifyingNewSection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint curQualifyingNewSection
        {
            get { return _curQualifyingNewSection; }
            set { _curQualifyingNewSection = value; }
        }
        private uint _curCareerProcess;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"curCareerProcess", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint curCareerProcess
        {
            get { return _curCareerProcess; }
            set { _curCareerProcess = value; }
        }
        private uint _totalQualifyingNewerTimes;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"totalQualifyingNewerTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint totalQualifyingNewerTimes
        {
            get { return _totalQualifyingNewerTimes; }
            set { _totalQualifyingNewerTimes = value; }
        }
        private uint _highestQualifyingNewerSection;
        /// <summary>
        /// highestQualifyingNewerSection sits at tag 15, which is the last tag that fits a one-byte
        /// key (15 shifted left 3 is 120, below 128).
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"highestQualifyingNewerSection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint highestQualifyingNewerSection
        {
            get { return _highestQualifyingNewerSection; }
            set { _highestQualifyingNewerSection = value; }
        }
        private uint _totalQualifyingNewTimes;
        /// <summary>
        /// Tag 16 is the first to need a two-byte key: 16 shifted left 3 is 128, which encodes as
        /// the varint 0x80 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"totalQualifyingNewTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint totalQualifyingNewTimes
        {
            get { return _totalQualifyingNewTimes; }
            set { _totalQualifyingNewTimes = value; }
        }
        private uint _highestQualifyingNewSection;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"highestQualifyingNewSection", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint highestQualifyingNewSection
        {
            get { return _highestQualifyingNewSection; }
            set { _highestQualifyingNewSection = value; }
        }
        private uint _registerTime;
        /// <summary>
        /// registerTime, sumOnlineTime and lastLogoutTime are uint. They cannot hold negative
        /// values or anything above 4294967295, and the class states no unit for them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"registerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint registerTime
        {
            get { return _registerTime; }
            set { _registerTime = value; }
        }
        private uint _sumOnlineTime;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"sumOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint sumOnlineTime
        {
            get { return _sumOnlineTime; }
            set { _sumOnlineTime = value; }
        }
        private uint _lastLogoutTime;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"lastLogoutTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint lastLogoutTime
        {
            get { return _lastLogoutTime; }
            set { _lastLogoutTime = value; }
        }
        private uint _online;
        /// <summary>
        /// online is a uint rather than a bool, so any value passes through, and 0 is the omitted
        /// default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint online
        {
            get { return _online; }
            set { _online = value; }
        }
        private ulong _roleid;
        /// <summary>
        /// roleid is a ulong at tag 22, with key bytes 0xB0 0x01. Its varint grows with the value,
        /// up to ten bytes for values at or above 2^63.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong roleid
        {
            get { return _roleid; }
            set { _roleid = value; }
        }
        private ulong _q_currank_score;
        /// <summary>
        /// The three q_ score members at tags 23 to 25 are ulong, the same wide varint encoding as
        /// roleid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"q_currank_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong q_currank_score
        {
            get { return _q_currank_score; }
            set { _q_currank_score = value; }
        }
        private ulong _q_history_rank_max_score;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"q_history_rank_max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong q_history_rank_max_score
        {
            get { return _q_history_rank_max_score; }
            set { _q_history_rank_max_score = value; }
        }
        private ulong _q_month_rank_max_score;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"q_month_rank_max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong q_month_rank_max_score
        {
            get { return _q_month_rank_max_score; }
            set { _q_month_rank_max_score = value; }
        }
        private string _acc_name = string.Empty;
        /// <summary>
        /// acc_name holds the highest tag, 26. A new member must take a tag not already used in 1
        /// to 26, or peers would decode it as an existing field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"acc_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string acc_name
        {
            get { return _acc_name; }
            set { _acc_name = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same shape as IDIPMaskChatUsrReq: a required string at tag 1, a uint at tag 2 and a string
    /// at tag 3. Both messages encode their values in the same way, so the bytes alone do not show
    /// which message was sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPBanAccountReq")]
    public class IDIPBanAccountReq : global::ProtoBuf.IExtensible
    {
        public IDIPBanAccountReq() {}
        private string _accID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accID
        {
            get { return _accID; }
            set { _accID = value; }
        }
        private uint _frozen_duration;
        /// <summary>
        /// frozen_duration 0 is the omitted default, so a zero duration and an absent one decode
        /// identically.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frozen_duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint frozen_duration
        {
            get { return _frozen_duration; }
            set { _frozen_duration = value; }
        }
        private string _frozen_reason = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"frozen_reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string frozen_reason
        {
            get { return _frozen_reason; }
            set { _frozen_reason = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same single-field layout as IDIPClearMaskChatReq, with a required string at tag 1. The two
    /// produce identical bytes for the same accID, so the receiver must learn the message type from
    /// outside the payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPUnbanAccountReq")]
    public class IDIPUnbanAccountReq : global::ProtoBuf.IExtensible
    {
        public IDIPUnbanAccountReq() {}
        private string _accID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accID
        {
            get { return _accID; }
            set { _accID = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Its tags, types and names match IDIPBanAccountReq exactly. Bytes encoded from one therefore
    /// decode into the other field for field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPQueryAccountBanStatusRsp")]
    public class IDIPQueryAccountBanStatusRsp : global::ProtoBuf.IExtensible
    {
        public IDIPQueryAccountBanStatusRsp() {}
        private string _accID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accID
        {
            get { return _accID; }
            set { _accID = value; }
        }
        private uint _frozen_duration;
        /// <summary>
        /// As in the ban request, a frozen_duration of 0 is not written and decodes back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frozen_duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint frozen_duration
        {
            get { return _frozen_duration; }
            set { _frozen_duration = value; }
        }
        private string _frozen_reason = string.Empty;
        /// <summary>
        /// frozen_reason starts as "" to match its DefaultValue, so a status without a reason reads
        /// back as an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"frozen_reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string frozen_reason
        {
            get { return _frozen_reason; }
            set { _frozen_reason = value; }
        }
        /// <summary>
        /// This extension store works like those in the classes above: it holds undeclared tags
        /// from a newer peer and is created only on demand.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
