/*
 * Shows the defeat screen after a failed battle and routes the player onward from it.
 * OnInitUIControlLogic looks up the buttons and wires them: the return button goes back to the
 * city, while the retry button and the shared return action run OneMoreTimeEvent. Each upgrade
 * shortcut returns to the city and queues its matching window to open once the resource bar opens.
 * OpenLoseWindow rewinds the content tweens and opens the window, and OnOpen plays the title
 * tween. When that tween finishes, the code may show a reward window and then highlights a guide
 * button, chosen by a per-player failure count kept in local save.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LoseWindow : BaseWindowWrapper<LoseWindow>
{
    /// <summary>
    /// Read only when retrying an Endless dungeon: ActivityThirdAnniversary leads to
    /// LevelInfoWindow, and any other value leads to ClimbTowerPrepareWindow.
    /// </summary>
    public TowerEntranceType entranceType = TowerEntranceType.Normal;
    public UIButton btn_Return;
    public UIButton btn_OneMoreTime;


    private UIButton goUpgradeLevel;
    private UIButton goUpgradeStar;
    private UIButton goUpgradeQuality;
    private UIButton goUpgradeEquip;
    private UIButton goDivination;
    private UIButton goShop;

    /// <summary>
    /// Title tween; its finish drives OnTweenFinish, so the reward check and guide highlight wait
    /// for the title animation.
    /// </summary>
    UITweener firstTween;
    /// <summary>
    /// Every tweener under the prefab, except that the window's own alpha and scale tweens are
    /// nulled out at setup.
    /// </summary>
    UITweener[] windowTweens;
    UIButton damageButton;

    protected override void OnInitUIControlLogic()
    {
        btn_Return = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Return");
        btn_OneMoreTime = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_OneMoreTime");

        goUpgradeLevel = uiPrefab.GetChildControl<UIButton>("Container_Btn2/Btn_Upgrade");
        goUpgradeStar = uiPrefab.GetChildControl<UIButton>("Container_Btn2/Btn_Evolve");
        goUpgradeQuality = uiPrefab.GetChildControl<UIButton>("Container_Btn2/Btn_Advance");
        goUpgradeEquip = uiPrefab.GetChildControl<UIButton>("Container_Btn2/Btn_Equip");
        goDivination = uiPrefab.GetChildControl<UIButton>("Container_Btn2/Btn_Divination");
        goShop = uiPrefab.GetChildControl<UIButton>("Container_Btn2/Btn_Shop");
        EventDelegate.Set(goUpgradeLevel.onClick, GotoUpdradeLevel);
        EventDelegate.Set(goUpgradeStar.onClick, GotoUpdradeStar);
        EventDelegate.Set(goUpgradeQuality.onClick, GotoUpdradeQuality);
        // The equip button is wired to GotoUpdradeEquip, so it opens the equip window.
        EventDelegate.Set(goUpgradeEquip.onClick, GotoUpdradeEquip);
        EventDelegate.Set(goDivination.onClick, GotoDivination);
        EventDelegate.Set(goShop.onClick, GotoShop);

        // The true argument includes inactive children, so tweeners on hidden objects are
        // collected too and get rewound.
        windowTweens = uiPrefab.GetComponentsInChildren<UITweener>(true);
        // Nulling the slots of the window's own fade and scale tweens keeps OpenLoseWindow from
        // rewinding the open animation; the reset loop skips these nulls.
        Array.Clear(windowTweens, Array.IndexOf(windowTweens, uiWindow.tweenAlpha), 1);
        Array.Clear(windowTweens, Array.IndexOf(windowTweens, uiWindow.tweenScale), 1);
        firstTween = uiPrefab.GetChildControl<UITweener>("Tex_Title");
        EventDelegate.Add(firstTween.onFinished, OnTweenFinish);

        EventDelegate.Set(btn_Return.onClick, MainWindow.instance.ReturnCityMainWindow);
        EventDelegate.Set(btn_OneMoreTime.onClick, OneMoreTimeEvent);

        damageButton = uiPrefab.GetChildControl<UIButton>("Container_Btn/Btn_Damage");
        EventDelegate.Set(damageButton.onClick, ElementDamageWindow.Open);
    }

    private void GotoUpdradeLevel()
    {
        MainWindow.instance.ReturnCityMainWindow();
        // Returning to the city first, then adding a one-shot callback to the resource bar's open
        // event, makes the target window open after the city UI is back, and only once. The other
        // shortcuts follow the same pattern.
        EventDelegate.Add(PlayerResourceBarWindow.instance.OnOpenCallBack, DefaultOpen.OpenUpgradeWindow, true);
    }

    private void GotoUpdradeStar()
    {
        MainWindow.instance.ReturnCityMainWindow();
        // The star shortcut opens the hero window with CardDetailType.Hero; the quality shortcut
        // below uses CardDetailType.Skill.
        EventDelegate.Add(PlayerResourceBarWindow.instance.OnOpenCallBack, delegate() { MainWindow.instance.OpenHeroWindowEvent(CardDetailType.Hero); }, true);
    }

    private void GotoUpdradeQuality()
    {
        MainWindow.instance.ReturnCityMainWindow();
        EventDelegate.Add(PlayerResourceBarWindow.instance.OnOpenCallBack, delegate() { MainWindow.instance.OpenHeroWindowEvent(CardDetailType.Skill); }, true);
    }

    private void GotoUpdradeEquip()
    {
        MainWindow.instance.ReturnCityMainWindow();
        EventDelegate.Add(PlayerResourceBarWindow.instance.OnOpenCallBack, DefaultOpen.OpenEquipWindow, true);
    }

    private void GotoDivination()
    {
        MainWindow.instance.ReturnCityMainWindow();
        EventDelegate.Add(PlayerResourceBarWindow.instance.OnOpenCallBack, DefaultOpen.OpenDivinationWindow, true);
    }

    private void GotoShop()
    {
        MainWindow.instance.ReturnCityMainWindow();
        EventDelegate.Add(PlayerResourceBarWindow.instance.OnOpenCallBack, DefaultOpen.OpenMarketShopWindow, true);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        firstTween.PlayForward();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        SoundManager.instance.PlaySound("ui_fight_lose");

        // The audition manager is told of the failure only for Normal dungeons, and only when the
        // version flag openNoahPassAudition is set.
        if (Singleton<DungeonMgr>.Instance.CurDungeon != null && 
            Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal && 
            PluginSingleton<VersionMgr>.Instance.openNoahPassAudition)
        {
            PluginSingleton<NoahPassAuditionMgr>.Instance.IsReadyForZone(AuditionTaskType.FightFailed);
        }

        // While this window is open, the shared return action runs OneMoreTimeEvent. OnPreClose
        // removes the handler again, so the add and remove must stay paired or a stale handler
        // stays attached.
        EventDelegate.Add(Launch.OnClickReturn, OneMoreTimeEvent);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OneMoreTimeEvent);
    }

    protected override void OnResetEvent()
    {
        base.OnResetEvent();
    }

    public void OpenLoseWindow()
    {
        // Rewinding before DoOpen makes every defeat replay the content tweens from the start;
        // null entries are the window's own tweens removed at setup.
        for (int i = 0, imax = windowTweens.Length; i != imax; i++)
        {
            if (windowTweens[i] != null)
                windowTweens[i].ResetToBeginning();
        }
        DoOpen();
        UIWidgetEffect.BeginEffect(this, "UI_FailWindow", uiPrefab);
    }

    void OnTweenFinish()
    {
        // OnPreOpen only signals readiness, while here, after the title animation, CanOpenNoahPass
        // decides whether the reward window actually opens.
        if (Singleton<DungeonMgr>.Instance.CurDungeon != null && 
            Singleton<DungeonMgr>.Instance.CurDungeon.dungeonType == DungeonType.Normal && 
            PluginSingleton<NoahPassAuditionMgr>.Instance.CanOpenNoahPass(AuditionTaskType.FightFailed))
        {
            NoahPassWindow.instance.OpenAndShowReward(AuditionTaskType.FightFailed);
        }
        LevelFailedMsg();
    }

    void LevelFailedMsg()
    {
        // The key includes the player id, so each account on the device keeps its own failure
        // count.
        string key = "LevelFailed" + Singleton<PlayerInforMgr>.Instance.playerInfo.id;
        int count = 1;
        // The message always carries 1, because it is sent before the stored count is read.
        WinMsg.SendMsg(WinMsgType.LevelFailed, new object[] { count });
        // A missing key starts the count at 1. Trace: the first failure highlights the equip
        // button and stores 2, the second highlights the level button and stores 3, and the third
        // highlights divination and stores 4. From the fourth failure on, no case matches, but the
        // count keeps growing.
        if(!LocalSave.HasKey(key))
        {
            LocalSave.SetInt(key, count);
        }
        else
        {
            count = LocalSave.GetInt(key);
        }
        switch(count)
        {
            case 1:
                UINormalEffect.BeginEffect(this, "UI_GuideCircle", goUpgradeEquip.gameObject, 0);
                break;
            case 2:
                UINormalEffect.BeginEffect(this, "UI_GuideCircle", goUpgradeLevel.gameObject, 0);
                break;
            case 3:
                UINormalEffect.BeginEffect(this, "UI_GuideCircle", goDivination.gameObject, 0);
                break;
        }
        count++;
        LocalSave.SetInt(key, count);
    }

    protected void OneMoreTimeEvent()
    {
        // Retry sends a ReturnCity message with a callback that reopens the recorded window for
        // the dungeon type and closes all others. GuildDungeon does nothing, and unlisted types
        // only log an error.
        switch (Singleton<CombatMgr>.Instance.dungeonType)
        {
            case DungeonType.Normal:
                {
                    Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
                }
                break;
            case DungeonType.Trail:
                {
                    Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
                }
                break;
            case DungeonType.Endless:
                {
                    if (entranceType == TowerEntranceType.ActivityThirdAnniversary)
                    {
                        Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<LevelInfoWindow>));
                    }
                    else
                    {
                        Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<ClimbTowerPrepareWindow>));
                    }
                }
                break;
            case DungeonType.Element:
                {
                    Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
                }
                break;
            case DungeonType.TDDefense:
                {
                    Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<TDTeamWindow>));
                }
                break;
            case DungeonType.TDAttack:
                {
                    Send.SendMsg(SendType.ReturnCity, new Action(WindowManager.Instance.OpenRecordAndCloseAll<TDStealWindow>));
                }
                break;
            case DungeonType.GuildDungeon:
                break;
            default:
                {
                    Debug.LogError("未处理:" + Singleton<CombatMgr>.Instance.dungeonType);
                }
                break;
        }
    }
}
