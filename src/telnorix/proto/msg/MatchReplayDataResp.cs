/*
 * Defines a protobuf-net response message with a required account id and an optional unsigned
 * result code.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
	[Serializable, ProtoContract(Name=@"MatchReplayDataResp")]
	public class MatchReplayDataResp : IExtensible
	{
		private string _acc_id;
		/// <summary>
		/// A result of zero equals the declared default and is not written, so a decoded zero and
		/// an absent field look the same.
		/// </summary>
		private uint _result = default(uint);

		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = DataFormat.Default)]
		public string acc_id
		{
			get { return _acc_id; }
			set { _acc_id = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(uint))]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
