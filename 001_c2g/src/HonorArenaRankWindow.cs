/*
 * Shows the honor arena leaderboard, with a tab for the current term and a tab for the last term,
 * plus a panel for the player the user has bet on. The window pulls its data from HonorArenaMgr
 * and asks the server for the list on open. The rank-list, like and bet responses each redraw
 * whichever tab is selected. HonorRankList feeds a recycled scroll grid, binding one
 * HonorArenaRankProxy per data index to whatever row GameObject the grid hands back. The static
 * isCurInfo carries the chosen tab to the rows' avatar click handler.
 */
using UnityEngine;
using System.Collections.Generic;
using c2g;
using core;
using System;

public class HonorArenaRankWindow : BaseWindowWrapper<HonorArenaRankWindow>
{
	/// <summary>
	/// Set from the tab choice alone, before the activity-start check, so rows can tell a
	/// current-term click from a last-term one.
	/// </summary>
	public static bool isCurInfo;
	private UIToggle tgeCurrent;
	private UIToggle tgeLast;
	private UIButton btnClose;

	//排行榜
	private UILabel lblTodayPariseTime;		//今日可用点赞次数
	private UIPlayerGroup playerGroup = new UIPlayerGroup();
	private UILabel lblRank;
	private UILabel lblBattleScore;
	private UILabel lblReward;
	private UILabel lblPariseTip;
	private UIWidget widgetInvestPlayer;    //押注玩家。未押注时 widget隐藏

	private List<HonorArenaRankProxy> proxyList = new List<HonorArenaRankProxy>();
	private HonorRankList rankListView = new HonorRankList();


	protected override void OnInitUIControlLogic()
	{
		tgeCurrent = uiPrefab.GetChildControl<UIToggle>("Tge_Current");
		tgeLast = uiPrefab.GetChildControl<UIToggle>("Tge_Last");

		btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
		lblTodayPariseTime = uiPrefab.GetChildControl<UILabel>("Lbl_PraiseTodayTime");

		// Avatar of the player the user bet on; its click is cleared in Refresh so it does nothing
		// here.
		playerGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Vote/Prefab_PlayerGroup").gameObject);
		lblBattleScore = uiPrefab.GetChildControl<UILabel>("Vote/Lbl_BattleForce");
		lblRank = uiPrefab.GetChildControl<UILabel>("Vote/Lbl_Ranking");
		lblReward = uiPrefab.GetChildControl<UILabel>("Vote/Lbl_Valve");
		lblPariseTip = uiPrefab.GetChildControl<UILabel>("Lbl_Ifno");
		widgetInvestPlayer = uiPrefab.GetChildControl<UIWidget>("Vote");

		proxyList.Clear();

		EventDelegate.Set(btnClose.onClick, DoClose);
		// Each tab's change handler redraws the list from that tab's own source list.
		EventDelegate.Set(tgeCurrent.onChange, () =>
		{
			RefreshList(HonorArenaMgr.Instance.curRankList, true);
		});
		EventDelegate.Set(tgeLast.onChange, () =>
		{
			RefreshList(HonorArenaMgr.Instance.lastRankList, false);
		});

		// 排行榜部分初始化 //
		rankListView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel"));
		subUIPanels.Add(rankListView.listPanel);

	}


	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		// Responses to the rank-list (23,2), like (23,4) and bet (23,5) requests; each redraws the
		// selected tab.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 2, GetGloryArenaRankList);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 4, GloryArenaLike);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 5, GloryArenaInvest);

