/*
 * Drives a five-slot floor screen: an energy bar, one stage slot per boss, a boss model preview,
 * two reward chests and a top-three ranking. Opening the window registers packet handlers and
 * sends a player-info request. That reply can open an energy panel, then always asks for level
 * info. The level-info reply calls RefreshWnd, which reads MazeMgr, derives a LevelState for the
 * current slot and fans out to the other Refresh methods. Button handlers check energy and player
 * level before sending search or next-floor requests, and those replies start tweens and effects
 * that reveal the boss. The fields mazeInfo, bossInfo and state are shared by every method and
 * only hold data after RefreshWnd has passed its guard.
 */
using System.Collections.Generic;
using c2g;
using core;
using CrystalNetClient;
using UnityEngine;

/// <summary>
/// 闯关层数据刷新选择类.
/// </summary>
public class SearchLevelWindow : BaseWindowWrapper<SearchLevelWindow>
{
    /// <summary>
    /// Besides sizing rankGroupList, this bounds how many searchLevelList entries RefreshRank
    /// shows. The prefab needs a matching RankInfo/Spt_Rank1..N child for each index, because the
    /// groups are looked up by index + 1.
    /// </summary>
    public const int Rank_Max_Num = 3; //最大排行数
    private UIProgressBar progress;
    private UILabelEx power;
    private UIButton addPower;
    private UILabelEx searchTip;
    private UILabelEx searchLevel;
    private UILabelEx guardianFall;
    private UILabelEx bossFall;
    private UIButton rankBtn;
    private UILabelEx lastRewardLbl;
    private UILabelEx nextRewardLbl;
    private UIButton lastReward;
    private UIButton reward;
    private UISprite sptlock;

    private ModelPreview modelPreview;
    private UITexture avatar;
    private GameObject avatarControl;
    private UIButton btnEnter;
    private UILabelEx bossName;
    private UILabelEx bossPercent;
    private UIProgressBar HPProgress;
    private GameObject fightGo;
    private GameObject finish;
    private GameObject bgAniGo;
    private GameObject leftFire;
    private GameObject rightFire;

    private UIPanel leftPanel;
    private UIPanel rightPanel;
    private UIPanel bgPanel;

    private GameObject effectNewLevel;
    private GameObject effectShow;
    private GameObject effectKill;

    private UIButton search;
    private UIButton nextLevel;
    private UIButton petShop;
    private UIButton rule;

    /// <summary>
    /// Reassigned from MazeMgr at the start of every RefreshWnd, so it is null until the first
    /// level-info reply arrives.
    /// </summary>
    public core.SearchLevelInfo.info mazeInfo;		//迷宫数据
    /// <summary>
    /// Holds the level info at mazeInfo.levelPos and is set only in RefreshWnd. Button handlers,
    /// IsLevelLast and RefreshCurBossInfo all dereference it.
    /// </summary>
    private MazeLevelInfo bossInfo;	//当前title层数据
    private RankGroup[] rankGroupList = new RankGroup[Rank_Max_Num];
    /// <summary>
    /// The five slots are indexed by each level's order (0–4), not by list position. The literal 5
    /// here must agree with the loops and with the order == 4 checks for the last slot.
    /// </summary>
    private LevelInfoStatus[] levels = new LevelInfoStatus[5];
    /// <summary>
    /// Derived in RefreshWnd. IsLevelLast and RefreshLevelState branch on it.
    /// </summary>
    private LevelState state;


    /// <summary>
    /// None is only the field's default. RefreshWnd covers every isSearched/isCleared combination,
    /// so it never assigns None.
    /// </summary>
    public enum LevelState
    {
        None,
        Unsearch,				//未探索
        SearchAndClearance,	//探索并未通关
        Done				//已经完成
    }

