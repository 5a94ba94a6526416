/*
 * Shows the outcome of a maze fight: team experience counting up, the maze energy bar draining by
 * the cost of the fight, and buttons to return to the level list or fight again. OpenWindow stores
 * the result and energy numbers, starts the intro tweens and calls RewardView, which resets the
 * experience animation and hooks the button container's tween. When the level container's fade
 * ends, AddExpNumber runs on every update and drives UpdateExpView. When the button container's
 * tween ends, the prize chests open, the level-up window shows if needed, and ReduceProgressBar
 * animates the energy bar. Both buttons leave through a ReturnCity message that carries the window
 * switch as its callback.
 */
using System;
using UnityEngine;
using core;
using System.Collections.Generic;
public class SearchLevelResultWindow : BaseWindowWrapper<SearchLevelResultWindow>
{
    UILabelEx teamLevel;
    UIProgressBar expPercent;
    UISprite levelUp;
    UILabelEx addExp;

    UILabelEx lblCost;
    UILabelEx lblEnergy;
    UIProgressBar progress;
    UILabelEx addConsume;

    UIButton btn_NextLevel;
    UIButton damageButton;
    UIButton btn_OneMoreTime;

    /// <summary>
    /// firstTween and expTween are both taken from Container_Level; lastTween on Container_Btn
    /// starts the prize and level-up steps.
    /// </summary>
    UITweener firstTween, lastTween;
    TweenAlpha goldTween, expTween;
    TweenAlpha bgTween;

    core.UniformItem.data reward;
    List<core.FightPrize.data> prizeList = new List<core.FightPrize.data>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        damageButton = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Damage");
        btn_NextLevel = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_NextLevel");
        btn_OneMoreTime = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_OneMoreTime");

        EventDelegate.Set(damageButton.onClick, ElementDamageWindow.Open);
        EventDelegate.Set(btn_NextLevel.onClick, NextLevelEvent);
        EventDelegate.Set(btn_OneMoreTime.onClick, OneMoreTimeEvent);

