using System.IO;
using UnityEngine;

/// <summary>
/// One asset file of the server's asset version list: its path, version, size in KB, download
/// priority and whether it is in use (Enabled 1).
/// </summary>
public class RefAssetVersion
{
    public string Path = string.Empty;
    public int Version;
    public int Size;
    public int Priority;
    public int Enabled;

    private string url = string.Empty;

    public bool Enable()
    {
        return Enabled == 1;
    }

    /// <summary>
    /// The path with the version before the extension: "ui/main.ab" at version 7 is
    /// "ui/main_7.ab".
    /// </summary>
    public string GetPath()
    {
        string dir = System.IO.Path.GetDirectoryName(Path).Replace('\\', '/');
        string name = System.IO.Path.GetFileNameWithoutExtension(Path) + "_" + Version + System.IO.Path.GetExtension(Path);
        return dir.Length > 0 ? dir + "/" + name : name;
    }

    public void SetUrl(string _url)
    {
        url = _url;
    }

    public string GetUrl()
    {
        return url;
    }

    /// <summary>
    /// Whether this version of the file is already downloaded to the device.
    /// </summary>
    public bool IsDownloadedWWW()
    {
        return File.Exists(System.IO.Path.Combine(Application.persistentDataPath, GetPath()));
    }
}
