/*
 * Shows the preparation screen for the two trial modes it accepts, HideAndSeek and Nightmare. The
 * screen holds recommended cards, the battle team with its star total and bonus, the boss model,
 * remaining attempts, energy cost, and a score progress bar with claimable tier rewards.
 * OpenWindow stores the mode and level, then RefreshBaseUI and RefreshHeroTeamUI fill the widgets
 * from ChallengeMgr, CardTeamMgr and the prize table; packet handlers registered in OnPreOpen
 * rerun those refreshes until OnPreClose removes them. StartChallenge snapshots the current
 * next-tier score and reward, so a later RefreshBaseUI can show the old values and start the chain
 * ChangeProgressBar, ChangeReward, ShowChangeReward. Nightmare counts rewards in gold, the other
 * mode in exp dust.
 */
using System.Collections.Generic;
using UnityEngine;


public class TrialReadyWindow : BaseWindowWrapper<TrialReadyWindow>
{
    // 一周推荐卡牌
    private BuffCardGroup weekRecommendHeroUI;
    // 周一至三推荐卡牌
    private BuffCardGroup[] dayRecommendHeroUI = new BuffCardGroup[3];
    // 当前出战队伍所有卡牌的总合
    private UILabel curTeamStarNumLabel;
    // 出战队伍加成总和
    private UILabel starAdditionLabel;
    // 切换出战队伍按钮
    private UIButton changeTeamMemberButton;
    // 规则按钮
    private UIButton ruleButton;

    // 当前出战位置的卡牌UI
    private TrailHeroUI[] teamHeroUI = new TrailHeroUI[4];

    // 头像
    private UITexture avatar;
    /// <summary>
    /// Boss model shown in the avatar texture; RefreshBaseUI destroys it before creating a new one
    /// so only one preview is bound to the avatar at a time.
    /// </summary>
    private ModelPreview preview;

    // 今日剩余的挑战次数
    private UILabel leftChallengeCntLabel;
    // 挑战的耐力消耗
    private UILabel challengeCostCurrency;
    /// <summary>
    /// Label colour read from the prefab in OnInitUIControlLogic, restored whenever the player
    /// again has enough energy after it was shown in red.
    /// </summary>
    private Color originCostLabelColor = Color.black;
    // 开始挑战按钮
    private UIButton startChallengeButton;

    /// <summary>
    /// Mode and level set by OpenWindow; every refresh, StartChallenge and OnGetAllReward read
    /// them, so OpenWindow must run before the window's refreshes.
    /// </summary>
    private TrialLevelType currentTrailLevelType;
    private RefLevel currentRefLv;

    /// <summary>
    /// Sent as the difficulty with the enter request; nothing in this class changes it from 1.
    /// </summary>
    private int levelDiffculty = 1;
       
    //奖励部分
    private UIProgressBar trialProgress;
    private UISprite foreGround;
    private GameObject posEffect;
    private UISprite foreFollow;
    private UISprite foreFollowOne;
    private UISprite foreFollowTwo;
    private UILabel nextDamageOne;
    private UILabel nextGoldOne;
    private UILabel nextDamageTwo;
    private UILabel nextGoldTwo;
    private UILabel cumulativeReward;
    private UISprite sptIconOne;
    private UISprite sptIconTwo;
    private UILabel lblOne1;
    private UILabel lblOne2;
    private UILabel lblTwo1;
    private UILabel lblTwo2;
    private UISprite sptMonty;
    private UIButton btnGet;
    private UILabel lblNum;
    private UILabel lblEnd;
    
    /// <summary>
    /// Score of the last prize tier, the full length of the progress bar; every bar and bubble
    /// ratio divides by it.
    /// </summary>
    private int maxPoint = 0;
    /// <summary>
    /// Player's total score in this mode, copied from TrialInfo in RefreshBaseUI and reset to 0 on
    /// close.
    /// </summary>
    private int curPoint = 0;
    /// <summary>
    /// Threshold of the first tier the score has not reached yet, or the last threshold once all
    /// are reached; nextReward is that tier's gold or exp.
    /// </summary>
    private int nextPoint = 0;
    private int nextReward = 0;
    /// <summary>
    /// Bar fraction (0 to 1) of nextPoint captured by StartChallenge; ChangeReward grows the bubble
    /// from here and ChangeProgressBar plays its first effect once the bar passes it.
    /// </summary>
    private float tempPoint = 0f;    //标识开始的值
    private TrialStatus startStatus;     //是否开始伤害动画
    private bool isEnd = false;          //进度条是否满了
    /// <summary>
    /// IDs of tiers whose status is Can, rebuilt on each RefreshBaseUI and sent as a whole by
    /// OnGetAllReward.
    /// </summary>
    private List<int> prizeIdList = new List<int>();

