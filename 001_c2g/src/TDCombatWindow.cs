/*
 * Drives the tower-defense combat HUD and binds the prefab's labels, buttons and toggles. It turns
 * incoming Send messages about waves, countdown, gate HP, team deaths and the end of the fight
 * into label and sprite updates, and turns button clicks into Req messages. Game speed goes
 * through PauseControl: the quick toggle sets TDDefenseSpeed or 1, pausing drops it to 1, and
 * closing the pause window reapplies the toggle. OnInitUIControlLogic must have bound the controls
 * before InitCombatWindow resets them and registers the handlers that OnPreClose removes.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class TDCombatWindow : BaseWindowWrapper<TDCombatWindow>
{
    private UILabel lblWave;
    private UILabel lblWaveTime;
    private UIButton btnQuickWave;
    private UIButton btnShowAll;
    private UIButton btnPause;
    private UIButton btnTowerOne;
    private UIButton btnTowerTwo;
    private UIButton btnTowerThree;
    private UIProgressBar pgsGateHP;
    private UILabelEx lblGateHP;
    private GameObject actionWave;
    private UILabelEx lblCurWave;
    private UIToggle tgeQuick;
    private UIToggle towerOneTge;

    /// <summary>
    /// Index 0 to 2 matches Point1 to Point3 and the tower index used by ReqFocusTower, TeamAllDead
    /// and TeamRefresh.
    /// </summary>
    private UISprite[] sptTowerDead = new UISprite[3];
    /// <summary>
    /// True for a team with no cards, so its tower starts marked dead.
    /// </summary>
    private bool[] sptTeamState = new bool[3];

    public void InitCombatWindow(List<CardInfo> _teamOne, List<CardInfo> _teamTwo, List<CardInfo> _teamThree)
    {
        sptTeamState[0] = _teamOne.Count == 0;
        sptTeamState[1] = _teamTwo.Count == 0;
        sptTeamState[2] = _teamThree.Count == 0;

        // Must follow the fill above, since ResetWindowState shows the dead sprites from
        // sptTeamState.
        ResetWindowState();

        //--消息处理--//
        Send.RegisterMsg(SendType.ChangeBattleWave, OnChangeBattleWave);
        Send.RegisterMsg(SendType.ChangeBattleTime, OnChangeBattleTime);
        Send.RegisterMsg(SendType.UpdateGateHp, OnUpdateGateHp);
        Send.RegisterMsg(SendType.TeamAllDead, OnTeamAllDead);
        Send.RegisterMsg(SendType.TeamRefresh, OnTeamRefresh);
        Send.RegisterMsg(SendType.EndFight, OnEndFight);
        WinMsg.RegisterMsg(WinMsgType.WindowClose, OnWindowClose);
        //--消息处理--//

        EventDelegate.Add(tgeQuick.onChange, OnChangeQuickHandle);
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        lblWave = uiPrefab.GetChildControl<UILabel>("Lbl_Wave");
        lblWaveTime = uiPrefab.GetChildControl<UILabel>("Btn_NextWaveCD/Lbl_Content");
        btnQuickWave = uiPrefab.GetChildControl<UIButton>("Btn_NextWaveCD");
        btnShowAll = uiPrefab.GetChildControl<UIButton>("Btn_All");
        btnPause = uiPrefab.GetChildControl<UIButton>("Btn_Pause");
        btnTowerOne = uiPrefab.GetChildControl<UIButton>("Container_Point/Point1");
        btnTowerTwo = uiPrefab.GetChildControl<UIButton>("Container_Point/Point2");
        btnTowerThree = uiPrefab.GetChildControl<UIButton>("Container_Point/Point3");
        pgsGateHP = uiPrefab.GetChildControl<UIProgressBar>("Prefab_GuardLifeBar");
        sptTowerDead[0] = uiPrefab.GetChildControl<UISprite>("Container_Point/Point1/Spt_Dead");
        sptTowerDead[1] = uiPrefab.GetChildControl<UISprite>("Container_Point/Point2/Spt_Dead");
        sptTowerDead[2] = uiPrefab.GetChildControl<UISprite>("Container_Point/Point3/Spt_Dead");
        actionWave = uiPrefab.GetChildControl<Transform>("Action").gameObject;
        lblCurWave = uiPrefab.GetChildControl<UILabelEx>("Action/CurWave/Lbl_CurWave");
        lblGateHP = uiPrefab.GetChildControl<UILabelEx>("Prefab_GuardLifeBar/Lbl_Level1");
        tgeQuick = uiPrefab.GetChildControl<UIToggle>("Tge_Quick");
        towerOneTge = uiPrefab.GetChildControl<UIToggle>("Container_Point/Point1");

        EventDelegate.Add(btnQuickWave.onClick, OnQuickWave);
        EventDelegate.Add(btnShowAll.onClick, OnShowAll);
        EventDelegate.Add(btnPause.onClick, OnClickPause);
        EventDelegate.Add(btnTowerOne.onClick, OnTowerOneClick);
        EventDelegate.Add(btnTowerTwo.onClick, OnTowerTwoClick);
        EventDelegate.Add(btnTowerThree.onClick, OnTowerThreeClick);

        //--默认隐藏快进2倍按钮--//
        tgeQuick.gameObject.SetActive(PluginSingleton<GeneralDefine>.Instance.TDDefenseSpeed > 1);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The return action also pauses; OnPreClose removes it again.
        EventDelegate.Add(Launch.OnClickReturn, OnClickPause);
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        // Each open starts at normal speed with the quick toggle off and Point1 selected.
        tgeQuick.value = false;
        towerOneTge.value = true;

        //--恢复游戏速度--//
        PauseControl.ChangeGameSpeed(1f);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        // Every handler registered in InitCombatWindow is removed here, along with the toggle
        // listener.
        Send.UnregisterMsg(SendType.ChangeBattleWave, OnChangeBattleWave);
        Send.UnregisterMsg(SendType.ChangeBattleTime, OnChangeBattleTime);
        Send.UnregisterMsg(SendType.UpdateGateHp, OnUpdateGateHp);
        Send.UnregisterMsg(SendType.TeamAllDead, OnTeamAllDead);
        Send.UnregisterMsg(SendType.EndFight, OnEndFight);
        Send.UnregisterMsg(SendType.TeamRefresh, OnTeamRefresh);

        EventDelegate.Remove(Launch.OnClickReturn, OnClickPause);
        WinMsg.UnregisterMsg(WinMsgType.WindowClose, OnWindowClose);
        EventDelegate.Remove(tgeQuick.onChange, OnChangeQuickHandle);
        // Resetting the toggle and speed means leaving the window never keeps the fast-forward
        // rate.
        tgeQuick.value = false;

        //--恢复游戏速度--//
        PauseControl.ChangeGameSpeed(1f);
    }

    #region 按钮
    private void OnQuickWave() // 提前下一波
    {
        Req.SendMsg(ReqType.ReqQuickWave);
    }

    private void OnShowAll() // 一键全进
    {
        Req.SendMsg(ReqType.ReqShowAll);
    }

    private void OnClickPause()
    {
        // Speed goes back to 1 before pausing; OnWindowClose restores the toggle's rate when the
        // pause window closes.
        PauseControl.ChangeGameSpeed(1f);
        PauseControl.PauseGame();
    }

    private void OnTowerOneClick()
    {
        // The three tower buttons send indices 0, 1 and 2.
        Req.SendMsg(ReqType.ReqFocusTower, 0);
    }

    private void OnTowerTwoClick()
    {
        Req.SendMsg(ReqType.ReqFocusTower, 1);
    }

    private void OnTowerThreeClick()
    {
        Req.SendMsg(ReqType.ReqFocusTower, 2);
    }

    private void OnChangeQuickHandle() // 快进2倍
    {
        // With TDDefenseSpeed 2, game speed doubles while the toggle is on.
        if (tgeQuick.value)
            PauseControl.ChangeGameSpeed(PluginSingleton<GeneralDefine>.Instance.TDDefenseSpeed);
        else
            PauseControl.ChangeGameSpeed(1f);
    }
    #endregion

    #region 收到的消息
    private void OnChangeBattleWave(object[] _objs)
    {
        // The payload must be boxed ints, current wave then max wave; 3 and 10 show "3/10".
        int curWave = (int)_objs[0];
        int maxWave = (int)_objs[1];

        lblWave.text = curWave + "/" + maxWave;
        // curWave indexes TrailWaveNum directly, so it must be a valid index there.
        lblCurWave.text = PluginSingleton<GeneralDefine>.Instance.TrailWaveNum[curWave];
        // Resetting first lets the wave banner tween replay from its start on every change.
        actionWave.ResetTween(true);
        actionWave.BeginTween(true, true);
    }

    private void OnChangeBattleTime(object[] _objs)
    {
        int val = (int)_objs[0];
        lblWaveTime.text = val.ToString();

        // A negative countdown hides the early-wave button; zero or more shows it along with the
        // value.
        btnQuickWave.gameObject.SetActive(val >= 0);
    }

    private void OnUpdateGateHp(object[] _objs)
    {
        float curHp = (float)_objs[0];
        float maxHp = (float)_objs[1];

        // The payload must be boxed floats, and maxHp must be non-zero. 333 of 1000 gives a bar of
        // 0.333 and a label of 34%, because the percentage rounds up.
        pgsGateHP.value = curHp / maxHp;
        lblGateHP.text = Mathf.CeilToInt(curHp / maxHp * 100f) + "%";
    }

    private void OnTeamAllDead(object[] _objs)
    {
        int idx = (int)_objs[0];
        // An idx outside 0 to 2 throws.
        sptTowerDead[idx].gameObject.SetActive(true);
    }

    private void OnTeamRefresh(object[] _objs)
    {
        int idx = (int)_objs[0];
        // Hides the marker again when the team is refreshed.
        sptTowerDead[idx].gameObject.SetActive(false);
    }
    #endregion

    private void ResetWindowState()
    {
        //--生命要先更新，武将的血量更新和城门的血量更新顺序在队伍出来之后--//
        pgsGateHP.value = 1;
        lblGateHP.text = "100%";

        lblWave.text = string.Empty;
        lblWaveTime.text = string.Empty;

        btnTowerOne.isEnabled = true;
        btnTowerTwo.isEnabled = true;
        btnTowerThree.isEnabled = true;
        btnQuickWave.gameObject.SetActive(false);

        // sptTeamState decides which towers start marked dead.
        for (int i = 0; i < sptTowerDead.Length; i++)
        {
            UISprite spt = sptTowerDead[i];
            spt.gameObject.SetActive(sptTeamState[i]);
        }

        actionWave.ResetTween(true);

        //--启动镜头巡视--//
        EventDelegate.Add(LoadingWindow.instance.OnCloseCallBack, ((DefenseTDDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).StartTourCamera, true);
    }

    private void OnEndFight(object[] _objs)
    {
        DoClose();
    }

    private void OnWindowClose(object[] _objs)
    {
        // Only the pause window's closing reapplies the quick toggle's speed, undoing the reset
        // done in OnClickPause.
        if (typeof(PauseWindow) == _objs[0].GetType())
            OnChangeQuickHandle();
    }
}
