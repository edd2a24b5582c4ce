/*
 * Pairs a uint level with a uint max_concurrent in a protobuf-net message at tags 1 and 2. The
 * class stores both values with no lookup or bounds check.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrainingMaxConfig")]
    public class TrainingMaxConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The parameterless constructor lets protobuf-net create an instance before filling its
        /// fields. Both fields start at 0.
        /// </summary>
        public TrainingMaxConfig() {}
        
        private uint _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// A max_concurrent of 0 is the default and is not written. Reading a message without tag 2
        /// also yields 0.
        /// </summary>
        private uint _max_concurrent;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_concurrent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(uint))]
        public uint max_concurrent
        {
            get { return _max_concurrent; }
            set { _max_concurrent = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
