/*
 * Core protobuf-net types: integer encoding choices, the extension contract that lets a message
 * carry unknown fields as a stream, implicit field mapping, length-prefix styles, and internal
 * serializer interfaces.
 */
namespace ProtoBuf
{
    public enum DataFormat
    {
        Default = 0,
        /// <summary>
        /// ZigZag keeps small negatives short: -1 encodes as 1, and 1 as 2.
        /// </summary>
        ZigZag = 1,
        TwosComplement = 2,
        FixedSize = 3,
        Group = 4
    }

    public interface IExtensible
    {
        IExtension GetExtensionObject(bool createIfMissing);
    }

    public interface IExtension
    {
        /// <summary>
        /// A stream from BeginAppend must be passed back to EndAppend, whose commit flag says
        /// whether its data is kept. BeginQuery and EndQuery pair the same way.
        /// </summary>
        System.IO.Stream BeginAppend();
        void EndAppend(System.IO.Stream stream, bool commit);
        System.IO.Stream BeginQuery();
        void EndQuery(System.IO.Stream stream);
        int GetLength();
    }

    public enum ImplicitFields
    {
        None = 0,
        AllPublic = 1,
        AllFields = 2
    }

    public enum PrefixStyle
    {
        None = 0,
        /// <summary>
        /// Base128 writes the length as a varint; the Fixed32 styles use four bytes, little- or
        /// big-endian.
        /// </summary>
        Base128 = 1,
        Fixed32 = 2,
        Fixed32BigEndian = 3
    }

    enum TimeSpanScale
    {
        Days = 0,
        Hours = 1,
        Minutes = 2,
        Seconds = 3,
        Milliseconds = 4,
        Ticks = 5,
        MinMax = 15
    }
}

namespace ProtoBuf.Meta
{
    public delegate void LockContentedEventHandler(object sender, LockContentedEventArgs args);

    public delegate void TypeFormatEventHandler(object sender, TypeFormatEventArgs args);
}

namespace ProtoBuf.Serializers
{
    interface IProtoTypeSerializer : IProtoSerializer
    {
        bool HasCallbacks(ProtoBuf.Meta.TypeModel.CallbackType callbackType);
        bool CanCreateInstance();
        object CreateInstance(ProtoReader source);
        void Callback(object value, ProtoBuf.Meta.TypeModel.CallbackType callbackType, SerializationContext context);
    }

    interface ISerializerProxy
    {
        IProtoSerializer Serializer { get; }
    }
}
