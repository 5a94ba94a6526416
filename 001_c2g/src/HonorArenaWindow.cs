/*
 * Runs the honor arena main screen. On open it requests the defense and attack teams if they are
 * not loaded, and it requests the arena info, the player info and the fight-review list from
 * HonorArenaMgr. It then fills the labels and the opponent rows from whatever HonorArenaMgr
 * already holds. Replies arrive through handlers registered in OnPreOpen and removed in
 * OnPreClose, and each handler refreshes only what its reply affects. A once-per-second timer runs
 * RefreshRestTime, which switches between a cooldown countdown and the remaining-fights count.
 * Opponent rows are created only when needed and reused by index, and extra rows are hidden rather
 * than destroyed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HonorArenaWindow : BaseWindowWrapper<HonorArenaWindow>
{
    #region UI

    UILabel lblRank;
    UILabel lblRestNum;
    UILabel lblCurRankReward;
    UILabel lblTotalReward;
    UILabel lblTimeCD;
    UILabel lblOnlyTimeCD;
    UIButton btnReward;
    UIButton btnShop;
    UIButton btnRecord;
    UIButton btnRank;
    UIButton btnRule;
    UIButton btnReset;
    UISprite sptRecord;
    UIButtonEx btnGetReward;
    GameObject prefab;
    UIPanel panel;
    UITable table;
    UIScrollView scorllView;

    /// <summary>
    /// Shows the local player's own name and VIP level from PlayerInforMgr; each opponent row has
    /// its own separate player group.
    /// </summary>
    UIPlayerGroup playerGroup = new UIPlayerGroup();


    #endregion


    #region 逻辑

    /// <summary>
    /// Every control is looked up by its path inside the prefab, so renaming or moving a node in
    /// the prefab breaks the matching lookup here.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        playerGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Container_PlayerInfo/Prefab_PlayerGroup").gameObject);
        lblRank = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_Ranking");
        lblRestNum = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_FightTime");
        lblCurRankReward = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_RewardTime");
        lblTotalReward = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_RewardNow");
        btnReward = uiPrefab.GetChildControl<UIButton>("Btn_Viewreward");
        btnRecord = uiPrefab.GetChildControl<UIButton>("Btn_Record");
        btnRank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        btnShop = uiPrefab.GetChildControl<UIButton>("Btn_Shop");
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        btnGetReward = uiPrefab.GetChildControl<UIButtonEx>("Container_PlayerInfo/Btn_Get");
        sptRecord = uiPrefab.GetChildControl<UISprite>("Btn_Record/Spt_Flag");
        prefab = uiPrefab.GetChildControl<Transform>("UISv_Player/Prefab_Player").gameObject;
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_Player/Panel");
        // The panel and the scroll view are read from the same node, which carries both
        // components.
        scorllView = uiPrefab.GetChildControl<UIScrollView>("UISv_Player/Panel");
        table = uiPrefab.GetChildControl<UITable>("UISv_Player/Panel/UIGrid");
        lblTimeCD = uiPrefab.GetChildControl<UILabel>("Lbl_TimeCD");
        lblOnlyTimeCD = uiPrefab.GetChildControl<UILabel>("Lbl_OnlyTimeCD");
        btnReset = uiPrefab.GetChildControl<UIButton>("Btn_Reset");

        // Rows name themselves 100000 + ranking, so alphabetic sorting gives rank order: ranking 5
        // becomes "100005" and ranking 12 becomes "100012". This works because the names all have
        // six digits.
        table.sorting = UITable.Sorting.Alphabetic;
        // The new-record flag stays hidden until a fight-review reply turns it on through
        // RefreshRecordFlag.
        sptRecord.gameObject.SetActive(false);

        EventDelegate.Set(btnReward.onClick, OnRewardClick);
        EventDelegate.Set(btnRecord.onClick, OnRecordClick);
        EventDelegate.Set(btnShop.onClick, OnShopClick);
        EventDelegate.Set(btnRank.onClick, OnRankClick);
        EventDelegate.Set(btnRule.onClick, OnRuleClick);
        EventDelegate.Set(btnGetReward.onClick, OnGetRewardClick);
        EventDelegate.Set(btnReset.onClick, OnResetClick);


        subUIPanels.Add(panel);

        
        
    }
    public void InitOpenEvent()
    {
        // Runs once: after the next table reposition, the scroll view jumps back to its start and
        // the callback removes itself, so later repositions from RefreshList keep the user's
        // scroll position. It must be set before the reposition it is meant to catch.
        table.onReposition = () =>
            {
                scorllView.ResetPosition();
                table.onReposition = null;
            };
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.HonorArena);
        //荣耀竞技场
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 6, GetGloryArenaPlayerInfo); // 获取竞技场玩家信息
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 8, QueryGloryArenaFightReviewList); // 查询挑战记录
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 7, GetGloryArenaRankRewards); // 领取段位奖励
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 10, BuyGloryArenaFightTimes); // 购买挑战次数
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 14, ResetGloryArenaFightCD); // 重置挑战CD
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 8, OnGetCardTeam); // 获取卡牌队伍信息

        // Calls RefreshRestTime every second while the window is open; the params object[]
        // parameter lets that method serve as this callback.
        OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, RefreshRestTime);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 6, GetGloryArenaPlayerInfo); // 获取竞技场玩家信息
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 8, QueryGloryArenaFightReviewList); // 查询挑战记录
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 7, GetGloryArenaRankRewards); // 领取段位奖励
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 10, BuyGloryArenaFightTimes); // 购买挑战次数
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 14, ResetGloryArenaFightCD); // 重置挑战CD
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 8, OnGetCardTeam); // 获取卡牌队伍信息
        OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, RefreshRestTime);
    }
    protected override void OnOpen()
    {
        base.OnOpen();
        // A null first entry in recordBattle is taken to mean the team is not loaded yet; the team
        // reply goes to OnGetCardTeam, which redraws the power shown on each row.
        if (Singleton<CardTeamMgr>.Instance.honorDefenseTeam.recordBattle[0] == null)
        {
            // 请求守卫队伍数据
            Singleton<CardTeamMgr>.Instance.Send_GetCardTeam(TeamType.GloryDefense);
        }
        if (Singleton<CardTeamMgr>.Instance.honorAttackTeam.recordBattle[0] == null)
        {
            // 请求攻击队伍数据
            Singleton<CardTeamMgr>.Instance.Send_GetCardTeam(TeamType.GloryAttack);
        }
        // These requests are answered later. RefreshWindow and RefreshList below therefore run on
        // the cached state, which may still be null, and the player-info reply runs both again.
        HonorArenaMgr.Instance.SendGetGloryArenaInfo();
        HonorArenaMgr.Instance.SendGetGloryArenaPlayerInfo();
        HonorArenaMgr.Instance.SendQueryGloryArenaFightReviewList();
        RefreshWindow();
        RefreshList();
    }

    //刷新所有元素
    //显示
    //1-玩家昵称以及Vip等级
    //2-当前排名,剩余挑战次数,当前段可领取奖励,累积可领取奖励
    //3-挑战列表
    void RefreshWindow()
    {
        // The player group is filled even when there is no arena data, before the null check
        // below.
        playerGroup.SetGroupValue(Singleton<PlayerInforMgr>.Instance.playerInfo);

        if (HonorArenaMgr.Instance.arenaPlayerInfo == null)
        {
            ClearWindow();
            return;
        }
        lblRank.text = string.Format(RefLanguage.GetLang("HonorAreanCurRank"), HonorArenaMgr.Instance.arenaPlayerInfo.rank);
        RefreshRestTime();
        lblCurRankReward.text = HonorArenaMgr.Instance.arenaPlayerInfo.curRankRewards.ToString();
        lblTotalReward.text = HonorArenaMgr.Instance.arenaPlayerInfo.totalRankRewards.ToString();
        // The collect button is enabled only when there is accumulated reward, that is, when
        // totalRankRewards is not zero.
        btnGetReward.isEnabled = HonorArenaMgr.Instance.arenaPlayerInfo.totalRankRewards == 0 ? false : true;
         
    }
    //没有获取到服务器数据的时候,清空界面上的数据
    void ClearWindow()
    {
        lblRank.text = string.Empty;
        lblRestNum.text = string.Empty;
        lblCurRankReward.text = string.Empty;
        lblTotalReward.text = string.Empty;
        btnGetReward.isEnabled = false;
    }

    /// <summary>
    /// Holds the cooldown state last sent to the rows (true means the cooldown is over).
    /// RefreshRestTime compares against it so that it updates the rows only when the state flips.
    /// </summary>
    bool lastChanllengeState = true;
    /// <summary>
    /// The i-th challengeList entry goes to the i-th proxy. A new row is created from the prefab
    /// when the proxy list is too short. A row's challenge button is enabled only if the fight
    /// cooldown has ended.
    /// </summary>
    void RefreshList()
    {
        if (HonorArenaMgr.Instance.arenaPlayerInfo == null) return;
        for (int i = 0; i < HonorArenaMgr.Instance.challengeList.Count; i++)
        {
            HonorPrepareRankProxy Proxy = null;
            if (rankProxyList.Count <= i)
            {
                Proxy = new HonorPrepareRankProxy(NGUITools.AddChild(table.gameObject, prefab));
                rankProxyList.Add(Proxy);
            }
            else Proxy = rankProxyList[i];
            // The cast truncates toward zero, so 0.7 seconds left gives 0, which already counts as
            // ended.
            int time = (int)(HonorArenaMgr.Instance.fightCDTime.Subtract(System.DateTime.Now).TotalSeconds);
            Proxy.SetData(HonorArenaMgr.Instance.challengeList[i], time <= 0);
            // Recorded so that the next RefreshRestTime tick does not send the same state again;
            // with an empty challengeList this value does not change.
            lastChanllengeState = time <= 0;
        }
        // Extra rows stay in rankProxyList while hidden; SetData shows a row again when it is
        // reused.
        for (int i = HonorArenaMgr.Instance.challengeList.Count; i < rankProxyList.Count; i++)
        {
            rankProxyList[i].Show(false);
        }

        // The table repositions on its next update and orders the rows by the names that SetData
        // gives them.
        table.repositionNow = true;

    }

    //点击竞技场段位奖励
    void OnGetRewardClick()
    {
        // The server reply is handled by GetGloryArenaRankRewards, which redraws the total reward
        // and the button.
        HonorArenaMgr.Instance.SendGetGloryArenaRankRewards();
    }
    //点击查看竞技场段位奖励
    void OnRewardClick()
    {
        HonorRewardWindow.instance.DoOpen();
    }
    //点击查看挑战记录
    void OnRecordClick()
    {
        HonorArenaRecordWindow.instance.DoOpen();
        // Opening the record window clears the new-record flag locally.
        sptRecord.gameObject.SetActive(false);
    }

    void OnShopClick()
    {
        ShopStaticWindow.instance.OpenWindow(StoreType.WorldStore);
    }
    //打开竞技场排行榜界面
    void OnRankClick()
    {
        HonorArenaRankWindow.instance.DoOpen();
    }
    //点击规则说明
    void OnRuleClick()
    {
        RuleWindow.instance.OpenWindow(RuleType.HonorArena);
    }
    /// <summary>
    /// 重置CD时间
    /// </summary>
    void OnResetClick()
    {
        // The number of resets already done selects the row in the crystal price table, and the
        // prompt shows both that count and the price.
        int time = HonorArenaMgr.Instance.arenaPlayerInfo.resetCDtimes;
        int price = RefCrystalPrice.GetRefCrystalPrice(time).RefreshGloryArenaFightCD;
        string str = GameMessage.GetLang(("$arenaresetcd"), price) + '\n' + GameMessage.GetLang("$alreadyresetcount", time);
        // Confirming sends the reset only if the crystal check passes, and cancelling does
        // nothing. The reply reaches ResetGloryArenaFightCD, which redraws the timer.
        SystemPromptWindow.instance.OpenAndShowTooltip(str, () =>
        {
            if (ItemMgr.CheckItemCount(PrizeType.Crystal, price))
            {
                HonorArenaMgr.Instance.SendResetGloryArenaFightCD();
            }

        }, () => { }, false);
    }
    void RefreshRecordFlag()
    {
        // The flag follows HonorArenaMgr.needShowRecordFlag; this window never sets that value
        // itself.
        sptRecord.gameObject.SetActive(HonorArenaMgr.Instance.needShowRecordFlag);
    }
    void QueryGloryArenaFightReviewList(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_QueryGloryArenaFightReviewList.data msg = _msg.GetPacketData<c2g.S_QueryGloryArenaFightReviewList.data>();
        this.RefreshRecordFlag();
    }
    void GetGloryArenaRankRewards(CrystalNetClient.NetworkPacket _msg)
    {
        // Reads the updated total from HonorArenaMgr rather than from the packet, and applies the
        // same rule as RefreshWindow: the button is enabled only when the total is not zero.
        lblTotalReward.text = HonorArenaMgr.Instance.arenaPlayerInfo.totalRankRewards.ToString();
        btnGetReward.isEnabled = HonorArenaMgr.Instance.arenaPlayerInfo.totalRankRewards == 0 ? false : true;
    }
    void BuyGloryArenaFightTimes(CrystalNetClient.NetworkPacket _msg)
    {
        // Buying fights changes only the fight count and the timer, so only that part is redrawn.
        RefreshRestTime();
    }
    void ResetGloryArenaFightCD(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshRestTime();
    }
    void GetGloryArenaPlayerInfo(CrystalNetClient.NetworkPacket _msg)
    {
        // Player info changes rank, rewards and opponents together, so both the labels and the
        // list are rebuilt.
        RefreshWindow();
        RefreshList();
    }

    /// <summary>
    /// 获取卡牌队伍
    /// </summary>
    void OnGetCardTeam(CrystalNetClient.NetworkPacket _msg)
    {
        // The own row shows the power of the local defense team, so reloaded team data has to
        // reach every row.
        for (int i = 0; i < rankProxyList.Count; i++)
        {
            if (rankProxyList[i] != null)
                rankProxyList[i].RefreshBattlePower();
        }
    }

    /// <summary>
    /// Example: if fightCDTime is 90 seconds ahead, restSeconds is 90 and state is false. The rows
    /// are disabled and a 90-second countdown is shown; once fightCDTime is reached, the fight
    /// count comes back.
    /// </summary>
    void RefreshRestTime(params object[] _objs)
    {
        if (HonorArenaMgr.Instance.arenaPlayerInfo == null) return;
        TimeSpan restTime = HonorArenaMgr.Instance.fightCDTime.Subtract(System.DateTime.Now);//剩余可挑战时间
        int restSeconds = (int)(restTime.TotalSeconds);

        bool state = restSeconds <= 0;
        if (state != lastChanllengeState)
        {
            lastChanllengeState = state;
            for (int i = 0; i < rankProxyList.Count; i++)
            {
                rankProxyList[i].SetChallengeState(state);
            }
        }

        if (!state)
        {
            // This is the intense period: the player's arenaInfo.switchtime is below
            // GloryArenaIntenseTime. For example, 100 - 300 < 0. In that period only lblOnlyTimeCD
            // is shown and the reset button is hidden, so the cooldown cannot be reset.
            bool IsIntensePeriod = HonorArenaMgr.Instance.arenaInfo.switchtime - PluginSingleton<GeneralDefine>.Instance.GloryArenaIntenseTime < 0;
            lblTimeCD.gameObject.SetActive((!IsIntensePeriod ? true : false));

            lblOnlyTimeCD.gameObject.SetActive((!IsIntensePeriod ? false : true));
            btnReset.gameObject.SetActive((!IsIntensePeriod ? true : false));

            lblRestNum.gameObject.SetActive(false);
            // Both labels get the same text; only their visibility differs.
            lblTimeCD.text = TimeUtil.SecondsToTime_Twe(restSeconds) + RefLanguage.GetLang("$Win_ArenaPrepare_TimeTitle");
            lblOnlyTimeCD.text = TimeUtil.SecondsToTime_Twe(restSeconds) + RefLanguage.GetLang("$Win_ArenaPrepare_TimeTitle");
        }
        else
        {
            lblTimeCD.gameObject.SetActive(false);

            lblOnlyTimeCD.gameObject.SetActive(false);
            btnReset.gameObject.SetActive(false);

            lblRestNum.gameObject.SetActive(true);
            // The current fight count is shown in WhiteColor, or in RedColor when it is zero.
            // "[-]" then ends the color, followed by "/" and GloryArena_MaxFightTimes.
            lblRestNum.text = RefLanguage.GetLang("$Win_ArenaPrepare_Title") + (HonorArenaMgr.Instance.arenaPlayerInfo.fightTimes != 0 ? PluginSingleton<GeneralDefine>.Instance.WhiteColor : PluginSingleton<GeneralDefine>.Instance.RedColor) + HonorArenaMgr.Instance.arenaPlayerInfo.fightTimes + "[-]/" + PluginSingleton<GeneralDefine>.Instance.GloryArena_MaxFightTimes;
            int recoverTime = (int)HonorArenaMgr.Instance.fightRecoverTime.Subtract(System.DateTime.Now).TotalSeconds;

            // The recovery countdown is added in parentheses only while fightRecoverTime is still
            // in the future.
            if (recoverTime > 0)
            {
                lblRestNum.text += string.Format("({0})", TimeUtil.SecondsToTime_Twe(recoverTime));
            }
        }

    }

    /// <summary>
    /// This list only grows; the proxy at index i always shows challengeList[i].
    /// </summary>
    List<HonorPrepareRankProxy> rankProxyList = new List<HonorPrepareRankProxy>();
    #endregion
}
