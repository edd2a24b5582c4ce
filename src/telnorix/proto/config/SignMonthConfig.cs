/*
 * Pairs a sign count with a list of award entries as a protobuf-net contract; only tags 1 and 3
 * are mapped, so tag 2 data is kept as an unknown field.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignMonthConfig")]
  public class SignMonthConfig : global::ProtoBuf.IExtensible
  {
    public SignMonthConfig() {}
    
    private uint _sign_times;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sign_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sign_times
    {
      get { return _sign_times; }
      set { _sign_times = value; }
    }
    /// <summary>
    /// Each award is written as a length-prefixed nested message under tag 3, one per element in
    /// list order; the read-only list is appended to on deserialization, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<telnorix.proto.config.DataConstruction> _awards = new global::System.Collections.Generic.List<telnorix.proto.config.DataConstruction>();
    [global::ProtoBuf.ProtoMember(3, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<telnorix.proto.config.DataConstruction> awards
    {
      get { return _awards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
