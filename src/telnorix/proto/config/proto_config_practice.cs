/*
 * Declares two protobuf-net messages: PracticeConfig, a record of nineteen fields mixing varint
 * numbers, text and a repeated list of nested award messages, and PracticePveConfig, a small
 * record of three varint numbers. Each property is a plain field accessor, and serialization reads
 * and writes through them by field number, omitting 0 and empty strings. Each instance keeps
 * unknown fields in its own extensionObject, so data from a wider schema survives a read and
 * rewrite.
 */
namespace telnorix.proto.config
{
  /// <summary>
  /// awards is the only member without a setter; every other field can be overwritten by plain
  /// assignment.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticeConfig")]
  public class PracticeConfig : global::ProtoBuf.IExtensible
  {
    public PracticeConfig() {}
    
    private uint _id;
    private uint _type;
    private string _title = string.Empty;
    private string _intro = string.Empty;
    private string _tips = string.Empty;
    private uint _num_practice;
    private uint _num_award;
    private uint _self;
    private uint _npc;
    private string _scene = string.Empty;
    private string _achieved_mic = string.Empty;
    private string _fail_mic = string.Empty;
    /// <summary>
    /// The awards list is created with the object and is readonly, so the property never returns
    /// null and every caller sees the same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DataConstruction> _awards = new global::System.Collections.Generic.List<DataConstruction>();
    private uint _diffcult;
    private string _is_activity = string.Empty;
    private uint _pre;
    private uint _group;
    private uint _flow;
    private string _box = string.Empty;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Field numbers 1 to 19 follow declaration order; a new field must take an unused number,
    /// since a reused one would make stored data decode into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string intro
    {
      get { return _intro; }
      set { _intro = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tips
    {
      get { return _tips; }
      set { _tips = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"num_practice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint num_practice
    {
      get { return _num_practice; }
      set { _num_practice = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint num_award
    {
      get { return _num_award; }
      set { _num_award = value; }
    }

    /// <summary>
    /// self and npc are separate unsigned varints, each reading as 0 when absent from the input.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"self", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint self
    {
      get { return _self; }
      set { _self = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint npc
    {
      get { return _npc; }
      set { _npc = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"scene", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string scene
    {
      get { return _scene; }
      set { _scene = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"achieved_mic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string achieved_mic
    {
      get { return _achieved_mic; }
      set { _achieved_mic = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"fail_mic", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fail_mic
    {
      get { return _fail_mic; }
      set { _fail_mic = value; }
    }

    /// <summary>
    /// awards has no IsRequired or DefaultValue because a repeated field has no default: an empty
    /// list writes nothing, and each element goes out as its own length-prefixed nested message
    /// under field 13.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DataConstruction> awards
    {
      get { return _awards; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"diffcult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint diffcult
    {
      get { return _diffcult; }
      set { _diffcult = value; }
    }

    /// <summary>
    /// is_activity is carried as a string, not a number, so it is length-prefixed on the wire and
    /// reads as an empty string when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"is_activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string is_activity
    {
      get { return _is_activity; }
      set { _is_activity = value; }
    }

    /// <summary>
    /// pre, group and flow are stored as given, and no relation between them or to id is enforced
    /// here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"pre", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint pre
    {
      get { return _pre; }
      set { _pre = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint group
    {
      get { return _group; }
      set { _group = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"flow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint flow
    {
      get { return _flow; }
      set { _flow = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"box", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string box
    {
      get { return _box; }
      set { _box = value; }
    }
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference and stays
    /// off the public surface of PracticeConfig.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// PracticePveConfig numbers its three varint fields from 1, independently of PracticeConfig,
  /// since each message has its own field-number space.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PracticePveConfig")]
  public class PracticePveConfig : global::ProtoBuf.IExtensible
  {
    public PracticePveConfig() {}
    
    private uint _id;
    private uint _game_mode;
    private uint _awardpack;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"game_mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint game_mode
    {
      get { return _game_mode; }
      set { _game_mode = value; }
    }

    /// <summary>
    /// An awardpack of 0 is not written, so on read a 0 stands for both an explicit zero and an
    /// absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awardpack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint awardpack
    {
      get { return _awardpack; }
      set { _awardpack = value; }
    }
    /// <summary>
    /// Same extension store as in PracticeConfig, but held per PracticePveConfig instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
