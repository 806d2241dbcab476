/*
 * Bridges the game to Android Java code and back. AndroidNativeCaller opens a Java class per call
 * and invokes one static method by name, covering device ids, streaming asset reads, Google
 * sign-in, promotion events, analytics accounts, customer service screens, payments and the app
 * store. NativeCaller is the entry point that LoginManager uses. It forwards every call to
 * AndroidNativeCaller, wrapping some arguments as small JSON objects first. NativeCallback is a
 * persistent MonoBehaviour that turns sign-in results into DataInstance fields, and
 * LoginManager.FixedUpdate polls those fields. VersionInfo is the shape parsed from the version
 * HTTP response. EditorNativeCaller offers a few same-named methods that make no Java calls.
 */
using UnityEngine;

/// <summary>
/// Integer result codes kept as constants rather than an enum, so they compare directly with plain
/// ints.
/// </summary>
public class ResultType
{
    public const int Failed = 0;
    public const int Success= 1;
    public const int ReloginSuccess = 2;
}
//version信息
[System.Serializable]
public class VersionInfo
{
	/// <summary>
	/// JsonUtility fills public fields by matching names, so these names must equal the JSON keys
	/// in the version response. LoginManager reads only expansion_path.
	/// </summary>
	public string expansion_path;
	public int version;
}

/// <summary>
/// Every method builds a new AndroidJavaClass inside a using block, which disposes the Java class
/// reference as soon as the call returns. The Java class and method names are plain strings, so a
/// rename on the Java side only shows up as a failure at run time. These calls work only when
/// running on Android.
/// </summary>
public class AndroidNativeCaller{
	public static string GetDeviceId()
	{
		using(AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.ContextInfoAdapter"))
		{
			// Returns whatever string the Java method produces. Nothing is cached here, so each
			// call crosses into Java again.
			return jc.CallStatic<string>("getDeviceUid");
		}
	}

	public static string GetFixedDeviceId()
	{
		using(AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.ContextInfoAdapter"))
		{
			return jc.CallStatic<string>("getFixedDeviceUid");
		}
	}

	public static byte[] LoadStreamingAssetsBuffer(string path)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.ContextInfoAdapter"))
		{
			var directory = System.IO.Path.GetDirectoryName(path);
            // Only the file name is lowercased, and the directory keeps its case. For example,
            // "a/B/Data.TXT" is sent as "a/B/data.txt".
            var file = System.IO.Path.GetFileName(path).ToLower();

            var fSuccess = !string.IsNullOrEmpty(file);
            var combine = directory + @"/" + file;

            // An empty file name, as for a path ending in a separator, skips the Java call. The
            // method logs and returns null, so callers must handle null.
            if (fSuccess)
            {
			    return jc.CallStatic<byte[]>("LoadFile", combine);
            }

            GameLogger.ErrorLog("path find faield:" + path);
            return null;
		}
	}


    public static void LoginGoolePlus()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.AccountServiceAdapter"))
        {
            // login
            jc.CallStatic("signIn", false);

        }
    }

