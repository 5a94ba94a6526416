/*
 * Drives the CrossReceive tab, reading its values from ActivityMgr.crossReceiveInfo; it has only
 * the rule, SDK link and extra reward buttons. Opening registers the (25, 5) reply handler and
 * requests the receive panel. It also hooks the per-frame countdown and the resume listener, loads
 * the background once, and draws the connect button straight away from the cached state; the
 * server's reply draws the button again. OnPreClose removes the three registrations with matching
 * arguments.
 */
using c2g;
using core;
using CrystalNetClient;
using UnityEngine;

public class ActivityMutualSet : ActivitySubWindow
{
    // 规则
    UIButton rule;
    // 剩余时间
    UILabelEx time;
    // 奖励描述
    UILabelEx describe;
    // 领取第三方sdk礼包
    UIButton linkSDK;
    // sdk团队额外奖励
    UIButton otherReward;
    // 背景
    UITexture bgTexture;

    // 连接
    UILabelEx connetedLbl;

    /// <summary>
    /// Stays false until a non-null texture arrives, so later opens retry the load.
    /// </summary>
    bool isLoaded = false;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        linkSDK = uiPrefab.GetChildControl<UIButton>("Btn_Go");
        otherReward = uiPrefab.GetChildControl<UIButton>("Btn_Other");

        // Set replaces existing handlers, so running this again does not double the calls.
        EventDelegate.Set(rule.onClick, OpenRule);
        EventDelegate.Set(linkSDK.onClick, OnLinkSDK);
        EventDelegate.Set(otherReward.onClick, OpenOtherReward);

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        describe = uiPrefab.GetChildControl<UILabelEx>("Lbl_SpendMoney");

        bgTexture = uiPrefab.GetChildControl<UITexture>("Texture_Bg");

        connetedLbl = uiPrefab.GetChildControl<UILabelEx>("Btn_Go/Lbl_Content");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Registered before the request so the reply is handled; it must match the pair
        // unregistered in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(25, 5, S1905_CrossPromotionReceivePanel);
        PluginSingleton<ActivityMgr>.Instance.C1905_CrossPromotionReceivePanel();
        // RefreshTime runs on each WindowManager update while the window is open.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
        WinMsg.RegisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);

        if (!isLoaded)
        {
            uiWindow.StartCoroutine(BaseWindowWrapper<ActivityWindow>.instance.Co_LoadImg(PluginSingleton<ActivityMgr>.Instance.crossReceiveInfo.picUrl, (UnityEngine.Texture txt2D) =>
            {
                // A null texture leaves isLoaded false and the background unchanged.
                if(txt2D != null)
                {
                    bgTexture.mainTexture = txt2D;
                    isLoaded = true;
                }
            }));
        }

        // Draws the button from crossReceiveInfo as it stands before the reply arrives; S1905
        // redraws it once the reply comes.
        RefreshBtnConneted();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(25, 5, S1905_CrossPromotionReceivePanel);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
        WinMsg.UnregisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
    }

    void OpenRule()
    {
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.CrossReceive);
    }

    void OnLinkSDK()
    {
        // Uses crossReceiveInfo.campID in the same key shape as the other tabs; for example token
        // "abc" and campID 7 give "56_abc@SDK@7".
        string Gnidkey = "56_" + RefGeneral.GetStringValue("CrossProToken", string.Empty) + "@SDK@" + PluginSingleton<ActivityMgr>.Instance.crossReceiveInfo.campID;
        Singleton<ThirdPlatformMgr>.Instance.getSDKConfig(Gnidkey);
        // The server is told through C1908 after the SDK config request.
        PluginSingleton<ActivityMgr>.Instance.C1908_CrossPromotionReceiveIsConnect();
    }

    void RefreshBtnConneted()
    {
        // Only isConnect 2 disables the button.
        linkSDK.isEnabled = PluginSingleton<ActivityMgr>.Instance.crossReceiveInfo.isConnect == 2 ? false : true;
        // Unlisted values keep the current label.
        switch (PluginSingleton<ActivityMgr>.Instance.crossReceiveInfo.isConnect)
        {
            case 0:
                // Assigned directly, not through GameMessage.GetLang.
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

    void OpenOtherReward()
    {
        BaseWindowWrapper<RulePicWindow>.instance.OpenWindow(PluginSingleton<ActivityMgr>.Instance.crossReceiveInfo.rewardUrl);
    }

    void RefreshTime()
    {
        // Recomputed from crossReceiveInfo.endTime on every update.
        time.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.crossReceiveInfo.endTime);
    }

    void S1905_CrossPromotionReceivePanel(NetworkPacket _msg)
    {
        // Reads crossReceiveInfo, not the packet.
        RefreshBtnConneted();
    }

    void OnApplicationPauseFalse(object[] _objs)
    {
    }
}
