/*
 * Frames network messages for TCP and UDP as a header followed by a body, with a two-byte trailer
 * read as a CRC on incoming data. Received bytes are pushed through FillPack, possibly across
 * several calls. Once the header is complete, the subclass parses it, and body and trailer buffers
 * sized from the parsed length are created. Outgoing packs write their header at construction,
 * need BodyBuffer assigned by the caller, and are concatenated by Assembly. The encryption flag
 * lives inside the header, so changing it rebuilds the header bytes, and bodies are read back with
 * protobuf.
 */
using ClientGame;
using System.IO;
using ProtoBuf;
using System;
using UnityEngine;

public class Pack : CDisposable
{
    public uint Src;
    public ushort CrcValue;
    public CBuffer HeaderBuffer;
    public CBuffer BodyBuffer;
    public CBuffer EndBuffer;
    public Pack() { }
    public Pack(uint msgID, uint msgLen)
    {
        MessageID = msgID;
        Length = msgLen;
    }

    public uint MessageID { get; protected set; }
    public uint Length { get; protected set; }

    public bool IsFull
    {
        get { return HeaderBuffer.IsFull && BodyBuffer != null && BodyBuffer.IsFull; }
    }

    /// <summary>
    /// Consumes bytes from buffer and advances offset and reduces count by the amount taken, so the
    /// caller can feed the leftover bytes of the same read into the next pack. It returns false
    /// while the header, body or trailer is incomplete, and true once the two-byte trailer is full.
    /// </summary>
    public bool FillPack(byte[] buffer, ref int offset, ref int count)
    {
        if (!HeaderBuffer.IsFull)
        {
            int filled = HeaderBuffer.Fill(buffer, offset, count);
            offset += filled;
            count -= filled;
            // The body size is only known after the header is parsed, so BodyBuffer and EndBuffer
            // cannot exist before this point.
            if (HeaderBuffer.IsFull)
            {
                _ParseHeader();
                BodyBuffer = CBuffer.Create((int)Length);
                EndBuffer = CBuffer.Create(2);
            }
            else
            {
                return false;
            }
        }
        if (!BodyBuffer.IsFull)
        {
            int filled = BodyBuffer.Fill(buffer, offset, count);
            offset += filled;
            count -= filled;
        }
        if (!EndBuffer.IsFull)
        {
            int filled = EndBuffer.Fill(buffer, offset, count);
            offset += filled;
            count -= filled;
        }
        if (EndBuffer.IsFull)
        {
            // The trailer is read with BitConverter, so its byte order is the host's.
            CrcValue = BitConverter.ToUInt16(EndBuffer.Bytes, 0);
            return true;
        }
        return false;
    }

    virtual public CBuffer Assembly() { return null; }

    protected override void OnDispose(bool disposing)
    {
        base.OnDispose(disposing);

        if (HeaderBuffer != null)
        {
            HeaderBuffer.Dispose();
            HeaderBuffer = null;
        }
        if (BodyBuffer != null)
        {
            BodyBuffer.Dispose();
            BodyBuffer = null;
        }
        if (EndBuffer != null)
        {
            EndBuffer.Dispose();
            EndBuffer = null;
        }
    }

    /// <summary>
    /// Reads the first BufSize bytes of the body, whereas _GetMemoryStream uses Length and logs an
    /// error when the two differ.
    /// </summary>
    public T Deserialize<T>()
    {
        T m;
        using (MemoryStream stream = new MemoryStream(BodyBuffer.Bytes, 0, BodyBuffer.BufSize))
        {
            m = Serializer.Deserialize<T>(stream);
        }
        return m;
    }

    protected MemoryStream _GetMemoryStream()
    {
        if (BodyBuffer.Length != BodyBuffer.BufSize)
            Debug.LogError("DataBuffer.Length != DataBuffer.BufSize");
        return new MemoryStream(BodyBuffer.Bytes, 0, BodyBuffer.Length);
    }

    protected virtual void _ParseHeader() { }

    virtual public void SetEncrypted() { }
    virtual public void SetDecrypted() { }

    virtual public bool IsEncrypted() { return false; }
}

public class PackTCP : Pack
{
    /// <summary>
    /// Header layout by byte offset: Type at 0, Src at 4, MessageID at 8, Length at 12, AccountID
    /// at 16 to 23, so each field takes four bytes except AccountID, which takes eight.
    /// </summary>
    const int HeaderLength = 24;

    public PackTCP()
    {
        HeaderBuffer = CBuffer.Create(HeaderLength);
    }

    public PackTCP(uint msgType, uint src, uint msgID, uint msgLen)
        : base(msgID, msgLen)
    {
        HeaderBuffer = CBuffer.Create(HeaderLength);

        Type = msgType;
        Src = src;
        ulong accountID;
        // When the account string does not parse, TryParse leaves accountID at 0, and that value
        // goes into the header after the warning.
        if (!ulong.TryParse(Singleton<MainPlayer>.Instance.AccountID, out accountID))
            Debug.LogWarning("MainPlayer TryParse Error : " + (string.IsNullOrEmpty(Singleton<MainPlayer>.Instance.AccountID) ? "Empty" : Singleton<MainPlayer>.Instance.AccountID));
        AccountID = accountID;
        _AssemblyHeader();
    }

