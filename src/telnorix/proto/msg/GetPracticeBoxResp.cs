/*
 * Answers a box claim with a result code, the granted awards as KeyValueData entries, and a list
 * of practice ids. Both lists are getter-only and start empty. Deserialising appends to them
 * rather than replacing them. The ids are not packed, so each one is written with its own field
 * tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"GetPracticeBoxResp")]
    public class GetPracticeBoxResp : IExtensible
    {
        private uint _result = default(uint);
        private readonly List<KeyValueData> _awards = new List<KeyValueData>();
        /// <summary>
        /// Nothing in the message pairs entries of this list with entries of awards by position,
        /// and the two lists can differ in length.
        /// </summary>
        private readonly List<uint> _award_practice_ids = new List<uint>();
        private IExtension extensionObject;

        public GetPracticeBoxResp() { }

        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [ProtoMember(2, Name = @"awards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<KeyValueData> awards
        {
            get { return _awards; }
        }

        [ProtoMember(3, Name = @"award_practice_ids", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<uint> award_practice_ids
        {
            get { return _award_practice_ids; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