    #region 核心
    /// <summary>
    /// Binds controls by path into the prefab hierarchy, so renaming a node there breaks the
    /// lookup. EventDelegate.Set replaces any earlier handler, so each button ends up with exactly
    /// one callback.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        //进度条
        progress = uiPrefab.GetChildControl<UIProgressBar>("UIPrg_Power");
        power = uiPrefab.GetChildControl<UILabelEx>("UIPrg_Power/Lbl_Content");
        addPower = uiPrefab.GetChildControl<UIButton>("UIPrg_Power/Btn_Add");
        searchTip = uiPrefab.GetChildControl<UILabelEx>("UIPrg_Power/Spt_Bg/Lbl_Tip");
        searchLevel = uiPrefab.GetChildControl<UILabelEx>("LevelInfo/Lbl_Level");
        guardianFall = uiPrefab.GetChildControl<UILabelEx>("LevelInfo/Lbl_RewardLevel");
        bossFall = uiPrefab.GetChildControl<UILabelEx>("LevelInfo/Lbl_RewardBoss");
        lastRewardLbl = uiPrefab.GetChildControl<UILabelEx>("Btn_LastReward/Lbl_Content");
        nextRewardLbl = uiPrefab.GetChildControl<UILabelEx>("Btn_Reward/Lbl_Content");
        lastReward = uiPrefab.GetChildControl<UIButton>("Btn_LastReward");
        EventDelegate.Set(lastReward.onClick, OnLastReward);
        reward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        EventDelegate.Set(reward.onClick, OnReward);
        sptlock = uiPrefab.GetChildControl<UISprite>("Btn_Reward/Spt_Lock");
        rankBtn = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        EventDelegate.Set(rankBtn.onClick, () => BaseWindowWrapper<AllRankWindow>.instance.OpenWindow(UnlockType.Maze));

        //排行榜
        for (int i = 0; i < Rank_Max_Num; i++)
        {
            rankGroupList[i] = new RankGroup();
            rankGroupList[i].InitGroup(uiPrefab.GetChildControl<Transform>(string.Format("RankInfo/Spt_Rank{0}", i + 1)).gameObject);
            // Hidden until RefreshRank has an entry for this index.
            rankGroupList[i].parent.SetActive(false);
        }
        //已闯层数
        for (int i = 0; i < 5; i++)
        {
            // The paths Level1..Level5 map to levels[0..4].
            string path = string.Format("Container_Process/Level{0}", i + 1);
            levels[i] = new LevelInfoStatus();
            levels[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
        }

        avatar = uiPrefab.GetChildControl<UITexture>("TeamRoleInfo/Texture_Avatar");
        avatarControl = uiPrefab.GetChildControl<Transform>("TeamRoleInfo").gameObject;
        btnEnter = uiPrefab.GetChildControl<UIButton>("TeamRoleInfo/Btn_Enter");
        EventDelegate.Set(btnEnter.onClick, OpenPrepareWnd);
        bossName = uiPrefab.GetChildControl<UILabelEx>("TeamRoleInfo/Lbl_Name");
        bossPercent = uiPrefab.GetChildControl<UILabelEx>("TeamRoleInfo/UIPrg_Progress/Lbl_Content");
        HPProgress = uiPrefab.GetChildControl<UIProgressBar>("TeamRoleInfo/UIPrg_Progress");
        fightGo = uiPrefab.GetChildControl<Transform>("TeamRoleInfo/Btn_Enter/Spt_Icon").gameObject;
        finish = uiPrefab.GetChildControl<Transform>("Spt_Finish").gameObject;
        search = uiPrefab.GetChildControl<UIButton>("Btn_Search");
        EventDelegate.Set(search.onClick, OnSearch);
        nextLevel = uiPrefab.GetChildControl<UIButton>("Btn_NextLevel");
        EventDelegate.Set(nextLevel.onClick, OnNextLevel);
        petShop = uiPrefab.GetChildControl<UIButton>("Btn_Shop");
        EventDelegate.Set(petShop.onClick, () => BaseWindowWrapper<ShopStaticWindow>.instance.OpenWindow(StoreType.PetStore));
        rule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Set(rule.onClick, () => BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.SearchLevel));

        effectNewLevel = uiPrefab.GetChildControl<Transform>("Effect_NewLevel").gameObject;
        effectShow = uiPrefab.GetChildControl<Transform>("Poz_Bg/Effect_Show").gameObject;
        effectKill = uiPrefab.GetChildControl<Transform>("TeamRoleInfo/Effect_Kill").gameObject;

        bgAniGo = uiPrefab.GetChildControl<Transform>("Poz_Bg").gameObject;
        leftFire = uiPrefab.GetChildControl<Transform>("Poz_Bg/Texture_Bg/Effect_L").gameObject;
        rightFire = uiPrefab.GetChildControl<Transform>("Poz_Bg/Texture_Bg/Effect_R").gameObject;

        // These are the same nodes as the two reward buttons, fetched as UIPanel. RefreshBoxState
        // attaches the glow effects to these nodes.
        leftPanel = uiPrefab.GetChildControl<UIPanel>("Btn_LastReward");
        rightPanel = uiPrefab.GetChildControl<UIPanel>("Btn_Reward");
        bgPanel = uiPrefab.GetChildControl<UIPanel>("Poz_Bg");

