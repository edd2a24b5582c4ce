// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// Seven fields: a score for each side on tags 1 and 2, main_role_side on tag 3, repeated
    /// RoleMatchData on tag 4 and three opposite_score counts on tags 5 to 7. All are varints
    /// except the nested records.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndCareerReq")]
    public class EndCareerReq : global::ProtoBuf.IExtensible
    {
        public EndCareerReq() {}

        /// <summary>
        /// A final score of 3 to 1 encodes the two scores as 0x08 0x03 0x10 0x01. At 0 to 0 both
        /// fields are skipped and the receiver reads zeros.
        /// </summary>
        private uint _score_home;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score_home", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_home
        {
            get { return _score_home; }
            set { _score_home = value; }
        }
        private uint _score_away;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score_away", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_away
        {
            get { return _score_away; }
            set { _score_away = value; }
        }
        /// <summary>
        /// An unsigned side number; this class accepts any uint and checks no range.
        /// </summary>
        private uint _main_role_side;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"main_role_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint main_role_side
        {
            get { return _main_role_side; }
            set { _main_role_side = value; }
        }
        /// <summary>
        /// Getter-only list that protobuf-net fills by appending, so role_data is never null. Each
        /// RoleMatchData is written as its own tag-4 record, and an empty list contributes no
        /// bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleMatchData> _role_data = new global::System.Collections.Generic.List<RoleMatchData>();
        [global::ProtoBuf.ProtoMember(4, Name=@"role_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleMatchData> role_data
        {
            get { return _role_data; }
        }
        /// <summary>
        /// The three opposite_score fields on tags 5, 6 and 7 are independent counters; nothing
        /// here makes them add up to score_home or score_away.
        /// </summary>
        private uint _opposite_score_near;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opposite_score_near", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opposite_score_near
        {
            get { return _opposite_score_near; }
            set { _opposite_score_near = value; }
        }
        private uint _opposite_score_middle;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"opposite_score_middle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opposite_score_middle
        {
            get { return _opposite_score_middle; }
            set { _opposite_score_middle = value; }
        }
        private uint _opposite_score_shoot_far;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"opposite_score_shoot_far", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint opposite_score_shoot_far
        {
            get { return _opposite_score_shoot_far; }
            set { _opposite_score_shoot_far = value; }
        }
        /// <summary>
        /// Tags this class does not declare survive a decode and re-encode here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries no fields; whatever request body arrives is kept in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndChallengeReq")]
    public class EndChallengeReq : global::ProtoBuf.IExtensible
    {
        public EndChallengeReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Another field-less request; a new instance encodes to an empty byte array.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndCorpsChampionShipReq")]
    public class EndCorpsChampionShipReq : global::ProtoBuf.IExtensible
    {
        public EndCorpsChampionShipReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Decoding any bytes into this type leaves only the extension object populated.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndCustomRoomReq")]
    public class EndCustomRoomReq : global::ProtoBuf.IExtensible
    {
        public EndCustomRoomReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// As with the other empty requests in this file, it exposes no properties to read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndEntertainmentReq")]
    public class EndEntertainmentReq : global::ProtoBuf.IExtensible
    {
        public EndEntertainmentReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// cup_info is a nested GradeCupInfo on tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndGradeCupResp")]
    public class EndGradeCupResp : global::ProtoBuf.IExtensible
    {
        public EndGradeCupResp() {}

        /// <summary>
        /// Null by default and skipped while null, so an empty response decodes with cup_info null
        /// and readers must test it first.
        /// </summary>
        private GradeCupInfo _cup_info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cup_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public GradeCupInfo cup_info
        {
            get { return _cup_info; }
            set { _cup_info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A single varint on tag 1. goal_times = 0 encodes to zero bytes, and 5 encodes to two bytes
    /// (0x08 0x05).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndPractice")]
    public class EndPractice : global::ProtoBuf.IExtensible
    {
        public EndPractice() {}

        private uint _goal_times;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goal_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint goal_times
        {
            get { return _goal_times; }
            set { _goal_times = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// No fields declared; any content that arrives sits only in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndPracticePve")]
    public class EndPracticePve : global::ProtoBuf.IExtensible
    {
        public EndPracticePve() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A decoded instance exposes nothing beyond what is kept in its extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndPracticePveResp")]
    public class EndPracticePveResp : global::ProtoBuf.IExtensible
    {
        public EndPracticePveResp() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Empty request contract; its wire content passes through the extension object untouched.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndQualifyingReq")]
    public class EndQualifyingReq : global::ProtoBuf.IExtensible
    {
        public EndQualifyingReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same empty shape; encoding a new instance writes nothing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndRegularReq")]
    public class EndRegularReq : global::ProtoBuf.IExtensible
    {
        public EndRegularReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// score is on tag 1, repeated league_info on tag 2 and three counters on tags 3 to 5. The
    /// class does not tie win_times to race_times or bound max_winning_streak by either.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndRegularResp")]
    public class EndRegularResp : global::ProtoBuf.IExtensible
    {
        public EndRegularResp() {}

        /// <summary>
        /// A zero score is not sent, and an absent score reads back as 0.
        /// </summary>
        private uint _score;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// Unpacked repeated uint: league_info = [10, 200] encodes as 0x10 0x0A 0x10 0xC8 0x01,
        /// five bytes. Decoding appends to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _league_info = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(2, Name=@"league_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> league_info
        {
            get { return _league_info; }
        }
        /// <summary>
        /// race_times and win_times are plain counts; a count of 128 already needs two payload
        /// bytes.
        /// </summary>
        private uint _race_times;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint race_times
        {
            get { return _race_times; }
            set { _race_times = value; }
        }
        private uint _win_times;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_times
        {
            get { return _win_times; }
            set { _win_times = value; }
        }
        /// <summary>
        /// Stored independently of the counts above; its value is whatever the sender put in tag 5.
        /// </summary>
        private uint _max_winning_streak;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"max_winning_streak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_winning_streak
        {
            get { return _max_winning_streak; }
            set { _max_winning_streak = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field-less request; its bytes, if any, stay in the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualifyingMatchReq")]
    public class QualifyingMatchReq : global::ProtoBuf.IExtensible
    {
        public QualifyingMatchReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same empty contract shape as QualifyingMatchReq.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RegularMatchReq")]
    public class RegularMatchReq : global::ProtoBuf.IExtensible
    {
        public RegularMatchReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// No declared fields, so a constructed instance serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMatchReq")]
    public class WeekMatchReq : global::ProtoBuf.IExtensible
    {
        public WeekMatchReq() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Empty record type; decoded data is reachable only through the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeagueRoleData")]
    public class LeagueRoleData : global::ProtoBuf.IExtensible
    {
        public LeagueRoleData() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Like LeagueRoleData, declares nothing and keeps all incoming tags aside.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchRoleInfo")]
    public class MatchRoleInfo : global::ProtoBuf.IExtensible
    {
        public MatchRoleInfo() {}
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// sub_id is on tag 1. A sub_id of 0 is never written, so the receiver cannot tell it from an
    /// unset value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FirstFightGuideModuleReq")]
    public class FirstFightGuideModuleReq : global::ProtoBuf.IExtensible
    {
        public FirstFightGuideModuleReq() {}

        private uint _sub_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sub_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sub_id
        {
            get { return _sub_id; }
            set { _sub_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
