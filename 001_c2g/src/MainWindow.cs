/*
 * Runs the home screen window. It looks up its buttons by child path once and wires their clicks
 * to window-opening calls. It also keeps red-dot badges, entry visibility and unlock animations in
 * step with game state. OnInitUIControlLogic runs first and fills tagLabel, unlockObject and
 * effectPathName; every badge change then goes through SetTag, whose counts in tagCount
 * RefreshToggle sums onto the collapsible function toggle. OnPreOpen subscribes protocol handlers
 * and WinMsg messages to the refresh methods, OnOpen calls each refresh once with null to resync,
 * and OnPreClose removes those subscriptions. A newly unlocked function plays a chained effect
 * sequence whose last step calls CheckEffectView again, so pending unlocks play one after another.
 */
using core;
using System;
using System.Collections.Generic;
using UnityEngine;

public class MainWindow : BaseWindowWrapper<MainWindow>
{
	private UIButton activity;

	private UIToggle toggleFunction;

	private UILabelEx functionTag;

	private UITweener horizontalTween;

	private UITweener verticalTween;

	private UIPanel horizontal;

	private UIGrid horizontalGrid;

	private UIButton level;

	private UIButton challenge;

	private UIButton pvp;

	private UIButton guild;

	private UIButton friend;

	private UIButton team;

	private UIButton buttonBag;

	private UIButton btnRecyle;

	private UIButton btnGuardian;

	private UIPanel vertical;

	private UIGrid verticalGrid;

	private UIButton cultivate;

	private UIButton buttonHero;

	private UIButton buttonEquip;

	private UIButton buttonTask;

	private UIButton shop;

	private UIButton divination;

	private UIButton btnViewReward;

	private UIButton btnVURwdViewReward;

	private UIButtonEx btnChampionship;

	private UILabelEx lblChampionTime;

	private UIButton btnHappySeven;

	private UIPanel linkPanel;

	private UIButton btnLinkHome;

	private UIButton btnLinkLobi;

	private UIButton btnLinkGift;

	private UIButton btnLinkDopr;

	private UIButton btnLinkTwitter;

	private UIButton btnLinkLine;

	private UIButton btnLinkNoah;

	private UIButton btnFaceBook;

	private UIButton bntElmeroJp;

	private UIPanel socialPanel;

	/// <summary>
	/// Assigned only when VersionMgr.jpStrategyLink is set at init, so it stays null otherwise; the
	/// same holds for btnShare and btnLinkNew.
	/// </summary>
	public GameObject btnLink;

	public GameObject btnShare;

	public UIButton btnLinkNew;

	public bool showNoticeTag;

	/// <summary>
	/// Assigned only when VersionMgr.jpAnnouncement is set at init.
	/// </summary>
	public GameObject noticeTag;

	private UIButton btnNotice;

	private UIButton btn_Boss;

	private UIButton userCenter;

	private UIButton btnFirstBuy;

	private UIButton rankButton;

	/// <summary>
	/// Last count passed to SetTag per badge type. Only types that have gone through SetTag have an
	/// entry; RefreshToggle sums these entries.
	/// </summary>
	private Dictionary<TagType, int> tagCount = new Dictionary<TagType, int>();

	/// <summary>
	/// Badge label per type, filled in OnInitUIControlLogic. SetTag indexes this dictionary
	/// directly, so a type must be registered here before any SetTag call for it, or the lookup
	/// throws.
	/// </summary>
	private Dictionary<TagType, UILabelEx> tagLabel = new Dictionary<TagType, UILabelEx>();

	/// <summary>
	/// Five avatar slots, created as nulls and filled in OnInitUIControlLogic. Indices 0 to 3 show
	/// the battle team; index 4 shows one reserve card.
	/// </summary>
	private List<ViewAvatarGroup> roleArray = new List<ViewAvatarGroup>(new ViewAvatarGroup[5]);

	/// <summary>
	/// Unlock being animated, as chosen by CheckEffectView; the UnlockEffect steps switch on it.
	/// </summary>
	private UnlockType currentUnlock;

	/// <summary>
	/// Objects whose visibility follows unlock state. The keys are also the candidate list
	/// CheckEffectView passes to PullReadyUnlock.
	/// </summary>
	private Dictionary<UnlockType, GameObject> unlockObject = new Dictionary<UnlockType, GameObject>();

	/// <summary>
	/// Path names for the middle unlock effect. Only function buttons have entries; the battle-slot
	/// unlocks have none.
	/// </summary>
	private Dictionary<UnlockType, string> effectPathName = new Dictionary<UnlockType, string>();

	/// <summary>
	/// Chooses which window the first-buy button opens; set by OnSetFirstBuyBtnInfo.
	/// </summary>
	public FirstBtnInfo firstBtnType;

	/// <summary>
	/// Underscore-joined account summary built in OnOpen and handed to processEnterGame.
	/// </summary>
	public string accountMSG;

	public int userCenterChildCount;

	private OnlineRewardButtonUI onlineRwdButtonUI;

	/// <summary>
	/// Starts true and is cleared the first time OnPreOpen schedules ShowFirstBuy, so that popup is
	/// scheduled at most once per instance.
	/// </summary>
	private bool isShowFirstBuy = true;

	/// <summary>
	/// Set when ShowFirstBuy opens the first-buy window; OnWindowClose uses it to chain the
	/// direct-buy popup after that window closes.
	/// </summary>
	private bool isShowingFirstBuy;

