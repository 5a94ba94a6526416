/*
 * Rank browsing window. It builds a two-level tab tree from the rank-system table: one category
 * tab per unlock type, each holding a table of rank sub-tabs. Each rank type has its own list
 * grid. Picking a sub-tab stores it in the static RankTab.viewType and sends a rank query for its
 * type. Between OnPreOpen and OnPreClose, GetRankSystemInfo is registered for ten protocol pairs,
 * and each reply runs RefreshRankList. That method shows the grid for viewType, fills it from the
 * matching manager's data and works out the player's own rank. OnInitUIControlLogic must run
 * first, because it creates the list views and rankListGo, which later methods index.
 */
using UnityEngine;
using System.Collections.Generic;
using CrystalNetClient;
using core;
using RankSystemType = core.ProtoEnum.RankSystemType;

/// <summary>
/// A BaseWindowWrapper singleton; the nested RankSystemTab reaches this window's tabTable through
/// BaseWindowWrapper&lt;AllRankWindow&gt;.instance.
/// </summary>
public class AllRankWindow : BaseWindowWrapper<AllRankWindow>
{
    UIButton btnClose;
    UILabelEx rankTitle;
    UILabelEx lblMyRank;
    UIPanel tabPanel;
    UIScrollView tabScroll;
    UITable tabTable;
    GameObject tabPrefab;
    /// <summary>
    /// One category tab per UnlockType found in the table. Entries are made on first sight and
    /// reused by every later RefreshTabList call; nothing removes them.
    /// </summary>
    Dictionary<UnlockType, RankSystemTab> rankTabView = new Dictionary<UnlockType, RankSystemTab>();
    /// <summary>
    /// Maps a rank type to the root of its grid. RefreshRankList activates the entry whose key
    /// equals the selected RankType and deactivates the rest, so if no key matches, no grid is
    /// visible.
    /// </summary>
    Dictionary<RankSystemType, GameObject> rankListGo = new Dictionary<RankSystemType, GameObject>();
    UIScrollViewEx scroll;
    /// <summary>
    /// Each list view is bound to its own grid under the shared UISv_Rank/Panel. Views of the same
    /// class differ only in their grid and in the manager list they are given in RefreshRankList.
    /// </summary>
    WrapHonorRankList honorNow = new WrapHonorRankList();
    WrapHonorRankList honorBefore = new WrapHonorRankList();
    GuildRankList guildPower = new GuildRankList();
    GuildRankList guildDonate = new GuildRankList();
    GuildRankList guildRank = new GuildRankList();
    PlayerRankList cardTJ = new PlayerRankList();
    PlayerRankList worldBossDps = new PlayerRankList();
    PlayerRankList endless = new PlayerRankList();
    PlayerRankList guildWarSingle = new PlayerRankList();
    PlayerRankList fightPower = new PlayerRankList();
    PlayerRankList teamLevel = new PlayerRankList();
    PlayerRankList searchLevel = new PlayerRankList();
    GuildWarRankList guildWarRank = new GuildWarRankList();
    ArenaRankList arenaNow = new ArenaRankList();
    ArenaRankList arenaBefore = new ArenaRankList();

    /// <summary>
    /// Category to open on. OpenWindow overwrites it, and the fallback in OnInitUIControlLogic or
    /// OnOpen replaces it when that category has no visible tab.
    /// </summary>
    UnlockType showType = UnlockType.Arena;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Add(btnClose.onClick, OnReturn);
        rankTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_RankTitle");
        lblMyRank = uiPrefab.GetChildControl<UILabelEx>("Lbl_MyRank");

        // tabPanel, tabScroll and scroll all come from the same UISv_ActivityList/Panel node, read
        // as different components.
        tabPanel = uiPrefab.GetChildControl<UIPanel>("UISv_ActivityList/Panel");
        tabScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_ActivityList/Panel");
        tabTable = uiPrefab.GetChildControl<UITable>("UISv_ActivityList/Panel/UIGrid");

