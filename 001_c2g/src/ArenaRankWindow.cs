/*
 * Shows an Arena or CostArena leaderboard, with tabs for the current and previous ranking lists
 * held by ArenaMgr or CostArenaMgr. OpenRankWindow stores the type, opens the window and requests
 * the list. OnPreOpen registers reply handlers, and each reply switches the view to the current
 * tab. Rows are RankGroup objects cloned from a hidden template and reused across refreshes; rows
 * beyond the list length are hidden. ArenaRankGroup is a separate row type that adds a server name
 * and hands the player fields and the click to a nested UIPlayerGroup.
 */
using System.Collections.Generic;
using CrystalNetClient;
using UnityEngine;

public class ArenaRankWindow : BaseWindowWrapper<ArenaRankWindow>
{
    #region Variables
    private UIButton close;

    private UIButton toggleCurrent;
    private UIButton toggleBack;
    private UIScrollViewEx scorllView;
    private UITable listGrid;
    private UIPanel listPanel;
    private GameObject rankGroup;

    /// <summary>
    /// Pool of row groups whose indices match the list being shown. It only grows; surplus rows are
    /// hidden, not destroyed.
    /// </summary>
    private readonly List<RankGroup> rankListView = new List<RankGroup>();
    /// <summary>
    /// Chooses which manager the tabs read from and which request is sent; OpenRankWindow sets it
    /// before opening.
    /// </summary>
    private ArenaType type = ArenaType.Arena;
    #endregion

    #region Members

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        // Empties the pool when controls are rebuilt, so old row objects are not reused.
        rankListView.Clear();
        toggleCurrent = uiPrefab.GetChildControl<UIButton>("Tge_Current");
        toggleBack = uiPrefab.GetChildControl<UIButton>("Tge_Last");
        EventDelegate.Set(toggleCurrent.onClick, RefreshCurrentRank);
        EventDelegate.Set(toggleBack.onClick, RefreshBackRank);
        scorllView = uiPrefab.GetChildControl<UIScrollViewEx>("UISv_RankList/Panel");
        listPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        listGrid = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
        close = uiPrefab.GetChildControl<UIButton>("Btn_Out");

        // The template stays inactive and only its clones are shown. Clones start inactive too,
        // until SetGroupValue activates them.
        rankGroup = uiPrefab.GetChildControl<Transform>(listPanel.gameObject, "Group_Rank").gameObject;
        rankGroup.SetActive(false);
        if (close != null)
        {
            EventDelegate.Set(close.onClick, new EventDelegate.Callback(DoClose));
        }

