/*
 * Holds a table of per-class base records that protobuf-net reads and writes as a repeated message
 * field. The outer RoleBase keeps the records in a read-only list under tag 1. Each nested Item is
 * a flat record of integers under tags 1 to 18. Both types implement IExtensible, so fields on the
 * wire that match no member are kept rather than dropped.
 */
namespace Config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleBase")]
    public class RoleBase : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds wire fields with no matching member, so unknown tags survive a deserialize and
        /// reserialize cycle.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public RoleBase() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // protobuf-net creates the extension store lazily; when createIfMissing is false and
            // nothing unknown was read, the current value may be null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// The list is created once and has no setter, so protobuf-net adds decoded records to it;
        /// deserializing into an instance that already holds records appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleBase.Item> _item = new global::System.Collections.Generic.List<RoleBase.Item>();
        /// <summary>
        /// With DataFormat.Default, each Item is written as its own length-delimited sub-message
        /// under tag 1, one per list element, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleBase.Item> item
        {
            get { return _item; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item")]
        public class Item : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The backing fields start at 0, which matches every DefaultValue below, so a fresh
            /// Item and one read from an empty message look the same.
            /// </summary>
            private int _cls;
            private int _brief;
            private int _act_id;
            private int _prop;
            private int _equip_a;
            private int _equip_b;
            private int _equip_c;
            private int _equip_d;
            private int _equip_e;
            private int _equip_f;
            private int _equip_g;
            private int _equip_h;
            private int _ability_a;
            private int _ability_b;
            private int _ability_c;
            private int _ability_d;
            private int _ability_e;
            private int _ability_f;
		/// <summary>
		/// Per-record store for unknown fields; it works like the outer extensionObject but is kept
		/// separately for each Item.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		public Item() {}

            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }

			/// <summary>
			/// Only cls is marked required, so it is always written, even when 0. The other members
			/// may be left out when they hold their default.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cls", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int cls
            {
                get { return _cls; }
                set { _cls = value; }
            }
            /// <summary>
            /// IsRequired = false together with DefaultValue(0) lets protobuf-net skip brief when
            /// it is 0. A record read without tag 2 leaves brief at 0, so a missing value and a
            /// stored 0 cannot be told apart.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"brief", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int brief
            {
                get { return _brief; }
                set { _brief = value; }
            }
            /// <summary>
            /// Attribute order does not matter. This member follows the same optional, default-0
            /// rule as brief.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"act_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int act_id
            {
                get { return _act_id; }
                set { _act_id = value; }
            }
            /// <summary>
            /// TwosComplement writes a plain varint, with no zigzag step. For example, 5 takes one
            /// byte, but -1 takes ten bytes, because the sign extends to 64 bits.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int prop
            {
                get { return _prop; }
                set { _prop = value; }
            }
            /// <summary>
            /// Tags 5 to 12 belong to equip_a through equip_h. Renumbering any of them would
            /// misread data already written with these tags.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"equip_a", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int equip_a
            {
                get { return _equip_a; }
                set { _equip_a = value; }
            }
            /// <summary>
            /// Each slot is independent, and a slot left at 0 is not written at all.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"equip_b", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int equip_b
            {
                get { return _equip_b; }
                set { _equip_b = value; }
            }
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"equip_c", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int equip_c
            {
                get { return _equip_c; }
                set { _equip_c = value; }
            }
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"equip_d", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int equip_d
            {
                get { return _equip_d; }
                set { _equip_d = value; }
            }
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"equip_e", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int equip_e
            {
                get { return _equip_e; }
                set { _equip_e = value; }
            }
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"equip_f", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int equip_f
            {
                get { return _equip_f; }
                set { _equip_f = value; }
            }
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"equip_g", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int equip_g
            {
                get { return _equip_g; }
                set { _equip_g = value; }
            }
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"equip_h", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int equip_h
            {
                get { return _equip_h; }
                set { _equip_h = value; }
            }
            /// <summary>
            /// Tags 13 to 18 belong to ability_a through ability_f, and they follow the same
            /// optional, default-0 encoding as the equipment slots.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ability_a", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ability_a
            {
                get { return _ability_a; }
                set { _ability_a = value; }
            }
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ability_b", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ability_b
            {
                get { return _ability_b; }
                set { _ability_b = value; }
            }
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ability_c", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ability_c
            {
                get { return _ability_c; }
                set { _ability_c = value; }
            }
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"ability_d", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ability_d
            {
                get { return _ability_d; }
                set { _ability_d = value; }
            }
            /// <summary>
            /// The ProtoMember tag fixes this member's place on the wire; the property's position
            /// in the class does not.
            /// </summary>
            [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ability_e", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ability_e
            {
                get { return _ability_e; }
                set { _ability_e = value; }
            }
            /// <summary>
            /// Tag 18 is the highest in use, so a new member needs a tag that no existing member
            /// takes.
            /// </summary>
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ability_f", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ability_f
            {
                get { return _ability_f; }
                set { _ability_f = value; }
            }
        }

    }
}
