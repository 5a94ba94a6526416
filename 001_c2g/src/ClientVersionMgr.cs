/*
 * Runs the client's version handshake and the steps that follow it in login. The client version
 * reply drives most of the work: OnGetClientVersion stores server constants, then
 * InitClientVersion sets localVersion and remoteVersion, InitAssetVersion builds the rename map
 * and the download list, and CheckClientVersion reads the two version strings, so that order must
 * stay. A second path trades a dynamic key and an app signature before LoginMgr enters the game.
 * AddUpdateClientUrl, with Co_LoadURL and AddUpdateNotice, reads a remote text for the update
 * address and the maintenance state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using c2a;
using UnityEngine;
using CrystalNetClient;
using c2g;

public class ClientVersionMgr : Singleton<ClientVersionMgr>
{
    /// <summary>
    /// False after Init and after a version mismatch in InitClientVersion.
    /// </summary>
    public bool versionSuccess = false;
    public int assetBundleTxtVersion = 0;//资源版本txt的版本
    public string localVersion = string.Empty;//本地版本
    public string remoteVersion = string.Empty;//服务器版本
    public bool assetVersionSuccess = true;//资源版本校验
    /// <summary>
    /// Asset versions that are enabled and not yet downloaded, rebuilt by every call to
    /// InitAssetVersion.
    /// </summary>
    public List<RefAssetVersion> needUpdateList = new List<RefAssetVersion>();
    public string serverAssetVersion = string.Empty;//服务器资源版本
    /*
     * 初始化检测
     * */
    public void Init()
    {
        // Both flags start false and only turn true once a client version reply has been handled.
        versionSuccess = false;
        assetVersionSuccess = false;
        needUpdateList.Clear();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 2, cbServerVersion, true);//服务器资源版本测试
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 4, OnGetSystemMessage, true);//获取系统公告
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 6, S0106_SendLoginMessage, true);//获取系统公告
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 3, OnGetClientVersion, true);//获取客户端本版
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(255, 255, OnReceiveProto, true);//获取服务器返回的协议 
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(20, 1, GetDynamicKey, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(20, 2, OnAppSignCheck, true);
    }
	public void Clear() {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 2, cbServerVersion);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 4, OnGetSystemMessage);//获取系统公告
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 6, S0106_SendLoginMessage);//获取系统公告
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 3, OnGetClientVersion);//获取客户端本版
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(255, 255, OnReceiveProto);//获取服务器返回的协议 
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(20, 1, GetDynamicKey);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(20, 2, OnAppSignCheck);
    }
    #region initClientVersion
    /*
     * 初始化客户端版本信息
     * */
    private void InitClientVersion(string _version,string _assetPath)
    {
        versionSuccess = true;
        localVersion = Config.GetConfig("Config").version;
        if (string.IsNullOrEmpty(_version))
        {
            remoteVersion = localVersion;
        }
        else
        {
            remoteVersion = _version;
        }
        string[] remoteVersions = remoteVersion.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
        string[] localVersions = localVersion.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
        // At most the first three dot-separated parts are compared, as strings: "1.2.3" against
        // "1.2.4" fails on the third part, and "1.2" against "1.2.9" passes because only two parts
        // exist on one side.
        int length = Mathf.Min(3, remoteVersions.Length, localVersions.Length);
        for (int i = 0; i < length; i++)
        {
            // With cancelVersionCheck on, a difference is ignored and versionSuccess stays true.
            if (!(remoteVersions[i].Equals(localVersions[i])) && !PluginSingleton<VersionMgr>.Instance.cancelVersionCheck)
            {
                versionSuccess = false;
                Debug.LogError(string.Format("Server ClientVersion not match remote = {0}, local = {1}", remoteVersion, localVersion));
                break;
            }
        }
        // The asset address from the server is used only when the versions matched.
        if (versionSuccess && !string.IsNullOrEmpty(_assetPath))
        {
            DebugAsset.Asset_Url = _assetPath;
        }
    }
    /*
     * 初始化资源版本信息
     * */
    private void InitAssetVersion(string _version)
    {
        assetVersionSuccess = true;
        needUpdateList.Clear();
        WWWDownloadUtilty.fileRenameList.Clear();
        assetBundleTxtVersion = 0;
        serverAssetVersion = _version;
        Dictionary<string, RefAssetVersion> dic = new Dictionary<string, RefAssetVersion>();
		D2TableMgr.LoadByTable<string, RefAssetVersion>(dic, D2TableMgr.LoadTableByText("RefAssetVersion", _version, 2, 3));
        // An empty table marks the assets as out of date without building any list.
        if (dic.Count <= 0)
        {
            Debug.LogWarning("服务器没有资源版本信息,将进行cdn操作.");
            assetVersionSuccess = false;
            return;
        }
        string baseurl = Singleton<RefAssetVersionMgr>.Instance.GetRemoteBasePath();
        foreach (RefAssetVersion assetVersion in dic.Values)
        {
            int index = assetVersion.Path.LastIndexOf(".");
            string filename = GetFileName(assetVersion.Path);
            // Inserts the version before the extension: "ui/main.ab" at version 7 becomes
            // "main_7.ab". A path with no dot gets the version appended with no extension.
            string newName = GetFileNameWithOutEx(assetVersion.Path) + "_" + assetVersion.Version + (index >= 0 ? assetVersion.Path.Substring(index) : string.Empty);
            // Entries are keyed by bare file name, so two paths ending in the same name share one
            // entry and the later one wins.
            if (WWWDownloadUtilty.fileRenameList.ContainsKey(filename))
            {
                WWWDownloadUtilty.fileRenameList[filename] = newName;
            }
            else
            {
                WWWDownloadUtilty.fileRenameList.Add(filename, newName);
            }
            assetVersion.SetUrl(baseurl + assetVersion.GetPath());
            // Only enabled assets can be queued, and only when the downloaded copy does not match.
            if (assetVersion.Enable())  //没有下载
            {
                if (!assetVersion.IsDownloadedWWW())
                {
                    Debug.Log("与服务端资源版本文件版本不匹配,  即将进行CDN操作:" + baseurl + assetVersion.Path);
                    assetVersionSuccess = false;
                    needUpdateList.Add(assetVersion);
                }
            }
            if (assetVersion.Path.StartsWith("refdata"))
            {
                // 源文件版本号
                LocalAssetMgr.version_refdata = assetVersion.Version;
                WinMsg.SendMsg(WinMsgType.UpdateRefdataVersion);
            }
            // Keeps the highest version across all rows; it stays 0 when the table is empty.
            assetBundleTxtVersion = Mathf.Max(assetBundleTxtVersion, assetVersion.Version);
        }
    }
    #endregion
    /*
     * 游戏服务器资源测试
     * */
    public void cbServerVersion(NetworkPacket _msg)
    {
        c2g.S_ServerVersion.data data = _msg.GetPacketData<c2g.S_ServerVersion.data>();
        PluginSingleton<VersionMgr>.Instance.InitServerTime(data);
        // A revision of 0 shows a message, and the update timer is still started after it.
        if (data.rev == 0)//测试版本为0
        {
            GameMessage.ShowMessage("VersionError");
        }
        Launch.inst.InitUpdateTimer();
    }
    /*
     * 获得系统提示信息
     * */
    private void OnGetSystemMessage(NetworkPacket _msg)
    {
        c2g.S_SystemMessage.data data = _msg.GetPacketData<c2g.S_SystemMessage.data>();

        GameMessage.ShowMessage(data.key, data.messages.ToArray());
    }

    /// <summary>
    /// 服务器推送信息
    /// </summary>
    /// <param name="_msg"></param>
    public void S0106_SendLoginMessage(NetworkPacket _msg)
	{
		c2g.S_SendLoginMessage.data data = _msg.GetPacketData<c2g.S_SendLoginMessage.data>();
        PluginSingleton<VersionMgr>.Instance.LoginMessage(data);
        // Nothing happens while a guide is running. The first notice opens the notice window and
        // sets showNoticeTag; later notices only show the main window's notice tag.
        if (PluginSingleton<VersionMgr>.Instance.notice_AfterGame.HasNotice && Singleton<GameGuideMgr>.Instance.CurGuide == null)
        {
            if (!BaseWindowWrapper<MainWindow>.instance.showNoticeTag)
            {
                BaseWindowWrapper<NoticeWindow>.instance.OpenWnd(SysNoticeType.After_Game);
                BaseWindowWrapper<MainWindow>.instance.showNoticeTag = true;
            }
            else
            {
                BaseWindowWrapper<MainWindow>.instance.noticeTag.SetActive(true);
            }
        }
     }

    /// <summary>
    /// 客户端版本
    /// </summary>
    /// <param name="_msg"></param>
    public void OnGetClientVersion(NetworkPacket _msg)
    {
        c2a.R_ClientVersion.data data = _msg.GetPacketData<c2a.R_ClientVersion.data>();
        PluginSingleton<VersionMgr>.Instance.localVersion = Config.GetConfig("Config").version;
        PluginSingleton<VersionMgr>.Instance.InitAnnouncements(data.announcement);
        PluginSingleton<VersionMgr>.Instance.InitVersionConstant(data.versionconstant);
        InitClientVersion(data.clientVer, data.assetPath);
        InitAssetVersion(data.assetversion);
        // Must come after InitClientVersion, which sets the version strings it compares.
        CheckClientVersion();
        SendSDK();
        LowAutoCloseEffect();
    }

    /// <summary>
    /// 给第三方监控发送打点信息
    /// </summary>
    private void SendSDK() { 
        // Each entry becomes a config request made from the key and 1 when its value is true or 0
        // when false: key "x" with true gives "47_x_1".
        foreach(KeyValuePair<string, bool> data in PluginSingleton<VersionMgr>.Instance.dicSendSDK)
        {
            int repeat = 0;
            if (data.Value)
            {
                repeat = 1;
            }
            Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("47_" + data.Key + "_" + repeat);
        }
    }

    /// <summary>
    /// 低端机自动关闭特效
    /// </summary>
    public void LowAutoCloseEffect()
    {
        if (!PluginSingleton<VersionMgr>.Instance.openAutoCloseEffect)
        {
            return;
        }
        // The setting is written only when the key is missing, so a value already saved is kept;
        // it is then read back into localCloseEffect either way.
        if (Singleton<RefAssetVersionMgr>.Instance.IsLow() && !LocalSave.HasKey(PluginSingleton<VersionMgr>.Instance.closeEffectKey))
        {  
            LocalSave.SetBool(PluginSingleton<VersionMgr>.Instance.closeEffectKey, true);
        }
        PluginSingleton<VersionMgr>.Instance.localCloseEffect = LocalSave.GetBool(PluginSingleton<VersionMgr>.Instance.closeEffectKey);
    }

    /// <summary>
    /// 获取服务器发来的proto协议定义
    /// </summary>
    /// <param name="_msg"></param>
    private void OnReceiveProto(NetworkPacket _msg)
    {
    }
    /// <summary>
    /// 登陆游戏动态秘钥
    /// </summary>
    public void SendDynamicKey()
    {
        Launch.session.Send(make_C1401_GetDynamicKey.Make());
    }
    /// <summary>
    /// 收到服务器端动态秘钥
    /// </summary>
    /// <param name="_msg"></param>
    private void GetDynamicKey(NetworkPacket _msg)
    {
        c2g.S_GetDynamicKey.data data = _msg.GetPacketData<c2g.S_GetDynamicKey.data>();
        // When either check is needed, entering the game waits for OnAppSignCheck; otherwise the
        // game is entered at once.
        if (data.needSign || data.needCheatCheck)
        {
            Launch.session.Send(make_C1402_SendAppSign.Make(Singleton<LoginMgr>.Instance.userId,
                Singleton<LoginMgr>.Instance.userName,
                Singleton<ThirdPlatformMgr>.Instance.GetCurThirdPlatformChargeName(),
                Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("17_" + data.dynamicKey),
                Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("40_" + data.dynamicCheckKey)));
        }
        else
        {
            Singleton<LoginMgr>.Instance.EnterGame();
        }
    }
    /// <summary>
    /// 收到签名验证结果
    /// </summary>
    /// <param name="_msg"></param>
    private void OnAppSignCheck(NetworkPacket _msg)
    {
        c2g.S_SendAppSign.data data = _msg.GetPacketData<c2g.S_SendAppSign.data>();
        // A failed check does nothing here.
        if (data.success)
        {
            Singleton<LoginMgr>.Instance.EnterGame();
        }
    }
    /// <summary>
    /// 检查协议版本
    /// </summary>
    public void Send_CheckProtoVersion()
    {
        Launch.session.Send(make_C0102_ServerVersion.Make());
    }
    /// <summary>
    /// 检查客户端资源版本，发送版本号
    /// </summary>
    public void Send_CheckClientVersion()
    {
        string localVersion = Config.GetConfig("Config").version;
        Launch.MJSession.Send(make_Af103_ClientVersion.Make(localVersion));
    }
    /// <summary>
    /// 发送客户端登录请求
    /// </summary>
	public void Send_C0106_SendLoginMessage()
	{
		Launch.session.Send(make_C0106_SendLoginMessage.Make());
	}
    /// <summary>
    /// 自定义充值金额
    /// </summary>
    /// <returns></returns>
    public bool CheckOpenRechargeBuyAny()
    {
        // Open only when the config value is exactly "1".
        return Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("7") == "1" ? true : false;
    }
    /// <summary>
    ///     自定义充值金额上限
    /// </summary>
    /// <returns></returns>
    public int GetRechargeBuyAnyMax()
    {
        int result = 0;
        // A value that does not parse, or parses to 0, falls back to 10000: "500" gives 500 and ""
        // gives 10000.
        int.TryParse(Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("8"), out result);
        if (result == 0)
        {
            result = 10000;
        }
        return result;
    }
    /// <summary>
    /// 自定义充值金额下限
    /// </summary>
    /// <returns></returns>
    public int GetRechargeBuyAnyMin()
    {
        return 10;
    }
    /// <summary>
    /// 比较当前客户端版本
    /// </summary>
    private void CheckClientVersion()
    {
        // The cache is cleared on the first run of a new version unless doNotCleanCache is set.
        if (!PluginSingleton<VersionMgr>.Instance.doNotCleanCache && PluginSingleton<VersionMgr>.Instance.isNewVersionFirstTime)
        {
            // 清除本地自动缓存
            Caching.CleanCache();
        }
        // With accuratecontrastversion off, no prompt is shown here, whatever the versions.
        if (PluginSingleton<VersionMgr>.Instance.accuratecontrastversion)
        {
            // 精确比较版本号
            bool result = true;
            if (PluginSingleton<VersionMgr>.Instance.onlybigversion)
            {
                result = CheckBigVersion(localVersion, remoteVersion);
            }
            else {
                result = AccurateContrastVersion(localVersion, remoteVersion);
                // Outside big-version mode, a client whose platform type is listed in
                // Config.DelPlatform fails no matter how the versions compare.
                result = IsNormalPackage(Config.DelPlatform) && AccurateContrastVersion(localVersion, remoteVersion);
            }

            if (!result)
            {
                // A failed check shows a prompt whose confirm button runs VersionErrorHanle.
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("CLIENTDOWNLOAD_NOTICE"), VersionErrorHanle, null, false);
            }
        }
    }

    // 版本检查结果操作回调
    private void VersionErrorHanle() { 
        // With no update address the application quits; otherwise the address is opened.
        if(string.IsNullOrEmpty(DebugAsset.UpdateClientUrl)){
            UnityEngine.Application.Quit();
        }
        else
        {
            Application.OpenURL(DebugAsset.UpdateClientUrl);
        }
    }

    // 精确版本比较
    private bool AccurateContrastVersion( string _localVersion, string _remoteVersion) {
        // A null server version passes. Only the parts both sides have are compared, so "1.2"
        // against "1.2.3" passes and "1.2.3" against "1.2.4" fails.
        if (_remoteVersion == null)
            return true;
        string[] remoteVersions = _remoteVersion.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
        string[] localVersions = _localVersion.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
        int length = Mathf.Min(remoteVersions.Length, localVersions.Length);
        for (int i = 0; i < length; i++)
        {
            if (!remoteVersions[i].Equals(localVersions[i])) {
                return false;
            }
        }

        return true;
    }

    // 前两位依次比较，本地不小于服务器即通过
    private bool CheckBigVersion(string _localVersion, string _remoteVersion) {
        if (_remoteVersion == null)
            return true;

        string[] remoteVersions = _remoteVersion.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
        string[] localVersions = _localVersion.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);

        int length = Mathf.Min(remoteVersions.Length, localVersions.Length);

        // With fewer than two parts on either side, the check logs an error and passes.
        if (length < 2)
        {
            Debug.LogError("长度不匹配:" + _localVersion + "/" + _remoteVersion);
            return true;
        }

        // The first two parts are compared as numbers in turn: the major part first, then the
        // minor part, so 2.0 counts as newer than 1.10.
        string localBigVersion   = localVersions[0];
        string remoteBigVersion  = remoteVersions[0];

        float localfvalue  = 1;
        float remotefvalue = 1;

        // A part that does not parse becomes 0, since TryParse sets its output to 0 on failure.
        float.TryParse(localBigVersion, out localfvalue);
        float.TryParse(remoteBigVersion, out remotefvalue);
        if (localfvalue != remotefvalue)
            return localfvalue > remotefvalue;
        // Minor parts are parsed as numbers too, so local "1.9" against server "1.10" compares 9
        // with 10 and fails, and "05" counts as 5.
        float.TryParse(localVersions[1], out localfvalue);
        float.TryParse(remoteVersions[1], out remotefvalue);

        return localfvalue >= remotefvalue;
    }
    /// <summary>
    /// 服务器自动拉去更新文本地址
    /// </summary>
    /// <param name="_url"></param>
    public void AddUpdateClientUrl(string _url) {
        // Each line has the form platform$$content and is checked on its own; a line with fewer
        // than two parts is logged and skipped.
        string[] urls = _url.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
        string type = Singleton<ThirdPlatformMgr>.Instance.GetCurThirdPlatformType().ToString().ToLower();
        bool serverStatus = true;

        for (int i = 0; i < urls.Length; i++) {
            string[] datas = urls[i].Split(new string[] { "$$" }, System.StringSplitOptions.RemoveEmptyEntries);
            if (datas.Length < 2)
            {
                Debug.LogError(urls[i]+"配置错误");
                continue;
            }
            string platform = datas[0].ToLower();
            string content = datas[1];
            // The platform name is lowercased on both sides, so the match ignores case. The
            // matching line's trimmed content becomes the update address.
            if (type.Equals(platform))
            {
                content = content.Trim();
                DebugAsset.UpdateClientUrl = content;
            }
            else if (platform.Equals("maintenancenotice")) { 
                // Splitting on '\n' leaves a lone "\r" when a CRLF line has no content; that case
                // counts as no maintenance, and any other content shows the notice.
                if (!content.Equals("\r")) {
                    serverStatus = false;
                    AddUpdateNotice(datas[1], Config.FirstUrl);
                }
            }
        }

        // Maintenance is reported as false if any line carried a maintenance notice, and true
        // otherwise.
        Singleton<EngineLaunch>.Instance.checkSeverMaintain = serverStatus;
    }

    /// <summary>
    /// 增加更新服务器提示
    /// </summary>
    /// <param name="_msg"></param>
    /// <param name="_downLoadUrl"></param>
    public void AddUpdateNotice(string _msg, string _downLoadUrl)
    {
        // Confirming reloads the address list from Config.FirstUrl, so the notice shows again
        // while the maintenance line keeps its text.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(_msg, () => { 
            CoDelegator.Instance.StartCoroutine(Co_LoadURL(_downLoadUrl)); }, null, false);
        Debug.LogError(_msg);//维护
    }

    public string GetFileName(string _path)
    {
        return Path.GetFileName(_path);
    }
    public string GetFileNameWithOutEx(string _path)
    {
        return Path.GetFileNameWithoutExtension(_path);
    }

    /**
     * 加载服务器远程配置地址,逻辑参考Login里面的代码
     * */
    public IEnumerator Co_LoadURL(string _shortUrl)
    {
        WWW www = new WWW(_shortUrl);
        // The text is parsed even after an error is logged; the update list is the fifth "||"
        // field, and a reply with fewer fields throws inside the try and leaves all state as it
        // was.
        yield return www;
        
        if (www.error != null)
        {
            Debug.Log("-------------WWW download had an error:" + www.error);
        }
        if (www.text != null)
        {
            try
            {
                string[] ipArr = www.text.Split(new string[] { "||" }, System.StringSplitOptions.RemoveEmptyEntries);
                AddUpdateClientUrl(ipArr[4]);
            }
            catch
            {
               //解析出错
            }
        }
        www.Dispose();
    }

    /*
     * 检测是否是非渠道包:如果是渠道包则做渠道更新检测
     */
    public bool IsNormalPackage(string _platforms)
    {
        // The list holds enum names separated by "$$". Any listed name equal to the current access
        // type makes this return false.
        string[] platformArray = _platforms.Split(new string[] { "$$" }, System.StringSplitOptions.RemoveEmptyEntries);
        foreach (string onePlatform in platformArray)
        {
            ThirdPlatformAccessType accessPlatform = ThirdPlatformAccessType.None;
            if (!string.IsNullOrEmpty(onePlatform))
            {
                try
                {
                    accessPlatform = (ThirdPlatformAccessType)Enum.Parse(typeof(ThirdPlatformAccessType), onePlatform);
                }
                catch
                {
                    // A name that fails to parse stays None, so it matches a client whose current
                    // type is None.
                    Debug.LogError("跳转地址配置删除渠道枚举有问题 :" + onePlatform);
                }
            }
            if (Enum.IsDefined(typeof(ThirdPlatformAccessType), accessPlatform) && Singleton<ThirdPlatformMgr>.Instance.thirdPlatformAccessType == accessPlatform)
            {
                return false;
            }
        }
        return true;
    }

}
