/*
 * Supplies the same file paths as AndroidPathConfig, but from a fixed folder under
 * Application.persistentDataPath, with no external-storage probe.
 */
using UnityEngine;

public class EditorPathConfig : IPathConfig
{

    /// <summary>
    /// Set per instance when the object is created, and ends in a slash, so every path built here
    /// shares it; e.g. GetConfigFilePath gives this folder followed by ls.config.
    /// </summary>
    readonly string _basePath = Application.persistentDataPath + "/Ls/data/";

    public EditorPathConfig(){}

    private string _versionPath;
    /// <summary>
    /// Cached, and rebuilt when a different ver is passed.
    /// </summary>
    public string GetVersionFiePath(string ver){
        if(null == _versionPath || _versionPath != _basePath + ver + ".version"){
            _versionPath = _basePath + ver + ".version";
        }
        return _versionPath;
    }

    private string _configFilePath;
    public string GetConfigFilePath(){
        if(null == _configFilePath){
            _configFilePath = _basePath + "ls.config";
        }
        return _configFilePath;
    }

    private string _checkFilePath;
    public string GetCheckFilePath(){
        if(null == _checkFilePath){
            _checkFilePath = _basePath + "ls.md";
        }
        return _checkFilePath;
    }

   
    /// <summary>
    /// Not cached; each call builds the string again.
    /// </summary>
    public string GetDownLoadFilePath(string fileName){
        string _path = _basePath + fileName;
        return _path;
    }
    
    public string GetDownLoadFileURL(string url, string fileName) {
        string _path = url + fileName;
        return _path;
    }

	public string GetBasePath()
	{
		return _basePath;
	}
}
