/*
 * Shows the recent fights for Arena or CostArena, capped at ten rows, from the record lists held
 * by ArenaMgr or CostArenaMgr. OpenRecordWindow stores the type and opens the window. OnPreOpen
 * then registers reply handlers for both kinds and sends the record request for that type, and
 * each reply refreshes the rows from its manager's list. Rows are RecordGroup objects cloned from
 * a template and reused. The grid sorts them by GameObject name, and each row names itself from
 * its save time, so newer fights come first.
 */
using System.Collections.Generic;
using CrystalNetClient;
using UnityEngine;

public class ArenaRecordWindow : BaseWindowWrapper<ArenaRecordWindow>
{
    #region Variables
    private UIButton close;

    private UIPanel listPanel;
    private UITable listGrid;
    private GameObject recordGroup;

    /// <summary>
    /// Pool of record rows, separate from the managers' lists of the same name. It only grows;
    /// surplus rows are hidden.
    /// </summary>
    private readonly List<RecordGroup> recordList = new List<RecordGroup>();
    /// <summary>
    /// Read by OnPreOpen to choose the request, and by RecordGroup.OnReviewClick through the window
    /// instance to choose the replay request.
    /// </summary>
    private ArenaType type = ArenaType.Arena;
    #endregion

    #region Members

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        listPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RecordList/Panel");
        listGrid = uiPrefab.GetChildControl<UITable>("UISv_RecordList/Panel/UIGrid");
        // Sorting by name is what orders the rows, because SetGroupValue names each row from its
        // save time.
        listGrid.sorting = UITable.Sorting.Alphabetic;
        recordGroup = uiPrefab.GetChildControl<Transform>(listPanel.gameObject, "Group_Record").gameObject;
        close = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Set(close.onClick, OnReturn);

