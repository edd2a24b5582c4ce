/*
 * Defines a protobuf-net message holding a selected role id, a team count and a relay id as
 * optional varints under tags 6 to 8. A zero in any of them equals the declared default and is not
 * sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"RegularDiffData")]
	public class RegularDiffData : IExtensible
	{
		/// <summary>
		/// Same fields, types and tags as QualifyingDiffData, so the bytes of one decode as the
		/// other; the two classes share no base type in code.
		/// </summary>
		private uint _select_role_id = default(uint);
		private uint _team_count = default(uint);
		private uint _relay_id = default(uint);
		private IExtension extensionObject;

		[ProtoMember(6, IsRequired = false, Name=@"select_role_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint select_role_id
		{
			get { return _select_role_id; }
			set { _select_role_id = value; }
		}

		[ProtoMember(7, IsRequired = false, Name=@"team_count", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint team_count
		{
			get { return _team_count; }
			set { _team_count = value; }
		}

		[ProtoMember(8, IsRequired = false, Name=@"relay_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint relay_id
		{
			get { return _relay_id; }
			set { _relay_id = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
