/*
 * Drives a seven-day activity window. Day buttons pick a day, which lists that day's activity
 * achievements as tabs, and the selected tab lists one row per progress step with its reward,
 * state and action button. Opening the window registers four network handlers that are removed
 * again in OnPreClose. Server replies re-run Refresh, RefreshViewTaskDetail or the red-tag
 * updates, which read state from AchivementMgr and ActivityMgr. OpenWindow must set viewDay before
 * Open, because OnOpen builds every view from it.
 */
using System;
using System.Collections.Generic;
using c2g;
using core;
using CrystalNetClient;
using UnityEngine;

public class HappySevenWindow : BaseWindowWrapper<HappySevenWindow>
{
	/// <summary>
	/// One pooled tab in the task list for a single achievement. Refresh reuses these across days
	/// and calls SetGroupValue again on each reuse.
	/// </summary>
	public class TabGroup : UIGroup
	{
		public UIToggle tge;

		public UIButton btn;

		public BoxCollider collider;

		private UILabelEx lblTimes;

		private UILabelEx lblName;

		private UILabelEx lblBgName;

		public AchievementInfo info;

		public override void InitGroup(GameObject _parent)
		{
			base.InitGroup(_parent);
			this.lblName = _parent.GetChildControl<UILabelEx>("Checkmark/Lbl_Name");
			this.lblBgName = _parent.GetChildControl<UILabelEx>("Background/Lbl_Name");
			this.lblTimes = _parent.GetChildControl<UILabelEx>("Lbl_TimeTip");
			this.tge = _parent.GetComponent<UIToggle>();
			this.btn = _parent.GetComponent<UIButton>();
			this.collider = _parent.GetComponent<BoxCollider>();
		}

		/// <summary>
		/// Binds a tab to an achievement. EventDelegate.Set replaces any earlier click handler, so
		/// a reused tab does not keep the previous day's callback. The toggle is cleared here, and
		/// SetTaskTgeState later turns on only the selected tab.
		/// </summary>
		public void SetGroupValue(AchievementInfo _info, EventDelegate.Callback _call)
		{
			this.info = _info;
			this.lblName.text = _info.title;
			this.lblBgName.text = _info.title;
			this.tge.group = 0;
			this.tge.value = false;
			EventDelegate.Set(this.btn.onClick, _call);
			this.SetRedTagState();
		}

		/// <summary>
		/// Shows the tab's tip label only while the achievement reports an unclaimed prize.
		/// OnS024b_LoadAchievePrizeList calls this again when the prize list reloads.
		/// </summary>
		public void SetRedTagState()
		{
			this.lblTimes.gameObject.SetActive(this.info.CheckHasPrize());
		}
	}

	/// <summary>
	/// One pooled row for a single progress step of the viewed achievement. It shows the step's
	/// description, progress, rewards and a Go, Get or done marker.
	/// </summary>
	public class TaskUIGroup : UIGroup
	{
		private UILabelEx lbl_Name;

		private UISprite spt_Icon;

		private UILabelEx lbl_Content;

		private UILabelEx lbl_Now;

		private UIButtonEx btn_Go;

		private UIButtonEx btn_Get;

		private UILabelEx lblNoTime;

		private UISprite sptGetDone;

		/// <summary>
		/// Prize ID whose rewards are currently built into uiTable. It lets a reused row skip
		/// rebuilding the same reward items.
		/// </summary>
		private int curPrizeID;

		private UITable uiTable;

		private Dictionary<int, ItemGroup> rewards = new Dictionary<int, ItemGroup>();

		public override void InitGroup(GameObject _parent)
		{
			base.InitGroup(_parent);
			this.lbl_Name = _parent.GetChildControl<UILabelEx>("Lbl_Name");
			this.spt_Icon = _parent.GetChildControl<UISprite>("Spt_Icon");
			this.lbl_Content = _parent.GetChildControl<UILabelEx>("Lbl_Content");
			this.lbl_Now = _parent.GetChildControl<UILabelEx>("Lbl_Now");
			this.btn_Go = _parent.GetChildControl<UIButtonEx>("Btn_Go");
			this.btn_Get = _parent.GetChildControl<UIButtonEx>("Btn_Get");
			// Both buttons start hidden. SetGroupValue decides which one, if any, becomes visible.
			this.btn_Go.gameObject.SetActive(false);
			this.btn_Get.gameObject.SetActive(false);
			this.lblNoTime = _parent.GetChildControl<UILabelEx>("Lbl_NoTime");
			this.sptGetDone = _parent.GetChildControl<UISprite>("Btn_GetDone");
			this.uiTable = _parent.GetChildControl<UITable>("Reward");
		}