        // Registers the list panel as a sub-panel of this window.
        subUIPanels.Add(listPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        // Both reply handlers are registered whatever the type, and both lead to
        // OnGetRankListView, which reads the list for the current type.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 6, OnGetRankListView, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 3, OnGetRankListView, false);
        // Scrolls the list back to the top each time the window opens.
        scorllView.ResetPosition();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnClose()
    {
        // The protocol handlers are removed only in OnClose, while the return-key hook is removed
        // earlier, in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 6, OnGetRankListView);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 3, OnGetRankListView);
        base.OnClose();
    }

    private void RefreshCurrentRank()
    {
        // Setting the toggle in code keeps the tab highlight right when a network reply, not a
        // click, calls this.
        toggleCurrent.GetComponent<UIToggle>().value = true;
        // Any type other than Arena or CostArena leaves the rows as they are.
        switch (type)
        {
            case ArenaType.Arena:
                RefreshRank(Singleton<ArenaMgr>.Instance.currentSingleRank);
                break;
            case ArenaType.CostArena:
                RefreshRank(Singleton<CostArenaMgr>.Instance.currentSingleRank);
                break;
            default:
                break;
        }
    }

    private void RefreshBackRank()
    {
        toggleBack.GetComponent<UIToggle>().value = true;
        switch (type)
        {
            case ArenaType.Arena:
                RefreshRank(Singleton<ArenaMgr>.Instance.backSingleRank);
                break;
            case ArenaType.CostArena:
                RefreshRank(Singleton<CostArenaMgr>.Instance.backSingleRank);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Works in three passes over the pool: grow it, fill it, then hide the rest. Example: with 5
    /// pooled rows and 8 entries, 3 rows are added and rows 0 to 7 are filled; if a later list has
    /// 3 entries, rows 0 to 2 are filled and rows 3 to 7 are hidden. _rankList must not be null,
    /// because its Count is read.
    /// </summary>
    private void RefreshRank(List<ArenaOpponentInfo> _rankList)
    {
        for (int i = rankListView.Count, j = _rankList.Count; i < j; i++)
            rankListView.Add(AddGroup());


        for (int i = 0, j = _rankList.Count; i != j; i++)
            rankListView[i].SetGroupValue(_rankList[i]);


        for (int i = _rankList.Count, j = rankListView.Count; i < j; i++)
            rankListView[i].SetGroupValue(null);

        // Asks the UITable to lay the rows out again on its next update, since rows were added or
        // shown or hidden.
        listGrid.repositionNow = true;
    }

    private RankGroup AddGroup()
    {
        var group = new RankGroup();
        // Clones the hidden template under the grid so the table lays out the clone.
        GameObject child = NGUITools.AddChild(listGrid.gameObject, rankGroup);
        group.InitGroup(child);
        return group;
    }

    /// <summary>
    /// The packet is ignored; the rows are rebuilt from the manager state the reply has updated.
    /// </summary>
    private void OnGetRankListView(NetworkPacket _msg)
    {
        RefreshCurrentRank();
    }

    /// <summary>
    /// The window opens first and the list request is sent after. An unknown type opens the window
    /// without sending a request.
    /// </summary>
    public void OpenRankWindow(ArenaType _type = ArenaType.Arena)
    {
        type = _type;
        DoOpen();
        switch (type)
        {
            case ArenaType.Arena:
                Singleton<ArenaMgr>.Instance.Send_RequireRankList_Single();
                break;
            case ArenaType.CostArena:
                Singleton<CostArenaMgr>.Instance.Send_RequireRankList_Single();
                break;
            default:
                break;
        }
    }
    #endregion

    #region SubClass

    /// <summary>
    /// One leaderboard row; its sid is the player's cid, or 0 when the row is hidden.
    /// </summary>
    public class RankGroup : UIGroup
    {
        private UISprite sptHead;
        private UILabelEx ranking;
        private UISprite sptRanking;
        private UILabelEx playerName;
        private UILabelEx playerGrade;
        private UISprite sptPlayerGrade;
        private UILabelEx playerLevel;
        private UILabelEx playerScore;
        private UILabelEx playerPower;
        private UILabelEx guildName;
        private UISprite sptSignMe;

        /// <summary>
        /// Kept for the click handler. It is not cleared when the row is hidden.
        /// </summary>
        private ArenaOpponentInfo arenaInfo;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            groupButton = _parent.AddMissingComponent<UIEventTrigger>();

            sptHead = _parent.GetChildControl<UISprite>("Btn_OppoHeadPicture");

            ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
            sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");

            playerName = _parent.GetChildControl<UILabelEx>("Lbl_PlayerName");
            playerGrade = _parent.GetChildControl<UILabelEx>("Spt_Phase/Lbl_PhaseLevel");
            sptPlayerGrade = _parent.GetChildControl<UISprite>("Spt_Phase");
            playerLevel = _parent.GetChildControl<UILabelEx>("Btn_OppoHeadPicture/Lbl_Content");
            playerScore = _parent.GetChildControl<UILabelEx>("Lbl_Record/Lbl_Number");
            playerPower = _parent.GetChildControl<UILabelEx>("Lbl_BattleForce/Lbl_Number");
            guildName = _parent.GetChildControl<UILabelEx>("Lbl_Sociaty/Lbl_Name");

            sptSignMe = _parent.GetChildControl<UISprite>("Spt_SignMe");
        }


        public void SetGroupValue(ArenaOpponentInfo _arenaInfo)
        {
            sid = _arenaInfo == null ? 0 : _arenaInfo.cid;
            parent.SetActive(_arenaInfo != null);
            if (_arenaInfo == null)
                return;
            arenaInfo = _arenaInfo;
            // Ranks 1 to 3 show an icon from ArenaRankIcon and no text. Higher ranks show the rank
            // text on the generic ArenaRankBg sprite. Example: rank 2 gives ArenaRankIcon[2] with
            // empty text, and rank 7 gives GetRankString(7) over ArenaRankBg.
            ranking.text = _arenaInfo.ranking > 3 ? GeneralDefine.GetRankString(_arenaInfo.ranking) : string.Empty;
            RefIcon.SetSprite(sptRanking, _arenaInfo.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_arenaInfo.ranking]);
            playerName.text = _arenaInfo.name;
            playerGrade.text = ArenaMgr.ArenaGradeLabel[ArenaMgr.GetArenaGrade(_arenaInfo.score)];
            RefIcon.SetSprite(sptPlayerGrade, ArenaMgr.ArenaGradeIcon[ArenaMgr.GetArenaGrade(_arenaInfo.score)]);
            playerLevel.text = _arenaInfo.teamLevel.ToString();
            playerScore.text = _arenaInfo.score.ToString();
            playerPower.text = _arenaInfo.fightPower.ToString();
            guildName.text = _arenaInfo.guildName;
            RefIcon.SetSprite(sptHead, _arenaInfo.icon);
            EventDelegate.Add(groupButton.onClick, ViewOpponentData);

            // The marker is optional in the prefab; when present, it shows only on the row whose
            // cid equals the local player's id.
            if (sptSignMe != null)
                NGUITools.SetActive(sptSignMe.gameObject, _arenaInfo.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id);
        }

        private void ViewOpponentData()
        {
            if (arenaInfo == null)
                return;
            // The cast to ArenaInfo is needed because InteractiveObj is built from an ArenaInfo
            // here.
            BaseWindowWrapper<ChatInfoWindow>.instance.Open(new InteractiveObj((ArenaInfo)arenaInfo));
        }
    }

    #endregion
}


/// <summary>
/// Ranking row variant that shows a server name. Name, head and level go through the nested
/// UIPlayerGroup, which also handles the row click.
/// </summary>
public class ArenaRankGroup : UIGroup
{
    private UILabelEx ranking;
    private UISprite sptRanking;
    private UILabelEx playerGrade;
    private UISprite sptPlayerGrade;
    private UILabelEx playerScore;
    private UILabelEx playerPower;
    /// <summary>
    /// Created with the row; InitGroup binds it to the Prefab_PlayerGroup child.
    /// </summary>
    private UIPlayerGroup playerGroup = new UIPlayerGroup();
    private UILabelEx serverID;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();

