/*
 * Holds two protobuf-net message shapes made only of get/set properties. ExclusiveFashionConfig
 * has nine unsigned integer fields on tags 1–9 and ten string fields on tags 10–19.
 * FashionMakeAndDecomposeConfig has five fields on tags 1–5. A protobuf-net serializer reads and
 * writes them by tag number and writes a field only when it differs from its declared default, so
 * zeros and empty strings never reach the wire. Both classes keep an extension store through
 * IExtensible, so fields whose tags are not declared here survive a read-then-write round trip
 * instead of being dropped.
 */
namespace telnorix.proto.config
{
    /// <summary>
    /// The contract name only sets the message name that protobuf-net uses in schema output. The
    /// binary form carries tag numbers alone, so renaming the class or a property leaves stored
    /// data readable, while renumbering a member does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExclusiveFashionConfig")]
    public class ExclusiveFashionConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing field starts at 0, and a read leaves it at 0 when tag 1 is absent. Callers
        /// therefore see a stored 0 and a missing value as the same thing.
        /// </summary>
        private uint _fashion_id;
        /// <summary>
        /// TwosComplement writes the uint as a plain varint. Tag 1 with wire type 0 gives the key
        /// byte 0x08, and a value of 300 follows as 0xAC 0x02. Values below 128 take one byte and
        /// uint.MaxValue takes five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fashion_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint fashion_id
        {
            get { return _fashion_id; }
            set { _fashion_id = value; }
        }

        private uint _role_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }

        private uint _index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint index
        {
            get { return _index; }
            set { _index = value; }
        }

        private uint _open_face;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"open_face", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint open_face
        {
            get { return _open_face; }
            set { _open_face = value; }
        }

        private uint _model_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"model_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint model_id
        {
            get { return _model_id; }
            set { _model_id = value; }
        }

        private uint _small_icon;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"small_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint small_icon
        {
            get { return _small_icon; }
            set { _small_icon = value; }
        }

        private uint _half_icon;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"half_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint half_icon
        {
            get { return _half_icon; }
            set { _half_icon = value; }
        }

        private uint _load_icon;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"load_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint load_icon
        {
            get { return _load_icon; }
            set { _load_icon = value; }
        }

        private uint _quality;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        /// <summary>
        /// String fields start as string.Empty rather than null, so an instance whose tag 10 never
        /// appeared on the wire still returns an empty string. The setter does no check, so null
        /// can still be assigned.
        /// </summary>
        private string _source_des = string.Empty;
        /// <summary>
        /// DataFormat.Default for a string means length-delimited UTF-8. Tag 10 with wire type 2
        /// gives the key byte 0x52, followed by the byte length and then the bytes. The
        /// DefaultValue of "" makes protobuf-net skip writing the field when it is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"source_des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string source_des
        {
            get { return _source_des; }
            set { _source_des = value; }
        }

        private string _outline_des = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"outline_des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string outline_des
        {
            get { return _outline_des; }
            set { _outline_des = value; }
        }

        private string _anim_des = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"anim_des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string anim_des
        {
            get { return _anim_des; }
            set { _anim_des = value; }
        }

        private string _effect_des = string.Empty;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"effect_des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect_des
        {
            get { return _effect_des; }
            set { _effect_des = value; }
        }

        private string _sound_des = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"sound_des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sound_des
        {
            get { return _sound_des; }
            set { _sound_des = value; }
        }

        private string _other_des = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"other_des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string other_des
        {
            get { return _other_des; }
            set { _other_des = value; }
        }

        private string _display_action = string.Empty;
        /// <summary>
        /// From tag 16 on, the field key no longer fits in one byte. Tag 16 with wire type 2 is (16
        /// &lt;&lt; 3) | 2 = 130, written as the varint 0x82 0x01, so display_action through
        /// recruit_consume each cost one extra key byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"display_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string display_action
        {
            get { return _display_action; }
            set { _display_action = value; }
        }

        private string _goal_action = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"goal_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string goal_action
        {
            get { return _goal_action; }
            set { _goal_action = value; }
        }

        private string _mvp_action = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"mvp_action", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mvp_action
        {
            get { return _mvp_action; }
            set { _mvp_action = value; }
        }

        private string _recruit_consume = string.Empty;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"recruit_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string recruit_consume
        {
            get { return _recruit_consume; }
            set { _recruit_consume = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// IExtensible reference. Extensible.GetExtensionObject creates the store in place through
        /// the ref argument when createIfMissing is true; otherwise it returns whatever is already
        /// there, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A second message with its own tag space starting again at 1. Its tags have no relation on
    /// the wire to those of ExclusiveFashionConfig.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionMakeAndDecomposeConfig")]
    public class FashionMakeAndDecomposeConfig : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// make_stuff, make_consume and decompose_consume are held as raw strings. Any structure
        /// inside them is parsed by whatever consumes the object, not here.
        /// </summary>
        private string _make_stuff = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"make_stuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string make_stuff
        {
            get { return _make_stuff; }
            set { _make_stuff = value; }
        }

        private string _make_consume = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"make_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string make_consume
        {
            get { return _make_consume; }
            set { _make_consume = value; }
        }

        private string _decompose_consume = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"decompose_consume", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string decompose_consume
        {
            get { return _decompose_consume; }
            set { _decompose_consume = value; }
        }

        private uint _decompose_awards;
        /// <summary>
        /// Unlike the three strings before it, decompose_awards is a varint on tag 5 and defaults
        /// to 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"decompose_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint decompose_awards
        {
            get { return _decompose_awards; }
            set { _decompose_awards = value; }
        }
        /// <summary>
        /// Uses the same extension pattern as ExclusiveFashionConfig. Each instance owns its own
        /// store, so unknown fields are never shared between objects.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
