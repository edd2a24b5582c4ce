/*
 * One-field request message. Its league_type at tag 1 has a counterpart of the same name at tag 3
 * in QueryWeekMatchRaceInfoResp.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// 周赛局数信息请求
    /// </summary>
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QueryWeekMatchRaceInfoReq")]
    public class QueryWeekMatchRaceInfoReq : global::ProtoBuf.IExtensible
    {
        public QueryWeekMatchRaceInfoReq() {}
        
        /// <summary>
        /// Defaults to 0, and a 0 value is skipped on write, so a request with league_type 0
        /// arrives as an empty message.
        /// </summary>
        private uint _league_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
