/*
 * Message of three unsigned values, win_points, season and award_level. Each is an optional varint
 * under tags 1 to 3 that defaults to 0.
 */
namespace telnorix.proto.msg
{
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekAwardInfo")]
    public class WeekAwardInfo : global::ProtoBuf.IExtensible
    {
        public WeekAwardInfo() {}
        
        /// <summary>
        /// Written as key byte 0x08 followed by the varint. 1000 points encodes as 0xE8 0x07, so
        /// the field costs three bytes.
        /// </summary>
        private uint _win_points;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"win_points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint win_points
        {
            get { return _win_points; }
            set { _win_points = value; }
        }
        /// <summary>
        /// Nothing here ties season to award_level. Each is decoded independently, and a missing
        /// tag leaves that property at 0.
        /// </summary>
        private uint _season;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint season
        {
            get { return _season; }
            set { _season = value; }
        }
        private uint _award_level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"award_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint award_level
        {
            get { return _award_level; }
            set { _award_level = value; }
        }
        /// <summary>
        /// Lazy store for undeclared tags. It is passed by reference so
        /// Extensible.GetExtensionObject can create and assign it the first time it is needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
