/*
 * Shows the pre-arena ladder ranking for the difficulty picked with three toggles. When a toggle
 * is turned on, its handler asks LadderArenaMgr for that difficulty's rank list. The reply handler
 * (11, 196) is registered in OnPreOpen and removed in OnPreClose. It reads preRank and preRankList
 * from the manager and passes the list to LadderRankList. LadderRankList pairs one LadderRankGroup
 * per data index with whatever item object its wrap grid shows for that index.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamArenaRankWindow : BaseWindowWrapper<TeamArenaRankWindow>
{
    /// <summary>
    /// Controls are found once by child path under uiPrefab, and the close button leaves through
    /// OnReturn.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, OnReturn);
        myRank = uiPrefab.GetChildControl<UILabelEx>("Lbl_MyRank");
        tgeEasy = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult1");
        tgeNormal = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult2");
        tgeHard = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult3");
        rankListView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel"));
        subUIPanels.Add(rankListView.listPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The rank reply is handled only while the window is open, and OnPreClose removes this
        // same handler, so the message ids and the method must match in both calls.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 196, C0bc4_LadderBeforeArena_PlayerRank, false);
        // EventDelegate.Set replaces earlier delegates, so reopening does not stack handlers. The
        // value check skips the onChange that fires when a toggle turns off, so only the newly
        // selected difficulty is queried.
        EventDelegate.Set(tgeEasy.onChange, () =>
        {
            if (tgeEasy.value)
                PluginSingleton<LadderArenaMgr>.Instance.Send_QueryBeforeRankList(LadderDifficultyType.Easy);
        });
        EventDelegate.Set(tgeNormal.onChange, () =>
        {
            if (tgeNormal.value)
                PluginSingleton<LadderArenaMgr>.Instance.Send_QueryBeforeRankList(LadderDifficultyType.Normal);
        });
        EventDelegate.Set(tgeHard.onChange, () =>
        {
            if (tgeHard.value)
                PluginSingleton<LadderArenaMgr>.Instance.Send_QueryBeforeRankList(LadderDifficultyType.Hard);
        });
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Selecting Easy on open fires its onChange, which sends the first query. If Easy is
        // already on, no change event fires, so the query is sent directly.
        if (tgeEasy.value)
            PluginSingleton<LadderArenaMgr>.Instance.Send_QueryBeforeRankList(LadderDifficultyType.Easy);
        else
            tgeEasy.value = true;
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 196, C0bc4_LadderBeforeArena_PlayerRank);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Builds the display from the manager's stored values: a rank of 0 or below shows the
    /// out-of-ranking text, otherwise the ranking text with the number appended, e.g. preRank 12
    /// gives that text followed by 12.
    /// </summary>
    void RefreshBackRank()
    {
        int _myRank = PluginSingleton<LadderArenaMgr>.Instance.preRank;
        myRank.text = _myRank <= 0 ? GameMessage.GetLang("Rank_OutRan") : GameMessage.GetLang("$Win_ArenaPrepare_Ranking") + _myRank;
        // The list view keeps a reference to preRankList itself, not a copy.
        rankListView.RefreshListView(PluginSingleton<LadderArenaMgr>.Instance.preRankList);
    }

    /// <summary>
    /// The packet is not read here; the displayed data comes from LadderArenaMgr.
    /// </summary>
    void C0bc4_LadderBeforeArena_PlayerRank(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshBackRank();
    }

    private UIButton btnClose;
    private UILabelEx myRank;
    private UIToggle tgeEasy;
    private UIToggle tgeNormal;
    private UIToggle tgeHard;
    private LadderRankList rankListView = new LadderRankList();
}

/// <summary>
/// One ranking row: InitGroup binds it to a row object and SetGroupValue fills it, and the same
/// instance can be rebound to different recycled objects.
/// </summary>
public class LadderRankGroup : UIGroup
{
    private UILabelEx ranking;
    private UISprite sptRanking;
    private UILabelEx playerScore;
    private UILabelEx winRate;
    private UIPlayerGroup playerGroup = new UIPlayerGroup();

    private LadderArenaInfo arenaInfo;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = parent.AddMissingComponent<UIEventTrigger>();
        ranking = parent.GetChildControl<UILabelEx>("Lbl_Ranking");
        sptRanking = parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
        playerScore = parent.GetChildControl<UILabelEx>("Lbl_Record/Lbl_Number");
        winRate = parent.GetChildControl<UILabelEx>("Lbl_BattleForce/Lbl_Number");
        playerGroup.InitGroup(parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);
    }

    public void SetGroupValue(LadderArenaInfo _arenaInfo)
    {
        // A null entry gives sid 0 and hides the row without touching its other fields.
        this.sid = (_arenaInfo == null ? 0 : _arenaInfo.cid);
        parent.SetActive(_arenaInfo != null);
        if (_arenaInfo == null)
            return;

        arenaInfo = _arenaInfo;
        // Ranks above 3 show rank text over the generic ArenaRankBg sprite; ranks 1 to 3 show no
        // text and take their icon from ArenaMgr.ArenaRankIcon indexed by the rank.
        ranking.text = _arenaInfo.ranking > 3 ? GeneralDefine.GetRankString(_arenaInfo.ranking) : string.Empty;
        RefIcon.SetSprite(sptRanking, _arenaInfo.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[_arenaInfo.ranking]);
        // winRate is scaled by 10000, e.g. 7550 becomes 0.755, which P0 prints as about 76%.
        winRate.text = string.Format("{0:P0}", _arenaInfo.winRate / 10000.0f);
        playerScore.text = _arenaInfo.score.ToString();
        playerGroup.SetGroupValue(_arenaInfo);
        playerGroup.SetOnClickCall(ViewPlayerDetail, false);

        // Set keeps a single click delegate even though the row is refilled every time it is
        // bound.
        EventDelegate.Set(groupButton.onClick, ViewPlayerDetail);
    }

    void ViewPlayerDetail()
    {
    }
}

/// <summary>
/// 排行列表组
/// </summary>
public class LadderRankList
{
    public UIPanel listPanel;
    public UIWrapItem wrapGrid;

    /// <summary>
    /// Entry i of rankDatas is shown by entry i of rankListView.
    /// </summary>
    List<LadderArenaInfo> rankDatas = new List<LadderArenaInfo>();
    List<LadderRankGroup> rankListView = new List<LadderRankGroup>();

    /// <summary>
    /// Logs and returns without binding when the panel is missing. Otherwise the first UIWrapItem
    /// under the panel drives the list through UpdateScrollView.
    /// </summary>
    public void Init(UIPanel _panel)
    {
        if (_panel == null)
        {
            Debug.LogError("列表panel不存在或查找层级错误");
            return;
        }

        this.listPanel = _panel;
        wrapGrid = _panel.gameObject.GetComponentInChildrenFast<UIWrapItem>();
        wrapGrid.updateItem = UpdateScrollView;
    }


    /// <summary>
    /// Same as the one-argument Init, but the caller supplies the wrap grid instead of it being
    /// searched for.
    /// </summary>
    public void Init(UIPanel _panel, UIWrapItem _wrapGrid)
    {
        if (_panel == null)
        {
            Debug.LogError("列表panel不存在或查找层级错误");
            return;
        }

        this.listPanel = _panel;
        wrapGrid = _wrapGrid;
        wrapGrid.updateItem = UpdateScrollView;
    }

    /// <summary>
    /// Groups are only added, never removed, so after 30 rows and then 20 rows there are still 30
    /// groups, while allItemCount becomes 20 and the extra groups are not reached.
    /// </summary>
    public void RefreshListView(List<LadderArenaInfo> _rankDatas)
    {
        rankDatas = _rankDatas;

        //更新滚动条数目
        for (int i = 0; i < rankDatas.Count; ++i)
        {
            if (i >= rankListView.Count)
            {
                //自己初始化物体显示
                LadderRankGroup item = new LadderRankGroup();
                //添加到列表中
                rankListView.Add(item);
            }
        }

        wrapGrid.allItemCount = rankDatas.Count;
        wrapGrid.ResetPosition();
    }

    /// <summary>
    /// Called by the wrap grid with the item object and the data index it now shows; indexes past
    /// the data are ignored. InitGroup runs every time because a group may be paired with a
    /// different recycled object than before.
    /// </summary>
    void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        if (_curIndex >= rankDatas.Count)
            return;

        var wrapGroup = rankListView[_curIndex];
        var rankData = rankDatas[_curIndex];
        wrapGroup.InitGroup(_item);
        wrapGroup.SetGroupValue(rankData);
    }
}
