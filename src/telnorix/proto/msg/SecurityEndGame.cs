/*
 * Defines one flat protobuf-net message, SecurityEndGame, that a client fills with end-of-match
 * data and hands to the serializer for its server. Every member is a private backing field behind
 * a plain get/set property, tagged with a unique ProtoMember number from 1 to 308. Nothing is
 * computed, validated or cross-checked, so paired values such as id lists and count lists stay
 * consistent only if the caller keeps them so. A caller creates the object, assigns properties in
 * any order, then serializes it; protobuf-net writes each member whose value differs from its
 * declared default and skips the rest. Fields that arrive with tags this class does not declare
 * are held in the extension object and written out again, so the message passes them through.
 */
namespace telnorix.proto.msg {
  
  /// <summary>
  /// ProtoContract's Name sets the message name protobuf-net uses when it generates a .proto
  /// schema. The binary encoding carries only tag numbers, never this name or the property names,
  /// so a rename leaves the bytes unchanged while a renumber changes them. Serializable marks the
  /// type for .NET runtime serialization of its fields, which is a separate path from the protobuf
  /// one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SecurityEndGame")]
  public class SecurityEndGame : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The empty public constructor lets callers and the serializer create an instance. Field
    /// initializers still run, so a new object starts with every string equal to string.Empty and
    /// every number at zero. The contract does not set SkipConstructor, so after deserializing, any
    /// field absent from the incoming bytes keeps these starting values.
    /// </summary>
    public SecurityEndGame() {}
    
    /// <summary>
    /// gamesvrid is tag 1, a length-delimited UTF-8 string whose one-byte key is 0x0A (1 &lt;&lt; 3
    /// | 2). Starting from string.Empty matches DefaultValue(""), so an unset id is left off the
    /// wire entirely; assigning "abc" adds the five bytes 0A 03 61 62 63.
    /// </summary>
    private string _gamesvrid = string.Empty;
    /// <summary>
    /// IsRequired = false plus DefaultValue("") makes protobuf-net omit the member when it equals
    /// "" and also when it is null. A reader therefore cannot tell an empty id from one that was
    /// never sent, and in both cases it gets string.Empty back from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gamesvrid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gamesvrid
    {
      get { return _gamesvrid; }
      // The setter stores the reference as given, null included; nothing trims or checks the text,
      // so any format rule for the server id is kept only by the code that assigns it.
      set { _gamesvrid = value; }
    }

    /// <summary>
    /// dteventtime travels as free text at tag 2 (key 0x12). The class parses nothing, so the
    /// format of the time and its time zone are fixed only by whatever assigns it and whatever
    /// reads it.
    /// </summary>
    private string _dteventtime = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dteventtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dteventtime
    {
      get { return _dteventtime; }
      set { _dteventtime = value; }
    }
    /// <summary>
    /// gameappid, tag 3 (key 0x1A), is another opaque string. Its length prefix counts UTF-8 bytes,
    /// not chars, so a value holding a non-ASCII character such as 'é' takes one byte more than its
    /// Length suggests.
    /// </summary>
    private string _gameappid = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameappid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gameappid
    {
      get { return _gameappid; }
      set { _gameappid = value; }
    }
    /// <summary>
    /// openid, tag 4 (key 0x22), follows the same rule as the other strings: an empty value is
    /// never written, so the server sees no field rather than an empty one.
    /// </summary>
    private string _openid = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"openid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string openid
    {
      get { return _openid; }
      set { _openid = value; }
    }
    /// <summary>
    /// From platid on, most members are uint with DataFormat.TwosComplement, which protobuf-net
    /// writes as a plain base-128 varint. The default 0 is omitted, 1 to 127 take one byte, 128 to
    /// 16383 take two, and the largest uint takes five. platid itself is tag 5, with key byte 0x28.
    /// </summary>
    private uint _platid;
    /// <summary>
    /// DefaultValue(default(uint)) is 0, so a real zero and an unset value produce identical bytes.
    /// Any check on the receiving side that needs to tell them apart cannot rely on this member or
    /// on any other uint member here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint platid
    {
      get { return _platid; }
      set { _platid = value; }
    }

    /// <summary>
    /// areaid is tag 6 (key 0x30). The value is stored unchanged, so a negative int cast unchecked
    /// to uint arrives as a large number: -1 becomes 4294967295 and fills all five varint bytes.
    /// </summary>
    private uint _areaid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"areaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint areaid
    {
      get { return _areaid; }
      set { _areaid = value; }
    }

    /// <summary>
    /// zoneid is tag 7 (key 0x38); with a one-byte value such as 3, the whole field is the two
    /// bytes 38 03.
    /// </summary>
    private uint _zoneid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint zoneid
    {
      get { return _zoneid; }
      set { _zoneid = value; }
    }

    /// <summary>
    /// battleid is tag 8 (key 0x40). Like the other ids, it is held on its own, and no relation to
    /// svrroundid or roundmapid is enforced inside the class.
    /// </summary>
    private uint _battleid;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battleid
    {
      get { return _battleid; }
      set { _battleid = value; }
    }
    /// <summary>
    /// clientendtime is a string at tag 9 (key 0x4A), kept separate from dteventtime. The class
    /// neither compares the two nor requires either to be set.
    /// </summary>
    private string _clientendtime = string.Empty;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"clientendtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientendtime
    {
      get { return _clientendtime; }
      set { _clientendtime = value; }
    }
    /// <summary>
    /// clientversion, tag 10 (key 0x52), is sent exactly as assigned; an empty string is omitted
    /// like every other optional string here.
    /// </summary>
    private string _clientversion = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"clientversion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientversion
    {
      get { return _clientversion; }
      set { _clientversion = value; }
    }
    /// <summary>
    /// userip, tag 11 (key 0x5A), is held as text rather than as a number, so whatever textual form
    /// the caller assigns is what the server receives.
    /// </summary>
    private string _userip = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"userip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string userip
    {
      get { return _userip; }
      set { _userip = value; }
    }
    /// <summary>
    /// result is tag 12 (key 0x60). Because 0 is the default, an outcome the caller encodes as 0 is
    /// not written at all, and the receiver reads 0 only because that is the starting value.
    /// </summary>
    private uint _result;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    /// <summary>
    /// equipmenttype, tag 13 (key 0x6A), is text even though it sits among numeric members.
    /// DataFormat is chosen per member: Default for strings, and TwosComplement for the integers.
    /// </summary>
    private string _equipmenttype = string.Empty;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"equipmenttype", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string equipmenttype
    {
      get { return _equipmenttype; }
      set { _equipmenttype = value; }
    }
    /// <summary>
    /// svrroundid is the only ulong in the message, at tag 14 (key 0x70). A ulong varint can take
    /// up to ten bytes: 4294967296 (2^32) needs five, and the largest ulong needs ten.
    /// </summary>
    private ulong _svrroundid;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"svrroundid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong svrroundid
    {
      get { return _svrroundid; }
      set { _svrroundid = value; }
    }

    /// <summary>
    /// roundmapid is tag 15, the last tag whose key fits in one byte (15 &lt;&lt; 3 = 120, 0x78).
    /// Every member after it, from tag 16 upward, needs a two-byte key.
    /// </summary>
    private uint _roundmapid;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"roundmapid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundmapid
    {
      get { return _roundmapid; }
      set { _roundmapid = value; }
    }

    /// <summary>
    /// roundgametype is tag 16, whose key 128 takes two varint bytes, 80 01. With 293 members at
    /// tags 16 to 308, a message with all of them set spends 293 more key bytes than single-byte
    /// keys would.
    /// </summary>
    private uint _roundgametype;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"roundgametype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundgametype
    {
      get { return _roundgametype; }
      set { _roundgametype = value; }
    }

    /// <summary>
    /// subroundgametype, tag 17 (key 88 01), is independent of roundgametype inside the class; no
    /// check ties a sub type to its parent type.
    /// </summary>
    private uint _subroundgametype;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"subroundgametype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint subroundgametype
    {
      get { return _subroundgametype; }
      set { _subroundgametype = value; }
    }

    /// <summary>
    /// roundplayerlevel, tag 18 (key 90 01). A level of 300 would encode as AC 02, making the full
    /// field the four bytes 90 01 AC 02.
    /// </summary>
    private uint _roundplayerlevel;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"roundplayerlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerlevel
    {
      get { return _roundplayerlevel; }
      set { _roundplayerlevel = value; }
    }

    /// <summary>
    /// roundroletype and roundroleid, tags 19 and 20, open the block for the first role. Unlike the
    /// members for the second and third roles, these names carry no digit after "role".
    /// </summary>
    private uint _roundroletype;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"roundroletype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroletype
    {
      get { return _roundroletype; }
      set { _roundroletype = value; }
    }

    /// <summary>
    /// roundroleid is tag 20 (key A0 01). Left at 0, it is absent from the bytes, so the receiver
    /// sees the same message as one that never set a first role id.
    /// </summary>
    private uint _roundroleid;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"roundroleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleid
    {
      get { return _roundroleid; }
      set { _roundroleid = value; }
    }

    /// <summary>
    /// roundrolebaseattr1 to roundrolebaseattr9 take tags 21 to 29 in order, so the tag is 20 + n;
    /// tag 21's key is A8 01. Keeping the suffix and the tag offset in step lets a reader map a
    /// base attribute index to its tag without a table.
    /// </summary>
    private uint _roundrolebaseattr1;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"roundrolebaseattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr1
    {
      get { return _roundrolebaseattr1; }
      set { _roundrolebaseattr1 = value; }
    }

    /// <summary>
    /// Base attribute 2 is tag 22 (key B0 01). The nine values are separate uint members rather
    /// than an array, so code that wants them as a list must read the properties one by one.
    /// </summary>
    private uint _roundrolebaseattr2;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"roundrolebaseattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr2
    {
      get { return _roundrolebaseattr2; }
      set { _roundrolebaseattr2 = value; }
    }

    /// <summary>
    /// Base attribute 3 is tag 23 (key B8 01). Only whole numbers fit, since the type is uint, so a
    /// fractional attribute has to be scaled or rounded before it is assigned.
    /// </summary>
    private uint _roundrolebaseattr3;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"roundrolebaseattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr3
    {
      get { return _roundrolebaseattr3; }
      set { _roundrolebaseattr3 = value; }
    }

    /// <summary>
    /// Base attribute 4 is tag 24 (key C0 01). A value such as 1000 encodes in two bytes, E8 07, so
    /// the whole field is four bytes.
    /// </summary>
    private uint _roundrolebaseattr4;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"roundrolebaseattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr4
    {
      get { return _roundrolebaseattr4; }
      set { _roundrolebaseattr4 = value; }
    }

    /// <summary>
    /// Base attribute 5 is tag 25 (key C8 01). The setter takes any uint, so this class keeps no
    /// upper bound on attribute values.
    /// </summary>
    private uint _roundrolebaseattr5;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"roundrolebaseattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr5
    {
      get { return _roundrolebaseattr5; }
      set { _roundrolebaseattr5 = value; }
    }

    /// <summary>
    /// Base attribute 6 is tag 26 (key D0 01). protobuf-net writes members in tag order, so
    /// attribute 6 follows attribute 5 in the bytes, though protobuf readers accept fields in any
    /// order.
    /// </summary>
    private uint _roundrolebaseattr6;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"roundrolebaseattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr6
    {
      get { return _roundrolebaseattr6; }
      set { _roundrolebaseattr6 = value; }
    }

    /// <summary>
    /// Base attribute 7 is tag 27 (key D8 01). A small value such as 50 costs one byte after the
    /// key, giving D8 01 32.
    /// </summary>
    private uint _roundrolebaseattr7;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"roundrolebaseattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr7
    {
      get { return _roundrolebaseattr7; }
      set { _roundrolebaseattr7 = value; }
    }

    /// <summary>
    /// Base attribute 8 is tag 28 (key E0 01). 16384 is the first value that needs three varint
    /// bytes (80 80 01), so large attributes grow the message one byte for each seven bits.
    /// </summary>
    private uint _roundrolebaseattr8;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"roundrolebaseattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr8
    {
      get { return _roundrolebaseattr8; }
      set { _roundrolebaseattr8 = value; }
    }

    /// <summary>
    /// Base attribute 9 closes the base group at tag 29 (key E8 01). Tag 30 begins the combat group
    /// with no gap, so every tag from 1 to 308 is taken and a new member needs a number above 308.
    /// </summary>
    private uint _roundrolebaseattr9;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"roundrolebaseattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolebaseattr9
    {
      get { return _roundrolebaseattr9; }
      set { _roundrolebaseattr9 = value; }
    }

    /// <summary>
    /// roundrolecombatattr1 to roundrolecombatattr10 take tags 30 to 39, so the tag is 29 + n; tag
    /// 30's key is F0 01. These ten stand apart from the nine base attributes, and nothing here
    /// derives one group from the other.
    /// </summary>
    private uint _roundrolecombatattr1;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"roundrolecombatattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr1
    {
      get { return _roundrolecombatattr1; }
      set { _roundrolecombatattr1 = value; }
    }

    /// <summary>
    /// Combat attribute 2 is tag 31 (key F8 01), the last key whose second byte is 01; tag 32 moves
    /// the second key byte to 02.
    /// </summary>
    private uint _roundrolecombatattr2;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"roundrolecombatattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr2
    {
      get { return _roundrolecombatattr2; }
      set { _roundrolecombatattr2 = value; }
    }

    /// <summary>
    /// Combat attribute 3 is tag 32, whose key 256 encodes as 80 02 because its low seven bits are
    /// zero and the rest give 2.
    /// </summary>
    private uint _roundrolecombatattr3;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"roundrolecombatattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr3
    {
      get { return _roundrolecombatattr3; }
      set { _roundrolecombatattr3 = value; }
    }

    /// <summary>
    /// Combat attribute 4 is tag 33 (key 88 02). A value of 127 still fits in one byte (7F), while
    /// 128 needs two (80 01).
    /// </summary>
    private uint _roundrolecombatattr4;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"roundrolecombatattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr4
    {
      get { return _roundrolecombatattr4; }
      set { _roundrolecombatattr4 = value; }
    }

    /// <summary>
    /// Combat attribute 5 is tag 34 (key 90 02). Only values other than zero are written, so a
    /// sparse set of combat attributes costs little space.
    /// </summary>
    private uint _roundrolecombatattr5;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"roundrolecombatattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr5
    {
      get { return _roundrolecombatattr5; }
      set { _roundrolecombatattr5 = value; }
    }

