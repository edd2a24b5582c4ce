/*
 * Answers a base-show query with a result code, the account id and an optional PlayerBaseShow
 * record. A zero result and an empty acc_id are not written and come back as their defaults.
 * base_show stays null whenever field 3 is absent, so check it before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"QueryPlayerBaseShowResp")]
    public class QueryPlayerBaseShowResp : IExtensible
    {
        private uint _result;
        private string _acc_id = "";
        /// <summary>
        /// Field numbers, not property names, define the wire layout, so renumbering this member
        /// breaks any peer still using the old number.
        /// </summary>
        private PlayerBaseShow _base_show = null;
        private IExtension extensionObject;

        public QueryPlayerBaseShowResp() { }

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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
