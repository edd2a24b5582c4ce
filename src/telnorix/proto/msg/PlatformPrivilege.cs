/*
 * Describes one protobuf-net message made of a repeated list of unsigned privilege values plus
 * eight optional unsigned integer fields. The list is filled in place and grows each time a
 * message is deserialized into the same instance. Each scalar is skipped on the wire when it is 0,
 * so a zero and an unset value read back the same. No field depends on another in this code. The
 * type holds no logic beyond property access and the extension store used for unknown fields.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlatformPrivilege")]
  public class PlatformPrivilege : global::ProtoBuf.IExtensible
  {
    public PlatformPrivilege() {}
    
    /// <summary>
    /// Not marked IsPacked, so each entry is written with its own key and varint rather than in one
    /// packed block; three entries cost three keys. Duplicate values are kept.
    /// </summary>
    private readonly global::System.Collections.Generic.List<uint> _privileges = new global::System.Collections.Generic.List<uint>();
    [global::ProtoBuf.ProtoMember(1, Name=@"privileges", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> privileges
    {
      get { return _privileges; }
    }

    /// <summary>
    /// Fields 2 to 9 are all uint varints with a default of 0. Assigning 0 removes the field from
    /// the next serialized output.
    /// </summary>
    private uint _qq_game_center_daily_award_time;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"qq_game_center_daily_award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qq_game_center_daily_award_time
    {
      get { return _qq_game_center_daily_award_time; }
      set { _qq_game_center_daily_award_time = value; }
    }
    private uint _weixin_game_center_daily_award_time;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"weixin_game_center_daily_award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint weixin_game_center_daily_award_time
    {
      get { return _weixin_game_center_daily_award_time; }
      set { _weixin_game_center_daily_award_time = value; }
    }
    private uint _qq_vip_daily_award_type;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"qq_vip_daily_award_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qq_vip_daily_award_type
    {
      get { return _qq_vip_daily_award_type; }
      set { _qq_vip_daily_award_type = value; }
    }
    private uint _qq_vip_daily_award_time;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"qq_vip_daily_award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qq_vip_daily_award_time
    {
      get { return _qq_vip_daily_award_time; }
      set { _qq_vip_daily_award_time = value; }
    }
    private uint _qq_vip_novice_award_time;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"qq_vip_novice_award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qq_vip_novice_award_time
    {
      get { return _qq_vip_novice_award_time; }
      set { _qq_vip_novice_award_time = value; }
    }
    private uint _qq_vip_renew_award_time;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"qq_vip_renew_award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qq_vip_renew_award_time
    {
      get { return _qq_vip_renew_award_time; }
      set { _qq_vip_renew_award_time = value; }
    }
    private uint _qq_svip_renew_award_time;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"qq_svip_renew_award_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qq_svip_renew_award_time
    {
      get { return _qq_svip_renew_award_time; }
      set { _qq_svip_renew_award_time = value; }
    }
    /// <summary>
    /// Encoded like the other scalars. The code sets no limit, so any uint value round-trips, not
    /// just 0 or 1.
    /// </summary>
    private uint _first_get_qq_vip;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"first_get_qq_vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint first_get_qq_vip
    {
      get { return _first_get_qq_vip; }
      set { _first_get_qq_vip = value; }
    }
    /// <summary>
    /// protobuf-net fills this when a message carries field numbers outside 1 to 9 and writes them
    /// back on serialization, so fields from newer peers are not lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
