/*
 * Drives the tutorial guide flow. Init groups the guide table rows into GuideGroup entries by
 * BaseID and builds one NpcGuideData per NPC guide row; both kinds listen on WinMsg for their own
 * start conditions. Once the role list arrives, the saved progress is requested, and SetGuideData
 * restores the current group plus the triggered and finished lists. A group condition puts its
 * first step into triggerList and makes it current through ChangeGuide; BeginGuide runs when a
 * begin message matches, and EndCurrentGuide runs when an end message matches. EndCurrentGuide
 * then moves on to NextID or finishes the group. A per-frame listener saves progress whenever the
 * group or a list length changes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// A singleton whose state fields are read and changed by the nested GuideGroup and NpcGuideData
/// handlers through Singleton&lt;GameGuideMgr&gt;.Instance.
/// </summary>
public class GameGuideMgr : Singleton<GameGuideMgr> {
	private int curGuide;						//当前激活的具体引导步骤
	public int curGroup;						//当前进行的引导组
	public bool inGuideGroup;					//是否在引导中
	public bool inGuideID;						//是否在引导步骤中
	public bool isFirstGuide;                   //是否在新手引导开始了
	//所有引导组,和对应的所有指引列表
	private Dictionary<int, GuideGroup> guideList=new Dictionary<int, GuideGroup>();
	//所有Npc的触发引导组
	private Dictionary<int, NpcGuideData> npcguideList=new Dictionary<int,NpcGuideData>();
	/// <summary>
	/// Order matters: when no step is current, triggerList[0] is the group that FinishGuideGroup
	/// and ChangeGuide switch to next.
	/// </summary>
	public List<int> triggerList=new List<int>();					        //激活的引导组
	public List<int> finishList=new List<int>();					        //完成的引导组
	private List<int> alreadyList=new List<int>();	                        //该引导完成，但这部中步骤的探测还未开启
	private List<int> readyList=new List<int>();	//正在引导，通过readyList更新后加入到该引导中，同时引导开始，不再探测启动条件
    //监听状态
    private int listenGroup = 0;
    /// <summary>
    /// Copies of curGroup, triggerList and finishList as they were at the last save; GuideListener
    /// compares against them to decide when to save again.
    /// </summary>
    private List<int> listenTrigger = null;
    private List<int> listenFinish = null;
    /// <summary>
    /// Looked up afresh on each read from curGuide, so it gives null whenever curGuide is 0 or has
    /// no table row; every condition handler relies on that null to do nothing.
    /// </summary>
    public RefGuide CurGuide {
        get {
            RefGuide curData = RefGuide.GetGuide(curGuide);
            return curData;
        }
    }

    /// <summary>
    /// Gives a new empty list when curGroup has no entry, for example 0 after a guide is cleared,
    /// so callers never get null.
    /// </summary>
    public List<int> ReserveCard {
        get {
            GuideGroup curData;
            guideList.TryGetValue(curGroup, out curData);
            return curData == null ? new List<int>() : curData.reserveCard;
        }
    }
	//==初始化数据
	public void Init(){
		// With guides ignored, nothing is registered or loaded, so no handler, save or listener
		// ever runs.
		if (DebugGuide.IgnoreGuide){
			return;
		}
		#region 注册委托
		WinMsg.RegisterMsg(WinMsgType.WindowOpen, OnWindowOpen);
		WinMsg.RegisterMsg(WinMsgType.BeginCombat, OnCombatBegin);
        WinMsg.RegisterMsg(WinMsgType.MeetBoss, OnMeetBoss);
		WinMsg.RegisterMsg(WinMsgType.FocusCard, OnFocusCard);
		WinMsg.RegisterMsg(WinMsgType.FocusGroup, OnFocusGroup);
		WinMsg.RegisterMsg(WinMsgType.FocusButton, OnFocusButton);
        WinMsg.RegisterMsg(WinMsgType.FocusTask, OnFocusTask);
		WinMsg.RegisterMsg(WinMsgType.FocusAchieve, OnFocusArchive);
        WinMsg.RegisterMsg(WinMsgType.FocusDaily, OnFocusDaily);
		WinMsg.RegisterMsg(WinMsgType.SendProto, OnSendProto);
		WinMsg.RegisterMsg(WinMsgType.FocusSkill, OnGuideSkill);
		WinMsg.RegisterMsg(WinMsgType.GuideEnd, OnGuideEnd);
        WinMsg.RegisterMsg(WinMsgType.ReceiveProto, OnReceiveProto);
        WinMsg.RegisterMsg(WinMsgType.UnlockEffectEnd, OnUnlockEffectEnd);

        // Reply 2/25 carries the saved progress, and 2/26 acknowledges a save; 1/3 is the role
        // list that starts the load request.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 25, OnLoadGuideData, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 26, OnSaveGuideData, true);
        // The saved progress is asked for once the player's role is known.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 3, OnRoleList, true);


		#endregion

		#region 读取表中引导数据
		// Rows are bucketed by BaseID. The group's settings come from the row whose own ID equals
		// the BaseID; if no such row exists, the GuideGroup keeps its defaults and registers no
		// condition.
		IEnumerable<RefGuide> guides=SQLDataBase<int,RefGuide>.GetAll();
		foreach (var item in guides) {
			GuideGroup _guide;
			if(!guideList.TryGetValue(item.BaseID, out _guide)){
				RefGuide refGuide=null;  
				SQLDataBase<int,RefGuide>.cacheMap.TryGetValue (item.BaseID,out refGuide);
				_guide=new GuideGroup(refGuide);
				guideList.Add(item.BaseID,_guide);
			} 
			_guide.guideList.Add(item);
		} 
		// Sorting by ID makes guideList[0] the lowest-ID step, which every group condition handler
		// starts from.
		foreach (var item in guideList.Values) {
			item.guideList.Sort(SortGuideID);
		}
        // Add throws on a duplicate ID, so each NPC guide ID must be unique in the table.
        IEnumerable<RefNpcGuide> npcGuides = SQLDataBase<int, RefNpcGuide>.GetAll();
        foreach (var item in npcGuides) {
            NpcGuideData npcData=new NpcGuideData(item);
            npcguideList.Add(item.ID,npcData);
        }
		#endregion
    }


    //====清除引导数据
    public void Clear(){
		WinMsg.UnregisterMsg(WinMsgType.WindowOpen, OnWindowOpen);
		WinMsg.UnregisterMsg(WinMsgType.BeginCombat, OnCombatBegin);
        WinMsg.UnregisterMsg(WinMsgType.MeetBoss, OnMeetBoss);
		WinMsg.UnregisterMsg(WinMsgType.FocusCard, OnFocusCard);
		WinMsg.UnregisterMsg(WinMsgType.FocusGroup, OnFocusGroup);
		WinMsg.UnregisterMsg(WinMsgType.FocusButton, OnFocusButton);
		WinMsg.UnregisterMsg(WinMsgType.FocusTask, OnFocusTask);
		WinMsg.UnregisterMsg(WinMsgType.FocusAchieve, OnFocusArchive);
        WinMsg.UnregisterMsg(WinMsgType.FocusDaily, OnFocusDaily);
		WinMsg.UnregisterMsg(WinMsgType.SendProto, OnSendProto);
		WinMsg.UnregisterMsg(WinMsgType.FocusSkill, OnGuideSkill);
		WinMsg.UnregisterMsg(WinMsgType.GuideEnd, OnGuideEnd);        
        WinMsg.UnregisterMsg(WinMsgType.ReceiveProto, OnReceiveProto);
        WinMsg.UnregisterMsg(WinMsgType.UnlockEffectEnd, OnUnlockEffectEnd);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 25, OnLoadGuideData);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 26, OnSaveGuideData);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 3, OnRoleList);

		// Only the group map is emptied; the GuideGroup instances already built stay registered on
		// their own WinMsg conditions.
		guideList.Clear();
	}

	/// <summary>
	/// 设定引导组触发值
	/// </summary>
	public void SetGuideData(int _guideGroup,string _triggerList,string _finishList){
		// Any running step is dropped before the server state is applied, and NPC guide history
		// starts empty.
		inGuideGroup=false;
		inGuideID=false;
		alreadyList.Clear();

		triggerList.Clear();
		// The lists are ';'-separated ids, the same form Send_SaveGuideData writes: "3;7;" gives 3
		// and 7, and the empty tail is skipped; a non-numeric entry makes int.Parse throw.
		string[] triggers=_triggerList.Split(';');
		for(int i=0;i<triggers.Length;i++){
			if(!string.IsNullOrEmpty(triggers[i])){
				triggerList.Add(int.Parse(triggers[i]));
			}
		}
		finishList.Clear();
		string[] finish=_finishList.Split(';');
		for(int i=0;i<finish.Length;i++){
			if(!string.IsNullOrEmpty(finish[i])){
				finishList.Add(int.Parse(finish[i]));
			}
		}
		// Drops any 0 entries, because 0 means "no group" throughout this class.
		finishList.RemoveAll(RemoveEmpty);

		// The saved group id is looked up as a guide id, so the group resumes at the row keyed by
		// its id; if there is no row, curGroup stays as it was.
		RefGuide _curGuideData=RefGuide.GetGuide(_guideGroup);
		if(_curGuideData!=null){
			ChangeGuide(_curGuideData);
		}
		// A team level of 1 marks a fresh player; FirstIntoGame is a group condition, so groups
		// listening for it get triggered here.
		if(Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel==1){
			isFirstGuide=true;
			WinMsg.SendMsg(WinMsgType.FirstIntoGame, 0);
		}
        // Snapshots are taken after the restore, so loading alone does not cause an immediate save
        // on the next frame.
        listenGroup = curGroup;
        listenTrigger = new List<int>(triggerList);
        listenFinish = new List<int>(finishList);
        readyList = new List<int>();

        // Each call to SetGuideData adds GuideListener to the window manager's per-frame update.
        EventDelegate.Add(WindowManager.Instance.onUpdate, GuideListener);
	}
    /// <summary>
    /// Runs every frame. Only a change of group or of either list's length sets off a save, after
    /// which the snapshots are refreshed.
    /// </summary>
    void GuideListener() {
        if (listenGroup != curGroup || listenTrigger.Count != triggerList.Count || listenFinish.Count != finishList.Count) {
            Send_SaveGuideData();
            listenGroup = curGroup;
            listenTrigger = new List<int>(triggerList);
            listenFinish = new List<int>(finishList);
        }
        // NPC guides started during this frame become "already shown" only now, so a guide whose
        // PreID names one of them can start no earlier than the next frame.
        for (int i = 0; i < readyList.Count; i++) {
            alreadyList.Add(readyList[i]);
        }
        readyList.Clear();
        
    }

	public static bool RemoveEmpty(int _obj){
		return _obj==0;
	}
	public static int SortGuideID(RefGuide g1,RefGuide g2){
		return g1.ID.CompareTo(g2.ID);
	}
	//==========作弊功能
	public void ForceBeginGuide(int _guide){
        Debug.LogWarning("强制开始某个引导 ： " + _guide);
		ChangeGuide(null);
		FinishGuideGroup(_guide, false);
		RefGuide _data=RefGuide.GetGuide(_guide);
		RecordTriggleGuide(_data);   
	}
	/// <summary>
	/// Marks the group finished. If it is the running group, its current step is ended too, so the
	/// flow moves on.
	/// </summary>
	public void ForceFinishGuide(int _guide){
        Debug.LogWarning("强制完成某个引导 ： " + _guide);
		FinishGuideGroup(_guide, true);
		if(curGroup==_guide){
			EndCurrentGuide();
		}
	}
	/// <summary>
	/// Each entry must parse as an int or int.Parse throws. Each entry is un-finished and
	/// re-triggered in the order given.
	/// </summary>
	public void ForceAddGuide(string[] _guides){
		for(int i = 0; i < _guides.Length; i++){
			int _guide = int.Parse(_guides[i]);
			RefGuide _data = RefGuide.GetGuide(_guide);
			FinishGuideGroup(_guide, false);
			RecordTriggleGuide(_data);       
		}
	}
    /// <summary>
    /// Ends whatever group is current and closes its active step.
    /// </summary>
    public void ForceEndGuide() {
        FinishGuideGroup(curGroup, true);
        EndCurrentGuide();
    }
    /// <summary>
    /// Every known group goes into finishList with no duplicates added, and the pending triggers
    /// are dropped; the next GuideListener frame then saves this state.
    /// </summary>
    public void FinishAllGuide() {
		foreach (int item in guideList.Keys) {
			if(!finishList.Contains(item)){
				finishList.Add(item);
			}
		}
		triggerList.Clear();

        // GuideEnd is sent with the step id before curGuide is reset, so end listeners still see
        // which step was closed.
        WinMsg.SendMsg(WinMsgType.GuideEnd, curGuide);
		ChangeGuide(null);
		
		inGuideGroup=false;
		inGuideID=false;
        isFirstGuide = false;

        BaseWindowWrapper<DialogueGuideWindow>.Close();
	}

    #region 条件
    /// <summary>
    /// 引导条件
    /// </summary>
    private void OnWindowOpen(params object[] _objs){
		// Each Begin handler follows one pattern: do nothing unless a step is current, its
		// BeginContidion is this message type and its value matches; then BeginGuide runs with the
		// message's object as the guide target. Here the value is the window name.
		RefGuide _data=CurGuide;
		if(_data==null){
			return;
		}
		if(_data.BeginContidion!=WinMsgType.WindowOpen){
			return;
		}else{
			BaseWindow _window=(BaseWindow)_objs[0];
			if(!_data.BeginConditionValue.Equals(_window.windowName)){
				return;
			}
		}
		GuideData _guideData=new GuideData(_data,_objs[0]);
		BeginGuide(_guideData);
	}
	private void OnCombatBegin(params object[] _objs){
		RefGuide _data=CurGuide;
		if(_data==null){
			return;
		}
		if(_data.BeginContidion!=WinMsgType.BeginCombat){
			return;
		}else{
			int _fightPos=(int)_objs[0];
			// An empty condition value matches any fight position; otherwise it must parse to the
			// position in the message.
			if(!string.IsNullOrEmpty(_data.BeginConditionValue)&&_fightPos!=int.Parse(_data.BeginConditionValue)){
				return;
			}
		}
		GuideData _guideData=new GuideData(_data,_objs[0]);
		BeginGuide(_guideData);
	}
    private void OnMeetBoss(params object[] _objs) {
        RefGuide _data = CurGuide;
        if (_data == null) {
            return;
        }
        if (_data.BeginContidion != WinMsgType.MeetBoss) {
            return;
        }
        GuideData _guideData = new GuideData(_data, _objs[0]);
        BeginGuide(_guideData);
    }
	private void OnFocusCard(params object[] _objs){
		RefGuide _data=CurGuide;
		if(_data==null){
			return;
		}
		if(_data.BeginContidion!=WinMsgType.FocusCard){
			return;
		}
		GuideData _guideData=new GuideData(_data,(GameObject)_objs[0]);
		BeginGuide(_guideData);
	}
	private void OnFocusGroup(params object[] _objs){
		RefGuide _data=CurGuide;
		if(_data==null){
			return;
		}
		if(_data.BeginContidion!=WinMsgType.FocusGroup){
			return;
		}
		GuideData _guideData=new GuideData(_data,(GameObject)_objs[0]);
		BeginGuide(_guideData);
	}
	private void OnFocusButton(params object[] _objs){
		RefGuide _data=CurGuide;
		if(_data==null){
			return;
		}
		if(_data.BeginContidion!=WinMsgType.FocusButton){
			return;
		}
		GuideData _guideData=new GuideData(_data,(GameObject)_objs[0]);
		BeginGuide(_guideData);
	}
	private void OnFocusTask(params object[] _objs){
		//任务变更
		RefGuide _data=CurGuide;
		if(_data==null){
			return;
		}
		if(_data.BeginContidion!=WinMsgType.FocusTask){
			return;
		}
		int _taskID=(int)_objs[0];
		// The task id is the first message argument and the item to highlight is the second; a
		// condition value that is not numeric makes int.Parse throw.
		if(_taskID!=int.Parse(_data.BeginConditionValue)){
			return;
		}
		GameObject _taskItem=(GameObject)_objs[1];
		GuideData _guideData=new GuideData(_data,_taskItem);
		BeginGuide(_guideData);
	}
    private void OnFocusArchive(params object[] _objs) {
        RefGuide _data = CurGuide;
        if (_data == null) {
            return;
        }
        if (_data.BeginContidion != WinMsgType.FocusAchieve) {
            return;
        }
        int _achiveID = (int)_objs[0];
        if (_achiveID != int.Parse(_data.BeginConditionValue)) {
            return;
        }
        GameObject _achiveItem = (GameObject)_objs[1];
        GuideData _guideData = new GuideData(_data, _achiveItem);
        BeginGuide(_guideData);
    }
    private void OnFocusDaily(params object[] _objs)
    {
        RefGuide _data = CurGuide;
        if (_data == null)
        {
            return;
        }
        if (_data.BeginContidion != WinMsgType.FocusDaily)
        {
            return;
        }
        int _achiveID = (int)_objs[0];
        if (_achiveID != int.Parse(_data.BeginConditionValue))
        {
            return;
        }
        GameObject _achiveItem = (GameObject)_objs[1];
        GuideData _guideData = new GuideData(_data, _achiveItem);
        BeginGuide(_guideData);
    }
    private void OnSendProto(params object[] _objs){
		RefGuide _data=CurGuide;
		if(_data==null){
			return; 
		}
		if(_data.BeginContidion!=WinMsgType.SendProto){
			return;
		}
		string protoName=(string)_objs[0];
        // Protocol names are compared ignoring case under the current culture.
        if (!_data.BeginConditionValue.Equals(protoName, System.StringComparison.CurrentCultureIgnoreCase))
        {
			return;
		}
        GuideData _guideData = new GuideData(_data, protoName);
        BeginGuide(_guideData);
	}
	private void OnGuideSkill(params object[] _objs){
		RefGuide _data=CurGuide;
		if(_data==null){
			return ;
		}
		if(_data.BeginContidion!=WinMsgType.FocusSkill){
			return;
		}
		GuideData _guideData=new GuideData(_data,_objs[0]);
		BeginGuide(_guideData);
	}
    private void OnGuideEnd(params object[] _objs) {
        RefGuide _data = CurGuide;
        if (_data == null) {
            return;
        }
        // End handlers check EndContidion and EndContidionValue instead; a match ends the current
        // step through EndCurrentGuide, which also picks the next step.
        if (_data.EndContidion != WinMsgType.GuideEnd) {
            return;
        }
        int _endGuide = (int)_objs[0];
        if (int.Parse(_data.EndContidionValue) != _endGuide) {
            return;
        }
        EndCurrentGuide();
    }
    private void OnReceiveProto(params object[] _objs) {
        RefGuide _data = CurGuide;
        if (_data == null) {
            return;
        }
        if (_data.EndContidion != WinMsgType.ReceiveProto) {
            return;
        }
        string protoName = (string)_objs[0];
        if (!_data.EndContidionValue.Equals(protoName, System.StringComparison.CurrentCultureIgnoreCase)){
            return;
        }
        EndCurrentGuide();
    }
    private void OnUnlockEffectEnd(object[] _objs) {
        RefGuide _data = CurGuide;
        if (_data == null) {
            return;
        }
        if (_data.EndContidion != WinMsgType.UnlockEffectEnd) {
            return;
        }
        string endSkill = (string)_objs[0];
        if (!_data.EndContidionValue.Equals(endSkill, System.StringComparison.CurrentCultureIgnoreCase)) {
            return;
        }
        EndCurrentGuide();
    }
    #endregion
    //=========引导条件数据结构
    public class GuideData {
        public RefGuide guide;
        public object guideObj;//引导控件
        /// <summary>
        /// Pairs a guide step with the object it targets: a window, a GameObject, a protocol name
        /// or a raw message argument, depending on the begin condition.
        /// </summary>
        public GuideData(RefGuide _guide, object _obj) {
            guide = _guide;
            guideObj = _obj;
        }
    }
    //========引导组条件
    public class GuideGroup {
        public List<RefGuide> guideList = new List<RefGuide>();
        public WinMsgType groupCondition;
        public string conditionValue=string.Empty;
        public List<int> reserveCard = new List<int>();
        public bool dontAgain;
        /// <summary>
        /// Registers exactly one WinMsg handler chosen by the group condition; a condition not
        /// listed in the switch registers nothing, so that group can then only start through the
        /// Force methods or SetGuideData.
        /// </summary>
        public GuideGroup(RefGuide _base) {
            if (_base == null) {
                return;
            }
            groupCondition = _base.GroupCondition;
            reserveCard = _base.ReserveCard;
            conditionValue = _base.GroupConditionValue;
            switch (groupCondition) { 
                case WinMsgType.ReachLevel:
                    WinMsg.RegisterMsg(groupCondition, OnLevelChanged);
                    break;
                case WinMsgType.GuideGroupEnd:
                    WinMsg.RegisterMsg(groupCondition, OnConditionValue);                    
                    break;
                case WinMsgType.FirstIntoGame:
                case WinMsgType.BossLevelFailed:
                case WinMsgType.BossLevelWin:
                case WinMsgType.GetEvolveStone:
                case WinMsgType.OpenFriendsWindow:
                case WinMsgType.LevelFailed:
                case WinMsgType.UpgradeSkill:
                case WinMsgType.EnterBossAppear:
                case WinMsgType.GuideBossLevel:
                case WinMsgType.OpenVipUpgrade:
                    WinMsg.RegisterMsg(groupCondition, OnTriggerGuide);
                    break;
                case WinMsgType.EnterNewSystem:
                    WinMsg.RegisterMsg(groupCondition, OnEnterNewSystem);
                    break;
            }
        }

        private void OnLevelChanged(params object[] _objs) {
            int oldLevel = (int)_objs[0];
            int newLevel = (int)_objs[1];
            int triggerLevel = int.Parse(conditionValue);
            // Fires only when the level crosses the threshold. With a trigger of 5, going from 4
            // to 6 starts the group, but going from 5 to 6 does not.
            if (oldLevel < triggerLevel && newLevel >= triggerLevel) {
                //这里开启最先开启第一个步骤
                Singleton<GameGuideMgr>.Instance.RecordTriggleGuide(guideList[0]);
            }
        }
        private void OnConditionValue(params object[] _objs) {
            int formID = (int)_objs[0];
            int triggerID = int.Parse(conditionValue);
            if (formID == triggerID) {
                Singleton<GameGuideMgr>.Instance.RecordTriggleGuide(guideList[0]);
            }
        }
        /// <summary>
        /// These conditions carry no value, so any message of that type triggers the group.
        /// </summary>
        private void OnTriggerGuide(params object[] _objs) {
            Singleton<GameGuideMgr>.Instance.RecordTriggleGuide(guideList[0]);
        }
        private void OnEnterNewSystem(params object[] _objs) {
            string systemName = (string)_objs[0];
            if (systemName.Equals(conditionValue)) {
                Singleton<GameGuideMgr>.Instance.RecordTriggleGuide(guideList[0]);
            }
        }
    }
    //=========Npc触发引导时受Npc的条件限制
    public class NpcGuideData {
        private RefNpcGuide npcGuide;
        /// <summary>
        /// One handler is registered on the begin condition; GuideSelectMob and GuideMobDie listen
        /// on the Send channel instead of WinMsg.
        /// </summary>
        public NpcGuideData(RefNpcGuide _npcGuide) {
            npcGuide = _npcGuide;
            switch (_npcGuide.BeginCondition) {
                case WinMsgType.GuideBegin:
                    WinMsg.RegisterMsg(_npcGuide.BeginCondition, OnGuideBegin);
                    break;
                //通过Obj驱动
                case WinMsgType.GuideAutoBattle:
                case WinMsgType.GuideEnergyFull:
                case WinMsgType.GuideBloodBall:
                case WinMsgType.GuideEneryBall:
                case WinMsgType.BossSkill:
                    WinMsg.RegisterMsg(_npcGuide.BeginCondition, OnGuideObject);
                    break;
                case WinMsgType.GuideSelectMob:
                    // The attack-state message must carry the position as its third argument,
                    // which is compared against the condition value.
                    Send.RegisterMsg(SendType.AttackStateChange, OnGuideSelectMob);
                    break;
                case WinMsgType.GuideMobDie:
                    Send.RegisterMsg(SendType.CmdDie, OnGuideMob);
                    break;
                case WinMsgType.MobSkill:
                    WinMsg.RegisterMsg(WinMsgType.MobSkill, OnGuideMob);
                    break;

            }
        }
        void OnGuideBegin(object[] _objs) {
            int _guideID = (int)_objs[0];
            if (int.Parse(npcGuide.BeginConditionValue) == _guideID) {
                BeginNpcGuide();
            }
        }
        void OnGuideObject(object[] _objs) {
            BeginNpcGuide();
        }
        void OnGuideSelectMob(params object[] _objs) {
            int objPos = (int)_objs[2];
            if (int.Parse(npcGuide.BeginConditionValue) == objPos) {
                BeginNpcGuide();
            }
        }
        void OnGuideMob(params object[] _objs) {
            // Messages with fewer than two arguments are ignored; the second argument is the id
            // compared against the condition value.
            if (_objs.Length < 2) {
                return;
            }
            int objID = (int)_objs[1];
            if (int.Parse(npcGuide.BeginConditionValue) == objID) {
                BeginNpcGuide();
            }
        }
        void BeginNpcGuide() {
            // A GuideGroupID of 0 allows any group. The guide must not have been shown yet, and
            // its PreID, if set, must already have moved into alreadyList.
            if(Singleton<GameGuideMgr>.Instance.curGroup==npcGuide.GuideGroupID||npcGuide.GuideGroupID==0){               
                if(!Singleton<GameGuideMgr>.Instance.alreadyList.Contains(npcGuide.ID))	{
                    if(npcGuide.PreID==0||Singleton<GameGuideMgr>.Instance.alreadyList.Contains(npcGuide.PreID)){
				        //1加入开始列表，去掉探测条件
				        Singleton<GameGuideMgr>.Instance.readyList.Add(npcGuide.ID);           
				        //2打开对话框
				        BaseWindowWrapper<NpcGuideWindow>.instance.OpenNpcGuide(npcGuide.Dialogue); 			
			        }                
				}					
			}            
        }

    }

	//==指引结束
	public void FinishGuideGroup(int _groupID,bool _finish = true){
        // 0 means no group, so finishing it does nothing at all.
        if (_groupID == 0) {
            return;
        }
        Debug.LogWarning("引导组结束 : " + _groupID);

		if(_finish){
			isFirstGuide=false;
			if(!finishList.Contains(_groupID)){
				finishList.Add(_groupID);	
			}    
			triggerList.Remove(_groupID);			
			// Broadcast so that groups whose condition is GuideGroupEnd with this id can start in
			// a chain.
			WinMsg.SendMsg(WinMsgType.GuideGroupEnd,_groupID);
		} else {
			// With false, the group is reopened: it leaves finishList and is recorded as triggered
			// again, which also makes it current.
			finishList.Remove(_groupID);
			RecordTriggleGuide(RefGuide.GetGuide(_groupID));
		}		    
		// When nothing is running, the oldest pending trigger takes over, so finishing one group
		// starts the next queued one.
		if(curGuide==0&&triggerList.Count>0){
			ChangeGuide(RefGuide.GetGuide(triggerList[0]));
		}
	}
	private void RecordTriggleGuide(RefGuide _guide){
		// Finished groups are never re-queued; a group already in triggerList is not added twice
		// but is still made current.
		if(_guide==null || AlreadyGuide(_guide.BaseID)){
			return;
		}
        Debug.LogWarning("记录引导组 : " + _guide.BaseID);
		if(!triggerList.Contains(_guide.BaseID)){
			triggerList.Add(_guide.BaseID);
		}
		ChangeGuide(_guide);
	}
	public bool AlreadyGuide(int _groupID){
		// Group 0 is never counted as finished.
		if(_groupID==0){
			return false;
		}
		if(finishList.Contains(_groupID)){
			return true;
		}
		return false;
	}
	// 引导切换
	private void ChangeGuide (RefGuide _guide){
		// Passing null resets both ids, so CurGuide becomes null and every condition handler stops
		// until another step is set.
		if(_guide == null){
			// 引导结束
			curGuide =0;
			curGroup = 0;
            Debug.LogError("清空引导");
		}else {
			// A finished group is dropped from the queue, and the next queued group is tried
			// recursively until one is valid or the queue is empty.
			if(AlreadyGuide(_guide.BaseID)){
				//如果一个引导组已经完成.则强制结束,并往后拖一个ID
				curGuide=0;
				curGroup=0;
                Debug.LogError("这个ID已经引导过了：" + _guide.BaseID);
                triggerList.Remove(_guide.BaseID);
                if (triggerList.Count > 0) {
					ChangeGuide(RefGuide.GetGuide(triggerList[0]));
				}
			}else {
				//如果不满足等级限制则转入后一ID
                if (_guide.RestrictLevel != 0 && _guide.RestrictLevel != Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel) {
                    Debug.LogWarning("引导和当前等级不符合：" + _guide.BaseID);
                    // A RestrictLevel other than 0 must equal the team level exactly. For example,
                    // RestrictLevel 5 at team level 3 marks the whole group finished as though it
                    // were done, and then the current step is re-checked if a group is still set.
                    FinishGuideGroup(_guide.BaseID, true);
                    if (curGroup != 0) {
                        ChangeGuide(RefGuide.GetGuide(curGuide));
                    }
                } else {               
                    // Only here are curGuide and curGroup set to a real step.
                    curGuide = _guide.ID;
                    curGroup = _guide.BaseID;
                    Debug.LogWarning("切换引导 : " + _guide.ID);
				//如果开始条件满足,则开始引导
                    if (_guide.BeginContidion == WinMsgType.WindowOpen) {
                        // A window that is already open will not send WindowOpen again, so that
                        // case is checked and started at once.
                        BaseWindow m_window = WindowManager.Instance.GetWindow(_guide.BeginConditionValue);
                        if (m_window != null && m_window.hasOpen) {
                            GuideData _guideData = new GuideData(_guide, m_window);
                            BeginGuide(_guideData);
                        }
                    }
                }
            }
		}
	}		
	//开始执行某个引导
	private void BeginGuide(GuideData _data){
		//如果正在进行引导,则需要等待第一个引导结束之后继续波建
		if(inGuideID){
			// Only one step runs at a time; a begin message that arrives while a step is active is
			// dropped and not queued.
			return;
		}
		inGuideGroup=true;
		inGuideID=true; 
		RefGuide _guide=_data.guide;
		Debug.LogWarning("引导开始: "+_guide.ID);
        // A step with no guide types skips all UI and only announces GuideBegin.
        if (_guide.GuideType != null && _guide.GuideType.Count > 0) {
			//寻找引导对象
			if(_guide.GuideType.Contains(GuideType.Widget)){
				// The widget is found by its path under the click window; its GameObject becomes
				// the guide target in place of the message object.
				BaseWindow _window=WindowManager.Instance.GetWindow(_guide.ClickWindow);
				var _trans=(_window==null||_window.uiWindow==null)?null:_window.uiWindow.gameObject.GetChildControl<Transform>(_guide.ClickWidget);
                // A missing widget ends the step at once by sending its own end condition, so the
                // guide does not stall. A missing window is treated as a missing widget.
                if (_trans == null || string.IsNullOrEmpty(_guide.ClickWindow)){
					Debug.LogError("肯定是你控件绝对路径配错了,无法开始这个引导");
					WinMsg.SendMsg(CurGuide.EndContidion,CurGuide.EndContidionValue);
					return;
				}
				_data.guideObj=_trans.gameObject;
			}
			// GuideWindow and DialogueGuideWindow are alternatives: a step opens one or the other,
			// never both.
			if(_guide.GuideType.Contains(GuideType.GuideWindow)){
				BaseWindowWrapper<GuideWindow>.instance.OpenGuide(_guide);
			} else {
				BaseWindowWrapper<DialogueGuideWindow>.instance.BeginGuide(_data);
			}
		}		
		// NPC guides with a GuideBegin condition listen for this id.
		WinMsg.SendMsg(WinMsgType.GuideBegin,_guide.ID);
	}
    public void EndCurrentGuide(){
		RefGuide _refData=CurGuide;
		if(_refData==null){
			return;
		}
		inGuideID=false;
		Debug.LogWarning("结束引导 : "+_refData.ID);
		// The next step is found through the table's NextID link, not through the sorted group
		// list.
		RefGuide _nextGuide=RefGuide.GetGuide(_refData.NextID);
		// During the first-time tutorial, every step end sends CreatGuidePlayer.
		if(isFirstGuide){
			Send.SendMsg(SendType.CreatGuidePlayer,0);
		}

		// The next step is made current before the group check below, so FinishGuideGroup sees a
		// non-zero curGuide when moving into a new group and does not switch to the queued
		// trigger.
		ChangeGuide(_nextGuide);
		// The group ends when the chain runs out or NextID points into another group. For example,
		// step 101 with NextID 102 in the same group keeps going, but NextID set to another
		// group's step finishes group 1.
		if(_nextGuide==null||_nextGuide.BaseID!=_refData.BaseID){
			inGuideGroup=false;
			FinishGuideGroup(_refData.BaseID,true);
		}
	}

    #region 向服务器请求引导数据
    /// <summary>
    /// Reads the server's saved group and ';'-joined lists and hands them to SetGuideData.
    /// </summary>
    void OnLoadGuideData(CrystalNetClient.NetworkPacket _msg) {
        c2g.S_LoadClientGuide.data finishGuideData = _msg.GetPacketData<c2g.S_LoadClientGuide.data>();
        SetGuideData(finishGuideData.groupId, finishGuideData.triggerList, finishGuideData.finishList);
    }
    /// <summary>
    /// Save replies carry nothing the client needs.
    /// </summary>
    void OnSaveGuideData(CrystalNetClient.NetworkPacket _msg) { }
    void OnRoleList(CrystalNetClient.NetworkPacket _msg) {
        Send_RequireGuideData();
    }
    /// <summary>
    /// Requests saved progress; the reply arrives in OnLoadGuideData.
    /// </summary>
    public void Send_RequireGuideData() {
        Launch.session.Send(make_C0219_LoadClientGuide.Make());
    }
    /// <summary>
    /// Each list is written as ';'-joined ids, the format SetGuideData parses back.
    /// </summary>
    public void Send_SaveGuideData() {
        List<string> finishArr = new List<string>();
        for (int i = 0; i < finishList.Count; i++) {
            finishArr.Add(finishList[i].ToString());
        }
        List<string> triggerArr = new List<string>();
        for (int i = 0; i < triggerList.Count; i++) {
            triggerArr.Add(triggerList[i].ToString());
        }
        // Arguments go in the order current group, finished list, triggered list.
        Launch.session.Send(make_C021a_SaveClientGuide.Make(curGroup, string.Join(";", finishArr.ToArray()), string.Join(";", triggerArr.ToArray())));
    }
    #endregion
}
