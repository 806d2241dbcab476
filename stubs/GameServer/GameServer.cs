// Stand-in of the game's server (not the real server): the HTTP login and the TCP lobby on
// loopback, speaking the client's own messages (003), ProtoMap ids and ProtoMgr's frames. It
// answers each request the client sends with the reply the client handles, from a small state
// kept in memory for the run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;

public sealed partial class GameServer
{
    // The key the client signs its login request with (DataInstance.LoginCode).
    const string LoginCode = "LOGIN_CODE_PLACEHOLDER";

    HttpListener m_http;
    readonly TcpListener m_tcp = new TcpListener(IPAddress.Loopback, 0);
    // The battle side listens apart, as a battle server of its own would.
    readonly TcpListener m_battleTcp = new TcpListener(IPAddress.Loopback, 0);
    UdpClient m_udp;
    readonly object m_lock = new object();
    readonly Dictionary<string, Account> m_accountsByDevice = new Dictionary<string, Account>();
    readonly List<Session> m_sessions = new List<Session>();
    long m_nextUid = 10001;
    long m_nextPlayerId = 1000001;

    // The client's own tables, for what both must agree on: prices, goods, head icons.
    config.DataMan m_config;

    public int HttpPort { get; private set; }
    public int TcpPort { get { return ((IPEndPoint)m_tcp.LocalEndpoint).Port; } }
    public int BattlePort { get { return ((IPEndPoint)m_battleTcp.LocalEndpoint).Port; } }

    // "host:port" of the HTTP login, for the client's setting.
    public string Address { get { return "127.0.0.1:" + HttpPort; } }

    // While closed for maintenance, logins are refused.
    public bool Closed { get; set; }

    // The client version the login names as the newest; a client below it is asked to update.
    public int LatestVersion { get; set; } = 1;

    // How many of the next downloads of the battle's level bundle are refused, as a failing
    // content server would.
    public int BundleRefusals { get; set; }

    // While set, the content server refuses the login's notice page.
    public bool NoticeRefused { get; set; }

    class Account
    {
        public long uid;
        public string token;
        public LoginMessage.RoleInfo role;
        // When the role was last seen online, in milliseconds.
        public long lastOnline;
        public readonly HashSet<long> friends = new HashSet<long>();
        // Players who asked to become friends, oldest first.
        public readonly List<long> applicants = new List<long>();
        public readonly List<InnerMessage.MailInfo> mails = new List<InnerMessage.MailInfo>();
        public readonly List<InnerMessage.HeadPhotoModelInfo> headPhotos = new List<InnerMessage.HeadPhotoModelInfo>();
        public readonly List<InnerMessage.FashionInfo> fashions = new List<InnerMessage.FashionInfo>();
        public readonly List<InnerMessage.ToolBoxInfo> boxes = new List<InnerMessage.ToolBoxInfo>();
        public readonly Dictionary<int, InnerMessage.TaskInfo> tasks = new Dictionary<int, InnerMessage.TaskInfo>();
        public readonly Dictionary<int, InnerMessage.AchievementInfo> achievements = new Dictionary<int, InnerMessage.AchievementInfo>();
        public int signedDays;
        // The battle the role is in (0 for none), when it began, and the floor the role is on.
        public long battleId;
        public long battleTeam;
        // Whether the battle is the role's tutorial.
        public bool tutorial;
        public InnerMessage.Vector3Info battlePos;
        // The floor whose scene the client has loaded (CGEnterFloorOk).
        public int floorReady = int.MinValue;
        public long battleStart;
        public int battleFloor;
        // On the waiting floor: the floor the lift is at, and when it goes on.
        public int liftFloor;
        public long liftNext;
        // In the fight: hp, kills, the hp the role's hits took from others, the lift cards, the weapons
        // held and the bag; once dead, the bag left on its floor.
        public int hp = 100;
        public int kills;
        public int damage;
        public int liftCards;
        public readonly List<InnerMessage.WeaponInfo> weapons = new List<InnerMessage.WeaponInfo>();
        public readonly List<PlayerMessage.BagInfo> bag = new List<PlayerMessage.BagInfo>();
        public List<PlayerMessage.BagInfo> deadBag;
        public (long battle, int floor) deadFloor;
        // Downed in a team battle, by whom (a player or an NPC), with its ground hp; the member it is helping up, and until when.
        public bool downed;
        public Account downedBy;
        public Npc downedByNpc;
        public int groundHp;
        public Account helping;
        public long helpDone;
        // The fire of a fire grenade on the role: until when, which, whose, and its next burn.
        public (long until, config.ThrowingItemConfig fire, Account by) burning;
        public long burnNext;
        // The trap the role stepped on last, and who laid it.
        public (int trap, Account by) caught;
        public DateTime lastSign;
        // The day of the rewarded ads counted in the role's todayWatchAdTimes.
        public DateTime adDay;

