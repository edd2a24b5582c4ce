/*
 * Defines the protobuf-net contract NotifyRoomInfo: required match_type and league_type in tags 1
 * and 2, and an optional RoomInfo nested under tag 3. Unknown fields are preserved in the
 * extension object.
 */
namespace telnorix.proto.msg
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NotifyRoomInfo")]
	public  class NotifyRoomInfo : global::ProtoBuf.IExtensible
	{
		public NotifyRoomInfo() {}
		
		private MatchType _match_type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public MatchType match_type {
			get { return _match_type; }
			set { _match_type = value; }
		}
		private LeagueType _league_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		/// <summary>
		/// Null is the declared default, so the message can go out without room data. Readers must
		/// handle a null room_info.
		/// </summary>
		private RoomInfo _room_info;
		[global::System.ComponentModel.DefaultValue(default(RoomInfo))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="room_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public RoomInfo room_info
		{
			get { return _room_info; }
			set { _room_info = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
