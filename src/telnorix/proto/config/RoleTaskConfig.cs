namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleTaskConfig")]
	public class RoleTaskConfig : global::ProtoBuf.IExtensible
	{
		private uint _id;
		/// <summary>
		/// role_id is a string, while the other ids in this file are numbers, so it can hold any
		/// text and defaults to empty.
		/// </summary>
		private string _role_id = string.Empty;
		private uint _sequence;
		private string _name = string.Empty;
		/// <summary>
		/// precondition_id and precondition_value travel as separate tags, as do condition_id and
		/// condition_value. Either pair can be half set, and a missing half reads as 0.
		/// </summary>
		private uint _precondition_id;
		private uint _precondition_value;
		private uint _condition_id;
		private uint _condition_value;
		private uint _next_task;
		private uint _proficiency;
		private uint _progress;
		private uint _is_jump;
		private uint _is_recommend;
		private uint _series;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint sequence
		{
			get { return _sequence; }
			set { _sequence = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"precondition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint precondition_id
		{
			get { return _precondition_id; }
			set { _precondition_id = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"precondition_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint precondition_value
		{
			get { return _precondition_value; }
			set { _precondition_value = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint condition_id
		{
			get { return _condition_id; }
			set { _condition_id = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"condition_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint condition_value
		{
			get { return _condition_value; }
			set { _condition_value = value; }
		}

		/// <summary>
		/// A next_task of 0 is the default and is not written, so a reader cannot tell it apart
		/// from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"next_task", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint next_task
		{
			get { return _next_task; }
			set { _next_task = value; }
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"proficiency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint proficiency
		{
			get { return _proficiency; }
			set { _proficiency = value; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		/// <summary>
		/// is_jump and is_recommend are uints, not bools; any nonzero value is written, and only 0
		/// is dropped as the default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"is_jump", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint is_jump
		{
			get { return _is_jump; }
			set { _is_jump = value; }
		}

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"is_recommend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint is_recommend
		{
			get { return _is_recommend; }
			set { _is_recommend = value; }
		}

		/// <summary>
		/// Tags 1 to 15 need a one-byte key, so series at 14 still fits, while a new field at 16 or
		/// above would take two key bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"series", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint series
		{
			get { return _series; }
			set { _series = value; }
		}

		#region IExtensible

		/// <summary>
		/// protobuf-net fills extensionObject only on demand and uses it to keep fields whose tags
		/// are not among the fourteen above.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
