/*
 * Declares the data-only message classes that protobuf-net turns to and from bytes: a per-match
 * score and detail notice, championship round and team queries with their replies, a member lookup
 * request and reply, and credit score records with penalty notices. Each class keeps private
 * backing fields behind public properties. The ProtoMember tag on each property, not its name or
 * position, decides how it is encoded and decoded. Repeated members are get-only lists that exist
 * from construction and are filled in place while reading. Several messages nest others:
 * CreditPlayerInfo sits inside UpdateCreditInfo and NotifyPunishment, and lists of
 * CreditBaseLogInfo sit inside QueryCreditRecordResp, UpdateCreditInfo and CreditLogInfo.
 */
namespace telnorix.proto.msg
{
    using global::System;
    using global::System.Collections.Generic;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyGameDataDetail")]
    public partial class NotifyGameDataDetail : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// result travels as tag 1. Because it is not required and its declared default is 0, a
        /// zero result is not written at all, so a reader cannot tell "sent as 0" from "not sent":
        /// both read back as 0.
        /// </summary>
        private uint _result;
        /// <summary>
        /// Starts as "" rather than null, so reading acc_id from a message that never carried tag 2
        /// gives an empty string. An empty string also equals the DefaultValue, so it is skipped
        /// when writing.
        /// </summary>
        private string _acc_id = "";
        private uint _home_score;
        private uint _away_score;
        /// <summary>
        /// Repeated members are readonly lists created along with the object. Deserializing appends
        /// into this same list, so merging a second payload into an existing instance adds more
        /// GameData entries instead of replacing them.
        /// </summary>
        private readonly List<global::telnorix.proto.msg.GameData> _home_data = new List<global::telnorix.proto.msg.GameData>();
        /// <summary>
        /// away_data is a separate list from home_data. The two can differ in length, and nothing
        /// in this class pairs their entries by index.
        /// </summary>
        private readonly List<global::telnorix.proto.msg.GameData> _away_data = new List<global::telnorix.proto.msg.GameData>();
        private string _home_corps_name = "";
        private string _away_corps_name = "";
        /// <summary>
        /// key is one more optional string at tag 9. Like the other strings it defaults to "", and
        /// an empty value costs no bytes on the wire.
        /// </summary>
        private string _key = "";
        private string _home_corps_icon = "";
        private string _away_corps_icon = "";
        /// <summary>
        /// The six medal counters use tags 12 to 17, with the home side on 12 to 14 and the away
        /// side on 15 to 17. Each is an independent varint, and a zero count is omitted.
        /// </summary>
        private uint _home_champion_gold;
        private uint _home_champion_silver;
        private uint _home_champion_bronze;
        private uint _away_champion_gold;
        private uint _away_champion_silver;
        private uint _away_champion_bronze;
        /// <summary>
        /// Stores any fields whose tags this class does not declare, so a payload from a sender
        /// with a wider schema can be read and written out again without losing them. It stays null
        /// until something needs it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Deserialization creates instances through this public parameterless constructor. As a
        /// result, the field initializers above supply the value of every tag that is missing from
        /// the payload.
        /// </summary>
        public NotifyGameDataDetail() {}

