using System.Collections.Generic;

/// <summary>
/// The element levels: the group of the week, its elements open to fight and the fights left today.
/// </summary>
public class ElementLevelMgr : Singleton<ElementLevelMgr>
{
	public int groupID;

	/// <summary>
	/// The elements (ElementType) of the group open today.
	/// </summary>
	public List<int> elements = new List<int>();

	/// <summary>
	/// True while element levels are open and fights are left today.
	/// </summary>
	public bool redFlag;

	/// <summary>
	/// The level the element screen shows, and the hero whose damage counts more there (the element
	/// activity's).
	/// </summary>
	public RefElementLevel current;

	public int multipleCardId;

	/// <summary>
	/// The element activity (5/0x67), its ranking of the level last asked for (5/0x65) and the rewards of
	/// that level's ranking by band of ranks (5/0x66).
	/// </summary>
	public c2g.S_ElemActivityInfo.data elementActivityInfo = new c2g.S_ElemActivityInfo.data();

	public List<ArenaOpponentInfo> elementRankList = new List<ArenaOpponentInfo>();

	public List<RankRewardInfo> elementRankRewards = new List<RankRewardInfo>();

	/// <summary>
	/// The element points' ranking of the level shown, and the player's own score and rank.
	/// </summary>
	public List<ElementPointInfo> elementPointInfoList = new List<ElementPointInfo>();

	public int myScore;

	public int myRank;

	/// <summary>
	/// The rewards of the ranking by band of ranks, of the level last asked for.
	/// </summary>
	public List<ElementPointRank> elementPointRanklist = new List<ElementPointRank>();

	// The element screen opens on the group's reply.
	private bool opening;

