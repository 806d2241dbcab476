/*
 * Describes a set of data files as parallel arrays indexed by dataIndex, which MoveNext walks and
 * IsAllDownLoaded checks.
 */
using UnityEngine;

public class DownloadConfig
{
    public int dataIndex;
    public int dataCount;
    public string[] fileName;
    public int[] bundleNum;
    public string[] versions;
    public int[] dataSize;
    public int preFileSize;
    public int[] dataTypes;
    public string dataUrl;
    public string checkFileUrl;
    public bool[] isDownLoaded;
    public int alldataSize;
    public int allbundleNum;
    

    public int GetCurType()
    {
        return dataTypes[dataIndex];
    }

    public bool MoveNext()
    { 
        ++dataIndex;
        // With dataCount 2 and dataIndex 0, the first call returns true and the second false;
        // after that, the getters index out of range.
        return dataIndex < dataCount;
    }

    public string GetCurFileName()
    {
        return fileName[dataIndex];
    }

    public string GetCurFileVersion()
    {
        return versions[dataIndex];
    }

    public bool IsAllDownLoaded()
    {
         
        // Only the first dataCount flags are checked, so with dataCount 0 the result is true.
        for (int i = 0; i < dataCount; ++i)
        {
            if (!isDownLoaded[i])
            {
                return false;
            }
        }
        return true;
    }
}
