/*
 * Defines a protobuf-net message with one optional unsigned counter, written as a varint, and a
 * repeated list of KeyValueData entries. The list belongs to the instance and is filled in place
 * when data is read. Fields this contract does not declare are kept in the extension object.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstWinInfo")]
  public class FirstWinInfo : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<KeyValueData> _awards = new global::System.Collections.Generic.List<KeyValueData>();
    /// <summary>
    /// Zero is the declared default, so a zero last_time is left off the wire.
    /// </summary>
    private uint _last_time;
    private global::ProtoBuf.IExtension extensionObject;

    public FirstWinInfo() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"last_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_time
    {
      get { return _last_time; }
      set { _last_time = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<KeyValueData> awards
    {
      get { return _awards; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
