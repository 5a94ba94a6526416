/*
 * Drives the final-stage honor arena screen: the player's rank, results and score, the player's
 * defense team, and a list of opponents. OnInitUIControlLogic binds widgets and buttons once.
 * OnPreOpen and OnPreClose register and unregister two network handlers as a pair. OnOpen sends
 * requests for player info, the fight review list and any teams not yet loaded, and then draws at
 * once from cached manager state. When replies arrive, the handlers redraw the affected parts.
 * Opponent rows are HonorFinalRankProxy objects that are reused by index across refreshes.
 */
using UnityEngine;
using System.Collections.Generic;

public class HonorArenaFinalWindow : BaseWindowWrapper<HonorArenaFinalWindow>
{
    private UIButton btnShop;
    private UIButton btnRecord;
    private UIButton btnRank;
    private UIButton btnRule;
    private UIButton btnReward;

    private GameObject prefab;
    private UIPanel panel;
    private UITable table;
    private UIScrollView scorllView;
    private UILabel lblRank;
    private UILabel lblScore;

    private UILabel lblWinNum;
    private UILabel lblLoseNum;
    private UILabel lblDrawNum;

    private UIPlayerGroup playerGroup = new UIPlayerGroup();
    private UILabel lblBattlePower;
    private UIButton btnChangeTeam;
    /// <summary>
    /// Four battle slots and three reserve slots. Each has a lock label, and the team card views
    /// are created lazily in RefreshTeam.
    /// </summary>
    private Transform[] battlePosition = new Transform[4];
    private UITeamCardGroup[] battleListView = new UITeamCardGroup[4];
    private UILabelEx[] unlockBattle = new UILabelEx[4];

    private Transform[] reservePosition = new Transform[3];
    private UITeamCardGroup[] reserveListView = new UITeamCardGroup[3];
    private UILabelEx[] unlockReserve = new UILabelEx[3];
    private List<HonorFinalRankProxy> rankProxyList = new List<HonorFinalRankProxy>();

    protected override void OnInitUIControlLogic()
    {
        playerGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Container_PlayerInfo/Prefab_PlayerGroup").gameObject);
        lblRank = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_Ranking");
        lblScore = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_Score");
        lblWinNum = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_WinNum");
        lblLoseNum = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_LoseNum");
        lblDrawNum = uiPrefab.GetChildControl<UILabel>("Container_PlayerInfo/Lbl_DrawNum");

        btnRecord = uiPrefab.GetChildControl<UIButton>("Btn_Record");
        btnRank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        btnShop = uiPrefab.GetChildControl<UIButton>("Btn_Shop");
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        btnReward = uiPrefab.GetChildControl<UIButton>("Btn_Viewreward");
        btnChangeTeam = uiPrefab.GetChildControl<UIButton>("Container_Team/Btn_Exange");

        prefab = uiPrefab.GetChildControl<Transform>("UISv_Player/Prefab_Player").gameObject;
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_Player/Panel");
        scorllView = uiPrefab.GetChildControl<UIScrollView>("UISv_Player/Panel");
        table = uiPrefab.GetChildControl<UITable>("UISv_Player/Panel/UIGrid");
        // Sorting is alphabetic, so row order follows the names that HonorFinalRankProxy.SetData
        // gives each row.
        table.sorting = UITable.Sorting.Alphabetic;
        lblBattlePower = uiPrefab.GetChildControl<UILabel>("Container_Team/Lbl_Power");
        for (int i = 0; i < 4; i++)
        {
            string widget = string.Format("Container_Team/Spt_TeamMember{0}", (i + 1));
            battlePosition[i] = uiPrefab.GetChildControl<Transform>(widget);
            widget = string.Format("Container_Team/Spt_TeamMember{0}/Lbl_OpenLevel", (i + 1));
            unlockBattle[i] = uiPrefab.GetChildControl<UILabelEx>(widget);
            // Lock labels show the level at which slot i+1 opens. RefreshTeam only toggles whether
            // they are visible.
            unlockBattle[i].text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }
        for (int i = 0; i < 3; i++)
        {
            string widget = string.Format("Container_Team/Spt_ReserveMember{0}", (i + 1));
            reservePosition[i] = uiPrefab.GetChildControl<Transform>(widget);
            widget = string.Format("Container_Team/Spt_ReserveMember{0}/Lbl_OpenLevel", (i + 1));
            unlockReserve[i] = uiPrefab.GetChildControl<UILabelEx>(widget);
            unlockReserve[i].text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(i + 1));
        }

