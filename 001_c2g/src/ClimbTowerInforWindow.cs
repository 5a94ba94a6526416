/*
 * Drives the climb-tower info screen: five level slots for the current group of endless-tower
 * levels, the sweep (auto-clear) controls with a countdown, the reset counter and the reward
 * buttons. Opening the window registers two packet handlers and sends a progress query. The reply
 * runs RefreshWnd, which reads the shared EndlessLevelMgr progress and calls OnDuringSweep, and
 * that sets ChallengeLevel. A changed ChallengeLevel starts Co_RefreshLevelGroup, which builds a
 * LevelStateData per slot and hands it to a LevelUIGroup, either directly or with an animation.
 * LevelUIGroup shows the sprites, effects and click action for each state.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using System;
using CrystalNetClient;
using c2g;

public class ClimbTowerInforWindow : BaseWindowWrapper<ClimbTowerInforWindow>
{
    /// <summary>
    /// 攀爬塔说明
    /// </summary>
    UIButton btnRule;

    /// <summary>
    /// 周排行榜
    /// </summary>
    UIButton btnRank;

    /// <summary>
    /// 兑换商店
    /// </summary>
    UIButton btnStore;

    /// <summary>
    /// 开始扫荡
    /// </summary>
    UIButton btnSweep;

    /// <summary>
    /// 立即结束
    /// </summary>
    UIButton btnFinish;

    /// <summary>
    /// 剩余结束扫荡时间（格式为：如06:59:47）
    /// </summary>
    UILabelEx lblSweepLeftTime;

    /// <summary>
    /// 当前层数名称
    /// </summary>
    UILabelEx lblLevelName;

    /// <summary>
    /// 剩余重置次数与每日重置次数，例如：1/2
    /// </summary>
    UILabelEx lblLeftResetTimes;

    /// <summary>
    /// 重置
    /// </summary>
    UIButton btnReset;

    /// <summary>
    /// 查看奖励
    /// </summary>
    UIButton btnViewReward;

    /// <summary>
    /// One slot per level of a five-level group; the same group size of 5 is used in the arithmetic
    /// in CheckCanSweep and Co_RefreshLevelGroup.
    /// </summary>
    LevelUIGroup[] levelGroups = new LevelUIGroup[5];

    /// <summary>
    /// -1 means no level is shown yet, and Co_RefreshLevelGroup exits at once for any negative
    /// value. OnClose puts it back to -1, so the first value set after reopening always differs and
    /// triggers a redraw.
    /// </summary>
    int challengeLevel = -1;

    /// <summary>
    /// While true, Co_RefreshLevelGroup first sets every slot to Lock without animation, so the
    /// animated pass compares against Lock and not against stale state. Only the end of the
    /// coroutine's normal branch clears it.
    /// </summary>
    bool firstView = true;

    public ClimbTowerInforWindow() { }

    #region 实例方法与重载方法
    /// <summary>
    /// Write-only. A redraw starts only when the value changes, so a refresh that reports the same
    /// level leaves the slots as they are.
    /// </summary>
    public int ChallengeLevel
    {
        set
        {
            if (challengeLevel != value)
            {
                challengeLevel = value;
                uiWindow.StartCoroutine(Co_RefreshLevelGroup());
            }
        }
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        btnRank = uiPrefab.GetChildControl<UIButton>("Btn_WeekRank");
        btnStore = uiPrefab.GetChildControl<UIButton>("Btn_Award");
        btnSweep = uiPrefab.GetChildControl<UIButton>("Btn_WipeOut");
        btnFinish = uiPrefab.GetChildControl<UIButton>("Btn_Done");
        lblSweepLeftTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_WipeOutLastTime");
        lblLevelName = uiPrefab.GetChildControl<UILabelEx>("TowerLevelInfor/Lbl_LevelName");
        lblLeftResetTimes = uiPrefab.GetChildControl<UILabelEx>("Lbl_ResidueTime");
        btnReset = uiPrefab.GetChildControl<UIButton>("Btn_Again");
        btnViewReward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");

        // Set replaces whatever the button's click list holds, while the Add calls below append to
        // the existing list.
        EventDelegate.Set(btnRule.onClick, OnOpenRuleWnd);
        EventDelegate.Set(btnRank.onClick, OpenWeekRankWnd);
        EventDelegate.Set(btnStore.onClick, OpenExchangeRewardWnd);
        EventDelegate.Add(btnSweep.onClick, OnSweepStart);
        EventDelegate.Add(btnFinish.onClick, OnFinishSweep);
        EventDelegate.Add(btnReset.onClick, OnReset);
        EventDelegate.Add(btnViewReward.onClick, OnViewReward);

        // Slot i is bound to the child "LevelPoint/Level{i+1}", so Level1..Level5 map to array
        // indexes 0..4 and to the first through fifth level of a group.
        for (int i = 0; i < 5; i++)
        {
            string groupPath = string.Format("LevelPoint/Level{0}", i + 1);
            LevelUIGroup ui = new LevelUIGroup(this, i, TowerEntranceType.Normal);
            ui.InitGroup(uiPrefab.GetChildControl<Transform>(groupPath).gameObject);
            levelGroups[i] = ui;
        }

    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The 0x05/0x40 reply carries progress info and the 0x05/0x47 reply carries the sweep
        // result. Both handlers exist only between OnPreOpen and OnPreClose, so replies that
        // arrive while the window is closed are not handled here.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x05, 0x40, OnS0540_QueryEndlessInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x05, 0x47, OnS0547_SweepEndless, false);
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.ClimbTowerInforWindow);
        // This is sent after the handlers are registered, so the reply reaches
        // OnS0540_QueryEndlessInfo and then RefreshWnd.
        Singleton<EndlessLevelMgr>.Instance.Send_QueryEndlessInfo();
        // When the app resumes from pause, progress is queried again so the sweep countdown and
        // the slots follow the server again.
        WinMsg.RegisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x05, 0x40, OnS0540_QueryEndlessInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x05, 0x47, OnS0547_SweepEndless);
        WinMsg.UnregisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.Endless);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, new object[] { UnlockType.Endless.ToString() });
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Stops the countdown updates if the window closes during a sweep.
        EventDelegate.Remove(lblSweepLeftTime.UpdateCallBack, SetSweepLeftTime);
        challengeLevel = -1;
        foreach (LevelUIGroup group in levelGroups)
        {
            // Stops the looping circle effects that the slots attached.
            group.ClearEffect();
        }
    }

    /// <summary>
    /// 设置是否扫荡状态
    /// </summary>
    /// <param name="_isDuringSweep"></param>
    private void OnDuringSweep(bool _isDuringSweep)
    {
        // Only one of the start and finish buttons is visible at a time, and reset is disabled
        // while a sweep runs.
        btnSweep.gameObject.SetActive(!_isDuringSweep);
        btnFinish.gameObject.SetActive(_isDuringSweep);
        btnReset.isEnabled = !_isDuringSweep;
        lblSweepLeftTime.SetActive(_isDuringSweep);
        if (_isDuringSweep)
        {
            // During a sweep the slots follow the level the sweep has reached, not the player's
            // own progress.
            ChallengeLevel = Singleton<EndlessLevelMgr>.Instance.progressInfo.data.currentSweepLevel;
            // The label is filled once right away, so it shows a value before the first update
            // callback runs.
            SetSweepLeftTime();
            EventDelegate.Add(lblSweepLeftTime.UpdateCallBack, SetSweepLeftTime);
        }
        else
        {
            EventDelegate.Remove(lblSweepLeftTime.UpdateCallBack, SetSweepLeftTime);
            ChallengeLevel = Singleton<EndlessLevelMgr>.Instance.progressInfo.data.currentLevel;
        }
    }

    /// <summary>
    /// 设置扫荡显示时间
    /// </summary>
    private void SetSweepLeftTime()
    {
        // Remaining sweep time is counted against the local clock. For example, an end time 90.7 s
        // ahead gives 90 after the int cast, and an end time already past shows as zero.
        TimeSpan offset = Singleton<EndlessLevelMgr>.Instance.sweepEndTime.Subtract(DateTime.Now);

        int time = (int)offset.TotalSeconds;
        if (time < 0)
        {
            lblSweepLeftTime.text = TimeUtil.SecondsToTime_Twe(0);
        }
        else
        {
            lblSweepLeftTime.text = TimeUtil.SecondsToTime_Twe(time);
        }
    }

    /// <summary>
    /// 刷新ui数据
    /// </summary>
    private void RefreshWnd()
    {
        EndlessLevelInfo progress = Singleton<EndlessLevelMgr>.Instance.progressInfo;
        // Updating the sweep state also sets ChallengeLevel, which can start a slot redraw.
        OnDuringSweep(progress.data.sweepStatus);

        int currentLevel = progress.data.currentLevel;
        int nextLevel = currentLevel + 1;
        // Tries to use the table entry of the next level to fight. When no entry exists, for
        // example past the last level, the code falls back to the last entry of the full table.
        RefEndlessLevel endlessLevel = RefEndlessLevel.GetRef(nextLevel);
        if (endlessLevel == null)
        {
            List<RefEndlessLevel> list = new List<RefEndlessLevel>(RefEndlessLevel.GetAll());
            int count = list.Count;
            if (count != 0)
            {
                endlessLevel = list[count - 1];
            }
        }

        lblLevelName.text = GameMessage.GetLang(endlessLevel.GroupName);

        List<string> cons = new List<string>();
        foreach (int cid in endlessLevel.ConditionIDList)
        {
            RefLevelCondition refCondition = RefLevelCondition.GetRef(cid);
            if (refCondition == null)
                continue;
            cons.Add(refCondition.GetComment());
        }

        // Shows the remaining resets against the daily allowance, for example "1/2". OnReset reads
        // the same resetCount as the number still available.
        lblLeftResetTimes.text = string.Format("{0}/{1}", progress.data.resetCount, Singleton<EndlessLevelMgr>.Instance.DailyChallengeTimes);
        // The button is also guarded inside OnSweepStart. There the checks produce tips, while
        // this check only greys the button out.
        btnSweep.isEnabled = CheckCanSweep(progress);

        // A finished sweep whose reward has not been collected opens the reward window for the
        // sweep's start level and closes any open confirmation prompt.
        if (progress.data.waitSweepReward)
        {
            BaseWindowWrapper<ClimbTowerReward>.instance.OpenWnd(Singleton<EndlessLevelMgr>.Instance.curSweepStartLevel);
            if (BaseWindowWrapper<SystemPromptWindow>.instance.hasOpen)
            {
                BaseWindowWrapper<SystemPromptWindow>.Close();
            }
        }
    }

    /// <summary>
    /// 检测是否可以扫荡
    /// </summary>
    /// <param name="_info"></param>
    /// <returns></returns>
    private bool CheckCanSweep(EndlessLevelInfo _info)
    {
        // Sweeping is allowed only when the player is alive, has a nonzero best level, and the
        // group of the next level is lower than the group of the best level.
        if (_info.isDead)
        {
            return false;
        }

        if (_info.data.level == 0)
        {
            return false;
        }

        // Integer division puts levels 0-4 in group 1 and 5-9 in group 2. Example: currentLevel 7
        // and level 23 give 2 < 5, so sweeping is allowed. currentLevel 20 and level 23 give 5 >=
        // 5, so it is not.
        int nextGroupId = (_info.data.currentLevel / 5) + 1; //下一层所在的组
        int maxGroupId = (_info.data.level / 5) + 1;         //最大层数所在的组
        if (nextGroupId >= maxGroupId)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 刷新层级块，层级块相关的表在设计时不方便填数据，编程自行计算后使用
    /// </summary>
    public IEnumerator Co_RefreshLevelGroup()
    {
        // Nothing to show until a level has been set (see challengeLevel).
        if (challengeLevel < 0)
            yield break;
        int fightLevel = 0;    //战斗的第几层
        int groupIdx = 0;
        int startLevel = 0;
        bool isFaild = Singleton<EndlessLevelMgr>.Instance.progressInfo.isDead;
        // Device-local record of the last group end whose completion animation was played,
        // defaulting to 0.
        int lstGroupEnd = PlayerPrefs.GetInt(EndlessLevelMgr.ENDLESSLEVEL_DONE_KEY, 0);    //上次改到的关卡组的最后一关
        // Plays the group-complete sequence only when challengeLevel is the last level of a group,
        // the player is alive, and this end is newer than the stored one. Level 0 never passes
        // because 0 is not greater than the default 0.
        if (!isFaild && challengeLevel % 5 == 0 && challengeLevel > lstGroupEnd)   //取余为强制规定只有取到最后一关才做此操作
        {
            // Stored before animating, so a later refresh with the same level takes the normal
            // branch instead of replaying the sequence.
            PlayerPrefs.SetInt(EndlessLevelMgr.ENDLESSLEVEL_DONE_KEY, challengeLevel);
            for (int i = 0; i < 5; i++)
            {
                // Covers the just-finished group. For example, challengeLevel 10 gives levels
                // 6..10, and only level 10's slot animates while the coroutine waits for it.
                int level = (challengeLevel - 5) + i + 1;
                EndlessLevelState state = EndlessLevelState.Done;
                LevelStateData sd = new LevelStateData(level, state);
                if (i != 4)
                {
                    levelGroups[i].SetGroupValue(sd);
                }
                else
                {
                    yield return uiWindow.StartCoroutine(levelGroups[i].Co_SetGroupValue(sd));
                }
            }

            // At the top level there is no next group to reveal, so the finished group stays on
            // screen.
            if (Singleton<EndlessLevelMgr>.Instance.progressInfo.IsReachLastLevel)
            {
                yield break;
            }

            yield return new WaitForSeconds(1f);

            // Fills the slots with the next group, challengeLevel+1..+5, all locked. Slot 0 is set
            // to Lock first so that the following Co_SetGroupValue sees Lock to Unlock as a change
            // and plays the unlock effect.
            LevelStateData target = null;   //需要做解锁动画的关卡组
            for (int i = 0; i < 5; i++)
            {
                int level = challengeLevel + i + 1;
                EndlessLevelState state = EndlessLevelState.Lock;
                LevelStateData sd = new LevelStateData(level, state);
                if (i == 0)//针对序号先赋值
                {
                    target = sd;
                }
                levelGroups[i].SetGroupValue(sd);
            }
            target.state = EndlessLevelState.Unlock;
            yield return uiWindow.StartCoroutine(levelGroups[0].Co_SetGroupValue(target));
        }
        else
        {
            // The level to fight next, which is one above the last cleared level.
            fightLevel = challengeLevel + 1;

            if (Singleton<EndlessLevelMgr>.Instance.progressInfo.IsReachLastLevel)
            {
                // At the top level the group is chosen from challengeLevel-5, so the last real
                // group stays shown. For example, with 50 as the top level, (45)/5+1 = 10 gives
                // levels 46..50, where 50/5+1 would give 51..55.
                groupIdx = (challengeLevel - 5) / 5 + 1;
            }
            else
            {
                groupIdx = (challengeLevel) / 5 + 1;
            }
            // Example: challengeLevel 7 gives group 2, startLevel 6 and slots 6..10. With
            // fightLevel 8, levels 6 and 7 are Done, 8 is Unlock (Faild if dead), 9 and 10 are
            // Lock, and idx is 2.
            startLevel = (groupIdx - 1) * 5 + 1;
            List<LevelStateData> levelData = new List<LevelStateData>();
            int idx = 0;
            for (int pointIndex = 0; pointIndex < 5; pointIndex++)
            {
                int level = 0;
                EndlessLevelState state = EndlessLevelState.Lock;
                level = startLevel + pointIndex;
                if (firstView)//保证进入界面的 最开始数据判定
                {
                    levelGroups[pointIndex].SetGroupValue(new LevelStateData(level, state));
                }
                if (level < fightLevel)
                {
                    state = EndlessLevelState.Done;
                }
                else if (level == fightLevel)
                {
                    // idx records the slot of the level to fight. It stays 0 when that level is
                    // outside the shown group.
                    idx = pointIndex;
                    state = isFaild ? EndlessLevelState.Faild : EndlessLevelState.Unlock;
                }
                else if (level > fightLevel)
                {
                    state = EndlessLevelState.Lock;
                }
                levelData.Add(new LevelStateData(level, state));
            }

            if (Singleton<EndlessLevelMgr>.Instance.progressInfo.IsReachLastLevel)
            {
                // At the top level every slot is set directly with no animation.
                for (int pointIndex = 0; pointIndex < 5; pointIndex++)
                {
                    LevelStateData sd = levelData[pointIndex];
                    levelGroups[pointIndex].SetGroupValue(sd);
                }
            }
            else
            {
                for (int pointIndex = 0; pointIndex < 5; pointIndex++)
                {
                    LevelStateData sd = levelData[pointIndex];
                    // Only the slot just cleared (idx-1) and the slot to fight (idx) go through
                    // the animated path, in that order. Co_SetGroupValue still skips the effect
                    // when a slot's state has not changed, so repeated refreshes draw instantly.
                    if (idx > 0 && pointIndex == idx - 1)
                    {
                        yield return uiWindow.StartCoroutine(levelGroups[idx - 1].Co_SetGroupValue(sd));
                    }
                    else if (pointIndex == idx)
                    {
                        yield return uiWindow.StartCoroutine(levelGroups[pointIndex].Co_SetGroupValue(sd));
                    }
                    else
                    {
                        levelGroups[pointIndex].SetGroupValue(sd);
                    }
                }
            }

            firstView = false;
        }
    }

    #endregion

    #region 消息回调
    private void OnApplicationPauseFalse(object[] _objs)
    {
        // Re-query after resume (see OnPreOpen). The reply path calls RefreshWnd.
        Singleton<EndlessLevelMgr>.Instance.Send_QueryEndlessInfo();
    }

    /// <summary>
    /// 请求副本进度信息回调
    /// </summary>
    /// <param name="_msg"></param>
    private void OnS0540_QueryEndlessInfo(NetworkPacket _msg)
    {
        // The packet is not read here. RefreshWnd reads the progress held by EndlessLevelMgr.
        RefreshWnd();
    }

    /// <summary>
    /// 扫荡副本
    /// </summary>
    /// <param name="_msg"></param>
    private void OnS0547_SweepEndless(NetworkPacket _msg)
    {
        c2g.S_SweepEndless.data recvData = _msg.GetPacketData<c2g.S_SweepEndless.data>();
        // A failed sweep reply leaves the window in its current state.
        if (recvData.success)
        {
            OnDuringSweep(true);
        }
    }
    #endregion

    #region ui响应事件
    /// <summary>
    /// 打开攀爬塔说明窗口
    /// </summary>
    void OnOpenRuleWnd()
    {
        ClimbTowerExplainWindow.Open();
    }

    /// <summary>
    /// 打开攀爬塔周排行窗口
    /// </summary>
    void OpenWeekRankWnd()
    {
        ClimbTowerRankWindow.Open();
    }

    /// <summary>
    /// 打开兑换商店
    /// </summary>
    void OpenExchangeRewardWnd()
    {
        ShopStaticWindow.instance.OpenWindow(StoreType.ChallengeStore);
    }

    /// <summary>
    /// 开始扫荡
    /// </summary>
    void OnSweepStart()
    {
        EndlessLevelInfo progress = Singleton<EndlessLevelMgr>.Instance.progressInfo;

        // Guards run in a fixed order and the first one that fails returns. An already running
        // sweep is only logged, while the other guards show a fading tip.
        if (progress.data.sweepStatus)
        {
            Debug.Log("出错了,当前扫荡正在进行中...");
            return;
        }

        if (progress.data.waitSweepReward)
        {
            CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("NoGetReapRwd"));
            return;
        }

        // There is nothing above the player's best level to sweep.
        if (progress.data.currentLevel >= progress.data.level)
        {
            CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("HadReapMaxLevel"));
            return;
        }

        if (progress.isDead)
        {
            CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("FightFailAndCantReap"));
            return;
        }

        // Without the VIP right the tip shows the level read from SweepOpenLevel.
        if (!Singleton<PlayerInforMgr>.Instance.GetVipInfo().CanEndlessCleanSweep)
        {
            int level = Singleton<EndlessLevelMgr>.Instance.SweepOpenLevel;
            CenterTipsWindow.instance.AddFadeTips(Color.white, string.Format(GameMessage.GetLang("EndlessSweepVipTip"), level));
            return;
        }
        // A true result from the equipment-limit check stops the sweep here.
        if (ItemMgr.Instance.CheckEquipLimit(true))
        {
            return;
        }       

        // The top sweep level is wrapped in NGUI colour markup ([0000FF]...[-]) so it shows in
        // blue inside the prompt text. Confirming sends the sweep request, and cancelling does
        // nothing.
        string str = string.Format("[0000FF]{0}[-]", Singleton<EndlessLevelMgr>.Instance.progressInfo.SweapMaxLevel);
        SystemPromptWindow.instance.OpenAndShowTooltip(string.Format(GameMessage.GetLang("EndlessSweepLevelTip") , str), Singleton<EndlessLevelMgr>.Instance.Send_SweepEndless, () => { });
    }

    /// <summary>
    /// 立即完成扫荡
    /// </summary>
    void OnFinishSweep()
    {
        // The VIP gate applies only when the VIP view is switched on. Otherwise any player may
        // finish the sweep early.
        if (PluginSingleton<VersionMgr>.Instance.openVipView == true && Singleton<PlayerInforMgr>.Instance.GetVipInfo().ImmediateEndlessCleanSweep == false)
        {
            int vipLevel = Singleton<EndlessLevelMgr>.Instance.ImmediateCleanSweepOpenLevel;
            CenterTipsWindow.instance.AddFadeTips(Color.white, string.Format(GameMessage.GetLang("EndlessSweepVipTip"), vipLevel));
            return;
        }

        // Remaining seconds, clamped at zero. The price comes from that number, so the same count
        // appears in the prompt text and in the cost.
        TimeSpan offset = Singleton<EndlessLevelMgr>.Instance.sweepEndTime.Subtract(DateTime.Now);
        int time = (int)offset.TotalSeconds;
        if (time < 0)
        {
            time = 0;
        }
        int costPrice = Singleton<EndlessLevelMgr>.Instance.CalculateFinishSweep(time);
        string tips_t = string.Format(GameMessage.GetLang("ReapImmediatelyFinishAndCostCrystal"), TimeUtil.SecondsToTime_Twe(time), costPrice);
        SystemPromptWindow.instance.OpenAndShowTooltip(tips_t, () =>
        {
            // The crystal balance is checked only after the player confirms, and the request is
            // sent only if that check passes.
            if (ItemMgr.CheckItemCount(PrizeType.Crystal, costPrice, 0, true, 0))
            {
                Singleton<EndlessLevelMgr>.Instance.Send_FinishEndlessSweep();
            }
        }, () => { });
    }

    /// <summary>
    /// 重置副本
    /// </summary>
    void OnReset()
    {
        EndlessLevelInfo progress = Singleton<EndlessLevelMgr>.Instance.progressInfo;

        // resetCount holds the resets still available today, so 0 means none are left.
        if (progress.data.resetCount == 0)
        {
            CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("TodayNoResetNum"));
            return;
        }

        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("ReseChallengeAndIsContinue"),
            Singleton<EndlessLevelMgr>.Instance.Send_ResetEndlessLevel, () => { });
    }

    /// <summary>
    /// 查看奖励
    /// </summary>
    void OnViewReward()
    {
        // Opens the reward view for the player's current level.
        ClimbRewardWindow.instance.OpenWnd(Singleton<EndlessLevelMgr>.Instance.progressInfo.data.currentLevel);
    }
    #endregion
}

public class LevelStateData
{
    /// <summary>
    /// 关卡ID
    /// </summary>
    public int level;

    /// <summary>
    /// 关卡状态
    /// </summary>
    public EndlessLevelState state;

    public LevelStateData(int _level, EndlessLevelState _state)
    {
        level = _level;
        state = _state;
    }

    /// <summary>
    /// Two instances are equal when both level and state match. GetHashCode XORs the same two
    /// fields, so equal instances give equal hashes.
    /// </summary>
    public override bool Equals(object _obj)
    {
        if (_obj is LevelStateData)
        {
            LevelStateData stateData = _obj as LevelStateData;
            return level == stateData.level && state == stateData.state;
        }
        return false;
    }

    public override int GetHashCode()
    {
        return level.GetHashCode() ^ state.GetHashCode();
    }

    public string GetString()
    {
        return string.Format("Level:  {0},     EndlessLevelState:  {1}", level, state);
    }
}

/// <summary>
/// Three states (Done, Unlock, Faild) have their own sprites: sptDone, sptDoor and sptLose. Lock
/// shows sptLock.
/// </summary>
public class LevelUIGroup : UIGroup
{
    /// <summary>
    /// 完成icon
    /// </summary>
    public UISprite sptDone;

    /// <summary>
    /// 层数
    /// </summary>
    public UILabelEx lblLevel;

    /// <summary>
    /// 门打开的动画
    /// </summary>
    public UISprite sptDoor;

    /// <summary>
    /// 门锁
    /// </summary>
    public UISprite sptLock;

    /// <summary>
    /// 失败icon
    /// </summary>
    public UISprite sptLose;

    /// <summary>
    /// lock门的Panel
    /// </summary>
    UIPanel uiPanel;

    /// <summary>
    /// 当前层数的状态
    /// </summary>
    EndlessLevelState lstState = EndlessLevelState.Lock;

    /// <summary>
    /// 挑战类型
    /// </summary>
    TowerEntranceType entrance = TowerEntranceType.Normal;

    /// <summary>
    /// 依附的Windows
    /// </summary>
    protected BaseWindow window;
    public LevelUIGroup(BaseWindow _window, int _idx, TowerEntranceType _entrance)
    {
        window = _window;
        entrance = _entrance;
    }
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        // The slot root gets a UIEventTrigger, added only if it lacks one, and that trigger serves
        // as the click target for SetLevelState's handlers.
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);

        sptDone = _parent.GetChildControl<UISprite>("Spt_Done");
        lblLevel = _parent.GetChildControl<UILabelEx>("Lbl_Level");
        sptDoor = _parent.GetChildControl<UISprite>("Spt_Open");
        sptLock = _parent.GetChildControl<UISprite>("Spt_Lock");

        // A panel on the lock sprite, when one exists, is added to the owning window's sub-panels.
        uiPanel = sptLock.GetComponent<UIPanel>();
        if (uiPanel != null)
        {
            window.subUIPanels.Add(uiPanel);
        }

        sptLose = _parent.GetChildControl<UISprite>("Spt_Lose");

        // Every slot starts blank, with all sprites hidden and no effects.
        ClearGroup();
    }

    /// <summary>
    /// 清理组
    /// </summary>
    protected override void ClearGroup()
    {
        base.ClearGroup();

        // Returns the slot to blank: empty white label, all four sprites hidden, effects stopped.
        lblLevel.text = string.Empty;
        lblLevel.color = Color.white;

        sptDone.gameObject.SetActive(false);
        sptDoor.gameObject.SetActive(false);
        sptLock.gameObject.SetActive(false);
        sptLose.gameObject.SetActive(false);
        ClearEffect();
    }

    /// <summary>
    /// 在没有动画的情况下设置组数据
    /// </summary>
    /// <param name="_stateData"></param>
    public void SetGroupValue(LevelStateData _stateData)
    {
        // A null state blanks the slot. Any other state is drawn at once, with the label built
        // from a language format and the level number.
        if (_stateData == null)
        {
            ClearGroup();
            return;
        }
        lblLevel.text = string.Format(GameMessage.GetLang("$ClimbTowerInfoLevel"), _stateData.level);
        SetLevelState(_stateData);
    }

    /// <summary>
    /// 设置组数据
    /// </summary>
    /// <param name="_stateData"></param>
    public IEnumerator Co_SetGroupValue(LevelStateData _stateData)
    {
        if (_stateData == null)
        {
            ClearGroup();
            yield break;
        }

        lblLevel.text = string.Format(GameMessage.GetLang("$ClimbTowerInfoLevel"), _stateData.level);
        // Animation happens only when the state changes to Done (fly-up effect) or to Unlock
        // (fly-down effect). An unchanged state, Lock or Faild is applied at once.
        if (lstState == _stateData.state || _stateData.state == EndlessLevelState.Faild
            || _stateData.state == EndlessLevelState.Lock)
        {
            SetLevelState(_stateData);
            yield break;
        }

        string effectName = string.Empty;
        if (_stateData.state == EndlessLevelState.Done)
        {
            effectName = "UI_EndlessFlyUp";
        }
        else if (_stateData.state == EndlessLevelState.Unlock)
        {
            effectName = "UI_EndlessFlyDown";
        }

        bool isFinish = false;
        // The effect plays on the door sprite. The loop below waits one frame at a time until the
        // effect's OnFinished sets isFinish, and the final state is applied only after that.
        UINormalEffect effect = UINormalEffect.BeginEffect(window, effectName, sptDoor.gameObject, 0f, 1.5f, true);
        EventDelegate.Add(effect.OnFinished, () => { isFinish = true; });
        // The effect is scaled by the slot's x scale so it matches the slot's size on screen.
        effect.ScaleEffect(this.parent.transform.localScale.x);
        while (!isFinish)
        {
            yield return null;
        }

        SetLevelState(_stateData);
        yield break;
    }

    private void SetLevelState(LevelStateData _stateData)
    {
        // lstState is recorded before the visuals change, and old click handlers are cleared, so
        // Done and Lock slots end up with no click action.
        lstState = _stateData.state;
        if (groupButton != null)
        {
            groupButton.onClick.Clear();
        }
        switch (_stateData.state)
        {
            case EndlessLevelState.Done:
                ClearEffect();
                sptDone.gameObject.SetActive(true);
                sptDoor.gameObject.SetActive(false);
                sptLock.gameObject.SetActive(false);
                sptLose.gameObject.SetActive(false);
                lblLevel.color = Color.white;
                break;
            case EndlessLevelState.Unlock:
                ClearEffect();
                // The unlock circle is attached to the slot root. ClearEffect stops effects on
                // exactly this root and on the lock sprite, the two places this method attaches
                // circles.
                UIWidgetEffect ui_unlock = UIWidgetEffect.BeginEffect(window, "UI_EndlessCircle_1", parent.gameObject, true);
                ui_unlock.ScaleEffect(this.parent.transform.localScale.x);
                sptDoor.gameObject.SetActive(true);
                sptDone.gameObject.SetActive(false);
                sptLock.gameObject.SetActive(false);
                sptLose.gameObject.SetActive(false);
                lblLevel.color = Color.yellow;
                SetOnClickCall(() =>
                {
                    if (entrance == TowerEntranceType.ActivityThirdAnniversary)
                    {
                        // In the anniversary flow after a loss, confirming the prompt checks
                        // crystals. A shortfall offers the recharge window, and otherwise a
                        // continue request is sent.
                        if (Singleton<ThirdAnniversaryMgr>.Instance.isLose)
                        {
                            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("AnniversaryTowersLoseTip"), () =>
                            {
                                if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, RefCrystalPrice.GetThirdAnniversaryContinueCost(), true))
                                {
                                    SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("NoEnough_Crystal"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("GotoNow"), () => { }, DefaultOpen.OpenRechargeWindow);
                                }
                                else
                                {
                                    Singleton<ThirdAnniversaryMgr>.Instance.QueryThirdAnniversaryContinue();
                                }
                            },
                            () => { });
                        }
                        else
                        {
                            // Builds the anniversary level key from group, difficulty and level.
                            // For example, group 2, difficulty 3 and level 4 give 2000 + 300 + 4 =
                            // 2304.
                            int levelId = Singleton<ThirdAnniversaryMgr>.Instance.groupIndex * 1000 + Singleton<ThirdAnniversaryMgr>.Instance.difficult * 100 + _stateData.level;
                            Singleton<ThirdAnniversaryMgr>.Instance.levelID = levelId;
                            // An empty anniversary team opens the team window first. Otherwise the
                            // key is mapped to a level and that level's info window opens.
                            if (Singleton<CardTeamMgr>.Instance.anniversaryTeam.GetBattleNum() == 0)
                            {
                                CardTeamWindow.instance.OpenTeamWindow(TeamType.ThirdAnniversary, null);
                            }
                            else
                            {
                                int refLevelId = RefAnniversaryLevel.GetRef(levelId).LevelID;
                                RefLevel refLevel = RefLevel.GetRefLevel(refLevelId);
                                LevelInfoWindow.instance.OpenLevelInfoWindow(refLevel, ActivityType.ThirdAnniversaryActivity);
                            }
                        }
                        return;
                    }

                    //扫荡时候无法进入
                    if (entrance == TowerEntranceType.Normal && Singleton<EndlessLevelMgr>.Instance.progressInfo.data.sweepStatus == true)
                    {
                        return;
                    }
                    // The entrance type is handed to the prepare window before it opens.
                    ClimbTowerPrepareWindow.instance.entranceType = entrance;
                    DefaultOpen.OpenEndlessPrepareWindow();
                });
                break;
            case EndlessLevelState.Lock:
                ClearEffect();
                // The lock circle is attached to the lock sprite.
                UIWidgetEffect ui_lock = UIWidgetEffect.BeginEffect(window, "UI_EndlessCircle_2", sptLock.gameObject, true);
                ui_lock.ScaleEffect(this.parent.transform.localScale.x);
                sptLock.gameObject.SetActive(true);
                sptDone.gameObject.SetActive(false);
                sptDoor.gameObject.SetActive(false);
                sptLose.gameObject.SetActive(false);
                lblLevel.color = Color.gray;
                break;
            case EndlessLevelState.Faild:
                ClearEffect();
                sptDoor.gameObject.SetActive(true);
                sptLose.gameObject.SetActive(true);
                sptDone.gameObject.SetActive(false);
                sptLock.gameObject.SetActive(false);
                lblLevel.color = Color.white;
                // A failed slot reacts to clicks only in the anniversary flow, where it offers to
                // continue. Normal slots do nothing.
                SetOnClickCall(() =>
                {
                    if (entrance == TowerEntranceType.ActivityThirdAnniversary)
                    {
                        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("AnniversaryTowersLoseTip"), Singleton<ThirdAnniversaryMgr>.Instance.QueryThirdAnniversaryContinue, () => { });
                    }
                });
                break;
        }
    }

    public void ClearEffect()
    {
        UIWidgetEffect.StopEffect(parent.gameObject);
        UIWidgetEffect.StopEffect(sptLock.gameObject);
    }
}
