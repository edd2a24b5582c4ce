/*
 * Carries a three-field protobuf-net record: an unsigned id and team_position in fields 1 and 2,
 * and match_position as a string in field 3. Defaults are not written, and unknown tags are kept
 * in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"QualifyingNewerPreRegularConfig")]
    public class QualifyingNewerPreRegularConfig : global::ProtoBuf.IExtensible
    {
        public QualifyingNewerPreRegularConfig() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// team_position is a number while match_position is text; nothing here converts between
        /// the two.
        /// </summary>
        private uint _team_position;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"team_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint team_position
        {
            get { return _team_position; }
            set { _team_position = value; }
        }
        /// <summary>
        /// Empty by default. An empty match_position is not written, and when the field is absent
        /// it reads back as empty, never null.
        /// </summary>
        private string _match_position = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"match_position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string match_position
        {
            get { return _match_position; }
            set { _match_position = value; }
        }
        /// <summary>
        /// Keeps tags unknown to this class so a decoded record re-encodes with them intact.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
