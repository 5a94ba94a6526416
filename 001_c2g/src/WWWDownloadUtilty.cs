using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Downloads through the engine's WWW; Launch puts it on its own GameObject.
/// </summary>
public class WWWDownloadUtilty : MonoBehaviour
{
    public static WWWDownloadUtilty Instance;

    // The versioned name of each asset file ("main.ab" -> "main_7.ab"), set from the asset
    // version list.
    public static Dictionary<string, string> fileRenameList = new Dictionary<string, string>();

    // The downloads running now, by key.
    private Dictionary<string, WWW> downloads = new Dictionary<string, WWW>();

    public void Init()
    {
        downloads.Clear();
    }

    /// <summary>
    /// Downloads the url under the key and waits for it; then calls back with the download and
    /// Success, or Error404 for a missing file, or Failed. A key already downloading is waited for.
    /// </summary>
    public IEnumerator AddDownloadAndWait(string _key, string _url, Action<WWW, EResult> _callBack)
    {
        WWW www;
        if (!downloads.TryGetValue(_key, out www))
        {
            www = new WWW(_url);
            downloads[_key] = www;
        }
        while (!www.isDone)
        {
            yield return null;
        }
        downloads.Remove(_key);
        EResult result = EResult.Success;
        if (!string.IsNullOrEmpty(www.error))
        {
            result = www.error.Contains("404") ? EResult.Error404 : EResult.Failed;
        }
        if (_callBack != null)
        {
            _callBack(www, result);
        }
    }
}
