/*
 * Defines protobuf-net contracts for a shooting mini game: start, end, open and card-turn messages
 * with their replies, the GameModeInfo entries listed in the open reply, and a reply for buying
 * times. The types are plain data holders. protobuf-net maps each property by the tag number in
 * its ProtoMember attribute, and that number, not the declaration order, identifies the field on
 * the wire. StartShootResp returns a session_id string and EndShoot carries a session_id field, so
 * callers can link the two by that value. Scalars equal to their DefaultValue are not written, and
 * the readonly list properties are never null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.msg
{

    /// <summary>
    ///开始射门
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StartShoot")]
    public class StartShoot : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The wire format depends only on tag 1, so renaming this property keeps existing encoded
        /// data readable. The Name string in the attribute is what shows up in generated schema.
        /// </summary>
        private uint _diffictly;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Written as a varint, since TwosComplement on an unsigned value is plain varint encoding.
        /// A value of 0 equals the DefaultValue and is left out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="diffictly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diffictly
        {
            get { return _diffictly; }
            set { _diffictly = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///开始射门
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StartShootResp")]
    public class StartShootResp : global::ProtoBuf.IExtensible
    {
        private uint _result;
        /// <summary>
        /// Starts as string.Empty rather than null, matching the empty-string DefaultValue. An
        /// unset id is therefore not written and decodes back to empty.
        /// </summary>
        private string _session_id = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// DataFormat.Default on a string means a length-prefixed UTF-8 field under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="session_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string session_id
        {
            get { return _session_id; }
            set { _session_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///结束射门
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EndShoot")]
    public class EndShoot : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four fields start as empty or 0. Because defaults are skipped, a score of 0 for
        /// either side is not sent, and the reader gets 0 from these initializers.
        /// </summary>
        private string _session_id = string.Empty;
        private uint _main_role_side;
        private uint _score_home;
        private uint _score_away;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="session_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string session_id
        {
            get { return _session_id; }
            set { _session_id = value; }
        }

        /// <summary>
        /// Tags 1 to 4 follow declaration order here. A new field needs a tag this message has not
        /// used before, so that older readers treat it as unknown instead of misreading it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="main_role_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint main_role_side
        {
            get { return _main_role_side; }
            set { _main_role_side = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="score_home", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_home
        {
            get { return _score_home; }
            set { _score_home = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="score_away", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint score_away
        {
            get { return _score_away; }
            set { _score_away = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///结束射门
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="EndShootResp")]
    public class EndShootResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The three lists are created once and exposed through getter-only properties.
        /// protobuf-net appends decoded entries to them, so each list stays non-null even when the
        /// response carries no awards.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _awards= new global::System.Collections.Generic.List<KeyValueData>();
        private uint _result;
        private uint _times;
        private uint _awards_times;
        private readonly global::System.Collections.Generic.List<MatchRoleInfo> _info= new global::System.Collections.Generic.List<MatchRoleInfo>();
        private readonly global::System.Collections.Generic.List<KeyValueData> _diamond_awards= new global::System.Collections.Generic.List<KeyValueData>();
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> awards => _awards;

        /// <summary>
        ///次数
        ///</summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        /// <summary>
        /// No member of this message uses tag 4; the tags in use are 1, 2, 3, 5, 6 and 7. A field
        /// that arrives under tag 4 lands in the extension object instead of a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name="info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MatchRoleInfo> info => _info;

        /// <summary>
        /// awards_times is declared fourth among the fields but uses tag 6, and protobuf-net
        /// matches it only by that tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="awards_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint awards_times
        {
            get { return _awards_times; }
            set { _awards_times = value; }
        }

        /// <summary>
        /// diamond_awards is a KeyValueData list kept separate from awards at tag 2. The two lists
        /// are decoded independently, and either may be empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name="diamond_awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> diamond_awards => _diamond_awards;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///打开射门
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShootOpenReq")]
    public class ShootOpenReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty by default, and an empty acc_id is omitted on write.
        /// </summary>
        private string _acc_id = string.Empty;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///游戏模式
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GameModeInfo")]
    public class GameModeInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// GameModeInfo declares no member at tag 1, because its fields start at 2. Anything a peer
        /// sends under tag 1 goes into the extension object.
        /// </summary>
        private uint _times;
        private uint _npc;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="npc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint npc
        {
            get { return _npc; }
            set { _npc = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///打开射门
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShootOpenResp")]
    public class ShootOpenResp : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<GameModeInfo> _game_mode_info= new global::System.Collections.Generic.List<GameModeInfo>();
        private uint _result;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// game_mode_info uses tag 2 but is declared before result at tag 1. protobuf-net writes
        /// fields in tag order, so declaration order has no effect on the encoded bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name="game_mode_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GameModeInfo> game_mode_info => _game_mode_info;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///购买射门次数
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShootBuyTimesResp")]
    public class ShootBuyTimesResp : global::ProtoBuf.IExtensible
    {
        private uint _result;
        private uint _times;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///翻牌
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShootOpenCardReq")]
    public class ShootOpenCardReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at SDTCT_NONE, the same value as its DefaultValue. A request left at that value
        /// sends no type field and decodes back to SDTCT_NONE.
        /// </summary>
        private ShootDiamondTurnCardType _type = ShootDiamondTurnCardType.SDTCT_NONE;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// An enum with TwosComplement is written as its underlying integer in varint form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ShootDiamondTurnCardType.SDTCT_NONE)]
        public ShootDiamondTurnCardType type
        {
            get { return _type; }
            set { _type = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///翻牌
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShootOpendCardResp")]
    public class ShootOpendCardResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// awards here is a single KeyValueData, not a list. It starts null, and the (string)null
        /// DefaultValue means a null reference is simply not written.
        /// </summary>
        private KeyValueData _awards;
        private readonly global::System.Collections.Generic.List<MatchRoleInfo> _info= new global::System.Collections.Generic.List<MatchRoleInfo>();
        private uint _result;
        private uint _times;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A decoded message without tag 3 leaves awards null, so readers must check for null
        /// before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue((string)null)]
        public KeyValueData awards
        {
            get { return _awards; }
            set { _awards = value; }
        }

        /// <summary>
        /// info uses tag 4 here, while EndShootResp uses tag 5 for its info list. Each message
        /// numbers its own tags, so the two values are not shared.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name="info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MatchRoleInfo> info => _info;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
  
}
