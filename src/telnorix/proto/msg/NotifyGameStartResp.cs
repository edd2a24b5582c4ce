/*
 * Defines a protobuf-net response message whose three members, an account id and match and league
 * enums, are all required and written on every serialization.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"NotifyGameStartResp")]
	public class NotifyGameStartResp : IExtensible
	{
		/// <summary>
		/// No initializers, so acc_id is null and both enums hold their zero value until assigned.
		/// </summary>
		private string _acc_id;
		private MatchType _match_type;
		private LeagueType _league_type;

		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"match_type", DataFormat = DataFormat.TwosComplement)]
		public MatchType match_type
		{
			get { return _match_type; }
			set { _match_type = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"league_type", DataFormat = DataFormat.TwosComplement)]
		public LeagueType league_type
		{
			get { return _league_type; }
			set { _league_type = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
