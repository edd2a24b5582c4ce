/*
 * Acknowledges team match data for one account with a result code. Both fields are required, so
 * result is written even when 0. acc_id has no initializer, so it starts null and must be set
 * before the message is serialised.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"TeamMatchDataResp")]
    public class TeamMatchDataResp : IExtensible
    {
        private string _acc_id;
        private uint _result;
        private IExtension extensionObject;

        public TeamMatchDataResp() { }

        [ProtoMember(1, IsRequired = true, Name = @"acc_id", DataFormat = ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