	/// <summary>
	/// Runs once to bind controls. Each tagLabel entry must exist before the OnResetEvent call near
	/// the end, because SetTag looks labels up by key.
	/// </summary>
	protected override void OnInitUIControlLogic()
	{
		toggleFunction = uiPrefab.GetChildControl<UIToggle>("Tge_Function");
		tagLabel[TagType.Toggle] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/Lbl_Tag");
		horizontalTween = uiPrefab.GetChildControl<UITweener>("Tge_Function/PanelHorizontal/Function");
		verticalTween = uiPrefab.GetChildControl<UITweener>("Tge_Function/PanelVertical/Function");
		// NGUI EventDelegate.Set replaces any existing handlers on the list, while
		// EventDelegate.Add (used for Btn_Boss, Btn_FirstBuy and Btn_Rank) appends.
		EventDelegate.Set(toggleFunction.onChange, RefreshToggle);
		horizontal = uiPrefab.GetChildControl<UIPanel>("Tge_Function/PanelHorizontal");
		horizontalGrid = uiPrefab.GetChildControl<UIGrid>("Tge_Function/PanelHorizontal/Function");
		divination = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Divination");
		tagLabel[TagType.Divination] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelHorizontal/Function/Btn_Divination/Lbl_Tag");
		challenge = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Challenge");
		tagLabel[TagType.Challenge] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelHorizontal/Function/Btn_Challenge/Lbl_Tag");
		// Buttons registered in unlockObject get their active state from unlock checks in
		// CheckEffectView, not from the prefab.
		unlockObject[UnlockType.Challenge] = challenge.gameObject;
		effectPathName[UnlockType.Challenge] = "UnlockType_Challenge";
		btnGuardian = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Guardian");
		tagLabel[TagType.Guardian] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelHorizontal/Function/Btn_Guardian/Lbl_Tag");
		unlockObject[UnlockType.Guardian] = btnGuardian.gameObject;
		effectPathName[UnlockType.Guardian] = "UnlockType_Guardian";
		pvp = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Pvp");
		tagLabel[TagType.PVP] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelHorizontal/Function/Btn_Pvp/Lbl_Tag");
		unlockObject[UnlockType.PVP] = pvp.gameObject;
		effectPathName[UnlockType.PVP] = "UnlockType_PVP";
		guild = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Guild");
		tagLabel[TagType.Guild] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelHorizontal/Function/Btn_Guild/Lbl_Tag");
		unlockObject[UnlockType.Guild] = guild.gameObject;
		effectPathName[UnlockType.Guild] = "UnlockType_Guild";
		tagLabel[TagType.Friend] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelHorizontal/Function/Btn_Friend/Lbl_Tag");
		friend = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Friend");
		team = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Team");
		tagLabel[TagType.Bag] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelHorizontal/Function/Btn_Bag/Lbl_Tag");
		buttonBag = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Bag");
		btnRecyle = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelHorizontal/Function/Btn_Recyle");
		unlockObject[UnlockType.Recycle] = btnRecyle.gameObject;
		effectPathName[UnlockType.Recycle] = "UnlockType_Recycle";
		EventDelegate.Set(divination.onClick, DefaultOpen.OpenDivinationWindow);
		EventDelegate.Set(challenge.onClick, OnOpenChallengeWindow);
		// PvP opens the arena selection window while the ArenaCost activity icon is not HIDE;
		// otherwise it opens the PvP window directly.
		EventDelegate.Set(pvp.onClick, delegate
		{
			if (PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.ArenaCost) != core.ProtoEnum.IconShowType.HIDE)
			{
				DefaultOpen.OpenArenaSelectWindow();
			}
			else
			{
				DefaultOpen.OpenPvpWindow();
			}
		});
		EventDelegate.Set(guild.onClick, DefaultOpen.OpenGuildWindow);
		EventDelegate.Set(friend.onClick, DefaultOpen.OnGameFriendWindow);
		EventDelegate.Set(team.onClick, DefaultOpen.OpenNormalTeamWindow);
		EventDelegate.Set(buttonBag.onClick, DefaultOpen.OpenBagWindow);
		EventDelegate.Set(btnRecyle.onClick, DefaultOpen.OpenRecyleWindow);
		EventDelegate.Set(btnGuardian.onClick, DefaultOpen.OpenGuardianWindow);
		vertical = uiPrefab.GetChildControl<UIPanel>("Tge_Function/PanelVertical");
		verticalGrid = uiPrefab.GetChildControl<UIGrid>("Tge_Function/PanelVertical/Function");
		tagLabel[TagType.Cultivate] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelVertical/Function/Btn_Cultivate/Lbl_Tag");
		cultivate = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelVertical/Function/Btn_Cultivate");
		tagLabel[TagType.Hero] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelVertical/Function/Btn_Hero/Lbl_Tag");
		buttonHero = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelVertical/Function/Btn_Hero");
		tagLabel[TagType.Equip] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelVertical/Function/Btn_Equip/Lbl_Tag");
		buttonEquip = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelVertical/Function/Btn_Equip");
		unlockObject[UnlockType.Equip] = buttonEquip.gameObject;
		effectPathName[UnlockType.Equip] = "UnlockType_Equip";
		tagLabel[TagType.Task] = uiPrefab.GetChildControl<UILabelEx>("Tge_Function/PanelVertical/Function/Btn_Task/Lbl_Tag");
		buttonTask = uiPrefab.GetChildControl<UIButton>("Tge_Function/PanelVertical/Function/Btn_Task");
		unlockObject[UnlockType.Task] = buttonTask.gameObject;
		effectPathName[UnlockType.Task] = "UnlockType_Task";
		EventDelegate.Set(cultivate.onClick, DefaultOpen.OpenUpgradeWindow);
		EventDelegate.Set(buttonHero.onClick, DefaultOpen.OpenHeroWindow);
		EventDelegate.Set(buttonEquip.onClick, DefaultOpen.OpenEquipWindow);
		EventDelegate.Set(buttonTask.onClick, DefaultOpen.OpenTaskWindow);
		// The reward and update-reward buttons start hidden; RefreshViewRewardState and
		// RefreshVersionUpdateReward decide visibility in OnOpen.
		btnViewReward = uiPrefab.GetChildControl<UIButton>("Btn_ClimbTowerReward");
		btnViewReward.gameObject.SetActive(false);
		EventDelegate.Set(btnViewReward.onClick, OnRewardClick);
		btnVURwdViewReward = uiPrefab.GetChildControl<UIButton>("Btn_UpdateReward");
		btnVURwdViewReward.gameObject.SetActive(false);
		EventDelegate.Set(btnVURwdViewReward.onClick, OnVersionUpdateRwdView);
		activity = uiPrefab.GetChildControl<UIButton>("Btn_Activity");
		tagLabel[TagType.Activity] = uiPrefab.GetChildControl<UILabelEx>("Btn_Activity/Lbl_Tag");
		EventDelegate.Set(activity.onClick, DefaultOpen.OnOpenActivities);
		// The championship button and its time label start hidden; OnUpdateChampionshipEntry and
		// RefreshChampionshipTime show them.
		btnChampionship = uiPrefab.GetChildControl<UIButtonEx>("Btn_Championship");
		btnChampionship.gameObject.SetActive(false);
		EventDelegate.Set(btnChampionship.onClick, OnClickChampionshipBtn);
		lblChampionTime = uiPrefab.GetChildControl<UILabelEx>("Btn_Championship/Lbl_Time");
		lblChampionTime.gameObject.SetActive(false);
		tagLabel[TagType.Championship] = uiPrefab.GetChildControl<UILabelEx>("Btn_Championship/Lbl_Tag");
		shop = uiPrefab.GetChildControl<UIButton>("Btn_Mall");
		EventDelegate.Set(shop.onClick, DefaultOpen.OpenMarketShopWindow);
		tagLabel[TagType.ShopMarket] = uiPrefab.GetChildControl<UILabelEx>("Btn_Mall/Lbl_Tag");
		level = uiPrefab.GetChildControl<UIButton>("Btn_GuanQia");
		EventDelegate.Set(level.onClick, DefaultOpen.OpenRiskLevelWindow);
		btnHappySeven = uiPrefab.GetChildControl<UIButtonEx>("Btn_HappySeven");
		EventDelegate.Set(btnHappySeven.onClick, DefaultOpen.OpenHappySevenWindow);
		tagLabel[TagType.HappySeven] = uiPrefab.GetChildControl<UILabelEx>("Btn_HappySeven/Lbl_Tag");
		btnHappySeven.gameObject.SetActive(true);
		// Binds each avatar slot to its TeamRoleInfo_i child and clears it. Each index from 0 to 4
		// needs a matching child in the prefab.
		for (int i = 0; i < roleArray.Count; i++)
		{
			roleArray[i] = new ViewAvatarGroup();
			string path = $"TeamRoleInfo_{i}";
			roleArray[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
			roleArray[i].SetCardGroupValue(null, 0);
		}
		// Slots 2, 3 and 4 hide until their unlocks are reached, and they play the position unlock
		// effect instead of the function effect.
		unlockObject[UnlockType.OpenBattle3] = roleArray[2].parent;
		unlockObject[UnlockType.OpenBattle4] = roleArray[3].parent;
		unlockObject[UnlockType.OpenReserve1] = roleArray[4].parent;
		tagLabel[TagType.Boss] = uiPrefab.GetChildControl<UILabelEx>("Btn_Boss/Lbl_Tag");
		btn_Boss = uiPrefab.GetChildControl<UIButton>("Btn_Boss");
		EventDelegate.Add(btn_Boss.onClick, DefaultOpen.OpenBossLevelWindow);
		// Clears the eight badges that OnResetEvent handles; it depends on every tagLabel entry
		// above already being in place.
		OnResetEvent();
		// Both function panels, the window's own panel and, under jpStrategyLink, the two link
		// panels are collected in subUIPanels.
		subUIPanels.Add(horizontal);
		subUIPanels.Add(vertical);
		subUIPanels.Add(uiPanel);
		userCenter = uiPrefab.GetChildControl<UIButton>("Btn_User");
		// The user-center button shows only when the SDK reports at least one user-center entry.
		if (userCenter != null)
		{
			EventDelegate.Set(userCenter.onClick, BaseWindowWrapper<UserHomeWindow>.Open);
			userCenterChildCount = Singleton<ThirdPlatformMgr>.Instance.getSDKUserCenterAmount();
			if (userCenterChildCount > 0)
			{
				userCenter.gameObject.SetActive(true);
			}
			else
			{
				userCenter.gameObject.SetActive(false);
			}
		}
		onlineRwdButtonUI = new OnlineRewardButtonUI(uiPrefab.GetChildControl<Transform>("Btn_OnlineTime").gameObject);
		UISprite childControl = uiPrefab.GetChildControl<UISprite>("Btn_OnlineTime/Spt_Bg");
		// Clears the anchor of the online-time background sprite.
		childControl.SetAnchor(null, 0, 0, 0, 0);
		btnFirstBuy = uiPrefab.GetChildControl<UIButton>("Btn_FirstBuy");
		EventDelegate.Add(btnFirstBuy.onClick, OnFirstBuyBtnClick);
		// The link and share groups are looked up and wired only under this flag. With it off,
		// their fields stay null, so later code touches them only under the same check.
		if (PluginSingleton<VersionMgr>.Instance.jpStrategyLink)
		{
			btnLink = uiPrefab.GetChildControl<Transform>("Tge_Link").gameObject;
			linkPanel = uiPrefab.GetChildControl<UIPanel>("Tge_Link/PanelHorizontal");
			btnLinkHome = uiPrefab.GetChildControl<UIButton>("Tge_Link/PanelHorizontal/Function/Btn_LinkHome");
			btnLinkNew = uiPrefab.GetChildControl<UIButton>("Tge_Link/PanelHorizontal/Function/Btn_LinkNew");
			btnLinkGift = uiPrefab.GetChildControl<UIButton>("Tge_Link/PanelHorizontal/Function/Btn_LinkBox");
			btnLinkDopr = uiPrefab.GetChildControl<UIButton>("Tge_Link/PanelHorizontal/Function/Btn_LinkEquip");
			btnLinkLobi = uiPrefab.GetChildControl<UIButton>("Tge_Link/PanelHorizontal/Function/Btn_LinkLobi");
			btnShare = uiPrefab.GetChildControl<Transform>("Tge_Share").gameObject;
			socialPanel = uiPrefab.GetChildControl<UIPanel>("Tge_Share/PanelHorizontal");
			btnLinkTwitter = uiPrefab.GetChildControl<UIButton>("Tge_Share/PanelHorizontal/Function/Btn_Twitter");
			btnLinkLine = uiPrefab.GetChildControl<UIButton>("Tge_Share/PanelHorizontal/Function/Btn_Line");
			btnFaceBook = uiPrefab.GetChildControl<UIButton>("Tge_Share/PanelHorizontal/Function/Btn_FaceBook");
			bntElmeroJp = uiPrefab.GetChildControl<UIButton>("Tge_Share/PanelHorizontal/Function/Btn_ElmeroJP");
			// Each link button passes a language key for its URL and one for its prompt text to
			// OnGoToStrategyLink.
			EventDelegate.Set(btnLinkHome.onClick, delegate
			{
				OnGoToStrategyLink("jpStrategyLinkOne", "OpenInformationLink1");
			});
			EventDelegate.Set(btnLinkNew.onClick, delegate
			{
				OnGoToStrategyLink("jpStrategyLinkTwo", "OpenInformationLink2");
			});
			EventDelegate.Set(btnLinkGift.onClick, delegate
			{
				OnGoToStrategyLink("jpStrategyLinkGift", "OpenInformationLinkGift");
			});
			EventDelegate.Set(btnLinkDopr.onClick, delegate
			{
				OnGoToStrategyLink("jpStrategyLinkDopr", "OpenInformationLinkDopr");
			});
			EventDelegate.Set(btnLinkTwitter.onClick, delegate
			{
				OnGoToStrategyLink("jpStrategyLinkTwitter", "OpenInformationLinkTwitter");
			});
			EventDelegate.Set(btnLinkLine.onClick, delegate
			{
				OnGoToStrategyLink("jpStrategyLinkLine", "OpenInformationLinkLine");
			});
			EventDelegate.Set(btnFaceBook.onClick, delegate
			{
				OnGoToStrategyLink("jpStrategyLinkFaceBook", "OpenInformationLinkFaceBook");
			});
			EventDelegate.Set(bntElmeroJp.onClick, delegate
			{
				OnGoToStrategyLink("jpStrategyLinkElmeroJp", "OpenInformationLinkElmeroJp");
			});
			EventDelegate.Set(btnLinkLobi.onClick, OnGoToStrategyLinkLobi);
			btnLink.SetActive(true);
			btnShare.SetActive(true);
			subUIPanels.Add(linkPanel);
			subUIPanels.Add(socialPanel);
		}
		if (PluginSingleton<VersionMgr>.Instance.jpAnnouncement)
		{
			// The notice button starts hidden here; clicking it opens NoticeWindow with the
			// After_Game notice type.
			noticeTag = uiPrefab.GetChildControl<Transform>("Btn_Notice/Lbl_Tag").gameObject;
			btnNotice = uiPrefab.GetChildControl<UIButton>("Btn_Notice");
			btnNotice.gameObject.SetActive(false);
			EventDelegate.Set(btnNotice.onClick, delegate
			{
				BaseWindowWrapper<NoticeWindow>.instance.OpenWnd(SysNoticeType.After_Game);
			});
		}
		// Registered once at init rather than in OnPreOpen, so OnWindowClose keeps receiving close
		// messages while this window is closed.
		WinMsg.RegisterMsg(WinMsgType.WindowClose, OnWindowClose);
		rankButton = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
		EventDelegate.Add(rankButton.onClick, delegate
		{
			BaseWindowWrapper<AllRankWindow>.Open();
		});
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Mail").onClick, BaseWindowWrapper<MailWindow>.Open);
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Chat").onClick, DefaultOpen.OpenChatWindow);
		EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Head").onClick, BaseWindowWrapper<PlayerDetialWindow>.Open);
	}

