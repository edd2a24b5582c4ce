/*
 * Defines a protobuf-net request message carrying match and league enums, several numeric and
 * string identifiers, and four repeated lists of player and NPC entries. Scalars with declared
 * defaults are left off the wire when they hold those defaults, while both enum members are
 * required and always written. Unknown fields read from a payload are kept in the extension object
 * and survive re-serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"CreateGameReq")]
	public class CreateGameReq : IExtensible
	{
		/// <summary>
		/// No initializer, so both enums start at their zero value until a caller assigns them.
		/// </summary>
		private MatchType _match_type;
		private LeagueType _league_type;
		private uint _session_id = default(uint);
		private uint _scene_id = default(uint);
		private uint _match_id = default(uint);
		private uint _play_way = default(uint);
		private string _room_id = string.Empty;
		/// <summary>
		/// Lists are created once and exposed without setters; the deserializer appends decoded
		/// entries to them, so an instance read from two payloads holds the entries of both.
		/// </summary>
		private readonly List<PlayerData> _data = new List<PlayerData>();
		private string _match_room_id = string.Empty;
		private readonly List<PlayerData> _player_data = new List<PlayerData>();
		private readonly List<NpcPlayerData> _npc_match_data = new List<NpcPlayerData>();
		private readonly List<NpcPlayerData> _npc_rival_data = new List<NpcPlayerData>();

		private IExtension extensionObject;

		/// <summary>
		/// Required members are written even when they hold their zero value, so the receiver
		/// always gets an explicit match type and league type.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"match_type", DataFormat = DataFormat.TwosComplement)]
		public MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"league_type", DataFormat = DataFormat.TwosComplement)]
		public LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}

		[ProtoMember(3, IsRequired = false, Name=@"session_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint session_id
		{
			get { return _session_id; }
			set { _session_id = value; }
		}

		[ProtoMember(4, IsRequired = false, Name=@"scene_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint scene_id
		{
			get { return _scene_id; }
			set { _scene_id = value; }
		}

		[ProtoMember(5, IsRequired = false, Name=@"match_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint match_id
		{
			get { return _match_id; }
			set { _match_id = value; }
		}

		[ProtoMember(8, IsRequired = false, Name=@"play_way", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint play_way
		{
			get { return _play_way; }
			set { _play_way = value; }
		}

		/// <summary>
		/// Starts as an empty string, which equals the declared default, so an unset room id is not
		/// written.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}

		/// <summary>
		/// Tags 10 and 12 are separate repeated fields of the same element type; an entry added to
		/// one never appears in the other.
		/// </summary>
		[ProtoMember(10, Name=@"data", DataFormat = DataFormat.Default)]
		public List<PlayerData> data
		{
			get { return _data; }
		}

		[ProtoMember(11, IsRequired = false, Name=@"match_room_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string match_room_id
		{
			get { return _match_room_id; }
			set { _match_room_id = value; }
		}

		[ProtoMember(12, Name=@"player_data", DataFormat = DataFormat.Default)]
		public List<PlayerData> player_data
		{
			get { return _player_data; }
		}

		[ProtoMember(13, Name=@"npc_match_data", DataFormat = DataFormat.Default)]
		public List<NpcPlayerData> npc_match_data
		{
			get { return _npc_match_data; }
		}

		[ProtoMember(14, Name=@"npc_rival_data", DataFormat = DataFormat.Default)]
		public List<NpcPlayerData> npc_rival_data
		{
			get { return _npc_rival_data; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
