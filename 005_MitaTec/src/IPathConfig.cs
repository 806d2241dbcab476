/// <summary>
/// Where downloaded data and its bookkeeping files are kept on a platform.
/// </summary>
public interface IPathConfig
{
    string GetBasePath();
    string GetVersionFiePath(string ver);
    string GetConfigFilePath();
    string GetCheckFilePath();
    string GetDownLoadFilePath(string fileName);
    string GetDownLoadFileURL(string url, string fileName);
}