        subUIPanels.Add(listPanel);
    }


    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 17, OnGetRecordList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 5, OnGetCostRecordList, false);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        // The request depends on type, so type must be set before DoOpen; OpenRecordWindow does
        // this.
        switch (type)
        {
            case ArenaType.Arena:
                Singleton<ArenaMgr>.Instance.Send_RequireRecordList();
                break;
            case ArenaType.CostArena:
                Singleton<CostArenaMgr>.Instance.Send_RequireRecordList();
                break;
        }
    }

    protected override void OnOpen()
    {
        base.OnOpen();

    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 17, OnGetRecordList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 5, OnGetCostRecordList);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    public void OpenRecordWindow(ArenaType _type)
    {
        type = _type;
        DoOpen();
    }


    /// <summary>
    /// Shows at most 10 Arena records. Example: with 14 records, rows 0 to 9 are filled and the
    /// hide pass does not run; if the list later drops to 4, rows 0 to 3 are filled and rows 4 to 9
    /// are hidden.
    /// </summary>
    private void RefreshRecordList()
    {
        var count = Mathf.Min(10, Singleton<ArenaMgr>.Instance.recordList.Count);
        for (int i = recordList.Count; i < count; i++)
        {
            recordList.Add(AddGroup());
            listGrid.repositionNow = true;
        }

        for (int i = 0; i != count; i++)
        {
            recordList[i].SetGroupValue(Singleton<ArenaMgr>.Instance.recordList[i]);
        }

        for (int i = Singleton<ArenaMgr>.Instance.recordList.Count; i < recordList.Count; i++)
        {
            recordList[i].SetGroupValue(null);
            listGrid.repositionNow = true;
        }


    }

    private void RefreshCostRecordList()
    {
        // Same three passes as RefreshRecordList, reading from CostArenaMgr.
        var count = Mathf.Min(10, Singleton<CostArenaMgr>.Instance.recordList.Count);
        for (int i = recordList.Count; i < count; i++)
        {
            recordList.Add(AddGroup());
            listGrid.repositionNow = true;
        }

        for (int i = 0; i != count; i++)
        {
            recordList[i].SetGroupValue(Singleton<CostArenaMgr>.Instance.recordList[i]);
        }

        for (int i = Singleton<CostArenaMgr>.Instance.recordList.Count; i < recordList.Count; i++)
        {
            recordList[i].SetGroupValue(null);
            listGrid.repositionNow = true;
        }
    }

    private RecordGroup AddGroup()
    {
        var group = new RecordGroup();
        GameObject child = NGUITools.AddChild(listGrid.gameObject, recordGroup);
        group.InitGroup(child);
        return group;
    }

    /// <summary>
    /// The packet is ignored; the rows are rebuilt from the manager's updated list.
    /// </summary>
    private void OnGetRecordList(NetworkPacket _msg)
    {
        RefreshRecordList();
    }

    private void OnGetCostRecordList(NetworkPacket _msg)
    {
        RefreshCostRecordList();
    }
    #endregion

    #region SubClass

    public class RecordGroup : UIGroup
    {
        /// <summary>
        /// Paired with sid, this picks the fight for a replay request.
        /// </summary>
        private long fightId;

        private UIEventTrigger buttonPortrait;
        private UIButton buttonPrivateChat;
        private UIButton buttonView;
        private UISprite sptHead;
        private UILabelEx playerName;
        private UILabelEx playerLevel;
        private UILabelEx playerGrade;
        private UISprite sptPlayerGrade;
        private UILabelEx recordTime;
        private UILabelEx deltaScore;
        /// <summary>
        /// The label's colour from the prefab, saved in InitGroup so that a reused row can go back
        /// to it for a win after a loss turned it red.
        /// </summary>
        private Color deltaScoreColor;

        private UISprite matchResult;
        private UISprite matchType;

        private ArenaRecordInfo record;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            buttonPortrait = _parent.GetChildControl<Transform>("Btn_OppoHeadPicture").AddMissingComponent<UIEventTrigger>();
            sptHead = _parent.GetChildControl<UISprite>("Btn_OppoHeadPicture");
            buttonPrivateChat = _parent.GetChildControl<UIButton>("Btn_Transmit");
            buttonView = _parent.GetChildControl<UIButton>("Btn_Playback");
            playerName = _parent.GetChildControl<UILabelEx>("Lbl_OppoName");
            playerLevel = _parent.GetChildControl<UILabelEx>("Btn_OppoHeadPicture/Lbl_Content");
            playerGrade = _parent.GetChildControl<UILabelEx>("Spt_Phase/Lbl_PhaseLevel");
            sptPlayerGrade = _parent.GetChildControl<UISprite>("Spt_Phase");
            recordTime = _parent.GetChildControl<UILabelEx>("Lbl_WhenToFight");

            deltaScore = _parent.GetChildControl<UILabelEx>("Spt_State/Lbl_Grades");
            matchResult = _parent.GetChildControl<UISprite>("Spt_State/Spt_State");
            matchType = _parent.GetChildControl<UISprite>("Spt_Action");
            deltaScoreColor = deltaScore.color;
        }

        public void SetGroupValue(ArenaRecordInfo _record)
        {
            // sid and fightId are reset to 0 for an empty row before it is hidden.
            sid = _record == null ? 0 : _record.sideInfo.cid;
            fightId = _record == null ? 0 : _record.fightId;
            if (_record == null)
            {
                parent.SetActive(false);
                return;
            }

            record = _record;
            parent.SetActive(true);
            playerName.text = _record.sideInfo.name;
            playerGrade.text = ArenaMgr.ArenaGradeLabel[ArenaMgr.GetArenaGrade(_record.sideInfo.score)];
            RefIcon.SetSprite(sptPlayerGrade, ArenaMgr.ArenaGradeIcon[ArenaMgr.GetArenaGrade(_record.sideInfo.score)]);
            playerLevel.text = _record.sideInfo.teamLevel.ToString();
            // saveTime is divided by 1000 before it is passed as a timestamp and described
            // relative to VersionMgr's current time.
            recordTime.text = TimeUtil.TimeStampToMaxDesc((int)(_record.saveTime / 1000), PluginSingleton<VersionMgr>.Instance.Now);
            // A result of 0 is a win and any other value is a loss. Example: a scoreDelta of 15
            // shows "+15" in the saved colour for a win and "-15" in red for a loss.
            bool win = _record.result == 0;
            deltaScore.text = (win ? "+" : "-") + _record.scoreDelta;
            deltaScore.color = win ? deltaScoreColor : Color.red;
            RefIcon.SetSprite(matchResult, _record.result != 0 ? "ArenaLose" : "ArenaWin");
            // A fightType of 0 shows the attack sprite; any other value shows the defence sprite.
            RefIcon.SetSprite(matchType, _record.fightType != 0 ? "ArenaDef" : "ArenaAtk");
			RefIcon.SetSprite(sptHead, RefUniformItem.GetItemIconID(PrizeType.Card,_record.sideInfo.icon));
            // Larger save times give smaller names of equal length, so alphabetic order is newest
            // first. Example: save times 2000 and 1000 become 999999999998000 and 999999999999000,
            // and the first sorts first.
            parent.name = (1000000000000000 - _record.saveTime).ToString();
            // Set replaces any earlier handler, so a reused row acts on its current record.
            EventDelegate.Set(buttonPrivateChat.onClick, OnPrivateChateClick);
            EventDelegate.Set(buttonView.onClick, OnReviewClick);
            EventDelegate.Add(buttonPortrait.onClick, ViewOpponentData);
        }

        private void OnPrivateChateClick()
        {
            // Opens a private chat addressed by the opponent's name, then brings up the chat
            // window.
            BaseWindowWrapper<ChatWindow>.instance.SwitchToPrivateChat(record.sideInfo.name);
            DefaultOpen.OpenChatWindow();
        }

        private void OnReviewClick()
        {
            // The replay request goes to the manager that matches the window's current type; any
            // other type sends nothing.
            switch (BaseWindowWrapper<ArenaRecordWindow>.instance.type)
            {
                case ArenaType.Arena:
                    Singleton<ArenaMgr>.Instance.Send_ReadArenaFightReview(sid, fightId);
                    break;
                case ArenaType.CostArena:
                    Singleton<CostArenaMgr>.Instance.Send_ReadArenaFightReview(sid, fightId);
                    break;
                default:
                    break;
            }
        }

        private void ViewOpponentData()
        {
            if (record == null)
                return;
            // Opens the interaction window for the opponent side of the stored record.
            BaseWindowWrapper<ChatInfoWindow>.instance.Open(new InteractiveObj(record.sideInfo));
        }
    }

    #endregion
}
