/*
 * Defines a protobuf-net message with two optional unsigned values, a random seed under tag 7 and
 * a relay id under tag 8.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"RoomDiffData")]
	public class RoomDiffData : IExtensible
	{
		private uint _random_seed = default(uint);
		private uint _relay_id = default(uint);
		private IExtension extensionObject;

		/// <summary>
		/// A seed of zero equals the declared default and is not written, so a receiver cannot tell
		/// a zero seed from an unset one.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"random_seed", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint random_seed
		{
			get { return _random_seed; }
			set { _random_seed = value; }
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
