/*
 * Asks to rejoin a running match, sending next_frame_num. The field is optional with a default of
 * 0. A request carrying frame 0 therefore puts no bytes on the wire and decodes back to 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"ReentryGameReq")]
    public class ReentryGameReq : IExtensible
    {
        private uint _next_frame_num;
        private IExtension extensionObject;

        public ReentryGameReq() { }

        [ProtoMember(1, IsRequired = false, Name = @"next_frame_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint next_frame_num
        {
            get { return _next_frame_num; }
            set { _next_frame_num = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
