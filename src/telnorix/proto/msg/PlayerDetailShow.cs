/*
 * Carries the detailed profile of one account as a protobuf-net message: scalar counts and names,
 * two optional nested records, and two repeated lists of per-role data. Optional scalars are left
 * off the wire when they equal their DefaultValue. A receiver therefore reads 0 or an empty string
 * both for a field that was absent and for one that really held 0 or "". The nested records stay
 * null when absent. The two lists are filled in place by the deserializer rather than assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
    [Serializable, ProtoContract(Name = @"PlayerDetailShow")]
    public class PlayerDetailShow : IExtensible
    {
        /// <summary>
        /// These initializers match the DefaultValue attributes and must stay in step with them. If
        /// one changed without the other, an omitted field would read back as the initializer
        /// rather than the value the writer held.
        /// </summary>
        private string _acc_id = "";
        private uint _role_count = default(uint);
        private uint _fashion_count = default(uint);
        private string _guild_name = "";
        private string _corps_name = "";
        private uint _corps_icon_id = default(uint);
        /// <summary>
        /// Stays null when the sender left out field 7, and likewise ladder for field 8, so check
        /// both before dereferencing.
        /// </summary>
        private QualifyingNewerInfo _qualifying = null;
        private PvpLadderInfo _ladder = null;
        /// <summary>
        /// Read-only and created up front because protobuf-net fills repeated fields by adding to
        /// the existing list through the getter. No setter is needed, and the list is never null,
        /// only empty.
        /// </summary>
        private readonly List<RoleMatchResData_ex> _role_data = new List<RoleMatchResData_ex>();
        private readonly List<RoleShow_ex> _role_show = new List<RoleShow_ex>();
        /// <summary>
        /// Holds any fields this contract does not know, so they are written back out when the
        /// message is serialised again.
        /// </summary>
        private IExtension extensionObject;

        public PlayerDetailShow() {}

        [ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"role_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint role_count
        {
            get { return _role_count; }
            set { _role_count = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"fashion_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint fashion_count
        {
            get { return _fashion_count; }
            set { _fashion_count = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"guild_name", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string guild_name
        {
            get { return _guild_name; }
            set { _guild_name = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"corps_name", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string corps_name
        {
            get { return _corps_name; }
            set { _corps_name = value; }
        }

        [ProtoMember(6, IsRequired = false, Name = @"corps_icon_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(uint))]
        public uint corps_icon_id
        {
            get { return _corps_icon_id; }
            set { _corps_icon_id = value; }
        }

        [ProtoMember(7, IsRequired = false, Name = @"qualifying", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public QualifyingNewerInfo qualifying
        {
            get { return _qualifying; }
            set { _qualifying = value; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"ladder", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PvpLadderInfo ladder
        {
            get { return _ladder; }
            set { _ladder = value; }
        }

        [ProtoMember(9, Name = @"role_data", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<RoleMatchResData_ex> role_data
        {
            get { return _role_data; }
        }

        [ProtoMember(10, Name = @"role_show", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<RoleShow_ex> role_show
        {
            get { return _role_show; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