		// Ticks every second to update the betting countdown.
		OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, RefreshRestTime);
	}


	protected override void OnPreClose()
	{
		base.OnPreClose();
		// Removes the per-second tick registered in OnPreOpen.
		OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, RefreshRestTime);
	}


	protected override void OnOpen()
	{
		base.OnOpen();

		// Draws from cached manager data first; the rank-list response then calls Refresh again
		// with the server's data.
		Refresh();

		tgeCurrent.value = true;
		HonorArenaMgr.Instance.SendGetGloryArenaRankList();
	}


	//刷新页面
	private void Refresh()
	{
		// The countdown tip and the bet panel are shown exclusively: tip while no bet exists (cid
		// 0), panel once one does.
		lblPariseTip.gameObject.SetActive(HonorArenaMgr.Instance.investPlayerInfo.cid == 0);
		widgetInvestPlayer.gameObject.SetActive(HonorArenaMgr.Instance.investPlayerInfo.cid != 0);

		RefreshPraiseTime();
		RefreshRestTime();

		// With no bet there is nothing to fill in, so the hidden panel keeps its old values.
		if (HonorArenaMgr.Instance.investPlayerInfo.cid == 0)
			return;

		playerGroup.SetGroupValue(HonorArenaMgr.Instance.investPlayerInfo);
		playerGroup.groupButton.onClick.Clear();


		lblRank.text = RefLanguage.GetLang("$Win_Activity_FristLevel_Rank2") + HonorArenaMgr.Instance.investPlayerInfo.ranking;
		lblBattleScore.text = RefLanguage.GetLang("$Win_CardTips_Power") + HonorArenaMgr.Instance.investPlayerInfo.fightPower.ToString();
		lblReward.text = RefLanguage.GetLang("HonorAreanRankReward") + HonorArenaMgr.Instance.investReward;
	}

	//刷新次数
	private void RefreshPraiseTime()
	{
		// The like count shows only after the activity has begun. At zero remaining, the red
		// colour prefix goes before the number, so 3 shows as "3" but 0 shows red.
		if (HonorArenaMgr.Instance.NowBegin())
		{
			// 显示“今日剩余赞数量” //
			lblTodayPariseTime.text = string.Format(RefLanguage.GetLang("HonorArenaTodayPariseTime"),
				(HonorArenaMgr.Instance.todayPariseTime != 0 ? string.Empty : PluginSingleton<GeneralDefine>.Instance.RedColor) + HonorArenaMgr.Instance.todayPariseTime);
		}
		else
			lblTodayPariseTime.text = string.Empty;

	}
	//刷新倒计时
	private void RefreshRestTime(params object[] _objs)
	{
		// The tip is hidden once a bet exists, so the countdown is skipped then.
		if (!lblPariseTip.gameObject.activeSelf)
			return;
		if (HonorArenaMgr.Instance.NowBegin())
		{
			// Whole seconds until the betting deadline: a deadline 90 s away gives 90 and shows
			// the limit text plus formatted time, and 0 or less shows the vote-ended text.
			int restTime = (int)HonorArenaMgr.Instance.investTime.Subtract(DateTime.Now).TotalSeconds;
			// 倒计时显示 //
			if (restTime <= 0)
				lblPariseTip.text = RefLanguage.GetLang("HonorVoteEnd");
			else
			{
				lblPariseTip.text = RefLanguage.GetLang("HonorVoteLimit") + TimeUtil.SecondsToTime_Twe(restTime);
			}
		}
		else
			lblPariseTip.text = RefLanguage.GetLang("HonorVoteWait");
	}



	//刷新排行榜
	private void RefreshList(List<ArenaOpponentInfo> list, bool isCur)
	{
		isCurInfo = isCur;
		// Like and bet buttons can only be live for the current term and while the activity runs.
		isCur = isCur && HonorArenaMgr.Instance.NowBegin();	//确认为此次活动 并且活動期间
		rankListView.RefreshListView(list, isCur);
	}
	/// <summary>
	/// Every response handler picks the list from the tab toggle, not from isCurInfo, so the redraw
	/// follows what is selected now.
	/// </summary>
	private void GetGloryArenaRankList(CrystalNetClient.NetworkPacket _msg)
	{
		if(tgeLast.value)
			RefreshList(HonorArenaMgr.Instance.lastRankList, false);
		else
			RefreshList(HonorArenaMgr.Instance.curRankList,true);
		// Refresh after the list so the bet panel and counters pick up data the response just
		// stored.
		Refresh();
	}

	private void GloryArenaLike(CrystalNetClient.NetworkPacket _msg)
	{
		if (tgeLast.value)
			RefreshList(HonorArenaMgr.Instance.lastRankList, false);
		else
			RefreshList(HonorArenaMgr.Instance.curRankList, true);
		// A like changes only the remaining-likes count, so the bet panel is not redrawn.
		RefreshPraiseTime();
	}

	private void GloryArenaInvest(CrystalNetClient.NetworkPacket _msg)
	{
		if (tgeLast.value)
			RefreshList(HonorArenaMgr.Instance.lastRankList, false);
		else
			RefreshList(HonorArenaMgr.Instance.curRankList, true);
		Refresh();
	}
}

