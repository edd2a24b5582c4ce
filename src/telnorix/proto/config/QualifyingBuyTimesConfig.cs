/*
 * Maps a buy_times count to a consume_type and a consume_value, held as three optional uint fields
 * of a protobuf-net message at tags 1 to 3. The class only stores what it is given and has no
 * lookup or cost logic of its own.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualifyingBuyTimesConfig")]
    public class QualifyingBuyTimesConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingBuyTimesConfig() {}
        
        private uint _buy_times;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buy_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint buy_times
        {
            get { return _buy_times; }
            set { _buy_times = value; }
        }
        /// <summary>
        /// Any of the three fields left at 0 is omitted when written. A reader therefore cannot
        /// tell an explicit 0 from an absent field.
        /// </summary>
        private uint _consume_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint consume_type
        {
            get { return _consume_type; }
            set { _consume_type = value; }
        }
        /// <summary>
        /// consume_value is a uint, so only 0 to 4294967295 fit and a negative amount cannot be
        /// expressed.
        /// </summary>
        private uint _consume_value;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consume_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint consume_value
        {
            get { return _consume_value; }
            set { _consume_value = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
