/*
 * A singleton client network layer for a Unity game that talks to a server over either a TCP
 * client or a UdpSocket wrapper, encoding outgoing messages with ProtoMgr.Encode and decoding
 * received bytes into Protocol records. Update must be called every frame: it first dispatches
 * queued records to per-MessageID handlers, then polls UDP (in UDP mode) and TCP, so messages
 * decoded in one Update are dispatched in the next. Connection state is reported through string
 * events "open", "error" and "close", which need init to have created the handler dictionary.
 * Sends may register an expected reply id with a timeout; arrival of that id cancels the wait,
 * expiry fires the callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Net.Sockets;
using System;

using KcpProject;
using KcpProject.v2;
using System.IO;

using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// A decoded message id paired with its decoded object; both transports queue these in _recvBuffer
/// until DealWithMsg passes them to handlePack.
/// </summary>
public class Protocol
{
    public MessageID id;
    public object msg;
}

/// <summary>
/// An endpoint plus a transport flag; Connect(ServerConfig, ...) uses udp to choose between InitUdp
/// and InitTcp.
/// </summary>
public class ServerConfig
{
    public string ip;
    public int port;
    public bool udp;

    public ServerConfig()
    {
    }

    public ServerConfig(string _ip,int _port,bool _udp)
    {
        this.ip = _ip;
        this.port = _port;
        this.udp = _udp;
    }

    /// <summary>
    /// Labels are joined without separators, e.g. ip "host", port 80, udp false gives
    /// "ip:hostport:80udp:False"; without override it is reached only through a ServerConfig-typed
    /// reference.
    /// </summary>
    public string ToString()
    {
        return "ip:" + ip + "port:" + port.ToString() + "udp:" + udp.ToString();
    }
};

public class NetworkManager
{

    /// <summary>
    /// Copies fields into the existing instance rather than keeping cfg, so the object returned by
    /// loginServerConfig keeps its identity and later edits to cfg do not leak in.
    /// </summary>
    public void setLoginServerConfig(ServerConfig cfg)
    {
        this._loginServerCfg.ip = cfg.ip;
        this._loginServerCfg.port = cfg.port;
        this._loginServerCfg.udp = cfg.udp;
    }

    /// <summary>
    /// This overload always stores udp as false.
    /// </summary>
    public void setLoginServerConfig(string ip,int port)
    {
        this._loginServerCfg.ip = ip;
        this._loginServerCfg.port = port;
        this._loginServerCfg.udp = false;
    }

    public void setBattleServerConfig(ServerConfig cfg)
    {
        this._battleServerCfg.ip = cfg.ip;
        this._battleServerCfg.port = cfg.port;
        this._battleServerCfg.udp = cfg.udp;
    }

    public void setBattleServerConfig(string ip, int port ,bool udp)
    {
        this._battleServerCfg.ip = ip;
        this._battleServerCfg.port = port;
        this._battleServerCfg.udp = udp;
    }

    /// <summary>
    /// Returns the stored instance itself, so a caller that edits it changes the stored config.
    /// </summary>
    public ServerConfig loginServerConfig()
    {
        return this._loginServerCfg;
    }

    public ServerConfig battleServerConfig()
    {
        return this._battleServerCfg;
    }

    private ServerConfig _loginServerCfg = new ServerConfig();
	private ServerConfig _battleServerCfg = new ServerConfig();
	
	/// <summary>
	/// _tcpServerCfg and _udpServerCfg hold the endpoint each transport last connected to; InitTcp
	/// and InitUdp compare against them to skip a repeat request for the same endpoint.
	/// </summary>
	private ServerConfig _tcpServerCfg = new ServerConfig();
	private ServerConfig _udpServerCfg = new ServerConfig();

    /// <summary>
    /// Created on first Instance access; the constructor does not run init, so the caller must
    /// before any event registration.
    /// </summary>
    private static NetworkManager ins = null;
    /// <summary>
    /// Maps an event name to its callbacks in registration order.
    /// </summary>
    protected Dictionary<string, List<Action<string>>> handlers;

    public static NetworkManager Instance
    {
        get
        {
            if (ins == null)
            {
                ins = new NetworkManager();
            }
            return ins;
        }
    }

	/// <summary>
	/// Checks only the established TCP client; a pending TCP connect or an active UDP socket still
	/// reports true.
	/// </summary>
	public bool GetNetWorkClientIsNull()
	{
        if (m_Client == null)
        {
            return true;
        }

        return false;
	}
	
	/// <summary>
	/// Set only when handleTcp sees the pending BeginConnect complete; while it is non-null
	/// handleTcp services reads instead of the connect.
	/// </summary>
	private TcpClient m_Client;

    private TcpClient m_Connecting;
    /// <summary>
    /// InitTcp returns without connecting while Time.time is below this value.
    /// </summary>
    private float m_CanConnectTime = 0f;

    private float m_RecvOverTime;
    private int m_ConnectOverCount;
    /// <summary>
    /// The connect timeout needs both more than 200 handleTcp polls and Time.time past this
    /// deadline.
    /// </summary>
    private float m_ConnectOverTime;

    private int m_RecvOverCount;
    private float mRecvOverDelayTime = 2.0f;

    public bool canReconnect = false;

    /// <summary>
    /// Accumulates TCP bytes from index 0; m_RecvPos counts valid bytes, reads append after it, and
    /// OnDataReceivedTcp consumes whole messages from the front and shifts the rest down.
    /// </summary>
    public byte[] m_RecvBuffer = new byte[1024 * 1024 * 2];
    public int m_RecvPos = 0;
    

    /// <summary>
    /// At most one read is in flight; handleTcp issues the next BeginRead only after ending this
    /// one.
    /// </summary>
    private IAsyncResult mRecvResult;
    private IAsyncResult mConnectResult;
    /// <summary>
    /// Capacity of the queue of decoded messages shared by both transports.
    /// </summary>
    private const int BUFF_SIZE = 1024;

    /// <summary>
    /// OnConnectError uploads an error to the server log only when its text differs from this, so a
    /// repeating identical error is reported once until another error intervenes.
    /// </summary>
    private string lastErrorInfo = "lastErrorInfo";

    public List<int> mReceiveMsgIDs = new List<int>();
    public List<System.IO.MemoryStream> mReceiveStreams = new List<System.IO.MemoryStream>();

    /// <summary>
    /// init seeds this with 50 empty MemoryStreams.
    /// </summary>
    public List<System.IO.MemoryStream> mReceiveStreamsPool = new List<System.IO.MemoryStream>();

    /// <summary>
    /// Must run before On, Off, clearHandlers or EmitEvent, since handlers is only created here; a
    /// second call replaces all registered events and adds 50 more streams.
    /// </summary>
    public void init()
    {
        handlers = new Dictionary<string, List<Action<string>>>();
        for (int i = 0; i < 50; i++)
        {
            this.mReceiveStreamsPool.Add(new System.IO.MemoryStream());
        }
    }

    /// <summary>
    /// Both transports push decoded messages here and DealWithMsg drains it; clear replaces it,
    /// dropping anything not yet dispatched.
    /// </summary>
    private CircularBuffer<Protocol> _recvBuffer = new CircularBuffer<Protocol>(BUFF_SIZE);
    /// <summary>
    /// Holds one untyped handler per message id; registering an id again replaces its handler.
    /// </summary>
    public Dictionary<MessageID, PacketHandle> _packetHandleDic = new Dictionary<MessageID, PacketHandle>();

    public  virtual bool IsConnected{ get; set; }
	
	#region Connection

    public bool autoConnect = true;

    public void Connect(ServerConfig cfg, Action<string> cbOnConnected, Action<string> cbOnError)
	{
		Connect(cfg.ip,cfg.port,cfg.udp,cbOnConnected,cbOnError);
	}

	/// <summary>
	/// _usingUdp is set before the transport starts because Send and Update route on it; a port
	/// above 65535 wraps in the ushort cast, e.g. 65536 becomes 0.
	/// </summary>
	public void Connect(string ip,int port ,bool udp,Action<string> cbOnConnected, Action<string> cbOnError)
	{
		_usingUdp = udp;
		if (udp)
		{
			InitUdp(ip,(ushort)port,cbOnConnected,cbOnError);
		}
		else
		{
			InitTcp(ip, port, cbOnConnected, cbOnError);
		}
	}

	/// <summary>
	/// Routes only on _usingUdp; there is no fallback to the other transport if the chosen one has
	/// no socket.
	/// </summary>
	public void Send(object msg)
	{
		if (_usingUdp)
		{
			SendUdp(msg);
		}
		else
		{
			SendTcp(msg);
		}
	}

	public void Send(object msg,MessageID resMsgId,int resTimeoutMS,TimeoutCallback cbTimeout)
	{
		if (_usingUdp)
		{
			SendUdp(msg,resMsgId,resTimeoutMS,cbTimeout);
		}
		else
		{
			SendTcp(msg,resMsgId,resTimeoutMS,cbTimeout);
		}
	}
	
	/// <summary>
	/// Dispatch runs before polling, so messages decoded by handleUdp or handleTcp here wait one
	/// Update; handleTcp also runs in UDP mode but does nothing without a TCP client or pending
	/// connect.
	/// </summary>
	public void Update()
	{
        DealWithMsg();

        if(_usingUdp)
        {
            handleUdp();
        }

        handleTcp();
    }

	/// <summary>
	/// "close" is emitted before clearHandlers so its listeners still run; both transports are torn
	/// down whichever is active, and CloseTcp and CloseUdp both leave _usingUdp false.
	/// </summary>
	public void Close()
	{
	    EmitEvent("close");
        clearHandlers();

        CloseTcp();
        CloseUdp();
    }
	
	#endregion

    #region Tcp methods
    /// <summary>
    /// Starts a non-blocking connect whose completion handleTcp polls, replacing every event
    /// callback with the given open and error ones. An existing established client is closed first,
    /// but a still-pending connect is not: calling this again before handleTcp promotes
    /// m_Connecting leaves it set and the check below throws.
    /// </summary>
    public void InitTcp(string ip, int port , Action<string> cbOnConnected, Action<string> cbOnError)
    {
        if (ip == _tcpServerCfg.ip && port == _tcpServerCfg.port && m_Client != null&& m_Client.Connected)
        {
            GameLogger.ErrorLogFormat("Tcp client for ip={0} port={1} is connected", ip, port);
            return;
        }
        if (m_Client != null)
        {
            JSONObject logData = new JSONObject();
            logData.AddField("type", "connect");
            logData.AddField("error", "InitTcp CloseTcp");
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.error, logData);
            CloseTcp();
        }
        // clearHandlers removes every event, including any "close" listeners, not just open and
        // error.
        clearHandlers();
        this.On("open", cbOnConnected);
        this.On("error", cbOnError);

        _tcpServerCfg.ip = ip;
        _tcpServerCfg.port = port;
        _tcpServerCfg.udp = false;
        canReconnect = true;

        // Drops any unread TCP bytes from the previous connection so the first read starts at
        // offset 0.
        m_RecvPos = 0;

        if (!canReconnect) return;

        if (m_CanConnectTime > Time.time)
        {
            return;
        }

        if (m_Client != null)
        {
            throw new Exception("fuck, The socket is connecting, cannot connect again!");
        }

        if (m_Connecting != null)
        {
            throw new Exception("fuck, The socket is connecting, cannot connect again!");
        }

        GameLogger.ErrorLogFormat("TCP Connect to server ip={0} port={1}", _tcpServerCfg.ip, _tcpServerCfg.port);

        try
        {
            m_Connecting = new TcpClient();
            mConnectResult = m_Connecting.BeginConnect(_tcpServerCfg.ip, _tcpServerCfg.port, null, null);

            m_ConnectOverCount = 0;
            // With the 200-poll condition in handleTcp, the deadline is at least 2 s; at 30
            // updates per second the 200 polls alone take about 6.7 s.
            m_ConnectOverTime = Time.time + 2;
        }
        catch (Exception ex)
        {
            // OnConnectError emits "error" to the callback just registered and then calls Close,
            // which clears all handlers.
            OnConnectError(ex, string.Format("Failed to connect server ip={0} port={1}", _tcpServerCfg.ip, _tcpServerCfg.port));
        }
    }

    /// <summary>
    /// Called every Update: with an established client it expires TCP reply waits and completes or
    /// re-arms the single read; with only a pending client it checks the connect timeout and
    /// promotes the client once BeginConnect completes.
    /// </summary>
    public void handleTcp()
    {
        if (m_Client != null)//now is connected
        {
            waitResponseUpdate(_tcpResponseWaitMap);
            if (mRecvResult != null)
            {
                if (m_RecvOverCount > 200 && Time.time > m_RecvOverTime)
                {

                }
                // Counts polls while the read is pending; reset to 0 whenever a new read is
                // issued.
                m_RecvOverCount++;

                if (mRecvResult.IsCompleted)
                {
                    bool hasException = false;
                    try
                    {
                        // EndRead returns the byte count just written after m_RecvPos, so
                        // advancing m_RecvPos appends it to the accumulated data.
                        int dataSize = m_Client.GetStream().EndRead(mRecvResult);
                        m_RecvPos += dataSize;
                        mRecvResult = null;
                        // A zero-byte read means the peer closed the stream; OnConnectError
                        // already closes, so the extra Close emits "close" with handlers already
                        // cleared and only logs.
                        if (dataSize == 0)
                        {
                            OnConnectError(null, "can't recv data now, so close network");
                            Close();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        hasException = true;
                        if (ex.InnerException is System.Net.Sockets.SocketException)
                        {
                            SocketException ss = ex.InnerException as SocketException;
                            SocketError se = ss.SocketErrorCode;

                            // WouldBlock is not treated as a failure: hasException is reset so
                            // parsing and the next read go ahead.
                            if (!se.Equals(SocketError.WouldBlock))
                            {
                                GameLogger.ErrorLogFormat("ss.SocketErrorCode={0}, ss.ErrorCode={1}", ss.SocketErrorCode.ToString(),ss.ErrorCode);
                                OnConnectError(ss, "SocketException Failed to read socket data, EndRead");
                            }
                            else
                            {
                                hasException = false;
                            }
                        }
                        else
                        {
                            OnConnectError(ex, "Failed to read socket data, EndRead");
                        }

                    }
                    finally
                    {
                        // Always cleared so a new read can be issued below.
                        mRecvResult = null;
                    }

                    if (!hasException)
                    {
                        OnDataReceivedTcp();
                    }

                    // An error above runs OnConnectError, whose Close nulls m_Client, so the read
                    // is only re-armed while the connection survives.
                    if (m_Client != null)
                    {
                        try
                        {
                            // Reads into the free tail after leftover bytes, e.g. with 100 bytes
                            // of a partial message kept, it reads at index 100 for up to the
                            // buffer length minus 100.
                            mRecvResult = m_Client.GetStream().BeginRead(m_RecvBuffer, m_RecvPos, m_RecvBuffer.Length - m_RecvPos, null, null);
                            m_RecvOverTime = Time.time + mRecvOverDelayTime;
                            m_RecvOverCount = 0;
                        }
                        catch (Exception ex)
                        {
                            OnConnectError(ex, "Failed to read socket data, BeginRead");
                        }
                    }
                }
            }
        }
        else if (m_Connecting != null)//now tcp was not connected
        {
            if (m_ConnectOverCount > 200 && Time.time > m_ConnectOverTime)
            {
                OnConnectError(null, "Tcp connection timeout!");
                return;
            }
            m_ConnectOverCount++;
            if (mConnectResult.IsCompleted)
            {
                // Promoted before checking Connected so a failed connect is also disposed by the
                // CloseTcp that OnConnectError triggers.
                m_Client = m_Connecting;
                m_Connecting = null;
                mConnectResult = null;

                if (m_Client.Connected)
                {
                    try
                    {
                        // Disables Nagle batching, sets 2000 ms send and receive timeouts and
                        // enables keep-alive before the first read.
                        m_Client.NoDelay = true;
                        m_Client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 2000);
                        m_Client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, 2000);

                        m_Client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                        // The first read starts at offset 0 because InitTcp reset m_RecvPos.
                        mRecvResult = m_Client.GetStream().BeginRead(m_RecvBuffer, 0, m_RecvBuffer.Length, null, null);
                        m_RecvOverTime = Time.time + mRecvOverDelayTime;
                        m_RecvOverCount = 0;
                        OnConnected(m_Client, string.Format("TCP client ip={0} port={1} connected", _tcpServerCfg.ip, _tcpServerCfg.port));
                    }
                    catch (Exception e)
                    {
                        GameLogger.ErrorLog(e);
                        OnConnectError(e, String.Empty);
                    }
                }
                else
                {
                    GameLogger.ErrorLog("Tcp client not connected!");
                    OnConnectError(null, "Tcp client not connected!");
                }
            }
        }
    }

    /// <summary>
    /// The finally block resets all TCP state even if Close throws; pending reply waits are dropped
    /// without firing their timeout callbacks.
    /// </summary>
    public void CloseTcp()
    {
        GameLogger.ErrorLogFormat("Close sockets tcp");
        try
        {
            if (m_Client != null)
            {
                m_Client.Close();
            }
        }
        catch (Exception ex)
        {
            GameLogger.ErrorLogFormat("Failed to close tcp={0}", ex.ToString());
        }
		finally
		{
			_usingUdp = false;
			m_Client = null;
			mRecvResult = null;
            m_RecvPos = 0;
            m_RecvOverCount = 0;
            m_ConnectOverCount = 0;
            m_Connecting = null;
            mConnectResult = null;
            _tcpResponseWaitMap.Clear();
		}
    }

    /// <summary>
    /// Writes synchronously on the network stream, so exceptions from Write are not caught here and
    /// reach the caller.
    /// </summary>
    public bool SendTcp(object msg)
    {
        if (m_Client == null)
        {
            GameLogger.ErrorLogFormat("Failed to SendTcp for server ip={0} port={1}, client is null", _tcpServerCfg.ip, _tcpServerCfg.port);
            // A missing client is a connection error: "error" is emitted and everything is closed
            // before returning false.
            OnConnectError(null, "Failed to SendTcp Server");
            return false;
        }

        byte[] bytes = ProtoMgr.Encode(msg);
        // An encode failure returns false but leaves the connection open.
        if (bytes == null)
        {

            GameLogger.ErrorLogFormat("Failed to SendTcp for server ip={0} port={1}, encoded msg is null", _tcpServerCfg.ip, _tcpServerCfg.port);
            return false;
        }
        m_Client.GetStream().Write(bytes, 0, bytes.Length);
        return true;
    }

    /// <param name="resMsgId">
	/// 需要接收到的消息ID
	/// </param>
	/// <param name="resTimeoutMS">
	/// 需要接收到消息ID的超时時間MS
	/// </param>
	/// <param name="cbTimeout">
	/// 超时回调
	/// </param>
	public void SendTcp(object msg, MessageID resMsgId, int resTimeoutMS, TimeoutCallback cbTimeout)
	{
		// The reply wait is registered only after a successful write; Dictionary.Add throws
		// ArgumentException if a wait for the same resMsgId is still pending, e.g. two requests
		// expecting the same reply.
		bool succeed = SendTcp(msg);
		if (!succeed)
		{
			GameLogger.ErrorLogFormat("Failed 1 to SendTcp for server ip={0} port={1}, client is null", _tcpServerCfg.ip, _tcpServerCfg.port);
			return;
		}
		if (cbTimeout != null)
		{
			_tcpResponseWaitMap.Add(resMsgId,new ResEntry(resTimeoutMS,cbTimeout));
		}
		else
		{
			GameLogger.ErrorLogFormat("SendTcp msg {0} response {1} timeout callback is null", msg, resMsgId);
		}
	}

    /// <summary>
    /// Emits "open" to the callback InitTcp or InitUdp registered; msg is only logged.
    /// </summary>
    public void OnConnected(object sender, string msg = null)
    {
        GameLogger.ErrorLogFormat("OnConnected exception={0}", msg != null ? msg : "empty");
        EmitEvent("open");
    }

    /// <summary>
    /// Always logs, emits "error" and closes; error callbacks run before Close clears handlers, so
    /// they must be registered for this connection.
    /// </summary>
    public void OnConnectError(Exception e, string error)
    {
        if (!lastErrorInfo.Equals(error))
        {
            lastErrorInfo = error;
            JSONObject logData = new JSONObject();
            logData.AddField("type", "connect");
            logData.AddField("error", error);
            LogUpdateHelper.Instance.LogInfoUpdateToServer(LogAction.error, logData);
        }
        GameLogger.ErrorLogFormat("OnConnectionError exception={0} error={1}", e != null ? e.ToString() : "null", error != null ? error : "null");
        EmitEvent("error");
        Close();
    }
    
    /// <summary>
    /// Returns null when the queue is empty, which ends the drain loop in DealWithMsg.
    /// </summary>
    private Protocol getRecvMessage()
    {
        if (_recvBuffer.IsEmpty)
        {
            return null;
        }

        var msg = _recvBuffer.Front();
        _recvBuffer.PopFront();
        return msg;
    }

    /// <summary>
    /// Drains the whole queue in one call; a handler exception stops the drain for this Update,
    /// losing the message that threw since it was already popped, and the rest wait for the next
    /// Update.
    /// </summary>
    public void DealWithMsg()
    {
        try
        {
            var msg = getRecvMessage();
            while (msg != null)
            {
                handlePack(msg.id, msg.msg);
                msg = getRecvMessage();
            }
        }
        catch (Exception e)
        {
            GameLogger.LogException(e);
        }
    }

    /// <summary>
    /// Clears any reply wait for this id in both maps before dispatching, so the wait counts as
    /// answered even when no handler is registered.
    /// </summary>
    public void handlePack(MessageID packid, object packobj)
    {
        if (_udpResponseWaitMap.ContainsKey(packid))
        {
            _udpResponseWaitMap.Remove(packid);
        }
        if (_tcpResponseWaitMap.ContainsKey(packid))
        {
            _tcpResponseWaitMap.Remove(packid);
        }
        if (_packetHandleDic.ContainsKey(packid))
        {
            var handle = _packetHandleDic[packid] as PacketHandle;
            handle(packid, packobj);
        }
        else
        {
            GameLogger.ErrorLog("[warn]:msg " + packid + " has no handler");
        }
    }

    /// <summary>
    /// Decodes consecutive messages from the front of m_RecvBuffer into _recvBuffer. Decode reports
    /// the message id and its byte length; a null result with id 0 skips len bytes and keeps going,
    /// and any other null result stops parsing and keeps the remaining bytes for the next read.
    /// </summary>
    public void OnDataReceivedTcp()
    {
        int curPos = 0;
        do
        {
            int msgId;
            int len;
            var data = ProtoMgr.Decode(m_RecvBuffer, curPos, m_RecvPos - curPos, out msgId, out len);
            if (data == null)
            {
                if (msgId == 0)
                {
                    curPos += len;
                    continue;
                }

                break;
            }

            var pro = new Protocol();
            pro.id = (MessageID)msgId;
            pro.msg = data;

            _recvBuffer.PushBack(pro);

            curPos += len;
        }
        while (true);

        if (curPos > 0)
        {
            if (curPos != m_RecvPos)
            {
            }
            // Compacts the buffer, e.g. with 150 bytes held and 120 consumed, the last 30 bytes
            // move to index 0 and m_RecvPos becomes 30.
            m_RecvPos -= curPos;
            if (m_RecvPos < 0)
            {
                GameLogger.ErrorLog("m_RecvPos < 0");
            }
            if (m_RecvPos > 0)
            {
                Buffer.BlockCopy(m_RecvBuffer, curPos, m_RecvBuffer, 0, m_RecvPos);
            }
        }
    }

    /// <summary>
    /// Static entry point that forwards to the singleton, so it creates the instance if needed.
    /// </summary>
    public static void RegisterProtoHandler<T>(MessageID msgID, PacketHandle<T> handler)
    {
        Instance._RegisterProtoHandler<T>(msgID, handler);
    }
    
    public void _RegisterProtoHandler<T>(MessageID msgID, PacketHandle<T> handler)
    {
        GameLogger.DebugLogFormat("RegisterProtoHandler for {0}", msgID);
        if (_packetHandleDic.ContainsKey(msgID))
        {
            GameLogger.DebugLog("Already register msg " + msgID + " handler");
            _packetHandleDic.Remove(msgID);
        }
        // Wraps the typed handler in an untyped one that casts obj to T; a decoded object of
        // another type throws InvalidCastException inside handlePack, which DealWithMsg catches
        // and logs.
        PacketHandle packetHandle = (id, obj) => { handler(id, (T)obj); };
        _packetHandleDic.Add(msgID, packetHandle);
    }

    /// <summary>
    /// Replaces the shared queue, discarding decoded messages not yet dispatched.
    /// </summary>
    public void clear()
    {
        _recvBuffer = new CircularBuffer<Protocol>(BUFF_SIZE);
    }

    #endregion

    /// <summary>
    /// NetworkManager does not derive from MonoBehaviour, so Unity will not call this; a component
    /// has to forward the quit.
    /// </summary>
    public void OnApplicationQuit()
    {
        Close();
    }

    #region Udp methods

	private UdpSocket _udpClient;
	/// <summary>
	/// Filled by the UdpSocket receive callback in InitUdp and consumed by handleUdp, with
	/// _udpRecvPos counting valid bytes from index 0.
	/// </summary>
	public byte[] _udpRecvBuffer = new byte[1024 * 1024 * 2];
    public int _udpRecvPos = 0;
	public bool _usingUdp = false;

    /// <summary>
    /// Same endpoint with an existing socket is a no-op; otherwise any old socket is closed,
    /// callbacks replaced and "open" emitted right after Connect, with no wait for a reply.
    /// </summary>
    public void InitUdp(string ip, ushort port,Action<string> cbOnConnected, Action<string> cbOnError)
	{
		if (ip == _udpServerCfg.ip && port == _udpServerCfg.port && _udpClient != null)
		{
            GameLogger.ErrorLogFormat("Udp client for ip={0} port={1} is connected", ip, port);
            return;
		}
		_udpServerCfg.ip = ip;
		_udpServerCfg.port = port;
		_udpServerCfg.udp = true;

		if (_udpClient != null)
		{
			CloseUdp();
			// CloseUdp clears _usingUdp, so it is restored for the new socket.
			_usingUdp = true;
		}
		clearHandlers();
		this.On("open", cbOnConnected);
		this.On("error", cbOnError);

        _udpClient = new UdpSocket((buf) =>
		{
			// A null chunk or one larger than the free tail is treated as a connection error,
			// which closes the network rather than dropping the chunk.
			if (buf == null || buf.Length > _udpRecvBuffer.Length - _udpRecvPos)
			{
				OnConnectError(null, "UDP receive buffer is full, so close network");
				return;
			}
			Buffer.BlockCopy(buf, 0, _udpRecvBuffer, _udpRecvPos, buf.Length);
            _udpRecvPos += buf.Length;
        },this.OnConnectError);
		_udpClient.Connect(ip,port);

        GameLogger.ErrorLogFormat("UDP Connect to server ip={0} port={1}", _udpServerCfg.ip, _udpServerCfg.port);

        OnConnected(_udpClient, string.Format("UDP client ip={0} port={1} connected", _udpServerCfg.ip, _udpServerCfg.port));
    }

    public bool SendUdp(object msg)
	{
		if (_udpClient == null)
		{
			GameLogger.ErrorLogFormat("UDP client is null when SendUdp to server ip={0} port={1}", _udpServerCfg.ip, _udpServerCfg.port);
            OnConnectError(null, "Failed to SendUdp to Server");
			return false;
		}
		
		// Encodes with the second argument true, matching the Decode call in handleUdp.
		byte[] bytes = ProtoMgr.Encode(msg,true);
		if (bytes == null)
		{
			GameLogger.ErrorLogFormat("UDP msg is null when SendUdp to server ip={0} port={1}", _udpServerCfg.ip, _udpServerCfg.port);
			return false;
		}

		_udpClient.Send(bytes);
		return true;
	}

	/// <param name="resMsgId">
	/// 需要接收到的消息ID
	/// </param>
	/// <param name="resTimeoutMS">
	/// 需要接收到消息ID的超时時間MS
	/// </param>
	/// <param name="cbTimeout">
	/// 超时回调
	/// </param>
	public void SendUdp(object msg, MessageID resMsgId, int resTimeoutMS, TimeoutCallback cbTimeout)
	{
		// Reply waits are only registered after a successful send; a duplicate resMsgId throws as
		// in the TCP overload.
		bool succeed = SendUdp(msg);
		if (!succeed)
		{
			GameLogger.ErrorLogFormat("UDP client is null when SendUdp to server ip={0} port={1}", _udpServerCfg.ip, _udpServerCfg.port);
			return;
		}
		if (cbTimeout != null)
		{
			_udpResponseWaitMap.Add(resMsgId,new ResEntry(resTimeoutMS,cbTimeout));
		}
		else
		{
			GameLogger.ErrorLogFormat("SendUdp msg {0} response {1} timeout {2}ms callback is null", msg, resMsgId, resTimeoutMS);
		}
    }

    /// <summary>
    /// Stores an absolute deadline, e.g. created at 10,000 ms with timeout 3000, timeoutTimestamp
    /// is 13,000; a timeout of 0 or less expires on the next poll.
    /// </summary>
    public class ResEntry
    {
		public TimeoutCallback cbTimeout;
		public int timeout = -1;
		public long timeoutTimestamp = -1;
		public ResEntry(int t,TimeoutCallback cb)
		{
			timeout = t;
			timeoutTimestamp = Utils.TrueTimeInMilliSecs() + timeout;
			cbTimeout = cb;
		}
	}

    public delegate void TimeoutCallback(MessageID id);
    
    Dictionary<MessageID,ResEntry> _udpResponseWaitMap = new Dictionary<MessageID, ResEntry>();
    
    Dictionary<MessageID, ResEntry> _tcpResponseWaitMap = new Dictionary<MessageID, ResEntry>();

    /// <summary>
    /// Expired ids are gathered first because removing from a dictionary while enumerating it
    /// throws. Each entry is removed before its callback runs, so the callback can register the
    /// same id again; TryGetValue skips ids an earlier callback already removed, for example
    /// through Close clearing the map.
    /// </summary>
    public void waitResponseUpdate(Dictionary<MessageID, ResEntry> dict)
    {
        long curTimestamp = Utils.TrueTimeInMilliSecs();
        List<MessageID> toRemoveIds = new List<MessageID>();
        foreach (var itr in dict)
        {
            if (curTimestamp >= itr.Value.timeoutTimestamp)
            {
                toRemoveIds.Add(itr.Key);
            }
        }
        for (int i = 0; i < toRemoveIds.Count; i++)
        {
            ResEntry entry;
            if (!dict.TryGetValue(toRemoveIds[i], out entry))
            {
                continue;
            }
            dict.Remove(toRemoveIds[i]);
            GameLogger.ErrorLogFormat("Response {0} timeout", toRemoveIds[i]);
            entry.cbTimeout(toRemoveIds[i]);
        }
    }
    
    /// <summary>
    /// Called every Update in UDP mode: expires UDP reply waits, pumps the socket, then decodes
    /// whole messages into the shared queue and compacts the buffer. Unlike the TCP path, any null
    /// Decode result stops parsing.
    /// </summary>
    public void handleUdp()
    {
        if (_udpClient == null)
        {
            GameLogger.ErrorLogFormat("UDP client is null when handleUdp from server ip={0} port={1}", _udpServerCfg.ip, _udpServerCfg.port);
            return;
        }
        
        waitResponseUpdate(_udpResponseWaitMap);

        _udpClient.Update();
        int curPos = 0;
        while (true)
        {
            int msgid;
            int dataLen;
            var data = ProtoMgr.Decode(_udpRecvBuffer, curPos, _udpRecvPos - curPos, out msgid, out dataLen, true);
            if (data == null)
            {
                break;
            }
            
            var pro = new Protocol();
            pro.id = (MessageID)msgid;
            pro.msg = data;
            
            _recvBuffer.PushBack(pro);
            
            curPos += dataLen;
        }

        if (curPos > 0)
        {
            if (curPos != _udpRecvPos)
            {
                // A mismatch only means bytes remain for a later call; they are moved to the front
                // below.
                GameLogger.ErrorLogFormat("_udpRecvPos:{0} != m_CurPos:{1}", _udpRecvPos, curPos);
            }
            _udpRecvPos -= curPos;
            if (_udpRecvPos < 0)
            {
                GameLogger.ErrorLog("_udpRecvPos < 0");
            }
            if (_udpRecvPos > 0)
            {
                Buffer.BlockCopy(_udpRecvBuffer, curPos, _udpRecvBuffer, 0, _udpRecvPos);
            }
        }
    }

    /// <summary>
    /// The finally block resets UDP state even if Close throws; pending UDP reply waits are dropped
    /// without firing their callbacks.
    /// </summary>
    public void CloseUdp()
    {
        GameLogger.ErrorLogFormat("Close sockets udp");
        try
        {
            if (_udpClient != null)
            {
                _udpClient.Close();
                _udpClient = null;
            }
        }
        catch (Exception ex)
        {
            GameLogger.ErrorLogFormat("Failed to close udp={0}", ex.ToString());
        }
		finally
		{
			_usingUdp = false;
			_udpClient = null;
			_udpRecvPos = 0;

            _udpResponseWaitMap.Clear();
		}

    }

    #endregion

    #region event

    /// <summary>
    /// Removes every event's callbacks; both InitTcp and InitUdp call this before registering their
    /// own.
    /// </summary>
    public virtual void clearHandlers()
    {
        handlers.Clear();
    }

    /// <summary>
    /// Duplicates are kept, so the same callback added twice runs twice per emit.
    /// </summary>
    public virtual void On(string ev, Action<string> callback)
    {
        if (!handlers.ContainsKey(ev))
        {
            handlers[ev] = new List<Action<string>>();
        }
        handlers[ev].Add(callback);
    }

    /// <summary>
    /// Removes one occurrence of callback and drops the event key once its list is empty.
    /// </summary>
    public virtual void Off(string ev, Action<string> callback)
    {
        if (!handlers.ContainsKey(ev)) return;

        List<Action<string>> list = handlers[ev];

        if (!list.Contains(callback)) return;

        list.Remove(callback);

        if (list.Count == 0)
        {
            handlers.Remove(ev);
        }
    }

    /// <summary>
    /// An event with no callbacks only logs; each callback receives the event name itself as its
    /// argument.
    /// </summary>
    public void EmitEvent(string type)
    {
        if (!handlers.ContainsKey(type))
        {
            GameLogger.ErrorLogFormat("EmitEvent {0} not find handler", type);
            return;
        }

        List<Action<string>> list = handlers[type];
        foreach (var callback in list)
        {
            try
            {
                callback(type);
            }
            catch (Exception)
            {
                //当上层抛出异常给底层，底层分发事件的时候不捕获异常将导致全部客户端挂起
                //向上层抛出异常是，请 try catch ！
            }
        }
    }

    #endregion
}
