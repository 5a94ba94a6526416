using System.Collections.Generic;

/// <summary>
/// Where the asset files are downloaded from, and which of those the version check found
/// missing.
/// </summary>
public class RefAssetVersionMgr : Singleton<RefAssetVersionMgr>
{
    public string GetRemoteBasePath()
    {
        string url = DebugAsset.Asset_Url;
        return url.EndsWith("/") ? url : url + "/";
    }

    /// <summary>
    /// A device too weak for the full effects.
    /// </summary>
    public bool IsLow()
    {
        return !Singleton<QualitySetting>.Instance.IsHighHardware();
    }

    /// <summary>
    /// The files still to download that have this priority.
    /// </summary>
    public List<RefAssetVersion> FilterToPriority(int _priority)
    {
        return Singleton<ClientVersionMgr>.Instance.needUpdateList.FindAll(a => a.Priority == _priority);
    }
}
