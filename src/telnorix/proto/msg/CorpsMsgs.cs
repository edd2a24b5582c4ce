/*
 * Defines the protobuf-net message contracts exchanged for corps operations: listing, querying,
 * creating, applying to join, inviting, agreeing, refusing and generic actions. Each class only
 * holds data, and protobuf-net does all reading and writing, driven by the ProtoContract and
 * ProtoMember attributes. The numbered tag on each property, not its name or position, is what
 * identifies a field on the wire, so tags and value types must stay in step with whatever peer
 * exchanges these messages. Each instance keeps its own extension object, so fields it does not
 * declare survive a read-then-write round trip. No call order is required beyond setting values
 * before serializing.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace telnorix.proto.msg
{
    /// <summary>
    /// The Name given to ProtoContract is the message name protobuf-net uses when it describes this
    /// contract. Changing the class name alone does not change the bytes on the wire, since only
    /// tags and value types are encoded.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CorpsListResp")]
    public class CorpsListResp : IExtensible
    {

        /// <summary>
        /// This is a read-only field with a getter and no setter, so the list is never null.
        /// protobuf-net appends decoded items into this same instance instead of replacing it, so
        /// callers add to it rather than assign a new list. Each element is written as its own
        /// tag-1 entry, and an empty list writes nothing.
        /// </summary>
        private readonly List<CorpsData> _data = new List<CorpsData>();
        [ProtoMember(1, Name = @"data", DataFormat = DataFormat.Default)]
        public List<CorpsData> data
        {
            get { return _data; }
        }

        /// <summary>
        /// A result of 0 matches the DefaultValue and is not written at all, so a receiver reads 0
        /// whether it was sent or left unset. A result of 5 costs two bytes on the wire: one key
        /// byte and one varint byte.
        /// </summary>
        private uint _result;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Holds any fields read with tags this class does not declare, so they can be written back
        /// out unchanged. It stays null until protobuf-net or a caller asks for it with
        /// createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reached only through the IExtensible interface. The
        /// Extensible helper creates the backing object lazily when createIfMissing is true, and
        /// otherwise returns whatever is already stored in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Every member except type is optional and has a default, so a sender can fill only the fields
    /// that the chosen type needs. Unset members cost no bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"QueryCorpsInfoReq")]
    public class QueryCorpsInfoReq : IExtensible
    {

        private uint _corps_id;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"corps_id", DataFormat = DataFormat.TwosComplement)]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        /// <summary>
        /// Marked IsRequired and given no DefaultValue, so protobuf-net writes this field even when
        /// it holds the enum's zero value. The receiver therefore always sees the sender's choice
        /// explicitly instead of an implied default.
        /// </summary>
        private QueryCorpsType _type;
        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public QueryCorpsType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _plat_id;
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"plat_id", DataFormat = DataFormat.TwosComplement)]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        /// <summary>
        /// A ulong sent as a plain varint. Small ids stay short (1 fits in one byte), while values
        /// near the top of the range take up to ten bytes.
        /// </summary>
        private ulong _acc_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(4, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.TwosComplement)]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// The field starts as string.Empty, so the getter returns an empty string rather than null
        /// unless a caller assigns null. A value equal to the DefaultValue is omitted on write.
        /// </summary>
        private string _name = string.Empty;
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    [Serializable, ProtoContract(Name=@"QueryCorpsInfoResp")]
    public class QueryCorpsInfoResp : IExtensible
    {

        /// <summary>
        /// The order in which ProtoMember and DefaultValue are listed here differs from other
        /// members, but attribute order has no effect on serialization.
        /// </summary>
        private uint _result;
        [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// A nested message that stays null until set. A null value writes nothing, and a reply
        /// without tag 2 decodes with data still null, so readers must check it before use.
        /// </summary>
        private CorpsData _data;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
        public CorpsData data
        {
            get { return _data; }
            set { _data = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// This request mixes a nested MemberInfo, a repeated apply_list and several identifier fields.
    /// Any of them may be missing on the wire, because none is marked required.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CreateCorpsReq")]
    public class CreateCorpsReq : IExtensible
    {

        private string _name = string.Empty;
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _icon;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public uint icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        /// <summary>
        /// Embedded as a length-delimited sub-message under tag 3. If left null, it is simply
        /// absent from the output.
        /// </summary>
        private MemberInfo _member_info;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"member_info", DataFormat = DataFormat.Default)]
        public MemberInfo member_info
        {
            get { return _member_info; }
            set { _member_info = value; }
        }
        private uint _plat_id;
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"plat_id", DataFormat = DataFormat.TwosComplement)]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        /// <summary>
        /// This repeated uint field has no IsPacked setting, so each element is written with its
        /// own key. For example, three ids are encoded as three separate tag-5 key and varint
        /// pairs. The list is read-only and never null, and decoded items are appended to it.
        /// </summary>
        private readonly List<uint> _apply_list = new List<uint>();
        [ProtoMember(5, Name=@"apply_list", DataFormat = DataFormat.TwosComplement)]
        public List<uint> apply_list
        {
            get { return _apply_list; }
        }

        /// <summary>
        /// Like the other string fields here, it starts empty and is skipped on write while it
        /// matches the default.
        /// </summary>
        private string _open_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name=@"open_id", DataFormat = DataFormat.Default)]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        /// <summary>
        /// Tag 7 is carried here alongside name and icon. A value of 0 is indistinguishable from an
        /// unset field after decoding.
        /// </summary>
        private uint _corps_id;
        [DefaultValue(default(uint))]
        [ProtoMember(7, IsRequired = false, Name=@"corps_id", DataFormat = DataFormat.TwosComplement)]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        private ulong _acc_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(8, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.TwosComplement)]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Carries only a result code. When that code is 0, the serialized message is empty apart from
    /// any extension data.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CreateCorpsResp")]
    public class CreateCorpsResp : IExtensible
    {

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// The fields are optional, and the identity of the sender is spread across plat_id, open_id
    /// and acc_id. The receiver has to cope with any of them being left at its default.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ApplyJoinCorpsReq")]
    public class ApplyJoinCorpsReq : IExtensible
    {

        private uint _corps_id;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"corps_id", DataFormat = DataFormat.TwosComplement)]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        private uint _plat_id;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"plat_id", DataFormat = DataFormat.TwosComplement)]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        private MemberInfo _member_info;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"member_info", DataFormat = DataFormat.Default)]
        public MemberInfo member_info
        {
            get { return _member_info; }
            set { _member_info = value; }
        }
        private string _open_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"open_id", DataFormat = DataFormat.Default)]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        private ulong _acc_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(5, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.TwosComplement)]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Besides the result, this response can return the corps data and a leave_time value. Both are
    /// omitted when left at null or 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"ApplyJoinCorpsResp")]
    public class ApplyJoinCorpsResp : IExtensible
    {

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private CorpsData _data;
        [ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public CorpsData data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// A uint whose unit this class does not fix. The value 0 is not written, so receivers read
        /// an absent field as 0.
        /// </summary>
        private uint _leave_time;
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"leave_time", DataFormat = DataFormat.TwosComplement)]
        public uint leave_time
        {
            get { return _leave_time; }
            set { _leave_time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Wraps a single nested MemberInfo. A null member_info produces a message with no fields.
    /// </summary>
    [Serializable, ProtoContract(Name=@"NotifyPlayerApply")]
    public class NotifyPlayerApply : IExtensible
    {

        private MemberInfo _member_info;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name=@"member_info", DataFormat = DataFormat.Default)]
        public MemberInfo member_info
        {
            get { return _member_info; }
            set { _member_info = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Unlike most requests in this file, this one identifies players through a list of strings
    /// rather than a single ulong acc_id.
    /// </summary>
    [Serializable, ProtoContract(Name=@"InvitePlayerJoinCorpsReq")]
    public class InvitePlayerJoinCorpsReq : IExtensible
    {

        /// <summary>
        /// Here acc_id is a repeated string, encoded as length-delimited entries. In other messages
        /// acc_id is a ulong varint, so the two cannot be swapped without breaking the wire format.
        /// The list is read-only, and decoded items are appended to it.
        /// </summary>
        private readonly List<string> _acc_id = new List<string>();
        [ProtoMember(1, Name=@"acc_id", DataFormat = DataFormat.Default)]
        public List<string> acc_id
        {
            get { return _acc_id; }
        }

        private MemberInfo _member_info;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"member_info", DataFormat = DataFormat.Default)]
        public MemberInfo member_info
        {
            get { return _member_info; }
            set { _member_info = value; }
        }
        private CorpsData _data;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
        public CorpsData data
        {
            get { return _data; }
            set { _data = value; }
        }
        private uint _plat_id;
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"plat_id", DataFormat = DataFormat.TwosComplement)]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Reports a result together with one string acc_id. The string type matches the strings in the
    /// request's list rather than the ulong used elsewhere.
    /// </summary>
    [Serializable, ProtoContract(Name=@"InvitePlayerJoinCorpsResp")]
    public class InvitePlayerJoinCorpsResp : IExtensible
    {

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private string _acc_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.Default)]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// A single optional nested CorpsInviteInfo, which is null and not written until assigned.
    /// </summary>
    [Serializable, ProtoContract(Name=@"NotifyCorpsInvite")]
    public class NotifyCorpsInvite : IExtensible
    {

        private CorpsInviteInfo _info;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
        public CorpsInviteInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// This class declares tags 1 to 4 and 6, and leaves tag 5 undeclared. Any tag-5 data arriving
    /// from a peer is kept in the extension object rather than lost.
    /// </summary>
    [Serializable, ProtoContract(Name=@"AddCorpsInvite")]
    public class AddCorpsInvite : IExtensible
    {

        private MemberInfo _invitee_player;
        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name=@"invitee_player", DataFormat = DataFormat.Default)]
        public MemberInfo invitee_player
        {
            get { return _invitee_player; }
            set { _invitee_player = value; }
        }
        private CorpsData _data;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
        public CorpsData data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// A string acc_id, which is a different wire type from the ulong self_acc_id under tag 6.
        /// Swapping their types would make one side misread the other's bytes.
        /// </summary>
        private string _acc_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.Default)]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private string _open_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"open_id", DataFormat = DataFormat.Default)]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        /// <summary>
        /// Encoded as a varint under tag 6. A value of 0 is omitted.
        /// </summary>
        private ulong _self_acc_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(6, IsRequired = false, Name=@"self_acc_id", DataFormat = DataFormat.TwosComplement)]
        public ulong self_acc_id
        {
            get { return _self_acc_id; }
            set { _self_acc_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// The member data lives under the name info here, not member_info, but only tag 2 and its
    /// nested message type matter on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name=@"AgreeJoinCorpsReq")]
    public class AgreeJoinCorpsReq : IExtensible
    {

        private uint _corps_id;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"corps_id", DataFormat = DataFormat.TwosComplement)]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        private MemberInfo _info;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
        public MemberInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private uint _plat_id;
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"plat_id", DataFormat = DataFormat.TwosComplement)]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        private string _open_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"open_id", DataFormat = DataFormat.Default)]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        private ulong _acc_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(5, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.TwosComplement)]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Echoes a corps_id and a leave_time value beside the result. Each of these is dropped from
    /// the output while it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"AgreeJoinCorpsResp")]
    public class AgreeJoinCorpsResp : IExtensible
    {

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _corps_id;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"corps_id", DataFormat = DataFormat.TwosComplement)]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        private uint _leave_time;
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"leave_time", DataFormat = DataFormat.TwosComplement)]
        public uint leave_time
        {
            get { return _leave_time; }
            set { _leave_time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// This class uses tags 1, 2, 3 and 5, with no tag 4. Renumbering acc_id to fill that gap would
    /// break compatibility with peers that expect tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RefuseJoinCorpsReq")]
    public class RefuseJoinCorpsReq : IExtensible
    {

        private uint _corps_id;
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name=@"corps_id", DataFormat = DataFormat.TwosComplement)]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        private uint _plat_id;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"plat_id", DataFormat = DataFormat.TwosComplement)]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        private string _open_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"open_id", DataFormat = DataFormat.Default)]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        private ulong _acc_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(5, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.TwosComplement)]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Returns a result and the corps_id it applies to. Both are varints and both are omitted when
    /// they are 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RefuseJoinCorpsResp")]
    public class RefuseJoinCorpsResp : IExtensible
    {

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        private uint _corps_id;
        [DefaultValue(default(uint))]
        [ProtoMember(2, IsRequired = false, Name=@"corps_id", DataFormat = DataFormat.TwosComplement)]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// The required type field selects the action. The other members are optional and carry
    /// whatever values that action uses.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CorpsActionReq")]
    public class CorpsActionReq : IExtensible
    {

        /// <summary>
        /// Marked required and with no default, so protobuf-net writes this value even when the
        /// enum holds its zero value.
        /// </summary>
        private CorpsActionType _type;
        [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public CorpsActionType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _corps_id;
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name=@"corps_id", DataFormat = DataFormat.TwosComplement)]
        public uint corps_id
        {
            get { return _corps_id; }
            set { _corps_id = value; }
        }
        private uint _plat_id;
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name=@"plat_id", DataFormat = DataFormat.TwosComplement)]
        public uint plat_id
        {
            get { return _plat_id; }
            set { _plat_id = value; }
        }
        /// <summary>
        /// A uint carried alongside type. This class gives it no fixed meaning and applies no range
        /// check.
        /// </summary>
        private uint _parm;
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name=@"parm", DataFormat = DataFormat.TwosComplement)]
        public uint parm
        {
            get { return _parm; }
            set { _parm = value; }
        }
        /// <summary>
        /// Declared after tags 3 to 5 but numbered 2. The wire format follows tag numbers, so
        /// moving this property in the source is harmless, but changing its number is not.
        /// </summary>
        private string _passive_acc_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"passive_acc_id", DataFormat = DataFormat.Default)]
        public string passive_acc_id
        {
            get { return _passive_acc_id; }
            set { _passive_acc_id = value; }
        }
        /// <summary>
        /// A string companion to parm under tag 6. Its meaning is not fixed by this class.
        /// </summary>
        private string _parm2 = string.Empty;
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name=@"parm2", DataFormat = DataFormat.Default)]
        public string parm2
        {
            get { return _parm2; }
            set { _parm2 = value; }
        }
        private string _open_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name=@"open_id", DataFormat = DataFormat.Default)]
        public string open_id
        {
            get { return _open_id; }
            set { _open_id = value; }
        }
        /// <summary>
        /// The acc_id of the requester, written as a varint under tag 8. Compare this with
        /// passive_acc_id, which is a string under tag 2.
        /// </summary>
        private ulong _acc_id;
        [DefaultValue(default(ulong))]
        [ProtoMember(8, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.TwosComplement)]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

}
