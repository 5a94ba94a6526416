/*
 * Drives the CrossSend tab of the activity window; every value it shows comes from
 * ActivityMgr.crossSendInfo, and its reward list comes from crossSendAwards. Opening registers the
 * (25, 3) reply handler, requests the send panel, hooks a per-frame countdown and a resume
 * listener, and loads the background image once. Closing removes those three registrations with
 * matching arguments. The panel reply only refreshes the connect button from
 * crossSendInfo.isConnect. The buttons open the rule, reward and picture windows, open the
 * download URL, start the SDK link, or request the task state.
 */
using c2g;
using core;
using CrystalNetClient;

public class ActivityMutualSend : ActivitySubWindow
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
    // 背景
    UITexture bgTexture;

    // 连接
    UILabelEx connetedLbl;
    // 刷新
    UIButton taskStateFresh;

    /// <summary>
    /// Set only after a non-null texture arrives, so a failed load is retried on the next open.
    /// </summary>
    bool isLoaded = false;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        reward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        downloadUrl = uiPrefab.GetChildControl<UIButton>("Btn_GoOther");

        linkSDK = uiPrefab.GetChildControl<UIButton>("Btn_Go");
        otherReward = uiPrefab.GetChildControl<UIButton>("Btn_Other");

        taskStateFresh = uiPrefab.GetChildControl<UIButton>("Btn_Refresh");


        // Set replaces any handler already on the button, so running initialisation again does not
        // stack calls.
        EventDelegate.Set(rule.onClick, OpenRule);
        EventDelegate.Set(reward.onClick, OpenReward);
        EventDelegate.Set(downloadUrl.onClick, OpenToDownload);

        EventDelegate.Set(linkSDK.onClick, OnLinkSDK);
        EventDelegate.Set(otherReward.onClick, OpenOtherReward);
        EventDelegate.Set(taskStateFresh.onClick, RefreshTaskState);

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        describe = uiPrefab.GetChildControl<UILabelEx>("Lbl_SpendMoney");

        bgTexture = uiPrefab.GetChildControl<UITexture>("Texture_Bg");

        // Nested under Btn_Go, so the connect text appears on the linkSDK button.
        connetedLbl = uiPrefab.GetChildControl<UILabelEx>("Btn_Go/Lbl_Content");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Registered before the request is sent so the reply reaches this window; the pair must
        // match the one in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(25, 3, S1903_CrossPromotionSendPanel);
        PluginSingleton<ActivityMgr>.Instance.C1903_CrossPromotionSendPanel();
        // Ticks the countdown on every WindowManager update until OnPreClose removes it.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
        // On resume the send panel is requested again, so the connect state is refreshed.
        WinMsg.RegisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
        if (!isLoaded)
        {
            // picUrl is read from crossSendInfo at open time, and a null result leaves the
            // background as it was.
            uiWindow.StartCoroutine(BaseWindowWrapper<ActivityWindow>.instance.Co_LoadImg(PluginSingleton<ActivityMgr>.Instance.crossSendInfo.picUrl, (UnityEngine.Texture txt2D) => 
            {
                if (txt2D != null)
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
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(25, 3, S1903_CrossPromotionSendPanel);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
        WinMsg.UnregisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
    }

    void OpenRule()
    {
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.CrossSend);
    }

    void OpenReward()
    {
        // The reward window keeps this list and draws its rows with the send activity type.
        BaseWindowWrapper<ActivityMutualReward>.instance.OpenRewardWnd(PluginSingleton<ActivityMgr>.Instance.crossSendAwards, ActivityType.CrossPromotionSendActivity);
    }

    void OpenToDownload()
    {
        UnityEngine.Application.OpenURL(PluginSingleton<ActivityMgr>.Instance.crossSendInfo.downloadUrl);
    }

    void OnLinkSDK()
    {
        // Built from the stored CrossProToken (empty if none) and crossSendInfo.campID; for
        // example token "abc" and campID 7 give "56_abc@SDK@7".
        string Gnidkey = "56_" + RefGeneral.GetStringValue("CrossProToken", string.Empty) + "@SDK@" + PluginSingleton<ActivityMgr>.Instance.crossSendInfo.campID;
        Singleton<ThirdPlatformMgr>.Instance.getSDKConfig(Gnidkey);
        // Sent after the SDK config request, reporting the link attempt through C1907.
        PluginSingleton<ActivityMgr>.Instance.C1907_CrossPromotionSendIsConnect();
    }

    void OpenOtherReward()
    {
        BaseWindowWrapper<RulePicWindow>.instance.OpenWindow(PluginSingleton<ActivityMgr>.Instance.crossSendInfo.rewardUrl);
    }

    // 刷新我的推广任务状态
    void RefreshTaskState()
    {
        PluginSingleton<ActivityMgr>.Instance.C1909_CrossPromotionSendTaskState();
    }

    void RefreshBtnConneted()
    {
        // Disabled only for state 2; every other value keeps the button usable.
        linkSDK.isEnabled = PluginSingleton<ActivityMgr>.Instance.crossSendInfo.isConnect == 2 ? false : true;
        // Values outside 0 to 2 leave the label unchanged.
        switch (PluginSingleton<ActivityMgr>.Instance.crossSendInfo.isConnect)
        {
            case 0:
                // State 0 sets this string directly, without going through GameMessage.GetLang.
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
        // Recomputed from crossSendInfo.endTime on every update.
        time.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.crossSendInfo.endTime);
    }

    void S1903_CrossPromotionSendPanel(NetworkPacket _msg)
    {
        // Reads crossSendInfo rather than the packet.
        RefreshBtnConneted();
    }

    void OnApplicationPauseFalse(object[] _objs)
    {
        PluginSingleton<ActivityMgr>.Instance.C1903_CrossPromotionSendPanel();
    }
}
