using System;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// Activities: how each one's icon shows (hidden, silent, flashing) as the server sends it, and
/// the reward for updating the client.
/// </summary>
public partial class ActivityMgr : PluginSingleton<ActivityMgr>
{
	/// <summary>
	/// Raised when the client-update reward icon shows or hides.
	/// </summary>
	public static Action<bool> onVUActivityIconEvent;

	/// <summary>
	/// Icon state by activity ID; an activity not sent is hidden.
	/// </summary>
	public Dictionary<int, core.ProtoEnum.IconShowType> iconShowList = new Dictionary<int, core.ProtoEnum.IconShowType>();

	// The reward tiers of the chest divination event, by rank.
	public List<ChestDivinationInfo> chestDivinationAwards = new List<ChestDivinationInfo>();

	public StageRewardInfo versionUpdateRwdInfo = new StageRewardInfo();

	/// <summary>
	/// The fight-power and team-level competitions: their rank lists and rewards.
	/// </summary>
	public RankActivityInfo powerRankInfo = new RankActivityInfo();

	public RankActivityInfo levelRankInfo = new RankActivityInfo();

	/// <summary>
	/// The happy-seven (first seven days) activity: its dates and the day it is on.
	/// </summary>
	public OpenServer7DayInfo sevenDayInfo = new OpenServer7DayInfo();

	/// <summary>
	/// The board game's score rewards.
	/// </summary>
	public List<StageRewardInfo> richriskScoreRewards = new List<StageRewardInfo>();

	/// <summary>
	/// The rewards of the group-buy package being bought, shown when the purchase is done.
	/// </summary>
	public List<RewardStruct> limitGroupBuyRewardList = new List<RewardStruct>();

	/// <summary>
	/// The divination discount while its activity runs.
	/// </summary>
	public core.YYBDCActivityInfo.data divinationRebate = new core.YYBDCActivityInfo.data();

	/// <summary>
	/// The step of the step-up draw, and each step's price.
	/// </summary>
	public int divinationStep;

	public List<StepUpDivinationAward> divinationStepList = new List<StepUpDivinationAward>();

	/// <summary>
	/// The VIP gift: its state and its gifts (awardID 1000 plus the VIP level for the welfare gift,
	/// 2000 plus it for the honour gift), as its panel (12/0x70) sends them.
	/// </summary>
	public core.VipActivityInfo.data vaInfo = new core.VipActivityInfo.data();

	public List<core.VipActivityAward.data> vaAward = new List<core.VipActivityAward.data>();

	public VipGiftInfo GetWelfareGift(int _vipLevel)
	{
		return GetVipGift(1000 + _vipLevel);
	}

	public VipGiftInfo GetHonorGift(int _vipLevel)
	{
		return GetVipGift(2000 + _vipLevel);
	}

	private VipGiftInfo GetVipGift(int _awardID)
	{
		core.VipActivityAward.data award = vaAward.Find(x => x.awardID == _awardID);
		if (award == null)
		{
			return null;
		}
		VipGiftInfo info = new VipGiftInfo();
		info.SetData(award);
		return info;
	}

	/// <summary>
	/// Takes the VIP welfare gift (reply 12/0x72) or buys the honour gift (12/0x73).
	/// </summary>
	public void Send_C0c72_FetchVipWelAward()
	{
		Launch.session.Send(LoginMgr.MakePacket(12, 0x72, new c2g.C_FetchVipWelAward.data()));
	}

	public void Sned_C0c73_FetchVipHorAward()
	{
		Launch.session.Send(LoginMgr.MakePacket(12, 0x73, new c2g.C_FetchVipHorAward.data()));
	}

	/// <summary>
	/// The double-experience rates of normal and elite levels, in percent (0 when off).
	/// </summary>
	public int DobleNormalExp;

	/// <summary>
	/// The board-game ranking (23/0x4a): the activity, the player's score and rank, the rank list
	/// and each span of ranks' reward.
	/// </summary>
	public core.RichRisk.ActivityInfo richriskActInfo = new core.RichRisk.ActivityInfo();

	public int richriskScore;

	public int richriskRank;

	public List<ArenaOpponentInfo> richriskRankList = new List<ArenaOpponentInfo>();

	public List<RankRewardInfo> richriskRewards = new List<RankRewardInfo>();

	public void Send_C174a_RichRiskRankList()
	{
		Launch.session.Send(make_C174a_RichRiskActivityRank.Make());
	}

	private void OnRichRiskActivityRank(NetworkPacket _msg)
	{
		c2g.S_RichRiskActivityRank.data packetData = _msg.GetPacketData<c2g.S_RichRiskActivityRank.data>();
		richriskActInfo = packetData.info ?? new core.RichRisk.ActivityInfo();
		richriskScore = packetData.myScore;
		richriskRank = packetData.myRank;
		SetRank(packetData.rankList, packetData.rankAwards, richriskRankList, richriskRewards);
		richriskScoreRewards.Clear();
		foreach (core.RichRisk.RankAward item in packetData.scoreAwards)
		{
			StageRewardInfo info = new StageRewardInfo();
			info.SetData(item);
			richriskScoreRewards.Add(info);
		}
	}

