/*
 * Declares a protobuf-net message with no fields of its own, keeping only unknown fields it
 * receives in its extension object.
 */
using System;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"CareerDiffData")]
	public class CareerDiffData : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
