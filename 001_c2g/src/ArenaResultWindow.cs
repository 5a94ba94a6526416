/*
 * Shows the end-of-battle result panel for several battle modes: arena, cost arena, friend arena,
 * sky arena, guild PvP, tournament, tower-defence attack, barrier arena, honor arena and ladder.
 * OnInitUIControlLogic must run first because it binds every control and object group by child
 * path. Each public Open method resets the window tweens, calls HideAll, fills labels from
 * singleton managers and its arguments, shows its own group, plays a win or fail effect and sound,
 * then calls DoOpen. Most modes then chain one-shot onFinished callbacks: number growth, an
 * optional grade-up effect, the ShowChestPoint coroutine and finally the guess-chest window. The
 * ladder mode instead runs a per-frame update that interpolates between before and after values
 * held in ladderResult.
 */
using System;
using System.Collections;
using UnityEngine;
using c2g;
using System.Collections.Generic;
using core;

/// <summary>
/// Singleton-style wrapper around the result prefab. Fields written by an Open method (result,
/// gcScore, startCount, rewardGold, rewardScore, preGrade, curGrade, ladderResult) are read later
/// by callbacks, so they must be set before those callbacks fire.
/// </summary>
public class ArenaResultWindow : BaseWindowWrapper<ArenaResultWindow>
{
    /// <summary>
    /// Battle outcome code. InitChestPoint, OnDamageButtonClick and OpenHonorArena treat 0 as a
    /// win. OpenHonorArena treats 1 and 2 as loss layouts, and 2 also gets its own effect. Within
    /// this class only OpenFriendArenaResultWindow writes it; the other modes read whatever value
    /// it already holds.
    /// </summary>
    public int result;
    /// <summary>
    /// Armed on an arena or sky-arena loss unless gcScore equals GuessChestReqScore. OnEscape acts
    /// on it once and then clears it.
    /// </summary>
    public bool isEscape;

    /// <summary>
    /// Every tweener under the prefab, including inactive ones. The two entries belonging to the
    /// parent window's alpha and scale are nulled after the lookup, so the reset loops skip them.
    /// </summary>
    UITweener[] windowTweens;
    /// <summary>
    /// Tween on the win/lose background, restarted by each Open method after the reset loop.
    /// </summary>
    UITweener firstTween;
    UIButton continueFight;
    UIButton returnCity;

    /// <summary>
    /// Trigger on the bottom background. HideAll attaches DoClose to it only when the ladder match
    /// was given up.
    /// </summary>
    private UIEventTrigger btnClose;

    #region 控件 UILabel/UITexture/UIToggle
    UILabelEx attackName;
    UILabelEx defenderName;
    UILabelEx deltaScore;
    UILabelEx deltaMoney;
    UILabelEx scoreValue;
    UILabelEx lblGrade;
    UISprite sptGrade;
    UILabelEx nextScoreValue;
    UILabelEx lblNextGrade;
    UISprite sptNextGrade;
    UIPanel upEffectPanel;
    UITexture texGrade;
    UILabelEx texGradeLabel;
    TweenAlpha btnTween;
    /// <summary>
    /// Target values saved by the Open methods so that OnShowAdd, BeginSkyArenaAddGold and
    /// BeginBarrierArenaAddReward can animate from 0 to them later.
    /// </summary>
    int rewardGold, rewardScore;
    /// <summary>
    /// Arena grade before and after this battle's score change. CheckGradeUp compares them to
    /// decide whether the grade-up animation plays.
    /// </summary>
    int preGrade, curGrade;

    //Sky Arena
    UILabelEx skyArenaAddGold;

    //Guild Pvp
    UILabelEx lblDonate;

    //Nextcontainer
    UIWidget nextContainer;
    /// <summary>
    /// Opens the damage statistics window. HideAll hides it when the ladder match was given up.
    /// </summary>
    UIButton damageButton;
    #endregion

    #region OpenChest
    UIWidget chestContainer;
    /// <summary>
    /// Chest points after this battle, as passed in. startCount is the number already lit before
    /// this battle's gain, computed by InitChestPoint.
    /// </summary>
    int gcScore;
    int startCount = 0;
    /// <summary>
    /// One toggle per chest point. ShowChestPoint wraps its index modulo the length of 3 and clears
    /// all toggles whenever the index returns to 0.
    /// </summary>
    UIToggle[] tgeChest = new UIToggle[3];
    #endregion
    #region GO
    /// <summary>
    /// Each list holds the objects of one battle mode. HideAll turns off all of them, and the
    /// matching Open method turns its own back on.
    /// </summary>
    List<GameObject> arenaGo = new List<GameObject>();
    List<GameObject> skyArenaGo = new List<GameObject>();
    List<GameObject> tdGo = new List<GameObject>();
    List<GameObject> friendArenaGo = new List<GameObject>();
    List<GameObject> guildPvpGo = new List<GameObject>();
    List<GameObject> tournamentGo = new List<GameObject>();

    List<GameObject> barrierArenaGo = new List<GameObject>();

    //HonorArena
    List<GameObject> ladderGo = new List<GameObject>();
    /// <summary>
    /// Normal and final-stage honor layouts. OpenHonorArena picks one of the four from result and
    /// HonorArenaMgr.isFinalState.
    /// </summary>
    GameObject honorLostGo, honorWinGo;
    GameObject honorFinalLostGo, honorFinalWinGo;
    List<GameObject> honorGo = new List<GameObject>();

    //BarrierArena
    GameObject barrierLostGo, barrierWinGo;
    UILabel lblBarrierReward;

    /// <summary>
    /// Honor arena win labels for the rank before, the rank after and the reward amount.
    /// </summary>
    UILabel lblPreRank, lblNowRank, lblReward;
    UILabel lblHonorFinalWinAdd;
    UILabel lblHonorFinalWinNow;
    UILabel lblHonorFinalLoseAdd;
    UILabel lblHonorFinalLoseNow;
    #endregion

    #region 展示攻城战获得的队长经验每消灭一座敌人的主城获得的量
    /// <summary>
    /// Tower-defence win grid, refilled with prize items on each win, and the loss widget.
    /// </summary>
    UIGrid tdWinGrid;
    UIWidget tdLost;
    #endregion

    //UI展示
    TweenAlpha containerGrade, containerLegend;
    UILabelEx ladderScore;
    UISprite scoreArrow;
    UILabelEx chgLadderScore;
    UILabelEx winRate;
    UIBasicSprite sptProgress;
    UILabelEx lblProgress;
    UILabelEx ladderGrade;
    UISprite gradeIcon;
    UITexture gradeTex;
    UILabelEx failTip;

    UILabelEx legendRank;
    UISprite rankArrow;
    UILabelEx chgRank;
    /// <summary>
    /// Ladder animation progress values, each running from 0 to 1. prePercentGrade holds the
    /// previous frame's percentGrade so a grade-level crossing can be detected between frames.
    /// </summary>
    float prePercentGrade;
    float percentGrade;
    float percentLegend;
    /// <summary>
    /// Selects whether UpdateLadderGrade advances percentLegend or percentGrade.
    /// CheckLadderResultShow sets it from the current grade's level.
    /// </summary>
    bool addLegend;
    /// <summary>
    /// While true, UpdateLadderGrade does nothing. It is set while ChangeLadderGradeWindow plays
    /// and cleared from that window's close callback.
    /// </summary>
    bool playEffect;

