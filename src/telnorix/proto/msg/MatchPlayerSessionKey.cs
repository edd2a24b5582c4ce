/*
 * Defines a protobuf-net message holding an account id string, an unsigned secret_key and a
 * session id string, all optional.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"MatchPlayerSessionKey")]
	public class MatchPlayerSessionKey : IExtensible
	{
		/// <summary>
		/// Fields are declared out of tag order; tags 1 to 3 decide encoding. A zero key or empty
		/// string equals the declared default and is left off the wire.
		/// </summary>
		private uint _secret_key = default(uint);

		private string _acc_id = string.Empty;

		private string _session_id = string.Empty;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"secret_key", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint secret_key
		{
			get { return _secret_key; }
			set { _secret_key = value; }
		}

		[ProtoMember(3, IsRequired = false, Name=@"session_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string session_id
		{
			get { return _session_id; }
			set { _session_id = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
