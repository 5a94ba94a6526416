/*
 * Drives the guild dungeon map screen. It shows one boss level and up to four normal levels for
 * the dungeon chosen from GuildDungeonMgr's list, along with its progress, challenges, resets, and
 * the open, reset, rules, rank and page buttons. OpenGuildLevel must set dungeonInfo before the
 * window opens, because every refresh reads it. Network handlers are registered in OnPreOpen and
 * removed in OnPreClose; they refresh the matching part of the screen or open the rank or prepare
 * window. While the dungeon is open and unfinished, a per-frame hook counts down to its expiry.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using c2g;

public class GuildLevelWindow : BaseWindowWrapper<GuildLevelWindow>
{
	private UIButtonEx buttonStart;
	private UIButton buttonRule;
	private UIButton damageRank;
	private UIButton buttonLeft;
	private UIButton buttonRight;

	private UILabelEx levelName;
	private UILabelEx challengeTimes;
	private UIProgressBar dungeonProgress;
	private UILabelEx percent;
	private Transform bossPercent;
	private UILabelEx closeTimes;
	private UILabelEx guildDonate;
	public UILabelEx openTime;

	/// <summary>
	/// Public because GuildLevelRankWindow reads the boss level's total HP through it.
	/// </summary>
	public GuildLevelGroup bossLevel;
	/// <summary>
	/// Four fixed map slots. A dungeon with fewer normal levels leaves the spare slots as they
	/// were.
	/// </summary>
	private GuildLevelGroup[] normalLevelList = new GuildLevelGroup[4];
	private UIPanel levelPanel;

	/// <summary>
	/// The dungeon on show. It is set by OpenGuildLevel and the page buttons, and
	/// GuildLevelGroup.EnterGuildLevel reads it for the attempt count.
	/// </summary>
	private GuildDungeonInfo dungeonInfo;
	
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();
		buttonStart = uiPrefab.GetChildControl<UIButtonEx>("Btn_Start");
		EventDelegate.Add(buttonStart.onClick, OpenGuildDungeon);
		buttonRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
		EventDelegate.Add(buttonRule.onClick, GuildLevelRuleWindow.Open);
		damageRank = uiPrefab.GetChildControl<UIButton>("Btn_DpsRank");
		EventDelegate.Add(damageRank.onClick, ViewDamageRank);
		buttonLeft = uiPrefab.GetChildControl<UIButton>("Btn_Left");
		EventDelegate.Add(buttonLeft.onClick, ChangeLeft);
		buttonRight = uiPrefab.GetChildControl<UIButton>("Btn_Right");
		EventDelegate.Add(buttonRight.onClick, ChangeRight);

		levelName = uiPrefab.GetChildControl<UILabelEx>("Lbl_LevelName");
		challengeTimes = uiPrefab.GetChildControl<UILabelEx>("Lbl_ResidueTime");
		dungeonProgress = uiPrefab.GetChildControl<UIProgressBar>("UIPrg_Progress");
		bossPercent = uiPrefab.GetChildControl<Transform>("UIPrg_Progress/Spt_BossPoint");
		percent = uiPrefab.GetChildControl<UILabelEx>("UIPrg_Progress/Lbl_Content");
		closeTimes = uiPrefab.GetChildControl<UILabelEx>("Lbl_LastTime");
		openTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_OpenTime");
		// Both settings are seconds of the day, shown as hours and minutes joined by a dash, close
		// time first.
		openTime.text = string.Format("{0}-{1}", TimeUtil.SecondsToTime_HourMin(GeneralDefine.Instance.GuildDungeonCloseTime), 
		                                         TimeUtil.SecondsToTime_HourMin(GeneralDefine.Instance.GuildDungeonOpenTime));

		guildDonate = uiPrefab.GetChildControl<UILabelEx>("Group_Donate/Lbl_Value");

		bossLevel = new GuildLevelGroup();
		// Slots are found by path: LevelPoint/Boss for the boss and LevelPoint/Level1 to Level4
		// for the normal levels.
		bossLevel.InitGroup(uiPrefab.GetChildControl<Transform>("LevelPoint/Boss").gameObject);
		for (int i = 0; i < normalLevelList.Length; i++)
		{
			normalLevelList[i] = new GuildLevelGroup();
			normalLevelList[i].InitGroup(uiPrefab.GetChildControl<Transform>("LevelPoint/Level" + (i + 1)).gameObject);
		}
		
		levelPanel = uiPrefab.GetChildControl<UIPanel>("LevelPoint");
		subUIPanels.Add(levelPanel);
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		EventDelegate.Add(Launch.OnClickReturn, OnReturn);
		// Handlers are keyed by module 16 and a sub id. Each one is unregistered in OnPreClose, so
		// they only run while this window is open.
		ProtolHandler.Instance.RegisterHandler(16, 19, OnGetGuildInfo);
		ProtolHandler.Instance.RegisterHandler(16, 0xa1, S10a1_UpdateGuildDungeon);
		ProtolHandler.Instance.RegisterHandler(16, 0xa6, S10a6_UpdateGuildLevel);
		ProtolHandler.Instance.RegisterHandler(16, 0xa8, S10a8_QueryDamageRank);
		ProtolHandler.Instance.RegisterHandler(16, 0xb0, S10b0_RestartGuildDungeon);
		ProtolHandler.Instance.RegisterHandler(16, 0xb1, S10b1_EnterGuildLevel);
		BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.GuildLevel);
	}
	
	protected override void OnOpen()
	{
		base.OnOpen();
		RefreshWnd();

		guildDonate.text = GuildMgr.Instance.guildInfo.donate.ToString();
	}
	
	protected override void OnPreClose()
	{
		base.OnPreClose();
		EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
		ProtolHandler.Instance.UnregisterHandler(16, 19, OnGetGuildInfo);
		ProtolHandler.Instance.UnregisterHandler(16, 0xa1, S10a1_UpdateGuildDungeon);
		ProtolHandler.Instance.UnregisterHandler(16, 0xa6, S10a6_UpdateGuildLevel);
		ProtolHandler.Instance.UnregisterHandler(16, 0xa8, S10a8_QueryDamageRank);
		ProtolHandler.Instance.UnregisterHandler(16, 0xb0, S10b0_RestartGuildDungeon);
		ProtolHandler.Instance.UnregisterHandler(16, 0xb1, S10b1_EnterGuildLevel);
		// Also drops the countdown hook that RefreshDungeonInfo may have added, so it stops
		// ticking after close.
		EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
	}
	
	protected override void OnClose()
	{
		base.OnClose();
	}
	
	private void RefreshWnd()
	{
		RefreshDungeonInfo();
		RefreshLevelView();
	}
	
	/// <summary>
	/// Runs every frame while hooked and shows the time from the local clock to expireTime.
	/// </summary>
	private void CutDownTime()
	{
		closeTimes.text = GameMessage.GetLang("krGuildLevelCloseTime") + ":\n" +
			TimeUtil.SecondsToTime_One(dungeonInfo.expireTime.Subtract(DateTime.Now).TotalSeconds);
	}

	private void RefreshDungeonInfo()
	{
		// Arrows show only where a neighbour exists. Left shows from index 1 on, and right shows
		// until the last entry.
		int index = GuildDungeonMgr.Instance.dungeonList.IndexOf(dungeonInfo);
		buttonLeft.gameObject.SetActive(index > 0);
		buttonRight.gameObject.SetActive(index < GuildDungeonMgr.Instance.dungeonList.Count - 1);

		bool isFighting = GuildDungeonMgr.Instance.CheckDungeonFighting(dungeonInfo, false);
		bool isOpen = GuildDungeonMgr.Instance.CheckDungeonUnlock(dungeonInfo, false);

		// The start button shows only for members whose job allows opening the dungeon, and only
		// while the dungeon is unlocked and not being fought.
		bool isPresident = (GuildMgr.Instance.memberInfo.jobInfo.OpenGuildDungeon != 0);

		buttonStart.gameObject.SetActive((isPresident && !isFighting && isOpen));

		levelName.text = dungeonInfo.dungeonData.GetName();
		// Daily challenges left, shown in red at zero or below. For example, DayRepeat 3 with 1
		// attempt shows 2/3 in white.
		int challegne = dungeonInfo.dungeonData.DayRepeat - dungeonInfo.attempts;
		string color = challegne > 0 ? "[FFFFFF]" : "[FF0000]";
		challengeTimes.text = string.Format("{0}{1}[-]/{2}", color, challegne, dungeonInfo.dungeonData.DayRepeat);

		// Progress is stored in units of 1/10000, so 4567 becomes 0.4567 and is shown as a percent
		// with two decimals.
		float per = dungeonInfo.progress / 10000f;
		dungeonProgress.value = per;
		percent.text = string.Format("{0:P2}", per);
		// Moves the boss marker along the bar's foreground to BossProgress, on the same 1/10000
		// scale. Only the marker's x changes.
		float bossPer = dungeonInfo.dungeonData.BossProgress / 10000f;
		Vector3 tmpPos = bossPercent.CulculateWidgetPercentPosition(dungeonProgress.foregroundWidget, bossPer, true, false);
		bossPercent.localPosition = Unity.SetX(bossPercent.localPosition, tmpPos.x);
		
		string freshTimes;
		// Resets left today, added to the start button text in brackets, such as (1/2). The button
		// is disabled when none are left, whatever the state.
		int reResetLeft = dungeonInfo.dungeonData.DayRefreshTimes - dungeonInfo.todayRefreshTimes;
		color = reResetLeft > 0 ? "[FFFFFF]" : "[FF0000]";
		freshTimes = string.Format("({0}{1}[-]/{2})", color, reResetLeft, dungeonInfo.dungeonData.DayRefreshTimes);
		// NotOpen stops the countdown and offers opening. Open offers a reset and either marks a
		// full bar finished or starts the countdown. Any other state changes neither label.
		switch (dungeonInfo.state)
		{
		case GuildDungeonState.NotOpen:
			buttonStart.content.text = GameMessage.GetLang("$GuildLevel_Open") + freshTimes;
			closeTimes.text = GameMessage.GetLang("$GuildLevel_Closed");
			EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
			break;
		case GuildDungeonState.Open:
			if (per >= 1f)
			{
				EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
				closeTimes.text = GameMessage.GetLang("$GuildLevel_Finish");
			}
			else
			{
				EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime);
				closeTimes.text = GameMessage.GetLang("$GuildLevel_TimeLimit") + '\n' + TimeUtil.SecondsToTime_One(dungeonInfo.expireTime.Subtract(DateTime.Now).TotalSeconds);
			}
			buttonStart.content.text = GameMessage.GetLang("$GuildLevel_Reset") + freshTimes;
			break;
		}
		buttonStart.isEnabled = reResetLeft > 0;
	}
	
	private void RefreshLevelView()
	{
		// The boss entry is flagged and shown first. The rank button works only once the boss
		// level is no longer locked.
		int bossId = dungeonInfo.dungeonData.BossLevelID;
		GuildLevelInfo bossLevelInfo = GuildDungeonMgr.Instance.GetDungeonLevelInfo(bossId);
		bossLevelInfo.isBossLevel = true;
		bossLevel.SetGroupValue(bossLevelInfo, true);
		damageRank.isEnabled = (bossLevelInfo.state != GuildLevelState.Locked);
		// Fills at most four slots. For example, three normal ids fill Level1 to Level3.
		int maxLevel = Mathf.Min(normalLevelList.Length, dungeonInfo.dungeonData.NormalLevelIDList.Count);
		for (int i = 0; i < maxLevel; i++)
		{
			int levelId = dungeonInfo.dungeonData.NormalLevelIDList[i];
			GuildLevelInfo levelInfo = GuildDungeonMgr.Instance.GetDungeonLevelInfo(levelId);
			normalLevelList[i].SetGroupValue(levelInfo, false);
		}
	}

	/// <summary>
	/// Both states show OpenFunctionTips with the donate cost and the guild's donate. Opening
	/// passes the restart request as the callback, while resetting an open dungeon goes through
	/// RestartGuildDungeon.
	/// </summary>
	private void OpenGuildDungeon()
	{
		// The same job check that controls the button's visibility in RefreshDungeonInfo.
		if (GuildMgr.Instance.memberInfo.jobInfo.OpenGuildDungeon == 0)
		{
			GameMessage.ShowMessage("OnlyPresidentUsed");
			return;
		}
		switch (dungeonInfo.state)
		{
		case GuildDungeonState.NotOpen:
				BaseWindowWrapper<OpenFunctionWindow>.instance.OpenFunctionTips(dungeonInfo.dungeonData.CostDonate, GuildMgr.Instance.guildInfo.donate,  "$Win_GuildLevelOpen_Title", delegate {
				GuildDungeonMgr.Instance.Send_RestartGuildDungeo(dungeonInfo.dungeonData.ID);});
			break;
		case GuildDungeonState.Open:
				BaseWindowWrapper<OpenFunctionWindow>.instance.OpenFunctionTips(dungeonInfo.dungeonData.CostDonate, GuildMgr.Instance.guildInfo.donate, "$Win_GuildLevelReset_Title", RestartGuildDungeon);
			break;
		}
	}

	private void RestartGuildDungeon()
	{
		// A finished dungeon (progress 10000 or more) restarts at once. An unfinished one first
		// shows a prompt whose first callback sends the restart and whose second does nothing.
		if (dungeonInfo.progress >= 10000)
		{
			GuildDungeonMgr.Instance.Send_RestartGuildDungeo(dungeonInfo.dungeonData.ID);
		}
		else
		{
			BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("$GuildLevel_RestartTip"), 
			                                                                  delegate {
				GuildDungeonMgr.Instance.Send_RestartGuildDungeo(dungeonInfo.dungeonData.ID);},
			                                                                  	delegate {});
		}
	}

	/// <summary>
	/// The rank window only opens when the 0xa8 reply reaches S10a8_QueryDamageRank.
	/// </summary>
	private void ViewDamageRank()
	{
		GuildDungeonMgr.Instance.Send_QueryDungeonLevelRank(dungeonInfo.dungeonData.BossLevelID);
	}

	/// <summary>
	/// Steps one entry left. At index 0 it stays on the same dungeon and just refreshes.
	/// </summary>
	private void ChangeLeft()
	{
		int index = GuildDungeonMgr.Instance.dungeonList.IndexOf(dungeonInfo);
		if (index > 0)
		{
			index--;
		}
		dungeonInfo = GuildDungeonMgr.Instance.dungeonList[index];
		RefreshWnd();
	}
	
	/// <summary>
	/// Steps right only if the next dungeon passes CheckDungeonUnlock with true as its second
	/// argument; otherwise the current dungeon stays. At the last entry, it re-checks the current
	/// dungeon instead.
	/// </summary>
	private void ChangeRight()
	{
		int index = GuildDungeonMgr.Instance.dungeonList.IndexOf(dungeonInfo);
		if (index < GuildDungeonMgr.Instance.dungeonList.Count - 1)
		{
			index++;
		}
		GuildDungeonInfo tmpInfo = GuildDungeonMgr.Instance.dungeonList[index];
		if (!GuildDungeonMgr.Instance.CheckDungeonUnlock(tmpInfo, true))
		{
			return;
		}
		dungeonInfo = tmpInfo;
		RefreshWnd();
	}

#region NetHandle

	private void OnGetGuildInfo(CrystalNetClient.NetworkPacket _msg)
	{
		guildDonate.text = GuildMgr.Instance.guildInfo.donate.ToString();
	}
	
	private void S10a1_UpdateGuildDungeon(CrystalNetClient.NetworkPacket _msg)
	{
		RefreshDungeonInfo();
	}

	private void S10a6_UpdateGuildLevel(CrystalNetClient.NetworkPacket _msg)
	{
		RefreshLevelView();
	}
	private void S10a8_QueryDamageRank(CrystalNetClient.NetworkPacket _msg)
	{
		GuildLevelRankWindow.Open();
	}

	/// <summary>
	/// Only success refreshes the whole window. Any other result is shown as a message keyed by the
	/// result's enum name.
	/// </summary>
	private void S10b0_RestartGuildDungeon(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_RestartGuildDungeon.data data = _msg.GetPacketData<c2g.S_RestartGuildDungeon.data>();
		switch (data.result)
		{
		case core.ProtoEnum.RestartGuildDungeon.RESTART_DUNGEON_SUCCESS:
			RefreshWnd();
			break;
		default:
			GameMessage.ShowMessage(data.result.ToString());
			break;
		}
	}

	/// <summary>
	/// On success, the level id in the reply is looked up in GuildDungeonMgr and its prepare window
	/// is opened.
	/// </summary>
	private void S10b1_EnterGuildLevel(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_EnterGuildLevel.data data = _msg.GetPacketData<c2g.S_EnterGuildLevel.data>();
		switch (data.result)
		{
		case core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS:
			GuildLevelInfo newLevelInfo = GuildDungeonMgr.Instance.GetDungeonLevelInfo(data.levelId);;
			BaseWindowWrapper<GuildLevelPrepareWindow>.instance.OpenGuildLevelPrepare(newLevelInfo);
			break;
		default:
			GameMessage.ShowMessage(data.result.ToString());
			break;
		}
	}
	
	#endregion
	
	/// <summary>
	/// The dungeon is picked before the window opens, because the open callbacks refresh from
	/// dungeonInfo. The boss level is then queried, followed by each normal level.
	/// </summary>
	public void OpenGuildLevel(int _dungeonID)
	{
		dungeonInfo = GuildDungeonMgr.Instance.GetDungeonInfo(_dungeonID);
		WindowManager.Instance.OpenAndRecordAllOpen<GuildLevelWindow>(this, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
		// The levels' states come from the server; each answer (0xa6) shows on the map.
		GuildDungeonMgr.Instance.Send_QueryGuildLevelInfo(dungeonInfo.dungeonData.BossLevelID);
		dungeonInfo.dungeonData.NormalLevelIDList.ForEach(GuildDungeonMgr.Instance.Send_QueryGuildLevelInfo);
	}

#region GuildLevelGroup

	/// <summary>
	/// One level point on the map, boss or normal. It shows progress, the lock, who is fighting and
	/// a countdown, and a click tries to enter the level.
	/// </summary>
	public class GuildLevelGroup : UIGroup
	{
		public UILabelEx levelName;
		public UISprite useCamp;
		public UIProgressBar progress;
		public UILabelEx percent;
		public GameObject finish;

		public UISprite opening;

		public GameObject fighting;
		public GameObject locked;
		public UISprite playerIcon;
		public UILabelEx playerName;
		public UILabelEx playerLevel;
		public UILabelEx fightTime;

		public GuildLevelInfo dungeonLevelInfo;

		public override void InitGroup(GameObject _parent)
		{
			base.InitGroup(_parent);
			groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
			levelName = _parent.GetChildControl<UILabelEx>("Lbl_Level");
			useCamp = _parent.GetChildControl<UISprite>("Spt_Limit");
			progress = _parent.GetChildControl<UIProgressBar>("UIPrg_Progress");
			percent = _parent.GetChildControl<UILabelEx>("UIPrg_Progress/Lbl_Content");
			finish = _parent.GetChildControl<Transform>("Spt_Done").gameObject;

			opening = _parent.GetChildControl<UISprite>("Spt_Open");
			// The open marker is activated once here. Later, SetGroupValue toggles its sprite's
			// enabled flag instead.
			opening.gameObject.SetActive(true);

			fighting = _parent.GetChildControl<Transform>("Container_Player").gameObject;
			locked = _parent.GetChildControl<Transform>("Spt_Lock").gameObject;
			playerIcon = _parent.GetChildControl<UISprite>("Container_Player/Spt_Player");
			playerName = _parent.GetChildControl<UILabelEx>("Container_Player/Lbl_Name");
			playerLevel = _parent.GetChildControl<UILabelEx>("Container_Player/Lbl_Level");
			fightTime = _parent.GetChildControl<UILabelEx>("Container_Player/Lbl_Fighting");
		}

		public void SetGroupValue(GuildLevelInfo _guildLevel, bool _isBoss)
		{
			// A null level hides the slot and clears it through ClearGroup. Otherwise the slot
			// keeps the info for TimeOut and EnterGuildLevel.
			sid = _guildLevel == null ? 0 : _guildLevel.dungeonLevelData.ID;
			parent.SetActive(_guildLevel != null);
			if (_guildLevel == null)
			{
				ClearGroup();
				return;
			}
			dungeonLevelInfo = _guildLevel;
			levelName.text = _guildLevel.levelData.GetName();
			RefIcon.SetSprite(useCamp, GeneralDefine.Instance.GetCampIcon(_guildLevel.levelData.UseCampType));
			
			float tmpProgress = _guildLevel.progress / 10000f;
			progress.value = tmpProgress;
			percent.text = string.Format("{0:P2}", tmpProgress);
			// Progress is out of 10000. At 10000 or more, the done mark shows and the open and
			// fighting marks are off.
			finish.SetActive(_guildLevel.progress >= 10000);

			// Looping effects play on unfinished levels whose state has been queried, with
			// different effect names for boss and normal levels. Otherwise both effects stop.
			if (_guildLevel.progress < 10000 && _guildLevel.state != GuildLevelState.NoQuery)
			{
				UIWidgetEffect.BeginEffect(BaseWindowWrapper<GuildLevelWindow>.instance, !_isBoss ? "UI_Guild_1_B" : "UI_Guild_2_B", opening.gameObject);
				UINormalEffect.BeginEffect(BaseWindowWrapper<GuildLevelWindow>.instance, !_isBoss ? "UI_Guild_1_F" : "UI_Guild_2_F", opening.gameObject, 0f, 0f, isLoop: true);
			}
			else
			{
				UIWidgetEffect.StopEffect(opening.gameObject);
				UINormalEffect.StopEffect(opening.gameObject);
			}
			// The open sprite draws only for free, unfinished levels. The player container shows
			// only while someone prepares or fights.
			opening.enabled = (_guildLevel.progress < 10000 && _guildLevel.state == GuildLevelState.Free);
			fighting.SetActive(_guildLevel.progress < 10000 &&
				(_guildLevel.state == GuildLevelState.Prepare || _guildLevel.state == GuildLevelState.Fighting));
			locked.SetActive(_guildLevel.state == GuildLevelState.Locked);

			// A countdown runs to dueTime. When it ends, TimeOut asks the server for this level's
			// state again, and the 0xa6 reply then refreshes the map.
			UICutDown tmpDown = UICutDown.Begin(fightTime, _guildLevel.dueTime, string.Empty);
			fightTime.gameObject.SetActive(true);
			EventDelegate.Add(tmpDown.onFinished, TimeOut);
			if (_guildLevel.state == GuildLevelState.Prepare || 
				_guildLevel.state == GuildLevelState.Fighting)
			{
				// The challenger icon is set only while preparing or fighting, while the name and
				// level are written in every case.
				RefIcon.SetSprite(playerIcon, _guildLevel.challenger.icon);
			}
			playerName.text = _guildLevel.challenger.name;
			playerLevel.text = _guildLevel.challenger.teamLevel.ToString();
			
			EventDelegate.Add(groupButton.onClick, EnterGuildLevel);
		}

		private void TimeOut()
		{
			GuildDungeonMgr.Instance.Send_QueryGuildLevelInfo(dungeonLevelInfo.dungeonLevelData.ID);
		}

		/// <summary>
		/// Checks run in order: the daily closed period, then the level's own state, then the
		/// dungeon's daily attempts. The enter request is sent only if all three pass, and its 0xb1
		/// reply opens the prepare window.
		/// </summary>
		public void EnterGuildLevel()
		{
			// Compares seconds since midnight of VersionMgr's Now with the two settings. For
			// example, with close at 3600 and open at 7200, 5000 is refused.
			double now = PluginSingleton<VersionMgr>.Instance.Now.TimeOfDay.TotalSeconds;
			if (now >= GeneralDefine.Instance.GuildDungeonCloseTime &&
			    now <= GeneralDefine.Instance.GuildDungeonOpenTime)
			{
				GameMessage.ShowMessage("GuildDungeonClosed");
				return;
			}
			// Finished, unqueried, preparing or fighting levels ignore the click without showing a
			// message.
			if (dungeonLevelInfo.progress >= 10000 || 
				dungeonLevelInfo.state == GuildLevelState.NoQuery ||
				dungeonLevelInfo.state == GuildLevelState.Prepare ||
				dungeonLevelInfo.state == GuildLevelState.Fighting)
			{
				return;
			}

			if (BaseWindowWrapper<GuildLevelWindow>.instance.dungeonInfo.attempts >= 
			    BaseWindowWrapper<GuildLevelWindow>.instance.dungeonInfo.dungeonData.DayRepeat)
			{
				GameMessage.ShowMessage("TimesOut");
				return;
			}
			GuildDungeonMgr.Instance.Send_EnterGuildLevel(dungeonLevelInfo.dungeonLevelData.ID);
		}
	}
#endregion

}
