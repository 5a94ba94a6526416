/*
 * Shows an eight-player knockout bracket with player portraits, progress lines that fill toward
 * each match winner, per-group fight buttons, a live event log and per-rank reward rows.
 * OnInitUIControlLogic binds the prefab children once. OnPreOpen registers the category-21 network
 * handlers and callbacks, and OnPreClose removes them again. OnOpen and most server messages call
 * Refresh, which reads ChampionshipMgr.roomInfo and redraws every section. It then runs
 * RefreshProgress, which fills rounds already seen at once, animates newer rounds, records
 * lastRound and finally plays the win or fail effect and opens the reward chests. Quitting the
 * room resets lastRound and hides every bar, so the next room starts from an empty bracket.
 */
using UnityEngine;
using CrystalNetClient;
using c2g;
using System.Collections;
using System.Collections.Generic;


public class ChampionshipReadyWindow : BaseWindowWrapper<ChampionshipReadyWindow>
{
    /// <summary>
    /// One side of one match: the bar segments leading from a player slot toward the next round.
    /// The constructor sets them to zero value and alpha, so a side stays invisible until its
    /// player wins.
    /// </summary>
    [System.Serializable]
    public class ProgressGroup
    {
        /// <summary>
        /// Built from group and side, e.g. Group_8to4_A with idx 1 gives "Group_8to4_A_1", so each
        /// side gets its own curve name in PlayMove.
        /// </summary>
        public string tag = string.Empty;
        public JBSGroupNo status;
        public JBSRoomRound round;
        /// <summary>
        /// 0 is the left player's side and 1 the right player's, matching how GetWinerProgressGroup
        /// picks the winner's side.
        /// </summary>
        public int idx;
        public List<UIProgressBarEx> lines = new List<UIProgressBarEx>();
        /// <summary>
        /// Equals the segment count and is read as seconds, because PlayMove spends one second per
        /// segment: two segments give a delay of 2.
        /// </summary>
        public int totalDelay = 0;

        public ProgressGroup(JBSGroupNo _status, int _idx, params UIProgressBarEx[] _lines)
        {
            tag = string.Format("{0}_{1}", _status, _idx);
            status = _status;
            idx = _idx;
            round = Championship.RoomInfo.ConvertTo(status);

            lines.Clear();
            for (int i = 0; i < _lines.Length; ++i)
            {
                var line = _lines[i];
                line.value = 0f;
                line.alpha = 0f;
                lines.Add(line);
            }
            // One second per segment, matching the per-step delay in PlayMove.
            totalDelay = lines.Count;
        }

        /// <summary>
        /// Instant fill, used for rounds whose animation has already been shown, so reopening the
        /// window redraws them without replaying.
        /// </summary>
        public void SetValue()
        {
            for (int i = 0; i < lines.Count; ++i)
            {
                var progressBar = lines[i];
                progressBar.alpha = 1f;
                progressBar.value = 1f;
            }
        }

        /// <summary>
        /// Animates the segments one after another: each goes from its current value to 1 over one
        /// second, and the wait lets the next segment start only after the previous one is full.
        /// </summary>
        public IEnumerator PlayMove()
        {
            for (int i = 0; i < lines.Count; ++i)
            {
                UIProgressBarEx progressBar = lines[i];
                progressBar.alpha = 1f;
                float from = progressBar.value;
                float to = 1f;
                // Kept equal to the one second per segment that totalDelay assumes; changing it
                // here without changing totalDelay breaks the wait in PlayerRoundProgress_Coro.
                float delay = 1f;

                GuiCurve.StartCurve("CC_Music_FadeOut_" + tag, "MusicFadeOut", from, to, delay,
                    (float f) => {
                        progressBar.value = f;
                    }, null);
                yield return new WaitForSeconds(delay);
            }
        }
    }


    /// <summary>
    /// One of the eight portrait slots: pressing it shows that player's arena team tooltip and
    /// releasing it hides the tooltip.
    /// </summary>
    public class OpponentGroup : UIGroup
    {
        public UISprite portrait;
        public UISprite selfTag;
        public UILabelEx teamPower;
        public long cId;
        public int idx;

        public OpponentGroup() : base()
        {
        }

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            // The press and release callbacks added in SetGroupValue hang on this trigger, which
            // is attached to the slot's own object.
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);