		/// <summary>
		/// Fills the step's description by formatting its text with that step's entry in
		/// FirstArgsList. The arena achievement first converts that entry to a grade name. If the
		/// index or the format fails, the unformatted description is shown instead.
		/// </summary>
		private void SetDescription(RefAchievement _refData, int _progressIdx)
		{
			string text = string.Empty;
			try
			{
				if (_refData.AchieveName == Achievement.ActivityAthletic)
				{
					string arenaGradeName = ArenaMgr.GetArenaGradeName(_refData.FirstArgsList[_progressIdx]);
					text = string.Format(_refData.GetDescription(), arenaGradeName);
				}
				else
				{
					text = string.Format(_refData.GetDescription(), _refData.FirstArgsList[_progressIdx]);
				}
			}
			catch (Exception arg)
			{
				text = _refData.GetDescription();
				// This log line reports the progress index without indexing FirstArgsList again.
				UnityEngine.Debug.LogError("出错了~~~~~" + _progressIdx + "\nex:  " + arg);
			}
			this.lbl_Content.text = text;
		}

		/// <summary>
		/// Renders progress step _progressIdx of an achievement. It returns early if that index
		/// exceeds Process or PrizeIDList, so both lists must have an entry for every step.
		/// </summary>
		public void SetGroupValue(AchievementInfo _achievementInfo, int _progressIdx)
		{
			if (_achievementInfo == null)
			{
				UnityEngine.Debug.LogError("出错了～");
				return;
			}
			RefAchievement refData = _achievementInfo.refData;
			core.AchieveInfo.data data = _achievementInfo.data;
			if (_progressIdx >= refData.Process.Count)
			{
				UnityEngine.Debug.LogError("出错了～_progressIdx >= Process.Count,  achieveid:  " + refData.ID);
				return;
			}
			if (_progressIdx >= refData.PrizeIDList.Count)
			{
				UnityEngine.Debug.LogError("出错了～_progressIdx >= PrizeIDList.Count,  achieveid:  " + refData.ID);
				return;
			}
			int num = refData.PrizeIDList[_progressIdx];
			// True once the current activity day has reached the achievement's day. For example,
			// Days 3 on day 2 gives false, so only the not-yet-open label is shown.
			bool flag = refData.Days <= PluginSingleton<ActivityMgr>.Instance.sevenDayInfo.day;
			this.SetDescription(_achievementInfo.refData, _progressIdx);
			RefIcon.SetSprite(this.spt_Icon, refData.Icon);
			// Rebuilds the reward items only when this row's prize ID changes.
			if (this.curPrizeID != num)
			{
				this.curPrizeID = num;
				TaskRewardUtilty.SetTaskRewardData(this.uiTable, this.curPrizeID, ref this.rewards, true);
			}
			TaskStateType taskStateType = TaskStateType.UnReach;
			core.AchievementPrize.data prize = null;
			// Works out the state from pending prizes. A pending prize entry for the step means
			// Reach, with the reward ready to claim. Otherwise the state stays UnReach unless the
			// completion checks below pass.
			switch (refData.AchieveType)
			{
			// Single achievements have one step. Any pending prize for the achievement makes it
			// claimable, and otherwise isCompleted == 1 marks it as already received.
			case AchieveType.Single:
				using (Dictionary<long, core.AchievementPrize.data>.ValueCollection.Enumerator enumerator = PluginSingleton<AchivementMgr>.Instance.achievePrizes.Values.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						core.AchievementPrize.data current = enumerator.Current;
						if (current.achieveId == data.achieveId)
						{
							prize = current;
						}
					}
				}
				if (prize != null)
				{
					taskStateType = TaskStateType.Reach;
				}
				else if (data.isCompleted == 1)
				{
					taskStateType = TaskStateType.Recieved;
				}
				break;
			// Serial achievements match a prize to a step by achieveCount minus one. So a prize
			// with achieveCount 1 belongs to step 0.
			case AchieveType.Serial:
				using (Dictionary<long, core.AchievementPrize.data>.ValueCollection.Enumerator enumerator2 = PluginSingleton<AchivementMgr>.Instance.achievePrizes.Values.GetEnumerator())
				{
					while (enumerator2.MoveNext())
					{
						core.AchievementPrize.data current2 = enumerator2.Current;
						if (current2.achieveId == data.achieveId && current2.achieveCount - 1 == _progressIdx)
						{
							prize = current2;
							taskStateType = TaskStateType.Reach;
							break;
						}
					}
				}
				bool flag2 = PluginSingleton<AchivementMgr>.Instance.CheckPrizeReceived(refData.ID, _progressIdx);
				// A step counts as received only when no prize is pending for it, the count has
				// reached the step's target, and the manager confirms the prize was taken.
				if (prize == null && data.completeCount >= refData.Process[_progressIdx] && flag2)
				{
					taskStateType = TaskStateType.Recieved;
				}
				break;
			}
			// Sort key for the row. Reach gets 0, UnReach gets 1 and Received gets 2, so claimable
			// rows come first in the alphabetic table.
			int num2 = 0;
			switch (taskStateType)
			{
			case TaskStateType.UnReach:
				num2 = 1;
				EventDelegate.Set(this.btn_Go.onClick, delegate
				{
					this.OnGoto(refData.ID);
				});
				break;
			case TaskStateType.Reach:
				num2 = 0;
				if (prize != null)
				{
					// The Get handler captures this prize's server ID. It is bound only when a
					// prize was found.
					EventDelegate.Set(this.btn_Get.onClick, delegate
					{
						this.OnGetPrize(refData.ID, prize.sId);
					});
				}
				break;
			case TaskStateType.Recieved:
				num2 = 2;
				break;
			}
			// These visibility flags are mutually exclusive while the day is open. A closed day
			// hides all of them and shows only lblNoTime.
			this.btn_Get.gameObject.SetActive(flag && taskStateType == TaskStateType.Reach);
			this.btn_Go.gameObject.SetActive(flag && taskStateType == TaskStateType.UnReach);
			this.lbl_Now.gameObject.SetActive(flag && taskStateType == TaskStateType.UnReach);
			this.sptGetDone.gameObject.SetActive(flag && taskStateType == TaskStateType.Recieved);
			this.lblNoTime.gameObject.SetActive(!flag);
			int num3 = 0;
			int num4 = 1;
			// The progress shown is capped at the step's target. For example, target 10 with a
			// count of 14 shows "10/10". The count is taken from the pending prize when one
			// exists.
			if (prize != null)
			{
				num3 = Mathf.Min(refData.Process[_progressIdx], prize.completeCount);
			}
			else
			{
				num4 = refData.Process[_progressIdx];
				num3 = Mathf.Min(num4, data.completeCount);
			}
			this.lbl_Now.text = $"{num3}/{refData.Process[_progressIdx]}";
			// The row name drives the alphabetic sort. A Reach row at step 3 is named
			// "0_0000000003" and an UnReach row at step 0 is "1_0000000000", so the Reach row
			// sorts first. The zero padding keeps steps in numeric order within each state.
			this.parent.name = $"{num2}_{_progressIdx:D10}";
			this.lbl_Name.text = _achievementInfo.title;
		}

