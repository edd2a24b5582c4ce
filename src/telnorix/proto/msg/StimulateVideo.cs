/*
 * Nested message with eight unsigned counters at tags 1 to 8, embedded by AlreadyWatchVideoResp as
 * viedo_info. Every field is an optional varint defaulting to 0, so only nonzero counters reach
 * the wire, and a snapshot with all counters at zero encodes to zero bytes. Because every tag is
 * below 16, each field key fits in one byte.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StimulateVideo")]
    public class StimulateVideo : global::ProtoBuf.IExtensible
    {
        public StimulateVideo() {}
        
        /// <summary>
        /// The tag 1 key byte is 0x08: field 1 shifted left three bits, with varint wire type 0. A
        /// value of 3 then takes one more byte, so this field costs two bytes in total.
        /// </summary>
        private uint _double_buff_times;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"double_buff_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint double_buff_times
        {
            get { return _double_buff_times; }
            set { _double_buff_times = value; }
        }
        private uint _gold_times;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gold_times
        {
            get { return _gold_times; }
            set { _gold_times = value; }
        }
        private uint _diamond_times;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint diamond_times
        {
            get { return _diamond_times; }
            set { _diamond_times = value; }
        }
        /// <summary>
        /// Values up to 127 fit in one varint byte and 128 needs two. A count of 300 is therefore
        /// sent as 0xAC 0x02 after its key byte 0x20.
        /// </summary>
        private uint _free_lottery;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"free_lottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint free_lottery
        {
            get { return _free_lottery; }
            set { _free_lottery = value; }
        }
        private uint _free_snatch;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"free_snatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint free_snatch
        {
            get { return _free_snatch; }
            set { _free_snatch = value; }
        }
        /// <summary>
        /// The three fields at tags 6 to 8 follow the same pattern. As uints they cannot hold
        /// negative values, and each setter stores whatever it is given without range checks.
        /// </summary>
        private uint _gold_next;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint gold_next
        {
            get { return _gold_next; }
            set { _gold_next = value; }
        }
        private uint _lottery_next;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lottery_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint lottery_next
        {
            get { return _lottery_next; }
            set { _lottery_next = value; }
        }
        private uint _snatch_next;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"snatch_next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint snatch_next
        {
            get { return _snatch_next; }
            set { _snatch_next = value; }
        }
        /// <summary>
        /// Holds tags this class does not declare. It is created only when protobuf-net calls with
        /// createIfMissing true, and until then it stays null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
