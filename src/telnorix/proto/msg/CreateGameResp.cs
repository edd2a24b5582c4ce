/*
 * Defines a protobuf-net response message that echoes match and league enums with a required
 * result code, then adds optional identifiers, a gateway address as a string and port, and a
 * repeated list of per-player session keys. Optional scalars equal to their declared defaults are
 * omitted on write, and unknown fields survive a round trip through the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"CreateGameResp")]
	public class CreateGameResp : IExtensible
	{
		private MatchType _match_type;
		private LeagueType _league_type;
		/// <summary>
		/// Has no initializer and no declared default, so it is zero until set and, being required,
		/// zero is still written.
		/// </summary>
		private uint _result;
		private uint _session_id = default(uint);
		private uint _play_way = default(uint);
		private uint _scene_id = default(uint);
		private uint _game_id = default(uint);
		private uint _relay_id = default(uint);
		private string _room_id = string.Empty;
		private string _match_room_id = string.Empty;
		private string _gateway_ip = string.Empty;
		private uint _gateway_port = default(uint);
		/// <summary>
		/// Created once and exposed read-only; decoding appends to it, so an instance read twice
		/// holds both payloads' keys.
		/// </summary>
		private readonly List<MatchPlayerSessionKey> _session_keys = new List<MatchPlayerSessionKey>();

		private IExtension extensionObject;

		/// <summary>
		/// The three required members are written on every serialization, including when they hold
		/// zero.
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

		[ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}

		[ProtoMember(4, IsRequired = false, Name=@"session_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint session_id
		{
			get { return _session_id; }
			set { _session_id = value; }
		}

		[ProtoMember(5, IsRequired = false, Name=@"play_way", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint play_way
		{
			get { return _play_way; }
			set { _play_way = value; }
		}

		[ProtoMember(6, IsRequired = false, Name=@"scene_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint scene_id
		{
			get { return _scene_id; }
			set { _scene_id = value; }
		}

		/// <summary>
		/// room_id takes tag 10 and game_id tag 11 although declared in the other order; tags alone
		/// decide how values are matched on decode.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name=@"room_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}

		[ProtoMember(11, IsRequired = false, Name=@"game_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint game_id
		{
			get { return _game_id; }
			set { _game_id = value; }
		}

		[ProtoMember(12, IsRequired = false, Name=@"relay_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint relay_id
		{
			get { return _relay_id; }
			set { _relay_id = value; }
		}

		[ProtoMember(13, IsRequired = false, Name=@"match_room_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string match_room_id
		{
			get { return _match_room_id; }
			set { _match_room_id = value; }
		}

		[ProtoMember(14, IsRequired = false, Name=@"gateway_ip", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string gateway_ip
		{
			get { return _gateway_ip; }
			set { _gateway_ip = value; }
		}
		/// <summary>
		/// The port is a plain varint, so any uint is accepted; a zero port equals the default and
		/// is not sent, the same as an empty gateway_ip.
		/// </summary>
		[ProtoMember(15, IsRequired = false, Name=@"gateway_port", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint gateway_port
		{
			get { return _gateway_port; }
			set { _gateway_port = value; }
		}

		[ProtoMember(16, Name=@"session_keys", DataFormat = DataFormat.Default)]
		public List<MatchPlayerSessionKey> session_keys
		{
			get { return _session_keys; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