    private int previouDamage;      //上次的伤害值
    private int previousReward;     //上次奖励值
    private bool isPlayed = true;   //是否播放特效

    /// <summary>
    /// Pixels added to every bubble width computed from a bar ratio.
    /// </summary>
    private int offset = 6;

    public void OpenWindow(TrialLevelType _tLT, RefLevel _refLv)
    {
        // Only the two modes this screen can show are accepted; any other type or a null level
        // leaves the window closed and its fields unchanged.
        if (_tLT != TrialLevelType.HideAndSeek && _tLT != TrialLevelType.Nightmare)
        {
            return;
        }

        if (_refLv == null)
        {
            return;
        }

        Singleton<ChallengeMgr>.Instance.Query_TrialInfo();

        // Stored before opening because both refreshes below, and the one in OnPreOpen, read these
        // fields.
        currentTrailLevelType = _tLT;
        currentRefLv = _refLv;

        WindowManager.Instance.OpenAndRecordAllOpen<TrialReadyWindow>(new BaseWindow[] { instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance });

        RefreshBaseUI();
        RefreshHeroTeamUI();
    }

    protected override void OnInitUIControlLogic()
    {
        weekRecommendHeroUI = new BuffCardGroup();
        // Binds widgets by prefab path once; the lookups below assume each path exists.
        weekRecommendHeroUI.InitGroup(uiPrefab.GetChildControl<Transform>("Container_RecomendList/UISpr_Week").gameObject);

        for (int i = 0; i < dayRecommendHeroUI.Length; ++i)
        {
            // Daily groups map to UISpr_R1..UISpr_R3 (index 0 gives R1), while team slots below
            // use UISpr_Role_0..UISpr_Role_3.
            string containerName = string.Format("Container_RecomendList/UISpr_R{0}", i + 1);
            
            dayRecommendHeroUI[i] = new BuffCardGroup();
            dayRecommendHeroUI[i].InitGroup(uiPrefab.GetChildControl<Transform>(containerName).gameObject);
        }

        curTeamStarNumLabel = uiPrefab.GetChildControl<UILabel>("RoleList/Lbl_Star");
        starAdditionLabel = uiPrefab.GetChildControl<UILabel>("RoleList/Lbl_StarReward");

        for (int i = 0; i < teamHeroUI.Length; ++i)
        {
            string heroContainerName = string.Format("RoleList/UISpr_Role_{0}", i);
            teamHeroUI[i] = new TrailHeroUI(uiPrefab.GetChildControl<Transform>(heroContainerName).gameObject);
        }

        changeTeamMemberButton = uiPrefab.GetChildControl<UIButton>("Btn_Replace");
        EventDelegate.Set(changeTeamMemberButton.onClick, DefaultOpen.OpenNormalTeamWindow);

        ruleButton = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Set(ruleButton.onClick, () =>
            {
                BaseWindowWrapper<TrailRuleWindow>.instance.OpenWindow(currentTrailLevelType);
            });

        avatar = uiPrefab.GetChildControl<UITexture>("Contianer_EnemyInfo/Spt_BossAvater");
        leftChallengeCntLabel = uiPrefab.GetChildControl<UILabel>("Lbl_AtkTime");

        challengeCostCurrency = uiPrefab.GetChildControl<UILabel>("Lbl_SpendHealth");
        // Captured here so RefreshBaseUI can switch between this colour and red.
        originCostLabelColor = challengeCostCurrency.color;

        startChallengeButton = uiPrefab.GetChildControl<UIButton>("Btn_Fight");
        EventDelegate.Set(startChallengeButton.onClick, StartChallenge);

        trialProgress = uiPrefab.GetChildControl<UIProgressBar>("Reward/UIPrg_Progress");
        foreGround = uiPrefab.GetChildControl<UISprite>("Reward/UIPrg_Progress/ForeGround");
        posEffect = uiPrefab.GetChildControl<Transform>("Reward/UIPrg_Progress/Pos_Effect").gameObject;
        foreFollowOne = trialProgress.gameObject.GetChildControl<UISprite>("ForeFollow1");
        nextDamageOne = foreFollowOne.gameObject.GetChildControl<UILabel>("Spt_Bg/Lbl_NextDamage");
        nextGoldOne = foreFollowOne.gameObject.GetChildControl<UILabel>("Spt_Bg/Lbl_Money");
        sptIconOne = foreFollowOne.gameObject.GetChildControl<UISprite>("Spt_Bg/Lbl_Money/Spt_Icon");
        lblOne1 = foreFollowOne.gameObject.GetChildControl<UILabel>("Spt_Bg/Lbl_NextDamage/Lbl_Lbl1");
        lblOne2 = foreFollowOne.gameObject.GetChildControl<UILabel>("Spt_Bg/Lbl_NextDamage/Lbl_Lbl2");
        foreFollowTwo = trialProgress.gameObject.GetChildControl<UISprite>("ForeFollow2");
        nextDamageTwo = foreFollowTwo.gameObject.GetChildControl<UILabel>("Spt_Bg/Lbl_NextDamage");
        nextGoldTwo = foreFollowTwo.gameObject.GetChildControl<UILabel>("Spt_Bg/Lbl_Money");
        sptIconTwo = foreFollowTwo.gameObject.GetChildControl<UISprite>("Spt_Bg/Lbl_Money/Spt_Icon");
        lblTwo1 = foreFollowTwo.gameObject.GetChildControl<UILabel>("Spt_Bg/Lbl_NextDamage/Lbl_Lbl1");
        lblTwo2 = foreFollowTwo.gameObject.GetChildControl<UILabel>("Spt_Bg/Lbl_NextDamage/Lbl_Lbl2");
        sptMonty = uiPrefab.gameObject.GetChildControl<UISprite>("Reward/Lbl_Reward1/Spt_Money");
        lblNum = uiPrefab.gameObject.GetChildControl<UILabel>("Reward/Lbl_Number");
        lblEnd = uiPrefab.gameObject.GetChildControl<UILabel>("Reward/Lbl_End");
        cumulativeReward = uiPrefab.GetChildControl<UILabel>("Reward/Lbl_Reward1");
        btnGet = uiPrefab.GetChildControl<UIButton>("Reward/Btn_Get");
        EventDelegate.Set(btnGet.onClick, OnGetAllReward);

        // Starts with empty labels and slots until the first refresh runs.
        ClearUI();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Each handler registered here is removed with the same numbers in OnPreClose, so packets
        // only refresh this window while it is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnGetCardInfoResult, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 2, OnLevelProgressUpdate, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 83, OnPickUpTrialScorePrize, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 84, OnWeeklyDailyHeroRefresh, false);

        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.TrialPrepare);

