/*
 * Requests the base show record for one account, named by acc_id. It is marked required and is
 * written even when empty. It has no initializer, so it starts null and must be assigned before
 * the message is serialised.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"QueryPlayerBaseShowReq")]
    public class QueryPlayerBaseShowReq : IExtensible
    {
        private string _acc_id;
        private IExtension extensionObject;

        public QueryPlayerBaseShowReq() { }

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
