/*
 * Declares a protobuf-net message contract that carries one flat record: several strings, a 64-bit
 * value, many unsigned integers, a repeated list of RoleAttr entries and twelve numbered id/num
 * pairs. The class has no logic of its own; protobuf-net drives it through the attributes, reading
 * and writing each property by the tag number in its ProtoMember attribute. Scalar properties are
 * plain get/set wrappers over private fields. The list is exposed without a setter, so the
 * serializer fills the instance that already exists. Unknown tags met while reading are held in
 * the extension object, which protobuf-net reaches through GetExtensionObject.
 */
namespace telnorix.proto.msg
{
    /// <summary>
    /// The contract name fixes the message name protobuf-net uses when it describes this type. The
    /// wire format depends only on the tag numbers, so renaming the class or a property is
    /// harmless, but changing a tag breaks compatibility with peers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CalAttrResp")]
    public class CalAttrResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for battleid; it is declared here while its property sits further down.
        /// Because it is an unset ulong, it starts at 0, the same value its DefaultValue attribute
        /// names.
        /// </summary>
        private ulong _battleid;
        /// <summary>
        /// These uint backing fields all start at 0, which matches each property's
        /// DefaultValue(default(uint)). A freshly built message therefore writes none of them until
        /// a caller sets a nonzero value.
        /// </summary>
        private uint _svrgametype;
        private uint _svrmapopenrecord;
        private uint _svrmapid;
        private uint _svrmaptime;
        /// <summary>
        /// Slots 1 to 12 each pair an id field with a num field. They are separate scalars, not an
        /// array, so a caller who wants more slots needs new fields and new tags.
        /// </summary>
        private uint _svrrolefashionattrid1;
        private uint _svrrolefashionattrnum1;
        private uint _svrrolefashionattrid2;
        private uint _svrrolefashionattrnum2;
        private uint _svrrolefashionattrid3;
        private uint _svrrolefashionattrnum3;
        private uint _svrrolefashionattrid4;
        private uint _svrrolefashionattrnum4;
        private uint _svrrolefashionattrid5;
        private uint _svrrolefashionattrnum5;
        private uint _svrrolefashionattrid6;
        private uint _svrrolefashionattrnum6;
        private uint _svrrolefashionattrid7;
        private uint _svrrolefashionattrnum7;
        private uint _svrrolefashionattrid8;
        private uint _svrrolefashionattrnum8;
        private uint _svrrolefashionattrid9;
        private uint _svrrolefashionattrnum9;
        private uint _svrrolefashionattrid10;
        private uint _svrrolefashionattrnum10;
        private uint _svrrolefashionattrid11;
        private uint _svrrolefashionattrnum11;
        private uint _svrrolefashionattrid12;
        private uint _svrrolefashionattrnum12;
        /// <summary>
        /// Backing field for plat_id, tag 50, which is the highest tag in this contract.
        /// </summary>
        private uint _plat_id;
        /// <summary>
        /// Holds fields whose tags this class does not declare. This field is null until
        /// GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Does nothing beyond the field initializers, which set every string to string.Empty and
        /// create the empty roleattr list. protobuf-net needs a parameterless constructor to build
        /// the instance before it fills the fields.
        /// </summary>
        public CalAttrResp() {}

        /// <summary>
        /// Starts as string.Empty rather than null, so reading a message that lacks tag 2 still
        /// yields an empty string.
        /// </summary>
        private string _dteventtime = string.Empty;
        /// <summary>
        /// Tag 2 is written as a length-prefixed UTF-8 string. With DefaultValue("") in place, an
        /// empty value is left out of the output altogether.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dteventtime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dteventtime
        {
            get { return _dteventtime; }
            set { _dteventtime = value; }
        }

        /// <summary>
        /// TwosComplement on a ulong means a plain varint. Every 7 bits of value take one byte, so
        /// 300 takes 2 bytes and the largest ulong takes 10 bytes. A value of 0 matches the default
        /// and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(ulong))]
        public ulong battleid
        {
            get { return _battleid; }
            set { _battleid = value; }
        }

        /// <summary>
        /// Tag 9 follows the same pattern as dteventtime: the initializer keeps the value non-null
        /// when the field is absent, and an empty value is not serialized.
        /// </summary>
        private string _clientstarttime = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"clientstarttime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string clientstarttime
        {
            get { return _clientstarttime; }
            set { _clientstarttime = value; }
        }

        /// <summary>
        /// Tag 10 is a string like the others, so no numeric format is applied to it on the wire.
        /// </summary>
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Tags 11, 13, 14 and 15 are uint varints. Any value up to uint.MaxValue fits in 5 bytes
        /// or fewer, and a value of 0 is omitted because it equals the declared default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"svrgametype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrgametype
        {
            get { return _svrgametype; }
            set { _svrgametype = value; }
        }

