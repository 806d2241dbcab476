// Stand-in of the phone's side of the client (not its Android code): the client runs as on an
// Android phone, and this answers what it asks of the device through AndroidJavaClass. The Google sign-in answers failure, so the client's own guest
// login runs; the store's billing answers that nothing was paid; the phone has only Google's store
// and not the offer wall's partner app; files the client reads from its package come from
// StreamingAssets; the rest is a plain answer or nothing (the offer wall's download button).
using System;
using System.IO;
using UnityEngine;

public static class Device
{
    // The device's id, as the sign-in server sees it.
    public static string Id = "device-" + Environment.MachineName;

    // Each device keeps its files apart.
    public static void Install()
    {
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "player-data", Id);
        Application.platform = RuntimePlatform.Android;
        AndroidJavaObject.device = Answer;
    }

    static object Answer(string className, string method, object[] args)
    {
        switch (method)
        {
            case "getDeviceUid":
            case "getFixedDeviceUid":
                return Id;
            case "signIn":
                // The callback object of the native side, named by the host.
                GameObject.Find("NativeCallback")?.SendMessage("onGoogleLoginFailed");
                return null;
            case "pay":
                // No store: the purchase of args[0] is not paid, and nothing is reported to buy.
                GameObject.Find("NativeCallback")?.SendMessage("onGooglePayMessage", "{\"result\":\"unpaid\",\"productId\":\"" + args[0] + "\"}");
                return null;
            case "LoadFile":
                string path = Path.Combine(Application.streamingAssetsPath, (string)args[0]);
                return File.Exists(path) ? File.ReadAllBytes(path) : null;
            case "isOnlyHaveGooglePlay":
                return true;
            case "isAOWInstalled":
                return false;
            case "getExternalIDDirPath":
                return Application.persistentDataPath;
            default:
                return null;
        }
    }
}
