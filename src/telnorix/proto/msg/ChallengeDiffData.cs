/*
 * Defines a protobuf-net message holding three optional unsigned values, each encoded as a varint
 * under its own tag and skipped on write when it equals zero, its declared default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"ChallengeDiffData")]
	public class ChallengeDiffData : IExtensible
	{
		private uint _race_times = default(uint);
		private uint _rival_score = default(uint);
		private uint _relay_id = default(uint);
		private IExtension extensionObject;

		/// <summary>
		/// Tags 6, 9 and 10 identify these values on the wire; renumbering one breaks decoding for
		/// any peer built from the same contract.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"race_times", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint race_times
		{
			get { return _race_times; }
			set { _race_times = value; }
		}

		[ProtoMember(9, IsRequired = false, Name=@"rival_score", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint rival_score
		{
			get { return _rival_score; }
			set { _rival_score = value; }
		}

		[ProtoMember(10, IsRequired = false, Name=@"relay_id", DataFormat = DataFormat.TwosComplement)]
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
