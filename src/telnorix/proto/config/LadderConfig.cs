/*
 * Describes one record of eight protocol buffer fields: five unsigned integers and three strings.
 * protobuf-net fills it by creating an instance with the parameterless constructor and calling the
 * setter for each field it finds. It writes the record by reading the getters and skipping values
 * equal to their defaults. No code in the class relates one field to another, and unknown tags are
 * held in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderConfig")]
    public class LadderConfig : global::ProtoBuf.IExtensible
    {
        public LadderConfig() { }

        /// <summary>
        /// score_start and score_end are independent: nothing here keeps score_start at or below
        /// score_end. Both default to 0, which is not written.
        /// </summary>
        private uint _score_start;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"score_start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint score_start
        {
            get { return _score_start; }
            set { _score_start = value; }
        }
        private uint _score_end;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"score_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint score_end
        {
            get { return _score_end; }
            set { _score_end = value; }
        }
        /// <summary>
        /// mail_id and awardpack_id are plain numbers; no lookup is done here, so an id that
        /// matches nothing is stored as readily as one that does.
        /// </summary>
        private uint _mail_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mail_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint mail_id
        {
            get { return _mail_id; }
            set { _mail_id = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The default is empty text; leaving name empty keeps field 5 out of the output entirely.
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _icon = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private uint _awardpack_id;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"awardpack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint awardpack_id
        {
            get { return _awardpack_id; }
            set { _awardpack_id = value; }
        }
        /// <summary>
        /// Field 8 follows awardpack_id (field 7) even though it is another icon string.
        /// protobuf-net writes fields in number order, not in the order they are grouped by
        /// meaning.
        /// </summary>
        private string _icon_small = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"icon_small", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string icon_small
        {
            get { return _icon_small; }
            set { _icon_small = value; }
        }
        /// <summary>
        /// Keeps tags unknown to this class so that re-encoding a decoded record does not drop
        /// them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
