/*
 * Declares protobuf-net data contracts with no logic of their own: a command message, a reply
 * message and four small payload types. The command carries a numeric type, account and server
 * identifiers and many optional nested sub-messages. The reply carries a signed result and its own
 * nested replies. Each property only reads or writes its backing field; protobuf-net drives the
 * encoding from the ProtoMember numbers, IsRequired flags and DefaultValue attributes. A null
 * nested member is left off the wire, and unknown fields read into any class are kept in its
 * extension object and written out again.
 */
namespace telnorix.proto.msg
{
	/// <summary>
	/// Command contract with three required leading fields (type, accName, server_aid) and
	/// twenty-four optional members. protobuf-net serializes members in field-number order, and a
	/// receiver tells which nested payloads were sent by checking which members are non-null after
	/// reading. Several members can be non-null at once, because nothing in the class limits a
	/// message to a single payload. The contract name matches the class name, so the schema name
	/// and the C# name stay in step.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPInternalCommondReq")]
	public class IDIPInternalCommondReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No initializer, so a fresh command has type 0, and because field 1 is required that 0 is
		/// still written to the wire.
		/// </summary>
		private uint _type;
		/// <summary>
		/// Starts as null, unlike accID and openId, which start as the empty string; callers fill
		/// it before serializing because field 2 is marked required.
		/// </summary>
		private string _accName;
		private uint _server_aid;
		/// <summary>
		/// The initializer matches DefaultValue(""), so an empty accID is skipped when writing, and
		/// a reader that never sees field 4 keeps this same empty string.
		/// </summary>
		private string _accID = string.Empty;
		/// <summary>
		/// Zero equals the declared default, so a session of 0 produces no bytes, and the reader's
		/// own initializer supplies 0 again.
		/// </summary>
		private ulong _session = default(ulong);
		/// <summary>
		/// Each nested payload below starts null; a null member emits nothing, so only the payloads
		/// a caller assigns take up space in the message.
		/// </summary>
		private IDIPAddMail _addMail = null;
		private IDIPChangeExpReq _changeExp = null;
		private IDIPChangeVIPExpReq _changeVIPExp = null;
		private IDIPDelGoodsReq _delGoodsReq = null;
		private IDIPBanAccountReq _banAccountReq = null;
		/// <summary>
		/// Separate from server_aid: this is field 11 and optional, while server_aid is field 3 and
		/// required, so the two values travel independently.
		/// </summary>
		private uint _idipServerAid = default(uint);
		private uint _platIndex = default(uint);
		private IDIPChangeValue _change = null;
		private IDIPBanJoinRankReq _banJoinRankReq = null;
		private IDIPMaskChatUsrReq _maskChatUsr = null;
		private string _openId = string.Empty;
		private IDIPRelivePunish _relievePunish = null;
		private BanPlayItem _ban_play_item = null;
		private AqIdipZeroProfit _zero_profit = null;
		private AqIdipRelivePunish _relieve_punish = null;
		/// <summary>
		/// The command's query_type is field 21, but the reply's query_type is field 15, so code
		/// that copies it between the two classes must go through the properties and not through
		/// field numbers.
		/// </summary>
		private uint _query_type = default(uint);
		private BanAddFriend _ban_add_friend = null;
		private SetNoPlay _set_no_play = null;
		private IDIPQueryMailReq _query_mail = null;
		private IDIPModSkillLevelReq _mod_skill = null;
		private IDIPDelBuffReq _del_buff = null;
		private IDIPNotice _addNotice = null;
		/// <summary>
		/// Holds fields this class does not declare; it stays null until GetExtensionObject is
		/// asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Required with TwosComplement varint encoding: a value of 0 still costs two bytes, the
		/// tag byte 0x08 ((1 &lt;&lt; 3) | 0) followed by 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// DataFormat.Default for a string means a length-delimited UTF-8 field; the required flag
		/// keeps it in every encoding of the command.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"accName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string accName
		{
			get { return _accName; }
			set { _accName = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"server_aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint server_aid
		{
			get { return _server_aid; }
			set { _server_aid = value; }
		}

		/// <summary>
		/// Optional counterpart of accName; openId at field 16 is another optional account string,
		/// and the class does not say which of the three a receiver prefers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"accID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string accID
		{
			get { return _accID; }
			set { _accID = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"addMail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPAddMail addMail
		{
			get { return _addMail; }
			set { _addMail = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"changeExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPChangeExpReq changeExp
		{
			get { return _changeExp; }
			set { _changeExp = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"changeVIPExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPChangeVIPExpReq changeVIPExp
		{
			get { return _changeVIPExp; }
			set { _changeVIPExp = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"delGoodsReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPDelGoodsReq delGoodsReq
		{
			get { return _delGoodsReq; }
			set { _delGoodsReq = value; }
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"banAccountReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPBanAccountReq banAccountReq
		{
			get { return _banAccountReq; }
			set { _banAccountReq = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"idipServerAid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint idipServerAid
		{
			get { return _idipServerAid; }
			set { _idipServerAid = value; }
		}

		/// <summary>
		/// An unsigned varint: 0 is omitted entirely, values up to 127 take one byte after the tag,
		/// and uint.MaxValue takes five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"platIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint platIndex
		{
			get { return _platIndex; }
			set { _platIndex = value; }
		}

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"change", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPChangeValue change
		{
			get { return _change; }
			set { _change = value; }
		}

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"banJoinRankReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPBanJoinRankReq banJoinRankReq
		{
			get { return _banJoinRankReq; }
			set { _banJoinRankReq = value; }
		}

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"maskChatUsr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPMaskChatUsrReq maskChatUsr
		{
			get { return _maskChatUsr; }
			set { _maskChatUsr = value; }
		}

		/// <summary>
		/// Field numbers from 16 up need a two-byte tag; for this string field the tag is (16
		/// &lt;&lt; 3) | 2 = 130, written as 0x82 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"openId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string openId
		{
			get { return _openId; }
			set { _openId = value; }
		}

		/// <summary>
		/// relievePunish (field 17, IDIPRelivePunish) and relieve_punish (field 20,
		/// AqIdipRelivePunish) are distinct members of different types, so setting one leaves the
		/// other untouched and both can be sent together.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"relievePunish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPRelivePunish relievePunish
		{
			get { return _relievePunish; }
			set { _relievePunish = value; }
		}

		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ban_play_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BanPlayItem ban_play_item
		{
			get { return _ban_play_item; }
			set { _ban_play_item = value; }
		}

		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"zero_profit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AqIdipZeroProfit zero_profit
		{
			get { return _zero_profit; }
			set { _zero_profit = value; }
		}

		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"relieve_punish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public AqIdipRelivePunish relieve_punish
		{
			get { return _relieve_punish; }
			set { _relieve_punish = value; }
		}

		/// <summary>
		/// Optional, with a default of 0, so a query_type of 0 cannot be told apart from an absent
		/// one after a round trip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"query_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint query_type
		{
			get { return _query_type; }
			set { _query_type = value; }
		}

		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"ban_add_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public BanAddFriend ban_add_friend
		{
			get { return _ban_add_friend; }
			set { _ban_add_friend = value; }
		}

		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"set_no_play", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SetNoPlay set_no_play
		{
			get { return _set_no_play; }
			set { _set_no_play = value; }
		}

		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"query_mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPQueryMailReq query_mail
		{
			get { return _query_mail; }
			set { _query_mail = value; }
		}

		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"mod_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPModSkillLevelReq mod_skill
		{
			get { return _mod_skill; }
			set { _mod_skill = value; }
		}

		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"del_buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPDelBuffReq del_buff
		{
			get { return _del_buff; }
			set { _del_buff = value; }
		}

		/// <summary>
		/// The highest field in the command: its tag is (27 &lt;&lt; 3) | 2 = 218, which is above
		/// 127 and so is encoded in two bytes, 0xDA 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"addNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPNotice addNotice
		{
			get { return _addNotice; }
			set { _addNotice = value; }
		}
		#region IExtensible
		/// <summary>
		/// Explicit interface implementation that protobuf-net calls to store or replay unknown
		/// fields. It passes the backing field by ref so the helper can create the extension on
		/// first need when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// Reply contract in which every member is optional with a zero or null default. A freshly
	/// built reply therefore serializes to zero bytes and reads back as result 0 with every nested
	/// reply null. It shares type, server_aid, session and query_type with the command but numbers
	/// them differently: type is 2 here against 1 there, and server_aid is 3 in both.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPInternalCommondRsp")]
	public class IDIPInternalCommondRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Signed int with TwosComplement: a negative result is sign-extended to 64 bits, so -1
		/// takes ten bytes after the tag, eleven in all, while 0 is omitted.
		/// </summary>
		private int _result = default(int);
		private uint _type = default(uint);
		private uint _server_aid = default(uint);
		/// <summary>
		/// ulong session as an unsigned varint: omitted when 0 and up to ten bytes for the largest
		/// values.
		/// </summary>
		private ulong _session = default(ulong);
		/// <summary>
		/// Nested replies start null and are left off the wire until a caller assigns one,
		/// mirroring the optional payloads of the command.
		/// </summary>
		private IDIPQueryGoodsInfoRsp _goodsInfoList = null;
		private IDIPChangeVIPExpRsp _changeVIPExpRsp = null;
		private IDIPChangeExpRsp _changeExpRsp = null;
		private IDIPDelGoodsRsp _delGoodsRsp = null;
		private IDIPQueryPlayerListRsp _queryPlayerListRsp = null;
		private IDIPQueryPlayerInfoRsp _queryPlayerInfoRsp = null;
		private IDIPQueryAccountBanStatusRsp _queryAccountBanStatusRsp = null;
		private IDIPQueryPlayerCashRsp _queryPlayerCashRsp = null;
		private IDIPChangeValueRsp _changeValueRsp = null;
		/// <summary>
		/// Holds the match counters of IDIPVsInfo; because that type has seven required fields, a
		/// non-null vs_rsp always contributes at least those seven values.
		/// </summary>
		private IDIPVsInfo _vs_rsp = null;
		/// <summary>
		/// Field 15 here, against field 21 on the command, so matching the two query_type values
		/// relies on the property name.
		/// </summary>
		private uint _query_type = default(uint);
		private IDIPQueryMailRsp _query_mail = null;
		private IDIPModSkillLevelRsp _mod_skill = null;
		private IDIPDelBuffRsp _del_buff = null;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"server_aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint server_aid
		{
			get { return _server_aid; }
			set { _server_aid = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong session
		{
			get { return _session; }
			set { _session = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goodsInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPQueryGoodsInfoRsp goodsInfoList
		{
			get { return _goodsInfoList; }
			set { _goodsInfoList = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"changeVIPExpRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPChangeVIPExpRsp changeVIPExpRsp
		{
			get { return _changeVIPExpRsp; }
			set { _changeVIPExpRsp = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"changeExpRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPChangeExpRsp changeExpRsp
		{
			get { return _changeExpRsp; }
			set { _changeExpRsp = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"delGoodsRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPDelGoodsRsp delGoodsRsp
		{
			get { return _delGoodsRsp; }
			set { _delGoodsRsp = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"queryPlayerListRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPQueryPlayerListRsp queryPlayerListRsp
		{
			get { return _queryPlayerListRsp; }
			set { _queryPlayerListRsp = value; }
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"queryPlayerInfoRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPQueryPlayerInfoRsp queryPlayerInfoRsp
		{
			get { return _queryPlayerInfoRsp; }
			set { _queryPlayerInfoRsp = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"queryAccountBanStatusRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPQueryAccountBanStatusRsp queryAccountBanStatusRsp
		{
			get { return _queryAccountBanStatusRsp; }
			set { _queryAccountBanStatusRsp = value; }
		}

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"queryPlayerCashRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPQueryPlayerCashRsp queryPlayerCashRsp
		{
			get { return _queryPlayerCashRsp; }
			set { _queryPlayerCashRsp = value; }
		}

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"changeValueRsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPChangeValueRsp changeValueRsp
		{
			get { return _changeValueRsp; }
			set { _changeValueRsp = value; }
		}

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"vs_rsp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPVsInfo vs_rsp
		{
			get { return _vs_rsp; }
			set { _vs_rsp = value; }
		}

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"query_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint query_type
		{
			get { return _query_type; }
			set { _query_type = value; }
		}

		/// <summary>
		/// The same name as the command's query_mail but a different type and field number (16
		/// here, 24 there).
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"query_mail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPQueryMailRsp query_mail
		{
			get { return _query_mail; }
			set { _query_mail = value; }
		}

		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"mod_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPModSkillLevelRsp mod_skill
		{
			get { return _mod_skill; }
			set { _mod_skill = value; }
		}

		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"del_buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IDIPDelBuffRsp del_buff
		{
			get { return _del_buff; }
			set { _del_buff = value; }
		}
		#region IExtensible
		/// <summary>
		/// Same lazy extension lookup as the command class; unknown reply fields survive a
		/// read-then-write cycle through extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}

	/// <summary>
	/// One-member contract holding an unsigned total. For example, a totalCash of 300 encodes as
	/// tag 0x08 followed by 0xAC 0x02, three bytes in all. A totalCash of 0 encodes to nothing,
	/// because it matches the default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPQueryPlayerCashRsp")]
	public class IDIPQueryPlayerCashRsp : global::ProtoBuf.IExtensible
	{
		private uint _totalCash = default(uint);
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"totalCash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint totalCash
		{
			get { return _totalCash; }
			set { _totalCash = value; }
		}
		#region IExtensible
		/// <summary>
		/// Lazily creates or returns the extension store for unknown fields, as in the other
		/// contracts.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// Match-statistics contract: seven required counters (fields 1 to 5, 7 and 8) followed by ten
	/// optional ones that default to 0. Field 6 is not declared, so if a sender writes field 6 it
	/// is kept in the extension object and not dropped.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPVsInfo")]
	public class IDIPVsInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The seven required counters have no initializers; they start at 0 and are written even
		/// when 0, so an empty IDIPVsInfo still encodes fourteen bytes (one tag byte plus one zero
		/// byte each).
		/// </summary>
		private uint _race_times;
		private uint _win_times;
		private uint _max_winning_streak;
		private uint _max_score;
		private uint _score;
		private uint _winning_streak;
		private uint _season;
		private uint _kill_goal_times = default(uint);
		private uint _mvp_times = default(uint);
		private uint _score_king = default(uint);
		private uint _rebound_king = default(uint);
		private uint _block_king = default(uint);
		private uint _assist_king = default(uint);
		private uint _steal_king = default(uint);
		private uint _total_race_times = default(uint);
		private uint _last_race_time = default(uint);
		private uint _total_win_times = default(uint);
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint race_times
		{
			get { return _race_times; }
			set { _race_times = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint win_times
		{
			get { return _win_times; }
			set { _win_times = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max_winning_streak
		{
			get { return _max_winning_streak; }
			set { _max_winning_streak = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max_score
		{
			get { return _max_score; }
			set { _max_score = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint score
		{
			get { return _score; }
			set { _score = value; }
		}

		/// <summary>
		/// The numbering jumps from 5 to 7 here; keeping winning_streak at 7 and season at 8 is
		/// what lets other readers of the same schema decode them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint winning_streak
		{
			get { return _winning_streak; }
			set { _winning_streak = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint season
		{
			get { return _season; }
			set { _season = value; }
		}

		/// <summary>
		/// The optional counters from here on are omitted when 0, so a reader cannot tell "never
		/// recorded" from "recorded as zero".
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"kill_goal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint kill_goal_times
		{
			get { return _kill_goal_times; }
			set { _kill_goal_times = value; }
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mvp_times
		{
			get { return _mvp_times; }
			set { _mvp_times = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint score_king
		{
			get { return _score_king; }
			set { _score_king = value; }
		}

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rebound_king
		{
			get { return _rebound_king; }
			set { _rebound_king = value; }
		}

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint block_king
		{
			get { return _block_king; }
			set { _block_king = value; }
		}

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint assist_king
		{
			get { return _assist_king; }
			set { _assist_king = value; }
		}

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint steal_king
		{
			get { return _steal_king; }
			set { _steal_king = value; }
		}

		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"total_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint total_race_times
		{
			get { return _total_race_times; }
			set { _total_race_times = value; }
		}

		/// <summary>
		/// Stored as a 32-bit unsigned varint like the counters; this class applies no range or
		/// unit to it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"last_race_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint last_race_time
		{
			get { return _last_race_time; }
			set { _last_race_time = value; }
		}

		/// <summary>
		/// total_win_times (field 18) is independent of win_times (field 2); nothing here keeps one
		/// no greater than the other or in step with the race counts.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"total_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint total_win_times
		{
			get { return _total_win_times; }
			set { _total_win_times = value; }
		}
		#region IExtensible
		/// <summary>
		/// Same extension hook as the other contracts; unknown statistics fields are kept and
		/// written back.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}

	/// <summary>
	/// Ban record contract with two required members, roleid and banStatus, and four optional ones.
	/// Strings default to the empty string and numbers to 0, so those values are not sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BanItem")]
	public class BanItem : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A required unsigned 64-bit id written as a varint; small ids take few bytes, and the
		/// largest values take ten.
		/// </summary>
		private ulong _roleid;
		private string _roleName = string.Empty;
		/// <summary>
		/// A required signed status: as with every TwosComplement int, a negative value costs ten
		/// bytes, and 0 is still written because the field is required.
		/// </summary>
		private int _banStatus;
		/// <summary>
		/// banTime is a signed int (field 4) while banEndTime is an unsigned 64-bit value (field
		/// 5); the class does not relate them, and each is omitted when 0.
		/// </summary>
		private int _banTime = default(int);
		private ulong _banEndTime = default(ulong);
		/// <summary>
		/// The empty-string default means a ban with no reason sends nothing for field 6 and reads
		/// back as "".
		/// </summary>
		private string _banReason = string.Empty;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ulong roleid
		{
			get { return _roleid; }
			set { _roleid = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"banStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int banStatus
		{
			get { return _banStatus; }
			set { _banStatus = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"banTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int banTime
		{
			get { return _banTime; }
			set { _banTime = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"banEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(ulong))]
		public ulong banEndTime
		{
			get { return _banEndTime; }
			set { _banEndTime = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"banReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string banReason
		{
			get { return _banReason; }
			set { _banReason = value; }
		}
		#region IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	/// <summary>
	/// All-optional contract carried by the command's set_no_play member. An instance left at its
	/// initializers serializes to zero bytes, because each string starts as "" and each number as
	/// 0, matching the declared defaults.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SetNoPlay")]
	public class SetNoPlay : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both open_id and acc_id are optional and either can be empty; the class does not require
		/// one of them or choose between them.
		/// </summary>
		private string _open_id = string.Empty;
		private string _acc_id = string.Empty;
		/// <summary>
		/// No initializer, but a uint field defaults to 0, which is also the declared default, so a
		/// bType of 0 is not written.
		/// </summary>
		private uint _bType;
		private string _reason = string.Empty;
		/// <summary>
		/// start_tick and end_tick are independent unsigned values; nothing in this class orders
		/// them or checks that the end is later than the start.
		/// </summary>
		private uint _start_tick = default(uint);
		private uint _end_tick = default(uint);
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string open_id
		{
			get { return _open_id; }
			set { _open_id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint bType
		{
			get { return _bType; }
			set { _bType = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reason
		{
			get { return _reason; }
			set { _reason = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"start_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint start_tick
		{
			get { return _start_tick; }
			set { _start_tick = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"end_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint end_tick
		{
			get { return _end_tick; }
			set { _end_tick = value; }
		}
		#region IExtensible
		/// <summary>
		/// Lazily creates or returns the extension store, keeping unknown fields across a
		/// read-then-write cycle.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
}
