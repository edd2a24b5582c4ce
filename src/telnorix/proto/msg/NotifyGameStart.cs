/*
 * Defines a protobuf-net notification carrying numeric values such as relay id, key, rejoin, time
 * and match id, two optional nested match messages, a league type, account and session strings,
 * and a repeated list of gateway endpoints. Every member is optional; one equal to its declared
 * default is left off the wire, and unknown fields are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"NotifyGameStart")]
	public class NotifyGameStart : IExtensible
	{
		/// <summary>
		/// Numeric fields start at zero, the declared default, so any left unset are not written.
		/// </summary>
		private uint _relay_id = default(uint);
		private uint _secret_key = default(uint);
		private uint _rejoin = default(uint);
		private uint _time = default(uint);
		private uint _match_id = default(uint);
		private MatchDetailData _match_data = null;
		private MatchDiffDetailData _diff_data = null;
		private LeagueType _league_type;
		private string _acc_id = string.Empty;
		private string _session_id = string.Empty;
		/// <summary>
		/// Created once and exposed read-only; decoding appends endpoints to it rather than
		/// replacing it.
		/// </summary>
		private readonly List<GatewayEndpoint> _end_point_list = new List<GatewayEndpoint>();
		private IExtension extensionObject;

		/// <summary>
		/// Members are declared with tags 11 to 15 first and 1 to 6 after; declaration order has no
		/// bearing on decoding, which matches values by tag.
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

		[ProtoMember(12, IsRequired = false, Name=@"session_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string session_id
		{
			get { return _session_id; }
			set { _session_id = value; }
		}

		[ProtoMember(13, Name=@"end_point_list", DataFormat = DataFormat.Default)]
		public List<GatewayEndpoint> end_point_list
		{
			get { return _end_point_list; }
		}

		[ProtoMember(14, IsRequired = false, Name=@"relay_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint relay_id
		{
			get { return _relay_id; }
			set { _relay_id = value; }
		}

		[ProtoMember(15, IsRequired = false, Name=@"secret_key", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint secret_key
		{
			get { return _secret_key; }
			set { _secret_key = value; }
		}

		[ProtoMember(1, IsRequired = false, Name=@"rejoin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint rejoin
		{
			get { return _rejoin; }
			set { _rejoin = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}

		[ProtoMember(3, IsRequired = false, Name=@"match_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint match_id
		{
			get { return _match_id; }
			set { _match_id = value; }
		}

		[ProtoMember(4, IsRequired = false, Name=@"match_data", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MatchDetailData match_data
		{
			get { return _match_data; }
			set { _match_data = value; }
		}

		/// <summary>
		/// Both nested messages default to null and are written only when assigned.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"diff_data", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MatchDiffDetailData diff_data
		{
			get { return _diff_data; }
			set { _diff_data = value; }
		}
		/// <summary>
		/// _league_type has no initializer, so it starts at the enum's zero value; it is written
		/// only when it differs from LT_NONE.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"league_type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(LeagueType.LT_NONE)]
		public LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
