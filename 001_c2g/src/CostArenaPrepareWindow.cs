/*
 * Drives the cost-arena preparation screen, which shows the player's battle and reserve cards,
 * grade and score, win counts, the fight cooldown and daily fight count, and three opponent rows.
 * OnInitUIControlLogic binds the controls and button handlers once. OnPreOpen registers protocol
 * handlers and then sends requests for the team, arena info, opponent list and record list. OnOpen
 * paints from whatever the managers already hold, and each protocol handler repaints its own
 * section when a reply arrives. RefreshArenaInfoView hooks CutDownTime onto the window manager's
 * update so the buttons follow the cooldown. OnPreClose unhooks it and the handlers, and OnClose
 * returns pooled card objects.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class CostArenaPrepareWindow : BaseWindowWrapper<CostArenaPrepareWindow>
{
    #region UI控件变量


    UIButton buttonRank;
    UIButton buttonRecord;
    UISprite sptRecordFlag;
    UIButton buttonHeroBan;
    UIButton arenaRule;
    UIButton buttonReward;

    UIButton buttonReplace;
    UIButton buttonRefresh;
    UIButton buttonResetCD;
    UIButton buttonResetCount;

    UILabelEx rankGrade;
    UISprite sptRankGrade;
    UIProgressBar scoreProgress;
    UILabelEx rankScore;
    UILabelEx rankVule;
    UILabelEx teamPower;
    UILabelEx rowWind;
    UILabelEx totalWin;
    UILabelEx surplusRefresh;
    UILabelEx fightCDTime;
    UILabelEx recoverTime;
    UILabelEx resetCDCost;
    UILabelEx surplusFight;

    #endregion
    #region UI逻辑变量
    /// <summary>
    /// Four battle slots, indexed from 0 for slot 1. Each entry is filled with its container
    /// transform during init and is read by RefreshTeamView.
    /// </summary>
    List<Transform> battlePos = new List<Transform>() { null, null, null, null };
    /// <summary>
    /// Entries stay null until a card occupies the slot. RefreshTeamView creates them on demand
    /// from the card pool and nulls them again once the card is recycled.
    /// </summary>
    List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup>() { null, null, null, null };

    /// <summary>
    /// Holds four entries, but the init loop runs over reserveTeam's three, so only indexes 0–2 are
    /// ever assigned.
    /// </summary>
    List<Transform> reservePos = new List<Transform>() { null, null, null, null };
    List<UITeamCardGroup> reserveTeam = new List<UITeamCardGroup>() { null, null, null };

    /// <summary>
    /// Three opponent rows, built in init and fed from CostArenaMgr.opponentList by
    /// RefreshOpponentView.
    /// </summary>
    List<ArenaOpponentGroup> opponentList = new List<ArenaOpponentGroup>() { null, null, null };
    bool isFirstEnter = false;
    #endregion
    #region 覆盖方法

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        #region UI控件初始化
        buttonRank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        buttonRecord = uiPrefab.GetChildControl<UIButton>("Btn_Record");
        sptRecordFlag = uiPrefab.GetChildControl<UISprite>("Btn_Record/Spt_Flag");
        buttonHeroBan = uiPrefab.GetChildControl<UIButton>("Btn_HeroBan");
        arenaRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        buttonReward = uiPrefab.GetChildControl<UIButton>("Btn_Viewreward");

        buttonReplace = uiPrefab.GetChildControl<UIButton>("Btn_Exange");
        buttonRefresh = uiPrefab.GetChildControl<UIButton>("Btn_Refresh");
        buttonResetCD = uiPrefab.GetChildControl<UIButton>("Btn_Reset");
        buttonResetCount = uiPrefab.GetChildControl<UIButton>("Btn_ResetCount");

        rankGrade = uiPrefab.GetChildControl<UILabelEx>("Lbl_Grade");
        sptRankGrade = uiPrefab.GetChildControl<UISprite>("Lbl_Grade/Spt_LevelPicture");
        scoreProgress = uiPrefab.GetChildControl<UIProgressBar>("Lbl_Integrate/UIPrg_Integrate");
        rankScore = uiPrefab.GetChildControl<UILabelEx>("Lbl_Integrate/UIPrg_Integrate/Lbl_Content");
        rankVule = uiPrefab.GetChildControl<UILabelEx>("Lbl_Ranking");
        teamPower = uiPrefab.GetChildControl<UILabelEx>("Lbl_Power");
        rowWind = uiPrefab.GetChildControl<UILabelEx>("Lbl_WinStreakNum");
        totalWin = uiPrefab.GetChildControl<UILabelEx>("Lbl_WinNum");
        surplusRefresh = uiPrefab.GetChildControl<UILabelEx>("Btn_Refresh/Lbl_Content");
        fightCDTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        recoverTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_RecoverTime");
        resetCDCost = uiPrefab.GetChildControl<UILabelEx>("Btn_Reset/Lbl_ResetCost");

        surplusFight = uiPrefab.GetChildControl<UILabelEx>("Lbl_FightTime");

        EventDelegate.Set(buttonRank.onClick, () => { BaseWindowWrapper<ArenaRankWindow>.instance.OpenRankWindow(ArenaType.CostArena); });
        // Opening the record window also hides the new-record flag that OnGetRecordList may have
        // shown.
        EventDelegate.Set(buttonRecord.onClick, () => { BaseWindowWrapper<ArenaRecordWindow>.instance.OpenRecordWindow(ArenaType.CostArena); sptRecordFlag.gameObject.SetActive(false); });
        EventDelegate.Set(buttonHeroBan.onClick, BaseWindowWrapper<CostArenaHeroBanWindow>.Open);
        EventDelegate.Add(arenaRule.onClick, () =>
        {
            // The rule text is formatted with three arguments in this order: star-level limit,
            // level limit, then star-level minimum. The first-join prompt in OnOpen uses the same
            // order.
            BaseWindowWrapper<RuleWindow>.instance.OpenAndShowRule(GameMessage.GetLang("$CostArena"), GameMessage.GetLang("Costrule", new object[] {
            Singleton<CostArenaMgr>.Instance.starLevelLimit ,Singleton<CostArenaMgr>.Instance.levelLimit,Singleton<CostArenaMgr>.Instance.starLevelMinLimit}));
        });
        EventDelegate.Set(buttonReward.onClick, BaseWindowWrapper<CostArenaRewardRuleWindow>.Open);
        EventDelegate.Set(buttonReplace.onClick, DefaultOpen.OpenCostArenaTeamWindow);
        EventDelegate.Set(buttonRefresh.onClick, RefreshOpponent);
        EventDelegate.Set(buttonResetCD.onClick, ResetFightCD);
        EventDelegate.Set(buttonResetCount.onClick, ResetFightCount);
        #endregion

        #region 战队初始化
        // For slot i, both the child path and the unlock-level lookup use i + 1; for example, i =
        // 0 reads "Spt_TeamMember1" and GetOpenBattleLevel(1). Whether the label is visible is
        // decided later in RefreshTeamView.
        for (int i = 0; i != battleTeam.Count; ++i)
        {
            string containerName = string.Format("Container_Team/Spt_TeamMember{0}", i + 1);
            battlePos[i] = uiPrefab.GetChildControl<Transform>(containerName);

            containerName = string.Format("Container_Team/Spt_TeamMember{0}/Lbl_OpenLevel", i + 1);
            UILabelEx openLevel = uiPrefab.GetChildControl<UILabelEx>(containerName);
            openLevel.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }
        // Same setup for the reserve slots, with the unlock level taken from
        // GetOpenLittleFriendLevel.
        for (int i = 0; i != reserveTeam.Count; ++i)
        {
            string containerName = string.Format("Container_Team/Spt_ReserveMember{0}", i + 1);
            reservePos[i] = uiPrefab.GetChildControl<Transform>(containerName);

            containerName = string.Format("Container_Team/Spt_ReserveMember{0}/Lbl_OpenLevel", i + 1);
            UILabelEx openLevel = uiPrefab.GetChildControl<UILabelEx>(containerName);
            openLevel.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(i + 1));
        }
        #endregion

        #region 对手列表初始化

        // Each row is bound to its Spt_OpponentN child and cleared with null, so it shows empty
        // until an opponent list arrives.
        for (int i = 0; i != opponentList.Count; ++i)
		{
			string groupName = string.Format("Spt_Opponent{0}", i + 1);
			Transform groupParent = uiPrefab.GetChildControl<Transform>(groupName);
			opponentList[i] = new ArenaOpponentGroup();
            opponentList[i].InitGroup(groupParent.gameObject);
			opponentList[i].SetGroupValue(null);
		}
        // Stays hidden until OnGetRecordList reports needShowRecordFlag.
        sptRecordFlag.gameObject.SetActive(false);
        #endregion
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        #region 注册协议回掉函数
        // Handlers are keyed by two numbers, and OnPreClose must unregister exactly the same
        // pairs. Both 3/8 and 3/9 route to OnGetCardTeam.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnGetCardInfoResult);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 8, OnGetCardTeam);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 9, OnGetCardTeam);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 1, OnGetPlayerArenaInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 5, OnGetRecordList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 8, OnGetOpponentList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 17, OnGetCostArenaState);
        #endregion
        #region 资源条跳转
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.CostArena);
        #endregion

        // Removed again in OnPreClose.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        // The requests go out only after the handlers are registered, so their replies reach this
        // window. Opening passes true to Send_RefreshOppnentList, while the refresh button passes
        // false.
        Singleton<CardTeamMgr>.Instance.Send_GetCardTeam(TeamType.CostArena);
        Singleton<CostArenaMgr>.Instance.Send_RequirePlayerArenaInfo();
        Singleton<CostArenaMgr>.Instance.Send_RefreshOppnentList(true);
	    Singleton<CostArenaMgr>.Instance.Send_RequireRecordList();
	}
	protected override void OnOpen()
	{
		base.OnOpen();


        // These paint from cached manager data straight away; the replies to the OnPreOpen
        // requests repaint each section later.
        RefreshTeamView();
        RefreshArenaInfoView();
        RefreshOpponentView();
        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.PVP);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem,new object[] { UnlockType.PVP.ToString() });
        // The prompt is shown once, on first join. Confirming it opens the hero-ban window, and
        // the flag is cleared so later opens skip the prompt.
        if (Singleton<CostArenaMgr>.Instance.isCostArenaFirstJoin)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("Costprompt",
                new object[] {Singleton<CostArenaMgr>.Instance.starLevelLimit,
            Singleton<CostArenaMgr>.Instance.levelLimit,Singleton<CostArenaMgr>.Instance.starLevelMinLimit}), BaseWindowWrapper<CostArenaHeroBanWindow>.Open,
                null, false);

            Singleton<CostArenaMgr>.Instance.isCostArenaFirstJoin = false;
        }
	}
	protected override void OnPreClose()
	{
		base.OnPreClose();

        #region 关闭回掉函数
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnGetCardInfoResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 8, OnGetCardTeam);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 9, OnGetCardTeam);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 1, OnGetPlayerArenaInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 5, OnGetRecordList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 8, OnGetOpponentList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 17, OnGetCostArenaState);
	    #endregion

        // CutDownTime was added in RefreshArenaInfoView; without this removal it would keep
        // running against this window's controls after close.
        EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }
    protected override void OnClose()
	{
		base.OnClose();

        // The bounds 4 and 3 match the sizes of battleTeam and reserveTeam. Each occupied slot is
        // cleared, its card object goes back to the pool, and the slot is nulled so the next open
        // builds fresh groups.
        for (int i = 0; i < 4; ++i)
        {
            if (battleTeam[i] != null)
            {
                battleTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
        }
        for (int i = 0; i < 3; ++i)
        {
            if (reserveTeam[i] != null)
            {
                reserveTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(reserveTeam[i].parent);
                reserveTeam[i] = null;
            }
           
        }
    }
    
    #endregion

    #region 功能函数
    /// <summary>
    /// Runs every frame. It compares the fight cooldown end time with local DateTime.Now and picks
    /// which one of the reset-CD, refresh and reset-count buttons to show; each branch sets exactly
    /// one of the three flags. For example, with completeTime 90 s ahead and todayFightCount 2, the
    /// timer shows 90 s, the reset-CD button is shown, and all challenges are disabled.
    /// </summary>
    private void CutDownTime()
    {
        bool showResetCDButton = false;
        bool showRefreshButton = false;
        bool showResetCountButton = false;

        double timeDelta;
        
        TimeSpan leftDelta = Singleton<CostArenaMgr>.Instance.playerArenaInfo.completeTime.Subtract(DateTime.Now);

        timeDelta = leftDelta.TotalSeconds;
        
        // Cooldown is over. Challenges are allowed only while fights remain; otherwise the
        // reset-count button is offered instead.
        if (timeDelta <= 0)
        {
            fightCDTime.gameObject.SetActive(false);
            if (Singleton<CostArenaMgr>.Instance.playerArenaInfo.todayFightCount > 0)
            {
                showRefreshButton = true;
				
				for (int i = 0; i != opponentList.Count; ++i)
				{
					opponentList[i].buttonChallenge.isEnabled = true;
				}
            }
            else
            {
                showResetCountButton = true;
				
				for (int i = 0; i != opponentList.Count; ++i)
				{
					opponentList[i].buttonChallenge.isEnabled = false;
				}
            }

            // After the cooldown, a second countdown to completeRecoverTime is shown while it is
            // still in the future.
            timeDelta = Singleton<CostArenaMgr>.Instance.playerArenaInfo.completeRecoverTime.Subtract(DateTime.Now).TotalSeconds;
            if (timeDelta <= 0)
            {
                recoverTime.gameObject.SetActive(false);

            }
            else
            {
                recoverTime.gameObject.SetActive(true);
                recoverTime.text = TimeUtil.SecondsToTime_Twe(timeDelta);
            }

        }
        else
        {
            // The cost label reads the price row at index 0. The prompt in ResetFightCD looks the
            // price up by todayResetCDCounts.
            resetCDCost.text = RefCrystalPrice.GetRefCrystalPrice(0).RefreshArenaFightCDPrice.ToString();

            recoverTime.gameObject.SetActive(false);
            fightCDTime.gameObject.SetActive(true);
            fightCDTime.text = TimeUtil.SecondsToTime_Twe(timeDelta);
            
            if (Singleton<CostArenaMgr>.Instance.playerArenaInfo.todayFightCount > 0)
            {
                showResetCDButton = true;
            }
            else
            {
                showResetCountButton = true;
            }
			
			for (int i = 0; i != opponentList.Count; ++i)
			{
				opponentList[i].buttonChallenge.isEnabled = false;
			}
        }
        // The buttons are applied once, from the flags, so the two branches above only need to set
        // booleans.
        buttonResetCD.gameObject.SetActive(showResetCDButton);
        buttonRefresh.gameObject.SetActive(showRefreshButton);
        buttonResetCount.gameObject.SetActive(showResetCountButton);
    }
	private void RefreshOpponent()
	{
		Singleton<CostArenaMgr>.Instance.Send_RefreshOppnentList(false);
	}
    private void ResetFightCD()
    {
        // Despite its name, vipLevel holds today's cooldown-reset count, and it serves as the row
        // index into RefCrystalPrice. For example, after two resets today the price comes from row
        // 2.
        int vipLevel = Singleton<CostArenaMgr>.Instance.playerArenaInfo.todayResetCDCounts;
        int price = RefCrystalPrice.GetRefCrystalPrice(vipLevel).RefreshArenaFightCDPrice;

        string message = GameMessage.GetLang("$arenaresetcd", price) + '\n' + GameMessage.GetLang("$alreadyresetcount", vipLevel);
        // Confirming sends the reset only if ItemMgr.CheckItemCount passes for the crystal price;
        // cancel does nothing.
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(message, () =>
        {
            if (ItemMgr.CheckItemCount(PrizeType.Crystal, price))
                Singleton<CostArenaMgr>.Instance.Send_ResetArenaFightCD();
        }, UnityEngineExtends.DoNothing, false);
    }
    
    private void ResetFightCount()
    {
        // Again vipLevel is today's count of purchased fights. Buying is offered only while that
        // count is below the VIP tier's DailyArenaFightCanBuy; for example, with a limit of 3 and
        // 3 already bought, the else branch shows a message instead.
        int vipLevel = Singleton<CostArenaMgr>.Instance.playerArenaInfo.todayResetFightCountTimes;
        if (vipLevel < Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyArenaFightCanBuy)
        {
            int price = RefCrystalPrice.GetRefCrystalPrice(vipLevel).RefreshArenaFightCountPrice;

            string message = GameMessage.GetLang("$arenaresetprice", price)+'\n'+GameMessage.GetLang("$alreadybuycount",vipLevel);
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(message, () =>
            {
                if (ItemMgr.CheckItemCount(PrizeType.Crystal, price))
                    Singleton<CostArenaMgr>.Instance.Send_ResetArenaFightCount();
            }, UnityEngineExtends.DoNothing, false);
        }
        else
        {
            // The message key shown depends on VersionMgr.openVipView.
            if (PluginSingleton<VersionMgr>.Instance.openVipView)
            {
                GameMessage.ShowMessage("BuyArenaFightTimet");
            }
            else
            {
                GameMessage.ShowMessage("BuyArenaFightTimet1");
            }
        }
    }
    private void RefreshTeamView()
    {
        // Only the first battleNum slots are unlocked. Each one either gets or updates a pooled
        // card group, or releases its group when the team record has no card there.
        int battleNum = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i != battleNum; ++i)
        {
            CardInfo friend = Singleton<CardTeamMgr>.Instance.costArenaTeam.recordBattle[i];
            
            if (friend != null)
            {
                if (battleTeam[i] == null)
                {
                    battleTeam[i] = new UITeamCardGroup();
                    battleTeam[i].SetTeamType(TeamType.CostArena);
                    // The pooled card is requested under the slot's transform, and OnClose or an
                    // emptied slot hands it back through Recycle.
                    battleTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePos[i].gameObject, true));
                }
                battleTeam[i].SetCardGroupValue(friend);
            }
            else if (battleTeam[i] != null)
            {
                battleTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        // Locked slots show their unlock-level label. For example, with battleNum 2, the labels on
        // slots 3 and 4 (indexes 2 and 3) are shown.
        for(int i = battleNum;i<4;i++)
        {
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }

        // Same handling for the reserve slots, bounded by GetTotalLittleFriend, with locked labels
        // shown from reserveNum up to index 2.
        int reserveNum = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int i = 0; i != reserveNum; ++i)
        {
            CardInfo friend = Singleton<CardTeamMgr>.Instance.costArenaTeam.recordReserve[i];
            
            if (friend != null)
            {
                if (reserveTeam[i] == null)
                {
                    reserveTeam[i] = new UITeamCardGroup();
                    reserveTeam[i].SetTeamType(TeamType.Arena);
                    reserveTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(reservePos[i].gameObject, true));                    
                }
                reserveTeam[i].SetCardGroupValue(friend);
            }
            else if (reserveTeam[i] != null)
            {
                reserveTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(reserveTeam[i].parent);
                reserveTeam[i] = null;
            }
            reservePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int i = reserveNum; i < 3; i++)
        {
            reservePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
    }
    private void RefreshArenaInfoView()
    {
        // The grade index derived from the score selects both the label text and the icon.
        int arenaGrade = ArenaMgr.GetArenaGrade(Singleton<CostArenaMgr>.Instance.playerArenaInfo.score);
        rankGrade.text = ArenaMgr.ArenaGradeLabel[arenaGrade];
        RefIcon.SetSprite(sptRankGrade, ArenaMgr.ArenaGradeIcon[arenaGrade]);

        int upgradeScore = ArenaMgr.GetArenaUpgradeScore(arenaGrade);
        // Below grade 10 the bar shows score over the next grade's threshold; for example, a score
        // of 300 against 500 gives 0.6. From grade 10 up the bar is full.
        scoreProgress.value = arenaGrade < 10 ? ((float)Singleton<CostArenaMgr>.Instance.playerArenaInfo.score / (float)upgradeScore) : 1;

        rankScore.text = arenaGrade < 10 ? Singleton<CostArenaMgr>.Instance.playerArenaInfo.score.ToString() : Singleton<CostArenaMgr>.Instance.playerArenaInfo.score.ToString();
        rankVule.text = Singleton<CostArenaMgr>.Instance.playerArenaInfo.ranking.ToString();
        teamPower.text = Singleton<CardTeamMgr>.Instance.costArenaTeam.GetTeamPower().ToString();
        rowWind.text = Singleton<CostArenaMgr>.Instance.playerArenaInfo.rowWin.ToString();
        totalWin.text = Singleton<CostArenaMgr>.Instance.playerArenaInfo.totalWin.ToString();
        // Shown as remaining fights over the VIP daily cap, for example "3/5".
        surplusFight.text = Singleton<CostArenaMgr>.Instance.playerArenaInfo.todayFightCount + "/" + Singleton<PlayerInforMgr>.Instance.GetVipInfo().DailyArenaFightCount;
        // Called once now so the buttons are correct immediately, then hooked to run every frame.
        // This method runs on every open and on every arena-info reply.
        CutDownTime();
        EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime);
    }
    private void RefreshOpponentView()
    {
		// With no battle cards, refresh is disabled and the rows are cleared, though the
		// remaining-refresh count is still shown.
		if (Singleton<CardTeamMgr>.Instance.costArenaTeam.GetBattleNum() == 0)
		{
			buttonRefresh.isEnabled = false;
			surplusRefresh.text = GameMessage.GetLang("AnotherBatch")+" "+ Singleton<CostArenaMgr>.Instance.refreshCount+"/3";
			
			// The loop stops at the shorter of the manager list and the three rows. Extra
			// opponents are ignored, and rows beyond a shorter list keep their previous content.
			for (int i = 0; i != Singleton<CostArenaMgr>.Instance.opponentList.Count && i != opponentList.Count; ++i)
			{
				opponentList[i].SetGroupValue(null);
			}
		}
		else
		{
            // Refresh is enabled while refreshCount is nonzero. The label's denominator is fixed
            // at 3.
            buttonRefresh.isEnabled = Singleton<CostArenaMgr>.Instance.refreshCount != 0;
            surplusRefresh.text = GameMessage.GetLang("AnotherBatch") + " " + Singleton<CostArenaMgr>.Instance.refreshCount + "/3";

            for (int i = 0; i != Singleton<CostArenaMgr>.Instance.opponentList.Count && i != opponentList.Count; ++i)
			{
                opponentList[i].SetGroupValue(Singleton<CostArenaMgr>.Instance.opponentList[i], TeamType.CostArena);
			}
		}
    }
    #endregion

    #region 协议函数
    /// <summary>
    /// Card-info replies can change the cards in the team, so the team slots are rebuilt.
    /// </summary>
    private void OnGetCardInfoResult(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTeamView();
    }
    private void OnGetRecordList(CrystalNetClient.NetworkPacket _msg)
    {
        // needShowRecordFlag is read from the manager after it handles the record list.
        sptRecordFlag.gameObject.SetActive(Singleton<CostArenaMgr>.Instance.needShowRecordFlag);
    }

	private void OnGetOpponentList(CrystalNetClient.NetworkPacket _msg)
	{
		RefreshOpponentView();
	}
    private void OnGetCardTeam(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTeamView();
    }
    private void OnGetPlayerArenaInfo(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshArenaInfoView();
    }

    /// <summary>
    /// On an activity-state push, if the cost-arena icon is now HIDE, the player is told the arena
    /// closed and is sent to the main window.
    /// </summary>
    public void OnGetCostArenaState(CrystalNetClient.NetworkPacket _msg)
    {
        if (PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.ArenaCost) == core.ProtoEnum.IconShowType.HIDE)
        {
            GameMessage.ShowMessage("CostClose");
            DefaultOpen.OpenMainWindow();
        }
    }
    #endregion
}
