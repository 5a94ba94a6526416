/*
 * Drives the third-anniversary activity tab. Five chapter buttons each open the difficulty window
 * for their chapter, and the rule and reward buttons open their own windows. A per-second tick
 * refreshes the remaining-time label, and a banner texture is fetched by URL. On each open, the
 * chapter buttons are unlocked up to the manager's maxGroup. The reply handler for protocol 35, 1
 * is registered before the query is sent, and the same unlock pass runs again when that reply
 * arrives. Closing removes both the tick and the handler.
 */
using UnityEngine;

public class ActivityThirdAnniversary : ActivitySubWindow
{
    private UIButton btnRule;
    private UIButton rank;
    private UIButton reward;
    private UITexture texCooperativeAds;
    private UILabelEx restTime;
    private bool isLoaded;
    public const int Level_Count = 5;
    private UIButton[] levesBtn = new UIButton[Level_Count];
    private static EventDelegate.Callback all;
    public ActivityThirdAnniversary()
    {

    }
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        rank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        reward = uiPrefab.GetChildControl<UIButton>("Btn_GetReward");
        EventDelegate.Set(btnRule.onClick, () =>
            {
                RuleWindow.instance.OpenWindow(RuleType.ThirdAnniversary);
            }
            );
        EventDelegate.Set(reward.onClick, () =>
            {
                BaseWindowWrapper<ThirdAnniversaryRewardWindow>.Open();
            }
            );
        texCooperativeAds = uiPrefab.GetChildControl<UITexture>("Container_Bg/Texture_Bg");
        restTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        for (int i = 0; i < Level_Count; i++)
        {
            string name = string.Format("Btn_Level{0}", i + 1);
            levesBtn[i] = uiPrefab.GetChildControl<UIButton>(name);
            // Copied on each iteration so that each lambda keeps its own chapter number; a lambda
            // capturing the shared loop variable would see its final value instead. Chapters run 1
            // to 5 while array indices run 0 to 4.
            int chaper = i + 1;
            EventDelegate.Set(levesBtn[i].onClick, () => { ThirdAnniversaryDiffcultWindow.instance.OpenWindow(chaper); });
        }
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        for (int i = 0; i < Level_Count; i++)
        {
            // Index i is enabled when i <= maxGroup, so a maxGroup of 2 enables Btn_Level1 to
            // Btn_Level3 and disables the other two.
            levesBtn[i].isEnabled = i <= Singleton<ThirdAnniversaryMgr>.Instance.maxGroup;
        }
        OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, UpdateBySecond);
        // The banner is fetched on every open until one load succeeds; a null texture leaves
        // isLoaded false, so the next open tries again.
        if (!isLoaded)
        {
            uiWindow.StartCoroutine(
                ActivityWindow.instance.Co_LoadImg(PluginSingleton<ActivityMgr>.Instance.thirdAnniversaryUrl, (Texture txt2D) =>
                {
                    if (txt2D != null)
                    {
                        this.texCooperativeAds.mainTexture = txt2D;
                        isLoaded = true;
                    }
                }));
        }
        // Registered before the query below so that its reply is handled; OnPreClose unregisters
        // the same pair.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(35, 1,
                                             OnS2301_QueryThirdAnniversaryInfo, false);
        Singleton<ThirdAnniversaryMgr>.Instance.QueryThirdAnniversaryInfo();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, UpdateBySecond);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(35, 1,
                                             OnS2301_QueryThirdAnniversaryInfo);
    }
    void UpdateBySecond(object[] args)
    {
        restTime.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.thirdAnniversaryEndTime);
    }
    /// <summary>
    /// Runs on the query reply and repeats the unlock pass from OnPreOpen using the manager's
    /// maxGroup; the packet itself is not read here.
    /// </summary>
    private void OnS2301_QueryThirdAnniversaryInfo(CrystalNetClient.NetworkPacket _msg)
    {
        for (int i = 0; i < Level_Count; i++)
        {
            levesBtn[i].isEnabled = i <= Singleton<ThirdAnniversaryMgr>.Instance.maxGroup;
        }
    }
}