        // Starts the map empty, so the RefreshTabList call below clones new category tabs under
        // this prefab's tabTable.
        rankTabView.Clear();
        tabPrefab = uiPrefab.GetChildControl<Transform>("UISv_ActivityList/Tge_Template").gameObject;
        // The template stays hidden; SetGroupValue decides whether each clone is shown.
        tabPrefab.gameObject.SetActive(false);

        // All list views share one panel and differ only by grid, which is why switching rank type
        // is done by toggling grid objects in rankListGo.
        honorNow.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_HonorNow"));
        rankListGo[RankSystemType.RankSystem_HonorNow] = honorNow.wrapGrid.gameObject;
        honorBefore.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_HonorBefore"));
        rankListGo[RankSystemType.RankSystem_HonorBefore] = honorBefore.wrapGrid.gameObject;

        guildPower.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_GuildPower"));
        guildPower.languageKey = "RankSystem_GuildPower";
        rankListGo[RankSystemType.RankSystem_GuildPower] = guildPower.wrapGrid.gameObject;
        guildDonate.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_GuildDonate"));
        guildDonate.languageKey = "RankSystem_GuildDonate";
        rankListGo[RankSystemType.RankSystem_GuildDonate] = guildDonate.wrapGrid.gameObject;
        guildRank.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_GuildRank"));
        guildRank.languageKey = "RankSystem_GuildRank";
        rankListGo[RankSystemType.RankSystem_GuildRank] = guildRank.wrapGrid.gameObject;
        cardTJ.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_CardTJ"));
        cardTJ.languageKey = "RankSystem_PlayerAtlas";
        rankListGo[RankSystemType.RankSystem_CardTJ] = cardTJ.wrapGrid.gameObject;
        worldBossDps.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_WorldBossDps"));
        worldBossDps.languageKey = "RankSystem_WorldBossDps";
        rankListGo[RankSystemType.RankSystem_WorldBossDps] = worldBossDps.wrapGrid.gameObject;
        endless.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_Endless"));
        endless.languageKey = "RankSystem_Endless";
        rankListGo[RankSystemType.RankSystem_Endless] = endless.wrapGrid.gameObject;
        guildWarRank.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_GuildWarRank"));
        rankListGo[RankSystemType.RankSystem_GuildWarRank] = guildWarRank.wrapGrid.gameObject;
        guildWarSingle.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_GuildWarSingle"));
        guildWarSingle.languageKey = "RankSystem_GuildWarSingle";
        rankListGo[RankSystemType.RankSystem_GuildWarSingle] = guildWarSingle.wrapGrid.gameObject;
        fightPower.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_FightPower"));
        fightPower.languageKey = "RankSystem_FightPower";
        rankListGo[RankSystemType.RankSystem_FightPower] = fightPower.wrapGrid.gameObject;
        teamLevel.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_TeamLevel"));
        teamLevel.languageKey = "RankSystem_TeamLevel";
        rankListGo[RankSystemType.RankSystem_TeamLevel] = teamLevel.wrapGrid.gameObject;
        arenaNow.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_ArenaNow"));
        rankListGo[RankSystemType.RankSystem_ArenaNow] = arenaNow.wrapGrid.gameObject;
        arenaBefore.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_ArenaBefore"));
        rankListGo[RankSystemType.RankSystem_ArenaBefore] = arenaBefore.wrapGrid.gameObject;
        searchLevel.Init(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"), uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/RankSystem_SearchLevel"));
        searchLevel.languageKey = "RankSystem_SearchLevel";
        // Only searchLevel gets isSearchLevel. Its grid is stored under RankSystem_SearchPalace,
        // the key RefreshRankList compares against RankType.
        searchLevel.isSearchLevel = true;
        rankListGo[RankSystemType.RankSystem_SearchPalace] = searchLevel.wrapGrid.gameObject;


        scroll = uiPrefab.GetChildControl<UIScrollViewEx>("UISv_ActivityList/Panel");

        subUIPanels.Add(tabPanel);
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel"));

        // Builds the tabs now so the fallback check below has visible tabs to look at.
        RefreshTabList();
        // If the requested category is missing or hidden, fall back to a visible one; the loop keeps
        // the last visible key in dictionary order, not the first.
        if (!rankTabView.ContainsKey(showType) || !rankTabView[showType].parent.activeSelf)
            foreach (var tab in rankTabView)
                if (tab.Value.parent.activeSelf) showType = tab.Key;
    }

    /// <summary>
    /// One handler is registered for ten (module, id) pairs. It ignores the packet and redraws from
    /// manager data for viewType. The same pairs must be unregistered in OnPreClose.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 117, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 5, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 2, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 192, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 70, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 51, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(10, 52, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 115, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 99, GetRankSystemInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 59, GetRankSystemInfo, false);
    }

    protected override void OnOpen()
    {
        // The tab list is rebuilt on every open, because SetGroupValue re-reads IsReadyOrUnlock
        // and RankSystemOpen each time and visibility can change between opens.
        base.OnOpen();
        RefreshTabList();
        // Runs the same fallback as at init, since a category visible then may be hidden now.
        if (!rankTabView.ContainsKey(showType) || !rankTabView[showType].parent.activeSelf)
            foreach (var tab in rankTabView)
                if (tab.Value.parent.activeSelf) showType = tab.Key;
        // Turning this toggle on runs ChangeTab, which selects the first open sub-tab and so sends
        // the first rank query for this category.
        rankTabView[showType].toggle.value = true;

        // Lays out the table right away so the selected category's expanded sub-table is in place
        // before positions are read below; ResetPosition then puts the scroll back at its start.
        tabTable.Reposition();
        scroll.ResetPosition();

        int offset = 60;
        // The expanded height is estimated as the sub-tab count times the template collider
        // height. The count includes sub-tabs hidden by SetGroupValue.
        float totalHeight = (float)rankTabView[showType].rankTabList.Count * rankTabView[showType].tabPrefab.GetComponent<BoxCollider>().size.y;
        float offsetY = rankTabView[showType].parent.transform.localPosition.y;

        // offsetY is the category's local y in the table, which grows more negative further down.
        // Scrolling happens only when it lies below the visible height.
        if (offsetY < -tabPanel.GetViewSize().y)
        {
            // Moves far enough to bring the category and its sub-tabs into view. Example: view
            // height 400, offsetY -500, 3 sub-tabs 50 high gives 150 + 60 + |-500 + 400| = 310.
            float moveHeight = totalHeight + offset + Mathf.Abs(offsetY + tabPanel.GetViewSize().y);
            scroll.MoveRelative(new Vector3(0, moveHeight, 0));
        }
    }

    /// <summary>
    /// Call this instead of DoOpen directly when a specific category should be shown; OnOpen reads
    /// showType.
    /// </summary>
    public void OpenWindow(UnlockType _showType = UnlockType.Arena)
    {
        showType = _showType;
        DoOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        // Mirrors OnPreOpen pair for pair, so no reply reaches this window once it is closing.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 117, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 5, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 2, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 192, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 70, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 51, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(10, 52, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 115, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 99, GetRankSystemInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 59, GetRankSystemInfo);

    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Switching each category toggle off runs ChangeTab, which clears its sub-toggles and hides
    /// its sub-table. All grids are then hidden and the tab scroll reset. The static
    /// RankTab.viewType is not cleared.
    /// </summary>
    public override void OnReturn()
    {
        base.OnReturn();
        foreach (var tab in rankTabView.Values)
        {
            tab.toggle.value = false;
        }
        foreach (var rankGo in rankListGo.Values)
        {
            rankGo.SetActive(false);
        }
        tabScroll.ResetPosition();
    }

    /// <summary>
    /// Groups table rows by UnlockType and keeps table order inside each group. Example: rows
    /// A(Arena), B(Guild), C(Arena) give Arena:[A, C] and Guild:[B]. A tab whose unlock type no
    /// longer appears is not updated and keeps its last state.
    /// </summary>
    private void RefreshTabList()
    {
        List<RefRankSystem> allRankSystems = SQLDataBase<RankSystemType, RefRankSystem>.GetAll();
        Dictionary<UnlockType, List<RefRankSystem>> unlockGroups = new Dictionary<UnlockType, List<RefRankSystem>>();
        foreach (var rankSys in allRankSystems)
        {
            List<RefRankSystem> rankSystems = null;
            if (!unlockGroups.TryGetValue(rankSys.UnlockType, out rankSystems))
            {
                rankSystems = new List<RefRankSystem>();
                unlockGroups.Add(rankSys.UnlockType, rankSystems);
            }
            rankSystems.Add(rankSys);
        }
        foreach (var unlock in unlockGroups)
        {
            RankSystemTab tab = null;
            if (!rankTabView.TryGetValue(unlock.Key, out tab))
            {
                tab = new RankSystemTab();
                // A new category tab is cloned only the first time its unlock type is seen; later
                // refreshes only call SetGroupValue.
                tab.InitGroup(NGUITools.AddChild(tabTable.gameObject, tabPrefab));
                rankTabView.Add(unlock.Key, tab);
            }
            tab.SetGroupValue(unlock.Value);
        }
        // Defers the table layout to NGUI's next update, after every tab has set its visibility.
        tabTable.repositionNow = true;
    }

    /// <summary>
    /// Redraws the selected rank. It returns early until a sub-tab has been chosen. The title is
    /// copied from the selected sub-tab's label.
    /// </summary>
    private void RefreshRankList()
    {
        if (RankTab.viewType == null) return;
        foreach (var rankGo in rankListGo)
        {
            rankGo.Value.SetActive(rankGo.Key == RankTab.viewType.rankSystem.RankType);
        }
        rankTitle.text = RankTab.viewType.rankName1.text;

        // Each scan below has no break, so if several rows match, the last one wins. Guild lists
        // match on the player's guild sid plus server id, honor lists match cid against the player
        // id, and the others use isSelf. A rank type with no case leaves myRank at 0.
        int myRank = 0;
        switch (RankTab.viewType.rankSystem.RankType)
        {
            case RankSystemType.RankSystem_GuildPower:
                for (int i = 0; i < PluginSingleton<RankDataMgr>.Instance.guildPowerList.Count; i++)
                    if (PluginSingleton<RankDataMgr>.Instance.guildPowerList[i].sid == Singleton<GuildMgr>.Instance.guildInfo.sid && PluginSingleton<RankDataMgr>.Instance.guildPowerList[i].serverID == Singleton<LoginMgr>.Instance.serverID)
                        myRank = PluginSingleton<RankDataMgr>.Instance.guildPowerList[i].rank;
                guildPower.RefreshListView(PluginSingleton<RankDataMgr>.Instance.guildPowerList);
                break;
            case RankSystemType.RankSystem_GuildDonate:
                for (int i = 0; i < PluginSingleton<RankDataMgr>.Instance.guildDonateList.Count; i++)
                    if (PluginSingleton<RankDataMgr>.Instance.guildDonateList[i].sid == Singleton<GuildMgr>.Instance.guildInfo.sid && PluginSingleton<RankDataMgr>.Instance.guildDonateList[i].serverID == Singleton<LoginMgr>.Instance.serverID)
                        myRank = PluginSingleton<RankDataMgr>.Instance.guildDonateList[i].rank;
                guildDonate.RefreshListView(PluginSingleton<RankDataMgr>.Instance.guildDonateList);
                break;
            case RankSystemType.RankSystem_GuildRank:
                for (int i = 0; i < Singleton<GuildMgr>.Instance.guildRankList.Count; i++)
                    if (Singleton<GuildMgr>.Instance.guildRankList[i].sid == Singleton<GuildMgr>.Instance.guildInfo.sid && Singleton<GuildMgr>.Instance.guildRankList[i].serverID == Singleton<LoginMgr>.Instance.serverID)
                        myRank = Singleton<GuildMgr>.Instance.guildRankList[i].rank;
                guildRank.RefreshListView(Singleton<GuildMgr>.Instance.guildRankList);
                break;
            case RankSystemType.RankSystem_GuildWarRank:
                for (int i = 0; i < Singleton<GuildWarMgr>.Instance.guildRankList.Count; i++)
                    if (Singleton<GuildWarMgr>.Instance.guildRankList[i].sid == Singleton<GuildMgr>.Instance.guildInfo.sid && Singleton<GuildWarMgr>.Instance.guildRankList[i].serverID == Singleton<LoginMgr>.Instance.serverID)
                        myRank = Singleton<GuildWarMgr>.Instance.guildRankList[i].rank;
                guildWarRank.RefreshListView(Singleton<GuildWarMgr>.Instance.guildRankList);
                break;
            case RankSystemType.RankSystem_CardTJ:
                for (int i = 0; i < PluginSingleton<RankDataMgr>.Instance.atlasCountList.Count; i++)
                    if (PluginSingleton<RankDataMgr>.Instance.atlasCountList[i].isSelf)
                        myRank = PluginSingleton<RankDataMgr>.Instance.atlasCountList[i].ranking;
                cardTJ.RefreshListView(PluginSingleton<RankDataMgr>.Instance.atlasCountList);
                break;
            case RankSystemType.RankSystem_WorldBossDps:
                for (int i = 0; i < PluginSingleton<RankDataMgr>.Instance.worldDamageList.Count; i++)
                    if (PluginSingleton<RankDataMgr>.Instance.worldDamageList[i].isSelf)
                        myRank = PluginSingleton<RankDataMgr>.Instance.worldDamageList[i].ranking;
                worldBossDps.RefreshListView(PluginSingleton<RankDataMgr>.Instance.worldDamageList);
                break;
            case RankSystemType.RankSystem_ArenaNow:
                for (int i = 0; i < Singleton<ArenaMgr>.Instance.currentRank.Count; i++)
                    if (Singleton<ArenaMgr>.Instance.currentRank[i].isSelf)
                        myRank = Singleton<ArenaMgr>.Instance.currentRank[i].ranking;
                arenaNow.RefreshListView(Singleton<ArenaMgr>.Instance.currentRank);
                break;
            case RankSystemType.RankSystem_ArenaBefore:
                for (int i = 0; i < Singleton<ArenaMgr>.Instance.backRank.Count; i++)
                    if (Singleton<ArenaMgr>.Instance.backRank[i].isSelf)
                        myRank = Singleton<ArenaMgr>.Instance.backRank[i].ranking;
                arenaBefore.RefreshListView(Singleton<ArenaMgr>.Instance.backRank);
                break;
            case RankSystemType.RankSystem_HonorNow:
                for (int i = 0; i < Singleton<HonorArenaMgr>.Instance.curRankList.Count; i++)
                    if (Singleton<HonorArenaMgr>.Instance.curRankList[i].cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
                        myRank = Singleton<HonorArenaMgr>.Instance.curRankList[i].ranking;
                honorNow.RefreshListView(Singleton<HonorArenaMgr>.Instance.curRankList);
                break;
            case RankSystemType.RankSystem_HonorBefore:
                for (int i = 0; i < Singleton<HonorArenaMgr>.Instance.lastRankList.Count; i++)
                    if (Singleton<HonorArenaMgr>.Instance.lastRankList[i].cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
                        myRank = Singleton<HonorArenaMgr>.Instance.lastRankList[i].ranking;
                honorBefore.RefreshListView(Singleton<HonorArenaMgr>.Instance.lastRankList);
                break;
            case RankSystemType.RankSystem_Endless:
                for (int i = 0; i < Singleton<EndlessLevelMgr>.Instance.rankInfoList.Count; i++)
                    if (Singleton<EndlessLevelMgr>.Instance.rankInfoList[i].isSelf)
                        myRank = Singleton<EndlessLevelMgr>.Instance.rankInfoList[i].ranking;
                endless.RefreshListView(Singleton<EndlessLevelMgr>.Instance.rankInfoList);
                break;
            case RankSystemType.RankSystem_GuildWarSingle:
                for (int i = 0; i < Singleton<GuildWarMgr>.Instance.singleRankList.Count; i++)
                    if (Singleton<GuildWarMgr>.Instance.singleRankList[i].isSelf)
                        myRank = Singleton<GuildWarMgr>.Instance.singleRankList[i].ranking;
                guildWarSingle.RefreshListView(Singleton<GuildWarMgr>.Instance.singleRankList);
                break;
            case RankSystemType.RankSystem_FightPower:
                for (int i = 0; i < PluginSingleton<ActivityMgr>.Instance.powerRankInfo.rankList.Count; i++)
                    if (PluginSingleton<ActivityMgr>.Instance.powerRankInfo.rankList[i].isSelf)
                        myRank = (int)PluginSingleton<ActivityMgr>.Instance.powerRankInfo.rankList[i].ranking;
                fightPower.RefreshListView(PluginSingleton<ActivityMgr>.Instance.powerRankInfo.rankList);
                break;
            case RankSystemType.RankSystem_TeamLevel:
                for (int i = 0; i < PluginSingleton<ActivityMgr>.Instance.levelRankInfo.rankList.Count; i++)
                    if (PluginSingleton<ActivityMgr>.Instance.levelRankInfo.rankList[i].isSelf)
                        myRank = (int)PluginSingleton<ActivityMgr>.Instance.levelRankInfo.rankList[i].ranking;
                teamLevel.RefreshListView(PluginSingleton<ActivityMgr>.Instance.levelRankInfo.rankList);
                break;
            case RankSystemType.RankSystem_SearchPalace:
                for (int i = 0; i < PluginSingleton<RankDataMgr>.Instance.searchLevelList.Count; i++)
                    if (PluginSingleton<RankDataMgr>.Instance.searchLevelList[i].isSelf)
                        myRank = (int)PluginSingleton<RankDataMgr>.Instance.searchLevelList[i].ranking;
                searchLevel.RefreshListView(PluginSingleton<RankDataMgr>.Instance.searchLevelList);
                break;
        }
        // myRank starts at 0, so the label is hidden only when a matched row has a negative
        // ranking.
        lblMyRank.gameObject.SetActive(myRank >= 0);
        // Zero means not found or unranked and shows the Rank_OutRan text. A positive value is
        // appended to the ranking prefix, so 12 shows the prefix followed by 12.
        lblMyRank.text = myRank <= 0 ? GameMessage.GetLang("Rank_OutRan") : (GameMessage.GetLang("$Win_ArenaPrepare_Ranking") + myRank);

    }
    /// <summary>
    /// The packet is not read; RefreshRankList pulls whatever the managers now hold.
    /// </summary>
    private void GetRankSystemInfo(NetworkPacket _msg)
    {
        RefreshRankList();
    }

    /// <summary>
    /// A category tab: its toggle expands or collapses a table of RankTab sub-tabs and keeps one of
    /// them selected while expanded.
    /// </summary>
    public class RankSystemTab : UIGroup
    {
        public UIToggle toggle;
        public UILabelEx tabName1;
        public UILabelEx tabName2;
        public UISprite systemIcon;
        public UITable rankTable;
        public GameObject tabPrefab;
        public List<RankTab> rankTabList = new List<RankTab>();
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            toggle = parent.GetComponent<UIToggle>();
            // Lets the category toggle be switched off again, which OnReturn and user clicks rely
            // on to collapse it.
            toggle.optionCanBeNone = true;
            EventDelegate.Add(toggle.onChange, ChangeTab);
            tabName1 = parent.GetChildControl<UILabelEx>("Background/Lbl_NewName");
            tabName2 = parent.GetChildControl<UILabelEx>("Checkmark/Lbl_NewName");
            systemIcon = parent.GetChildControl<UISprite>("Spt_Icon");
            rankTable = parent.GetChildControl<UITable>("UIGrid");
            tabPrefab = parent.GetChildControl<Transform>("Tab_Template").gameObject;
            tabPrefab.SetActive(false);
        }
        /// <summary>
        /// Hides the category when the list is empty, when its unlock type is not ready, or when
        /// none of its rank types is open. Sub-tabs are reused by index, and extra ones are hidden.
        /// </summary>
        public void SetGroupValue(List<RefRankSystem> _rankList)
        {
            parent.SetActive(_rankList != null && _rankList.Count > 0);
            if (_rankList == null || _rankList.Count <= 0) return;
            // The first row supplies the unlock check, name and icon. Rows are grouped by
            // UnlockType, so they share that unlock type.
            RefRankSystem tab = _rankList[0];
            if (!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(tab.UnlockType))
            {
                parent.SetActive(false);
                return;
            }
            tabName2.text = tabName1.text = GameMessage.GetLang(tab.GroupName);
            RefIcon.SetSprite(systemIcon, tab.GroupIcon);
            bool tabOpen = false;
            for (int i = 0; i < _rankList.Count; i++)
            {
                if (i >= rankTabList.Count)
                {
                    RankTab subTab = new RankTab();
                    subTab.InitGroup(NGUITools.AddChild(rankTable.gameObject, tabPrefab));
                    rankTabList.Add(subTab);
                }
                // RankTab.SetGroupValue shows its object, so the line after it must run later to
                // apply this open flag.
                bool open = PluginSingleton<RankDataMgr>.Instance.RankSystemOpen(_rankList[i].RankType);
                // tabOpen ends up true if any one sub-tab is open.
                if (open) tabOpen = open;
                rankTabList[i].SetGroupValue(_rankList[i]);
                rankTabList[i].parent.SetActive(open);
            }
            for (int i = _rankList.Count; i < rankTabList.Count; i++)
            {
                rankTabList[i].parent.SetActive(false);
            }
            rankTable.Reposition();
            // Applied last so the earlier SetActive(true) is overridden when no sub-tab is open.
            parent.SetActive(tabOpen);
        }

        /// <summary>
        /// Shows the sub-table only while the category is on. When switched off, the sub-toggles
        /// are relaxed and cleared. When switched on, none-selected is disallowed and the first
        /// visible sub-tab is turned on, which runs its ToggleTab and sends that rank's query.
        /// </summary>
        private void ChangeTab()
        {
            rankTable.gameObject.SetActive(toggle.value);
            if (!toggle.value)
            {
                for (int i = 0; i < rankTabList.Count; i++)
                {
                    // optionCanBeNone is set before the value is cleared, so switching off is
                    // allowed; it is set back to false when the category reopens.
                    rankTabList[i].toggle.optionCanBeNone = true;
                    rankTabList[i].toggle.value = false;
                }
            }
            else
            {
                for (int i = 0; i < rankTabList.Count; i++)
                {
                    rankTabList[i].toggle.optionCanBeNone = false;
                }
                // This assumes the category has at least one open sub-tab; SetGroupValue leaves a
                // category with none hidden, so it cannot be clicked.
                for (int i = 0; i < rankTabList.Count; i++)
                {
                    if (!rankTabList[i].parent.activeSelf) continue;
                    rankTabList[i].toggle.value = true;
                    break;
                }
                rankTable.Reposition();
            }
            // The category's height changed, so the outer tab table is flagged for layout too.
            BaseWindowWrapper<AllRankWindow>.instance.tabTable.repositionNow = true;
        }
    }
    /// <summary>
    /// A rank sub-tab. viewType is static, so one selection is shared by every RankTab in the
    /// window.
    /// </summary>
    public class RankTab : UIGroup
    {
        public UIToggle toggle;
        public UILabelEx rankName1;
        public UILabelEx rankName2;
        public RefRankSystem rankSystem;
        public static RankTab viewType;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            rankName1 = parent.GetChildControl<UILabelEx>("Background/Lbl_NewName");
            rankName2 = parent.GetChildControl<UILabelEx>("Checkmark/Lbl_NewName");
            toggle = parent.GetComponent<UIToggle>();
            EventDelegate.Add(toggle.onChange, ToggleTab);
        }
        public void SetGroupValue(RefRankSystem _rankSystem)
        {
            // The caller may hide it again straight after, based on RankSystemOpen.
            parent.SetActive(_rankSystem != null);
            rankSystem = _rankSystem;
            if (_rankSystem == null) return;
            rankName2.text = rankName1.text = _rankSystem.GetName();
            // Renames the GameObject to the rank type so clones can be told apart in the
            // hierarchy.
            parent.name = _rankSystem.RankType.ToString();
        }
        private void ToggleTab()
        {
            // Toggle changes also fire when a tab is switched off; only switching on is acted
            // upon.
            if (!toggle.value) return;
            // Set before the query is sent so that when the reply arrives, RefreshRankList draws
            // this tab's list.
            viewType = this;
            PluginSingleton<RankDataMgr>.Instance.Send_QueryRankSystemInfo(rankSystem.RankType);
        }
    }
}