    /// <summary>
    /// Combat attribute 6 is tag 35 (key 98 02). It is assigned independently, and nothing in the
    /// class keeps it consistent with the base attributes of the same role.
    /// </summary>
    private uint _roundrolecombatattr6;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"roundrolecombatattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr6
    {
      get { return _roundrolecombatattr6; }
      set { _roundrolecombatattr6 = value; }
    }

    /// <summary>
    /// Combat attribute 7 is tag 36 (key A0 02). A value of 300 would make the field A0 02 AC 02.
    /// </summary>
    private uint _roundrolecombatattr7;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"roundrolecombatattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr7
    {
      get { return _roundrolecombatattr7; }
      set { _roundrolecombatattr7 = value; }
    }

    /// <summary>
    /// Combat attribute 8 is tag 37 (key A8 02). As with every uint here, an unchecked cast from a
    /// negative int wraps to a value near 4294967295.
    /// </summary>
    private uint _roundrolecombatattr8;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"roundrolecombatattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr8
    {
      get { return _roundrolecombatattr8; }
      set { _roundrolecombatattr8 = value; }
    }

    /// <summary>
    /// Combat attribute 9 is tag 38 (key B0 02); the getter returns exactly what was last set or
    /// read, with no scaling.
    /// </summary>
    private uint _roundrolecombatattr9;
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"roundrolecombatattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr9
    {
      get { return _roundrolecombatattr9; }
      set { _roundrolecombatattr9 = value; }
    }

    /// <summary>
    /// Combat attribute 10 closes the combat group at tag 39 (key B8 02). It is the only group
    /// member with a two-digit suffix, and the tag formula 29 + n still gives 39.
    /// </summary>
    private uint _roundrolecombatattr10;
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"roundrolecombatattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolecombatattr10
    {
      get { return _roundrolecombatattr10; }
      set { _roundrolecombatattr10 = value; }
    }

    /// <summary>
    /// roundroleadditionattr1 to roundroleadditionattr10 take tags 40 to 49, so the tag is 39 + n;
    /// tag 40's key is C0 02. Like the combat group, there are ten of them, against nine base
    /// attributes.
    /// </summary>
    private uint _roundroleadditionattr1;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"roundroleadditionattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr1
    {
      get { return _roundroleadditionattr1; }
      set { _roundroleadditionattr1 = value; }
    }

    /// <summary>
    /// Addition attribute 2 is tag 41 (key C8 02). A value of 0 means the field is dropped, so the
    /// receiver cannot separate "no bonus" from "not reported".
    /// </summary>
    private uint _roundroleadditionattr2;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"roundroleadditionattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr2
    {
      get { return _roundroleadditionattr2; }
      set { _roundroleadditionattr2 = value; }
    }

    /// <summary>
    /// Addition attribute 3 is tag 42 (key D0 02); each addition attribute is set on its own, with
    /// no sum kept across the group.
    /// </summary>
    private uint _roundroleadditionattr3;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"roundroleadditionattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr3
    {
      get { return _roundroleadditionattr3; }
      set { _roundroleadditionattr3 = value; }
    }

    /// <summary>
    /// Addition attribute 4 is tag 43 (key D8 02). A value of 1000 makes the field D8 02 E8 07,
    /// four bytes in all.
    /// </summary>
    private uint _roundroleadditionattr4;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"roundroleadditionattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr4
    {
      get { return _roundroleadditionattr4; }
      set { _roundroleadditionattr4 = value; }
    }

    /// <summary>
    /// Addition attribute 5 is tag 44 (key E0 02); the property accepts any uint, with no range
    /// kept by the class.
    /// </summary>
    private uint _roundroleadditionattr5;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"roundroleadditionattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr5
    {
      get { return _roundroleadditionattr5; }
      set { _roundroleadditionattr5 = value; }
    }

    /// <summary>
    /// Addition attribute 6 is tag 45 (key E8 02). Its position in the file and in the tag sequence
    /// are the same, which keeps the list easy to audit against the tag numbers.
    /// </summary>
    private uint _roundroleadditionattr6;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"roundroleadditionattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr6
    {
      get { return _roundroleadditionattr6; }
      set { _roundroleadditionattr6 = value; }
    }

    /// <summary>
    /// Addition attribute 7 is tag 46 (key F0 02). Values up to 127 keep the field at three bytes.
    /// </summary>
    private uint _roundroleadditionattr7;
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"roundroleadditionattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr7
    {
      get { return _roundroleadditionattr7; }
      set { _roundroleadditionattr7 = value; }
    }

    /// <summary>
    /// Addition attribute 8 is tag 47 (key F8 02), the last key in this range whose second byte is
    /// 02.
    /// </summary>
    private uint _roundroleadditionattr8;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"roundroleadditionattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr8
    {
      get { return _roundroleadditionattr8; }
      set { _roundroleadditionattr8 = value; }
    }

    /// <summary>
    /// Addition attribute 9 is tag 48, where the key 384 rolls over to 80 03.
    /// </summary>
    private uint _roundroleadditionattr9;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"roundroleadditionattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr9
    {
      get { return _roundroleadditionattr9; }
      set { _roundroleadditionattr9 = value; }
    }

    /// <summary>
    /// Addition attribute 10 closes the first role's attribute groups at tag 49 (key 88 03); the
    /// skill ids follow directly at tag 50.
    /// </summary>
    private uint _roundroleadditionattr10;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"roundroleadditionattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleadditionattr10
    {
      get { return _roundroleadditionattr10; }
      set { _roundroleadditionattr10 = value; }
    }

    /// <summary>
    /// roundroleskillid1 to roundroleskillid4 take tags 50 to 53, so the tag is 49 + n; tag 50's
    /// key is 90 03. An id of 0 is not written, so an empty skill slot and an unset one look the
    /// same on the wire.
    /// </summary>
    private uint _roundroleskillid1;
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"roundroleskillid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleskillid1
    {
      get { return _roundroleskillid1; }
      set { _roundroleskillid1 = value; }
    }

    /// <summary>
    /// Skill id 2 is tag 51 (key 98 03). Nothing prevents the same id from being assigned to two
    /// slots; duplicates are sent as they are.
    /// </summary>
    private uint _roundroleskillid2;
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"roundroleskillid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleskillid2
    {
      get { return _roundroleskillid2; }
      set { _roundroleskillid2 = value; }
    }

    /// <summary>
    /// Skill id 3 is tag 52 (key A0 03). An id above 16383 needs three value bytes after the key.
    /// </summary>
    private uint _roundroleskillid3;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"roundroleskillid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleskillid3
    {
      get { return _roundroleskillid3; }
      set { _roundroleskillid3 = value; }
    }

    /// <summary>
    /// Skill id 4 is tag 53 (key A8 03), the last of the first role's four skill slots, matching
    /// the four castendurance pairs later at tags 193 to 200.
    /// </summary>
    private uint _roundroleskillid4;
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"roundroleskillid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroleskillid4
    {
      get { return _roundroleskillid4; }
      set { _roundroleskillid4 = value; }
    }

    /// <summary>
    /// roundroletalentbuffid is tag 54 (key B0 03), and roundroletalentskillid follows at tag 55
    /// (key B8 03). The two are independent uints; neither is derived from the skill ids above.
    /// </summary>
    private uint _roundroletalentbuffid;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"roundroletalentbuffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroletalentbuffid
    {
      get { return _roundroletalentbuffid; }
      set { _roundroletalentbuffid = value; }
    }

    /// <summary>
    /// roundroletalentskillid at tag 55 ends the first role's block of 37 tags (19 to 55). The
    /// second role's block starts at tag 56, and it is 41 tags long because it adds four
    /// specialattr members.
    /// </summary>
    private uint _roundroletalentskillid;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"roundroletalentskillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundroletalentskillid
    {
      get { return _roundroletalentskillid; }
      set { _roundroletalentskillid = value; }
    }

    /// <summary>
    /// roundrole2type is tag 56 (key C0 03), the start of the second role's members, which repeat
    /// the first role's layout with four specialattr members added after the addition attributes.
    /// </summary>
    private uint _roundrole2type;
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"roundrole2type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2type
    {
      get { return _roundrole2type; }
      set { _roundrole2type = value; }
    }

    /// <summary>
    /// roundrole2id is tag 57 (key C8 03). Left at 0, none of it is written, but the other role 2
    /// members are still sent if they are non-zero, since the class does not tie them together.
    /// </summary>
    private uint _roundrole2id;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"roundrole2id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2id
    {
      get { return _roundrole2id; }
      set { _roundrole2id = value; }
    }

    /// <summary>
    /// roundrole2baseattr1 to roundrole2baseattr9 take tags 58 to 66, so the tag is 57 + n; tag
    /// 58's key is D0 03.
    /// </summary>
    private uint _roundrole2baseattr1;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"roundrole2baseattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr1
    {
      get { return _roundrole2baseattr1; }
      set { _roundrole2baseattr1 = value; }
    }

    /// <summary>
    /// Second-role base attribute 2 is tag 59 (key D8 03). It is a separate member from the first
    /// role's baseattr2 at tag 22, and nothing keeps the two roles' values related.
    /// </summary>
    private uint _roundrole2baseattr2;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"roundrole2baseattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr2
    {
      get { return _roundrole2baseattr2; }
      set { _roundrole2baseattr2 = value; }
    }

    /// <summary>
    /// Second-role base attribute 3 is tag 60 (key E0 03); the value is stored unchanged and
    /// encoded as a plain varint.
    /// </summary>
    private uint _roundrole2baseattr3;
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"roundrole2baseattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr3
    {
      get { return _roundrole2baseattr3; }
      set { _roundrole2baseattr3 = value; }
    }

    /// <summary>
    /// Second-role base attribute 4 is tag 61 (key E8 03). A value of 300 gives the field E8 03 AC
    /// 02.
    /// </summary>
    private uint _roundrole2baseattr4;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"roundrole2baseattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr4
    {
      get { return _roundrole2baseattr4; }
      set { _roundrole2baseattr4 = value; }
    }

    /// <summary>
    /// Second-role base attribute 5 is tag 62 (key F0 03); zero is the default and is not written.
    /// </summary>
    private uint _roundrole2baseattr5;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"roundrole2baseattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr5
    {
      get { return _roundrole2baseattr5; }
      set { _roundrole2baseattr5 = value; }
    }

    /// <summary>
    /// Second-role base attribute 6 is tag 63 (key F8 03), the last key here whose second byte is
    /// 03.
    /// </summary>
    private uint _roundrole2baseattr6;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"roundrole2baseattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr6
    {
      get { return _roundrole2baseattr6; }
      set { _roundrole2baseattr6 = value; }
    }

    /// <summary>
    /// Second-role base attribute 7 is tag 64, where the key 512 becomes 80 04.
    /// </summary>
    private uint _roundrole2baseattr7;
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"roundrole2baseattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr7
    {
      get { return _roundrole2baseattr7; }
      set { _roundrole2baseattr7 = value; }
    }