        // The background, the window's own panel and both reward panels are registered together in
        // subUIPanels.
        subUIPanels.Add(bgPanel);
        subUIPanels.Add(uiPanel);
        subUIPanels.Add(leftPanel);
        subUIPanels.Add(rightPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Every handler registered here has a matching UnregisterHandler in OnPreClose with the
        // same pair. A handler added to one list without the other stays registered after the
        // window closes.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 33, S2121_SearchLevel_OpenNewLevel, false);//开启下一层结果
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 34, S2122_SearchLevel_OpenSmallLevel, false);//进入title层
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 37, S2125_SearchLevel_PlayerInfo, false);//玩家当前数据
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 38, S2126_SearchLevel_LevelInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 117, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 17, OnUpdateActivity, false);
        // Sent after the 16/117 handler is registered, so the reply reaches GetRankSystemInfo.
        PluginSingleton<RankDataMgr>.Instance.Send_QueryRankSystemInfo(core.ProtoEnum.RankSystemType.RankSystem_SearchPalace);
        // Removed again in OnPreClose.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.Maze);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 33, S2121_SearchLevel_OpenNewLevel);//开启下一层结果
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 34, S2122_SearchLevel_OpenSmallLevel);//进入title层
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 37, S2125_SearchLevel_PlayerInfo);//玩家当前数据
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 38, S2126_SearchLevel_LevelInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 117, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 17, OnUpdateActivity);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    /// <summary>
    /// Starts the request chain: the player-info request is answered in S2125, which requests level
    /// info, which is answered in S2126, which calls RefreshWnd.
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();
        //解锁功能开放消息
        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.Maze);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.Maze.ToString());

        // The screen stays unpopulated until this round trip completes.
        PluginSingleton<MazeMgr>.Instance.Send_C2125_SearchLevel_PlayerInfo();
    }

    /// <summary>
    /// Clearing isSearchLevel here means the next opening does not replay the post-fight kill
    /// animation in RefreshWnd.
    /// </summary>
    protected override void OnClose()
    {
        base.OnClose();
        ModelPreviewManager.Instance.DestroyModelPreview(modelPreview, avatarControl, avatar);
        modelPreview = null;
        Singleton<CombatMgr>.Instance.isSearchLevel = false;
    }
    #endregion

    #region 数据刷新
    /// <summary>
    /// Rebuilds the whole screen from MazeMgr. The early return leaves the previous mazeInfo
    /// contents on screen and skips every refresh below.
    /// </summary>
    void RefreshWnd()
    {
        mazeInfo = PluginSingleton<MazeMgr>.Instance.mazeInfo;
        if (mazeInfo == null || PluginSingleton<MazeMgr>.Instance.levelInfos.Count == 0)
        {
            return;
        }
        // The current slot's level info. Its isSearched/isCleared flags pick the state: not
        // searched gives Unsearch, searched but not cleared gives SearchAndClearance, cleared
        // gives Done.
        bossInfo = PluginSingleton<MazeMgr>.Instance.GetMonsterInfo(mazeInfo.levelPos);
        if (bossInfo.isSearched == false)
        {
            state = LevelState.Unsearch;
        }
        else if (bossInfo.isSearched && !bossInfo.isCleared)
        {
            state = LevelState.SearchAndClearance;
        }
        else if (bossInfo.isCleared)
        {
            state = LevelState.Done;
        }

        //探索力
        power.text = string.Format("{0}/{1}", mazeInfo.curEnergy, mazeInfo.sumEnergy);
        // For example, curEnergy 30 and sumEnergy 100 give 0.3. If BelowBloodPer is 40, factor is
        // 0.4, so the danger effect plays. At 50 energy (0.5) the effect is stopped.
        progress.value = mazeInfo.curEnergy / (float)mazeInfo.sumEnergy;
        float factor = RefFactor.GetRefFactor("BelowBloodPer").Value / 100f;
        if (progress.value <= factor)
        {
            UINormalEffect.BeginEffect(this, "UI_SearchLevel_Danger", bgAniGo);
        }
        else
        {
            UINormalEffect.StopEffect(bgAniGo);
        }
        // Zero or negative energy switches the tip to the depleted message.
        string tipKey = mazeInfo.curEnergy <= 0 ? "AlreadyDepleted" : "SearchPowerTip";
        searchTip.text = GameMessage.GetLang(tipKey);

        //闯关开放等级
        RefSearchLevel currInfo = RefSearchLevel.GetSearchLevel(mazeInfo.nowRefID);
        searchLevel.text = GameMessage.GetLang(currInfo.Name);
        guardianFall.text = GameMessage.GetLang(currInfo.LevelRewardTip);
        bossFall.text = GameMessage.GetLang(currInfo.BossRewradTip);
        // With lastRefID 0 the previous-chest label is left empty. RefreshBoxState also hides that
        // chest in this case.
        lastRewardLbl.text = mazeInfo.lastRefID != 0 ? GameMessage.GetLang("LvTreasury", RefSearchLevel.GetSearchLevel(mazeInfo.lastRefID).OpenLv.ToString()) : string.Empty;
        nextRewardLbl.text = GameMessage.GetLang("LvTreasury", RefSearchLevel.GetSearchLevel(mazeInfo.nowRefID).OpenLv.ToString());

        // These three run before the state branch, so the slots, rank and chests are updated even
        // when the kill animation delays RefreshLevelState.
        RefreshLevelInfo();
        RefreshRank();
        RefreshBoxState();


        // This branch runs when the window returns from a fight onto a fresh, unsearched slot. The
        // model and name come from the previous slot (levelPos - 1), the HP bar comes from the
        // current bossInfo, and RefreshLevelState runs only after the kill effect finishes.
        if (Singleton<CombatMgr>.Instance.isSearchLevel && state == LevelState.Unsearch)
        {
            levels[mazeInfo.levelPos].SetState(SearchLevelStatus.Lock);
            // On slot 0 there is no previous boss. The method returns here and skips
            // RefreshLevelState and the fire effects.
            if (mazeInfo.levelPos - 1 < 0)
            {
                return;
            }
            MazeLevelInfo info = PluginSingleton<MazeMgr>.Instance.GetMonsterInfo(mazeInfo.levelPos - 1);
            RefCard refCard = RefCard.GetCardData(info.levelData.BossID);
            modelPreview = ModelPreviewManager.Instance.CreateModelPreview(refCard, avatar);
            bossName.text = refCard.GetName();
            float per = (float)bossInfo.curHp / (float)bossInfo.totalHp;
            // The P1 format gives one decimal place, so 0.256 displays as about 25.6%.
            bossPercent.text = string.Format("{0:P1}", per);
            HPProgress.value = per;
            btnEnter.isEnabled = false;
            UINormalEffect e = UINormalEffect.BeginEffect(this, "UI_SearchLevel_KillBoss", effectKill, 0.25f, 0.5f);
            EventDelegate.Set(e.OnFinished, () => RefreshLevelState());
        }
        else
        {
            RefreshLevelState();
        }

        // Restarted on every refresh that reaches the end of the method.
        UINormalEffect.BeginEffect(this, "UI_SearchLevel_fire_01", leftFire);
        UINormalEffect.BeginEffect(this, "UI_SearchLevel_fire_02", rightFire);

    }

    /// <summary>
    /// Reads the first five levelInfos and places each by its own order value, so the list need not
    /// be sorted. It needs at least five entries, with orders within 0–4.
    /// </summary>
    void RefreshLevelInfo()
    {
        for (int i = 0; i < 5; i++)
        {
            levels[PluginSingleton<MazeMgr>.Instance.levelInfos[i].order].SetGroupValue(PluginSingleton<MazeMgr>.Instance.mazeInfo.levelPos, PluginSingleton<MazeMgr>.Instance.levelInfos[i]);
        }
    }

    /// <summary>
    /// On an empty list it returns and leaves the groups as they were; they start hidden. Otherwise
    /// it shows min(3, count) entries and hides the rest.
    /// </summary>
    void RefreshRank()
    {
        if (PluginSingleton<RankDataMgr>.Instance.searchLevelList.Count == 0)
        {
            return;
        }

        int length = PluginSingleton<RankDataMgr>.Instance.searchLevelList.Count;
        for (int i = 0; i < rankGroupList.Length; i++)
        {
            rankGroupList[i].parent.SetActive(i < length);
            if (i < length)
            {
                // The score is cast to int and RankGroup uses it as a search-level reference ID to
                // fetch a display name.
                rankGroupList[i].SetGroupValue(PluginSingleton<RankDataMgr>.Instance.searchLevelList[i].name, (int)PluginSingleton<RankDataMgr>.Instance.searchLevelList[i].score);
            }
        }
    }

    /// <summary>
    /// levelLast is true only when the fifth slot is cleared. The condition reduces to !levelLast
    /// || curEnergy == 0. For example, with the last slot cleared and energy 5, the lock and the
    /// previous chest are hidden and the right chest glows. With energy 0, the lock shows and the
    /// previous chest glows if lastRefID is set.
    /// </summary>
    void RefreshBoxState()
    {
        bool levelLast = IsLevelLast();
        // The lock over the current-floor chest stays up until the final slot is cleared with
        // energy remaining.
        sptlock.gameObject.SetActive(!levelLast || (levelLast && mazeInfo.curEnergy == 0));
        bool boxLastState = mazeInfo.lastRefID != 0 && (!levelLast || (levelLast && mazeInfo.curEnergy == 0));
        lastReward.gameObject.SetActive(boxLastState);
        if (boxLastState)
        {
            UINormalEffect.BeginEffect(this, "UI_SearchLevel_RewardLight", leftPanel.gameObject, 0, 10000, false);
            // Stops the right glow so only one chest highlights at a time.
            UINormalEffect.StopEffect(rightPanel.gameObject);
        }
        if (levelLast && mazeInfo.curEnergy > 0)
        {
            UINormalEffect.StopEffect(leftPanel.gameObject);
            UINormalEffect.BeginEffect(this, "UI_SearchLevel_RewardLight", rightPanel.gameObject, 0, 10000, false);
        }
    }

    /// <summary>
    /// Rebuilds the preview, HP bar and name from bossInfo, so bossInfo must be current before this
    /// is called.
    /// </summary>
    void RefreshCurBossInfo()
    {
        RefCard cardRef = RefCard.GetCardData(bossInfo.levelData.BossID);
        // Any previous preview is destroyed before the new one is assigned to the field.
        if (modelPreview != null)
        {
            ModelPreviewManager.Instance.DestroyModelPreview(modelPreview, avatarControl, avatar);
            modelPreview = null;
        }
        modelPreview = ModelPreviewManager.Instance.CreateModelPreview(cardRef, avatar);
        if (modelPreview != null)
        {
            // Click and drag are wired only when a preview was created.
            UIEventListener.Get(avatarControl).onClick = modelPreview.ClickAvatar;
            UIEventListener.Get(avatarControl).onDrag = modelPreview.DragAvatar;
        }
        float per = (float)bossInfo.curHp / (float)bossInfo.totalHp;
        // This format has no decimals, so 0.256 shows as 26%, unlike the P1 text in RefreshWnd's
        // kill branch.
        bossPercent.text = per.ToString("0%");
        HPProgress.value = per;
        bossName.text = bossInfo.levelData.GetName();
        // The fight icon and its pulsing tween appear only while energy is above zero. btnEnter is
        // still re-enabled, and OpenPrepareWnd handles the no-energy case.
        fightGo.SetActive(mazeInfo.curEnergy > 0);
        fightGo.GetComponent<TweenScale>().enabled = mazeInfo.curEnergy > 0;
        btnEnter.isEnabled = true;
    }

    /// <summary>
    /// Applies the current state to the buttons, avatar and current slot. finish is hidden first
    /// because only the final-floor Done path turns it back on.
    /// </summary>
    void RefreshLevelState()
    {
        finish.gameObject.SetActive(false);
        switch (state)
        {
            case LevelState.Unsearch:
                // After a fight, the avatar's tween (its TweenAlpha) plays first. The search
                // button appears and the boss is refreshed only in that tween's finish callback.
                // Set replaces earlier callbacks, so repeated refreshes do not chain several of
                // them.
                if (Singleton<CombatMgr>.Instance.isSearchLevel)
                {
                    avatarControl.ResetTween();
                    avatarControl.BeginTween();
                    EventDelegate.Set(avatarControl.GetComponent<TweenAlpha>().onFinished, delegate
                    {
                        search.gameObject.SetActive(true);
                        search.gameObject.ResetTween();
                        search.gameObject.BeginTween();
                        avatarControl.SetActive(false);
                        RefreshCurBossInfo();
                    });
                }
                else
                {
                    search.gameObject.SetActive(true);
                    search.gameObject.ResetTween();
                    search.gameObject.BeginTween();
                    avatarControl.SetActive(false);
                    RefreshCurBossInfo();
                }
                nextLevel.gameObject.SetActive(false);
                // The current slot shows as locked until a search succeeds and PlayEffect marks it
                // Current.
                levels[mazeInfo.levelPos].SetState(SearchLevelStatus.Lock);
                break;
            case LevelState.SearchAndClearance:
                search.gameObject.SetActive(false);
                avatarControl.SetActive(true);
                // The tween is reset without being started, which leaves the avatar in its reset
                // pose for a boss that is already revealed.
                avatarControl.ResetTween();
                nextLevel.gameObject.SetActive(false);
                levels[mazeInfo.levelPos].SetState(SearchLevelStatus.Current);
                RefreshCurBossInfo();
                break;
            case LevelState.Done:
                search.gameObject.SetActive(false);
                levels[mazeInfo.levelPos].SetState(SearchLevelStatus.Done);
                // A NextID of 0 means there is no further floor. The screen then shows the finish
                // marker and disables entering.
                int nextID = RefSearchLevel.GetSearchLevel(mazeInfo.nowRefID).NextID;
                if (nextID == 0)
                {
                    nextLevel.gameObject.SetActive(false);
                    finish.gameObject.SetActive(true);
                    fightGo.SetActive(false);
                    btnEnter.isEnabled = false;
                    break;
                }
                // Same deferred reveal as the Unsearch case, but it brings up the next-floor
                // button instead.
                if (Singleton<CombatMgr>.Instance.isSearchLevel)
                {
                    avatarControl.ResetTween();
                    avatarControl.BeginTween();
                    EventDelegate.Set(avatarControl.GetComponent<TweenAlpha>().onFinished, delegate
                    {
                        nextLevel.gameObject.SetActive(true);
                        nextLevel.gameObject.ResetTween();
                        nextLevel.gameObject.BeginTween();
                        avatarControl.SetActive(false);
                        RefreshCurBossInfo();
                    });
                }
                else
                {
                    avatarControl.SetActive(false);
                    nextLevel.gameObject.SetActive(true);
                    nextLevel.gameObject.ResetTween();
                    nextLevel.gameObject.BeginTween();
                    RefreshCurBossInfo();
                }
                break;
        }
    }
    #endregion
    #region 按钮事件

    void OnLastReward()
    {
        DefaultOpen.OpenMazeRewardWindow();
    }

    /// <summary>
    /// The chest opens only once the fifth slot is cleared and energy remains. Otherwise a message
    /// explains which condition failed.
    /// </summary>
    void OnReward()
    {
        if (IsLevelLast())
        {
            if (mazeInfo.curEnergy > 0)
            {
                DefaultOpen.OpenMazeRewardWindow();
            }
            else
            {
                GameMessage.ShowMessage("SearchEnergyDepleted");
            }
        }
        else
        {
            GameMessage.ShowMessage("CompletePreviousLevel");
        }
    }

    bool IsLevelLast()
    {
        // Order 4 is the fifth of the slots numbered 0–4. This check also requires the state to be
        // Done, so it is false before the first refresh.
        return bossInfo.order == 4 && state == LevelState.Done;
    }

    void OpenPrepareWnd()
    {
        // Only positive energy opens the prepare window.
        if (mazeInfo.curEnergy > 0)
        {
            BaseWindowWrapper<SearchLevelPrepareWindow>.Open();
        }
        else
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("EnergyExhausted"));
        }
    }

    /// <summary>
    /// The boss effect is used when the current slot is order 4; other slots use the enemy effect.
    /// When the effect finishes, the avatar is forced fully opaque, and every child tweener,
    /// inactive ones included, is disabled so no tween fades it out again. The slot is then marked
    /// Current.
    /// </summary>
    void PlayEffect()
    {
        bool bossLevel = PluginSingleton<MazeMgr>.Instance.GetMonsterInfo(mazeInfo.levelPos).order == 4;
        string effectKey = bossLevel ? "UI_SearchLevel_Boss" : "UI_SearchLevel_Enemy";
        UINormalEffect e = UINormalEffect.BeginEffect(this, effectKey, effectShow, 0f, 1f, true);
        EventDelegate.Set(e.OnFinished, () =>
        {
            avatarControl.SetActive(true);
            avatarControl.GetComponent<TweenAlpha>().value = 1f;
            List<UITweener> list = new List<UITweener>(avatarControl.GetComponentsInChildren<UITweener>(true));
            for (int i = 0; i != list.Count; i++)
            {
                list[i].enabled = false;
            }
            levels[mazeInfo.levelPos].SetState(SearchLevelStatus.Current);
            fightGo.GetComponent<TweenScale>().enabled = mazeInfo.curEnergy > 0;

        });

    }

    /// <summary>
    /// Energy of exactly 0 and a player level below the current floor's OpenLv are rejected
    /// locally. Otherwise a request is sent with the current slot's refId, and its reply is handled
    /// in S2122.
    /// </summary>
    void OnSearch()
    {
        if (mazeInfo.curEnergy == 0)
        {
            GameMessage.ShowMessage("SearchPowerDepleted");
            return;
        }
        if (!Singleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(RefSearchLevel.GetSearchLevel(mazeInfo.nowRefID).OpenLv))
        {
            GameMessage.ShowMessage("SearchLowPlayerLevel", RefSearchLevel.GetSearchLevel(mazeInfo.nowRefID).OpenLv);
            return;
        }
        PluginSingleton<MazeMgr>.Instance.Send_C2122_SearchLevel_OpenSmallLevel(bossInfo.refId);
        SoundManager.instance.PlaySound("UI_luoshengmen_explore");
    }

    /// <summary>
    /// This checks the next floor's OpenLv, not the current one. RefreshLevelState shows this
    /// button only when NextID is non-zero.
    /// </summary>
    void OnNextLevel()
    {
        if (mazeInfo.curEnergy == 0)
        {
            GameMessage.ShowMessage("SearchPowerDepleted");
            return;
        }

        int nextID = RefSearchLevel.GetSearchLevel(mazeInfo.nowRefID).NextID;
        RefSearchLevel nextRef = RefSearchLevel.GetSearchLevel(nextID);
        if (!Singleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(nextRef.OpenLv))
        {
            GameMessage.ShowMessage("SearchLowPlayerLevel", nextRef.OpenLv);
            return;
        }
        PluginSingleton<MazeMgr>.Instance.Send_C2121_SearchLevel_OpenNewLevel();
        SoundManager.instance.PlaySound("UI_luoshengmen_explore");
    }
    #endregion

    #region 消息处理
    /// <summary>
    /// On success, the new-level effect plays and then search's click delegates are executed, which
    /// runs OnSearch and its checks. The boss panel is redrawn from the bossInfo held at that
    /// moment. Any other result is ignored.
    /// </summary>
    void S2121_SearchLevel_OpenNewLevel(NetworkPacket _msg)
    {
        c2g.S_SearchLevel_OpenNewLevel.data data = _msg.GetPacketData<c2g.S_SearchLevel_OpenNewLevel.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            nextLevel.gameObject.SetActive(false);
            UINormalEffect.BeginEffect(this, "UI_SearchLevel_NewLevel", effectNewLevel, 0f, 1f, true);
            EventDelegate.Execute(search.onClick);
            RefreshCurBossInfo();
        }
    }

    /// <summary>
    /// On success, the background tween runs and PlayEffect is queued as its finish action, so the
    /// boss reveal waits for the tween.
    /// </summary>
    void S2122_SearchLevel_OpenSmallLevel(NetworkPacket _msg)
    {
        c2g.S_SearchLevel_OpenSmallLevel.data data = _msg.GetPacketData<c2g.S_SearchLevel_OpenSmallLevel.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            search.gameObject.SetActive(false);
            bgAniGo.ResetTween();
            bgAniGo.BeginTween();
            bgAniGo.TweenFinishAction(true, PlayEffect);
        }
    }

    /// <summary>
    /// When isFlash is set, the post-fight flag is cleared so no kill animation replays, an
    /// open-panel request is sent and the energy window opens. Level info is requested in every
    /// case.
    /// </summary>
    void S2125_SearchLevel_PlayerInfo(NetworkPacket _msg)
    {
        if (PluginSingleton<MazeMgr>.Instance.mazeInfo.isFlash)
        {
            Singleton<CombatMgr>.Instance.isSearchLevel = false;
            PluginSingleton<MazeMgr>.Instance.Send_C2129_SearchLevel_OpenPanel();
            BaseWindowWrapper<SearchPowerNumWindow>.Open();
        }
        PluginSingleton<MazeMgr>.Instance.Send_C2126_SearchLevel_LevelInfo();
    }

    /// <summary>
    /// The packet is not read here; RefreshWnd takes its data from MazeMgr.
    /// </summary>
    void S2126_SearchLevel_LevelInfo(NetworkPacket _msg)
    {

        RefreshWnd();
    }

    /// <summary>
    /// Also ignores the packet and reads RankDataMgr.searchLevelList.
    /// </summary>
    void GetRankSystemInfo(NetworkPacket _msg)
    {
        RefreshRank();
    }

    /// <summary>
    /// When the activity icon is hidden, a message is shown and the main window opens in place of
    /// this screen.
    /// </summary>
    void OnUpdateActivity(NetworkPacket _msg)
    {
        if (PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.SearchLevelActivity) == core.ProtoEnum.IconShowType.HIDE)
        {
            GameMessage.ShowMessage("SearchLevelClose");
            DefaultOpen.OpenMainWindow();
        }
    }

    #endregion
    /// <summary>
    /// 闯关排行数据刷新类
    /// </summary>
    public class RankGroup : UIGroup
    {

        /// <summary>
        /// Each group holds two labels: a player name and a floor name.
        /// </summary>
        public UILabelEx name;
        public UILabelEx level;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            name = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            level = _parent.GetChildControl<UILabelEx>("Lbl_Pro");
        }

        public void SetGroupValue(string _name, int _level)
        {
            name.text = _name;
            // The floor name is looked up by using the int passed in as a search-level reference
            // ID.
            level.text = RefSearchLevel.GetSearchLevel(_level).GetName();
        }
    }


    /// <summary>
    /// 闯关已闯层数刷新类
    /// </summary>
    public class LevelInfoStatus : UIGroup
    {
        /// <summary>
        /// Each slot has three overlays: locked, current and cleared. After SetState exactly one of
        /// them is active.
        /// </summary>
        public GameObject sptLock;
        public UISprite lockSprite;
        public GameObject current;
        public UISprite curSprite;
        public GameObject win;
        public UISprite winSprite;


        public SearchLevelStatus state = SearchLevelStatus.Lock;
        /// <summary>
        /// Cached by SetGroupValue. SetState reads card.ModelID for the Done and Current states, so
        /// SetGroupValue must first have run with non-null info.
        /// </summary>
        private RefCard card;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            sptLock = _parent.GetChildControl<Transform>("Spt_Lock").gameObject;
            lockSprite = _parent.GetChildControl<UISprite>("Spt_Lock/Spt_Icon");
            current = _parent.GetChildControl<Transform>("Spt_Now").gameObject;
            curSprite = _parent.GetChildControl<UISprite>("Spt_Now/Spt_Icon");
            win = _parent.GetChildControl<Transform>("Spt_Win").gameObject;
            winSprite = _parent.GetChildControl<UISprite>("Spt_Win/Spt_Icon");

        }

        /// <summary>
        /// With _curIdx 2, orders 0 and 1 become Done, order 2 becomes Current, and orders 3 and 4
        /// become Lock. A null info only swaps in the placeholder lock sprite and leaves the
        /// overlays and card unchanged.
        /// </summary>
        public void SetGroupValue(int _curIdx, MazeLevelInfo _info)
        {
            if (_info == null)
            {
                RefIcon.SetSprite(lockSprite, "UnknowPlayer");
                return;
            }
            card = RefCard.GetCardData(_info.levelData.BossID);
            if (_info.order < _curIdx)
            {
                state = SearchLevelStatus.Done;
            }
            else if (_info.order == _curIdx)
            {
                state = SearchLevelStatus.Current;
            }
            else if (_info.order > _curIdx)
            {
                state = SearchLevelStatus.Lock;
            }
            SetState(state);
        }

        /// <summary>
        /// Switches the visible overlay and sets its icon. Done and Current show the boss model's
        /// icon; Lock shows the fixed placeholder sprite.
        /// </summary>
        public void SetState(SearchLevelStatus _state)
        {
            sptLock.SetActive(_state == SearchLevelStatus.Lock);
            current.SetActive(_state == SearchLevelStatus.Current);
            win.SetActive(_state == SearchLevelStatus.Done);
            switch (_state)
            {
                case SearchLevelStatus.Done:
                    RefIcon.SetSprite(winSprite, RefModel.GetModel(card.ModelID).GetIconID());
                    break;
                case SearchLevelStatus.Current:
                    RefIcon.SetSprite(curSprite, RefModel.GetModel(card.ModelID).GetIconID());
                    break;
                case SearchLevelStatus.Lock:
                    RefIcon.SetSprite(lockSprite, "UnknowPlayer");
                    break;
            }

        }
    }


}
