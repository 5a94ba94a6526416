/*
 * Shows the before and after values of a team level-up and the functions tied to it.
 * OpenLevelChangeWindow is the entry point: it reads PlayerInforMgr.upgradeData, opens the window,
 * and fills the level, exp, energy and reserve labels from the RefTeamexp rows of the old and new
 * level. It also fills two UnlockView panels, one with the functions unlocked now and one with the
 * next ones still to come. Afterwards it reports the level to the third-party platform, may ask
 * the main window for the store review prompt, and may toggle the main window's link button.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class LevelUpWindow : BaseWindowWrapper<LevelUpWindow>
{
    private UILabelEx oldLevel;
    private UILabelEx nowLevel;
    private UILabelEx oldExp;
    private UILabelEx nowExp;
    private UILabelEx oldEnergy;
    private UILabelEx nowEnergy;
    private UILabelEx oldReserve;
    private UILabelEx nowReserve;
    /// <summary>
    /// 解锁列表 0为本次解锁功能列表 1为预计解锁功能列表
    /// </summary>
    private UnlockView[] unlockView = new UnlockView[2];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        oldLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_Level");
        nowLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_LevelNext");
        oldExp = uiPrefab.GetChildControl<UILabelEx>("Lbl_Exp");
        nowExp = uiPrefab.GetChildControl<UILabelEx>("Lbl_ExpNext");
        oldEnergy = uiPrefab.GetChildControl<UILabelEx>("Lbl_Energy");
        nowEnergy = uiPrefab.GetChildControl<UILabelEx>("Lbl_EnergyNext");
        oldReserve = uiPrefab.GetChildControl<UILabelEx>("Lbl_Reserve");
        nowReserve = uiPrefab.GetChildControl<UILabelEx>("Lbl_ReserveNext");

        for (int i = 0; i < unlockView.Length; i++)
        {
            unlockView[i] = new UnlockView();
            // Panels come from children Function1 and Function2, which become slots 0 and 1.
            unlockView[i].InitGroup(uiPrefab.GetChildControl<Transform>("Function/Function" + (i + 1)).gameObject);
        }
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Plays the tween that OpenLevelChangeWindow rewound with ResetTween, and clears the flag
        // that marks a pending level change.
        uiPrefab.BeginTween(true, false);
        Singleton<PlayerInforMgr>.Instance.levelChange = false;
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
    }

    void ReturnMainWindow()
    {
        // Dropping the queued close callbacks keeps them from running when this path closes or
        // replaces the window.
        OnCloseCallBack.Clear();
        if (StageMgr.Instance.GameScene == GameStage.Dungeon)
        {
            // In a dungeon the player is first sent back to the city, and the main window opens
            // from the reply callback.
            Send.SendMsg(SendType.ReturnCity, (Action)DefaultOpen.OpenMainWindow);
        }
        else
        {
            if (!MainWindow.instance.hasOpen)
            {
                DefaultOpen.OpenMainWindow();
            }
            else
            {
                if (MainWindow.instance.hasOpen)
                {
                    // When the main window is already open, it only refreshes its effect view and
                    // this window closes.
                    MainWindow.instance.CheckEffectView();
                    DoClose();
                }
            }

        }
    }

    public void OpenLevelChangeWindow(EventDelegate.Callback _closeCall = null)
    {
        var data = Singleton<PlayerInforMgr>.Instance.upgradeData;
        DoOpen();
        // The caller's callback is added as one-shot, so it fires on the next close only.
        EventDelegate.Add(OnCloseCallBack, _closeCall, true);
        uiPrefab.ResetTween(false);
        var oldRefTeam = RefTeamexp.GetRefTeamexp(data.oldLvl);
        var newRefTeam = RefTeamexp.GetRefTeamexp(data.lvl);
        oldLevel.text = oldRefTeam.Level.ToString();
        nowLevel.text = newRefTeam.Level.ToString();
        // Each exp and energy label reads current/maximum, for example 120/300, with the maximum
        // taken from that level's RefTeamexp row.
        oldExp.text = string.Format("{0}/{1}", data.oldExp, oldRefTeam.UpExp);
        nowExp.text = string.Format("{0}/{1}", data.exp, newRefTeam.UpExp);
        oldEnergy.text = string.Format("{0}/{1}", data.OldActivity, oldRefTeam.MaxEnergy);
        nowEnergy.text = string.Format("{0}/{1}", data.activity, newRefTeam.MaxEnergy);
        oldReserve.SetText(PlayerInforMgr.GetTotalLittleFriend(data.oldLvl), UIAnimType.None);
        nowReserve.SetText(PlayerInforMgr.GetTotalLittleFriend(data.lvl), UIAnimType.None);

        List<RefUnlockFunction> levelUpUnclokList = PluginSingleton<UnlockFounctionMgr>.Instance.levelUpUnlock;
        List<RefUnlockFunction> willUnClockList = new List<RefUnlockFunction>();
        // Walks the levels upward from the current team level + 1 and stops at the first level
        // with any qualifying function. Example: team level 12, nothing at 13 and two entries at
        // 14 gives a list of those two. If no level up to HeroMaxLevel qualifies, the list stays
        // empty and its panel is hidden.
        for (int i = Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel + 1; i <= PluginSingleton<GeneralDefine>.Instance.HeroMaxLevel; i++)
        {
            foreach (RefUnlockFunction refUnlock in SQLDataBase<UnlockType, RefUnlockFunction>.GetAll())
            {
                // Only entries with NeedFunction set are counted, and recycle, shop and challenge
                // unlocks are left out.
                if (refUnlock.NeedFunction && refUnlock.UnlockLevel == i && refUnlock.UnlockType != UnlockType.Recycle
                        && refUnlock.UnlockType != UnlockType.Shop && refUnlock.UnlockType != UnlockType.Challenge)
                {
                    willUnClockList.Add(refUnlock);
                }
            }
            if (willUnClockList.Count > 0)
                break;
        }
        // When this level-up unlocked something, it takes panel 0 and the upcoming list takes
        // panel 1. Otherwise the upcoming list moves to panel 0 and panel 1 gets the empty list,
        // which hides it.
        if (levelUpUnclokList.Count > 0)
        {
            if (MainWindow.instance.hasOpen)
            {
                // The main window's effect check runs once, when this window closes.
                EventDelegate.Add(OnCloseCallBack, MainWindow.instance.CheckEffectView, true);
            }
            unlockView[0].SetGroupValue(levelUpUnclokList, true);
            unlockView[1].SetGroupValue(willUnClockList, false);
        }
        else
        {
            unlockView[0].SetGroupValue(willUnClockList, false);
            unlockView[1].SetGroupValue(levelUpUnclokList, true);
        }
        Singleton<ThirdPlatformMgr>.Instance.processUserLevelUp(data.lvl);
        // Semicolon-separated record: a leading 9, user id, server id, server name looked up in
        // severList by serverID, player id, player name, and the new level.
        string sdkmsg = string.Format("9;{0};{1};{2};{3};{4};{5}",
            Singleton<Account_ThirdPlatform>.Instance.UserID,
            Singleton<LoginMgr>.Instance.serverID,
            Singleton<LoginMgr>.Instance.severList[Singleton<LoginMgr>.Instance.serverID].name,
            Singleton<PlayerInforMgr>.Instance.playerInfo.id,
            Singleton<PlayerInforMgr>.Instance.playerInfo.name,
            data.lvl);
        Singleton<ThirdPlatformMgr>.Instance.statisticalInterface(sdkmsg);

        if (PluginSingleton<VersionMgr>.Instance.tipsWriteComment)
        {
            // The review prompt is requested only at level 10 or above, and only while the version
            // flag is set.
            if (data.lvl >= 10)
            {
                MainWindow.instance.SendShowAppStoreWnd();
            }
        }

        if (PluginSingleton<VersionMgr>.Instance.jpStrategyLink)
        {
            // The link button stays visible while the team level is below JpLinkNew and is hidden
            // from that level on.
            if (Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel < PluginSingleton<GeneralDefine>.Instance.JpLinkNew)
            {
                MainWindow.instance.btnLinkNew.gameObject.SetActive(true);
            }
            else
            {
                MainWindow.instance.btnLinkNew.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 解锁功能
    /// </summary>
    public class UnlockView : UIGroup
    {
        public UILabelEx unlock;
        public UILabelEx willUnlock;
        public UIGrid unlockGrid;
        /// <summary>
        /// Three function slots per panel, matching the children Btn_Function1 to Btn_Function3
        /// under List.
        /// </summary>
        public UIEventTrigger[] unlockGo = new UIEventTrigger[3];
        public UISprite[] unlockIcon = new UISprite[3];
        public UILabelEx[] unlockName = new UILabelEx[3];
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            unlock = _parent.GetChildControl<UILabelEx>("Lbl_UnLock");
            willUnlock = _parent.GetChildControl<UILabelEx>("Lbl_New");
            unlockGrid = _parent.GetChildControl<UIGrid>("List");
            for (int i = 0; i < unlockIcon.Length; i++)
            {
                var index = i + 1;
                string str = "List/Btn_Function" + index;
                // AddMissingComponent reuses an existing UIEventTrigger or adds one, so that each
                // slot can take clicks.
                unlockGo[i] = _parent.GetChildControl<Transform>(str).gameObject.AddMissingComponent<UIEventTrigger>();
                unlockIcon[i] = unlockGo[i].gameObject.GetChildControl<UISprite>("Spt_Icon");
                unlockName[i] = unlockGo[i].gameObject.GetChildControl<UILabelEx>("Lbl_Content");
            }
        }

        public void SetGroupValue(List<RefUnlockFunction> _unlickList, bool _isOpen)
        {
            // An empty list hides the whole panel and leaves its slots as they were.
            parent.SetActive(_unlickList.Count > 0);
            if (_unlickList.Count <= 0)
            {
                return;
            }
            // At most three entries are shown; with five entries, only the first three appear.
            int count = Mathf.Min(unlockGo.Length, _unlickList.Count);
            unlock.gameObject.SetActive(_isOpen);
            willUnlock.gameObject.SetActive(!_isOpen);
            // The tip uses the first entry's level. Every entry in the upcoming list shares that
            // level, because the search stops at a single level.
            willUnlock.text = GameMessage.GetLang("$WillOpenTip", _unlickList[0].UnlockLevel);
            for (int i = 0; i < count; i++)
            {
                // Copied on each pass so that each click lambda captures its own slot index rather
                // than the shared loop variable.
                var index = i;
                unlockGo[index].gameObject.SetActive(true);
                if (_isOpen)
                {
                    EventDelegate.Set(unlockGo[index].onClick, BaseWindowWrapper<LevelUpWindow>.instance.ReturnMainWindow);
                }
                else
                {
                    EventDelegate.Set(unlockGo[index].onClick, () =>
                    {
                        Singleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(_unlickList[index].UnlockLevel, true);
                    });
                }
                RefIcon.SetSprite(unlockIcon[index], _unlickList[index].UnlockIcon);
                unlockName[i].text = GameMessage.GetLang(_unlickList[index].UnlockName);
            }
            // Slots beyond count are hidden; with one entry, for example, slots 1 and 2 are
            // hidden.
            for (int i = count; i < unlockGo.Length; i++)
            {
                unlockGo[i].gameObject.SetActive(false);
            }
            // Lays the grid out again after slot visibility has changed.
            unlockGrid.repositionNow = true;
        }
    }
}
