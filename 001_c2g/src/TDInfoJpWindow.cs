/*
 * Runs a window for a mine-collecting activity. It fills up to five mine slots, shows one selected
 * mine in detail, and offers search and plunder actions that send requests through ActivityTDMgr.
 * OnPreOpen registers packet handlers and event hooks, and OnPreClose removes the same set. Most
 * server replies lead back to RefreshWnd, which rebuilds the slot list from
 * ActivityTDMgr.tdMineInfos and reselects a mine. The ViewMine setter is the shared way to change
 * the selection. Buttons that send a request are disabled until the matching reply handler enables
 * them again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using core;

public class TDInfoJpWindow : BaseWindowWrapper<TDInfoJpWindow>
{
    /// <summary>
    /// Effect resource names handed to UINormalEffect in PlayerEffect and to UIWidgetEffect in
    /// RefreshOpenedMineDetail. They are public fields, so they can be set per instance.
    /// </summary>
    public string SearchEffect_Cloud_1 = "UI_Cloud_1";
    public string SearchEffect_Cloud_2 = "UI_Cloud_2";
    public string SearchEffect_Cloud_3 = "UI_Cloud_3";
    public string SearchEffect_NewMine_1 = "UI_Mine_1";
    public string SearchEffect_NewMine_2 = "UI_Mine_2";
    public string MineReward_Gold = "UI_Gold";
    public string MineReward_ExpDust = "UI_ExperienceDust_1";

    /// <summary>
    /// Anchor objects under "Find" where the two stages of PlayerEffect play.
    /// </summary>
    GameObject searchEffectGo;
    GameObject searchEffectGo_2;

    ResourceUIButton tdActivity;
    UIButtonEx btnRule;
    UIButtonEx btnRecord;
    UISprite sptRecordFlag;
    UIButtonEx btnFight;

    UIButton btnPreMine;
    UIButton btnNextMine;

    UILabelEx lblTitle;
    UILabelEx lblLeftTime;
    UILabelEx lblRwdCount;
    UISprite sptRwdType;

    UIGrid mineGrid;
    GameObject outputParent;
    GameObject detailParent;
    GameObject mineListParent;
    GameObject searchParent;

    UILabelEx lblSearchCost;
    UIButtonEx btnSearch;

    UILabelEx lblSMIncome;
    UISprite sptSMType;
    UILabelEx lblSMTime;
    UILabelEx lblSearchMineName;

    UIButtonEx btnGet;
    UISprite sptRewardIcon;

    UIButtonEx btnSteal;
    UILabelEx lblStealCost;
    UILabelEx lblIncomeHour;
    UISprite sptIncomeHourIcon;
    UILabelEx lblContinue;

    GameObject ifNoSearch;

    GameObject activityGO;
    UILabelEx time;
    UISprite sptPortrait;
    UIEventTrigger groupButton;

    /// <summary>
    /// There are five fixed slot widgets and three defence-point widgets. RefreshWnd fills slots 0
    /// to count-1 and hides the rest, so the list it builds must never hold more than five entries,
    /// which its VIP checks guard. Point group i shows tdDefenceTeams[i].
    /// </summary>
    MineGroup[] mineGroupList = new MineGroup[5];
    MinePointGroup[] pointGroupList = new MinePointGroup[3];

    /// <summary>
    /// The mine shown in the detail area; it is null until the first selection. Code that assigns
    /// this field directly, as RefreshWnd does, skips the StopEffect call that the setter makes.
    /// </summary>
    TDMineInfo viewMine;
    public TDMineInfo ViewMine
    {
        // The setter is write-only. StopEffect runs before RefreshMineDetail, so a Done mine's
        // reward effect is restarted for the new mine while the old one's is cleared. GetMineGroup
        // returns null when no slot holds the mine, for example in the invited view, and then no
        // slot is highlighted.
        set
        {
            viewMine = value;
            StopEffect();
            RefreshMineDetail();
            if (viewMine != null)
            {
                MineGroup mineGroup = GetMineGroup(viewMine.mineId);
                if (mineGroup != null)
                {
                    mineGroup.OnSelected(true);
                }
            }
        }
    }
    /// <summary>
    /// When this is set before opening, RefreshWnd hides the slot list and shows only this mine. It
    /// is cleared on close and by S123a_STD_AddOrUpdateMine.
    /// </summary>
    public TDMineInfo currentInvited = null;
    /// <summary>
    /// A sorted copy of the manager's mines, with the Collect search placeholder optionally
    /// appended last. Its order drives both the slot order and the prev/next buttons.
    /// </summary>
    List<TDMineInfo> mineInfoList = new List<TDMineInfo>();

    /// <summary>
    /// Looks up every child control by its hierarchy path once, so the paths must match the prefab.
    /// EventDelegate.Set replaces any earlier handler instead of adding a second one. It finishes
    /// with Clear so the labels start hidden.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_LevelName");
        btnRule = uiPrefab.GetChildControl<UIButtonEx>("Btn_Rule");
        lblRwdCount = uiPrefab.GetChildControl<UILabelEx>("Container_State/Lbl_Reward");
        sptRwdType = uiPrefab.GetChildControl<UISprite>("Container_State/Lbl_Reward/Spt_Icon");
        lblIncomeHour = uiPrefab.gameObject.GetChildControl<UILabelEx>("Container_State/Lbl_RewardHour");
        sptIncomeHourIcon = uiPrefab.gameObject.GetChildControl<UISprite>("Container_State/Lbl_RewardHour/Spt_Icon");
        lblLeftTime = uiPrefab.GetChildControl<UILabelEx>("Container_State/Lbl_ClearTime");
        btnRecord = uiPrefab.GetChildControl<UIButtonEx>("MineInfo/Btn_Record");
        sptRecordFlag = uiPrefab.GetChildControl<UISprite>("MineInfo/Btn_Record/Spt_Flag");
        btnFight = uiPrefab.GetChildControl<UIButtonEx>("MineInfo/Btn_Fight");
        btnPreMine = uiPrefab.gameObject.GetChildControl<UIButton>("MineInfo/Btn_Left");
        btnNextMine = uiPrefab.gameObject.GetChildControl<UIButton>("MineInfo/Btn_Right");

        btnSteal = uiPrefab.gameObject.GetChildControl<UIButtonEx>("MineInfo/Btn_Steal");
        lblStealCost = uiPrefab.gameObject.GetChildControl<UILabelEx>("MineInfo/Btn_Steal/Lbl_Cost");
        lblContinue = uiPrefab.gameObject.GetChildControl<UILabelEx>("MineInfo/Btn_Steal/Lbl_Continue");

        lblSearchCost = uiPrefab.gameObject.GetChildControl<UILabelEx>("Find/Lbl_Cost");
        btnSearch = uiPrefab.gameObject.GetChildControl<UIButtonEx>("Find/Btn_Find");
        lblSMIncome = uiPrefab.gameObject.GetChildControl<UILabelEx>("Find/Lbl_Resource");
        sptSMType = uiPrefab.gameObject.GetChildControl<UISprite>("Find/Lbl_Resource/Spt_Icon");
        lblSMTime = uiPrefab.gameObject.GetChildControl<UILabelEx>("Find/Lbl_Time");
        lblSearchMineName = uiPrefab.gameObject.GetChildControl<UILabelEx>("Find/Lbl_LevelName");

        EventDelegate.Set(btnRule.onClick, delegate()
        {
            BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.STD);
        });

        EventDelegate.Set(btnPreMine.onClick, OnViewPreMine);
        EventDelegate.Set(btnNextMine.onClick, OnViewNextMine);
        EventDelegate.Set(btnRecord.onClick, OnRecordBtnClick);
        EventDelegate.Set(btnFight.onClick, OnBtnFightClick);
        EventDelegate.Set(btnSearch.onClick, OnBtnSearchClick);
        EventDelegate.Set(btnSteal.onClick, OnBtnStealClick);

        string kMineGridPath = "MineInfo/UISv_MyTower/Panel/UIGrid";
        mineGrid = uiPrefab.GetChildControl<UIGrid>(kMineGridPath);
        // Alphabetic sorting together with the "D4" names set in RefreshWnd keeps visual order
        // equal to list index. For example "0009" sorts before "0010", where plain "9" would sort
        // after "10".
        mineGrid.sorting = UIGrid.Sorting.Alphabetic;
        for (int i = 0; i < mineGroupList.Length; i++)
        {
            mineGroupList[i] = new MineGroup();
            // Slot i is bound to the child Prefab_Temp_{i+1}, so slot 0 uses Prefab_Temp_1.
            mineGroupList[i].InitGroup(uiPrefab.GetChildControl<Transform>(kMineGridPath + "/" + string.Format("Prefab_Temp_{0}", i + 1)).gameObject);
        }
        for (int i = 0; i < pointGroupList.Length; i++)
        {
            pointGroupList[i] = new MinePointGroup();
            pointGroupList[i].InitGroup(uiPrefab.GetChildControl<Transform>("Container_State/Point" + (i + 1)).gameObject);
        }
        UIPanel selectPanel = uiPrefab.GetChildControl<UIPanel>("SelectParent");
        UIPanel scrollPanel = uiPrefab.GetChildControl<UIPanel>("MineInfo/UISv_MyTower/Panel");
        // Both extra panels go into subUIPanels, a list kept by the base window class.
        subUIPanels.Add(scrollPanel);
        subUIPanels.Add(selectPanel);

        tdActivity = new ResourceUIButton();
        tdActivity.InitGroup(uiPrefab.GetChildControl<Transform>("Group_TDActivity").gameObject);
        // The activity tip shows while the counter is held down and hides on release.
        EventDelegate.Set(tdActivity.groupButton.onPress, OpenTDActivityTips);
        EventDelegate.Set(tdActivity.groupButton.onRelease, CloseTDActivityTips);

        outputParent = uiPrefab.GetChildControl<Transform>("OutPut").gameObject;
        outputParent.gameObject.SetActive(false);
        detailParent = uiPrefab.GetChildControl<Transform>("Container_State").gameObject;
        mineListParent = uiPrefab.GetChildControl<Transform>("MineInfo").gameObject;
        searchParent = uiPrefab.GetChildControl<Transform>("Find").gameObject;

        btnGet = uiPrefab.GetChildControl<UIButtonEx>("OutPut/Btn_Get");
        sptRewardIcon = uiPrefab.GetChildControl<UISprite>("OutPut/Btn_Get/Spt_Icon");
        EventDelegate.Set(btnGet.onClick, OnBtnGetClick);

        searchEffectGo = uiPrefab.GetChildControl<Transform>("Find/Effect").gameObject;
        searchEffectGo_2 = uiPrefab.GetChildControl<Transform>("Find/Effect_2").gameObject;
        ifNoSearch = uiPrefab.GetChildControl<Transform>("Find/IfNo").gameObject;
        activityGO = uiPrefab.GetChildControl<Transform>("Find/Container_RecomendList").gameObject;
        time = uiPrefab.GetChildControl<UILabelEx>("Find/Container_RecomendList/Lbl_Time");
        sptPortrait = uiPrefab.GetChildControl<UISprite>("Find/Container_RecomendList/UISpr_Week/Spt_Portrait");
        // AddMissingComponent adds a UIEventTrigger only if the portrait's parent lacks one.
        // RefreshWnd sets its onClick on every refresh.
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(sptPortrait.parent.gameObject);
        activityGO.SetActive(true);
        Clear();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Each (18, n) pair here has a matching UnregisterHandler in OnPreClose. A pair added
        // without its removal would keep calling into this window after it closes. The pair (2, 3)
        // feeds OnCurrencyChange.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 48, S1230_STD_Info, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 49, S1231_STD_UpdateFightTimes, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 50, S1232_STD_BuyFightTimes, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 53, S1235_STD_MineGarrsion, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 56, S1238_STD_AcceptMinePrize, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 58, S123a_STD_AddOrUpdateMine, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 54, S1236_STD_SearchAtkMine, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 55, S1237_STD_SearchOpenMine, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 67, S1243_STD_QueryDefenceRecordList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnCurrencyChange, false);

        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        EventDelegate.Add(lblLeftTime.UpdateCallBack, RefreshLeftTime);

        // Both queries go out before the window shows. Their replies set the record flag (S1243)
        // and rebuild the view (S1230).
        Singleton<ActivityTDMgr>.Instance.Send_C1243_STD_QueryDefenceRecordList();//查询是否有新的防守记录
        Singleton<ActivityTDMgr>.Instance.Send_C1230_STD_Info();

        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.STDInfo);
        GuildTDMgr.onMineDone += OnMineDone;
        // Redraws the activity countdown on every WindowManager update while the window is open.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 48, S1230_STD_Info);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 49, S1231_STD_UpdateFightTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 50, S1232_STD_BuyFightTimes);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 53, S1235_STD_MineGarrsion);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 56, S1238_STD_AcceptMinePrize);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 58, S123a_STD_AddOrUpdateMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 54, S1236_STD_SearchAtkMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 55, S1237_STD_SearchOpenMine);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 67, S1243_STD_QueryDefenceRecordList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3, OnCurrencyChange);

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        EventDelegate.Remove(lblLeftTime.UpdateCallBack, RefreshLeftTime);
        GuildTDMgr.onMineDone -= OnMineDone;
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Draws from the manager's cached data right away; the S1230 reply later rebuilds the view
        // again.
        RefreshWnd();
    }

    protected override void OnClose()
    {
        base.OnClose();
        // On the next open the window returns to the slot list unless a caller sets currentInvited
        // again.
        currentInvited = null;
    }

    public override void OnReturn()
    {
        base.OnReturn();
    }

    /// <summary>
    /// Hides the title and both steal labels, so RefreshWnd can then reveal exactly one of
    /// lblStealCost or lblContinue.
    /// </summary>
    void Clear()
    {
        lblTitle.SetActive(false);
        lblContinue.SetActive(false);
        lblStealCost.SetActive(false);
        StopEffect();
    }

    /// <summary>
    /// Rebuilds the whole view. In invited mode only that mine is shown. Otherwise it fills the
    /// slots, sets the steal label, and restores or picks a selection.
    /// </summary>
    void RefreshWnd()
    {
        Clear();

        SetTDActivityValue();
        RefCard refCard = RefCard.GetCardData(PluginSingleton<ActivityMgr>.Instance.scoreCardId);
        RefIcon.SetSprite(sptPortrait, refCard.GetIconId());
        EventDelegate.Set(groupButton.onClick, delegate()
        {
            Singleton<CardListMgr>.Instance.PortraitClick(refCard);
        });

        if (currentInvited != null)
        {
            mineListParent.gameObject.SetActive(false);
            ViewMine = currentInvited;
        }
        else
        {
            mineListParent.gameObject.SetActive(true);
            RefVIP vip = Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
            // There are only five slot widgets. If the VIP limit is 6 with five mines, the
            // placeholder would make six entries and index mineGroupList[5], so the method stops
            // here instead.
            if (vip.OpenMine_LimitNum > 5)
            {
                Debug.LogError("出错了～VIP配置的TD矿上限比5大,vip.OpenMine_LimitNum:  " + vip.OpenMine_LimitNum);
                return;
            }
            // It also stops when the server sends more mines than the VIP limit allows, leaving
            // the slots as they were.
            if (Singleton<ActivityTDMgr>.Instance.tdMineInfos.Count > vip.OpenMine_LimitNum)
            {
                Debug.LogError("出错了～服务器下发的数据:  " + Singleton<ActivityTDMgr>.Instance.tdMineInfos.Count + "\t\tVIP配置的TD矿上限: " + vip.OpenMine_LimitNum);
                return;
            }
            
            TDMineInfo searchInfo = Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
            // If the plunder target has expired, or none exists (mineId <= 0), the price of a new
            // search is shown. Otherwise the continue label is shown. OnBtnStealClick uses the
            // same test to choose between searching and opening the map.
            if (System.DateTime.Now > searchInfo.dueTime || searchInfo.mineId <= 0)
            {
                lblStealCost.SetActive(true);
                lblStealCost.text = Singleton<ActivityTDMgr>.Instance.CalculateSearchCostPrice().ToString();
                RefreshPlunderPriceColor();
            }
            else
            {
                lblContinue.SetActive(true);
            }

            // The copy keeps sorting and appending the placeholder from changing the manager's own
            // list.
            mineInfoList = new List<TDMineInfo>(Singleton<ActivityTDMgr>.Instance.tdMineInfos);
            int mineCount = mineInfoList.Count;
            mineInfoList.Sort(TDMineInfo.Sort);
            // Example: a limit of 3 with 2 mines gives 3-2=1>0, so the Collect placeholder becomes
            // entry 3. With 3 mines there is no placeholder.
            bool notFullMineCount = vip.OpenMine_LimitNum - mineCount > 0;
            if (notFullMineCount)
            {
                var searchMine = Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect);
                mineInfoList.Add(searchMine);
            }

            mineCount = mineInfoList.Count;
            for (int i = 0; i < mineCount; i++)
            {
                var mineInfo = mineInfoList[i];
                mineGroupList[i].parent.SetActive(true);
                mineGroupList[i].SetGroupValue(mineInfo);
                EventDelegate.Set(mineGroupList[i].btn.onClick, delegate()
                {
                    // mineInfo is declared inside the loop, so each closure captures its own
                    // entry. The reference check avoids re-running the setter on the mine already
                    // shown.
                    if (!object.ReferenceEquals(viewMine, mineInfo))
                        ViewMine = mineInfo;
                });

                // The index becomes a zero-padded name, for example 3 becomes "0003", for the
                // grid's alphabetic sort.
                mineGroupList[i].parent.name = i.ToString("D4");
            }

            for (int i = mineCount; i < mineGroupList.Length; i++)
            {
                mineGroupList[i].parent.SetActive(false);
            }

            // The grid lays itself out again because slots may have been shown, hidden or renamed.
            mineGrid.repositionNow = true;
            // With no prior selection, AutoViewMine picks one. If the viewed mine was the
            // placeholder and a free slot remains, the current placeholder is reselected.
            // Otherwise the mine is fetched again by id to pick up fresh data, and the setter's
            // redraw and highlight steps are repeated without StopEffect.
            if (viewMine == null)
                AutoViewMine();
            else
            {
                if (notFullMineCount && viewMine.isSearch)
                {
                    ViewMine = Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect);
                }
                else
                {
                    TDMineInfo newMine = Singleton<ActivityTDMgr>.Instance.GetMineInfo(viewMine.mineId);
                    if (newMine != null)
                    {
                        viewMine = newMine;
                        RefreshMineDetail();
                        if (viewMine != null)
                        {
                            MineGroup mineGroup = GetMineGroup(viewMine.mineId);
                            if (mineGroup != null)
                            {
                                mineGroup.OnSelected(true);
                            }
                        }
                    }
                    else if (mineInfoList.Count > 0)
                    {
                        // The viewed mine no longer exists, so a new pick is made. If the list is
                        // empty the old viewMine stays.
                        AutoViewMine();
                    }
                }
            }
        }
    }

    void RefreshTime()
    {
        // Formats the remaining activity time from stdInfo.endTime into the recommend-list label.
        time.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.stdInfo.endTime);
    }

    /// <summary>
    /// Prefers the first owned mine that is Collectable, otherwise the first entry in mineInfo
    /// order.
    /// </summary>
    void AutoViewMine()
    {
        TDMineInfo mineInfo = GetEmptyTeamMine();
        if (mineInfo != null)
            ViewMine = mineInfo;
        else
            ViewMine = mineInfoList[0];
    }

    TDMineInfo GetEmptyTeamMine()
    {
        for (int i = 0; i < mineInfoList.Count; i++)
        {
            TDMineInfo item = mineInfoList[i];
            // Skips the search placeholder by reference comparison with the current Collect
            // challenge mine.
            if (item == Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect))
                continue;
            if (item.status == TDMineStatus.Collectable)
                return item;
        }
        return null;
    }

    /// <summary>
    /// A linear search over the five slots by mineId. Slots that were never filled have a null
    /// mineInfo and are skipped.
    /// </summary>
    MineGroup GetMineGroup(int _mineId)
    {
        for (int i = 0; i < mineGroupList.Length; i++)
        {
            if (mineGroupList[i].mineInfo == null) continue;
            if (mineGroupList[i].mineInfo.mineId == _mineId)
                return mineGroupList[i];
        }
        return null;
    }

    void StopEffect()
    {
        UIWidgetEffect.StopEffect(btnGet.gameObject);
    }

    /// <summary>
    /// A search placeholder shows the Find panel; an opened mine shows the title and the state
    /// panel. Example: a placeholder with mineId 0 shows Find with the fight button hidden and IfNo
    /// visible. Once a search finds a mine (mineId &gt; 0), fight shows and IfNo hides.
    /// </summary>
    void RefreshMineDetail()
    {
        if (viewMine == null)
            return;
        lblTitle.gameObject.SetActive(!viewMine.isSearch);
        detailParent.gameObject.SetActive(!viewMine.isSearch);
        searchParent.gameObject.SetActive(viewMine.isSearch);
        outputParent.gameObject.SetActive(viewMine.status == TDMineStatus.Done);
        btnFight.gameObject.SetActive(viewMine.isSearch && viewMine.mineId > 0);
        ifNoSearch.SetActive(!viewMine.isSearch || !(viewMine.mineId > 0));
        if (viewMine.isSearch)
            RefreshSearchMineDetail(viewMine);
        else
            RefreshOpenedMineDetail(viewMine);
        SetTDActivityValue();

        // The prev arrow is hidden on the first entry and next on the last. For example, with 3
        // entries at index 2, prev shows and next hides. If the mine is not in the list, the
        // arrows keep their previous state.
        int index = mineInfoList.IndexOf(viewMine);
        if (index != -1)
        {
            btnPreMine.gameObject.SetActive(!(index == 0));
            btnNextMine.gameObject.SetActive(!(index == (mineInfoList.Count - 1)));
        }
        PluginSingleton<ActivityMgr>.Instance.RefreshSTDRedFlag();//刷新灯
    }

    /// <summary>
    /// The name and search price are always set. Income, icon and duration are shown and filled
    /// only when the placeholder holds a found mine.
    /// </summary>
    void RefreshSearchMineDetail(TDMineInfo _mineInfo)
    {
        if (_mineInfo == null)
            return;
        lblSearchMineName.text = _mineInfo.GetMineName();
        lblSearchCost.text = Singleton<ActivityTDMgr>.Instance.CalculateSearchCostPrice().ToString();
        RefreshSearchPriceColor();
        lblSearchMineName.gameObject.SetActive(_mineInfo.mineId > 0);
        lblSMIncome.gameObject.SetActive(_mineInfo.mineId > 0);
        lblSMTime.gameObject.SetActive(_mineInfo.mineId > 0);
        if (_mineInfo.mineId > 0)
        {
            RewardStruct outputReward = _mineInfo.GetOutput();
            if (outputReward != null)
            {
                RefIcon.SetSprite(sptSMType, RefUniformItem.GetItemIconID(outputReward.ItemType, outputReward.ItemID));
                lblSMIncome.text = outputReward.count.ToString();
                lblSMTime.text = TimeUtil.SecondsToTime_One(_mineInfo.refTDMine.Time);
            }
        }
    }

    /// <summary>
    /// For a Done mine this starts a looping reward effect on the Get button: the Gold effect for
    /// gold mines, experience dust for any other type. Otherwise it stops the effect.
    /// </summary>
    void RefreshOpenedMineDetail(TDMineInfo mineInfo)
    {
        RewardStruct outputReward = mineInfo.GetOutput();
        if (outputReward != null)
        {
            RefIcon.SetSprite(sptRwdType, RefUniformItem.GetItemIconID(outputReward.ItemType, outputReward.ItemID));
            RefIcon.SetSprite(sptIncomeHourIcon, RefUniformItem.GetItemIconID(outputReward.ItemType, outputReward.ItemID));
            if (mineInfo.status == TDMineStatus.Done)
            {
                RefIcon.SetSprite(sptRewardIcon, GeneralDefine.GetTDRewardIcon(mineInfo.refTDMine.Type));
                string MineDoneRwd = mineInfo.refTDMine.Type == MineType.MineType_Gold ? MineReward_Gold : MineReward_ExpDust;
                UIWidgetEffect.BeginEffect(this, MineDoneRwd, btnGet.gameObject, true);
            }
            else
            {
                UIWidgetEffect.StopEffect(btnGet.gameObject);
            }
        }
        // These two lines override the detailParent and outputParent states set by
        // RefreshMineDetail, so a Done mine shows only the output panel.
        outputParent.gameObject.SetActive(mineInfo.status == TDMineStatus.Done);
        detailParent.gameObject.SetActive(mineInfo.status != TDMineStatus.Done);

        RefreshLeftTime();
        lblTitle.SetActive(true);
        lblTitle.text = mineInfo.GetMineName();
        // When every point is empty, all show Empty. The owner sees free points as Invite; other
        // players see them as Empty. An occupied point is Stationed either way. This needs
        // tdDefenceTeams to hold at least three entries.
        for (int i = 0; i < pointGroupList.Length; i++)
        {
            if (mineInfo.isAllPointEmpty)
                pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Empty, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Activity);
            else
            {
                // The owner's cid is compared with the player id cast to long to decide whether
                // this is the player's own mine.
                if (mineInfo.ownerInfo.cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
                {
                    if (mineInfo.tdDefenceTeams[i].ownerCid == 0)
                        pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Invite, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Activity);
                    else
                        pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Stationed, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Activity);
                }
                else
                {
                    if (mineInfo.tdDefenceTeams[i].ownerCid == 0)
                        pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Empty, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Activity);
                    else
                        pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Stationed, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Activity);
                }
            }
        }
    }

    /// <summary>
    /// Runs on every update callback of lblLeftTime and after each detail redraw. Example: with 120
    /// per hour and 1800 s left, getIncome is 120*1800/3600 = 60. With income 40 and leftTotoIncome
    /// 100, it shows 40+100-60 = 80. A negative result blanks the label.
    /// </summary>
    void RefreshLeftTime()
    {
        if (viewMine == null)
            return;
        // The remaining time is truncated to whole seconds; past the end time the value is zero or
        // negative.
        int second = (int)viewMine.endTime.Subtract(System.DateTime.Now).TotalSeconds;
        if (second > 0)
        {
            lblLeftTime.text = TimeUtil.SecondsToTime_Twe(second);
            float incomePerHour = viewMine.GetIncomePerHour();
            lblIncomeHour.text = ((int)incomePerHour).ToString();//采集速度
            //按照时间计算和服务器的收益(produce)不是同一个算法(下面计算的是理论总产量) 所以为了当前矿的收益和服务器同步 需要加上皮毛
            float getIncome = incomePerHour * second / 3600;//当前时间每小时生产量 * 秒数(进度)的出来的是理论产量(timeIncome是当前生产的)
            float leftIncome = viewMine.income + viewMine.leftTotoIncome - getIncome;
            if ((int)leftIncome >= 0)
            {
                lblRwdCount.text = ((int)leftIncome).ToString();
            }
            else
            {
                lblRwdCount.text = string.Empty;
            }
        }
        else
        {
            // After the end time only the clock is reset to zero; the income labels keep their
            // last values.
            lblLeftTime.text = TimeUtil.SecondsToTime_Twe(0d);
        }
    }

    /// <summary>
    /// A finished mine changes statuses and possibly the list, so the view is rebuilt fully.
    /// </summary>
    void OnMineDone(TDMineInfo _mineInfo)
    {
        RefreshWnd();
    }

    /// <summary>
    /// Builds an NGUI colour-coded "current/cap" text. It is green above the cap, white from 1 up
    /// to the cap, and red at 0 or below. Example: 5 of 10 gives "[FFFFFF]5[-]/10"; "[-]" ends the
    /// colour so the cap uses the default.
    /// </summary>
    void SetTDActivityValue()
    {
        string colorCode = string.Empty;
        if (Singleton<PlayerInforMgr>.Instance.playerInfo.stdActivity > PluginSingleton<ActivityMgr>.Instance.stdActivity)
            colorCode = "[00FF00]";
        else
            colorCode = Singleton<PlayerInforMgr>.Instance.playerInfo.stdActivity > 0 ? "[FFFFFF]" : "[FF0000]";
        string resultStr = string.Format("{0}{1}[-]/{2}", colorCode, Singleton<PlayerInforMgr>.Instance.playerInfo.stdActivity, PluginSingleton<ActivityMgr>.Instance.stdActivity);
        tdActivity.value.SetText(resultStr, UIAnimType.ScaleTransform);
    }

    /// <summary>
    /// Checks the toggle of each slot whose mineId equals the given mine's and unchecks the rest. A
    /// null argument leaves all toggles unchanged.
    /// </summary>
    void OnSeletedViewMine(TDMineInfo _viewMine)
    {
        if (_viewMine == null)
            return;
        for (int i = 0; i < mineGroupList.Length; i++)
        {
            mineGroupList[i].toggle.value = (mineGroupList[i].mineInfo != null) && (mineGroupList[i].mineInfo.mineId == _viewMine.mineId);
        }
    }

    /// <summary>
    /// Reads the price back from the label text. It does nothing when the label is hidden or the
    /// text does not parse to a nonzero number, and turns the price red when gold is insufficient.
    /// </summary>
    void RefreshSearchPriceColor()
    {
        if (!lblSearchCost.gameObject.activeSelf)
            return;

        int cost = 0;
        int.TryParse(lblSearchCost.text, out cost);
        if (cost == 0)
            return;

        bool enough = ItemMgr.CheckItemCount(PrizeType.Gold, cost, 0, false, 0);
        if (!enough)
            lblSearchCost.color = Color.red;
        else
            lblSearchCost.color = Color.white;
    }

    /// <summary>
    /// The same check for the steal price label, which is shown only in RefreshWnd's
    /// expired-or-none branch.
    /// </summary>
    void RefreshPlunderPriceColor()
    {
        if (!lblStealCost.gameObject.activeSelf)
            return;

        int cost = 0;
        int.TryParse(lblStealCost.text, out cost);
        if (cost == 0)
            return;

        bool enough = ItemMgr.CheckItemCount(PrizeType.Gold, cost, 0, false, 0);
        if (!enough)
            lblStealCost.color = Color.red;
        else
            lblStealCost.color = Color.white;
    }

    /// <summary>
    /// A Collect search is refused once the mine count reaches the VIP limit or five, whichever is
    /// lower. For example, a limit of 3 with 3 mines shows the max message. Both search types then
    /// need enough gold for the current search price.
    /// </summary>
    public void DoSearch(TDMapViewType _type)
    {
        if (_type == TDMapViewType.Collect)
        {
            RefVIP vip = Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
            if (
                (Singleton<ActivityTDMgr>.Instance.tdMineInfos.Count >= vip.OpenMine_LimitNum) ||
                (Singleton<ActivityTDMgr>.Instance.tdMineInfos.Count >= 5))
            {
                GameMessage.ShowMessage("TD_Mine_Reach_Max");
                return;
            }
        }

        int cost = Singleton<ActivityTDMgr>.Instance.CalculateSearchCostPrice();
        if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, cost, true))
            return;

        if (_type == TDMapViewType.Collect)
        {
            Singleton<ActivityTDMgr>.Instance.Send_C1237_STD_SearchOpenMine(false);
            // The button stays disabled until the S1237 or S1236 reply enables it again, so
            // repeated clicks can't stack requests.
            btnSearch.isEnabled = false;
        }
        else
        {
            Singleton<ActivityTDMgr>.Instance.Send_C1236_STD_SearchAtkMine(false);
            btnSteal.isEnabled = false;
        }
    }

    void OnBtnGetClick()
    {
        // Uses the viewed mine's owner and id. The button stays disabled until the S1238 reply
        // enables it again, on failure as well.
        Singleton<ActivityTDMgr>.Instance.Send_C1238_STD_AcceptMinePrize(viewMine.ownerInfo.cid, viewMine.mineId);
        btnGet.isEnabled = false;
    }
    
    /// <summary>
    /// Does nothing when the viewed mine isn't in the list or is already first; OnViewNextMine does
    /// the same at the last entry.
    /// </summary>
    void OnViewPreMine()
    {
        int index = mineInfoList.IndexOf(viewMine);
        if (index == -1)
            return;
        if (index < 1)
            return;
        index--;
        ViewMine = mineInfoList[index];
    }

    void OnViewNextMine()
    {
        int index = mineInfoList.IndexOf(viewMine);
        if (index == -1)
            return;
        if (index == (mineInfoList.Count - 1))
            return;
        index++;
        ViewMine = mineInfoList[index];
    }

    void OnRecordBtnClick()
    {
        BaseWindowWrapper<TDRecordWindow>.instance.OpenWnd(TDEntranceType.Activity);
    }

    void OnBtnFightClick()
    {
        // The activity end time is multiplied by 1000 and converted, then compared with
        // VersionMgr's clock. Once it has passed, only a timeout message is shown instead of the
        // team window.
        DateTime endTime = TimeUtil.FromUTC(PluginSingleton<ActivityMgr>.Instance.stdInfo.endTime * 1000L);
        if ((endTime - PluginSingleton<VersionMgr>.Instance.Now).TotalHours < 0)
        {
            GameMessage.ShowMessage("ActivityTimeOut");
        }
        else
        {
            // Opens team setup for the Collect placeholder with the manager's teamDatas_Temp.
            BaseWindowWrapper<TDTeamWindow>.instance.OpenWindow(Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect), TDEntranceType.Activity, Singleton<ActivityTDMgr>.Instance.teamDatas_Temp);
        }
    }

    void OnBtnSearchClick()
    {
        DoSearch(TDMapViewType.Collect);
    }

    /// <summary>
    /// Uses the same expiry test as RefreshWnd: search again when expired or empty, otherwise
    /// reopen the plunder map for the current target.
    /// </summary>
    void OnBtnStealClick()
    {
        TDMineInfo searchInfo = Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
        if (System.DateTime.Now > searchInfo.dueTime || searchInfo.mineId <= 0)
        {
            DoSearch(TDMapViewType.Plunder);
        }
        else
        {
            BaseWindowWrapper<TDMapViewWindow>.instance.OpenWindow(TDMapViewType.Plunder, TDEntranceType.Activity);
        }
    }

    #region ***** MessageHandle
    /// <summary>
    /// The view is rebuilt only on success; a failed reply leaves it unchanged.
    /// </summary>
    void S1230_STD_Info(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_Info.data data = _msg.GetPacketData<c2g.S_STD_Info.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
            RefreshWnd();
    }

    void S1231_STD_UpdateFightTimes(CrystalNetClient.NetworkPacket _msg)
    {
    }

    /// <summary>
    /// On failure the result enum's name is passed to ShowMessage as the message key.
    /// </summary>
    void S1232_STD_BuyFightTimes(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_BuyFightTimes.data data = _msg.GetPacketData<c2g.S_STD_BuyFightTimes.data>();
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
            GameMessage.ShowMessage(data.result.ToString());
    }

    void S1235_STD_MineGarrsion(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_MineGarrsion.data data = _msg.GetPacketData<c2g.S_STD_MineGarrsion.data>();
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
            RefreshWnd();
    }

    /// <summary>
    /// The Get button is enabled before the result check, so it is usable again after a failed
    /// claim too. The reward window opens only if at least one reward has count &gt; 0; otherwise a
    /// message is shown.
    /// </summary>
    void S1238_STD_AcceptMinePrize(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_AcceptMinePrize.data data = _msg.GetPacketData<c2g.S_STD_AcceptMinePrize.data>();
        btnGet.isEnabled = true;
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
            return;

        List<RewardStruct> rewardList = RefReward.GetRewardList(data.prize);
        bool hasReward = false;
        for (int i = 0; i < rewardList.Count; i++)
        {
            if (rewardList[i].count > 0)
            {
                hasReward = true;
                break;
            }
        }
        if (hasReward)
        {
            BaseWindowWrapper<GetRewardWindow>.Open();
            BaseWindowWrapper<GetRewardWindow>.instance.SetData(rewardList);
        }
        else
        {
            GameMessage.ShowMessage("$TD_NoSendNoGet");
        }

        RefreshWnd();
    }

    /// <summary>
    /// Leaves invited mode and selects the updated mine without rebuilding the slot list. If the
    /// manager doesn't know the mine id, nothing changes.
    /// </summary>
    void S123a_STD_AddOrUpdateMine(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_AddOrUpdateMine.data data = _msg.GetPacketData<c2g.S_STD_AddOrUpdateMine.data>();

        currentInvited = null;
        TDMineInfo newMine = Singleton<ActivityTDMgr>.Instance.GetMineInfo(data.info.mineID);
        if (newMine != null)
        {
            ViewMine = newMine;
        }
    }

    void S1236_STD_SearchAtkMine(CrystalNetClient.NetworkPacket _msg)
    {
        // Both buttons are enabled here, matching the one DoSearch disabled for the search. On
        // success the plunder map opens when a target came back (refid != -1) and the manager's
        // query flag is set.
        c2g.S_STD_SearchAtkMine.data data = _msg.GetPacketData<c2g.S_STD_SearchAtkMine.data>();
        btnSearch.isEnabled = true;
        btnSteal.isEnabled = true;
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            if (data.info.refid != -1 && Singleton<ActivityTDMgr>.Instance.query)
            {
                BaseWindowWrapper<TDMapViewWindow>.instance.OpenWindow(TDMapViewType.Plunder, TDEntranceType.Activity);
            }
        }
    }

    /// <summary>
    /// On success, a found mine with the query flag set plays PlayerEffect, which rebuilds at its
    /// end; otherwise the view is rebuilt immediately. The query flag is then set true after each
    /// successful reply.
    /// </summary>
    void S1237_STD_SearchOpenMine(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_STD_SearchOpenMine.data data = _msg.GetPacketData<c2g.S_STD_SearchOpenMine.data>();
        btnSearch.isEnabled = true;
        if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            if (data.info.refid != -1 && Singleton<ActivityTDMgr>.Instance.query)
            {
                uiWindow.StartCoroutine(PlayerEffect());
            }
            else
            {
                RefreshWnd();
            }

            Singleton<ActivityTDMgr>.Instance.query = true;
        }
    }

    void S1243_STD_QueryDefenceRecordList(CrystalNetClient.NetworkPacket _msg)
    {
        // The flag comes from the manager's needShowRecordFlag; the packet itself is not read.
        sptRecordFlag.gameObject.SetActive(Singleton<ActivityTDMgr>.Instance.needShowRecordFlag);
    }

    /// <summary>
    /// A currency change can change affordability, so both price colours are checked again.
    /// </summary>
    void OnCurrencyChange(CrystalNetClient.NetworkPacket _packet)
    {
        RefreshSearchPriceColor();
        RefreshPlunderPriceColor();
    }
    #endregion

    #region ***** Tips
    /// <summary>
    /// The tip is anchored above the activity counter's background. The label's update callback
    /// keeps the recovery text current until CloseTDActivityTips passes null as the target and
    /// removes the callback.
    /// </summary>
    void OpenTDActivityTips()
    {
        Singleton<FontToolTips>.Instance.ShowTips(tdActivity.bg.gameObject, UIWidget.Pivot.Bottom);
        EventDelegate.Add(Singleton<FontToolTips>.Instance.tipsLabel.UpdateCallBack, UpdateTDActivityTips);
    }

    void UpdateTDActivityTips()
    {
        Singleton<FontToolTips>.Instance.tipsLabel.text = Singleton<DailyRefreshValueMgr>.Instance.stdActivityRefreshInfo.GetRecoverTips();
    }

    void CloseTDActivityTips()
    {
        Singleton<FontToolTips>.Instance.ShowTips((GameObject)null, UIWidget.Pivot.Bottom);
        EventDelegate.Remove(Singleton<FontToolTips>.Instance.tipsLabel.UpdateCallBack, UpdateTDActivityTips);
    }
    #endregion

    /// <summary>
    /// Runs as a coroutine on uiWindow. It shades the UI and plays the cloud effect, then after
    /// 0.85 s plays the new-mine effect. After 0.3 s more, about 1.15 s in total, it removes the
    /// shade and rebuilds the view.
    /// </summary>
    IEnumerator PlayerEffect()
    {
        UIEffectControl.Instance.ShadeNGUI(true);
        UINormalEffect.BeginEffect(this, SearchEffect_Cloud_2, searchEffectGo, 0f, 1f, true);
        yield return new WaitForSeconds(0.85f);
        UINormalEffect.BeginEffect(this, SearchEffect_NewMine_1, searchEffectGo_2, 0f, 0.5f, true);
        yield return new WaitForSeconds(0.3f);
        UIEffectControl.Instance.ShadeNGUI(false);
        RefreshWnd();
    }
}