	/// <summary>
	/// Either window, or both, can open, matching the two conditions RefreshViewRewardState uses to
	/// show this button.
	/// </summary>
	private void OnRewardClick()
	{
		if (Singleton<EndlessLevelMgr>.Instance.progressInfo.data.waitSweepReward)
		{
			BaseWindowWrapper<ClimbTowerReward>.instance.OpenWnd(Singleton<EndlessLevelMgr>.Instance.progressInfo.data.beginSweepLevel);
		}
		if (Singleton<FriendMercenaryMgr>.Instance.rewardList.Count != 0)
		{
			BaseWindowWrapper<MainRewardWindow>.instance.SetData(Singleton<FriendMercenaryMgr>.Instance.rewardList);
		}
	}

	/// <summary>
	/// Leaves enterPoint on the first-buy window before opening it; the recharge branch opens its
	/// window with no extra state.
	/// </summary>
	private void OnFirstBuyBtnClick()
	{
		if (firstBtnType == FirstBtnInfo.FirstBuyWnd)
		{
			BaseWindowWrapper<FirstBuyWindow>.instance.enterPoint = EnterPoint.FromMainWnd;
			DefaultOpen.OpenFirstBuyWindow();
		}
		else if (firstBtnType == FirstBtnInfo.RechargeWnd)
		{
			DefaultOpen.OpenRechargeWindow();
		}
	}

	/// <summary>
	/// Logs an error and opens nothing when the version-update reward has already been fetched.
	/// </summary>
	private void OnVersionUpdateRwdView()
	{
		if (PluginSingleton<ActivityMgr>.Instance.versionUpdateRwdInfo.status == FetchStatus.Fetched)
		{
			Debug.LogError((object)"状态错误～客户端版本更新奖励领取后,此按钮应该是隐藏状态～");
		}
		else
		{
			BaseWindowWrapper<UpdateRewardWindow>.instance.OpenWnd();
		}
	}

	/// <summary>
	/// Hides the button with an end tip only when the championship has ended, the player has failed
	/// and no reward is left. In any other mix, such as ended but a reward remaining, the window
	/// opens.
	/// </summary>
	private void OnClickChampionshipBtn()
	{
		bool flag = Singleton<ChampionshipMgr>.Instance.IsFailed();
		bool flag2 = Singleton<ChampionshipMgr>.Instance.IsExistReward();
		if (Singleton<ChampionshipMgr>.Instance.IsChampionshipEnd() && !flag2 && flag)
		{
			GameMessage.ShowMessage("ChampionShip_EndTip2");
			btnChampionship.gameObject.SetActive(false);
		}
		else
		{
			DefaultOpen.OpenChampionshipWindow();
		}
	}

	private void OnOpenChallengeWindow()
	{
		DefaultOpen.OpenChallengeWindow();
	}

	/// <summary>
	/// Zeroes the listed badges through SetTag, which also writes zero into tagCount.
	/// </summary>
	protected override void OnResetEvent()
	{
		base.OnResetEvent();
		SetTag(TagType.Cultivate, 0);
		SetTag(TagType.Bag, 0);
		SetTag(TagType.Equip, 0);
		SetTag(TagType.Friend, 0);
		SetTag(TagType.PVP, 0);
		SetTag(TagType.Guild, 0);
		SetTag(TagType.HappySeven, 0);
		SetTag(TagType.Guardian, 0);
	}

