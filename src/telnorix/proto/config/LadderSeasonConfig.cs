/*
 * Carries a three-field record for protobuf-net: an unsigned season in field 1, and start_time and
 * end_time as strings in fields 2 and 3. Defaults are not written, and unknown tags are kept.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderSeasonConfig")]
    public class LadderSeasonConfig : global::ProtoBuf.IExtensible
    {
        public LadderSeasonConfig() { }

        /// <summary>
        /// A season of 0 equals the default and is not written, so it reads back the same as a
        /// missing field.
        /// </summary>
        private uint _season;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint season
        {
            get { return _season; }
            set { _season = value; }
        }
        /// <summary>
        /// Times are kept as strings, with no parsing and no check that start_time comes before
        /// end_time. An empty value is the default and is left out of the output.
        /// </summary>
        private string _start_time = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private string _end_time = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        /// <summary>
        /// Holds unknown tags so that a decode and re-encode keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
