/*
 * Shows the player's TD mines as a strip of up to five selectable slots, with detail panels for
 * the viewed mine and buttons to search for a new mine, plunder, fight, view records and collect
 * output. Opening the window registers network handlers and then sends the info and record
 * queries; most successful replies end in RefreshWnd, which rebuilds mineInfoList from GuildTDMgr,
 * fills the slots and picks the mine to view. Most switches of the viewed mine go through the
 * ViewMine setter, which stops the collect effect, redraws the panels and marks the matching slot.
 * Search buttons are disabled when a request is sent and re-enabled by the matching reply, and
 * everything hooked in OnPreOpen is unhooked in OnPreClose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using c2g;
using core.ProtoEnum;
using CrystalNetClient;


public class TDInfoWindow : BaseWindowWrapper<TDInfoWindow>
{
	#region 界面数据
	/// <summary>
	/// Effect names for the search animation; PlayerEffect plays SearchEffect_Cloud_2 and
	/// SearchEffect_NewMine_1.
	/// </summary>
	public string SearchEffect_Cloud_1 = "UI_Cloud_1";
	public string SearchEffect_Cloud_2 = "UI_Cloud_2";
	public string SearchEffect_Cloud_3 = "UI_Cloud_3";
	public string SearchEffect_NewMine_1 = "UI_Mine_1";
	public string SearchEffect_NewMine_2 = "UI_Mine_2";

	/// <summary>
	/// Anchors under "Find" that PlayerEffect attaches the cloud effect and the new-mine effect to.
	/// </summary>
	private GameObject searchEffectGo;
	private GameObject searchEffectGo_2;

	/// <summary>
	/// TD活力
	/// </summary>
	private ResourceUIButton tdActivity;

	/// <summary>
	/// 规则说明按钮
	/// </summary>
	private UIButtonEx btnRule;
	/// <summary>
	/// 战报按钮
	/// </summary>
	private UIButtonEx btnRecord;
	/// <summary>
	/// 战报红点
	/// </summary>
	private UISprite sptRecordFlag;
	/// <summary>
	/// 攻打按钮
	/// </summary>
	private UIButtonEx btnFight;
	/// <summary>
	/// 上个矿按钮
	/// </summary>
	private UIButton btnPreMine;
	/// <summary>
	/// 下个矿按钮
	/// </summary>
	private UIButton btnNextMine;
	/// <summary>
	/// 矿名字
	/// </summary>
	private UILabelEx lblTitle;
	/// <summary>
	/// 自动产出剩余时间
	/// </summary>
	private UILabelEx lblLeftTime;
	/// <summary>
	/// 产出数量
	/// </summary>
	private UILabelEx lblRwdCount;
	/// <summary>
	/// 产出资源类型
	/// </summary>
	private UISprite sptRwdType;
	/// <summary>
	/// 矿状态Grid
	/// </summary>
	private UIGrid mineGrid;
	/// <summary>
	/// 产出父容器
	/// </summary>
	private GameObject outputParent;
	/// <summary>
	/// 产出详情父容器
	/// </summary>
	private GameObject detailParent;
	/// <summary>
	/// 矿状态父容器
	/// </summary>
	private GameObject mineListParent;
	/// <summary>
	/// 搜索矿父容器
	/// </summary>
	private GameObject searchParent;
	/// <summary>
	/// 搜索消耗
	/// </summary>
	private UILabelEx lblSearchCost;
	/// <summary>
	/// 搜索按钮
	/// </summary>
	private UIButtonEx btnSearch;
	/// <summary>
	/// 搜索时矿产出
	/// </summary>
	private UILabelEx lblSMIncome;
	/// <summary>
	/// 搜索时矿产出类型
	/// </summary>
	private UISprite sptSMType;
	/// <summary>
	/// 搜索时驻守时间
	/// </summary>
	private UILabelEx lblSMTime;
	/// <summary>
	///搜索时矿等级 
	/// </summary>
	private UILabelEx lblSearchMineName;

	/// <summary>
	/// 领取产出按钮
	/// </summary>
	private UIButtonEx btnGet;
	/// <summary>
	/// 获取产出类型
	/// </summary>
	private UISprite sptRewardIcon;

	/// <summary>
	/// 搜掠按钮
	/// </summary>
	private UIButtonEx btnSteal;
	/// <summary>
	/// 搜掠消耗
	/// </summary>
	private UILabelEx lblStealCost;
	/// <summary>
	/// 每小时产出
	/// </summary>
	private UILabelEx lblIncomeHour;
	/// <summary>
	/// 每小时产出图标
	/// </summary>
	private UISprite sptIncomeHourIcon;
	/// <summary>
	/// 驻守结束，或还没被搜掠过，不需要搜掠，继续搜矿
	/// </summary>
	private UILabelEx lblContinue;
	/// <summary>
	/// 都未搜索
	/// </summary>
	private GameObject ifNoSearch;

	#endregion

	#region 变量数据
	/// <summary>
	/// Slot views bound to Prefab_Temp_1 to Prefab_Temp_5. RefreshWnd fills the first
	/// mineInfoList.Count slots and hides the rest, so it first checks that the list can't outgrow
	/// these five.
	/// </summary>
	private MineGroup[] mineGroupList = new MineGroup[5];
	/// <summary>
	/// Garrison point views Point1 to Point3; RefreshOpenedMineDetail reads tdDefenceTeams[i] for
	/// each index 0 to 2.
	/// </summary>
	private MinePointGroup[] pointGroupList = new MinePointGroup[3];
	#endregion

	#region 逻辑数据
	/// <summary>
	/// 当前观查的矿
	/// </summary>
	private TDMineInfo viewMine;
	/// <summary>
	/// Write-only. Every assignment redraws, even when the same mine is assigned again, so the slot
	/// click handler compares references first. Assigning null only stops the effect, because
	/// RefreshMineDetail returns early on null.
	/// </summary>
	public TDMineInfo ViewMine
	{
		set
		{
			viewMine = value;
			// Clears the collect-button effect left by the previous mine; RefreshOpenedMineDetail
			// starts it again if the new mine is Done.
			StopEffect();
			RefreshMineDetail();

			if (viewMine != null)
			{
				// Returns null for a mine that isn't in any slot, for example an invited mine
				// while the slot strip is hidden.
				MineGroup group = GetMineGroup(viewMine.mineId);
				if (group != null)
				{
					group.OnSelected(true);
				}
			}
		}
	}

	/// <summary>
	/// Copy of the manager's mines sorted by TDMineInfo.Sort, with the Collect search entry added
	/// last when another mine can still be opened. Slot order and prev/next navigation both follow
	/// this list.
	/// </summary>
	List<TDMineInfo> mineInfoList = new List<TDMineInfo>();
	/// <summary>
	/// 外部传来的邀请
	/// </summary>
	[HideInInspector]
	public TDMineInfo currentInvited;

	/// <summary>
	/// 金币挖矿奖励图标
	/// </summary>
	public string MineReward_Gold = "UI_Gold";
	/// <summary>
	/// 经验挖矿奖励图标
	/// </summary>
	public string MineReward_ExpDust = "UI_ExperienceDust_1";
	#endregion

	/// <summary>
	/// Binds controls by hierarchy path, so these paths must match the prefab. It ends with Clear,
	/// which keeps the title, continue and cost labels hidden until RefreshWnd decides what to
	/// show.
	/// </summary>
	protected override void OnInitUIControlLogic()
	{
		base.OnInitUIControlLogic();

		lblTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_LevelName");
		btnRule = uiPrefab.GetChildControl<UIButtonEx>("Btn_Rule");
		lblRwdCount = uiPrefab.GetChildControl<UILabelEx>("Container_State/Lbl_Reward");
		sptRwdType = uiPrefab.GetChildControl<UISprite>("Container_State/Lbl_Reward/Spt_Icon");
		lblIncomeHour = uiPrefab.gameObject.GetChildControl<UILabelEx>("Container_State/Lbl_RewardHour");
		sptIncomeHourIcon = uiPrefab.gameObject.GetChildControl<UISprite>("Container_State/Lbl_RewardHour/Spt_Icon");
		lblLeftTime = uiPrefab.GetChildControl<UILabelEx>("Container_State/Lbl_ClearTime");
		btnRecord = uiPrefab.GetChildControl<UIButtonEx>("MineInfo/Btn_Record");
		sptRecordFlag = uiPrefab.GetChildControl<UISprite>("MineInfo/Btn_Record/Spt_Flag");
		btnFight = uiPrefab.GetChildControl<UIButtonEx>("MineInfo/Btn_Fight");
		btnPreMine = uiPrefab.gameObject.GetChildControl<UIButton>("MineInfo/Btn_Left");
		btnNextMine = uiPrefab.gameObject.GetChildControl<UIButton>("MineInfo/Btn_Right");
		btnSteal = uiPrefab.gameObject.GetChildControl<UIButtonEx>("MineInfo/Btn_Steal");
		lblStealCost = uiPrefab.gameObject.GetChildControl<UILabelEx>("MineInfo/Btn_Steal/Lbl_Cost");
		lblContinue = uiPrefab.gameObject.GetChildControl<UILabelEx>("MineInfo/Btn_Steal/Lbl_Continue");

		lblSearchCost = uiPrefab.gameObject.GetChildControl<UILabelEx>("Find/Lbl_Cost");
		btnSearch = uiPrefab.gameObject.GetChildControl<UIButtonEx>("Find/Btn_Find");
		lblSMIncome = uiPrefab.gameObject.GetChildControl<UILabelEx>("Find/Lbl_Resource");
		sptSMType = uiPrefab.gameObject.GetChildControl<UISprite>("Find/Lbl_Resource/Spt_Icon");
		lblSMTime = uiPrefab.gameObject.GetChildControl<UILabelEx>("Find/Lbl_Time");
		lblSearchMineName = uiPrefab.gameObject.GetChildControl<UILabelEx>("Find/Lbl_LevelName");

	
		EventDelegate.Set(btnRule.onClick, delegate() { BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.TD); });
		EventDelegate.Set(btnPreMine.onClick, OnViewPreMine);
		EventDelegate.Set(btnNextMine.onClick, OnViewNextMine);
		EventDelegate.Set(btnRecord.onClick, OnRecordBtnClick);
		EventDelegate.Set(btnFight.onClick, OnBtnFightClick);
		EventDelegate.Set(btnSearch.onClick, OnBtnSearchClick);
		EventDelegate.Set(btnSteal.onClick, OnBtnStealClick);

		string gridPath = "MineInfo/UISv_MyTower/Panel/UIGrid";
		mineGrid = uiPrefab.GetChildControl<UIGrid>(gridPath);
		// Works with RefreshWnd naming each slot i.ToString("D4"). The zero-padded names "0000" to
		// "0004" sort alphabetically in list-index order.
		mineGrid.sorting = UIGrid.Sorting.Alphabetic;
		for (int i = 0; i < mineGroupList.Length; i++)
		{
			mineGroupList[i] = new MineGroup();
			// Slot i binds Prefab_Temp_{i+1}, so index 0 uses Prefab_Temp_1.
			mineGroupList[i].InitGroup(uiPrefab.GetChildControl<Transform>(gridPath + string.Format("/Prefab_Temp_{0}", i + 1)).gameObject);
		}

		for (int i = 0; i < pointGroupList.Length; i++)
		{
			pointGroupList[i] = new MinePointGroup();
			pointGroupList[i].InitGroup(uiPrefab.GetChildControl<Transform>(string.Format("Container_State/Point{0}", i + 1)).gameObject);
		}

		UIPanel selectParent = uiPrefab.GetChildControl<UIPanel>("SelectParent");
		UIPanel outPutParent = uiPrefab.GetChildControl<UIPanel>("MineInfo/UISv_MyTower/Panel");
		subUIPanels.Add(outPutParent);
		subUIPanels.Add(selectParent);

		tdActivity = new ResourceUIButton();
		tdActivity.InitGroup(uiPrefab.GetChildControl<Transform>("Group_TDActivity").gameObject);
		// Pressing shows the tip and hooks UpdateTDActivityTips to the tip label's update
		// callback; releasing hides the tip and removes the hook.
		EventDelegate.Set(tdActivity.groupButton.onPress, OpenTDActivityTips);
		EventDelegate.Set(tdActivity.groupButton.onRelease, CloseTDActivityTips);

		outputParent = uiPrefab.GetChildControl<Transform>("OutPut").gameObject;
		// Hidden until a mine in Done status is viewed.
		outputParent.gameObject.SetActive(false);
		detailParent = uiPrefab.GetChildControl<Transform>("Container_State").gameObject;
		mineListParent = uiPrefab.GetChildControl<Transform>("MineInfo").gameObject;
		searchParent = uiPrefab.GetChildControl<Transform>("Find").gameObject;

		btnGet = uiPrefab.GetChildControl<UIButtonEx>("OutPut/Btn_Get");
		sptRewardIcon = uiPrefab.GetChildControl<UISprite>("OutPut/Btn_Get/Spt_Icon");


		EventDelegate.Set(btnGet.onClick, OnBtnGetClick);

		searchEffectGo = uiPrefab.GetChildControl<Transform>("Find/Effect").gameObject;
		searchEffectGo_2 = uiPrefab.GetChildControl<Transform>("Find/Effect_2").gameObject;

		ifNoSearch = uiPrefab.GetChildControl<Transform>("Find/IfNo").gameObject;

		Clear();
	}

	protected override void OnPreOpen()
	{
		base.OnPreOpen();

		// Each handler is keyed by a (group, id) pair and must be removed in OnPreClose with the
		// same pair and delegate, or the closed window would keep handling these packets.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x10, S1210_GuildTDInfo);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x11, S1211_GuildTD_UpdateFightTimes);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x12, S1212_GuildTD_BuyFightTimes);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x15, S1215_GuildTD_MineGarrsion);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x18, S1218_GuildTD_AcceptMinePrize);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x1a, S121a_GuildTD_AddOrUpdateMine);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x16, S1216_GuildTD_SearchAtkMine);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x17, S1217_GuildTD_SearchOpenMine);

		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 0x23, OnGetRecordList);
		// Recolours both cost labels whenever the currency changes.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnCurrencyChange);

		EventDelegate.Add(Launch.OnClickReturn, OnReturn);

		// RefreshLeftTime runs on the label's update callback, so the countdown and the estimated
		// reward keep ticking while the window is open.
		EventDelegate.Add(lblLeftTime.UpdateCallBack, RefreshLeftTime);

		// Sent after the handlers are registered, so the replies are caught by this window.
		Singleton<GuildTDMgr>.Instance.Send_C1223_QueryDefenceRecordList();
		Singleton<GuildTDMgr>.Instance.Send_C1210_GuildTDInfo();
		BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.TDInfo);
		// Static event; it is removed in OnPreClose so a closed window doesn't refresh.
		GuildTDMgr.onMineDone += OnMineDone;
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();

		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x10, S1210_GuildTDInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x11, S1211_GuildTD_UpdateFightTimes);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x12, S1212_GuildTD_BuyFightTimes);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x15, S1215_GuildTD_MineGarrsion);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x18, S1218_GuildTD_AcceptMinePrize);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x1a, S121a_GuildTD_AddOrUpdateMine);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x16, S1216_GuildTD_SearchAtkMine);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x17, S1217_GuildTD_SearchOpenMine);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 0x23, OnGetRecordList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3, OnCurrencyChange);

		EventDelegate.Remove(Launch.OnClickReturn, OnReturn);

		EventDelegate.Remove(lblLeftTime.UpdateCallBack, RefreshLeftTime);
		GuildTDMgr.onMineDone -= OnMineDone;
	}

	protected override void OnOpen()
	{
		base.OnOpen();
		// Draws from the manager's current state; the reply to the C1210 query triggers another
		// refresh.
		RefreshWnd();

        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.TD);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.TD.ToString());
	}

	protected override void OnClose()
	{
		base.OnClose();
		// Clearing the invite means the next open shows the player's own mines again.
		currentInvited = null;
	}

	public override void OnReturn()
	{
		base.OnReturn();
	}

	private void Clear()
	{
		lblTitle.SetActive(false);
		lblContinue.SetActive(false);
		lblStealCost.SetActive(false);
		StopEffect();
	}
	/// <summary>
	/// Has two modes. An invited mine hides the slot strip and is viewed alone. Otherwise the slots
	/// are rebuilt from the manager, and the viewed mine is either auto-picked, replaced by a fresh
	/// search entry, or re-fetched by id.
	/// </summary>
	private void RefreshWnd()
	{
		Clear();

		SetTDActivityValue();

		//如果是外来邀请，不需要显示自己的矿
		if (currentInvited != null)
		{
			mineListParent.gameObject.SetActive(false);
			ViewMine = currentInvited;
		}
		else
		{
			mineListParent.gameObject.SetActive(true);

			RefVIP vip = Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
			// Both checks stop before any slot is touched when the counts can't fit five slots, so
			// the window keeps its previous slot state.
			if (vip.OpenMine_LimitNum > 5)
			{
				Debug.LogError("出错了～VIP配置的TD矿上限比5大,vip.OpenMine_LimitNum:  " + vip.OpenMine_LimitNum);
				return;
			}
			if (Singleton<GuildTDMgr>.Instance.tdMineInfos.Count > vip.OpenMine_LimitNum)
			{
				Debug.LogError("出错了～服务器下发的数据:  " + Singleton<GuildTDMgr>.Instance.tdMineInfos.Count + "\t\tVIP配置的TD矿上限: " + vip.OpenMine_LimitNum);
				return;
			}

			//劫掠按钮
			TDMineInfo plunderMineInfo = Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
			// An expired or empty plunder target (mineId <= 0) shows the price of a new plunder
			// search. Otherwise "continue" is shown. OnBtnStealClick uses the same test to choose
			// between searching and opening the map.
			if (DateTime.Now > plunderMineInfo.dueTime || plunderMineInfo.mineId <= 0)
			{
				lblStealCost.SetActive(true);
				lblStealCost.text = Singleton<GuildTDMgr>.Instance.CalculateSearchCostPrice().ToString();
				RefreshPlunderPriceColor();
			}
			else
			{
				lblContinue.SetActive(true);
			}

			// Copied so that sorting and appending the search entry leave the manager's list
			// unchanged.
			mineInfoList = new List<TDMineInfo>(Singleton<GuildTDMgr>.Instance.tdMineInfos);

			
			int teamCount = Singleton<GuildTDMgr>.Instance.tdMineInfos.Count;
			mineInfoList.Sort(TDMineInfo.Sort);

			// Example: limit 3 with 2 mines gives 1 > 0, so the search entry is appended and three
			// slots show. With 3 mines no entry is added.
			bool canSearch = (vip.OpenMine_LimitNum - teamCount)  > 0;

			TDMineInfo searchMineInfo = null;
			if (canSearch)
			{
				searchMineInfo = Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect);
				mineInfoList.Add(searchMineInfo);
			}
			// Now includes the appended search entry, if any.
			teamCount = mineInfoList.Count;


			//显示已驻守的矿
			for (int i = 0; i < teamCount; i++)
			{
				TDMineInfo info = mineInfoList[i];

				mineGroupList[i].parent.SetActive(true);
				mineGroupList[i].SetGroupValue(info);

				// info is declared inside the loop, so each closure keeps its own mine.
				// EventDelegate.Set replaces the previous handler, so repeated refreshes don't
				// stack clicks.
				EventDelegate.Set(mineGroupList[i].btn.onClick, () =>
				{
					if (!ReferenceEquals(viewMine, info))
					{
						ViewMine = info;
					}
				});

				mineGroupList[i].parent.name = i.ToString("D4");

			}

			//隐藏没有驻守的矿位置
			for (int i = teamCount; i < 5; i++)
			{
				mineGroupList[i].parent.SetActive(false);
			}
			// Asks the grid to lay out the visible slots again by name.
			mineGrid.repositionNow = true;

			// First refresh after opening: nothing is viewed yet, so one is chosen.
			if (viewMine == null)
			{
				AutoViewMine();
				return;
			}


			//检查是否是待搜索状态
			if (canSearch && viewMine.isSearch)
			{
				ViewMine = Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect);
			}
			else
			{
				// Re-fetches by mineId so viewMine points at the manager's current object. It is
				// assigned to the field directly, so unlike the setter StopEffect is not called
				// here.
				var targetMineInfo = Singleton<GuildTDMgr>.Instance.GetMineInfo(viewMine.mineId);
				if (targetMineInfo != null)
				{
					viewMine = targetMineInfo;
					RefreshMineDetail();
					if (viewMine != null)
					{
						MineGroup group = GetMineGroup(viewMine.mineId);
						if (group != null)
						{
							group.OnSelected(true);
						}
					}
				}
				else if (mineInfoList.Count > 0)
				{
					AutoViewMine();
				}
			}
		}
	}

	/// <summary>
	/// 自动查看矿
	/// 告奸出产中的矿优先自动查看，若没有，就看待领取的矿
	/// </summary>
	private void AutoViewMine()
	{
		// Prefers the first Collectable mine in list order. If none is found it takes the first
		// entry, so mineInfoList must then hold at least one item.
		TDMineInfo emptyMine = GetEmptyTeamMine();
		if (emptyMine != null)
		{
			ViewMine = emptyMine;
		}
		else
		{
			ViewMine = mineInfoList[0];
		}
	}

	/// <summary>
	/// 自动检查查看的矿
	/// </summary>
	private TDMineInfo GetEmptyTeamMine()
	{
		// Skips the search entry by reference comparison against the manager's current Collect
		// entry.
		for (int i = 0; i < mineInfoList.Count; i++)
		{
			TDMineInfo mineInfo = mineInfoList[i];

			if (ReferenceEquals(mineInfo, Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect)))
			{
				continue;
			}
			if (mineInfo.status == TDMineStatus.Collectable)
			{
				return mineInfo;
			}
		}

		return null;
	}

	/// <summary>
	/// Linear search over the five slots, skipping unbound slots; the first slot whose mine id
	/// matches is returned.
	/// </summary>
	private MineGroup GetMineGroup(int _mineId)
	{
		for (int i = 0; i < mineGroupList.Length; i++)
		{
			if(mineGroupList[i].mineInfo == null)
			{
				continue;
			}
			if (mineGroupList[i].mineInfo.mineId == _mineId)
			{
				return mineGroupList[i];
			}
		}

		return null;
	}
	#region 界面更新

	/// <summary>
	/// 停止特效
	/// </summary>
	private void StopEffect()
	{
		UIWidgetEffect.StopEffect(btnGet.gameObject);
	}

	/// <summary>
	/// 刷新矿详细信息
	/// </summary>
	private void RefreshMineDetail()
	{
		// Panel visibility follows from isSearch and mineId. A search entry with nothing found
		// (mineId 0) shows the search panel and ifNoSearch and hides Fight. A found one (mineId >
		// 0) shows Fight and hides ifNoSearch. An opened mine shows the title and details instead.
		if(viewMine == null)
		{
			return;
		}

		//根据矿是否已搜索控制界面显示
		lblTitle.gameObject.SetActive(!viewMine.isSearch);
		detailParent.gameObject.SetActive(!viewMine.isSearch);
		searchParent.gameObject.SetActive(viewMine.isSearch);
		outputParent.gameObject.SetActive(viewMine.status == TDMineStatus.Done);
		btnFight.gameObject.SetActive(viewMine.isSearch && viewMine.mineId > 0);
		ifNoSearch.SetActive(!viewMine.isSearch || !(viewMine.mineId > 0));

		if (viewMine.isSearch)
		{
			RefreshSearchMineDetail(viewMine);
		}
		else
		{
			RefreshOpenedMineDetail(viewMine);
		}
		SetTDActivityValue();


		// An invited mine isn't in the list (index -1), so the arrows are left as they were.
		int mineIndex = mineInfoList.IndexOf(viewMine);
		if (mineIndex != -1)
		{
			btnPreMine.gameObject.SetActive(!(mineIndex == 0));
			btnNextMine.gameObject.SetActive(!(mineIndex == mineInfoList.Count - 1));
		}

	}

	/// <summary>
	/// 刷新搜索矿信息
	/// </summary>
	private void RefreshSearchMineDetail(TDMineInfo _mineInfo)
	{
		if (_mineInfo == null)
		{
			return;
		}
		lblSearchMineName.text = _mineInfo.GetMineName();

		lblSearchCost.text = Singleton<GuildTDMgr>.Instance.CalculateSearchCostPrice().ToString();
		RefreshSearchPriceColor();

		//搜索到矿，显示名字，产出，时间
		lblSearchMineName.gameObject.SetActive(_mineInfo.mineId > 0);
		lblSMIncome.gameObject.SetActive(_mineInfo.mineId > 0);
		lblSMTime.gameObject.SetActive(_mineInfo.mineId > 0);
		if (_mineInfo.mineId > 0)
		{
			RewardStruct output = _mineInfo.GetOutput();
			if (output != null)
			{
				RefIcon.SetSprite(sptSMType, RefUniformItem.GetItemIconID(output.ItemType, output.ItemID));
				lblSMIncome.text = output.count.ToString();

				// Formats refTDMine.Time as seconds through TimeUtil.SecondsToTime_One.
				lblSMTime.text = TimeUtil.SecondsToTime_One(_mineInfo.refTDMine.Time);
			}
		}
	}

	/// <summary>
	/// 刷新已开放矿详细信息
	/// </summary>
	private void RefreshOpenedMineDetail(TDMineInfo mineInfo)
	{
		//界面上方信息块
		RewardStruct output = mineInfo.GetOutput();
		// With no output, the icons and the collect effect are left as they were.
		if (output != null)
		{
			RefIcon.SetSprite(sptRwdType, RefUniformItem.GetItemIconID(output.ItemType, output.ItemID));
			RefIcon.SetSprite(sptIncomeHourIcon, RefUniformItem.GetItemIconID(output.ItemType, output.ItemID));

			if (mineInfo.status == TDMineStatus.Done)
			{
				RefIcon.SetSprite(sptRewardIcon, GeneralDefine.GetTDRewardIcon(mineInfo.refTDMine.Type));

				// Gold mines use MineReward_Gold; every other type uses MineReward_ExpDust.
				string reward = mineInfo.refTDMine.Type == MineType.MineType_Gold ? MineReward_Gold : MineReward_ExpDust;
				UIWidgetEffect.BeginEffect(this, reward, btnGet.gameObject, true);
			}
			else
			{
				UIWidgetEffect.StopEffect(btnGet.gameObject);
			}
		}
		// A Done mine shows the collect panel in place of the detail panel.
		outputParent.gameObject.SetActive(mineInfo.status == TDMineStatus.Done);
		detailParent.gameObject.SetActive(!(mineInfo.status == TDMineStatus.Done));
		RefreshLeftTime();

		lblTitle.SetActive(true);
		lblTitle.text = mineInfo.GetMineName();


		//驻守点1、2、3
		for (int i = 0; i < pointGroupList.Length; i++)
		{
			// All points empty gives Empty for all three. On the player's own mine (owner cid
			// equals player id), an empty point shows Invite and an occupied one Stationed. On
			// another owner's mine, points are Empty or Stationed. tdDefenceTeams needs at least
			// three entries.
			if (mineInfo.isAllPointEmpty)
			{
				pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Empty, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Normal);
			}
			else
			{
				if (mineInfo.ownerInfo.cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
				{
					if (mineInfo.tdDefenceTeams[i].ownerCid == 0)
					{
						pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Invite, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Normal);
					}
					else
					{
						//我驻守在自己的矿上
						pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Stationed, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Normal);
					}
				}
				else
				{
					//我作为侵略者攻打驻守点
					if (mineInfo.tdDefenceTeams[i].ownerCid == 0)
					{
						//如果是空点
						pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Empty, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Normal);
					}
					else
					{
						pointGroupList[i].SetGroupValue(mineInfo, MinePointStatus.Stationed, mineInfo.tdDefenceTeams[i].ownerCid, i, TDEntranceType.Normal);
					}
				}
			}
		}
	}

	void RefreshLeftTime()
	{
		if(viewMine == null)
		{
			return;
		}

		// Example: 120 per hour with 1800 s left gives output 60; income 40 plus leftTotoIncome
		// 100 minus 60 shows 80. The value is truncated before the sign test, so -0.5 still shows
		// "0". When time runs out, only the time label changes.
		int leftSecond = (int)viewMine.endTime.Subtract(DateTime.Now).TotalSeconds;
		if (leftSecond > 0)
		{
			lblLeftTime.text = TimeUtil.SecondsToTime_Twe(leftSecond);

			float incomePerHour = viewMine.GetIncomePerHour();
			lblIncomeHour.text = ((int)incomePerHour).ToString();

			float output = incomePerHour * leftSecond / 3600f;
			float newIncome = viewMine.income + viewMine.leftTotoIncome - output;
			if ((int)newIncome >= 0)
			{
				lblRwdCount.text = ((int)newIncome).ToString();
			}
			else
			{
				lblRwdCount.text = string.Empty;
			}
		}
		else
		{
			lblLeftTime.text = TimeUtil.SecondsToTime_Twe(0);
		}
	}

	/// <summary>
	/// Any finished mine causes a full rebuild of the window.
	/// </summary>
	private void OnMineDone(TDMineInfo _mineInfo)
	{
		RefreshWnd();
	}

	#endregion

	#region 活力

	/// <summary>
	/// Above DailyTDActivity the value is green, from 1 up to the cap it is white, and at 0 or
	/// below it is red; "[-]" closes the colour tag. Example: 5 with a cap of 10 gives
	/// "[FFFFFF]5[-]/10".
	/// </summary>
	private void SetTDActivityValue()
	{
		string color = string.Empty;
		if (Singleton<PlayerInforMgr>.Instance.playerInfo.tdActivity > PluginSingleton<GeneralDefine>.Instance.DailyTDActivity)
		{
			color = "[00FF00]";
		}
		else
		{
			color = Singleton<PlayerInforMgr>.Instance.playerInfo.tdActivity > 0 ? "[FFFFFF]" : "[FF0000]";
		}
		string currentActivity = string.Format("{0}{1}[-]/{2}", color, Singleton<PlayerInforMgr>.Instance.playerInfo.tdActivity, PluginSingleton<GeneralDefine>.Instance.DailyTDActivity);
		tdActivity.value.SetText(currentActivity, UIAnimType.ScaleTransform);
	}

	#endregion

	#region 通用方法
	/// <summary>
	/// 选中矿
	/// 当前矿页面发生变化时，各个矿组件的选中状态也发生相应的变化
	/// </summary>
	private void OnSeletedViewMine(TDMineInfo _viewMine)
	{
		// Turns on only the toggle of the slot whose mine id matches and turns all others off;
		// slots without a mine are turned off.
		if (_viewMine == null)
		{
			return;
		}

		//组件同步刷新状态
		for (int i = 0; i < mineGroupList.Length; i++)
		{
			mineGroupList[i].toggle.value = mineGroupList[i].mineInfo != null && mineGroupList[i].mineInfo.mineId == _viewMine.mineId;
		}
	}

	/// <summary>
	/// 搜索价格颜色
	/// </summary>
	private void RefreshSearchPriceColor()
	{
		// The cost is read back from the label text. An inactive label, unparsable text or 0
		// leaves the colour unchanged; otherwise it is red when gold is short.
		if(!lblSearchCost.gameObject.activeSelf)
		{
			return;
		}
		int cost = 0;
		int.TryParse(lblSearchCost.text, out cost);
		if (cost == 0)
		{
			return;
		}
		bool isEnough = ItemMgr.CheckItemCount(PrizeType.Gold, cost, 0, false, 0);
		if (!isEnough)
		{
			lblSearchCost.color = Color.red;
		}
		else
		{
			lblSearchCost.color = Color.white;
		}
	}

	/// <summary>
	/// 劫掠价格颜色
	/// </summary>
	private void RefreshPlunderPriceColor()
	{
		// Same rule for the plunder cost; OnCurrencyChange calls both methods so the colours
		// follow the balance.
		if (!lblStealCost.gameObject.activeSelf)
		{
			return;
		}
		int cost = 0;
		int.TryParse(lblStealCost.text, out cost);
		if (cost == 0)
		{
			return;
		}
		bool isEnough = ItemMgr.CheckItemCount(PrizeType.Gold, cost, 0, false, 0);
		if (!isEnough)
		{
			lblStealCost.color = Color.red;
		}
		else
		{
			lblStealCost.color = Color.white;
		}
	}

	/// <summary>
	/// A Collect search is refused once the mine count reaches the lower of the VIP limit and five;
	/// for example, limit 3 with 3 mines shows the max message. Both kinds are then gated on gold.
	/// </summary>
	public void DoSearch(TDMapViewType _type)
	{
		//搜索攻占矿，服务器暂时没做任何判断导致 有时候直接给解锁了。这里先限定，不让攻占打满了的时候仍然搜索
		if (_type == TDMapViewType.Collect)
		{
			RefVIP vip = Singleton<PlayerInforMgr>.Instance.playerInfo.vipLevel;
			if (Singleton<GuildTDMgr>.Instance.tdMineInfos.Count >= vip.OpenMine_LimitNum || Singleton<GuildTDMgr>.Instance.tdMineInfos.Count >= 5)
			{
				GameMessage.ShowMessage("TD_Mine_Reach_Max");
				return;
			}
		}

		// The cost is computed again here rather than read from the label.
		int cost = 	Singleton<GuildTDMgr>.Instance.CalculateSearchCostPrice();
		if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, cost, true))
		{
			return;
		}

		if (_type == TDMapViewType.Collect)
		{
			Singleton<GuildTDMgr>.Instance.Send_C1217_GuildTD_SearchOpenMine(false);
			//防止界面刷新太快，快速点击按钮导致重复发送协议了
			btnSearch.isEnabled=false;
		}
		else
		{
			Singleton<GuildTDMgr>.Instance.Send_C1216_GuildTD_SearchAtkMine(false);
			// Re-enabled by S1216, the same as btnSearch above is re-enabled by S1217.
			btnSteal.isEnabled=false;
		}
	}

	#endregion

	#region 按钮监听

	private void OnBtnGetClick()
	{
		// Uses the viewed mine's owner and id. The button stays disabled until S1218 arrives,
		// whatever the result.
		Singleton<GuildTDMgr>.Instance.Send_C1218_GuildTD_AcceptMinePrize(viewMine.ownerInfo.cid, viewMine.mineId);
		btnGet.isEnabled = false;
	}
	private void OnViewPreMine()
	{
		// Returns -1 for an invited mine, which isn't in the list.
		int index = mineInfoList.IndexOf(viewMine);
		if (index == -1)
		{
			return;
		}

		if (index < 1)
		{
			return;
		}

		index--;
		ViewMine = mineInfoList[index];
	}

	private void OnViewNextMine()
	{
		int index = mineInfoList.IndexOf(viewMine);
		if (index == -1)
		{
			return;
		}

		if (index == mineInfoList.Count - 1)
		{
			return;
		}

		index++;
		ViewMine = mineInfoList[index];
	}

	private void OnRecordBtnClick()
	{
		BaseWindowWrapper<TDRecordWindow>.instance.OpenWnd(TDEntranceType.Normal);
	}

	private void OnBtnFightClick()
	{
		// Opens the team window for the manager's Collect search entry rather than viewMine; Fight
		// is visible only while a found search entry is viewed.
		BaseWindowWrapper<TDTeamWindow>.instance.OpenWindow(Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect), TDEntranceType.Normal, Singleton<GuildTDMgr>.Instance.teamDatas_Temp);
	}

	private void OnBtnSearchClick()
	{
		DoSearch(TDMapViewType.Collect);
	}

	private void OnBtnStealClick()
	{
		TDMineInfo plunderMineInfo = Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
		// Same test as RefreshWnd: search for a new plunder target, or open the map for the
		// current one.
		if (DateTime.Now > plunderMineInfo.dueTime || plunderMineInfo.mineId <= 0)
		{
			DoSearch(TDMapViewType.Plunder);
		}
		else
		{
			BaseWindowWrapper<TDMapViewWindow>.instance.OpenWindow(TDMapViewType.Plunder, TDEntranceType.Normal);
		}

	}

	#endregion

	#region 协议监听
	/// <summary>
	/// TD信息
	/// </summary>
	private void S1210_GuildTDInfo(NetworkPacket _msg)
	{
		// Redraws only on success.
		var data = _msg.GetPacketData<c2g.S_GuildTDInfo.data>();
		if (data.result == GeneralErrorResult.GENERAL_SUCCESS)
		{
			RefreshWnd();
		}
	}

	/// <summary>
	/// 刷新守军战斗次数
	/// </summary>
	private void S1211_GuildTD_UpdateFightTimes(NetworkPacket _msg)
	{

	}

	/// <summary>
	/// 从外面购买战斗次数
	/// </summary>
	private void S1212_GuildTD_BuyFightTimes(NetworkPacket _msg)
	{
		// The result name is shown as the message key on failure.
		var data = _msg.GetPacketData<c2g.S_GuildTD_BuyFightTimes.data>();
		if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.result.ToString());
		}
	}

	/// <summary>
	/// 驻守
	/// </summary>
	private void S1215_GuildTD_MineGarrsion(NetworkPacket _msg)
	{
		var data = _msg.GetPacketData<c2g.S_GuildTD_MineGarrsion.data>();
		if (data.result == GeneralErrorResult.GENERAL_SUCCESS)
		{
			RefreshWnd();
		}
	}

	/// <summary>
	/// 领取产出
	/// </summary>
	private void S1218_GuildTD_AcceptMinePrize(NetworkPacket _msg)
	{
		var data = _msg.GetPacketData<c2g.S_GuildTD_AcceptMinePrize.data>();
		// Re-enabled before the result check, so a failed claim doesn't leave the button locked.
		btnGet.isEnabled = true;
		if (data.result != GeneralErrorResult.GENERAL_SUCCESS)
		{
			return;
		}

		List<RewardStruct> rewardList = RefReward.GetRewardList(data.prize);

		// Stays true when every reward count is 0 or less, or the list is empty; the no-reward
		// message is then shown instead of the reward window.
		bool haveNoSend = true;
		for (int i = 0; i < rewardList.Count; i++)
		{
			if (rewardList[i].count > 0)
			{
				haveNoSend = false;
				break;
			}
		}
		if (haveNoSend == false)
		{
			// Opened before SetData so the instance exists to receive the list.
			BaseWindowWrapper<GetRewardWindow>.Open();
			BaseWindowWrapper<GetRewardWindow>.instance.SetData(rewardList);
		}
		else
		{
            GameMessage.ShowMessage("$TD_NoSendNoGet");
		}

		RefreshWnd();
	}


	/// <summary>
	/// 新增或者更新一个矿
	/// </summary>
	private void S121a_GuildTD_AddOrUpdateMine(NetworkPacket _msg)
	{
		var data = _msg.GetPacketData<c2g.S_GuildTD_AddOrUpdateMine.data>();

		// Any added or updated mine ends the invite mode. The view switches only if the manager
		// already knows the mine; the slots are not rebuilt here.
		currentInvited = null;

		var mine = Singleton<GuildTDMgr>.Instance.GetMineInfo(data.info.mineID);
		if (mine != null)
		{
			ViewMine = mine;
		}
	}

	/// <summary>
	/// 进攻开采矿
	/// </summary>
	private void S1216_GuildTD_SearchAtkMine(NetworkPacket _msg)
	{
		var data = _msg.GetPacketData<c2g.S_GuildTD_SearchAtkMine.data>();
		// Both buttons are re-enabled because DoSearch disabled one of them before sending.
		btnSearch.isEnabled=true;
		btnSteal.isEnabled=true;
		// The plunder map opens only on success with a found target (refid not -1) while the
		// manager's query flag is set.
		if (data.result == GeneralErrorResult.GENERAL_SUCCESS && data.info.refid!=-1 && Singleton<GuildTDMgr>.Instance.query)
		{
			BaseWindowWrapper<TDMapViewWindow>.instance.OpenWindow(TDMapViewType.Plunder, TDEntranceType.Normal);
		}
	}

	/// <summary>
	/// 搜索可开采矿
	/// </summary>
	private void S1217_GuildTD_SearchOpenMine(NetworkPacket _msg)
	{
		var data = _msg.GetPacketData<c2g.S_GuildTD_SearchOpenMine.data>();
		btnSearch.isEnabled=true;
		if (data.result == GeneralErrorResult.GENERAL_SUCCESS)
		{
			// The search animation plays only when a mine was found and query was already true;
			// query is then set true after every success. The animation coroutine calls RefreshWnd
			// at its end, so that path refreshes only after the effect; any other success refreshes
			// at once.
			if(data.info.refid!=-1 && Singleton<GuildTDMgr>.Instance.query)
				uiWindow.StartCoroutine(PlayerEffect());
			else
				RefreshWnd();
			Singleton<GuildTDMgr>.Instance.query = true;
		}

	}

	/// <summary>
	/// 获取驻守记录列表
	/// </summary>
	private void OnGetRecordList(NetworkPacket _msg)
	{
		// The record red dot follows the manager's flag after the record list arrives.
		sptRecordFlag.gameObject.SetActive(Singleton<GuildTDMgr>.Instance.needShowRecordFlag);
	}

	/// <summary>
	/// 货币改变
	/// </summary>
	private void OnCurrencyChange(NetworkPacket _packet)
	{
		RefreshSearchPriceColor();
		RefreshPlunderPriceColor();
	}

	/// <summary>
	/// 打开TD活力提示界面
	/// </summary>
	private void OpenTDActivityTips()
	{
		// Anchors the tip at the bottom of the activity background.
		Singleton<FontToolTips>.Instance.ShowTips(tdActivity.bg.gameObject, UIWidget.Pivot.Bottom);
		EventDelegate.Add(Singleton<FontToolTips>.Instance.tipsLabel.UpdateCallBack, UpdateTDActivityTips);

	}

	/// <summary>
	/// 更新TD活力恢复时间提示界面
	/// </summary>
	private void UpdateTDActivityTips()
	{
		Singleton<FontToolTips>.Instance.tipsLabel.text = Singleton<DailyRefreshValueMgr>.Instance.tdActivityRefreshInfo.GetRecoverTips();
	}

	/// <summary>
	/// 关闭TD活力提示界面
	/// </summary>
	private void CloseTDActivityTips()
	{
		// Passing null hides the tip; the update hook is removed as well so it stops rewriting the
		// label.
		Singleton<FontToolTips>.Instance.ShowTips(null, UIWidget.Pivot.Bottom);
		EventDelegate.Remove(Singleton<FontToolTips>.Instance.tipsLabel.UpdateCallBack, UpdateTDActivityTips);
	}

	private IEnumerator PlayerEffect()
	{
		// Shades the UI, plays the cloud effect, waits 0.85 s, plays the new-mine effect, waits
		// 0.3 s, removes the shade and then refreshes. The new mine appears about 1.15 s after the
		// reply.
		UIEffectControl.Instance.ShadeNGUI(true);
		UINormalEffect.BeginEffect(this, SearchEffect_Cloud_2, searchEffectGo, 0, 1, true);
		yield return new WaitForSeconds(0.85f);
		UINormalEffect.BeginEffect(this, SearchEffect_NewMine_1, searchEffectGo_2, 0, 0.5f, true);
		yield return new WaitForSeconds(0.3f);
		UIEffectControl.Instance.ShadeNGUI(false);

		RefreshWnd();
	}


	#endregion

}
