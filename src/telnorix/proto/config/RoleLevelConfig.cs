/*
 * Maps one role level to its required exp and a float factor as a protobuf-net contract on wire
 * fields 1 to 4. The class only stores values and computes nothing from them.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleLevelConfig")]
  public class RoleLevelConfig : global::ProtoBuf.IExtensible
  {
    public RoleLevelConfig() {}
    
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
    /// FixedSize writes the float as four IEEE 754 bytes, so 1.5 costs four bytes after the key
    /// regardless of its magnitude, while 0.0 matches the default and is left off the wire.
    /// </summary>
    private float _factor;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float factor
    {
      get { return _factor; }
      set { _factor = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