	//promotion service
	public static void sendObberexPromotion(string userId, string action, string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.ObberexPromotionAdapter"))
		{
			// All three strings pass through unchanged. NativeCaller substitutes "-" when its JSON
			// argument is null.
			jc.CallStatic("sendPromotion",userId, action,param);
		}
	}
	public static void triggerEventCompletedRegistration(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			// The trigger methods below all send one string to a same-named static method of the
			// same Java class. NativeCaller wraps their int argument as JSON first.
			jc.CallStatic("triggerEventCompletedRegistration",param);
		}
	}
	public static void triggerEventLoginComplete(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			jc.CallStatic("triggerEventLoginComplete",param);
		}
	}
	public static void triggerEventTwoDayLoginComplete(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			jc.CallStatic("triggerEventTwoDayLoginComplete",param);
		}
	}
	public static void triggerEventTutorialComplete(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			jc.CallStatic("triggerEventTutorialComplete",param);
		}
	}
	public static void triggerEventAchievedLevel(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			jc.CallStatic("triggerEventAchievedLevel",param);
		}
	}
	public static void triggerEventSpentCredits(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			jc.CallStatic("triggerEventSpentCredits",param);
		}
	}
	public static void triggerEventCheckout(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			jc.CallStatic("triggerEventCheckout",param);
		}
	}
	public static void triggerEventActivateApp(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			jc.CallStatic("triggerEventActivateApp",param);
		}
	}
	public static void triggerEventAchievementUnlocked(string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
		{
			jc.CallStatic("triggerEventAchievementUnlocked",param);
		}
	}

	//game analytics
	public static void setAccount(string accountId, string name, int level, bool changeAccount=false)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.TDAdapter"))
		{
			// The changeAccount flag defaults to false and is forwarded with the account id, name
			// and level to the analytics adapter.
			jc.CallStatic("setAccount", accountId, name, level, changeAccount);
		}
	}

	//customer service
	public static void showElva(string playerName, string playerUid, string serverId, string showConversationFlag, string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.CustomServiceAdapter"))
		{
			// The last argument is the JSON string that NativeCaller.showElva builds around its
			// own param.
			jc.CallStatic("showElva", playerName, playerUid, serverId, showConversationFlag,param);
		}
	}
	public static void showConversation(string playerUid, string serverId, string param)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.CustomServiceAdapter"))
		{
			jc.CallStatic("showConversation", playerUid, serverId, param);
		}
	}
	public static void setName(string name 
	)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.CustomServiceAdapter"))
		{
			jc.CallStatic("setName",name);
		}
	}
	public static void setSDKLanguage(string language)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.CustomServiceAdapter"))
		{
			jc.CallStatic("setSDKLanguage", language);
		}
	}
	public static void showFAQs()
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.CustomServiceAdapter"))
		{
			jc.CallStatic("showFAQs");
		}
	}
	public static void showSingleFAQ(string faqId)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.CustomServiceAdapter"))
		{
			jc.CallStatic("showSingleFAQ", faqId);
		}
	}

	/**
     * 发起支付请求
     *
     * purchaseId : ObberexShop下的 "market_sku"
     * purchasePrice： ObberexShop下的 "price"
     * otherParam  :  ObberexShop下的一些信息打包 以Json格式：{asin：,title:,sceen:$,promotionId:$}
     *
     */
	public static void callPay(string purchaseId, string purchasePrice, string payload, string  otherParam)
	{
		using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.NewPayServiceAdapter"))
		{
			// A fire-and-forget call into the Java pay adapter, with no return value. The header
			// comment above describes the expected contents of purchaseId, purchasePrice and
			// otherParam.
			jc.CallStatic("pay",purchaseId,purchasePrice,payload,otherParam);
		}
	}

    public static void callConsumePurChase(string purChaseID, string result, string price, string currency, string errCode)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.NewPayServiceAdapter"))
        {
            // Uses the same Java adapter as callPay. Every argument, including price and errCode,
            // is passed as a string.
            jc.CallStatic("consumePurChase", purChaseID, result, price, currency, errCode);
        }
    }

    /**
     * 打开推广页面
	 */
    public static void onOpenPromotionUI()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
        {
            jc.CallStatic("onOpenPromotionUI");
        }
    }

    public static void onClickPromotion(string uid)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.PromotionServiceAdapter"))
        {
            jc.CallStatic("onClickPromotion", uid);
        }
    }


    public static bool isAOWInstalled()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.ContextInfoAdapter"))
        {
            return jc.CallStatic<bool>("isAOWInstalled");
        }
    }

    public static bool isOnlyGoogleAppstoreInstalled()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.ContextInfoAdapter"))
        {
            // The Java method name, isOnlyHaveGooglePlay, differs from the C# name, so a search
            // for one will not find the other.
            return jc.CallStatic<bool>("isOnlyHaveGooglePlay");
        }
    }

    public static void openAppstore()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(@"com.lanlevik.obberex.adapter.OldFunServiceAdapter"))
        {
            jc.CallStatic("openAppstore");
        }
    }

    public static string GetExtSDPath()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass(@"com.easy.owgame.UserJni.Udid"))
        {
            // Unlike every other method here, this one loads a Java class outside the adapter
            // package.
            return jc.CallStatic<string>("getExternalIDDirPath");
        }
    }

}

/// <summary>
/// Holds the handlers that write Google sign-in results into DataInstance. LoginManager.FixedUpdate
/// reacts to them by sending the HTTP login.
/// </summary>
public class NativeCallback : MonoBehaviour
{
    public static NativeCallback Instance { get; private set; }

    void Awake()
    {
        // The object survives scene loads, so callbacks still find it after the login scene is
        // replaced. Instance points to whichever copy woke last.
        DontDestroyOnLoad(this);
        Instance = this;
    }

