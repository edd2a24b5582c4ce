/*
 * Signals that a client is out of sync, giving the frame number involved. frameNum is required, so
 * it is written even when it is frame 0 and never silently dropped.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"NotifyOutSync")]
    public class NotifyOutSync : IExtensible
    {
        private uint _frameNum;
        private IExtension extensionObject;

        public NotifyOutSync() { }

        [ProtoMember(1, IsRequired = true, Name = @"frameNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public uint frameNum
        {
            get { return _frameNum; }
            set { _frameNum = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
