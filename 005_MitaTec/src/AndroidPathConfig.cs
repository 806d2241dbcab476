/*
 * Resolves where downloaded data, version, config and check files live on Android, and builds each
 * path by putting a base directory in front of a file name. The base directory is chosen once, on
 * first use of the private _basePath property. An external path from NativeCaller is preferred,
 * and the fixed folder under Application.persistentDataPath is used when that path is unusable.
 * The cached file paths are built from that base, so they all share whatever directory the first
 * access picked.
 */
using System;
using System.IO;
using UnityEngine;

public class AndroidPathConfig : IPathConfig {

    private static readonly string _finalPath = Application.persistentDataPath + "/Ls/data/";
	private string __basePath;

    public AndroidPathConfig(){}

    private string _basePath{
        get{
            if(string.IsNullOrEmpty(__basePath)){
                __basePath = NativeCaller.GetExtSDPath();
                // Falls back when the native path is null or empty, lies under /data, or begins
                // with NULL in any letter case, since ToUpper makes "null" match too.
                if(string.IsNullOrEmpty(__basePath) || __basePath.StartsWith("/data") || __basePath.ToUpper().StartsWith("NULL"))
                {
                    __basePath = _finalPath;
                }else{
                    string _checkPath = __basePath + "/test.test";
                    // Probes whether the path can be written by creating a file there; any
                    // exception from File.Create, such as a permission error, switches to the
                    // fallback folder.
                    try{
                        File.Create(_checkPath);
                    }catch(Exception){
                        __basePath = _finalPath;
                    }
                }                
            }
            return __basePath;
        }
    }

    private string _versionPath;
    public string GetVersionFiePath(string ver){
        // Cached, and rebuilt when a different ver is passed; e.g. "3" then "4" return the path
        // ending "3.version" and then the one ending "4.version".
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
    /// Not cached, unlike the other getters; e.g. "a.ab" yields the base path followed by "a.ab".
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
