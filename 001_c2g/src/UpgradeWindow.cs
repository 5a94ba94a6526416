/*
 * Tabbed upgrade screen with a card tab and a gem tab. Each tab is a TabGroup wrapping an NGUI
 * toggle, which opens its sub-window by name when checked and closes it when unchecked. On open,
 * each tab's lock state is checked against the team level and the remembered tab, or the card tab
 * by default, is activated. OpenWindow lets callers preselect a tab and an item id that the tab
 * hands once to the card or gem window. While open, the window listens for the shared return
 * click, which resets it to the card tab.
 */
using UnityEngine;
using System.Collections.Generic;
using core;
/// <summary>
///  提升系统界面控制
/// </summary>
public class UpgradeWindow : BaseWindowWrapper<UpgradeWindow>
{

    /// <summary>
    /// One tab button; its Background and Checkmark children give the unlocked look and CheckUnlock
    /// gives the locked look.
    /// </summary>
    public class TabGroup : UIGroup
    {
        public UIToggle toggle;
        public UpgradeType type;

        public GameObject unlockGo1;
        public GameObject unlockGo2;
        public GameObject lockGo;

        public UILabelEx unlockLevel;
        public UILabelEx tagLabel;

        /// <summary>
        /// Sub-window name, resolved through WindowManager the first time the tab is checked and
        /// then cached in window.
        /// </summary>
        private string controlUI;
        private BaseWindow window;

        public void Init(UpgradeType _type, string _controlUI, GameObject _parent)
        {
            InitGroup(_parent);
            type = _type;
            controlUI = _controlUI;
            toggle = _parent.GetComponent<UIToggle>();
            // onChange fires on every value change, checked or unchecked, so OnToggleChanged
            // handles both directions.
            EventDelegate.Add(toggle.onChange, OnToggleChanged);

            unlockGo1 = _parent.GetChildControl<Transform>("Background").gameObject;
            unlockGo2 = _parent.GetChildControl<Transform>("Checkmark").gameObject;
            lockGo = _parent.GetChildControl<Transform>("CheckUnlock").gameObject;
            unlockLevel = _parent.GetChildControl<UILabelEx>("CheckUnlock/Lbl_UnlockLevel");
            tagLabel = _parent.GetChildControl<UILabelEx>("Lbl_Tag");
            SetTag(0);
        }

        public void OnToggleChanged()
        {
            if (toggle.value)
            {
                SetTag(0);
                // Recorded on the outer window so its next OnOpen reactivates this tab.
                BaseWindowWrapper<UpgradeWindow>.instance.currentTab = this;
                if (window == null)
                {
                    window = WindowManager.Instance.GetWindow(controlUI);
                }

                // A nonzero sid is a one-time preselection set by OpenWindow. It is resolved to a
                // card or gem info and handed to the sub-window, then reset to 0 so later
                // activations do not reuse it.
                if (sid != 0)
                {
                    switch (controlUI)
                    {
                        case "UpgradeCardWindow":
                            (window as UpgradeCardWindow).selectCard = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(sid);
                            sid = 0;
                            break;
                        case "UpgradeGemWindow":
                            (window as UpgradeGemWindow).selectGem = Singleton<ItemMgr>.Instance.GetGemInfo(sid);
                            sid = 0;
                            break;
                        default: break;
                    }
                }
                else
                {
                    // Without a preselection the card window's selection is cleared; the gem
                    // window keeps whatever selectGem it last had.
                    switch (controlUI)
                    {
                        case "UpgradeCardWindow":
                            (window as UpgradeCardWindow).selectCard = null;
                            break;
                        default: break;
                    }
                }
                // Opened only after the selection is assigned, so the sub-window sees it when it
                // opens.
                window.DoOpen();
            }
            else if (window != null)
            {
                window.DoClose();
            }
        }


