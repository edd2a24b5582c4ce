/*
 * Defines the protobuf-net contract RoomRobotAction: optional team_side and pos in tags 1 and 2,
 * and an optional occup enum in tag 3. Each is omitted when it equals its default.
 */
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RoomRobotAction")]
	public  class RoomRobotAction : global::ProtoBuf.IExtensible
	{
		public RoomRobotAction() {}
		
		/// <summary>
		/// A missing tag 1 or tag 2 reads back as 0, the same as an explicit 0.
		/// </summary>
		private uint _team_side = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="team_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint team_side
		{
			get { return _team_side; }
			set { _team_side = value; }
		}
		private uint _pos = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue are both RRO_PF. RRO_PF is therefore never written, and
		/// an absent tag 3 reads back as RRO_PF, so both must change together to keep round trips
		/// consistent.
		/// </summary>
		private RoomRobotOccup _occup = RoomRobotOccup.RRO_PF;
		[global::System.ComponentModel.DefaultValue(RoomRobotOccup.RRO_PF)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="occup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RoomRobotOccup occup
		{
			get { return _occup; }
			set { _occup = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