	/// <summary>
	/// The rewards offered to choose from after a Japanese element level, until one is chosen.
	/// </summary>
	public List<core.UniformItem.data> backupToSelectItemList = new List<core.UniformItem.data>();

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x60, S0560_QueryElemLevelInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x66, S0566_ElemLevelRankAwardPanel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x65, S0565_QueryElemLevelRank, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x67, S0567_ElemActivityInfo, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x60, S0560_QueryElemLevelInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x66, S0566_ElemLevelRankAwardPanel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x65, S0565_QueryElemLevelRank);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x67, S0567_ElemActivityInfo);
		groupID = 0;
		redFlag = false;
		elements.Clear();
		current = null;
		opening = false;
	}

	/// <summary>
	/// The energy a fight of the level shown costs.
	/// </summary>
	public int ActivityCost
	{
		get { return current == null ? 0 : RefLevel.GetRefLevel(current.LevelID).Energy; }
	}

	/// <summary>
	/// Asks for the group of the week (5/0x60); with _open the element screen opens on its reply.
	/// </summary>
	public void Send_C0560_QueryElemLevelInfo(bool _open)
	{
		opening = _open;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x60, new c2g.C_QueryElemLevelInfo.data()));
	}

	/// <summary>
	/// Enters an element level (RefElementLevel ID); the reply is 5/0x61.
	/// </summary>
	public void Send_C0561_EnterElemLevel(int _id)
	{
		c2g.C_EnterElemLevel.data form = new c2g.C_EnterElemLevel.data();
		form.id = _id;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x61, form));
	}

	/// <summary>
	/// Asks for an element level's rank rewards (RefElementLevel ID); the reply is 5/0x66.
	/// </summary>
	public void Send_C0566_ElemLevelRankAwardPanel(int _id)
	{
		c2g.C_ElemLevelRankAwardPanel.data form = new c2g.C_ElemLevelRankAwardPanel.data();
		form.id = _id;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x66, form));
	}

	private void S0566_ElemLevelRankAwardPanel(CrystalNetClient.NetworkPacket _msg)
	{
		elementPointRanklist.Clear();
		elementRankRewards.Clear();
		foreach (core.HSActivityAward.data award in _msg.GetPacketData<c2g.S_ElemLevelRankAwardPanel.data>().awards)
		{
			ElementPointRank rank = new ElementPointRank();
			rank.minIndex = award.minScore;
			rank.maxIndex = award.maxScore;
			rank.reward = RefReward.GetRewardList(award.itemList);
			elementPointRanklist.Add(rank);
			RankRewardInfo reward = new RankRewardInfo();
			reward.SetData(rank.reward, rank.minIndex, rank.maxIndex);
			elementRankRewards.Add(reward);
		}
	}

	/// <summary>
	/// Asks for an element level's ranking (RefElementLevel ID); the reply is 5/0x65.
	/// </summary>
	public void Send_C0565_QueryElemLevelRank(int _id)
	{
		c2g.C_ElemLevelRankAwardPanel.data form = new c2g.C_ElemLevelRankAwardPanel.data();
		form.id = _id;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x65, form));
	}

	private void S0565_QueryElemLevelRank(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_QueryDrawCardRank.data data = _msg.GetPacketData<c2g.S_QueryDrawCardRank.data>();
		myScore = data.myScore;
		myRank = data.myRank;
		elementRankList = data.ranks.ConvertAll(ActivityTowerMgr.RankOf);
		elementPointInfoList = data.ranks.ConvertAll(x => new ElementPointInfo { rank = x.rank, playerName = x.name, score = x.score });
	}

	private void S0567_ElemActivityInfo(CrystalNetClient.NetworkPacket _msg)
	{
		elementActivityInfo = _msg.GetPacketData<c2g.S_ElemActivityInfo.data>();
		multipleCardId = elementActivityInfo.multipleCard;
	}

	/// <summary>
	/// An element's levels, one a difficulty, easiest first.
	/// </summary>
	public List<RefElementLevel> GetElementLevelList(ElementType _element)
	{
		List<RefElementLevel> list = SQLDataBase<int, RefElementLevel>.GetAll().FindAll(x => x.Element == _element);
		list.Sort((a, b) => a.ID.CompareTo(b.ID));
		return list;
	}

	/// <summary>
	/// The rewards a won level offers to choose from.
	/// </summary>
	public List<RewardStruct> GetCardChipRewardList(RefElementLevel _level)
	{
		return RefReward.GetRewardList(_level.RewardList);
	}

	private void S0560_QueryElemLevelInfo(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_QueryElemLevelInfo.data data = _msg.GetPacketData<c2g.S_QueryElemLevelInfo.data>();
		groupID = data.group;
		elements = new List<int>(data.elements);
		RefreshElementRedFlag();
		if (!opening || elements.Count == 0)
		{
			return;
		}
		opening = false;
		// The first open element's level of the player's difficulty: the tabs' top team levels
		// (RefFactor ElementLevelRankEasy, Normal, Hard) pick it, as the element activity's tabs do.
		List<RefElementLevel> levels = GetElementLevelList((ElementType)elements[0]);
		int difficulty = 0;
		foreach (string tab in new string[] { "ElementLevelRankEasy", "ElementLevelRankNormal", "ElementLevelRankHard" })
		{
			if (difficulty < levels.Count - 1 && PlayerInforMgr.Instance.playerInfo.teamLevel > RefFactor.GetRefFactor(tab).Value)
			{
				difficulty++;
			}
		}
		current = levels[difficulty];
		BaseWindowWrapper<ElementWindow>.instance.OpenElementPrepareWindow(current);
	}

	/// <summary>
	/// The extra rewards of a level: each reward ID's items, its count times.
	/// </summary>
	public List<RewardStruct> GetExtraRewardList(List<int> _rewardIds, List<int> _counts)
	{
		List<RewardStruct> list = new List<RewardStruct>();
		for (int i = 0; i < _rewardIds.Count; i++)
		{
			foreach (RewardStruct reward in RefReward.GetRewardList(_rewardIds[i]))
			{
				reward.count *= i < _counts.Count ? _counts[i] : 1;
				list.Add(reward);
			}
		}
		return list;
	}

	/// <summary>
	/// Chooses one of the rewards offered after an element level; the reply is 5/99.
	/// </summary>
	public void Send_C0563_SelectElemLevelReward(int _rewardId)
	{
		c2g.C_SelectElemLevelReward.data form = new c2g.C_SelectElemLevelReward.data();
		form.rewardID = _rewardId;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x63, form));
	}

	/// <summary>
	/// The Japanese form: chooses an item and its count; the reply is 5/100.
	/// </summary>
	public void Send_C0564_SelectElemLevelRewardEx(int _itemId, int _count)
	{
		c2g.C_SelectElemLevelRewardEx.data form = new c2g.C_SelectElemLevelRewardEx.data();
		form.itemID = _itemId;
		form.count = _count;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x64, form));
	}

	/// <summary>
	/// Fights left today: the VIP's element fights a day less those made (a daily value); none
	/// while no element is open.
	/// </summary>
	public int GetLeftCount()
	{
		return elements.Count == 0 ? 0 : System.Math.Max(0, PlayerInforMgr.Instance.GetVipInfo().ElementLevelCount
			- Singleton<DailyRefreshValueMgr>.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.ElementChallengeCount));
	}

	/// <summary>
	/// Fights left today at an element's levels: none for an element not open.
	/// </summary>
	public int GetLeftCount(ElementType _element)
	{
		return elements.Contains((int)_element) ? GetLeftCount() : 0;
	}

	/// <summary>
	/// Works the red flag out again and has the challenge badge recounted.
	/// </summary>
	public void RefreshElementRedFlag()
	{
		redFlag = PluginSingleton<UnlockFounctionMgr>.Instance.CheckUnlock(UnlockType.Element) && GetLeftCount() > 0;
		WinMsg.SendMsg(WinMsgType.UpdateChallengeCount);
	}
}
