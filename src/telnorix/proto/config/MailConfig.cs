/*
 * Carries one mail definition as a protobuf-net message of thirteen fields. Numbers go out as
 * varints and text as length-prefixed UTF-8, and any field holding 0 or an empty string is skipped
 * on write. A read fills only the fields present, so the rest keep the 0 and string.Empty values
 * set by the field declarations. Field numbers the class does not declare are kept in
 * extensionObject and written back, so data from a wider schema survives a read and rewrite.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MailConfig")]
  public class MailConfig : global::ProtoBuf.IExtensible
  {
    public MailConfig() {}
    
    private ulong _id;
    private uint _type;
    /// <summary>
    /// The string fields start as string.Empty, so a getter returns an empty string rather than
    /// null when the field was absent from the input; the setters themselves do not guard against
    /// null.
    /// </summary>
    private string _sender = string.Empty;
    private string _send_time = string.Empty;
    private string _receiver = string.Empty;
    private uint _timeliness;
    private string _title = string.Empty;
    private string _content = string.Empty;
    private uint _attachment;
    private uint _get_delete;
    private uint _level_min;
    private uint _level_max;
    private uint _quick_get;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// id is a ulong varint: values up to 127 take one byte, 128 takes two, and values of 2^63 or
    /// more take the full ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong id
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

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sender
    {
      get { return _sender; }
      set { _sender = value; }
    }

    /// <summary>
    /// send_time is kept as plain text; this class neither parses nor validates its format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"send_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string send_time
    {
      get { return _send_time; }
      set { _send_time = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"receiver", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string receiver
    {
      get { return _receiver; }
      set { _receiver = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timeliness", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint timeliness
    {
      get { return _timeliness; }
      set { _timeliness = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attachment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint attachment
    {
      get { return _attachment; }
      set { _attachment = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"get_delete", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint get_delete
    {
      get { return _get_delete; }
      set { _get_delete = value; }
    }

    /// <summary>
    /// level_min and level_max are independent fields: nothing here keeps level_min at or below
    /// level_max, and an unset bound reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"level_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_min
    {
      get { return _level_min; }
      set { _level_min = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"level_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint level_max
    {
      get { return _level_max; }
      set { _level_max = value; }
    }

    /// <summary>
    /// DefaultValue(default(uint)) marks 0 as the default, so a quick_get of 0 writes no bytes and
    /// cannot be told apart from an absent field on read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"quick_get", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint quick_get
    {
      get { return _quick_get; }
      set { _quick_get = value; }
    }
    /// <summary>
    /// Returns the buffer of unrecognized fields; with createIfMissing false it yields null until
    /// something has been stored.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
