/*
 * Client-side server settings: battle and login endpoint lists, plus format templates for the
 * login and version URLs. Each URL property picks a template and passes it through AtServer, and
 * the returned string still holds its numbered format slots.
 */
using System.Collections.Generic;

/**
 * @brief client 端的服务器配置
 */
public class ClientServerConfigs  
{
    /// <summary>
    /// When true, HttpLoginUrl returns the test template, which has slots {0} to {10] rather than
    /// the twelve of the regular one.
    /// </summary>
    public static bool IsUseCustomServer = false;

    private const string serverUrl = "http://login.game-service.example/";
    //正式使用的配置
    private const string httpVersionServer = "http://login.game-service.example/user_vision?versionCode={0}";
    private const string httpServerTest = "http://203.0.113.10/user_info?devid={0}&fixdevid={1}&oauth_from={2}&oauth_id={3}&oauth_token={4}&country={5}&ver={6}&t={7}&sig={8}&pf={9}&chan={10}";
    private const string httpServer = "http://login.game-service.example/user_info?devid={0}&fixdevid={1}&oauth_from={2}&oauth_id={3}&oauth_token={4}&country={5}&ver={6}&t={7}&sig={8}&pf={9}&chan={10}&ver_code={11}";

    //战斗服务器的列表，IP+port,以及是否正式服务器
    static public List<ServerConfig> BattleServerList = new List<ServerConfig>
    {
        new ServerConfig("127.0.0.1",  5729, false),
        new ServerConfig("192.168.1.56", 6527,true),  //localtest
        new ServerConfig("10.1.25.22",  5729, false),
        new ServerConfig("203.0.113.11", 9009,  false),
    };

    //登录服务器，可以采用域名也可以采用IP，对于的端口号应与服务器配置的一致
    static public List<ServerConfig> LoginServerList = new List<ServerConfig>
    {
        new ServerConfig("203.0.113.12",  5733, false),
        new ServerConfig("192.168.1.56", 5733, false),
        new ServerConfig("10.1.25.22",  5733,  false),
        new ServerConfig("203.0.113.13", 9011,  false),
    };

    /// <summary>
    /// The login service as "host:port". When set, it takes the place of the host of the login and
    /// version URLs; the host program points it at a server on this machine.
    /// </summary>
    static public string ServerAddress = null;

    static string AtServer(string url)
    {
        return ServerAddress == null ? url : System.Text.RegularExpressions.Regex.Replace(url, "^http://[^/]+", "http://" + ServerAddress);
    }

    static public string HttpLoginUrl
    {
        // The flag is read on every get, so changing it affects the next read.
        get { return AtServer(IsUseCustomServer ? httpServerTest : httpServer); }
    }

    static public string httpVersionUrl
    {
        get { return AtServer(httpVersionServer); }
    }

    static public readonly bool bCheatCmdOpen = false;  //是否打开作弊指令，发布出去的版本一定要设置成关闭
}
