/*
 * Holds one attribute-naming record as a protobuf-net contract, with each property mapped to a
 * numbered wire field so the record can be read from and written to protocol buffer bytes. Every
 * property is a plain get/set over a private field, and nothing here checks the values or links
 * them to each other. Strings start empty and numbers start at zero, and those same values are
 * declared as defaults, so protobuf-net leaves them off the wire. Fields the contract does not
 * recognise are kept in the extension object and written out again.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrNameConfig")]
  public class AttrNameConfig : global::ProtoBuf.IExtensible
  {
    public AttrNameConfig() {}
    
    /// <summary>
    /// No member here claims wire tag 1, so numbering starts at 2; a tag-1 field in incoming bytes
    /// is kept as an unknown field instead of being dropped.
    /// </summary>
    private string _switch = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"switch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string @switch
    {
      get { return _switch; }
      set { _switch = value; }
    }
    private uint _id;
    /// <summary>
    /// TwosComplement sends the uint as a base-128 varint: an id of 300 becomes the key byte 0x18
    /// followed by 0xAC 0x02, while an id of 0 matches the default and is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _symbol = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string symbol
    {
      get { return _symbol; }
      set { _symbol = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Because zero is both the field default and the value skipped on write, a display or
    /// is_factor of 0 reads back exactly like a record that never set the field.
    /// </summary>
    private uint _display;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"display", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint display
    {
      get { return _display; }
      set { _display = value; }
    }
    private string _recommend = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string recommend
    {
      get { return _recommend; }
      set { _recommend = value; }
    }
    private uint _is_factor;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_factor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_factor
    {
      get { return _is_factor; }
      set { _is_factor = value; }
    }
    private uint _fc_weight;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fc_weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint fc_weight
    {
      get { return _fc_weight; }
      set { _fc_weight = value; }
    }
    /// <summary>
    /// Holds unrecognised fields; GetExtensionObject creates this object only when createIfMissing
    /// is true, so a record read without unknown fields keeps it null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
