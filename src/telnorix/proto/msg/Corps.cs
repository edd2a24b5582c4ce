/*
 * Holds the team message contracts that protobuf-net exchanges with the game server. CorpsInfo is
 * the top-level record: it holds lists of IconInfo, CorpsInviteInfo and ApplyInfo entries. Each
 * CorpsInviteInfo embeds a whole CorpsSimpleData summary, while ApplyInfo names a team only by
 * number. Every scalar is an optional uint or string whose default of 0 or empty is left out when
 * writing, and every class keeps unknown fields in an extension buffer for re-encoding. No class
 * checks values: setters store whatever they are given.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.msg
{

    /// <summary>
    /// Its tags run 1 to 14, so every key fits in one byte. With all members at their defaults, an
    /// instance encodes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CorpsSimpleData")]
    [global::System.Serializable]
    public class CorpsSimpleData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is never written, so a decoded id of 0 cannot be told apart from an id the sender
        /// left out.
        /// </summary>
        private uint _id = default(uint);
        private uint _captain_id = default(uint);
        /// <summary>
        /// A null or empty name is not written. Because the initializer runs when protobuf-net
        /// constructs the object, the name reads back as an empty string rather than null.
        /// </summary>
        private string _name = string.Empty;
        private uint _grade = default(uint);
        private uint _party_times;
        private uint _party_win_times;
        private uint _icon = default(uint);
        private uint _state = default(uint);
        /// <summary>
        /// Nothing here keeps cur_count at or below max_count, so code reading them cannot assume
        /// that relation holds.
        /// </summary>
        private uint _max_count = default(uint);
        private uint _cur_count = default(uint);
        /// <summary>
        /// Stored and sent as a raw uint with no unit or conversion applied here, and 0 is dropped
        /// on the wire.
        /// </summary>
        private uint _start_prepare_time = default(uint);
        /// <summary>
        /// The three medal counters are independent and each is encoded only when nonzero. A team
        /// with 2 gold and no silver or bronze adds just key 0x60 and value 0x02.
        /// </summary>
        private uint _champion_gold = default(uint);
        private uint _champion_silver = default(uint);
        private uint _champion_bronze = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"captain_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint captain_id
        {
            get { return _captain_id; }
            set { _captain_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"party_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint party_times
        {
            get { return _party_times; }
            set { _party_times = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"party_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint party_win_times
        {
            get { return _party_win_times; }
            set { _party_win_times = value; }
        }
        /// <summary>
        /// A single uint here, whereas CorpsInfo carries a list of IconInfo records, each pairing
        /// an icon_id with a lock_flag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"max_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_count
        {
            get { return _max_count; }
            set { _max_count = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"cur_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cur_count
        {
            get { return _cur_count; }
            set { _cur_count = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"start_prepare_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint start_prepare_time
        {
            get { return _start_prepare_time; }
            set { _start_prepare_time = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint champion_gold
        {
            get { return _champion_gold; }
            set { _champion_gold = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint champion_silver
        {
            get { return _champion_silver; }
            set { _champion_silver = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint champion_bronze
        {
            get { return _champion_bronze; }
            set { _champion_bronze = value; }
        }
        /// <summary>
        /// Lets this summary pass through a decode and re-encode without losing any field numbered
        /// above 14 that a sender added.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Each instance pairs the member who sent the invitation, a nested MemberInfo, with a full
    /// team summary, plus time, state, type and an account string.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CorpsInviteInfo")]
    [global::System.Serializable]
    public class CorpsInviteInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both nested members start null and are left off the wire while null. An invitation
        /// decoded without tag 1 or tag 2 keeps null there, so readers must check before use.
        /// </summary>
        private MemberInfo _invite_member_info = default(MemberInfo);
        /// <summary>
        /// Null and empty differ here. A fresh CorpsSimpleData is still sent as key 0x12 and length
        /// 0x00, and it decodes to a non-null summary whose fields are all zero or empty.
        /// </summary>
        private CorpsSimpleData _corps_info = default(CorpsSimpleData);
        private uint _time = default(uint);
        private string _acc_id = string.Empty;
        private uint _state = default(uint);
        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"invite_member_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MemberInfo invite_member_info
        {
            get { return _invite_member_info; }
            set { _invite_member_info = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"corps_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CorpsSimpleData corps_info
        {
            get { return _corps_info; }
            set { _corps_info = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// acc_id has tag 5 yet is declared before state at tag 4. The tag, not the declaration
        /// order, identifies each field, so moving these properties is harmless but swapping their
        /// numbers is not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// state and type are raw uints with no named values in this class. A 0 in either is
        /// omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Serves as the element type of CorpsInfo.icon. An all-zero IconInfo is still written in that
    /// list as key 0x0A and length 0x00, so the list keeps its count and order.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"IconInfo")]
    [global::System.Serializable]
    public class IconInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A full uint rather than a bool, so any nonzero value survives a round trip unchanged and
        /// only 0 is dropped.
        /// </summary>
        private uint _lock_flag = default(uint);
        private uint _icon_id = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lock_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lock_flag
        {
            get { return _lock_flag; }
            set { _lock_flag = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint icon_id
        {
            get { return _icon_id; }
            set { _icon_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Refers to a team only through the numeric corps_id instead of embedding a CorpsSimpleData,
    /// so no team details travel with an application.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ApplyInfo")]
    [global::System.Serializable]
    public class ApplyInfo : global::ProtoBuf.IExtensible
    {
        private uint _corps_id = default(uint);
        private uint _time = default(uint);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"corps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds all team state for one player. All list members are getter-only and created empty, so
    /// a decoded CorpsInfo never has a null list, only empty ones.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CorpsInfo")]
    [global::System.Serializable]
    public class CorpsInfo : global::ProtoBuf.IExtensible
    {
        private uint _refuse_invite_flag = default(uint);
        private uint _sign_flag = default(uint);
        private uint _contribution = default(uint);
        private uint _apply_limit_times = default(uint);
        private uint _leave_corps_time = default(uint);
        private CorpsStoreLimit _store_limit = default(CorpsStoreLimit);
        private uint _contribution_limit = default(uint);
        private uint _all_contribution = default(uint);
        private uint _act_contri_limit = default(uint);
        private uint _first_win_flag = default(uint);
        private uint _week_champion_score = default(uint);
        private uint _season_champion_score = default(uint);
        private uint _total_champion_score = default(uint);
        private uint _champion_race_times = default(uint);
        private uint _champion_win_times = default(uint);
        private uint _fashion_limit = default(uint);
        /// <summary>
        /// Every IconInfo gets its own key 0x0A and length prefix. With no setter, decoding into an
        /// existing CorpsInfo appends to the icons already there instead of replacing them, and the
        /// same holds for every list below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IconInfo> icon { get; } = new global::System.Collections.Generic.List<IconInfo>();

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refuse_invite_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint refuse_invite_flag
        {
            get { return _refuse_invite_flag; }
            set { _refuse_invite_flag = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sign_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sign_flag
        {
            get { return _sign_flag; }
            set { _sign_flag = value; }
        }
        /// <summary>
        /// Plain uints that are not packed: each is sent as key 0x20 and then its varint. Three ids
        /// of value 5 therefore take six bytes, and duplicates are preserved.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"awards_task", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> awards_task { get; } = new global::System.Collections.Generic.List<uint>();

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }
        /// <summary>
        /// Each entry decodes into its own CorpsSimpleData, so invitations from the same team yield
        /// separate, unshared summary objects.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"invite_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CorpsInviteInfo> invite_list { get; } = new global::System.Collections.Generic.List<CorpsInviteInfo>();

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"apply_limit_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint apply_limit_times
        {
            get { return _apply_limit_times; }
            set { _apply_limit_times = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"leave_corps_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint leave_corps_time
        {
            get { return _leave_corps_time; }
            set { _leave_corps_time = value; }
        }
        /// <summary>
        /// Entries keep their wire order, and each holds only a corps_id and a time.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"apply_corps_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ApplyInfo> apply_corps_list { get; } = new global::System.Collections.Generic.List<ApplyInfo>();

        /// <summary>
        /// A null store_limit is skipped on write and stays null when tag 10 is absent on read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"store_limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public CorpsStoreLimit store_limit
        {
            get { return _store_limit; }
            set { _store_limit = value; }
        }
        /// <summary>
        /// contribution, contribution_limit, all_contribution and act_contri_limit are independent.
        /// No setter clamps one against another, so a value above its limit is stored and sent as
        /// is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"contribution_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint contribution_limit
        {
            get { return _contribution_limit; }
            set { _contribution_limit = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"all_contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint all_contribution
        {
            get { return _all_contribution; }
            set { _all_contribution = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"act_contri_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint act_contri_limit
        {
            get { return _act_contri_limit; }
            set { _act_contri_limit = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"first_win_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint first_win_flag
        {
            get { return _first_win_flag; }
            set { _first_win_flag = value; }
        }
        /// <summary>
        /// Elements are nested FireInfo messages, appended in the order they appear on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name=@"fire_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FireInfo> fire_list { get; } = new global::System.Collections.Generic.List<FireInfo>();

        /// <summary>
        /// Tags 16 and up need a two-byte key: this field's key is 0x80 0x01, one byte more than
        /// tags 1 to 15. A score of 4294967295 then takes five varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"week_champion_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint week_champion_score
        {
            get { return _week_champion_score; }
            set { _week_champion_score = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"season_champion_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint season_champion_score
        {
            get { return _season_champion_score; }
            set { _season_champion_score = value; }
        }
        /// <summary>
        /// Nothing here derives the total from the week or season scores; each of the three holds
        /// only what the sender set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"total_champion_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint total_champion_score
        {
            get { return _total_champion_score; }
            set { _total_champion_score = value; }
        }
        /// <summary>
        /// No relation between race and win counts is enforced. race_times reads 0 when absent, so
        /// any win rate computed from these two needs a zero guard.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"champion_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint champion_race_times
        {
            get { return _champion_race_times; }
            set { _champion_race_times = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"champion_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint champion_win_times
        {
            get { return _champion_win_times; }
            set { _champion_win_times = value; }
        }
        /// <summary>
        /// Tag 21 is the highest tag this contract declares.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"fashion_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fashion_limit
        {
            get { return _fashion_limit; }
            set { _fashion_limit = value; }
        }
        /// <summary>
        /// Keeps any field numbered above 21, or otherwise undeclared, through a decode and
        /// re-encode of this record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
