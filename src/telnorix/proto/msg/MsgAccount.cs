/*
 * Defines two protobuf-net message contracts for the roles under one account. PlayerRoleListInfo
 * carries an acc_id string and a repeated list of RoleExInfo entries, and each entry carries a
 * role_id and a grade. Both classes keep an extension object, so fields this code does not know
 * are kept when a message is read and written again.
 */
namespace telnorix.proto.msg
{
    [global::ProtoBuf.ProtoContract(Name=@"RoleExInfo")]
    [global::System.Serializable]
    public class RoleExInfo : global::ProtoBuf.IExtensible
    {
        public RoleExInfo() {}
        
        private uint _role_id;
        /// <summary>
        /// Tag 1 is written as a varint. With IsRequired false and DefaultValue 0, a role_id of 0
        /// is not written, and a message without this tag reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        private uint _grade;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"PlayerRoleListInfo")]
    [global::System.Serializable]
    public class PlayerRoleListInfo : global::ProtoBuf.IExtensible
    {
        public PlayerRoleListInfo() {}
        
        private string _acc_id = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// Readonly with a get-only property, so the list can only be filled in place.
        /// Deserialization adds one RoleExInfo to this same list for each tag-13 element, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleExInfo> _role_id_list = new global::System.Collections.Generic.List<RoleExInfo>();
        [global::ProtoBuf.ProtoMember(13, Name=@"role_id_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleExInfo> role_id_list
        {
            get { return _role_id_list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
