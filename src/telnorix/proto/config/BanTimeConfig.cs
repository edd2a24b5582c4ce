/*
 * Holds one protobuf-net message with two unsigned varint numbers, times (tag 1) and ban_time (tag
 * 2). Fields with unknown tags read from the wire are kept in the extension slot and written back
 * when the object is serialized again.
 */
namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BanTimeConfig")]
	public class BanTimeConfig : global::ProtoBuf.IExtensible
	{
		private uint _times;
		private uint _ban_time;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// A value of 0 equals the DefaultValue, so it is left out of the output and reads back as
		/// 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint times
		{
			get { return _times; }
			set { _times = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ban_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint ban_time
		{
			get { return _ban_time; }
			set { _ban_time = value; }
		}

		#region IExtensible

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
