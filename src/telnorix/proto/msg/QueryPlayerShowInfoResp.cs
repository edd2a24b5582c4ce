/*
 * Answers a show-info query with a result code, the queried account id and two optional nested
 * records, base_show and detail_show. Each part is optional, so check result and null-check
 * base_show and detail_show separately rather than assume both arrive together. A result of 0 is
 * not written and reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"QueryPlayerShowInfoResp")]
    public class QueryPlayerShowInfoResp : IExtensible
    {
        private uint _result;
        private string _acc_id = "";
        private PlayerBaseShow _base_show = null;
        /// <summary>
        /// Has the same PlayerDetailShow type that the detail-only query returns, so both responses
        /// deliver the detail record in one shape.
        /// </summary>
        private PlayerDetailShow _detail_show = null;
        private IExtension extensionObject;

        public QueryPlayerShowInfoResp() { }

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

        [ProtoMember(3, IsRequired = false, Name = @"base_show", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PlayerBaseShow base_show
        {
            get { return _base_show; }
            set { _base_show = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"detail_show", DataFormat = ProtoBuf.DataFormat.Default)]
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
