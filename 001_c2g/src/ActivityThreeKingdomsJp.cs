/*
 * Shows a cooperative activity page with a score, a countdown, a join button, and buttons that
 * open the rules, two reward images and a download link. OnPreOpen registers the score and join
 * reply handlers and requests the score. It enables the join button only if the player hasn't
 * joined, loads the ad texture until one load succeeds, and subscribes a per-second tick. Each
 * tick updates the countdown and re-queries the score at a set interval. The reply handlers copy
 * ActivityMgr state into the label and the button, and OnPreClose removes every registration.
 */
using CrystalNetClient;
using UnityEngine;

public class ActivityThreeKingdomsJp : ActivitySubWindow
{
    private UIButton btnRule;
    private UIButton btnCooperativeAds;
    private UIButton btnCrystalAds;
    private UIButton btnGoCooperative;
    private UIButton btnJoin;

    private UITexture texCooperativeAds;

    private UILabelEx score;
    private UILabelEx restTime;

    /// <summary>
    /// Counts seconds across all openings, since it is never reset; with CooperationUpdateTime 5
    /// the score is queried at ticks 5, 10, 15 and so on.
    /// </summary>
    private int intervalTime;

    /// <summary>
    /// Set only when the texture arrives non-null, so a failed load is tried again on the next
    /// open.
    /// </summary>
    private bool isLoaded;
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        btnCooperativeAds = uiPrefab.GetChildControl<UIButton>("Btn_Link1");
        btnCrystalAds = uiPrefab.GetChildControl<UIButton>("Btn_Link2");
        btnGoCooperative = uiPrefab.GetChildControl<UIButton>("Btn_Go");
        btnJoin = uiPrefab.GetChildControl<UIButton>("Btn_Join");

        EventDelegate.Set(btnRule.onClick, delegate
        {
            BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.Cooperative);
        });
        EventDelegate.Set(btnCooperativeAds.onClick, delegate
        {
            OpenTexureWnd(PluginSingleton<ActivityMgr>.Instance.cooperationUrls.otherRewardUrl);
        });
        EventDelegate.Set(btnCrystalAds.onClick, delegate
        {
            OpenTexureWnd(PluginSingleton<ActivityMgr>.Instance.cooperationUrls.selfRewardUrl);
        });

        EventDelegate.Set(btnGoCooperative.onClick, delegate
        {
            OpenDownloadUrl(PluginSingleton<ActivityMgr>.Instance.cooperationUrls.downloadUrl);
        });
        EventDelegate.Set(btnJoin.onClick, OnClickJoin);

        texCooperativeAds = uiPrefab.GetChildControl<UITexture>("Texture_Bg");

        score = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");
        restTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        // The score stays blank until the first score reply arrives.
        score.text = string.Empty;

    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 212, S0cd4_CAQueryScore, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 112, S1770_JoinActivity, false);

        PluginSingleton<ActivityMgr>.Instance.Send_C0cd4_CAQueryScore();
        // Join is allowed only while ActivityMgr reports that the player hasn't joined.
        btnJoin.isEnabled = !PluginSingleton<ActivityMgr>.Instance.cooperationJoin;
        if (!isLoaded)
        {
            // The coroutine runs on uiWindow, and its callback ignores a null texture.
            uiWindow.StartCoroutine(BaseWindowWrapper<ActivityWindow>.instance.Co_LoadImg(PluginSingleton<ActivityMgr>.Instance.cooperationUrls.adUrl, txt2D =>
            {
                if (txt2D != null)
                {
                    texCooperativeAds.mainTexture = txt2D;
                    isLoaded = true;
                }
            }));
        }
        // UpdateBySecond runs once per second until OnPreClose unregisters it.
        OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, UpdateBySecond);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 212, S0cd4_CAQueryScore);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 112, S1770_JoinActivity);
        OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, UpdateBySecond);
    }

    void OnClickJoin()
    {
        // The button is switched off at once; S1770_JoinActivity later sets isEnabled from the
        // join flag.
        btnJoin.enabled = false;
        // 开始参加活动 1770
        Launch.session.Send(make_C1770_JoinActivity.Make());
    }

    private void OpenTexureWnd(string _url)
    {
        BaseWindowWrapper<RulePicWindow>.instance.OpenWindow(_url);
    }

    private void OpenDownloadUrl(string _url)
    {
        // Application.OpenURL hands the link to the platform to open outside the game.
        Application.OpenURL(_url);
    }

    void UpdateBySecond(params object[] args)
    {
        // The countdown is recomputed each second from the cooperation end time.
        restTime.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.cooperationInfo.endTime);
        intervalTime++;
        // 按配置的间隔查询活动积分
        if (intervalTime % PluginSingleton<GeneralDefine>.Instance.CooperationUpdateTime == 0)
            PluginSingleton<ActivityMgr>.Instance.Send_C0cd4_CAQueryScore();
    }

    #region S_C_Handler

    void S0cd4_CAQueryScore(NetworkPacket _msg)
    {
        // The packet is not read; the score comes from ActivityMgr.
        score.text = PluginSingleton<ActivityMgr>.Instance.cooperationScore.ToString();
    }

    void S1770_JoinActivity(NetworkPacket _msg)
    {
        // Re-enables join only if ActivityMgr still reports that the player hasn't joined.
        btnJoin.isEnabled = !PluginSingleton<ActivityMgr>.Instance.cooperationJoin;
    }

    #endregion

}
