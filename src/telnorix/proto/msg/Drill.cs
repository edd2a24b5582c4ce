// Messages that the other files use and no generated file holds: only the fields their users read and write.
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// Element type of DrillInfo.vocation_list. It holds two uint counters on tags 1 and 2, a name
    /// string on tag 3 and repeated ClassList records on tag 4. Zero counters and an empty name are
    /// left off the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VocationList")]
    public class VocationList : global::ProtoBuf.IExtensible
    {
        public VocationList() {}

        /// <summary>
        /// cur_class is encoded as a varint: values up to 127 take one byte after the tag, and 128
        /// takes two.
        /// </summary>
        private uint _cur_class;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cur_class", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cur_class
        {
            get { return _cur_class; }
            set { _cur_class = value; }
        }
        /// <summary>
        /// Same encoding as cur_class, on tag 2. A zero cur_use_point is omitted and decodes as 0.
        /// </summary>
        private uint _cur_use_point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cur_use_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cur_use_point
        {
            get { return _cur_use_point; }
            set { _cur_use_point = value; }
        }
        /// <summary>
        /// vocation_name on tag 3 is written as a length followed by its UTF-8 bytes, so a
        /// 6-character ASCII name costs 8 bytes including the tag.
        /// </summary>
        private string _vocation_name = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vocation_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string vocation_name
        {
            get { return _vocation_name; }
            set { _vocation_name = value; }
        }
        /// <summary>
        /// The list has a getter only, so its reference is never replaced. protobuf-net adds
        /// decoded ClassList items to it, so decoding into an instance that already holds items
        /// appends rather than replaces. Each item goes out as its own tag-4 length-delimited
        /// record, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ClassList> _class_info = new global::System.Collections.Generic.List<ClassList>();
        [global::ProtoBuf.ProtoMember(4, Name=@"class_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ClassList> class_info
        {
            get { return _class_info; }
        }
        /// <summary>
        /// Unknown tags decoded into a VocationList are parked here and written out again on the
        /// next encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapper for the repeated VocationList on tag 1; GetDrillInfoResp.drill_info carries this
    /// type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrillInfo")]
    public class DrillInfo : global::ProtoBuf.IExtensible
    {
        public DrillInfo() {}

        /// <summary>
        /// Never null. A message with no tag-1 records decodes to an empty list, and an empty list
        /// writes nothing, so a DrillInfo with no entries is zero bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VocationList> _vocation_list = new global::System.Collections.Generic.List<VocationList>();
        [global::ProtoBuf.ProtoMember(1, Name=@"vocation_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VocationList> vocation_list
        {
            get { return _vocation_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One repeated uint field, written unpacked: each element carries its own tag byte, so classs
    /// = [1, 2, 3] encodes to six bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VocationCurClass")]
    public class VocationCurClass : global::ProtoBuf.IExtensible
    {
        public VocationCurClass() {}

        /// <summary>
        /// Decoded values are appended in wire order. Duplicates are kept, since a List imposes no
        /// uniqueness.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _classs = new global::System.Collections.Generic.List<uint>();
        [global::ProtoBuf.ProtoMember(1, Name=@"classs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> classs
        {
            get { return _classs; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries acc_id alone. An empty acc_id is skipped, so a request built without setting it
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDrillInfoReq")]
    public class GetDrillInfoReq : global::ProtoBuf.IExtensible
    {
        public GetDrillInfoReq() {}

        private string _acc_id = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// drill_info is a nested message on tag 1, and plus_drill_point is a varint on tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDrillInfoResp")]
    public class GetDrillInfoResp : global::ProtoBuf.IExtensible
    {
        public GetDrillInfoResp() {}

        /// <summary>
        /// Starts null and is skipped while null, so a response without tag 1 leaves drill_info
        /// null. Callers have to check it before walking vocation_list.
        /// </summary>
        private DrillInfo _drill_info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"drill_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DrillInfo drill_info
        {
            get { return _drill_info; }
            set { _drill_info = value; }
        }
        /// <summary>
        /// Zero is not written. A value of 300 takes two payload bytes (0xAC 0x02) plus the tag.
        /// </summary>
        private uint _plus_drill_point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plus_drill_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plus_drill_point
        {
            get { return _plus_drill_point; }
            set { _plus_drill_point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three uint fields on tags 1 to 3. With vocation_index = 0, prop_index = 2 and num = 1, the
    /// request is four bytes, 0x10 0x02 0x18 0x01, because the zero index is dropped. The receiver
    /// reads vocation_index as 0 all the same.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddPropLevelReq")]
    public class AddPropLevelReq : global::ProtoBuf.IExtensible
    {
        public AddPropLevelReq() {}

        private uint _vocation_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vocation_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vocation_index
        {
            get { return _vocation_index; }
            set { _vocation_index = value; }
        }
        private uint _prop_index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"prop_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint prop_index
        {
            get { return _prop_index; }
            set { _prop_index = value; }
        }
        /// <summary>
        /// num is unsigned, so this message cannot carry a negative count.
        /// </summary>
        private uint _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field numbers differ from AddPropLevelReq: prop_index is tag 3 here but tag 2 there, and
    /// vocation_index is tag 5 here but tag 1 there. Protobuf matches fields by tag number, not by
    /// name, so these numbers cannot be changed to line up without breaking the peer.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddPropLevelResp")]
    public class AddPropLevelResp : global::ProtoBuf.IExtensible
    {
        public AddPropLevelResp() {}

        /// <summary>
        /// result is unsigned, unlike the signed result of CorpsJoinGroupResp. Zero is omitted on
        /// the wire, and a missing tag 1 reads as 0.
        /// </summary>
        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _plus_drill_point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"plus_drill_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plus_drill_point
        {
            get { return _plus_drill_point; }
            set { _plus_drill_point = value; }
        }
        private uint _prop_index;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prop_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint prop_index
        {
            get { return _prop_index; }
            set { _prop_index = value; }
        }
        /// <summary>
        /// prop_level on tag 4 uses the same varint rule: zero is left out, and 1 through 127 take
        /// a single byte after the tag.
        /// </summary>
        private uint _prop_level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prop_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint prop_level
        {
            get { return _prop_level; }
            set { _prop_level = value; }
        }
        private uint _vocation_index;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"vocation_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vocation_index
        {
            get { return _vocation_index; }
            set { _vocation_index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Only vocation_index, on tag 1. At its default of 0 the request encodes to zero bytes, which
    /// the receiver decodes as index 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddClassReq")]
    public class AddClassReq : global::ProtoBuf.IExtensible
    {
        public AddClassReq() {}

        private uint _vocation_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vocation_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vocation_index
        {
            get { return _vocation_index; }
            set { _vocation_index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// result, vocation_index, cur_class and plus_drill_point sit on tags 1 to 4. Each zero value
    /// is dropped on encode and restored as 0 on decode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddClassResp")]
    public class AddClassResp : global::ProtoBuf.IExtensible
    {
        public AddClassResp() {}

        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _vocation_index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vocation_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vocation_index
        {
            get { return _vocation_index; }
            set { _vocation_index = value; }
        }
        /// <summary>
        /// cur_class is tag 3 here but tag 1 in VocationList; each message numbers its own fields.
        /// </summary>
        private uint _cur_class;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cur_class", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint cur_class
        {
            get { return _cur_class; }
            set { _cur_class = value; }
        }
        /// <summary>
        /// plus_drill_point is tag 4 here, tag 2 in AddPropLevelResp and tag 3 in
        /// ResetDrillPointResp.
        /// </summary>
        private uint _plus_drill_point;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"plus_drill_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plus_drill_point
        {
            get { return _plus_drill_point; }
            set { _plus_drill_point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same single-field shape as AddClassReq, with vocation_index on tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResetDrillPointReq")]
    public class ResetDrillPointReq : global::ProtoBuf.IExtensible
    {
        public ResetDrillPointReq() {}

        private uint _vocation_index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vocation_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vocation_index
        {
            get { return _vocation_index; }
            set { _vocation_index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Four uint fields on tags 1 to 4. A response holding result 0, return_point 12 and
    /// plus_drill_point 12 for vocation 0 encodes to four bytes: 0x10 0x0C 0x18 0x0C.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResetDrillPointResp")]
    public class ResetDrillPointResp : global::ProtoBuf.IExtensible
    {
        public ResetDrillPointResp() {}

        private uint _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// return_point and plus_drill_point are separate fields; nothing in this class relates one
        /// to the other.
        /// </summary>
        private uint _return_point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"return_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint return_point
        {
            get { return _return_point; }
            set { _return_point = value; }
        }
        private uint _plus_drill_point;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"plus_drill_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint plus_drill_point
        {
            get { return _plus_drill_point; }
            set { _plus_drill_point = value; }
        }
        /// <summary>
        /// vocation_index is tag 4 here, unlike tag 1 in ResetDrillPointReq.
        /// </summary>
        private uint _vocation_index;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vocation_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vocation_index
        {
            get { return _vocation_index; }
            set { _vocation_index = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
