/*
 * Lists the player's ladder-arena fight records. OnPreOpen registers handlers for the list and
 * detail replies and then requests the list. The list reply runs RefreshRecordList, which reuses
 * row groups cloned from a hidden template, hides extra rows and lays the table out again. Each
 * row shows up to three rounds; a round's playback button asks for that round's detail. The detail
 * reply opens the damage statistics window or shows the error result. Tapping a round's attacker
 * or defender opens TeamArenaDetailsWindow for that player.
 */
using UnityEngine;
using System.Collections.Generic;
using CrystalNetClient;
using core.ProtoEnum;


public class TeamArenaLogWindow : BaseWindowWrapper<TeamArenaLogWindow>
{
    private UIButton btnClose;
    private UITable listTab;
    private UIScrollView listScroll;
    private UIPanel listPanel;
    private GameObject recordPrefab;

    /// <summary>
    /// Row pool kept across refreshes; it only grows, and unused rows are hidden rather than
    /// destroyed.
    /// </summary>
    private List<UILadderFightGroup> fightRecordList = new List<UILadderFightGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();    

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, OnReturn);

        listTab = uiPrefab.GetChildControl<UITable>("UISv_RecordList/Panel/UIGrid");
        listScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RecordList/Panel");
        listPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RecordList/Panel");

        fightRecordList.Clear();
        recordPrefab = uiPrefab.GetChildControl<Transform>("UISv_RecordList/Spt_Log").gameObject;
        // The template is hidden so that only its clones appear in the list; clones start inactive
        // too and are switched on by SetGroupValue.
        recordPrefab.SetActive(false);

        subUIPanels.Add(listPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Handlers are registered before the list request is sent, so the reply cannot arrive
        // unhandled.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11, (int)ProtoType.C2G_LadderArena_FightRecordList,
                S0bba_GetFightRecordList );
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            11, (int)ProtoType.C2G_LadderArena_FightRecordDetail,
                S0bbb_GetFightRecordDetail );
        PluginSingleton<LadderArenaMgr>.Instance.Send_QueryFightRecordList();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11, (int)ProtoType.C2G_LadderArena_FightRecordList,
                S0bba_GetFightRecordList );
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            11, (int)ProtoType.C2G_LadderArena_FightRecordDetail,
                S0bbb_GetFightRecordDetail );
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void RefreshRecordList()
    {
        for( int i = 0; i < PluginSingleton<LadderArenaMgr>.Instance.recordList.Count; i++ )
        {
            // Grows the pool only when needed: with 5 records and 3 existing rows, two new rows
            // are cloned under the table.
            if( i >= fightRecordList.Count )
            {
                UILadderFightGroup group = new UILadderFightGroup();
                group.InitGroup( NGUITools.AddChild( listTab.gameObject, recordPrefab ) );
                fightRecordList.Add( group );
            }

            fightRecordList[i].SetGroupValue( PluginSingleton<LadderArenaMgr>.Instance.recordList[i] );
        }

        // Extra rows stay in the pool for later refreshes; with 2 records and 5 rows, rows 3 to 5
        // are hidden.
        for (int i = PluginSingleton<LadderArenaMgr>.Instance.recordList.Count; i < fightRecordList.Count; i++)
        {
            fightRecordList[i].parent.SetActive(false);
        }

        // The table is laid out again after rows change visibility, and the scroll view returns to
        // its start.
        listTab.Reposition();
        listScroll.ResetPosition();
    }

    #region S proto

    void S0bba_GetFightRecordList( NetworkPacket _msg )
    {
        RefreshRecordList();
    }

    void S0bbb_GetFightRecordDetail( NetworkPacket _msg )
    {
        var data = _msg.GetPacketData<c2g.S_LadderArena_FightRecordDetail.data>();

        // On success, the round's fight review goes to the damage statistics window; any other
        // result is shown as its enum name.
        if( data.result == GeneralErrorResult.GENERAL_SUCCESS )
        {
            BaseWindowWrapper<ArenaDamageStatisticsWindow>.instance.OpenRecoredInfo( data.fightReview, true );
        }
        else
        {
            GameMessage.ShowMessage( data.result.ToString() );
        }
    }

    #endregion
}

/// <summary>
/// One fight record row: attacker and defender names, up to three round panels, and a background
/// that depends on the round count.
/// </summary>
public class UILadderFightGroup : UIGroup
{
    private UILabelEx attcker;
    private UILabelEx defender;
    private GameObject amountTwo;
    private GameObject amountThree;

    private SingleFightGroup[] fightViewList = new SingleFightGroup[3];

	public override void InitGroup( GameObject _parent )
    {
        base.InitGroup( _parent );

        attcker = parent.GetChildControl<UILabelEx>("Round_Record/Lbl_Me");
        defender = parent.GetChildControl<UILabelEx>("Round_Record/Lbl_Rival");

        amountTwo = parent.GetChildControl<Transform>("Spt_Bg2").gameObject;
        amountThree = parent.GetChildControl<Transform>("Spt_Bg3").gameObject;

        for ( int i = 0; i < fightViewList.Length; i++ )
        {
            fightViewList[i] = new SingleFightGroup();
            fightViewList[i].InitGroup( parent.GetChildControl<Transform>("Single_Record" + (i+1)).gameObject );
        }
    }