//排行榜代理
public class HonorArenaRankProxy : UIGroup
{
	private UILabel lblRank;
	private UISprite sptRank;
	private UILabel lblBattleScore;
	private UIButton btnPraise;
	private UIButton btnVote;
	private UISprite sptPraiseMask;
	private UISprite sptVoteMask;

	//数据
	private ArenaOpponentInfo info;
	private bool isCur;

	private UIPlayerGroup playerGroup = new UIPlayerGroup();

	public override void InitGroup(GameObject _parent)
	{
		base.InitGroup(_parent);
		parent = _parent;

		lblRank = parent.GetChildControl<UILabel>("Lbl_Ranking");
		sptRank = parent.GetChildControl<UISprite>("Lbl_Ranking/Spt_Ranking");
		lblBattleScore = parent.GetChildControl<UILabel>("Lbl_BattleForce");
		btnPraise = parent.GetChildControl<UIButton>("Btn_Praise");
		btnVote = parent.GetChildControl<UIButton>("Btn_Vote");
		sptPraiseMask = parent.GetChildControl<UISprite>("Btn_Praise/Spt_Mask");
		sptVoteMask = parent.GetChildControl<UISprite>("Btn_Vote/Spt_Mask");

		playerGroup.InitGroup(parent.GetChildControl<Transform>("Prefab_PlayerGroup").gameObject);

		EventDelegate.Set(btnPraise.onClick, OnPraiseClick);
		EventDelegate.Set(btnVote.onClick, OnVoteClick);

		Show(true);
	}

	public void Show(bool isShow)
	{
		parent.SetActive(isShow);
	}

	//设置数据1 当前
	public void SetData(ArenaOpponentInfo _info, bool _isCur)
	{
		info = _info;
		// Ranks 1–3 get an empty label and a medal sprite from ArenaRankIcon indexed by ranking;
		// rank 4 and below show text over the plain background sprite.
		lblRank.text = info.ranking > 3 ? GeneralDefine.GetRankString(info.ranking) : string.Empty;
		RefIcon.SetSprite(sptRank, info.ranking > 3 ? "ArenaRankBg" : ArenaMgr.ArenaRankIcon[info.ranking]);
		playerGroup.SetGroupValue(_info);
		playerGroup.SetOnClickCall(ClickHandle);
		// Marks the row whose player matches the bet target.
		playerGroup.signSelf.gameObject.SetActive(_info.cid == HonorArenaMgr.Instance.investPlayerInfo.cid);
		lblBattleScore.text = RefLanguage.GetLang("$Win_TeamInfo_Power") + info.fightPower.ToString();

		isCur = _isCur;
		RefreshButtonState();
		Show(true);
	}
	//设置数据2 上一届
	public void SetData(ArenaOpponentInfo _info)
	{
		info = _info;
		lblRank.text = GeneralDefine.GetRankString(info.ranking);
		playerGroup.SetGroupValue(_info);
		playerGroup.SetOnClickCall(ClickHandle);
		lblBattleScore.text = RefLanguage.GetLang("$Win_TeamInfo_Power") + info.fightPower.ToString();

		//上一届没有点赞和押注
		if (btnVote != null)
			btnVote.gameObject.SetActive(false);
		if (btnPraise != null)
			btnPraise.gameObject.SetActive(false);
	}