    /// <summary>
    /// Last ladder round result, kept so the per-frame update can re-read the before and after
    /// values.
    /// </summary>
    c2g.S_LadderArena_CommitRoundResult.data ladderResult = new c2g.S_LadderArena_CommitRoundResult.data();

    /// <summary>
    /// Binds all controls by child path and builds the per-mode object lists. The Open methods and
    /// HideAll dereference these fields without null checks, so this must run before any of them.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        firstTween = uiPrefab.GetChildControl<UITweener>("Spt_WinBG");
        windowTweens = uiPrefab.GetComponentsInChildren<UITweener>(true);
        // 排除父界面的alpha/scale
        Array.Clear(windowTweens, Array.IndexOf(windowTweens, uiWindow.tweenAlpha), 1);
        Array.Clear(windowTweens, Array.IndexOf(windowTweens, uiWindow.tweenScale), 1);
        continueFight = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_OneMoreTime");
        returnCity = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Return");
        // AddMissingComponent reuses an existing UIEventTrigger if there is one, so
        // re-initialising does not stack triggers.
        btnClose = uiPrefab.GetChildControl<Transform>("Spt_BgDown").gameObject.AddMissingComponent<UIEventTrigger>();
        EventDelegate.Set(continueFight.onClick, OnReturn);
        // The return button goes straight to the main window's return-to-city handler rather than
        // through OnReturn.
        EventDelegate.Set(returnCity.onClick, BaseWindowWrapper<MainWindow>.instance.ReturnCityMainWindow);

        attackName = uiPrefab.GetChildControl<UILabelEx>("VSInfo/Lbl_NameLeft");
        defenderName = uiPrefab.GetChildControl<UILabelEx>("VSInfo/Lbl_NameRight");
        deltaScore = uiPrefab.GetChildControl<UILabelEx>("Container_Score/Lbl_Add");
        deltaMoney = uiPrefab.GetChildControl<UILabelEx>("Lbl_Gold");
        scoreValue = uiPrefab.GetChildControl<UILabelEx>("Container_Score/Lbl_Now");
        lblGrade = uiPrefab.GetChildControl<UILabelEx>("Container_Score/Lbl_Grade");
        sptGrade = uiPrefab.GetChildControl<UISprite>("Container_Score/Lbl_Grade/Spt_LevelPicture");
        nextContainer = uiPrefab.GetChildControl<UIWidget>("Container_Next");
        nextScoreValue = uiPrefab.GetChildControl<UILabelEx>("Container_Next/Lbl_NextGrade");
        lblNextGrade = uiPrefab.GetChildControl<UILabelEx>("Container_Next/Lbl_NextGrade/Lbl_Grade");
        sptNextGrade = uiPrefab.GetChildControl<UISprite>("Container_Next/Lbl_NextGrade/Lbl_Grade/Spt_LevelPicture");
        upEffectPanel = uiPrefab.GetChildControl<UIPanel>("Panel_GradeUp");
        texGrade = uiPrefab.GetChildControl<UITexture>("Panel_GradeUp/Tex_Grade");
        texGradeLabel = uiPrefab.GetChildControl<UILabelEx>("Panel_GradeUp/Lbl_Grade");
        // Starts without a grade texture. CheckGradeUp and GradeUpEffectEnd load one, and OnClose
        // clears it again.
        texGrade.mainTexture = null;
        texGrade.material = null;

        skyArenaAddGold = uiPrefab.GetChildControl<UILabelEx>("Lbl_SkyGold");
        tdWinGrid = uiPrefab.GetChildControl<UIGrid>("TD_Win");
        tdLost = uiPrefab.GetChildControl<UIWidget>("TD_Lose");

        subUIPanels.Add(upEffectPanel);
        subUIPanels.Add(upEffectPanel);


        // Each list is cleared before it is filled so that repeated initialisation does not
        // duplicate entries.
        arenaGo.Clear();
        arenaGo.Add(uiPrefab.GetChildControl<Transform>("Container_Score").gameObject);
        arenaGo.Add(uiPrefab.GetChildControl<Transform>("Lbl_Gold").gameObject);
        arenaGo.Add(uiPrefab.GetChildControl<Transform>("Container_Next/Lbl_NextGrade").gameObject);
        arenaGo.Add(uiPrefab.GetChildControl<Transform>("Panel_GradeUp").gameObject);

        skyArenaGo.Clear();
        skyArenaGo.Add(uiPrefab.GetChildControl<Transform>("Lbl_SkyGold").gameObject);

        tdGo.Clear();
        tdGo.Add(tdWinGrid.gameObject);
        tdGo.Add(tdLost.gameObject);

        friendArenaGo.Clear();
        friendArenaGo.Add(uiPrefab.GetChildControl<Transform>("PK_Win").gameObject);
        friendArenaGo.Add(uiPrefab.GetChildControl<Transform>("PK_Lose").gameObject);

        guildPvpGo.Clear();
        guildPvpGo.Add(uiPrefab.GetChildControl<Transform>("Lbl_Donate").gameObject);

        tournamentGo.Add(uiPrefab.GetChildControl<Transform>("Championship").gameObject);

        honorGo.Clear();
        honorLostGo = uiPrefab.GetChildControl<Transform>("HonorArena_Lose").gameObject;
        honorWinGo = uiPrefab.GetChildControl<Transform>("HonorArena_Win").gameObject;

        // Order in honorGo: normal win, normal loss, final win, final loss.
        honorGo.Add(honorWinGo);
        honorGo.Add(honorLostGo);

        honorFinalLostGo = uiPrefab.GetChildControl<Transform>("HonorFinalArena_Lose").gameObject;
        honorFinalWinGo = uiPrefab.GetChildControl<Transform>("HonorFinalArena_Win").gameObject;

        honorGo.Add(honorFinalWinGo);
        honorGo.Add(honorFinalLostGo);

        lblPreRank = uiPrefab.GetChildControl<UILabel>("HonorArena_Win/Lbl_RankBefore");
        lblNowRank = uiPrefab.GetChildControl<UILabel>("HonorArena_Win/Lbl_RankAfter");
        lblReward = uiPrefab.GetChildControl<UILabel>("HonorArena_Win/Lbl_Reward");

        btnTween = uiPrefab.GetChildControl<TweenAlpha>("Container_Btn");
        damageButton = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Damage");

        #region OpenChest
        chestContainer = uiPrefab.GetChildControl<UIWidget>("Container_OpenChest");
        tgeChest[0] = uiPrefab.GetChildControl<UIToggle>("Container_OpenChest/Tge_1");
        tgeChest[1] = uiPrefab.GetChildControl<UIToggle>("Container_OpenChest/Tge_2");
        tgeChest[2] = uiPrefab.GetChildControl<UIToggle>("Container_OpenChest/Tge_3");
        #endregion

        lblDonate = uiPrefab.GetChildControl<UILabelEx>("Lbl_Donate");

