/*
 * Pairs a message ID, type and payload with a sequence number from a static counter that rises
 * with each construction; Clear resets the counter, so the next instance gets index 0.
 */
using telnorix.proto.msg;

public class ResendPack
{
    MsgID msg_id;
    public object buffer;
    object p;
    uint type;

    public uint msgID;
    public uint msgType;
    public uint index = 0;

    static uint globalIndex = 0;

    private ResendPack() { }
    public ResendPack(uint msgId ,object buf,uint msgtype)
    {
        index = globalIndex;
        globalIndex++;
        msgID = msgId;
        buffer = buf;
        msgType = msgtype;
    }

    public static void Clear()
    {
        globalIndex = 0;
    }
}
