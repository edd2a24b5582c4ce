/*
 * Declares three protobuf-net message contracts with no logic of their own: PvpLadderInfo holds
 * per-player ladder counters, ExtraSimpleInfo holds a wide mix of counters, strings, nested
 * messages and lists, and ExtraComplexInfo holds a smaller set of lists and nested messages. All
 * encoding is driven by the attributes. Each ProtoMember number is the field's identity on the
 * wire. IsRequired decides whether a zero is still written. DefaultValue decides which value is
 * treated as absent. Each class also keeps fields it does not recognise in its own extension
 * object, so data from a newer schema survives a read and write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg
{
	/// <summary>
	/// Ladder statistics, almost all as uint counters. In the default unchecked context,
	/// subtracting past zero wraps to 4294967295 instead of going negative, so callers must check
	/// before decrementing. Fields 1 to 6 and 18 are required and are always written. Every other
	/// scalar is optional and is dropped from the output when it is zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpLadderInfo")]
	public class PvpLadderInfo : global::ProtoBuf.IExtensible
	{
		private uint _race_times;
		/// <summary>
		/// Because the member is required, a zero is still encoded rather than skipped. For
		/// race_times = 0 the output is the key byte 0x08 ((1 &lt;&lt; 3) | varint type 0) followed
		/// by 0x00, two bytes in all. The optional fields below cost nothing when they are zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint race_times
		{
			get { return _race_times; }
			set { _race_times = value; }
		}
		private uint _win_times;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint win_times
		{
			get { return _win_times; }
			set { _win_times = value; }
		}
		private uint _max_winning_streak;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max_winning_streak
		{
			get { return _max_winning_streak; }
			set { _max_winning_streak = value; }
		}
		private uint _max_score;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint max_score
		{
			get { return _max_score; }
			set { _max_score = value; }
		}
		private uint _winning_streak;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint winning_streak
		{
			get { return _winning_streak; }
			set { _winning_streak = value; }
		}
		private uint _season;
		/// <summary>
		/// Required like tags 1 to 5. With key (6 &lt;&lt; 3) = 0x30, a season of 3 is written as
		/// 0x30 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint season
		{
			get { return _season; }
			set { _season = value; }
		}
		private uint _kill_goal_times;
		/// <summary>
		/// This is the first optional counter. DefaultValue(0) means a zero is omitted on write,
		/// and an absent field reads back as the field's initial 0. A receiver therefore cannot
		/// tell "sent as zero" from "not sent", and the same holds for every optional uint in this
		/// file.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"kill_goal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint kill_goal_times
		{
			get { return _kill_goal_times; }
			set { _kill_goal_times = value; }
		}
		private uint _mvp_times;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint mvp_times
		{
			get { return _mvp_times; }
			set { _mvp_times = value; }
		}
		private uint _score_king;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint score_king
		{
			get { return _score_king; }
			set { _score_king = value; }
		}
		private uint _rebound_king;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint rebound_king
		{
			get { return _rebound_king; }
			set { _rebound_king = value; }
		}
		private uint _block_king;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint block_king
		{
			get { return _block_king; }
			set { _block_king = value; }
		}
		private uint _assist_king;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint assist_king
		{
			get { return _assist_king; }
			set { _assist_king = value; }
		}
		private uint _steal_king;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint steal_king
		{
			get { return _steal_king; }
			set { _steal_king = value; }
		}
		/// <summary>
		/// There is no setter, so the list object lives as long as the message. The deserializer
		/// appends to it. Reading into an instance that already has entries adds to them rather
		/// than replacing them, so use a fresh instance or Clear() first. The list is not packed,
		/// so each element carries its own key. For [5, 300] the output is 0x70 0x05 0x70 0xAC
		/// 0x02, five bytes. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _league_info = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(14, Name=@"league_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> league_info
		{
			get { return _league_info; }
		}

		private uint _league_end_time;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"league_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint league_end_time
		{
			get { return _league_end_time; }
			set { _league_end_time = value; }
		}
		private uint _total_race_times;
		/// <summary>
		/// From tag 16 upward the field key needs two bytes instead of one. Here (16 &lt;&lt; 3) =
		/// 128 encodes as 0x80 0x01, so a total_race_times of 1 costs three bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"total_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint total_race_times
		{
			get { return _total_race_times; }
			set { _total_race_times = value; }
		}
		private uint _total_win_times;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"total_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint total_win_times
		{
			get { return _total_win_times; }
			set { _total_win_times = value; }
		}
		private uint _league_awards_flag;
		/// <summary>
		/// This member is required even though it sits among optional neighbours, so a zero value
		/// is still put on the wire. Making it optional would change what older readers see when
		/// the flag is zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"league_awards_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint league_awards_flag
		{
			get { return _league_awards_flag; }
			set { _league_awards_flag = value; }
		}
		private uint _assist_first_win_times;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"assist_first_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint assist_first_win_times
		{
			get { return _assist_first_win_times; }
			set { _assist_first_win_times = value; }
		}
		private uint _losing_streak;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"losing_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint losing_streak
		{
			get { return _losing_streak; }
			set { _losing_streak = value; }
		}
		private uint _show_race_times;
		/// <summary>
		/// The show_ fields (tags 21 to 33) are stored and encoded separately from the counters of
		/// the same name above. Nothing in the class copies between them or keeps them equal, so
		/// any relation between a counter and its show_ twin is up to the code that fills them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"show_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_race_times
		{
			get { return _show_race_times; }
			set { _show_race_times = value; }
		}
		private uint _show_winning_streak;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"show_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_winning_streak
		{
			get { return _show_winning_streak; }
			set { _show_winning_streak = value; }
		}
		private uint _show_win_times;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"show_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_win_times
		{
			get { return _show_win_times; }
			set { _show_win_times = value; }
		}
		private uint _show_max_winning_streak;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"show_max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_max_winning_streak
		{
			get { return _show_max_winning_streak; }
			set { _show_max_winning_streak = value; }
		}
		private uint _show_kill_goal_times;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"show_kill_goal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_kill_goal_times
		{
			get { return _show_kill_goal_times; }
			set { _show_kill_goal_times = value; }
		}
		private uint _show_mvp_times;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"show_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_mvp_times
		{
			get { return _show_mvp_times; }
			set { _show_mvp_times = value; }
		}
		private uint _show_score_king;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"show_score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_score_king
		{
			get { return _show_score_king; }
			set { _show_score_king = value; }
		}
		private uint _show_rebound_king;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"show_rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_rebound_king
		{
			get { return _show_rebound_king; }
			set { _show_rebound_king = value; }
		}
		private uint _show_block_king;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"show_block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_block_king
		{
			get { return _show_block_king; }
			set { _show_block_king = value; }
		}
		private uint _show_assist_king;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"show_assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_assist_king
		{
			get { return _show_assist_king; }
			set { _show_assist_king = value; }
		}
		private uint _show_steal_king;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"show_steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_steal_king
		{
			get { return _show_steal_king; }
			set { _show_steal_king = value; }
		}
		private uint _show_total_race_times;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"show_total_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_total_race_times
		{
			get { return _show_total_race_times; }
			set { _show_total_race_times = value; }
		}
		private uint _show_total_win_times;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"show_total_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint show_total_win_times
		{
			get { return _show_total_win_times; }
			set { _show_total_win_times = value; }
		}
		private uint _max_history_score;
		/// <summary>
		/// This field is independent of max_score (tag 4). The class does not compare the two or
		/// keep one at least as large as the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"max_history_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint max_history_score
		{
			get { return _max_history_score; }
			set { _max_history_score = value; }
		}
		private uint _reset_score;
		/// <summary>
		/// As with the counters above, a reset_score of zero is not written. A stored zero reads
		/// back the same as one that was never sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"reset_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reset_score
		{
			get { return _reset_score; }
			set { _reset_score = value; }
		}
		/// <summary>
		/// Stores the raw bytes of any field whose tag this class does not declare. It stays null
		/// until the serializer or caller asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through
		/// IExtensible. Extensible.GetExtensionObject creates the backing extension on demand when
		/// createIfMissing is true, and otherwise returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// A broad record of counters, strings, nested messages and lists. Every member is optional or
    /// repeated, so an empty instance serialises to zero bytes. Tag numbers skip 20, 22, 24 and 26
    /// to 32. Data arriving under those numbers lands in the extension object instead of being
    /// lost. Reusing one of those numbers for a new member would reinterpret such data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraSimpleInfo")]
	public class ExtraSimpleInfo : global::ProtoBuf.IExtensible
	{
		private uint _present_fashion_times;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"present_fashion_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint present_fashion_times
		{
			get { return _present_fashion_times; }
			set { _present_fashion_times = value; }
		}
		private uint _again_new_flag;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"again_new_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint again_new_flag
		{
			get { return _again_new_flag; }
			set { _again_new_flag = value; }
		}
		/// <summary>
		/// Each element is written as its own length-delimited entry with key (3 &lt;&lt; 3) | 2 =
		/// 0x1A, then its byte length, then its encoded fields. Element order is kept, duplicates
		/// are kept, and reading appends to the existing list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RoleQualifyingNewerMatchInfo> _role_match_info = new global::System.Collections.Generic.List<RoleQualifyingNewerMatchInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"role_match_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RoleQualifyingNewerMatchInfo> role_match_info
		{
			get { return _role_match_info; }
		}

		private uint _request_fashion_times;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"request_fashion_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint request_fashion_times
		{
			get { return _request_fashion_times; }
			set { _request_fashion_times = value; }
		}
		private QualifyingNewerYearClosing _year_closing;
		/// <summary>
		/// This field starts as null, and a null is not written. If the incoming data has no tag 5,
		/// the field stays null after reading, so readers must check for null before using
		/// year_closing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"year_closing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public QualifyingNewerYearClosing year_closing
		{
			get { return _year_closing; }
			set { _year_closing = value; }
		}
		/// <summary>
		/// The field is initialised to an empty string, which also matches its DefaultValue, so ""
		/// is omitted on write and an absent field reads back as "" rather than null. A non-empty
		/// value such as "ab" is written as 0x32 0x02 followed by the two characters' bytes.
		/// </summary>
		private string _invite_code = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"invite_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string invite_code
		{
			get { return _invite_code; }
			set { _invite_code = value; }
		}
		private uint _return_level;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"return_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint return_level
		{
			get { return _return_level; }
			set { _return_level = value; }
		}
		private uint _share_return_times;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"share_return_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint share_return_times
		{
			get { return _share_return_times; }
			set { _share_return_times = value; }
		}
		private uint _share_awards_times;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"share_awards_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint share_awards_times
		{
			get { return _share_awards_times; }
			set { _share_awards_times = value; }
		}
		private uint _call_awards;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"call_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint call_awards
		{
			get { return _call_awards; }
			set { _call_awards = value; }
		}
		/// <summary>
		/// Each string is its own length-delimited entry with key (11 &lt;&lt; 3) | 2. Insertion
		/// order survives a round trip, and nothing here removes duplicate ids.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _call_openids = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(11, Name=@"call_openids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> call_openids
		{
			get { return _call_openids; }
		}

		private readonly global::System.Collections.Generic.List<TaskItem> _back_task_list = new global::System.Collections.Generic.List<TaskItem>();
		/// <summary>
		/// The list works like the other repeated message fields. Reading into a populated instance
		/// appends the decoded TaskItem entries after the existing ones.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name=@"back_task_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TaskItem> back_task_list
		{
			get { return _back_task_list; }
		}

		private uint _return_login_days;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"return_login_days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint return_login_days
		{
			get { return _return_login_days; }
			set { _return_login_days = value; }
		}
		private uint _success_return;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"success_return", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint success_return
		{
			get { return _success_return; }
			set { _success_return = value; }
		}
		private uint _back_confirmed;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"back_confirmed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint back_confirmed
		{
			get { return _back_confirmed; }
			set { _back_confirmed = value; }
		}
		/// <summary>
		/// This list is kept separately from call_openids. Nothing in the class requires its
		/// entries to be a subset of that list or in the same order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _success_openids = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(16, Name=@"success_openids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> success_openids
		{
			get { return _success_openids; }
		}

		private uint _reset_flash_index;
		/// <summary>
		/// This is an optional uint like its neighbours, so a stored zero is omitted on write and
		/// reads back the same as an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"reset_flash_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint reset_flash_index
		{
			get { return _reset_flash_index; }
			set { _reset_flash_index = value; }
		}
		private readonly global::System.Collections.Generic.List<GradeCupBetInfo> _bet_history = new global::System.Collections.Generic.List<GradeCupBetInfo>();
		/// <summary>
		/// Each GradeCupBetInfo is encoded as a nested length-delimited message. The list grows on
		/// every read into the same instance, so reused objects accumulate history.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, Name=@"bet_history", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GradeCupBetInfo> bet_history
		{
			get { return _bet_history; }
		}

		private uint _coupons_lucky_exchange;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"coupons_lucky_exchange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint coupons_lucky_exchange
		{
			get { return _coupons_lucky_exchange; }
			set { _coupons_lucky_exchange = value; }
		}
		private RetrieveTaskDailyInfo _retrieve_task_daily;
		/// <summary>
		/// Tag 20 is not declared before this member, so the number jumps from 19 to 21. A null
		/// value is not written, and a missing field leaves the property null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"retrieve_task_daily", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RetrieveTaskDailyInfo retrieve_task_daily
		{
			get { return _retrieve_task_daily; }
			set { _retrieve_task_daily = value; }
		}
		private uint _skill_reset;
		/// <summary>
		/// Tags 22 and 24 are not declared around this member and the next, so incoming data under
		/// those numbers is kept only in the extension object.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"skill_reset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint skill_reset
		{
			get { return _skill_reset; }
			set { _skill_reset = value; }
		}
		private uint _great_medal;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"great_medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint great_medal
		{
			get { return _great_medal; }
			set { _great_medal = value; }
		}
		private readonly global::System.Collections.Generic.List<uint> _trial_store = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// This repeated uint is not packed, so each value costs a two-byte key ((33 &lt;&lt; 3) =
		/// 264 as 0x88 0x02) plus its varint. For example, the value 7 costs three bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(33, Name=@"trial_store", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> trial_store
		{
			get { return _trial_store; }
		}

		private uint _role_chips;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"role_chips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint role_chips
		{
			get { return _role_chips; }
			set { _role_chips = value; }
		}
		private uint _fashion_chips;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"fashion_chips", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint fashion_chips
		{
			get { return _fashion_chips; }
			set { _fashion_chips = value; }
		}
		private NewComerTrialInfo _return_task_info;
		/// <summary>
		/// This nested message defaults to null and is omitted when null. When tag 36 is present,
		/// its fields are decoded into a NewComerTrialInfo instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"return_task_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NewComerTrialInfo return_task_info
		{
			get { return _return_task_info; }
			set { _return_task_info = value; }
		}
		private uint _return_time;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"return_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint return_time
		{
			get { return _return_time; }
			set { _return_time = value; }
		}
		private uint _return_match_times;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"return_match_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint return_match_times
		{
			get { return _return_match_times; }
			set { _return_match_times = value; }
		}
		private readonly global::System.Collections.Generic.List<AccidToTaskItem> _dest_task_list = new global::System.Collections.Generic.List<AccidToTaskItem>();
		/// <summary>
		/// As with the other getter-only lists, callers fill this by adding to the returned list.
		/// It cannot be swapped for another list instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(39, Name=@"dest_task_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AccidToTaskItem> dest_task_list
		{
			get { return _dest_task_list; }
		}

		private OutletsStoreLimit _invite_score_store;
		/// <summary>
		/// This member is a nested message that defaults to null, so consumers must handle a record
		/// that arrived without tag 40.
		/// </summary>
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"invite_score_store", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public OutletsStoreLimit invite_score_store
		{
			get { return _invite_score_store; }
			set { _invite_score_store = value; }
		}
		private readonly global::System.Collections.Generic.List<AccidToValue> _unbinds = new global::System.Collections.Generic.List<AccidToValue>();
		/// <summary>
		/// Each AccidToValue entry is kept in arrival order. Nothing here merges two entries that
		/// share the same key value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(41, Name=@"unbinds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AccidToValue> unbinds
		{
			get { return _unbinds; }
		}

		private uint _bind_score;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"bind_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint bind_score
		{
			get { return _bind_score; }
			set { _bind_score = value; }
		}
		private uint _week_days;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"week_days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint week_days
		{
			get { return _week_days; }
			set { _week_days = value; }
		}
		private uint _week_recharge;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"week_recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint week_recharge
		{
			get { return _week_recharge; }
			set { _week_recharge = value; }
		}
		private uint _roles;
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"roles", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint roles
		{
			get { return _roles; }
			set { _roles = value; }
		}
		private int _badge_ml;
		/// <summary>
		/// This is the only signed field in these classes. With TwosComplement, a negative number
		/// is sign-extended to 64 bits before varint encoding, so -1 takes ten bytes of value. With
		/// the two-byte key 0xF0 0x02 ((46 &lt;&lt; 3) = 368), the field costs twelve bytes in all.
		/// A value of 1 costs three bytes, and 0 is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"badge_ml", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int badge_ml
		{
			get { return _badge_ml; }
			set { _badge_ml = value; }
		}
		/// <summary>
		/// This is a separate extension slot for ExtraSimpleInfo. Unknown fields are kept per
		/// instance and are written back out when the same object is serialised again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    /// <summary>
    /// A smaller record whose tags run from 1 to 8 without gaps. Every member is optional or
    /// repeated. Three members are lists that only grow through the getter, two are nested messages
    /// that may be null, and the rest are uint scalars omitted at zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraComplexInfo")]
	public class ExtraComplexInfo : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<LimitTimeBoxInfo> _box_info = new global::System.Collections.Generic.List<LimitTimeBoxInfo>();
		/// <summary>
		/// Each LimitTimeBoxInfo is its own length-delimited entry under key 0x0A ((1 &lt;&lt; 3) |
		/// 2). Reading into a populated instance appends the decoded boxes to the existing ones.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"box_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<LimitTimeBoxInfo> box_info
		{
			get { return _box_info; }
		}

		private StimulateVideo _stimulate_info;
		/// <summary>
		/// This member is null until it is assigned or read from input containing tag 2. A null is
		/// not written, so readers must null-check it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stimulate_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StimulateVideo stimulate_info
		{
			get { return _stimulate_info; }
			set { _stimulate_info = value; }
		}
		private RechargeTaskInfo _recharge_task;
		/// <summary>
		/// Like stimulate_info, this nested message is only encoded when it is non-null, and it
		/// reads back as null when tag 3 is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recharge_task", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RechargeTaskInfo recharge_task
		{
			get { return _recharge_task; }
			set { _recharge_task = value; }
		}
		private uint _cur_trophy;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cur_trophy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint cur_trophy
		{
			get { return _cur_trophy; }
			set { _cur_trophy = value; }
		}
		private uint _task_optimize;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"task_optimize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint task_optimize
		{
			get { return _task_optimize; }
			set { _task_optimize = value; }
		}
		private readonly global::System.Collections.Generic.List<KeyValueData> _main_task_type = new global::System.Collections.Generic.List<KeyValueData>();
		/// <summary>
		/// This is a plain list, not a dictionary, so two KeyValueData entries may carry the same
		/// key. Any lookup by key has to pick which entry wins, because the class enforces no
		/// uniqueness.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"main_task_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<KeyValueData> main_task_type
		{
			get { return _main_task_type; }
		}

		private readonly global::System.Collections.Generic.List<uint> _appsflyer = new global::System.Collections.Generic.List<uint>();
		/// <summary>
		/// A repeated, unpacked uint field under key 0x38 ((7 &lt;&lt; 3) | 0). The values 1 and 2
		/// are written as 0x38 0x01 0x38 0x02, and an empty list adds nothing to the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"appsflyer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> appsflyer
		{
			get { return _appsflyer; }
		}

		private uint _headportrait;
		/// <summary>
		/// This is an optional uint, so the value 0 is never encoded and reads back the same as an
		/// absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"headportrait", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint headportrait
		{
			get { return _headportrait; }
			set { _headportrait = value; }
		}
		/// <summary>
		/// This is an extension slot for ExtraComplexInfo, kept separately from those of the other
		/// two classes. It holds any tags above 8 or other unknown fields, so they round-trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This member behaves the same as in the two classes above. It creates the extension
		/// lazily only when the caller passes true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
