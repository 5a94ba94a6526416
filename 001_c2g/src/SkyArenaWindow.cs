/*
 * Displays the player's sky arena state: the team lineup, today's remaining attempts, a win-count
 * progress bar with treasure-chest icons, three loss markers and a preview of the grade reward.
 * OnInitUIControlLogic binds the controls and click handlers. OnPreOpen registers packet handlers
 * and calls RefreshUI, and OnPreClose removes those handlers again. A change in win count runs a
 * chain: SetWinNumber, then ChangeWinLabelNum, then ChangeProgressBar, then PlayChangeRwdAnim,
 * then PlayerDustEffect, which may call PlayGetRewardEffect; that resets the chest and calls
 * SetWinNumber(0). State shared across these steps lives on the SkyArenaMgr singleton:
 * skyArenaData, result, initWinNum and winCountPrize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using c2g;
using core;
using UnityEngine;

public class SkyArenaWindow : BaseWindowWrapper<SkyArenaWindow>
{
    #region UIObject
    UILabel fightPowerLabel;
    UIButton changeTeamButton;
    UILabel todayLeftLabel;
    UILabel lblFighting;

    UIPanel giftPanel;

    UIButton gotoArenaStoreButton;
    UIButton skyArenaRuleButton;

    UIButton btnGiveUp;

    /// <summary>
    /// Both lists are filled with null entries up front so that slots can be assigned by index. The
    /// init loop fills only as many reservePos entries as reserveTeam.Count, which is three.
    /// </summary>
    List<Transform> battlePos = new List<Transform>(new Transform[4]);
    List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup>(new UITeamCardGroup[4]);

    List<Transform> reservePos = new List<Transform>(new Transform[4]);
    List<UITeamCardGroup> reserveTeam = new List<UITeamCardGroup>(new UITeamCardGroup[3]);

    #endregion
    /// <summary>
    /// Packet (3, 9) refreshes only the card slots, not the arena counters.
    /// </summary>
    void OnUpdateTeamMemberInfo(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTeamViewUI();
    }

    void OnRefreshSkyArenaPanel(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshUI();
    }

    /// <summary>
    /// Passing 3 lights every loss marker that is still off. Once the markers were set up by an
    /// earlier call, lighting the last one also triggers PlayGetRewardEffect. If TJArenaMaxLose is
    /// configured below 3, SetFailNum logs an error and does nothing.
    /// </summary>
    void OnGiveUpTJArenaFight(CrystalNetClient.NetworkPacket _msg)
    {
        SetFailNum(3);
        RefreshRewardView();
    }

    #region Gold

    /// <summary>
    /// Rebuilt from zero on each RefreshRewardView; holds only the gold part of the grade reward
    /// after the VIP and double-drop multipliers.
    /// </summary>
    int rewardGold = 0;
    /// <summary>
    /// Starts false, so the first nonzero gold value is shown as plain text; later refreshes
    /// animate the label counting up from 0.
    /// </summary>
    bool firstRefeshGold;

    private UILabel allWinNumLabel;
    /// <summary>
    /// The win count the bar and label currently show. SetWinNumber compares against it to decide
    /// whether an animation is needed.
    /// </summary>
    private int progressBarWinNum = 0;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        # region Team
        // Slot paths run Spt_TeamMember1 to Spt_TeamMember4; each lock label shows the level that
        // opens slot i + 1.
        for (int i = 0; i != battleTeam.Count; ++i)
        {
            string path = string.Format("Container_Team/Spt_TeamMember{0}", i + 1);
            battlePos[i] = uiPrefab.GetChildControl<Transform>(path);
            path = string.Format("Container_Team/Spt_TeamMember{0}/Lbl_OpenLevel", i + 1);
            UILabelEx open = uiPrefab.GetChildControl<UILabelEx>(path);
            open.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }
        for (int i = 0; i != reserveTeam.Count; ++i)
        {
            string path = string.Format("Container_Friend/Spt_ReserveMember{0}", i + 1);
            reservePos[i] = uiPrefab.GetChildControl<Transform>(path);
            path = string.Format("Container_Friend/Spt_ReserveMember{0}/Lbl_OpenLevel", i + 1);
            UILabelEx open = uiPrefab.GetChildControl<UILabelEx>(path);
            open.text =  GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(i + 1));
        }

        fightPowerLabel = uiPrefab.GetChildControl<UILabel>("Lbl_Power");

        changeTeamButton = uiPrefab.GetChildControl<UIButton>("Btn_Exange");
        // EventDelegate.Set replaces any delegates already on the list, so each button keeps a
        // single handler even if init runs again.
        EventDelegate.Set(changeTeamButton.onClick, delegate
        {
            DefaultOpen.OpenNormalTeamWindow();
        });
        #endregion

        todayLeftLabel = uiPrefab.GetChildControl<UILabel>("Lbl_FightTime");
        lblFighting = uiPrefab.GetChildControl<UILabel>("Lbl_Fighting");

        gotoArenaStoreButton = uiPrefab.GetChildControl<UIButton>("Btn_Shop");
        EventDelegate.Set(gotoArenaStoreButton.onClick, delegate
        {
            BaseWindowWrapper<ShopStaticWindow>.instance.OpenWindow(StoreType.ArenaStore);
        });

        skyArenaRuleButton = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Set(skyArenaRuleButton.onClick, BaseWindowWrapper<SkyArenaRuleWindow>.Open);

        challengGrid = uiPrefab.GetChildControl<UIGrid>("Btn");

        challengeBtn =  uiPrefab.GetChildControl<UIButton>("Btn/Btn_Fight");
        EventDelegate.Set( challengeBtn.onClick, delegate
        {

            // Status 0 with no attempts left blocks the challenge and shows a notice. Otherwise
            // the selection window opens and the defender list is requested.
            if (Singleton<SkyArenaMgr>.Instance.skyArenaData.status == 0 && Singleton<SkyArenaMgr>.Instance.skyArenaData.remain == 0)
            {
                GameMessage.ShowSystemNotice(GameMessage.GetLang("TodaySkyArenaFightNumUseOut"), MessageWindowType.FlyUp);
                return;
            }
            BaseWindowWrapper<SkyArenaSelectWindow>.Open();
            Singleton<SkyArenaMgr>.Instance.SendGetSkyArenaDefenders();
        });
        sweepBtn = uiPrefab.GetChildControl<UIButton>("Btn/Btn_Sweep");
        EventDelegate.Set(sweepBtn.onClick, OnSweepClick);
        challengeBtnLbl = uiPrefab.GetChildControl<UILabel>("Btn/Btn_Fight/Lbl_Content");
        winProgressBar = uiPrefab.GetChildControl<UIProgressBar>("UIPrg_WinTime");

        #region Panel_Win
        allWinNumLabel = uiPrefab.GetChildControl<UILabel>("Panel_Win/Lbl_AllWinNum");
        winNumberLabel = uiPrefab.GetChildControl<UILabel>("Panel_Win/Lbl_WinTime");

        rwdTipSprite = uiPrefab.GetChildControl<UISprite>("Panel_Win/Btn_Reward/Spt_Tip");
        boxDownSprite = uiPrefab.GetChildControl<UISprite>("Panel_Win/Spt_Win");
        boxStaticSprite = uiPrefab.GetChildControl<UISprite>("Panel_Win/Spt_WinGo");
        winPanel = uiPrefab.GetChildControl<UIPanel>("Panel_Win");

        addGold = uiPrefab.GetChildControl<UILabel>("Panel_Win/Lbl_Money");
        giftTable = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
        giftPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");
        giftList.Clear();

        // Loss markers are found at Tge_Lose1 to Tge_Lose3; index 0 is the first loss.
        for (int i = 0; i < loseToggle.Length; i++)
        {
            loseToggle[i] = uiPrefab.GetChildControl<UIToggle>(string.Concat("Container_Lose/Tge_Lose", i + 1));
        }

        achivementBtn = uiPrefab.GetChildControl<UIButton>("Panel_Win/Btn_Reward");
        EventDelegate.Set(achivementBtn.onClick, delegate
        {
            BaseWindowWrapper<AchieveWindow>.instance.OpenWindow(TaskType.TJCompetitive);
        });

        btnGiveUp = uiPrefab.GetChildControl<UIButton>("Btn_GiveUp");
        EventDelegate.Set(btnGiveUp.onClick, OnGiveUpClick);

        // Win counts that have a chest stage. SetWinNumber picks the highest of these at or below
        // the current wins for the chest sprite. ChangeProgressBar and PlayChangeRwdAnim play the
        // chest animation only when the new count is in this list.
        winNumChangeRedBoxList.Add(0);
        winNumChangeRedBoxList.Add(2);
        winNumChangeRedBoxList.Add(5);
        winNumChangeRedBoxList.Add(8);
        winNumChangeRedBoxList.Add(9);

        subUIPanels.Add(winPanel);
        subUIPanels.Add(giftPanel);
        #endregion
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        #region Add Listener
        // Every registration here has a matching unregister in OnPreClose; the two lists must stay
        // in step. Packets 13/1 to 13/4 all trigger a full refresh.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 9, OnUpdateTeamMemberInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 1, OnRefreshSkyArenaPanel);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 2, OnRefreshSkyArenaPanel);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 3, OnRefreshSkyArenaPanel);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 4, OnRefreshSkyArenaPanel);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 5, OnGiveUpTJArenaFight);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(13, 6, OnTJArenaSweep);
        

        EventDelegate.Add(Launch.OnClickReturn, OnReturn);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 73, OnS0249_LoadAchieveList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 74, OnS024a_UpdateAchieve);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 75, OnS024b_LoadAchievePrizeList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 76, OnS024c_PickUpAchievePrize);

        
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);


        #endregion

        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.SkyArenaMain);

        UINormalEffect.BeginEffect(this, "UI_ProgressBar", winProgressBar.gameObject, 0, 0, true);

        // Runs after the handlers are in place, so the first render uses whatever SkyArenaMgr
        // holds at open time.
        RefreshUI();
    }



    protected override void OnOpen()
    {
        base.OnOpen();
        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.SkyArena);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.SkyArena.ToString());
    }


    void RefreshUI( )
    {
        // Every value here is read from the manager's cached data; nothing is requested from the
        // server.
        core.TJArenaInfo.data data = Singleton<SkyArenaMgr>.Instance.skyArenaData;
        allWinNumLabel.text = data.winTotal.ToString();
        fightPowerLabel.text = Singleton<CardTeamMgr>.Instance.normalTeam.GetTeamPower().ToString();
        // The [ff0000]…[-] pair is NGUI colour markup; zero or negative remaining attempts are
        // shown in red.
        if (data.remain <= 0)
        {
            todayLeftLabel.text = string.Format("[ff0000]{0}[-]", data.remain);
        }
        else
            todayLeftLabel.text = data.remain.ToString();

        // Status 0 shows the fight caption and the remaining count. Any other status shows the
        // select-opponent caption and the fighting label instead.
        if (data.status == 0)
        {
            challengeBtnLbl.text = GameMessage.GetLang("SkyArenaFight");
            todayLeftLabel.gameObject.SetActive(true);
            lblFighting.gameObject.SetActive(false);
        }
        else
        {
            challengeBtnLbl.text = GameMessage.GetLang("SkyArenaSelectPlayer");
            lblFighting.gameObject.SetActive(true);
            todayLeftLabel.gameObject.SetActive(false);
        }

        SetWinNumber(data.win);
        // When the second loss marker is already lit and the last result was a loss, 3 is passed
        // instead of data.lose. This makes SetFailNum animate the third marker and, through its
        // finished callback, run PlayGetRewardEffect.
        if (loseToggle[loseToggle.Length - 2].value && Singleton<SkyArenaMgr>.Instance.result == core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_LOSE)
            SetFailNum(3);
        else
            SetFailNum((data.lose));
        boxStaticSprite.gameObject.SetActive(true);
        UnityEngineExtends.ResetTween(boxStaticSprite.gameObject, true);
        RefreshTeamViewUI();

        RefreshRwdTip();

        // The give-up button is hidden only when status is 0 and no attempts remain, the same case
        // OnGiveUpClick rejects.
        btnGiveUp.gameObject.SetActive(!(Singleton<SkyArenaMgr>.Instance.skyArenaData.status == 0 && !(Singleton<SkyArenaMgr>.Instance.skyArenaData.remain > 0)));

        sweepBtn.gameObject.SetActive(data.sweepStatus > 0);

        // The grid is repositioned because toggling the sweep button changes which children it
        // lays out.
        challengGrid.repositionNow = true;
    }

    void OnSweepClick()
    {
        Singleton<SkyArenaMgr>.Instance.SendTJArenaSweep();
    }

    void RefreshRewardView()
    {
        core.TJArenaInfo.data data = Singleton<SkyArenaMgr>.Instance.skyArenaData;
        // The reward list comes from the reward ID of the player's current grade.
        List<RewardStruct> rewardView = RefReward.GetRewardList(RefTJArenaGrade.GetRef(data.grade).RewardID);
        List<RewardStruct> ItemView = new List<RewardStruct>();
        rewardGold = 0;
        foreach (RewardStruct item in rewardView)
        {
            // Integer division: a VIP rate of 200 gives 2, so an item of count 10 becomes 20, or
            // 30 while the double-drop event flag is 1. The multiplier is applied to every reward
            // entry, not only gold.
            int goldRate = Singleton<PlayerInforMgr>.Instance.GetVipInfo().TJArenaGoldRewardRate / 100;
            if (PluginSingleton<ActivityMgr>.Instance.doubleDropData.tjarenaOpen == 1)
            {
                item.count *= (goldRate + 1);
            }
            else
            {
                item.count *= goldRate;
            }
            // Gold is summed into one label; every other reward type becomes an icon in the gift
            // table.
            if (item.ItemType == PrizeType.Gold)
            {
                rewardGold += item.count;
            }
            else
                ItemView.Add(item);

        }
        addGold.text = rewardGold.ToString();


        OnShowGold();

        // giftList is a pool of item icons. A new one is created only when the list is shorter
        // than the rewards; extra entries are hidden by the next loop instead of being destroyed.
        for (int i = 0; i < ItemView.Count; ++i)
        {
            ItemGroup itemGroup = null;
            if (i >= giftList.Count)
            {
                itemGroup = new ItemGroup();
                itemGroup.InitGroup(NGUITools.AddChild(giftTable.gameObject, Singleton<CommonControlMgr>.Instance.PrefabItem));
                giftList.Add(itemGroup);
            }
            itemGroup = giftList[i];
            itemGroup.parent.SetActive(true);
            itemGroup.SetGroupValue(ItemView[i]);
            itemGroup.UseItemTips(UIWidget.Pivot.Top);
        }

        for (int i = ItemView.Count; i < giftList.Count; ++i)
        {
            giftList[i].parent.SetActive(false);
        }
        giftTable.Reposition();
    }

    /// <summary>
    /// Slots below the unlocked count show a card or nothing; slots at or above it show their lock
    /// label. GetTotalBattleNumber must not exceed 4, and GetTotalLittleFriend must not exceed 3,
    /// or the arrays are indexed past their end.
    /// </summary>
    void RefreshTeamViewUI()
    {
        int totalBattleNumber = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i != totalBattleNumber; ++i)
        {
            CardInfo cardInfo = Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[i];
            if (cardInfo != null)
            {
                // A card view is taken from CardPoolManager only when a slot first gets a card;
                // later refreshes only rebind the card data.
                if (battleTeam[i] == null)
                {
                    battleTeam[i] = new UITeamCardGroup();
                    battleTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePos[i].gameObject, true));
                }
                battleTeam[i].SetCardGroupValue(cardInfo);
            }
            else if (battleTeam[i] != null)
            {
                // An emptied slot clears its data and returns the card object to the pool. Nulling
                // the slot makes the next fill take a fresh card.
                battleTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }

        for (int i = totalBattleNumber; i < 4; ++i)
        {
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }

        int totalLittleFriend = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int i = 0; i != totalLittleFriend; ++i)
        {
            CardInfo cardInfo = Singleton<CardTeamMgr>.Instance.normalTeam.recordReserve[i];
            if (cardInfo != null)
            {
                if (reserveTeam[i] == null)
                {
                    reserveTeam[i] = new UITeamCardGroup();
                    reserveTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(reservePos[i].gameObject, true));
                }
                reserveTeam[i].SetCardGroupValue(cardInfo);
            }
            else if (reserveTeam[i] != null)
            {
                reserveTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(reserveTeam[i].parent);
                reserveTeam[i] = null;
            }
            reservePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }

        for (int i = totalLittleFriend; i < 3; ++i)
        {
            reservePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
    }

    void RefreshRwdTip()
    {
        // The red tip is shown while at least one arena achievement has been reached but not yet
        // collected.
        rwdTipSprite.gameObject.SetActive(PluginSingleton<AchivementMgr>.Instance.GetReachCnt(TaskType.TJCompetitive) > 0);
    }

    void SetWinNumber(int _num)
    {
        // Win counts outside 0..TJArenaMaxWin are logged and ignored.
        int maxWinNum = RefGeneral.GetIntValue("TJArenaMaxWin", 0);
        if (_num < 0 || _num > maxWinNum)
        {
            UnityEngine.Debug.LogError(string.Format("SkyArenaWindow -> SetWinNumber pass _num is error -> {0}", _num));
            return;
        }

        // The first call, tracked by the manager's initWinNum flag, sets the chest, label and bar
        // directly. Later calls animate, and only when the count differs from progressBarWinNum.
        if (Singleton<SkyArenaMgr>.Instance.initWinNum == false)
        {

            int rwdNum = _num;
            // Walks down to the nearest milestone. For example, 4 wins stops at 2 and shows
            // TreasureChests2; 1 win falls through to 0.
            for (; rwdNum > 0; --rwdNum)
            {
                if (winNumChangeRedBoxList.Contains(rwdNum))
                    break;
            }
            RefIcon.SetSprite(boxStaticSprite, string.Format("TreasureChests{0}", rwdNum));
            RefIcon.SetSprite(boxDownSprite, string.Format("TreasureChests{0}", rwdNum));

            RefreshRewardView();

            progressBarWinNum = _num;
            winNumberLabel.text = string.Concat("Divine", _num);
            // With a maximum of 10 wins, 5 wins fills the bar to 0.5.
            winProgressBar.value = (float)_num / (float)maxWinNum;
            Singleton<SkyArenaMgr>.Instance.initWinNum = true;
        }
        else if (progressBarWinNum != _num)
        {
            // Dims the UI during the animation. The ShadeNGUI(false) calls in ChangeProgressBar or
            // PlayerDustEffect lift the dimming again.
            UIEffectControl.Instance.ShadeNGUI(true);
            CoDelegator.Coroutine(ChangeWinLabelNum(_num));
        }
    }

    /// <summary>
    /// Waits 0.5 s, plays the label effect, waits another second, then starts the bar animation.
    /// </summary>
    IEnumerator ChangeWinLabelNum(int _num)
    {
        yield return new WaitForSeconds(0.5f);
        UINormalEffect.BeginEffect(this, "UI_SkyArena_PrgMove1", winNumberLabel.gameObject, 0, 0, true);
        yield return new WaitForSeconds(1f);
        CoDelegator.Coroutine(ChangeProgressBar(_num));
    }

    /// <summary>
    /// A count of 0 after a win means the streak reached the maximum, so the bar fills to 1 before
    /// resetting. A count of 0 otherwise snaps the bar back to empty. A positive count slides the
    /// bar toward count/max.
    /// </summary>
    IEnumerator ChangeProgressBar(int _num)
    {
        int maxWinNum = RefGeneral.GetIntValue("TJArenaMaxWin", 0);
        if (_num == 0)
        {
            if (Singleton<SkyArenaMgr>.Instance.result == core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_WIN)
            {
                progressBarWinNum = maxWinNum;
                // The bar fills in 45 equal steps, one per frame; from 0.6 each step adds about
                // 0.0089.
                float interval = (1 - winProgressBar.value) / 45;
                if (interval > 0)
                {
                    while (winProgressBar.value < 1)
                    {
                        winProgressBar.value += interval;
                        yield return null;
                    }

                    // The chest animation plays only when the maximum itself is a milestone. When
                    // it does, PlayerDustEffect lifts the dimming later; otherwise it is lifted
                    // here.
                    if (winNumChangeRedBoxList.Contains(progressBarWinNum))
                    {
                        Transform ts = uiPrefab.GetChildControl<Transform>(string.Concat("Panel_Win/Spt_", progressBarWinNum));
                        if (null != ts)
                        {
                            UINormalEffect.BeginEffect(this, "UI_SkyArena_PrgMove2", ts.gameObject, 0, 0, true);
                            yield return new WaitForSeconds(1f);
                            PlayChangeRwdAnim(progressBarWinNum);
                        }
                    }
                    else
                    {
                        UIEffectControl.Instance.ShadeNGUI(false);
                    }

                }
                else
                {
                    UIEffectControl.Instance.ShadeNGUI(false);
                }
            }
            else
            {
                progressBarWinNum = _num;
                winProgressBar.value = 0;
                // Looks up the marker for win count 0 (Panel_Win/Spt_0) and plays the chest change
                // for stage 0 if that marker exists.
                Transform ts = uiPrefab.GetChildControl<Transform>(string.Concat("Panel_Win/Spt_", progressBarWinNum));
                if (null != ts)
                {
                    UINormalEffect.BeginEffect(this, "UI_SkyArena_PrgMove2", ts.gameObject, 0, 0, true);
                    yield return new WaitForSeconds(1f);
                    PlayChangeRwdAnim(_num);
                }
                else
                {
                    UIEffectControl.Instance.ShadeNGUI(false);
                }
            }
        }
        else
        {
            progressBarWinNum = _num;
            // From a bar at 0.2 toward 5 of 10 wins, each frame adds 0.3 / 45 ≈ 0.0067. The loop
            // checks after each step, so the bar can end slightly above the target.
            float interval = ((float)_num / (float)maxWinNum - winProgressBar.value) / 45;
            if (interval > 0)
            {
                while (winProgressBar.value < (float)_num / (float)maxWinNum)
                {
                    winProgressBar.value += interval;
                    yield return null;
                }


                if (winNumChangeRedBoxList.Contains(_num))
                {
                    Transform ts = uiPrefab.GetChildControl<Transform>(string.Concat("Panel_Win/Spt_", progressBarWinNum));

                    if (null != ts)
                    {
                        UINormalEffect.BeginEffect(this, "UI_SkyArena_PrgMove2", ts.gameObject, 0, 0, true);
                        yield return new WaitForSeconds(1f);
                        PlayChangeRwdAnim(_num);
                    }

                }
                else
                {

                    UIEffectControl.Instance.ShadeNGUI(false);
                }

            }
            else
            {
                // When the count drops or stays level, the interval is not positive, so the bar
                // jumps straight to the new value with no chest animation.
                winProgressBar.value = (float)_num / (float)maxWinNum;
                UIEffectControl.Instance.ShadeNGUI(false);
            }
        }
        // Runs after every branch, including the frame-by-frame ones, so the label changes only
        // once the bar has finished moving.
        winNumberLabel.text = string.Concat("Divine", progressBarWinNum);
    }

    private List<int> winNumChangeRedBoxList = new List<int>();

    void SetFailNum(int _num)
    {
        // Loss counts outside 0..TJArenaMaxLose are logged and ignored.
        int maxLose = RefGeneral.GetIntValue("TJArenaMaxLose", 0);
        if (_num < 0 || _num > maxLose)
        {
            UnityEngine.Debug.LogError(string.Format("SkyArenaWindow -> SetWinNumber pass _num is error -> {0}", _num));
            return;
        }
        // After the first call, only markers among the first _num that are still off are animated;
        // markers already lit are left alone.
        if (initLoseNum)
        {

            for (int i = 0; i < _num; i++)
            {
                // The loop variable is copied so that each finished callback lights its own
                // marker. A C# for-loop variable is shared by all closures created in the loop.
                int index = i;
                if (loseToggle[index].value == false)
                {
                    UIEffectControl.Instance.ShadeNGUI(true);
                    UINormalEffect uinormn = UINormalEffect.BeginEffect(this, "UI_SkyArena_PrgMove2", loseToggle[index].gameObject, 0.5f, 1, true);
                    EventDelegate.Add(uinormn.OnFinished, delegate
                    {
                        loseToggle[index].value = true;
                        UIEffectControl.Instance.ShadeNGUI(false);
                    });
                    // Lighting the last marker also runs PlayGetRewardEffect once that marker's
                    // effect finishes.
                    if (index == loseToggle.Length - 1)
                    {
                        EventDelegate.Add(uinormn.OnFinished, PlayGetRewardEffect);
                    }
                }
              
            }

        }
        else
        {
            // The first call sets the markers directly: with _num 2, markers 0 and 1 are on and
            // marker 2 is off.
            for (int i = 0; i < loseToggle.Length; i++)
            {
                loseToggle[i].value = _num > i;
            }
            initLoseNum = true;
        }
        // A loss result is consumed here, so RefreshUI's forced third-loss path runs only once per
        // loss.
        if(Singleton<SkyArenaMgr>.Instance.result == core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_LOSE)
            Singleton<SkyArenaMgr>.Instance.result = core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_NONE;
    }

    /// <summary>
    /// A per-window flag, unlike initWinNum, which is stored on SkyArenaMgr.
    /// </summary>
    bool initLoseNum = false;
    UIToggle[] loseToggle = new UIToggle[3];

    void OnShowGold()
    {
        if (rewardGold > 0)
        {
            if (firstRefeshGold)
                UIGrowthValue.Begin(addGold, 0, rewardGold, 15, LabelType.Type_NormalNumber);
            firstRefeshGold = true;
        }
    }
    #endregion

    #region reward

    UIGrid challengGrid;
    /// <summary>
    /// All four achievement packets only recompute the reward-tip badge.
    /// </summary>
    void OnS0249_LoadAchieveList(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshRwdTip();
    }
    void OnS024a_UpdateAchieve(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshRwdTip();
    }
    void OnS024b_LoadAchievePrizeList(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshRwdTip();
    }
    void OnS024c_PickUpAchievePrize(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshRwdTip();
    }
    #endregion

    UITable giftTable;

    List<ItemGroup> giftList = new List<ItemGroup>();

    UIButton achivementBtn;

    UISprite rwdTipSprite;
    UISprite boxDownSprite;
    UISprite boxStaticSprite;

    UIPanel winPanel;

    protected override void OnPreClose()
    {
        base.OnPreClose();
        #region Remove Listener
        // Mirrors OnPreOpen, so no handler keeps calling into this window while it is closed.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 9, OnUpdateTeamMemberInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 1, OnRefreshSkyArenaPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 2, OnRefreshSkyArenaPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 3, OnRefreshSkyArenaPanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 4, OnRefreshSkyArenaPanel);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 5, OnGiveUpTJArenaFight);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(13, 6, OnTJArenaSweep);
        

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 73, OnS0249_LoadAchieveList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 74, OnS024a_UpdateAchieve);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 75, OnS024b_LoadAchievePrizeList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 76, OnS024c_PickUpAchievePrize);

        
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);


        #endregion


    }

    void OnTJArenaSweep(CrystalNetClient.NetworkPacket _msg)
    {
        // Only a success result marks the run as swept and opens the sweep window; other results
        // are ignored.
        c2g.S_TJArenaSweep.data data = _msg.GetPacketData<c2g.S_TJArenaSweep.data>();
        if (data.ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            isSweeped = true;
            BaseWindowWrapper<SkyArenaSweepWindow>.Open();
        }

    }

    /// <summary>
    /// give up fight get some reward
    /// </summary>
    public void PlayGetRewardEffect()
    {
        // After a sweep the chest, loss markers and bar are reset at once. Otherwise the pending
        // win prizes are shown in the chest window, and the same reset runs in its callback.
        if (isSweeped)
        {
            Singleton<SkyArenaMgr>.Instance.winCountPrize.Clear();
            RefIcon.SetSprite(boxStaticSprite, string.Format("TreasureChests{0}", 0));
            RefIcon.SetSprite(boxDownSprite, string.Format("TreasureChests{0}", 0));
            for (int i = 0; i < loseToggle.Length; ++i)
            {
                loseToggle[i].value = false;
            }
            winProgressBar.value = 0f;
        }
        else
        {
            BaseWindowWrapper<OpenChestsWindow>.instance.GetChests(Singleton<SkyArenaMgr>.Instance.winCountPrize, delegate
            {
                Singleton<SkyArenaMgr>.Instance.winCountPrize.Clear();
                RefIcon.SetSprite(boxStaticSprite, string.Format("TreasureChests{0}", 0));
                RefIcon.SetSprite(boxDownSprite, string.Format("TreasureChests{0}", 0));
                for (int i = 0; i < loseToggle.Length; ++i)
                {
                    loseToggle[i].value = false;
                }
                winProgressBar.value = 0f;
            });
        }
        // The result is cleared before SetWinNumber(0), so ChangeProgressBar takes its reset
        // branch rather than its fill-to-maximum branch. This runs right away, even while the
        // chest window is still open.
        Singleton<SkyArenaMgr>.Instance.result = core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_NONE;
        SetWinNumber(0);
    }

    public bool isSweeped;

    public void PlayChangeRwdAnim(int _winNum)
    {
        // Win counts that are not milestones leave the chest unchanged.
        if (winNumChangeRedBoxList.Contains(_winNum))
        {

            boxStaticSprite.gameObject.SetActive(true);
            UnityEngineExtends.ResetTween(boxStaticSprite.gameObject, true);
            UnityEngineExtends.BeginTween(boxStaticSprite.gameObject, true, true);
            
            // The sprites are swapped only after the static chest's tween finishes; then the
            // dropping chest tweens in and the dust effect is scheduled.
            UnityEngineExtends.TweenFinishAction(boxStaticSprite.gameObject, true, delegate
            {
                RefIcon.SetSprite(boxStaticSprite, string.Format("TreasureChests{0}", _winNum));
                RefIcon.SetSprite(boxDownSprite, string.Format("TreasureChests{0}", _winNum));
                boxDownSprite.gameObject.SetActive(true);
                UnityEngineExtends.ResetTween(boxDownSprite.gameObject, true);
                UnityEngineExtends.BeginTween(boxDownSprite.gameObject, true, true);
                CoDelegator.Coroutine(PlayerDustEffect());
            });
        }
    }

    IEnumerator PlayerDustEffect()
    {
        TweenPosition tweenPos = boxDownSprite.GetComponent<TweenPosition>();
        // The drop tween's duration is split 80/20. With a 1 s tween, the dust plays at 0.8 s and
        // both tweens are reset at 1 s.
        yield return new WaitForSeconds(tweenPos.duration * 0.8f);
        UINormalEffect.BeginEffect(this, "UI_SkyArenaBoxDust", boxStaticSprite.gameObject, 0, 0, true);
        yield return new WaitForSeconds(tweenPos.duration * 0.2f);
        UnityEngineExtends.ResetTween(boxStaticSprite.gameObject, true);
        UnityEngineExtends.ResetTween(boxDownSprite.gameObject, true);
        RefreshRewardView();
        // Prizes still pending on the manager lead straight into the chest-opening flow.
        if (Singleton<SkyArenaMgr>.Instance.winCountPrize != null && Singleton<SkyArenaMgr>.Instance.winCountPrize.Count > 0)
        {
            PlayGetRewardEffect();
        }
        // Ends the dimming started in SetWinNumber or SetFailNum.
        UIEffectControl.Instance.ShadeNGUI(false);
    }


    void OnGiveUpClick()
    {
        // Giving up is refused when status is 0 and no attempts remain; otherwise a confirmation
        // dialog opens. Cancel does nothing, and confirming sends the give-up request.
        if (Singleton<SkyArenaMgr>.Instance.skyArenaData.status == 0 && Singleton<SkyArenaMgr>.Instance.skyArenaData.remain <= 0)
        {
            GameMessage.ShowMessage("CanNotGiveUp");
            return;
        }
        string content = GameMessage.GetLang("SkyArenaGiveUp_Tip");
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(content, GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), UnityEngineExtends.DoNothing, delegate
        {
            Singleton<SkyArenaMgr>.Instance.SendGiveUp();
        });
    }

    UIButton challengeBtn;
    UIButton sweepBtn;
    UILabel challengeBtnLbl;

    UILabel addGold;


    UIProgressBar winProgressBar;
    UILabel winNumberLabel;

}
