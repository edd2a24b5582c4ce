/*
 * Holds two unsigned numbers, consume_type and consume, as a protobuf-net message at fields 1 and
 * 2. Both are varint encoded and skipped on write while zero, so either one reads back as 0 when
 * the input lacked it.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyGameTimesConfig")]
  public class BuyGameTimesConfig : global::ProtoBuf.IExtensible
  {
    public BuyGameTimesConfig() {}
    
    private uint _consume_type;
    private uint _consume;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint consume_type
    {
      get { return _consume_type; }
      set { _consume_type = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint consume
    {
      get { return _consume; }
      set { _consume = value; }
    }
    /// <summary>
    /// Lets protobuf-net keep fields with unknown numbers found during a read, creating the store
    /// only on request, and write them back out on the next serialize.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