        lblHonorFinalWinAdd = uiPrefab.GetChildControl<UILabel>("HonorFinalArena_Win/Lbl_Add");
        lblHonorFinalLoseAdd = uiPrefab.GetChildControl<UILabel>("HonorFinalArena_Lose/Lbl_Add");
        lblHonorFinalWinNow = uiPrefab.GetChildControl<UILabel>("HonorFinalArena_Win/Lbl_Now");
        lblHonorFinalLoseNow = uiPrefab.GetChildControl<UILabel>("HonorFinalArena_Lose/Lbl_Now");

        // Starts with all chest toggles off.
        HideAllTgeChest();

        barrierArenaGo.Clear();
        barrierLostGo = uiPrefab.GetChildControl<Transform>("RichRisk_Lose").gameObject;
        barrierWinGo = uiPrefab.GetChildControl<Transform>("RichRisk_Win").gameObject;
        // Order in barrierArenaGo: loss first, then win. The Open method uses the named fields
        // instead of indices.
        barrierArenaGo.Add(barrierLostGo);
        barrierArenaGo.Add(barrierWinGo);
        lblBarrierReward = uiPrefab.GetChildControl<UILabel>("RichRisk_Win/Lbl_Reward");

        EventDelegate.Set(damageButton.onClick, OnDamageButtonClick);

