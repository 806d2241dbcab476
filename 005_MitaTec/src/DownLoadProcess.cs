/*
 * Holds the progress state of a download run for the UI. SetStep records the overall stage, and
 * AddDownLoadData records per-file events and byte counts. Both set updated, and nothing in this
 * class sets it back to false.
 */
using UnityEngine;

public class DownLoadProcess
{
    //当前文件下载状态
    public const int Download_State_Start = 0; //开始下载
    public const int Download_State_Connected = 1; //开始连接下载链接
    public const int Download_State_GetData = 2; //接收文件数据
    public const int Download_State_End = 3; //文件下载结束


    public bool updated=false; //相关数据已被更新，更新ui
    public bool allCompleted = false; //全部文件下载完成
    public DOWNLOAD_STEP downLoadStep; //下载进度阶段
    public int downloadDataStep; //文件下载阶段,开始或者结束
    public int curDataBackUpSize; //曾经已下载数据量大小
    public int curDataSize; //已下载数据量大小
    public int curDownLoadDataSize; //已下载数据量大小
    public int maxDataSize; //最大文件大小
    public string maxDataShow; //最大数据量大小--显示时用

    public int curFileCount; //已下载文件数量
    public int maxFileCount; //最大文件下载数量

    public int curFileDataSize; //已下载文件数据量大小
    public int maxFileDatSzie; //要下载的单个文件大小
    public int preFileSize; //预计下载单个文件大小
    public float startTime; //下载开始时间
    public string curFileName; //当前下载文件名字

    public void SetStep(DOWNLOAD_STEP _step)
    {
        Debug.LogError("Set down step: " + _step);
        updated = true;
        downLoadStep = _step;
        // Reaching END is the only way allCompleted becomes true, and it is never cleared here.
        if (_step == DOWNLOAD_STEP.END)
        {
            allCompleted = true;
        }
    }

    public void AddDownLoadData(int step, int size)
    {
        updated = true;
        downloadDataStep = step;
        if (downloadDataStep == Download_State_Connected)//开始连接
        {
            curFileDataSize = 0;
            // A reported size that is not positive falls back to the estimate; e.g. size 0 with
            // preFileSize 2048 gives maxFileDatSzie 2048.
            maxFileDatSzie = size >0?size:preFileSize;
        }
        else if (downloadDataStep == Download_State_GetData)//接收数据
        {
            // Start and End events only record the state. Only GetData adds bytes, and it adds the
            // same amount to all three counters.
            curDataSize += size;
            curFileDataSize += size;
            curDownLoadDataSize += size;
        }
    }
     
}
