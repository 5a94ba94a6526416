using System.Collections.Generic;

/// <summary>
/// Friends' cards hired as mercenaries, and the rewards earned by the player's own cards when others
/// hired them.
/// </summary>
public class FriendMercenaryMgr : Singleton<FriendMercenaryMgr>
{
	public List<RewardStruct> rewardList = new List<RewardStruct>();

	/// <summary>
	/// The leaders friends lend, and those of other players the server recommends.
	/// </summary>
	public List<FriendMercenaryCard> friendLeaderList = new List<FriendMercenaryCard>();

	public List<FriendMercenaryCard> recommendLeaderList = new List<FriendMercenaryCard>();

	/// <summary>
	/// The leader being hired, and what follows once the hire is paid.
	/// </summary>
	public FriendMercenaryCard selectHireInfo;

	public System.Action hireSuccessFunc;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 0x31, OnQueryMercenaryCards, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 0x32, OnHireMercenary, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 0x31, OnQueryMercenaryCards);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 0x32, OnHireMercenary);
		rewardList.Clear();
		friendLeaderList.Clear();
		recommendLeaderList.Clear();
		selectHireInfo = null;
		hireSuccessFunc = null;
	}

	public void SendQueryMercenaryCards()
	{
		Launch.session.Send(LoginMgr.MakePacket(3, 0x31, new c2g.C_QueryMercenaryCards.data()));
	}

	/// <summary>
	/// Hires the leader of the player _cid.
	/// </summary>
	public void SendHireMercenary(long _cid)
	{
		c2g.C_HireMercenary.data data = new c2g.C_HireMercenary.data();
		data.cid = (int)_cid;
		Launch.session.Send(LoginMgr.MakePacket(3, 0x32, data));
	}

	private static List<FriendMercenaryCard> ToCards(List<core.MercenaryInfo.data> _list)
	{
		List<FriendMercenaryCard> cards = new List<FriendMercenaryCard>();
		foreach (core.MercenaryInfo.data item in _list)
		{
			FriendMercenaryCard card = new FriendMercenaryCard();
			card.SetData(item.cardInfo);
			card.cid = item.cid;
			card.friendName = item.playerName;
			card.price = item.price;
			card.givePer = item.commissionPercent;
			card.cd = item.remainCdSecends;
			cards.Add(card);
		}
		return cards;
	}

	private void OnQueryMercenaryCards(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_QueryMercenaryCards.data data = _msg.GetPacketData<c2g.S_QueryMercenaryCards.data>();
		friendLeaderList = ToCards(data.friendCards);
		recommendLeaderList = ToCards(data.recommendCards);
	}

	private void OnHireMercenary(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_HireMercenary.data data = _msg.GetPacketData<c2g.S_HireMercenary.data>();
		if (data.success && hireSuccessFunc != null)
		{
			hireSuccessFunc();
		}
		hireSuccessFunc = null;
	}
}