        EventDelegate.Set(btnRecord.onClick, OnRecordClick);
        EventDelegate.Set(btnShop.onClick, OnShopClick);
        EventDelegate.Set(btnRank.onClick, OnRankClick);
        EventDelegate.Set(btnRule.onClick, OnRuleClick);
        EventDelegate.Set(btnReward.onClick, OnRewardClick);
        EventDelegate.Set(btnChangeTeam.onClick, OnChangeTeamClick);
        subUIPanels.Add(panel);
    }

    /// <summary>
    /// Installs a reposition callback that resets the scroll view and then removes itself. Only the
    /// first table reposition after this call resets the scroll position.
    /// </summary>
    public void InitOpenEvent()
    {
        table.onReposition = new UITable.OnReposition(() =>
            {
                scorllView.ResetPosition();
                table.onReposition = null;
            });
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The pairs 23/6 and 3/8 must match the UnregisterHandler calls in OnPreClose, otherwise
        // the handlers stay attached after the window closes.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 6, GetGloryArenaPlayerInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 8, OnGetCardTeam);
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 6, GetGloryArenaPlayerInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 8, OnGetCardTeam);
    }
    protected override void OnOpen()
    {
        base.OnOpen();
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.HonorFinalArena);
        Singleton<HonorArenaMgr>.Instance.SendGetGloryArenaPlayerInfo();
        Singleton<HonorArenaMgr>.Instance.SendQueryGloryArenaFightReviewList();
        // An empty first battle slot is taken to mean the team is not loaded, so it is requested.
        // OnGetCardTeam redraws the team when the reply arrives.
        if (Singleton<CardTeamMgr>.Instance.honorAttackTeam.recordBattle[0] == null)
        {
            Singleton<CardTeamMgr>.Instance.Send_GetCardTeam(TeamType.GloryAttack);
        }
        if (Singleton<CardTeamMgr>.Instance.honorDefenseTeam.recordBattle[0] == null)
        {
            Singleton<CardTeamMgr>.Instance.Send_GetCardTeam(TeamType.GloryDefense);
        }
        // Draws from whatever the managers already cache. The reply handlers redraw with fresh
        // data later.
        RefreshWindow();
        RefreshTeam();
        RefreshEnemyList();
    }

    private void RefreshWindow()
    {
        playerGroup.SetGroupValue(Singleton<PlayerInforMgr>.Instance.playerInfo);
        // With no arena info yet, only the rank text is cleared. Score and result counts keep
        // their previous values.
        if (Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo == null)
        {
            ClearWindow();
            return;
        }
        lblRank.text = string.Format(RefLanguage.GetLang("HonorAreanCurRank"), Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo.rank);
        int num_win = Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo.winTimes;
        int num_draw = Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo.drawTimes;
        int num_lose = Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo.lossTimes;
        lblWinNum.text = num_win.ToString();
        lblLoseNum.text = num_lose.ToString();
        lblDrawNum.text = num_draw.ToString();
        // Score is wins×win score + draws×draw score + losses×loss score. For example, with
        // per-result scores of 3, 1 and 0, 3 wins, 1 draw and 2 losses give 10.
        lblScore.text = string.Format(RefLanguage.GetLang("$LimitDivination_ScoreNow"),
            num_win * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalWinScore 
            + num_draw * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalDrawScore 
            + num_lose * PluginSingleton<GeneralDefine>.Instance.GloryArena_FinalLoseScore);
    }

    private void ClearWindow()
    {
        lblRank.text = string.Empty;
    }

    private void OnRecordClick()
    {
        BaseWindowWrapper<HonorArenaRecordWindow>.instance.DoOpen();
    }
    private void OnShopClick()
    {
        BaseWindowWrapper<ShopStaticWindow>.instance.OpenWindow(StoreType.WorldStore);
    }
    private void OnRankClick()
    {
        BaseWindowWrapper<HonorArenaRankWindow>.instance.DoOpen();
    }
    private void OnRuleClick()
    {
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.HonorArena);
    }
    private void OnRewardClick()
    {
        BaseWindowWrapper<HonorRewardWindow>.instance.DoOpen();
    }
    private void OnChangeTeamClick()
    {
        BaseWindowWrapper<CardTeamWindow>.instance.OpenTeamWindow(TeamType.GloryDefense, (System.Predicate<CardInfo>)null);
    }
    private void RefreshTeam()
    {
        // Shows nothing until the defense team has loaded, using the same first-slot check as
        // OnOpen.
        if (Singleton<CardTeamMgr>.Instance.honorDefenseTeam.recordBattle[0] == null)
        {
            return;
        }
        CardTeamData battleCardTeam = Singleton<CardTeamMgr>.Instance.GetTeam(TeamType.GloryDefense);
        lblBattlePower.text = battleCardTeam.GetTeamPower().ToString();
        int num = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        // A lock label is shown for each slot index at or above the unlocked count. With 2
        // unlocked battle slots, labels 0 and 1 are hidden and 2 and 3 are shown.
        for (int i = 0; i < 4; i++)
        {
            unlockBattle[i].gameObject.SetActive(i >= num);
        }
        int total = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int i = 0; i < 3; i++)
        {
            unlockReserve[i].gameObject.SetActive(i >= total);
        }
        // Indexes fixed arrays of 4 and 3, so the team's battle and reserve record counts must not
        // exceed those sizes. Views for each slot are created once from the card pool and reused
        // afterwards.
        for (int i = 0; i < battleCardTeam.recordBattle.Count; i++)
        {
            CardInfo card = battleCardTeam.recordBattle[i];
            if (null == battleListView[i])
            {
                battleListView[i] = new UITeamCardGroup();
                battleListView[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePosition[i].gameObject, true));
            }

            battleListView[i].SetCardGroupValue(card);
            battleListView[i].SetTeamType(TeamType.GloryDefense);
        }
        for (int i = 0; i < battleCardTeam.recordReserve.Count; i++)
        {
            CardInfo card = battleCardTeam.recordReserve[i];
            if (null == reserveListView[i])
            {
                reserveListView[i] = new UITeamCardGroup();
                reserveListView[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(reservePosition[i].gameObject, true));
            }
            reserveListView[i].SetCardGroupValue(card);
            reserveListView[i].SetTeamType(TeamType.GloryDefense);
        }
    }
    private void RefreshEnemyList()
    {
        if (Singleton<HonorArenaMgr>.Instance.arenaPlayerInfo == null)
        {
            return;
        }
        // Drops the entry flagged as the player, so the list holds opponents only.
        List<ArenaOpponentInfo> challengeList = new List<ArenaOpponentInfo>();
        for (int i = 0; i < Singleton<HonorArenaMgr>.Instance.challengeList.Count; i++)
        {
            if (Singleton<HonorArenaMgr>.Instance.challengeList[i].isSelf)
            {
                continue;
            }
            challengeList.Add(Singleton<HonorArenaMgr>.Instance.challengeList[i]);
        }
        for (int i = 0; i < challengeList.Count; i++)
        {
            HonorFinalRankProxy rankProxy = null;
            // Reuses existing rows by index and adds a new child row only when there are more
            // opponents than rows. Rows are never destroyed here.
            if (rankProxyList.Count <= i)
            {
                rankProxy = new HonorFinalRankProxy(NGUITools.AddChild(table.gameObject, prefab));
                rankProxyList.Add(rankProxy);
            }
            else
            {
                rankProxy = rankProxyList[i];
            }
            rankProxy.SetData(challengeList[i]);
        }
        // Leftover rows from a longer earlier list are hidden rather than removed.
        for (int i = challengeList.Count; i < rankProxyList.Count; i++)
        {
            rankProxyList[i].Show(false);
        }
        // Asks the table to reposition, which re-sorts rows by name and triggers any pending
        // InitOpenEvent callback.
        table.repositionNow = true;
    }

    /// <summary>
    /// Handler for the player-info reply registered in OnPreOpen. It ignores the packet and redraws
    /// from HonorArenaMgr state.
    /// </summary>
    private void GetGloryArenaPlayerInfo(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshWindow();
        RefreshEnemyList();
    }
    private void OnGetCardTeam(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTeam();
    }
}
