/*
 * Declares TrainingConfig and TrainingLevelConfig as protobuf-net messages made only of scalar
 * fields. TrainingConfig holds an id and four text fields. TrainingLevelConfig holds five varint
 * numbers, three text fields and two more varints, numbered 1 to 10 in declaration order. Each
 * instance keeps unknown fields in its own extension store, and any 0 or empty-string field is
 * left off the wire and comes back as its initial value.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrainingConfig")]
  public class TrainingConfig : global::ProtoBuf.IExtensible
  {
    public TrainingConfig() {}
    
    private uint _id;
    /// <summary>
    /// The string fields start as string.Empty, so reading a message that lacks them still leaves
    /// non-null strings.
    /// </summary>
    private string _name = string.Empty;
    private string _icon = string.Empty;
    private string _intro = string.Empty;
    private string _lv_limit = string.Empty;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string intro
    {
      get { return _intro; }
      set { _intro = value; }
    }

    /// <summary>
    /// lv_limit is a string here, while TrainingLevelConfig has a separate uint level_limit; no
    /// conversion between the two happens in this code.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"lv_limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lv_limit
    {
      get { return _lv_limit; }
      set { _lv_limit = value; }
    }
    /// <summary>
    /// Explicit IExtensible member: callers reach it only by casting to IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// TrainingLevelConfig numbers its own fields from 1, separately from TrainingConfig.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrainingLevelConfig")]
  public class TrainingLevelConfig : global::ProtoBuf.IExtensible
  {
    public TrainingLevelConfig() {}
    
    private uint _id;
    private uint _level;
    private uint _exp;
    private uint _duration;
    /// <summary>
    /// level_limit and level are independent; no check here relates level to level_limit.
    /// </summary>
    private uint _level_limit;
    private string _addn_attr = string.Empty;
    private string _normal_consume = string.Empty;
    private string _elite_consume = string.Empty;
    private uint _normal_exp;
    private uint _elite_exp;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    /// <summary>
    /// duration is a bare uint with no unit given in this code; a value of 128 already needs two
    /// varint bytes, encoding as 0x80 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint duration
    {
      get { return _duration; }
      set { _duration = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_limit
    {
      get { return _level_limit; }
      set { _level_limit = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"addn_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string addn_attr
    {
      get { return _addn_attr; }
      set { _addn_attr = value; }
    }

    /// <summary>
    /// normal_consume and elite_consume are free text, length-prefixed on the wire; this class does
    /// not parse their contents.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"normal_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string normal_consume
    {
      get { return _normal_consume; }
      set { _normal_consume = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"elite_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string elite_consume
    {
      get { return _elite_consume; }
      set { _elite_consume = value; }
    }

    /// <summary>
    /// normal_exp and elite_exp are separate varints at fields 9 and 10, each skipped while 0, so a
    /// record can carry one without the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"normal_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint normal_exp
    {
      get { return _normal_exp; }
      set { _normal_exp = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"elite_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint elite_exp
    {
      get { return _elite_exp; }
      set { _elite_exp = value; }
    }
    /// <summary>
    /// Returns the per-instance extension buffer, creating it only when createIfMissing is true;
    /// protobuf-net calls this when it reads unknown fields and when it writes them back.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