        /// <summary>
        /// Tag 13 follows tag 11 directly, because tag 12 is not declared in this class. A tag-12
        /// value arriving on the wire ends up in the extension object instead of a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"svrmapopenrecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrmapopenrecord
        {
            get { return _svrmapopenrecord; }
            set { _svrmapopenrecord = value; }
        }

        /// <summary>
        /// Tag 14 is an ordinary uint varint. A value of 0 is skipped when writing and reads back
        /// as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"svrmapid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrmapid
        {
            get { return _svrmapid; }
            set { _svrmapid = value; }
        }

        /// <summary>
        /// Tag 15 is the last of the uint group. Tag 16 is not declared, so the next property is
        /// the repeated field at tag 17.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"svrmaptime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrmaptime
        {
            get { return _svrmaptime; }
            set { _svrmaptime = value; }
        }

        /// <summary>
        /// The field is readonly and the list is created once, so roleattr is never null and always
        /// refers to the same list instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleAttr> _roleattr = new global::System.Collections.Generic.List<RoleAttr>();
        /// <summary>
        /// Tag 17 is a repeated field. Each RoleAttr is written as a separate entry in list order,
        /// and each incoming entry is appended. Deserializing into an object whose list already
        /// holds items keeps the old items and adds the new ones after them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name=@"roleattr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleAttr> roleattr
        {
            // Has a getter only, so callers change the contents through Add, Clear and the like
            // rather than replacing the list.
            get { return _roleattr; }
        }

        /// <summary>
        /// Tags 18 to 25 form four id-list and num-list string pairs, one pair per prefix (red,
        /// blue, green, gold). Nothing in this class splits or checks their contents, so any
        /// agreement between each pair's lengths is up to the code that fills them.
        /// </summary>
        private string _svrroleredgraffitiattridlist = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"svrroleredgraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrroleredgraffitiattridlist
        {
            get { return _svrroleredgraffitiattridlist; }
            set { _svrroleredgraffitiattridlist = value; }
        }

        /// <summary>
        /// Tag 19 is the num-list partner of tag 18. Like every string here, it starts empty and an
        /// empty value is not serialized.
        /// </summary>
        private string _svrroleredgraffitiattrnumlist = string.Empty;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"svrroleredgraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrroleredgraffitiattrnumlist
        {
            get { return _svrroleredgraffitiattrnumlist; }
            set { _svrroleredgraffitiattrnumlist = value; }
        }

        /// <summary>
        /// Tags 20 and 21 hold the blue id and num strings and follow the red pair's rules exactly.
        /// </summary>
        private string _svrrolebluegraffitiattridlist = string.Empty;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"svrrolebluegraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolebluegraffitiattridlist
        {
            get { return _svrrolebluegraffitiattridlist; }
            set { _svrrolebluegraffitiattridlist = value; }
        }

        private string _svrrolebluegraffitiattrnumlist = string.Empty;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"svrrolebluegraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolebluegraffitiattrnumlist
        {
            get { return _svrrolebluegraffitiattrnumlist; }
            set { _svrrolebluegraffitiattrnumlist = value; }
        }

        /// <summary>
        /// Tags 22 and 23 are the green pair, stored and serialized the same way as the red and
        /// blue pairs.
        /// </summary>
        private string _svrrolegreengraffitiattridlist = string.Empty;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"svrrolegreengraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolegreengraffitiattridlist
        {
            get { return _svrrolegreengraffitiattridlist; }
            set { _svrrolegreengraffitiattridlist = value; }
        }

        private string _svrrolegreengraffitiattrnumlist = string.Empty;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"svrrolegreengraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolegreengraffitiattrnumlist
        {
            get { return _svrrolegreengraffitiattrnumlist; }
            set { _svrrolegreengraffitiattrnumlist = value; }
        }

        /// <summary>
        /// Tags 24 and 25 are the gold pair. Tag 25 is the last string tag before the numbered uint
        /// slots begin.
        /// </summary>
        private string _svrrolegoldgraffitiattridlist = string.Empty;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"svrrolegoldgraffitiattridlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolegoldgraffitiattridlist
        {
            get { return _svrrolegoldgraffitiattridlist; }
            set { _svrrolegoldgraffitiattridlist = value; }
        }

        private string _svrrolegoldgraffitiattrnumlist = string.Empty;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"svrrolegoldgraffitiattrnumlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string svrrolegoldgraffitiattrnumlist
        {
            get { return _svrrolegoldgraffitiattrnumlist; }
            set { _svrrolegoldgraffitiattrnumlist = value; }
        }

        /// <summary>
        /// The numbered slots use consecutive tags: idN sits at tag 24 + 2N and numN at tag 25 +
        /// 2N. For example, slot 1 uses tags 26 and 27, slot 5 uses 34 and 35, and slot 12 uses 48
        /// and 49.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"svrrolefashionattrid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid1
        {
            get { return _svrrolefashionattrid1; }
            set { _svrrolefashionattrid1 = value; }
        }

