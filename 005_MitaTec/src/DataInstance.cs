/*
 * Holds process-wide client state: login results, the offset used for server time, the current
 * scene mode, fog, drops and traps, and the spawned battle objects. It also resolves where local
 * game data lives on each platform and loads files from there. A copy written under the persistent
 * data root is preferred over the read-only streaming assets. The static helpers build login
 * signatures: the values of a key-sorted map are concatenated, LoginCode is appended, and the
 * result is MD5-hashed to lowercase hex. resetGameData destroys the spawned objects and user
 * instances, then swaps in fresh collections for the next battle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

using UnityEngine;

using MitaTec;
using InnerMessage;
using AI;

class DataInstance : Singleton<DataInstance>
{
	private static string _localGameDataPath = string.Empty;
    /// <summary>
    /// Fields keep their defaults until assigned: status -1, version 1, empty strings and zero
    /// numbers.
    /// </summary>
    public class HttpJsonResult
    {
		public string host = string.Empty;
		public int port;
        public string sid = string.Empty;
		public long uid;
        public int status = -1;
		public string token = string.Empty;
		public string token_et = string.Empty;
		public int version = 1;
		public string expansion_path = string.Empty;
        public int game_port;
    }

    public enum ELoginStep
    {
        NIL = -1,
        HTTP = 0,
        SOCKET_LOGIN,
    }

    public ApplicationManager appManager;
    public HttpJsonResult LoginInfo;
    public WWWHelper httpTool;
    public ELoginStep LoginStep = ELoginStep.NIL;
    public long timeDifference = 0;
    public long LoginTime;
    /// <summary>
    /// Adds the stored offset to the local true clock in milliseconds. For example, with a local
    /// time of 1000 and a timeDifference of 250, serverTime is 1250.
    /// </summary>
    public long serverTime
    {
        get
        {
            return Utils.TrueTimeInMilliSecs() + timeDifference;
        }
    }
    string _localDataGameResourcePath;
    public string expansionPath;
    public int room_id;
    public int matchState;
    public LoginMessage.GCBindInfo bindAccountInfo;
    public long matchTime = -1;
    public int sceneLinkId = 1;
    public bool loginFromLoginWindow = true;
    public int attackMode = 1;
    public AIManager aiManager = new AIManager();
    public string ResourcesFolder = "gameresources/";
    public string AssetBundleExtension = ".assetbundle";
    public string LoginCode = "LOGIN_CODE_PLACEHOLDER";
    public string DeviceId = NativeCaller.GetDeviceId();
    public string FixedDevId = NativeCaller.GetFixedDeviceId();
    public string Country = "US";
    public string Verstion = "1.0.0";
    public string LoginSig = string.Empty;
    public string Platform = "all";
    public string LoginChan = "appstore";
    public int versionCode = 5;
    public static int buildCode = 31;
    public string deviceModel = UnityEngine.SystemInfo.deviceModel;

    public PlayerMessage.GCPushSmogInfo nextFogInfo;//记录当前迷雾信息
    public PlayerMessage.GCPushSmogInfo tempFogInfo;
    public float m_usingRange;  //迷雾的半径
    public long targetUid;//自动寻路目标
    public bool PlatformLogin { get; set; }
    public string OauthFrom { get; set; }
    public string OauthId { get; set; }
    public string OauthToken { get; set; }
    public bool hasfog;

    /// <summary>
    /// The mode checks compare sceneLinkId only: 99 is zombie, 3 is beginner, and 1 or 4 is normal.
    /// Any other value satisfies none of them.
    /// </summary>
    public bool isZombieMode()
    {
        return sceneLinkId == 99;
    }

    public bool isBeginnerMode()
    {
        return sceneLinkId == 3;
    }

    public bool isNormalMode()
    {
        return sceneLinkId == 1 || sceneLinkId == 4;
    }

    /// <summary>
    /// 判断玩家是否正在战斗
    /// </summary>
    /// <returns>true or false</returns>
    public bool isPlayerInBattle()
    {
        // Either a floor number of -1 or higher, or any nonzero room id, counts as being in
        // battle.
        return HeroProperty.Instance.curFloorNum >= -1 || LoginNetWork.Instance.roomId != 0;
    }

	/// <summary>
	/// 本地游戏数据文件的保存路径
	/// </summary>
	public string LocalDataGameResourcePath {
		get {
			if (!string.IsNullOrEmpty (_localDataGameResourcePath)) {
				return _localDataGameResourcePath;
			}

            // android's streaming assets folder is in the apk file, we can't modify the content
			_localDataGameResourcePath = LocalGameDataPath + PlatformName + "/" + ResourcesFolder.ToLower();

			return _localDataGameResourcePath;
		}
	}

    public string GetPersistTxtFilesPath()
    {
        return LocalDataGameResourcePath + "files.txt";
    }

    /// <summary>
    /// 本地游戏数据的保存根目录（相当于package/data/）直到Platform一级目录
    /// </summary>
    public string LocalGameDataPath
    {
        get
        {
            // The cache is static, so every instance shares the root path once it has been
            // resolved.
            if (!string.IsNullOrEmpty(_localGameDataPath))
            {
                return _localGameDataPath;
            }
            if (Application.isMobilePlatform)
            {
                // Goes one level above persistentDataPath into a sibling "data" folder, which
                // stays writable because the streaming assets cannot be changed on mobile.
                _localGameDataPath = Application.persistentDataPath + "/../data/";
            }
            else
            {
                _localGameDataPath = Application.streamingAssetsPath + "/";
            }
            return _localGameDataPath;
        }
    }

    public string PlatformName
    {
        get
        {
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return "ios";
            }
            if (Application.platform == RuntimePlatform.Android)
            {
                return "android";
            }
            if (Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.OSXDashboardPlayer)
            {
                return "osx";
            }

            // Every platform not matched above, including the editors, falls back to "windows".
            return "windows";
        }
    }

    public byte[] GetRelativeBuffer(string fileRelativePath)
    {
        byte[] data = null;
        // The path is relative to LocalGameDataPath, not to LocalDataGameResourcePath, so callers
        // must include the platform and resources folders themselves. A persisted copy shadows the
        // streaming-assets file of the same name.
        if (IsPersistFileExist(fileRelativePath))
        {
            string path = Path.Combine(LocalGameDataPath, fileRelativePath);
            data = File.ReadAllBytes(path);
        }
        else
        {
            data = LoadStreamingAssetsBuffer(fileRelativePath);
        }

        // Returns null when neither location has the file; callers must check for it.
        if (data == null)
        {
            GameLogger.DebugLog("没有找到文件,GetRelativeBuffer 返回null:" + fileRelativePath);
        }
        return data; 
    }

    public bool IsPersistFileExist(string path)
    {
        bool hasExist = false;
        string newpath = Path.Combine(LocalGameDataPath, path);
        hasExist = File.Exists(newpath);

        return hasExist;
    }

    /// <summary>
    /// load readonly buffer in streamingasstes
    /// </summary>
    public byte[] LoadStreamingAssetsBuffer(string path)
    {
        // On Android the streaming assets sit inside the package, so plain file APIs cannot open
        // them and the read goes through the native bridge.
        if (Application.platform == RuntimePlatform.Android)
        {
            return NativeCaller.LoadStreamingAssetsBuffer(path);
        }
        byte[] data = null;
        string fullpath = Application.streamingAssetsPath + "/" + path;
        if (File.Exists(fullpath))
        {
            using (FileStream fs = File.OpenRead(fullpath))
            {
                data = new byte[fs.Length];
                fs.Read(data, 0, (int)fs.Length);
            }
        }
        // Stays null if the file does not exist.
        return data;
    }

    public Dictionary<int, bool> boxState = new Dictionary<int, bool>();
    public Dictionary<int, bool> airBoxState = new Dictionary<int, bool>();
    public Dictionary<long, DropEquip> dorpsInfo = new Dictionary<long, DropEquip>();
    public Dictionary<int, bool> airDropInfo = new Dictionary<int, bool>();
    public Dictionary<long, TrapMessage.TrapInfo> trapsInfo = new Dictionary<long, TrapMessage.TrapInfo>();

    public List<GameObject> bullets = new List<GameObject>();
    public List<GameObject> hitBloods = new List<GameObject>();
    public List<GameObject> hitBricks = new List<GameObject>();
    public bool inBattle;
    public bool isReconnection;
    public bool isReNeedSendEnterSceenOK;
    public int curBattleSceneId;
    public Dictionary<int, List<int>> rubbishInfos = new Dictionary<int, List<int>>();

    public void resetGameData()
    {
        // Each tracked object is destroyed before the lists are replaced below, so no scene object
        // is left without a reference.
        foreach (GameObject v in bullets)
        {
            GameObject.Destroy(v);
        }
        foreach (GameObject v in hitBloods)
        {
            GameObject.Destroy(v);
        }
        foreach (GameObject v in hitBricks)
        {
            GameObject.Destroy(v);
        }
        var game = WorldSystem.Instance;
        LinkedListDictionary<long, UserInfo> all = game.UserManager.Users;
        // Walks the users' linked list from its first node. Entries with no user or no spawned
        // instance are skipped.
        for (LinkedListNode<UserInfo> cur = all.FirstValue; cur != null; cur = cur.Next)
        {
            if (cur.Value != null && cur.Value.m_Instance != null)
            {
                GameObject.Destroy(cur.Value.m_Instance);
            }
        }
        nextFogInfo = null;
        tempFogInfo = null;
        // New collections are assigned instead of clearing the old ones, so any code still holding
        // an old reference keeps seeing the old contents.
        boxState = new Dictionary<int, bool>();
        dorpsInfo = new Dictionary<long, DropEquip>();
        airDropInfo = new Dictionary<int, bool>();
        bullets = new List<GameObject>();
        hitBloods = new List<GameObject>();
        hitBricks = new List<GameObject>();
    }

    public static string MD5Encrypt(string str)
    {
        try
        {
            MD5 provider = new MD5CryptoServiceProvider();
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            byte[] factBytes = provider.ComputeHash(bytes);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < factBytes.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, so the 16-byte hash gives a
                // 32-character string.
                sb.Append(factBytes[i].ToString("x2"));
            }
            return sb.ToString();
        }
        catch (Exception exception)
        {
            // Any failure, including a null input string, is rethrown as a plain Exception whose
            // message carries the "Md5 error:" prefix.
            throw new Exception("Md5 error:" + exception.Message);
        }
    }

    public static string GetPlatform()
    {
        string platform = "all";

        platform = "android";

        return platform;
    }

    public static long GetTimeStamp()
    {
        DateTime time1 = new DateTime(1970, 1, 1);
        // Ticks are 100-nanosecond units, so dividing by 10000 gives milliseconds since 1970-01-01
        // in UTC.
        return (DateTime.UtcNow.Ticks - time1.Ticks) / 10000;
    }

    public string getSig(SortedDictionary<string, string> dic)
    {
        string res = string.Empty;
        // A SortedDictionary yields its values in key order. For example, {"b":"2","a":"1"}
        // produces "12", then LoginCode is appended before hashing. Keys themselves are not part
        // of the signed string.
        foreach (var item in dic.Values)
        {
            res += item;
        }

        res += LoginCode;

        string sig = MD5Encrypt(res);
        return sig;
    }
}