	/// <summary>
	/// The five-star draw and the mine-defence activity (its rob rate in ten-thousandths), as their
	/// panels send them.
	/// </summary>

	public core.TDCActivityInfo.info fiveStarInfo = new core.TDCActivityInfo.info();

	public STDActivityInfo stdInfo = new STDActivityInfo();

	public class STDActivityInfo
	{
		public int endTime;

		public int robRate;

		public int rankShow;
	}

	/// <summary>
	/// The mine-defence score activity: its score stage rewards (12/0xf5), the player's score and
	/// rank, the rank list and each span of ranks' reward (12/0xf6).
	/// </summary>
	public List<SpecialRewardInfo> stdRewards = new List<SpecialRewardInfo>();

	public int stdMyScore;

	public int stdMyRank;

	public List<ArenaOpponentInfo> stdRankList = new List<ArenaOpponentInfo>();

	public List<RankRewardInfo> stdRankRewards = new List<RankRewardInfo>();

	/// <summary>
	/// The team arena's rank rewards of each difficulty, as its activity page shows them.
	/// </summary>
	public List<RankRewardInfo> ladderRewardEasy = new List<RankRewardInfo>();

	public List<RankRewardInfo> ladderRewardNormal = new List<RankRewardInfo>();

	public List<RankRewardInfo> ladderRewardHard = new List<RankRewardInfo>();

	public void Send_C0cf6_ScoreTDMineRank()
	{
		Launch.session.Send(make_C0cf6_ScoreTDMineRank.Make());
	}

	private void OnScoreTDMineActivity(NetworkPacket _msg)
	{
		c2g.S_ScoreTDMineActivity.data packetData = _msg.GetPacketData<c2g.S_ScoreTDMineActivity.data>();
		stdInfo.endTime = packetData.info.endTime;
		stdInfo.rankShow = packetData.info.rankShow;
		stdInfo.robRate = packetData.robRate;
		scoreCardId = packetData.info.showCardId;
		stdRewards.Clear();
		foreach (core.TreasureHuntActivity.huntNumAward item in packetData.scoreAwards)
		{
			SpecialRewardInfo info = new SpecialRewardInfo();
			info.luckyValue = item.num;
			info.reward = RefReward.GetRewardList(item.itemList);
			stdRewards.Add(info);
		}
	}

	/// <summary>
	/// A rank list and each span of ranks' reward as a rank reply sends them.
	/// </summary>
	private static void SetRank(List<core.PlayerRankInfo.data> _list, List<core.TreasureHuntActivity.huntRankAward> _awards, List<ArenaOpponentInfo> _rankList, List<RankRewardInfo> _rewards)
	{
		_rankList.Clear();
		foreach (core.PlayerRankInfo.data item in _list)
		{
			ArenaOpponentInfo info = new ArenaOpponentInfo();
			info.SetData(item);
			_rankList.Add(info);
		}
		_rewards.Clear();
		foreach (core.TreasureHuntActivity.huntRankAward item in _awards)
		{
			RankRewardInfo info = new RankRewardInfo();
			info.SetData(item.itemList, item.minRank, item.maxRank);
			_rewards.Add(info);
		}
	}

	private void OnScoreTDMineRank(NetworkPacket _msg)
	{
		c2g.S_ScoreTDMineRank.data packetData = _msg.GetPacketData<c2g.S_ScoreTDMineRank.data>();
		stdMyScore = packetData.myScore;
		stdMyRank = packetData.myRank;
		SetRank(packetData.rankList, packetData.rankAwards, stdRankList, stdRankRewards);
	}

	/// <summary>
	/// The sprint level race: its dates and limits and the player's reward (12/0x12, updated by
	/// 12/0x14), the rank list and the player's rank (12/0x15). The reward may be taken while its
	/// status is ES_READY.
	/// </summary>
	public core.QLUActivityInfo.data sprintLvInfo = new core.QLUActivityInfo.data();

	public core.QLUActivityAward.data sprintLvReward = new core.QLUActivityAward.data();

	public List<core.QLUActivityRank.data> sprintLvRankList = new List<core.QLUActivityRank.data>();

	public int playerSprintLvCurRank;

	public static class ActivityEvent_Status
	{
		public const int ES_READY = 2;
	}

	public void Send_QuickenLevelUpRankList()
	{
		Launch.session.Send(LoginMgr.MakePacket(12, 0x15, new c2g.C_QuickenLevelUpRankList.data()));
	}

	public void Send_FetchQuickenLevelUpGift(int _award)
	{
		Launch.session.Send(LoginMgr.MakePacket(12, 0x13, new c2g.C_FetchQuickenLevelUpGift.data { award = _award }));
	}

	private void OnQuickenLevelUpGiftPanel(NetworkPacket _msg)
	{
		c2g.S_QuickenLevelUpGiftPanel.data packetData = _msg.GetPacketData<c2g.S_QuickenLevelUpGiftPanel.data>();
		sprintLvInfo = packetData.info ?? sprintLvInfo;
		sprintLvReward = packetData.award ?? sprintLvReward;
	}

