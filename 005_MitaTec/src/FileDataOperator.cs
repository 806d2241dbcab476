/*
 * Keeps the local record of downloaded file versions and turns the remote config and checksum list
 * into a download plan. GetDataVersion must run first to fill the version map. GetDownLoadConfig
 * then reads the config JSON for the current bundle version and marks files whose recorded version
 * already matches. GetDownLoadFileConfig loads the checksum list and lists every numbered part
 * that is absent or fails its MD5 check. Once all parts are present, MergeAllFile joins each
 * file's parts in order, deletes them and rewrites the version list; the reader, string builder
 * and buffer are shared fields, so one call must finish before the next starts.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using System.Security.Cryptography;
using System.Text;

public class FileDataOperator : IDataOperator
{
    //每一份设置为1M
    public const int BaseDataBlock = 1048576;

    //游戏中数据的相应版本
    private Dictionary<string, string> _fileVersions = null;
    //当前版本未更新数据文件
    private List<string> _unDownLoadFiles = null;

    //下载的配置
    private DownloadConfig _downloadConfig = null;

    private DownLoadFilesData _downLoadFilesData = null;

    //校验数据
    private Dictionary<string, string> _checkFileData = null;

    private string _version;

    private IPathConfig _pathConfig;

    //一个缓冲区
    private byte[] _buffer = new byte[102400];

    //辅助文件的列表
    private List<string> _textList = null;

    private StreamReader _streamReader = null;
    private StringBuilder _strBuilder = null;

    /// <summary>
    /// One MD5 instance is reused for every hash, and each ComputeHash call yields 16 bytes.
    /// </summary>
    MD5 _md5 = new MD5CryptoServiceProvider();

    public FileDataOperator()
    {

    }



    /// <summary>
    /// Must run before the other methods, since every path comes from the stored config; the base
    /// directory is created when it does not exist.
    /// </summary>
    public void Init(string bundleVersion, IPathConfig config)
    {
        _version = bundleVersion;
        _pathConfig = config;
        //创建目录
        string basePath = _pathConfig.GetBasePath();
        if (!Directory.Exists(basePath))
        {
            Directory.CreateDirectory(basePath);
        }
    }

    /// <summary>
    /// 获取bundle auto_gen_stgbin.asset 版本号
    /// </summary>
    /// <param name="defaultData"></param>
    /// <param name="defaultVersions"></param>
    public void GetDataVersion(string defaultData, string defaultVersions)
    {
        // The built-in entry is set first, so a version file line with the same name overrides it.
        _fileVersions = new Dictionary<string, string>();
        //由于资源内置，初始版本为1
        _fileVersions[defaultData] = defaultVersions;

        //这是某个目录下所有下载的版本号
        string fileVersionPath = _pathConfig.GetVersionFiePath(_version);

        //读取里面的文本，获取版本号信息
        if (File.Exists(fileVersionPath))
        {
            // Each line is "name version" separated by a space, the format MergeAllFile writes;
            // lines with fewer than two fields are skipped, and a later line for the same name
            // wins.
            ReadFileList(fileVersionPath);
            for (int i = 0; i < _textList.Count; i++)
            {
                string text = _textList[i];
                if (!string.IsNullOrEmpty(text))
                {
                    string[] texts = text.Split(' ');
                    if (texts.Length >= 2)
                    {
                        _fileVersions[texts[0].Trim()] = texts[1].Trim();
                    }
                }
            }
        }
    }

    /// <summary>
    /// With data null the part is re-read from its download path and hashed; otherwise the given
    /// bytes are hashed. The name must already be a key of the checksum map loaded by
    /// GetDownLoadFileConfig.
    /// </summary>
    public bool IsDataAviable(string fileName, byte[] data)
    {
        return CheckData(fileName, data);
    }

    /// <summary>
    /// 根据上传版本数量，初始化下载信息
    /// </summary>
    /// <returns></returns>
    public DownloadConfig GetDownLoadConfig()
    {
        // Created once and returned on every later call, so callers holding it see later updates.
        if (_downloadConfig == null)
        {
            _downloadConfig = new DownloadConfig();
        }

        //读取config文件，json文件解析
        string s = ReadFileStr(_pathConfig.GetConfigFilePath());

        JSONObject jo = new JSONObject(s);

        //取出上传的版本配置
        if (jo != null && jo.list != null)
        {
            for (int i = jo.list.Count, j = 0; j < i; j++)
            {
                JSONObject jsonObj = jo.list[j];

                //只取当前版本的下载信息
                string bundle_version = jsonObj["bundle_version"].str;
                if (bundle_version.Equals(_version))
                {
                    JSONObject jsonObjConfig = jsonObj["file_list"];
                    int fileCount = jsonObjConfig.list.Count;
                    _downloadConfig.dataCount = fileCount;
                    _downloadConfig.fileName = new string[fileCount];
                    _downloadConfig.bundleNum = new int[fileCount];
                    _downloadConfig.dataSize = new int[fileCount];
                    _downloadConfig.dataTypes = new int[fileCount];
                    _downloadConfig.versions = new string[fileCount];
                    _downloadConfig.isDownLoaded = new bool[fileCount];

                    for (int k = 0; k < fileCount; k++)
                    {
                        JSONObject fileData = jsonObjConfig.list[k];
                        //读取下载的文件信息
                        string fileName = fileData["file_name"].str;
                        // A name with a directory part or an invalid character aborts the whole
                        // parse with FormatException, so every name later passed to
                        // GetDownLoadFilePath is a bare file name.
                        if (!IsPlainFileName(fileName))
                        {
                            throw new System.FormatException("file_name: " + fileName);
                        }
                        //读取文件的版本
                        string fileVersion = fileData["version"].str;

                        _downloadConfig.fileName[k] = fileName;
                        //bundle个数
                        _downloadConfig.bundleNum[k] = (int)fileData["bundle_num"].n;
                        //文件类型
                        _downloadConfig.dataTypes[k] = (int)fileData["type"].n;
                        //文件版本
                        _downloadConfig.versions[k] = fileVersion;
                        //文件总大小
                        int fileSize = (int)fileData["total_size"].n;
                        _downloadConfig.dataSize[k] = fileSize;

                        int fileBundleNum = _downloadConfig.bundleNum[k];

                        //如果分成10个bundle，按这10个数据中最大的bundle来替代部分
                        if (fileBundleNum == 1)
                        {
                            // A single-part file counts whole, and preFileSize keeps the largest
                            // such size.
                            if (fileSize > _downloadConfig.preFileSize)
                            {
                                _downloadConfig.preFileSize = fileSize;
                            }
                        }
                        else
                        {
                            // For n parts, each full part is taken to hold whole megabytes:
                            // 26214400 bytes in 3 parts gives 26214400 / 2097152 = 12, times
                            // 1048576 = 12582912. The result is 0 when the file is smaller than (n
                            // - 1) MB, and it replaces any value set by earlier files.
                            _downloadConfig.preFileSize = fileSize / ((fileBundleNum - 1) * BaseDataBlock) * BaseDataBlock;
                        }

                        _downloadConfig.allbundleNum += fileBundleNum;

                        _downloadConfig.alldataSize += fileSize;

                        //如果版本相同，就说明已经下好了
                        if (_fileVersions.ContainsKey(fileName))
                        {
                            string dataVersion = _fileVersions[fileName];
                            if (dataVersion.Equals(fileVersion))
                            {
                                _downloadConfig.isDownLoaded[k] = true;
                            }
                        }
                    }

                    //http地址
                    _downloadConfig.dataUrl = jsonObj["data_url"].str;
                    _downloadConfig.checkFileUrl = jsonObj["check_file_url"].str;
                    break;
                }
            }
        }
        return _downloadConfig;
    }

    /// <summary>
    /// Requires GetDownLoadConfig to have run, since it walks _downloadConfig's file list.
    /// </summary>
    public DownLoadFilesData GetDownLoadFileConfig()
    {

        //增加一个
        if (_downLoadFilesData == null)
        {
            _downLoadFilesData = new DownLoadFilesData();
        }

        if (_checkFileData == null)
        {
            _checkFileData = new Dictionary<string, string>();
        }
        else
        {
            _checkFileData.Clear();
        }

        ReadFileList(_pathConfig.GetCheckFilePath());
        for (int i = _textList.Count, j = 0; j < i; j++)
        {
            string text = _textList[j];
            //分隔符
            string[] texts = text.Split(':');
            // Each checksum line is "name:index:hash"; for example "config.bin:2:<hash>" is stored
            // under "config.bin.2", the same name the part loop below builds. A line with fewer
            // than three fields throws.
            _checkFileData[texts[0] + "." + texts[1]] = texts[2];
        }

        if (_unDownLoadFiles == null)
        {
            _unDownLoadFiles = new List<string>();
        }
        else
        {
            _unDownLoadFiles.Clear();
        }

        long downLoadedSize = 0;
        //按照下载的文件信息，嵌套循环
        for (int i = 0; i < _downloadConfig.dataCount; i++)
        {
            // Parts are named fileName.1 to fileName.n, matching both the checksum keys and the
            // names MergeAllFile reads.
            for (int j = 0; j < _downloadConfig.bundleNum[i]; j++)
            {
                //获取文件自身名字?
                string downLoadFileName = _downloadConfig.fileName[i] + "." + (j + 1);
                //检查文件在目录下是否存在
                string filePath = _pathConfig.GetDownLoadFilePath(downLoadFileName);

                //如果不存在或者数据校验失败，就将此文件加进需要下载列表
                if (!File.Exists(filePath) || !CheckData(downLoadFileName, null))
                {
                    // Listed in file order, then part order.
                    _unDownLoadFiles.Add(downLoadFileName);
                }
                else
                {
                    //已经下载的文件加总大小
                    FileInfo info = new FileInfo(filePath);
                    // Only parts that exist and pass the hash check add their byte length; each
                    // check reads the whole part from disk.
                    downLoadedSize += info.Length;
                }
            }
           
        }

        //数据初始化
        _downLoadFilesData.needToDownloadFileCount = _unDownLoadFiles.Count;
        _downLoadFilesData.filesNeedToDownload = _unDownLoadFiles.ToArray();
        // Counted as total parts minus missing ones, so it relies on allbundleNum matching the
        // parts walked above.
        _downLoadFilesData.hasDownloadedFilesCount = _downloadConfig.allbundleNum - _downLoadFilesData.needToDownloadFileCount;
        // The total is truncated to int.
        _downLoadFilesData.downloadedDataSize = (int)(downLoadedSize);

        //重置状态
        _unDownLoadFiles.Clear();
        return _downLoadFilesData;

    }

    /// <summary>
    /// Any exception returns false. The version file is written only after every file has been
    /// merged, so a failure leaves the earlier version list on disk.
    /// </summary>
    public bool MergeAllFile()
    {
        try
        {
            //写成一个文件
            int fileCount = _downloadConfig.dataCount;
            string[] newVersion = new string[fileCount];

            //从第1个文件写起
            for (int i = 0; i < fileCount; i++)
            {
                //获取文件名
                string fileName = _downloadConfig.fileName[i];

                //写一份到目录下
                string filePath = _pathConfig.GetDownLoadFilePath(fileName);
                //删除原来的内存文件
                if (File.Exists(filePath))
                {
                    // The target is deleted first because FileMode.OpenOrCreate would otherwise
                    // keep old bytes past the new end.
                    File.Delete(filePath);
                }
                using (FileStream writeStream = new FileStream(filePath, FileMode.OpenOrCreate))
                {
                    //需要合并的文件个数
                    int len = 0;
                    FileStream readStream = null;
                    //写入某个文件
                    for (int j = 0; j < _downloadConfig.bundleNum[i]; j++)
                    {
                        //如何获取每个bundle name
                        string readFileName = fileName + "." + (j + 1);
                        string readFilePath = _pathConfig.GetDownLoadFilePath(readFileName);
                        // Opening throws if a part is missing, and the merge then ends with false.
                        readStream = new FileStream(readFilePath, FileMode.Open);
                        while ((len = readStream.Read(_buffer, 0, _buffer.Length)) > 0)
                        {
                            writeStream.Write(_buffer, 0, len);
                        }
                        //in 
                        readStream.Flush();
                        readStream.Close();
                    }
                    //out
                    writeStream.Flush();
                    writeStream.Close();
                }

                //删除下载文件
                for (int j = 0; j < _downloadConfig.bundleNum[i]; j++)
                {
                    // Parts are deleted only after the merged file is fully written and closed.
                    string readFileName = _downloadConfig.fileName[i] + "." + (j + 1);
                    string readFilePath = _pathConfig.GetDownLoadFilePath(readFileName);
                    if (File.Exists(readFilePath))
                    {
                        File.Delete(readFilePath);
                    }
                }

                //写入文件下载版本信息中
                newVersion[i] = fileName + " " + _downloadConfig.versions[i];
            }

            //写入bundle_version.txt中文件
            string fileVersionPath = _pathConfig.GetVersionFiePath(_version);
            // Overwrites the whole version list with one "name version" line per configured file,
            // the format GetDataVersion reads.
            File.WriteAllLines(fileVersionPath, newVersion);
        }
        catch (System.Exception)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns the map from the last GetDownLoadFileConfig call, or null before the first one.
    /// </summary>
    public Dictionary<string, string> GetCheckFileConfig()
    {
        return _checkFileData;
    }


    //直接读取文本，如果没有就重新创建
    private void ReadFileList(string file)
    {
        // The shared list is emptied on every call, so a missing file leaves it empty instead of
        // holding the previous file's lines.
        if (_textList == null)
        {
            _textList = new List<string>();
        }
        _textList.Clear();

        if (File.Exists(file))
        {
            _streamReader = File.OpenText(file);
        }
        else
        {
            return;
        }

        //每行读取并解析
        string s;
        while ((s = _streamReader.ReadLine()) != null)
        {
            _textList.Add(s);
        }

        _streamReader.Close();
        _streamReader.Dispose();
    }

    //文件名只能是单个文件名，不能包含目录
    private static bool IsPlainFileName(string name)
    {
        // Path.GetFileName strips any directory part, so equality with it rules out separators;
        // "." and ".." are refused separately because GetFileName keeps them.
        return !string.IsNullOrEmpty(name)
            && name != "." && name != ".."
            && name == Path.GetFileName(name)
            && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
    }

    private void InitStrBuilder()
    {
        if (_strBuilder == null)
        {
            _strBuilder = new StringBuilder();
        }
        else
        {
            // Clearing in place lets ReadFileStr and CheckData share one builder.
            _strBuilder.Remove(0, _strBuilder.Length);
        }
    }

    //直接读取文本
    private string ReadFileStr(string file)
    {
        InitStrBuilder();

        if (File.Exists(file))
        {
            _streamReader = File.OpenText(file);
        }
        else
        {
            return string.Empty;
        }

        //每行读取并解析
        string s;
        while ((s = _streamReader.ReadLine()) != null)
        {
            _strBuilder.Append(s);
        }

        _streamReader.Close();
        _streamReader.Dispose();

        return _strBuilder.ToString();
    }


    /// <summary>
    /// 获取MD5值，并验证是否正确
    /// </summary>
    /// <param name="file">文件</param>
    private bool CheckData(string file, byte[] data)
    {
        byte[] md5Arr = null;

        //获取字节的MD5
        if (data == null)
        {
            string path = _pathConfig.GetDownLoadFilePath(file);
            FileStream fs = new FileStream(path, FileMode.Open);
            md5Arr = _md5.ComputeHash(fs);
            fs.Close();
        }
        else
        {
            md5Arr = _md5.ComputeHash(data);
        }

        //生成结果
        InitStrBuilder();
        for (int index = 0; index < md5Arr.Length; index++)
        {
            // Two lowercase hex digits per byte turn the 16-byte MD5 into 32 characters; the
            // comparison below is exact, so stored hashes must also be lowercase.
            _strBuilder.Append(md5Arr[index].ToString("x2"));
        }
        string md5Result = _strBuilder.ToString();

        //获取资源对于的校验码
        string md5Source = _checkFileData[file];
        if (md5Source == md5Result)
        {
            return true;
        }
        return false;
    }

    public void Clear()
    {

    }
}
