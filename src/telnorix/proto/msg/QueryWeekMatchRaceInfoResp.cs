/*
 * Reply carrying a result code, a list of WeekMatchRaceInfo records and a league_type value.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// 周赛局数信息返回
    /// </summary>
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryWeekMatchRaceInfoResp")]
    public class QueryWeekMatchRaceInfoResp : global::ProtoBuf.IExtensible
    {
        public QueryWeekMatchRaceInfoResp() {}
        
        /// <summary>
        /// Unlike the other fields, result is marked required and has no DefaultValue, so
        /// protobuf-net writes it even when it is 0. A reply built without setting result still
        /// sends tag 1 with value 0.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Readonly and never null. An empty list writes nothing, so a reply with no race info
        /// carries only the result and, when nonzero, league_type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WeekMatchRaceInfo> _info = new global::System.Collections.Generic.List<WeekMatchRaceInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WeekMatchRaceInfo> info
        {
            get { return _info; }
        }

        private uint _league_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