	private void OnUpdateQuickenLevelUpGift(NetworkPacket _msg)
	{
		sprintLvReward = _msg.GetPacketData<c2g.S_UpdateQuickenLevelUpGift.data>().award ?? sprintLvReward;
	}

	private void OnQuickenLevelUpRankList(NetworkPacket _msg)
	{
		c2g.S_QuickenLevelUpRankList.data packetData = _msg.GetPacketData<c2g.S_QuickenLevelUpRankList.data>();
		sprintLvRankList = packetData.rankList;
		playerSprintLvCurRank = packetData.myRank;
	}

	/// <summary>
	/// The recharge card: its dates and the crystal recharged during it (12/0x40, 12/0x43), and
	/// its reward, one card of those offered once the recharge reaches its stage (12/0x40, 12/0x42).
	/// </summary>
	public core.ARActivityInfo.data arGetCardInfo = new core.ARActivityInfo.data();

	public StageRewardInfo arGetCardRwdInfo = new StageRewardInfo();

	public void Send_C0c41_FetchAccumRechargeCardAward(int _award, int _item)
	{
		Launch.session.Send(LoginMgr.MakePacket(12, 0x41, new c2g.C_FetchAccumRechargeCardAward.data { award = _award, item = _item }));
	}

	private void OnAccumRechargeCardPanel(NetworkPacket _msg)
	{
		c2g.S_AccumRechargeCardPanel.data packetData = _msg.GetPacketData<c2g.S_AccumRechargeCardPanel.data>();
		arGetCardInfo = packetData.info ?? arGetCardInfo;
		if (packetData.award != null)
		{
			arGetCardRwdInfo.SetData(packetData.award);
		}
	}

	private void OnUpdateAccumRechargeCardAward(NetworkPacket _msg)
	{
		arGetCardRwdInfo.SetData(_msg.GetPacketData<c2g.S_UpdateAccumRechargeCardAward.data>().award);
	}

	private void OnUpdateAccumRechargeCardNum(NetworkPacket _msg)
	{
		arGetCardInfo.recharge = _msg.GetPacketData<c2g.S_UpdateAccumRechargeCardNum.data>().recharge;
	}

	/// <summary>
	/// The group buy: its packages, their sales and bonuses (12/0xa0, sold counts 12/0xa3), the
	/// bonus being taken (12/0xa2); a package bought (12/0xa1) shows what it held.
	/// </summary>
	public LimitGroupInfo limitGroupBuyInfo = new LimitGroupInfo();

	public BonusItem limitGroupBuyBonus;

	public void Send_C0ca2_GroupBuyingReceiveBonus(int _gid, int _count)
	{
		Launch.session.Send(make_C0ca2_GroupBuyingReceiveBonus.Make(_gid, _count));
	}

	public void Send_C0ca3_GroupBuyingCurrentSold()
	{
		Launch.session.Send(make_C0ca3_GroupBuyingCurrentSold.Make());
	}

	/// <summary>
	/// Flashes the group buy's icon while one of its bonuses may be taken.
	/// </summary>
	public void SetLimitGroupBuyActivityRecord(bool _canGet)
	{
		SetIconFlash(ActivityType.GroupBuy, _canGet);
	}

	/// <summary>
	/// The shown icon of that kind of activity flashes while something waits there, else shows
	/// still.
	/// </summary>
	public void SetIconFlash(ActivityType _type, bool _canGet)
	{
		foreach (int id in new List<int>(iconShowList.Keys))
		{
			RefActivity refActivity = RefActivity.GetRef(id);
			if (refActivity != null && refActivity.Type == _type && iconShowList[id] != core.ProtoEnum.IconShowType.HIDE)
			{
				iconShowList[id] = _canGet ? core.ProtoEnum.IconShowType.FALSH : core.ProtoEnum.IconShowType.SILENT;
			}
		}
		WinMsg.SendMsg(WinMsgType.UpdateActivityCount);
	}

	private void OnGroupBuyingPanel(NetworkPacket _msg)
	{
		c2g.S_GroupBuyingPanel.data packetData = _msg.GetPacketData<c2g.S_GroupBuyingPanel.data>();
		limitGroupBuyInfo.SetData(packetData.endTime, packetData.list);
	}

	private void OnGroupBuyingPurchase(NetworkPacket _msg)
	{
		int count = _msg.GetPacketData<c2g.S_GroupBuyingPurchase.data>().count;
		if (count > 0)
		{
			List<RewardStruct> rewards = limitGroupBuyRewardList.ConvertAll(x => new RewardStruct(x.ItemType, x.ItemID, x.count * count));
			BaseWindowWrapper<GetRewardWindow>.Open();
			BaseWindowWrapper<GetRewardWindow>.instance.SetData(rewards.ToArray());
		}
	}

	private void OnGroupBuyingReceiveBonus(NetworkPacket _msg)
	{
		if (_msg.GetPacketData<c2g.S_GroupBuyingReceiveBonus.data>().ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS && limitGroupBuyBonus != null)
		{
			limitGroupBuyBonus.hasGot = 1;
			BaseWindowWrapper<GetRewardWindow>.Open();
			BaseWindowWrapper<GetRewardWindow>.instance.SetData(limitGroupBuyBonus.bonuslist.ToArray());
		}
	}

