/*
 * A coroutine that ends at once if no asset has the priority. Otherwise it waits frame by frame
 * until EnterGameWindow's confirm callback fires, then downloads the assets one after another.
 * Each success is written under persistentDataPath and removed from ClientVersionMgr's
 * needUpdateList. Progress and speed are reported after every asset, whether it failed or not.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Downloads the updated assets of a priority that the asset version list names, once the player
/// confirms, into the persistent data folder.
/// </summary>
public class DownloadMgr : Singleton<DownloadMgr>
{
    public IEnumerator WaitPrority(int _priority)
    {
        List<RefAssetVersion> assets = Singleton<RefAssetVersionMgr>.Instance.FilterToPriority(_priority);
        if (assets.Count == 0)
        {
            yield break;
        }
        bool confirmed = false;
        BaseWindowWrapper<EnterGameWindow>.instance.Action_ConfirmDownload(_priority, delegate () { confirmed = true; });
        while (!confirmed)
        {
            yield return null;
        }
        for (int i = 0; i < assets.Count; i++)
        {
            RefAssetVersion asset = assets[i];
            float begin = Time.realtimeSinceStartup;
            yield return WWWDownloadUtilty.Instance.AddDownloadAndWait(asset.GetPath(), asset.GetUrl(), delegate (WWW _www, EResult _result)
            {
                if (_result != EResult.Success)
                {
                    Debug.LogError("Download failed: " + asset.GetUrl() + " " + _www.error);
                    return;
                }
                string file = Path.Combine(Application.persistentDataPath, asset.GetPath());
                // Creates any missing folders on the path, which WriteAllBytes needs.
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, _www.bytes);
                Singleton<ClientVersionMgr>.Instance.needUpdateList.Remove(asset);
            });
            // The 1 ms floor keeps the speed from dividing by zero; for example, 500000 bytes in
            // 0.25 s report 2000000 per second.
            float seconds = Mathf.Max(Time.realtimeSinceStartup - begin, 0.001f);
            BaseWindowWrapper<EnterGameWindow>.instance.Action_ProcessDownLoad(i, assets.Count, (i + 1f) / assets.Count, asset.Size / seconds);
        }
    }
}
