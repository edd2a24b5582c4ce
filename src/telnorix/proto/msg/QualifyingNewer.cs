/*
 * Declares message contracts that protobuf-net writes to and reads from the protocol buffers wire
 * format: a frame reply holding a result code and a nested PlayFrame, two frame-check messages
 * that carry a frame number and a digest, a large record of counters and flags, a year-closing
 * summary, and a request and reply pair about grade awards. No type acts on its data: each
 * property only reads or writes its backing field, and the attributes alone set the field numbers,
 * the encodings and which values get written. Each class keeps unknown wire fields in a private
 * extension slot, so they survive a read followed by a rewrite.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NextPlayFrameResp")]
  public partial class NextPlayFrameResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds each instance through this parameterless constructor before filling it
    /// from the stream, so removing it or giving it required arguments would stop these types from
    /// being read.
    /// </summary>
    public NextPlayFrameResp() {}
    
    /// <summary>
    /// Backing field for wire field 1; it stays 0 until a setter or the deserializer assigns it.
    /// </summary>
    private uint _result;
    /// <summary>
    /// Because IsRequired is false and the DefaultValue is 0, a result of 0 is left out of the
    /// output, and a reader that sees no field 1 also gets 0, so "sent as 0" and "not sent" cannot
    /// be told apart. TwosComplement on a uint gives a plain varint: 5 takes one byte after the
    /// tag, and 300 takes two (0xAC 0x02).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// Holds the nested frame message; it is null until assigned, and a null value is not
    /// serialized.
    /// </summary>
    private PlayFrame _frames;
    /// <summary>
    /// DataFormat.Default on a message-typed member writes it as a length-prefixed sub-message
    /// under tag byte 0x12 ((2 &lt;&lt; 3) | 2). The DefaultValue of null means nothing is written
    /// while frames is unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayFrame frames
    {
      get { return _frames; }
      set { _frames = value; }
    }
    /// <summary>
    /// Lazily created store for wire fields whose numbers match no ProtoMember here; it stays null
    /// while none have been seen.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this explicit interface method while reading, with createIfMissing true,
    /// to park unrecognised fields. Extensible.GetExtensionObject creates the store through the ref
    /// argument only when asked, so plain reads return null and allocate nothing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CheckFrameSync")]
  public partial class CheckFrameSync : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required for protobuf-net to create the message before reading it; it sets nothing, so both
    /// fields start at 0.
    /// </summary>
    public CheckFrameSync() {}
    
    /// <summary>
    /// Frame number for the check. Being optional with a default of 0, frame 0 is never written and
    /// reads back as 0 from an empty stream.
    /// </summary>
    private uint _frame_no;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"frame_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint frame_no
    {
      get { return _frame_no; }
      set { _frame_no = value; }
    }
    /// <summary>
    /// Digest value paired with frame_no. The code only stores it; nothing here computes or
    /// compares it.
    /// </summary>
    private uint _frame_digest;
    /// <summary>
    /// Field 2 as a varint. A digest at or above 2^28 takes the varint maximum of five bytes, so
    /// large digests cost more on the wire than small ones.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frame_digest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint frame_digest
    {
      get { return _frame_digest; }
      set { _frame_digest = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BroadcastFrameSync")]
  public partial class BroadcastFrameSync : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same digest and frame-number shape as CheckFrameSync, plus an index in field 1, which shifts
    /// frame_no and frame_digest to fields 2 and 3. Bytes written for one type therefore do not
    /// decode field-for-field as the other.
    /// </summary>
    public BroadcastFrameSync() {}
    
    /// <summary>
    /// Index carried with the broadcast; a value of 0 is omitted from the output, just like the
    /// other optional scalars here.
    /// </summary>
    private uint _index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// Wire field 2 here but field 1 in CheckFrameSync. A copy between the two types must go by
    /// property name, not by field number.
    /// </summary>
    private uint _frame_no;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frame_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint frame_no
    {
      get { return _frame_no; }
      set { _frame_no = value; }
    }
    /// <summary>
    /// Field 3 uses tag byte 0x18 ((3 &lt;&lt; 3) | 0). The value is kept as given, with no check
    /// against frame_no.
    /// </summary>
    private uint _frame_digest;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"frame_digest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint frame_digest
    {
      get { return _frame_digest; }
      set { _frame_digest = value; }
    }
    /// <summary>
    /// Unknown-field store for this message, handled the same way as the one in NextPlayFrameResp.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualifyingNewerInfo")]
  public partial class QualifyingNewerInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required so the deserializer can create the record. Every counter starts at 0 and
    /// league_info starts as an empty list.
    /// </summary>
    public QualifyingNewerInfo() {}
    
    /// <summary>
    /// The first of the required members: fields 1 to 6 and field 18 carry IsRequired = true and
    /// have no DefaultValue attribute.
    /// </summary>
    private uint _race_times;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it is 0. A race_times of 0
    /// is sent as the two bytes 0x08 0x00 instead of being dropped, so a receiver always finds the
    /// field present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    /// <summary>
    /// Required field 2. The setter does not check it against race_times, so win_times can exceed
    /// race_times if a caller sets it that way.
    /// </summary>
    private uint _win_times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }
    /// <summary>
    /// Required field 3, stored as given. No code here keeps it at or above winning_streak.
    /// </summary>
    private uint _max_winning_streak;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_winning_streak
    {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }
    /// <summary>
    /// Required field 4, sent even when it is 0.
    /// </summary>
    private uint _max_score;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_score
    {
      get { return _max_score; }
      set { _max_score = value; }
    }
    /// <summary>
    /// Required field 5. It is set independently of max_winning_streak in field 3, and the code
    /// does not tie the two together.
    /// </summary>
    private uint _winning_streak;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint winning_streak
    {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }
    /// <summary>
    /// Last of the run of required fields (1 to 6). The next required member is league_awards_flag,
    /// field 18.
    /// </summary>
    private uint _season;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint season
    {
      get { return _season; }
      set { _season = value; }
    }
    /// <summary>
    /// Optional fields begin here. From field 7 onward, any member with DefaultValue(0) is skipped
    /// on write when it holds 0.
    /// </summary>
    private uint _kill_goal_times;
    /// <summary>
    /// If a stream lacks field 7 while being merged into an existing instance, the old value is
    /// kept. On a new instance the value is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"kill_goal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_goal_times
    {
      get { return _kill_goal_times; }
      set { _kill_goal_times = value; }
    }
    /// <summary>
    /// Optional varint field 8, omitted from the output when 0.
    /// </summary>
    private uint _mvp_times;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mvp_times
    {
      get { return _mvp_times; }
      set { _mvp_times = value; }
    }
    /// <summary>
    /// Fields 9 to 13 (score_king through steal_king) are plain uint counters with the same
    /// optional, default-zero handling.
    /// </summary>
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
    /// readonly with an initializer, so the list is never null and cannot be replaced; callers
    /// change its contents through Add, Clear and similar calls.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _league_info = new global::System.Collections.Generic.List<uint>();
    /// <summary>
    /// Repeated field 14, not packed because IsPacked is not set. Each element gets its own tag
    /// byte 0x70, so [1, 300] becomes 0x70 0x01 0x70 0xAC 0x02, five bytes. An empty list writes
    /// nothing, and reading into an existing instance appends to the items already there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"league_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> league_info
    {
      // There is no setter. protobuf-net fills the list through this getter, which is why the
      // backing list must exist before any read.
      get { return _league_info; }
    }
  
    /// <summary>
    /// Field 15 is the highest number whose tag fits in one byte ((15 &lt;&lt; 3) = 120).
    /// </summary>
    private uint _league_end_time;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"league_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint league_end_time
    {
      get { return _league_end_time; }
      set { _league_end_time = value; }
    }
    /// <summary>
    /// From field 16 on, the tag needs two varint bytes: (16 &lt;&lt; 3) = 128 is written as 0x80
    /// 0x01. A nonzero value here costs at least three bytes.
    /// </summary>
    private uint _total_race_times;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"total_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_race_times
    {
      get { return _total_race_times; }
      set { _total_race_times = value; }
    }
    /// <summary>
    /// Optional field 17, a plain counter that is dropped on write when 0.
    /// </summary>
    private uint _total_win_times;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"total_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_win_times
    {
      get { return _total_win_times; }
      set { _total_win_times = value; }
    }
    /// <summary>
    /// Unlike its neighbours, this member is required: field 18 is written even when its value is
    /// 0, in the same way as fields 1 to 6.
    /// </summary>
    private uint _league_awards_flag;
    /// <summary>
    /// Without a DefaultValue attribute, the 0 check that skips optional members does not apply
    /// here, so this flag is present in every serialized record.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"league_awards_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint league_awards_flag
    {
      get { return _league_awards_flag; }
      set { _league_awards_flag = value; }
    }
    /// <summary>
    /// Optional field 19. Its namesake in GetQualifyingNewerGradesAwardsResp is required there, so
    /// the same value is omitted at 0 here but always sent in that reply.
    /// </summary>
    private uint _grade_awards;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"grade_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grade_awards
    {
      get { return _grade_awards; }
      set { _grade_awards = value; }
    }
    /// <summary>
    /// Optional flag field 20. Nothing here reads it or any of its individual bits.
    /// </summary>
    private uint _grade_awards_flag;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"grade_awards_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint grade_awards_flag
    {
      get { return _grade_awards_flag; }
      set { _grade_awards_flag = value; }
    }
    /// <summary>
    /// Field 21 is stored as a raw uint. This code does no time conversion.
    /// </summary>
    private uint _last_race_time;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"last_race_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_race_time
    {
      get { return _last_race_time; }
      set { _last_race_time = value; }
    }
    /// <summary>
    /// Optional field 22. When the ranking is 0 it is not written and reads back as 0.
    /// </summary>
    private uint _ranking;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ranking
    {
      get { return _ranking; }
      set { _ranking = value; }
    }
    /// <summary>
    /// Optional field 23, kept apart from winning_streak and max_winning_streak. No code here
    /// derives one from another.
    /// </summary>
    private uint _combo_win;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"combo_win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint combo_win
    {
      get { return _combo_win; }
      set { _combo_win = value; }
    }
    /// <summary>
    /// Optional counter in field 24.
    /// </summary>
    private uint _losing_streak;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"losing_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint losing_streak
    {
      get { return _losing_streak; }
      set { _losing_streak = value; }
    }
    /// <summary>
    /// Optional counter in field 25.
    /// </summary>
    private uint _assist_first_win_times;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"assist_first_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_first_win_times
    {
      get { return _assist_first_win_times; }
      set { _assist_first_win_times = value; }
    }
    /// <summary>
    /// Fields 26 to 40 all carry a show_ prefix and match the names of fields 1 to 17. They are
    /// separate values with their own field numbers, and no code here copies or syncs them with
    /// their unprefixed partners.
    /// </summary>
    private uint _show_race_times;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"show_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_race_times
    {
      get { return _show_race_times; }
      set { _show_race_times = value; }
    }
    private uint _show_win_times;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"show_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_win_times
    {
      get { return _show_win_times; }
      set { _show_win_times = value; }
    }
    /// <summary>
    /// Field 28, independent of max_winning_streak in field 3. Setting one leaves the other
    /// unchanged.
    /// </summary>
    private uint _show_max_winning_streak;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"show_max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_max_winning_streak
    {
      get { return _show_max_winning_streak; }
      set { _show_max_winning_streak = value; }
    }
    private uint _show_max_score;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"show_max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_max_score
    {
      get { return _show_max_score; }
      set { _show_max_score = value; }
    }
    private uint _show_winning_streak;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"show_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_winning_streak
    {
      get { return _show_winning_streak; }
      set { _show_winning_streak = value; }
    }
    /// <summary>
    /// Field 31 pairs by name with kill_goal_times in field 7; the two are stored and serialized
    /// separately.
    /// </summary>
    private uint _show_kill_goal_times;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"show_kill_goal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_kill_goal_times
    {
      get { return _show_kill_goal_times; }
      set { _show_kill_goal_times = value; }
    }
    private uint _show_mvp_times;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"show_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_mvp_times
    {
      get { return _show_mvp_times; }
      set { _show_mvp_times = value; }
    }
    private uint _show_score_king;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"show_score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_score_king
    {
      get { return _show_score_king; }
      set { _show_score_king = value; }
    }
    private uint _show_rebound_king;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"show_rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_rebound_king
    {
      get { return _show_rebound_king; }
      set { _show_rebound_king = value; }
    }
    private uint _show_block_king;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"show_block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_block_king
    {
      get { return _show_block_king; }
      set { _show_block_king = value; }
    }
    private uint _show_assist_king;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"show_assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_assist_king
    {
      get { return _show_assist_king; }
      set { _show_assist_king = value; }
    }
    private uint _show_steal_king;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"show_steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_steal_king
    {
      get { return _show_steal_king; }
      set { _show_steal_king = value; }
    }
    /// <summary>
    /// Field 38, named after league_end_time in field 15 but held as its own uint.
    /// </summary>
    private uint _show_league_end_time;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"show_league_end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_league_end_time
    {
      get { return _show_league_end_time; }
      set { _show_league_end_time = value; }
    }
    private uint _show_total_race_times;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"show_total_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_total_race_times
    {
      get { return _show_total_race_times; }
      set { _show_total_race_times = value; }
    }
    private uint _show_total_win_times;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"show_total_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_total_win_times
    {
      get { return _show_total_win_times; }
      set { _show_total_win_times = value; }
    }
    /// <summary>
    /// Optional field 41. The setter does not compare it with max_score or show_max_score.
    /// </summary>
    private uint _max_history_score;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"max_history_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_history_score
    {
      get { return _max_history_score; }
      set { _max_history_score = value; }
    }
    /// <summary>
    /// Optional field 42, omitted at 0.
    /// </summary>
    private uint _last_season_score;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"last_season_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_season_score
    {
      get { return _last_season_score; }
      set { _last_season_score = value; }
    }
    /// <summary>
    /// Field 43 also has the show_ prefix but sits outside the run from 26 to 40, and no member
    /// without the prefix shares its name.
    /// </summary>
    private uint _show_last_season;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"show_last_season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_last_season
    {
      get { return _show_last_season; }
      set { _show_last_season = value; }
    }
    /// <summary>
    /// Optional field 44, a plain uint with the usual default of 0.
    /// </summary>
    private uint _scream_score;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"scream_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint scream_score
    {
      get { return _scream_score; }
      set { _scream_score = value; }
    }
    /// <summary>
    /// Kept as a uint rather than a bool, so any value from 0 to 4294967295 is accepted. Only 0 is
    /// left out of the output.
    /// </summary>
    private uint _is_star;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"is_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_star
    {
      get { return _is_star; }
      set { _is_star = value; }
    }
    /// <summary>
    /// Optional counter in field 46.
    /// </summary>
    private uint _stamp_times;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"stamp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint stamp_times
    {
      get { return _stamp_times; }
      set { _stamp_times = value; }
    }
    /// <summary>
    /// Another uint used in place of a bool; nothing limits it to 0 or 1.
    /// </summary>
    private uint _is_set_stamp;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"is_set_stamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_set_stamp
    {
      get { return _is_set_stamp; }
      set { _is_set_stamp = value; }
    }
    /// <summary>
    /// Optional flag field 48. Like grade_awards_flag, it is stored as a whole value, and no bit
    /// logic is applied here.
    /// </summary>
    private uint _season_awards_flag;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"season_awards_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint season_awards_flag
    {
      get { return _season_awards_flag; }
      set { _season_awards_flag = value; }
    }
    /// <summary>
    /// Fields 49 to 54 form a run of season_ counters, each optional with a default of 0.
    /// </summary>
    private uint _season_score;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"season_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint season_score
    {
      get { return _season_score; }
      set { _season_score = value; }
    }
    private uint _season_rebound;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"season_rebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint season_rebound
    {
      get { return _season_rebound; }
      set { _season_rebound = value; }
    }
    private uint _season_assist;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"season_assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint season_assist
    {
      get { return _season_assist; }
      set { _season_assist = value; }
    }
    private uint _season_block;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"season_block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint season_block
    {
      get { return _season_block; }
      set { _season_block = value; }
    }
    private uint _season_steal;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"season_steal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint season_steal
    {
      get { return _season_steal; }
      set { _season_steal = value; }
    }
    /// <summary>
    /// Field 54 is the highest number in this record. A new member needs a number unused by this
    /// message's own fields, or it will clash when read.
    /// </summary>
    private uint _season_body_throw_catch;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"season_body_throw_catch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint season_body_throw_catch
    {
      get { return _season_body_throw_catch; }
      set { _season_body_throw_catch = value; }
    }
    /// <summary>
    /// Unknown-field store for this record. It also keeps any field numbers above 54 that a peer
    /// sends.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualifyingNewerYearClosing")]
  public partial class QualifyingNewerYearClosing : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required for protobuf-net to create the summary. All twelve fields start at 0.
    /// </summary>
    public QualifyingNewerYearClosing() {}
    
    /// <summary>
    /// Every field in this message is optional with DefaultValue(0), so a summary whose values are
    /// all zero serializes to an empty byte sequence.
    /// </summary>
    private uint _closing_flag;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"closing_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint closing_flag
    {
      get { return _closing_flag; }
      set { _closing_flag = value; }
    }
    /// <summary>
    /// Field 2 here. The field numbers restart at 1 in this message, so they do not match the ones
    /// used for fields of the same name in QualifyingNewerInfo.
    /// </summary>
    private uint _score;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    private uint _kill_goal_times;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kill_goal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint kill_goal_times
    {
      get { return _kill_goal_times; }
      set { _kill_goal_times = value; }
    }
    private uint _mvp_times;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint mvp_times
    {
      get { return _mvp_times; }
      set { _mvp_times = value; }
    }
    private uint _score_king;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score_king
    {
      get { return _score_king; }
      set { _score_king = value; }
    }
    private uint _rebound_king;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rebound_king
    {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }
    private uint _block_king;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint block_king
    {
      get { return _block_king; }
      set { _block_king = value; }
    }
    private uint _assist_king;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint assist_king
    {
      get { return _assist_king; }
      set { _assist_king = value; }
    }
    private uint _steal_king;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint steal_king
    {
      get { return _steal_king; }
      set { _steal_king = value; }
    }
    /// <summary>
    /// Field 10 here, but field 3 in QualifyingNewerInfo. Moving data between the two types must go
    /// by property name.
    /// </summary>
    private uint _max_winning_streak;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_winning_streak
    {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }
    private uint _total_race_times;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"total_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_race_times
    {
      get { return _total_race_times; }
      set { _total_race_times = value; }
    }
    private uint _total_win_times;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"total_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint total_win_times
    {
      get { return _total_win_times; }
      set { _total_win_times = value; }
    }
    /// <summary>
    /// Unknown-field store for the summary message.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetQualifyingNewerGradesAwardsReq")]
  public partial class GetQualifyingNewerGradesAwardsReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A request with no fields. When serialized it produces zero bytes unless the extension store
    /// holds unknown fields.
    /// </summary>
    public GetQualifyingNewerGradesAwardsReq() {}
    
    /// <summary>
    /// Apart from this store, the request has no members. Any fields received on it are kept here
    /// and written again on output.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetQualifyingNewerGradesAwardsResp")]
  public partial class GetQualifyingNewerGradesAwardsResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required for protobuf-net to create the reply. The awards list starts empty.
    /// </summary>
    public GetQualifyingNewerGradesAwardsResp() {}
    
    /// <summary>
    /// Required field 1, so a result of 0 is still written to the wire. In NextPlayFrameResp, the
    /// optional result field of the same name is left out when 0.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// A readonly list with no setter, never null. Each KeyValueData is written as a separate
    /// length-prefixed entry with tag byte 0x12, and an empty list adds no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KeyValueData> awards
    {
      get { return _awards; }
    }
  
    /// <summary>
    /// Required here, optional in QualifyingNewerInfo field 19. A reply therefore always carries
    /// this value, even when it is 0.
    /// </summary>
    private uint _grade_awards;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"grade_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grade_awards
    {
      get { return _grade_awards; }
      set { _grade_awards = value; }
    }
    /// <summary>
    /// Required field 4, written even when it is 0, which differs from the optional
    /// grade_awards_flag in the info record.
    /// </summary>
    private uint _grade_awards_flag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"grade_awards_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint grade_awards_flag
    {
      get { return _grade_awards_flag; }
      set { _grade_awards_flag = value; }
    }
    /// <summary>
    /// Unknown-field store for the reply, filled lazily just like the one in every other message
    /// here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