            portrait = _parent.GetChildControl<UISprite>("Spt_Portrait");
            selfTag = _parent.GetChildControl<UISprite>("Spt_Me");
            // Hidden here and drawn above the portrait (depth 6) when shown.
            selfTag.gameObject.SetActive(false);
            selfTag.depth = 6;
            teamPower = _parent.GetChildControl<UILabelEx>("Lbl_DPS");
        }

        /// <summary>
        /// The slot index is kept so ViewOpponentTeam can place the tooltip on the side facing the
        /// bracket centre.
        /// </summary>
        public void SetGroupValue(ArenaInfo _player, int _index)
        {
            this.cId = _player.cid;
            this.idx = _index;
            RefIcon.SetSprite(portrait, _player.icon);

            EventDelegate.Add(groupButton.onPress, ViewOpponentTeam);
            EventDelegate.Add(groupButton.onRelease, HideTeamTips);
            teamPower.text = GameMessage.GetLang("FightPowerMax ") + _player.fightPower.ToString();
        }

        protected override void ClearGroup()
        {
            base.ClearGroup();
        }

        /// <summary>
        /// The local player's team and info come from CardTeamMgr and ArenaMgr (OnPreOpen requests
        /// the arena team). Any other player's come from OtherPlayerMgr's cache.
        /// </summary>
        private void ViewOpponentTeam()
        {
            CardTeamData team = null;
            ArenaInfo playerInfo = null;
            bool isFightCid = cId == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
            if (isFightCid)
            {
                team = Singleton<CardTeamMgr>.Instance.GetTeam(TeamType.Arena);
                playerInfo = Singleton<ArenaMgr>.Instance.playerArenaInfo;
            }
            else
            {
                team = Singleton<OtherPlayerMgr>.Instance.GetCardTeamData(cId, TeamType.Arena, false);
                playerInfo = Singleton<OtherPlayerMgr>.Instance.GetArenaInfo(cId);
            }

            // Slots 0 to 3 open the tooltip to the right of the portrait and slots 4 to 7 to the
            // left. Any other index keeps the Top pivot.
            if (team != null && playerInfo != null)
            {
                var pivot = UIWidget.Pivot.Top;
                switch (idx)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        pivot = UIWidget.Pivot.Right;
                        break;

                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        pivot = UIWidget.Pivot.Left;
                        break;
                }
                Singleton<TeamToolTips>.Instance.ShowTeamTips(portrait.gameObject, pivot, team, playerInfo, false);
            }
            else if (!isFightCid)
            {
                Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(cId, TeamType.Arena);
                EventDelegate.Add(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, ViewOpponentTeam, true);
            }
        }
        /// <summary>
        /// Removing the pending retry means that releasing the portrait before the server replies
        /// does not pop the tooltip up afterwards.
        /// </summary>
        private void HideTeamTips()
        {
            Singleton<TeamToolTips>.Instance.HideToolTips();
            EventDelegate.Remove(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, ViewOpponentTeam);
        }
    }


    /// <summary>
    /// One reward row of three item slots: the first three rewards fill the slots in order and any
    /// slot without a reward is hidden.
    /// </summary>
    public class RewardGroup : UIGroup
    {
        public UICenterOnChild center;
        public ItemGroup[] itemGroups = new ItemGroup[3];

        public RewardGroup() : base()
        {
        }

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            for (int i = 0; i < itemGroups.Length; i++)
            {
                itemGroups[i] = new ItemGroup();
                string name = string.Format("Reward/Prefab_Reward{0}", i + 1);
                itemGroups[i].InitGroup(_parent.GetChildControl<Transform>(name).gameObject);
            }
        }

        public void SetGroupValue(List<RewardStruct> _itemList)
        {         
            // Extra rewards are dropped and unused slots are hidden: 2 rewards show slots 0 and 1
            // and hide slot 2, while 5 rewards show only the first three.
            int count = Mathf.Min(itemGroups.Length, _itemList.Count);
            for (int i = 0; i < count; i++)
            {              
                itemGroups[i].parent.SetActive(true);
                itemGroups[i].SetGroupValue(_itemList[i], false);
                itemGroups[i].UseItemTips(UIWidget.Pivot.Right);
            }

            for (int i = count; i < itemGroups.Length; ++i)
            {                
                itemGroups[i].parent.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Fixed bracket size. It sizes opponentGroups and the loops over room.playerCids, which must
    /// hold at least this many entries.
    /// </summary>
    private const int Opponent_Count = 8;
    
    #region Prefab element
    protected string effectName_1 = "UI_championship01";
    protected string effectName_2 = "UI_championship02";
    protected string effectName_4 = "UI_championship04";
    protected string effectName_5 = "UI_Headportrait_1";
    protected string effectName_6 = "UI_Championshipbutton";
    protected GameObject effectPlace_1;
    protected GameObject effectPlace_2;
    protected GameObject effectPlace_3;
    protected GameObject effectPlace_Result;

    /// <summary>
    /// Flat list of every ProgressGroup, used by S1516_JinBiaoSaiQuitRoom to hide all bars.
    /// </summary>
    protected List<ProgressGroup> allProgressBars = new List<ProgressGroup>();
    /// <summary>
    /// Per bracket group there are two ProgressGroups, left side (idx 0) and right side (idx 1).
    /// </summary>
    protected Dictionary<JBSGroupNo, List<ProgressGroup>> progressBars = new Dictionary<JBSGroupNo, List<ProgressGroup>>();
    protected Dictionary<JBSGroupNo, UIButtonEx> btnFights = new Dictionary<JBSGroupNo, UIButtonEx>();
    protected Dictionary<JBSGroupNo, UILabelEx> lblFightings = new Dictionary<JBSGroupNo, UILabelEx>();
    /// <summary>
    /// Holds entries for the six groups before the final only. ShowFightBtn expects the final to
    /// have no entry here.
    /// </summary>
    protected Dictionary<JBSGroupNo, GameObject> effectPlaces = new Dictionary<JBSGroupNo, GameObject>();
    protected OpponentGroup[] opponentGroups = new OpponentGroup[Opponent_Count];
    
    protected UILabelEx lblTime;

    protected UIButtonEx btbViewRecord;   
    protected UIButtonEx btnReplace;
    protected UIButtonEx btnNext;

    protected UILabelEx lblSatusTip;

    protected GameObject roomEvent_Template;
    protected List<GameObject> lblEvents = new List<GameObject>();
    protected UIPanel uiPanel_1;
    protected UITable uiTable_1;
    protected UIScrollViewEx scroll_1;
    protected UIScrollBar scrollbar;

    protected RewardGroup[] rewardGroups = new RewardGroup[4];
    protected UIPanel uiPanel_2;
    protected UITable uiTable_2;
    protected UIScrollViewEx scroll_2;
    protected UICenterOnChild autoCenter;
    #endregion
    protected Championship.RoomInfo room = null;
    protected static EventDelegate.Callback abi;
    protected List<long> cIds = new List<long>();
    /// <summary>
    /// Highest round whose bar animation has already played. RefreshProgress fills rounds below it
    /// instantly and animates from it up to the current round, then the Refresh callback advances
    /// it.
    /// </summary>
    JBSRoomRound lastRound = JBSRoomRound.Round_8to4;


    /// <summary>
    /// Runs once to bind the prefab. The dictionaries are cleared before the Init helpers fill
    /// them, so rebinding does not keep stale entries.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        progressBars.Clear();
        btnFights.Clear();
        cIds.Clear();
        lblEvents.Clear();
     
        UIButtonEx btnClose = uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");
        UIButtonEx btnRule = uiPrefab.GetChildControl<UIButtonEx>("Btn_Rule");
        lblTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        lblTime.gameObject.SetActive(true);
        lblTime.text = string.Empty;        
        
        btnReplace = uiPrefab.GetChildControl<UIButtonEx>("Btn_Change");
        btbViewRecord = uiPrefab.GetChildControl<UIButtonEx>("Btn_Look");
        btnNext = uiPrefab.GetChildControl<UIButtonEx>("Btn_Next");      

        lblSatusTip = uiPrefab.GetChildControl<UILabelEx>("Lbl_Game");

        EventDelegate.Set(btnClose.onClick, Close);
        EventDelegate.Set(btnRule.onClick, () =>
        {
            BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.Championship);
        });
        EventDelegate.Set(btnReplace.onClick, DefaultOpen.OpenArenaTeamWindow);
        EventDelegate.Set(btbViewRecord.onClick, OnViewRecord);
        EventDelegate.Set(btnNext.onClick, OnClickNext);

        // These four calls fill opponentGroups, progressBars, btnFights, lblFightings and
        // effectPlaces, which every Refresh step reads afterwards.
        OnInitOpponents();
        OnInitProgressBars();
        OnInitFightButtons();
        OnInitFightingTag();

        string prefix = "UISv_Live/Panel";
        uiPanel_1 = uiPrefab.GetChildControl<UIPanel>(prefix);
        uiTable_1 = uiPrefab.GetChildControl<UITable>(prefix+"/UIGrid");
        scroll_1 = uiPrefab.GetChildControl<UIScrollViewEx>(prefix);
        scrollbar = uiPrefab.GetChildControl<UIScrollBar>("UISv_Live/Prefab_ScrollBar");
        scroll_1.verticalScrollBar = scrollbar;

        if (uiTable_1 != null)
        {
            // Alphabetical sorting together with the zero-padded names set in RefreshRoomEvent
            // keeps events in arrival order: "00000009" sorts before "00000010", where "9" would
            // sort after "10".
            uiTable_1.sorting = UITable.Sorting.Alphabetic;
            // Each relayout of the log jumps to its newest entry.
            uiTable_1.onReposition = ScrollToEnd;
        }
        roomEvent_Template = uiPrefab.GetChildControl<Transform>("UISv_Live/Lbl_Live").gameObject;
        // The template stays inactive. RefreshRoomEvent clones it and activates only the clones.
        roomEvent_Template.SetActive(false);

        //奖励
        prefix = "UISv_Reward/Panel";
        uiPanel_2 = uiPrefab.GetChildControl<UIPanel>(prefix);
        uiTable_2 = uiPrefab.GetChildControl<UITable>(prefix + "/UIGrid");
        scroll_2 = uiPrefab.GetChildControl<UIScrollViewEx>(prefix);
        if (uiTable_2 != null)
        {
            uiTable_2.sorting = UITable.Sorting.Alphabetic;
            // Relayout of the reward rows triggers recentring on the current round's row.
            uiTable_2.onReposition = OnRewardTableReposition;
        }
        autoCenter = uiPrefab.GetChildControl<UICenterOnChild>("UISv_Reward/Panel");
        // Disabled here. OnRewardTableReposition calls CenterOn itself when the current row is
        // off-screen.
        autoCenter.enabled = false;

        // Row i binds to Container_Rank(i+1), and RefreshRewards fills it with the rewards for
        // rank i+1.
        for (int i = 0; i < rewardGroups.Length; ++i)
        {
            var group = new RewardGroup();
            group.InitGroup(uiPrefab.GetChildControl<Transform>(prefix+"/UIGrid/Container_Rank"+(i+1)).gameObject);
            rewardGroups[i] = group;
        }

        subUIPanels.Add(uiPanel_1);
        subUIPanels.Add(uiPanel_2);

        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("RoleList"));
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("EffectPlace_4"));

        effectPlace_1 = uiPrefab.GetChildControl<Transform>("EffectPlace_1").gameObject;
        effectPlace_2 = uiPrefab.GetChildControl<Transform>("EffectPlace_2").gameObject;
        effectPlace_3 = uiPrefab.GetChildControl<Transform>("EffectPlace_3").gameObject;
        effectPlace_Result = uiPrefab.GetChildControl<Transform>("EffectPlace_4").gameObject;
    }
    /// <summary>
    /// Every registration and callback added here has a matching removal in OnPreClose. Adding a
    /// handler means editing both places.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // The second number is the message id, and it does not always match the handler's suffix:
        // id 16 goes to S1510 and id 24 to S1518.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 4, S1504_JinBiaoSaiRoomInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 7, S1507_JinBiaoSaiBeginFight, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 9, S1509_JinBiaoSaiNotifyGroupStatus, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 16, S1510_JinBiaoSaiNotifyFightResult, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 17, S1511_JinBiaoSaiNotifyReward, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 19, S1513_JinBiaoSaiNotifyNewRound, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 20, S1514_JinBiaoSaiFetchReward, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 21, S1515_JinBiaoSaiNotifyRoomEvent, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 22, S1516_JinBiaoSaiQuitRoom, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 24, S1518_JinBiaoSaiUpdateGroupNo, false);

        // The remaining-time text is recomputed whenever the label's update callback fires, not
        // only on Refresh.
        EventDelegate.Add(lblTime.UpdateCallBack, RefreshLeftTime);

        EventDelegate.Add(Launch.OnClickReturn, DoClose);

        // When the app resumes, OnApplicationPauseFalse asks the server for fresh data.
        WinMsg.RegisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
        // Requests the local arena team, which ViewOpponentTeam shows for the player's own
        // portrait.
        Singleton<CardTeamMgr>.Instance.Send_GetCardTeam(TeamType.Arena);
    }
    protected override void OnOpen()
    {
        base.OnOpen();
        Refresh();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 4, S1504_JinBiaoSaiRoomInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 7, S1507_JinBiaoSaiBeginFight);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 9, S1509_JinBiaoSaiNotifyGroupStatus);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 16, S1510_JinBiaoSaiNotifyFightResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 17, S1511_JinBiaoSaiNotifyReward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 19, S1513_JinBiaoSaiNotifyNewRound);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 20, S1514_JinBiaoSaiFetchReward);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 21, S1515_JinBiaoSaiNotifyRoomEvent);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 22, S1516_JinBiaoSaiQuitRoom);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 24, S1518_JinBiaoSaiUpdateGroupNo);

        EventDelegate.Remove(lblTime.UpdateCallBack, RefreshLeftTime);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
        WinMsg.UnregisterMsg(WinMsgType.ApplicationPauseFalse, OnApplicationPauseFalse);
    }
    protected override void OnClose()
    {
        base.OnClose();
        // The countdown window is closed together with this one.
        BaseWindowWrapper<CountdownWindow>.Close();
    }
    public void OpenWindow()
    {
        DoOpen();
    }

    /// <summary>
    /// The team-change button and the next-room button are shown exclusively: change while playing,
    /// next once the run is over.
    /// </summary>
    void RefreshNextButton(bool _gameOver)
    {
        btnReplace.gameObject.SetActive(!_gameOver);
        btnNext.gameObject.SetActive(_gameOver);
    }
    /// <summary>
    /// Pulls the latest room from ChampionshipMgr and redraws every section, then plays bracket
    /// animations and any result effect in a coroutine.
    /// </summary>
    void Refresh()
    {
        room = Singleton<ChampionshipMgr>.Instance.roomInfo;
        bool isFaild = room.HasFailed();
        // The run counts as over when the final has finished or when the player has been knocked
        // out in an earlier round.
        bool isOver = room.round == JBSRoomRound.Round_Over || isFaild;
     
        if (isOver && Singleton<ChampionshipMgr>.Instance.playerInfo.rewardStatus)// 比赛已结束，但还没领取奖励
        {
            // The reply is handled by S1514_JinBiaoSaiFetchReward, which calls Refresh again, so
            // drawing is skipped here and done on that second pass.
            Singleton<ChampionshipMgr>.Instance.Send_C1514_JinBiaoSaiFetchReward();
            return;
        }

        RefreshNextButton(isOver);
        RefreshChampionStatusTip();
        RefreshLeftTime();
        RefreshPlayers();
        RefreshRewards();
        RefreshRoomEvent();

        uiWindow.StartCoroutine(RefreshProgress(()=>
        {
            // Set only after the animations, so the next Refresh animates just the rounds reached
            // since this one.
            lastRound = room.round;
            // A non-empty rewardIds list means a result should be shown: the fail or win effect
            // plays for 1.5 seconds with the screen shaded, then the chest window opens and
            // CheckSignupNext is offered once it is done.
            if (Singleton<ChampionshipMgr>.Instance.rewardIds.Count > 0)
            {
                UIEffectControl.Instance.ShadeNGUI(true);
                UIEffect effect = null;
                if (isFaild)
                {
                    effect = UINormalEffect.BeginEffect(this, "UI_FailWindow", effectPlace_Result, 0f, 1.5f, true);
                    SoundManager.instance.PlaySound("ui_fight_lose");
                    EventDelegate.Set(effect.OnFinished, () =>
                    {
                        BaseWindowWrapper<OpenChestsWindow>.instance.GetChests(RefReward.GetRewardList(Singleton<ChampionshipMgr>.Instance.rewardIds), CheckSignupNext);
                        // Cleared so a later Refresh does not show the same rewards again.
                        Singleton<ChampionshipMgr>.Instance.rewardIds.Clear();
                        // Only the fail branch stops the effect on effectPlace_Result here.
                        UINormalEffect.StopEffect(effectPlace_Result);
                        UIEffectControl.Instance.ShadeNGUI(false);
                    });
                }
                else
                {
                    effect = UINormalEffect.BeginEffect(this, "UI_WinWindow", effectPlace_Result, 0f, 1.5f, true);
                    SoundManager.instance.PlaySound("ui_fight_win");
                    EventDelegate.Set(effect.OnFinished, () =>
                    {
                        BaseWindowWrapper<OpenChestsWindow>.instance.GetChests(RefReward.GetRewardList(Singleton<ChampionshipMgr>.Instance.rewardIds), CheckSignupNext);
                        Singleton<ChampionshipMgr>.Instance.rewardIds.Clear();
                        UIEffectControl.Instance.ShadeNGUI(false);
                    });
                }
            }
        }));
    }
    /// <summary>
    /// Picks the timer text in priority order: knocked out, champion, no current group, then by the
    /// group's status.
    /// </summary>
    void RefreshLeftTime()
    {
        // The label callback can fire before the first Refresh has loaded a room.
        if (room == null)
        {
            return;
        }

        bool isFaild = room.HasFailed();
        if (isFaild)
        {
            lblTime.text = GameMessage.GetLang("ChampionDropout");
            return;
        }
        bool isChampion = (room.round == JBSRoomRound.Round_Over && room.IsChampion());
        if (isChampion)
        {
            lblTime.text = GameMessage.GetLang("ChampionTip");
            return;
        }
        var _info = Singleton<ChampionshipMgr>.Instance.GetCurrentGroupInfo();
        if (_info == null)
        {
            lblTime.text = string.Empty;
            return;
        }
        // Negative remaining time is clamped to 0, and 0 shows no text: a remaining time of -5
        // becomes 0 and leaves the label empty.
        int leftTime = Mathf.Max(0, Singleton<ChampionshipMgr>.Instance.GetStatusChangedRemainTime());
        switch (_info.status)
        {
            case JBSGroupStatus.Group_Ready:
                lblTime.text = leftTime <= 0 ? string.Empty : GameMessage.GetLang("Champion_ReadyFight", leftTime);
                break;
            case JBSGroupStatus.Group_Forestall:
                lblTime.text = GameMessage.GetLang("Champion_Group_Forestall");
                break;
            case JBSGroupStatus.Group_Fighting:
            case JBSGroupStatus.Group_End:
                lblTime.text = leftTime <= 0 ? string.Empty : GameMessage.GetLang("Champion_Group_Fighting", leftTime);
                break;
            default:
                lblTime.text = string.Empty;
                break;
        }
    }
    /// <summary>
    /// A knocked-out player sees which round they lost in, taken from their current group.
    /// Otherwise the text follows the room's round.
    /// </summary>
    void RefreshChampionStatusTip()
    {
        if (room.HasFailed())
        {
            var _info = Singleton<ChampionshipMgr>.Instance.GetCurrentGroupInfo();
            if (_info == null)
            {
                lblSatusTip.text = string.Empty;
                return;
            }
            switch (_info.round)
            {
                case JBSRoomRound.Round_8to4:
                    lblSatusTip.text = GameMessage.GetLang("Champion_8to4_Dropoup");
                    break;
                case JBSRoomRound.Round_4to2:
                    lblSatusTip.text = GameMessage.GetLang("Champion_4to2_Dropoup");
                    break;
                default:
                    lblSatusTip.text = string.Empty;
                    break;
            }
            return;
        }
        switch (room.round)
        {
            case JBSRoomRound.Round_8to4:
                lblSatusTip.text = GameMessage.GetLang("Champion_RoomRound_8to4");
                break;
            case JBSRoomRound.Round_4to2:
                lblSatusTip.text = GameMessage.GetLang("Champion_RoomRound_4to2");
                break;
            case JBSRoomRound.Round_Final:
                lblSatusTip.text = GameMessage.GetLang("Champion_RoomRound_Final");
                break;
            // After the final, the player's id is compared with the final group: the winner's id
            // gives the champion text, and either slot without the win gives the runner-up text. A
            // player in neither slot keeps the previous text.
            case JBSRoomRound.Round_Over:
                var _info = room.GetGroupInfo(JBSGroupNo.Group_Final_G);
                long cid = Singleton<PlayerInforMgr>.Instance.playerInfo.id;
                if (_info != null)
                {
                    if (_info.winCid == cid)
                    {
                        lblSatusTip.text = GameMessage.GetLang("Champion_Champion");
                    }
                    else if (_info.leftCid == cid || _info.rightCid == cid)
                    {
                        lblSatusTip.text = GameMessage.GetLang("Champion_Second");
                    }
                }
                else
                {
                    Debug.LogError("------找不到JBSGroupNo.Group_Final_G的组信息GroupInfo-----------");
                }
                break;

            default:
                lblSatusTip.text = string.Empty;
                break;
        }
    }

    /// <summary>
    /// Updates the per-group fight buttons, fighting labels and effects so that only the player's
    /// current group shows anything.
    /// </summary>
    void ShowFightBtn()
    {
        var _info = Singleton<ChampionshipMgr>.Instance.GetCurrentGroupInfo();

        // First every other group is hidden, including all groups when the player has no current
        // group.
        foreach (var key in btnFights.Keys)
        {
            if (_info == null || key != _info.groupNo)
            {
                btnFights[key].gameObject.SetActive(false);
            }
        }
        foreach (var key in lblFightings.Keys)
        {
            if (_info == null || key != _info.groupNo)
            {
                lblFightings[key].gameObject.SetActive(false);
                UIWidgetEffect.StopEffect(effectPlaces[key].gameObject);
            }
        }

        if (_info == null)
        {
            return;
        }
        // Before the bracket starts and after it ends only the hiding above applies.
        if (room.round == JBSRoomRound.None || room.round == JBSRoomRound.Round_Over)
        {
            return;
        }

        UIButtonEx curBtn = null;
        btnFights.TryGetValue(_info.groupNo, out curBtn);
        if (curBtn == null)
        {
            return;
        }

        UILabelEx curLabel = null;
        lblFightings.TryGetValue(_info.groupNo, out curLabel);
        if (curLabel != null)
        {
            // The fighting label is shown only while the group is in Group_Fighting.
            curLabel.gameObject.SetActive(_info.status == JBSGroupStatus.Group_Fighting);
        }

        GameObject effecPlace = null;
        effectPlaces.TryGetValue(_info.groupNo, out effecPlace);
        if (effecPlace != null)
        {
            if (_info.status == JBSGroupStatus.Group_Fighting)
            {
                UIWidgetEffect.BeginEffect(this, effectName_4, effecPlace.gameObject, true);
            }
            else
            {
                UIWidgetEffect.StopEffect(effecPlace.gameObject);
            }
        }
        else if(_info.groupNo != JBSGroupNo.Group_Final_G)
        {
            Debug.LogError("找不到放置特效的位置。JBSGroupNo:  " + _info.groupNo);
        }

        // The button is clickable only in Group_Forestall, and then it also gets a glow, scaled
        // 1.2 in the final and 1 otherwise.
        curBtn.isEnabled = _info.status == JBSGroupStatus.Group_Forestall;
        if (_info.status == JBSGroupStatus.Group_Forestall)
        {
            var _effect = UIWidgetEffect.BeginEffect(this, effectName_6, curBtn.gameObject, true);
            _effect.ScaleEffect(room.round == JBSRoomRound.Round_Final ? 1.2f : 1f);
        }
        else
        {
            UIWidgetEffect.StopEffect(curBtn.gameObject);
        }

        // The button is visible in Group_Ready and Group_Forestall, and hidden in every other
        // status.
        bool shouldShow = _info.status == JBSGroupStatus.Group_Ready || _info.status == JBSGroupStatus.Group_Forestall;
        if (!shouldShow)
        {
            curBtn.gameObject.SetActive(false);
            return;
        }
        // An already visible button returns here, so the entrance effect below plays only when the
        // button first appears.
        if (curBtn.gameObject.activeSelf)
        {
            return;
        }

        UINormalEffect effect = null;
        // In the first round the button appears at once. In later rounds it appears when a
        // two-second entrance effect finishes: for 4to2 the effect sits at effectPlace_2 mirrored
        // 180 degrees on Y for group E, or at effectPlace_3 for group F, and for the final it sits
        // at effectPlace_1.
        switch (_info.round)
        {
            case JBSRoomRound.Round_8to4:
                curBtn.gameObject.SetActive(true);
                break;
            case JBSRoomRound.Round_4to2:
                GameObject parent = null;
                Vector3 rotate = Vector3.zero;
                if (_info.groupNo == JBSGroupNo.Group_4to2_E)
                {
                    rotate = new Vector3(0, -180f, 0);
                    parent = effectPlace_2;
                }
                else if (_info.groupNo == JBSGroupNo.Group_4to2_F)
                {
                    parent = effectPlace_3;
                }
                effect = UINormalEffect.BeginEffect(this, effectName_2, parent, 0f, 2f, true);
                effect.gameObject.transform.rotation = Quaternion.Euler(rotate);

                EventDelegate.Set(effect.OnFinished, () =>
                {
                    curBtn.gameObject.SetActive(true);
                });
                break;
            case JBSRoomRound.Round_Final:
                effect = UINormalEffect.BeginEffect(this, effectName_1, effectPlace_1, 0f, 2f, true);
                EventDelegate.Set(effect.OnFinished, () =>
                {
                    curBtn.gameObject.SetActive(true);
                });
                break;
        }
    }

    /// <summary>
    /// A roomNo of 0 is taken to mean no room data has arrived yet.
    /// </summary>
    void RefreshPlayers()
    {
        if (room.roomNo == 0L)
        {
            Debug.LogError("数据错误～");
            return;
        }
        // Index i of playerCids fills portrait slot i, which also decides the tooltip side in
        // ViewOpponentTeam. A player without info is logged and that slot keeps its previous
        // contents.
        for (int i = 0; i < Opponent_Count; i++)
        {
            var player = Singleton<ChampionshipMgr>.Instance.roomInfo.GetArenaInfo(room.playerCids[i]);
            if (player == null)
            {
                Debug.LogError("数据错误～cid: " + room.playerCids[i]);
                continue;
            }
            opponentGroups[i].SetGroupValue(player, i);
            // Only the local player's portrait gets the highlight effect, and every other slot has
            // its effect stopped.
            if (Singleton<PlayerInforMgr>.Instance.playerInfo.id == player.cid)
            {
                opponentGroups[i].PlayEffect(this, effectName_5, 1.0f);
            }
            else
            {
                opponentGroups[i].StopEffect();
            }
        }
    }

    /// <summary>
    /// Row i shows the rewards for rank i+1, filtered from the room's reward list by
    /// ChampionshipMgr.
    /// </summary>
    void RefreshRewards()
    {
        var sourceList = room.rewards;
        for (int i = 0; i < rewardGroups.Length; ++i)
        {
            var list = Singleton<ChampionshipMgr>.Instance.GetRoundRewards(i + 1, sourceList);
            rewardGroups[i].SetGroupValue(list);
        }
        // Requests a relayout, whose onReposition hook then runs OnRewardTableReposition.
        uiTable_2.repositionNow = true;
    }
    /// <summary>
    /// Resets the scroll, then scrolls to the reward row for the current round if it is off-screen:
    /// round 8to4 uses row index 2 (Container_Rank3) and round 4to2 uses row index 1
    /// (Container_Rank2). Other rounds keep the reset position.
    /// </summary>
    void OnRewardTableReposition()
    {
        scroll_2.ResetPosition();

        int index = -1;
        switch (room.round)
        {
            case JBSRoomRound.Round_8to4:
                index = 2;
                break;
            case JBSRoomRound.Round_4to2:
                index = 1;
                break;
        }
        if (index == -1)  return;

        var rewardGroup = rewardGroups[index];
        if (!uiPanel_2.IsVisible(rewardGroup.parent.gameObject.transform.position))
        {
            autoCenter.CenterOn(rewardGroup.parent.gameObject.transform);
        }        
    }

    /// <summary>
    /// Rebuilds the event log in place: label objects in lblEvents are reused, new ones are cloned
    /// from the template only when there are more events than labels, and surplus labels are
    /// hidden.
    /// </summary>
    void RefreshRoomEvent()
    {
        if (room == null || room.roomNo == 0L)
        {
            return;
        }

        var events = room.eventList;
        for (int i = 0; i < events.Count; ++i)
        {
            if (i >= lblEvents.Count)
            {
                var go = NGUITools.AddChild(uiTable_1.gameObject, roomEvent_Template);
                lblEvents.Add(go);
            }
            lblEvents[i].SetActive(true);                  
            // The zero-padded index, e.g. 7 gives "00000007", makes the alphabetical table order
            // match event order.
            lblEvents[i].gameObject.name = i.ToString("D8");
            
            // Adds a label to a new clone if it has none, otherwise returns the existing one.
            var label = NGUITools.AddMissingComponent<UILabelEx>(lblEvents[i]);
            var roomEvent = events[i];
            label.text = room.GetRoomEventDesc(roomEvent);
        }

        for (int i = events.Count; i < lblEvents.Count; ++i)
        {
            lblEvents[i].SetActive(false);
        }
        // The relayout also runs ScrollToEnd, so the newest event stays in view.
        uiTable_1.repositionNow = true;
    }

    /// <summary>
    /// Draws the bracket's progress, and the int casts step through JBSRoomRound values in
    /// ascending order. Rounds below lastRound are filled instantly; rounds from lastRound up to
    /// the current round are animated in turn, each followed by ShowFightBtn. _callBack runs last.
    /// </summary>
    IEnumerator RefreshProgress(EventDelegate.Callback _callBack = null)
    {
        if (room == null || room.roomNo == 0L)
        {
            yield break;
        }
        // For example, on a fresh open lastRound is Round_8to4, so only values below it are filled
        // here.
        for (int i = 1; i < ((int)lastRound); i++)
        {
            var groups = room.GetRoundGroups((JBSRoomRound)i);
            PlayerRoundProgress(groups);
        }
        // During the first round nothing is animated. The callback runs here only if the player
        // has already lost, so the fail result and rewards can show.
        if (room.round == JBSRoomRound.Round_8to4)
        {
            ShowFightBtn();
            if (room.HasFailed() && _callBack != null)
            {
                _callBack();
            }
            yield break;
        }

        var _info = Singleton<ChampionshipMgr>.Instance.GetCurrentGroupInfo();
        // Buttons are shown at once only when no new round has arrived and the group is already
        // past Group_Ready. Otherwise ShowFightBtn runs after the animations.
        if (room.round == lastRound && _info != null && _info.status != JBSGroupStatus.Group_Ready)
        {
            ShowFightBtn();
        }

        // The screen stays shaded from the first animated round until after _callBack.
        UIEffectControl.Instance.ShadeNGUI(true);
        // With lastRound at Round_8to4 and the room in the final, the 8to4 winners animate first
        // and then the 4to2 winners, each round waiting for the previous one. The callback then
        // moves lastRound to the final.
        for (int i = ((int)lastRound); i < (int)room.round; i++)
        {
            var roundEnum = (JBSRoomRound)i;
            var groups = room.GetRoundGroups(roundEnum);
            yield return uiWindow.StartCoroutine(PlayerRoundProgress_Coro(groups, ShowFightBtn));
        }
        if (_callBack != null)
        {
            _callBack();
        }
        UIEffectControl.Instance.ShadeNGUI(false);
    }

    /// <summary>
    /// Fills the winner's side of every decided group instantly. Groups with winCid 0 are still
    /// undecided and are skipped.
    /// </summary>
    void PlayerRoundProgress(List<Championship.GroupInfo> _groups)
    {
        for (int i = 0; i < _groups.Count; ++i)
        {
            var _info = _groups[i];
            if (_info.winCid == 0L)
            {
                continue;
            }
            var group = GetWinerProgressGroup(_info);
            if (group == null)
            {
                Debug.LogError("出错了！！！");
                continue;
            }
            group.SetValue();
        }
    }

    /// <summary>
    /// Starts every decided group of a round at the same time, then waits the found groups'
    /// totalDelay plus 0.3 seconds before running _callback. A 4to2 group has two segments, so the
    /// wait is 2.3 seconds; if no group is decided the wait is 0.3 seconds.
    /// </summary>
    IEnumerator PlayerRoundProgress_Coro(List<Championship.GroupInfo> _groups, EventDelegate.Callback _callback)
    {
        int delay = 0;
        for (int i = 0; i < _groups.Count; ++i)
        {
            var _info = _groups[i];
            if (_info.winCid == 0L)
            {
                continue;
            }
            var group = GetWinerProgressGroup(_info);
            if (group == null)
            {
                Debug.LogError("出错了！！！");
                continue;
            }
            // Uses the last found group's delay, which is the same for every group of one round:
            // two segments before the final and one in the final.
            delay = group.totalDelay;
            uiWindow.StartCoroutine(group.PlayMove());
        }
        yield return new WaitForSeconds(delay + 0.3f);
        if (_callback != null)
        {
            _callback();
        }
    }


    /// <summary>
    /// A bar value of 1 is the end of the vertical scroll, i.e. the newest event.
    /// </summary>
    void ScrollToEnd()
    {
        scrollbar.value = 1;
        scroll_1.UpdatePosition();
    }

    #region Init
    /// <summary>
    /// Slot i binds to RoleList/UISpr_Role_i, in the same order as room.playerCids.
    /// </summary>
    void OnInitOpponents()
    {
        for (int i = 0; i < Opponent_Count; i++)
        {
            var group = new OpponentGroup();
            string name = string.Format("RoleList/UISpr_Role_{0}", i);
            var parent = uiPrefab.GetChildControl<Transform>(name).gameObject;
            group.InitGroup(parent);
            opponentGroups[i] = group;
        }
    }
    /// <summary>
    /// Each group before the final gets a left side (idx 0) and a right side (idx 1) of two bar
    /// segments each. The final's two sides have one segment each.
    /// </summary>
    void OnInitProgressBars()
    {
        ProgressGroup group = null;

        // Group_8to4_A
        if (!progressBars.ContainsKey(JBSGroupNo.Group_8to4_A))
        {
            progressBars[JBSGroupNo.Group_8to4_A] = new List<ProgressGroup>();
        }
        var progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("4_1_0");
        var progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("4_1_1");
        group = new ProgressGroup(JBSGroupNo.Group_8to4_A, 0, progress1, progress2);
        progressBars[JBSGroupNo.Group_8to4_A].Add(group);
        allProgressBars.Add(group);

        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("4_2_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("4_2_1");
        group = new ProgressGroup(JBSGroupNo.Group_8to4_A, 1, progress1, progress2);
        progressBars[JBSGroupNo.Group_8to4_A].Add(group);
        allProgressBars.Add(group);

        // Group_8to4_B
        if (!progressBars.ContainsKey(JBSGroupNo.Group_8to4_B))
        {
            progressBars[JBSGroupNo.Group_8to4_B] = new List<ProgressGroup>();
        }
        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("4_3_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("4_3_1");
        group = new ProgressGroup(JBSGroupNo.Group_8to4_B, 0, progress1, progress2);
        progressBars[JBSGroupNo.Group_8to4_B].Add(group);
        allProgressBars.Add(group);

        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("4_4_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("4_4_1");
        group = new ProgressGroup(JBSGroupNo.Group_8to4_B, 1, progress1, progress2);
        progressBars[JBSGroupNo.Group_8to4_B].Add(group);
        allProgressBars.Add(group);

        // Group_8to4_C
        if (!progressBars.ContainsKey(JBSGroupNo.Group_8to4_C))
        {
            progressBars[JBSGroupNo.Group_8to4_C] = new List<ProgressGroup>();
        }
        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("4_5_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("4_5_1");
        group = new ProgressGroup(JBSGroupNo.Group_8to4_C, 0, progress1, progress2);
        progressBars[JBSGroupNo.Group_8to4_C].Add(group);
        allProgressBars.Add(group);

        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("4_6_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("4_6_1");
        group = new ProgressGroup(JBSGroupNo.Group_8to4_C, 1, progress1, progress2);
        progressBars[JBSGroupNo.Group_8to4_C].Add(group);
        allProgressBars.Add(group);

        // Group_8to4_D
        if (!progressBars.ContainsKey(JBSGroupNo.Group_8to4_D))
        {
            progressBars[JBSGroupNo.Group_8to4_D] = new List<ProgressGroup>();
        }
        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("4_7_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("4_7_1");
        group = new ProgressGroup(JBSGroupNo.Group_8to4_D, 0, progress1, progress2);
        progressBars[JBSGroupNo.Group_8to4_D].Add(group);
        allProgressBars.Add(group);

        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("4_8_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("4_8_1");
        group = new ProgressGroup(JBSGroupNo.Group_8to4_D, 1, progress1, progress2);
        progressBars[JBSGroupNo.Group_8to4_D].Add(group);
        allProgressBars.Add(group);

        // Group_4to2_E
        if (!progressBars.ContainsKey(JBSGroupNo.Group_4to2_E))
        {
            progressBars[JBSGroupNo.Group_4to2_E] = new List<ProgressGroup>();
        }
        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("2_1_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("2_1_1");
        group = new ProgressGroup(JBSGroupNo.Group_4to2_E, 0, progress1, progress2);
        progressBars[JBSGroupNo.Group_4to2_E].Add(group);
        allProgressBars.Add(group);

        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("2_2_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("2_2_1");
        group = new ProgressGroup(JBSGroupNo.Group_4to2_E, 1, progress1, progress2);
        progressBars[JBSGroupNo.Group_4to2_E].Add(group);
        allProgressBars.Add(group);

        // Group_4to2_F
        if (!progressBars.ContainsKey(JBSGroupNo.Group_4to2_F))
        {
            progressBars[JBSGroupNo.Group_4to2_F] = new List<ProgressGroup>();
        }
        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("2_3_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("2_3_1");
        group = new ProgressGroup(JBSGroupNo.Group_4to2_F, 0, progress1, progress2);
        progressBars[JBSGroupNo.Group_4to2_F].Add(group);
        allProgressBars.Add(group);

        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("2_4_0");
        progress2 = uiPrefab.GetChildControl<UIProgressBarEx>("2_4_1");
        group = new ProgressGroup(JBSGroupNo.Group_4to2_F, 1, progress1, progress2);
        progressBars[JBSGroupNo.Group_4to2_F].Add(group);
        allProgressBars.Add(group);

        // Group_Final_G
        if (!progressBars.ContainsKey(JBSGroupNo.Group_Final_G))
        {
            progressBars[JBSGroupNo.Group_Final_G] = new List<ProgressGroup>();
        }
        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("1_1_0");
        group = new ProgressGroup(JBSGroupNo.Group_Final_G, 0, progress1);
        progressBars[JBSGroupNo.Group_Final_G].Add(group);
        allProgressBars.Add(group);

        progress1 = uiPrefab.GetChildControl<UIProgressBarEx>("1_2_0");
        group = new ProgressGroup(JBSGroupNo.Group_Final_G, 1, progress1);
        progressBars[JBSGroupNo.Group_Final_G].Add(group);
        allProgressBars.Add(group);
    }
    /// <summary>
    /// All seven buttons share one handler, which acts on the player's current group rather than on
    /// the clicked button. They start hidden until ShowFightBtn shows one.
    /// </summary>
    void OnInitFightButtons()
    {
        btnFights[JBSGroupNo.Group_8to4_A] = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight1");
        btnFights[JBSGroupNo.Group_8to4_B] = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight2");
        btnFights[JBSGroupNo.Group_8to4_C] = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight3");
        btnFights[JBSGroupNo.Group_8to4_D] = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight4");
        btnFights[JBSGroupNo.Group_4to2_E] = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight5");
        btnFights[JBSGroupNo.Group_4to2_F] = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight6");
        btnFights[JBSGroupNo.Group_Final_G] = uiPrefab.GetChildControl<UIButtonEx>("Btn_Fight7");
        foreach (UIButtonEx button in btnFights.Values)
        {
            EventDelegate.Set(button.onClick, OnFightButtonClick);
            button.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Only the six groups before the final get a fighting label and effect place, and both maps
    /// use the same keys because ShowFightBtn indexes effectPlaces with lblFightings' keys.
    /// </summary>
    void OnInitFightingTag()
    {
        lblFightings[JBSGroupNo.Group_8to4_A] = uiPrefab.GetChildControl<UILabelEx>("Effect_Fight1/Lbl_Fighting");
        lblFightings[JBSGroupNo.Group_8to4_B] = uiPrefab.GetChildControl<UILabelEx>("Effect_Fight2/Lbl_Fighting");
        lblFightings[JBSGroupNo.Group_8to4_C] = uiPrefab.GetChildControl<UILabelEx>("Effect_Fight3/Lbl_Fighting");
        lblFightings[JBSGroupNo.Group_8to4_D] = uiPrefab.GetChildControl<UILabelEx>("Effect_Fight4/Lbl_Fighting");
        lblFightings[JBSGroupNo.Group_4to2_E] = uiPrefab.GetChildControl<UILabelEx>("Effect_Fight5/Lbl_Fighting");
        lblFightings[JBSGroupNo.Group_4to2_F] = uiPrefab.GetChildControl<UILabelEx>("Effect_Fight6/Lbl_Fighting");
        foreach (var item in lblFightings.Values)
        {
            item.gameObject.SetActive(false);
        }

        effectPlaces[JBSGroupNo.Group_8to4_A] = uiPrefab.GetChildControl<Transform>("Effect_Fight1").gameObject;
        effectPlaces[JBSGroupNo.Group_8to4_B] = uiPrefab.GetChildControl<Transform>("Effect_Fight2").gameObject;
        effectPlaces[JBSGroupNo.Group_8to4_C] = uiPrefab.GetChildControl<Transform>("Effect_Fight3").gameObject;
        effectPlaces[JBSGroupNo.Group_8to4_D] = uiPrefab.GetChildControl<Transform>("Effect_Fight4").gameObject;
        effectPlaces[JBSGroupNo.Group_4to2_E] = uiPrefab.GetChildControl<Transform>("Effect_Fight5").gameObject;
        effectPlaces[JBSGroupNo.Group_4to2_F] = uiPrefab.GetChildControl<Transform>("Effect_Fight6").gameObject;
    }
    #endregion

    /// <summary>
    /// Returns the winner's side of a group: a winner equal to leftCid gives idx 0 and one equal to
    /// rightCid gives idx 1. A winner in neither slot, or a group without bars, gives null, which
    /// the callers log and skip.
    /// </summary>
    ProgressGroup GetWinerProgressGroup(Championship.GroupInfo _info)
    {
        List<ProgressGroup> _groups = null;
        progressBars.TryGetValue(_info.groupNo, out _groups);
        if (_groups == null)
        {
            return null;
        }

        int index = -1;
        if (_info.winCid == _info.leftCid)
        {
            index = 0;
        }
        else if (_info.winCid == _info.rightCid)
        {
            index = 1;
        }
        if (index == -1)
        {
            return null;
        }

        for (int i = 0; i < _groups.Count; i++)
        {
            var item = _groups[i];
            if (item.idx == index)
            {
                return item;
            }
        }

        return null;
    }
    /// <summary>
    /// After the reward chests close, the player is offered the next room. Confirming runs
    /// OnClickNext and declining does nothing.
    /// </summary>
    void CheckSignupNext()
    {
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("Champion_ContinueNext"),
                () =>
                {
                    OnClickNext();
                },
                () =>
                {
                }, false);
    }

    /// <summary>
    /// Re-requests activity, player and room data after the app resumes. The room reply reaches
    /// S1504_JinBiaoSaiRoomInfo, which calls Refresh.
    /// </summary>
    void OnApplicationPauseFalse(params object[] _objs)
    {
        Singleton<ChampionshipMgr>.Instance.Send_C1502_UpdateJinBiaoSaiActivity();
        Singleton<ChampionshipMgr>.Instance.Send_C1503_UpdateJinBiaoSaiPlayer();
        Singleton<ChampionshipMgr>.Instance.Send_C1504_JinBiaoSaiRoomInfo();
    }

    void OnViewRecord()
    {
        BaseWindowWrapper<ChampionshipLogWindow>.Open();
    }

    /// <summary>
    /// The server's quit reply runs S1516_JinBiaoSaiQuitRoom, which resets the bracket and closes
    /// this window.
    /// </summary>
    void OnClickNext()
    {
        Singleton<ChampionshipMgr>.Instance.Send_C1516_JinBiaoSaiQuitRoom();
    }

    /// <summary>
    /// Acts only while the current group is in Group_Forestall. It first fetches the defender's
    /// arena data, and a one-shot callback then sends the begin-fight request once that data
    /// arrives.
    /// </summary>
    void OnFightButtonClick()
    {
        var current = Singleton<ChampionshipMgr>.Instance.GetCurrentGroupInfo();
        if (current == null || current.status != JBSGroupStatus.Group_Forestall)
        {
            return;
        }
        long cid = current.GetDefenderCid();
        Singleton<OtherPlayerMgr>.Instance.Send_QueryOtherPlayerInfo(cid, TeamType.Arena);
        EventDelegate.Add(Singleton<OtherPlayerMgr>.Instance.GetPlayerInfoCall, Singleton<ChampionshipMgr>.Instance.Send_C1507_JinBiaoSaiBeginFight, true);
    }

    /// <summary>
    /// A successful room info reply redraws the whole window.
    /// </summary>
    void S1504_JinBiaoSaiRoomInfo(NetworkPacket _msg)
    {
        c2g.S_JinBiaoSaiRoomInfo.data recv = _msg.GetPacketData<c2g.S_JinBiaoSaiRoomInfo.data>();
        var errorId = recv.result;
        if (errorId != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
        }
        else
        {
            Refresh();
        }
    }
    /// <summary>
    /// A failed start shows the error result as a prompt. A successful start closes this window.
    /// </summary>
    void S1507_JinBiaoSaiBeginFight(NetworkPacket _msg)
    {
        c2g.S_JinBiaoSaiBeginFight.data recv = _msg.GetPacketData<c2g.S_JinBiaoSaiBeginFight.data>();
        var errorId = recv.result;
        if (errorId != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(recv.result.ToString(), null, null, false);
        }
        else
        {
            if (hasOpen)
            {
                BaseWindowWrapper<ChampionshipReadyWindow>.Close();
            }
        }
    }

    /// <summary>
    /// Redraws only for the player's own group and only when it leaves Group_Ready, so status
    /// changes in other groups cause no refresh.
    /// </summary>
    void S1509_JinBiaoSaiNotifyGroupStatus(NetworkPacket _msg)
    {
        c2g.S_JinBiaoSaiNotifyGroupStatus.data recv = _msg.GetPacketData<c2g.S_JinBiaoSaiNotifyGroupStatus.data>();
        var groupNo = (JBSGroupNo)recv.groupNo;
        var status = (JBSGroupStatus)recv.newStatus;
        if (groupNo == Singleton<ChampionshipMgr>.Instance.playerInfo.groupNo && status != JBSGroupStatus.Group_Ready)
        {
            Refresh();
        }
    }

    void S1510_JinBiaoSaiNotifyFightResult(NetworkPacket _msg)
    {
    }

    void S1511_JinBiaoSaiNotifyReward(NetworkPacket _msg)
    {
    }

    /// <summary>
    /// A new round means new groups, so everything is redrawn and the new winners are animated.
    /// </summary>
    void S1513_JinBiaoSaiNotifyNewRound(NetworkPacket _msg)
    {
        Refresh();
    }

    /// <summary>
    /// The redraw no longer finds rewards pending once this reply has been handled, so it draws the
    /// bracket and the result normally.
    /// </summary>
    void S1514_JinBiaoSaiFetchReward(NetworkPacket _msg)
    {
        Refresh();
    }

    /// <summary>
    /// Only the event log changes, so only that section is rebuilt.
    /// </summary>
    void S1515_JinBiaoSaiNotifyRoomEvent(NetworkPacket _msg)
    {
        RefreshRoomEvent();
    }

    /// <summary>
    /// Resets lastRound and hides every bar segment, so the next room's bracket starts empty and
    /// animates from its first round.
    /// </summary>
    void S1516_JinBiaoSaiQuitRoom(NetworkPacket _msg)
    {
        lastRound = JBSRoomRound.Round_8to4;
        for (int i = 0; i < allProgressBars.Count; ++i)
        {
            var group = allProgressBars[i];
            for (int j = 0; j < group.lines.Count; ++j)
            {
                var progress = group.lines[j];
                progress.alpha = 0;
                progress.value = 0f;
            }
        }     
        if (hasOpen)
            BaseWindowWrapper<ChampionshipReadyWindow>.Close();
    }

    void S1518_JinBiaoSaiUpdateGroupNo(NetworkPacket _msg)
    {
    }
}
