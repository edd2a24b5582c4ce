/*
 * Defines a protobuf-net message for one activity's status: a required activity_id, a repeated
 * list of nested ConditionInfo entries and an optional state. ConditionInfo is a nested contract
 * with ten fields that mix counters, strings and a repeated uint list. Each element of progress is
 * serialized as one embedded ConditionInfo message. Both classes keep their own extension object
 * for undeclared fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"OperatingActivityInfo")]
  public class OperatingActivityInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// There is no initializer and IsRequired is true, so activity_id is written even when it is 0
    /// and field 1 always appears in the output.
    /// </summary>
    private uint _activity_id;
    /// <summary>
    /// The list is readonly, so progress is never null. Deserializing appends ConditionInfo items
    /// in wire order, and deserializing into an object that already holds items adds to them.
    /// </summary>
    private readonly List<OperatingActivityInfo.ConditionInfo> _progress = new List<OperatingActivityInfo.ConditionInfo>();
    /// <summary>
    /// The outer state (field 3) is separate from each ConditionInfo.state (field 4 of the nested
    /// message). Both default to 0 and are skipped when they are 0.
    /// </summary>
    private uint _state = default(uint);
    [ProtoMember(1, IsRequired = true, Name = @"activity_id", DataFormat = DataFormat.TwosComplement)]
    public uint activity_id
    {
      get { return _activity_id; }
      set { _activity_id = value; }
    }
    [ProtoMember(2, Name = @"progress", DataFormat = DataFormat.Default)]
    public List<OperatingActivityInfo.ConditionInfo> progress
    {
      get { return _progress; }
    }

    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
    public uint state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Because it is declared inside OperatingActivityInfo, code refers to it as
    /// OperatingActivityInfo.ConditionInfo, while its contract name is just ConditionInfo.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ConditionInfo")]
    public class ConditionInfo : global::ProtoBuf.IExtensible
    {
      private uint _condition_id = default(uint);
      /// <summary>
      /// condition_need is a string while condition_cur is a uint. This code neither parses nor
      /// compares them, so any link between the two is left to callers.
      /// </summary>
      private string _condition_need = string.Empty;
      private uint _condition_cur = default(uint);
      private uint _state = default(uint);
      private uint _times = default(uint);
      private uint _awards_times = default(uint);
      /// <summary>
      /// A repeated uint at field 7 that is not packed, so each value is its own field-7 varint. An
      /// empty list writes nothing and reads back as empty, not null.
      /// </summary>
      private readonly List<uint> _condition_cur_mult = new List<uint>();
      /// <summary>
      /// is_supplement is typed as a string, not a bool or a number. The empty string is its
      /// default and is not written.
      /// </summary>
      private string _is_supplement = string.Empty;
      /// <summary>
      /// start_supplement and end_supplement are optional uints, each dropped from the output when
      /// 0, so a reader sees 0 for a missing value.
      /// </summary>
      private uint _start_supplement = default(uint);
      private uint _end_supplement = default(uint);
      [DefaultValue(default(uint))]
      [ProtoMember(1, IsRequired = false, Name = @"condition_id", DataFormat = DataFormat.TwosComplement)]
      public uint condition_id
      {
        get { return _condition_id; }
        set { _condition_id = value; }
      }
      [DefaultValue("")]
      [ProtoMember(2, IsRequired = false, Name = @"condition_need", DataFormat = DataFormat.Default)]
      public string condition_need
      {
        get { return _condition_need; }
        set { _condition_need = value; }
      }
      [DefaultValue(default(uint))]
      [ProtoMember(3, IsRequired = false, Name = @"condition_cur", DataFormat = DataFormat.TwosComplement)]
      public uint condition_cur
      {
        get { return _condition_cur; }
        set { _condition_cur = value; }
      }
      [DefaultValue(default(uint))]
      [ProtoMember(4, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
      public uint state
      {
        get { return _state; }
        set { _state = value; }
      }
      [DefaultValue(default(uint))]
      [ProtoMember(5, IsRequired = false, Name = @"times", DataFormat = DataFormat.TwosComplement)]
      public uint times
      {
        get { return _times; }
        set { _times = value; }
      }
      [DefaultValue(default(uint))]
      [ProtoMember(6, IsRequired = false, Name = @"awards_times", DataFormat = DataFormat.TwosComplement)]
      public uint awards_times
      {
        get { return _awards_times; }
        set { _awards_times = value; }
      }

      [ProtoMember(7, Name = @"condition_cur_mult", DataFormat = DataFormat.TwosComplement)]
      public List<uint> condition_cur_mult
      {
        get { return _condition_cur_mult; }
      }

      [DefaultValue("")]
      [ProtoMember(8, IsRequired = false, Name = @"is_supplement", DataFormat = DataFormat.Default)]
      public string is_supplement
      {
        get { return _is_supplement; }
        set { _is_supplement = value; }
      }
      [DefaultValue(default(uint))]
      [ProtoMember(9, IsRequired = false, Name = @"start_supplement", DataFormat = DataFormat.TwosComplement)]
      public uint start_supplement
      {
        get { return _start_supplement; }
        set { _start_supplement = value; }
      }
      [DefaultValue(default(uint))]
      [ProtoMember(10, IsRequired = false, Name = @"end_supplement", DataFormat = DataFormat.TwosComplement)]
      public uint end_supplement
      {
        get { return _end_supplement; }
        set { _end_supplement = value; }
      }
      /// <summary>
      /// Separate from the outer class's extensionObject, so unknown fields inside a ConditionInfo
      /// element are kept on that element.
      /// </summary>
      private IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

  }
}
