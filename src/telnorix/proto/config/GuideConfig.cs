/*
 * GuideConfig is a protobuf-net message of twelve properties on tags 1–12 with no behavior beyond
 * get and set. Seven are unsigned integers sent as varints and five are strings sent as
 * length-delimited data. Reads fill only the tags present and leave the others at 0 or empty, and
 * writes skip those same defaults. After a round trip, an absent field and one explicitly set to
 * its default cannot be told apart.
 */
namespace telnorix.proto.config
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuideConfig")]
    public class GuideConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// id
        /// </summary>
        private uint _id;
        /// <summary>
        /// All twelve tags fall in 1–15, so each key fits in one byte. For example, tag 1 with wire
        /// type 0 is 0x08 and tag 12 with wire type 0 is 0x60.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// ui名字
        /// </summary>
        private string _ui_name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ui_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ui_name
        {
            get { return _ui_name; }
            set { _ui_name = value; }
        }
        
        /// <summary>
        /// 指引类型
        /// </summary>
        private string _type = string.Empty;
        /// <summary>
        /// type is a string, so its possible values are not restricted here. An empty string is
        /// both its default and what an absent tag 3 yields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        /// <summary>
        /// 参数
        /// </summary>
        private string _param = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string param
        {
            get { return _param; }
            set { _param = value; }
        }
        
        /// <summary>
        /// 起始步数
        /// </summary>
        private uint _first_step;
        /// <summary>
        /// first_step and end_step are independent uints. Nothing here compares them, so any
        /// ordering rule between them lives with the consumer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"first_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint first_step
        {
            get { return _first_step; }
            set { _first_step = value; }
        }
        
        /// <summary>
        /// 终结步数
        /// </summary>
        private uint _end_step;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"end_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint end_step
        {
            get { return _end_step; }
            set { _end_step = value; }
        }
        
        /// <summary>
        /// 下一步链接id
        /// </summary>
        private string _link_id = string.Empty;
        /// <summary>
        /// link_id is a string while next_module is a uint, so the two are encoded differently on
        /// the wire. Tag 7 uses wire type 2 (key 0x3A), and tag 8 uses wire type 0 (key 0x40).
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"link_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string link_id
        {
            get { return _link_id; }
            set { _link_id = value; }
        }
        
        /// <summary>
        /// 下一模块ui
        /// </summary>
        private uint _next_module;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"next_module", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint next_module
        {
            get { return _next_module; }
            set { _next_module = value; }
        }
        
        /// <summary>
        /// 跳过判断条件
        /// </summary>
        private uint _skip_condition;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"skip_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint skip_condition
        {
            get { return _skip_condition; }
            set { _skip_condition = value; }
        }
        
        /// <summary>
        /// 跳过参数
        /// </summary>
        private string _skip_param = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"skip_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string skip_param
        {
            get { return _skip_param; }
            set { _skip_param = value; }
        }
        
        /// <summary>
        /// 礼包id
        /// </summary>
        private uint _award_pack;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"award_pack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint award_pack
        {
            get { return _award_pack; }
            set { _award_pack = value; }
        }
        
        /// <summary>
        /// 重新开始的步
        /// </summary>
        private uint _restart_step;
        /// <summary>
        /// restart_step on tag 12 is the last declared member. A new member must use an unused tag
        /// number so existing data keeps decoding into the right properties.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"restart_step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint restart_step
        {
            get { return _restart_step; }
            set { _restart_step = value; }
        }
        /// <summary>
        /// Keeps unknown fields from incoming data so that reading and then writing back this
        /// object preserves them. The call below creates it lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
