/*
 * Serializable version record with game version, raw and zipped sizes and hashes, and download
 * server.
 */
using System;
[Serializable]
public class VersionData
{
    public String ApplicableGameVersion =  String.Empty;
    public int LatestInternalResourceVersion;
    public int Length;
    public int HashCode;
    public int ZipLength;
    public int ZipHashCode;
    public String DownLoadServer =  String.Empty;
}
