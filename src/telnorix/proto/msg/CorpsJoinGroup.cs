// Messages of joining a team's chat group that the other files use and no generated file holds: only the fields their users read.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// Members start at 1, and default(CorpsJoinGroupType) is 0, which matches no name. For that
    /// reason the response field below sets query explicitly instead of taking the zero default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CorpsJoinGroupType")]
    public enum CorpsJoinGroupType
    {
        [global::ProtoBuf.ProtoEnum(Name=@"query", Value=1)]
        query = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"quit", Value=2)]
        quit = 2
    }

    /// <summary>
    /// result and platcode are signed and use plain varints, so a negative code such as -1 costs
    /// ten bytes on the wire while 0 to 127 takes one. The three strings each default to "" and are
    /// skipped when empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsJoinGroupResp")]
    public class CorpsJoinGroupResp : global::ProtoBuf.IExtensible
    {
        public CorpsJoinGroupResp() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Starts at query and its DefaultValue is also query, so query is never written and only
        /// quit (2) appears on the wire. A response without tag 2 decodes as query.
        /// </summary>
        private telnorix.proto.msg.CorpsJoinGroupType _optype = telnorix.proto.msg.CorpsJoinGroupType.query;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"optype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(telnorix.proto.msg.CorpsJoinGroupType.query)]
        public telnorix.proto.msg.CorpsJoinGroupType optype
        {
            get { return _optype; }
            set { _optype = value; }
        }
        /// <summary>
        /// An empty group_key is omitted when encoding, and an absent one reads as "". Decoding
        /// never yields null here unless code assigns null through the setter.
        /// </summary>
        private string _group_key = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"group_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string group_key
        {
            get { return _group_key; }
            set { _group_key = value; }
        }
        private string _retmsg = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"retmsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string retmsg
        {
            get { return _retmsg; }
            set { _retmsg = value; }
        }
        private int _platcode;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"platcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int platcode
        {
            get { return _platcode; }
            set { _platcode = value; }
        }
        /// <summary>
        /// groupopenid follows the same rule on tag 6: after decoding, the empty string and a
        /// missing field are indistinguishable.
        /// </summary>
        private string _groupopenid = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"groupopenid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string groupopenid
        {
            get { return _groupopenid; }
            set { _groupopenid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
}
