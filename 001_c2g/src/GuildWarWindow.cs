/*
 * Shows the guild war map with its side panels. It builds one map entry per stronghold that
 * GuildWarMgr holds, sorts the same strongholds into four quick-view sections, and shows the
 * counts per quality, the score, the current stage and the remaining sign-ups or challenges.
 * Controls are looked up once in OnInitUIControlLogic, and OnPreOpen registers window-message and
 * network handlers that OnPreClose removes in matching pairs. OnOpen then draws everything through
 * RefreshWnd. Most server packets only trigger a redraw from the managers' data; the enter-plunder
 * and sign-up replies instead open other windows. Map and quick-view entries are created lazily
 * and reused on later refreshes.
 */
using c2g;
using core;
using core.ProtoEnum;
using CrystalNetClient;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GuildWarWindow : BaseWindowWrapper<GuildWarWindow>
{
    GameObject stageGarrison;
    GameObject stagePlunder;
    GameObject stageClose;
    UIButton guildWarLog;
    UIButton viewReward;
    UIButton viewRank;
    UIButton btnRule;
    UILabelEx score;
    UILabelEx times;
    public GameObject strongholdRoot;
    UIPanel strongHoldPanel;
    GameObject strongHoldPrefab;
    UIPlayTween tween;
    UIToggle tweenToggle;
    UILabelEx fastTitle;
    UIPanel fastViewPanel;
    UITable fastViewTable;
    UIPanel panelBg;
    UIScrollView strongHoldScroll;
    GameObject scrollBg;
    UIButtonEx btnBuyTimes;
    /// <summary>
    /// Binds at most four counters, one for each label Lbl_Point1 to Lbl_Point4, in the order the
    /// quality table returns its rows.
    /// </summary>
    List<UIStrongHoldCount> qualityCount = new List<UIStrongHoldCount>();                   //据点品质统计
    /// <summary>
    /// Reused by index, so entry i shows GuildWarMgr.strongHoldList[i]; new entries are cloned only
    /// when the manager's list is longer than this cache.
    /// </summary>
    List<UIStrongholdGroup> strongHoldList = new List<UIStrongholdGroup>();                 //据点列表缓存
    StrongholdListGroup signupGroup = new StrongholdListGroup();                            //报名据点列表
    StrongholdListGroup selfGroup = new StrongholdListGroup();                              //自行拥有据点列表
    StrongholdListGroup emptyGroup = new StrongholdListGroup();                             //无自由据点列表
    StrongholdListGroup otherpGroup = new StrongholdListGroup();                            //他人拥有据点列表
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        // Empties both caches before they are refilled, so a repeated initialisation does not keep
        // entries bound to old controls.
        qualityCount.Clear();
        strongHoldList.Clear();
        strongholdRoot = uiPrefab.GetChildControl<Transform>("Container_StrongHold/Point_Root").gameObject;
        strongHoldPanel = uiPrefab.GetChildControl<UIPanel>("Container_StrongHold");
        strongHoldPrefab = uiPrefab.GetChildControl<Transform>("Container_Hold").gameObject;
        // The template stays hidden; RefreshStrongHoldList clones it under strongholdRoot for each
        // map entry.
        strongHoldPrefab.SetActive(false);
        stageGarrison = uiPrefab.GetChildControl<Transform>("Container_Stage1").gameObject;
        stagePlunder = uiPrefab.GetChildControl<Transform>("Container_Stage2").gameObject;
        stageClose = uiPrefab.GetChildControl<Transform>("Container_Stage3").gameObject;
        guildWarLog = uiPrefab.GetChildControl<UIButton>("Container_Button/Btn_Log");
        EventDelegate.Add(guildWarLog.onClick, GuildWarLogWindow.Open);
        viewReward = uiPrefab.GetChildControl<UIButton>("Container_Button/Btn_Reward");
        EventDelegate.Add(viewReward.onClick, GuildWarRewardWindow.Open);
        viewRank = uiPrefab.GetChildControl<UIButton>("Container_Button/Btn_Rank");
        EventDelegate.Add(viewRank.onClick, GuildWarRankWindow.Open);
        btnRule = uiPrefab.GetChildControl<UIButton>("Container_Button/Btn_Rule");
        EventDelegate.Add(btnRule.onClick, delegate () { RuleWindow.instance.OpenWindow(RuleType.GuildWar); });

        // i numbers the labels from 1. The loop breaks right after adding the fourth counter, so a
        // table with more rows still fills only four labels.
        int i = 1;
        foreach (RefGuildStrongHoldQuality q in SQLDataBase<StrongHoldQuality, RefGuildStrongHoldQuality>.GetAll())
        {
            UIStrongHoldCount u = new UIStrongHoldCount();
            u.InitGroup(uiPrefab.GetChildControl<Transform>("Container_Score/Lbl_Point" + i).gameObject, q);
            qualityCount.Add(u);
            if (i == 4) break;
            i++;
        }
        score = uiPrefab.GetChildControl<UILabelEx>("Container_Score/Lbl_Score");
        times = uiPrefab.GetChildControl<UILabelEx>("Container_Score/Lbl_Times");
        tween = uiPrefab.GetChildControl<UIPlayTween>("Container_Info/Info/Btn_Toggle");
        tweenToggle = uiPrefab.GetChildControl<UIToggle>("Container_Info/Info/Btn_Toggle");
        fastTitle = uiPrefab.GetChildControl<UILabelEx>("Container_Info/Info/Lbl_Title");
        fastViewPanel = uiPrefab.GetChildControl<UIPanel>("Container_Info/Info/UISv_PointList/Panel");
        fastViewTable = uiPrefab.GetChildControl<UITable>("Container_Info/Info/UISv_PointList/Panel/UIGrid");
        // All four sections are children of one UITable, so a single Reposition lays them out
        // together after their heights change.
        signupGroup.InitGroup(fastViewTable.gameObject.GetChildControl<Transform>("Container_Signup").gameObject);
        selfGroup.InitGroup(fastViewTable.gameObject.GetChildControl<Transform>("Container_Self").gameObject);
        emptyGroup.InitGroup(fastViewTable.gameObject.GetChildControl<Transform>("Container_Empty").gameObject);
        otherpGroup.InitGroup(fastViewTable.gameObject.GetChildControl<Transform>("Container_Other").gameObject);

        panelBg = uiPrefab.GetChildControl<UIPanel>("PanelBg");
        // panelBg and strongHoldScroll come from the same PanelBg object, read once as a panel and
        // once as a scroll view.
        strongHoldScroll = uiPrefab.GetChildControl<UIScrollView>("PanelBg");
        scrollBg = uiPrefab.GetChildControl<Transform>("PanelBg/Texture_BG").gameObject;
        subUIPanels.Add(panelBg);
        subUIPanels.Add(strongHoldPanel);
        subUIPanels.Add(uiPanel);
        subUIPanels.Add(fastViewPanel);

        //日本购买挑战次数按钮
        if (PluginSingleton<VersionMgr>.Instance.jpGuildBuyTimes)
        {
            // The button is only looked up when jpGuildBuyTimes is set, and btnBuyTimes stays null
            // otherwise. RefreshChallengeTimes checks the same flag before it touches the button.
            btnBuyTimes = uiPrefab.GetChildControl<UIButtonEx>("Container_Score/Btn_BuyTimes");
            btnBuyTimes.gameObject.SetActive(true);
            EventDelegate.Set(btnBuyTimes.onClick, BuyFightTimes);
        }
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Every registration here has an exact counterpart in OnPreClose, with the same ids and
        // the same method, so no handler stays bound after the window closes.
        WinMsg.RegisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyRefreshEvent);

        // Both of these info packets lead to the same full redraw.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x10, UpdateGuildWarInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x11, UpdateGuildWarInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x21, GetStrongHoldList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x23, UpdateStrongHold);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x28, EnterPlunderPrepare);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 0x36, GetPointSignupInfo);
        WinMsg.RegisterMsg(WinMsgType.GuildWarScale, ScaleWindowBg);

        PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.GuildWar);
        // While the window is open, the global return event runs OnReturn; OnPreClose removes the
        // handler again.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Draws from whatever the managers already hold, so the window shows cached data before
        // any packet arrives.
        RefreshWnd();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        WinMsg.UnregisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyRefreshEvent);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x10, UpdateGuildWarInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x11, UpdateGuildWarInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x21, GetStrongHoldList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x23, UpdateStrongHold);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x28, EnterPlunderPrepare);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 0x36, GetPointSignupInfo);
        WinMsg.UnregisterMsg(WinMsgType.GuildWarScale, ScaleWindowBg);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    /// <summary>
    /// 按比例缩放界面
    /// </summary>
    void ScaleWindowBg(params object[] _objs)
    {
        // The message must carry the new absolute scale as a boxed float in its first argument;
        // any other type makes this cast throw.
        float scale = (float)_objs[0];
        // The ratio is taken before the background is rescaled, so effects get the relative
        // change. For example, going from 1.0 to 1.5 passes 1.5, and going from 1.5 back to 1.0
        // passes about 0.667.
        float effectScale = scale / scrollBg.transform.localScale.x;
        Transform t = scrollBg.transform;
        // The stronghold root and the background are scaled together, so the map entries stay
        // aligned with the picture behind them.
        strongholdRoot.transform.localScale = t.localScale = new Vector3(scale, scale, scale);
        for (int i = 0; i < strongHoldList.Count; i++)
        {
            if (strongHoldList[i].effect != null)
                strongHoldList[i].effect.ScaleEffect(effectScale);
        }
    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    public override void OnReturn()
    {       
        // Puts the map scroll back to its start and collapses the quick-view panel, so the next
        // return shows the default layout.
        strongHoldScroll.ResetPosition();
        if (tweenToggle.value)
        {
            // Playing the tween in reverse closes the panel; setting the toggle to false keeps its
            // state in step with what is shown.
            tween.Play(false);
            tweenToggle.value = false;
        }
        base.OnReturn();
    }

    void RefreshWnd()
    {
        // The list refresh also rebuilds the quick view; the counts and the times are drawn
        // afterwards from the same manager state.
        RefreshStrongHoldList();
        RefreshStrongHoldCount();
        RefreshChallengeTimes();
    }

    void RefreshStrongHoldList()
    {
        for (int i = 0; i < Singleton<GuildWarMgr>.Instance.strongHoldList.Count; i++)
        {
            if (strongHoldList.Count <= i)
            {
                // A new entry is needed only when the manager holds more strongholds than have
                // ever been shown.
                UIStrongholdGroup holdGroup = new UIStrongholdGroup();
                holdGroup.InitGroup(NGUITools.AddChild(strongholdRoot, strongHoldPrefab));
                strongHoldList.Add(holdGroup);
            }
            strongHoldList[i].SetGroupValue(Singleton<GuildWarMgr>.Instance.strongHoldList[i]);
        }
        // The quick view is rebuilt from the same manager list right after the map entries are
        // updated.
        RefreshFastViewList();
    }

    void RefreshFastViewList()
    {
        List<StrongHoldInfo> singupData = new List<StrongHoldInfo>();
        List<StrongHoldInfo> selfData = new List<StrongHoldInfo>();
        List<StrongHoldInfo> emptyData = new List<StrongHoldInfo>();
        List<StrongHoldInfo> otherData = new List<StrongHoldInfo>();
        for (int i = 0; i < Singleton<GuildWarMgr>.Instance.strongHoldList.Count; i++)
        {
            StrongHoldInfo strongHoldInfo = Singleton<GuildWarMgr>.Instance.strongHoldList[i];
            // The sign-up test is separate from the ownership split below. A stronghold this guild
            // signed up for therefore also appears in the empty, own or other section.
            if (strongHoldInfo.signGuildList.Contains(Singleton<GuildMgr>.Instance.guildInfo.sid))
            {
                singupData.Add(strongHoldInfo);
            }

            // Every stronghold lands in exactly one of these three lists: the empty ones, then the
            // rest split by whether guildID equals this guild's sid.
            if (strongHoldInfo.state == StrongHoldState.Empty)
            {
                emptyData.Add(strongHoldInfo);
            }
            else
            {
                if (strongHoldInfo.guildID == Singleton<GuildMgr>.Instance.guildInfo.sid)
                {
                    selfData.Add(strongHoldInfo);
                }
                else
                {
                    otherData.Add(strongHoldInfo);
                }
            }
        }
        fastTitle.text = GameMessage.GetLang("GuildWar_MaxOwn", PluginSingleton<GeneralDefine>.Instance.MaxStrongholdAmount);

        // Gives, for example, "2/5" when two sign-ups are used and the limit is five.
        string signCountLangValue = string.Format("{0}/{1}", Singleton<GuildWarMgr>.Instance.guildWarInfo.signupCount, PluginSingleton<GeneralDefine>.Instance.GuildSignupLimitCount);
        signupGroup.SetGroupValue(singupData, GameMessage.GetLang("GuildWarPoint_SignInfo",signCountLangValue));
        selfGroup.SetGroupValue(selfData, GameMessage.GetLang("GuildWarPoint_DefNum", selfData.Count));
        emptyGroup.SetGroupValue(emptyData, GameMessage.GetLang("GuildWarPoint_NoOwnerNum", emptyData.Count));
        otherpGroup.SetGroupValue(otherData, GameMessage.GetLang("GuildWarPoint_OtherOwnerNum", otherData.Count));
        // Runs after all four sections are filled, because their row counts set the heights that
        // the table stacks.
        fastViewTable.Reposition();
    }
    void RefreshStrongHoldCount()
    {
        Dictionary<StrongHoldQuality, int> strongHoldCounts = Singleton<GuildWarMgr>.Instance.GetQualityCounts();
        for (int i = 0; i < qualityCount.Count; i++)
        {
            int count = 0;
            // TryGetValue leaves count at 0 when a quality is missing from the dictionary, so
            // absent qualities display zero.
            strongHoldCounts.TryGetValue(qualityCount[i].strongHoldQuality.Quality, out count);
            qualityCount[i].SetGroupValue(count);
        }
        score.text = GameMessage.GetLang("$Win_Act_Divination_Score") + ":" + Singleton<GuildWarMgr>.Instance.guildWarInfo.score;
        // Each of the three containers matches one state, so at most one is visible; the Pause
        // state hides all three.
        stageGarrison.SetActive(Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison);
        stagePlunder.SetActive(Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder);
        stageClose.SetActive(Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Close);
    }

    void RefreshChallengeTimes()
    {
        // During garrison the label shows sign-ups used against the limit; in every other stage it
        // shows the daily challenges left.
        if (Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison)
        {
            int leftCount = PluginSingleton<GeneralDefine>.Instance.GuildSignupLimitCount - Singleton<GuildWarMgr>.Instance.guildWarInfo.signupCount;
            // leftCount only picks the colour tag, and the label itself shows signups used. For
            // example, a limit of 3 with 3 used gives 0 and switches to the first tag.
            string countColor = leftCount == 0 ? "[FF0000]" : "[FFFFFF]";
            times.text = GameMessage.GetLang("Point_SignupCount", countColor, Singleton<GuildWarMgr>.Instance.guildWarInfo.signupCount, PluginSingleton<GeneralDefine>.Instance.GuildSignupLimitCount);
        }
        else
        {
            int usedChallenge = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.GuildWarChallenge);
            int leftChallenge = PluginSingleton<GeneralDefine>.Instance.GuildWarDailyChallengeCount - usedChallenge;
            string countColor = leftChallenge == 0 ? "[FF0000]" : "[FFFFFF]";
            // With a daily count of 5 and 2 used, this appends ":" plus the colour tag, then
            // "3[-]/5"; "[-]" closes the NGUI colour tag.
            times.text = GameMessage.GetLang("$Win_TrialReady_FightTime") + string.Format(":{0}{1}[-]/{2}", countColor, leftChallenge, PluginSingleton<GeneralDefine>.Instance.GuildWarDailyChallengeCount);
        }

        //如果是日本，根据状态显示购买按钮
        if (PluginSingleton<VersionMgr>.Instance.jpGuildBuyTimes)
            btnBuyTimes.gameObject.SetActive(!(Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison));
    }


    /// <summary>
    /// 购买挑战次数
    /// </summary>
    void BuyFightTimes()
    {
        // round is today's count of challenges already used, kept by DailyRefreshValueMgr.
        int round = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.GuildWarChallenge);
        int leftdefTrialMaxTimes = PluginSingleton<GeneralDefine>.Instance.GuildWarDailyChallengeCount - round;
        // With no challenge used, the remaining count equals the daily count and there is nothing
        // to buy back, so only the limit message is shown.
        if (leftdefTrialMaxTimes == PluginSingleton<GeneralDefine>.Instance.GuildWarDailyChallengeCount)
        {
            GameMessage.ShowMessage("TimesReachLimit");
            return;
        }
        // buyCount is today's number of purchases; it also selects the crystal price row for the
        // next purchase.
        int buyCount = Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.GWChallengeBuyTimes);

        // Stops here when CheckCurrency reports that the price of the next purchase cannot be
        // paid.
        if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, RefCrystalPrice.GetRefCrystalPrice(buyCount).BuyGWChallengeTimePrice, true))
            return;

        if (buyCount == PluginSingleton<GeneralDefine>.Instance.GuildWarChallengeBuyTimes)
        {
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("PurchaseLimit"));
        }
        else
        {
            string info = GameMessage.GetLang("CostBuyOneTime", RefCrystalPrice.GetRefCrystalPrice(buyCount).BuyGWChallengeTimePrice, buyCount, PluginSingleton<GeneralDefine>.Instance.GuildWarChallengeBuyTimes);
            // Confirming sends the purchase request and cancelling does nothing. New counts come
            // back through the daily-refresh message, which redraws the label.
            SystemPromptWindow.instance.OpenAndShowTooltip(info, Singleton<GuildWarMgr>.Instance.Send_BuyChallengeTimes, UnityEngineExtends.DoNothing);
        }
    }
    #region 数值处理

    void OnDailyRefreshEvent(params object[] _objs)
    {
        // The value arrives boxed as an int, so it is unboxed to int before the enum cast; a boxed
        // value of any other type throws here.
        DailyRefresh_ValueType refreshType = (DailyRefresh_ValueType)(int)_objs[0];
        // Only a change to the challenge counter affects this window, and it redraws just the
        // times label.
        if (refreshType == DailyRefresh_ValueType.GuildWarChallenge)
            RefreshChallengeTimes();
            
    }
    #endregion

    #region 消息处理

    /// <summary>
    /// Ignores the packet body and redraws from GuildWarMgr's state.
    /// </summary>
    void UpdateGuildWarInfo(NetworkPacket _msg)
    { 
        RefreshWnd();
    }

    void GetStrongHoldList(NetworkPacket _msg)
    {
        RefreshStrongHoldList();
    }

    void UpdateStrongHold(NetworkPacket _msg)
    {
        // Only entries whose sid equals the updated id redraw, through Refresh on the
        // StrongHoldInfo they already hold. The quick view is then rebuilt in full, because the
        // stronghold may have moved between sections.
        c2g.S_GuildWar_UpdateStrongHoldInfo.data data = _msg.GetPacketData<c2g.S_GuildWar_UpdateStrongHoldInfo.data>();
        for (int i = 0; i < strongHoldList.Count; i++)
        {
            if (strongHoldList[i].sid == data.holdInfo.id)
            {
                strongHoldList[i].Refresh();
            }
        }
        RefreshFastViewList();
    }

    void EnterPlunderPrepare(NetworkPacket _msg)
    {
        c2g.S_GuildWar_EnterPlunderPrepare.data data = _msg.GetPacketData<c2g.S_GuildWar_EnterPlunderPrepare.data>();
        // Only a successful reply opens the prepare window for the returned id; other results do
        // nothing here.
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
            GuildPlunderPrepareWindow.instance.OpenPlunderPrepare(data.id);
    }

    void GetPointSignupInfo(NetworkPacket _msg)
    {
        c2g.S_GuildWar_SignupInfo.data data = _msg.GetPacketData<c2g.S_GuildWar_SignupInfo.data>();
        // Only a successful reply opens the sign-up window for the returned id.
        if (data.ret == GeneralErrorResult.GENERAL_SUCCESS)
            GuildWarSignWindow.instance.OpenSignupWindow(data.id);
    }
    #endregion
}
