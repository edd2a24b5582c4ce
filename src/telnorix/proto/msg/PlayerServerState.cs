/*
 * Reports one account's online state and platform id as a three-field protobuf-net message. All
 * three fields are optional and skipped on the wire at their defaults. A state or plat_id of 0 is
 * never transmitted and cannot be told apart from a missing field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"PlayerServerState")]
    public class PlayerServerState : IExtensible
    {
        private string _acc_id = "";
        /// <summary>
        /// Needs no initializer because default(uint) already equals the declared DefaultValue of
        /// 0, and the same holds for _plat_id.
        /// </summary>
        private uint _state;

        private uint _plat_id;
        private IExtension extensionObject;

        public PlayerServerState() { }

        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"plat_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