	private void ClickHandle()
	{
		// Opening the opponent's defense team is blocked with no arena info, during the recovery
		// status, or while the last-term tab is shown.
		if (HonorArenaMgr.Instance.arenaInfo == null)
			return;
		if (HonorArenaMgr.Instance.arenaInfo.status == core.ProtoEnum.GloryArenaStatus.GloryArena_Recovery)
			return;

		if (!HonorArenaRankWindow.isCurInfo)
			return;

		BaseWindowWrapper<CheckOtherTeamWindow>.instance.OpenAssignTeam(info, TeamType.GloryDefense);
	}

	public void RefreshButtonState()
	{
		int restTime = (int)HonorArenaMgr.Instance.investTime.Subtract(DateTime.Now).TotalSeconds;
		// Bet needs the current term, no existing bet and time left before the deadline; like
		// needs the current term and at least one like left.
		btnVote.isEnabled = isCur && HonorArenaMgr.Instance.investPlayerInfo.cid == 0 && restTime > 0;
		btnPraise.isEnabled = isCur && HonorArenaMgr.Instance.todayPariseTime > 0;

		// A mask covers each disabled button.
		sptVoteMask.gameObject.SetActive(!btnVote.isEnabled);
		sptPraiseMask.gameObject.SetActive(!btnPraise.isEnabled);
	}

	//点赞
	private void OnPraiseClick()
	{
		HonorArenaMgr.Instance.SendGloryArenaLike(info.cid);
	}

	//押注
	private void OnVoteClick()
	{
		//弹出确认窗口
		BaseWindowWrapper<HonorVoteWindow>.instance.OpenWindow(info);
	}
}

public class HonorRankList
{
	#region Prop

	public UIPanel listPanel;
	public UIWrapItem wrapGrid;
	private List<ArenaOpponentInfo> rankDatas = new List<ArenaOpponentInfo>();
	/// <summary>
	/// Grow-only pool with one proxy per data index; shrinking the data keeps the extra proxies but
	/// the grid never asks for them.
	/// </summary>
	private List<HonorArenaRankProxy> rankListView = new List<HonorArenaRankProxy>();
	private bool isCur = true;
	#endregion


	public HonorRankList()
	{
	}
	public void Init(UIPanel _panel)
	{

		if (_panel == null)
		{
			// On a null panel the method returns early, so wrapGrid and its callback stay unset.
			Debug.LogError("列表panel不存在或查找层级错误");
			return;
		}

		listPanel = _panel;

		wrapGrid = _panel.gameObject.GetComponentInChildrenFast<UIWrapItem>();

		// The grid calls back with a row GameObject and the data index it now shows.
		wrapGrid.updateItem = UpdateScrollView;
	}
	public void Init(UIPanel _panel, UIWrapItem _wrapGrid)
	{

		if (_panel == null)
		{
			Debug.LogError("列表panel不存在或查找层级错误");
			return;
		}
		listPanel = _panel;
		wrapGrid = _wrapGrid;
		wrapGrid.updateItem = UpdateScrollView;
	}


	public void RefreshListView(List<ArenaOpponentInfo> _rankDatas, bool _isCur)
	{
		// Keeps the caller's list reference, so later changes the manager makes to that list are
		// seen on the next scroll callback.
		rankDatas = _rankDatas;
		isCur = _isCur;

		// With 5 entries and 3 proxies, two proxies are added; the loop never removes any.
		for (int i = 0; i < rankDatas.Count; ++i)
		{
			if (i >= rankListView.Count)
			{
				HonorArenaRankProxy newGridCell = new HonorArenaRankProxy();
				rankListView.Add(newGridCell);
			}
		}
		wrapGrid.allItemCount = rankDatas.Count;
		// Resets the grid to the top, which triggers callbacks for the visible rows.
		wrapGrid.ResetPosition();
	}

	private void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
	{
		// Guards callbacks for indexes past the end of the current data.
		if (_curIndex >= rankDatas.Count)
			return;

		HonorArenaRankProxy rankItem = rankListView[_curIndex];
		ArenaOpponentInfo rankData = rankDatas[_curIndex];

		// The grid recycles GameObjects, so the proxy is re-bound to the supplied row on every
		// callback before its data is set.
		rankItem.InitGroup(_item);
		rankItem.SetData(rankData, isCur);
	}
}