	private void OnGroupBuyingCurrentSold(NetworkPacket _msg)
	{
		foreach (core.GroupBuyingActivity.data item in _msg.GetPacketData<c2g.S_GroupBuyingCurrentSold.data>().list)
		{
			GiftPackageItem gift = limitGroupBuyInfo.giftPackageItemList.Find(x => x.gid == item.gid);
			if (gift != null)
			{
				gift.sold = item.sold;
			}
		}
	}

	/// <summary>
	/// The fate draw (12/0xb0): the hero drawn for (its sid, 0 for none), the cards flipped, the
	/// draws left today, the refreshes made, and its eight rewards (each item's limit is the slot
	/// it was flipped at, 0 while face down); awardIndex is the reward the last flip gave.
	/// </summary>
	public int currDrawCardSid;

	public int drawNum;

	public int remainDrawNum;

	public int currentRefreshNum;

	public List<RewardStruct> fateAwards = new List<RewardStruct>();

	public List<core.UniformItem.data> fateUniformItems = new List<core.UniformItem.data>();

	public List<int> fateAwardStatus = new List<int>();

	public int awardIndex;

	private int fateClickPos;

	public void Send_C0cb0_FateDrawInfo()
	{
		Launch.session.Send(make_C0cb0_FateDrawInfo.Make());
	}

	public void Send_C0cad_RequestFateAwardList(int _cardSid, bool _isRefresh, bool _isReStart = false)
	{
		Launch.session.Send(make_C0cad_RequestFateAwardList.Make(_cardSid, _isRefresh, _isReStart));
	}

	public void Send_C0cae_FateDrawCard(int _clickPos)
	{
		fateClickPos = _clickPos;
		Launch.session.Send(make_C0cae_FateDrawCard.Make(_clickPos));
	}

	public void Send_C0caf_EndFateDrawCard()
	{
		Launch.session.Send(make_C0caf_EndFateDrawCard.Make());
	}

	private void OnFateDrawInfo(NetworkPacket _msg)
	{
		c2g.S_FateDrawInfo.data packetData = _msg.GetPacketData<c2g.S_FateDrawInfo.data>();
		currDrawCardSid = packetData.cardSid;
		drawNum = packetData.drawNum;
		remainDrawNum = packetData.remainNum;
		currentRefreshNum = packetData.refreshNum;
		fateUniformItems = packetData.items;
		fateAwards = packetData.items.ConvertAll(x => new RewardStruct(RefUniformItem.GetRef(x.itemID), x.count));
		fateAwardStatus = packetData.items.ConvertAll(x => x.limit);
	}

	private void OnFateDrawCard(NetworkPacket _msg)
	{
		if (_msg.GetPacketData<c2g.S_FateDrawCard.data>().ret == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			awardIndex = fateUniformItems.FindIndex(x => x.limit == fateClickPos);
		}
	}

	public int DobleDifficultExp;

	/// <summary>
	/// The card that scores more in the mine defence, and the one that deals more damage to bosses.
	/// </summary>
	public int scoreCardId;

	public int mulDamageCardId;

	/// <summary>
	/// While that card's damage event runs: the lowest and highest multiple of its damage.
	/// </summary>
	public FlameGoldInfo flameGoldInfo = new FlameGoldInfo();

	/// <summary>
	/// The mine-defence activity points the player may use.
	/// </summary>
	public int stdActivity;

	/// <summary>
	/// The treasure hunt activity: its free draws, end time, stage and rank rewards, as its panel
	/// (12/0x95) sends them, and its rank list (12/0x96).
	/// </summary>
	public TreasureInfo treasurePanelInfo = new TreasureInfo();

	public List<ArenaOpponentInfo> treasureRankList = new List<ArenaOpponentInfo>();

	/// <summary>
	/// The time-limited gift, as its panel (12/0x54) sends it.
	/// </summary>
	public LimitGetInfo limitGetInfo = new LimitGetInfo();

	/// <summary>
	/// Which double-drop events are open (1): element levels, sky arena.
	/// </summary>
	public DoubleDropData doubleDropData = new DoubleDropData();

	public class DoubleDropData
	{
		public int elementLvOpen;

		public int tjarenaOpen;
	}

	/// <summary>
	/// The skills of each activity's multiple-reward card, as its activity panel sends them.
	/// </summary>
	public Dictionary<ActivityType, List<int>> multipleSkillDic = new Dictionary<ActivityType, List<int>>();

	public List<int> GetMultipleSkillIDs(ActivityType _type)
	{
		List<int> ids;
		return multipleSkillDic.TryGetValue(_type, out ids) ? ids : new List<int>();
	}

	/// <summary>
	/// One draw (1) or ten (10) of the treasure hunt; the reply is 12/0x97.
	/// </summary>
	public void Send_C0c97_SubmitTreasureHunt(int _opType)
	{
		c2g.C_TreasureHuntSubmit.data form = new c2g.C_TreasureHuntSubmit.data();
		form.opType = _opType;
		Launch.session.Send(LoginMgr.MakePacket(12, 0x97, form));
	}

