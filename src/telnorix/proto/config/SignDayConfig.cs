/*
 * Describes one daily sign-in entry as a protobuf-net contract: a sign count, an award and its
 * count, a vip level with its own award, a current_month value and four separate award ids for the
 * qq and weixin variants. Every member is an unsigned varint on tags 1 to 10, and a zero value is
 * not serialized because it equals the declared default. The class relates none of these values to
 * one another and checks no ranges.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignDayConfig")]
  public class SignDayConfig : global::ProtoBuf.IExtensible
  {
    public SignDayConfig() {}
    
    /// <summary>
    /// sign_times takes tag 1 here, while other config records leave tag 1 unused; the tag layout
    /// is per message and must match the data source exactly.
    /// </summary>
    private uint _sign_times;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sign_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sign_times
    {
      get { return _sign_times; }
      set { _sign_times = value; }
    }
    private uint _sign_award;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sign_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sign_award
    {
      get { return _sign_award; }
      set { _sign_award = value; }
    }
    private uint _award_count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint award_count
    {
      get { return _award_count; }
      set { _award_count = value; }
    }
    /// <summary>
    /// vip_level and vip_award are stored as an unrelated pair; nothing here gates the award on the
    /// level, so both must be set consistently by the producer of the data.
    /// </summary>
    private uint _vip_level;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_level
    {
      get { return _vip_level; }
      set { _vip_level = value; }
    }
    private uint _vip_award;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vip_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint vip_award
    {
      get { return _vip_award; }
      set { _vip_award = value; }
    }
    /// <summary>
    /// current_month is an unchecked uint, so values such as 0 or 13 are stored as given; because 0
    /// is the default, a month of 0 is indistinguishable from an unset field after a round trip.
    /// </summary>
    private uint _current_month;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"current_month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint current_month
    {
      get { return _current_month; }
      set { _current_month = value; }
    }
    /// <summary>
    /// The four platform award ids from tag 7 to tag 10 are independent; setting one does not
    /// affect the others, and each left at 0 is omitted on write.
    /// </summary>
    private uint _qq_vip_award_id;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"qq_vip_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qq_vip_award_id
    {
      get { return _qq_vip_award_id; }
      set { _qq_vip_award_id = value; }
    }
    private uint _qq_svip_award_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"qq_svip_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qq_svip_award_id
    {
      get { return _qq_svip_award_id; }
      set { _qq_svip_award_id = value; }
    }
    private uint _qq_game_center_award_id;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"qq_game_center_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qq_game_center_award_id
    {
      get { return _qq_game_center_award_id; }
      set { _qq_game_center_award_id = value; }
    }
    private uint _weixin_game_center_award_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"weixin_game_center_award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weixin_game_center_award_id
    {
      get { return _weixin_game_center_award_id; }
      set { _weixin_game_center_award_id = value; }
    }
    /// <summary>
    /// Holds fields this contract does not declare so that they are written back out unchanged when
    /// the record is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
