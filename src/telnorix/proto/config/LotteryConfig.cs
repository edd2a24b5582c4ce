/*
 * Describes one lottery setting as a protobuf-net contract: a type, a level range, goods and
 * consume ids with single and multi counts, two award pack ids and two first-draw values, carried
 * on wire fields 1 to 11. The class only stores values and performs no lookup or draw of its own.
 * Every member is an unsigned varint whose zero default is left off the wire. As a result, a
 * record read back from bytes cannot tell a stored zero from an absent field.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LotteryConfig")]
  public class LotteryConfig : global::ProtoBuf.IExtensible
  {
    public LotteryConfig() {}
    
    private uint _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// level_min and level_max are stored independently and nothing here compares them, so a pair
    /// such as min 10 and max 5 is kept exactly as given.
    /// </summary>
    private uint _level_min;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_min
    {
      get { return _level_min; }
      set { _level_min = value; }
    }
    private uint _level_max;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_max
    {
      get { return _level_max; }
      set { _level_max = value; }
    }
    private uint _goods_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint goods_id
    {
      get { return _goods_id; }
      set { _goods_id = value; }
    }
    /// <summary>
    /// consume_num_single and consume_num_multi are separate stored values; neither is derived from
    /// the other here, so each must be set directly, for example 10 for the multi count rather than
    /// 1 scaled by some factor.
    /// </summary>
    private uint _consume_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consume_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint consume_id
    {
      get { return _consume_id; }
      set { _consume_id = value; }
    }
    private uint _consume_num_single;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"consume_num_single", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint consume_num_single
    {
      get { return _consume_num_single; }
      set { _consume_num_single = value; }
    }
    private uint _consume_num_multi;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"consume_num_multi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint consume_num_multi
    {
      get { return _consume_num_multi; }
      set { _consume_num_multi = value; }
    }
    /// <summary>
    /// Award pack ids are plain uints; an id of 0 equals the default, is not serialized and reads
    /// back as 0, so it cannot be told apart from an unset pack.
    /// </summary>
    private uint _normal_award_pack;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"normal_award_pack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint normal_award_pack
    {
      get { return _normal_award_pack; }
      set { _normal_award_pack = value; }
    }
    private uint _special_award_pack;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"special_award_pack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint special_award_pack
    {
      get { return _special_award_pack; }
      set { _special_award_pack = value; }
    }
    /// <summary>
    /// The tag numbers, not member order or names, fix the wire layout, so renumbering first_multi
    /// from 10 or first_lott from 11 would make existing bytes decode into the wrong members.
    /// </summary>
    private uint _first_multi;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"first_multi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint first_multi
    {
      get { return _first_multi; }
      set { _first_multi = value; }
    }
    private uint _first_lott;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"first_lott", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint first_lott
    {
      get { return _first_lott; }
      set { _first_lott = value; }
    }
    /// <summary>
    /// Fields from data that this contract does not know are parked here and emitted again on the
    /// next serialization, so a record passed through unchanged keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