	/// <summary>
	/// Takes the time-limited gift; the reply is 12/0x53, after the gift's new panel.
	/// </summary>
	public void Send_C0c53_AcceptSignPrize()
	{
		Launch.session.Send(LoginMgr.MakePacket(12, 0x53, new c2g.C_AcceptSignPrize.data()));
	}

	public void Send_C0c96_QueryTreasureHuntRank()
	{
		Launch.session.Send(LoginMgr.MakePacket(12, 0x96, new c2g.C_QueryTreasureHuntRank.data()));
	}

	/// <summary>
	/// Takes the reward of the stage of that many draws; the reply is 12/0x98.
	/// </summary>
	public void Send_C0c98_FetchHuntNumAward(int _num)
	{
		c2g.C_FetchHuntNumAward.data form = new c2g.C_FetchHuntNumAward.data();
		form.num = _num;
		Launch.session.Send(LoginMgr.MakePacket(12, 0x98, form));
	}

	/// <summary>
	/// The reward of the span of ranks that holds the rank; null when none does.
	/// </summary>
	public static RankRewardInfo GetRankReward(int _rank, List<RankRewardInfo> _rewards)
	{
		return _rewards.Find(x => x.minRank <= _rank && _rank <= x.maxRank);
	}

	/// <summary>
	/// The exchange activity: its dates, each group's offers by group id, and when its offers are
	/// renewed, as its panel (12/0x80) and refresh time (12/0x83) send them.
	/// </summary>
	public ActivityInfo exchangeActivityInfo = new ActivityInfo();

	public Dictionary<int, ExchangeInfo> exchangeInfoTable = new Dictionary<int, ExchangeInfo>();

	private DateTime exchangeRefreshAt = DateTime.Now;

	/// <summary>
	/// Seconds until the exchange offers are renewed.
	/// </summary>
	public int exchangeRefreshRemain
	{
		get { return (int)(exchangeRefreshAt - PluginSingleton<VersionMgr>.Instance.Now).TotalSeconds; }
	}

	public void Send_C0c80_ExchangePanel()
	{
		Launch.session.Send(make_C0c80_ExchangePanel.Make());
	}

	/// <summary>
	/// Exchanges an offer of a group; the reply is 12/0x81, after the group's new state (12/0x80).
	/// </summary>
	public void Send_C0c81_ExchangeAward(int _refid, int _exchangeId)
	{
		Launch.session.Send(make_C0c81_ExchangeAward.Make(_refid, _exchangeId));
	}

	/// <summary>
	/// Renews a group's offers for crystal; the reply is the panel (12/0x80) and its refresh time (12/0x83).
	/// </summary>
	public void Send_C0c82_ExchangeRefresh(int _refid)
	{
		Launch.session.Send(make_C0c82_ExchangeRefresh.Make(_refid));
	}

	private void OnExchangePanel(NetworkPacket _msg)
	{
		c2g.S_ExchangePanel.data packetData = _msg.GetPacketData<c2g.S_ExchangePanel.data>();
		exchangeActivityInfo.beginTime = TimeUtil.FromUTC(packetData.beginTime * 1000L);
		exchangeActivityInfo.endTime = TimeUtil.FromUTC(packetData.endTime * 1000L);
		exchangeRefreshAt = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(packetData.refreshRemain);
		exchangeInfoTable.Clear();
		foreach (core.ExchangeRewardInfo.data item in packetData.infos)
		{
			ExchangeInfo info = new ExchangeInfo();
			info.SetData(item);
			exchangeInfoTable[info.groupId] = info;
		}
	}