        /// <summary>
        /// Pairs with svrrolefashionattrid1. A slot whose id and num are both 0 produces no bytes,
        /// so empty slots cost nothing on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"svrrolefashionattrnum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum1
        {
            get { return _svrrolefashionattrnum1; }
            set { _svrrolefashionattrnum1 = value; }
        }

        /// <summary>
        /// Slot 2 starts here. Every slot from 2 to 12 repeats slot 1's uint varint pattern with
        /// the next two tags.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"svrrolefashionattrid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid2
        {
            get { return _svrrolefashionattrid2; }
            set { _svrrolefashionattrid2 = value; }
        }

        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"svrrolefashionattrnum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum2
        {
            get { return _svrrolefashionattrnum2; }
            set { _svrrolefashionattrnum2 = value; }
        }

        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"svrrolefashionattrid3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid3
        {
            get { return _svrrolefashionattrid3; }
            set { _svrrolefashionattrid3 = value; }
        }

        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"svrrolefashionattrnum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum3
        {
            get { return _svrrolefashionattrnum3; }
            set { _svrrolefashionattrnum3 = value; }
        }

        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"svrrolefashionattrid4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid4
        {
            get { return _svrrolefashionattrid4; }
            set { _svrrolefashionattrid4 = value; }
        }

        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"svrrolefashionattrnum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum4
        {
            get { return _svrrolefashionattrnum4; }
            set { _svrrolefashionattrnum4 = value; }
        }

        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"svrrolefashionattrid5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid5
        {
            get { return _svrrolefashionattrid5; }
            set { _svrrolefashionattrid5 = value; }
        }

        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"svrrolefashionattrnum5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum5
        {
            get { return _svrrolefashionattrnum5; }
            set { _svrrolefashionattrnum5 = value; }
        }

        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"svrrolefashionattrid6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid6
        {
            get { return _svrrolefashionattrid6; }
            set { _svrrolefashionattrid6 = value; }
        }

        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"svrrolefashionattrnum6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum6
        {
            get { return _svrrolefashionattrnum6; }
            set { _svrrolefashionattrnum6 = value; }
        }

        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"svrrolefashionattrid7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid7
        {
            get { return _svrrolefashionattrid7; }
            set { _svrrolefashionattrid7 = value; }
        }

        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"svrrolefashionattrnum7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum7
        {
            get { return _svrrolefashionattrnum7; }
            set { _svrrolefashionattrnum7 = value; }
        }

        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"svrrolefashionattrid8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid8
        {
            get { return _svrrolefashionattrid8; }
            set { _svrrolefashionattrid8 = value; }
        }

        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"svrrolefashionattrnum8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum8
        {
            get { return _svrrolefashionattrnum8; }
            set { _svrrolefashionattrnum8 = value; }
        }

        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"svrrolefashionattrid9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid9
        {
            get { return _svrrolefashionattrid9; }
            set { _svrrolefashionattrid9 = value; }
        }

        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"svrrolefashionattrnum9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum9
        {
            get { return _svrrolefashionattrnum9; }
            set { _svrrolefashionattrnum9 = value; }
        }

        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"svrrolefashionattrid10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid10
        {
            get { return _svrrolefashionattrid10; }
            set { _svrrolefashionattrid10 = value; }
        }

        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"svrrolefashionattrnum10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum10
        {
            get { return _svrrolefashionattrnum10; }
            set { _svrrolefashionattrnum10 = value; }
        }

        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"svrrolefashionattrid11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid11
        {
            get { return _svrrolefashionattrid11; }
            set { _svrrolefashionattrid11 = value; }
        }

        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"svrrolefashionattrnum11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum11
        {
            get { return _svrrolefashionattrnum11; }
            set { _svrrolefashionattrnum11 = value; }
        }

        /// <summary>
        /// Slot 12, at tags 48 and 49, is the last slot. Adding a thirteenth slot would need tags
        /// that do not clash with plat_id at tag 50.
        /// </summary>
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"svrrolefashionattrid12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrid12
        {
            get { return _svrrolefashionattrid12; }
            set { _svrrolefashionattrid12 = value; }
        }

        /// <summary>
        /// Tag 49, the last num field, omitted when it is 0 like every numbered slot.
        /// </summary>
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"svrrolefashionattrnum12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint svrrolefashionattrnum12
        {
            get { return _svrrolefashionattrnum12; }
            set { _svrrolefashionattrnum12 = value; }
        }

        /// <summary>
        /// Tag 50 is a uint varint written only when nonzero. It sits after all the numbered slots,
        /// so inserting new slots between them means choosing tags above 50.
        /// </summary>
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"plat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }

        #region IExtensible Members

        /// <summary>
        /// Passes the extensionObject field by reference to protobuf-net's helper. With
        /// createIfMissing true, the helper creates the store on first use and keeps it in the
        /// field. With false, it returns whatever the field holds, which may still be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