        ladderGo.Clear();
        ladderGo.Add(uiPrefab.GetChildControl<Transform>("TeamArena").gameObject);
        ladderScore = uiPrefab.GetChildControl<UILabelEx>("TeamArena/Lbl_Integral");
        scoreArrow = uiPrefab.GetChildControl<UISprite>("TeamArena/Lbl_Integral/Spt_JT");
        chgLadderScore = uiPrefab.GetChildControl<UILabelEx>("TeamArena/Lbl_Integral/Lbl_Value");
        winRate = uiPrefab.GetChildControl<UILabelEx>("TeamArena/Lbl_WinRate");
        legendRank = uiPrefab.GetChildControl<UILabelEx>("TeamArena/Container_Legend/Lbl_Rank");
        rankArrow = uiPrefab.GetChildControl<UISprite>("TeamArena/Container_Legend/Lbl_Rank/Spt_JT");
        chgRank = uiPrefab.GetChildControl<UILabelEx>("TeamArena/Container_Legend/Lbl_Rank/Lbl_Value");
        sptProgress = uiPrefab.GetChildControl<UIBasicSprite>("TeamArena/Container_Grade/Spt_Progress");
        lblProgress = uiPrefab.GetChildControl<UILabelEx>("TeamArena/Container_Grade/Lbl_Progress");
        ladderGrade = uiPrefab.GetChildControl<UILabelEx>("TeamArena/Container_Grade/Lbl_Level");
        gradeIcon = uiPrefab.GetChildControl<UISprite>("TeamArena/Container_Grade/Spt_Icon");
        gradeTex = uiPrefab.GetChildControl<UITexture>("TeamArena/Container_Grade/Texture_Level");
        failTip = uiPrefab.GetChildControl<UILabelEx>("TeamArena/Container_Grade/Lbl_FailTip");
        containerGrade = uiPrefab.GetChildControl<TweenAlpha>("TeamArena/Container_Grade");
        // Both ladder containers stay active. CheckLadderResultShow then shows one or the other by
        // playing their alpha tweens forward or in reverse.
        containerGrade.gameObject.SetActive(true);
        containerLegend = uiPrefab.GetChildControl<TweenAlpha>("TeamArena/Container_Legend");
        containerLegend.gameObject.SetActive(true);

    }

    /// <summary>
    /// Subscribes OnEscape to the global return event only while the window is open. OnPreClose
    /// removes it, so the two must stay paired.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        EventDelegate.Add(Launch.OnClickReturn, OnEscape);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, OnEscape);
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Drops the loaded grade texture so the next opening does not briefly show the previous
        // grade.
        texGrade.mainTexture = null;
    }

    /// <summary>
    /// Runs OnReturn only when isEscape was armed by a loss, then clears the flag so further return
    /// presses do nothing.
    /// </summary>
    void OnEscape()
    {
        if (isEscape)
        {
            OnReturn();
            isEscape = false;
        }
    }

    /// <summary>
    /// Guild PvP and ladder pass their managers' multi-entry damage lists. Every other dungeon type
    /// builds one record from the two displayed names and the DungeonMgr damage lists, with result
    /// == 0 passed as the win flag.
    /// </summary>
    void OnDamageButtonClick()
    {
        bool isInter = Singleton<DungeonMgr>.Instance.IsInterServer();
        bool isArena = Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Arena;
        if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.GuildBattlePVP)
        {
            ArenaDamageStatisticsWindow.instance.OpenResultInfoList(Singleton<GuildWarMgr>.Instance.damageRecordList);
        }
        else if (Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.LadderArena)
        {
            ArenaDamageStatisticsWindow.instance.OpenResultInfoList(PluginSingleton<LadderArenaMgr>.Instance.damageRecordList);
        }
        else
        {
            ArenaDamageStatisticsWindow.instance.OpenResultInfo(new DamageRecordInfo(attackName.text, defenderName.text, Singleton<DungeonMgr>.Instance.attackerDamageList, Singleton<DungeonMgr>.Instance.defenderDamageList, result == 0));
        }
    }

    /// <summary>
    /// Sends a return message for the current dungeon type, and the callback opens the window the
    /// player came from. Arena, friend arena and ladder all go back to ArenaCombatWindow; guild
    /// battles go back to the guild with ReturnGuild.
    /// </summary>
    public override void OnReturn()
    {
        DungeonType dungeonType = Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType;
        switch (dungeonType)
        {
            case DungeonType.Arena:
                Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<ArenaCombatWindow>));
                break;
            case DungeonType.FriendArena:
                Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<ArenaCombatWindow>));
                break;
            case DungeonType.ManualArena:
                Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
                break;
            case DungeonType.TDAttack:
                Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<TDMapViewWindow>));
                break;
            case DungeonType.GuildBattlePVP:
            case DungeonType.GuildBattlePVE:
                Send.SendMsg(SendType.ReturnGuild, new Action(WindowManager.Instance.OpenRecordAndCloseAll<GuildPlunderPrepareWindow>));
                break;
            case DungeonType.Championship:
                // The championship window is not opened directly. It is queued as a one-shot
                // callback on the resource bar's open event, so it opens after the main window
                // brings that bar up.
                Send.SendMsg(SendType.ReturnCity, new Action(DefaultOpen.OpenMainWindow));
                EventDelegate.Add(PlayerResourceBarWindow.instance.OnOpenCallBack, DefaultOpen.OpenChampionshipWindow, true);
                break;
            case DungeonType.BarrierArena:
                {
                    Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<CardTeamWindow>));
                }
                break;
            case DungeonType.LadderArena:
                Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<ArenaCombatWindow>));
                break;
            case DungeonType.HonorArena:
                {
                    // Honor arena branches on realDungeonType. Only CostArena has a case here, so
                    // any other real type sends no message.
                    DungeonType realDungeonType = Singleton<DungeonMgr>.Instance.CurDungeon.realDungeonType;
                    switch (realDungeonType)
                    {
                        case DungeonType.CostArena:
                            {
                                Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
                            }
                            break;
                    }
                }
                break;
        }
    }

    #region 打开funciton
    /// <summary>
    /// Turns off all three chest toggles.
    /// </summary>
    void HideAllTgeChest()
    {
        tgeChest[0].value = false;
        tgeChest[1].value = false;
        tgeChest[2].value = false;
    }

    /// <summary>
    /// Computes how many chest points were lit before this battle and lights that many toggles.
    /// Example: gcScore 3 with a win gain of 2 gives startCount 1, so toggle 0 is lit and
    /// ShowChestPoint later adds toggles 1 and 2.
    /// </summary>
    void InitChestPoint()
    {
        // When the result is not 0, the loss gain is subtracted instead of the win gain.
        startCount = gcScore - (result == 0 ? PluginSingleton<GeneralDefine>.Instance.GuessChestWinScore : PluginSingleton<GeneralDefine>.Instance.GuessChestLoseScore);
        // A negative value means the gain crossed a completed cycle, so one full
        // GuessChestReqScore is added back. Example: gcScore 1, gain 2, requirement 3 gives -1 + 3
        // = 2.
        if (startCount < 0)
            startCount += PluginSingleton<GeneralDefine>.Instance.GuessChestReqScore;
        // Indexes tgeChest directly, so startCount is expected to stay within 0 to 3.
        for (int i = 0; i < startCount; ++i)
        {
            tgeChest[i].value = true;
        }
    }

    /// <summary>
    /// Arena flow: reset tweens and chest toggles, store gcScore, light the starting chest points,
    /// fill labels with SetData, then show only the arena group plus the chest container.
    /// </summary>
    public void OpenArenaResultWindow(int _addScore, int _addGold, int _addExp, int _gcScore)
    {
        //Reset
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        HideAllTgeChest();
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        // Keeps the grade-up panel invisible until CheckGradeUp fades it in.
        upEffectPanel.alpha = 0f;
        gcScore = _gcScore;
        // Must run after gcScore is stored, because it reads gcScore and result.
        InitChestPoint();
        SetData(_addScore, _addGold, _addExp);

        //界面显示
        HideAll();
        chestContainer.gameObject.SetActive(true);
        foreach (var go in arenaGo)
        {
            go.SetActive(true);
        }
        DoOpen();
    }

    /// <summary>
    /// Same flow as OpenArenaResultWindow, except that SetData reads the current score from
    /// CostArenaMgr instead of ArenaMgr.
    /// </summary>
    public void OpenCostArenaResultWindow(int _addScore, int _addGold, int _addExp, int _gcScore)
    {
        //Reset
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        HideAllTgeChest();
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        upEffectPanel.alpha = 0f;
        gcScore = _gcScore;
        InitChestPoint();
        SetData(_addScore, _addGold, _addExp, ArenaType.CostArena);

        //界面显示
        HideAll();
        chestContainer.gameObject.SetActive(true);
        foreach (var go in arenaGo)
        {
            go.SetActive(true);
        }
        DoOpen();
    }

    /// <summary>
    /// Friend arena shows no chest: result is derived from isWin, gcScore is zeroed, and the chest
    /// container is hidden.
    /// </summary>
    public void OpenFriendArenaResultWindow(bool isWin)
    {
        result = isWin ? 0 : 1;

        //Reset
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        HideAllTgeChest();
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        upEffectPanel.alpha = 0f;
        gcScore = 0;
        InitChestPoint();
        // Run only for its side effects: names, the OnShowAdd chain on the chest tween, and the
        // win or fail effect. Note that this effect is chosen from winnerCid, not from isWin.
        SetData(0, 0, 0);

        //界面显示
        HideAll();
        chestContainer.gameObject.SetActive(false);
        if (isWin)
        {
            // Index 0 is PK_Win and index 1 is PK_Lose, following the order they were added at
            // initialisation.
            friendArenaGo[0].SetActive(true);
        }
        else
        {
            friendArenaGo[1].SetActive(true);
        }
        DoOpen();
    }

    /// <summary>
    /// Fills the arena labels from ArenaMgr. The score and gold labels start at their initial
    /// values and count up later in OnShowAdd. Example: score 1200 with a gain of 200 shows 1000,
    /// with preGrade taken from 1000 and curGrade from 1200.
    /// </summary>
    void SetData(int _addScore, int _addGold, int _addExp)
    {
        attackName.text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
        defenderName.text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;

        deltaMoney.text = "0";
        rewardGold = _addGold;
        deltaScore.text = string.Empty;
        rewardScore = _addScore;

        // Subtracting the gain recovers the score before the battle, which is the value the label
        // starts from.
        long totalScore = Singleton<ArenaMgr>.Instance.playerArenaInfo.score - _addScore;
        preGrade = ArenaMgr.GetArenaGrade(totalScore);
        curGrade = ArenaMgr.GetArenaGrade(Singleton<ArenaMgr>.Instance.playerArenaInfo.score);
        scoreValue.text = totalScore.ToString();
        //目标评级
        nextScoreValue.text = ArenaMgr.GetArenaUpgradeScore(curGrade).ToString();
        // The next-grade container is hidden when the upgrade score for curGrade is above 100000,
        // and shown otherwise.
        if (ArenaMgr.GetArenaUpgradeScore(curGrade) > 100000)
            nextContainer.alpha = 0f;
        else
            nextContainer.alpha = 1f;

        //评级称号
        lblGrade.text = ArenaMgr.ArenaGradeLabel[preGrade];
        RefIcon.SetSprite(sptGrade, ArenaMgr.ArenaGradeIcon[preGrade]);
        // The next grade is capped at 10, so the grade label and icon tables must hold an entry at
        // index 10.
        int nextGrade = Mathf.Min(curGrade + 1, 10);
        lblNextGrade.text = ArenaMgr.ArenaGradeLabel[nextGrade];
        RefIcon.SetSprite(sptNextGrade, ArenaMgr.ArenaGradeIcon[nextGrade]);

        //出现胜负动画后
        UITweener tempTween = uiPrefab.GetChildControl<TweenAlpha>("Container_OpenChest");
        // One-shot registration: the chest container's fade-in finishing starts OnShowAdd, and the
        // handler removes itself after firing once.
        EventDelegate.Add(tempTween.onFinished, OnShowAdd, true);

        // Win check: the winner id is compared with the local player's id through a ulong-to-long
        // cast.
        if (Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)(ulong)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_win");
        }
        else
        {
            UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_lose");
            // A loss arms isEscape unless the chest points equal the full requirement.
            if (gcScore != PluginSingleton<GeneralDefine>.Instance.GuessChestReqScore)
            {
                isEscape = true;
            }
        }
    }

    /// <summary>
    /// Variant of SetData whose score source is chosen by arena type. Any ArenaType other than
    /// Arena and CostArena leaves currScore at 0.
    /// </summary>
    void SetData(int _addScore, int _addGold, int _addExp, ArenaType type)
    {
        attackName.text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
        defenderName.text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;

        deltaMoney.text = "0";
        rewardGold = _addGold;
        deltaScore.text = string.Empty;
        rewardScore = _addScore;


        long currScore = 0;
        switch (type)
        {
            case ArenaType.Arena:
                currScore = Singleton<ArenaMgr>.Instance.playerArenaInfo.score;
                break;
            case ArenaType.CostArena:
                currScore = Singleton<CostArenaMgr>.Instance.playerArenaInfo.score;
                break;
        }
        long totalScore = currScore - _addScore;
        preGrade = ArenaMgr.GetArenaGrade(totalScore);
        curGrade = ArenaMgr.GetArenaGrade(currScore);
        scoreValue.text = totalScore.ToString();
        //目标评级
        nextScoreValue.text = ArenaMgr.GetArenaUpgradeScore(curGrade).ToString();
        if (ArenaMgr.GetArenaUpgradeScore(curGrade) > 100000)
            nextContainer.alpha = 0f;
        else
            nextContainer.alpha = 1f;

        //评级称号
        lblGrade.text = ArenaMgr.ArenaGradeLabel[preGrade];
        RefIcon.SetSprite(sptGrade, ArenaMgr.ArenaGradeIcon[preGrade]);
        int nextGrade = Mathf.Min(curGrade + 1, 10);
        lblNextGrade.text = ArenaMgr.ArenaGradeLabel[nextGrade];
        RefIcon.SetSprite(sptNextGrade, ArenaMgr.ArenaGradeIcon[nextGrade]);

        //出现胜负动画后
        UITweener tempTween = uiPrefab.GetChildControl<TweenAlpha>("Container_OpenChest");
        EventDelegate.Add(tempTween.onFinished, OnShowAdd, true);

        if (Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)(ulong)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_win");
        }
        else
        {
            UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_lose");
            if (gcScore != PluginSingleton<GeneralDefine>.Instance.GuessChestReqScore)
            {
                isEscape = true;
            }
        }
    }

    /// <summary>
    /// Guild PvP shows only names and a donation total. It has no chest points, no reset of the
    /// chest toggles and no follow-up animation chain.
    /// </summary>
    public void OpenGuildBattlePvp(bool isWin, List<core.PrizeItem.data> prizeList)
    {
        //Reset
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        // Adds the number of every prize whose uniformId is 13. With no such prize, the label
        // shows 0.
        int contribLv = 0;
        for (int i = 0; i < prizeList.Count; i++)
        {
            var prize = prizeList[i];
            if (prize.uniformId == 13)
            {
                contribLv += prize.number;
            }
        }
        attackName.text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
        defenderName.text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;
        lblDonate.text = contribLv.ToString();

        //界面显示
        HideAll();
        foreach (var go in guildPvpGo)
        {
            go.SetActive(true);
        }
        if (isWin)
        {
            UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_win");
        }
        else
        {
            UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_lose");
        }

        DoOpen();
    }

    /// <summary>
    /// Tournament flow: chest points are lit and animated, but SetData is not called, so the score
    /// and gold labels are left untouched.
    /// </summary>
    public void OpenTournament(int _gcScore)
    {
        //Reset
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        HideAllTgeChest();
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        upEffectPanel.alpha = 0f;
        gcScore = _gcScore;
        InitChestPoint();
        chestContainer.gameObject.SetActive(true);

        UITweener tempTween = uiPrefab.GetChildControl<TweenAlpha>("Container_OpenChest");
        // When the chest container's tween finishes, BeginTournament starts the chest animation
        // with the championship chest.
        EventDelegate.Add(tempTween.onFinished, BeginTournament, true);

        //界面显示
        HideAll();
        foreach (var go in tournamentGo)
        {
            go.SetActive(true);
        }
        attackName.text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
        defenderName.text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;
        if (Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)(ulong)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
        {
            UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_win");
        }
        else
        {
            UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_lose");
        }

        DoOpen();
    }

    /// <summary>
    /// Counts gold and score up from 0. When the score growth finishes, CheckGradeUp runs once.
    /// </summary>
    void OnShowAdd()
    {
        UIGrowthValue.Begin(deltaMoney, 0, rewardGold, 15f, LabelType.Type_NormalNumber);
        UIGrowthValue ug = UIGrowthValue.Begin(deltaScore, 0f, rewardScore, 5f, LabelType.Type_NormalNumber);
        EventDelegate.Add(ug.onFinished, CheckGradeUp, true);
    }

    /// <summary>
    /// If the grade changed, the panel shows the old grade and fades to alpha 1 over 0.65 seconds,
    /// then BeginGradeUp runs. Otherwise it skips straight to ChangeGradeUp. Either way the chain
    /// ends in ChangeGradeUp.
    /// </summary>
    void CheckGradeUp()
    {
        if (preGrade != curGrade)
        {
            texGradeLabel.text = ArenaMgr.ArenaGradeLabel[preGrade];
            // The material is loaded from the grade's entry in ArenaGradeMat with a .mat suffix,
            // and only its main texture is used.
            texGrade.mainTexture = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(ArenaMgr.ArenaGradeMat[preGrade] + ".mat").mainTexture;

            TweenAlpha tweenAlpha = TweenAlpha.Begin(upEffectPanel.gameObject, 0.65f, 1.0f);
            EventDelegate.Add(tweenAlpha.onFinished, BeginGradeUp, true);
        }
        else
        {
            ChangeGradeUp();
        }
    }

    /// <summary>
    /// Plays the grade-up effect on the texture. When it finishes, GradeUpEffectEnd swaps in the
    /// new grade.
    /// </summary>
    void BeginGradeUp()
    {
        UINormalEffect effect = UINormalEffect.BeginEffect(this, "UI_ArenaGradeUp", texGrade.gameObject, 0.25f, 1.5f);
        EventDelegate.Add(effect.OnFinished, GradeUpEffectEnd);
    }

    /// <summary>
    /// Shows the new grade, then fades the panel out after a 2 second delay before moving on to
    /// ChangeGradeUp.
    /// </summary>
    void GradeUpEffectEnd()
    {
        texGradeLabel.text = ArenaMgr.ArenaGradeLabel[curGrade];
        texGrade.mainTexture = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(ArenaMgr.ArenaGradeMat[curGrade] + ".mat").mainTexture;

        TweenAlpha tweenAlpha = TweenAlpha.Begin(upEffectPanel.gameObject, 0.65f, 0f);
        tweenAlpha.delay = 2.0f;
        EventDelegate.Add(tweenAlpha.onFinished, ChangeGradeUp, true);
    }

    /// <summary>
    /// Last step of the arena chain. It starts the chest-point animation, whose callback opens the
    /// arena chest, and updates the main grade label and icon to curGrade.
    /// </summary>
    void ChangeGradeUp()
    {
        Launch.Coroutine(ShowChestPoint(delegate ()
        {
            GuessChestWindow.instance.OpenGuessChest(Singleton<ArenaChestsMgr>.Instance.arenaChest);
        }));

        lblGrade.text = ArenaMgr.ArenaGradeLabel[curGrade];
        RefIcon.SetSprite(sptGrade, ArenaMgr.ArenaGradeIcon[curGrade]);
    }

    /// <summary>
    /// Sky arena flow: the gold reward and chest points come from the server data. The names come
    /// from the player and SkyArenaMgr instead of ArenaCombatMgr.
    /// </summary>
    public void OpenSkyArenaResultWindow(c2g.S_CommitTJArenaFightResult.data _data)
    {
        //Reset
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        HideAllTgeChest();
        attackName.text = Singleton<PlayerInforMgr>.Instance.playerInfo.name;
        defenderName.text = Singleton<SkyArenaMgr>.Instance.GetCurDefenderTeamName();

        // Emptied here so it shows nothing until BeginSkyArenaAddGold counts the gold up.
        skyArenaAddGold.text = string.Empty;

        rewardGold = _data.gold;

        gcScore = _data.gcScore;
        InitChestPoint();

        //出现胜负动画后
        UITweener tempTween = uiPrefab.GetChildControl<TweenAlpha>("Container_OpenChest");
        EventDelegate.Add(tempTween.onFinished, BeginSkyArenaAddGold, true);

        // Only the explicit win and lose results play an effect and sound. Any other result value
        // plays neither.
        if (Singleton<SkyArenaMgr>.Instance.result == core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_WIN)
        {
            UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_win");
        }
        else if (Singleton<SkyArenaMgr>.Instance.result == core.ProtoEnum.TJArenaFightResult.TJARENA_FIGHT_LOSE)
        {
            UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_lose");
            if (gcScore != PluginSingleton<GeneralDefine>.Instance.GuessChestReqScore)
            {
                isEscape = true;
            }
        }

        //界面显示
        HideAll();
        foreach (var go in skyArenaGo)
        {
            go.SetActive(true);
        }
        chestContainer.gameObject.SetActive(true);
        DoOpen();
    }

    /// <summary>
    /// Counts the sky-arena gold up and starts the chest animation, which opens the sky arena chest
    /// when the chest cycle completes.
    /// </summary>
    void BeginSkyArenaAddGold()
    {
        UIGrowthValue.Begin(skyArenaAddGold, 0, rewardGold, 15f);
        Launch.Coroutine(ShowChestPoint(delegate ()
        {
            GuessChestWindow.instance.OpenGuessChest(Singleton<ArenaChestsMgr>.Instance.skyArenaChest);
        }));
    }

    /// <summary>
    /// Starts the chest animation and opens the championship chest when the cycle completes.
    /// </summary>
    void BeginTournament()
    {
        Launch.Coroutine(ShowChestPoint(delegate ()
        {
            GuessChestWindow.instance.OpenGuessChest(Singleton<ArenaChestsMgr>.Instance.championshipChest);
        }));
    }

    /// <summary>
    /// Tower-defence attack flow. There is no chest; a win lists the prize items and a loss shows
    /// the loss widget.
    /// </summary>
    public void OpenAttackTDResultWindow(bool win, List<core.UniformItem.data> prize)
    {
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        chestContainer.gameObject.SetActive(false);

        HideAll();

        attackName.text = Singleton<PlayerInforMgr>.Instance.playerInfo.name;
        // Defaults to the guild mine owner's name. When the dungeon's entrance type is Activity,
        // it is replaced by the activity mine owner's name, which requires CurDungeon to be an
        // AttackTDDungeon.
        defenderName.text = Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder).ownerInfo.name;

        if (((AttackTDDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).entranceType == TDEntranceType.Activity)
        {
            defenderName.text = Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder).ownerInfo.name;
        }

        if (win)
        {
            UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_win");
            tdWinGrid.gameObject.SetActive(true);
            tdLost.gameObject.SetActive(false);

            // Destroys the previous opening's item objects before new ones are added.
            List<Transform> items = tdWinGrid.children;
            for (int i = 0; i < items.Count; i++)
            {
                Transform item = items[i];
                item.gameObject.Destroy();
            }

            for (int i = 0; i < prize.Count; i++)
            {
                // Only prizes with a positive count become grid items, each built from the shared
                // item prefab with tips enabled.
                if (prize[i].count > 0)
                {
                    GameObject go = NGUITools.AddChild(tdWinGrid.gameObject, Singleton<CommonControlMgr>.Instance.PrefabItem);
                    BagItemGroup bagItemGroup = new BagItemGroup();
                    bagItemGroup.InitGroup(go);
                    bagItemGroup.SetData(new RewardStruct(RefUniformItem.GetRef(prize[i].itemID), prize[i].count));
                    bagItemGroup.UseItemTips();
                }

                tdWinGrid.repositionNow = true;
            }
        }
        else
        {
            UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_lose");
            tdWinGrid.gameObject.SetActive(false);
            tdLost.gameObject.SetActive(true);
        }
        DoOpen();
    }

    /// <summary>
    /// Lights one chest toggle every 0.3 seconds, from startCount up to gcScore. Example:
    /// startCount 1 and gcScore 3 light toggle 1, then toggle 2, and at count 3 play the three
    /// toggle effects and call the callback 0.2 seconds later. After the loop, the button container
    /// fades in.
    /// </summary>
    IEnumerator ShowChestPoint(Action _callBack)
    {
        int curCount = startCount;
        while (gcScore > curCount)
        {
            // Stops as soon as the window is closed. In that case the callback and the button fade
            // are skipped.
            if (!hasOpen)
            {
                yield break;
            }
            yield return new WaitForSeconds(0.3f);
            // The modulo lets counts past 3 wrap onto the toggles again, clearing them first
            // whenever the index is 0.
            int curIndex = curCount % tgeChest.Length;
            if (curIndex == 0)
            {
                HideAllTgeChest();
            }
            tgeChest[curIndex].value = true;
            ++curCount;
            // The callback runs only when the count reaches exactly the toggle count, so a run
            // that starts above 3 never calls it.
            if (curCount == tgeChest.Length)
            {
                UINormalEffect.BeginEffect(this, "UI_SkyArena_PrgMove2", tgeChest[0].gameObject);
                UINormalEffect.BeginEffect(this, "UI_SkyArena_PrgMove2", tgeChest[1].gameObject);
                UINormalEffect.BeginEffect(this, "UI_SkyArena_PrgMove2", tgeChest[2].gameObject);
                yield return new WaitForSeconds(0.2f);
                if (_callBack != null)
                    _callBack();
            }
        }
        btnTween.PlayForward();
    }
    #endregion

    /// <summary>
    /// Deactivates every mode's objects and sets button visibility from LadderArenaMgr.giveUp.
    /// </summary>
    void HideAll()
    {
        foreach (var go in tdGo)
        {
            go.SetActive(false);
        }
        foreach (var go in arenaGo)
        {
            go.SetActive(false);
        }

        foreach (var go in friendArenaGo)
        {
            go.SetActive(false);
        }
        foreach (var go in skyArenaGo)
        {
            go.SetActive(false);
        }
        foreach (var go in guildPvpGo)
        {
            go.SetActive(false);
        }
        foreach (var go in tournamentGo)
        {
            go.SetActive(false);
        }

        foreach (var go in barrierArenaGo)
        {
            go.SetActive(false);
        }

        foreach (var go in ladderGo)
        {
            go.SetActive(false);
        }

        foreach (var go in honorGo)
        {
            go.SetActive(false);
        }

        // After a give-up, the damage, retry and return buttons are hidden and the bottom
        // background closes the window instead.
        damageButton.gameObject.SetActive(!PluginSingleton<LadderArenaMgr>.Instance.giveUp);
        continueFight.gameObject.SetActive(!PluginSingleton<LadderArenaMgr>.Instance.giveUp);
        returnCity.gameObject.SetActive(!PluginSingleton<LadderArenaMgr>.Instance.giveUp);
        if (PluginSingleton<LadderArenaMgr>.Instance.giveUp)
        {
            EventDelegate.Add(btnClose.onClick, DoClose);
        }
        else
        {
            EventDelegate.Remove(btnClose.onClick, DoClose);
        }

        // The give-up flag is consumed here, so it affects only the next opening that calls
        // HideAll.
        PluginSingleton<LadderArenaMgr>.Instance.giveUp = false;
    }

    //边境荣誉界面
    public void OpenBarrierArena(int score)
    {
        //Reset
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            // Barrier arena flow: no chest points, and the reward label counts up after the win or
            // loss panel's own tween finishes.
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        HideAllTgeChest();
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        // Kept for BeginBarrierArenaAddReward. gcScore is zeroed only so InitChestPoint has a
        // defined input.
        rewardScore = score;
        gcScore = 0;
        InitChestPoint();

        //界面显示
        attackName.text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
        defenderName.text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;
        lblBarrierReward.text = score.ToString();

        HideAll();
        chestContainer.gameObject.SetActive(false);

        bool win = Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)(ulong)Singleton<PlayerInforMgr>.Instance.playerInfo.id;
        // The one-shot finish hook is attached to whichever panel tween matches the outcome, the
        // same panel that is activated below.
        var tempTween = !win ? uiPrefab.GetChildControl<TweenAlpha>("RichRisk_Lose") : uiPrefab.GetChildControl<TweenAlpha>("RichRisk_Win");
        EventDelegate.Add(tempTween.onFinished, BeginBarrierArenaAddReward, true);

        if (win)
        {
            barrierWinGo.SetActive(true);
            UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_win");
        }
        else
        {
            barrierLostGo.SetActive(true);
            UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_lose");
        }

        DoOpen();
    }

    /// <summary>
    /// Counts the barrier reward up from 0 to the stored score.
    /// </summary>
    void BeginBarrierArenaAddReward()
    {
        UIGrowthValue.Begin(lblBarrierReward, 0, rewardScore, 15f);
    }

    /// <summary>
    /// Honor arena flow: chest points animate after the chest container fades in. The rank labels
    /// and final-stage score labels are filled, and the switch on result chooses the layout.
    /// </summary>
    public void OpenHonorArena(int _gcScore, int _preRank, int _nowRank, int _prize, int _arenaScore)
    {
        //Reset
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        HideAllTgeChest();
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        gcScore = _gcScore;
        InitChestPoint();
        chestContainer.gameObject.SetActive(true);

        UITweener tempTween = uiPrefab.GetChildControl<TweenAlpha>("Container_OpenChest");
        EventDelegate.Add(tempTween.onFinished, BeginHonorArena, true);

        //界面显示
        HideAll();
        foreach (var go in honorGo)
        {
            go.SetActive(true);
        }
        attackName.text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
        defenderName.text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;

        // Ranks are formatted by GeneralDefine.GetRankString, not printed as raw numbers.
        lblPreRank.text = GeneralDefine.GetRankString(_preRank);
        lblNowRank.text = GeneralDefine.GetRankString(_nowRank);
        lblReward.text = _prize.ToString();

        // Both final-stage layouts get the same values, because the choice of which one is visible
        // is made afterwards.
        lblHonorFinalWinAdd.text = _arenaScore.ToString();
        lblHonorFinalWinNow.text = Singleton<HonorArenaMgr>.Instance.GetFinalScore().ToString();
        lblHonorFinalLoseAdd.text = _arenaScore.ToString();
        lblHonorFinalLoseNow.text = Singleton<HonorArenaMgr>.Instance.GetFinalScore().ToString();

        switch (instance.result)
        {
            case 0:
                UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
                SoundManager.instance.PlaySound("ui_fight_win");

                // On a win, isFinalState chooses between the final-stage panel and the normal
                // panel, and both loss panels are turned off.
                honorWinGo.SetActive(true && !Singleton<HonorArenaMgr>.Instance.isFinalState);
                honorFinalWinGo.SetActive(true && Singleton<HonorArenaMgr>.Instance.isFinalState);
                honorLostGo.SetActive(false);
                honorFinalLostGo.SetActive(false);
                break;
            case 1:
                UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
                SoundManager.instance.PlaySound("ui_fight_lose");
                honorWinGo.SetActive(false);
                honorFinalWinGo.SetActive(false);

                honorLostGo.SetActive(true && !Singleton<HonorArenaMgr>.Instance.isFinalState);
                honorFinalLostGo.SetActive(true && Singleton<HonorArenaMgr>.Instance.isFinalState);
                break;
            case 2:
                // Result 2 plays the over effect with the loss sound and uses the same loss
                // layouts as result 1.
                UIWidgetEffect.BeginEffect(this, "UI_OverWindow", uiPrefab);
                SoundManager.instance.PlaySound("ui_fight_lose");
                honorWinGo.SetActive(false);
                honorFinalWinGo.SetActive(false);

                honorLostGo.SetActive(true && !Singleton<HonorArenaMgr>.Instance.isFinalState);
                honorFinalLostGo.SetActive(true && Singleton<HonorArenaMgr>.Instance.isFinalState);
                break;
        }

        DoOpen();
    }

    /// <summary>
    /// Starts the chest animation and opens the honor arena chest when the cycle completes.
    /// </summary>
    void BeginHonorArena()
    {
        Launch.Coroutine(ShowChestPoint(delegate ()
        {
            GuessChestWindow.instance.OpenGuessChest(Singleton<ArenaChestsMgr>.Instance.honorArenaChest);
        }));
    }

    //天梯
    public void OpenLadderResult(bool _win, c2g.S_LadderArena_CommitRoundResult.data _data)
    {
        // Ladder flow: no chest is shown. The TeamArena group is filled immediately from the round
        // data and then animated each frame.
        for (int i = 0, count = windowTweens.Length; i != count; ++i)
        {
            if (windowTweens[i] != null)
            {
                windowTweens[i].ResetToBeginning();
                windowTweens[i].enabled = false;
            }
        }
        HideAllTgeChest();
        if (firstTween != null)
            firstTween.gameObject.BeginTween(true, true);

        HideAll();
        chestContainer.gameObject.SetActive(false);
        foreach (var go in ladderGo)
        {
            go.SetActive(true);
        }

        // Stores the round data for the per-frame update. When progressBefore is below 250000,
        // rankBefore is overwritten with rankNow, so the rank change shows 0. Example: rank 40 to
        // 35 with progressBefore 200000 gives a change of 0.
        ladderResult = _data;
        //有次等级称号，从未达到过的也修正下
        if (ladderResult.progressBefore < 250000)
            ladderResult.rankBefore = ladderResult.rankNow;

        // The fail tip appears only on a loss with progressBefore below 150000.
        if(failTip!=null)
            failTip.gameObject.SetActive(ladderResult.progressBefore < 150000 && !_win);

        playEffect = false;

        // Both container fades are restarted from their first frame before CheckLadderResultShow
        // decides their direction.
        containerGrade.PlayForward();
        containerGrade.ResetToBeginning();
        containerLegend.PlayForward();
        containerLegend.ResetToBeginning();
        // With every percent at 0, the first display shows the before values.
        prePercentGrade    = 0;
        percentGrade    = 0;
        percentLegend = 0;

        //展示数据
        attackName.text = Singleton<ArenaCombatMgr>.Instance.attackInfo.name;
        defenderName.text = Singleton<ArenaCombatMgr>.Instance.defenderInfo.name;

        // Draws the starting state at once instead of waiting for the first update.
        CheckLadderResultShow();

        UITweener tempTween = uiPrefab.GetChildControl<TweenAlpha>("TeamArena");
        // When the TeamArena tween finishes, BeginUpdate hooks UpdateLadderGrade into
        // WindowManager's per-frame update.
        EventDelegate.Add(tempTween.onFinished, BeginUpdate);

        if (_win)
        {
            UIWidgetEffect.BeginEffect(this, "UI_WinWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_win");
        }
        else
        {
            UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
            SoundManager.instance.PlaySound("ui_fight_lose");
        }

        DoOpen();
    }

    /// <summary>
    /// Subscribes the per-frame ladder animation.
    /// </summary>
    void BeginUpdate()
    {
        EventDelegate.Add(WindowManager.Instance.onUpdate, UpdateLadderGrade);
    }

    /// <summary>
    /// Advances one progress value by deltaTime times 0.6666, so a full 0 to 1 run takes about 1.5
    /// seconds. At 60 frames per second that is about 0.011 per frame.
    /// </summary>
    void UpdateLadderGrade()
    {
        if (playEffect)
            return;

        if (addLegend)
        {
            if (percentLegend < 1)
            {
                percentLegend += RealTime.deltaTime * 0.6666f;
                percentLegend = Mathf.Clamp01(percentLegend);
                // Only percentLegend moves here. The grade progress stays where the grade phase
                // left it.
                CheckLadderResultShow();
            }
        }
        else
        {
            if (percentGrade < 1f)
            {
                percentGrade += RealTime.deltaTime * 0.6666f;
                percentGrade = Mathf.Clamp01(percentGrade);
                CheckLadderResultShow();
                // Saved after the display step, so the next call can compare this frame's grade
                // level with the next one.
                prePercentGrade = percentGrade;
            }
        }
    }

    /// <summary>
    /// Interpolates the ladder progress and redraws grade, progress bar, score change, win rate and
    /// rank change. Example: progress 18000 to 23000 at percentGrade 0.5 gives 20500, which is
    /// level 3. A level-3 grade then fills 500 of 10000, shown as 5.00%.
    /// </summary>
    void CheckLadderResultShow()
    {
        int lastIntegral = (int)Mathf.Lerp(ladderResult.progressBefore, ladderResult.progressNow, prePercentGrade);
        int curIntegral = (int)Mathf.Lerp(ladderResult.progressBefore, ladderResult.progressNow, percentGrade);
        // Each 10000 of progress is one grade level, starting at level 1. Comparing the previous
        // and current levels detects a crossing within one frame.
        int lastGradeLevel = lastIntegral / 10000 + 1;
        int curGradeLevel = curIntegral / 10000 + 1;

        //根据等级确定展示突诶哦
        RefLadderLevelLimit easyLimit = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Easy);
        RefLadderLevelLimit normalLimit = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Normal);
        RefLadderLevelLimit hardLimit = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Hard);

        // Difficulty comes from the player's team level within each limit's inclusive range. It
        // stays Easy when no range matches.
        var diffType = LadderDifficultyType.Easy;
        if (easyLimit.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= easyLimit.LevelUpperLimit)
            diffType = LadderDifficultyType.Easy;
        else if (normalLimit.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= normalLimit.LevelUpperLimit)
            diffType = LadderDifficultyType.Normal;
        else if (hardLimit.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= hardLimit.LevelUpperLimit)
            diffType = LadderDifficultyType.Hard;
        // A local variable, separate from the arena curGrade field.
        RefLadderGrade curGrade = RefLadderGrade.GetLadderGrade(curGradeLevel, diffType);

        // On a level crossing, the grade-change window opens and updates pause until its close
        // callback clears playEffect.
        if (lastGradeLevel != curGradeLevel)
        {
            playEffect = true;
            ChangeLadderGradeWindow.instance.BeginGradeChange(lastGradeLevel, curGradeLevel);
            //播放结束
            EventDelegate.Add(ChangeLadderGradeWindow.instance.OnCloseCallBack, delegate ()
            {
                playEffect = false;
            });
        }

        //经典晋升事件集合
        int clssicCount = 0;
        clssicCount = RefLadderGrade.Count();

        // Once the grade's level reaches the grade count, the display switches to the legend
        // container, and UpdateLadderGrade then advances percentLegend instead.
        if (curGrade.LadderLevel >= clssicCount)
        {
            addLegend = true;
            containerGrade.PlayReverse();
            containerLegend.PlayForward();
        }
        else
        {
            addLegend = false;
            containerGrade.PlayForward();
            containerLegend.PlayReverse();
        }

        // The remainder within the current level is mapped to the fill amount. The P2 format shows
        // it as a percentage with two decimals.
        int curProgress = curIntegral - (curGrade.LadderLevel - 1) * 10000;
        ladderGrade.text = curGrade.GetName();
        RefIcon.SetSprite(gradeIcon, curGrade.Icon);
        Material mat = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(curGrade.Material + ".mat");
        if (mat != null)
        {
            gradeTex.mainTexture = mat.mainTexture;
        }
        sptProgress.fillAmount = curProgress / 10000f;
        lblProgress.text = string.Format("{0:P2}", sptProgress.fillAmount);

        ladderScore.text = ladderResult.scoreNow.ToString();
        // A non-negative score change gets a green, vertically flipped arrow; a drop gets a red,
        // horizontally flipped one.
        bool isShort = ladderResult.scoreNow - ladderResult.scoreBefore >= 0;
        scoreArrow.color = isShort ? Color.green : Color.red;
        scoreArrow.flip = isShort ? UIBasicSprite.Flip.Vertically : UIBasicSprite.Flip.Horizontally;
        // The larger of the two percents is used, so the score change keeps counting during either
        // phase. Example: 1000 to 1040 at percent 0.5 shows 20.
        int curScore = (int)Mathf.Lerp(0, Mathf.Abs(ladderResult.scoreNow - ladderResult.scoreBefore), Mathf.Max(percentLegend, percentGrade));
        chgLadderScore.text = curScore.ToString();

        // The win rate is stored scaled by 10000. Example: 5500 becomes 0.55, shown as a
        // whole-number percentage.
        winRate.text = string.Format("{0:P0}", ladderResult.winRate / 10000f);

        // A rank of 0 or below shows the localised out-of-rank text.
        legendRank.text = ladderResult.rankNow > 0 ? ladderResult.rankNow.ToString() : GameMessage.GetLang("Rank_OutRan");
        // For rank, a lower number is better, so a change of zero or less is shown green. The rank
        // delta counts up only during the legend phase.
        isShort = ladderResult.rankNow - ladderResult.rankBefore <= 0;
        rankArrow.color = isShort ? Color.green : Color.red;
        rankArrow.flip = isShort ? UIBasicSprite.Flip.Vertically : UIBasicSprite.Flip.Horizontally;
        int curRank = (int)Mathf.Lerp(0, Mathf.Abs(ladderResult.rankNow - ladderResult.rankBefore), percentLegend);
        chgRank.text = curRank.ToString();
    }
}