		/// <summary>
		/// Sends the claim request for a prize after checking that the achievement is still known
		/// and that the prize ID is nonzero. The reply arrives in OnS024c_PickUpAchievePrize.
		/// </summary>
		private void OnGetPrize(int achieveID, long prizeSid)
		{
			AchievementInfo value = null;
			if (!PluginSingleton<AchivementMgr>.Instance.achieves.TryGetValue(achieveID, out value))
			{
				UnityEngine.Debug.LogError("OnGetPrize not exist achieveID: " + achieveID);
				return;
			}
			if (prizeSid == 0L)
			{
				UnityEngine.Debug.LogError("OnGetPrize not prizeSid = 0, achieveID: " + achieveID);
				return;
			}
			PluginSingleton<AchivementMgr>.Instance.C024c_PickUpAchievePrize(prizeSid);
		}

		/// <summary>
		/// Opens the feature where the achievement's goal can be progressed, chosen by its
		/// AchieveName. Names not listed here do nothing, and several names share the same
		/// destination.
		/// </summary>
		private void OnGoto(int achieveId)
		{
			AchievementInfo achievementInfo = null;
			if (!PluginSingleton<AchivementMgr>.Instance.achieves.TryGetValue(achieveId, out achievementInfo))
			{
				UnityEngine.Debug.LogError("OnGoto not exist achieveId:" + achieveId);
				return;
			}
			switch (achievementInfo.refData.AchieveName)
			{
			case Achievement.ActivityTerminator:
			{
				DefaultOpen.OpenRiskLevelWindow(AdventureType.Normal);
				break;
			}
			case Achievement.ActivityFriend:
			{
				DefaultOpen.OpenAddFriendWindow();
				break;
			}
			case Achievement.ActivityApprentice:
			{
				DefaultOpen.OpenDivinationWindow();
				break;
			}
			case Achievement.ActivityAthletic:
			{
				DefaultOpen.OpenPvpWindow();
				break;
			}
			case Achievement.ActivityPhysical:
			{
				Singleton<PlayerInforMgr>.Instance.PopToBuyActivity();
				break;
			}
			case Achievement.ActivityGuard:
			{
				DefaultOpen.OpenWorldBossWindow();
				break;
			}
			case Achievement.ActivityBoss:
			{
				DefaultOpen.OpenBossLevelWindow();
				break;
			}
			case Achievement.ActivityDivination:
			{
				DefaultOpen.OpenDivinationWindow();
				break;
			}
			case Achievement.ActivityForging:
			{
				DefaultOpen.OpenEquipWindow();
				break;
			}
			case Achievement.ActivityTrial:
			{
				DefaultOpen.OpenTrialWindow();
				break;
			}
			case Achievement.ActivitySpending:
			{
				DefaultOpen.OpenMarketShopWindow(MarketTab.Secret);
				break;
			}
			case Achievement.ActivityGold:
			{
				DefaultOpen.OpenBuyGoldWindow();
				break;
			}
			case Achievement.ActivityDream:
			{
				DefaultOpen.OpenClimbTowerWindow();
				break;
			}
			case Achievement.ActivityCall:
			{
				DefaultOpen.OpenChatWindow();
				break;
			}
			case Achievement.ActivityUpgrade:
			{
				DefaultOpen.OpenGuildWindow();
				break;
			}
			case Achievement.ActivityElements:
			{
				DefaultOpen.OpenElementLevel();
				break;
			}
			case Achievement.ActivityHonor:
			{
				DefaultOpen.OpenGuildWindow();
				break;
			}
			case Achievement.ActivityWrestling:
			{
				DefaultOpen.OpenSkyArenaWindow();
				break;
			}
			case Achievement.ActivitySeal:
			{
				DefaultOpen.OpenGuildWindow();
				break;
			}
			case Achievement.ActivityPersonal:
			{
				BaseWindowWrapper<PlayerChangeHeadPicWindow>.Open();
				break;
			}
			case Achievement.ActivityPurple:
			{
				DefaultOpen.OpenEquipWindow();
				break;
			}
			}
		}
	}

	private GameObject tabGroupTmp;

	private GameObject taskGroupTmp;

	private UIPanel tabPanel;

	private UITable tabTable;

	private UIScrollView tabScroll;

	private UIPanel taskPanel;

	private UITable taskTable;

	private UIScrollView taskScroll;

	private GameObject evilEffect;

	/// <summary>
	/// Day buttons, toggles and effect objects are indexed 0 to 6 for days 1 to 7.
	/// </summary>
	private UIButtonEx[] btnDays = new UIButtonEx[7];

	private UIToggle[] tgeDays = new UIToggle[7];

	private List<TabGroup> everyDayTabs = new List<TabGroup>();

	private List<TaskUIGroup> taskUIList = new List<TaskUIGroup>();

	/// <summary>
	/// The day whose tasks are listed. Its integer value is compared with the activity's current
	/// day number.
	/// </summary>
	private SeventDay viewDay;

	/// <summary>
	/// The achievement whose steps are shown. It is null until Refresh selects one.
	/// </summary>
	private AchievementInfo viewTask;

	/// <summary>
	/// Every activity-type achievement, loaded in OnOpen. GetEveryDayTask filters it by day.
	/// </summary>
	private List<AchievementInfo> activityTasks = new List<AchievementInfo>();

	private Dictionary<SeventDay, UILabelEx> dayRedTags = new Dictionary<SeventDay, UILabelEx>();

	private Dictionary<SeventDay, UISprite> dayLockTags = new Dictionary<SeventDay, UISprite>();

	private GameObject[] dayEffectGo = new GameObject[7];

	/// <summary>
	/// Changing the day clears the selected task before calling Refresh, so Refresh selects the new
	/// day's first task.
	/// </summary>
	public SeventDay ViewDay
	{
		set
		{
			if (viewDay != value)
			{
				viewDay = value;
				viewTask = null;
				Refresh();
			}
		}
	}

	/// <summary>
	/// Selecting a different task updates the tab highlight and rebuilds the step rows. Setting the
	/// same instance again does nothing.
	/// </summary>
	public AchievementInfo ViewTask
	{
		set
		{
			if (viewTask != value)
			{
				viewTask = value;
				SetTaskTgeState(viewTask);
				RefreshViewTaskDetail();
			}
		}
	}

	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		// The collections are recreated here, so state from an earlier initialization is not
		// reused.
		this.btnDays = new UIButtonEx[7];
		this.tgeDays = new UIToggle[7];
		this.everyDayTabs = new List<TabGroup>();
		this.taskUIList = new List<TaskUIGroup>();
		this.activityTasks = new List<AchievementInfo>();
		this.dayRedTags = new Dictionary<SeventDay, UILabelEx>();
		this.dayLockTags = new Dictionary<SeventDay, UISprite>();
		this.dayEffectGo = new GameObject[7];
		UIButtonEx childControl = this.uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");
		EventDelegate.Set(childControl.onClick, Close);
		for (int i = 0; i < this.btnDays.Length; i++)
		{
			// Day button i lives under Container_Toggle{i}, while its effect object is named with
			// the 1-based day number.
			string text = $"Table/Container_Toggle{i}";
			this.btnDays[i] = this.uiPrefab.GetChildControl<UIButtonEx>(text);
			this.tgeDays[i] = this.uiPrefab.GetChildControl<UIToggle>(text);
			text = $"Table/Effect/{i + 1}";
			this.dayEffectGo[i] = this.uiPrefab.GetChildControl<Transform>(text).gameObject;
		}
		// Each button sets ViewDay, so a click on the already viewed day causes no refresh.
		EventDelegate.Set(this.btnDays[0].onClick, delegate
		{
			ViewDay = SeventDay.First_Day;
		});
		EventDelegate.Set(this.btnDays[1].onClick, delegate
		{
			ViewDay = SeventDay.Senond_Day;
		});
		EventDelegate.Set(this.btnDays[2].onClick, delegate
		{
			ViewDay = SeventDay.Third_Day;
		});
		EventDelegate.Set(this.btnDays[3].onClick, delegate
		{
			ViewDay = SeventDay.Fourth_Day;
		});
		EventDelegate.Set(this.btnDays[4].onClick, delegate
		{
			ViewDay = SeventDay.Fifth_Day;
		});
		EventDelegate.Set(this.btnDays[5].onClick, delegate
		{
			ViewDay = SeventDay.Sixth_Day;
		});
		EventDelegate.Set(this.btnDays[6].onClick, delegate
		{
			ViewDay = SeventDay.Seventh_Day;
		});
		// The templates are hidden. Clones made by NGUITools.AddChild are shown one by one in
		// Refresh and RefreshViewTaskDetail.
		this.tabGroupTmp = this.uiPrefab.GetChildControl<Transform>("UISv_MissionType/Prefab_Temp").gameObject;
		this.tabGroupTmp.gameObject.SetActive(value: false);
		this.taskGroupTmp = this.uiPrefab.GetChildControl<Transform>("Container_Mission/Prefab_MissionTemp").gameObject;
		this.taskGroupTmp.gameObject.SetActive(value: false);
		this.tabPanel = this.uiPrefab.GetChildControl<UIPanel>("UISv_MissionType/Panel");
		this.tabTable = this.tabPanel.gameObject.GetComponentInChildrenFast<UITable>();
		this.tabScroll = this.tabPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
		if (this.tabTable != null)
		{
			this.tabTable.sorting = UITable.Sorting.Alphabetic;
			// After each reposition of the table, the scroll view resets its position so the list
			// is not left scrolled past its new content.
			this.tabTable.onReposition = this.tabScroll.ResetPosition;
		}
		this.taskPanel = this.uiPrefab.GetChildControl<UIPanel>("Container_Mission/UISv_Mission/Panel");
		this.taskTable = this.taskPanel.gameObject.GetComponentInChildrenFast<UITable>();
		this.taskScroll = this.taskPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
		if (this.taskTable != null)
		{
			this.taskTable.sorting = UITable.Sorting.Alphabetic;
			this.taskTable.onReposition = this.taskScroll.ResetPosition;
		}
		base.subUIPanels.Add(this.tabPanel);
		base.subUIPanels.Add(this.taskPanel);
		this.dayRedTags[SeventDay.First_Day] = this.uiPrefab.GetChildControl<UILabelEx>("Table/Container_Toggle0/Lbl_Tag");
		this.dayRedTags[SeventDay.Senond_Day] = this.uiPrefab.GetChildControl<UILabelEx>("Table/Container_Toggle1/Lbl_Tag");
		this.dayRedTags[SeventDay.Third_Day] = this.uiPrefab.GetChildControl<UILabelEx>("Table/Container_Toggle2/Lbl_Tag");
		this.dayRedTags[SeventDay.Fourth_Day] = this.uiPrefab.GetChildControl<UILabelEx>("Table/Container_Toggle3/Lbl_Tag");
		this.dayRedTags[SeventDay.Fifth_Day] = this.uiPrefab.GetChildControl<UILabelEx>("Table/Container_Toggle4/Lbl_Tag");
		this.dayRedTags[SeventDay.Sixth_Day] = this.uiPrefab.GetChildControl<UILabelEx>("Table/Container_Toggle5/Lbl_Tag");
		this.dayRedTags[SeventDay.Seventh_Day] = this.uiPrefab.GetChildControl<UILabelEx>("Table/Container_Toggle6/Lbl_Tag");
		// All red tags start hidden until RefreshDayRedTags evaluates them.
		using (Dictionary<SeventDay, UILabelEx>.ValueCollection.Enumerator enumerator = this.dayRedTags.Values.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				UILabelEx current = enumerator.Current;
				current.gameObject.SetActive(value: false);
			}
		}
		this.dayLockTags[SeventDay.First_Day] = this.uiPrefab.GetChildControl<UISprite>("Table/Container_Toggle0/Spt_Lock");
		this.dayLockTags[SeventDay.Senond_Day] = this.uiPrefab.GetChildControl<UISprite>("Table/Container_Toggle1/Spt_Lock");
		this.dayLockTags[SeventDay.Third_Day] = this.uiPrefab.GetChildControl<UISprite>("Table/Container_Toggle2/Spt_Lock");
		this.dayLockTags[SeventDay.Fourth_Day] = this.uiPrefab.GetChildControl<UISprite>("Table/Container_Toggle3/Spt_Lock");
		this.dayLockTags[SeventDay.Fifth_Day] = this.uiPrefab.GetChildControl<UISprite>("Table/Container_Toggle4/Spt_Lock");
		this.dayLockTags[SeventDay.Sixth_Day] = this.uiPrefab.GetChildControl<UISprite>("Table/Container_Toggle5/Spt_Lock");
		this.dayLockTags[SeventDay.Seventh_Day] = this.uiPrefab.GetChildControl<UISprite>("Table/Container_Toggle6/Spt_Lock");
		using (Dictionary<SeventDay, UISprite>.ValueCollection.Enumerator enumerator2 = this.dayLockTags.Values.GetEnumerator())
		{
			while (enumerator2.MoveNext())
			{
				UISprite current2 = enumerator2.Current;
				current2.gameObject.SetActive(value: false);
			}
		}
		this.evilEffect = this.uiPrefab.GetChildControl<Transform>("Evil_Effect").gameObject;
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		// These handlers are registered only while the window is open. OnPreClose removes the same
		// four.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 73, OnS0249_LoadAchieveList, false);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 74, OnS024a_UpdateAchieve, false);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 75, OnS024b_LoadAchievePrizeList, false);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 76, OnS024c_PickUpAchievePrize, false);
		// Sends the open-panel notice only when the seven-day activity reports something to do.
		if (PluginSingleton<ActivityMgr>.Instance.CheckHasActivityTODO(eActivityType.eAT_HappySevenDay))
		{
			PluginSingleton<ActivityMgr>.Instance.Send_OpenActivityPanel(2002);
		}
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		// Loads the task list before Refresh, which filters it by viewDay.
		this.activityTasks = PluginSingleton<AchivementMgr>.Instance.GetAchievements(TaskType.ActivityTask);
		SetDaysTge(this.viewDay);
		Refresh();
		UIWidgetEffect.BeginEffect(this, "UI_HappySeven_01", this.evilEffect, true);
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 73, OnS0249_LoadAchieveList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 74, OnS024a_UpdateAchieve);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 75, OnS024b_LoadAchievePrizeList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 76, OnS024c_PickUpAchievePrize);
	}

	/// <summary>
	/// Clears every day toggle and hides all tabs. The next OnOpen then turns on only the toggle
	/// for viewDay.
	/// </summary>
	protected override void OnClose()
	{
		base.OnClose();
		for (int i = 0; i < this.tgeDays.Length; i++)
		{
			this.tgeDays[i].value = false;
		}
		for (int j = 0; j < this.everyDayTabs.Count; j++)
		{
			this.everyDayTabs[j].parent.SetActive(value: false);
		}
		UIWidgetEffect.StopEffect(this.evilEffect);
	}

	/// <summary>
	/// Entry point for showing the window on the current activity day. Days above 7 are refused
	/// with a log.
	/// </summary>
	public void OpenWindow()
	{
		if (PluginSingleton<ActivityMgr>.Instance.sevenDayInfo.day > 7)
		{
			UnityEngine.Debug.LogError("出错了,开服已过时间: " + PluginSingleton<ActivityMgr>.Instance.sevenDayInfo.day);
			return;
		}
		// Sets the fields directly instead of through the setters, so no Refresh runs before Open.
		// OnOpen then performs the first Refresh.
		this.viewDay = (SeventDay)PluginSingleton<ActivityMgr>.Instance.sevenDayInfo.day;
		this.viewTask = null;
		Open();
	}

	/// <summary>
	/// Rebuilds the day markers and the tab list for viewDay, reusing pooled tabs and creating new
	/// ones only when more are needed. It then keeps or selects the viewed task and refreshes its
	/// steps.
	/// </summary>
	private void Refresh()
	{
		RefreshDayRedTags();
		RefreshDayToggleEffect();
		List<AchievementInfo> everyDayTask = GetEveryDayTask(this.activityTasks, (int)this.viewDay);
		for (int i = 0; i < everyDayTask.Count; i++)
		{
			if (i >= this.everyDayTabs.Count)
			{
				TabGroup tabGroup = new TabGroup();
				tabGroup.InitGroup(NGUITools.AddChild(this.tabTable.gameObject, this.tabGroupTmp));
				this.everyDayTabs.Add(tabGroup);
			}
			AchievementInfo info = everyDayTask[i];
			this.everyDayTabs[i].parent.SetActive(value: true);
			// info is copied per iteration, so each tab's callback selects its own achievement
			// rather than the last one.
			this.everyDayTabs[i].SetGroupValue(everyDayTask[i], delegate
			{
				ViewTask = info;
			});
			// Zero-padded names make the alphabetic table keep list order. For example, "00000002"
			// sorts before "00000010".
			this.everyDayTabs[i].parent.name = i.ToString("D8");
		}
		// Tabs left over from a day with more tasks are hidden rather than destroyed.
		for (int j = everyDayTask.Count; j < this.everyDayTabs.Count; j++)
		{
			this.everyDayTabs[j].parent.SetActive(value: false);
		}
		this.tabTable.repositionNow = true;
		// With no selection, the ViewTask setter picks the day's first task and builds its rows.
		// Otherwise the current selection is highlighted and redrawn.
		if (this.viewTask == null && everyDayTask.Count > 0)
		{
			ViewTask = everyDayTask[0];
			SetTaskTgeState(everyDayTask[0]);
		}
		else
		{
			SetTaskTgeState(this.viewTask);
			RefreshViewTaskDetail();
		}
	}

	private void RefreshDayToggleEffect()
	{
		for (int i = 0; i < this.btnDays.Length; i++)
		{
			int num = i + 1;
			// The effect plays only on the viewed day's button, and only if that day is already
			// open.
			if (num == (int)this.viewDay && num <= PluginSingleton<ActivityMgr>.Instance.sevenDayInfo.day)
			{
				UIWidgetEffect.BeginEffect(this, "UI_HappySeven_02", this.dayEffectGo[i], true);
			}
			else
			{
				UIWidgetEffect.StopEffect(this.dayEffectGo[i]);
			}
		}
	}

	private void RefreshViewTaskDetail()
	{
		if (this.viewTask != null)
		{
			// Re-reads the achievement from AchivementMgr by ID, so the rows use its latest data
			// rather than the held instance.
			this.viewTask = PluginSingleton<AchivementMgr>.Instance.GetAchievementInfo(this.viewTask.refData.ID);
			// One row per progress step, reusing pooled rows. Rows beyond the step count are
			// hidden.
			for (int i = 0; i < this.viewTask.refData.Process.Count; i++)
			{
				if (i >= this.taskUIList.Count)
				{
					TaskUIGroup taskUIGroup = new TaskUIGroup();
					taskUIGroup.InitGroup(NGUITools.AddChild(this.taskTable.gameObject, this.taskGroupTmp));
					this.taskUIList.Add(taskUIGroup);
				}
				this.taskUIList[i].parent.gameObject.SetActive(value: true);
				this.taskUIList[i].SetGroupValue(this.viewTask, i);
			}
			for (int j = this.viewTask.refData.Process.Count; j < this.taskUIList.Count; j++)
			{
				this.taskUIList[j].parent.SetActive(value: false);
			}
			this.taskTable.repositionNow = true;
		}
	}

	/// <summary>
	/// For each day, shows the red tag when the manager reports a claimable prize for it. It shows
	/// the lock when the day number is above the current activity day.
	/// </summary>
	private void RefreshDayRedTags()
	{
		foreach (SeventDay value in Enum.GetValues(typeof(SeventDay)))
		{
			// The enum value 0 is skipped because the tag dictionaries hold only days 1 to 7.
			if (value != 0)
			{
				bool flag = PluginSingleton<AchivementMgr>.Instance.CheckHappySevenHasPrize(value);
				this.dayRedTags[value].gameObject.SetActive(flag);
				this.dayLockTags[value].gameObject.SetActive((int)value > PluginSingleton<ActivityMgr>.Instance.sevenDayInfo.day);
			}
		}
	}

	private void RefreshTaskTabRedTag()
	{
		for (int i = 0; i < this.everyDayTabs.Count; i++)
		{
			this.everyDayTabs[i].SetRedTagState();
		}
	}

	/// <summary>
	/// Turns on the toggle for the given day. Any value outside days 1 to 7 leaves all toggles
	/// unchanged.
	/// </summary>
	private void SetDaysTge(SeventDay _days)
	{
		switch (_days)
		{
		case SeventDay.First_Day:
			this.tgeDays[0].value = true;
			break;
		case SeventDay.Senond_Day:
			this.tgeDays[1].value = true;
			break;
		case SeventDay.Third_Day:
			this.tgeDays[2].value = true;
			break;
		case SeventDay.Fourth_Day:
			this.tgeDays[3].value = true;
			break;
		case SeventDay.Fifth_Day:
			this.tgeDays[4].value = true;
			break;
		case SeventDay.Sixth_Day:
			this.tgeDays[5].value = true;
			break;
		case SeventDay.Seventh_Day:
			this.tgeDays[6].value = true;
			break;
		}
	}

	/// <summary>
	/// Returns the tasks whose configured day equals _days, in their original order. The result is
	/// empty if none match.
	/// </summary>
	private List<AchievementInfo> GetEveryDayTask(List<AchievementInfo> _allTask, int _days)
	{
		List<AchievementInfo> list = new List<AchievementInfo>();
		for (int i = 0; i < _allTask.Count; i++)
		{
			AchievementInfo achievementInfo = _allTask[i];
			if (achievementInfo.refData.Days == _days)
			{
				list.Add(achievementInfo);
			}
		}
		return list;
	}

	/// <summary>
	/// Highlights the tab holding this exact instance and disables its collider, so the selected
	/// tab cannot be clicked again. A null task changes nothing.
	/// </summary>
	private void SetTaskTgeState(AchievementInfo _task)
	{
		if (_task != null)
		{
			for (int i = 0; i < this.everyDayTabs.Count; i++)
			{
				this.everyDayTabs[i].tge.value = object.ReferenceEquals(_task, this.everyDayTabs[i].info);
				this.everyDayTabs[i].collider.enabled = !object.ReferenceEquals(_task, this.everyDayTabs[i].info);
			}
		}
	}

	private void OnS0249_LoadAchieveList(NetworkPacket _msg)
	{
		Refresh();
	}

	private void OnS024a_UpdateAchieve(NetworkPacket _msg)
	{
		c2g.S_UpdateAchieve.data packetData = _msg.GetPacketData<c2g.S_UpdateAchieve.data>();
		AchievementInfo value = null;
		// Refreshes only when the update is for an activity task that is currently being viewed.
		// Other updates are ignored.
		if (PluginSingleton<AchivementMgr>.Instance.achieves.TryGetValue(packetData.achieveInfo.achieveId, out value) && value.refData.TaskType == TaskType.ActivityTask && this.viewTask != null && this.viewTask.data.achieveId == value.data.achieveId)
		{
			this.viewTask = value;
			RefreshViewTaskDetail();
		}
	}

	/// <summary>
	/// A reloaded prize list can change which days and tabs have claimable rewards, so both sets of
	/// tags are redrawn.
	/// </summary>
	private void OnS024b_LoadAchievePrizeList(NetworkPacket _msg)
	{
		RefreshDayRedTags();
		RefreshTaskTabRedTag();
	}

	private void OnS024c_PickUpAchievePrize(NetworkPacket _msg)
	{
		c2g.S_PickUpAchievePrize.data packetData = _msg.GetPacketData<c2g.S_PickUpAchievePrize.data>();
		// Failed claims change nothing on screen.
		if (!packetData.success)
		{
			return;
		}
		core.AchievementPrize.data value = null;
		if (PluginSingleton<AchivementMgr>.Instance.achievePrizes.TryGetValue(packetData.prizeSId, out value))
		{
			RefAchievement refAchievement = RefAchievement.GetRef(value.achieveId);
			if (refAchievement != null && refAchievement.TaskType == TaskType.ActivityTask)
			{
				// For activity prizes, shows the reward window and redraws the steps once it
				// closes. At that point the claimed row can show its received state.
				BaseWindowWrapper<GetRewardWindow>.Open();
				BaseWindowWrapper<GetRewardWindow>.instance.SetData(value.prizeID);
				EventDelegate.Set(BaseWindowWrapper<GetRewardWindow>.instance.OnCloseCallBack, RefreshViewTaskDetail);
			}
		}
	}
}
