namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleGradeConfig")]
	public class RoleGradeConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;
		private uint _grade;
		/// <summary>
		/// name and icon start as empty strings, so an untouched instance matches its DefaultValue
		/// and writes no bytes for them.
		/// </summary>
		private string _name = string.Empty;
		private string _icon = string.Empty;
		private uint _proficiency;
		private uint _awardpack_id;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint grade
		{
			get { return _grade; }
			set { _grade = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		/// <summary>
		/// proficiency is unsigned, so it cannot be negative. Its default of 0 is omitted on write,
		/// so a stored 0 and a missing field decode the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"proficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint proficiency
		{
			get { return _proficiency; }
			set { _proficiency = value; }
		}

		/// <summary>
		/// The property name awardpack_id matches its wire name exactly, but binary data is keyed
		/// by tag 6, not by the name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"awardpack_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint awardpack_id
		{
			get { return _awardpack_id; }
			set { _awardpack_id = value; }
		}

		#region IExtensible

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
