/*
 * Defines protobuf-net message contracts for the friend system. FriendInfo describes one player
 * entry, FriendListInfo groups such entries into several lists with two counters, and
 * NotifyFriendInfo wraps a single FriendListInfo. FriendOperationReq, FriendOperationResp and
 * PpTransmitFriendOp each carry a FriendOperationType together with the entries that operation
 * concerns. FriendInfo is nested in every other contract here, so a change to its tags affects all
 * of them. Each class keeps unknown fields in its extension object, and list properties have no
 * setter: the serializer fills them by adding items.
 */
namespace telnorix.proto.msg
{
	/// <summary>
	/// Player entry made entirely of optional fields; tags 12, 14 and 32 are not declared here, so
	/// incoming data carrying those numbers lands in the extension object instead of a property.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendInfo")]
	public class FriendInfo : global::ProtoBuf.IExtensible
	{
		private uint _plat_id;
		private uint _level;
		private uint _vip_level;
		private uint _present_flag;
		private uint _get_flag;
		private uint _online;
		private uint _logout_time;
		private uint _shinwakan;
		private uint _first_win_time;
		private uint _sex;
		private uint _qualifying_newer_score;
		private uint _role_count;
		/// <summary>
		/// Nested message that stays null until assigned or decoded; with DefaultValue(null) a null
		/// value writes nothing for tag 20, so readers must check for null before using it.
		/// </summary>
		private QualifyingStatsInfo _qualifying_stats_info = null;
		private uint _qualifying_race_times;
		private uint _corps_id;
		private uint _refuse_invite_flag;
		private uint _zone_id;
		private uint _season;
		private uint _is_star;
		private uint _max_history_score;
		private uint _platform_id;
		private uint _trophy;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Only name needs setting here, because the other string fields get the empty string from
		/// their initializers; either way, an unset string equals its DefaultValue and is not
		/// written. qualifying_stats_info is assigned the same null its initializer already gives.
		/// </summary>
		public FriendInfo()
		{
			this.name = "";
			this.qualifying_stats_info = null;
		}

		private string _acc_id = "";

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