        teamLevel = uiPrefab.GetChildControl<UILabelEx>("Container_Level/Lbl_TeamLv");
        expPercent = uiPrefab.GetChildControl<UIProgressBar>("Container_Level/UIPrg_Exp");
        levelUp = uiPrefab.GetChildControl<UISprite>("Container_Level/UIPrg_Exp/Spt_LevelUp");
        addExp = uiPrefab.GetChildControl<UILabelEx>("Container_Level/Lbl_Exp");
        lblCost = uiPrefab.GetChildControl<UILabelEx>("Container_SearchLevel/Lbl_Cost");
        progress = uiPrefab.GetChildControl<UIProgressBar>("Container_SearchLevel/UIPrg_Power");
        addConsume = uiPrefab.GetChildControl<UILabelEx>("Container_SearchLevel/UIPrg_Power/Lbl_Content");
        firstTween = uiPrefab.GetChildControl<UITweener>("Container_Level");
        lastTween = uiPrefab.GetChildControl<UITweener>("Container_Btn");
        goldTween = uiPrefab.GetChildControl<TweenAlpha>("Container_SearchLevel");
        expTween = uiPrefab.GetChildControl<TweenAlpha>("Container_Level");
        bgTween = uiPrefab.GetChildControl<TweenAlpha>("Spt_BgMid");
        // expTween finishing is what starts the experience count; goldTween sits on the energy
        // container.
        EventDelegate.Add(goldTween.onFinished, OnShowItem);
        EventDelegate.Add(expTween.onFinished, OnShowExp);
    }
    
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // A res of 0 means a win; any other value plays the lose sound.
        string resourec = res == 0 ? "ui_fight_win" : "ui_fight_lose";
        SoundManager.instance.PlaySound(resourec);
    }
    
    protected override void OnClose()
    {
        base.OnClose();
        // On close, the label shows the maze's live curEnergy over the total that OpenWindow
        // stored.
        addConsume.text = PluginSingleton<MazeMgr>.Instance.mazeInfo.curEnergy + "/" + totalEnergy;
    }
    
    protected void NextLevelEvent()
    {
        // The window switch is not run here but passed as a callback to the ReturnCity message.
        Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<SearchLevelWindow>));
    }
   
    protected void OneMoreTimeEvent()
    {
        Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
    }

    #region 经验值显示
    void OnShowExp()
    {
        // Added without the one-shot flag, so AddExpNumber stays on onUpdate and simply stops
        // changing anything once lerpExpTime reaches 1.
        EventDelegate.Add(WindowManager.Instance.onUpdate, AddExpNumber);
    }
    float lerpExpTime;
    int oldExp;
    int rewardExp;
    void AddExpNumber()
    {
        if(lerpExpTime < 1)
        {
            // At half a unit per second the count takes two seconds of real time; the clamp makes
            // lerpExpTime land on exactly 1 so the level-up check in UpdateExpView can fire.
            lerpExpTime += 0.5f*RealTime.deltaTime;
            lerpExpTime = Mathf.Min(1, lerpExpTime);

            UpdateExpView();
        }
    }

    void UpdateExpView()
    {
        // currentAddExp is the portion of rewardExp shown so far; F0 rounds it to a whole number
        // after the [b] bold tag.
        float currentAddExp = Mathf.Lerp(0, rewardExp, lerpExpTime);
        addExp.text = "[b]" + currentAddExp.ToString("F0");
        float currentExp = oldExp + currentAddExp;

        //最终等级
        int oldTeamLevel = RefTeamexp.GetLevelByExp(oldExp);
        int currentTeamLevel = RefTeamexp.GetLevelByExp((int)currentExp);
        // The bar fill is experience within the current level over that level's requirement: if
        // GetTotalExp gave 1000 and GetUpgradeExp gave 500 for the level, 1250 experience shows
        // 0.5.
        int totalNeedExp = RefTeamexp.GetUpgradeExp(currentTeamLevel);
        float currentLevelExp = currentExp - RefTeamexp.GetTotalExp(currentTeamLevel);

        teamLevel.text = currentTeamLevel.ToString();
        expPercent.value = (float)currentLevelExp/(float)totalNeedExp;

        //追溯当前等级中途发生升级
        if(lerpExpTime == 1 && currentTeamLevel != oldTeamLevel)
        {
            TweenAlpha tween = TweenAlpha.Begin(levelUp.gameObject, 0.15f, 1.0f);
            tween.from = 0.0f;
        }
    }
    #endregion

    #region 卡片和物品列表
    void OnShowItem()
    {

    }
    #endregion

    #region 窗口打开
    int res;
    int curEnergy;
    int totalEnergy;
    int consume;
    public void OpenWindow(int _res, int _curEnergy, int _consume, List<core.FightPrize.data> _prizeList)
    {
        res = _res;
        // Tweens are reset and the intro tweens replayed on every call, before any values are
        // filled in.
        uiPrefab.ResetTween(false);
        firstTween.gameObject.BeginTween(true, true);
        bgTween.PlayForward();
        curEnergy = _curEnergy;
        totalEnergy = PluginSingleton<MazeMgr>.Instance.mazeInfo.sumEnergy;
        consume = _consume;
        // The bar starts at curEnergy plus consume: curEnergy 30, consume 10 and total 100 give
        // 0.4 and the label 40/100, and ReduceProgressBar later takes it down to 0.3.
        progress.value = (float)(curEnergy+consume)/(float)totalEnergy;
        addConsume.text = (curEnergy+consume) + "/" + totalEnergy;
        lblCost.text = GameMessage.GetLang("ConsumeEnergy", _consume);

        prizeList = _prizeList;
        RewardView();

        DoOpen();

        // The win or fail effect is chosen the same way as the sound, with res 0 meaning a win.
        string effectName = _res == 0 ? "UI_WinWindow" : "UI_FailWindow";
        UIWidgetEffect.BeginEffect(this, effectName, uiPrefab);
    }
    #endregion

    #region 结算
    protected void RewardView()
    {
        //开启计时器
        lerpExpTime = 0.0f;
        // With rewardExp at 0, oldExp is the total experience for the current team level plus the
        // experience held within it.
        rewardExp = 0; //此次战斗获得的经验
        oldExp = RefTeamexp.GetTotalExp(Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel)+Singleton<PlayerInforMgr>.Instance.playerInfo.exp - rewardExp;

        levelUp.alpha = 0.0f;
        levelUp.gameObject.ResetTween(true);

        // Drawn once right away so the level label and bar show oldExp before the count starts.
        UpdateExpView();

        // Registered as one-shot, so repeated openings do not stack the chest and level-up calls
        // on lastTween.
        EventDelegate.Add(lastTween.onFinished, delegate()
        {
            BaseWindowWrapper<OpenChestsWindow>.instance.GetChests(prizeList);
            LevelChangeHandle();
        }, true);
    }

    void LevelChangeHandle()
    {
        if(Singleton<PlayerInforMgr>.Instance.levelChange)
            BaseWindowWrapper<LevelUpWindow>.instance.OpenLevelChangeWindow(OnLevelChangeFinish);
        else
            OnLevelChangeFinish();
        // The energy bar coroutine starts immediately, without waiting for the level-up window to
        // close.
        CoDelegator.Coroutine(ReduceProgressBar());
    }

    void OnLevelChangeFinish()
    {
        // Moves focus to the next-level button once any level-up window is done.
        WinMsg.SendMsg(WinMsgType.FocusButton, btn_NextLevel.gameObject);
    }

    System.Collections.IEnumerator ReduceProgressBar()
    {
        // Each frame removes a 45th of the gap, so the bar reaches the curEnergy share in about 45
        // frames; going from 0.4 to 0.3, each step is about 0.0022.
        float interval = (progress.value - (float)curEnergy/(float)totalEnergy)/45f;
        if(interval > 0)
        {
            while(progress.value > (float)curEnergy/(float)totalEnergy)
            {
                progress.value -= interval;
                addConsume.text = Mathf.RoundToInt(progress.value*totalEnergy) + "/" + totalEnergy;
                yield return null;
            }
        }
        else
        {
            // When there is no gap to close, the bar and label jump straight to curEnergy.
            progress.value = (float)curEnergy/(float)totalEnergy;
            addConsume.text = Mathf.RoundToInt(progress.value*totalEnergy) + "/" + totalEnergy;
            yield break;
        }
    }
    #endregion
}