        /// <summary>
        /// Unlocked when _currentLevel &gt;= _unlockLevel. For example, level 5 against unlock
        /// level 10 shows the lock overlay and disables the toggle's collider, so the tab cannot be
        /// clicked. The unlock-level text is set in both cases.
        /// </summary>
        public void ChechUnlock(int _currentLevel, int _unlockLevel)
        {
            unlockGo1.SetActive(_currentLevel >= _unlockLevel);
            unlockGo2.SetActive(_currentLevel >= _unlockLevel);
            lockGo.SetActive(_currentLevel < _unlockLevel);
            unlockLevel.text = GameMessage.GetLang("LevelOpenAfterLevelUp", _unlockLevel);

            toggle.collider.enabled = _currentLevel >= _unlockLevel;
        }

        public void SetTag(int _cnt)
        {
            // Any count above zero shows the tag; zero or a negative count hides it.
            bool show = _cnt > 0;
            tagLabel.SetActive(show);
        }
    }

    /// <summary>
    /// Tab last made active; it survives closing, so reopening returns to the same tab.
    /// </summary>
    private TabGroup currentTab;
    private Dictionary<UpgradeType, TabGroup> tablist = new Dictionary<UpgradeType, TabGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        string temp = "UISv_Type/Panel";
        UIPanel temp2 = uiPrefab.GetChildControl<UIPanel>(temp);
        subUIPanels.Add(temp2);

        TabGroup gporup1 = new TabGroup();
        gporup1.Init(UpgradeType.Card, "UpgradeCardWindow", uiPrefab.GetChildControl<Transform>(temp + "/UIGrid/Tge_Card").gameObject);
        tablist.Add(UpgradeType.Card, gporup1);

        TabGroup gporup2 = new TabGroup();
        gporup2.Init(UpgradeType.Gem, "UpgradeGemWindow", uiPrefab.GetChildControl<Transform>(temp + "/UIGrid/Tge_Gem").gameObject);
        tablist.Add(UpgradeType.Gem, gporup2);

    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.UpgradeCard);

        // Paired with the Remove in OnPreClose, so OnReturn is attached only while this window is
        // open.
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
    }


    protected override void OnOpen()
    {
        base.OnOpen();

        // Both tabs are checked against an unlock level of 1.
        tablist[UpgradeType.Card].ChechUnlock(Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel, 1);
        tablist[UpgradeType.Gem].ChechUnlock(Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel, 1);

        if (currentTab == null)
        {
            tablist.TryGetValue(UpgradeType.Card, out currentTab);
        }

        if (currentTab != null)
        {
            // Setting value to true on an already checked toggle raises no onChange, so the
            // handler is called directly to open the sub-window. Otherwise checking the toggle
            // raises onChange, which opens it.
            if (currentTab.toggle.value)
            {
                currentTab.OnToggleChanged();
            }
            else
            {
                currentTab.toggle.value = true;
            }
        }
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public override void OnReturn()
    {
        // Return always switches back to the card tab and clears the card selection before the
        // base return handling runs.
        tablist.TryGetValue(UpgradeType.Card, out currentTab);
        BaseWindowWrapper<UpgradeCardWindow>.instance.selectCard = null;
        if (currentTab != null)
        {
            currentTab.toggle.value = true;
        }
        base.OnReturn();
    }

    private void RefreshToggleEffect()
    {
        UIWidgetEffect.StopEffect(tablist[UpgradeType.Guardian].parent);
    }

    public void OpenWindow(UpgradeType _type, long _sid)
    {
        tablist.TryGetValue(_type, out currentTab);
        // The id is narrowed from long to int and stored on the tab; OnToggleChanged consumes it
        // when OnOpen activates the tab.
        currentTab.sid = (int)_sid;

        // Opens this window together with the resource bar window through WindowManager.
        WindowManager.Instance.OpenAndRecordAllOpen<UpgradeWindow>(BaseWindowWrapper<UpgradeWindow>.instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
    }
}
