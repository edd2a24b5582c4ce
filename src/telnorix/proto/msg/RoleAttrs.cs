/*
 * Defines two protobuf-net messages. Attr pairs a required string name with a required unsigned
 * value. RoleAttrs holds a required index and a repeated list of Attr entries, each nested as a
 * length-delimited sub-message under field 2. Required members are written even when they are
 * zero, and both types keep undeclared fields in their extension object.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Attr")]
  public class Attr : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no initialiser, so name is null until it is set, unlike acc_id in MatchRoleData, which
    /// starts as the empty string.
    /// </summary>
    private string _name;
    private uint _value;
    private global::ProtoBuf.IExtension extensionObject;

    public Attr() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint value
    {
      get { return _value; }
      set { _value = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleAttrs")]
  public class RoleAttrs : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly list that is never null; duplicate names are accepted and kept in the order they
    /// were added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Attr> _attrs = new global::System.Collections.Generic.List<Attr>();
    private uint _index;
    private global::ProtoBuf.IExtension extensionObject;

    public RoleAttrs() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint index
    {
      get { return _index; }
      set { _index = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Attr> attrs
    {
      get { return _attrs; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
