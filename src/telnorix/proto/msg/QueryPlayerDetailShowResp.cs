/*
 * Answers a detail-show query with a result code, the account id and an optional PlayerDetailShow
 * record. A zero result and an empty acc_id are omitted on the wire and read back as their
 * defaults. detail_show stays null when field 3 was not sent, so check it before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"QueryPlayerDetailShowResp")]
    public class QueryPlayerDetailShowResp : IExtensible
    {
        private uint _result;
        private string _acc_id = "";
        private PlayerDetailShow _detail_show = null;
        private IExtension extensionObject;

        public QueryPlayerDetailShowResp() { }

        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"acc_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"detail_show", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerDetailShow detail_show
        {
            get { return _detail_show; }
            set { _detail_show = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
