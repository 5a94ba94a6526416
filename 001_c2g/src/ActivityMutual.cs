/*
 * Drives one tab of the activity window for a cross-promotion event, and every value it shows
 * comes from ActivityMgr.crossInfo. Opening registers a packet handler, asks the server for the
 * panel, hooks a per-frame countdown and a resume listener, and starts a one-time background image
 * load. Closing undoes the three registrations with matching arguments. The server's panel reply
 * only refreshes the connect button, whose label and enabled state follow crossInfo.isConnect. The
 * buttons open the rule, reward list and picture windows, open the download URL, start the SDK
 * link and tell the server, or request the task state.
 */
using c2g;
using core;
using CrystalNetClient;
using UnityEngine;

public class ActivityMutual : ActivitySubWindow
{
    // 规则
    UIButton rule;
    // 剩余时间
    UILabelEx time;
    // 奖励描述
    UILabelEx describe;
    // 奖励
    UIButton reward;
    // 兑换skd网站
    UIButton downloadUrl;
    // 领取第三方sdk礼包
    UIButton linkSDK;
    // sdk团队额外奖励
    UIButton otherReward;

    // 连接
    UILabelEx connetedLbl;
    // 背景
    UITexture bgTexture;
    // 刷新
    UIButton taskStateFresh;

    /// <summary>
    /// Becomes true only once a non-null texture arrives, so each open retries the image until one
    /// load succeeds.
    /// </summary>
    bool isLoaded = false;

    /// <summary>
    /// EventDelegate.Set replaces a button's existing handlers instead of adding to them, so
    /// binding here never stacks duplicate calls.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        reward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        downloadUrl = uiPrefab.GetChildControl<UIButton>("Btn_GoOther");

        linkSDK = uiPrefab.GetChildControl<UIButton>("Btn_Go");
        otherReward = uiPrefab.GetChildControl<UIButton>("Btn_Other");

        taskStateFresh = uiPrefab.GetChildControl<UIButton>("Btn_Refresh");


        EventDelegate.Set(rule.onClick,OpenRule);
        EventDelegate.Set(reward.onClick,OpenReward);
        EventDelegate.Set(downloadUrl.onClick, OpenToDownload);

        EventDelegate.Set(linkSDK.onClick, OnLinkSDK);
        EventDelegate.Set(otherReward.onClick, OpenOtherReward);
        EventDelegate.Set(taskStateFresh.onClick, RefreshTaskState);

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        describe = uiPrefab.GetChildControl<UILabelEx>("Lbl_SpendMoney");

        bgTexture = uiPrefab.GetChildControl<UITexture>("Texture_Bg");


        // This label sits under Btn_Go, so the connect-state text is shown on the linkSDK button
        // itself.
        connetedLbl = uiPrefab.GetChildControl<UILabelEx>("Btn_Go/Lbl_Content");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Registered before the request below is sent, so the reply finds a handler; OnPreClose
        // removes it with the same (25, 1) pair.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(25, 1, S1901_CrossPromotionPanel);
        PluginSingleton<ActivityMgr>.Instance.C1901_CrossPromotionPanel();
        // RefreshTime runs on every WindowManager update while the window is open.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
        // On resume the panel is requested again, so the connect state is fetched anew.
        WinMsg.RegisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
        if (!isLoaded)
        {
            uiWindow.StartCoroutine(BaseWindowWrapper<ActivityWindow>.instance.Co_LoadImg(PluginSingleton<ActivityMgr>.Instance.crossInfo.picUrl, (UnityEngine.Texture txt2D) =>
            {
                // A null texture leaves isLoaded false and the background unchanged.
                if(txt2D != null)
                {
                    bgTexture.mainTexture = txt2D;
                    isLoaded = true;
                }
            }));
        }
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(25, 1, S1901_CrossPromotionPanel);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
        WinMsg.UnregisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
    }

    void OpenRule()
    {
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.CrossPromotion);
    }

    void OpenReward()
    {
        BaseWindowWrapper<ActivityMutualReward>.instance.OpenRewardWnd(PluginSingleton<ActivityMgr>.Instance.crossAwards, ActivityType.CrossPromotionActivity);
    }

    void OpenToDownload()
    {
        Application.OpenURL(PluginSingleton<ActivityMgr>.Instance.crossInfo.downloadUrl);
    }

    // 领取第三方SDK礼包
    void OnLinkSDK()
    {
        // The key is built by concatenation; for example a stored CrossProToken of "abc" and
        // campID 7 give "56_abc@SDK@7", and with no stored token the key starts "56_@SDK@".
        string Gnidkey = "56_" + RefGeneral.GetStringValue("CrossProToken", string.Empty) + "@SDK@" + PluginSingleton<ActivityMgr>.Instance.crossInfo.campID;
        Singleton<ThirdPlatformMgr>.Instance.getSDKConfig(Gnidkey);
        // Sent after the SDK config request, so the server learns of the link attempt through
        // C1906.
        PluginSingleton<ActivityMgr>.Instance.C1906_CrossPromotionIsConnect();
    }
    void OpenOtherReward()
    {
        BaseWindowWrapper<RulePicWindow>.instance.OpenWindow(PluginSingleton<ActivityMgr>.Instance.crossInfo.rewardUrl);
    }

    // 刷新我的推广任务状态
    void RefreshTaskState()
    {
        PluginSingleton<ActivityMgr>.Instance.C190a_CrossPromotionTaskState();
    }

    void RefreshBtnConneted()
    {
        // Only state 2 disables the button; 0, 1 and any other value leave it clickable.
        linkSDK.isEnabled = PluginSingleton<ActivityMgr>.Instance.crossInfo.isConnect == 2 ? false : true;
        // A value outside 0 to 2 leaves the label text as it was.
        switch (PluginSingleton<ActivityMgr>.Instance.crossInfo.isConnect)
        {
            case 0:
                // This state assigns the string as is, rather than looking it up through
                // GameMessage.GetLang as the other two states do.
                connetedLbl.text = "$Win_ActivityMutual_Go";
                break;
            case 1:
                connetedLbl.text = GameMessage.GetLang("CrossProConneting");
                break;
            case 2:
                connetedLbl.text = GameMessage.GetLang("CrossProConneted");
                break;
        }
    }

    void RefreshTime()
    {
        // Recomputed on every update from crossInfo.endTime.
        time.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.crossInfo.endTime);
    }

    void S1901_CrossPromotionPanel(NetworkPacket _msg)
    {
        // The packet itself is not read; the button is rebuilt from crossInfo.
        RefreshBtnConneted();
    }

    void OnApplicationPauseFalse(object[] _objs)
    {
        PluginSingleton<ActivityMgr>.Instance.C1901_CrossPromotionPanel();
    }
}
