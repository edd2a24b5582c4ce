/*
 * Describes one race entry as a protobuf-net message: two repeated GameData lists for the home and
 * away sides, plus an optional unsigned result. WeekMatchInfo holds these entries in its data
 * list, so each race nests inside that message as a length-delimited entry.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace telnorix.proto.msg
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekMatchRaceInfo")]
  public class WeekMatchRaceInfo : global::ProtoBuf.IExtensible
  {
    public WeekMatchRaceInfo() {}
    
    /// <summary>
    /// home_data and away_data are separate lists under fields 1 and 2; nothing here requires them
    /// to be the same length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GameData> _home_data = new global::System.Collections.Generic.List<GameData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"home_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GameData> home_data
    {
      get { return _home_data; }
    }

    private readonly global::System.Collections.Generic.List<GameData> _away_data = new global::System.Collections.Generic.List<GameData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"away_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GameData> away_data
    {
      get { return _away_data; }
    }

    /// <summary>
    /// result at field 3 is dropped when it is 0, so a 0 and an unset result read back the same.
    /// </summary>
    private uint _result;
    [global::System.ComponentModel.DefaultValue(default(uint))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { 
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
    }
  }
}
