/*
 * Carries the number of the next frame to play. next_frame_num is required here, unlike the
 * optional field of the same name in ReentryGameReq, so it is written even when it is 0.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"NextPlayFrame")]
    public class NextPlayFrame : IExtensible
    {
        private uint _next_frame_num;
        private IExtension extensionObject;

        public NextPlayFrame() { }

        [ProtoMember(1, IsRequired = true, Name = @"next_frame_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
