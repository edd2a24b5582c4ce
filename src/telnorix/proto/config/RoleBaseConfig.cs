/*
 * Holds the base definition of one role as a protobuf-net contract with about thirty members:
 * numeric ids and flags, many free-form strings such as icons, skills, attributes and text, and
 * one repeated integer list. Each scalar is a plain get/set pair whose declared default (empty
 * string or zero) is left off the wire. The list is read-only and is filled by adding elements
 * rather than by assignment. No parsing, validation or cross-checking of the values happens in
 * this class, so any structure inside the string fields is up to whoever produces and consumes
 * them. Unknown wire fields are preserved through the extension object.
 */
namespace telnorix.proto.config
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleBaseConfig")]
  public class RoleBaseConfig : global::ProtoBuf.IExtensible
  {
    public RoleBaseConfig() {}
    
    /// <summary>
    /// As in other config records, numbering starts at tag 2 with tag 1 unused, so an incoming
    /// tag-1 field lands in the extension object rather than in any member.
    /// </summary>
    private string _switch = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"switch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string @switch
    {
      get { return _switch; }
      set { _switch = value; }
    }
    /// <summary>
    /// The id is an unsigned varint; ids below 128 take one byte after the key, and 0 is skipped
    /// entirely as the default.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _display;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"display", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint display
    {
      get { return _display; }
      set { _display = value; }
    }
    private uint _bias;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bias", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bias
    {
      get { return _bias; }
      set { _bias = value; }
    }
    private uint _position;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint position
    {
      get { return _position; }
      set { _position = value; }
    }
    /// <summary>
    /// Strings are written as length-prefixed UTF-8; an icon of "" matches the default and produces
    /// no bytes, while a null assigned through the setter is kept as null because the getter does
    /// not turn it back into an empty string.
    /// </summary>
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _icon_bust = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon_bust", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_bust
    {
      get { return _icon_bust; }
      set { _icon_bust = value; }
    }
    private uint _shape;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"shape", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint shape
    {
      get { return _shape; }
      set { _shape = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _intro = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"intro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string intro
    {
      get { return _intro; }
      set { _intro = value; }
    }
    /// <summary>
    /// gender, init_star and similar members are plain uints with no range check, so any value from
    /// 0 to 4294967295 is stored and round-trips unchanged.
    /// </summary>
    private uint _gender;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint gender
    {
      get { return _gender; }
      set { _gender = value; }
    }
    private uint _init_star;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"init_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_star
    {
      get { return _init_star; }
      set { _init_star = value; }
    }
    /// <summary>
    /// talent and the skill and slot strings that follow are stored as opaque text; this class
    /// never splits or parses them, so their inner format is only a convention between writer and
    /// reader.
    /// </summary>
    private string _talent = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string talent
    {
      get { return _talent; }
      set { _talent = value; }
    }
    private string _training_slots = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"training_slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string training_slots
    {
      get { return _training_slots; }
      set { _training_slots = value; }
    }
    private string _passive_skill = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"passive_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string passive_skill
    {
      get { return _passive_skill; }
      set { _passive_skill = value; }
    }
    private string _special_skill = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"special_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string special_skill
    {
      get { return _special_skill; }
      set { _special_skill = value; }
    }
    private string _special_attr = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"special_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string special_attr
    {
      get { return _special_attr; }
      set { _special_attr = value; }
    }
    /// <summary>
    /// Tags jump from 18 to 21 here, so tags 19 and 20 belong to no member; data carrying them is
    /// preserved as unknown fields rather than mapped to access_way or attrs.
    /// </summary>
    private string _access_way = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"access_way", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string access_way
    {
      get { return _access_way; }
      set { _access_way = value; }
    }
    private string _attrs = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string attrs
    {
      get { return _attrs; }
      set { _attrs = value; }
    }
    /// <summary>
    /// The member name goodAt and the wire name match, but the tag 23 alone decides where the value
    /// lands, so renaming the property does not change the encoded bytes.
    /// </summary>
    private string _goodAt = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"goodAt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string goodAt
    {
      get { return _goodAt; }
      set { _goodAt = value; }
    }
    /// <summary>
    /// init_existed is a uint rather than a bool; any non-zero value is stored as given, and 0 is
    /// treated as the default and not written.
    /// </summary>
    private uint _init_existed;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"init_existed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint init_existed
    {
      get { return _init_existed; }
      set { _init_existed = value; }
    }
    private string _icon_bg = "";
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"icon_bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon_bg
    {
      get { return _icon_bg; }
      set { _icon_bg = value; }
    }
    private string _display_action = "";
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"display_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string display_action
    {
      get { return _display_action; }
      set { _display_action = value; }
    }
    private string _training_skill = "";
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"training_skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string training_skill
    {
      get { return _training_skill; }
      set { _training_skill = value; }
    }
    private string _match_msg_id = "";
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"match_msg_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string match_msg_id
    {
      get { return _match_msg_id; }
      set { _match_msg_id = value; }
    }
    private string _display_effect = "";
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"display_effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string display_effect
    {
      get { return _display_effect; }
      set { _display_effect = value; }
    }
    /// <summary>
    /// specialityInfo, like the other strings, defaults to "" so a freshly constructed role never
    /// returns null here unless null is set explicitly.
    /// </summary>
    private string _specialityInfo = "";
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"specialityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string specialityInfo
    {
      get { return _specialityInfo; }
      set { _specialityInfo = value; }
    }
    private uint _somatotype;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"somatotype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint somatotype
    {
      get { return _somatotype; }
      set { _somatotype = value; }
    }
    private uint _proficiency;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"proficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint proficiency
    {
      get { return _proficiency; }
      set { _proficiency = value; }
    }
    /// <summary>
    /// The list is read-only and exposed through a getter only, so protobuf-net adds decoded
    /// elements to this instance instead of replacing it; merging into a role that already has
    /// items appends to them. Because IsPacked is not set, each element is written with its own
    /// key: for [5, -1], the key for tag 33 is the two bytes 0x88 0x02, 5 is one byte and -1 as
    /// TwosComplement is ten bytes, giving 15 bytes in all. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _normal_fashion = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(33, Name=@"normal_fashion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> normal_fashion
    {
      get { return _normal_fashion; }
    }
  
    /// <summary>
    /// Tag 34 is skipped between normal_fashion and weight, so a field with that tag on the wire is
    /// kept only as an unknown field.
    /// </summary>
    private uint _weight;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint weight
    {
      get { return _weight; }
      set { _weight = value; }
    }
    /// <summary>
    /// is_authorised is an unsigned flag-like value with no enforced set of allowed values; for
    /// example, 2 is stored and read back as 2.
    /// </summary>
    private uint _is_authorised;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"is_authorised", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint is_authorised
    {
      get { return _is_authorised; }
      set { _is_authorised = value; }
    }
    /// <summary>
    /// Unknown fields, including any on the unused tags 1, 19, 20 and 34, are held here and written
    /// back out on reserialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