	private void OnExchangeRefreshTime(NetworkPacket _msg)
	{
		exchangeRefreshAt = PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_msg.GetPacketData<c2g.S_ExchangeRefreshTime.data>().refreshRemain);
	}

	/// <summary>
	/// The trade club (exchange by offer): its dates and offers, as its panel (12/0xf9) sends them.
	/// </summary>
	public core.SamTradeInfo.data samTradeInfo = new core.SamTradeInfo.data();

	public List<core.SamTradeReward.data> samTradeRewardList = new List<core.SamTradeReward.data>();

	private void OnSamTradePanel(NetworkPacket _msg)
	{
		c2g.S_SamTradePanel.data packetData = _msg.GetPacketData<c2g.S_SamTradePanel.data>();
		samTradeInfo = packetData.info;
		samTradeRewardList = packetData.rewards;
	}

	/// <summary>
	/// The partner campaign: its dates and links (12/0xd3), its score and whether the player
	/// joined (12/0xd4, 23/0x70).
	/// </summary>
	public core.CooperationActivity.info cooperationInfo = new core.CooperationActivity.info();

	public core.CooperationActivity.urls cooperationUrls = new core.CooperationActivity.urls();

	public int cooperationScore;

	public bool cooperationJoin;

	public void Send_C0cd4_CAQueryScore()
	{
		Launch.session.Send(make_C0cd4_CAQueryScore.Make());
	}

	private void OnCooperationActivity(NetworkPacket _msg)
	{
		c2g.S_CooperationActivity.data packetData = _msg.GetPacketData<c2g.S_CooperationActivity.data>();
		cooperationInfo = packetData.info;
		cooperationUrls = packetData.urls;
	}

	private void OnCAQueryScore(NetworkPacket _msg)
	{
		c2g.S_CAQueryScore.data packetData = _msg.GetPacketData<c2g.S_CAQueryScore.data>();
		cooperationScore = packetData.score;
		cooperationJoin = packetData.isJoin;
	}

	private void OnJoinActivity(NetworkPacket _msg)
	{
		cooperationJoin = _msg.GetPacketData<c2g.S_JoinActivity.data>().isJoin;
	}

	/// <summary>
	/// The cross promotions with a partner game (25/1 the player's own, 25/3 sending to a friend,
	/// 25/5 receiving from one): each one's dates, links and link state, and its rewards.
	/// </summary>
	public core.CrossPromotion.data crossInfo = new core.CrossPromotion.data();

	public List<InviteFriendAward> crossAwards = new List<InviteFriendAward>();

	public core.CrossPromotion.data crossSendInfo = new core.CrossPromotion.data();

	public List<InviteFriendAward> crossSendAwards = new List<InviteFriendAward>();

	public core.CrossPromotion.data crossReceiveInfo = new core.CrossPromotion.data();

	public void C1901_CrossPromotionPanel()
	{
		Launch.session.Send(make_C1901_CrossPromotionPanel.Make());
	}

	public void C1903_CrossPromotionSendPanel()
	{
		Launch.session.Send(make_C1903_CrossPromotionSendPanel.Make());
	}

	public void C1905_CrossPromotionReceivePanel()
	{
		Launch.session.Send(make_C1905_CrossPromotionReceivePanel.Make());
	}

	/// <summary>
	/// Tells the server the player linked the partner game; its panel follows.
	/// </summary>
	public void C1906_CrossPromotionIsConnect()
	{
		Launch.session.Send(make_C1906_CrossPromotionIsConnect.Make());
	}

	public void C1907_CrossPromotionSendIsConnect()
	{
		Launch.session.Send(make_C1907_CrossPromotionSendIsConnect.Make());
	}

	public void C1908_CrossPromotionReceiveIsConnect()
	{
		Launch.session.Send(make_C1908_CrossPromotionReceiveIsConnect.Make());
	}

	public void C1909_CrossPromotionSendTaskState()
	{
		Launch.session.Send(make_C1909_CrossPromotionSendTaskState.Make());
	}

	public void C190a_CrossPromotionTaskState()
	{
		Launch.session.Send(make_C190a_CrossPromotionTaskState.Make());
	}

	/// <summary>
	/// The invite-friends activity (12/0xd5): its limits and counts, and its rewards.
	/// </summary>
	public core.InviteActivity.info invitePanelInfo = new core.InviteActivity.info();

	public List<InviteFriendAward> inviteAwards = new List<InviteFriendAward>();

	public void C0cd5_InviteActivity()
	{
		Launch.session.Send(make_C0cd5_InviteActivity.Make());
	}

	private void OnInviteActivity(NetworkPacket _msg)
	{
		c2g.S_InviteActivity.data packetData = _msg.GetPacketData<c2g.S_InviteActivity.data>();
		invitePanelInfo = packetData.info;
		inviteAwards.Clear();
		foreach (core.InviteActivity.award item in packetData.list)
		{
			InviteFriendAward award = new InviteFriendAward();
			award.SetData(item);
			inviteAwards.Add(award);
		}
	}

	/// <summary>
	/// The anniversary activity: when it ends (server seconds) and its banner, as its panel (33/19)
	/// sends them.
	/// </summary>
	public int thirdAnniversaryEndTime;

	public string thirdAnniversaryUrl = string.Empty;

	private void OnThirdAnniversaryActivityPanel(NetworkPacket _msg)
	{
		c2g.S_ThirdAnniversaryActivityPanel.data packetData = _msg.GetPacketData<c2g.S_ThirdAnniversaryActivityPanel.data>();
		thirdAnniversaryEndTime = packetData.endTime;
		thirdAnniversaryUrl = packetData.url;
	}

	/// <summary>
	/// The monthly sign-in: each month's rewards (by month) and the days signed in this month.
	/// </summary>
	public Dictionary<int, SignRwdInfo> signRwdInfos = new Dictionary<int, SignRwdInfo>();

	public int signInCount;

	public SignRwdInfo GetSignRwdInfo(int _month)
	{
		SignRwdInfo info;
		signRwdInfos.TryGetValue(_month, out info);
		return info;
	}

	private static List<InviteFriendAward> CrossAwards(List<core.CrossPromotion.achieve> _list)
	{
		List<InviteFriendAward> awards = new List<InviteFriendAward>();
		foreach (core.CrossPromotion.achieve item in _list)
		{
			InviteFriendAward award = new InviteFriendAward();
			award.SetData(item);
			awards.Add(award);
		}
		return awards;
	}

	private void OnCrossPromotionPanel(NetworkPacket _msg)
	{
		c2g.S_CrossPromotionPanel.data packetData = _msg.GetPacketData<c2g.S_CrossPromotionPanel.data>();
		crossInfo = packetData.info;
		crossAwards = CrossAwards(packetData.list);
	}

	private void OnCrossPromotionSendPanel(NetworkPacket _msg)
	{
		c2g.S_CrossPromotionSendPanel.data packetData = _msg.GetPacketData<c2g.S_CrossPromotionSendPanel.data>();
		crossSendInfo = packetData.info;
		crossSendAwards = CrossAwards(packetData.list);
	}

	private void OnCrossPromotionReceivePanel(NetworkPacket _msg)
	{
		crossReceiveInfo = _msg.GetPacketData<c2g.S_CrossPromotionReceivePanel.data>().info;
	}

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 17, OnUpdateActivityIcon, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x16, OnOpenServer7DaysInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x54, OnSignPrizePannel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x70, OnFetchVipAwardPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x95, OnTreasureHuntPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x96, OnQueryTreasureHuntRank, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x80, OnExchangePanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x83, OnExchangeRefreshTime, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xf9, OnSamTradePanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xd3, OnCooperationActivity, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xd4, OnCAQueryScore, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xd5, OnInviteActivity, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 19, OnThirdAnniversaryActivityPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x70, OnJoinActivity, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(25, 1, OnCrossPromotionPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xf5, OnScoreTDMineActivity, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xf6, OnScoreTDMineRank, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(25, 3, OnCrossPromotionSendPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(25, 5, OnCrossPromotionReceivePanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xae, OnFateDrawCard, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xb0, OnFateDrawInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xa3, OnGroupBuyingCurrentSold, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xa2, OnGroupBuyingReceiveBonus, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xa1, OnGroupBuyingPurchase, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0xa0, OnGroupBuyingPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x43, OnUpdateAccumRechargeCardNum, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x42, OnUpdateAccumRechargeCardAward, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x40, OnAccumRechargeCardPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x15, OnQuickenLevelUpRankList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x14, OnUpdateQuickenLevelUpGift, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 0x12, OnQuickenLevelUpGiftPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 16, OnNewTimeDivinationPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(32, 17, OnQueryNewDrawCardRank, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x4a, OnRichRiskActivityRank, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 17, OnUpdateActivityIcon);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x16, OnOpenServer7DaysInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x54, OnSignPrizePannel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x70, OnFetchVipAwardPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x95, OnTreasureHuntPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x96, OnQueryTreasureHuntRank);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x80, OnExchangePanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x83, OnExchangeRefreshTime);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xf9, OnSamTradePanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xd3, OnCooperationActivity);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xd4, OnCAQueryScore);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xd5, OnInviteActivity);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 19, OnThirdAnniversaryActivityPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x70, OnJoinActivity);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(25, 1, OnCrossPromotionPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xf5, OnScoreTDMineActivity);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xf6, OnScoreTDMineRank);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(25, 3, OnCrossPromotionSendPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(25, 5, OnCrossPromotionReceivePanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xae, OnFateDrawCard);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xb0, OnFateDrawInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xa3, OnGroupBuyingCurrentSold);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xa2, OnGroupBuyingReceiveBonus);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xa1, OnGroupBuyingPurchase);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0xa0, OnGroupBuyingPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x43, OnUpdateAccumRechargeCardNum);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x42, OnUpdateAccumRechargeCardAward);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x40, OnAccumRechargeCardPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x15, OnQuickenLevelUpRankList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x14, OnUpdateQuickenLevelUpGift);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 0x12, OnQuickenLevelUpGiftPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x4a, OnRichRiskActivityRank);
		iconShowList.Clear();
		versionUpdateRwdInfo = new StageRewardInfo();
		powerRankInfo = new RankActivityInfo();
		levelRankInfo = new RankActivityInfo();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 16, OnNewTimeDivinationPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(32, 17, OnQueryNewDrawCardRank);
	}

	private void OnUpdateActivityIcon(NetworkPacket _msg)
	{
		c2g.S_UpdateActivityIcon.data packetData = _msg.GetPacketData<c2g.S_UpdateActivityIcon.data>();
		iconShowList[packetData.activity] = packetData.ist;
		RefActivity refActivity = RefActivity.GetRef(packetData.activity);
		if (refActivity != null && refActivity.Type == ActivityType.ClientVersionUpdate && onVUActivityIconEvent != null)
		{
			onVUActivityIconEvent(packetData.ist != core.ProtoEnum.IconShowType.HIDE);
		}
		WinMsg.SendMsg(WinMsgType.UpdateActivityCount);
		WinMsg.SendMsg(WinMsgType.UpdateHappySeven);
	}

	private void OnOpenServer7DaysInfo(NetworkPacket _msg)
	{
		sevenDayInfo.SetData(_msg.GetPacketData<c2g.S_OpenServer7DaysInfo.data>());
	}

	private void OnSignPrizePannel(NetworkPacket _msg)
	{
		limitGetInfo.SetData(_msg.GetPacketData<c2g.S_SignPrizePannel.data>());
	}

	private void OnFetchVipAwardPanel(NetworkPacket _msg)
	{
		c2g.S_FetchVipAwardPanel.data packetData = _msg.GetPacketData<c2g.S_FetchVipAwardPanel.data>();
		vaInfo = packetData.info;
		vaAward = packetData.awards;
	}

	private void OnTreasureHuntPanel(NetworkPacket _msg)
	{
		c2g.S_TreasureHuntPanel.data packetData = _msg.GetPacketData<c2g.S_TreasureHuntPanel.data>();
		treasurePanelInfo.SetData(packetData.info, packetData.otherPrize);
	}

	private void OnQueryTreasureHuntRank(NetworkPacket _msg)
	{
		treasureRankList.Clear();
		foreach (core.PlayerRankInfo.data item in _msg.GetPacketData<c2g.S_QueryTreasureHuntRank.data>().rankList)
		{
			ArenaOpponentInfo info = new ArenaOpponentInfo();
			info.SetData(item);
			treasureRankList.Add(info);
		}
	}

	/// <summary>
	/// The icon of the first shown activity of this kind; HIDE when none is shown.
	/// </summary>
	public core.ProtoEnum.IconShowType GetIconShowType(ActivityType _type)
	{
		foreach (KeyValuePair<int, core.ProtoEnum.IconShowType> item in iconShowList)
		{
			RefActivity refActivity = RefActivity.GetRef(item.Key);
			if (refActivity != null && refActivity.Type == _type && item.Value != core.ProtoEnum.IconShowType.HIDE)
			{
				return item.Value;
			}
		}
		return core.ProtoEnum.IconShowType.HIDE;
	}

	/// <summary>
	/// True while any activity icon flashes.
	/// </summary>
	public bool CheckActivityRedTagShow()
	{
		foreach (core.ProtoEnum.IconShowType value in iconShowList.Values)
		{
			if (value == core.ProtoEnum.IconShowType.FALSH)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True while the activity of that kind shows its icon flashing: something waits to be done.
	/// </summary>
	public bool CheckHasActivityTODO(eActivityType _type)
	{
		switch (_type)
		{
		case eActivityType.eAT_HappySevenDay:
			return GetIconShowType(ActivityType.OpenServer7Days) == core.ProtoEnum.IconShowType.FALSH;
		case eActivityType.eAT_TreasureHunt:
			return GetIconShowType(ActivityType.SearchLevelActivity) == core.ProtoEnum.IconShowType.FALSH;
		default:
			return false;
		}
	}

	public void Send_OpenActivityPanel(int _activityId)
	{
		Launch.session.Send(make_C0c10_OpenActivityPanel.Make(_activityId));
	}

	public void Send_C0ca1_GroupBuyingPurchase(int _gid, int _count)
	{
		Launch.session.Send(make_C0ca1_GroupBuyingPurchase.Make(_gid, _count));
	}

	/// <summary>
	/// The step-up draw's step (its price); the last step past the end.
	/// </summary>
	public StepUpDivinationAward GetStepUpData(int _step)
	{
		if (divinationStepList.Count == 0)
		{
			return new StepUpDivinationAward();
		}
		return divinationStepList[Math.Min(Math.Max(_step, 0), divinationStepList.Count - 1)];
	}

	/// <summary>
	/// Has the activity badges counted again.
	/// </summary>
	public void RefreshSTDRedFlag()
	{
		WinMsg.SendMsg(WinMsgType.UpdateActivityCount);
	}

	/// <summary>
	/// The new time-limited draw (draw type 14): its panel (32/16: dates, score rules, lucky
	/// weight), the cards it shows (RefUniformItem ids), its score rewards and the player's score
	/// (32/17). Its background picture's address, when one is given.
	/// </summary>
	public core.TDCActivityInfo.data newTimeDivineInfo = new core.TDCActivityInfo.data();

	public List<int> cardList = new List<int>();

	public List<SpecialRewardInfo> newRewardViewList = new List<SpecialRewardInfo>();

	public int newDivineScore;

	public string newTimeLimitUrl;

	public void Send_QueryNewTimeDivinationRank()
	{
		Launch.session.Send(make_C2011_QueryNewDrawCardRank.Make());
	}

	void OnNewTimeDivinationPanel(NetworkPacket _msg)
	{
		c2g.S_TimeLimitDrawCardPanel.data data = _msg.GetPacketData<c2g.S_TimeLimitDrawCardPanel.data>();
		newTimeDivineInfo = data.info ?? new core.TDCActivityInfo.data();
		cardList = data.basicAward.ConvertAll(x => x.itemID);
		newRewardViewList.Clear();
		foreach (core.TDCActivityAward.data award in data.rankAwards)
		{
			SpecialRewardInfo reward = new SpecialRewardInfo();
			reward.luckyValue = award.minRank;
			reward.reward = RefReward.GetRewardList(award.itemList);
			newRewardViewList.Add(reward);
		}
	}

	void OnQueryNewDrawCardRank(NetworkPacket _msg)
	{
		newDivineScore = _msg.GetPacketData<c2g.S_QueryDrawCardRank.data>().myScore;
	}
}