		private string _name;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// plat_id at tag 3 and platform_id at tag 29 are separate fields with separate tags;
		/// setting one leaves the other unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
		public uint plat_id
		{
			get { return _plat_id; }
			set { _plat_id = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level; }
			set { _level = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint vip_level
		{
			get { return _vip_level; }
			set { _vip_level = value; }
		}

		private string _icon = "";

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}


		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"present_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint present_flag
		{
			get { return _present_flag; }
			set { _present_flag = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"get_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint get_flag
		{
			get { return _get_flag; }
			set { _get_flag = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"online", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint online
		{
			get { return _online; }
			set { _online = value; }
		}

		/// <summary>
		/// A value of 0 is not written, so on the wire a 0 and an unset field look the same and
		/// both decode to 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"logout_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint logout_time
		{
			get { return _logout_time; }
			set { _logout_time = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"shinwakan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint shinwakan
		{
			get { return _shinwakan; }
			set { _shinwakan = value; }
		}

		/// <summary>
		/// Tag numbering jumps from 11 to 13 here and from 13 to 15 at icon_frame; a new member
		/// should not be given a number just because it looks free.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"first_win_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint first_win_time
		{
			get { return _first_win_time; }
			set { _first_win_time = value; }
		}

		private string _icon_frame = "";

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"icon_frame", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon_frame
		{
			get { return _icon_frame; }
			set { _icon_frame = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sex
		{
			get { return _sex; }
			set { _sex = value; }
		}

		private string _open_id = "";

		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"open_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string open_id
		{
			get { return _open_id; }
			set { _open_id = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"qualifying_newer_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint qualifying_newer_score
		{
			get { return _qualifying_newer_score; }
			set { _qualifying_newer_score = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"role_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint role_count
		{
			get { return _role_count; }
			set { _role_count = value; }
		}


		/// <summary>
		/// Single nested stats message at tag 20, separate from the role_match_info list of the
		/// same type at tag 31; the two are filled independently.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"qualifying_stats_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public QualifyingStatsInfo qualifying_stats_info
		{
			get { return _qualifying_stats_info; }
			set { _qualifying_stats_info = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"qualifying_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint qualifying_race_times
		{
			get { return _qualifying_race_times; }
			set { _qualifying_race_times = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"corps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint corps_id
		{
			get { return _corps_id; }
			set { _corps_id = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"refuse_invite_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint refuse_invite_flag
		{
			get { return _refuse_invite_flag; }
			set { _refuse_invite_flag = value; }
		}

		/// <summary>
		/// Repeated uint without IsPacked, so each element is written with its own tag 24 key as a
		/// varint; order and duplicates are kept as added.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _platform_privileges = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(24, Name = @"platform_privileges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> platform_privileges
		{
			get { return _platform_privileges; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"zone_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint zone_id
		{
			get { return _zone_id; }
			set { _zone_id = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint season
		{
			get { return _season; }
			set { _season = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"is_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint is_star
		{
			get { return _is_star; }
			set { _is_star = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"max_history_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max_history_score
		{
			get { return _max_history_score; }
			set { _max_history_score = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"platform_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint platform_id
		{
			get { return _platform_id; }
			set { _platform_id = value; }
		}

		private string _watch_id = "";

		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"watch_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string watch_id
		{
			get { return _watch_id; }
			set { _watch_id = value; }
		}

		/// <summary>
		/// Read-only list of QualifyingStatsInfo; decoding into a reused instance appends to
		/// entries already present.
		/// </summary>
		private readonly global::System.Collections.Generic.List<QualifyingStatsInfo> _role_match_info = new global::System.Collections.Generic.List<QualifyingStatsInfo>();
		[global::ProtoBuf.ProtoMember(31, Name = @"role_match_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<QualifyingStatsInfo> role_match_info
		{
			get { return _role_match_info; }
		}

		/// <summary>
		/// Tag 33 follows role_match_info at 31; 32 is not declared in this class.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"trophy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trophy
		{
			get { return _trophy; }
			set { _trophy = value; }
		}

		/// <summary>
		/// List of KeyValueData at tag 34, filled by adding items and written in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<KeyValueData> _trophy_sets = new global::System.Collections.Generic.List<KeyValueData>();
		[global::ProtoBuf.ProtoMember(34, Name = @"trophy_sets", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<KeyValueData> trophy_sets
		{
			get { return _trophy_sets; }
		}

		/// <summary>
		/// Same extension-store access as the other contracts: the store is created only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Groups FriendInfo entries into six lists (friends, apply_list, black_list, gift_list,
	/// send_apply_list, platform_friends) plus the present_times and get_gift_times counters;
	/// nothing in this class checks whether the same player appears in more than one list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendListInfo")]
	public class FriendListInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each list belongs to this instance and has no setter, so callers add to it or clear it
		/// in place; decoding into a reused instance appends, so clear the lists first if old
		/// entries must not remain.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FriendInfo> _friends = new global::System.Collections.Generic.List<FriendInfo>();
		[global::ProtoBuf.ProtoMember(1, Name = @"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> friends
		{
			get { return _friends; }
		}


		private readonly global::System.Collections.Generic.List<FriendInfo> _apply_list = new global::System.Collections.Generic.List<FriendInfo>();
		[global::ProtoBuf.ProtoMember(2, Name = @"apply_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> apply_list
		{
			get { return _apply_list; }
		}

		private readonly global::System.Collections.Generic.List<FriendInfo> _black_list = new global::System.Collections.Generic.List<FriendInfo>();
		[global::ProtoBuf.ProtoMember(3, Name = @"black_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> black_list
		{
			get { return _black_list; }
		}

		private readonly global::System.Collections.Generic.List<FriendInfo> _gift_list = new global::System.Collections.Generic.List<FriendInfo>();
		[global::ProtoBuf.ProtoMember(4, Name = @"gift_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> gift_list
		{
			get { return _gift_list; }
		}

		/// <summary>
		/// Counter placed between the gift list at tag 4 and send_apply_list at tag 7; 0 is not
		/// written.
		/// </summary>
		private uint _present_times;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"present_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint present_times
		{
			get { return _present_times; }
			set { _present_times = value; }
		}

		private uint _get_gift_times;
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"get_gift_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint get_gift_times
		{
			get { return _get_gift_times; }
			set { _get_gift_times = value; }
		}


		private readonly global::System.Collections.Generic.List<FriendInfo> _send_apply_list = new global::System.Collections.Generic.List<FriendInfo>();
		[global::ProtoBuf.ProtoMember(7, Name = @"send_apply_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> send_apply_list
		{
			get { return _send_apply_list; }
		}

		private readonly global::System.Collections.Generic.List<FriendInfo> _platform_friends = new global::System.Collections.Generic.List<FriendInfo>();
		[global::ProtoBuf.ProtoMember(8, Name = @"platform_friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> platform_friends
		{
			get { return _platform_friends; }
		}

		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Wraps one FriendListInfo at tag 1, marked required; unlike the optional fields elsewhere in
	/// this file, its presence does not depend on a default value. info is null until assigned or
	/// decoded.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotifyFriendInfo")]
	public class NotifyFriendInfo : global::ProtoBuf.IExtensible
	{
		private FriendListInfo _info;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public FriendListInfo info
		{
			get { return _info; }
			set { _info = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Request naming a FriendOperationType, the entries it targets in friend, an all_flag and a
	/// single op_friend.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendOperationReq")]
	public class FriendOperationReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The enum is written as a varint of its underlying value; because type is marked
		/// required, it is written even when that value is 0.
		/// </summary>
		private FriendOperationType _type;
		private readonly global::System.Collections.Generic.List<FriendInfo> _friend = new global::System.Collections.Generic.List<FriendInfo>();
		private uint _all_flag;
		/// <summary>
		/// Optional single entry at tag 4; it stays null unless set, and null writes nothing, so
		/// the operation can also be carried by the friend list alone.
		/// </summary>
		private FriendInfo _op_friend = null;
		private global::ProtoBuf.IExtension extensionObject;

		public FriendOperationReq()
		{
			this.op_friend = null;
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public FriendOperationType type
		{
			get { return _type; }
			set { _type = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name = @"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> friend
		{
			get { return _friend; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"all_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint all_flag
		{
			get { return _all_flag; }
			set { _all_flag = value; }
		}

		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"op_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public FriendInfo op_friend
		{
			get { return _op_friend; }
			set { _op_friend = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Reply carrying a required type and result, so both are written even at 0. The friend list
	/// sits at tag 3 here instead of 2 as in the request, while op_friend stays at tag 4.
	/// present_times and get_gift_times use the same names and tags 5 and 6 as in FriendListInfo.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendOperationResp")]
	public class FriendOperationResp : global::ProtoBuf.IExtensible
	{
		private FriendOperationType _type;
		private uint _result;
		private readonly global::System.Collections.Generic.List<FriendInfo> _friend = new global::System.Collections.Generic.List<FriendInfo>();
		private FriendInfo _op_friend = null;
		private uint _present_times;
		private uint _get_gift_times;
		private global::ProtoBuf.IExtension extensionObject;

		public FriendOperationResp()
		{
			this.op_friend = null;
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public FriendOperationType type
		{
			get { return _type; }
			set { _type = value; }
		}    

		/// <summary>
		/// Required, so a result of 0 is still written rather than skipped as a default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> friend
		{
			get { return _friend; }
		}

		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"op_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public FriendInfo op_friend
		{
			get { return _op_friend; }
			set { _op_friend = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"present_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint present_times
		{
			get { return _present_times; }
			set { _present_times = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"get_gift_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint get_gift_times
		{
			get { return _get_gift_times; }
			set { _get_gift_times = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries only a required operation type and an optional op_friend; here op_friend sits at tag
	/// 2, not at 4 as in the request and response.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PpTransmitFriendOp")]
	public class PpTransmitFriendOp : global::ProtoBuf.IExtensible
	{
		private FriendOperationType _type;
		private FriendInfo _op_friend = null;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Assigns op_friend the null its initializer already holds, so a new instance writes only
		/// the type field.
		/// </summary>
		public PpTransmitFriendOp()
		{
			this.op_friend = null;
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public FriendOperationType type
		{
			get { return _type; }
			set { _type = value; }
		}

		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"op_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public FriendInfo op_friend
		{
			get { return _op_friend; }
			set { _op_friend = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
