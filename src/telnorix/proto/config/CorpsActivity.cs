// A corps activity as the server pushes it (CorpsDataConfig.InitCorpsActivityInfo copies it): only
// the fields its users read.
namespace telnorix.proto.config
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    /// <summary>
    /// The contract name ties the class to the message of that name, and fields are matched by the
    /// numbers 1 to 12 below rather than by property names, so changing a number breaks reading of
    /// existing data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CorpsActivity")]
    public class CorpsActivity : global::ProtoBuf.IExtensible
    {
        public CorpsActivity() {}

        /// <summary>
        /// TwosComplement writes the uint as a plain varint; with DefaultValue 0, a zero id is left
        /// out of the output and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id { get; set; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint wday { get; set; }
        /// <summary>
        /// Initialized to the empty string that matches its DefaultValue, so an absent field reads
        /// as "" rather than null; the text is kept as sent, unparsed.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string start_time { get; set; } = "";
        /// <summary>
        /// Same rules as start_time: "" both when absent and when sent empty, and the two cannot be
        /// told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string end_time { get; set; } = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"award_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint award_id { get; set; }
        /// <summary>
        /// Fields 6 to 11 pair a win and a lose count for one, two and thr; each is 0 when not
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"one_win_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint one_win_nums { get; set; }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"one_lose_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint one_lose_nums { get; set; }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"two_win_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint two_win_nums { get; set; }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"two_lose_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint two_lose_nums { get; set; }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"thr_win_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint thr_win_nums { get; set; }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"thr_lose_nums", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint thr_lose_nums { get; set; }
        /// <summary>
        /// Field 12; a week_limits of 0 is not written and cannot be told apart from one that was
        /// never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"week_limits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint week_limits { get; set; }

        /// <summary>
        /// Keeps fields whose numbers this class does not declare, so they survive a read and a
        /// write back; created only when asked with createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
