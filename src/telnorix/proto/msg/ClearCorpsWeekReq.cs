/*
 * A protobuf-net message with no declared fields. A new instance serializes to zero bytes, and any
 * fields that arrive are held only in the extension object.
 */
using ProtoBuf;

namespace telnorix.proto.msg{
[ProtoContract()]
[global::System.Serializable]
public class ClearCorpsWeekReq : IExtensible
{
    public ClearCorpsWeekReq(){}

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
}

}
