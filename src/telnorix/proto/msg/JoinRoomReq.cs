/*
 * Defines the protobuf-net contract JoinRoomReq. Its required fields are acc_id, match_type and
 * league_type in tags 1 to 3 and invite_source in tag 9. Its optional fields are room_id,
 * room_acc_id, user_info and match_id in tags 4 to 7, and role_id_list is the repeated tag 8.
 * protobuf-net writes fields by tag number, so the order in which members are declared here has no
 * effect on the wire. Unknown fields are kept in the extensionObject declared at the end of the
 * class.
 */
namespace telnorix.proto.msg
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="JoinRoomReq")]
	public  class JoinRoomReq : global::ProtoBuf.IExtensible
	{
		public JoinRoomReq() {}
		
		/// <summary>
		/// This refers to the extensionObject field declared further down; C# allows the use before
		/// the declaration.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		private string _acc_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}
		private MatchType _match_type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="match_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}
		private LeagueType _league_type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		/// <summary>
		/// Both optional strings start as string.Empty, matching DefaultValue(""). Empty ids are
		/// not sent, and absent tags 4 and 5 read back as empty rather than null.
		/// </summary>
		private string _room_id = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="room_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		private string _room_acc_id = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="room_acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string room_acc_id
		{
			get { return _room_acc_id; }
			set { _room_acc_id = value; }
		}
		/// <summary>
		/// The default is null, so a null user_info is omitted and a missing tag 6 leaves it null.
		/// </summary>
		private UserInfo _user_info;
		[global::System.ComponentModel.DefaultValue(default(UserInfo))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public UserInfo user_info
		{
			get { return _user_info; }
			set { _user_info = value; }
		}
		private uint _match_id = default(uint);
		[global::System.ComponentModel.DefaultValue(default(uint))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="match_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint match_id
		{
			get { return _match_id; }
			set { _match_id = value; }
		}
		/// <summary>
		/// The list is readonly and exposed without a setter, so protobuf-net fills the existing
		/// instance instead of replacing it. Deserializing into an already filled object appends to
		/// it. An empty list writes nothing. Without IsPacked, each element goes out under its own
		/// tag 8; for example, [3, 5] becomes two tag 8 entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<uint> _role_id_list = new global::System.Collections.Generic.List<uint>();
		[global::ProtoBuf.ProtoMember(8, Name="role_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<uint> role_id_list
		{
			get { return _role_id_list; }
		}

		/// <summary>
		/// invite_source is required and has no initializer, so an unset value is sent as the
		/// enum's zero value.
		/// </summary>
		private RoomInviteSource _invite_source;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="invite_source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public RoomInviteSource invite_source
		{
			get { return _invite_source; }
			set { _invite_source = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
	}
	
}
