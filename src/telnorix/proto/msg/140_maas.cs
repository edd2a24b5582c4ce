/*
 * Declares protobuf-net contracts for several request and response messages. Each class only holds
 * tagged fields and has no logic of its own. The ProtoMember tags, not the property order or
 * names, set the wire layout. Three request wrappers (MaasReportRemindBatch, MaasGetConf,
 * MaasGetUserInfo) put a MaasCommonMsg at tag 1 and a body at tag 2, and the batch types nest
 * lists of per-user records. MaasUserInfoEx is shared: it is the body of MaasGetUserInfo and the
 * payload of MaasGetUserInfoResp. Every class implements IExtensible, so fields it does not
 * declare are kept on read and written back out.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace telnorix.proto.msg
{
    /// <summary>
    /// One per-user record inside MaasRemindInfo, with five optional fields at tags 1 to 5. A
    /// reader matches fields by tag, so renumbering any of them breaks compatibility with peers
    /// built from this contract.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaasUserReport")]
    public class MaasUserReport : IExtensible
    {
        /// <summary>
        /// Starts as string.Empty to match the DefaultValue below. protobuf-net skips a member
        /// equal to its DefaultValue, so an empty account_id is not written, and a reader's new
        /// instance keeps the same empty string.
        /// </summary>
        private string _account_id = string.Empty;
        /// <summary>
        /// DataFormat.Default on a string gives a length-delimited field. Tag 1 gets the key byte
        /// (1 &lt;&lt; 3) | 2 = 0x0A, followed by the UTF-8 byte count and then the bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"account_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string account_id
        {
            get { return _account_id;}
            set { _account_id = value;}
        }

        private string _character_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"character_id", DataFormat = DataFormat.Default)]
        public string character_id
        {
            get { return _character_id;}
            set { _character_id = value;}
        }

        /// <summary>
        /// TwosComplement on a uint is a plain varint. A value of 300 encodes as the two bytes 0xAC
        /// 0x02, and 0 is skipped because it equals the default.
        /// </summary>
        private uint _report_type = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"report_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint report_type
        {
            get { return _report_type;}
            set { _report_type = value;}
        }

        /// <summary>
        /// Carried as whatever raw uint the caller sets; the class neither converts nor checks it.
        /// </summary>
        private uint _report_time = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"report_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint report_time
        {
            get { return _report_time;}
            set { _report_time = value;}
        }

        /// <summary>
        /// A uint rather than a bool, so any nonzero value passes through unchanged and only 0 is
        /// left off the wire.
        /// </summary>
        private uint _is_adult = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"is_adult", DataFormat = DataFormat.TwosComplement)]
        public uint is_adult
        {
            get { return _is_adult;}
            set { _is_adult = value;}
        }

        /// <summary>
        /// Lazily created store for fields with tags this class does not declare. It stays null
        /// until protobuf-net asks for it with createIfMissing set.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Hands the field by ref to Extensible.GetExtensionObject, which allocates the store when
        /// createIfMissing is true and otherwise returns the current one, possibly null. Unknown
        /// fields met while reading land here and are emitted again when the object is written.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 批量上报游戏数据 ReportRemindBatch
    [Serializable, ProtoContract(Name = @"MaasRemindInfo")]
    public class MaasRemindInfo : IExtensible
    {
        /// <summary>
        /// The list is created once and never replaced, so the property has no setter. Reading
        /// appends items to this instance, and callers fill it with Add rather than assigning a new
        /// list.
        /// </summary>
        private readonly List<MaasUserReport> _remind_info = new List<MaasUserReport>();
        /// <summary>
        /// A repeated message field: each MaasUserReport becomes its own length-delimited tag 1
        /// entry, and an empty list writes nothing.
        /// </summary>
        [ProtoMember(1, Name = @"remind_info", DataFormat = DataFormat.Default)]
        public List<MaasUserReport> remind_info => _remind_info;

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Batch request envelope: MaasCommonMsg at tag 1 and the user records, wrapped in
    /// MaasRemindInfo, at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaasReportRemindBatch")]
    public class MaasReportRemindBatch : IExtensible
    {
        /// <summary>
        /// Null means the sub-message is absent and nothing is written for it. After reading a
        /// message without tag 1 this stays null, so check it before dereferencing.
        /// </summary>
        private MaasCommonMsg _common_msg = null;
        [ProtoMember(1, IsRequired = false, Name = @"common_msg", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public MaasCommonMsg common_msg
        {
            get { return _common_msg;}
            set { _common_msg = value;}
        }

        /// <summary>
        /// When null, tag 2 is omitted entirely. A non-null but empty MaasRemindInfo still writes
        /// the two bytes 0x12 0x00 and reads back as a non-null object with an empty list.
        /// </summary>
        private MaasRemindInfo _body_info = null;
        [ProtoMember(2, IsRequired = false, Name = @"body_info", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public MaasRemindInfo body_info
        {
            get { return _body_info;}
            set { _body_info = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 批量更新游戏时长 UpdateUserInfoBatch
    [Serializable, ProtoContract(Name = @"MaasUserInfoResp")]
    public class MaasUserInfoResp : IExtensible
    {
        /// <summary>
        /// Per-user result record inside MaasUpdateUserInfoBatchResp. The identifiers at tags 1 and
        /// 2 have the same names and tags as in MaasUserReport.
        /// </summary>
        private string _account_id = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"account_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string account_id
        {
            get { return _account_id;}
            set { _account_id = value;}
        }

        private string _character_id = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"character_id", DataFormat = DataFormat.Default)]
        public string character_id
        {
            get { return _character_id;}
            set { _character_id = value;}
        }

        /// <summary>
        /// Varint uint. For example, 3600 takes two bytes (0x90 0x1C), while values up to 127 take
        /// one.
        /// </summary>
        private uint _accumu_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"accumu_time", DataFormat = DataFormat.TwosComplement)]
        public uint accumu_time
        {
            get { return _accumu_time;}
            set { _accumu_time = value;}
        }

        /// <summary>
        /// A uint flag: any nonzero value is sent as is, and 0 is left off the wire. A reader
        /// therefore cannot tell an explicit 0 from an absent field.
        /// </summary>
        private uint _is_need_reminded = default(uint);
        [ProtoMember(4, IsRequired = false, Name = @"is_need_reminded", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint is_need_reminded
        {
            get { return _is_need_reminded;}
            set { _is_need_reminded = value;}
        }

        private uint _healthy_game_flag = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"healthy_game_flag", DataFormat = DataFormat.TwosComplement)]
        public uint healthy_game_flag
        {
            get { return _healthy_game_flag;}
            set { _healthy_game_flag = value;}
        }

        /// <summary>
        /// This field and the two end-time fields after it are plain uints with no range check. A
        /// reader gets 0 for each one the sender left at 0 or omitted.
        /// </summary>
        private uint _force_exit_rest_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name = @"force_exit_rest_time", DataFormat = DataFormat.TwosComplement)]
        public uint force_exit_rest_time
        {
            get { return _force_exit_rest_time;}
            set { _force_exit_rest_time = value;}
        }

        private uint _curfew_end_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(7, IsRequired = false, Name = @"curfew_end_time", DataFormat = DataFormat.TwosComplement)]
        public uint curfew_end_time
        {
            get { return _curfew_end_time;}
            set { _curfew_end_time = value;}
        }

        private uint _ban_end_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(8, IsRequired = false, Name = @"ban_end_time", DataFormat = DataFormat.TwosComplement)]
        public uint ban_end_time
        {
            get { return _ban_end_time;}
            set { _ban_end_time = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response wrapper for the batch update: a single repeated field, with no MaasCommonMsg as the
    /// request wrappers have.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaasUpdateUserInfoBatchResp")]
    public class MaasUpdateUserInfoBatchResp : IExtensible
    {
        /// <summary>
        /// Read-only list instance, as in MaasRemindInfo. Each tag 1 entry on the wire adds one
        /// MaasUserInfoResp here, in wire order.
        /// </summary>
        private readonly List<MaasUserInfoResp> _user_info = new List<MaasUserInfoResp>();
        [ProtoMember(1, Name = @"user_info", DataFormat = DataFormat.Default)]
        public List<MaasUserInfoResp> user_info => _user_info;

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 获取配置 GetConf
    [Serializable, ProtoContract(Name = @"MaasConfigBody")]
    public class MaasConfigBody : IExtensible
    {
        /// <summary>
        /// The only field of the MaasGetConf body. Left at 0, the body serializes to zero bytes of
        /// its own.
        /// </summary>
        private uint _id = default(uint);
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint id
        {
            get { return _id;}
            set { _id = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Config request envelope with the same tag 1 and tag 2 layout as MaasReportRemindBatch, using
    /// MaasConfigBody as the body.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaasGetConf")]
    public class MaasGetConf : IExtensible
    {
        private MaasCommonMsg _common_msg = null;
        [ProtoMember(1, IsRequired = false, Name = @"common_msg", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public MaasCommonMsg common_msg
        {
            get { return _common_msg;}
            set { _common_msg = value;}
        }

        /// <summary>
        /// A null body omits tag 2 and reads back as null. A body whose id is 0 writes 0x12 0x00
        /// and reads back as a non-null MaasConfigBody with id 0.
        /// </summary>
        private MaasConfigBody _body_info = null;
        [ProtoMember(2, IsRequired = false, Name = @"body_info", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public MaasConfigBody body_info
        {
            get { return _body_info;}
            set { _body_info = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Config response made of flat varint fields plus two repeated uint lists. Tags run from 1 to
    /// 13 without gaps, interleaving child_ and adult_ members.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaasGetConfResp")]
    public class MaasGetConfResp : IExtensible
    {
        /// <summary>
        /// Like every uint here, this reads back as 0 when absent, so 0 cannot be told apart from
        /// not sent.
        /// </summary>
        private uint _game_type = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"game_type", DataFormat = DataFormat.TwosComplement)]
        public uint game_type
        {
            get { return _game_type;}
            set { _game_type = value;}
        }

        private uint _one_game_standard = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"one_game_standard", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint one_game_standard
        {
            get { return _one_game_standard;}
            set { _one_game_standard = value;}
        }

        private uint _accumulate_standard = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(3, IsRequired = false, Name = @"accumulate_standard", DataFormat = DataFormat.TwosComplement)]
        public uint accumulate_standard
        {
            get { return _accumulate_standard;}
            set { _accumulate_standard = value;}
        }

        private uint _child_rest_num = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"child_rest_num", DataFormat = DataFormat.TwosComplement)]
        public uint child_rest_num
        {
            get { return _child_rest_num;}
            set { _child_rest_num = value;}
        }

        /// <summary>
        /// Repeated uint without IsPacked, so each element is written as its own tag 5 varint
        /// entry. The list {60, 120} becomes 0x28 0x3C 0x28 0x78.
        /// </summary>
        private readonly List<uint> _child_once_game_rest_time_list = new List<uint>();
        [ProtoMember(5, Name = @"child_once_game_rest_time_list", DataFormat = DataFormat.TwosComplement)]
        public List<uint> child_once_game_rest_time_list => _child_once_game_rest_time_list;

        private uint _child_once_game_force_exit_time = default(uint);
        [ProtoMember(6, IsRequired = false, Name = @"child_once_game_force_exit_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint child_once_game_force_exit_time
        {
            get { return _child_once_game_force_exit_time;}
            set { _child_once_game_force_exit_time = value;}
        }

        private uint _child_once_game_force_rest_time = default(uint);
        [ProtoMember(7, IsRequired = false, Name = @"child_once_game_force_rest_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint child_once_game_force_rest_time
        {
            get { return _child_once_game_force_rest_time;}
            set { _child_once_game_force_rest_time = value;}
        }

        private uint _adult_rest_num = default(uint);
        [ProtoMember(8, IsRequired = false, Name = @"adult_rest_num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint adult_rest_num
        {
            get { return _adult_rest_num;}
            set { _adult_rest_num = value;}
        }

        /// <summary>
        /// Same encoding as the child list, under tag 9 (key byte 0x48). Element order is kept, and
        /// so are duplicates.
        /// </summary>
        private readonly List<uint> _adult_once_game_rest_time_list = new List<uint>();
        [ProtoMember(9, Name = @"adult_once_game_rest_time_list", DataFormat = DataFormat.TwosComplement)]
        public List<uint> adult_once_game_rest_time_list => _adult_once_game_rest_time_list;

        private uint _adult_once_game_force_exit_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(10, IsRequired = false, Name = @"adult_once_game_force_exit_time", DataFormat = DataFormat.TwosComplement)]
        public uint adult_once_game_force_exit_time
        {
            get { return _adult_once_game_force_exit_time;}
            set { _adult_once_game_force_exit_time = value;}
        }

        private uint _adult_once_game_force_rest_time = default(uint);
        [ProtoMember(11, IsRequired = false, Name = @"adult_once_game_force_rest_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint adult_once_game_force_rest_time
        {
            get { return _adult_once_game_force_rest_time;}
            set { _adult_once_game_force_rest_time = value;}
        }

        private uint _child_first_accumulate_force_exit_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(12, IsRequired = false, Name = @"child_first_accumulate_force_exit_time", DataFormat = DataFormat.TwosComplement)]
        public uint child_first_accumulate_force_exit_time
        {
            get { return _child_first_accumulate_force_exit_time;}
            set { _child_first_accumulate_force_exit_time = value;}
        }

        /// <summary>
        /// The highest tag in this message. Its key is (13 &lt;&lt; 3) | 0 = 0x68, still one byte,
        /// since keys stay single-byte up to tag 15.
        /// </summary>
        private uint _adult_first_accumulate_force_exit_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(13, IsRequired = false, Name = @"adult_first_accumulate_force_exit_time", DataFormat = DataFormat.TwosComplement)]
        public uint adult_first_accumulate_force_exit_time
        {
            get { return _adult_first_accumulate_force_exit_time;}
            set { _adult_first_accumulate_force_exit_time = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 获取用户信息 GetUserInfo
    [Serializable, ProtoContract(Name = @"MaasGetUserInfo")]
    public class MaasGetUserInfo : IExtensible
    {
        /// <summary>
        /// Same envelope shape as the other requests; a null common_msg is simply omitted.
        /// </summary>
        private MaasCommonMsg _common_msg = null;
        [ProtoMember(1, IsRequired = false, Name = @"common_msg", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public MaasCommonMsg common_msg
        {
            get { return _common_msg;}
            set { _common_msg = value;}
        }

        /// <summary>
        /// The body reuses MaasUserInfoEx, the same type returned in MaasGetUserInfoResp.info. A
        /// field added to that class therefore changes both the request and the response.
        /// </summary>
        private MaasUserInfoEx _body_info = null;
        [ProtoMember(2, IsRequired = false, Name = @"body_info", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public MaasUserInfoEx body_info
        {
            get { return _body_info;}
            set { _body_info = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// User record used by both the GetUserInfo request and its response. It adds access_token,
    /// is_adult, accumu_time and age to the two identifiers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaasUserInfoEx")]
    public class MaasUserInfoEx : IExtensible
    {
        private string _account_id = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"account_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string account_id
        {
            get { return _account_id;}
            set { _account_id = value;}
        }

        private string _character_id = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"character_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string character_id
        {
            get { return _character_id;}
            set { _character_id = value;}
        }

        /// <summary>
        /// Kept exactly as set; the class applies no checks or changes to the string.
        /// </summary>
        private string _access_token = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = @"access_token", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string access_token
        {
            get { return _access_token;}
            set { _access_token = value;}
        }

        private uint _is_adult = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"is_adult", DataFormat = DataFormat.TwosComplement)]
        public uint is_adult
        {
            get { return _is_adult;}
            set { _is_adult = value;}
        }

        private uint _accumu_time = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(5, IsRequired = false, Name = @"accumu_time", DataFormat = DataFormat.TwosComplement)]
        public uint accumu_time
        {
            get { return _accumu_time;}
            set { _accumu_time = value;}
        }

        /// <summary>
        /// The only signed field in the file. As a two's-complement int32 varint, a negative age
        /// such as -1 is sign-extended to ten bytes, while 0 through 127 take one byte.
        /// </summary>
        private int _age = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"age", DataFormat = DataFormat.TwosComplement)]
        public int age
        {
            get { return _age;}
            set { _age = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Response wrapper with a single optional sub-message at tag 1. A null info produces an empty
    /// message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaasGetUserInfoResp")]
    public class MaasGetUserInfoResp : IExtensible
    {
        /// <summary>
        /// A response without tag 1 leaves this null rather than holding an empty MaasUserInfoEx,
        /// so check it after reading.
        /// </summary>
        private MaasUserInfoEx _info = null;
        [ProtoMember(1, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [DefaultValue((string)null)]
        public MaasUserInfoEx info
        {
            get { return _info;}
            set { _info = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 游戏内提醒 Remind
    [Serializable, ProtoContract(Name = @"MaasRemind")]
    public class MaasRemind : IExtensible
    {
        /// <summary>
        /// remind_type and remind_time are bare uints at tags 1 and 2; the class gives no meaning
        /// to particular values.
        /// </summary>
        private uint _remind_type = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"remind_type", DataFormat = DataFormat.TwosComplement)]
        public uint remind_type
        {
            get { return _remind_type;}
            set { _remind_type = value;}
        }

        private uint _remind_time = default(uint);
        [ProtoMember(2, IsRequired = false, Name = @"remind_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint remind_time
        {
            get { return _remind_time;}
            set { _remind_time = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds only remind_type, at the same tag 1 as in MaasRemind, so bytes from a MaasRemind
    /// decode here too. A remind_time at tag 2 is then kept in this class's extension store instead
    /// of being dropped.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaasReportRemind")]
    public class MaasReportRemind : IExtensible
    {
        private uint _remind_type = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"remind_type", DataFormat = DataFormat.TwosComplement)]
        public uint remind_type
        {
            get { return _remind_type;}
            set { _remind_type = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    // 提供给游戏服脏词服务 DirtyWordsCheck
    [Serializable, ProtoContract(Name = @"DirtyWordsCheck")]
    public class DirtyWordsCheck : IExtensible
    {
        /// <summary>
        /// Request record for the dirty-words check: two string identifiers, the uints plat and
        /// world, the content and a category, at tags 1 to 6.
        /// </summary>
        private string _open_id = string.Empty;
        [ProtoMember(1, IsRequired = false, Name = @"open_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string open_id
        {
            get { return _open_id;}
            set { _open_id = value;}
        }

        private string _acc_id = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"acc_id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id;}
            set { _acc_id = value;}
        }

        /// <summary>
        /// plat and world are varint uints like the others. A 0 in either is not written and reads
        /// back as 0.
        /// </summary>
        private uint _plat = default(uint);
        [ProtoMember(3, IsRequired = false, Name = @"plat", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint plat
        {
            get { return _plat;}
            set { _plat = value;}
        }

        private uint _world = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(4, IsRequired = false, Name = @"world", DataFormat = DataFormat.TwosComplement)]
        public uint world
        {
            get { return _world;}
            set { _world = value;}
        }

        /// <summary>
        /// content is length-delimited UTF-8, and the length prefix counts encoded bytes. Three
        /// common CJK characters take nine bytes plus one length byte.
        /// </summary>
        private string _content = string.Empty;
        [ProtoMember(5, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string content
        {
            get { return _content;}
            set { _content = value;}
        }

        private uint _category = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(6, IsRequired = false, Name = @"category", DataFormat = DataFormat.TwosComplement)]
        public uint category
        {
            get { return _category;}
            set { _category = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply to DirtyWordsCheck carrying a uint result and a content string. No field in it ties it
    /// to a particular request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DirtyWordsCheckResp")]
    public class DirtyWordsCheckResp : IExtensible
    {
        /// <summary>
        /// 0 is not written, so a reader treats an absent result and a result of 0 the same.
        /// </summary>
        private uint _result = default(uint);
        [DefaultValue(default(uint))]
        [ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public uint result
        {
            get { return _result;}
            set { _result = value;}
        }

        /// <summary>
        /// Starts as string.Empty, so a reply without tag 2 yields empty content rather than null.
        /// </summary>
        private string _content = string.Empty;
        [ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string content
        {
            get { return _content;}
            set { _content = value;}
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps a single repeated list of KeyValueData entries under tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Attchment")]
    public class Attchment : IExtensible
    {
        /// <summary>
        /// Read-only list like the others, so append entries with Add. Each entry becomes its own
        /// length-delimited tag 1 entry, and with no entries and no extension data the message is
        /// zero bytes long.
        /// </summary>
        private readonly List<KeyValueData> _attachment = new List<KeyValueData>();
        [ProtoMember(1, Name = @"attachment", DataFormat = DataFormat.Default)]
        public List<KeyValueData> attachment => _attachment;

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
