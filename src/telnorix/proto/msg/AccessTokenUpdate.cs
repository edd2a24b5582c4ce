/*
 * Wraps a single access_token string as a protobuf-net message. An empty token matches the
 * declared default, so it is not written, and an absent field leaves the initial empty string in
 * place.
 */
namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AccessTokenUpdate")]
  public class AccessTokenUpdate : global::ProtoBuf.IExtensible
  {
    public AccessTokenUpdate() {}
    
    private string _access_token = string.Empty;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"access_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string access_token
    {
      get { return _access_token; }
      set { _access_token = value; }
    }
  
    /// <summary>
    /// Holds fields that this contract does not map, so they survive being read and written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
