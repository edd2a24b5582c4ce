/*
 * Describes a scene as nested protobuf-net messages. Scene holds an id and resource strings, an
 * optional BgSound, and repeated Audience and OpeningShow entries, so one Scene message carries
 * the whole tree. Each nested object is written as a length-delimited sub-message inside its
 * parent. Fields equal to their declared default are left out on write. On read, absent fields
 * keep their initializer values: 0, an empty string, null or an empty list. Every class stores
 * unknown tags in its extension object, so they survive a read and a rewrite.
 */
namespace telnorix.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name=@"BgSound")]
    [global::System.Serializable]
    public class BgSound : global::ProtoBuf.IExtensible
    {
        public BgSound() {}

        /// <summary>
        /// Declared before interval but numbered 2. The tag, not the order in the class, identifies
        /// the field on the wire, so changing the number breaks peers that use the old one. Each
        /// string in the list is written as its own tag-2 entry, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _trackSrc = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"trackSrc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> trackSrc
        {
            get { return _trackSrc; }
        }

        /// <summary>
        /// A varint under tag 1. A value of 0 is left out, values below 128 take one byte, and the
        /// largest uint takes five.
        /// </summary>
        private uint _interval;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"Audience")]
    [global::System.Serializable]
    public class Audience : global::ProtoBuf.IExtensible
    {
        public Audience() {}
        
        /// <summary>
        /// An Audience whose id and pointId are both 0 writes an empty sub-message, yet it still
        /// counts as one entry in Scene.audiences and reads back as a new Audience.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _pointId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint pointId
        {
            get { return _pointId; }
            set { _pointId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"OpeningShow")]
    [global::System.Serializable]
    public class OpeningShow : global::ProtoBuf.IExtensible
    {
        public OpeningShow() {}
        
        /// <summary>
        /// Unlike Audience.id, this id is a string and is carried length-delimited as UTF-8. The
        /// empty-string default is not written.
        /// </summary>
        private string _id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Repeated strings under tag 2, kept in list order. Reading appends to this readonly list
        /// instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _Anims = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(2, Name=@"Anims", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> Anims
        {
            get { return _Anims; }
        }

        /// <summary>
        /// A duration of 0 equals the default and is not sent, so a reader cannot tell 0 from an
        /// absent value.
        /// </summary>
        private uint _duration;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint duration
        {
            get { return _duration; }
            set { _duration = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"Scene")]
    [global::System.Serializable]
    public class Scene : global::ProtoBuf.IExtensible
    {
        public Scene() {}
        
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _resourceId = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resourceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resourceId
        {
            get { return _resourceId; }
            set { _resourceId = value; }
        }
        private string _resourceLoadingTex = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceLoadingTex", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string resourceLoadingTex
        {
            get { return _resourceLoadingTex; }
            set { _resourceLoadingTex = value; }
        }
        /// <summary>
        /// Optional nested message that defaults to null. Nothing is written while it is null, and
        /// a Scene read without tag 4 keeps null here, so readers must check it before using its
        /// trackSrc or interval.
        /// </summary>
        private BgSound _bgSound = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bgSound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BgSound bgSound
        {
            get { return _bgSound; }
            set { _bgSound = value; }
        }
        /// <summary>
        /// Each Audience becomes its own tag-5 entry. Merging a message into an existing Scene
        /// appends to this list rather than replacing what is already in it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Audience> _audiences = new global::System.Collections.Generic.List<Audience>();
        [global::ProtoBuf.ProtoMember(5, Name=@"audiences", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Audience> audiences
        {
            get { return _audiences; }
        }
        /// <summary>
        /// Same repeated pattern as audiences under tag 6. The order of OpeningShow entries on the
        /// wire follows list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OpeningShow> _openingShows = new global::System.Collections.Generic.List<OpeningShow>();
        [global::ProtoBuf.ProtoMember(6, Name=@"openingShows", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OpeningShow> openingShows
        {
            get { return _openingShows; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject creates this lazily, and only when asked with
        /// createIfMissing true, as happens when the serializer meets a tag the class does not
        /// declare. It then holds those raw fields and writes them back on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