        /// <summary>
        /// Renumbering tag 1 would make this class unreadable to any peer using the same schema.
        /// For a uint, TwosComplement means a plain varint: 0 to 127 take one byte, and 300 takes
        /// two (0xAC 0x02).
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// With DataFormat.Default, a string is written as a length prefix followed by its UTF-8
        /// bytes. For example, a four-character ASCII acc_id costs one key byte, one length byte
        /// and four data bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"home_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_score
        {
            get { return _home_score; }
            set { _home_score = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"away_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_score
        {
            get { return _away_score; }
            set { _away_score = value; }
        }

        /// <summary>
        /// Has no setter and no DefaultValue. Each GameData in the list is written as its own
        /// length-delimited record under tag 5, an empty list writes nothing, and callers change
        /// the contents with Add or Clear.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"home_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.GameData> home_data
        {
            get { return _home_data; }
        }

        /// <summary>
        /// The same layout as home_data, but under tag 6. Reordering these properties in the source
        /// changes nothing on the wire as long as the numbers 5 and 6 stay.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"away_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.GameData> away_data
        {
            get { return _away_data; }
        }

        /// <summary>
        /// The team names and icons use tags 7, 8, 10 and 11, with key at 9 between them. The
        /// numbering does not follow the home and away grouping, so keep each number when moving
        /// properties around.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"home_corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string home_corps_name
        {
            get { return _home_corps_name; }
            set { _home_corps_name = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"away_corps_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string away_corps_name
        {
            get { return _away_corps_name; }
            set { _away_corps_name = value; }
        }

        /// <summary>
        /// Tag 9. Any string placed here is carried through unchanged, and nothing in this class
        /// reads or checks its contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"home_corps_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string home_corps_icon
        {
            get { return _home_corps_icon; }
            set { _home_corps_icon = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"away_corps_icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string away_corps_icon
        {
            get { return _away_corps_icon; }
            set { _away_corps_icon = value; }
        }

        /// <summary>
        /// The home medal counts sit at 12 to 14 and the away counts at 15 to 17. Code that copies
        /// counts between sides has to go by property name, because the tag offsets differ by
        /// three.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"home_champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_champion_gold
        {
            get { return _home_champion_gold; }
            set { _home_champion_gold = value; }
        }

        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"home_champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_champion_silver
        {
            get { return _home_champion_silver; }
            set { _home_champion_silver = value; }
        }

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"home_champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_champion_bronze
        {
            get { return _home_champion_bronze; }
            set { _home_champion_bronze = value; }
        }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"away_champion_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_champion_gold
        {
            get { return _away_champion_gold; }
            set { _away_champion_gold = value; }
        }

        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"away_champion_silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_champion_silver
        {
            get { return _away_champion_silver; }
            set { _away_champion_silver = value; }
        }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"away_champion_bronze", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_champion_bronze
        {
            get { return _away_champion_bronze; }
            set { _away_champion_bronze = value; }
        }
        /// <summary>
        /// Explicit IExtensible member. Extensible.GetExtensionObject creates the store in
        /// extensionObject only when createIfMissing is true, and otherwise returns whatever is
        /// already there, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsChampionGame")]
    public partial class CorpsChampionGame : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// start_time and end_time are plain strings, not numeric ticks. Whatever text the sender
        /// puts in them passes through unparsed, and a time that was never set reads back as "".
        /// </summary>
        private string _start_time = "";
        private string _end_time = "";
        private IExtension extensionObject;

        /// <summary>
        /// The parameterless constructor leaves both times as "", which is also their declared
        /// default, so a fresh instance writes an empty body.
        /// </summary>
        public CorpsChampionGame() {}

        /// <summary>
        /// Tag 1. An empty start_time is not encoded, so an empty string and an absent field look
        /// the same to a reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCorpsChampionRoundReq")]
    public partial class GetCorpsChampionRoundReq : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// acc_id is declared before type but travels as tag 2, while type is tag 1. Members are
        /// encoded by tag number, so the byte order follows the tags rather than this field order.
        /// </summary>
        private string _acc_id = "";
        private uint _type;
        private IExtension extensionObject;

        public GetCorpsChampionRoundReq() {}

        /// <summary>
        /// GetCorpsChampionRoundResp also has a type field, but it uses tag 4 there rather than 1.
        /// The request and reply share property names but not tag numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// acc_id uses tag 2 here. The same name uses tag 1 in GetCorpsChampionTeamsReq and tag 2
        /// in IDIPCorpsMemberInfoReq, so each message must keep its own numbering.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// The extension store works as in every other class in this namespace. Unknown tags in a
        /// request survive a read followed by a write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCorpsChampionRoundResp")]
    public partial class GetCorpsChampionRoundResp : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// result is tag 1. A zero is omitted when writing and reads back as 0 when absent.
        /// </summary>
        private uint _result;
        /// <summary>
        /// Round records and game records are kept in two separate lists under tags 2 and 3. Their
        /// lengths are independent, and both start empty.
        /// </summary>
        private readonly List<global::telnorix.proto.msg.ChampionRoundRecord> _round_records = new List<global::telnorix.proto.msg.ChampionRoundRecord>();
        private readonly List<global::telnorix.proto.msg.ChampionGameRecord> _game_records = new List<global::telnorix.proto.msg.ChampionGameRecord>();
        /// <summary>
        /// type comes after the two lists at tag 4. Its default of 0 means a zero type is never
        /// written.
        /// </summary>
        private uint _type;
        private IExtension extensionObject;

        public GetCorpsChampionRoundResp() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Each ChampionRoundRecord is written as its own tag 2 record. On read, records are
        /// appended to the existing list in the order they arrive.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"round_records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.ChampionRoundRecord> round_records
        {
            get { return _round_records; }
        }

        /// <summary>
        /// game_records works the same way under tag 3. If the payload has no tag 3 entries, the
        /// list stays empty rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"game_records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.ChampionGameRecord> game_records
        {
            get { return _game_records; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCorpsChampionTeamsReq")]
    public partial class GetCorpsChampionTeamsReq : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// acc_id is tag 1 here and plat_id is tag 2. That numbering differs from
        /// IDIPCorpsMemberInfoReq, where acc_id is 2 and plat_id is 3.
        /// </summary>
        private string _acc_id = "";
        private uint _plat_id;
        private IExtension extensionObject;

        public GetCorpsChampionTeamsReq() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// plat_id is an unsigned varint. A value of 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetCorpsChampionTeamsResp")]
    public partial class GetCorpsChampionTeamsResp : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// result is tag 1, with the same zero-is-absent rule as the other reply messages.
        /// </summary>
        private uint _result;
        /// <summary>
        /// teams is a get-only list of TeamRoomInfo under tag 2. It is filled by appending while
        /// reading and stays empty when the payload has no tag 2 entries.
        /// </summary>
        private readonly List<global::telnorix.proto.msg.TeamRoomInfo> _teams = new List<global::telnorix.proto.msg.TeamRoomInfo>();
        /// <summary>
        /// week_champion_score, race_times, win_times and season_end take tags 3 to 6 as unsigned
        /// varints. None of them can hold a negative value, and a zero in any of them costs no
        /// bytes.
        /// </summary>
        private uint _week_champion_score;
        private uint _race_times;
        private uint _win_times;
        /// <summary>
        /// season_end is an unsigned number like the counters around it, not a boolean. Any nonzero
        /// value is carried as is, and a zero is indistinguishable from an absent field.
        /// </summary>
        private uint _season_end;
        private IExtension extensionObject;

        /// <summary>
        /// A fresh reply has an empty teams list and every counter at 0, so serializing it
        /// unchanged produces an empty payload.
        /// </summary>
        public GetCorpsChampionTeamsResp() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.TeamRoomInfo> teams
        {
            get { return _teams; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"week_champion_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint week_champion_score
        {
            get { return _week_champion_score; }
            set { _week_champion_score = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint race_times
        {
            get { return _race_times; }
            set { _race_times = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_times
        {
            get { return _win_times; }
            set { _win_times = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"season_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint season_end
        {
            get { return _season_end; }
            set { _season_end = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPCorpsMemberInfoReq")]
    public partial class IDIPCorpsMemberInfoReq : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// corps_id comes first as tag 1, followed by acc_id, plat_id and session at tags 2 to 4.
        /// </summary>
        private uint _corps_id;
        private string _acc_id = "";
        private uint _plat_id;
        /// <summary>
        /// session is tag 4 here but tag 3 in IDIPCorpsMemberInfoRsp. Code that copies it from
        /// request to reply must go by property, not by tag.
        /// </summary>
        private uint _session;
        private IExtension extensionObject;

        public IDIPCorpsMemberInfoReq() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"corps_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        /// <summary>
        /// A session of 0 is not written, so a reply built from a request whose session was 0 also
        /// carries none.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint session
        {
            get { return _session; }
            set { _session = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IDIPCorpsMemberInfoRsp")]
    public partial class IDIPCorpsMemberInfoRsp : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The reply's fields run result, info, session, corpsid and corpslevel, at tags 1, 2, 3, 5
        /// and 6.
        /// </summary>
        private uint _result;
        /// <summary>
        /// info is a get-only list of MemberInfo under tag 2. Many entries can arrive in one reply,
        /// and they are appended in wire order.
        /// </summary>
        private readonly List<global::telnorix.proto.msg.MemberInfo> _info = new List<global::telnorix.proto.msg.MemberInfo>();
        private uint _session;
        private uint _corpsid;
        private uint _corpslevel;
        private IExtension extensionObject;

        public IDIPCorpsMemberInfoRsp() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.MemberInfo> info
        {
            get { return _info; }
        }

        /// <summary>
        /// Tag 3 here, which is one lower than the tag 4 used for session in the request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint session
        {
            get { return _session; }
            set { _session = value; }
        }

        /// <summary>
        /// The tags jump from 3 to 5. A field 4 arriving from a peer is not matched to any property
        /// and ends up in the extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"corpsid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint corpsid
        {
            get { return _corpsid; }
            set { _corpsid = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"corpslevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint corpslevel
        {
            get { return _corpslevel; }
            set { _corpslevel = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryCreditRecord")]
    public partial class QueryCreditRecord : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// page is the only field. Since 0 is the default, asking for page 0 sends an empty
        /// message, which the receiver reads the same way as a missing page.
        /// </summary>
        private uint _page;
        private IExtension extensionObject;

        public QueryCreditRecord() {}

        /// <summary>
        /// Tag 1, an unsigned varint. Page numbers up to 127 fit in one byte after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint page
        {
            get { return _page; }
            set { _page = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryCreditRecordResp")]
    public partial class QueryCreditRecordResp : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The reply repeats the page at tag 2 next to the records list at tag 3, so a receiver can
        /// match the records to the page they belong to.
        /// </summary>
        private uint _result;
        private uint _page;
        /// <summary>
        /// records holds CreditBaseLogInfo entries. It is the same element type that
        /// UpdateCreditInfo and CreditLogInfo carry, so one entry can be moved between these
        /// messages without conversion.
        /// </summary>
        private readonly List<global::telnorix.proto.msg.CreditBaseLogInfo> _records = new List<global::telnorix.proto.msg.CreditBaseLogInfo>();
        private IExtension extensionObject;

        public QueryCreditRecordResp() {}

        /// <summary>
        /// A result of 0 is omitted when writing, following the same rule as the other replies.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint page
        {
            get { return _page; }
            set { _page = value; }
        }

        /// <summary>
        /// Each CreditBaseLogInfo is written as its own length-delimited record under tag 3. An
        /// empty page writes no tag 3 at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.CreditBaseLogInfo> records
        {
            get { return _records; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateCreditInfo")]
    public partial class UpdateCreditInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A nested message whose default is null. If tag 1 is missing from the payload,
        /// credit_info stays null after reading, so callers must check it before using score or
        /// next_tick.
        /// </summary>
        private global::telnorix.proto.msg.CreditPlayerInfo _credit_info = null;
        private readonly List<global::telnorix.proto.msg.CreditBaseLogInfo> _records = new List<global::telnorix.proto.msg.CreditBaseLogInfo>();
        private IExtension extensionObject;

        public UpdateCreditInfo() {}

        /// <summary>
        /// A non-null CreditPlayerInfo is written as a length-delimited submessage even when all
        /// its fields are zero. That gives two bytes, a key and a zero length, which is how
        /// "present but empty" differs from null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"credit_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::telnorix.proto.msg.CreditPlayerInfo credit_info
        {
            get { return _credit_info; }
            set { _credit_info = value; }
        }

        /// <summary>
        /// records sits at tag 2 alongside credit_info. An update can carry log entries without a
        /// credit_info, or a credit_info without entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.CreditBaseLogInfo> records
        {
            get { return _records; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotifyPunishment")]
    public partial class NotifyPunishment : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// acc_id at tag 1 names whose credit changed. The punishment details arrive in the nested
        /// credit_info.
        /// </summary>
        private string _acc_id = "";
        private global::telnorix.proto.msg.CreditPlayerInfo _credit_info = null;
        private IExtension extensionObject;

        public NotifyPunishment() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// As in UpdateCreditInfo, this stays null unless tag 2 was present, so a notice read
        /// without it has no score to show.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"credit_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::telnorix.proto.msg.CreditPlayerInfo credit_info
        {
            get { return _credit_info; }
            set { _credit_info = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TriggerCreditEvent")]
    public partial class TriggerCreditEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing field for the single unsigned event code.
        /// </summary>
        private uint _event;
        private IExtension extensionObject;

        public TriggerCreditEvent() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint @event
        {
            get { return _event; }
            set { _event = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreditPunishResp")]
    public partial class CreditPunishResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// CreditPunishResp puts next_tick at tag 1 and score at tag 2, the reverse of
        /// CreditPlayerInfo. The two messages have the same fields, but their payloads cannot be
        /// read as each other.
        /// </summary>
        private uint _next_tick;
        private uint _score;
        private IExtension extensionObject;

        public CreditPunishResp() {}

        /// <summary>
        /// next_tick is an unsigned varint. A zero is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"next_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_tick
        {
            get { return _next_tick; }
            set { _next_tick = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreditPlayerInfo")]
    public partial class CreditPlayerInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// score is tag 1 and next_tick is tag 2 here. Keep this order distinct from
        /// CreditPunishResp when mapping one to the other.
        /// </summary>
        private uint _score;
        private uint _next_tick;
        private IExtension extensionObject;

        public CreditPlayerInfo() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }

        /// <summary>
        /// A next_tick of 0 is never written, so a reader sees 0 both when it was cleared and when
        /// it was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"next_tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_tick
        {
            get { return _next_tick; }
            set { _next_tick = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreditBaseLogInfo")]
    public partial class CreditBaseLogInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// tick, left and event are unsigned. change is the only signed field in this namespace.
        /// </summary>
        private uint _tick;
        /// <summary>
        /// Being signed with TwosComplement, a negative change is sign-extended to 64 bits before
        /// encoding. So -5 takes ten varint bytes while +5 takes one.
        /// </summary>
        private int _change;
        private uint _left;
        private uint _event;
        /// <summary>
        /// The two enum fields start at default(enum). Their DefaultValue attributes name LT_NONE
        /// and MT_NONE as the value that is left off when writing.
        /// </summary>
        private global::telnorix.proto.msg.LeagueType _league_type;
        private global::telnorix.proto.msg.MatchType _match_type;
        private IExtension extensionObject;

        public CreditBaseLogInfo() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint tick
        {
            get { return _tick; }
            set { _tick = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"change", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int change
        {
            get { return _change; }
            set { _change = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint left
        {
            get { return _left; }
            set { _left = value; }
        }

        /// <summary>
        /// The wire name is "event" at tag 4, the same name TriggerCreditEvent uses at tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"event", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint @event
        {
            get { return _event; }
            set { _event = value; }
        }

        /// <summary>
        /// An enum is written as its underlying integer in varint form. A value equal to LT_NONE is
        /// skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(global::telnorix.proto.msg.LeagueType.LT_NONE)]
        public global::telnorix.proto.msg.LeagueType league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }

        /// <summary>
        /// match_type follows the same rule at tag 6, with MT_NONE as the value that is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(global::telnorix.proto.msg.MatchType.MT_NONE)]
        public global::telnorix.proto.msg.MatchType match_type
        {
            get { return _match_type; }
            set { _match_type = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreditLogInfo")]
    public partial class CreditLogInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The list is the only member. A CreditLogInfo with no entries serializes to zero bytes.
        /// </summary>
        private readonly List<global::telnorix.proto.msg.CreditBaseLogInfo> _records = new List<global::telnorix.proto.msg.CreditBaseLogInfo>();
        private IExtension extensionObject;

        public CreditLogInfo() {}

        /// <summary>
        /// Tag 1. Entries are appended in wire order on read, so merging two payloads concatenates
        /// their logs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::telnorix.proto.msg.CreditBaseLogInfo> records
        {
            get { return _records; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClassList")]
    public partial class ClassList : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// A repeated unsigned integer list. IsPacked is not set, so each value is written with its
        /// own key byte.
        /// </summary>
        private readonly List<uint> _prop_value = new List<uint>();
        private IExtension extensionObject;

        public ClassList() {}

        /// <summary>
        /// Unpacked encoding in practice: the values [1, 2, 300] take 2 + 2 + 3 = 7 bytes, one key
        /// byte each plus one, one and two value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"prop_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> prop_value
        {
            get { return _prop_value; }
        }
        /// <summary>
        /// Unknown tags in a ClassList payload are kept here instead of being dropped, which holds
        /// for every message in this namespace.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
