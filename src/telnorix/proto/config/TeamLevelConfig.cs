/*
 * Describes one team level as a protobuf-net contract: a switch string, the level and exp, hp
 * values, an unlock function id with its icon, description and link, a role quality limit and an
 * award id. Members are plain get/set pairs on tags 1 to 11, with strings defaulting to "" and
 * numbers to 0, and those defaults are skipped on write. The class computes nothing, so any
 * relation between fields such as exp and level is only what the source data holds.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamLevelConfig")]
  public class TeamLevelConfig : global::ProtoBuf.IExtensible
  {
    public TeamLevelConfig() {}
    
    /// <summary>
    /// Unlike the role and attribute records, switch uses tag 1 here, so bytes from one message
    /// type cannot be read as another even though the member names match.
    /// </summary>
    private string _switch = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"switch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string @switch
    {
      get { return _switch; }
      set { _switch = value; }
    }
    private uint _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _exp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// max_hp and add_hp are separate stored values and are never summed here; a level with max_hp
    /// 1000 and add_hp 50 keeps exactly those two numbers.
    /// </summary>
    private uint _max_hp;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint max_hp
    {
      get { return _max_hp; }
      set { _max_hp = value; }
    }
    private uint _add_hp;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"add_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint add_hp
    {
      get { return _add_hp; }
      set { _add_hp = value; }
    }
    private uint _unlock_func;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unlock_func", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint unlock_func
    {
      get { return _unlock_func; }
      set { _unlock_func = value; }
    }
    /// <summary>
    /// role_qua_limit is an unchecked uint, so any value is accepted and 0 is omitted on the wire
    /// as the default.
    /// </summary>
    private uint _role_qua_limit;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"role_qua_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint role_qua_limit
    {
      get { return _role_qua_limit; }
      set { _role_qua_limit = value; }
    }
    /// <summary>
    /// The unlock icon, description and link are opaque strings; they are not parsed here, and an
    /// empty value produces no bytes.
    /// </summary>
    private string _unlock_icon = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"unlock_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string unlock_icon
    {
      get { return _unlock_icon; }
      set { _unlock_icon = value; }
    }
    private string _unlock_describe = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"unlock_describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string unlock_describe
    {
      get { return _unlock_describe; }
      set { _unlock_describe = value; }
    }
    private string _link = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string link
    {
      get { return _link; }
      set { _link = value; }
    }
    /// <summary>
    /// award_id is a plain varint; 0 is not written and reads back as 0, so an id of 0 cannot be
    /// told apart from no award set.
    /// </summary>
    private uint _award_id;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint award_id
    {
      get { return _award_id; }
      set { _award_id = value; }
    }
    /// <summary>
    /// Fields outside tags 1 to 11 are retained here on read and emitted again on write, so they
    /// survive a pass through this type.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
