/// <summary>
/// The stage of one file's download as the loading window reads it from
/// DownLoadProcess.downloadDataStep (an int holding a DownLoadProcess.Download_State_* value).
/// </summary>
public static class DOWNLOAD_DATA_STEP
{
    public const int BEGAIN = DownLoadProcess.Download_State_Start;
    public const int LOADING = DownLoadProcess.Download_State_GetData;
    public const int END = DownLoadProcess.Download_State_End;
}
