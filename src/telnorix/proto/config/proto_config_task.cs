/*
 * Declares TaskConfig and AchievementLevelConfig as protobuf-net messages. TaskConfig combines
 * scalar varints and strings with three repeated members: precondition and condition, both lists
 * of nested messages, and link, a list of unsigned integers. AchievementLevelConfig pairs level,
 * exp and awardpack_id as three varints. Zero and empty-string scalars are skipped on write and
 * read back as their initial values, and unknown fields are kept per instance for rewriting.
 */
namespace telnorix.proto.config
{
  /// <summary>
  /// Only precondition, condition and link lack setters; they are readonly lists owned by the
  /// object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskConfig")]
  public class TaskConfig : global::ProtoBuf.IExtensible
  {
    public TaskConfig() {}
    
    private uint _id;
    private uint _type;
    private string _icon = string.Empty;
    private string _title = string.Empty;
    private string _desc = string.Empty;
    private string _award_tips = string.Empty;
    /// <summary>
    /// precondition and condition share an element type but are separate lists at field numbers 7
    /// and 8, so an entry written to one is never read back into the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TaskConditionInfo> _precondition = new global::System.Collections.Generic.List<TaskConditionInfo>();
    private readonly global::System.Collections.Generic.List<TaskConditionInfo> _condition = new global::System.Collections.Generic.List<TaskConditionInfo>();
    private uint _award_id;
    /// <summary>
    /// link starts empty and is never null; a message with no link entries leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _link = new global::System.Collections.Generic.List<uint>();
    private uint _show_process;
    private uint _activity;
    private uint _open_appraisal;
    private uint _task_exp;
    private uint _match_result;
    private uint _sub_type;
    private string _task_tip = string.Empty;
    private uint _task_count;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// id at field 1 is an unsigned varint and reads as 0 when absent, which looks the same as an
    /// explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"award_tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string award_tips
    {
      get { return _award_tips; }
      set { _award_tips = value; }
    }

    /// <summary>
    /// Each element is written as a separate field-7 record, so the order of entries in the list is
    /// preserved through a round trip.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"precondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TaskConditionInfo> precondition
    {
      get { return _precondition; }
    }

    [global::ProtoBuf.ProtoMember(8, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TaskConditionInfo> condition
    {
      get { return _condition; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint award_id
    {
      get { return _award_id; }
      set { _award_id = value; }
    }

    /// <summary>
    /// link is not marked packed, so every uint goes out with its own field-10 header followed by
    /// its varint; for example, entries 1, 2 and 300 take 2 + 2 + 3 = 7 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"link", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<uint> link
    {
      get { return _link; }
    }

    /// <summary>
    /// show_process, activity and open_appraisal are unsigned numbers stored as given; this class
    /// assigns no meaning to particular values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"show_process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint show_process
    {
      get { return _show_process; }
      set { _show_process = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint activity
    {
      get { return _activity; }
      set { _activity = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"open_appraisal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint open_appraisal
    {
      get { return _open_appraisal; }
      set { _open_appraisal = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"task_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint task_exp
    {
      get { return _task_exp; }
      set { _task_exp = value; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"match_result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint match_result
    {
      get { return _match_result; }
      set { _match_result = value; }
    }

    /// <summary>
    /// sub_type is at field 16; field numbers 1 to 15 fit in a one-byte tag, while numbers from 16
    /// on need two bytes, so fields 16 to 18 each cost one extra byte when written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"sub_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sub_type
    {
      get { return _sub_type; }
      set { _sub_type = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"task_tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string task_tip
    {
      get { return _task_tip; }
      set { _task_tip = value; }
    }

    /// <summary>
    /// task_count is a uint ranging from 0 to 4294967295; a value of 127 or less takes one varint
    /// byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"task_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint task_count
    {
      get { return _task_count; }
      set { _task_count = value; }
    }
    /// <summary>
    /// Gives protobuf-net the per-instance store for field numbers TaskConfig does not declare, so
    /// those fields are written back out when the object is serialized.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// AchievementLevelConfig has only scalar fields, and each is omitted on write while 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AchievementLevelConfig")]
  public class AchievementLevelConfig : global::ProtoBuf.IExtensible
  {
    public AchievementLevelConfig() {}
    
    private uint _level;
    private uint _exp;
    private uint _awardpack_id;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Nothing in this class ties level to exp or awardpack_id, or keeps level values unique across
    /// records.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"awardpack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint awardpack_id
    {
      get { return _awardpack_id; }
      set { _awardpack_id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
