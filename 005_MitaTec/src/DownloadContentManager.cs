using System.IO;
using UnityEngine;

/// <summary>
/// The content the game downloads after install (battle scenes and their data), kept in the
/// download folder of the platform's path config.
/// </summary>
public class DownloadContentManager
{
    /// <summary>
    /// Makes sure the download folder exists before anything is downloaded into it.
    /// </summary>
    public void Init()
    {
        IPathConfig pathConfig;
        if (Application.platform == RuntimePlatform.Android)
        {
            pathConfig = new AndroidPathConfig();
        }
        else
        {
            pathConfig = new EditorPathConfig();
        }
        string basePath = pathConfig.GetBasePath();
        if (!Directory.Exists(basePath))
        {
            Directory.CreateDirectory(basePath);
        }
    }
}
