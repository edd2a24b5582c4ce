/*
 * Asks for frames the sender lacks: acc_id names the sender and frame_num lists each missing frame
 * number. The list is repeated and unpacked. Requesting frames 10, 11 and 12 writes three separate
 * tag-value pairs. Nothing here removes duplicates or sorts the numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"MissFrameReq")]
    public class MissFrameReq : IExtensible
    {
        private string _acc_id = "";
        private readonly List<uint> _frame_num = new List<uint>();
        private IExtension extensionObject;

        public MissFrameReq() {}

        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [ProtoMember(2, Name = @"frame_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> frame_num
        {
            get { return _frame_num; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
