/*
 * Defines a protobuf-net message describing one activity entry: eighteen optional scalar fields
 * (unsigned integers and four strings) at field numbers 1–7, 9–16 and 19–21, plus two repeated
 * lists at 17 and 18. The lists are privilege_type, holding unsigned integers, and
 * privilege_value, holding OperatingActivityValue messages. Every scalar starts at zero or the
 * empty string, and those defaults are skipped on write. The class has no logic, so any meaning of
 * the numbers comes from the code that reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name = @"OperatingActivityConfig")]
  public class OperatingActivityConfig : global::ProtoBuf.IExtensible
  {
    private uint _type = default(uint);
    private uint _id = default(uint);
    private uint _sort_queue = default(uint);
    /// <summary>
    /// The empty-string initializers match DefaultValue(""), so an unset name, intro, show_time or
    /// goto_target is not written. A reader then gets an empty string, not null, for an absent one.
    /// </summary>
    private string _name = string.Empty;
    private uint _mark = default(uint);
    private uint _activate_id = default(uint);
    private uint _activate_num = default(uint);
    private uint _start_show = default(uint);
    private uint _end_show = default(uint);
    /// <summary>
    /// start_show, end_show, start_time and end_time are plain uint varints. Nothing in this class
    /// checks that an end value follows its start value.
    /// </summary>
    private uint _start_time = default(uint);
    private uint _end_time = default(uint);
    private string _intro = string.Empty;
    private uint _script = default(uint);
    private string _show_time = string.Empty;
    private string _goto_target = string.Empty;
    /// <summary>
    /// privilege_type and privilege_value are separate lists. Nothing in this class keeps their
    /// lengths equal or pairs their entries by index.
    /// </summary>
    private readonly List<uint> _privilege_type = new List<uint>();
    private readonly List<OperatingActivityValue> _privilege_value = new List<OperatingActivityValue>();
    private uint _level_min = default(uint);
    private uint _level_max = default(uint);
    private uint _tabs = default(uint);
    /// <summary>
    /// TwosComplement on a uint field is the plain varint encoding. Values up to 127 take one byte,
    /// and 300, for example, takes two.
    /// </summary>
    [DefaultValue(default(uint))]
    [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(3, IsRequired = false, Name = @"sort_queue", DataFormat = DataFormat.TwosComplement)]
    public uint sort_queue
    {
      get { return _sort_queue; }
      set { _sort_queue = value; }
    }
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    [DefaultValue(default(uint))]
    [ProtoMember(5, IsRequired = false, Name = @"mark", DataFormat = DataFormat.TwosComplement)]
    public uint mark
    {
      get { return _mark; }
      set { _mark = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(6, IsRequired = false, Name = @"activate_id", DataFormat = DataFormat.TwosComplement)]
    public uint activate_id
    {
      get { return _activate_id; }
      set { _activate_id = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(7, IsRequired = false, Name = @"activate_num", DataFormat = DataFormat.TwosComplement)]
    public uint activate_num
    {
      get { return _activate_num; }
      set { _activate_num = value; }
    }

    /// <summary>
    /// Field number 8 is not declared. A field 8 arriving on the wire is therefore kept in the
    /// extension object rather than mapped to a property.
    /// </summary>
    [DefaultValue(default(uint))]
    [ProtoMember(9, IsRequired = false, Name = @"start_show", DataFormat = DataFormat.TwosComplement)]
    public uint start_show
    {
      get { return _start_show; }
      set { _start_show = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(10, IsRequired = false, Name = @"end_show", DataFormat = DataFormat.TwosComplement)]
    public uint end_show
    {
      get { return _end_show; }
      set { _end_show = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(11, IsRequired = false, Name = @"start_time", DataFormat = DataFormat.TwosComplement)]
    public uint start_time
    {
      get { return _start_time; }
      set { _start_time = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(12, IsRequired = false, Name = @"end_time", DataFormat = DataFormat.TwosComplement)]
    public uint end_time
    {
      get { return _end_time; }
      set { _end_time = value; }
    }
    [DefaultValue("")]
    [ProtoMember(13, IsRequired = false, Name = @"intro", DataFormat = DataFormat.Default)]
    public string intro
    {
      get { return _intro; }
      set { _intro = value; }
    }

    /// <summary>
    /// Shares its name and uint type with field 1 of OperatingActivityScriptConfig. Nothing in this
    /// class links the two values.
    /// </summary>
    [DefaultValue(default(uint))]
    [ProtoMember(14, IsRequired = false, Name = @"script", DataFormat = DataFormat.TwosComplement)]
    public uint script
    {
      get { return _script; }
      set { _script = value; }
    }

    [DefaultValue("")]
    [ProtoMember(15, IsRequired = false, Name = @"show_time", DataFormat = DataFormat.Default)]
    public string show_time
    {
      get { return _show_time; }
      set { _show_time = value; }
    }
    [DefaultValue("")]
    [ProtoMember(16, IsRequired = false, Name = @"goto_target", DataFormat = DataFormat.Default)]
    public string goto_target
    {
      get { return _goto_target; }
      set { _goto_target = value; }
    }

    /// <summary>
    /// There is no IsPacked option, so each element is written as its own field-17 varint. Three
    /// entries produce three separate field-17 records, and an empty list writes nothing.
    /// </summary>
    [ProtoMember(17, Name = @"privilege_type", DataFormat = DataFormat.TwosComplement)]
    public List<uint> privilege_type
    {
      get { return _privilege_type; }
    }

    /// <summary>
    /// Each OperatingActivityValue is a nested message with its own uint list, so this field forms
    /// a list of lists.
    /// </summary>
    [ProtoMember(18, Name = @"privilege_value", DataFormat = DataFormat.Default)]
    public List<OperatingActivityValue> privilege_value
    {
      get { return _privilege_value; }
    }

    /// <summary>
    /// level_min and level_max are independent optional uints. Zero is the default and is not
    /// written, and no check keeps min at or below max.
    /// </summary>
    [DefaultValue(default(uint))]
    [ProtoMember(19, IsRequired = false, Name = @"level_min", DataFormat = DataFormat.TwosComplement)]
    public uint level_min
    {
      get { return _level_min; }
      set { _level_min = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(20, IsRequired = false, Name = @"level_max", DataFormat = DataFormat.TwosComplement)]
    public uint level_max
    {
      get { return _level_max; }
      set { _level_max = value; }
    }
    [DefaultValue(default(uint))]
    [ProtoMember(21, IsRequired = false, Name = @"tabs", DataFormat = DataFormat.TwosComplement)]
    public uint tabs
    {
      get { return _tabs; }
      set { _tabs = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
