/*
 * Drives the arena preparation window: it shows the player's arena team, grade, score, win counts,
 * fight limits, challenge cooldown and a row of opponents, and offers actions to refresh opponents
 * or buy back cooldown and fight count. OnInitUIControlLogic binds child controls by path and
 * wires the buttons. OnPreOpen registers packet handlers and then sends requests to CardTeamMgr
 * and ArenaMgr, whose replies call the Refresh methods that read the managers' cached state into
 * the widgets. RefreshArenaInfoView hooks CutDownTime into WindowManager.onUpdate for a per-frame
 * countdown; OnPreClose removes that hook and the handlers, and OnClose returns pooled cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CrystalNetClient;
using UnityEngine;


public partial class ArenaPrepareWindow : BaseWindowWrapper<ArenaPrepareWindow>
{
  #region Member

  /// <summary>
  /// Widgets looked up by child path in OnInitUIControlLogic; they stay null until that method has
  /// run.
  /// </summary>
  UIButton buttonAchievement;
  UIButton buttonRank;
  UIButton buttonRecord;
  UISprite sptRecordFlag;
  UIButton buttonShop;
  UIButton arenaRule;
  UIButton buttonReward;
  UIButton buttonReplace;
  UIButton buttonRefresh;
  UIButton buttonResetCD;
  UIButton buttonResetCount;

  UISprite rwdTipSprite;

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

  /// <summary>
  /// Four fixed battle slots indexed by position; a team entry stays null until RefreshTeamView
  /// fills that slot with a pooled card group.
  /// </summary>
  List<Transform> battlePos = new List<Transform> { null, null, null, null };
  List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup> { null, null, null, null };

  /// <summary>
  /// reservePos has four entries but reserveTeam only three, and every loop over reserve slots is
  /// bounded by three, so only reservePos entries 0 to 2 are assigned and read.
  /// </summary>
  List<Transform> reservePos = new List<Transform> { null, null, null, null };
  List<UITeamCardGroup> reserveTeam = new List<UITeamCardGroup> { null, null, null };

  /// <summary>
  /// Three opponent widgets; RefreshOpponentView fills them in order from ArenaMgr's opponent list.
  /// </summary>
  List<ArenaOpponentGroup> opponentList = new List<ArenaOpponentGroup> { null, null, null };
  #endregion



  #region Function

  protected override void OnInitUIControlLogic()
  {
    base.OnInitUIControlLogic();

    //工具栏
    this.buttonAchievement = uiPrefab.GetChildControl<UIButton>("Btn_Achievement");
    this.buttonRank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
    this.buttonRecord = uiPrefab.GetChildControl<UIButton>("Btn_Record");
    this.sptRecordFlag = uiPrefab.GetChildControl<UISprite>("Btn_Record/Spt_Flag");
    this.buttonShop = uiPrefab.GetChildControl<UIButton>("Btn_Shop");
    this.arenaRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
    this.buttonReward = uiPrefab.GetChildControl<UIButton>("Btn_Viewreward");
    this.buttonReplace = uiPrefab.GetChildControl<UIButton>("Btn_Exange");
    this.buttonRefresh = uiPrefab.GetChildControl<UIButton>("Btn_Refresh");
    this.buttonResetCD = uiPrefab.GetChildControl<UIButton>("Btn_Reset");
    this.buttonResetCount = uiPrefab.GetChildControl<UIButton>("Btn_ResetCount");

    this.rwdTipSprite = uiPrefab.GetChildControl<UISprite>("Btn_Achievement/Spt_Tip");

    //玩家数据
    this.rankGrade = uiPrefab.GetChildControl<UILabelEx>("Lbl_Grade");
    this.sptRankGrade = uiPrefab.GetChildControl<UISprite>("Lbl_Grade/Spt_LevelPicture");
    this.scoreProgress = uiPrefab.GetChildControl<UIProgressBar>("Lbl_Integrate/UIPrg_Integrate");
    this.rankScore = uiPrefab.GetChildControl<UILabelEx>("Lbl_Integrate/UIPrg_Integrate/Lbl_Content");

    this.rankVule = uiPrefab.GetChildControl<UILabelEx>("Lbl_Ranking");
    this.teamPower = uiPrefab.GetChildControl<UILabelEx>("Lbl_Power");
    this.rowWind = uiPrefab.GetChildControl<UILabelEx>("Lbl_WinStreakNum");
    this.totalWin = uiPrefab.GetChildControl<UILabelEx>("Lbl_WinNum");
    this.surplusRefresh = uiPrefab.GetChildControl<UILabelEx>("Btn_Refresh/Lbl_Content");
    this.fightCDTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
    this.recoverTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_RecoverTime");
    this.resetCDCost = uiPrefab.GetChildControl<UILabelEx>("Btn_Reset/Lbl_ResetCost");
    this.surplusFight = uiPrefab.GetChildControl<UILabelEx>("Lbl_FightTime");

    EventDelegate.Set(buttonAchievement.onClick, () =>
    {
      BaseWindowWrapper<AchieveWindow>.instance.OpenWindow(TaskType.Competitive);
    });

    EventDelegate.Set(buttonRank.onClick, () =>
    {
      ArenaRankWindow.instance.OpenRankWindow(ArenaType.Arena);
    });

    EventDelegate.Set(buttonRecord.onClick, () =>
    {
      ArenaRecordWindow.instance.OpenRecordWindow(ArenaType.Arena);
      // The new-record flag is hidden as soon as the record window is opened; OnGetRecordList can
      // show it again.
      sptRecordFlag.gameObject.SetActive(false);
    });

    EventDelegate.Set(buttonShop.onClick, () =>
    {
      ShopStaticWindow.instance.OpenWindow(StoreType.ArenaStore);
    });

    EventDelegate.Add(arenaRule.onClick, ArenaRuleWindow.ViewRule);

    EventDelegate.Set(buttonReward.onClick, ArenaRewardRuleWindow.Open);

    EventDelegate.Set(buttonReplace.onClick, DefaultOpen.OpenArenaTeamWindow);

    EventDelegate.Set(buttonRefresh.onClick, RefreshOpponent);

    EventDelegate.Set(this.buttonResetCD.onClick, ResetFightCD);

    EventDelegate.Set(this.buttonResetCount.onClick, ResetFightCount);

    // Positions are 1-based in the prefab paths and in the open-level lookup, so slot i uses
    // "Spt_TeamMember{i+1}" and the unlock level for position i+1.
    for (int i = 0; i != this.battleTeam.Count; ++i)
    {
      string temp = string.Format("Container_Team/Spt_TeamMember{0}", (i + 1));

      this.battlePos[i] = this.uiPrefab.GetChildControl<Transform>(temp);

      temp = string.Format("Container_Team/Spt_TeamMember{0}/Lbl_OpenLevel", (i + 1));

      UILabelEx level = this.uiPrefab.GetChildControl<UILabelEx>(temp);

      // The unlock-level text is set once here; RefreshTeamView only toggles whether the label is
      // visible.
      level.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
    }


    for (int i = 0; i != this.reserveTeam.Count; ++i)
    {
      string temp = string.Format("Container_Team/Spt_ReserveMember{0}", (i + 1));

      this.reservePos[i] = this.uiPrefab.GetChildControl<Transform>(temp);

      temp = string.Format("Container_Team/Spt_ReserveMember{0}/Lbl_OpenLevel", (i + 1));

      UILabelEx level = this.uiPrefab.GetChildControl<UILabelEx>(temp);

      level.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(i + 1));
    }

    for (int i = 0; i != this.opponentList.Count; ++i)
    {
      string temp = string.Format("Spt_Opponent{0}", (i + 1));

      Transform group = this.uiPrefab.GetChildControl<Transform>(temp);

      this.opponentList[i] = new ArenaOpponentGroup();

      this.opponentList[i].InitGroup(group.gameObject);

      // Opponent groups start empty so no stale data shows before the opponent list reply arrives.
      this.opponentList[i].SetGroupValue(null);
    }

    // The record flag starts hidden until a record list reply reports otherwise.
    this.sptRecordFlag.gameObject.SetActive(false);
  }

  protected override void OnPreOpen()
  {
    base.OnPreOpen();

    // Every handler registered here has a matching UnregisterHandler in OnPreClose; keep the two
    // lists in step or a closed window keeps receiving packets.
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnGetCardInfoResult);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 8, OnGetCardTeam);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 9, OnGetCardTeam);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 1, OnGetPlayerArenaInfo);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 17, OnGetRecordList);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 33, OnGetOpponentList);

    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 73, OnS0249_LoadAchieveList);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 74, OnS024a_UpdateAchieve);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 75, OnS024b_LoadAchievePrizeList);
    PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 76, OnS024c_PickUpAchievePrize);

    PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.ArenaPrepare);

    EventDelegate.Add(Launch.OnClickReturn, OnReturn);

    // Requests go out after the handlers are registered, so the replies reach this window's
    // handlers and trigger the Refresh methods.
    CardTeamMgr.Instance.Send_GetCardTeam(TeamType.Arena);

    ArenaMgr.Instance.Send_RequirePlayerArenaInfo();
    ArenaMgr.Instance.Send_RefreshOppnentList(true);
    ArenaMgr.Instance.Send_RequireRecordList();
  }

  protected override void OnOpen()
  {
    base.OnOpen();

    // These calls render whatever the managers already hold, so the window is filled before the
    // requests from OnPreOpen are answered.
    this.RefreshTeamView();

    this.RefreshArenaInfoView();

    this.RefreshOpponentView();

    this.RefreshRwdTip();

    PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.PVP);
    WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.PVP.ToString());
  }

  protected override void OnPreClose()
  {
    base.OnPreClose();

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnGetCardInfoResult);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 8, OnGetCardTeam);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 9, OnGetCardTeam);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 1, OnGetPlayerArenaInfo);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 17, OnGetRecordList);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 33, OnGetOpponentList);

    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 73, OnS0249_LoadAchieveList);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 74, OnS024a_UpdateAchieve);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 75, OnS024b_LoadAchievePrizeList);
    PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 76, OnS024c_PickUpAchievePrize);

    // Removes the per-frame countdown added by RefreshArenaInfoView.
    EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);

    EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
  }

  protected override void OnClose()
  {
    base.OnClose();

    // Each filled slot is cleared, its card returned to CardPoolManager and the slot nulled, so
    // the next RefreshTeamView requests fresh cards rather than reusing recycled ones.
    for (int i = 0; i != 4; ++i)
    {
      if (this.battleTeam[i] != null)
      {
        this.battleTeam[i].SetCardGroupValue(null);

        CardPoolManager.Instance.Recycle(this.battleTeam[i].parent);

        this.battleTeam[i] = null;
      }
    }

    for (int i = 0; i != 3; ++i)
    {
      if (this.reserveTeam[i] != null)
      {
        this.reserveTeam[i].SetCardGroupValue(null);

        CardPoolManager.Instance.Recycle(this.reserveTeam[i].parent);

        this.reserveTeam[i] = null;
      }
    }
  }

  /// <summary>
  /// Runs each frame once RefreshArenaInfoView hooks it in. It picks one of three action buttons:
  /// reset cooldown while the cooldown runs and fights remain, refresh when the cooldown is over
  /// and fights remain, and reset count whenever no fights remain. Example: completeTime 90 s ahead
  /// with todayFightCount 2 gives remainTime 90, a visible countdown, disabled challenge buttons
  /// and only the reset-cooldown button shown; with todayFightCount 0 the reset-count button is
  /// shown instead.
  /// </summary>
  void CutDownTime()
  {
    bool hasFightTime = false;
    bool overFightCd = false;
    bool hasResetTime = false;

    double remainTime = 0.0d;


    // completeTime is compared with local DateTime.Now, so the remaining seconds follow the device
    // clock.
    TimeSpan _timeSpan = ArenaMgr.Instance.playerArenaInfo.completeTime.Subtract(DateTime.Now);
    remainTime = _timeSpan.TotalSeconds;

    if (remainTime <= 0.0d)//超过挑战CD时间
    {
      this.fightCDTime.gameObject.SetActive(false);

      if (ArenaMgr.Instance.playerArenaInfo.todayFightCount > 0)//挑战CD时间已到，并且挑战次数大于0次
      {
        overFightCd = true;

        for (int i = 0; i != this.opponentList.Count; ++i)
        {
          this.opponentList[i].buttonChallenge.isEnabled = true;
        }
      }
      else//挑战CD时间已到，但挑战次数等于0次
      {
        hasResetTime = true;

        for (int i = 0; i != this.opponentList.Count; ++i)
        {
          this.opponentList[i].buttonChallenge.isEnabled = false;
        }
      }

      // With the cooldown over, the label switches to the time until completeRecoverTime and is
      // hidden once that is also past.
      TimeSpan _resetSpan = ArenaMgr.Instance.playerArenaInfo.completeRecoverTime.Subtract(DateTime.Now);

      remainTime = _resetSpan.TotalSeconds;

      if (remainTime <= 0.0d)//没有下一个恢复
      {
        this.recoverTime.gameObject.SetActive(false);
      }
      else//有下一个恢复
      {
        this.recoverTime.gameObject.SetActive(true);

        this.recoverTime.text = TimeUtil.SecondsToTime_Twe(remainTime);
      }
    }
    else//未超过挑战CD时间
    {
      // The cost label is filled from the price entry at index 0.
      this.resetCDCost.text = RefCrystalPrice.GetRefCrystalPrice(0).RefreshArenaFightCDPrice.ToString();

      //刷新cd冷却时间
      recoverTime.gameObject.SetActive(false);
      fightCDTime.gameObject.SetActive(true);
      fightCDTime.text = TimeUtil.SecondsToTime_Twe(remainTime);

      if (ArenaMgr.Instance.playerArenaInfo.todayFightCount > 0)
      {
        hasFightTime = true;
      }
      else
      {
        hasResetTime = true;
      }

      // While the cooldown runs, challenges are disabled regardless of the remaining fight count.
      for (int i = 0; i != this.opponentList.Count; ++i)
      {
        this.opponentList[i].buttonChallenge.isEnabled = false;
      }
    }

    // All three flags start false, so any button whose case did not match is hidden.
    this.buttonResetCD.gameObject.SetActive(hasFightTime);
    this.buttonRefresh.gameObject.SetActive(overFightCd);
    this.buttonResetCount.gameObject.SetActive(hasResetTime);
  }

  void RefreshOpponent()
  {
    ArenaMgr.Instance.Send_RefreshOppnentList(false);
  }

  //刷新挑战CD
  void ResetFightCD()
  {
    // The price grows with use: the crystal price table is indexed by how many times the cooldown
    // was reset today.
    int todayResetCount = ArenaMgr.Instance.playerArenaInfo.todayResetCDCounts;

    int price = RefCrystalPrice.GetRefCrystalPrice(todayResetCount).RefreshArenaFightCDPrice;

    string lang = GameMessage.GetLang("$arenaresetcd", price) + '\n' +
      GameMessage.GetLang("$alreadyresetcount", todayResetCount);


    // Crystals are checked only when the player confirms; on a shortfall no request is sent and
    // CheckItemCount decides what the player is shown. Cancel does nothing.
    SystemPromptWindow.instance.OpenAndShowTooltip(lang,
      () =>
      {
        if (ItemMgr.CheckItemCount(PrizeType.Crystal, price))
        {
          ArenaMgr.Instance.Send_ResetArenaFightCD();
        }
      }, UnityEngineExtends.DoNothing);
  }

  void ResetFightCount()
  {
    int resetCount = ArenaMgr.Instance.playerArenaInfo.todayResetFightCountTimes;

    string lang;

    // Buying is allowed only while today's purchases are below the VIP allowance; e.g. an
    // allowance of 3 permits purchases at counts 0, 1 and 2.
    if (resetCount < PlayerInforMgr.Instance.GetVipInfo().DailyArenaFightCanBuy)
    {
      // As with cooldown resets, the price is looked up by the number of purchases already made
      // today.
      int price = RefCrystalPrice.GetRefCrystalPrice(resetCount).RefreshArenaFightCountPrice;


      lang = GameMessage.GetLang("$arenaresetprice", price) + '\n' +
         GameMessage.GetLang("$alreadybuycount", resetCount);

      SystemPromptWindow.instance.OpenAndShowTooltip(lang,
      () =>
      {
        if (ItemMgr.CheckItemCount(PrizeType.Crystal, price))
        {
          ArenaMgr.Instance.Send_ResetArenaFightCount();
        }
      }, UnityEngineExtends.DoNothing);
    }
    else
    {
      // At the limit only a message is shown; openVipView selects which of two message keys is
      // used.
      if (VersionMgr.Instance.openVipView)
      {
        GameMessage.ShowMessage("BuyArenaFightTimet");
      }
      else
      {
        GameMessage.ShowMessage("BuyArenaFightTimet1");
      }
    }
  }

  /// <summary>
  /// GetTotalBattleNumber must lie within 0 to 4 and GetTotalLittleFriend within 0 to 3, since they
  /// index the fixed slot lists. For each unlocked slot, a card in the team record gets a pooled
  /// card group, created lazily and then updated; an empty record clears and recycles an existing
  /// group. Unlocked slots hide their open-level label and locked slots show it, but locked slots
  /// keep any group they hold until OnClose recycles it.
  /// </summary>
  void RefreshTeamView()
  {
    int battleNumbers = PlayerInforMgr.Instance.GetTotalBattleNumber();

    for (int i = 0; i != battleNumbers; ++i)
    {
      CardInfo info = CardTeamMgr.Instance.arenaTeam.recordBattle[i];

      if (info != null)
      {
        if (this.battleTeam[i] == null)
        {
          this.battleTeam[i] = new UITeamCardGroup();

          this.battleTeam[i].SetTeamType(TeamType.Arena);

          // The pooled card is placed under the slot's transform; its parent is what later goes
          // back to CardPoolManager.Recycle.
          this.battleTeam[i].InitGroup(CardPoolManager.Instance.RequireCard(this.battlePos[i].gameObject));
        }

        this.battleTeam[i].SetCardGroupValue(info);
      }
      else
      {
        if (this.battleTeam[i] != null)
        {
          this.battleTeam[i].SetCardGroupValue(null);

          CardPoolManager.Instance.Recycle(this.battleTeam[i].parent);

          this.battleTeam[i] = null;
        }
      }


      var level = this.battlePos[i].Find("Lbl_OpenLevel");

      level.gameObject.SetActive(false);
    }

    // Starts at the unlocked count, so with 2 unlocked battle slots positions 2 and 3 show their
    // unlock level.
    for (int i = battleNumbers; i < 4; ++i)
    {
      var level = this.battlePos[i].Find("Lbl_OpenLevel");

      level.gameObject.SetActive(true);
    }

    int littleFriend = PlayerInforMgr.Instance.GetTotalLittleFriend();

    for (int i = 0; i != littleFriend; ++i)
    {
      CardInfo info = CardTeamMgr.Instance.arenaTeam.recordReserve[i];

      if (info != null)
      {
        if (this.reserveTeam[i] == null)
        {
          this.reserveTeam[i] = new UITeamCardGroup();

          this.reserveTeam[i].SetTeamType(TeamType.Arena);

          this.reserveTeam[i].InitGroup(CardPoolManager.Instance.RequireCard(this.reservePos[i].gameObject));
        }

        this.reserveTeam[i].SetCardGroupValue(info);
      }
      else
      {
        if (this.reserveTeam[i] != null)
        {
          this.reserveTeam[i].SetCardGroupValue(null);

          CardPoolManager.Instance.Recycle(this.reserveTeam[i].parent);

          this.reserveTeam[i] = null;
        }
      }

      var level = this.reservePos[i].Find("Lbl_OpenLevel");

      level.gameObject.SetActive(false);
    }

    // Same split for reserves: with 1 unlocked, reserve positions 1 and 2 show their unlock level.
    for (int i = littleFriend; i < 3; ++i)
    {
      var level = this.reservePos[i].Find("Lbl_OpenLevel");

      level.gameObject.SetActive(true);
    }
  }

  /// <summary>
  /// Grade, label and icon all come from the grade index derived from the score, and the per-frame
  /// countdown is hooked in at the end.
  /// </summary>
  void RefreshArenaInfoView()
  {
    int gradeType = ArenaMgr.GetArenaGrade(ArenaMgr.Instance.playerArenaInfo.score);

    this.rankGrade.text = ArenaMgr.ArenaGradeLabel[gradeType];

    RefIcon.SetSprite(this.sptRankGrade, ArenaMgr.ArenaGradeIcon[gradeType]);

    int score = ArenaMgr.GetArenaUpgradeScore(gradeType);

    // Below grade index 10 the bar shows score over the upgrade score for that grade, e.g. 300 of
    // 600 gives 0.5; from index 10 upward the bar is full.
    this.scoreProgress.value = gradeType < 10 ? (float)ArenaMgr.Instance.playerArenaInfo.score / (float)score : 1.0f;

    this.rankScore.text = gradeType < 10 ? ArenaMgr.Instance.playerArenaInfo.score.ToString() : ArenaMgr.Instance.playerArenaInfo.score.ToString();

    this.rankVule.text = ArenaMgr.Instance.playerArenaInfo.ranking.ToString();

    this.teamPower.text = CardTeamMgr.Instance.arenaTeam.GetTeamPower().ToString();

    this.rowWind.text = ArenaMgr.Instance.playerArenaInfo.rowWin.ToString();

    this.totalWin.text = ArenaMgr.Instance.playerArenaInfo.totalWin.ToString();

    // Shown as remaining fights over the VIP daily count, e.g. "3/5".
    this.surplusFight.text = ArenaMgr.Instance.playerArenaInfo.todayFightCount.ToString()
      + '/' + PlayerInforMgr.Instance.GetVipInfo().DailyArenaFightCount.ToString();

    // Runs the countdown once right away so the buttons and labels are correct before the next
    // frame.
    CutDownTime();

    EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime);
  }

  /// <summary>
  /// The refresh button is disabled once the refresh count reaches zero, and the label shows the
  /// count over 3.
  /// </summary>
  void RefreshOpponentView()
  {
    this.buttonRefresh.isEnabled = (ArenaMgr.Instance.refreshCount == 0) ? false : true;

    this.surplusRefresh.text = GameMessage.GetLang("AnotherBatch") + " " + ArenaMgr.Instance.refreshCount + "/" + 3;

    // Copies opponents in order and stops after the three widgets are used; if the manager holds
    // fewer, the remaining widgets keep their previous content.
    for (int i = 0; i != ArenaMgr.Instance.opponentList.Count; ++i)
    {
      if (i == this.opponentList.Count)
      {
        break;
      }

      this.opponentList[i].SetGroupValue(ArenaMgr.Instance.opponentList[i]);
    }
  }

  void RefreshRwdTip()
  {
    // The achievement tip shows only when at least one competitive task has been reached.
    this.rwdTipSprite.gameObject.SetActive(AchivementMgr.Instance.GetReachCnt(TaskType.Competitive) <= 0 ? false : true);
  }

  void OnGetCardInfoResult(NetworkPacket _msg)
  {
    this.RefreshTeamView();
  }

  void OnGetRecordList(NetworkPacket _msg)
  {
    // The flag follows ArenaMgr's needShowRecordFlag as set when the record list arrives.
    this.sptRecordFlag.gameObject.SetActive(ArenaMgr.Instance.needShowRecordFlag);
  }

  void OnGetOpponentList(NetworkPacket _msg)
  {
    this.RefreshOpponentView();
  }

  void OnGetCardTeam(NetworkPacket _msg)
  {
    this.RefreshTeamView();
  }

  void OnGetPlayerArenaInfo(NetworkPacket _msg)
  {
    this.RefreshArenaInfoView();
  }

  /// <summary>
  /// All four achievement replies only re-evaluate the tip on the achievement button.
  /// </summary>
  void OnS0249_LoadAchieveList(NetworkPacket _msg)
  {
    this.RefreshRwdTip();
  }

  void OnS024a_UpdateAchieve(NetworkPacket _msg)
  {
    this.RefreshRwdTip();
  }

  void OnS024b_LoadAchievePrizeList(NetworkPacket _msg)
  {
    this.RefreshRwdTip();
  }

  void OnS024c_PickUpAchievePrize(NetworkPacket _msg)
  {
    this.RefreshRwdTip();
  }

  #endregion
}
