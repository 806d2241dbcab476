/// <summary>
/// Keeps the downloaded data: its versions, download lists and checks, and merging the parts.
/// </summary>
public interface IDataOperator
{
    void Init(string bundleVersion, IPathConfig config);
    void GetDataVersion(string defaultData, string defaultVersions);
    DownloadConfig GetDownLoadConfig();
    DownLoadFilesData GetDownLoadFileConfig();
    bool IsDataAviable(string fileName, byte[] data);
    bool MergeAllFile();
}
