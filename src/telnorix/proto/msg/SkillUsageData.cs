/*
 * Defines a protobuf-net message of four unsigned varint fields, used as the element type of
 * MatchRoleData's skill_data list. skill_id, usage and success are required, so they are always
 * written, even as 0. score_shot is optional and left off the wire when it is 0. Undeclared fields
 * are kept through the extension object.
 */
namespace telnorix.proto.msg
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillUsageData")]
  public class SkillUsageData : global::ProtoBuf.IExtensible
  {
    private uint _skill_id;
    private uint _usage;
    private uint _success;
    private uint _score_shot;
    private global::ProtoBuf.IExtension extensionObject;

    public SkillUsageData() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skill_id
    {
      get { return _skill_id; }
      set { _skill_id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"usage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint usage
    {
      get { return _usage; }
      set { _usage = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint success
    {
      get { return _success; }
      set { _success = value; }
    }

    /// <summary>
    /// This is the only optional member, so an encoded element is at least six bytes: three
    /// one-byte keys, each followed by a value of at least one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score_shot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint score_shot
    {
      get { return _score_shot; }
      set { _score_shot = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
