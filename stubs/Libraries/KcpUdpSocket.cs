// Stand-in of the KCP library's UdpSocket (not KCP): plain UDP, one datagram is one message; there is no KCP reliability layer (no acks, resends or ordering).
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace KcpProject.v2
{
    // Datagrams and receive errors are queued by a background receive loop and handed to the
    // callbacks by Update, on the caller's thread. Send errors go to onError at once.
    public class UdpSocket
    {
        readonly Action<byte[]> m_OnRecv;
        readonly Action<Exception, string> m_OnError;
        readonly ConcurrentQueue<byte[]> m_Received = new ConcurrentQueue<byte[]>();
        readonly ConcurrentQueue<Exception> m_Errors = new ConcurrentQueue<Exception>();
        UdpClient m_Client;
        volatile bool m_Closed;

        public UdpSocket(Action<byte[]> onRecv, Action<Exception, string> onError)
        {
            m_OnRecv = onRecv;
            m_OnError = onError;
        }

        public void Connect(string host, int port)
        {
            try
            {
                m_Client = new UdpClient(host, port);
            }
            catch (Exception e)
            {
                m_OnError?.Invoke(e, e.Message);
                return;
            }
            UdpClient client = m_Client;
            Task.Run(() => ReceiveLoop(client));
        }

        async Task ReceiveLoop(UdpClient client)
        {
            while (!m_Closed)
            {
                try
                {
                    UdpReceiveResult result = await client.ReceiveAsync();
                    m_Received.Enqueue(result.Buffer);
                }
                catch (Exception e)
                {
                    if (!m_Closed)
                    {
                        m_Errors.Enqueue(e);
                    }
                    return;
                }
            }
        }

        public void Send(byte[] data)
        {
            if (m_Client == null || m_Closed)
            {
                m_OnError?.Invoke(null, "UDP socket is not connected");
                return;
            }
            try
            {
                m_Client.Send(data, data.Length);
            }
            catch (Exception e)
            {
                m_OnError?.Invoke(e, e.Message);
            }
        }

        public void Update()
        {
            while (!m_Closed && m_Received.TryDequeue(out byte[] data))
            {
                m_OnRecv?.Invoke(data);
            }
            while (!m_Closed && m_Errors.TryDequeue(out Exception e))
            {
                m_OnError?.Invoke(e, e.Message);
            }
        }

        public void Close()
        {
            m_Closed = true;
            m_Client?.Close();
            m_Client = null;
        }
    }
}
