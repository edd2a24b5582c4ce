/*
 * Describes one entry mapping a rank range to an award as a protobuf-net message, with rank_min,
 * rank_max and award_id at fields 1 to 3. Each is a varint that is left off the wire while zero.
 * Nothing here checks that rank_min is at most rank_max, or that ranges in separate entries do not
 * overlap.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HonorRankAwardConfig")]
  public class HonorRankAwardConfig : global::ProtoBuf.IExtensible
  {
    public HonorRankAwardConfig() {}
    
    private uint _rank_min;
    private uint _rank_max;
    private uint _award_id;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The field numbers are the wire identity of each value; renumbering would make existing
    /// encoded data decode into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank_min
    {
      get { return _rank_min; }
      set { _rank_min = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rank_max
    {
      get { return _rank_max; }
      set { _rank_max = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint award_id
    {
      get { return _award_id; }
      set { _award_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
