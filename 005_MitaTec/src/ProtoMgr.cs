/*
 * Frames protobuf messages for the network layer and parses them back. Encode maps a message's
 * type to its MessageID through ProtoMap, serializes it into a reused static stream, and puts an
 * 8-byte header in front of it. Decode reads that header from a receive buffer, maps the ID back
 * to a type and deserializes one message. Through len it reports how many bytes it consumed, so
 * the caller can advance and decode the next frame. The length field is big-endian and the ID
 * little-endian, handled by the c2bl/c2il and c2b/c2i helper pairs.
 */
using System;
using System.IO;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

public class ProtoMgr
{
    private static protoMsgSerializer _serializer = new protoMsgSerializer();

    // 消息id
    const int MSG_NO_SIZE = sizeof(int);

    // 消息长度
    const int MSG_LEN_SIZE = sizeof(int);

    //预先分配好解析使用的内存空间
    private static MemoryStream _encodeDataStream = new MemoryStream(4096);

    public ProtoMgr()
    {
    }

    // 编码
    internal static byte[] Encode(object msg, bool udp = false)
    {
        MessageID id = default(MessageID);
        // A message type with no mapping produces null rather than a frame, so callers must check
        // the result.
        if (!ProtoMap.instance().GetID(msg.GetType(), out id))
        {
            return null;
        }

        // Messages whose IDs are in this set are left out of the send log, so the frequent player
        // report does not flood it; the set is rebuilt on every call.
        HashSet<MessageID> printMsgIDsCS = new HashSet<MessageID>()
        {
            MessageID.MSG_CG_PLAYER_REPORT             // c to s heartbeart
        };

        if (!printMsgIDsCS.Contains(id))
        {
            GameLogger.DebugLogFormat("Send {0} MSG id={1}", udp ? "UDP" : "TCP", id);
        }

        // 预先分配好解析使用的内存空间
        _encodeDataStream.SetLength(0);
        _serializer.Serialize(_encodeDataStream, msg);

        // A frame is the 8 header bytes plus the body; a 10-byte body gives an 18-byte array whose
        // length field holds 14, which counts the ID plus the body but not the length field
        // itself.
        byte[] pdata = new byte[8 + _encodeDataStream.Length];

        // 填协议长度, [协议号长度 + 协议体长度]
        c2bl(pdata, MSG_NO_SIZE + (int)_encodeDataStream.Length, 0, MSG_LEN_SIZE);

        // 填协议体,[协议号+包体]
        c2b(pdata, (int)id, MSG_LEN_SIZE, MSG_NO_SIZE);

        // Serialize leaves the position at the end of the stream, so it must be rewound before the
        // body is copied out.
        _encodeDataStream.Position = 0;

        _encodeDataStream.Read(pdata, MSG_NO_SIZE + MSG_LEN_SIZE,
                        pdata.Length - MSG_NO_SIZE - MSG_LEN_SIZE);

        return pdata;
    }

    // 解码
    // 按照上层的需求是，一次返回一个协议，剩下的在递归中一一返回
    public static object Decode(byte[] msgbuf, int start, int size, out int id, out int len, bool udp = false)
    {
        id = -1;
        // 协议头总长度至少有八字节
        len = 0;
        // Fewer than 8 bytes cannot hold the header, so this returns null with id -1 and len 0.
        if (size < 8)
            return null;

        len = c2il(msgbuf, start, MSG_LEN_SIZE);
        // len counts the ID plus the body, so a full frame needs len + 4 bytes; if the buffer
        // holds less, this returns null with id still -1.
        if (len > size - 4)
            return null;
        
        // 解析出协议体类型ID
        id = c2i(msgbuf, start + MSG_LEN_SIZE, MSG_NO_SIZE);
        Type t;

        bool ret = ProtoMap.instance().GetType((MessageID)id, out t);
        if (!ret)
        {
            // An unknown ID sets id to 0 and len to the full frame size, so the caller can skip
            // that frame without decoding it.
            id = 0;
            len = len + 4;
            return null;
        }


        // The body starts after the 8-byte header and spans len - 4 bytes, because len also
        // counted the 4-byte ID.
        MemoryStream stream = new MemoryStream(msgbuf, start + MSG_LEN_SIZE + MSG_NO_SIZE, len - 4);

        try
        {
            // On success len becomes the whole frame size, so a stored 14 becomes 18.
            object msg = _serializer.Deserialize(stream, null, t);
            if (msg == null)
            {
                GameLogger.ErrorLogFormat("decode message error:can't find id {0} len({1}) !!!", id, msgbuf.Length - 2);
                return null;
            }

            // 协议头完整长度
            len = len + 4;
            return msg;
        }
        catch (Exception ex)
        {
            GameLogger.ErrorLogFormat("decode message error:id({0}) len({1}) {2}\n{3}", id, msgbuf.Length - 2, ex.Message, ex.StackTrace);
            // Deserialization errors are logged and then passed on to the caller.
            throw ex;
        }
    }

    // 转换
    static void c2b(byte[] aim, int src, int startIndex, int size)
    {
        // Writes the low byte first, so 0x01020304 becomes 04 03 02 01.
        for (int i = 0; i < size; i++)
            aim[startIndex + i] = (byte)(src >> (8 * i));
    }

    /// <summary>
    /// Writes the high byte first, so 14 in 4 bytes becomes 00 00 00 0E.
    /// </summary>
    static void c2bl(byte[] aim, int src, int startIndex, int size)
    {
        for (int i = 0; i < size; i++)
            aim[startIndex + i] = (byte)((src >> (8 * (size - i - 1))) & 0xff);
    }

    /// <summary>
    /// Little-endian read, the inverse of c2b, used for the message ID.
    /// </summary>
    static int c2i(byte[] aim, int startIndex, int size)
    {
        byte[] tmp = new byte[size];
        int ret = 0;
        for (int i = 0; i < size; i++)
        {
            tmp[i] = aim[startIndex + i];
            ret |= tmp[i] << (8 * i);
        }
        return ret;
    }

    /// <summary>
    /// Big-endian read, the inverse of c2bl, used for the length field.
    /// </summary>
    static int c2il(byte[] aim, int startIndex, int size)
    {
        byte[] tmp = new byte[size];
        int ret = 0;
        for (int i = 0; i < size; i++)
        {
            tmp[i] = aim[startIndex + i];
            ret |= tmp[i] << (8 * (size - i - 1));
        }
        return ret;
    }
};
