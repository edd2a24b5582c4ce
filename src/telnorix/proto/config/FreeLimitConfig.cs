namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeLimitConfig")]
	public class FreeLimitConfig : global::ProtoBuf.IExtensible
	{
		private uint _experiencecardid;
		private uint _roleid;
		private uint _dayscount;
		/// <summary>
		/// moneytype and moneycount are separate tags, so a reader gets each one independently;
		/// either may be missing and then reads as 0.
		/// </summary>
		private uint _moneytype;
		private uint _moneycount;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Because every member defaults to 0, an instance with all fields at 0 serializes to zero
		/// bytes. A value of 200 in one field costs one key byte plus two varint bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"experiencecardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint experiencecardid
		{
			get { return _experiencecardid; }
			set { _experiencecardid = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint roleid
		{
			get { return _roleid; }
			set { _roleid = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dayscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint dayscount
		{
			get { return _dayscount; }
			set { _dayscount = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"moneytype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint moneytype
		{
			get { return _moneytype; }
			set { _moneytype = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"moneycount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint moneycount
		{
			get { return _moneycount; }
			set { _moneycount = value; }
		}

		#region IExtensible

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
