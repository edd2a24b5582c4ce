/*
 * Requests the show information for one account, named by acc_id. The field is marked required, so
 * it is written even when empty. It has no initializer and starts null, so set it before
 * serialising.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"QueryPlayerShowInfoReq")]
    public class QueryPlayerShowInfoReq : IExtensible
    {
        private string _acc_id;
        private IExtension extensionObject;

        public QueryPlayerShowInfoReq() { }

        [ProtoMember(1, IsRequired = true, Name = @"acc_id", DataFormat = ProtoBuf.DataFormat.Default)]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