        ranking = _parent.GetChildControl<UILabelEx>("Lbl_Ranking");
        sptRanking = _parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
        playerGrade = _parent.GetChildControl<UILabelEx>("Spt_Phase/Lbl_PhaseLevel");
        sptPlayerGrade = _parent.GetChildControl<UISprite>("Spt_Phase");
        playerScore = _parent.GetChildControl<UILabelEx>("Lbl_Record/Lbl_Number");
        playerPower = _parent.GetChildControl<UILabelEx>("Lbl_BattleForce/Lbl_Number");
        playerGroup.InitGroup(_parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
        serverID = _parent.GetChildControl<UILabelEx>("Lbl_Server");
    }


    public void SetGroupValue(ArenaOpponentInfo _arenaInfo)
    {
        sid = _arenaInfo == null ? 0 : _arenaInfo.cid;
        parent.SetActive(_arenaInfo != null);
        if (_arenaInfo == null)
            return;

        // Uses the same rule as RankGroup: ranks up to 3 get an icon and no text, and higher ranks
        // get text over ArenaRankBg.
        ranking.text = _arenaInfo.ranking > 3 ? GeneralDefine.GetRankString(_arenaInfo.ranking) : string.Empty;
        RefIcon.SetSprite(sptRanking, _arenaInfo.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_arenaInfo.ranking]);
        playerGrade.text = ArenaMgr.ArenaGradeLabel[ArenaMgr.GetArenaGrade(_arenaInfo.score)];
        RefIcon.SetSprite(sptPlayerGrade, ArenaMgr.ArenaGradeIcon[ArenaMgr.GetArenaGrade(_arenaInfo.score)]);
        playerScore.text = _arenaInfo.score.ToString();
        playerPower.text = _arenaInfo.fightPower.ToString();
        // The opponent's server id is turned into a display name by LoginMgr.
        serverID.text = Singleton<LoginMgr>.Instance.GetServerName(_arenaInfo.serverID);
        playerGroup.SetGroupValue(_arenaInfo);
        EventDelegate.Add(groupButton.onClick, playerGroup.ViewOpponentData);
    }
}
