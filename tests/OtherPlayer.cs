/*
 * Acts as a second client for the tests. Its constructor signs a login query, gets a uid and token
 * over HTTP, opens a TCP connection, starts a background reader, and logs in, creating a role
 * first if the login comes back without one. The reader thread decodes frames into a locked list
 * that Next and Take search by type, so replies can be awaited in any order. Dispose closes the
 * socket, which ends the reader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;

/// <summary>
/// A second player for the jobs between players: it logs in as a device of its own over the
/// login HTTP and one TCP connection, then sends the project's own messages in ProtoMgr's frames
/// and keeps what the server sends it.
/// </summary>
public sealed class OtherPlayer : IDisposable
{
    readonly TcpClient m_tcp;
    readonly List<object> m_received = new List<object>();
    public readonly long Id;

    public OtherPlayer(GameServer server, string device, string name)
    {
        // The keys are kept in ordinal order, so the signature is computed over, and the URL
        // written in, one fixed order; sig is inserted into the same sorted set.
        var query = new SortedDictionary<string, string>(StringComparer.Ordinal) { { "devid", device }, { "fixdevid", device }, { "t", "1" } };
        query["sig"] = Singleton<DataInstance>.Instance().getSig(query);
        string url = "http://" + server.Address + "/user_info?" + string.Join("&", query.Select(kv => kv.Key + "=" + kv.Value));
        using (var http = new HttpClient())
        {
            JsonElement login = JsonDocument.Parse(http.GetStringAsync(url).Result).RootElement;
            long uid = login.GetProperty("uid").GetInt64();
            string token = login.GetProperty("token").GetString();
            m_tcp = new TcpClient("127.0.0.1", server.TcpPort);
            // The reader starts before the first send, and Next then waits on what it collects.
            new Thread(Read) { IsBackground = true }.Start();
            Send(new LoginMessage.CGLogin { uid = uid, token = token });
            LoginMessage.GCLoginResult result = Next<LoginMessage.GCLoginResult>();
            // A login result without role info means the device has no role yet. A role is created
            // and the login repeated, this time waiting only for a result that carries role info.
            if (result.roleInfo == null)
            {
                Send(new LoginMessage.CGCreaePlayer { uid = uid, name = name, roleId = 1 });
                Next<LoginMessage.GCCreaePlayerResult>();
                Send(new LoginMessage.CGLogin { uid = uid, token = token });
                result = Next<LoginMessage.GCLoginResult>(r => r.roleInfo != null);
            }
            Id = result.roleInfo.playerID;
        }
    }

    public void Send(object message)
    {
        byte[] frame = ProtoMgr.Encode(message);
        m_tcp.GetStream().Write(frame, 0, frame.Length);
    }

    // The first message of that type (and match) that came, taken out; waits 10 s at most.
    public T Next<T>(Func<T, bool> match = null) where T : class
    {
        // 1000 tries of 10 ms each give the 10 s limit.
        for (int wait = 0; wait < 1000; wait++)
        {
            T found = Take(match);
            if (found != null) return found;
            Thread.Sleep(10);
        }
        throw new TimeoutException("no " + typeof(T).Name + " came");
    }

    public T Take<T>(Func<T, bool> match = null) where T : class
    {
        lock (m_received)
        {
            // When nothing matches, found is null and Remove takes nothing out.
            T found = m_received.OfType<T>().FirstOrDefault(m => match == null || match(m));
            m_received.Remove(found);
            return found;
        }
    }

    void Read()
    {
        // A 64 KiB buffer holds bytes not yet decoded, and a partial frame stays at the front
        // until the rest of it arrives.
        var buffer = new byte[1 << 16];
        int size = 0;
        try
        {
            int n;
            while ((n = m_tcp.GetStream().Read(buffer, size, buffer.Length - size)) > 0)
            {
                size += n;
                object message;
                // Decode runs on the buffered bytes until it can take no more. A decoded message
                // is stored, while a frame with a length but id 0 and no message is dropped;
                // either way its length is cut from the front of the buffer.
                while ((message = ProtoMgr.Decode(buffer, 0, size, out int id, out int length)) != null || (length > 0 && id == 0))
                {
                    if (message != null) lock (m_received) m_received.Add(message);
                    Array.Copy(buffer, length, buffer, 0, size - length);
                    size -= length;
                }
            }
        }
        catch (Exception) { }
    }

    public void Dispose()
    {
        m_tcp.Close();
    }
}
