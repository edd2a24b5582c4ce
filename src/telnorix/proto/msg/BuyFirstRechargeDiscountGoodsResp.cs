/*
 * Defines a protobuf-net message that pairs a numeric result with a repeated list of KeyValueData
 * awards. Each award is written as its own length-delimited entry under field 2.
 */
namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyFirstRechargeDiscountGoodsResp")]
  public class BuyFirstRechargeDiscountGoodsResp : global::ProtoBuf.IExtensible
  {
    public BuyFirstRechargeDiscountGoodsResp() {}
    
    /// <summary>
    /// Written as a plain unsigned varint and skipped when it is 0, so a reader cannot tell an
    /// explicit 0 from a missing field.
    /// </summary>
    private uint _result;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// The list is read-only and deserialization appends into this instance. Merging into an
    /// existing object therefore adds awards instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KeyValueData> awards
    {
      get { return _awards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