        public void NewBattle(int cards)
        {
            hp = 100;
            kills = 0;
            damage = 0;
            liftCards = cards;
            // No lift runs, no floor is loaded and no place is held, until the new battle's waiting floor.
            liftFloor = 0;
            floorReady = int.MinValue;
            battlePos = null;
            downed = false;
            helping = null;
            burning = (0, null, null);
            weapons.Clear();
            bag.Clear();
        }
    }

    public void Start()
    {
        using (FileStream file = File.OpenRead(Path.Combine(FindProjectRoot(), "005_MitaTec", "StreamingAssets", "config.unity3d")))
        {
            m_config = (config.DataMan)new configSerializer().Deserialize(file, null, typeof(config.DataMan));
        }
        m_tcp.Start();
        m_battleTcp.Start();
        m_udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, BattlePort));
        for (int port = 18080; ; port++)
        {
            try
            {
                // A listener that failed to start is disposed: each port gets a new one.
                m_http = new HttpListener();
                m_http.Prefixes.Add("http://127.0.0.1:" + port + "/");
                m_http.Start();
                HttpPort = port;
                break;
            }
            catch (HttpListenerException) when (port < 18180)
            {
            }
        }
        new Thread(ServeHttp) { IsBackground = true, Name = "GameServer http" }.Start();
        new Thread(() => AcceptTcp(m_tcp)) { IsBackground = true, Name = "GameServer tcp" }.Start();
        new Thread(() => AcceptTcp(m_battleTcp)) { IsBackground = true, Name = "GameServer battle tcp" }.Start();
        new Thread(ReceiveUdp) { IsBackground = true, Name = "GameServer udp" }.Start();
        m_clock = new Timer(Tick, null, 1000, 1000);
    }

    public void Stop()
    {
        m_http.Close();
        m_tcp.Stop();
        m_battleTcp.Stop();
        m_udp.Close();
        lock (m_lock)
        {
            foreach (Session s in m_sessions.ToArray()) s.Close();
        }
    }

    // Drops every connection, as a server going away does.
    public void DropConnections()
    {
        lock (m_lock)
        {
            foreach (Session s in m_sessions.ToArray()) s.Close();
        }
    }

    // Closes the connections of the role of that name, as a lost network does.
    string DropRole(string name)
    {
        lock (m_lock)
        {
            Account account = NamedAccount(name);
            List<Session> its = m_sessions.Where(s => account != null && s.m_account == account).ToList();
            foreach (Session s in its) s.Close();
            return account == null ? "no role is named " + name : its.Count + " connections of " + name + " closed";
        }
    }

    void ServeHttp()
    {
        while (m_http.IsListening)
        {
            HttpListenerContext context;
            try { context = m_http.GetContext(); }
            catch (Exception) { return; }
            object answer;
            try { answer = AnswerHttp(context.Request); }
            catch (Exception e) { answer = null; Console.Error.WriteLine("GameServer: " + e); }
            context.Response.StatusCode = answer == null ? 404 : 200;
            // The content server's part: the battle's level bundle, a blank one, and the notice page.
            byte[] body = answer as byte[] ?? Encoding.UTF8.GetBytes(answer == null ? "" : JsonSerializer.Serialize(answer));
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }

    object AnswerHttp(HttpListenerRequest request)
    {
        string path = request.Url.AbsolutePath.Trim('/');
        if (path == "user_vision")
        {
            return new Dictionary<string, object> { { "expansion_path", "1" }, { "version", 5 } };
        }
        if (path.EndsWith("/Levels_Battle.unity3d"))
        {
            lock (m_lock)
            {
                if (BundleRefusals > 0)
                {
                    BundleRefusals--;
                    return null;
                }
            }
            return new byte[0];
        }
        if (path == "notice.html")
        {
            return NoticeRefused ? null : Encoding.UTF8.GetBytes("<html><body><h1>Notice</h1><p>Welcome! The servers are open. Have a good fight.</p></body></html>");
        }
        if (path != "user_info")
        {
            return null;
        }
        // The signature: the values sorted by key, joined, with the login key after them, as MD5.
        var values = new SortedDictionary<string, string>(StringComparer.Ordinal);
        foreach (string key in request.QueryString.AllKeys)
        {
            if (key != "sig") values[key] = request.QueryString[key] ?? "";
        }
        string expected = Md5(string.Concat(values.Values) + LoginCode);
        if (!string.Equals(expected, request.QueryString["sig"], StringComparison.OrdinalIgnoreCase))
        {
            return new Dictionary<string, object> { { "status", -1 } };
        }
        string device = values.TryGetValue("fixdevid", out string fixedId) && fixedId.Length > 0 ? fixedId : values["devid"];
        Account account;
        lock (m_lock)
        {
            if (!m_accountsByDevice.TryGetValue(device, out account))
            {
                account = new Account { uid = m_nextUid++ };
                m_accountsByDevice[device] = account;
            }
            account.token = Guid.NewGuid().ToString("N");
        }
        return new Dictionary<string, object>
        {
            { "host", "127.0.0.1" }, { "port", TcpPort }, { "sid", "1" }, { "uid", account.uid }, { "status", 0 },
            { "token", account.token }, { "token_et", DateTimeOffset.UtcNow.AddDays(1).ToUnixTimeSeconds().ToString() },
            { "version", LatestVersion }, { "expansion_path", "" }, { "game_port", 0 },
        };
    }

    static string Md5(string text)
    {
        return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
    }

    // The client's KCP path: plain datagrams on the battle port's number, each holding whole frames.
    void ReceiveUdp()
    {
        var from = new IPEndPoint(IPAddress.Any, 0);
        while (true)
        {
            byte[] data;
            try { data = m_udp.Receive(ref from); }
            catch (Exception) { return; }
            Session session;
            lock (m_lock)
            {
                session = m_sessions.FirstOrDefault(s => from.Equals(s.m_remote));
                if (session == null) m_sessions.Add(session = new Session(this, m_udp, from));
            }
            for (int at = 0; at + 8 <= data.Length;)
            {
                int length = (data[at] << 24) | (data[at + 1] << 16) | (data[at + 2] << 8) | data[at + 3];
                if (length < 4 || at + 4 + length > data.Length) break;
                session.Handle(BitConverter.ToInt32(data, at + 4), data, at + 8, length - 4);
                at += 4 + length;
            }
        }
    }

    void AcceptTcp(TcpListener listener)
    {
        while (true)
        {
            TcpClient client;
            try { client = listener.AcceptTcpClient(); }
            catch (Exception) { return; }
            var session = new Session(this, client);
            lock (m_lock) m_sessions.Add(session);
            new Thread(session.Run) { IsBackground = true, Name = "GameServer session" }.Start();
        }
    }

    static long Now() { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

    // The folder that holds 005_MitaTec: above the working folder or above the program.
    public static string FindProjectRoot()
    {
        foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
        {
            for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
            {
                if (Directory.Exists(Path.Combine(dir.FullName, "005_MitaTec", "StreamingAssets")))
                {
                    return dir.FullName;
                }
            }
        }
        return Directory.GetCurrentDirectory();
    }

    Session SessionOf(Account account)
    {
        return m_sessions.FirstOrDefault(s => s.m_account == account);
    }

    Account RoleAccount(long playerId)
    {
        return m_accountsByDevice.Values.FirstOrDefault(a => a.role != null && a.role.playerID == playerId);
    }

    Account NamedAccount(string name)
    {
        return m_accountsByDevice.Values.FirstOrDefault(a => a.role != null && a.role.name == name);
    }

    // One client connection: reads frames, answers them.
    sealed partial class Session
    {
        static readonly protoMsgSerializer s_serializer = new protoMsgSerializer();
        readonly GameServer m_server;
        readonly TcpClient m_client;
        readonly NetworkStream m_stream;
        // Or, for the client's KCP path, the datagrams of one remote end.
        readonly UdpClient m_udp;
        internal readonly IPEndPoint m_remote;
        internal Account m_account;

        public Session(GameServer server, TcpClient client)
        {
            m_server = server;
            m_client = client;
            m_stream = client.GetStream();
        }

        public Session(GameServer server, UdpClient udp, IPEndPoint remote)
        {
            m_server = server;
            m_udp = udp;
            m_remote = remote;
        }

        public void Close()
        {
            m_client?.Close();
        }

        // One frame's body, answered under the server's lock.
        internal void Handle(int id, byte[] body, int offset, int count)
        {
            if (!ProtoMap.instance().GetType((MessageID)id, out Type type)) return;
            object message = s_serializer.Deserialize(new MemoryStream(body, offset, count), null, type);
            lock (m_server.m_lock) Answer(message);
        }

        // Frames: a 4-byte big-endian length (id + body), a 4-byte little-endian id, the body.
        public void Run()
        {
            var header = new byte[8];
            try
            {
                while (ReadFully(header, 8))
                {
                    int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
                    int id = BitConverter.ToInt32(header, 4);
                    var body = new byte[length - 4];
                    if (!ReadFully(body, body.Length)) break;
                    Handle(id, body, 0, body.Length);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            lock (m_server.m_lock)
            {
                m_server.m_sessions.Remove(this);
                if (m_account != null && m_account.role != null && m_server.SessionOf(m_account) == null)
                {
                    m_account.lastOnline = Now();
                    TellFriendsOnlineState();
                    LeaveTeamOnLogout();
                }
            }
            m_client.Close();
        }

        bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = m_stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        public void Send(object message)
        {
            if (!ProtoMap.instance().GetID(message.GetType(), out MessageID id)) throw new ArgumentException("no id for " + message.GetType());
            var body = new MemoryStream();
            s_serializer.Serialize(body, message);
            int length = 4 + (int)body.Length;
            var frame = new byte[4 + length];
            frame[0] = (byte)(length >> 24);
            frame[1] = (byte)(length >> 16);
            frame[2] = (byte)(length >> 8);
            frame[3] = (byte)length;
            BitConverter.GetBytes((int)id).CopyTo(frame, 4);
            body.ToArray().CopyTo(frame, 8);
            try
            {
                if (m_udp != null) m_udp.Send(frame, frame.Length, m_remote);
                else m_stream.Write(frame, 0, frame.Length);
            }
            catch (SocketException) { }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        void Answer(object message)
        {
            switch (message)
            {
                case LoginMessage.CGLogin login: Login(login); break;
                case LoginMessage.CGCreaePlayer create: CreatePlayer(create); break;
                case PlayerMessage.CGEnterScene enter: EnterScene(enter); break;
                case BattleMessage.CGRequestRelogin relogin: Relogin(relogin); break;
                case PlayerMessage.CGCalculatePing ping: Send(new PlayerMessage.GCCalculatePingResult { id = ping.id, time = Now() }); break;
                // The lobby's friends, requests, chat, mail, goods and teams, for a logged-in role.
                default:
                    if (m_account != null && m_account.role != null)
                    {
                        AnswerFriends(message);
                        AnswerMail(message);
                        AnswerShop(message);
                        AnswerBoxes(message);
                        AnswerActivities(message);
                        AnswerTeams(message);
                        AnswerBattle(message);
                        AnswerFight(message);
                        AnswerAirDrop(message);
                        AnswerOfferWall(message);
                    }
                    break;
            }
        }

        void Login(LoginMessage.CGLogin login)
        {
            Account account = m_server.m_accountsByDevice.Values.FirstOrDefault(a => a.uid == login.uid);
            if (account == null || account.token != login.token)
            {
                Send(new LoginMessage.GCLoginResult { result = 0, errorCode = ErrorBadToken });
                return;
            }
            if (m_server.Closed)
            {
                Send(new LoginMessage.GCLoginResult { result = 0, errorCode = ErrorClosed });
                return;
            }
            // The same account on another connection is logged out there.
            foreach (Session other in m_server.m_sessions.Where(s => s != this && s.m_account == account).ToArray())
            {
                other.Send(new PlayerMessage.GCPushLoginStatusChanged { opCode = 1 });
                other.m_account = null;
            }
            // A battle left by quitting the game ends with the next login (a lost connection comes
            // back to it by CGRequestRelogin instead); a tutorial's battle was the client's alone.
            if (account.tutorial) account.battleId = 0;
            else if (account.battleId != 0) m_server.Leave(account, "");
            m_account = account;
            account.tutorial = false;
            // The offer wall's rows come before the lobby opens, which shows its button by them.
            SendRewardsInfo();
            Send(new LoginMessage.GCLoginResult { result = 1, roleInfo = account.role, switchFunctionInfo = Switches() });
            if (account.role != null)
            {
                Send(new LoginMessage.GCLoginSuccess());
                // A guest account: bound to no other sign-in.
                Send(new LoginMessage.GCBindInfo());
                var mails = new MailMessage.GCPushMails();
                mails.mail.AddRange(account.mails);
                Send(mails);
                SendGoods();
                SendBoxes();
                SendActivities();
                TellFriendsOnlineState();
            }
        }

        void CreatePlayer(LoginMessage.CGCreaePlayer create)
        {
            Account account = m_account ?? m_server.m_accountsByDevice.Values.FirstOrDefault(a => a.uid == create.uid);
            string name = (create.name ?? "").Trim();
            int error = account == null ? ErrorBadToken
                : account.role != null ? ErrorHasRole
                : name.Length == 0 || name.Length > 16 ? ErrorBadName
                : m_server.m_accountsByDevice.Values.Any(a => a.role != null && a.role.name == name) ? ErrorNameTaken
                : 0;
            if (error != 0)
            {
                Send(new LoginMessage.GCCreaePlayerResult { rewult = 0, errorCode = error });
                return;
            }
            account.role = new LoginMessage.RoleInfo
            {
                playerID = m_server.m_nextPlayerId++,
                name = name,
                roleId = create.roleId,
                sex = m_server.m_config.playerConfig.FirstOrDefault(p => p.Id == create.roleId)?.sex ?? 0,
                level = 1,
                gold = NewRoleGold,
                diamond = NewRoleDiamonds,
                guide = true,
                allowFriendApply = true,
                baseCoat = create.baseCoatId,
                baseTrousers = create.baseTrousersId,
                vipInfo = new LoginMessage.VipInfo(),
            };
            m_server.GiveHeadPhotos(account);
            Send(new LoginMessage.GCCreaePlayerResult { rewult = 1 });
        }
    }

    // What a new role starts with, and the error codes the client shows (rows of its Messages table).
    public const int NewRoleGold = 1000;
    public const int NewRoleDiamonds = 50;
    public const int ErrorBadToken = 30101;
    public const int ErrorHasRole = 30102;
    public const int ErrorBadName = 30103;
    public const int ErrorNameTaken = 30104;
    public const int ErrorClosed = 30105;
}
