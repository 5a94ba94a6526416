/*
 * Drives the startup cover window: version labels, resource checking, download progress, loading
 * progress and finally the login view. While the window is open, a network handler re-reads the
 * version labels. The per-stage progress callbacks fold each stage into one shared slider. A
 * per-second timer callback rotates random tip text and background pictures until ShowLogin
 * removes it.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;
using UnityEngine;

using Object = UnityEngine.Object;

public class EnterGameWindow : BaseWindowWrapper<EnterGameWindow> {

    private const string strLocalVersion = "V:";
    private const string strRemoteVersion = "VN:";
    private const string strRefdataVersion = "VD:";
    /// <summary>
    /// Both intervals count calls to OnUpdateLoadingText, which runs once per second, so tips
    /// change every 2 ticks and pictures every 3.
    /// </summary>
    private const int UPDATE_TEXT_TIME = 2;   //秒数
    private const int UPDATE_PIC_TIME = 3;
    private const int PICTURE_MAX_NUM = 4;

    private UILabelEx localVersion;
    private UILabelEx remoteVersion;
    private UILabelEx refdataVersion;
    private UIPanel loadingPanel;
    private UISliderEx slider;
    private UILabelEx content;
    private UILabelEx checking;
    private UILabelEx loading;
    private GameObject thumb;
    private UILabelEx speed;
    private UILabelEx tips;
    private UITexture loadingBg;
    private GameObject processGroup;
    /// <summary>
    /// Tick counter for OnUpdateLoadingText. At 0 and 6 both tips and picture change; at 2 and 4
    /// only tips change; at 3 only the picture changes.
    /// </summary>
    private int updateCount = 0;
    /// <summary>
    /// Static, so it is shared by every instance. It selects how the asset-bundle and refdata
    /// stages split the progress bar.
    /// </summary>
    public static bool IsFirstLoad = true;
    /// <summary>
    /// 0 means no download tip has been picked yet.
    /// </summary>
    private float tipEndTime = 0;

    protected override void OnInitCfg() {
        base.OnInitCfg();

        recordOpen = false;
        recordClose = false;
        fromLocal = true;
        destroy = true;
    }
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        localVersion = uiPrefab.GetChildControl<UILabelEx>("Group_ProcessInfo/Lbl_VersionLocal");
        remoteVersion = uiPrefab.GetChildControl<UILabelEx>("Group_ProcessInfo/Lbl_VersionRemote");
        refdataVersion = uiPrefab.GetChildControl<UILabelEx>("Group_ProcessInfo/Lbl_VersionRefdata");

        processGroup = uiPrefab.GetChildControl<Transform>("Group_ProcessInfo").gameObject;
        loadingPanel = processGroup.GetComponent<UIPanel>();
        speed = processGroup.GetChildControl<UILabelEx>("Lbl_Speed");
        slider = processGroup.GetChildControl<UISliderEx>("UIPrg_LoadingProgress");
        slider.value = 0;
        content = processGroup.GetChildControl<UILabelEx>("UIPrg_LoadingProgress/Lbl_Content");
        checking = processGroup.GetChildControl<UILabelEx>("Lbl_Testing");
        checking.SetActive(false);
        loading = processGroup.GetChildControl<UILabelEx>("Lbl_Loading");
        loading.SetActive(false);
        thumb = processGroup.GetChildControl<Transform>("UIPrg_LoadingProgress/Thumb").gameObject;
        tips = processGroup.GetChildControl<UILabelEx>("Lbl_Tips");
        loadingBg = uiPrefab.GetChildControl<UITexture>("Texture_Bg2");
        tips.SetActive(false);
        loadingBg.gameObject.SetActive(false);
        subUIPanels.Add(loadingPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Registered here and removed in OnPreClose, so version refreshes arrive only while the
        // window is open. The two calls must stay paired.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(241, 3, OnGetClientVersion);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        localVersion.text = strLocalVersion + Singleton<ClientVersionMgr>.Instance.localVersion;
        remoteVersion.text = strRemoteVersion + Singleton<ClientVersionMgr>.Instance.remoteVersion;
        refdataVersion.text = strRefdataVersion + LocalAssetMgr.version_refdata;
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(241, 3, OnGetClientVersion);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public void ShowChecking()
    {
        if (speed != null)
        {
            speed.SetActive(false);
        }
        tips.SetActive(false);
        loading.SetActive(false);
        loadingBg.gameObject.SetActive(false);
        checking.SetActive(true);
        checking.text = GameMessage.GetLang("CheckRes");
        slider.gameObject.SetActive(false);
        DoOpen();
    }

    public void UpdateLoadingTip()
    {
        loading.text = GameMessage.GetLang("LoadingRes");
    }

    void ShowLoading()
    {
        tips.SetActive(false);
        slider.gameObject.SetActive(true);
        if (checking.gameObject.activeSelf)
        {
            checking.SetActive(false);
        }
        if (!loading.gameObject.activeSelf)
        {
            loading.SetActive(true);
            // The callback runs once at once, so a tip and picture show without a one-second wait.
            // The block is guarded by the loading label's active state, so the timer is registered
            // only on the first switch into loading.
            OnUpdateLoadingText(null);
            OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, OnUpdateLoadingText);
            UIWidgetEffect.BeginEffect(this, "UI_loading", thumb, true);
            // Replaces the random tip just set; it stays until the next tick that is a multiple of
            // UPDATE_TEXT_TIME.
            loading.text = GameMessage.GetLang("LoadingRes");
            loadingBg.gameObject.SetActive(true);
        }
        DoOpen();
    }

    /// <summary>
    /// Same as ShowLoading except for the first-load message. It also leaves the background
    /// texture's active state unchanged.
    /// </summary>
    void ShowLocalLoading()
    {
        tips.SetActive(false);
        slider.gameObject.SetActive(true);
        if (checking.gameObject.activeSelf)
        {
            checking.SetActive(false);
        }
        if (!loading.gameObject.activeSelf)
        {
            loading.SetActive(true);
            OnUpdateLoadingText(null);
            OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, OnUpdateLoadingText);
            UIWidgetEffect.BeginEffect(this, "UI_loading", thumb, true);
            loading.text = GameMessage.GetLang("FirstLoadingRes");
        }
        DoOpen();
    }

    void OnUpdateLoadingText(object[] _objs = null)
    {
       
        if (updateCount % UPDATE_TEXT_TIME == 0)
        {
            RefRandomLoadingTips tipsRef = RefRandomLoadingTips.RandomTips();
            if (tipsRef != null)
            {
                loading.text = GameMessage.GetLang(tipsRef.GetTips());
            }
        }

        if (updateCount % UPDATE_PIC_TIME == 0)
        {
            // The integer Random.Range excludes its upper bound, so this yields 1 to 4.
            int picID = UnityEngine.Random.Range(1, PICTURE_MAX_NUM + 1);

            Texture objloading = Resources.Load("game/ui/UI_hc_bg_0"+picID) as Texture;
            if (objloading != null)
            {
                loadingBg.mainTexture = objloading;
            }
        }
        // The increment comes after the checks, so the first call (count 0) changes both tips and
        // picture.
        updateCount = updateCount + 1;
    }

    // 版本更新确认
    public void Action_ConfirmDownload(int priority, EventDelegate.Callback onConfirm)
    {
        // With no WindowManager it returns and never calls onConfirm.
        if (null == WindowManager.Instance) return;

        List<RefAssetVersion> assetsList = Singleton<RefAssetVersionMgr>.Instance.FilterToPriority(priority);
        if (assetsList.Count > 0)
        {
            ShowDownloading(false);

            string msgTip = GameMessage.GetLang("$update");
            int totalKb = 0;
            foreach (RefAssetVersion ra in assetsList)
            {
                // Sizes are summed as kilobytes. For example, 1536 gives "1.50MB" on the next
                // line.
                totalKb += ra.Size;
            }
            string txtTotalMB = string.Format("{0:0.00}MB", totalKb / 1024.0);
            Debug.Log("totalKb: " + totalKb);
            // onConfirm runs only from the prompt. With nothing to download it is called directly,
            // with no prompt.
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(string.Format(msgTip, txtTotalMB), string.Empty, "$confirm", null, onConfirm, false);
        }
        else
        {
            onConfirm();
        }
    }
    
    /// <summary>
    /// Each control is null-checked separately. The slider is made visible on every call.
    /// </summary>
    public void SetContent(string _text, float _progress, string _speed = "")
    {
        if (null != content)
        {
            content.text = _text;
        }

        if (null != slider)
        {
            slider.gameObject.SetActive(true);
            slider.value = _progress;
        }

        if (null != speed)
        {
            speed.text = _speed;
        }
    }

    /// 整体加载进度
    public void Action_ProcessLoad(int curCnt, int totalCnt, float process)
    {
        if (null == WindowManager.Instance) return;
        ShowLoading();
        // Shows the fraction as a whole percentage, so 0.456 becomes "46%".
        SetContent(string.Format("{0:F0}%", process * 100), process);
    }

    public void Action_ProcessLoadLocal(int curCnt, int totalCnt, float process)
    {
        if (null == WindowManager.Instance) return;
        ShowLocalLoading();
        // The localized LocalLoad text is used as a format string and receives the percentage as
        // its first argument.
        SetContent(string.Format(GameMessage.GetLang("LocalLoad"), process * 100), process);
    }

    /// <summary>
    /// Alias that forwards unchanged to Action_ProcessLoadLocal.
    /// </summary>
    public void Action_ProcessLoad_Local(int curCnt, int totalCnt, float process)
    {
        Action_ProcessLoadLocal(curCnt, totalCnt, process);
    }
    public void Action_ProcessLoad_AB(int curCnt, int totalCnt, float process)
    {
        // On first load this stage holds the bar at 0 and refdata fills all of it. Otherwise this
        // stage maps 0–1 onto 0–0.5.
        if (IsFirstLoad)
        {
            Action_ProcessLoad(curCnt, totalCnt, 0 + 0 * process);
        }
        else
        {
            Action_ProcessLoad(curCnt, totalCnt, 0.0f + 0.5f * process);
        }
    }
    public void Action_ProcessLoad_Refdata(int curCnt, int totalCnt, float process)
    {
        if (IsFirstLoad)
        {
            Action_ProcessLoad(curCnt, totalCnt, 0.0f + 1 * process);
        }
        else
        {
            // Refdata fills the upper half of the bar. For example, 0.4 becomes 0.5 + 0.2 = 0.7.
            Action_ProcessLoad(curCnt, totalCnt, 0.5f + 0.5f * process);
        }
            
    }

    void ShowDownloading(bool showTips = false)
    {
        if (checking.gameObject.activeSelf)
        {
            checking.SetActive(false);
        }
        if (loading.gameObject.activeSelf)
        {
            loading.SetActive(false);
            loadingBg.gameObject.SetActive(false);
        }
        if (speed != null && !speed.gameObject.activeSelf)
        {
            speed.SetActive(true);
        }
        // The tips, background and per-second callback start only when the tips first become
        // visible. Calls with showTips false leave them off.
        if (showTips && !tips.gameObject.activeSelf)
        {
            tips.SetActive(true);
            loadingBg.gameObject.SetActive(true);
            OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, OnUpdateLoadingText);
        }
        DoOpen();
    }

    /// 下载进度
    public void Action_ProcessDownLoad(int curCnt, int totalCnt, float process, float speed)
    {
        if (null == WindowManager.Instance) return;
        ShowDownloading(true);
        // The count is shown 1-based, so curCnt 2 of 10 reads "(3/10)". The speed parameter hides
        // the speed field here, but SetContent writes to the field and not this value.
        SetContent(string.Format("{0}({1:F0}%)", GameMessage.GetLang("Downloading"), (process * 100)), process, "(" + (curCnt + 1) + "/" + totalCnt + ")");
        // The download tip is re-picked at most once every 10 seconds of Time.time. A tipEndTime
        // of 0 forces the first pick.
        if (tipEndTime == 0 || Time.time >= tipEndTime)
        {
            tipEndTime = Time.time + 10;
            RefDownloadTip tipsRef = RefDownloadTip.RandomTips();
            if (tipsRef != null)
            {
                tips.text = tipsRef.Tip;
            }
        }
    }
	
	//显示
	public void ShowLogin()
	{
		tips.SetActive(false);
		checking.SetActive(false);
		loading.SetActive(false);
        loadingBg.gameObject.SetActive(false);
        // Removes the per-second tip callback and stops the thumb effect before hiding the whole
        // progress group.
        OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, OnUpdateLoadingText);
		processGroup.SetActive(false);
		UIWidgetEffect.StopEffect(thumb);
		DoOpen();
	}

    /// <summary>
    /// Ignores the packet body and re-reads the versions from ClientVersionMgr and LocalAssetMgr.
    /// </summary>
    void OnGetClientVersion(NetworkPacket _msg)
    {
        localVersion.text = strLocalVersion + Singleton<ClientVersionMgr>.Instance.localVersion;
        remoteVersion.text = strRemoteVersion + Singleton<ClientVersionMgr>.Instance.remoteVersion;
        refdataVersion.text = strRefdataVersion + LocalAssetMgr.version_refdata;
    }
}