    public void onGoogleLoginSuccess(string param)
    {
        Debug.LogWarning("onGoogleLoginSuccess");
        // The parameter is parsed as JSON with fields ID and Email. GetField on a missing key
        // would leave nothing to read .str from, so both keys are expected in the message.
        JSONObject json = JSONObject.Create(param);

        var googleId = json.GetField("ID").str;
        var googleGmail = json.GetField("Email").str;

        Debug.LogWarning("gmail : "  + googleGmail);
        Singleton<DataInstance>.Instance().OauthFrom = "google_plus";
        Singleton<DataInstance>.Instance().OauthId = googleGmail;
        Singleton<DataInstance>.Instance().OauthToken = googleId;
        // PlatformLogin is set last, after all three oauth fields, so FixedUpdate never sees the
        // flag with stale credentials.
        Singleton<DataInstance>.Instance().PlatformLogin = true;
    }

    public void onGoogleLoginFailed()
    {
        Debug.LogWarning("onGoogleLoginFailed --");
        Singleton<DataInstance>.Instance().OauthFrom = string.Empty;
        Singleton<DataInstance>.Instance().OauthId = string.Empty;
        Singleton<DataInstance>.Instance().OauthToken = string.Empty;
        // PlatformLogin is also set to true here, so FixedUpdate still sends the HTTP login, with
        // empty oauth_from, oauth_id and oauth_token.
        Singleton<DataInstance>.Instance().PlatformLogin = true;
    }

    public void onGooglePayMessage(string msg)
    {
        // Passes the raw message string to SDKsHelper.PlatFormHelper unchanged.
        SDKsHelper.PlatFormHelper.GetPlatFormMsg(msg);
    }
}

/// <summary>
/// LoginManager calls only into this class. Each method forwards to AndroidNativeCaller, and the
/// promotion and customer service methods first wrap their argument as JSON.
/// </summary>
public class NativeCaller{

	public static string GetDeviceId()
	{
        return AndroidNativeCaller.GetDeviceId();
	}

	public static string GetFixedDeviceId()
	{
        return AndroidNativeCaller.GetFixedDeviceId();
	}

	/// <summary>
	/// 读取StreamingAssets文件
	/// </summary>
	/// <param name="path">路径，如Application.streamingAssetsPath + '/' + </param>
	public static byte[] LoadStreamingAssetsBuffer(string path)
	{
		return AndroidNativeCaller.LoadStreamingAssetsBuffer(path);
	}


    public static void sendObberexPromotion(string userId, string action, JSONObject param)
	{

        // A null param and a non-null one both end up at the same Java method. A null param sends
        // the literal "-", and any other param sends its JSON text.
        string paramString = "-";

        if(param!= null)
        {
            paramString = param.ToString();
        }

        if(param == null)
        {
            AndroidNativeCaller.sendObberexPromotion(userId, action, "-");
        }else{
            AndroidNativeCaller.sendObberexPromotion(userId, action, paramString);
        
        }
	}

	public static void LoginGoolePlus()
	{
        AndroidNativeCaller.LoginGoolePlus();
	}


	//promotion service
	public static void triggerEventCompletedRegistration(int param)
	{
        JSONObject json = new JSONObject();
        // The int is wrapped under key "p", so 5 is sent as {"p":5}. The same wrapping is used by
        // every trigger method below, and each logs the JSON before sending it.
        json.AddField("p", param);

        Debug.Log("triggerEventCompletedRegistration " + json.ToString());

        AndroidNativeCaller.triggerEventCompletedRegistration(json.ToString());
	}

	public static void triggerEventLoginComplete(int param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("triggerEventLoginComplete " + json.ToString());

        AndroidNativeCaller.triggerEventLoginComplete(json.ToString());
	}

	public static void triggerEventTwoDayLoginComplete( int param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("triggerEventTwoDayLoginComplete " + json.ToString());

        AndroidNativeCaller.triggerEventTwoDayLoginComplete(json.ToString());
	}

	public static void triggerEventTutorialComplete( int param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("triggerEventTutorialComplete " + json.ToString());

        AndroidNativeCaller.triggerEventTutorialComplete(json.ToString());
	}

	public static void triggerEventAchievedLevel( int param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("triggerEventAchievedLevel " + json.ToString());

        AndroidNativeCaller.triggerEventAchievedLevel(json.ToString());
	}

	public static void triggerEventSpentCredits(int param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("triggerEventSpentCredits " + json.ToString());

        AndroidNativeCaller.triggerEventSpentCredits(json.ToString());
	}

