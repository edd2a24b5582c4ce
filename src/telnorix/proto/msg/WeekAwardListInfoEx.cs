/*
 * Extended award row with the same level and state at tags 1 and 2 as WeekAwardListInfo, plus an
 * award, a background string and a need_win_point threshold. Because the shared tags match, bytes
 * written from a WeekAwardListInfo decode into this class with the extra fields left at their
 * defaults.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekAwardListInfoEx")]
    public class WeekAwardListInfoEx : global::ProtoBuf.IExtensible
    {
        public WeekAwardListInfoEx() {}
        
        private uint _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _state;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// A single KeyValueData rather than a list. It starts null, is omitted when null, and
        /// stays null when tag 3 is missing, so callers must null-check it.
        /// </summary>
        private KeyValueData _award = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public KeyValueData award
        {
            get { return _award; }
            set { _award = value; }
        }
        /// <summary>
        /// An empty background is the default and is skipped on write.
        /// </summary>
        private string _background = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"background", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string background
        {
            get { return _background; }
            set { _background = value; }
        }
        /// <summary>
        /// Tag 5 varint defaulting to 0. A threshold of 0 is not sent, so receivers see it exactly
        /// as they would an unset threshold.
        /// </summary>
        private uint _need_win_point;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"need_win_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint need_win_point
        {
            get { return _need_win_point; }
            set { _need_win_point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