    public void SetGroupValue( LadderFightRecord _fightRecord )
    {
        // A null record gives sid 0 and a hidden row, and its content is cleared.
        sid = _fightRecord == null ? 0 : (int)_fightRecord.fightId;
        parent.SetActive(_fightRecord != null);

        if (_fightRecord == null)
        {
            ClearGroup();
            return;
        }

        attcker.text = _fightRecord.attacker.name;
        defender.text = _fightRecord.defender.name;

        // Caps the shown rounds at three: roundAmount 2 shows two panels and hides the third,
        // while roundAmount 5 shows all three.
        int showAmount = Mathf.Min(_fightRecord.roundAmount, fightViewList.Length);
        for( int i = 0; i < showAmount; i++ )
        {
            fightViewList[i].SetGroupValue(_fightRecord, i+1);
        }
        for (int i = showAmount; i < fightViewList.Length; i++)
        {
            fightViewList[i].parent.SetActive(false);
        }

        // Exactly one background is active: Spt_Bg2 for two rounds or fewer, Spt_Bg3 for more.
        amountTwo.SetActive(_fightRecord.roundAmount <= 2);
        amountThree.SetActive(_fightRecord.roundAmount > 2);

        // A larger saveTime gives a smaller number: saveTime 100 names the row "2147483547".
        parent.name = (int.MaxValue - _fightRecord.saveTime).ToString();
    }

    /// <summary>
    /// One round panel. It shows a "no data" label, or both players with win/lose tags, and sends a
    /// playback request for its round.
    /// </summary>
    public class SingleFightGroup : UIGroup
    {
        public UIPlayerGroup attacker = new UIPlayerGroup();
        public UIPlayerGroup defender = new UIPlayerGroup();

        public UILabelEx fightRound;
        public GameObject containerFight;
        public GameObject noneData;

        public UIButton viewReport;

        public UISprite attackTag;
        public UISprite defendTag;

        /// <summary>
        /// Kept so that the click handlers know which record and which 1-based round to use.
        /// </summary>
        private LadderFightRecord fightRecord;
        private int round;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            fightRound = parent.GetChildControl<UILabelEx>("Lbl_Round");

            containerFight = parent.GetChildControl<Transform>("Container_Fight").gameObject;
            noneData = parent.GetChildControl<Transform>("Lbl_Off").gameObject;

            viewReport = parent.GetChildControl<UIButton>("Container_Fight/Btn_Playback");
            EventDelegate.Add(viewReport.onClick, ViewFightDetail);

            attacker.InitGroup(parent.GetChildControl<Transform>("Container_Fight/Container_Attacker").gameObject);
            attackTag = parent.GetChildControl<UISprite>("Container_Fight/Spt_StateAttacker");

            defender.InitGroup(parent.GetChildControl<Transform>("Container_Fight/Container_Defender").gameObject);
            defendTag = parent.GetChildControl<UISprite>("Container_Fight/Spt_StateDefender");
        }

        public void SetGroupValue(LadderFightRecord _fightRecord, int _round)
        {
            fightRecord = _fightRecord;
            round = _round;

            // roundResult holds one entry per round, and 0 means no result. With roundResult [1,
            // 0], round 2 hits the 0 and round 3 is past the list, so both show the no-data label.
            bool active = _fightRecord.roundResult.Count < _round ||
                _fightRecord.roundResult[_round-1] == 0;
            noneData.SetActive( active );
            containerFight.SetActive( !active );

            parent.SetActive(_fightRecord != null);

            if( active )
                return;

            attacker.SetGroupValue(_fightRecord.attacker);
            attacker.SetOnClickCall(ViewAttacker, false);
            // A result of 1 tags the attacker "ArenaWin" and the defender "ArenaLose"; a result of
            // 2 reverses them.
            RefIcon.SetSprite(attackTag,
                _fightRecord.roundResult[_round-1] == 1 ? "ArenaWin" : "ArenaLose");

            defender.SetGroupValue(_fightRecord.defender);
            defender.SetOnClickCall(ViewDefender, false);
            RefIcon.SetSprite(defendTag,
                _fightRecord.roundResult[_round-1] == 2 ? "ArenaWin" : "ArenaLose");
        }

        void ViewAttacker()
        {
            BaseWindowWrapper<TeamArenaDetailsWindow>.instance.OpenDetail(fightRecord.attacker);
        }

        void ViewDefender()
        {
            BaseWindowWrapper<TeamArenaDetailsWindow>.instance.OpenDetail(fightRecord.defender);
        }

        public void ViewFightDetail()
        {
            // Sends the record's fightId with the 1-based round; the S0bbb handler in the window
            // handles the reply.
            PluginSingleton<LadderArenaMgr>.Instance.Send_QueryFightRecordDetail( fightRecord.fightId, round );
        }
    }
}
