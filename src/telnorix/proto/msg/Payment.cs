/*
 * Defines the protobuf-net message contracts for payment, VIP-status, score-batch,
 * recharge-activity and purchase-validation exchanges; the classes hold data and do no work beyond
 * getting and setting fields. Each property is tied to a numbered protobuf tag, and those tag
 * numbers, not member names or declaration order, identify fields on the wire. The types fit
 * together in a few ways. QueryQqVipReq lists QqVipType values, and QueryQqVipResp returns
 * QqVipDetail entries that each carry one QqVipType. QQScoreBatch nests a QQScoreBatchBody, which
 * holds a list of QQScoreBatchUnit. Every class implements IExtensible through a lazily created
 * extension object, which keeps fields the contract does not know so they are not lost on a later
 * write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using ProtoBuf;

namespace telnorix.proto.msg {
    /// <summary>
    /// Message whose tags 1–6 and 13 are string fields marked required, while tags 7–12 are
    /// optional with defaults. The required strings have no initializer, so a fresh instance holds
    /// null in each of them until a caller assigns it.
    /// </summary>
    [SerializableAttribute()]
    [ProtoBuf.ProtoContract(Name = "PresentCurrency")]
    public class PresentCurrency : global::ProtoBuf.IExtensible {
		/// <summary>
		/// _openid through _zoneid, together with _pfkey, start as null. Assign all of them before
		/// the message is written, because the contract marks them required.
		/// </summary>
		private string _openid;
		private string _openkey;
		private string _pay_token;
		private string _appid;
		private string _pf;
		private string _zoneid;
		/// <summary>
		/// The uint fields start at 0, which matches their DefaultValue attributes. As a result, a
		/// field that was never set and one read from a message that left it out both read back as
		/// 0.
		/// </summary>
		private uint _plat_id = default(uint);
		private uint _area_id = default(uint);
		private uint _discountid = default(uint);
		private uint _giftid = default(uint);
		private uint _presenttimes = default(uint);
		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""). An empty bill number is therefore left
		/// off the wire and reads back as empty, not null.
		/// </summary>
		private string _billno = string.Empty;
		private string _pfkey;
		/// <summary>
		/// Holds the protobuf-net store for fields this contract does not declare. It stays null
		/// until GetExtensionObject is asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

	/// <summary>
	/// IsRequired = true tells protobuf-net to write this field without the default-value check
	/// that optional fields get.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string openid
	{
		get { return _openid; }
		set { _openid = value; }
	}

	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"openkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string openkey
	{
		get { return _openkey; }
		set { _openkey = value; }
	}

	[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pay_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string pay_token
	{
		get { return _pay_token; }
		set { _pay_token = value; }
	}

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"appid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string appid {
            get { return _appid; }
            set { _appid = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"pf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pf {
            get { return _pf; }
            set { _pf = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"zoneid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zoneid {
            get { return _zoneid; }
            set { _zoneid = value; }
        }

        /// <summary>
        /// With IsRequired = false and DefaultValue(0), protobuf-net skips plat_id when it is 0.
        /// TwosComplement writes a plain varint. For example, plat_id = 300 is sent as the tag byte
        /// 0x38 (field 7, wire type 0) followed by 0xAC 0x02.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint plat_id {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint area_id {
            get { return _area_id; }
            set { _area_id = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"discountid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint discountid {
            get { return _discountid; }
            set { _discountid = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"giftid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint giftid {
            get { return _giftid; }
            set { _giftid = value; }
        }

        /// <summary>
        /// The five optional uints, tags 7–11, are each written only when non-zero. A message with
        /// all of them at 0 therefore carries none of those tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"presenttimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint presenttimes {
            get { return _presenttimes; }
            set { _presenttimes = value; }
        }

        /// <summary>
        /// The only optional string in this contract. A reader that sees no tag 12 keeps the
        /// string.Empty initializer.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"billno", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string billno {
            get { return _billno; }
            set { _billno = value; }
        }

        /// <summary>
        /// Tag 13 is required even though it comes after the optional tags 7–12. Its tag number
        /// fixes its identity on the wire, so renumbering it would break peers that use the same
        /// schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"pfkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pfkey {
            get { return _pfkey; }
            set { _pfkey = value; }
        }

        /// <summary>
        /// Passes the field by ref so that protobuf-net can create the extension object on the
        /// first call with createIfMissing true and store it here. With false, it returns the
        /// current value, which is null until something has been stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  /// <summary>
  /// One VIP record, optionally typed by QqVipType, with four uint attributes. QueryQqVipResp
  /// carries a list of these under its vip_list tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QqVipDetail")]
  public class QqVipDetail : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts at QQ_VIP_NORMAL to match its DefaultValue. An entry of that type omits tag 1, and a
    /// reader that finds no tag 1 gets QQ_VIP_NORMAL back.
    /// </summary>
    private telnorix.proto.msg.QqVipType _type = telnorix.proto.msg.QqVipType.QQ_VIP_NORMAL;
    /// <summary>
    /// is_vip, year, level and luxury are plain uints defaulting to 0. Nothing in this class limits
    /// them to flags or to a range, so any uint value round-trips.
    /// </summary>
    private uint _is_vip = default(uint);
    private uint _year = default(uint);
    private uint _level = default(uint);
    private uint _luxury = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The enum is written as its underlying integer in varint form under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(telnorix.proto.msg.QqVipType.QQ_VIP_NORMAL)]
    public telnorix.proto.msg.QqVipType type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint is_vip
    {
      get { return _is_vip; }
      set { _is_vip = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint year
    {
      get { return _year; }
      set { _year = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"luxury", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint luxury
    {
      get { return _luxury; }
      set { _luxury = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request carrying an identifier, an access token, an area number and a list of QqVipType
  /// values. The list is the only repeated field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryQqVipReq")]
  public class QueryQqVipReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Initialised to empty rather than null. Reading them on a fresh instance gives an empty
    /// string, and they stay off the wire while empty.
    /// </summary>
    private string _openid = string.Empty;
    private string _access_token = string.Empty;
    private uint _area_id = default(uint);
    /// <summary>
    /// The list is readonly and exposed through a getter only, so callers add to it instead of
    /// replacing it. protobuf-net also adds decoded values into this same list, which means reading
    /// into an instance that already has entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.msg.QqVipType> _vip = new global::System.Collections.Generic.List<telnorix.proto.msg.QqVipType>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string openid
    {
      get { return _openid; }
      set { _openid = value; }
    }

    /// <summary>
    /// area_id uses tag 2 and access_token uses tag 3, which is not the order of the backing
    /// fields. Only the tag numbers matter on the wire.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint area_id
    {
      get { return _area_id; }
      set { _area_id = value; }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string access_token
    {
      get { return _access_token; }
      set { _access_token = value; }
    }

    /// <summary>
    /// No IsPacked is set, so each value is written as its own tag-4 varint. A list of three types
    /// produces three separate field entries, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<telnorix.proto.msg.QqVipType> vip
    {
      get { return _vip; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response carrying an identifier, a signed result code and a list of QqVipDetail entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryQqVipResp")]
  public class QueryQqVipResp : global::ProtoBuf.IExtensible
  {
    private string _openid = string.Empty;
    /// <summary>
    /// The result is a signed int in TwosComplement form. Because of this, a negative value such as
    /// -1 is sign-extended and takes ten varint bytes, while 0 is not written at all.
    /// </summary>
    private int _result = default(int);
    /// <summary>
    /// Each QqVipDetail is written as a length-delimited nested message under tag 3, one entry per
    /// element. The getter-only list must be filled with Add.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.msg.QqVipDetail> _vip_list = new global::System.Collections.Generic.List<telnorix.proto.msg.QqVipDetail>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string openid
    {
      get { return _openid; }
      set { _openid = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(3, Name=@"vip_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telnorix.proto.msg.QqVipDetail> vip_list
    {
      get { return _vip_list; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds the same openid, area_id and access_token fields, under the same tags 1–3, as
  /// QueryQqVipReq, but has no repeated field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetVipRichInfoReq")]
  public class GetVipRichInfoReq : global::ProtoBuf.IExtensible
  {
    private string _openid = string.Empty;
    private string _access_token = string.Empty;
    private uint _area_id = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string openid
    {
      get { return _openid; }
      set { _openid = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint area_id
    {
      get { return _area_id; }
      set { _area_id = value; }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string access_token
    {
      get { return _access_token; }
      set { _access_token = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response with an identifier and result code, followed by three groups of uints, each a flag
  /// plus a start and end value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetVipRichInfoResp")]
  public class GetVipRichInfoResp : global::ProtoBuf.IExtensible
  {
    private string _openid = string.Empty;
    private int _result = default(int);
    /// <summary>
    /// The groups sit at tags 3–5, 6–8 and 9–11. The class stores every value independently and
    /// checks neither that a start is at most its end nor that a flag agrees with its range;
    /// whoever fills the message must keep them consistent.
    /// </summary>
    private uint _is_qq_vip = default(uint);
    private uint _qq_vip_start = default(uint);
    private uint _qq_vip_end = default(uint);
    private uint _is_qq_year_vip = default(uint);
    private uint _qq_year_vip_start = default(uint);
    private uint _qq_year_vip_end = default(uint);
    private uint _is_svip = default(uint);
    private uint _qq_svip_start = default(uint);
    private uint _qq_svip_end = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string openid
    {
      get { return _openid; }
      set { _openid = value; }
    }

    /// <summary>
    /// Same signed result encoding as QueryQqVipResp: 0 is omitted and negative values take ten
    /// bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_qq_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint is_qq_vip
    {
      get { return _is_qq_vip; }
      set { _is_qq_vip = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"qq_vip_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qq_vip_start
    {
      get { return _qq_vip_start; }
      set { _qq_vip_start = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"qq_vip_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qq_vip_end
    {
      get { return _qq_vip_end; }
      set { _qq_vip_end = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_qq_year_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint is_qq_year_vip
    {
      get { return _is_qq_year_vip; }
      set { _is_qq_year_vip = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"qq_year_vip_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qq_year_vip_start
    {
      get { return _qq_year_vip_start; }
      set { _qq_year_vip_start = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"qq_year_vip_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qq_year_vip_end
    {
      get { return _qq_year_vip_end; }
      set { _qq_year_vip_end = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_svip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint is_svip
    {
      get { return _is_svip; }
      set { _is_svip = value; }
    }

    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"qq_svip_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qq_svip_start
    {
      get { return _qq_svip_start; }
      set { _qq_svip_start = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"qq_svip_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qq_svip_end
    {
      get { return _qq_svip_end; }
      set { _qq_svip_end = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  
    /// <summary>
    /// Outer message for a batch: an account id and area number (optional), plus a required token
    /// and a required nested QQScoreBatchBody.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QQScoreBatch")]
    public class QQScoreBatch : global::ProtoBuf.IExtensible
    {
        private string _acc_id = string.Empty;
        private uint _area_id = default(uint);
        /// <summary>
        /// _accesstoken and _postbody have no initializer, so both start null. postbody must be
        /// given a QQScoreBatchBody, and that body filled in, before this message is written.
        /// </summary>
        private string _accesstoken;
        private telnorix.proto.msg.QQScoreBatchBody _postbody;
        private global::ProtoBuf.IExtension extensionObject;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string acc_id {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"area_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint area_id {
            get { return _area_id; }
            set { _area_id = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"accesstoken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accesstoken {
            get { return _accesstoken; }
            set { _accesstoken = value; }
        }

        /// <summary>
        /// Written as a length-delimited nested message under tag 4. The body's own param list adds
        /// a further level of nesting for each unit.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"postbody", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public telnorix.proto.msg.QQScoreBatchBody postbody {
            get { return _postbody; }
            set { _postbody = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

        /// <summary>
        /// Middle layer of the batch, holding two required strings and the repeated list of
        /// QQScoreBatchUnit entries.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QQScoreBatchBody")]
        public class QQScoreBatchBody : global::ProtoBuf.IExtensible {
            /// <summary>
            /// _appid and _openid start null, unlike the empty-string defaults used by the optional
            /// fields elsewhere in this namespace.
            /// </summary>
            private string _appid;
            private string _openid;
            /// <summary>
            /// Readonly and exposed through a getter only, like the other lists here. Units are
            /// added to it, and reading a message appends each tag-3 entry to it in wire order.
            /// </summary>
            private readonly global::System.Collections.Generic.List<telnorix.proto.msg.QQScoreBatchUnit> _param = new global::System.Collections.Generic.List<telnorix.proto.msg.QQScoreBatchUnit>();
            private global::ProtoBuf.IExtension extensionObject;

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"appid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string appid {
                get { return _appid; }
                set { _appid = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string openid {
                get { return _openid; }
                set { _openid = value; }
            }

            [global::ProtoBuf.ProtoMember(3, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<telnorix.proto.msg.QQScoreBatchUnit> param {
                get { return _param; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// One item in a score batch: two signed ints and two strings, all optional with zero or
        /// empty defaults.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QQScoreBatchUnit")]
        public class QQScoreBatchUnit : global::ProtoBuf.IExtensible {
            /// <summary>
            /// type and bcover are signed ints in TwosComplement form. Negative values therefore
            /// take ten bytes on the wire, and 0 is left out.
            /// </summary>
            private int _type = default(int);
            private int _bcover = default(int);
            /// <summary>
            /// data and expires are stored as strings exactly as given. This class neither parses
            /// nor validates their contents.
            /// </summary>
            private string _data = string.Empty;
            private string _expires = string.Empty;
            private global::ProtoBuf.IExtension extensionObject;

            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type {
                get { return _type; }
                set { _type = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bcover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int bcover {
                get { return _bcover; }
                set { _bcover = value; }
            }

            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string data {
                get { return _data; }
                set { _data = value; }
            }

            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"expires", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string expires {
                get { return _expires; }
                set { _expires = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

    /// <summary>
    /// Describes one recharge activity with thirteen optional fields, tags 1–13. Each field is left
    /// off the wire while it equals its zero, false or empty default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RechargeActivity")]
    public class RechargeActivity : global::ProtoBuf.IExtensible
    {
        private uint _id = default(uint);
        private string _name = string.Empty;
        private string _des = string.Empty;
        /// <summary>
        /// A bool with DataFormat.Default is written as varint 1 only when true. When false, tag 4
        /// is omitted and the reader keeps its false default.
        /// </summary>
        private bool _recharged = default(bool);
        private uint _expire = default(uint);
        /// <summary>
        /// original_price and current_price are stored independently. Any relation between them,
        /// such as one exceeding the other, is left to whoever fills them.
        /// </summary>
        private uint _original_price = default(uint);
        private uint _current_price = default(uint);
        private string _ios_pid = string.Empty;
        private uint _attachment = default(uint);
        /// <summary>
        /// start_tick and end_tick are separate uints; this class does not check their order.
        /// </summary>
        private uint _start_tick = default(uint);
        private uint _end_tick = default(uint);
        /// <summary>
        /// This type field is a uint, whereas QqVipDetail.type is a QqVipType enum and
        /// QQScoreBatchUnit.type is an int. The shared name links nothing across these classes.
        /// </summary>
        private uint _type = default(uint);
        private uint _task_id = default(uint);
        private global::ProtoBuf.IExtension extensionObject;

        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string des
        {
            get { return _des; }
            set { _des = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"recharged", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool recharged
        {
            get { return _recharged; }
            set { _recharged = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint expire
        {
            get { return _expire; }
            set { _expire = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"original_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint original_price
        {
            get { return _original_price; }
            set { _original_price = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"current_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint current_price
        {
            get { return _current_price; }
            set { _current_price = value; }
        }
        
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ios_pid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ios_pid
        {
            get { return _ios_pid; }
            set { _ios_pid = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attachment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint attachment
        {
            get { return _attachment; }
            set { _attachment = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"start_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint start_tick
        {
            get { return _start_tick; }
            set { _start_tick = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"end_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint end_tick
        {
            get { return _end_tick; }
            set { _end_tick = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(uint))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"task_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint task_id
        {
            get { return _task_id; }
            set { _task_id = value; }
        }

        /// <summary>
        /// Same lazy extension store as the other messages. The ref parameter lets protobuf-net set
        /// the field on first creation.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

        /// <summary>
        /// Purchase-validation message made up of optional strings and a uint flag. Its tag numbers
        /// do not follow the order in which its members are declared.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ValidatePurchase")]
        public class ValidatePurchase : global::ProtoBuf.IExtensible {
            /// <summary>
            /// Every string field starts empty, matching DefaultValue(""), so empty values stay off
            /// the wire and read back as empty.
            /// </summary>
            private string _acc_id = string.Empty;
            private string _parm1 = string.Empty;
            private string _parm2 = string.Empty;
            private string _product_id = string.Empty;
            private string _order_id = string.Empty;
            private uint _flag = default(uint);
            private string _playload = string.Empty;
            private global::ProtoBuf.IExtension extensionObject;

            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string acc_id {
                get { return _acc_id; }
                set { _acc_id = value; }
            }

            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"parm1", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string parm1 {
                get { return _parm1; }
                set { _parm1 = value; }
            }

            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"parm2", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string parm2 {
                get { return _parm2; }
                set { _parm2 = value; }
            }

            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string product_id {
                get { return _product_id; }
                set { _product_id = value; }
            }

            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string order_id {
                get { return _order_id; }
                set { _order_id = value; }
            }

            /// <summary>
            /// flag is declared before playload but uses tag 7, while playload uses tag 6. Swapping
            /// these tag numbers would cause each field to be read into the other.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(uint))]
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public uint flag {
                get { return _flag; }
                set { _flag = value; }
            }

            /// <summary>
            /// playload is named as it appears on the wire. Renaming the property is allowed, but
            /// its tag 6 must stay the same for existing peers to keep reading it.
            /// </summary>
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"playload", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string playload {
                get { return _playload; }
                set { _playload = value; }
            }

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
}
