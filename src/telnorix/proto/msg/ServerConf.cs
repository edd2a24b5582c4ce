#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace telnorix.proto.msg
{

    /// <summary>
    ///zk服务器列表信息
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ZkServerNodeInfo")]
    public class ZkServerNodeInfo : global::ProtoBuf.IExtensible
    {
        private uint _port;
        private uint _server_id;
        /// <summary>
        /// Starts at NODE_STATE_SERVICES, matching the DefaultValue below. A node in that state
        /// sends no state field, and a reader that finds none lands on the same value through this
        /// initializer.
        /// </summary>
        private NodeStateTypes _state = NodeStateTypes.NODE_STATE_SERVICES;
        private global::ProtoBuf.IExtension extensionObject;
      
        /// <summary>
        ///服务器IP
        ///</summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ip
        {
            get { return _ip; }
            set { _ip = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint port
        {
            get { return _port; }
            set { _port = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(NodeStateTypes.NODE_STATE_SERVICES)]
        public NodeStateTypes state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Declared after the property that uses it, which C# allows. The string.Empty initializer
        /// still runs at construction, so ip is empty rather than null until it is set.
        /// </summary>
        private string _ip = string.Empty;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///gateway申请app密钥
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GatewaySecretKeyReq")]
    public class GatewaySecretKeyReq : global::ProtoBuf.IExtensible
    {
        private uint _server_id;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// account_id uses tag 1 and server_id uses tag 2, regardless of where their backing fields
        /// are declared.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string account_id
        {
            get { return _account_id; }
            set { _account_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }

        private string _account_id = string.Empty;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///gateway申请app密钥
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GatewaySecretKeyResp")]
    public class GatewaySecretKeyResp : global::ProtoBuf.IExtensible
    {
        private uint _result;
        private uint _secret_key;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The reply repeats account_id at tag 1, as the request does, so a reply can be matched
        /// back to an account by that string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string account_id
        {
            get { return _account_id; }
            set { _account_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="secret_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint secret_key
        {
            get { return _secret_key; }
            set { _secret_key = value; }
        }

        private string _account_id = string.Empty;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }

    /// <summary>
    ///通知其他服务器上线服务接入新连接，不需要关注所有类型服务器
    ///</summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="NotifyServerOnline")]
    public class NotifyServerOnline : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// server_type is a bare uint rather than an enum, so any value decodes without a range
        /// check.
        /// </summary>
        private uint _server_id;
        private uint _server_type;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="server_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_id
        {
            get { return _server_id; }
            set { _server_id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="server_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(uint))]
        public uint server_type
        {
            get { return _server_type; }
            set { _server_type = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
  
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
