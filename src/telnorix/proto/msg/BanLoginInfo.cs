/*
 * Declares three protobuf-net messages. RoleItem describes one role by id, name and server_aid,
 * PlayerRoleInfo wraps a repeated list of RoleItem, and ClearMaskChatUsr carries a single string
 * account id. Each type keeps fields it does not declare in its extension object, so those fields
 * survive a read followed by a re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace telnorix.proto.msg
{
  [Serializable, ProtoContract(Name=@"RoleItem")]
  public class RoleItem : IExtensible
  {
    public RoleItem() {}
    
    private ulong _roleid;
    /// <summary>
    /// IsRequired makes protobuf-net write roleid and server_aid on every serialization, even when
    /// they are zero, so a reader always finds both tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong roleid
    {
      get { return _roleid; }
      set { _roleid = value; }
    }
    private string _roleName = string.Empty;
    /// <summary>
    /// roleName is optional with an empty-string default. An empty name is left off the wire, and
    /// when the tag is absent the property keeps its initial string.Empty.
    /// </summary>
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleName
    {
      get { return _roleName; }
      set { _roleName = value; }
    }
    private uint _server_aid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"server_aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint server_aid
    {
      get { return _server_aid; }
      set { _server_aid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"PlayerRoleInfo")]
  public class PlayerRoleInfo : IExtensible
  {
    public PlayerRoleInfo() {}
    
    /// <summary>
    /// The list is readonly and initialized inline, so callers add to it instead of assigning it.
    /// An empty list produces no bytes.
    /// </summary>
    private readonly List<RoleItem> _roleList = new List<RoleItem>();
    [global::ProtoBuf.ProtoMember(1, Name=@"roleList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RoleItem> roleList
    {
      get { return _roleList; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"ClearMaskChatUsr")]
  public class ClearMaskChatUsr : IExtensible
  {
    public ClearMaskChatUsr() {}
    
    /// <summary>
    /// Here the account id is a length-delimited string, unlike the ulong acc_id fields of the
    /// query messages.
    /// </summary>
    private string _acc_id = string.Empty;
    [DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  

}