    public uint Type { get; private set; }
    public ulong AccountID { get; private set; }

    protected override void _ParseHeader()
    {
        Type = BitConverter.ToUInt32(HeaderBuffer.Bytes, 0);
        Src = BitConverter.ToUInt32(HeaderBuffer.Bytes, 4);
        MessageID = BitConverter.ToUInt32(HeaderBuffer.Bytes, 8);
        Length = BitConverter.ToUInt32(HeaderBuffer.Bytes, 12);
        AccountID = BitConverter.ToUInt64(HeaderBuffer.Bytes, 16);
    }
    void _AssemblyHeader()
    {
        byte[] type = BitConverter.GetBytes(Type);
        HeaderBuffer.Fill(type, 4);
        byte[] src = BitConverter.GetBytes(Src);
        HeaderBuffer.Fill(src, 4);
        byte[] msgID = BitConverter.GetBytes(MessageID);
        HeaderBuffer.Fill(msgID, 4);
        byte[] msgLen = BitConverter.GetBytes(Length);
        HeaderBuffer.Fill(msgLen, 4);
        byte[] accID = BitConverter.GetBytes(AccountID);
        HeaderBuffer.Fill(accID, 8);
    }
    override public CBuffer Assembly()
    {
        // Assumes BodyBuffer has already been assigned. The result is the 24 header bytes followed
        // by the body, with no trailer.
        CBuffer buffer = CBuffer.Create(HeaderLength + BodyBuffer.Length);
        buffer.Fill(HeaderBuffer);
        buffer.Fill(BodyBuffer);
        return buffer;
    }

    override public void SetEncrypted()
    {
        // Bit 31 of Type is the encryption flag. The header must be rewritten because Type is
        // serialized at offset 0.
        Type |= 0x80000000;
        HeaderBuffer.Clear();
        _AssemblyHeader();
    }
    override public void SetDecrypted()
    {
        Type &= 0x7FFFFFFF;
    }
    override public bool IsEncrypted()
    {
        return (Type & 0x80000000) != 0;
    }
}

public class PackUDP : Pack
{
    /// <summary>
    /// All header fields are packed into one 64-bit value: bit 0 is encrypted, bits 1 to 23 are
    /// Length, bits 24 to 47 are sn, and bits 48 to 63 are MessageID.
    /// </summary>
    const int HeaderLength = 8;

    uint sn;
    bool encrypted;

    public PackUDP()
    {
        HeaderBuffer = CBuffer.Create(HeaderLength);
    }

    public PackUDP(uint sn, uint msgID, uint msgLen)
        : base(msgID, msgLen)
    {
        HeaderBuffer = CBuffer.Create(HeaderLength);
        this.sn = sn;
        _AssemblyHeader();
    }

    override public CBuffer Assembly()
    {
        CBuffer buffer = CBuffer.Create(HeaderBuffer.Length + BodyBuffer.Length);
        buffer.Fill(HeaderBuffer);
        buffer.Fill(BodyBuffer);
        return buffer;
    }

    protected override void _ParseHeader()
    {
        ulong packHeader = BitConverter.ToUInt64(HeaderBuffer.Bytes, 0);
        encrypted = (packHeader & 0x00000001) == 0x00000001;
        // Example: 0x00070000050000C9 gives encrypted 1, Length (0xC9 >> 1) = 100, sn 5 and
        // MessageID 7.
        Length = (uint)(packHeader >> 1) & 0x007FFFFF;
        sn = (uint)(packHeader >> 24) & 0x00FFFFFF;
        MessageID = (uint)(packHeader >> 48) & 0xFFFF;
    }
    void _AssemblyHeader()
    {
        ulong packHeader = BitConverter.ToUInt64(HeaderBuffer.Bytes, 0);
        packHeader |= (byte)((encrypted) ? 1 : 0);
        // Values out of range are only logged. The masks below then truncate them, so they cannot
        // spill into a neighbouring field.
        if (Length >= 0x00800000) // 2 ^ 23
            Debug.LogErrorFormat("PackUDP assemble failed: length {0} is out of range.", Length);
        packHeader |= ((ulong)(Length & 0x007FFFFF)) << 1;
        packHeader |= ((ulong)(sn & 0x00FFFFFF)) << 24;
        if (sn >= 0x01000000) // 2 ^ 24
            Debug.LogErrorFormat("PackUDP assemble failed: sn {0} is out of range.", sn);
        packHeader |= ((ulong)(MessageID & 0xFFFF)) << 48;
        if (MessageID >= 0x00010000) // 2 ^ 16
            Debug.LogErrorFormat("PackUDP assemble failed: MessageID {0} is out of range.", MessageID);
        byte[] headerBytes = BitConverter.GetBytes(packHeader);
        // Writes all eight bytes, which fills the header.
        HeaderBuffer.Fill(headerBytes, headerBytes.Length);
    }

    override public void SetEncrypted()
    {
        encrypted = true;
        HeaderBuffer.Clear();
        _AssemblyHeader();
    }
    override public void SetDecrypted()
    {
        encrypted = false;
        HeaderBuffer.Clear();
        _AssemblyHeader();
    }
    override public bool IsEncrypted()
    {
        return encrypted;
    }
}
