/*
 * Defines protobuf-net contracts for sharing rewards. A share completion pair carries share_id and
 * role_id. A share state query returns a result and a count. An award claim returns KeyValueData
 * awards with two counts. The two requests that declare no fields rely on the message type alone
 * to carry their meaning. protobuf-net maps properties by tag, skips scalars equal to their
 * DefaultValue, and keeps undeclared fields in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.msg
{

    /// <summary>
    ///分享结束
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShareComplete")]
    public class ShareComplete : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// share_id and role_id are varint uints at tags 1 and 2. A 0 in either is left out when
        /// writing and reads back as 0.
        /// </summary>
        private uint _share_id;
        private uint _role_id;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="share_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint share_id
        {
            get { return _share_id; }
            set { _share_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///分享结束
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShareCompleteResp")]
    public class ShareCompleteResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ShareCompleteResp has the same tags and types as ShareComplete, so bytes encoded from
        /// one decode cleanly into the other.
        /// </summary>
        private uint _share_id;
        private uint _role_id;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="share_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint share_id
        {
            get { return _share_id; }
            set { _share_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///客户端获取分享状态请求
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShareCallBackReq")]
    public class ShareCallBackReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// With no declared members, an instance encodes to zero bytes unless it holds extension
        /// data. Any fields a peer adds are kept here rather than dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///客户端获取分享状态请求
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ShareCallBackResp")]
    public class ShareCallBackResp : global::ProtoBuf.IExtensible
    {
        private uint _result;
        /// <summary>
        /// times is not written when it is 0, so a reader cannot tell a zero count from a missing
        /// field.
        /// </summary>
        private uint _times;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        ///分享次数
        ///</summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint times
        {
            get { return _times; }
            set { _times = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///领取分享次数奖励
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetShareCallBackAwardReq")]
    public class GetShareCallBackAwardReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Like ShareCallBackReq, this request carries no data of its own, and only the extension
        /// object can hold fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///领取分享次数奖励
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GetShareCallBackAwardResp")]
    public class GetShareCallBackAwardResp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// awards is created once, is readonly and is never null. protobuf-net adds each decoded
        /// KeyValueData to it in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<KeyValueData> _awards= new global::System.Collections.Generic.List<KeyValueData>();
        private uint _result;
        private uint _share_times;
        private uint _award_times;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name="awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<KeyValueData> awards => _awards;

        /// <summary>
        ///分享次数
        ///</summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="share_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint share_times
        {
            get { return _share_times; }
            set { _share_times = value; }
        }

        /// <summary>
        /// award_times at tag 4 is a separate count from share_times at tag 3. Both default to 0
        /// and are skipped when they are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="award_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint award_times
        {
            get { return _award_times; }
            set { _award_times = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
  
}
