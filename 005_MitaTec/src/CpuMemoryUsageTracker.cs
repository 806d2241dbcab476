/*
 * Holds one lazily created instance, reached through Instance, that wraps a static Android Java
 * helper class. getAvailableRAM forwards to a static Java method that returns a string, so it
 * works only where the Android Java runtime is present.
 */
using UnityEngine;


public class CpuMemoryUsageTracker
{

    static CpuMemoryUsageTracker _instance;
    AndroidJavaClass DeviceHelper;


    CpuMemoryUsageTracker()
    {
        DeviceHelper = new AndroidJavaClass("com.lanlevik.toto.adapter.ContextInfoAdapter");
    }

    public static CpuMemoryUsageTracker Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CpuMemoryUsageTracker();
            }

            return _instance;
        }
    }

    public float getCurrentCpuUsage()
    {
        return 0;
    }

    public string getAvailableRAM()
    {
        return DeviceHelper.CallStatic<string>("getMemoryInfoActivityManager");
    }


}
