/*
 * Defines two protobuf-net messages. QuestionQuery holds optional activity_id and pos unsigned
 * integers, and QuestionQueryPack wraps a repeated list of QuestionQuery entries at field 1.
 * QuestionQuery has the same field numbers and types as GetOperActQuestionAward, so the bytes of
 * one parse as the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"QuestionQueryPack")]
  public class QuestionQueryPack : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and never null. Each QuestionQuery is written as a separate field-1 embedded
    /// message, so an empty pack with no extension data serializes to zero bytes.
    /// </summary>
    private readonly List<QuestionQuery> _question = new List<QuestionQuery>();
    [ProtoMember(1, Name = @"question", DataFormat = DataFormat.Default)]
    public List<QuestionQuery> question
    {
      get { return _question; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoContract(Name = @"QuestionQuery")]
  public class QuestionQuery : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The zero initializers match DefaultValue, so a QuestionQuery with both values 0 encodes to
    /// an empty embedded message. That message still counts as one list entry.
    /// </summary>
    private uint _activity_id = default(uint);
    private uint _pos = default(uint);
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
    public uint activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
    public uint pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
