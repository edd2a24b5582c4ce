/*
 * Holds one record of week-match statistics as a protobuf-net message: twenty-four unsigned
 * integer fields plus a repeated list of WeekMatchRaceInfo entries at field 20. Each of those
 * entries carries its own home and away GameData lists. Every scalar except season is optional
 * with a default of 0 and is dropped from the output when it is 0; season is marked required and
 * is always written. The type only stores values and computes no field from another. Any relation
 * between the totals, the counts and the per-race list is left to the code that fills it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMatchInfo")]
  public class WeekMatchInfo : global::ProtoBuf.IExtensible
  {
    public WeekMatchInfo() {}
    
    /// <summary>
    /// Fields 1 to 15 have one-byte keys, since 15&lt;&lt;3 is 120, which is under 128. From field
    /// 16 on, each key takes two bytes, since 16&lt;&lt;3 is 128.
    /// </summary>
    private uint _ranking;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ranking
    {
      get { return _ranking; }
      set { _ranking = value; }
    }

    /// <summary>
    /// score and total_score are separate fields, at 2 and 5; this code does not derive one from
    /// the other.
    /// </summary>
    private uint _score;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// race_times, win_times and lose_times (field 24) are stored independently; nothing here
    /// checks that wins plus losses equal races.
    /// </summary>
    private uint _race_times;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint race_times
    {
      get { return _race_times; }
      set { _race_times = value; }
    }
    private uint _win_times;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint win_times
    {
      get { return _win_times; }
      set { _win_times = value; }
    }
    private uint _total_score;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint total_score
    {
      get { return _total_score; }
      set { _total_score = value; }
    }
    private uint _mvp_times;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mvp_times
    {
      get { return _mvp_times; }
      set { _mvp_times = value; }
    }
    /// <summary>
    /// winning_streak and max_winning_streak are independent uints; no code here keeps the current
    /// value at or below the maximum.
    /// </summary>
    private uint _winning_streak;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint winning_streak
    {
      get { return _winning_streak; }
      set { _winning_streak = value; }
    }
    private uint _max_winning_streak;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint max_winning_streak
    {
      get { return _max_winning_streak; }
      set { _max_winning_streak = value; }
    }
    /// <summary>
    /// IsRequired = true with no DefaultValue, so the field is written even when it is 0. A zero
    /// season costs two bytes (key 72, then value 0) instead of none.
    /// </summary>
    private uint _season;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint season
    {
      get { return _season; }
      set { _season = value; }
    }
    /// <summary>
    /// The five _king fields (10 to 14) all share the same encoding: a uint varint, dropped when it
    /// is 0.
    /// </summary>
    private uint _score_king;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"score_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint score_king
    {
      get { return _score_king; }
      set { _score_king = value; }
    }
    private uint _rebound_king;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rebound_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rebound_king
    {
      get { return _rebound_king; }
      set { _rebound_king = value; }
    }
    private uint _block_king;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"block_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint block_king
    {
      get { return _block_king; }
      set { _block_king = value; }
    }
    private uint _assist_king;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"assist_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint assist_king
    {
      get { return _assist_king; }
      set { _assist_king = value; }
    }
    private uint _steal_king;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"steal_king", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint steal_king
    {
      get { return _steal_king; }
      set { _steal_king = value; }
    }
    /// <summary>
    /// add_up_score sits at field 15, the last field with a one-byte key. add_up_rebound onward
    /// (fields 16 to 19) use two-byte keys; for example, field 16 has key bytes 128 and 1.
    /// </summary>
    private uint _add_up_score;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"add_up_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint add_up_score
    {
      get { return _add_up_score; }
      set { _add_up_score = value; }
    }
    private uint _add_up_rebound;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"add_up_rebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint add_up_rebound
    {
      get { return _add_up_rebound; }
      set { _add_up_rebound = value; }
    }
    private uint _add_up_block;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"add_up_block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint add_up_block
    {
      get { return _add_up_block; }
      set { _add_up_block = value; }
    }
    private uint _add_up_assist;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"add_up_assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint add_up_assist
    {
      get { return _add_up_assist; }
      set { _add_up_assist = value; }
    }
    private uint _add_up_steal;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"add_up_steal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint add_up_steal
    {
      get { return _add_up_steal; }
      set { _add_up_steal = value; }
    }
    /// <summary>
    /// Read-only list at field 20. Its length-delimited key is 20&lt;&lt;3 | 2 = 162, which needs
    /// two varint bytes: 162 and 1. Each race is written as its own entry in list order, and
    /// deserializing into an instance that already holds races appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeekMatchRaceInfo> _data = new global::System.Collections.Generic.List<WeekMatchRaceInfo>();
    [global::ProtoBuf.ProtoMember(20, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<WeekMatchRaceInfo> data
    {
      get { return _data; }
    }

    /// <summary>
    /// get_award and over_view are plain uints. The code gives no meaning to particular values, so
    /// any uint round-trips.
    /// </summary>
    private uint _get_award;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"get_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint get_award
    {
      get { return _get_award; }
      set { _get_award = value; }
    }
    private uint _over_view;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"over_view", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint over_view
    {
      get { return _over_view; }
      set { _over_view = value; }
    }
    /// <summary>
    /// Field 23 is not written when it is 0, so a reader cannot tell a week_match_id of 0 from a
    /// message without the field.
    /// </summary>
    private uint _week_match_id;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"week_match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint week_match_id
    {
      get { return _week_match_id; }
      set { _week_match_id = value; }
    }
    private uint _lose_times;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"lose_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lose_times
    {
      get { return _lose_times; }
      set { _lose_times = value; }
    }
    /// <summary>
    /// ranking_all at field 25 is separate from ranking at field 1; both are optional and default
    /// to 0.
    /// </summary>
    private uint _ranking_all;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"ranking_all", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ranking_all
    {
      get { return _ranking_all; }
      set { _ranking_all = value; }
    }
    /// <summary>
    /// Keeps fields whose numbers this class does not map, such as a field 26 from a peer, and
    /// writes them back out on serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