    /// <summary>
    /// Second-role base attribute 8 is tag 65 (key 88 04). Each tag is used exactly once in the
    /// contract, and protobuf-net rejects a contract with duplicate tags.
    /// </summary>
    private uint _roundrole2baseattr8;
    [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"roundrole2baseattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr8
    {
      get { return _roundrole2baseattr8; }
      set { _roundrole2baseattr8 = value; }
    }

    /// <summary>
    /// Second-role base attribute 9 closes the group at tag 66 (key 90 04), giving nine base
    /// attributes, the same count as the first role.
    /// </summary>
    private uint _roundrole2baseattr9;
    [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"roundrole2baseattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2baseattr9
    {
      get { return _roundrole2baseattr9; }
      set { _roundrole2baseattr9 = value; }
    }

    /// <summary>
    /// roundrole2combatattr1 to roundrole2combatattr10 take tags 67 to 76, so the tag is 66 + n;
    /// tag 67's key is 98 04.
    /// </summary>
    private uint _roundrole2combatattr1;
    [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"roundrole2combatattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr1
    {
      get { return _roundrole2combatattr1; }
      set { _roundrole2combatattr1 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 2 is tag 68 (key A0 04); like all uints here, it holds 0 to
    /// 4294967295.
    /// </summary>
    private uint _roundrole2combatattr2;
    [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"roundrole2combatattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr2
    {
      get { return _roundrole2combatattr2; }
      set { _roundrole2combatattr2 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 3 is tag 69 (key A8 04). Values up to 127 keep the field at
    /// three bytes in total.
    /// </summary>
    private uint _roundrole2combatattr3;
    [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"roundrole2combatattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr3
    {
      get { return _roundrole2combatattr3; }
      set { _roundrole2combatattr3 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 4 is tag 70 (key B0 04). It is read back exactly as written,
    /// with no rounding or scaling.
    /// </summary>
    private uint _roundrole2combatattr4;
    [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"roundrole2combatattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr4
    {
      get { return _roundrole2combatattr4; }
      set { _roundrole2combatattr4 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 5 is tag 71 (key B8 04); no relation to the first role's
    /// combatattr5 at tag 34 is kept.
    /// </summary>
    private uint _roundrole2combatattr5;
    [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"roundrole2combatattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr5
    {
      get { return _roundrole2combatattr5; }
      set { _roundrole2combatattr5 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 6 is tag 72 (key C0 04). A zero here is indistinguishable from
    /// not setting it.
    /// </summary>
    private uint _roundrole2combatattr6;
    [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"roundrole2combatattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr6
    {
      get { return _roundrole2combatattr6; }
      set { _roundrole2combatattr6 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 7 is tag 73 (key C8 04); the setter accepts any uint, so range
    /// checks belong to the caller.
    /// </summary>
    private uint _roundrole2combatattr7;
    [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"roundrole2combatattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr7
    {
      get { return _roundrole2combatattr7; }
      set { _roundrole2combatattr7 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 8 is tag 74 (key D0 04). A value of 16384 takes three bytes, 80
    /// 80 01.
    /// </summary>
    private uint _roundrole2combatattr8;
    [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"roundrole2combatattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr8
    {
      get { return _roundrole2combatattr8; }
      set { _roundrole2combatattr8 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 9 is tag 75 (key D8 04), with the same plain varint encoding as
    /// the rest of the group.
    /// </summary>
    private uint _roundrole2combatattr9;
    [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"roundrole2combatattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr9
    {
      get { return _roundrole2combatattr9; }
      set { _roundrole2combatattr9 = value; }
    }

    /// <summary>
    /// Second-role combat attribute 10 closes the group at tag 76 (key E0 04); the addition
    /// attributes follow directly at tag 77.
    /// </summary>
    private uint _roundrole2combatattr10;
    [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"roundrole2combatattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2combatattr10
    {
      get { return _roundrole2combatattr10; }
      set { _roundrole2combatattr10 = value; }
    }

    /// <summary>
    /// roundrole2additionattr1 to roundrole2additionattr10 take tags 77 to 86, so the tag is 76 +
    /// n; tag 77's key is E8 04.
    /// </summary>
    private uint _roundrole2additionattr1;
    [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"roundrole2additionattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr1
    {
      get { return _roundrole2additionattr1; }
      set { _roundrole2additionattr1 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 2 is tag 78 (key F0 04); it is independent of every other
    /// member, with no totals kept.
    /// </summary>
    private uint _roundrole2additionattr2;
    [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"roundrole2additionattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr2
    {
      get { return _roundrole2additionattr2; }
      set { _roundrole2additionattr2 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 3 is tag 79 (key F8 04), the last key in this range with
    /// second byte 04.
    /// </summary>
    private uint _roundrole2additionattr3;
    [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"roundrole2additionattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr3
    {
      get { return _roundrole2additionattr3; }
      set { _roundrole2additionattr3 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 4 is tag 80, where the key 640 becomes 80 05.
    /// </summary>
    private uint _roundrole2additionattr4;
    [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"roundrole2additionattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr4
    {
      get { return _roundrole2additionattr4; }
      set { _roundrole2additionattr4 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 5 is tag 81 (key 88 05). A value of 1000 makes the field 88
    /// 05 E8 07.
    /// </summary>
    private uint _roundrole2additionattr5;
    [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"roundrole2additionattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr5
    {
      get { return _roundrole2additionattr5; }
      set { _roundrole2additionattr5 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 6 is tag 82 (key 90 05); a negative int cast to uint wraps to
    /// a large value and is sent as such.
    /// </summary>
    private uint _roundrole2additionattr6;
    [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"roundrole2additionattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr6
    {
      get { return _roundrole2additionattr6; }
      set { _roundrole2additionattr6 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 7 is tag 83 (key 98 05); zero is omitted from the bytes.
    /// </summary>
    private uint _roundrole2additionattr7;
    [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"roundrole2additionattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr7
    {
      get { return _roundrole2additionattr7; }
      set { _roundrole2additionattr7 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 8 is tag 84 (key A0 05); the property is a plain field
    /// wrapper with no side effects.
    /// </summary>
    private uint _roundrole2additionattr8;
    [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"roundrole2additionattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr8
    {
      get { return _roundrole2additionattr8; }
      set { _roundrole2additionattr8 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 9 is tag 85 (key A8 05), in the same order as the first
    /// role's addition attributes.
    /// </summary>
    private uint _roundrole2additionattr9;
    [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"roundrole2additionattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr9
    {
      get { return _roundrole2additionattr9; }
      set { _roundrole2additionattr9 = value; }
    }

    /// <summary>
    /// Second-role addition attribute 10 closes the group at tag 86 (key B0 05). At this point the
    /// second role's layout departs from the first role's, which goes straight on to skill ids.
    /// </summary>
    private uint _roundrole2additionattr10;
    [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"roundrole2additionattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2additionattr10
    {
      get { return _roundrole2additionattr10; }
      set { _roundrole2additionattr10 = value; }
    }

    /// <summary>
    /// roundrole2specialattr1 to roundrole2specialattr4 take tags 87 to 90, so the tag is 86 + n;
    /// tag 87's key is B8 05. The first role's block has no specialattr members, so the second and
    /// third role blocks are four tags longer.
    /// </summary>
    private uint _roundrole2specialattr1;
    [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"roundrole2specialattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2specialattr1
    {
      get { return _roundrole2specialattr1; }
      set { _roundrole2specialattr1 = value; }
    }

    /// <summary>
    /// Special attribute 2 for the second role is tag 88 (key C0 05); it is held as a uint with no
    /// range kept.
    /// </summary>
    private uint _roundrole2specialattr2;
    [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"roundrole2specialattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2specialattr2
    {
      get { return _roundrole2specialattr2; }
      set { _roundrole2specialattr2 = value; }
    }

    /// <summary>
    /// Special attribute 3 for the second role is tag 89 (key C8 05); zero is not written.
    /// </summary>
    private uint _roundrole2specialattr3;
    [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"roundrole2specialattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2specialattr3
    {
      get { return _roundrole2specialattr3; }
      set { _roundrole2specialattr3 = value; }
    }

    /// <summary>
    /// Special attribute 4 for the second role is tag 90 (key D0 05), the last special attribute
    /// before the skill ids.
    /// </summary>
    private uint _roundrole2specialattr4;
    [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"roundrole2specialattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2specialattr4
    {
      get { return _roundrole2specialattr4; }
      set { _roundrole2specialattr4 = value; }
    }

    /// <summary>
    /// roundrole2skillid1 to roundrole2skillid4 take tags 91 to 94, so the tag is 90 + n; tag 91's
    /// key is D8 05. An id of 0 leaves the slot off the wire.
    /// </summary>
    private uint _roundrole2skillid1;
    [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"roundrole2skillid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2skillid1
    {
      get { return _roundrole2skillid1; }
      set { _roundrole2skillid1 = value; }
    }

    /// <summary>
    /// Second-role skill id 2 is tag 92 (key E0 05). Repeated ids across slots or across roles are
    /// sent unchanged.
    /// </summary>
    private uint _roundrole2skillid2;
    [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"roundrole2skillid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2skillid2
    {
      get { return _roundrole2skillid2; }
      set { _roundrole2skillid2 = value; }
    }

    /// <summary>
    /// Second-role skill id 3 is tag 93 (key E8 05), a plain varint like the first role's skill
    /// ids.
    /// </summary>
    private uint _roundrole2skillid3;
    [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"roundrole2skillid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2skillid3
    {
      get { return _roundrole2skillid3; }
      set { _roundrole2skillid3 = value; }
    }

    /// <summary>
    /// Second-role skill id 4 is tag 94 (key F0 05), the last of this role's four skill slots.
    /// </summary>
    private uint _roundrole2skillid4;
    [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"roundrole2skillid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2skillid4
    {
      get { return _roundrole2skillid4; }
      set { _roundrole2skillid4 = value; }
    }

    /// <summary>
    /// roundrole2talentbuffid is tag 95 (key F8 05), and the talent skill id follows at tag 96,
    /// whose key 768 encodes as 80 06.
    /// </summary>
    private uint _roundrole2talentbuffid;
    [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"roundrole2talentbuffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2talentbuffid
    {
      get { return _roundrole2talentbuffid; }
      set { _roundrole2talentbuffid = value; }
    }

    /// <summary>
    /// roundrole2talentskillid at tag 96 ends the second role's block of 41 tags (56 to 96). The
    /// third role's block starts at 97 with the same layout.
    /// </summary>
    private uint _roundrole2talentskillid;
    [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"roundrole2talentskillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2talentskillid
    {
      get { return _roundrole2talentskillid; }
      set { _roundrole2talentskillid = value; }
    }

    /// <summary>
    /// roundrole3type is tag 97 (key 88 06), the start of the third role's members, which mirror
    /// the second role's layout tag for tag, 41 higher.
    /// </summary>
    private uint _roundrole3type;
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"roundrole3type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3type
    {
      get { return _roundrole3type; }
      set { _roundrole3type = value; }
    }

    /// <summary>
    /// roundrole3id is tag 98 (key 90 06). As with role 2, the class does not skip the other role 3
    /// members when this id is 0.
    /// </summary>
    private uint _roundrole3id;
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"roundrole3id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3id
    {
      get { return _roundrole3id; }
      set { _roundrole3id = value; }
    }

    /// <summary>
    /// roundrole3baseattr1 to roundrole3baseattr9 take tags 99 to 107, so the tag is 98 + n; tag
    /// 99's key is 98 06.
    /// </summary>
    private uint _roundrole3baseattr1;
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"roundrole3baseattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr1
    {
      get { return _roundrole3baseattr1; }
      set { _roundrole3baseattr1 = value; }
    }

    /// <summary>
    /// Third-role base attribute 2 is tag 100 (key A0 06). Adding 41 to the matching second-role
    /// tag (59) gives this tag, a check that holds across the third role's block.
    /// </summary>
    private uint _roundrole3baseattr2;
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"roundrole3baseattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr2
    {
      get { return _roundrole3baseattr2; }
      set { _roundrole3baseattr2 = value; }
    }

    /// <summary>
    /// Third-role base attribute 3 is tag 101 (key A8 06); the value is stored and sent as given.
    /// </summary>
    private uint _roundrole3baseattr3;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"roundrole3baseattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr3
    {
      get { return _roundrole3baseattr3; }
      set { _roundrole3baseattr3 = value; }
    }

    /// <summary>
    /// Third-role base attribute 4 is tag 102 (key B0 06). A value of 300 gives the field B0 06 AC
    /// 02.
    /// </summary>
    private uint _roundrole3baseattr4;
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"roundrole3baseattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr4
    {
      get { return _roundrole3baseattr4; }
      set { _roundrole3baseattr4 = value; }
    }

    /// <summary>
    /// Third-role base attribute 5 is tag 103 (key B8 06); zero is omitted.
    /// </summary>
    private uint _roundrole3baseattr5;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"roundrole3baseattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr5
    {
      get { return _roundrole3baseattr5; }
      set { _roundrole3baseattr5 = value; }
    }

    /// <summary>
    /// Third-role base attribute 6 is tag 104 (key C0 06); no bound is kept on the value.
    /// </summary>
    private uint _roundrole3baseattr6;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"roundrole3baseattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr6
    {
      get { return _roundrole3baseattr6; }
      set { _roundrole3baseattr6 = value; }
    }

    /// <summary>
    /// Third-role base attribute 7 is tag 105 (key C8 06); it is separate from the same attribute
    /// of the other two roles.
    /// </summary>
    private uint _roundrole3baseattr7;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"roundrole3baseattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr7
    {
      get { return _roundrole3baseattr7; }
      set { _roundrole3baseattr7 = value; }
    }

    /// <summary>
    /// Third-role base attribute 8 is tag 106 (key D0 06); an unchecked negative int wraps to a
    /// large uint here too.
    /// </summary>
    private uint _roundrole3baseattr8;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"roundrole3baseattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr8
    {
      get { return _roundrole3baseattr8; }
      set { _roundrole3baseattr8 = value; }
    }

    /// <summary>
    /// Third-role base attribute 9 closes the group at tag 107 (key D8 06).
    /// </summary>
    private uint _roundrole3baseattr9;
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"roundrole3baseattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3baseattr9
    {
      get { return _roundrole3baseattr9; }
      set { _roundrole3baseattr9 = value; }
    }

    /// <summary>
    /// roundrole3combatattr1 to roundrole3combatattr10 take tags 108 to 117, so the tag is 107 + n;
    /// tag 108's key is E0 06.
    /// </summary>
    private uint _roundrole3combatattr1;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"roundrole3combatattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr1
    {
      get { return _roundrole3combatattr1; }
      set { _roundrole3combatattr1 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 2 is tag 109 (key E8 06), encoded as a plain varint.
    /// </summary>
    private uint _roundrole3combatattr2;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"roundrole3combatattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr2
    {
      get { return _roundrole3combatattr2; }
      set { _roundrole3combatattr2 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 3 is tag 110 (key F0 06); zero is not written.
    /// </summary>
    private uint _roundrole3combatattr3;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"roundrole3combatattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr3
    {
      get { return _roundrole3combatattr3; }
      set { _roundrole3combatattr3 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 4 is tag 111 (key F8 06), the last key in this range with second
    /// byte 06.
    /// </summary>
    private uint _roundrole3combatattr4;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"roundrole3combatattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr4
    {
      get { return _roundrole3combatattr4; }
      set { _roundrole3combatattr4 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 5 is tag 112, where the key 896 becomes 80 07.
    /// </summary>
    private uint _roundrole3combatattr5;
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"roundrole3combatattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr5
    {
      get { return _roundrole3combatattr5; }
      set { _roundrole3combatattr5 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 6 is tag 113 (key 88 07); like the others, it is independent of
    /// every other member.
    /// </summary>
    private uint _roundrole3combatattr6;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"roundrole3combatattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr6
    {
      get { return _roundrole3combatattr6; }
      set { _roundrole3combatattr6 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 7 is tag 114 (key 90 07). A value of 1000 makes the field 90 07
    /// E8 07.
    /// </summary>
    private uint _roundrole3combatattr7;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"roundrole3combatattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr7
    {
      get { return _roundrole3combatattr7; }
      set { _roundrole3combatattr7 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 8 is tag 115 (key 98 07); the setter does no range check.
    /// </summary>
    private uint _roundrole3combatattr8;
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"roundrole3combatattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr8
    {
      get { return _roundrole3combatattr8; }
      set { _roundrole3combatattr8 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 9 is tag 116 (key A0 07).
    /// </summary>
    private uint _roundrole3combatattr9;
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"roundrole3combatattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr9
    {
      get { return _roundrole3combatattr9; }
      set { _roundrole3combatattr9 = value; }
    }

    /// <summary>
    /// Third-role combat attribute 10 closes the group at tag 117 (key A8 07).
    /// </summary>
    private uint _roundrole3combatattr10;
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"roundrole3combatattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3combatattr10
    {
      get { return _roundrole3combatattr10; }
      set { _roundrole3combatattr10 = value; }
    }

    /// <summary>
    /// roundrole3additionattr1 to roundrole3additionattr10 take tags 118 to 127, so the tag is 117
    /// + n; tag 118's key is B0 07.
    /// </summary>
    private uint _roundrole3additionattr1;
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"roundrole3additionattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr1
    {
      get { return _roundrole3additionattr1; }
      set { _roundrole3additionattr1 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 2 is tag 119 (key B8 07); zero is omitted from the bytes.
    /// </summary>
    private uint _roundrole3additionattr2;
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"roundrole3additionattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr2
    {
      get { return _roundrole3additionattr2; }
      set { _roundrole3additionattr2 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 3 is tag 120 (key C0 07), a plain varint.
    /// </summary>
    private uint _roundrole3additionattr3;
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"roundrole3additionattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr3
    {
      get { return _roundrole3additionattr3; }
      set { _roundrole3additionattr3 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 4 is tag 121 (key C8 07); no totals across the group are kept.
    /// </summary>
    private uint _roundrole3additionattr4;
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"roundrole3additionattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr4
    {
      get { return _roundrole3additionattr4; }
      set { _roundrole3additionattr4 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 5 is tag 122 (key D0 07).
    /// </summary>
    private uint _roundrole3additionattr5;
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"roundrole3additionattr5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr5
    {
      get { return _roundrole3additionattr5; }
      set { _roundrole3additionattr5 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 6 is tag 123 (key D8 07); it is stored exactly as assigned.
    /// </summary>
    private uint _roundrole3additionattr6;
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"roundrole3additionattr6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr6
    {
      get { return _roundrole3additionattr6; }
      set { _roundrole3additionattr6 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 7 is tag 124 (key E0 07).
    /// </summary>
    private uint _roundrole3additionattr7;
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"roundrole3additionattr7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr7
    {
      get { return _roundrole3additionattr7; }
      set { _roundrole3additionattr7 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 8 is tag 125 (key E8 07); values up to 127 take one byte after
    /// the key.
    /// </summary>
    private uint _roundrole3additionattr8;
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"roundrole3additionattr8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr8
    {
      get { return _roundrole3additionattr8; }
      set { _roundrole3additionattr8 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 9 is tag 126 (key F0 07).
    /// </summary>
    private uint _roundrole3additionattr9;
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"roundrole3additionattr9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr9
    {
      get { return _roundrole3additionattr9; }
      set { _roundrole3additionattr9 = value; }
    }

    /// <summary>
    /// Third-role addition attribute 10 closes the group at tag 127 (key F8 07), the last key in
    /// this range with second byte 07.
    /// </summary>
    private uint _roundrole3additionattr10;
    [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"roundrole3additionattr10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3additionattr10
    {
      get { return _roundrole3additionattr10; }
      set { _roundrole3additionattr10 = value; }
    }

    /// <summary>
    /// roundrole3specialattr1 to roundrole3specialattr4 take tags 128 to 131; tag 128's key is
    /// 1024, which encodes as 80 08. They mirror the second role's four special attributes.
    /// </summary>
    private uint _roundrole3specialattr1;
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"roundrole3specialattr1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3specialattr1
    {
      get { return _roundrole3specialattr1; }
      set { _roundrole3specialattr1 = value; }
    }

    /// <summary>
    /// Third-role special attribute 2 is tag 129 (key 88 08).
    /// </summary>
    private uint _roundrole3specialattr2;
    [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"roundrole3specialattr2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3specialattr2
    {
      get { return _roundrole3specialattr2; }
      set { _roundrole3specialattr2 = value; }
    }

    /// <summary>
    /// Third-role special attribute 3 is tag 130 (key 90 08); zero is not written.
    /// </summary>
    private uint _roundrole3specialattr3;
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"roundrole3specialattr3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3specialattr3
    {
      get { return _roundrole3specialattr3; }
      set { _roundrole3specialattr3 = value; }
    }

    /// <summary>
    /// Third-role special attribute 4 is tag 131 (key 98 08), the last special attribute in the
    /// message.
    /// </summary>
    private uint _roundrole3specialattr4;
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"roundrole3specialattr4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3specialattr4
    {
      get { return _roundrole3specialattr4; }
      set { _roundrole3specialattr4 = value; }
    }

    /// <summary>
    /// roundrole3skillid1 to roundrole3skillid4 take tags 132 to 135, so the tag is 131 + n; tag
    /// 132's key is A0 08.
    /// </summary>
    private uint _roundrole3skillid1;
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"roundrole3skillid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3skillid1
    {
      get { return _roundrole3skillid1; }
      set { _roundrole3skillid1 = value; }
    }

    /// <summary>
    /// Third-role skill id 2 is tag 133 (key A8 08); duplicates across slots are not detected.
    /// </summary>
    private uint _roundrole3skillid2;
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"roundrole3skillid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3skillid2
    {
      get { return _roundrole3skillid2; }
      set { _roundrole3skillid2 = value; }
    }

    /// <summary>
    /// Third-role skill id 3 is tag 134 (key B0 08).
    /// </summary>
    private uint _roundrole3skillid3;
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"roundrole3skillid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3skillid3
    {
      get { return _roundrole3skillid3; }
      set { _roundrole3skillid3 = value; }
    }

    /// <summary>
    /// Third-role skill id 4 is tag 135 (key B8 08).
    /// </summary>
    private uint _roundrole3skillid4;
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"roundrole3skillid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3skillid4
    {
      get { return _roundrole3skillid4; }
      set { _roundrole3skillid4 = value; }
    }

    /// <summary>
    /// roundrole3talentbuffid is tag 136 (key C0 08), and the talent skill id follows at tag 137
    /// (key C8 08), ending the third role's block of 41 tags.
    /// </summary>
    private uint _roundrole3talentbuffid;
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"roundrole3talentbuffid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3talentbuffid
    {
      get { return _roundrole3talentbuffid; }
      set { _roundrole3talentbuffid = value; }
    }

    /// <summary>
    /// roundrole3talentskillid at tag 137 is the last numeric per-role member before the graffiti
    /// strings, which return to unnumbered "roundrole" names.
    /// </summary>
    private uint _roundrole3talentskillid;
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"roundrole3talentskillid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3talentskillid
    {
      get { return _roundrole3talentskillid; }
      set { _roundrole3talentskillid = value; }
    }
    /// <summary>
    /// Tags 138 to 145 are four pairs of strings, one attridlist and one attrnumlist for each of
    /// red, blue, green and gold. Each is opaque text to this class; nothing splits it, counts its
    /// entries or checks that a pair has matching lengths. Tag 138's key is D2 08 (138 &lt;&lt; 3 |
    /// 2 = 1106).
    /// </summary>
    private string _roundroleredgraffitiattridlist = string.Empty;
    [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"roundroleredgraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundroleredgraffitiattridlist
    {
      get { return _roundroleredgraffitiattridlist; }
      set { _roundroleredgraffitiattridlist = value; }
    }
    /// <summary>
    /// roundroleredgraffitiattrnumlist is tag 139 (key DA 08). Leaving it empty while the id list
    /// at tag 138 is filled is accepted; any pairing rule between the two lives outside this class.
    /// </summary>
    private string _roundroleredgraffitiattrnumlist = string.Empty;
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"roundroleredgraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundroleredgraffitiattrnumlist
    {
      get { return _roundroleredgraffitiattrnumlist; }
      set { _roundroleredgraffitiattrnumlist = value; }
    }
    /// <summary>
    /// roundrolebluegraffitiattridlist is tag 140 (key E2 08). Its byte length, not its char count,
    /// sets the length prefix, and a prefix over 127 needs two bytes.
    /// </summary>
    private string _roundrolebluegraffitiattridlist = string.Empty;
    [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"roundrolebluegraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrolebluegraffitiattridlist
    {
      get { return _roundrolebluegraffitiattridlist; }
      set { _roundrolebluegraffitiattridlist = value; }
    }
    /// <summary>
    /// roundrolebluegraffitiattrnumlist is tag 141 (key EA 08); an empty string is not written.
    /// </summary>
    private string _roundrolebluegraffitiattrnumlist = string.Empty;
    [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"roundrolebluegraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrolebluegraffitiattrnumlist
    {
      get { return _roundrolebluegraffitiattrnumlist; }
      set { _roundrolebluegraffitiattrnumlist = value; }
    }
    /// <summary>
    /// roundrolegreengraffitiattridlist is tag 142 (key F2 08), held as plain text like the other
    /// graffiti lists.
    /// </summary>
    private string _roundrolegreengraffitiattridlist = string.Empty;
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"roundrolegreengraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrolegreengraffitiattridlist
    {
      get { return _roundrolegreengraffitiattridlist; }
      set { _roundrolegreengraffitiattridlist = value; }
    }
    /// <summary>
    /// roundrolegreengraffitiattrnumlist is tag 143 (key FA 08); setting null also leaves it off
    /// the wire.
    /// </summary>
    private string _roundrolegreengraffitiattrnumlist = string.Empty;
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"roundrolegreengraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrolegreengraffitiattrnumlist
    {
      get { return _roundrolegreengraffitiattrnumlist; }
      set { _roundrolegreengraffitiattrnumlist = value; }
    }
    /// <summary>
    /// roundrolegoldgraffitiattridlist is tag 144, whose key 1154 encodes as 82 09.
    /// </summary>
    private string _roundrolegoldgraffitiattridlist = string.Empty;
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"roundrolegoldgraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrolegoldgraffitiattridlist
    {
      get { return _roundrolegoldgraffitiattridlist; }
      set { _roundrolegoldgraffitiattridlist = value; }
    }
    /// <summary>
    /// roundrolegoldgraffitiattrnumlist is tag 145 (key 8A 09), the last of the eight graffiti
    /// strings.
    /// </summary>
    private string _roundrolegoldgraffitiattrnumlist = string.Empty;
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"roundrolegoldgraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrolegoldgraffitiattrnumlist
    {
      get { return _roundrolegoldgraffitiattrnumlist; }
      set { _roundrolegoldgraffitiattrnumlist = value; }
    }
    /// <summary>
    /// Tags 146 to 169 are twelve id and num pairs held as separate uints. For slot N, the id is
    /// tag 144 + 2N and the num is tag 145 + 2N; for example, slot 1 is 146 and 147, and slot 12 is
    /// 168 and 169. Tag 146's key is 90 09.
    /// </summary>
    private uint _roundrolefashionattrid1;
    [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"roundrolefashionattrid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid1
    {
      get { return _roundrolefashionattrid1; }
      set { _roundrolefashionattrid1 = value; }
    }

    /// <summary>
    /// roundrolefashionattrnum1 is tag 147 (key 98 09). A num of 0 is dropped even if its id at tag
    /// 146 is set, so the receiver sees an id with no num.
    /// </summary>
    private uint _roundrolefashionattrnum1;
    [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"roundrolefashionattrnum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum1
    {
      get { return _roundrolefashionattrnum1; }
      set { _roundrolefashionattrnum1 = value; }
    }

    /// <summary>
    /// Fashion slot 2's id is tag 148 (key A0 09); nothing stops the same id from appearing in two
    /// slots.
    /// </summary>
    private uint _roundrolefashionattrid2;
    [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"roundrolefashionattrid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid2
    {
      get { return _roundrolefashionattrid2; }
      set { _roundrolefashionattrid2 = value; }
    }

    /// <summary>
    /// Fashion slot 2's num is tag 149 (key A8 09).
    /// </summary>
    private uint _roundrolefashionattrnum2;
    [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"roundrolefashionattrnum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum2
    {
      get { return _roundrolefashionattrnum2; }
      set { _roundrolefashionattrnum2 = value; }
    }

    /// <summary>
    /// Fashion slot 3's id is tag 150 (key B0 09).
    /// </summary>
    private uint _roundrolefashionattrid3;
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"roundrolefashionattrid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid3
    {
      get { return _roundrolefashionattrid3; }
      set { _roundrolefashionattrid3 = value; }
    }

    /// <summary>
    /// Fashion slot 3's num is tag 151 (key B8 09). A num of 300 gives the field B8 09 AC 02.
    /// </summary>
    private uint _roundrolefashionattrnum3;
    [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"roundrolefashionattrnum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum3
    {
      get { return _roundrolefashionattrnum3; }
      set { _roundrolefashionattrnum3 = value; }
    }

    /// <summary>
    /// Fashion slot 4's id is tag 152 (key C0 09).
    /// </summary>
    private uint _roundrolefashionattrid4;
    [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"roundrolefashionattrid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid4
    {
      get { return _roundrolefashionattrid4; }
      set { _roundrolefashionattrid4 = value; }
    }

    /// <summary>
    /// Fashion slot 4's num is tag 153 (key C8 09).
    /// </summary>
    private uint _roundrolefashionattrnum4;
    [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"roundrolefashionattrnum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum4
    {
      get { return _roundrolefashionattrnum4; }
      set { _roundrolefashionattrnum4 = value; }
    }

    /// <summary>
    /// Fashion slot 5's id is tag 154 (key D0 09); slots need not be filled in order, so slot 5 may
    /// be set while slot 4 stays empty.
    /// </summary>
    private uint _roundrolefashionattrid5;
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"roundrolefashionattrid5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid5
    {
      get { return _roundrolefashionattrid5; }
      set { _roundrolefashionattrid5 = value; }
    }

    /// <summary>
    /// Fashion slot 5's num is tag 155 (key D8 09).
    /// </summary>
    private uint _roundrolefashionattrnum5;
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"roundrolefashionattrnum5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum5
    {
      get { return _roundrolefashionattrnum5; }
      set { _roundrolefashionattrnum5 = value; }
    }

    /// <summary>
    /// Fashion slot 6's id is tag 156 (key E0 09).
    /// </summary>
    private uint _roundrolefashionattrid6;
    [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"roundrolefashionattrid6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid6
    {
      get { return _roundrolefashionattrid6; }
      set { _roundrolefashionattrid6 = value; }
    }

    /// <summary>
    /// Fashion slot 6's num is tag 157 (key E8 09).
    /// </summary>
    private uint _roundrolefashionattrnum6;
    [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"roundrolefashionattrnum6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum6
    {
      get { return _roundrolefashionattrnum6; }
      set { _roundrolefashionattrnum6 = value; }
    }

    /// <summary>
    /// Fashion slot 7's id is tag 158 (key F0 09).
    /// </summary>
    private uint _roundrolefashionattrid7;
    [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"roundrolefashionattrid7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid7
    {
      get { return _roundrolefashionattrid7; }
      set { _roundrolefashionattrid7 = value; }
    }

    /// <summary>
    /// Fashion slot 7's num is tag 159 (key F8 09), the last key in this range with second byte 09.
    /// </summary>
    private uint _roundrolefashionattrnum7;
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"roundrolefashionattrnum7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum7
    {
      get { return _roundrolefashionattrnum7; }
      set { _roundrolefashionattrnum7 = value; }
    }

    /// <summary>
    /// Fashion slot 8's id is tag 160, where the key 1280 becomes 80 0A.
    /// </summary>
    private uint _roundrolefashionattrid8;
    [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"roundrolefashionattrid8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid8
    {
      get { return _roundrolefashionattrid8; }
      set { _roundrolefashionattrid8 = value; }
    }

    /// <summary>
    /// Fashion slot 8's num is tag 161 (key 88 0A).
    /// </summary>
    private uint _roundrolefashionattrnum8;
    [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"roundrolefashionattrnum8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum8
    {
      get { return _roundrolefashionattrnum8; }
      set { _roundrolefashionattrnum8 = value; }
    }

    /// <summary>
    /// Fashion slot 9's id is tag 162 (key 90 0A).
    /// </summary>
    private uint _roundrolefashionattrid9;
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"roundrolefashionattrid9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid9
    {
      get { return _roundrolefashionattrid9; }
      set { _roundrolefashionattrid9 = value; }
    }

    /// <summary>
    /// Fashion slot 9's num is tag 163 (key 98 0A).
    /// </summary>
    private uint _roundrolefashionattrnum9;
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"roundrolefashionattrnum9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum9
    {
      get { return _roundrolefashionattrnum9; }
      set { _roundrolefashionattrnum9 = value; }
    }

    /// <summary>
    /// Fashion slot 10's id is tag 164 (key A0 0A); 144 + 2 × 10 confirms the slot formula.
    /// </summary>
    private uint _roundrolefashionattrid10;
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"roundrolefashionattrid10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid10
    {
      get { return _roundrolefashionattrid10; }
      set { _roundrolefashionattrid10 = value; }
    }

    /// <summary>
    /// Fashion slot 10's num is tag 165 (key A8 0A).
    /// </summary>
    private uint _roundrolefashionattrnum10;
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"roundrolefashionattrnum10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum10
    {
      get { return _roundrolefashionattrnum10; }
      set { _roundrolefashionattrnum10 = value; }
    }

    /// <summary>
    /// Fashion slot 11's id is tag 166 (key B0 0A).
    /// </summary>
    private uint _roundrolefashionattrid11;
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"roundrolefashionattrid11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid11
    {
      get { return _roundrolefashionattrid11; }
      set { _roundrolefashionattrid11 = value; }
    }

    /// <summary>
    /// Fashion slot 11's num is tag 167 (key B8 0A).
    /// </summary>
    private uint _roundrolefashionattrnum11;
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"roundrolefashionattrnum11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum11
    {
      get { return _roundrolefashionattrnum11; }
      set { _roundrolefashionattrnum11 = value; }
    }

    /// <summary>
    /// Fashion slot 12's id is tag 168 (key C0 0A); twelve is the fixed number of slots, so more
    /// entries cannot be carried without new tags.
    /// </summary>
    private uint _roundrolefashionattrid12;
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"roundrolefashionattrid12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrid12
    {
      get { return _roundrolefashionattrid12; }
      set { _roundrolefashionattrid12 = value; }
    }

    /// <summary>
    /// Fashion slot 12's num is tag 169 (key C8 0A), the last fashion member.
    /// </summary>
    private uint _roundrolefashionattrnum12;
    [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"roundrolefashionattrnum12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrolefashionattrnum12
    {
      get { return _roundrolefashionattrnum12; }
      set { _roundrolefashionattrnum12 = value; }
    }

    /// <summary>
    /// roundendtype is tag 170 (key D0 0A). It begins the round-level results, tags 170 to 184,
    /// each a separate uint with no relation checked among them.
    /// </summary>
    private uint _roundendtype;
    [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"roundendtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundendtype
    {
      get { return _roundendtype; }
      set { _roundendtype = value; }
    }

    /// <summary>
    /// roundtimeuse is tag 171 (key D8 0A). It is a whole-number uint, and the class states no unit
    /// for it.
    /// </summary>
    private uint _roundtimeuse;
    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"roundtimeuse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundtimeuse
    {
      get { return _roundtimeuse; }
      set { _roundtimeuse = value; }
    }

    /// <summary>
    /// roundrate is tag 172 (key E0 0A); only whole numbers fit, so any ratio has to be scaled
    /// before it is assigned.
    /// </summary>
    private uint _roundrate;
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"roundrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrate
    {
      get { return _roundrate; }
      set { _roundrate = value; }
    }

    /// <summary>
    /// roundevaluatescore is tag 173 (key E8 0A), held apart from roundscore at tag 174 with no
    /// link kept.
    /// </summary>
    private uint _roundevaluatescore;
    [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"roundevaluatescore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundevaluatescore
    {
      get { return _roundevaluatescore; }
      set { _roundevaluatescore = value; }
    }

    /// <summary>
    /// roundscore is tag 174 (key F0 0A). A score of 21 is one byte, giving F0 0A 15.
    /// </summary>
    private uint _roundscore;
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"roundscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundscore
    {
      get { return _roundscore; }
      set { _roundscore = value; }
    }

    /// <summary>
    /// roundbound is tag 175 (key F8 0A), the last key in this range with second byte 0A.
    /// </summary>
    private uint _roundbound;
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"roundbound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundbound
    {
      get { return _roundbound; }
      set { _roundbound = value; }
    }

    /// <summary>
    /// roundassists is tag 176, where the key 1408 becomes 80 0B.
    /// </summary>
    private uint _roundassists;
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"roundassists", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundassists
    {
      get { return _roundassists; }
      set { _roundassists = value; }
    }

    /// <summary>
    /// roundblock is tag 177 (key 88 0B); the per-player block counters at tags 224 and 225 are
    /// separate members, and nothing keeps them equal to this one.
    /// </summary>
    private uint _roundblock;
    [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"roundblock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundblock
    {
      get { return _roundblock; }
      set { _roundblock = value; }
    }

    /// <summary>
    /// roundenemyscore is tag 178 (key 90 0B). It and the three enemy counters after it mirror
    /// roundscore, roundbound, roundassists and roundblock. The class computes no difference
    /// between the two sides.
    /// </summary>
    private uint _roundenemyscore;
    [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"roundenemyscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundenemyscore
    {
      get { return _roundenemyscore; }
      set { _roundenemyscore = value; }
    }

    /// <summary>
    /// roundenemyrebound is tag 179 (key 98 0B).
    /// </summary>
    private uint _roundenemyrebound;
    [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"roundenemyrebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundenemyrebound
    {
      get { return _roundenemyrebound; }
      set { _roundenemyrebound = value; }
    }

    /// <summary>
    /// roundenemyassists is tag 180 (key A0 0B).
    /// </summary>
    private uint _roundenemyassists;
    [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"roundenemyassists", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundenemyassists
    {
      get { return _roundenemyassists; }
      set { _roundenemyassists = value; }
    }

    /// <summary>
    /// roundenemyblock is tag 181 (key A8 0B).
    /// </summary>
    private uint _roundenemyblock;
    [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"roundenemyblock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundenemyblock
    {
      get { return _roundenemyblock; }
      set { _roundenemyblock = value; }
    }

    /// <summary>
    /// roundgold is tag 182 (key B0 0B); the value is only carried here, not added to any balance.
    /// </summary>
    private uint _roundgold;
    [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"roundgold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundgold
    {
      get { return _roundgold; }
      set { _roundgold = value; }
    }

    /// <summary>
    /// rounddiamond is tag 183 (key B8 0B); zero is omitted.
    /// </summary>
    private uint _rounddiamond;
    [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"rounddiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint rounddiamond
    {
      get { return _rounddiamond; }
      set { _rounddiamond = value; }
    }

    /// <summary>
    /// roundexp is tag 184 (key C0 0B). A value of 1000 gives the field C0 0B E8 07.
    /// </summary>
    private uint _roundexp;
    [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"roundexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundexp
    {
      get { return _roundexp; }
      set { _roundexp = value; }
    }
    /// <summary>
    /// rounditemlist is a string at tag 185 (key CA 0B). The class does no splitting, so how its
    /// entries line up with rounditemcount at tag 186 depends wholly on the code that builds and
    /// reads them.
    /// </summary>
    private string _rounditemlist = string.Empty;
    [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"rounditemlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rounditemlist
    {
      get { return _rounditemlist; }
      set { _rounditemlist = value; }
    }
    /// <summary>
    /// rounditemcount is tag 186 (key D2 0B). It is text, not a number, so it can carry several
    /// counts in one field; no count of entries is checked against rounditemlist.
    /// </summary>
    private string _rounditemcount = string.Empty;
    [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"rounditemcount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rounditemcount
    {
      get { return _rounditemcount; }
      set { _rounditemcount = value; }
    }

    /// <summary>
    /// roundusermoney1 is tag 187 (key D8 0B), and roundusermoney2 is tag 188 (key E0 0B); they are
    /// two separate uints with no sum kept.
    /// </summary>
    private uint _roundusermoney1;
    [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"roundusermoney1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundusermoney1
    {
      get { return _roundusermoney1; }
      set { _roundusermoney1 = value; }
    }

    /// <summary>
    /// roundusermoney2 at tag 188 is independent of roundgold and rounddiamond; nothing here
    /// reconciles them.
    /// </summary>
    private uint _roundusermoney2;
    [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"roundusermoney2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundusermoney2
    {
      get { return _roundusermoney2; }
      set { _roundusermoney2 = value; }
    }

    /// <summary>
    /// roundvit is tag 189 (key E8 0B); zero is not written.
    /// </summary>
    private uint _roundvit;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"roundvit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundvit
    {
      get { return _roundvit; }
      set { _roundvit = value; }
    }

    /// <summary>
    /// roundpausecount is tag 190 (key F0 0B). It is a uint held apart from the two pause strings
    /// that follow, and no check makes the number of entries in those strings match this count.
    /// </summary>
    private uint _roundpausecount;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"roundpausecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundpausecount
    {
      get { return _roundpausecount; }
      set { _roundpausecount = value; }
    }
    /// <summary>
    /// roundpausetimedetail is a string at tag 191 (key FA 0B); its inner format is not parsed
    /// here.
    /// </summary>
    private string _roundpausetimedetail = string.Empty;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"roundpausetimedetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundpausetimedetail
    {
      get { return _roundpausetimedetail; }
      set { _roundpausetimedetail = value; }
    }
    /// <summary>
    /// roundpausetimeintervaldetail is tag 192, whose key 1538 encodes as 82 0C. It is opaque text
    /// like roundpausetimedetail.
    /// </summary>
    private string _roundpausetimeintervaldetail = string.Empty;
    [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"roundpausetimeintervaldetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundpausetimeintervaldetail
    {
      get { return _roundpausetimeintervaldetail; }
      set { _roundpausetimeintervaldetail = value; }
    }
    /// <summary>
    /// Tags 193 to 200 are a max and a min for each of four skills: skill N's max is tag 191 + 2N
    /// and its min is 192 + 2N, so skill 1 uses 193 and 194. Tag 193's key is 88 0C. The class
    /// keeps no rule that min is at most max.
    /// </summary>
    private uint _roundskill1castendurancemax;
    [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"roundskill1castendurancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundskill1castendurancemax
    {
      get { return _roundskill1castendurancemax; }
      set { _roundskill1castendurancemax = value; }
    }

    /// <summary>
    /// roundskill1castendurancemin is tag 194 (key 90 0C). A min of 0 is omitted, so a real zero
    /// min and no report look the same.
    /// </summary>
    private uint _roundskill1castendurancemin;
    [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"roundskill1castendurancemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundskill1castendurancemin
    {
      get { return _roundskill1castendurancemin; }
      set { _roundskill1castendurancemin = value; }
    }

    /// <summary>
    /// roundskill2castendurancemax is tag 195 (key 98 0C).
    /// </summary>
    private uint _roundskill2castendurancemax;
    [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"roundskill2castendurancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundskill2castendurancemax
    {
      get { return _roundskill2castendurancemax; }
      set { _roundskill2castendurancemax = value; }
    }

    /// <summary>
    /// roundskill2castendurancemin is tag 196 (key A0 0C).
    /// </summary>
    private uint _roundskill2castendurancemin;
    [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"roundskill2castendurancemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundskill2castendurancemin
    {
      get { return _roundskill2castendurancemin; }
      set { _roundskill2castendurancemin = value; }
    }

    /// <summary>
    /// roundskill3castendurancemax is tag 197 (key A8 0C).
    /// </summary>
    private uint _roundskill3castendurancemax;
    [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"roundskill3castendurancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundskill3castendurancemax
    {
      get { return _roundskill3castendurancemax; }
      set { _roundskill3castendurancemax = value; }
    }

    /// <summary>
    /// roundskill3castendurancemin is tag 198 (key B0 0C).
    /// </summary>
    private uint _roundskill3castendurancemin;
    [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"roundskill3castendurancemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundskill3castendurancemin
    {
      get { return _roundskill3castendurancemin; }
      set { _roundskill3castendurancemin = value; }
    }

    /// <summary>
    /// roundskill4castendurancemax is tag 199 (key B8 0C); four skills matches the four skill id
    /// slots of each role.
    /// </summary>
    private uint _roundskill4castendurancemax;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"roundskill4castendurancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundskill4castendurancemax
    {
      get { return _roundskill4castendurancemax; }
      set { _roundskill4castendurancemax = value; }
    }

    /// <summary>
    /// roundskill4castendurancemin is tag 200 (key C0 0C), the last of the eight endurance members.
    /// </summary>
    private uint _roundskill4castendurancemin;
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"roundskill4castendurancemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundskill4castendurancemin
    {
      get { return _roundskill4castendurancemin; }
      set { _roundskill4castendurancemin = value; }
    }

    /// <summary>
    /// roundplayerscore is tag 201 (key C8 0C), held apart from roundscore at tag 174 with nothing
    /// tying the two together.
    /// </summary>
    private uint _roundplayerscore;
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"roundplayerscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerscore
    {
      get { return _roundplayerscore; }
      set { _roundplayerscore = value; }
    }

    /// <summary>
    /// Tags 202 to 221 hold four counters for each of five shot kinds, in the order count,
    /// hitcount, interferehitcount and blockhitcount. Each kind starts at tag 202 + 4k, where k is
    /// 0 for 2-point, 1 for 3-point, 2 for layup, 3 for dunk and 4 for hook. Tag 202's key is D0
    /// 0C.
    /// </summary>
    private uint _roundplayer2pointcount;
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"roundplayer2pointcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayer2pointcount
    {
      get { return _roundplayer2pointcount; }
      set { _roundplayer2pointcount = value; }
    }

    /// <summary>
    /// roundplayer2pointhitcount is tag 203 (key D8 0C). The class keeps no relation between it and
    /// the attempt count at tag 202; any such rule belongs to the code that fills or reads them.
    /// </summary>
    private uint _roundplayer2pointhitcount;
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"roundplayer2pointhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayer2pointhitcount
    {
      get { return _roundplayer2pointhitcount; }
      set { _roundplayer2pointhitcount = value; }
    }

    /// <summary>
    /// roundplayer2pointinterferehitcount is tag 204 (key E0 0C), a separate counter with no sum
    /// checked against the other two.
    /// </summary>
    private uint _roundplayer2pointinterferehitcount;
    [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"roundplayer2pointinterferehitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayer2pointinterferehitcount
    {
      get { return _roundplayer2pointinterferehitcount; }
      set { _roundplayer2pointinterferehitcount = value; }
    }

    /// <summary>
    /// roundplayer2pointblockhitcount is tag 205 (key E8 0C), the last of the 2-point group.
    /// </summary>
    private uint _roundplayer2pointblockhitcount;
    [global::ProtoBuf.ProtoMember(205, IsRequired = false, Name=@"roundplayer2pointblockhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayer2pointblockhitcount
    {
      get { return _roundplayer2pointblockhitcount; }
      set { _roundplayer2pointblockhitcount = value; }
    }

    /// <summary>
    /// roundplayer3pointcount is tag 206 (key F0 0C), which is 202 + 4 × 1 by the group formula.
    /// </summary>
    private uint _roundplayer3pointcount;
    [global::ProtoBuf.ProtoMember(206, IsRequired = false, Name=@"roundplayer3pointcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayer3pointcount
    {
      get { return _roundplayer3pointcount; }
      set { _roundplayer3pointcount = value; }
    }

    /// <summary>
    /// roundplayer3pointhitcount is tag 207 (key F8 0C).
    /// </summary>
    private uint _roundplayer3pointhitcount;
    [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"roundplayer3pointhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayer3pointhitcount
    {
      get { return _roundplayer3pointhitcount; }
      set { _roundplayer3pointhitcount = value; }
    }

    /// <summary>
    /// roundplayer3pointinterferehitcount is tag 208, where the key 1664 becomes 80 0D.
    /// </summary>
    private uint _roundplayer3pointinterferehitcount;
    [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"roundplayer3pointinterferehitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayer3pointinterferehitcount
    {
      get { return _roundplayer3pointinterferehitcount; }
      set { _roundplayer3pointinterferehitcount = value; }
    }

    /// <summary>
    /// roundplayer3pointblockhitcount is tag 209 (key 88 0D).
    /// </summary>
    private uint _roundplayer3pointblockhitcount;
    [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"roundplayer3pointblockhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayer3pointblockhitcount
    {
      get { return _roundplayer3pointblockhitcount; }
      set { _roundplayer3pointblockhitcount = value; }
    }

    /// <summary>
    /// roundplayerlayupcount is tag 210 (key 90 0D), the start of the layup group, which is 202 + 4
    /// × 2.
    /// </summary>
    private uint _roundplayerlayupcount;
    [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"roundplayerlayupcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerlayupcount
    {
      get { return _roundplayerlayupcount; }
      set { _roundplayerlayupcount = value; }
    }

    /// <summary>
    /// roundplayerlayuphitcount is tag 211 (key 98 0D).
    /// </summary>
    private uint _roundplayerlayuphitcount;
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"roundplayerlayuphitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerlayuphitcount
    {
      get { return _roundplayerlayuphitcount; }
      set { _roundplayerlayuphitcount = value; }
    }

    /// <summary>
    /// roundplayerlayupinterferehitcount is tag 212 (key A0 0D).
    /// </summary>
    private uint _roundplayerlayupinterferehitcount;
    [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name=@"roundplayerlayupinterferehitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerlayupinterferehitcount
    {
      get { return _roundplayerlayupinterferehitcount; }
      set { _roundplayerlayupinterferehitcount = value; }
    }

    /// <summary>
    /// roundplayerlayupblockhitcount is tag 213 (key A8 0D).
    /// </summary>
    private uint _roundplayerlayupblockhitcount;
    [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name=@"roundplayerlayupblockhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerlayupblockhitcount
    {
      get { return _roundplayerlayupblockhitcount; }
      set { _roundplayerlayupblockhitcount = value; }
    }

    /// <summary>
    /// roundplayerdunkcount is tag 214 (key B0 0D). Dunk comes before hook in the counters here,
    /// but after hook in the frame minimums at tags 244 and 245, so matching the two sets by
    /// position would pair them wrongly.
    /// </summary>
    private uint _roundplayerdunkcount;
    [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name=@"roundplayerdunkcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerdunkcount
    {
      get { return _roundplayerdunkcount; }
      set { _roundplayerdunkcount = value; }
    }

    /// <summary>
    /// roundplayerdunkhitcount is tag 215 (key B8 0D).
    /// </summary>
    private uint _roundplayerdunkhitcount;
    [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name=@"roundplayerdunkhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerdunkhitcount
    {
      get { return _roundplayerdunkhitcount; }
      set { _roundplayerdunkhitcount = value; }
    }

    /// <summary>
    /// roundplayerdunkinterferehitcount is tag 216 (key C0 0D).
    /// </summary>
    private uint _roundplayerdunkinterferehitcount;
    [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name=@"roundplayerdunkinterferehitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerdunkinterferehitcount
    {
      get { return _roundplayerdunkinterferehitcount; }
      set { _roundplayerdunkinterferehitcount = value; }
    }

    /// <summary>
    /// roundplayerdunkblockhitcount is tag 217 (key C8 0D).
    /// </summary>
    private uint _roundplayerdunkblockhitcount;
    [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"roundplayerdunkblockhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerdunkblockhitcount
    {
      get { return _roundplayerdunkblockhitcount; }
      set { _roundplayerdunkblockhitcount = value; }
    }

    /// <summary>
    /// roundplayerhookcount is tag 218 (key D0 0D), which is 202 + 4 × 4, the last shot kind.
    /// </summary>
    private uint _roundplayerhookcount;
    [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"roundplayerhookcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerhookcount
    {
      get { return _roundplayerhookcount; }
      set { _roundplayerhookcount = value; }
    }

    /// <summary>
    /// roundplayerhookhitcount is tag 219 (key D8 0D).
    /// </summary>
    private uint _roundplayerhookhitcount;
    [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"roundplayerhookhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerhookhitcount
    {
      get { return _roundplayerhookhitcount; }
      set { _roundplayerhookhitcount = value; }
    }

    /// <summary>
    /// roundplayerhookinterferehitcount is tag 220 (key E0 0D).
    /// </summary>
    private uint _roundplayerhookinterferehitcount;
    [global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"roundplayerhookinterferehitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerhookinterferehitcount
    {
      get { return _roundplayerhookinterferehitcount; }
      set { _roundplayerhookinterferehitcount = value; }
    }

    /// <summary>
    /// roundplayerhookblockhitcount is tag 221 (key E8 0D), ending the twenty shot counters.
    /// </summary>
    private uint _roundplayerhookblockhitcount;
    [global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"roundplayerhookblockhitcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerhookblockhitcount
    {
      get { return _roundplayerhookblockhitcount; }
      set { _roundplayerhookblockhitcount = value; }
    }

    /// <summary>
    /// roundplayercrossovercount is tag 222 (key F0 0D). Its fastest timing is held separately at
    /// tag 241.
    /// </summary>
    private uint _roundplayercrossovercount;
    [global::ProtoBuf.ProtoMember(222, IsRequired = false, Name=@"roundplayercrossovercount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayercrossovercount
    {
      get { return _roundplayercrossovercount; }
      set { _roundplayercrossovercount = value; }
    }

    /// <summary>
    /// roundplayercrossoverAtDefencecount is tag 223 (key F8 0D). It is the only member whose name
    /// mixes case, and protobuf-net carries that name as given in the Name argument.
    /// </summary>
    private uint _roundplayercrossoverAtDefencecount;
    [global::ProtoBuf.ProtoMember(223, IsRequired = false, Name=@"roundplayercrossoverAtDefencecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayercrossoverAtDefencecount
    {
      get { return _roundplayercrossoverAtDefencecount; }
      set { _roundplayercrossoverAtDefencecount = value; }
    }

    /// <summary>
    /// roundplayerblockcount is tag 224, where the key 1792 becomes 80 0E. It opens tags 224 to
    /// 228: attempts, successes, and three measures of successful blocks.
    /// </summary>
    private uint _roundplayerblockcount;
    [global::ProtoBuf.ProtoMember(224, IsRequired = false, Name=@"roundplayerblockcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerblockcount
    {
      get { return _roundplayerblockcount; }
      set { _roundplayerblockcount = value; }
    }

    /// <summary>
    /// roundplayerblocksuccesscount is tag 225 (key 88 0E). No check keeps it at or below the
    /// attempt count at tag 224.
    /// </summary>
    private uint _roundplayerblocksuccesscount;
    [global::ProtoBuf.ProtoMember(225, IsRequired = false, Name=@"roundplayerblocksuccesscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerblocksuccesscount
    {
      get { return _roundplayerblocksuccesscount; }
      set { _roundplayerblocksuccesscount = value; }
    }

    /// <summary>
    /// roundplayerblocksuccessdistancemax is tag 226 (key 90 0E). As a uint it carries whole units
    /// only, so the code that fills it must scale any distance first.
    /// </summary>
    private uint _roundplayerblocksuccessdistancemax;
    [global::ProtoBuf.ProtoMember(226, IsRequired = false, Name=@"roundplayerblocksuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerblocksuccessdistancemax
    {
      get { return _roundplayerblocksuccessdistancemax; }
      set { _roundplayerblocksuccessdistancemax = value; }
    }

    /// <summary>
    /// roundplayerblocksuccessanglecount is tag 227 (key 98 0E).
    /// </summary>
    private uint _roundplayerblocksuccessanglecount;
    [global::ProtoBuf.ProtoMember(227, IsRequired = false, Name=@"roundplayerblocksuccessanglecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerblocksuccessanglecount
    {
      get { return _roundplayerblocksuccessanglecount; }
      set { _roundplayerblocksuccessanglecount = value; }
    }

    /// <summary>
    /// roundplayerblocksuccessframecount is tag 228 (key A0 0E); per-role versions of these three
    /// block measures follow at tags 250 to 258.
    /// </summary>
    private uint _roundplayerblocksuccessframecount;
    [global::ProtoBuf.ProtoMember(228, IsRequired = false, Name=@"roundplayerblocksuccessframecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerblocksuccessframecount
    {
      get { return _roundplayerblocksuccessframecount; }
      set { _roundplayerblocksuccessframecount = value; }
    }

    /// <summary>
    /// roundplayerstealscount is tag 229 (key A8 0E), the start of the three steal members at tags
    /// 229 to 231.
    /// </summary>
    private uint _roundplayerstealscount;
    [global::ProtoBuf.ProtoMember(229, IsRequired = false, Name=@"roundplayerstealscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerstealscount
    {
      get { return _roundplayerstealscount; }
      set { _roundplayerstealscount = value; }
    }

    /// <summary>
    /// roundplayerstealssuccesscount is tag 230 (key B0 0E), with no relation to tag 229 checked.
    /// </summary>
    private uint _roundplayerstealssuccesscount;
    [global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"roundplayerstealssuccesscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerstealssuccesscount
    {
      get { return _roundplayerstealssuccesscount; }
      set { _roundplayerstealssuccesscount = value; }
    }

    /// <summary>
    /// roundplayerstealssuccessdistancemax is tag 231 (key B8 0E); the per-role maximums are at
    /// tags 259 to 261.
    /// </summary>
    private uint _roundplayerstealssuccessdistancemax;
    [global::ProtoBuf.ProtoMember(231, IsRequired = false, Name=@"roundplayerstealssuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerstealssuccessdistancemax
    {
      get { return _roundplayerstealssuccessdistancemax; }
      set { _roundplayerstealssuccessdistancemax = value; }
    }

    /// <summary>
    /// roundplayerreboundcount is tag 232 (key C0 0E), the start of the four rebound members at
    /// tags 232 to 235.
    /// </summary>
    private uint _roundplayerreboundcount;
    [global::ProtoBuf.ProtoMember(232, IsRequired = false, Name=@"roundplayerreboundcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerreboundcount
    {
      get { return _roundplayerreboundcount; }
      set { _roundplayerreboundcount = value; }
    }

    /// <summary>
    /// roundplayerreboundsuccesscount is tag 233 (key C8 0E).
    /// </summary>
    private uint _roundplayerreboundsuccesscount;
    [global::ProtoBuf.ProtoMember(233, IsRequired = false, Name=@"roundplayerreboundsuccesscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerreboundsuccesscount
    {
      get { return _roundplayerreboundsuccesscount; }
      set { _roundplayerreboundsuccesscount = value; }
    }

    /// <summary>
    /// roundplayerreboundsuccessdistancemax is tag 234 (key D0 0E).
    /// </summary>
    private uint _roundplayerreboundsuccessdistancemax;
    [global::ProtoBuf.ProtoMember(234, IsRequired = false, Name=@"roundplayerreboundsuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerreboundsuccessdistancemax
    {
      get { return _roundplayerreboundsuccessdistancemax; }
      set { _roundplayerreboundsuccessdistancemax = value; }
    }

    /// <summary>
    /// roundplayerreboundsuccessballdistancemax is tag 235 (key D8 0E), held apart from the
    /// distance at tag 234.
    /// </summary>
    private uint _roundplayerreboundsuccessballdistancemax;
    [global::ProtoBuf.ProtoMember(235, IsRequired = false, Name=@"roundplayerreboundsuccessballdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerreboundsuccessballdistancemax
    {
      get { return _roundplayerreboundsuccessballdistancemax; }
      set { _roundplayerreboundsuccessballdistancemax = value; }
    }

    /// <summary>
    /// roundplayerpickupballcount is tag 236 (key E0 0E), the start of the three pickup members at
    /// tags 236 to 238.
    /// </summary>
    private uint _roundplayerpickupballcount;
    [global::ProtoBuf.ProtoMember(236, IsRequired = false, Name=@"roundplayerpickupballcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerpickupballcount
    {
      get { return _roundplayerpickupballcount; }
      set { _roundplayerpickupballcount = value; }
    }

    /// <summary>
    /// roundplayerpickupballdistancemax is tag 237 (key E8 0E).
    /// </summary>
    private uint _roundplayerpickupballdistancemax;
    [global::ProtoBuf.ProtoMember(237, IsRequired = false, Name=@"roundplayerpickupballdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerpickupballdistancemax
    {
      get { return _roundplayerpickupballdistancemax; }
      set { _roundplayerpickupballdistancemax = value; }
    }

    /// <summary>
    /// roundplayerpickupballheightcount is tag 238 (key F0 0E). The per-role pickup members at tags
    /// 271 to 276 pair a distance with a heightmax instead.
    /// </summary>
    private uint _roundplayerpickupballheightcount;
    [global::ProtoBuf.ProtoMember(238, IsRequired = false, Name=@"roundplayerpickupballheightcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerpickupballheightcount
    {
      get { return _roundplayerpickupballheightcount; }
      set { _roundplayerpickupballheightcount = value; }
    }
    /// <summary>
    /// roundplayerskilllist is a string at tag 239 (key FA 0E); the class reads no structure from
    /// it.
    /// </summary>
    private string _roundplayerskilllist = string.Empty;
    [global::ProtoBuf.ProtoMember(239, IsRequired = false, Name=@"roundplayerskilllist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundplayerskilllist
    {
      get { return _roundplayerskilllist; }
      set { _roundplayerskilllist = value; }
    }
    /// <summary>
    /// roundplayerspeedmax is tag 240, where the key 1920 becomes 80 0F. The three per-role speed
    /// maximums follow at tags 247 to 249.
    /// </summary>
    private uint _roundplayerspeedmax;
    [global::ProtoBuf.ProtoMember(240, IsRequired = false, Name=@"roundplayerspeedmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerspeedmax
    {
      get { return _roundplayerspeedmax; }
      set { _roundplayerspeedmax = value; }
    }

    /// <summary>
    /// Tags 241 to 246 are six frame minimums, in the order crossover, shoot, layup, hook, dunk and
    /// pickup. roundplayercrossoverframemin is tag 241 (key 88 0F). A minimum of 0 is not written,
    /// so it reads back the same as no report.
    /// </summary>
    private uint _roundplayercrossoverframemin;
    [global::ProtoBuf.ProtoMember(241, IsRequired = false, Name=@"roundplayercrossoverframemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayercrossoverframemin
    {
      get { return _roundplayercrossoverframemin; }
      set { _roundplayercrossoverframemin = value; }
    }

    /// <summary>
    /// roundplayershootframemin is tag 242 (key 90 0F). It covers shooting as one value, while the
    /// counters split shots into 2-point and 3-point.
    /// </summary>
    private uint _roundplayershootframemin;
    [global::ProtoBuf.ProtoMember(242, IsRequired = false, Name=@"roundplayershootframemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayershootframemin
    {
      get { return _roundplayershootframemin; }
      set { _roundplayershootframemin = value; }
    }

    /// <summary>
    /// roundplayerlayupframemin is tag 243 (key 98 0F).
    /// </summary>
    private uint _roundplayerlayupframemin;
    [global::ProtoBuf.ProtoMember(243, IsRequired = false, Name=@"roundplayerlayupframemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerlayupframemin
    {
      get { return _roundplayerlayupframemin; }
      set { _roundplayerlayupframemin = value; }
    }

    /// <summary>
    /// roundplayerhookframemin is tag 244 (key A0 0F), placed before dunk, unlike in the counters.
    /// </summary>
    private uint _roundplayerhookframemin;
    [global::ProtoBuf.ProtoMember(244, IsRequired = false, Name=@"roundplayerhookframemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerhookframemin
    {
      get { return _roundplayerhookframemin; }
      set { _roundplayerhookframemin = value; }
    }

    /// <summary>
    /// roundplayerdunkframemin is tag 245 (key A8 0F).
    /// </summary>
    private uint _roundplayerdunkframemin;
    [global::ProtoBuf.ProtoMember(245, IsRequired = false, Name=@"roundplayerdunkframemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerdunkframemin
    {
      get { return _roundplayerdunkframemin; }
      set { _roundplayerdunkframemin = value; }
    }

    /// <summary>
    /// roundplayerpickupframemin is tag 246 (key B0 0F), the last frame minimum.
    /// </summary>
    private uint _roundplayerpickupframemin;
    [global::ProtoBuf.ProtoMember(246, IsRequired = false, Name=@"roundplayerpickupframemin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundplayerpickupframemin
    {
      get { return _roundplayerpickupframemin; }
      set { _roundplayerpickupframemin = value; }
    }

    /// <summary>
    /// The role N speed maximum is tag 246 + N, so roundrole1speedmax is tag 247 (key B8 0F).
    /// </summary>
    private uint _roundrole1speedmax;
    [global::ProtoBuf.ProtoMember(247, IsRequired = false, Name=@"roundrole1speedmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1speedmax
    {
      get { return _roundrole1speedmax; }
      set { _roundrole1speedmax = value; }
    }

    /// <summary>
    /// roundrole2speedmax is tag 248 (key C0 0F).
    /// </summary>
    private uint _roundrole2speedmax;
    [global::ProtoBuf.ProtoMember(248, IsRequired = false, Name=@"roundrole2speedmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2speedmax
    {
      get { return _roundrole2speedmax; }
      set { _roundrole2speedmax = value; }
    }

    /// <summary>
    /// roundrole3speedmax is tag 249 (key C8 0F); nothing here derives roundplayerspeedmax from the
    /// three role values.
    /// </summary>
    private uint _roundrole3speedmax;
    [global::ProtoBuf.ProtoMember(249, IsRequired = false, Name=@"roundrole3speedmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3speedmax
    {
      get { return _roundrole3speedmax; }
      set { _roundrole3speedmax = value; }
    }

    /// <summary>
    /// Tags 250 to 258 hold three block measures per role: for role R, distancemax is 247 + 3R,
    /// anglecount is 248 + 3R and framecount is 249 + 3R. Role 1 uses 250 to 252; tag 250's key is
    /// D0 0F.
    /// </summary>
    private uint _roundrole1blocksuccessdistancemax;
    [global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"roundrole1blocksuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1blocksuccessdistancemax
    {
      get { return _roundrole1blocksuccessdistancemax; }
      set { _roundrole1blocksuccessdistancemax = value; }
    }

    /// <summary>
    /// roundrole1blocksuccessanglecount is tag 251 (key D8 0F).
    /// </summary>
    private uint _roundrole1blocksuccessanglecount;
    [global::ProtoBuf.ProtoMember(251, IsRequired = false, Name=@"roundrole1blocksuccessanglecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1blocksuccessanglecount
    {
      get { return _roundrole1blocksuccessanglecount; }
      set { _roundrole1blocksuccessanglecount = value; }
    }

    /// <summary>
    /// roundrole1blocksuccessframecount is tag 252 (key E0 0F).
    /// </summary>
    private uint _roundrole1blocksuccessframecount;
    [global::ProtoBuf.ProtoMember(252, IsRequired = false, Name=@"roundrole1blocksuccessframecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1blocksuccessframecount
    {
      get { return _roundrole1blocksuccessframecount; }
      set { _roundrole1blocksuccessframecount = value; }
    }

    /// <summary>
    /// roundrole2blocksuccessdistancemax is tag 253 (key E8 0F), which is 247 + 3 × 2.
    /// </summary>
    private uint _roundrole2blocksuccessdistancemax;
    [global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"roundrole2blocksuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2blocksuccessdistancemax
    {
      get { return _roundrole2blocksuccessdistancemax; }
      set { _roundrole2blocksuccessdistancemax = value; }
    }

    /// <summary>
    /// roundrole2blocksuccessanglecount is tag 254 (key F0 0F).
    /// </summary>
    private uint _roundrole2blocksuccessanglecount;
    [global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"roundrole2blocksuccessanglecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2blocksuccessanglecount
    {
      get { return _roundrole2blocksuccessanglecount; }
      set { _roundrole2blocksuccessanglecount = value; }
    }

    /// <summary>
    /// roundrole2blocksuccessframecount is tag 255 (key F8 0F), the last key in this range with
    /// second byte 0F.
    /// </summary>
    private uint _roundrole2blocksuccessframecount;
    [global::ProtoBuf.ProtoMember(255, IsRequired = false, Name=@"roundrole2blocksuccessframecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2blocksuccessframecount
    {
      get { return _roundrole2blocksuccessframecount; }
      set { _roundrole2blocksuccessframecount = value; }
    }

    /// <summary>
    /// roundrole3blocksuccessdistancemax is tag 256, where the key 2048 becomes 80 10.
    /// </summary>
    private uint _roundrole3blocksuccessdistancemax;
    [global::ProtoBuf.ProtoMember(256, IsRequired = false, Name=@"roundrole3blocksuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3blocksuccessdistancemax
    {
      get { return _roundrole3blocksuccessdistancemax; }
      set { _roundrole3blocksuccessdistancemax = value; }
    }

    /// <summary>
    /// roundrole3blocksuccessanglecount is tag 257 (key 88 10).
    /// </summary>
    private uint _roundrole3blocksuccessanglecount;
    [global::ProtoBuf.ProtoMember(257, IsRequired = false, Name=@"roundrole3blocksuccessanglecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3blocksuccessanglecount
    {
      get { return _roundrole3blocksuccessanglecount; }
      set { _roundrole3blocksuccessanglecount = value; }
    }

    /// <summary>
    /// roundrole3blocksuccessframecount is tag 258 (key 90 10), the last per-role block member.
    /// </summary>
    private uint _roundrole3blocksuccessframecount;
    [global::ProtoBuf.ProtoMember(258, IsRequired = false, Name=@"roundrole3blocksuccessframecount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3blocksuccessframecount
    {
      get { return _roundrole3blocksuccessframecount; }
      set { _roundrole3blocksuccessframecount = value; }
    }

    /// <summary>
    /// The role N steal distance maximum is tag 258 + N, so role 1 is tag 259 (key 98 10).
    /// </summary>
    private uint _roundrole1stealssuccessdistancemax;
    [global::ProtoBuf.ProtoMember(259, IsRequired = false, Name=@"roundrole1stealssuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1stealssuccessdistancemax
    {
      get { return _roundrole1stealssuccessdistancemax; }
      set { _roundrole1stealssuccessdistancemax = value; }
    }

    /// <summary>
    /// roundrole2stealssuccessdistancemax is tag 260 (key A0 10).
    /// </summary>
    private uint _roundrole2stealssuccessdistancemax;
    [global::ProtoBuf.ProtoMember(260, IsRequired = false, Name=@"roundrole2stealssuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2stealssuccessdistancemax
    {
      get { return _roundrole2stealssuccessdistancemax; }
      set { _roundrole2stealssuccessdistancemax = value; }
    }

    /// <summary>
    /// roundrole3stealssuccessdistancemax is tag 261 (key A8 10).
    /// </summary>
    private uint _roundrole3stealssuccessdistancemax;
    [global::ProtoBuf.ProtoMember(261, IsRequired = false, Name=@"roundrole3stealssuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3stealssuccessdistancemax
    {
      get { return _roundrole3stealssuccessdistancemax; }
      set { _roundrole3stealssuccessdistancemax = value; }
    }

    /// <summary>
    /// Tags 262 to 270 hold three rebound measures per role: for role R, distancemax is 259 + 3R,
    /// balldistancemax is 260 + 3R and ballhightmax is 261 + 3R. Role 1 starts at tag 262 (key B0
    /// 10).
    /// </summary>
    private uint _roundrole1reboundsuccessdistancemax;
    [global::ProtoBuf.ProtoMember(262, IsRequired = false, Name=@"roundrole1reboundsuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1reboundsuccessdistancemax
    {
      get { return _roundrole1reboundsuccessdistancemax; }
      set { _roundrole1reboundsuccessdistancemax = value; }
    }

    /// <summary>
    /// roundrole1reboundsuccessballdistancemax is tag 263 (key B8 10).
    /// </summary>
    private uint _roundrole1reboundsuccessballdistancemax;
    [global::ProtoBuf.ProtoMember(263, IsRequired = false, Name=@"roundrole1reboundsuccessballdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1reboundsuccessballdistancemax
    {
      get { return _roundrole1reboundsuccessballdistancemax; }
      set { _roundrole1reboundsuccessballdistancemax = value; }
    }

    /// <summary>
    /// roundrole1reboundsuccessballhightmax is tag 264 (key C0 10). The name is spelled as it
    /// stands in both the property and the Name argument, and the receiver's schema uses it that
    /// way.
    /// </summary>
    private uint _roundrole1reboundsuccessballhightmax;
    [global::ProtoBuf.ProtoMember(264, IsRequired = false, Name=@"roundrole1reboundsuccessballhightmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1reboundsuccessballhightmax
    {
      get { return _roundrole1reboundsuccessballhightmax; }
      set { _roundrole1reboundsuccessballhightmax = value; }
    }

    /// <summary>
    /// roundrole2reboundsuccessdistancemax is tag 265 (key C8 10), which is 259 + 3 × 2.
    /// </summary>
    private uint _roundrole2reboundsuccessdistancemax;
    [global::ProtoBuf.ProtoMember(265, IsRequired = false, Name=@"roundrole2reboundsuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2reboundsuccessdistancemax
    {
      get { return _roundrole2reboundsuccessdistancemax; }
      set { _roundrole2reboundsuccessdistancemax = value; }
    }

    /// <summary>
    /// roundrole2reboundsuccessballdistancemax is tag 266 (key D0 10).
    /// </summary>
    private uint _roundrole2reboundsuccessballdistancemax;
    [global::ProtoBuf.ProtoMember(266, IsRequired = false, Name=@"roundrole2reboundsuccessballdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2reboundsuccessballdistancemax
    {
      get { return _roundrole2reboundsuccessballdistancemax; }
      set { _roundrole2reboundsuccessballdistancemax = value; }
    }

    /// <summary>
    /// roundrole2reboundsuccessballhightmax is tag 267 (key D8 10).
    /// </summary>
    private uint _roundrole2reboundsuccessballhightmax;
    [global::ProtoBuf.ProtoMember(267, IsRequired = false, Name=@"roundrole2reboundsuccessballhightmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2reboundsuccessballhightmax
    {
      get { return _roundrole2reboundsuccessballhightmax; }
      set { _roundrole2reboundsuccessballhightmax = value; }
    }

    /// <summary>
    /// roundrole3reboundsuccessdistancemax is tag 268 (key E0 10).
    /// </summary>
    private uint _roundrole3reboundsuccessdistancemax;
    [global::ProtoBuf.ProtoMember(268, IsRequired = false, Name=@"roundrole3reboundsuccessdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3reboundsuccessdistancemax
    {
      get { return _roundrole3reboundsuccessdistancemax; }
      set { _roundrole3reboundsuccessdistancemax = value; }
    }

    /// <summary>
    /// roundrole3reboundsuccessballdistancemax is tag 269 (key E8 10).
    /// </summary>
    private uint _roundrole3reboundsuccessballdistancemax;
    [global::ProtoBuf.ProtoMember(269, IsRequired = false, Name=@"roundrole3reboundsuccessballdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3reboundsuccessballdistancemax
    {
      get { return _roundrole3reboundsuccessballdistancemax; }
      set { _roundrole3reboundsuccessballdistancemax = value; }
    }

    /// <summary>
    /// roundrole3reboundsuccessballhightmax is tag 270 (key F0 10), the last per-role rebound
    /// member.
    /// </summary>
    private uint _roundrole3reboundsuccessballhightmax;
    [global::ProtoBuf.ProtoMember(270, IsRequired = false, Name=@"roundrole3reboundsuccessballhightmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3reboundsuccessballhightmax
    {
      get { return _roundrole3reboundsuccessballhightmax; }
      set { _roundrole3reboundsuccessballhightmax = value; }
    }

    /// <summary>
    /// Tags 271 to 276 hold two pickup measures per role: for role R, distancemax is 269 + 2R and
    /// heightmax is 270 + 2R. Role 1 uses 271 (key F8 10) and 272.
    /// </summary>
    private uint _roundrole1pickupballdistancemax;
    [global::ProtoBuf.ProtoMember(271, IsRequired = false, Name=@"roundrole1pickupballdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1pickupballdistancemax
    {
      get { return _roundrole1pickupballdistancemax; }
      set { _roundrole1pickupballdistancemax = value; }
    }

    /// <summary>
    /// roundrole1pickupballheightmax is tag 272, where the key 2176 becomes 80 11.
    /// </summary>
    private uint _roundrole1pickupballheightmax;
    [global::ProtoBuf.ProtoMember(272, IsRequired = false, Name=@"roundrole1pickupballheightmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole1pickupballheightmax
    {
      get { return _roundrole1pickupballheightmax; }
      set { _roundrole1pickupballheightmax = value; }
    }

    /// <summary>
    /// roundrole2pickupballdistancemax is tag 273 (key 88 11).
    /// </summary>
    private uint _roundrole2pickupballdistancemax;
    [global::ProtoBuf.ProtoMember(273, IsRequired = false, Name=@"roundrole2pickupballdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2pickupballdistancemax
    {
      get { return _roundrole2pickupballdistancemax; }
      set { _roundrole2pickupballdistancemax = value; }
    }

    /// <summary>
    /// roundrole2pickupballheightmax is tag 274 (key 90 11).
    /// </summary>
    private uint _roundrole2pickupballheightmax;
    [global::ProtoBuf.ProtoMember(274, IsRequired = false, Name=@"roundrole2pickupballheightmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole2pickupballheightmax
    {
      get { return _roundrole2pickupballheightmax; }
      set { _roundrole2pickupballheightmax = value; }
    }

    /// <summary>
    /// roundrole3pickupballdistancemax is tag 275 (key 98 11).
    /// </summary>
    private uint _roundrole3pickupballdistancemax;
    [global::ProtoBuf.ProtoMember(275, IsRequired = false, Name=@"roundrole3pickupballdistancemax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3pickupballdistancemax
    {
      get { return _roundrole3pickupballdistancemax; }
      set { _roundrole3pickupballdistancemax = value; }
    }

    /// <summary>
    /// roundrole3pickupballheightmax is tag 276 (key A0 11), the last numeric member of the
    /// message.
    /// </summary>
    private uint _roundrole3pickupballheightmax;
    [global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"roundrole3pickupballheightmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roundrole3pickupballheightmax
    {
      get { return _roundrole3pickupballheightmax; }
      set { _roundrole3pickupballheightmax = value; }
    }

    /// <summary>
    /// Tags 277 to 306 are thirty strings, ten per role, each an attrlist paired with an attrnum.
    /// For role R, talentattrlist is tag 267 + 10R and talentattrnum is 268 + 10R; skill K's
    /// attrlist is 267 + 10R + 2K and its attrnum is 268 + 10R + 2K. Tag 277's key is AA 11.
    /// </summary>
    private string _roundrole1talentattrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(277, IsRequired = false, Name=@"roundrole1talentattrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1talentattrlist
    {
      get { return _roundrole1talentattrlist; }
      set { _roundrole1talentattrlist = value; }
    }
    /// <summary>
    /// roundrole1talentattrnum is tag 278 (key B2 11). It is text, so it can hold several numbers,
    /// but no check matches their count to the list at tag 277.
    /// </summary>
    private string _roundrole1talentattrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(278, IsRequired = false, Name=@"roundrole1talentattrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1talentattrnum
    {
      get { return _roundrole1talentattrnum; }
      set { _roundrole1talentattrnum = value; }
    }
    /// <summary>
    /// roundrole1skill1attrlist is tag 279 (key BA 11), which is 267 + 10 + 2 by the formula.
    /// </summary>
    private string _roundrole1skill1attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(279, IsRequired = false, Name=@"roundrole1skill1attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1skill1attrlist
    {
      get { return _roundrole1skill1attrlist; }
      set { _roundrole1skill1attrlist = value; }
    }
    /// <summary>
    /// roundrole1skill1attrnum is tag 280 (key C2 11).
    /// </summary>
    private string _roundrole1skill1attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(280, IsRequired = false, Name=@"roundrole1skill1attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1skill1attrnum
    {
      get { return _roundrole1skill1attrnum; }
      set { _roundrole1skill1attrnum = value; }
    }
    /// <summary>
    /// roundrole1skill2attrlist is tag 281 (key CA 11).
    /// </summary>
    private string _roundrole1skill2attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(281, IsRequired = false, Name=@"roundrole1skill2attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1skill2attrlist
    {
      get { return _roundrole1skill2attrlist; }
      set { _roundrole1skill2attrlist = value; }
    }
    /// <summary>
    /// roundrole1skill2attrnum is tag 282 (key D2 11).
    /// </summary>
    private string _roundrole1skill2attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(282, IsRequired = false, Name=@"roundrole1skill2attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1skill2attrnum
    {
      get { return _roundrole1skill2attrnum; }
      set { _roundrole1skill2attrnum = value; }
    }
    /// <summary>
    /// roundrole1skill3attrlist is tag 283 (key DA 11).
    /// </summary>
    private string _roundrole1skill3attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(283, IsRequired = false, Name=@"roundrole1skill3attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1skill3attrlist
    {
      get { return _roundrole1skill3attrlist; }
      set { _roundrole1skill3attrlist = value; }
    }
    /// <summary>
    /// roundrole1skill3attrnum is tag 284 (key E2 11).
    /// </summary>
    private string _roundrole1skill3attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(284, IsRequired = false, Name=@"roundrole1skill3attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1skill3attrnum
    {
      get { return _roundrole1skill3attrnum; }
      set { _roundrole1skill3attrnum = value; }
    }
    /// <summary>
    /// roundrole1skill4attrlist is tag 285 (key EA 11).
    /// </summary>
    private string _roundrole1skill4attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(285, IsRequired = false, Name=@"roundrole1skill4attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1skill4attrlist
    {
      get { return _roundrole1skill4attrlist; }
      set { _roundrole1skill4attrlist = value; }
    }
    /// <summary>
    /// roundrole1skill4attrnum is tag 286 (key F2 11), ending role 1's ten strings.
    /// </summary>
    private string _roundrole1skill4attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(286, IsRequired = false, Name=@"roundrole1skill4attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole1skill4attrnum
    {
      get { return _roundrole1skill4attrnum; }
      set { _roundrole1skill4attrnum = value; }
    }
    /// <summary>
    /// roundrole2talentattrlist is tag 287 (key FA 11), which is 267 + 20, the start of role 2's
    /// ten strings.
    /// </summary>
    private string _roundrole2talentattrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(287, IsRequired = false, Name=@"roundrole2talentattrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2talentattrlist
    {
      get { return _roundrole2talentattrlist; }
      set { _roundrole2talentattrlist = value; }
    }
    /// <summary>
    /// roundrole2talentattrnum is tag 288, whose key 2306 encodes as 82 12.
    /// </summary>
    private string _roundrole2talentattrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(288, IsRequired = false, Name=@"roundrole2talentattrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2talentattrnum
    {
      get { return _roundrole2talentattrnum; }
      set { _roundrole2talentattrnum = value; }
    }
    /// <summary>
    /// roundrole2skill1attrlist is tag 289 (key 8A 12).
    /// </summary>
    private string _roundrole2skill1attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(289, IsRequired = false, Name=@"roundrole2skill1attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2skill1attrlist
    {
      get { return _roundrole2skill1attrlist; }
      set { _roundrole2skill1attrlist = value; }
    }
    /// <summary>
    /// roundrole2skill1attrnum is tag 290 (key 92 12).
    /// </summary>
    private string _roundrole2skill1attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(290, IsRequired = false, Name=@"roundrole2skill1attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2skill1attrnum
    {
      get { return _roundrole2skill1attrnum; }
      set { _roundrole2skill1attrnum = value; }
    }
    /// <summary>
    /// roundrole2skill2attrlist is tag 291 (key 9A 12).
    /// </summary>
    private string _roundrole2skill2attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(291, IsRequired = false, Name=@"roundrole2skill2attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2skill2attrlist
    {
      get { return _roundrole2skill2attrlist; }
      set { _roundrole2skill2attrlist = value; }
    }
    /// <summary>
    /// roundrole2skill2attrnum is tag 292 (key A2 12).
    /// </summary>
    private string _roundrole2skill2attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(292, IsRequired = false, Name=@"roundrole2skill2attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2skill2attrnum
    {
      get { return _roundrole2skill2attrnum; }
      set { _roundrole2skill2attrnum = value; }
    }
    /// <summary>
    /// roundrole2skill3attrlist is tag 293 (key AA 12).
    /// </summary>
    private string _roundrole2skill3attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(293, IsRequired = false, Name=@"roundrole2skill3attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2skill3attrlist
    {
      get { return _roundrole2skill3attrlist; }
      set { _roundrole2skill3attrlist = value; }
    }
    /// <summary>
    /// roundrole2skill3attrnum is tag 294 (key B2 12).
    /// </summary>
    private string _roundrole2skill3attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(294, IsRequired = false, Name=@"roundrole2skill3attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2skill3attrnum
    {
      get { return _roundrole2skill3attrnum; }
      set { _roundrole2skill3attrnum = value; }
    }
    /// <summary>
    /// roundrole2skill4attrlist is tag 295 (key BA 12).
    /// </summary>
    private string _roundrole2skill4attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(295, IsRequired = false, Name=@"roundrole2skill4attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2skill4attrlist
    {
      get { return _roundrole2skill4attrlist; }
      set { _roundrole2skill4attrlist = value; }
    }
    /// <summary>
    /// roundrole2skill4attrnum is tag 296 (key C2 12), ending role 2's strings.
    /// </summary>
    private string _roundrole2skill4attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(296, IsRequired = false, Name=@"roundrole2skill4attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole2skill4attrnum
    {
      get { return _roundrole2skill4attrnum; }
      set { _roundrole2skill4attrnum = value; }
    }
    /// <summary>
    /// roundrole3talentattrlist is tag 297 (key CA 12), which is 267 + 30.
    /// </summary>
    private string _roundrole3talentattrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(297, IsRequired = false, Name=@"roundrole3talentattrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3talentattrlist
    {
      get { return _roundrole3talentattrlist; }
      set { _roundrole3talentattrlist = value; }
    }
    /// <summary>
    /// roundrole3talentattrnum is tag 298 (key D2 12).
    /// </summary>
    private string _roundrole3talentattrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(298, IsRequired = false, Name=@"roundrole3talentattrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3talentattrnum
    {
      get { return _roundrole3talentattrnum; }
      set { _roundrole3talentattrnum = value; }
    }
    /// <summary>
    /// roundrole3skill1attrlist is tag 299 (key DA 12).
    /// </summary>
    private string _roundrole3skill1attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(299, IsRequired = false, Name=@"roundrole3skill1attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3skill1attrlist
    {
      get { return _roundrole3skill1attrlist; }
      set { _roundrole3skill1attrlist = value; }
    }
    /// <summary>
    /// roundrole3skill1attrnum is tag 300 (key E2 12).
    /// </summary>
    private string _roundrole3skill1attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(300, IsRequired = false, Name=@"roundrole3skill1attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3skill1attrnum
    {
      get { return _roundrole3skill1attrnum; }
      set { _roundrole3skill1attrnum = value; }
    }
    /// <summary>
    /// roundrole3skill2attrlist is tag 301 (key EA 12).
    /// </summary>
    private string _roundrole3skill2attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(301, IsRequired = false, Name=@"roundrole3skill2attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3skill2attrlist
    {
      get { return _roundrole3skill2attrlist; }
      set { _roundrole3skill2attrlist = value; }
    }
    /// <summary>
    /// roundrole3skill2attrnum is tag 302 (key F2 12).
    /// </summary>
    private string _roundrole3skill2attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(302, IsRequired = false, Name=@"roundrole3skill2attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3skill2attrnum
    {
      get { return _roundrole3skill2attrnum; }
      set { _roundrole3skill2attrnum = value; }
    }
    /// <summary>
    /// roundrole3skill3attrlist is tag 303 (key FA 12).
    /// </summary>
    private string _roundrole3skill3attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(303, IsRequired = false, Name=@"roundrole3skill3attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3skill3attrlist
    {
      get { return _roundrole3skill3attrlist; }
      set { _roundrole3skill3attrlist = value; }
    }
    /// <summary>
    /// roundrole3skill3attrnum is tag 304, whose key 2434 encodes as 82 13.
    /// </summary>
    private string _roundrole3skill3attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(304, IsRequired = false, Name=@"roundrole3skill3attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3skill3attrnum
    {
      get { return _roundrole3skill3attrnum; }
      set { _roundrole3skill3attrnum = value; }
    }
    /// <summary>
    /// roundrole3skill4attrlist is tag 305 (key 8A 13).
    /// </summary>
    private string _roundrole3skill4attrlist = string.Empty;
    [global::ProtoBuf.ProtoMember(305, IsRequired = false, Name=@"roundrole3skill4attrlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3skill4attrlist
    {
      get { return _roundrole3skill4attrlist; }
      set { _roundrole3skill4attrlist = value; }
    }
    /// <summary>
    /// roundrole3skill4attrnum is tag 306 (key 92 13), the last of the thirty per-role strings.
    /// </summary>
    private string _roundrole3skill4attrnum = string.Empty;
    [global::ProtoBuf.ProtoMember(306, IsRequired = false, Name=@"roundrole3skill4attrnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundrole3skill4attrnum
    {
      get { return _roundrole3skill4attrnum; }
      set { _roundrole3skill4attrnum = value; }
    }
    /// <summary>
    /// roundplayerishanghp is a string at tag 307 (key 9A 13), not a bool. Any text is accepted,
    /// and the class defines no set of allowed values.
    /// </summary>
    private string _roundplayerishanghp = string.Empty;
    [global::ProtoBuf.ProtoMember(307, IsRequired = false, Name=@"roundplayerishanghp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundplayerishanghp
    {
      get { return _roundplayerishanghp; }
      set { _roundplayerishanghp = value; }
    }
    /// <summary>
    /// roundplayerismanaged is tag 308 (key A2 13), the highest tag in the contract. It is also
    /// text, so values are compared as strings by whatever reads them; an empty value is not sent.
    /// </summary>
    private string _roundplayerismanaged = string.Empty;
    [global::ProtoBuf.ProtoMember(308, IsRequired = false, Name=@"roundplayerismanaged", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roundplayerismanaged
    {
      get { return _roundplayerismanaged; }
      set { _roundplayerismanaged = value; }
    }
    /// <summary>
    /// extensionObject starts null and is owned by this instance. protobuf-net keeps fields with
    /// unrecognised tags in it when reading and writes them back when serializing, so a field at
    /// tag 309 or above from another sender survives a round trip through this class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference.
    /// Extensible.GetExtensionObject works on the field by ref: with createIfMissing false it
    /// returns the current value, which may be null, and with true it creates the storage on first
    /// use and stores it back into extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
