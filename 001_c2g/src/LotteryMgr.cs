using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Divination: the state of the draws as the server sends it (free draws left and their cooldowns,
/// the special draw's rate, dates and lucky cards), drawing once or ten times from each pool (free
/// when one is left, else paid with the pool's ticket or currency), and the cards the last draw
/// gave.
/// </summary>
public class LotteryMgr : Singleton<LotteryMgr>
{
	/// <summary>
	/// The draw state shown by the divination screens.
	/// </summary>
	public class DivinationData
	{
		public int alreadyGoldFree;
		public int alreadyCrystalFree;
		public int alreadyElementFree;
		public DateTime normalCompleteTime = DateTime.Now;
		public DateTime rareCompleteTime = DateTime.Now;
		public DateTime elementCompleteTime = DateTime.Now;
		public int rareSurplusTime;
		public int legendRate;
		public int specialRate;
		public bool specialOpen;
		public bool elementOpen;
		public long specialEndDate;
		public long elementEndDate;
		public bool hasFistEnsureDrawed;
		public List<CardInfo> drawCards = new List<CardInfo>();
	}

	public bool normalFree;

	public bool rareFree;

	public bool elementFree;

	public bool isGetFiveStarCard;

	public DivinationData divinationData = new DivinationData();

	/// <summary>
	/// The last draw: its kind (a DrawCardType), whether once or ten times, the cards it gave and
	/// how many of each.
	/// </summary>
	public int drawType;

	public bool once;

	public List<CardInfo> drawCardResult = new List<CardInfo>();

	public List<int> drawCount = new List<int>();

	/// <summary>
	/// Whether the result screen shows the lucky tip.
	/// </summary>
	public bool isShowTip;

	/// <summary>
	/// The element of the element draw: 1 earth, 2 water, 3 fire, 4 wind.
	/// </summary>
	public int elementType = 1;

	/// <summary>
	/// The special draw's lucky-value rewards, by lucky value.
	/// </summary>
	public Dictionary<int, SpecialRewardInfo> specialRewardList = new Dictionary<int, SpecialRewardInfo>();

	/// <summary>
	/// Run when a cooldown of free draws ends.
	/// </summary>
	public List<EventDelegate> RareTimeOverCall = new List<EventDelegate>();

	public List<EventDelegate> NormalTimeOverCall = new List<EventDelegate>();

	public List<EventDelegate> ElementTimeOverCall = new List<EventDelegate>();

	public RefRandomCard normalRandom { get { return GetRandom(DrawCardType.GoldDrawCard); } }
	public RefRandomCard rareRandom { get { return GetRandom(DrawCardType.CrystalDrawCard); } }
	public RefRandomCard magicRandom { get { return GetRandom(DrawCardType.MagicDrawCard); } }
	public RefRandomCard activityRandom { get { return GetRandom(DrawCardType.ActivityDrawCard); } }
	public RefRandomCard earthRandom { get { return GetRandom(DrawCardType.EarthDrawCard); } }
	public RefRandomCard waterRandom { get { return GetRandom(DrawCardType.WaterDrawCard); } }
	public RefRandomCard fireRandom { get { return GetRandom(DrawCardType.FireDrawCard); } }
	public RefRandomCard windRandom { get { return GetRandom(DrawCardType.WindDrawCard); } }
	public RefRandomCard chestRandom { get { return GetRandom(DrawCardType.ChestDrawCard); } }
	public RefRandomCard stepRandom { get { return GetRandom(DrawCardType.StepDrawCard); } }
	public RefRandomCard fiveStarRandom { get { return GetRandom(DrawCardType.FiveStarDrawCard); } }
	public RefRandomCard NewLimitRandom { get { return GetRandom(DrawCardType.LimitDrawCard); } }

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 3, OnRoleList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 32, OnDrawRandomCardInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 34, OnDrawRandomCards, true);
	}

	/// <summary>
	/// Once the role is known, the draws' state (free draws, the magic draw) is asked for.
	/// </summary>
	void OnRoleList(NetworkPacket _msg)
	{
		if (_msg.GetPacketData<c2g.S_RoleList.data>().success)
		{
			Send_RequireDrawCardInfo();
		}
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 3, OnRoleList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 32, OnDrawRandomCardInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 34, OnDrawRandomCards);
		normalFree = false;
		rareFree = false;
		elementFree = false;
		isGetFiveStarCard = false;
		divinationData = new DivinationData();
		drawCardResult.Clear();
		drawCount.Clear();
		specialRewardList.Clear();
	}

	static RefRandomCard GetRandom(DrawCardType _type)
	{
		return RefRandomCard.GetDataByKey((int)_type);
	}

	public void Send_RequireDrawCardInfo()
	{
		Launch.session.Send(make_C0320_DrawRandomCardInfo.Make());
	}

	/// <summary>
	/// The special draw's rewards come with the draw state.
	/// </summary>
	public void Send_RequireSpeicalRewardInfo()
	{
		Send_RequireDrawCardInfo();
	}

	public void GoldDrawOnce() { Draw(DrawCardType.GoldDrawCard, true, PrizeType.Gold, normalFree); }
	public void GoldDrawTenTimes() { Draw(DrawCardType.GoldDrawCard, false, PrizeType.Gold, false); }
	public void CrystalDrawOnce() { Draw(DrawCardType.CrystalDrawCard, true, PrizeType.Crystal, rareFree); }
	public void CrystalDrawTenTimes() { Draw(DrawCardType.CrystalDrawCard, false, PrizeType.Crystal, false); }
	public void MagicDrawOnce() { Draw(DrawCardType.MagicDrawCard, true, PrizeType.Crystal, false); }
	public void MagicDrawTenTimes() { Draw(DrawCardType.MagicDrawCard, false, PrizeType.Crystal, false); }
	public void ActivityDrawOnce() { Draw(DrawCardType.ActivityDrawCard, true, PrizeType.Crystal, false); }
	public void ActivityTenTimes() { Draw(DrawCardType.ActivityDrawCard, false, PrizeType.Crystal, false); }
	public void EarthDrawOnce() { Draw(DrawCardType.EarthDrawCard, true, PrizeType.Crystal, elementFree); }
	public void EarthDrawTenTimes() { Draw(DrawCardType.EarthDrawCard, false, PrizeType.Crystal, false); }
	public void WaterDrawOnce() { Draw(DrawCardType.WaterDrawCard, true, PrizeType.Crystal, elementFree); }
	public void WaterDrawTenTimes() { Draw(DrawCardType.WaterDrawCard, false, PrizeType.Crystal, false); }
	public void FireDrawOnce() { Draw(DrawCardType.FireDrawCard, true, PrizeType.Crystal, elementFree); }
	public void FireDrawTenTimes() { Draw(DrawCardType.FireDrawCard, false, PrizeType.Crystal, false); }
	public void WindDrawOnce() { Draw(DrawCardType.WindDrawCard, true, PrizeType.Crystal, elementFree); }
	public void WindDrawTenTimes() { Draw(DrawCardType.WindDrawCard, false, PrizeType.Crystal, false); }
	public void ChestDrawOnce() { Draw(DrawCardType.ChestDrawCard, true, PrizeType.Crystal, false); }
	public void ChestDrawTenTimes() { Draw(DrawCardType.ChestDrawCard, false, PrizeType.Crystal, false); }
	public void NewLimitDrawOnce() { Draw(DrawCardType.LimitDrawCard, true, PrizeType.Crystal, false); }
	public void NewLimitDrawTenTimes() { Draw(DrawCardType.LimitDrawCard, false, PrizeType.Crystal, false); }

	/// <summary>
	/// Draws once or ten times from a pool: free when a free draw is left; else paid with the
	/// pool's cost item (a uniform item; the currency when it names none). Without enough nothing
	/// is sent and the player is told.
	/// </summary>
	void Draw(DrawCardType _type, bool _once, PrizeType _money, bool _free)
	{
		RefRandomCard pool = GetRandom(_type);
		if (pool == null)
		{
			return;
		}
		RefUniformItem cost = RefUniformItem.GetRef(pool.CostItemID);
		if (!_free && !ItemMgr.CheckItemCount(cost != null ? cost.ItemType : _money, _once ? pool.OneCost : pool.TenCost, cost != null ? cost.ItemID : 0))
		{
			return;
		}
		drawType = (int)_type;
		once = _once;
		Launch.session.Send(make_C0322_DrawRandomCards.Make((int)_type, _free, _once));
	}

	void OnDrawRandomCardInfo(NetworkPacket _msg)
	{
		c2g.S_DrawRandomCardInfo.data data = _msg.GetPacketData<c2g.S_DrawRandomCardInfo.data>();
		core.RandomCardInfo.data info = data.randomCardInfo;
		if (info == null)
		{
			return;
		}
		RefRandomCard gold = normalRandom;
		RefRandomCard crystal = rareRandom;
		divinationData.alreadyGoldFree = info.goldFreeDraw;
		divinationData.alreadyCrystalFree = info.crystalFreeDraw;
		divinationData.normalCompleteTime = DateTime.Now.AddSeconds(info.goldFreeDrawRemainTime);
		divinationData.rareCompleteTime = DateTime.Now.AddSeconds(info.crystalFreeDrawRemainTime);
		divinationData.rareSurplusTime = info.nextDrawRareCardTimes;
		divinationData.legendRate = info.crystalDrawCardRate;
		divinationData.specialRate = info.magicDrawCardRate;
		divinationData.specialOpen = info.isMagicDrawOpen;
		divinationData.specialEndDate = info.magicDrawEndDate;
		divinationData.hasFistEnsureDrawed = info.hasFirstTenCrystalDraw;
		divinationData.alreadyElementFree = info.elementFreeDraw;
		divinationData.elementCompleteTime = DateTime.Now.AddSeconds(info.elementFreeDrawRemainTime);
		divinationData.elementOpen = info.isElementDrawOpen;
		divinationData.elementEndDate = info.elementDrawEndDate;
		if (info.isElementDrawOpen)
		{
			elementType = info.elementDrawType;
		}
		divinationData.drawCards.Clear();
		foreach (int cardId in info.magicDrawCards)
		{
			CardInfo card = new CardInfo();
			card.cardData = RefCard.GetCardData(cardId);
			divinationData.drawCards.Add(card);
		}
		normalFree = gold != null && info.goldFreeDraw < gold.FreeTimes && info.goldFreeDrawRemainTime <= 0;
		rareFree = crystal != null && info.crystalFreeDraw < crystal.FreeTimes && info.crystalFreeDrawRemainTime <= 0;
		RefRandomCard element = GetRandom(DrawCardType.EarthDrawCard + elementType - 1);
		elementFree = info.isElementDrawOpen && element != null && info.elementFreeDraw < element.FreeTimes && info.elementFreeDrawRemainTime <= 0;
	}

	void OnDrawRandomCards(NetworkPacket _msg)
	{
		c2g.S_DrawRandomCards.data data = _msg.GetPacketData<c2g.S_DrawRandomCards.data>();
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			return;
		}
		drawType = data.type;
		once = data.once;
		drawCardResult.Clear();
		drawCount.Clear();
		isGetFiveStarCard = false;
		foreach (core.FightPrize.data prize in data.cards)
		{
			PrizeType type = (PrizeType)prize.prizeType;
			CardInfo card = new CardInfo();
			card.isChipData = type == PrizeType.Cardchip;
			int cardId = card.isChipData && RefCardChip.GetRef(prize.prizeID) != null ? RefCardChip.GetRef(prize.prizeID).CardID : prize.prizeID;
			card.cardData = RefCard.GetCardData(cardId);
			if (card.cardData != null && !card.isChipData && card.cardData.StarLevel.Count > 1 && card.cardData.StarLevel[1] >= 5)
			{
				isGetFiveStarCard = true;
			}
			drawCardResult.Add(card);
			drawCount.Add(prize.amount);
		}
	}
}
