/*
 * Defines a protobuf-net message with one optional unsigned id under tag 1; a zero id equals the
 * default and is not written, and unknown fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"PractiseDiffData")]
	public class PractiseDiffData : IExtensible
	{
		private uint _practise_id = default(uint);
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name=@"practise_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint practise_id
		{
			get { return _practise_id; }
			set { _practise_id = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
