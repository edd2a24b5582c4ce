/*
 * Declares protobuf-net message contracts for player data. Each class is a plain holder whose
 * public properties the serializer reads and writes by their ProtoMember tag numbers. A field's
 * wire identity is that number, not its name or its place in the class. Several messages nest
 * others: UpdatePlayerAdditionalInfo carries one PlayerAdditionalInfo, which in turn may hold an
 * AdditionalExtraInfo among its optional sub-messages. Scalars and strings start at values
 * matching their DefaultValue attributes, sub-messages start as null, and repeated members are
 * read-only lists created up front, so a freshly read message shows these defaults for any absent
 * field. Every class also implements IExtensible, so fields with undeclared tags survive a read
 * and re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    /// <summary>
    /// Optional profile data keyed by a required 64-bit account id. Every other member is optional,
    /// so callers must test these for null before use: role_show_stand, the three StringArrayList
    /// members, inviteInfo, credit_records, extra_info, new_player and return_player.
    /// </summary>
    [Serializable, ProtoContract(Name = "PlayerAdditionalInfo")]
    public class PlayerAdditionalInfo : IExtensible
    {
        /// <summary>
        /// Required, so it is written even when it is 0. TwosComplement on an unsigned type means a
        /// plain varint: account 1 goes out as the key byte 0x08 (field 1, varint type) followed by
        /// 0x01, while values of 2^63 or more take the full ten varint bytes.
        /// </summary>
        private ulong _acc_id;
        [ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"acc_id")]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// The empty-string initializer matches DefaultValue(""), so an unchanged signature is left
        /// off the wire, and a message without field 2 reads back as "" rather than null. Every
        /// string member in this file that carries a DefaultValue pairs the two in the same way.
        /// </summary>
        private string _signature = String.Empty;
        [DefaultValue("")]
        [ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = false, Name = @"signature")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        private string _icon_frame = String.Empty;
        [DefaultValue("")]
        [ProtoMember(3, DataFormat = DataFormat.Default, IsRequired = false, Name = @"icon_frame")]
        public string icon_frame
        {
            get { return _icon_frame; }
            set { _icon_frame = value; }
        }

        /// <summary>
        /// Sub-message with no instance by default; while it is null, field 4 is not written, and
        /// reading a message without that field leaves this property null.
        /// </summary>
        private RoleShowStand _role_show_stand = null;
        [DefaultValue(null)]
        [ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = false, Name = @"role_show_stand")]
        public RoleShowStand role_show_stand
        {
            get { return _role_show_stand; }
            set { _role_show_stand = value; }
        }

        private string _icon = String.Empty;
        [DefaultValue("")]
        [ProtoMember(5, DataFormat = DataFormat.Default, IsRequired = false, Name = @"icon")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Same zero-default pairing as the strings: 0 is not written, and an absent field reads
        /// back as 0, so a receiver cannot tell an explicit 0 from a missing value.
        /// </summary>
        private uint _sex = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"sex")]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private string _zone_id = String.Empty;
        [DefaultValue("")]
        [ProtoMember(7, DataFormat = DataFormat.Default, IsRequired = false, Name = @"zone_id")]
        public string zone_id
        {
            get { return _zone_id; }
            set { _zone_id = value; }
        }

        private string _gallenexServiceId = String.Empty;
        [DefaultValue("")]
        [ProtoMember(8, DataFormat = DataFormat.Default, IsRequired = false, Name = @"gallenexServiceId")]
        public string gallenexServiceId
        {
            get { return _gallenexServiceId; }
            set { _gallenexServiceId = value; }
        }

        private string _gallenexChannelId = String.Empty;
        [DefaultValue("")]
        [ProtoMember(9, DataFormat = DataFormat.Default, IsRequired = false, Name = @"gallenexChannelId")]
        public string gallenexChannelId
        {
            get { return _gallenexChannelId; }
            set { _gallenexChannelId = value; }
        }

        private string _gallenexLocaleId = String.Empty;
        [DefaultValue("")]
        [ProtoMember(10, DataFormat = DataFormat.Default, IsRequired = false, Name = @"gallenexLocaleId")]
        public string gallenexLocaleId
        {
            get { return _gallenexLocaleId; }
            set { _gallenexLocaleId = value; }
        }

        private string _gallenexMac = String.Empty;
        [DefaultValue("")]
        [ProtoMember(11, DataFormat = DataFormat.Default, IsRequired = false, Name = @"gallenexMac")]
        public string gallenexMac
        {
            get { return _gallenexMac; }
            set { _gallenexMac = value; }
        }

        private string _gallenexServiceCode = String.Empty;
        [DefaultValue("")]
        [ProtoMember(12, DataFormat = DataFormat.Default, IsRequired = false, Name = @"gallenexServiceCode")]
        public string gallenexServiceCode
        {
            get { return _gallenexServiceCode; }
            set { _gallenexServiceCode = value; }
        }

        /// <summary>
        /// Tags 13 to 15 share the StringArrayList message type but are independent fields; each
        /// stays null until set or read, and one being present says nothing about the others.
        /// </summary>
        private StringArrayList _gallenexOrderIds = null;
        [DefaultValue(null)]
        [ProtoMember(13, DataFormat = DataFormat.Default, IsRequired = false, Name = @"gallenexOrderIds")]
        public StringArrayList gallenexOrderIds
        {
            get { return _gallenexOrderIds; }
            set { _gallenexOrderIds = value; }
        }

        private StringArrayList _rechargeDoubles1 = null;
        [DefaultValue(null)]
        [ProtoMember(14, DataFormat = DataFormat.Default, IsRequired = false, Name = @"rechargeDoubles1")]
        public StringArrayList rechargeDoubles1
        {
            get { return _rechargeDoubles1; }
            set { _rechargeDoubles1 = value; }
        }

        private StringArrayList _rechargeDoubles2 = null;
        [DefaultValue(null)]
        [ProtoMember(15, DataFormat = DataFormat.Default, IsRequired = false, Name = @"rechargeDoubles2")]
        public StringArrayList rechargeDoubles2
        {
            get { return _rechargeDoubles2; }
            set { _rechargeDoubles2 = value; }
        }

        private InviteFriendInfo _inviteInfo = null;
        [DefaultValue(null)]
        [ProtoMember(16, DataFormat = DataFormat.Default, IsRequired = false, Name = @"inviteInfo")]
        public InviteFriendInfo inviteInfo
        {
            get { return _inviteInfo; }
            set { _inviteInfo = value; }
        }

        private string _gallenexUserId = String.Empty;
        [DefaultValue("")]
        [ProtoMember(17, DataFormat = DataFormat.Default, IsRequired = false, Name = @"gallenexUserId")]
        public string gallenexUserId
        {
            get { return _gallenexUserId; }
            set { _gallenexUserId = value; }
        }

        private CreditLogInfo _credit_records = null;
        [DefaultValue(null)]
        [ProtoMember(18, DataFormat = DataFormat.Default, IsRequired = false, Name = @"credit_records")]
        public CreditLogInfo credit_records
        {
            get { return _credit_records; }
            set { _credit_records = value; }
        }

        private AdditionalExtraInfo _extra_info = null;
        [DefaultValue(null)]
        [ProtoMember(19, DataFormat = DataFormat.Default, IsRequired = false, Name = @"extra_info")]
        public AdditionalExtraInfo extra_info
        {
            get { return _extra_info; }
            set { _extra_info = value; }
        }

        /// <summary>
        /// new_player and return_player share the InvitePlayerInfo type under tags 20 and 21; only
        /// the tag tells them apart, so swapping those numbers would read each into the other
        /// property.
        /// </summary>
        private InvitePlayerInfo _new_player = null;
        [DefaultValue(null)]
        [ProtoMember(20, DataFormat = DataFormat.Default, IsRequired = false, Name = @"new_player")]
        public InvitePlayerInfo new_player
        {
            get { return _new_player; }
            set { _new_player = value; }
        }

        private InvitePlayerInfo _return_player= null;
        [DefaultValue(null)]
        [ProtoMember(21, DataFormat = DataFormat.Default, IsRequired = false, Name = @"return_player")]
        public InvitePlayerInfo return_player
        {
            get { return _return_player; }
            set { _return_player = value; }
        }

        /// <summary>
        /// protobuf-net builds instances through this parameterless constructor before assigning
        /// fields, so the initializers above decide the value of every field the incoming bytes
        /// omit.
        /// </summary>
        public PlayerAdditionalInfo()
        {
        }

        /// <summary>
        /// Holds fields whose tags this class does not declare. It stays null until the serializer
        /// asks for it with createIfMissing true, and its contents are written back when the object
        /// is serialized again, so data from a sender that knows more fields is carried through
        /// unchanged.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store on demand when createIfMissing is true
        /// and otherwise returns the current one, which may still be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wrapper reached through PlayerAdditionalInfo.extra_info, holding one repeated TaskData field
    /// under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = "AdditionalExtraInfo")]
    public class AdditionalExtraInfo : IExtensible
    {
        /// <summary>
        /// Read-only and created with the object, so the list is never null. The serializer appends
        /// each decoded entry to this same instance, so deserializing into an object that already
        /// has entries adds to them rather than replacing them.
        /// </summary>
        private readonly List<TaskData> _return_task = new List<TaskData>();

        /// <summary>
        /// Each TaskData goes out as its own length-delimited record tagged 1; an empty list writes
        /// nothing and reads back as an empty list.
        /// </summary>
        [ProtoMember(1, DataFormat = DataFormat.Default, Name = @"return_task")]
        public List<TaskData> return_task
        {
            get { return _return_task; }
        }

        public AdditionalExtraInfo()
        {
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries only a list of DataInfo entries under tag 1. UpdatePlayerAdditionalData uses the
    /// same entry type in a player_data list, but there it sits under tag 3.
    /// </summary>
    [Serializable, ProtoContract(Name = "ChangePlayerAdditionalData")]
    public class ChangePlayerAdditionalData : IExtensible
    {
        private readonly List<DataInfo> _player_data = new List<DataInfo>();
        [ProtoMember(1, DataFormat = DataFormat.Default, Name = @"player_data")]
        public List<DataInfo> player_data
        {
            get { return _player_data; }
        }

        public ChangePlayerAdditionalData()
        {
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Unlike PlayerAdditionalInfo, acc_id here is a string, so a numeric id must be turned into
    /// text before it is placed in this message.
    /// </summary>
    [Serializable, ProtoContract(Name = "UpdatePlayerAdditionalData")]
    public class UpdatePlayerAdditionalData : IExtensible
    {
        /// <summary>
        /// Required and without an initializer, so a new instance holds null here until the id is
        /// assigned or read from the wire.
        /// </summary>
        private string _acc_id;
        [ProtoMember(1, DataFormat = DataFormat.Default, IsRequired = true, Name = @"acc_id")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Required, so the result code is written even when it is 0; the class places no limit on
        /// its range.
        /// </summary>
        private uint _result;
        [ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"result")]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Repeated entries under tag 3. protobuf-net writes fields in tag order after the two
        /// required scalars, but readers match by tag, so the order of fields in the bytes does not
        /// matter when reading.
        /// </summary>
        private readonly List<DataInfo> _player_data = new List<DataInfo>();
        [ProtoMember(3, DataFormat = DataFormat.Default, Name = @"player_data")]
        public List<DataInfo> player_data
        {
            get { return _player_data; }
        }

        public UpdatePlayerAdditionalData()
        {
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds one list of RoleShow entries under tag 1. ChangeRoleShowStandDataRsp repeats that list
    /// under tag 2, behind a required result code at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = "ChangeRoleShowStandData")]
    public class ChangeRoleShowStandData : IExtensible
    {
        private readonly List<RoleShow> _role_show = new List<RoleShow>();
        [ProtoMember(1, DataFormat = DataFormat.Default, Name = @"role_show")]
        public List<RoleShow> role_show
        {
            get { return _role_show; }
        }

        public ChangeRoleShowStandData()
        {
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = "ChangeRoleShowStandDataRsp")]
    public class ChangeRoleShowStandDataRsp : IExtensible
    {
        /// <summary>
        /// Required, so the code is sent even as 0. The list that follows starts empty, so a reply
        /// carrying only a result code still gives callers a usable, empty role_show.
        /// </summary>
        private uint _result;
        [ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"result")]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private readonly List<RoleShow> _role_show = new List<RoleShow>();
        [ProtoMember(2, DataFormat = DataFormat.Default, Name = @"role_show")]
        public List<RoleShow> role_show
        {
            get { return _role_show; }
        }

        public ChangeRoleShowStandDataRsp()
        {
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wraps one optional PlayerAdditionalInfo under tag 1. When info is null and no unknown fields
    /// are held, the whole message encodes to zero bytes, and reading it gives back a null info.
    /// </summary>
    [Serializable, ProtoContract(Name = "UpdatePlayerAdditionalInfo")]
    public class UpdatePlayerAdditionalInfo : IExtensible
    {
        private PlayerAdditionalInfo _info = null;
        [DefaultValue(null)]
        [ProtoMember(1, DataFormat = DataFormat.Default, IsRequired = false, Name = @"info")]
        public PlayerAdditionalInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        public UpdatePlayerAdditionalInfo()
        {
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Pairs an optional id, which defaults to 0 and is then left unwritten, with a repeated
    /// FashionSlotProto list under tag 2 that is never null.
    /// </summary>
    [Serializable, ProtoContract(Name = "RoleShow_ex")]
    public class RoleShow_ex : IExtensible
    {
        private uint _id = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"id")]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private readonly List<FashionSlotProto> _fashion_slot_info = new List<FashionSlotProto>();
        [ProtoMember(2, DataFormat = DataFormat.Default, Name = @"fashion_slot_info")]
        public List<FashionSlotProto> fashion_slot_info
        {
            get { return _fashion_slot_info; }
        }

        public RoleShow_ex()
        {
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Per-role record in which tags 1 to 5 and 10 are required, so they are always written even
    /// when 0. role_grade and fashion_exclusive are optional and dropped when 0, and the two slot
    /// lists are repeated and never null.
    /// </summary>
    [Serializable, ProtoContract(Name = "RoleMatchResData_ex")]
    public class RoleMatchResData_ex : IExtensible
    {
        /// <summary>
        /// A role_id of 300 goes out as the key 0x08 and then the varint 0xAC 0x02: 300 is 0x12C,
        /// so the low seven bits 0x2C are sent first with the continuation bit set (0xAC), followed
        /// by 300 &gt;&gt; 7 = 2.
        /// </summary>
        private uint _role_id;
        [ProtoMember(1, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"role_id")]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        private uint _win_times;
        [ProtoMember(2, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"win_times")]
        public uint win_times
        {
            get { return _win_times; }
            set { _win_times = value; }
        }

        private uint _race_times;
        [ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"race_times")]
        public uint race_times
        {
            get { return _race_times; }
            set { _race_times = value; }
        }

        /// <summary>
        /// show_win_times and show_race_times are separate required fields from win_times and
        /// race_times; nothing here derives one pair from the other, so each must be set on its
        /// own.
        /// </summary>
        private uint _show_win_times;
        [ProtoMember(4, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"show_win_times")]
        public uint show_win_times
        {
            get { return _show_win_times; }
            set { _show_win_times = value; }
        }

        private uint _show_race_times;
        [ProtoMember(5, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"show_race_times")]
        public uint show_race_times
        {
            get { return _show_race_times; }
            set { _show_race_times = value; }
        }

        private uint _role_grade = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"role_grade")]
        public uint role_grade
        {
            get { return _role_grade; }
            set { _role_grade = value; }
        }

        private uint _fashion_exclusive = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"fashion_exclusive")]
        public uint fashion_exclusive
        {
            get { return _fashion_exclusive; }
            set { _fashion_exclusive = value; }
        }

        private readonly List<FashionSlotProto> _fashion_slot_info = new List<FashionSlotProto>();
        [ProtoMember(8, DataFormat = DataFormat.Default, Name = @"fashion_slot_info")]
        public List<FashionSlotProto> fashion_slot_info
        {
            get { return _fashion_slot_info; }
        }

        private readonly List<SkillSlotProto> _skill_slot_info = new List<SkillSlotProto>();
        [ProtoMember(9, DataFormat = DataFormat.Default, Name = @"skill_slot_info")]
        public List<SkillSlotProto> skill_slot_info
        {
            get { return _skill_slot_info; }
        }

        /// <summary>
        /// Required even though it is declared after the optional and repeated members. Its tag 10
        /// places it last on the wire, since source placement has no effect on the encoding.
        /// </summary>
        private uint _identity;
        [ProtoMember(10, DataFormat = DataFormat.TwosComplement, IsRequired = true, Name = @"identity")]
        public uint identity
        {
            get { return _identity; }
            set { _identity = value; }
        }

        public RoleMatchResData_ex()
        {
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Player summary keyed by a required string acc_id, with many optional scalars, optional
    /// QualifyingStatsInfo and VocationCurClass sub-messages, and three repeated lists. Its tags
    /// are not contiguous: 12, 19, 33 and 34 are not declared, and tag 20 sits between 11 and 13 in
    /// the source.
    /// </summary>
    [Serializable, ProtoContract(Name = "PlayerBaseShow")]
    public class PlayerBaseShow : IExtensible
    {
        /// <summary>
        /// Required string with no initializer, so a fresh instance holds null here until it is
        /// assigned or read.
        /// </summary>
        private string _acc_id;
        [ProtoMember(1, DataFormat = DataFormat.Default, IsRequired = true, Name = @"acc_id")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private string _name = String.Empty;
        [DefaultValue("")]
        [ProtoMember(2, DataFormat = DataFormat.Default, IsRequired = false, Name = @"name")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Every uint member of this class with DefaultValue(0L) follows the same rule: 0 is
        /// omitted when writing and is what an absent field reads back as, so a level of 0 and a
        /// missing level look alike to the receiver.
        /// </summary>
        private uint _level = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(3, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"level")]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }

        private string _icon = String.Empty;
        [DefaultValue("")]
        [ProtoMember(4, DataFormat = DataFormat.Default, IsRequired = false, Name = @"icon")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _icon_frame = String.Empty;
        [DefaultValue("")]
        [ProtoMember(5, DataFormat = DataFormat.Default, IsRequired = false, Name = @"icon_frame")]
        public string icon_frame
        {
            get { return _icon_frame; }
            set { _icon_frame = value; }
        }

        private uint _vip_level = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(6, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"vip_level")]
        public uint vip_level
        {
            get { return _vip_level; }
            set { _vip_level = value; }
        }

        private uint _qualifying_score = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(7, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"qualifying_score")]
        public uint qualifying_score
        {
            get { return _qualifying_score; }
            set { _qualifying_score = value; }
        }

        private uint _sex = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(8, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"sex")]
        public uint sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        private string _signature = String.Empty;
        [DefaultValue("")]
        [ProtoMember(9, DataFormat = DataFormat.Default, IsRequired = false, Name = @"signature")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        private uint _first_win_time = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(10, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"first_win_time")]
        public uint first_win_time
        {
            get { return _first_win_time; }
            set { _first_win_time = value; }
        }

        private string _open_id = String.Empty;
        [DefaultValue("")]
        [ProtoMember(11, DataFormat = DataFormat.Default, IsRequired = false, Name = @"open_id")]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }

        /// <summary>
        /// Repeated plain varints under tag 20, with no IsPacked, so each value carries its own
        /// key. The key is (20 &lt;&lt; 3) | 0 = 160, which takes two varint bytes (0xA0 0x01), so
        /// the privileges 1, 2 and 3 take nine bytes in all.
        /// </summary>
        private readonly List<uint> _platform_privileges = new List<uint>();

        [ProtoMember(20, DataFormat = DataFormat.TwosComplement, Name = @"platform_privileges")]
        public List<uint> platform_privileges
        {
            get { return _platform_privileges; }
        }

        private uint _logout_time = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(13, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"logout_time")]
        public uint logout_time
        {
            get { return _logout_time; }
            set { _logout_time = value; }
        }

        private uint _role_count = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(14, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"role_count")]
        public uint role_count
        {
            get { return _role_count; }
            set { _role_count = value; }
        }

        private uint _qualifying_race_times = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(15, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"qualifying_race_times")]
        public uint qualifying_race_times
        {
            get { return _qualifying_race_times; }
            set { _qualifying_race_times = value; }
        }

        private uint _corps_id = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(16, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"corps_id")]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }

        private uint _refuse_invite_flag = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(17, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"refuse_invite_flag")]
        public uint refuse_invite_flag
        {
            get { return _refuse_invite_flag; }
            set { _refuse_invite_flag = value; }
        }

        /// <summary>
        /// Single optional stats record under tag 18. role_match_info at tag 29 holds a list of the
        /// same type; the two fields are filled independently, and no link between them is kept.
        /// </summary>
        private QualifyingStatsInfo _info = null;
        [DefaultValue(null)]
        [ProtoMember(18, DataFormat = DataFormat.Default, IsRequired = false, Name = @"info")]
        public QualifyingStatsInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        private uint _ban_end_time = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(21, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"ban_end_time")]
        public uint ban_end_time
        {
            get { return _ban_end_time; }
            set { _ban_end_time = value; }
        }

        private uint _week_match_score = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(22, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"week_match_score")]
        public uint week_match_score
        {
            get { return _week_match_score; }
            set { _week_match_score = value; }
        }

        private uint _is_star = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(23, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"is_star")]
        public uint is_star
        {
            get { return _is_star; }
            set { _is_star = value; }
        }

        private uint _max_history_score = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(24, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"max_history_score")]
        public uint max_history_score
        {
            get { return _max_history_score; }
            set { _max_history_score = value; }
        }

        private uint _credit_score = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(25, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"credit_score")]
        public uint credit_score
        {
            get { return _credit_score; }
            set { _credit_score = value; }
        }

        private uint _credit_next_tick = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(26, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"credit_next_tick")]
        public uint credit_next_tick
        {
            get { return _credit_next_tick; }
            set { _credit_next_tick = value; }
        }

        private uint _stamp_times = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(27, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"stamp_times")]
        public uint stamp_times
        {
            get { return _stamp_times; }
            set { _stamp_times = value; }
        }

        private uint _platform_id = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(28, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"platform_id")]
        public uint platform_id
        {
            get { return _platform_id; }
            set { _platform_id = value; }
        }

        private readonly List<QualifyingStatsInfo> _role_match_info = new List<QualifyingStatsInfo>();

        [ProtoMember(29, DataFormat = DataFormat.Default, Name = @"role_match_info")]
        public List<QualifyingStatsInfo> role_match_info
        {
            get { return _role_match_info; }
        }

        /// <summary>
        /// Null by default like info above, so it must be checked before use.
        /// </summary>
        private VocationCurClass _vocation_cur_class = null;
        [DefaultValue(null)]
        [ProtoMember(30, DataFormat = DataFormat.Default, IsRequired = false, Name = @"vocation_cur_class")]
        public VocationCurClass vocation_cur_class
        {
            get { return _vocation_cur_class; }
            set { _vocation_cur_class = value; }
        }

        private uint _achievement_level = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(31, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"achievement_level")]
        public uint achievement_level
        {
            get { return _achievement_level; }
            set { _achievement_level = value; }
        }

        private uint _qualifying_season = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(32, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"qualifying_season")]
        public uint qualifying_season
        {
            get { return _qualifying_season; }
            set { _qualifying_season = value; }
        }

        /// <summary>
        /// trophy uses tag 35 and trophy_sets tag 36; trophy_sets is a read-only KeyValueData list
        /// that is empty, not null, when nothing was sent.
        /// </summary>
        private uint _trophy = default(uint);
        [DefaultValue(0L)]
        [ProtoMember(35, DataFormat = DataFormat.TwosComplement, IsRequired = false, Name = @"trophy")]
        public uint trophy
        {
            get { return _trophy; }
            set { _trophy = value; }
        }

        private readonly List<KeyValueData> _trophy_sets = new List<KeyValueData>();
        [ProtoMember(36, DataFormat = DataFormat.Default, Name = @"trophy_sets")]
        public List<KeyValueData> trophy_sets
        {
            get { return _trophy_sets; }
        }

        public PlayerBaseShow()
        {
        }

        /// <summary>
        /// Same unknown-field store as the other classes: if a sender fills a tag this class does
        /// not declare, such as 12 or 33, the field is kept here and written out again on the next
        /// serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
