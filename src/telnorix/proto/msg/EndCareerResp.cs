/*
 * Defines a protobuf-net contract with one optional uint at tag 1 and two repeated sub-message
 * lists at tags 2 and 3. The serializer reads and writes it through these attributes, and any tags
 * it does not declare are kept in the extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace telnorix.proto.msg {
  [global::System.Serializable, ProtoContract(Name=@"EndCareerResp")]
  public class EndCareerResp : IExtensible {
    public EndCareerResp() {}
        
    /// <summary>
    /// This field has no initialiser, so it starts at 0, which equals its declared default. The
    /// writer therefore skips it, and an absent tag reads back as 0.
    /// </summary>
    private uint _star_value;
    [ProtoMember(1, IsRequired = false, Name=@"star_value", DataFormat = DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
    public uint star_value {
      get { return _star_value; }
      set { _star_value = value; }
    }

    private readonly List<ChapterProto> _chapters = new List<ChapterProto>();
    [ProtoMember(2, Name=@"chapters", DataFormat = DataFormat.Default)]
    public List<ChapterProto> chapters {
      get { return _chapters; }
    }

    private readonly List<MatchRoleInfo> _info = new List<MatchRoleInfo>();
    [ProtoMember(3, Name=@"info", DataFormat = DataFormat.Default)]
    public List<MatchRoleInfo> info {
      get { return _info; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