	public static void triggerEventCheckout( int param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("triggerEventCheckout " + json.ToString());

        AndroidNativeCaller.triggerEventCheckout(json.ToString());
	}

	public static void triggerEventActivateApp( int param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("triggerEventActivateApp " + json.ToString());

        AndroidNativeCaller.triggerEventActivateApp(json.ToString());
	}

	public static void triggerEventAchievementUnlocked(int param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("triggerEventAchievementUnlocked " + json.ToString());

        AndroidNativeCaller.triggerEventAchievementUnlocked(json.ToString());
	}

	//game analytics
	public static void setAccount(string accountId, string name, int level, bool changeAccount = false)
	{
        AndroidNativeCaller.setAccount(accountId, name, level, changeAccount);
	}

	//customer service
	public static void showElva(string playerName, string playerUid, string serverId, string showConversationFlag, string param)
	{
        JSONObject json = new JSONObject();
        // Here param is a string, so it is sent as a quoted JSON value. For example, "x" becomes
        // {"p":"x"}.
        json.AddField("p", param);

        AndroidNativeCaller.showElva(playerName, playerUid, serverId, showConversationFlag, json.ToString());
	}

	public static void showConversation(string playerUid, string serverId, string param)
	{
        JSONObject json = new JSONObject();
        json.AddField("p", param);

        Debug.Log("showElva " + json.ToString());

        AndroidNativeCaller.showConversation(playerUid, serverId, json.ToString());
	}

	public static void setName(string name)
	{
        AndroidNativeCaller.setName(name);
	}

	public static void setSDKLanguage(string language)
	{
        AndroidNativeCaller.setSDKLanguage(language);
	}

	public static void showFAQs()
	{
        AndroidNativeCaller.showFAQs();
	}

	public static void showSingleFAQ(string faqId)
	{
        AndroidNativeCaller.showSingleFAQ(faqId);
	}

	//pay
	public static void callPay(string purchaseId, string purchasePrice, string payload, string otherParam)
	{
        AndroidNativeCaller.callPay(purchaseId, purchasePrice, payload, otherParam);
	}
    
    /// <summary>
    /// Forwards all five strings unchanged to AndroidNativeCaller.callConsumePurChase.
    /// </summary>
    public static void callConsumPurChase(string purChaseID, string result, 
        string price, string currency, string errCode)
    {
        AndroidNativeCaller.callConsumePurChase(purChaseID, result, price, currency, errCode);
    }

	//promotion ui
    public static void onOpenPromotionUI()
    {
        AndroidNativeCaller.onOpenPromotionUI();
    }

    public static void onClickPromotion(string uid)
    {
        AndroidNativeCaller.onClickPromotion(uid);
    }

	public static bool isAOWInstalled()
	{
        return AndroidNativeCaller.isAOWInstalled();
	}

	public static bool isOnlyGoogleAppstoreInstalled()
	{
        return AndroidNativeCaller.isOnlyGoogleAppstoreInstalled();
	}

	public static void openAppstore()
	{
        AndroidNativeCaller.openAppstore();
	}

    public static string GetExtSDPath()
    {
        return AndroidNativeCaller.GetExtSDPath();
    }
}

/// <summary>
/// Same-named methods that make no Java calls. NativeCaller in this file forwards only to
/// AndroidNativeCaller and never to this class.
/// </summary>
public class EditorNativeCaller
{
	public static string GetDeviceId()
	{

		string devID = string.Empty;
		// The first call generates a GUID and stores it in PlayerPrefs under l2s_devID. Later
		// calls, including those in later runs, return the stored value, so the id stays stable
		// until PlayerPrefs is cleared.
		if(PlayerPrefs.HasKey("l2s_devID")){
			devID = PlayerPrefs.GetString("l2s_devID");
		}else{
			devID = System.Guid.NewGuid().ToString();
			PlayerPrefs.SetString("l2s_devID",devID);
		}
		return devID;
	}

	//promotion ui
	public static void onOpenPromotionUI()
	{

	}

	/// <summary>
	/// The empty body accepts the uid and does nothing with it.
	/// </summary>
	public static void onClickPromotion(string uid)
	{

	}

	public static bool isAOWInstalled()
	{
		// Always reports false without any check.
		return false;
	}

	public static bool isOnlyGoogleAppstoreInstalled()
	{
		// Always reports true without any check.
		return true; 
	}
}
