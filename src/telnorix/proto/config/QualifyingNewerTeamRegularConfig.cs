namespace telnorix.proto.config
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QualifyingNewerTeamRegularConfig")]
	public class QualifyingNewerTeamRegularConfig : global::ProtoBuf.IExtensible
	{
		private uint _grade;
		/// <summary>
		/// limit_up and limit_down are independent uints; nothing here keeps limit_down at or below
		/// limit_up, and either reads as 0 when absent.
		/// </summary>
		private uint _limit_up;
		private uint _limit_down;
		/// <summary>
		/// show_grade is text rather than a number, so it is not bound to grade; an empty value is
		/// the default and is not written.
		/// </summary>
		private string _show_grade = string.Empty;
		private uint _screamscore_protect;
		private uint _screamscore_addstar;
		private string _season_over_grade = string.Empty;
		private uint _season_over_score;
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint grade
		{
			get { return _grade; }
			set { _grade = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"limit_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint limit_up
		{
			get { return _limit_up; }
			set { _limit_up = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limit_down", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint limit_down
		{
			get { return _limit_down; }
			set { _limit_down = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"show_grade", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string show_grade
		{
			get { return _show_grade; }
			set { _show_grade = value; }
		}

		/// <summary>
		/// Both screamscore fields are plain varints: a value of 0 is skipped on write, 50 takes
		/// one byte and 500 takes two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"screamscore_protect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint screamscore_protect
		{
			get { return _screamscore_protect; }
			set { _screamscore_protect = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"screamscore_addstar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint screamscore_addstar
		{
			get { return _screamscore_addstar; }
			set { _screamscore_addstar = value; }
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"season_over_grade", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string season_over_grade
		{
			get { return _season_over_grade; }
			set { _season_over_grade = value; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"season_over_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(uint))]
		public uint season_over_score
		{
			get { return _season_over_score; }
			set { _season_over_score = value; }
		}

		#region IExtensible

		/// <summary>
		/// Holds unknown fields lazily through protobuf-net's extension helper, so a
		/// read-modify-write keeps tags this class does not declare.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		#endregion
	}
}
