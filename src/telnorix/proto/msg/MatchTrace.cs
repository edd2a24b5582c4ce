// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// Root record of one match's trace. Each member is a tagged field, and the single-value
    /// members are left off the wire when null or zero, so a reader must treat each of them as
    /// possibly absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchTraceData")]
    public class MatchTraceData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Public parameterless constructor through which protobuf-net creates the instance before
        /// filling its members from the stream.
        /// </summary>
        public MatchTraceData() {}

        /// <summary>
        /// Stays null unless tag 1 was read or a caller set it. Null is the unwritten state, so
        /// callers check for null before reading through this property.
        /// </summary>
        private MatchDetailData _detail_data = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"detail_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MatchDetailData detail_data
        {
            get { return _detail_data; }
            set { _detail_data = value; }
        }
        /// <summary>
        /// Readonly backing list, so the property returns the same instance for the object's whole
        /// life. Callers fill it with Add, and protobuf-net appends each decoded tag-2 record to
        /// it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MatchTracePlayerInfo> _players = new global::System.Collections.Generic.List<MatchTracePlayerInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MatchTracePlayerInfo> players
        {
            get { return _players; }
        }
        /// <summary>
        /// Each entry is written as its own length-delimited tag-3 record. List order is the order
        /// on the wire and the order after reading back, so positions in the list stay stable
        /// across a round trip.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MatchTraceEntry> _trace_data = new global::System.Collections.Generic.List<MatchTraceEntry>();
        [global::ProtoBuf.ProtoMember(3, Name=@"trace_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MatchTraceEntry> trace_data
        {
            get { return _trace_data; }
        }
        /// <summary>
        /// A version of 0 is omitted on write and reads back as 0. A trace whose writer never set
        /// it therefore cannot be told apart from one that set 0.
        /// </summary>
        private uint _version;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// Holds RoleAttrs records under tag 5. An empty list writes nothing, so a trace read
        /// without tag-5 data gives an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleAttrs> _attr_data = new global::System.Collections.Generic.List<RoleAttrs>();
        [global::ProtoBuf.ProtoMember(5, Name=@"attr_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleAttrs> attr_data
        {
            get { return _attr_data; }
        }
        /// <summary>
        /// Optional nested message under tag 6. Its contents are encoded by the ExitGameReqInfo
        /// contract as one length-delimited field inside this record.
        /// </summary>
        private ExitGameReqInfo _exit_game_req = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exit_game_req", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExitGameReqInfo exit_game_req
        {
            get { return _exit_game_req; }
            set { _exit_game_req = value; }
        }
        /// <summary>
        /// Independent of tag 6: either exit message can be present without the other, and each is
        /// null when absent.
        /// </summary>
        private ExitGameRespInfo _exit_game_resp = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exit_game_resp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExitGameRespInfo exit_game_resp
        {
            get { return _exit_game_resp; }
            set { _exit_game_resp = value; }
        }
        /// <summary>
        /// Skill records under tag 8. Nothing here keeps their index values unique, so a duplicate
        /// index is stored and sent as given.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MatchTraceSkillInfo> _skill_infos = new global::System.Collections.Generic.List<MatchTraceSkillInfo>();
        [global::ProtoBuf.ProtoMember(8, Name=@"skill_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MatchTraceSkillInfo> skill_infos
        {
            get { return _skill_infos; }
        }
        /// <summary>
        /// Name and hash pairs under tag 9. The strings are stored and written as they are, and
        /// this contract does no check on their form.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FileMD5> _config_md5 = new global::System.Collections.Generic.List<FileMD5>();
        [global::ProtoBuf.ProtoMember(9, Name=@"config_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FileMD5> config_md5
        {
            get { return _config_md5; }
        }
        /// <summary>
        /// Null until protobuf-net meets a field whose tag this contract does not declare, or until
        /// GetExtensionObject is called with createIfMissing true. Such fields are held here and
        /// written back when the object is serialized again, so a trace passing through this code
        /// keeps data it has no property for.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A file name with its hash string as a trace records them. Both fields default to "" and are
    /// left off the wire when empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FileMD5")]
    public class FileMD5 : global::ProtoBuf.IExtensible
    {
        public FileMD5() {}

        /// <summary>
        /// Initialized to "" so the getter yields a non-null string on a fresh or freshly read
        /// object, unless a caller assigns null. protobuf-net does not write a null string.
        /// </summary>
        private string _file = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"file", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string file
        {
            get { return _file; }
            set { _file = value; }
        }
        /// <summary>
        /// Carried as a length-prefixed UTF-8 string, and this contract sets no limit on its
        /// length.
        /// </summary>
        private string _md5 = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string md5
        {
            get { return _md5; }
            set { _md5 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Groups skill entries under one index. The entries keep their list order through
    /// serialization, so an entry's position within a record survives a round trip.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchTraceSkillInfo")]
    public class MatchTraceSkillInfo : global::ProtoBuf.IExtensible
    {
        public MatchTraceSkillInfo() {}

        /// <summary>
        /// Index 0 is the default and is not written, so a record for index 0 reads back with that
        /// value even though no tag 1 is on the wire.
        /// </summary>
        private uint _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Get-only list under tag 2. Callers cannot swap it for another list; they can only clear
        /// it or add to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MatchTraceSkillInfoEntry> _entries = new global::System.Collections.Generic.List<MatchTraceSkillInfoEntry>();
        [global::ProtoBuf.ProtoMember(2, Name=@"entries", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MatchTraceSkillInfoEntry> entries
        {
            get { return _entries; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three unsigned values per entry, each a varint under tags 1 to 3. Any of them that is zero
    /// is omitted on write.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchTraceSkillInfoEntry")]
    public class MatchTraceSkillInfoEntry : global::ProtoBuf.IExtensible
    {
        public MatchTraceSkillInfoEntry() {}

        private uint _dir;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint dir
        {
            get { return _dir; }
            set { _dir = value; }
        }
        /// <summary>
        /// As a varint, a value below 128 costs one byte after its one-byte tag, while 300 costs
        /// two bytes (0xAC 0x02). Small values therefore stay compact.
        /// </summary>
        private uint _cmd;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cmd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cmd
        {
            get { return _cmd; }
            set { _cmd = value; }
        }
        /// <summary>
        /// The capitalised property name is used as it stands. Its Name string matters only where a
        /// schema is generated; in the bytes, only tag 3 identifies it.
        /// </summary>
        private uint _ID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One player line of the trace: index, side, id and display name, each omitted when it is 0 or
    /// empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchTracePlayerInfo")]
    public class MatchTracePlayerInfo : global::ProtoBuf.IExtensible
    {
        public MatchTracePlayerInfo() {}

        private uint _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// A side of 0 is not written. A reader that finds no tag 2 sees 0, the same value as a
        /// player whose side was set to 0.
        /// </summary>
        private uint _side;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint side
        {
            get { return _side; }
            set { _side = value; }
        }
        private uint _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Defaults to "". A null assigned here is not written, so after a round trip it reads back
        /// as "".
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One trace record: an unsigned key under tag 1 and a list of signed integers under tag 2.
    /// This contract gives the key no inner layout, so any split of it is up to the code that
    /// builds and reads entries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MatchTraceEntry")]
    public class MatchTraceEntry : global::ProtoBuf.IExtensible
    {
        public MatchTraceEntry() {}

        private uint _frame_and_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"frame_and_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint frame_and_type
        {
            get { return _frame_and_type; }
            set { _frame_and_type = value; }
        }
        /// <summary>
        /// Signed values are written as plain varints (TwosComplement, not ZigZag): 5 takes one
        /// byte, while -1 takes ten because a negative int is sign-extended to 64 bits. Each value
        /// also gets its own tag 2, since IsPacked is not set. Changing either setting changes the
        /// bytes that peers expect.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _values = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"values", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> values
        {
            get { return _values; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Exit request data kept inside a trace: the team's match data under tag 1 and an exit type
    /// under tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitGameReqInfo")]
    public class ExitGameReqInfo : global::ProtoBuf.IExtensible
    {
        public ExitGameReqInfo() {}

        /// <summary>
        /// Null unless tag 1 was read or a caller set it. Its layout belongs to the TeamMatchData
        /// contract.
        /// </summary>
        private TeamMatchData _team_data = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"team_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TeamMatchData team_data
        {
            get { return _team_data; }
            set { _team_data = value; }
        }
        /// <summary>
        /// Written as the enum's underlying number. The enum's zero member is the default and is
        /// left off the wire, so an absent tag 2 reads back as that member.
        /// </summary>
        private ExitMatchType _exit_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ExitMatchType))]
        public ExitMatchType exit_type
        {
            get { return _exit_type; }
            set { _exit_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Exit result record: a result code, an exit type, current and maximum scores for both sides,
    /// and two flag fields, all plain varints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExitGameRespInfo")]
    public class ExitGameRespInfo : global::ProtoBuf.IExtensible
    {
        public ExitGameRespInfo() {}

        /// <summary>
        /// A result of 0 and an absent tag 1 look the same after reading.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private ExitMatchType _exit_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exit_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ExitMatchType))]
        public ExitMatchType exit_type
        {
            get { return _exit_type; }
            set { _exit_type = value; }
        }
        /// <summary>
        /// The current scores sit at tags 3 and 4. A 0 to 0 result writes neither tag, and a reader
        /// gets 0 for both from the defaults.
        /// </summary>
        private uint _home_score;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"home_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_score
        {
            get { return _home_score; }
            set { _home_score = value; }
        }
        private uint _away_score;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"away_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_score
        {
            get { return _away_score; }
            set { _away_score = value; }
        }
        /// <summary>
        /// This field and mark_ai_flag (tag 6) are whole uint values. The contract defines no bit
        /// layout for them, and 0 is not written.
        /// </summary>
        private uint _mark_quite_flag;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mark_quite_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mark_quite_flag
        {
            get { return _mark_quite_flag; }
            set { _mark_quite_flag = value; }
        }
        private uint _mark_ai_flag;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mark_ai_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint mark_ai_flag
        {
            get { return _mark_ai_flag; }
            set { _mark_ai_flag = value; }
        }
        /// <summary>
        /// Tags 7 and 8 hold the maximum scores, separate from the current scores at tags 3 and 4.
        /// Nothing here keeps a current score at or below its maximum.
        /// </summary>
        private uint _home_max_score;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"home_max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint home_max_score
        {
            get { return _home_max_score; }
            set { _home_max_score = value; }
        }
        private uint _away_max_score;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"away_max_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint away_max_score
        {
            get { return _away_max_score; }
            set { _away_max_score = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
