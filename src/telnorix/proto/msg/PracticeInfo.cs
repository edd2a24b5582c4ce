/*
 * Describes the progress of one practice entry, keyed by id, with two uint values, finished and
 * complete. All three are optional uints, written as plain varints and dropped when 0. An entry
 * with finished and complete both 0 serialises to its id alone. If the id is also 0, the message
 * is empty.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"PracticeInfo")]
    public class PracticeInfo : IExtensible
    {
        /// <summary>
        /// Initializers equal the DefaultValue attributes, so an omitted field reads back as
        /// exactly the 0 the writer held.
        /// </summary>
        private uint _id = default(uint);
        private uint _finished = default(uint);
        private uint _complete = default(uint);
        private IExtension extensionObject;

        public PracticeInfo() { }

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"finished", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint finished
        {
            get { return _finished; }
            set { _finished = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"complete", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint complete
        {
            get { return _complete; }
            set { _complete = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
