/*
 * Reply holding a result code and a repeated list of WeekAwardListInfoEx records, each with its
 * own level, state, award and point threshold.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenWeekAwardInfoResp")]
    public class OpenWeekAwardInfoResp : global::ProtoBuf.IExtensible
    {
        public OpenWeekAwardInfoResp() {}
        
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Never null. Each tag 2 record is decoded as a nested WeekAwardListInfoEx and appended,
        /// so merging into an already filled instance adds to its old entries instead of replacing
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WeekAwardListInfoEx> _info = new global::System.Collections.Generic.List<WeekAwardListInfoEx>();
        [global::ProtoBuf.ProtoMember(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WeekAwardListInfoEx> info
        {
            get { return _info; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
