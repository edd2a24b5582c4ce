/*
 * FashionShopConfig is a protobuf-net message of twenty properties on tags 1–20 with no logic
 * beyond get and set. It mixes unsigned integers, written as varints, with strings, written
 * length-delimited. Serialization goes by tag and skips any uint equal to 0 and any string equal
 * to empty. Deserialization fills only the tags present and leaves the rest at their initial
 * values. Unknown tags land in the IExtensible store so they can be written back out.
 */
namespace telnorix.proto.config
{
    /// <summary>
    /// Data binds to members by tag number alone, so members may be reordered or renamed in code. A
    /// tag once used must keep its type, though: a reader seeing tag 3 expects length-delimited
    /// data, not a varint.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FashionShopConfig")]
    public class FashionShopConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// store_id sits on tag 1 and id on tag 2. Both are plain uints, so a record with neither
        /// set produces no bytes for them at all.
        /// </summary>
        private uint _store_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"store_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint store_id
        {
            get { return _store_id; }
            set { _store_id = value; }
        }

        private uint _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// time_dur, cost_type, cost_num, is_discount and discount_cost are all strings, even where
        /// the names read as numbers or flags. Any conversion to numeric or boolean values happens
        /// in the consumer. An empty string is both the default and what an absent tag yields.
        /// </summary>
        private string _time_dur = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"time_dur", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string time_dur
        {
            get { return _time_dur; }
            set { _time_dur = value; }
        }

        private string _cost_type = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cost_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cost_type
        {
            get { return _cost_type; }
            set { _cost_type = value; }
        }

        private string _cost_num = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"cost_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string cost_num
        {
            get { return _cost_num; }
            set { _cost_num = value; }
        }

        private string _is_discount = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"is_discount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string is_discount
        {
            get { return _is_discount; }
            set { _is_discount = value; }
        }

        private string _discount_cost = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"discount_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string discount_cost
        {
            get { return _discount_cost; }
            set { _discount_cost = value; }
        }

        /// <summary>
        /// is_new is a uint rather than a bool, so it can hold any value from 0 to uint.MaxValue.
        /// Nothing here restricts it to 0 or 1.
        /// </summary>
        private uint _is_new;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"is_new", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint is_new
        {
            get { return _is_new; }
            set { _is_new = value; }
        }

        private uint _sort_value;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"sort_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint sort_value
        {
            get { return _sort_value; }
            set { _sort_value = value; }
        }

        /// <summary>
        /// The renew_ fields on tags 10–12 parallel time_dur, cost_type and cost_num, with the same
        /// string handling and empty defaults.
        /// </summary>
        private string _renew_time_dur = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"renew_time_dur", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string renew_time_dur
        {
            get { return _renew_time_dur; }
            set { _renew_time_dur = value; }
        }

        private string _renew_cost_type = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"renew_cost_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string renew_cost_type
        {
            get { return _renew_cost_type; }
            set { _renew_cost_type = value; }
        }

        private string _renew_cost_num = string.Empty;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"renew_cost_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string renew_cost_num
        {
            get { return _renew_cost_num; }
            set { _renew_cost_num = value; }
        }

        private uint _vip;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint vip
        {
            get { return _vip; }
            set { _vip = value; }
        }

        /// <summary>
        /// limit_date and start_time are strings, so no date parsing or validation happens on read.
        /// Whatever text arrives is stored as is.
        /// </summary>
        private string _limit_date = string.Empty;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"limit_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string limit_date
        {
            get { return _limit_date; }
            set { _limit_date = value; }
        }

        private string _start_time = string.Empty;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }

        private uint _open_appraisal;
        /// <summary>
        /// From tag 16 on, each key needs two bytes. Tag 16 with wire type 0 is (16 &lt;&lt; 3) | 0
        /// = 128, written as 0x80 0x01, so open_appraisal costs one byte more of key than the
        /// members on tags 1–15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"open_appraisal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint open_appraisal
        {
            get { return _open_appraisal; }
            set { _open_appraisal = value; }
        }

        private string _start_discount = string.Empty;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"start_discount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string start_discount
        {
            get { return _start_discount; }
            set { _start_discount = value; }
        }

        private string _end_discount = string.Empty;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"end_discount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string end_discount
        {
            get { return _end_discount; }
            set { _end_discount = value; }
        }

        private string _err_des = string.Empty;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"err_des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string err_des
        {
            get { return _err_des; }
            set { _err_des = value; }
        }

        /// <summary>
        /// Tag 20 is the highest in use. A new member must take an unused tag, because reusing one
        /// would make old data decode into the wrong property.
        /// </summary>
        private uint _friendly;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"friendly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint friendly
        {
            get { return _friendly; }
            set { _friendly = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net needs to store an unknown field, at which point the ref
        /// call below creates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Reachable only through an IExtensible reference. With createIfMissing set to false it
        /// may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