	/// <summary>
	/// Every protocol handler and WinMsg registered here is removed again in OnPreClose, with the
	/// friend-remind message guarded by the same flag on both sides. The two OnTimeMsg per-second
	/// callbacks instead remove themselves when they first run.
	/// </summary>
	protected override void OnPreOpen()
	{
		base.OnPreOpen();
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnRefreshToBattleTeam);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 12, OnRefreshToBattleTeam);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 64, OnS0540_QueryEndlessInfo);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 37, OnTeamLevelChange);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 53, OnQueryCommissionInfo);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 1, OnExchangeResult);
		// Sends a score request; the reply arrives through the one-shot ShowAppStoreWnd handler.
		if (PluginSingleton<VersionMgr>.Instance.openAppstoreScore)
		{
			SendShowAppStoreWnd();
		}
		// Schedules ShowFirstBuy for the next per-second tick. isShowFirstBuy limits this to the
		// first open of this window instance.
		if (isShowFirstBuy && PluginSingleton<VersionMgr>.Instance.firstBuyTips)
		{
			isShowFirstBuy = false;
			OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, ShowFirstBuy);
		}
		// The end of an unlock effect refreshes the challenge badge.
		WinMsg.RegisterMsg(WinMsgType.UnlockEffectEnd, OnUpdateChallengeCount);
		WinMsg.RegisterMsg(WinMsgType.UpdateTaskCount, OnUpdateTaskCount);
		WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
		WinMsg.RegisterMsg(WinMsgType.UpdateActivityCount, OnUpdateActivityCount);
		if (PluginSingleton<VersionMgr>.Instance.jpFriendActionRemind)
		{
			WinMsg.RegisterMsg(WinMsgType.UpdateFriendActionRemind, OnUpdateFriendListCount);
		}
		WinMsg.RegisterMsg(WinMsgType.UpdateChallengeCount, OnUpdateChallengeCount);
		WinMsg.RegisterMsg(WinMsgType.UpdateBossLevel, OnUpdateBossLevel);
		WinMsg.RegisterMsg(WinMsgType.GuideGroupEnd, RefreshGuideLevel);
		WinMsg.RegisterMsg(WinMsgType.UpdateChampionshipEntry, OnUpdateChampionshipEntry);
		WinMsg.RegisterMsg(WinMsgType.OnCheckChampionExistReward, OnChampionshipReward);
		WinMsg.RegisterMsg(WinMsgType.UpdateHappySeven, OnUpdateHappySeven);
		WinMsg.RegisterMsg(WinMsgType.ShopMarketUpdate, OnUpdateShopmarket);
		WinMsg.RegisterMsg(WinMsgType.OpenVipUpgrade, OnOpenVipUpgrade);
		WinMsg.RegisterMsg(WinMsgType.UpdataGuardianInfo, OnUpdateGuardian);
		// A one-shot rating prompt runs on the next tick when that flag is set and a rare card has
		// been drawn.
		if (PluginSingleton<VersionMgr>.Instance.jpOpenAppStoreScoreByCard && Singleton<LotteryMgr>.Instance.isGetFiveStarCard)
		{
			OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, OnJpCheckRareCardComment);
		}
		EventDelegate.Add(Launch.OnClickReturn, OnReturn);
		// Combines OnVUActivityIconEvent into the static event; OnPreClose removes it with a new
		// delegate for the same method and target, which delegate equality matches.
		ActivityMgr.onVUActivityIconEvent = (Action<bool>)Delegate.Combine(ActivityMgr.onVUActivityIconEvent, new Action<bool>(OnVUActivityIconEvent));
		BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.Home);
		// The visibility flag comes from version config. The button mode is set from whether the
		// first crystal purchase has already happened.
		OnSetFirstBuyBtnShow(PluginSingleton<VersionMgr>.Instance.oenFirstBuy);
		OnSetFirstBuyBtnInfo(!Singleton<ShopBuyCrystalMgr>.Instance.isFirstBuyCrystal);
		onlineRwdButtonUI.OnPreOpen();
		EventDelegate.Add(lblChampionTime.UpdateCallBack, RefreshChampionshipTime);
	}

	/// <summary>
	/// Calls every badge and visibility refresh with null, since the state may have changed while
	/// the window was closed and its messages were unsubscribed.
	/// </summary>
	protected override void OnOpen()
	{
		base.OnOpen();
		RefreshViewRewardState();
		RefreshVersionUpdateReward();
		CheckEffectView();
		OnRefreshToBattleTeam(null);
		OnUpdateTaskCount(null);
		OnUpdateItem(null);
		OnUpdateActivityCount(null);
		OnChampionshipReward(null);
		OnUpdateChampionshipEntry(null);
		if (PluginSingleton<VersionMgr>.Instance.jpFriendActionRemind)
		{
			OnUpdateFriendListCount(null);
		}
		OnUpdateChallengeCount(null);
		OnUpdateBossLevel(null);
		RefreshGuideLevel(null);
		OnUpdateHappySeven(null);
		OnUpdateShopmarket(null);
		OnUpdateGuardian(null);
		PluginSingleton<ActivityMgr>.Instance.RefreshSTDRedFlag();
		Singleton<ElementLevelMgr>.Instance.RefreshElementRedFlag();
		// Setting the toggle fires RefreshToggle through onChange when the value changes, which
		// updates the badge total and the function-button effects.
		toggleFunction.value = true;
		UIWidgetEffect.BeginEffect(this, "UI_LevelButton", level.gameObject);
		BaseWindowWrapper<WallpaperInfoWindow>.instance.OnSetSwitch(true);
		// Opens the wallpaper window once if it has not opened yet and has entries queued to show.
		if (!BaseWindowWrapper<WallpaperInfoWindow>.instance.hasOpen && BaseWindowWrapper<WallpaperInfoWindow>.instance.OnGetToShowCount() > 0)
		{
			BaseWindowWrapper<WallpaperInfoWindow>.Open();
		}
		// The first-recharge effect plays only while the first crystal purchase has not happened
		// and the first-buy button is enabled by version config; OnClose stops it under the same
		// test.
		if (!Singleton<ShopBuyCrystalMgr>.Instance.isFirstBuyCrystal && PluginSingleton<VersionMgr>.Instance.oenFirstBuy)
		{
			UINormalEffect.BeginEffect(this, "UI_FirstRecharge", btnFirstBuy.gameObject);
		}
		// Joins user ID, selected character ID, player ID, name, team level, server ID and server
		// name with underscores; serverID must be a valid key into severList.
		accountMSG = $"{Singleton<Account_ThirdPlatform>.Instance.UserID}_{Singleton<PlayerInforMgr>.Instance.creatSelectId}_{Singleton<PlayerInforMgr>.Instance.playerInfo.id}_{Singleton<PlayerInforMgr>.Instance.playerInfo.name}_{Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel}_{Singleton<LoginMgr>.Instance.serverID}_{Singleton<LoginMgr>.Instance.severList[Singleton<LoginMgr>.Instance.serverID].name}";
		Singleton<ThirdPlatformMgr>.Instance.processEnterGame(accountMSG);
		WindowManager.Instance.recordOpenList.Clear();
		if (PluginSingleton<VersionMgr>.Instance.jpStrategyLink)
		{
			// The new-link button is visible only while the team level is below
			// GeneralDefine.JpLinkNew.
			if (Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel < PluginSingleton<GeneralDefine>.Instance.JpLinkNew)
			{
				btnLinkNew.gameObject.SetActive(true);
			}
			else
			{
				btnLinkNew.gameObject.SetActive(false);
			}
		}
		if (PluginSingleton<VersionMgr>.Instance.jpOpenAppStoreScoreByLevel)
		{
			OnJpCheckLevelUpComment();
		}
	}

	protected override void OnPreClose()
	{
		base.OnPreClose();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnRefreshToBattleTeam);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 12, OnRefreshToBattleTeam);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 64, OnS0540_QueryEndlessInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 37, OnTeamLevelChange);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 53, OnQueryCommissionInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 1, OnExchangeResult);
		ActivityMgr.onVUActivityIconEvent = (Action<bool>)Delegate.Remove(ActivityMgr.onVUActivityIconEvent, new Action<bool>(OnVUActivityIconEvent));
		WinMsg.UnregisterMsg(WinMsgType.UnlockEffectEnd, OnUpdateChallengeCount);
		WinMsg.UnregisterMsg(WinMsgType.UpdateTaskCount, OnUpdateTaskCount);
		WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
		WinMsg.UnregisterMsg(WinMsgType.UpdateActivityCount, OnUpdateActivityCount);
		if (PluginSingleton<VersionMgr>.Instance.jpFriendActionRemind)
		{
			WinMsg.UnregisterMsg(WinMsgType.UpdateFriendActionRemind, OnUpdateFriendListCount);
		}
		WinMsg.UnregisterMsg(WinMsgType.UpdateChallengeCount, OnUpdateChallengeCount);
		WinMsg.UnregisterMsg(WinMsgType.UpdateBossLevel, OnUpdateBossLevel);
		WinMsg.UnregisterMsg(WinMsgType.GuideGroupEnd, RefreshGuideLevel);
		WinMsg.UnregisterMsg(WinMsgType.UpdateChampionshipEntry, OnUpdateChampionshipEntry);
		WinMsg.UnregisterMsg(WinMsgType.OnCheckChampionExistReward, OnChampionshipReward);
		WinMsg.UnregisterMsg(WinMsgType.UpdateHappySeven, OnUpdateHappySeven);
		WinMsg.UnregisterMsg(WinMsgType.ShopMarketUpdate, OnUpdateShopmarket);
		WinMsg.UnregisterMsg(WinMsgType.OpenVipUpgrade, OnOpenVipUpgrade);
		WinMsg.UnregisterMsg(WinMsgType.UpdataGuardianInfo, OnUpdateGuardian);
		EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
		onlineRwdButtonUI.OnPreClose();
		TimerCallBack.StopTimer("GuildLevelButton");
		EventDelegate.Remove(lblChampionTime.UpdateCallBack, RefreshChampionshipTime);
	}

	/// <summary>
	/// Clears all avatar slots, removes any unlock dimming left from an interrupted effect chain,
	/// and stops the wallpaper window's queue.
	/// </summary>
	protected override void OnClose()
	{
		base.OnClose();
		for (int i = 0; i < roleArray.Count; i++)
		{
			roleArray[i].SetCardGroupValue(null, 0);
		}
		UIEffectControl.Instance.ShadeNGUI(false);
		BaseWindowWrapper<WallpaperInfoWindow>.instance.OnSetSwitch(false);
		BaseWindowWrapper<WallpaperInfoWindow>.instance.OnClearList();
		if (!Singleton<ShopBuyCrystalMgr>.Instance.isFirstBuyCrystal && PluginSingleton<VersionMgr>.Instance.oenFirstBuy)
		{
			UINormalEffect.StopEffect(btnFirstBuy.gameObject);
		}
	}

	/// <summary>
	/// Shows an exit confirmation whose confirm calls processExitGame and whose cancel does
	/// nothing, unless SDK config "14" returns "1", in which case it exits straight away.
	/// </summary>
	public override void OnReturn()
	{
		if (Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("14") != "1")
		{
			string lang = GameMessage.GetLang("Exist_Tips");
			string lang2 = GameMessage.GetLang("ExitGame");
			string lang3 = GameMessage.GetLang("$cancel");
			BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(lang, lang2, lang3, Singleton<ThirdPlatformMgr>.Instance.processExitGame, UnityEngineExtends.DoNothing);
		}
		else
		{
			Singleton<ThirdPlatformMgr>.Instance.processExitGame();
		}
	}

	/// <summary>
	/// The two tweens play in reverse of the toggle value. When the toggle is off, it shows the sum
	/// of every recorded count except Toggle, Activity and Boss, which sit outside the toggled
	/// panels.
	/// </summary>
	private void RefreshToggle()
	{
		horizontalTween.Play(!toggleFunction.value);
		verticalTween.Play(!toggleFunction.value);
		if (!toggleFunction.value)
		{
			int num = 0;
			// Example: Task 2, Challenge 1, Hero 1 and Activity 3 give a Toggle count of 4. Only
			// types that have been through SetTag are in tagCount.
			foreach (KeyValuePair<TagType, int> item in tagCount)
			{
				if (item.Key != TagType.Toggle && item.Key != TagType.Activity && item.Key != TagType.Boss)
				{
					num += item.Value;
				}
			}
			SetTag(TagType.Toggle, num);
		}
		else
		{
			SetTag(TagType.Toggle, 0);
		}
		// Starts the function-button effects when the toggle is on and stops them when it is off.
		RefreshFunctionEffect(toggleFunction.value);
	}

	/// <summary>
	/// Picks at most one ready unlock among unlockObject keys and starts its effect chain, then
	/// syncs every unlockable object's visibility. The chain's last step calls this again, so
	/// queued unlocks are handled one per pass until PullReadyUnlock returns None.
	/// </summary>
	public void CheckEffectView()
	{
		currentUnlock = PluginSingleton<UnlockFounctionMgr>.Instance.PullReadyUnlock(new List<UnlockType>(unlockObject.Keys));
		// When any challenge-area function is ready to unlock and Challenge itself is already
		// open, the challenge button gets a guide circle.
		if (PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(UnlockType.Trial) || PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(UnlockType.TD) || PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(UnlockType.Endless) || PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(UnlockType.WorldBoss) || PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(UnlockType.Element) || PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(UnlockType.SkyArena) || PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(UnlockType.Maze) || PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(UnlockType.HonorArena))
		{
			if (PluginSingleton<UnlockFounctionMgr>.Instance.CheckUnlock(UnlockType.Challenge))
			{
				UIWidgetEffect.BeginEffect(this, "UI_GuideCircle", challenge.gameObject, true);
			}
		}
		foreach (KeyValuePair<UnlockType, GameObject> item in unlockObject)
		{
			item.Value.BeginTween();
		}
		// FinishUnlock runs before the effect, so the CheckUnlock pass below already shows the
		// newly unlocked object while it animates.
		if (currentUnlock != UnlockType.None)
		{
			PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(currentUnlock);
			UnlockEffectFirst();
		}
		foreach (KeyValuePair<UnlockType, GameObject> item2 in unlockObject)
		{
			item2.Value.SetActive(PluginSingleton<UnlockFounctionMgr>.Instance.CheckUnlock(item2.Key));
		}
		// Both grids re-lay out their children after the visibility changes above.
		horizontalGrid.Reposition();
		verticalGrid.Reposition();
	}

	/// <summary>
	/// First step of the unlock chain. It dims the UI, plays an effect and chains to
	/// UnlockEffectMiddle through the effect's OnFinished.
	/// </summary>
	private void UnlockEffectFirst()
	{
		UIEffectControl.Instance.ShadeNGUI(true);
		switch (currentUnlock)
		{
		case UnlockType.Equip:
		case UnlockType.Guild:
		case UnlockType.Recycle:
		case UnlockType.Task:
		case UnlockType.PVP:
		case UnlockType.Challenge:
		case UnlockType.Guardian:
		{
			SoundManager.instance.PlaySound("UI_UnlockFunction_1");
			UINormalEffect uINormalEffect = UINormalEffect.BeginEffect(this, "UI_UnlockFunction_1", toggleFunction.gameObject, 0f, 0.2f);
			EventDelegate.Add(uINormalEffect.OnFinished, UnlockEffectMiddle);
			// Fades the newly shown button from alpha 0 to 1 over 0.5 seconds while the toggle
			// effect plays.
			TweenAlpha tweenAlpha = TweenAlpha.Begin(unlockObject[currentUnlock], 0.5f, 1f);
			tweenAlpha.from = 0f;
			unlockObject[currentUnlock].ResetTween();
			break;
		}
		case UnlockType.OpenBattle3:
		case UnlockType.OpenBattle4:
		case UnlockType.OpenReserve1:
		{
			UINormalEffect uINormalEffect2 = UINormalEffect.BeginEffect(this, "UI_UnlockPosition_1", unlockObject[currentUnlock], 0f, 1.5f);
			EventDelegate.Add(uINormalEffect2.OnFinished, UnlockEffectMiddle);
			break;
		}
		}
	}

	/// <summary>
	/// Battle-slot unlocks have no path name, so they go straight to the end step. Function unlocks
	/// first run a path effect from the toggle along effectPathName[currentUnlock], with a 1-second
	/// time and a 0.5-second delay.
	/// </summary>
	private void UnlockEffectMiddle()
	{
		switch (currentUnlock)
		{
		case UnlockType.OpenBattle3:
		case UnlockType.OpenBattle4:
		case UnlockType.OpenReserve1:
			UnlockEffectEnd();
			break;
		case UnlockType.Equip:
		case UnlockType.Guild:
		case UnlockType.Recycle:
		case UnlockType.None:
		case UnlockType.Task:
		case UnlockType.PVP:
		case UnlockType.Challenge:
		case UnlockType.Guardian:
		{
			SoundManager.instance.PlaySound("UI_UnlockFunction_2", 0.5f);
			UIPathEffect uIPathEffect = UIPathEffect.BeginEffect(this, "UI_UnlockFunction_2", toggleFunction.gameObject, iTween.Hash("path", iTweenPath.GetPath(effectPathName[currentUnlock]), "time", 1f, "delay", 0.5f));
			EventDelegate.Add(uIPathEffect.OnFinished, UnlockEffectEnd);
			break;
		}
		}
	}

	/// <summary>
	/// Function unlocks get a landing effect, a sound and a guide circle on the unlocked button.
	/// Every path then removes the dimming, announces UnlockEffectEnd and re-runs CheckEffectView
	/// to pull the next pending unlock.
	/// </summary>
	private void UnlockEffectEnd()
	{
		switch (currentUnlock)
		{
		case UnlockType.Equip:
		case UnlockType.Guild:
		case UnlockType.Recycle:
		case UnlockType.None:
		case UnlockType.Task:
		case UnlockType.PVP:
		case UnlockType.Challenge:
		case UnlockType.Guardian:
			unlockObject[currentUnlock].BeginTween();
			SoundManager.instance.PlaySound("UI_UnlockFunction_3");
			UINormalEffect.BeginEffect(this, "UI_UnlockFunction_3", unlockObject[currentUnlock]);
			UIWidgetEffect.BeginEffect(this, "UI_GuideCircle", unlockObject[currentUnlock], true);
			break;
		}
		UIEffectControl.Instance.ShadeNGUI(false);
		// This window is itself subscribed to UnlockEffectEnd, so the challenge badge refreshes
		// here too.
		WinMsg.SendMsg(WinMsgType.UnlockEffectEnd, currentUnlock.ToString());
		CheckEffectView();
	}

	/// <summary>
	/// Counts reachable tasks plus reachable main-task and achievement entries, then refreshes the
	/// toggle total.
	/// </summary>
	private void OnUpdateTaskCount(object[] _objs)
	{
		int num = 0;
		num += PluginSingleton<TaskMgr>.Instance.GetReachCnt();
		num += PluginSingleton<AchivementMgr>.Instance.GetReachCnt(TaskType.MainTask);
		num += PluginSingleton<AchivementMgr>.Instance.GetReachCnt(TaskType.Achievement);
		SetTag(TagType.Task, num);
		RefreshToggle();
	}

	/// <summary>
	/// The bag badge counts items that can be merged.
	/// </summary>
	private void RefreshBagTag()
	{
		int num = 0;
		num += Singleton<ItemMgr>.Instance.GetBagCanMerge();
		SetTag(TagType.Bag, num);
	}

	private void RefreshEquipTag()
	{
		SetTag(TagType.Equip, Singleton<ItemMgr>.Instance.GetRefineCnt());
	}

	/// <summary>
	/// Adds one for each of three independent conditions, giving a hero badge count from 0 to 3.
	/// </summary>
	private void RefreshHeroTag()
	{
		int num = 0;
		if (Singleton<CardTeamMgr>.Instance.normalTeam.HasRuneToTeam())
		{
			num++;
		}
		if (Singleton<CardTeamMgr>.Instance.normalTeam.HasCanStarUp())
		{
			num++;
		}
		if (Singleton<CardTeamMgr>.Instance.normalTeam.HasCanQualityUp())
		{
			num++;
		}
		SetTag(TagType.Hero, num);
	}

	/// <summary>
	/// The divination badge is 0 to 2, one per free draw type. RefreshToggle runs before the bag
	/// and equip tags are recomputed, so the total it shows here uses their previous counts.
	/// </summary>
	private void OnUpdateItem(object[] _objs)
	{
		int num = 0;
		if (Singleton<LotteryMgr>.Instance.rareFree)
		{
			num++;
		}
		if (Singleton<LotteryMgr>.Instance.elementFree)
		{
			num++;
		}
		SetTag(TagType.Divination, num);
		RefreshHeroTag();
		RefreshToggle();
		RefreshBagTag();
		RefreshEquipTag();
	}

	/// <summary>
	/// The activity badge is 0 or 1. Activity is left out of the toggle sum.
	/// </summary>
	private void OnUpdateActivityCount(object[] _objs)
	{
		int num = 0;
		if (PluginSingleton<ActivityMgr>.Instance.CheckActivityRedTagShow())
		{
			num++;
		}
		SetTag(TagType.Activity, num);
	}

	/// <summary>
	/// The championship badge is 1 while the player's rewardStatus is true.
	/// </summary>
	private void OnChampionshipReward(object[] _objs)
	{
		int num = 0;
		if (Singleton<ChampionshipMgr>.Instance.playerInfo.rewardStatus)
		{
			num++;
		}
		SetTag(TagType.Championship, num);
	}

	/// <summary>
	/// The button is visible while it is time to show, a reward exists or the player is still
	/// fighting; overseasVersion then forces it hidden regardless.
	/// </summary>
	private void OnUpdateChampionshipEntry(object[] _objs)
	{
		bool flag = Singleton<ChampionshipMgr>.Instance.IsTimeToShow();
		bool flag2 = Singleton<ChampionshipMgr>.Instance.IsExistReward();
		bool flag3 = Singleton<ChampionshipMgr>.Instance.IsStillFighting();
		btnChampionship.gameObject.SetActive(flag || (flag2 ? true : flag3));
		if (PluginSingleton<VersionMgr>.Instance.overseasVersion)
		{
			btnChampionship.gameObject.SetActive(false);
		}
		RefreshChampionshipTime();
	}

	/// <summary>
	/// The button is visible unless the seven-day icon type is HIDE. The badge is 1 only for FALSH,
	/// and the button effect runs whenever the button is visible.
	/// </summary>
	private void OnUpdateHappySeven(object[] _objs)
	{
		core.ProtoEnum.IconShowType iconShowType = PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.OpenServer7Days);
		btnHappySeven.gameObject.SetActive(iconShowType != core.ProtoEnum.IconShowType.HIDE);
		SetTag(TagType.HappySeven, (iconShowType != core.ProtoEnum.IconShowType.FALSH) ? 0 : 1);
		if (iconShowType != core.ProtoEnum.IconShowType.HIDE)
		{
			UIWidgetEffect.BeginEffect(this, "UI_HappyServen", btnHappySeven.gameObject, true);
		}
		else
		{
			UIWidgetEffect.StopEffect(btnHappySeven.gameObject);
		}
	}

	/// <summary>
	/// Guide 49 runs once: it shows the privilege tip, circles the shop button and marks the guide
	/// finished so later VIP upgrades skip this.
	/// </summary>
	private void OnOpenVipUpgrade(object[] _objs)
	{
		if (!Singleton<GameGuideMgr>.Instance.AlreadyGuide(49))
		{
			BaseWindowWrapper<NpcGuideWindow>.instance.OpenNpcGuide("PrivilegeTip");
			UIWidgetEffect.BeginEffect(this, "UI_GuideCircle", shop.gameObject, true);
			Singleton<GameGuideMgr>.Instance.FinishGuideGroup(49);
		}
	}

	/// <summary>
	/// Prompts for a rating only inside a team-level window that has not been prompted yet. For
	/// example, JpOpenCommentLevel 20 and JpOpenCommentMaxcLevel 5 give levels 20 through 25. It
	/// then sends client data to the server.
	/// </summary>
	private void OnJpCheckLevelUpComment()
	{
		int num = PluginSingleton<GeneralDefine>.Instance.JpOpenCommentLevel + PluginSingleton<GeneralDefine>.Instance.JpOpenCommentMaxcLevel;
		if (!Singleton<PlayerInforMgr>.Instance.jpIsShowComment && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel >= PluginSingleton<GeneralDefine>.Instance.JpOpenCommentLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= num)
		{
			BaseWindowWrapper<AppStoreScoreWindow>.instance.InitAppstore(AppStoreScoreWindow.APPSTORE_URL);
			BaseWindowWrapper<AppStoreScoreWindow>.Open();
			Launch.session.Send(make_C0229_UpdateClientData.Make(Singleton<PlayerInforMgr>.Instance.playerInfo.id, 3, "true"));
		}
	}

	/// <summary>
	/// Runs on the first per-second tick after OnPreOpen registers it. It opens the rating window,
	/// clears the rare-card flag and unregisters itself, so it fires once.
	/// </summary>
	private void OnJpCheckRareCardComment(object[] _objs)
	{
		BaseWindowWrapper<AppStoreScoreWindow>.instance.InitAppstore(AppStoreScoreWindow.APPSTORE_URL);
		BaseWindowWrapper<AppStoreScoreWindow>.Open();
		Singleton<LotteryMgr>.Instance.isGetFiveStarCard = false;
		OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, OnJpCheckRareCardComment);
	}

	/// <summary>
	/// Sums the market's red-tag count plus one for an unseen new gift and one for any fetchable
	/// reward. For example, 2 + 1 + 1 gives 4.
	/// </summary>
	private void OnUpdateShopmarket(object[] _objs)
	{
		int num = 0;
		num += Singleton<ShopMarketMgr>.Instance.GetRedTagCount();
		if (Singleton<ShopMarketMgr>.Instance.viewNewGift)
		{
			num++;
		}
		if (Singleton<PlayerInforMgr>.Instance.CheckHasAnyFetch())
		{
			num++;
		}
		SetTag(TagType.ShopMarket, num);
	}

	/// <summary>
	/// The guardian badge is 1 if the guardian can be upgraded or chips are ready to combine.
	/// </summary>
	private void OnUpdateGuardian(object[] _objs)
	{
		int num = 0;
		if (PluginSingleton<GuardianMgr>.Instance.IsGuardianCanUpDate() || PluginSingleton<GuardianMgr>.Instance.IsGuardianChipReadyCompand())
		{
			num++;
		}
		SetTag(TagType.Guardian, num);
	}

	/// <summary>
	/// Runs from the label's UpdateCallBack while the window is open. With time left before the
	/// start, it shows a white countdown, using one format under 86400 seconds (one day) and
	/// another at or above it.
	/// </summary>
	private void RefreshChampionshipTime()
	{
		int beginRemain = Singleton<ChampionshipMgr>.Instance.GetBeginRemain();
		lblChampionTime.gameObject.SetActive(true);
		if (beginRemain > 0)
		{
			lblChampionTime.gameObject.SetActive(true);
			lblChampionTime.color = Color.white;
			string arg = string.Empty;
			arg = ((beginRemain < 86400) ? TimeUtil.SecondsToTime_Twe(beginRemain) : TimeUtil.SecondsToTime_One(beginRemain));
			lblChampionTime.text = GameMessage.GetLang("ChampionShip_OpenTip", arg);
		}
		else if (!Singleton<ChampionshipMgr>.Instance.playerInfo.applyStatus)
		{
			lblChampionTime.gameObject.SetActive(true);
			lblChampionTime.text = GameMessage.GetLang("ChampionShip_CanSignup");
			lblChampionTime.color = Color.green;
		}
		else
		{
			lblChampionTime.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Adds 1 if any friend has a receive or send action enabled (the loop stops at the first) and
	/// 1 if there are pending requests. For example, two requests plus one friend with sendEnable
	/// gives 2.
	/// </summary>
	public void OnUpdateFriendListCount(object[] _objs)
	{
		int count = Singleton<FriendMgr>.Instance.friendReqList.Count;
		int num = 0;
		foreach (core.FriendInfo.data data in Singleton<FriendMgr>.Instance.friendList)
		{
			if (data.recvEnable || data.sendEnable)
			{
				num = 1;
				break;
			}
			num = 0;
		}
		if (count > 0)
		{
			num++;
		}
		SetTag(TagType.Friend, num);
	}

	/// <summary>
	/// The challenge badge is 1 when any challenge attempts are available; the toggle total is then
	/// refreshed.
	/// </summary>
	private void OnUpdateChallengeCount(object[] _objs)
	{
		int num = 0;
		if (Singleton<ChallengeMgr>.Instance.CaluChallengeCnt() > 0)
		{
			num++;
		}
		SetTag(TagType.Challenge, num);
		RefreshToggle();
	}

	/// <summary>
	/// Guide 54 gates everything here. The button is enabled when bosses or prizes exist, the
	/// effect runs while bosses exist, and the badge shows only when there are no bosses but prizes
	/// remain. For example, BossCount 0 and PrizeCount 2 give an enabled button, no effect and a
	/// badge of 1.
	/// </summary>
	private void OnUpdateBossLevel(object[] _objs)
	{
		bool flag = Singleton<GameGuideMgr>.Instance.AlreadyGuide(54);
		btn_Boss.isEnabled = ((Singleton<BossLevelMgr>.Instance.BossCount + Singleton<BossLevelMgr>.Instance.PrizeCount) > 0 && flag);
		if (Singleton<BossLevelMgr>.Instance.BossCount > 0 && flag)
		{
			UIWidgetEffect.BeginEffect(this, "UI_BossEffect_1", btn_Boss.gameObject);
		}
		else
		{
			UIWidgetEffect.StopEffect(btn_Boss.gameObject);
		}
		int num = 0;
		if (Singleton<BossLevelMgr>.Instance.BossCount == 0 && Singleton<BossLevelMgr>.Instance.PrizeCount > 0 && flag)
		{
			num++;
		}
		SetTag(TagType.Boss, num);
	}

	/// <summary>
	/// Does nothing until guide 1201 is done. The level button keeps a guide circle while level
	/// 10153 has no progress record.
	/// </summary>
	private void RefreshGuideLevel(object[] _objs)
	{
		if (!Singleton<GameGuideMgr>.Instance.AlreadyGuide(1201))
		{
			return;
		}
		if (Singleton<LevelMgr>.Instance.GetLevelProgress(10153) == null)
		{
			UINormalEffect.BeginEffect(this, "UI_GuideCircle", level.gameObject);
		}
		else
		{
			UINormalEffect.StopEffect(level.gameObject);
		}
		// The message timer starts only while the count stored under GuildLevelButton is below 3.
		// GuildLevelButton raises that count on each tick and stops the timer at 3.
		int num = LocalSave.GetInt("GuildLevelButton");
		if (num < 3)
		{
			TimerCallBack.StartTimer("GuildLevelButton", 3f, true, GuildLevelButton);
		}
	}

	/// <summary>
	/// Each tick increments and saves the count before showing the message, so at most three
	/// messages are shown as long as the saved value persists; OnPreClose also stops this timer.
	/// </summary>
	private void GuildLevelButton()
	{
		int num = LocalSave.GetInt("GuildLevelButton");
		num++;
		LocalSave.SetInt("GuildLevelButton", num);
		GameMessage.ShowMessage("GuideLevelButton");
		if (num >= 3)
		{
			TimerCallBack.StopTimer("GuildLevelButton");
		}
	}

	/// <summary>
	/// During a guide group, the detail window uses the initial card; otherwise it uses the first
	/// battle slot, recordBattle[0].
	/// </summary>
	public void OpenHeroWindowEvent(CardDetailType _type)
	{
		if (Singleton<GameGuideMgr>.Instance.inGuideGroup)
		{
			BaseWindowWrapper<CardDetailWindow>.instance.OpenWindow(Singleton<CardListMgr>.Instance.GetInitCard(), _type);
		}
		else
		{
			BaseWindowWrapper<CardDetailWindow>.instance.OpenWindow(Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[0], _type);
		}
	}

	/// <summary>
	/// Clears all five slots, then fills slots 0 to 3 from recordBattle, which needs at least four
	/// entries. Slot 4 gets one random non-null card among recordReserve 0 to 2 and stays cleared
	/// if all three are null.
	/// </summary>
	public void OnRefreshToBattleTeam(CrystalNetClient.NetworkPacket _pack)
	{
		for (int i = 0; i < roleArray.Count; i++)
		{
			roleArray[i].SetCardGroupValue(null, 0);
		}
		for (int j = 0; j != 4; j++)
		{
			CardInfo cardInfo = Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[j];
			// Slot depth is one below the window's Depth.
			roleArray[j].SetCardGroupValue(cardInfo, Depth - 1);
		}
		for (int k = 4; k != 5; k++)
		{
			List<CardInfo> list = new List<CardInfo>();
			for (int l = 0; l != 3; l++)
			{
				CardInfo cardInfo2 = Singleton<CardTeamMgr>.Instance.normalTeam.recordReserve[l];
				if (cardInfo2 != null)
				{
					list.Add(cardInfo2);
				}
			}
			if (list.Count > 0)
			{
				int index = UnityEngine.Random.Range(0, list.Count);
				roleArray[k].SetCardGroupValue(list[index], Depth - 1);
			}
		}
	}

	private void RefreshViewRewardState()
	{
		btnViewReward.gameObject.SetActive(Singleton<EndlessLevelMgr>.Instance.progressInfo.data.waitSweepReward || Singleton<FriendMercenaryMgr>.Instance.rewardList.Count != 0);
	}

	private void RefreshVersionUpdateReward()
	{
		btnVURwdViewReward.gameObject.SetActive(PluginSingleton<ActivityMgr>.Instance.GetIconShowType(ActivityType.ClientVersionUpdate) != core.ProtoEnum.IconShowType.HIDE);
	}

	private void RefreshFunctionEffect(bool _open)
	{
		if (_open)
		{
			UIWidgetEffect uIWidgetEffect = UIWidgetEffect.BeginEffect(this, "UI_choukadibu", divination.gameObject);
			uIWidgetEffect.transform.localScale *= 0.8f;
			uIWidgetEffect = UIWidgetEffect.BeginEffect(this, "UI_choukaqiu", divination.transform.GetChild(0).gameObject, true);
			uIWidgetEffect.transform.localScale *= 0.8f;
			if (!Singleton<GameGuideMgr>.Instance.AlreadyGuide(2301) && Singleton<CardTeamMgr>.Instance.normalTeam.HasCanQualityUp())
			{
				UIWidgetEffect.BeginEffect(this, "UI_GuideCircle", buttonHero.gameObject, true);
			}
			if (!Singleton<GameGuideMgr>.Instance.AlreadyGuide(51) && Singleton<CardTeamMgr>.Instance.normalTeam.HasCanStarUp())
			{
				UIWidgetEffect.BeginEffect(this, "UI_GuideCircle", buttonHero.gameObject, true);
			}
			if (NGUITools.GetActive(btnRecyle.gameObject))
			{
				if ((Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.Rebirth) && !Singleton<GameGuideMgr>.Instance.AlreadyGuide(55)) || (Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.Merge) && !Singleton<GameGuideMgr>.Instance.AlreadyGuide(56)))
				{
					UIWidgetEffect.BeginEffect(this, "UI_GuideCircle", btnRecyle.gameObject, true);
				}
			}
			if (NGUITools.GetActive(cultivate.gameObject) && Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.Guardian) && !Singleton<GameGuideMgr>.Instance.AlreadyGuide(84))
			{
				UIWidgetEffect.BeginEffect(this, "UI_GuideCircle", cultivate.gameObject, true);
			}
		}
		else
		{
			UIWidgetEffect.StopEffect(divination.gameObject);
			UIWidgetEffect.StopEffect(divination.transform.GetChild(0).gameObject);
			UIWidgetEffect.StopEffect(buttonHero.gameObject);
			UIWidgetEffect.StopEffect(btnRecyle.gameObject);
		}
	}

	private void OnS0540_QueryEndlessInfo(CrystalNetClient.NetworkPacket _msg)
	{
		RefreshViewRewardState();
	}

	private void OnTeamLevelChange(CrystalNetClient.NetworkPacket _msg)
	{
		BaseWindowWrapper<LevelUpWindow>.instance.OpenLevelChangeWindow();
	}

	private void OnQueryCommissionInfo(CrystalNetClient.NetworkPacket _msg)
	{
		RefreshViewRewardState();
	}

	/// <summary>
	/// After an exchange result, drops the first queued gift code and sends the next one. For
	/// example, "A;B;C" becomes "B;C" and sends B, while "A" becomes empty and sends nothing; empty
	/// entries are skipped when splitting.
	/// </summary>
	private void OnExchangeResult(CrystalNetClient.NetworkPacket _msg)
	{
		string[] array = Singleton<PlayerInforMgr>.Instance.GameGiftCode.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		if (array.Length > 0)
		{
			List<string> list = new List<string>(array);
			list.RemoveAt(0);
			Singleton<PlayerInforMgr>.Instance.GameGiftCode = string.Join(";", list.ToArray());
			string[] array2 = Singleton<PlayerInforMgr>.Instance.GameGiftCode.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			if (array2.Length > 0)
			{
				Launch.session.Send(make_C0b01_GiftExchange.Make(array2[0]));
			}
		}
	}

	private void OnVUActivityIconEvent(bool _show)
	{
		btnVURwdViewReward.gameObject.SetActive(_show);
	}

	/// <summary>
	/// Records the count and shows the badge only when the count is above zero. The label text is
	/// always cleared, so the number only drives visibility and the toggle sum.
	/// </summary>
	private void SetTag(TagType _type, int _cnt)
	{
		bool active = _cnt > 0;
		tagCount[_type] = _cnt;
		tagLabel[_type].SetActive(active);
		tagLabel[_type].text = string.Empty;
		// When that flag is on, the divination badge also gets a red-point effect child, created
		// once and then shown or hidden with the badge.
		if (PluginSingleton<VersionMgr>.Instance.divRedPointEffect && _type == TagType.Divination)
		{
			UINormalEffect uINormalEffect = tagLabel[_type].gameObject.GetChildControl<UINormalEffect>("UI_RedPoint");
			if (uINormalEffect == null)
			{
				uINormalEffect = UINormalEffect.BeginEffect(this, "UI_RedPoint", tagLabel[_type].gameObject);
			}
			if (active)
			{
				uINormalEffect.gameObject.SetActive(true);
			}
			else
			{
				uINormalEffect.gameObject.SetActive(false);
			}
		}
	}

	public void ReturnCityMainWindow()
	{
		Send.SendMsg(SendType.ReturnCity, new Action(DefaultOpen.OpenMainWindow));
	}

	/// <summary>
	/// Plays the online-reward button's move animation when hiding the first-buy button while its
	/// enabled flag is still true.
	/// </summary>
	public void OnSetFirstBuyBtnShow(bool _show)
	{
		if (btnFirstBuy.enabled != _show && !_show)
		{
			onlineRwdButtonUI.PlayeMoveAnim();
		}
		btnFirstBuy.gameObject.SetActive(_show);
	}

	/// <summary>
	/// True selects the first-buy window and its sprite; false selects the recharge window and
	/// sprite. OnPreOpen passes the negation of isFirstBuyCrystal.
	/// </summary>
	public void OnSetFirstBuyBtnInfo(bool _isFirstFinish)
	{
		if (_isFirstFinish)
		{
			firstBtnType = FirstBtnInfo.FirstBuyWnd;
			btnFirstBuy.normalSprite = "btn_RechargeActivity";
		}
		else
		{
			firstBtnType = FirstBtnInfo.RechargeWnd;
			btnFirstBuy.normalSprite = "btn_Recharge";
		}
	}

	/// <summary>
	/// Registers the reply handler for the score request just sent; the handler removes itself on
	/// the first reply.
	/// </summary>
	public void SendShowAppStoreWnd()
	{
		Launch.session.Send(make_C1050_AppStoreScoreRequest.Make());
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 80, ShowAppStoreWnd);
	}

	/// <summary>
	/// Opens the rating window only when the reply's open flag is set. The window is then pointed
	/// either at a comment URL from RefWriteCommentUrlList or at APPSTORE_URL, depending on
	/// tipsWriteComment.
	/// </summary>
	private void ShowAppStoreWnd(CrystalNetClient.NetworkPacket _msg)
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 80, ShowAppStoreWnd);
		c2g.S_AppStoreScoreRequest.data packetData = _msg.GetPacketData<c2g.S_AppStoreScoreRequest.data>();
		if (packetData.open)
		{
			BaseWindowWrapper<AppStoreScoreWindow>.Open();
			if (PluginSingleton<VersionMgr>.Instance.tipsWriteComment)
			{
				string countryCode = "KR2";
				BaseWindowWrapper<AppStoreScoreWindow>.instance.InitAndroid(RefWriteCommentUrlList.GetRef(countryCode).Url);
			}
			else
			{
				BaseWindowWrapper<AppStoreScoreWindow>.instance.InitAppstore(AppStoreScoreWindow.APPSTORE_URL);
			}
		}
	}

	/// <summary>
	/// Shows the limit-bag window once per raised isShowWnd flag, clearing the flag after showing.
	/// </summary>
	private void ShowDirectBuy(object[] _objs)
	{
		if (Singleton<KrLimitBagMgr>.Instance.isShowWnd)
		{
			Singleton<KrLimitBagMgr>.Instance.ShowWnd();
			Singleton<KrLimitBagMgr>.Instance.isShowWnd = false;
		}
	}

	/// <summary>
	/// Unregisters itself first, so it runs once per scheduling. Below the configured team level (6
	/// when the general entry is missing), it returns without showing either popup.
	/// </summary>
	public void ShowFirstBuy(object[] _objs)
	{
		OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, ShowFirstBuy);
		int intValue = RefGeneral.GetIntValue("KRPopupGiftOpenLevel", 6);
		if (Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel < intValue)
		{
			return;
		}
		// The first-buy popup needs the tips flag, the city scene, no tip shown today and
		// first-buy mode. When it opens, the direct-buy popup waits for OnWindowClose instead of
		// showing now.
		if (PluginSingleton<VersionMgr>.Instance.firstBuyTips && Singleton<StageMgr>.Instance.GameScene == GameStage.City && !FirstBuyWindow.isTipsFirstBuyToday() && BaseWindowWrapper<MainWindow>.instance.firstBtnType == FirstBtnInfo.FirstBuyWnd)
		{
			BaseWindowWrapper<FirstBuyWindow>.instance.enterPoint = EnterPoint.FromMainWnd;
			DefaultOpen.OpenFirstBuyWindow();
			isShowingFirstBuy = true;
		}
		if (!isShowingFirstBuy)
		{
			ShowDirectBuy(_objs);
		}
	}

	/// <summary>
	/// When the first-buy window this class opened closes and krPopupGift is on, schedules
	/// ShowDirectBuy on the per-second message and clears the pending flag. _objs[0] must be the
	/// closed window, matched by exact type.
	/// </summary>
	private void OnWindowClose(object[] _objs)
	{
		if (PluginSingleton<VersionMgr>.Instance.krPopupGift && isShowingFirstBuy && typeof(FirstBuyWindow) == _objs[0].GetType())
		{
			OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, ShowDirectBuy);
			isShowingFirstBuy = false;
		}
	}

	/// <summary>
	/// Both arguments are language keys; the localized value of _url is the address. Confirming the
	/// prompt opens it with Application.OpenURL, and cancelling does nothing.
	/// </summary>
	private void OnGoToStrategyLink(string _url, string _tips)
	{
		string strUrl = GameMessage.GetLang(_url);
		string lang = GameMessage.GetLang(_tips);
		BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(lang, delegate
		{
			Application.OpenURL(strUrl);
		}, UnityEngineExtends.DoNothing, false);
	}

	/// <summary>
	/// Builds one SDK config string from two localized URLs joined by a fixed separator and passes
	/// it to getSDKConfig only when the prompt is confirmed.
	/// </summary>
	private void OnGoToStrategyLinkLobi()
	{
		string existLobiClientStrategyUrl = GameMessage.GetLang("existLobiClientStrategyUrl");
		string notExistClientStrategyUrl = GameMessage.GetLang("notExistLobiClientStrategyUrl");
		string lang = GameMessage.GetLang("OpenInformationLink3");
		BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(lang, delegate
		{
			Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("43@lobi@" + existLobiClientStrategyUrl + "@lobi@" + notExistClientStrategyUrl);
		}, UnityEngineExtends.DoNothing, false);
	}

	/// <summary>
	/// Passes an SDK config string built around the player's ID to getSDKConfig.
	/// </summary>
	public void LinkNoahSDK()
	{
		Singleton<ThirdPlatformMgr>.Instance.getSDKConfig("46_" + Singleton<PlayerInforMgr>.Instance.playerInfo.id + "_1");
	}
}
