/*
 * Defines the protobuf-net message contracts for a ranked mode. They cover a match reply carrying
 * a session id, request and response pairs for league awards, season statistics and year-closing
 * awards, a reset notice, a score refresh, and a leaderboard request whose reply nests
 * per-sub-type lists of player rows. The classes hold only data, and protobuf-net reads and writes
 * each property by its ProtoMember tag number, not by declaration order or property name. No
 * member calls another; the types relate only by nesting: RefreshQualifyingNewerInfo wraps
 * QualifyingNewerInfo, QualifyingNewerSeasonStatsResp wraps QualifyingNewerSeasonStatsInfo, and
 * FetchRankListResp wraps RankDetailInfo, which wraps RankInfo.
 */
namespace telnorix.proto.msg
{
    /// <summary>
    /// Carries a single string. Because of the DefaultValue("") attribute, an empty session_id is
    /// left off the wire, so a reader cannot tell an empty id from an absent one and gets
    /// string.Empty either way.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualifyingNewerMatchResp")]
    public class QualifyingNewerMatchResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null. protobuf-net creates it through GetExtensionObject with createIfMissing
        /// true when decoding meets a tag this class does not declare, so unknown fields are kept
        /// and written back on a later serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Initialised to string.Empty, so a freshly built or decoded message returns null here
        /// only if a caller assigns null through the setter.
        /// </summary>
        private string _session_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"session_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string session_id
        {
            get { return _session_id; }
            set { _session_id = value; }
        }
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the buffer on demand when
        /// createIfMissing is true and leaves it absent otherwise.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declares no fields, so a fresh instance serializes to an empty payload. Only unknown fields
    /// retained in the extension object would add bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetQualifyingNewerLeagueAwardsReq")]
    public class GetQualifyingNewerLeagueAwardsReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// result starts at 0, and because 0 equals its DefaultValue it is omitted on write, so a zero
    /// result and a missing one decode identically.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetQualifyingNewerLeagueAwardsResp")]
    public class GetQualifyingNewerLeagueAwardsResp : global::ProtoBuf.IExtensible
    {
        private uint _result;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A readonly list created with the object. protobuf-net fills it through the getter by
        /// adding decoded KeyValueData items in wire order, so it is never null, and merging into
        /// an existing instance appends to earlier entries instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<msg.KeyValueData> _awards = new global::System.Collections.Generic.List<msg.KeyValueData>();
        /// <summary>
        /// TwosComplement on an unsigned field means a plain varint: for example, 1 takes one byte
        /// after the tag and 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Has no IsRequired or DefaultValue. An empty list writes nothing, and each element is
        /// written as its own length-delimited record under tag 2, so two awards produce two tag-2
        /// records.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<msg.KeyValueData> awards
        {
            get { return _awards; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A notice with no payload; all of its meaning lies in the message type. Decoding any
    /// well-formed bytes into it succeeds, with unrecognised tags parked in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NotifyQualifyingNewerLeagueReset")]
    public class NotifyQualifyingNewerLeagueReset : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a nested QualifyingNewerInfo with a separate score. Both are optional, so either can
    /// be present without the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RefreshQualifyingNewerInfo")]
    public class RefreshQualifyingNewerInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null when tag 1 is absent, so readers must null-check info before use even when a
        /// score arrived.
        /// </summary>
        private msg.QualifyingNewerInfo _info;
        /// <summary>
        /// A score of 0 is not sent, so a decoded 0 means either an explicit zero or no field at
        /// all.
        /// </summary>
        private uint _qualifying_newer_score;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// DefaultValue(null) makes the writer skip the nested message when it is unset. When
        /// present, it is written as a length-delimited sub-message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public msg.QualifyingNewerInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"qualifying_newer_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint qualifying_newer_score
        {
            get { return _qualifying_newer_score; }
            set { _qualifying_newer_score = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tags here are not in declaration order, and tag 9 is unused: avg_score is 8, avg_rebound 10,
    /// avg_assist 11, avg_block 12 and body_throw_catch 13. Changing a ProtoMember number changes
    /// the wire contract, while reordering the properties does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualifyingNewerSeasonStatsInfo")]
    public class QualifyingNewerSeasonStatsInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// acc_id is a ulong here but a string in RankInfo, so values must be converted before the
        /// two types are compared or matched.
        /// </summary>
        private ulong _acc_id;
        private uint _season;
        private uint _max_grades_score;
        private uint _win_times;
        private uint _max_winning_streak;
        private uint _mvp_times;
        private uint _total_score;
        /// <summary>
        /// The float statistics are written as 4-byte fixed32 values because of FixedSize. Each
        /// present float therefore costs five bytes with its one-byte tag, whatever its magnitude,
        /// while 0.0 equals the default and is skipped.
        /// </summary>
        private float _avg_score;
        private float _avg_assist;
        private float _avg_rebound;
        private float _avg_block;
        private float _body_throw_catch;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// season is a uint here, while FetchRankListResp carries season as a string, so the two
        /// are not directly comparable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint season
        {
            get { return _season; }
            set { _season = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"max_grades_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_grades_score
        {
            get { return _max_grades_score; }
            set { _max_grades_score = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_times
        {
            get { return _win_times; }
            set { _win_times = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_winning_streak
        {
            get { return _max_winning_streak; }
            set { _max_winning_streak = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mvp_times
        {
            get { return _mvp_times; }
            set { _mvp_times = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint total_score
        {
            get { return _total_score; }
            set { _total_score = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"avg_score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_score
        {
            get { return _avg_score; }
            set { _avg_score = value; }
        }
        /// <summary>
        /// Sits at tag 11 although it is declared before avg_rebound at tag 10. The serializer
        /// writes members in ascending tag order, so avg_rebound precedes avg_assist on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"avg_assist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_assist
        {
            get { return _avg_assist; }
            set { _avg_assist = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"avg_rebound", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_rebound
        {
            get { return _avg_rebound; }
            set { _avg_rebound = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"avg_block", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_block
        {
            get { return _avg_block; }
            set { _avg_block = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"body_throw_catch", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float body_throw_catch
        {
            get { return _body_throw_catch; }
            set { _body_throw_catch = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds no fields of its own, so the caller has nothing to set before serializing it, and the
    /// payload is empty unless extension data was retained.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualifyingNewerSeasonStatsReq")]
    public class QualifyingNewerSeasonStatsReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// season_stats stays null whenever the reply omits it, so check it before reading any counter.
    /// result is a separate field and is decoded independently of it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualifyingNewerSeasonStatsResp")]
    public class QualifyingNewerSeasonStatsResp : global::ProtoBuf.IExtensible
    {
        private uint _result;
        private msg.QualifyingNewerSeasonStatsInfo _season_stats;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"season_stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public msg.QualifyingNewerSeasonStatsInfo season_stats
        {
            get { return _season_stats; }
            set { _season_stats = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Like the other field-less requests, this serializes to zero bytes when no unknown fields
    /// were retained.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualifyingNewerYearClosingReq")]
    public class QualifyingNewerYearClosingReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same shape and tags as GetQualifyingNewerLeagueAwardsResp (result at 1, awards at
    /// 2), so each can decode the other's bytes. The contract name differs, but that name is not
    /// written to the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualifyingNewerYearClosingResp")]
    public class QualifyingNewerYearClosingResp : global::ProtoBuf.IExtensible
    {
        private uint _result;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Follows the same append-on-read rule as the league award list: a getter-only list that
        /// is never null and grows in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<msg.KeyValueData> _awards = new global::System.Collections.Generic.List<msg.KeyValueData>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<msg.KeyValueData> awards
        {
            get { return _awards; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One leaderboard row holding identity fields, a ranking, and both per-match averages as
    /// floats and raw totals as uints, such as avg_rebound beside rebound. Tags 8, 10 and 11 are
    /// unused. From avg_score at tag 16 upward, each field key takes two bytes instead of one,
    /// because the key (tag shifted left by three) reaches 128.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankInfo")]
    public class RankInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// acc_id, name, show_id and icon_frame start as string.Empty and are omitted when empty,
        /// so an unset string decodes back as empty, not null.
        /// </summary>
        private string _acc_id = string.Empty;
        private string _name = string.Empty;
        private uint _level;
        private uint _wealth;
        private uint _points;
        private uint _vip_level;
        private string _show_id = string.Empty;
        private uint _ranking;
        private uint _win_match;
        /// <summary>
        /// Decoded exactly as sent. No code here derives it from win_match or any other count.
        /// </summary>
        private float _win_rate;
        private uint _mvp;
        private uint _total_score;
        private float _avg_score;
        private float _avg_far_shoot_rate;
        private float _avg_rebound;
        private float _avg_assist;
        private float _avg_block;
        private float _avg_steal;
        private string _icon_frame = string.Empty;
        private uint _role_count;
        private uint _zone_id;
        /// <summary>
        /// The float body_throw_catch (tag 26) and the integer throw_catch (tag 33) are separate
        /// fields, and setting one does not update the other.
        /// </summary>
        private float _body_throw_catch;
        private uint _role_id;
        private uint _role_grade;
        private uint _rebound;
        private uint _assist;
        private uint _block;
        private uint _steal;
        private uint _throw_catch;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wealth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wealth
        {
            get { return _wealth; }
            set { _wealth = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint points
        {
            get { return _points; }
            set { _points = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vip_level
        {
            get { return _vip_level; }
            set { _vip_level = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"show_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string show_id
        {
            get { return _show_id; }
            set { _show_id = value; }
        }
        /// <summary>
        /// A ranking of 0 equals the default and is omitted, so a row with ranking 0 and a row
        /// without a ranking decode the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ranking
        {
            get { return _ranking; }
            set { _ranking = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"win_match", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_match
        {
            get { return _win_match; }
            set { _win_match = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"win_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float win_rate
        {
            get { return _win_rate; }
            set { _win_rate = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mvp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mvp
        {
            get { return _mvp; }
            set { _mvp = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint total_score
        {
            get { return _total_score; }
            set { _total_score = value; }
        }
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"avg_score", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_score
        {
            get { return _avg_score; }
            set { _avg_score = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"avg_far_shoot_rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_far_shoot_rate
        {
            get { return _avg_far_shoot_rate; }
            set { _avg_far_shoot_rate = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"avg_rebound", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_rebound
        {
            get { return _avg_rebound; }
            set { _avg_rebound = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"avg_assist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_assist
        {
            get { return _avg_assist; }
            set { _avg_assist = value; }
        }
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"avg_block", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_block
        {
            get { return _avg_block; }
            set { _avg_block = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"avg_steal", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float avg_steal
        {
            get { return _avg_steal; }
            set { _avg_steal = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"icon_frame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon_frame
        {
            get { return _icon_frame; }
            set { _icon_frame = value; }
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"role_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_count
        {
            get { return _role_count; }
            set { _role_count = value; }
        }

        /// <summary>
        /// A repeated uint list at tag 24 that is not marked packed: three entries are written as
        /// three separate tag-24 varints, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _platform_privileges = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(24, Name=@"platform_privileges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> platform_privileges
        {
            get { return _platform_privileges; }
        }

        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"zone_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint zone_id
        {
            get { return _zone_id; }
            set { _zone_id = value; }
        }
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"body_throw_catch", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float body_throw_catch
        {
            get { return _body_throw_catch; }
            set { _body_throw_catch = value; }
        }
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"role_grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_grade
        {
            get { return _role_grade; }
            set { _role_grade = value; }
        }
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"rebound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint rebound
        {
            get { return _rebound; }
            set { _rebound = value; }
        }
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint assist
        {
            get { return _assist; }
            set { _assist = value; }
        }
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint block
        {
            get { return _block; }
            set { _block = value; }
        }
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"steal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint steal
        {
            get { return _steal; }
            set { _steal = value; }
        }
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"throw_catch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint throw_catch
        {
            get { return _throw_catch; }
            set { _throw_catch = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// type is the only member marked IsRequired, so it is written on every serialization, even
    /// when it holds the enum's zero value. server_id and sub_type are left off when they equal 0
    /// and RST_NONE respectively.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlatFetchRankListReq")]
    public class PlatFetchRankListReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initialiser, so a new request carries the enum's zero value until the caller sets
        /// type.
        /// </summary>
        private msg.RankType _type;
        private uint _server_id;
        private msg.RankSubType _sub_type;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public msg.RankType type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A server_id of 0 is treated as the default and not sent, so the receiver sees the same
        /// thing as when the field is unset.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sub_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(msg.RankSubType.RST_NONE)]
        public msg.RankSubType sub_type
        {
            get { return _sub_type; }
            set { _sub_type = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Groups a list of RankInfo rows under one sub_type. FetchRankListResp holds several of these,
    /// so a single reply can carry one list per sub_type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RankDetailInfo")]
    public class RankDetailInfo : global::ProtoBuf.IExtensible
    {
        private msg.RankSubType _sub_type;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Rows keep the order in which they arrive, and nothing here sorts them by ranking, so
        /// code that needs ranked order must sort the list itself.
        /// </summary>
        private readonly global::System.Collections.Generic.List<msg.RankInfo> _rank_list = new global::System.Collections.Generic.List<msg.RankInfo>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sub_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(msg.RankSubType.RST_NONE)]
        public msg.RankSubType sub_type
        {
            get { return _sub_type; }
            set { _sub_type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"rank_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<msg.RankInfo> rank_list
        {
            get { return _rank_list; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries type as a required field and nests RankDetailInfo entries under tag 3. season here
    /// is a string, unlike the uint season in QualifyingNewerSeasonStatsInfo.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FetchRankListResp")]
    public class FetchRankListResp : global::ProtoBuf.IExtensible
    {
        private msg.RankType _type;
        private uint _result;
        private string _season = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Always serialized because IsRequired is true, so the field is present on the wire even
        /// when it holds the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public msg.RankType type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Declared between result and season in the source but written at tag 3. An empty list
        /// writes nothing, and decoding appends one RankDetailInfo per tag-3 record.
        /// </summary>
        private readonly global::System.Collections.Generic.List<msg.RankDetailInfo> _rank_detail_info = new global::System.Collections.Generic.List<msg.RankDetailInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"rank_detail_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<msg.RankDetailInfo> rank_detail_info
        {
            get { return _rank_detail_info; }
        }

        /// <summary>
        /// Sits at tag 4. An empty season is omitted and decodes back as string.Empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string season
        {
            get { return _season; }
            set { _season = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
