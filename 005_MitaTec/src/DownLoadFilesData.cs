/*
 * Tracks progress through a list of files to download. GetCurFile reads the entry at a private
 * index, and MoveNext advances that index together with the downloaded count.
 */
using UnityEngine;

public class DownLoadFilesData
{
    public int hasDownloadedFilesCount;
    public string[] filesNeedToDownload;
    public int needToDownloadFileCount;
    public int downloadedDataSize;
    int curDownloadIndex;

    /// <summary>
    /// Valid only while IsAllDownLoaded is false; past the end, the array index is out of range.
    /// </summary>
    public string GetCurFile() {
        return filesNeedToDownload[curDownloadIndex];
    }

    public bool IsAllDownLoaded() {
        if (needToDownloadFileCount == 0 || curDownloadIndex >= needToDownloadFileCount) {
            return true;
        }
        return false;
    }
    public void MoveNext() {
        ++curDownloadIndex;
        ++hasDownloadedFilesCount;
    }
}
