// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// One slot of a BadgeBook, read from the book's slot_list, field 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BadgeSlot")]
    public class BadgeSlot : global::ProtoBuf.IExtensible
    {
        public BadgeSlot() {}

        /// <summary>
        /// Backing fields with explicit properties; the ProtoMember attribute sits on the property,
        /// so serialization reads and writes through the getter and setter.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private BadgeSlotStatus _status;
        /// <summary>
        /// status defaults to the enum's zero value, whichever BadgeSlotStatus member that is; at
        /// that value the field is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(BadgeSlotStatus))]
        public BadgeSlotStatus status
        {
            get { return _status; }
            set { _status = value; }
        }
        private uint _badge_id;
        /// <summary>
        /// Like id, a 0 badge_id is not written and reads back as 0, so an unset value and a real 0
        /// look alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"badge_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint badge_id
        {
            get { return _badge_id; }
            set { _badge_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A book of badges with its slots; BadgeInfo holds a list of them in field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BadgeBook")]
    public class BadgeBook : global::ProtoBuf.IExtensible
    {
        public BadgeBook() {}

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as "" like its DefaultValue, so a book without field 2 has an empty name, never
        /// null.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _been_used;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"been_used", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint been_used
        {
            get { return _been_used; }
            set { _been_used = value; }
        }
        /// <summary>
        /// Readonly and getter-only: deserializing adds slots to this list instead of replacing it,
        /// so reading into an already filled book appends to the old slots; the list is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BadgeSlot> _slot_list = new global::System.Collections.Generic.List<BadgeSlot>();
        /// <summary>
        /// A repeated field with no DefaultValue; an empty list writes nothing, and slots keep the
        /// order they arrived in.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"slot_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BadgeSlot> slot_list
        {
            get { return _slot_list; }
        }
        /// <summary>
        /// level is field 5 though it follows the list; numbers, not declaration order, decide the
        /// wire layout.
        /// </summary>
        private uint _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Keeps fields of unknown numbers for the round trip; created only when asked with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The top message: only a list of BadgeBook entries, which may be empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BadgeInfo")]
    public class BadgeInfo : global::ProtoBuf.IExtensible
    {
        public BadgeInfo() {}

        /// <summary>
        /// Same list rules as slot_list: never null, filled in place, appended to on a repeated
        /// read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BadgeBook> _badge_book = new global::System.Collections.Generic.List<BadgeBook>();
        [global::ProtoBuf.ProtoMember(1, Name=@"badge_book", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BadgeBook> badge_book
        {
            get { return _badge_book; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
