/*
 * Builds a scrollable log of championship room fights, grouped by round, from the room data held
 * by ChampionshipMgr. On open, Refresh asks the room for the records of rounds 1 to 3 and fills
 * one RoundRecordGroup per round. Each round group fills one UIRecordGroup per fight, and each
 * fight row fills a PlayerGroup for the winner and one for the loser. Rows at every level are
 * cloned from hidden template objects, kept in lists for reuse on later refreshes, and hidden when
 * not needed. A tip shows when no round has any record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ChampionshipLogWindow : BaseWindowWrapper<ChampionshipLogWindow>
{
    #region model
    /// <summary>
    /// 轮次战报组
    /// </summary>
    public class RoundRecordGroup : UIGroup
    {
        /// <summary>
        /// 轮次标题栏
        /// </summary>
        public UILabelEx lblTitle;
        /// <summary>
        /// 单场记录表格
        /// </summary>
        private UITable recordTable;
        /// <summary>
        /// 战报记录组
        /// </summary>
        public List<UIRecordGroup> recordGroups = new List<UIRecordGroup>();

        /// <summary>
        /// 初始化组
        /// </summary>
        /// <param name="_parent"></param>
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            lblTitle = parent.GetChildControl<UILabelEx>("Lbl_Title");
            recordTable = parent.GetComponent<UITable>();
        }

        /// <summary>
        /// 设置记录
        /// </summary>
        /// <param name="room"></param>
        /// <param name="round"></param>
        public void SetGroupValue(Championship.RoomInfo room, JBSRoomRound round)
        {
            // The round's numeric value is passed as the argument to the localized title format,
            // so round 2 fills the format with 2.
            lblTitle.text = GameMessage.GetLang("Champion_RoomRound", (int)round);

            List<Championship.FightRecordInfo> list = room.GetFightRecordInfo(round);
            // An empty round hides its whole block; Refresh later reads this active state to
            // decide whether to show the no-record tip.
            if (list.Count == 0)
            {
                parent.gameObject.SetActive(false);
                return;
            }
            parent.gameObject.SetActive(true);

            for (int i = 0; i < list.Count; i++)
            {
                Championship.FightRecordInfo frecord = list[i];
                // Fight rows are pooled: a new one is cloned from the static single-record
                // template only when the list is longer than any earlier refresh needed, otherwise
                // an existing row is reused.
                if (i >= recordGroups.Count)
                {
                    UIRecordGroup uigroup = new UIRecordGroup();
                    uigroup.InitGroup(recordTable.gameObject.AddChild(single_Record_Tmp));
                    recordGroups.Add(uigroup);
                }
                recordGroups[i].parent.gameObject.SetActive(true);
                recordGroups[i].SetGroupValue(frecord);
                // This runs after the row's own SetGroupValue, so the fightId name overwrites the
                // groupNo-based name set there; D10 pads to ten digits, e.g. 42 becomes
                // 0000000042.
                recordGroups[i].parent.name = frecord.fightId.ToString("D10");
            }

            // Rows left over from a longer earlier list are hidden rather than destroyed, so they
            // can be reused.
            for (int i = list.Count; i < recordGroups.Count; i++)
            {
                recordGroups[i].parent.gameObject.SetActive(false);
            }
            recordTable.repositionNow = true;
        }
    }

    /// <summary>
    /// 战报记录组
    /// </summary>
    public class UIRecordGroup : UIGroup
    {
        /// <summary>
        /// 查看报告按钮
        /// </summary>
        public UIButton viewReport;
        /// <summary>
        /// 进攻方
        /// </summary>
        public PlayerGroup attacker;
        public UISprite attackTag;
        /// <summary>
        /// 防守方
        /// </summary>
        public PlayerGroup defender;
        public UISprite defendTag;

        /// <summary>
        /// 战斗记录
        /// </summary>
        public Championship.FightRecordInfo record;

        /// <summary>
        /// 初始化组
        /// </summary>
        /// <param name="_parent"></param>
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            viewReport = _parent.GetChildControl<UIButton>("Btn_Playback");
            // The playback handler is bound once here, when the row is created, and reads
            // whichever record was last assigned.
            EventDelegate.Add(viewReport.onClick, ViewReport);
            attacker = new PlayerGroup();
            attacker.InitGroup(_parent.GetChildControl<Transform>("Container_Attacker").gameObject);
            attackTag = _parent.GetChildControl<UISprite>("Spt_StateAttacker");
            defender = new PlayerGroup();
            defender.InitGroup(_parent.GetChildControl<Transform>("Container_Defender").gameObject);
            defendTag = _parent.GetChildControl<UISprite>("Spt_StateDefender");
        }

        /// <summary>
        /// 设置记录
        /// </summary>
        /// <param name="_record"></param>
        public void SetGroupValue(Championship.FightRecordInfo _record)
        {
            sid = _record == null ? 0 : (int)_record.fightId;
            record = _record;
            parent.SetActive(_record != null);
            // A null record hides the row, clears it and leaves sid at 0.
            if (_record == null)
            {
                ClearGroup();
                return;
            }
            // The winner always fills the attacker slot and the loser the defender slot.
            attacker.SetGroupValue(_record.winner);
            defender.SetGroupValue(_record.loser);

            // The subtraction is done in long arithmetic, so a larger groupNo gives a smaller
            // name, e.g. groupNo 5 gives 999999999999995.
            parent.name = (1000000000000000 - (int)_record.groupNo).ToString();
        }

        /// <summary>
        /// 查看战斗录像
        /// </summary>
        public void ViewReport()
        {
            // Requests the fight detail by the record's groupNo, not its fightId; record must have
            // been set by SetGroupValue before the button is clicked.
            Singleton<ChampionshipMgr>.Instance.Send_C1517_JinBiaoSaiFightDetail((int)record.groupNo);
        }
    }

    /// <summary>
    /// 玩家组
    /// </summary>
    public class PlayerGroup : UIGroup
    {
        /// <summary>
        /// 图标
        /// </summary>
        public UISprite icon;
        /// <summary>
        /// 等级
        /// </summary>
        public UILabelEx level;
        /// <summary>
        /// 名字
        /// </summary>
        public UILabelEx playerName;
        /// <summary>
        /// 战斗力
        /// </summary>
        public UILabelEx lblDps;
        /// <summary>
        /// 是我
        /// </summary>
        public UISprite self;

        /// <summary>
        /// 挑战用的对象
        /// </summary>
        public ArenaInfo arenaInfo;

        /// <summary>
        /// 初始化组
        /// </summary>
        /// <param name="_parent"></param>
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            // Adds a UIEventTrigger to the container only if it has none, so the whole player
            // block can be clicked.
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);

            icon = _parent.GetChildControl<UISprite>("Spt_Icon");
            level = _parent.GetChildControl<UILabelEx>("Lbl_Lv");
            playerName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            lblDps = _parent.GetChildControl<UILabelEx>("Lbl_Dps");
            self = _parent.GetChildControl<UISprite>("Spt_Me");
        }

        /// <summary>
        /// 设置玩家数据
        /// </summary>
        /// <param name="_player"></param>
        public void SetGroupValue(ArenaInfo _player)
        {
            sid = _player == null ? 0 : _player.cid;
            parent.SetActive(_player != null);
            if (_player == null)
            {
                ClearGroup();
                return;
            }
            this.arenaInfo = _player;

            RefIcon.SetSprite(icon, _player.icon);
            level.text = _player.teamLevel.ToString();
            playerName.text = _player.name;
            lblDps.text = GameMessage.GetLang("FightPower") + _player.fightPower.ToString();
            // The self marker is shown only when this player's cid equals the logged-in player's
            // id.
            self.gameObject.SetActive(sid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id);

            EventDelegate.Add(groupButton.onClick, ViewOpponentData);
        }

        /// <summary>
        /// 查看对方 资料
        /// </summary>
        void ViewOpponentData()
        {
            // Nothing opens if no player has been assigned yet.
            if (arenaInfo == null)
            {
                return;
            }
            ChatInfoWindow.instance.Open(new InteractiveObj(arenaInfo));
        }
    }
    #endregion

    #region 窗口
    #region 窗口一般方法
    #region 控件
    /// <summary>
    /// The templates are static so the nested RoundRecordGroup can clone single_Record_Tmp without
    /// a reference to the window.
    /// </summary>
    private static GameObject round_Record_Tmp;
    private static GameObject single_Record_Tmp;
    private UITable uiTable;
    /// <summary>
    /// 滚动框
    /// </summary>
    private UIScrollViewEx scroll;
    /// <summary>
    /// 无记录提示
    /// </summary>
    private GameObject goNoRecordTip;

    /// <summary>
    /// Pool of round blocks, reused across refreshes while the window stays initialized.
    /// </summary>
    List<RoundRecordGroup> roundRecordGroupList = new List<RoundRecordGroup>();
    #endregion

    /// <summary>
    /// 初始化UI和数据
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        // The pool is emptied whenever the UI is initialized, so round blocks are created again
        // from the templates.
        roundRecordGroupList.Clear();
        UIButtonEx bt_out = uiPrefab.GetChildControl<UIButtonEx>("Btn_Out");
        EventDelegate.Set(bt_out.onClick, Close);

        string table_name_str = "UISv_RecordList/Panel";
        uiPanel = uiPrefab.GetChildControl<UIPanel>(table_name_str);
        uiTable = uiPrefab.GetChildControl<UITable>(table_name_str + "/UIGrid");
        scroll = uiPrefab.GetChildControl<UIScrollViewEx>(table_name_str);
        if (uiTable != null)
        {
            // Alphabetic sorting orders the round blocks by the zero-padded names set in Refresh.
            uiTable.sorting = UITable.Sorting.Alphabetic;
            // After each reposition the scroll view is reset, so the list returns to its starting
            // position once the layout changes.
            uiTable.onReposition = scroll.ResetPosition;
        }
        round_Record_Tmp = uiPrefab.GetChildControl<Transform>(table_name_str + "/Round_Record").gameObject;
        // Templates stay hidden; clones are made visible by their SetGroupValue calls.
        round_Record_Tmp.gameObject.SetActive(false);
        single_Record_Tmp = uiPrefab.GetChildControl<Transform>(table_name_str + "/Single_Record").gameObject;
        single_Record_Tmp.gameObject.SetActive(false);
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("UISv_RecordList/Panel"));

        goNoRecordTip = uiPrefab.GetChildControl<Transform>("Tex_IfNoEquip").gameObject;
        goNoRecordTip.SetActive(false);
    }

    /// <summary>
    /// 开启窗口之前
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // The return handler is added before opening and removed in OnPreClose, so it only closes
        // this window while the window is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }
    /// <summary>
    /// 窗口开启
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();

        Refresh();
    }
    /// <summary>
    /// 窗口关闭之前
    /// </summary>
    protected override void OnPreClose()
    {
        base.OnPreClose();

        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
    #endregion

    #region 私有方法
    private void Refresh()
    {
        Championship.RoomInfo room = Singleton<ChampionshipMgr>.Instance.roomInfo;
        // Without room data the refresh stops here, and both the list and the tip keep their
        // current state.
        if (room == null)
        {
            return;
        }

        List<JBSRoomRound> round_list = new List<JBSRoomRound>();
        // The loop runs from 1 to 3, so the rounds cast from 1, 2 and 3 are listed in that order.
        for (int i = 1; i < 4; i++)
        {
            round_list.Add((JBSRoomRound)i);
        }

        for (int i = 0; i < round_list.Count; i++)
        {
            if (i >= roundRecordGroupList.Count)
            {
                RoundRecordGroup rorc = new RoundRecordGroup();
                rorc.InitGroup(uiTable.gameObject.AddChild(round_Record_Tmp));
                roundRecordGroupList.Add(rorc);
            }
            roundRecordGroupList[i].SetGroupValue(room, round_list[i]);
            // D8 names such as 00000000 and 00000002 make the alphabetic table sort match round
            // order.
            roundRecordGroupList[i].parent.name = i.ToString("D8");
        }

        for (int i = round_list.Count; i < roundRecordGroupList.Count; i++)
        {
            roundRecordGroupList[i].parent.gameObject.SetActive(false);
        }

        uiTable.repositionNow = true;

        bool has_no_record = true;
        // The tip shows only when every round block is inactive, which happens when each round
        // returned an empty record list.
        for (int i = 0; i < roundRecordGroupList.Count; i++)
        {
            if (roundRecordGroupList[i].parent.activeSelf)
            {
                has_no_record = false;
                break;
            }
        }
        goNoRecordTip.SetActive(has_no_record);
    }
    #endregion
    #endregion

}
