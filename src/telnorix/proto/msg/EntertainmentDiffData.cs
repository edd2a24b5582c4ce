/*
 * Declares a protobuf-net message with no fields; unknown fields it receives are kept in its
 * extension object.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"EntertainmentDiffData")]
	public class EntertainmentDiffData : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
