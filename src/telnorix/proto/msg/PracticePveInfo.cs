/*
 * Reports one practice PvE entry by id with its race_times and win_times counts. Each uint is
 * optional and sent as a varint only when nonzero. For example, 1 race and 0 wins encodes only id
 * and race_times, and the reader's win_times stays 0 from its initializer. The message itself does
 * not keep win_times at or below race_times.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"PracticePveInfo")]
    public class PracticePveInfo : IExtensible
    {
        private uint _id = default(uint);
        private uint _race_times = default(uint);
        private uint _win_times = default(uint);
        private IExtension extensionObject;

        public PracticePveInfo() {}

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"race_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint race_times
        {
            get { return _race_times; }
            set { _race_times = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"win_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint win_times
        {
            get { return _win_times; }
            set { _win_times = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