        // Paired with the Remove in OnPreClose so the return hook only calls OnReturn while this
        // window is open.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);

        RefreshUI();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, new object[] { "TrialReady" });
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnGetCardInfoResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 2, OnLevelProgressUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 83, OnPickUpTrialScorePrize);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 84, OnWeeklyDailyHeroRefresh);

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);

        // Clears the stored score so a reopen starts from zero until RefreshBaseUI reads TrialInfo
        // again.
        curPoint = 0;
        ClearUI();
    }

    /// <summary>
    /// 开始挑战
    /// </summary>
    private void StartChallenge()
    {
        // The snapshot is taken before any check below, so it also happens when an early return
        // stops the challenge. Example: nextPoint 3000 and maxPoint 12000 give tempPoint 0.25, the
        // point the bubble animation later grows from.
        startStatus = TrialStatus.Before;
        previouDamage = nextPoint;
        previousReward = nextReward;
        tempPoint = nextPoint / (float)maxPoint;
        isPlayed = true;

        var trialInfo = Singleton<ChallengeMgr>.Instance.GetTrialLevelType(currentTrailLevelType);

        // A closed trial shows a tooltip whose callback is OnReturn, leaving this screen.
        if (!trialInfo.open)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance
                .OpenAndShowTooltip(GameMessage.GetLang("TrialLevelIsClosed"), OnReturn, null, false);
            return;
        }

        if (trialInfo.GetRemainTimes() <= 0)
        {
            GameMessage.ShowSystemNoticeEx("TodayNoChance", MessageWindowType.FlyUp);
            return;
        }

        // Energy check against the level's cost; the call handles its own feedback, this method
        // only stops.
        if (!ItemMgr.CheckItemCount(PrizeType.Activity, currentRefLv.Energy, 0, true, 0))
        {
            return;
        }

        // A true result means the equipment limit is reached, so the enter request is not sent.
        if (Singleton<ItemMgr>.Instance.CheckEquipLimit(true))
        {
            return;
        }

        Singleton<CombatMgr>.Instance.Send_EnterTrialLevel(currentTrailLevelType, levelDiffculty);
    }

    /// <summary>
    /// 清理UI
    /// </summary>
    private void ClearUI()
    {
        // Resets only the team, attempt and cost widgets; recommend groups, boss model and reward
        // widgets keep their last values.
        curTeamStarNumLabel.text = string.Empty;
        starAdditionLabel.text = string.Empty;

        for (int i = 0; i < teamHeroUI.Length; ++i)
        {
            teamHeroUI[i].ClearUI();
        }

        leftChallengeCntLabel.text = string.Empty;
        challengeCostCurrency.text = string.Empty;
    }

    /// <summary>
    /// 适配不同状态的推荐卡牌UI显示
    /// </summary>
    private void RefreshUI()
    {
        // Clears first so team slots without a card stay in their empty state after
        // RefreshHeroTeamUI.
        ClearUI();

        RefreshHeroTeamUI();
        RefreshBaseUI();
    }

    /// <summary>
    /// 刷新难度关卡部分UI
    /// </summary>
    private void RefreshBaseUI()
    {
        // Everything below depends on this mode's TrialInfo; without it the widgets keep whatever
        // ClearUI or an earlier refresh left.
        TrialInfo info = Singleton<ChallengeMgr>.Instance.GetTrialLevelType(currentTrailLevelType);

        if (info == null)
        {
            Debug.LogError("TrialReadyWindowNew -> RefreshBaseUI info is null");
            return;
        }

        if (Singleton<ChallengeMgr>.Instance.trialHeroInfo == null)
        {
            // Without hero info nothing further is refreshed, including boss, attempts and
            // rewards.
            return;
        }

        // 刷新推荐卡牌UI
        weekRecommendHeroUI.SetData(
            Singleton<ChallengeMgr>.Instance.trialHeroInfo.weeklyHeroRefId,
            Singleton<ChallengeMgr>.Instance.trialHeroInfo.weeklyHeroDmgMultiple);

        // The three daily groups take the _1, _2 and _3 fields in array order.
        dayRecommendHeroUI[0].SetData(
            Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_1,
            Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroDmgMultiple_1);

        dayRecommendHeroUI[1].SetData(
            Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_2,
            Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroDmgMultiple_2);
        
        dayRecommendHeroUI[2].SetData(
            Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_3,
            Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroDmgMultiple_3);
        
        // 刷新Boss信息
        if (currentRefLv.Monsters.Count > 0)
        {
            // Only the first monster of the level is shown as the boss.
            RefCard cardRef = RefCard.GetCardData(currentRefLv.Monsters[0]);
            if (cardRef != null)
            {
                // 头像
                ModelPreviewManager.Instance.DestroyModelPreview(preview, avatar.parent.gameObject, avatar);

                preview = ModelPreviewManager.Instance.CreateModelPreview(cardRef, avatar, null, false, false, false);
                // Drag and click are rebound to each new preview so they never point at a
                // destroyed one.
                UIEventListener.Get(avatar.gameObject).onDrag = preview.DragAvatar;
                UIEventListener.Get(avatar.gameObject).onClick = preview.ClickAvatar;
            }
        }

        leftChallengeCntLabel.text = string.Format(GameMessage.GetLang("$TrialAtkTime"), info.GetRemainTimes());
        // Cost turns red when current activity is below the level's Energy, and goes back to the
        // prefab colour otherwise.
        challengeCostCurrency.color = Singleton<PlayerInforMgr>.Instance.playerInfo.activity >= currentRefLv.Energy
            ? originCostLabelColor
            : Color.red;
        challengeCostCurrency.text = currentRefLv.Energy.ToString();

        curPoint = info.totalScore;
        // Status entries are read at the same index as the table rows, so prizeStatusList must
        // follow the table's order.
        List<RefTrialScoreRankPrize> refList = new List<RefTrialScoreRankPrize>(SQLDataBase<int, RefTrialScoreRankPrize>.GetAll());
        prizeIdList.Clear();

        for (int i = 0; i < refList.Count; i++) 
        {
            FetchStatus fetchStatus = (FetchStatus)info.prizeStatusList[i];
            if (fetchStatus == FetchStatus.Can)
            {
                prizeIdList.Add(refList[i].ID);
            }
        }

        // Picks the tier to show, using GoldScore and Gold for Nightmare and ExpScore and Exp
        // otherwise; maxPoint is always the last tier's threshold. Example with thresholds 1000,
        // 5000, 10000 and score 3200: index 0 fails both tests, index 1 gives nextPoint 5000,
        // maxPoint 10000. A score of 10000 or more gives nextPoint = maxPoint = 10000. An empty
        // table leaves all three values from the previous run.
        for (int i = 0; i < refList.Count; i++)
        {
            if (currentTrailLevelType == TrialLevelType.Nightmare)
            {
                if (info.totalScore >= refList[refList.Count - 1].GoldScore)
                {
                    nextPoint = refList[refList.Count - 1].GoldScore;
                    maxPoint = refList[refList.Count - 1].GoldScore;
                    nextReward = refList[refList.Count - 1].Gold;
                    break;
                }
                if (info.totalScore < refList[i].GoldScore)
                {
                    nextPoint = refList[i].GoldScore;
                    maxPoint = refList[refList.Count - 1].GoldScore;
                    nextReward = refList[i].Gold;
                    break;
                }
            }
            else
            {
                if (info.totalScore >= refList[refList.Count - 1].ExpScore)
                {
                    nextPoint = refList[refList.Count - 1].ExpScore;
                    maxPoint = refList[refList.Count - 1].ExpScore;
                    nextReward = refList[refList.Count - 1].Exp;
                    break;
                }
                if (info.totalScore < refList[i].ExpScore)
                {
                    nextPoint = refList[i].ExpScore;
                    maxPoint = refList[refList.Count - 1].ExpScore;
                    nextReward = refList[i].Exp;
                    break;
                }
            }
        }

        // refresh reward
        btnGet.isEnabled = prizeIdList.Count > 0;
        // Updates the accumulated reward and score labels from the claimable IDs just collected.
        RefreshReward(currentTrailLevelType, prizeIdList);
     
        // Reads the bar as it stands before this refresh moves it, so bubbles stay hidden if it
        // was already full.
        isEnd = trialProgress.value >= 1 ? true : false;
        lblEnd.gameObject.SetActive(false);
        // Integer half of maxPoint decides which bubble shows. Example: maxPoint 10000 and
        // nextPoint 4999 use bubble one; nextPoint 5000 uses bubble two. foreFollow keeps the
        // chosen one for the width and animation code.
        if (nextPoint < maxPoint / 2)
        {
            if (!isEnd)
            {
                foreFollowOne.gameObject.SetActive(true);
                foreFollowTwo.gameObject.SetActive(false);
            }
            foreFollow = foreFollowOne;
            nextDamageOne.text = string.Format("{0}", nextPoint);
            nextGoldOne.text = string.Format("{0}", nextReward);
            RefIcon.SetSprite(sptIconOne, "Gold");
            if (currentTrailLevelType == TrialLevelType.Nightmare)
            {
                RefIcon.SetSprite(sptIconOne, "Gold");
                lblOne1.gameObject.SetActive(false);
                lblOne2.gameObject.SetActive(true);
            }
            else
            {
                RefIcon.SetSprite(sptIconOne, "ExpDust2");
                lblOne1.gameObject.SetActive(true);
                lblOne2.gameObject.SetActive(false);
            }
        }
        else
        {
            if (!isEnd)
            {
                foreFollowOne.gameObject.SetActive(false);
                foreFollowTwo.gameObject.SetActive(true);
            }
           
            foreFollow = foreFollowTwo;
            nextDamageTwo.text = string.Format("{0}", nextPoint);
            nextGoldTwo.text = string.Format("{0}", nextReward);
            if (currentTrailLevelType == TrialLevelType.Nightmare)
            {
                RefIcon.SetSprite(sptIconTwo, "Gold");
                lblTwo1.gameObject.SetActive(false);
                lblTwo2.gameObject.SetActive(true);
            }
            else
            {
                RefIcon.SetSprite(sptIconTwo, "ExpDust2");
                lblTwo1.gameObject.SetActive(true);
                lblTwo2.gameObject.SetActive(false);
            }
        }

        // Runs only while startStatus is Before, the value StartChallenge sets; it sets the bar to
        // the real score and sizes the bubble. Example: nextPoint 5000, maxPoint 10000, foreground
        // width 400 gives width 200 + 6 = 206.
        if (startStatus == TrialStatus.Before)
        {
            trialProgress.value = curPoint / (float)maxPoint;
            foreFollow.width = (int)((nextPoint / (float)maxPoint) * foreGround.width) + offset;
            if (trialProgress.value >= 1)
            {
                isEnd = true;
                if (btnGet.isEnabled)
                {
                    posEffect.transform.localPosition = new Vector3(foreGround.width * 0.5f, 0, 0);
                    // The looping effect on a full bar only plays while a prize can still be
                    // claimed.
                    UINormalEffect.BeginEffect(this, "UI_Trial_3", posEffect, 0, 10000f, true);
                }
                else
                {
                    UINormalEffect.StopEffect(posEffect);
                }
                
                foreFollowOne.gameObject.SetActive(false);
                foreFollowTwo.gameObject.SetActive(false);
                
                lblEnd.gameObject.SetActive(true);
            }
        }
        // After a challenge, bubbles first show the snapshot taken in StartChallenge; a bar that
        // is not full hands off to ChangeProgressBar, which leads on to the reward count-up.
        // Setting After at the end keeps later refreshes from rerunning this block and its
        // animation.
        if (startStatus == TrialStatus.Before)
        {
            nextDamageOne.text = string.Format("{0}", previouDamage);
            nextGoldOne.text = string.Format("{0}", previousReward);
            nextDamageTwo.text = string.Format("{0}", previouDamage);
            nextGoldTwo.text = string.Format("{0}", previousReward);
            foreFollow.width = (int)((previouDamage / (float)maxPoint) * foreGround.width) + offset;
            if (isEnd)
            {
                if (btnGet.isEnabled)
                {
                    posEffect.transform.localPosition = new Vector3(foreGround.width * 0.5f, 0, 0);
                    UINormalEffect.BeginEffect(this, "UI_Trial_3", posEffect, 0, 10000f, true);
                }

                foreFollowOne.gameObject.SetActive(false);
                foreFollowTwo.gameObject.SetActive(false);

                lblEnd.gameObject.SetActive(true);
            }
            else
            {
                CoDelegator.Coroutine(ChangeProgressBar());
            }
            startStatus = TrialStatus.After;
        }
        
    }

    /// <summary>
    /// 刷新奖励部分UI
    /// </summary>
    public void RefreshReward(TrialLevelType _trialLvType, List<int> _scoreIdList)
    {
        // Sums gold and exp of the given IDs and shows the total that matches the mode; lblNum
        // shows curPoint, so curPoint must be set before calling.
        if (_trialLvType != TrialLevelType.HideAndSeek && _trialLvType != TrialLevelType.Nightmare)
        {
            return;
        }
        int goldNum = 0;
        int expNum = 0;
        for (int i = 0; i < _scoreIdList.Count; i++)
        {
            RefTrialScoreRankPrize rp = RefTrialScoreRankPrize.GetScoreRewardId(_scoreIdList[i]);
            if (rp == null)
            {
                // An unknown ID stops the method before any label changes, so the labels keep
                // their previous values.
                return;
            }
            goldNum += rp.Gold;
            expNum += rp.Exp;
        }

        if (_trialLvType == TrialLevelType.Nightmare)
        {
            cumulativeReward.text = string.Format("{0}", goldNum);
            RefIcon.SetSprite(sptMonty, "Gold");
            lblNum.text = GameMessage.GetLang("$TrialReady_Damage", curPoint);
        }
        else
        {
            cumulativeReward.text = string.Format("{0}", expNum);
            RefIcon.SetSprite(sptMonty, "ExpDust2");
            lblNum.text = GameMessage.GetLang("$TrialReady_Integral", curPoint);
        }
    }

   
    private void OnGetAllReward()
    {
        // The button is enabled only while RefreshBaseUI found claimable prizes; this guard also
        // covers an empty list.
        if (prizeIdList.Count == 0)
        {
            return;
        }
        int goldNum = 0;
        int expNum = 0;
        for (int i = 0; i < prizeIdList.Count; i++)
        {
            RefTrialScoreRankPrize rp = RefTrialScoreRankPrize.GetScoreRewardId(prizeIdList[i]);
            if (rp == null)
            {
                // An unknown ID stops the claim before the reward window opens or any request is
                // sent.
                return;
            }
            goldNum += rp.Gold;
            expNum += rp.Exp;
        }

        if (currentTrailLevelType == TrialLevelType.Nightmare)
        {
            // The reward window opens with the summed amount before the pick-up request below is
            // sent.
            BaseWindowWrapper<GetRewardWindow>.Open();
            BaseWindowWrapper<GetRewardWindow>.instance.SetData(
                new RewardStruct[] { new RewardStruct(PrizeType.Gold, 0, goldNum) });
        }
        else
        {
            BaseWindowWrapper<GetRewardWindow>.Open();
            BaseWindowWrapper<GetRewardWindow>.instance.SetData(
                new RewardStruct[] { new RewardStruct(PrizeType.ExpDust, 0, expNum) });
        }
        // Disabled so a second click cannot resend the same IDs; a later RefreshBaseUI recomputes
        // it from the prize statuses.
        btnGet.isEnabled = false;
        Singleton<ChallengeMgr>.Instance.PickUpTrialScorePrize(currentTrailLevelType, prizeIdList);
    }

    private void RefreshHeroTeamUI()
    {
        int starNum = 0;;
        // Loops over as many slots as the player's total battle number; empty slots are skipped
        // and neither shown nor counted in the star total.
        int rcdBtl = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i < rcdBtl; ++i)
        {
            CardInfo heroCardInfo = Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[i];
            if (heroCardInfo != null)
            {
                teamHeroUI[i].RefreshUI(i, heroCardInfo);

                starNum += heroCardInfo.starLevel;
            }
        }

        // The table value is divided by 100 and shown as a percent. Example: stars summing to 12
        // with a table value of 500 would show "5%".
        float starAddition = RefTrialStarAddition.GetHeroStarAddtion(starNum) / 100f;
        curTeamStarNumLabel.text = string.Format("{0}", starNum);
        starAdditionLabel.text = string.Format("{0}%", starAddition);
    }

    

    /// <summary>
    /// 进度条增长动画
    /// </summary>
    /// <returns></returns>
    private System.Collections.IEnumerator ChangeProgressBar()
    {
        yield return new WaitForSeconds(0.5f);
        // Splits the gap between the bar and the real score into 45 steps, one per frame. Example:
        // bar 0.25 and target 0.55 give a step of about 0.0067.
        float interval= (curPoint / (float)maxPoint - trialProgress.value) / 45f;
        if (interval > 0)
        {
           
            while (trialProgress.value < (curPoint / (float)maxPoint))
            {
                trialProgress.value += interval;
                yield return null;
                // isPlayed makes the position effect play once, the first frame the bar passes the
                // snapshot fraction.
                if (isPlayed && trialProgress.value > tempPoint)
                {
                    posEffect.transform.localPosition = new Vector3(trialProgress.value * foreGround.width, 0, 0);
                    UINormalEffect.BeginEffect(this, "UI_Trial_1", posEffect, 0, 1f, true);
                    isPlayed = false;
                }
                // Reaching a full bar ends the loop early; effects play only with a claimable
                // prize, then bubbles hide, the end label shows and ChangeReward still runs.
                if (trialProgress.value >= 1)
                {
                    isEnd = true;
                    if (btnGet.isEnabled)
                    {
                        yield return new WaitForSeconds(0.1f);
                        posEffect.transform.localPosition = new Vector3(foreGround.width * 0.5f, 0, 0);
                        UINormalEffect.BeginEffect(this, "UI_Trial_2", posEffect, 0, 1f, true);
                        yield return new WaitForSeconds(0.3f);
                        UINormalEffect.BeginEffect(this, "UI_Trial_3", posEffect, 0, 10000f, true);
                    }
                    foreFollowOne.gameObject.SetActive(false);
                    foreFollowTwo.gameObject.SetActive(false);

                    lblEnd.gameObject.SetActive(true);
                    CoDelegator.Coroutine(ChangeReward());
                    yield break;
                }
            }
        }
        else//根据挑战界面的的伤害，直接跳转到对应的位置
        {
            // No positive gap to animate, so the bar is set to the score directly.
            trialProgress.value = curPoint / (float)maxPoint;
        }

        CoDelegator.Coroutine(ChangeReward());
    }

    private System.Collections.IEnumerator ChangeReward()
    {
        // Grows the bubble in 45 steps from the snapshot fraction to the new tier's fraction; a
        // shrink or no change sets the final width at once.
        float tempNum = ((nextPoint / (float)maxPoint) - tempPoint) / 45f;
        if (tempNum > 0)
        {
            while (tempPoint < (nextPoint / (float)maxPoint))
            {
                tempPoint += tempNum;
                foreFollow.width = (int)(tempPoint * foreGround.width) + offset;
                yield return null;
            }
        }
        else
        {
            foreFollow.width = (int)((nextPoint / (float)maxPoint) * foreGround.width) + offset;
        }
        CoDelegator.Coroutine(ShowChangeReward());
    }

    private System.Collections.IEnumerator ShowChangeReward()
    {
        // Uses the same half-of-maxPoint rule as RefreshBaseUI, so it counts up in the bubble that
        // is showing. The count-up only runs when the tier threshold rose past the snapshot taken
        // in StartChallenge.
        if (nextPoint < maxPoint / 2)
        {
            if (nextPoint > previouDamage)
            {
                UIGrowthValue.Begin(nextDamageOne, 0, nextPoint, 10, LabelType.Type_NormalNumber);
                UIGrowthValue.Begin(nextGoldOne, 0, nextReward, 10, LabelType.Type_NormalNumber);
            }
        }
        else
        {
            if (nextPoint > previouDamage)
            {
                UIGrowthValue.Begin(nextDamageTwo, 0, nextPoint, 10, LabelType.Type_NormalNumber);
                UIGrowthValue.Begin(nextGoldTwo, 0, nextReward, 10, LabelType.Type_NormalNumber);
            }
        }
        yield break;
    }
    
    #region 网络回调

    /// <summary>
    /// Card and level progress packets redraw the whole screen, team included.
    /// </summary>
    private void OnGetCardInfoResult(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshUI();
    }

    private void OnLevelProgressUpdate(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshUI();
    }

    /// <summary>
    /// These two packets redraw only the recommend, boss, attempt and reward parts; the team panel
    /// is left as it is.
    /// </summary>
    private void OnWeeklyDailyHeroRefresh(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshBaseUI();
    }

    private void OnPickUpTrialScorePrize(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshBaseUI();
    }

    #endregion 网络回调

    /// <summary>
    /// One battle team slot: a pooled card view, a lock label for positions the team level has not
    /// opened, and a background shown while the slot is empty.
    /// </summary>
    private class TrailHeroUI
    {
        // Prefab绑定
        private GameObject parent;
        private UISprite noHeroBgSprite;
        private UILabel openHeroLvLabel;
        private UITeamCardGroup heroView = new UITeamCardGroup();

        public TrailHeroUI(GameObject _parent)
        {
            // A null parent is logged and leaves every control of this slot unbound.
            if (null == _parent)
            {
                Debug.LogError("TrialReadyWindowNew -> TrailHeroUI parent object is null");
                return;
            }

            parent = _parent;

            openHeroLvLabel = parent.GetChildControl<UILabel>("Lbl_OpenLevel");
            noHeroBgSprite = parent.GetChildControl<UISprite>("Spt_Bg");
            // The card view is taken from the pool as a child of the slot and set up once for the
            // slot's lifetime.
            heroView.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(parent, true));
        }

        public void RefreshUI(int _index, CardInfo _cardInfo)
        {
            if (_cardInfo == null)
            {
                Debug.LogError("TrialReadyWindowNew -> RefreshUI _cardInfo is null");
                return;
            }

            NGUITools.SetActive(heroView.parent, true);
            heroView.SetCardGroupValue(_cardInfo);

            // The open level lookup takes the 1-based slot number, so slot index 0 asks for
            // position 1.
            int openLvl = RefTeamexp.GetOpenBattleLevel(_index + 1);
            // The card still shows when the position is locked; the label only adds the level
            // needed.
            if (Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel < openLvl)
            {
                openHeroLvLabel.text = GameMessage.GetLang("OpenPositionLevel", openLvl);
                NGUITools.SetActive(openHeroLvLabel.gameObject, true);
            }
            else
            {
                NGUITools.SetActive(openHeroLvLabel.gameObject, false);
            }

            NGUITools.SetActive(noHeroBgSprite.gameObject, false);
        }

        public void ClearUI()
        {
            // Clears the card data before hiding the view, then shows the empty background,
            // undoing RefreshUI.
            heroView.SetCardGroupValue(null);

            NGUITools.SetActive(heroView.parent, false);
            openHeroLvLabel.gameObject.SetActive(false);
            NGUITools.SetActive(noHeroBgSprite.gameObject, true);
        }
    }
}
