using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One of the player's cards: the server's record (data) and its configuration row (cardData),
/// with the values worked out from them.
/// </summary>
public class CardInfo
{
	public core.CardInfo.data data = new core.CardInfo.data();

	public RefCard cardData;

	public int sId;

	public int level;

	public int starLevel;

	public int quality;

	/// <summary>
	/// Experience into the current level.
	/// </summary>
	public int exp;

	/// <summary>
	/// The owner's name, for a card another player lends.
	/// </summary>
	public string playerName = string.Empty;

	/// <summary>
	/// True for a card chip drawn in place of a card.
	/// </summary>
	public bool isChipData;

	/// <summary>
	/// The camp skills of the team the card fights in.
	/// </summary>
	public Dictionary<CampType, CampSkillInfo> campSkillList = new Dictionary<CampType, CampSkillInfo>();

	/// <summary>
	/// The teams the card stands in when it is another player's (or a guide's) card.
	/// </summary>
	public CardTeamData normalTeam;

	public CardTeamData arenaTeam;

	public CardTeamData endlessTeam;

	public CardTeamData guildTeam;

	public CardTeamData team;

	/// <summary>
	/// Another player's card wears this equipment, not what the bag holds; null for the player's own.
	/// </summary>
	public List<EquipInfo> extraEquips;

	/// <summary>
	/// The card's HP in the anniversary event; 0 outside it.
	/// </summary>
	public float anniversaryHp;

	/// <summary>
	/// The next break-through: its order (0 none shown, -1 all done) and condition row.
	/// </summary>
	public int breakOrder;

	public int NextCardBreakID;

	/// <summary>
	/// The traits the card's break-throughs gave it, in their order.
	/// </summary>
	public List<CardBreakInfo> breakInfos = new List<CardBreakInfo>();

	/// <summary>
	/// The guardian the card brings into its team, and the one it wears.
	/// </summary>
	public GuardianInfo guardianInfo;

	public GuardianInfo eqipGuardian;

	/// <summary>
	/// The equipment the card wore when its anniversary team was set.
	/// </summary>
	public List<core.EquipInfo.data> anniversaryEquips = new List<core.EquipInfo.data>();

	/// <summary>
	/// The level of the leader skill, as the server gives it; the active skill's level is not
	/// in the card's message, so it is cast at the first level.
	/// </summary>
	public int leaderSkillLv = 1;
	public int activeSkillLv = 1;

	/// <summary>
	/// The card's star lang: what it has lit, among them the combo (convergence) skill.
	/// </summary>
	public CardStarLang starLangInfo = new CardStarLang();

	/// <summary>
	/// The signet the card uses and the gems set in it.
	/// </summary>
	public CardSignetInfo cardSignet = new CardSignetInfo();

	public void SetData(core.CardInfo.data _data)
	{
		data = _data;
		sId = _data.sId;
		level = _data.level;
		starLevel = _data.starLevel;
		quality = _data.quality;
		exp = _data.exp;
		cardData = RefCard.GetCardData(_data.refId);
		leaderSkillLv = System.Math.Max(1, _data.leaderSkillLv);
		breakInfos = _data.breakInfos.ConvertAll(x => new CardBreakInfo(x));
		// Break rows are keyed by the card's ConnectionID and the break's order.
		int rowBase = (cardData == null) ? 0 : cardData.ConnectionID * 100;
		NextCardBreakID = rowBase + breakInfos.Count + 1;
		breakOrder = (RefCardBreakCondition.GetRef(rowBase + 1) == null) ? 0 : (RefCardBreakCondition.GetRef(NextCardBreakID) == null) ? -1 : breakInfos.Count + 1;
	}

	/// <summary>
	/// The partner that wakes the card's combo skill among the teammates' cards: the first hero
	/// of its ConvergenceHeroID that a teammate is, by its card id or, once awakened, by the card
	/// it awakens from; 0 when none is. With _needLighten the combo skill must also be lit.
	/// </summary>
	public int CheckFireConvergenceSkill(List<int> _cardIds, bool _needLighten)
	{
		if (cardData == null || (_needLighten && starLangInfo.convergenceSkillID == 0))
		{
			return 0;
		}
		foreach (int heroId in cardData.ConvergenceHeroID)
		{
			foreach (int cardId in _cardIds)
			{
				RefCard refCard = RefCard.GetCardData(cardId);
				int connectId = (refCard != null && refCard.IsAwaken) ? refCard.ConnectionID : cardId;
				if (connectId == heroId)
				{
					return heroId;
				}
			}
		}
		return 0;
	}

	/// <summary>
	/// A card built from its configuration row alone, at that level (a guide's or a teaching
	/// level's card).
	/// </summary>
	public void SetRefData(int _refId, int _level)
	{
		cardData = RefCard.GetCardData(_refId);
		data.refId = _refId;
		data.level = _level;
		level = _level;
		if (cardData != null && cardData.StarLevel.Count > 0)
		{
			starLevel = cardData.StarLevel[0];
			quality = (int)cardData.Quality;
		}
	}

	public void RefreshExtraEquips(List<EquipInfo> _equips)
	{
		extraEquips = _equips;
	}

	/// <summary>
	/// The guardian of the list that the card wears.
	/// </summary>
	public void SetEquipPet(List<core.GuardianInfo.data> _pets, int _teamLevel)
	{
		core.GuardianInfo.data pet = _pets.Find(x => x.cardId == sId);
		if (pet != null)
		{
			eqipGuardian = new GuardianInfo();
			eqipGuardian.SetData(pet, _teamLevel);
		}
	}

	/// <summary>
	/// Stronger cards first.
	/// </summary>
	public static int ComparePower(CardInfo _a, CardInfo _b)
	{
		return _b.GetCardPower(TeamType.Normal).CompareTo(_a.GetCardPower(TeamType.Normal));
	}

	/// <summary>
	/// The runes the card wears.
	/// </summary>
	public List<int> GetRuneCost()
	{
		List<int> runes = new List<int>();
		foreach (int rune in new int[] { data.rune_1, data.rune_2, data.rune_3, data.rune_4, data.rune_5 })
		{
			if (rune != 0)
			{
				runes.Add(rune);
			}
		}
		return runes;
	}

	/// <summary>
	/// What the break-throughs the card has made cost: those before breakOrder, or every one of
	/// its rows once it has made them all (-1).
	/// </summary>
	public List<RewardStruct> GetAllBreakCostItems()
	{
		List<RewardStruct> items = new List<RewardStruct>();
		for (int bId = 1; breakOrder == -1 || bId < breakOrder; bId++)
		{
			RefCardBreakCondition condition = RefCardBreakCondition.GetRef(cardData.ConnectionID * 100 + bId);
			if (condition == null)
			{
				break;
			}
			items.AddRange(condition.GetBreakCostItems());
		}
		return items;
	}

	public int GetBreakInfoCost(PrizeType _type)
	{
		int count = 0;
		foreach (RewardStruct item in GetAllBreakCostItems())
		{
			if (item.ItemType == _type)
			{
				count += item.count;
			}
		}
		return count;
	}

	/// <summary>
	/// The evolve stones the card's quality-ups cost, from its first quality to its own.
	/// </summary>
	public int GetEvolveStoneCost()
	{
		return SumRebirthFactor("QualityUpEvolveStone", (int)cardData.Quality, quality);
	}

	/// <summary>
	/// The gold its leader and passive skills' upgrades cost, from level 1 to their own.
	/// </summary>
	public int GetTotalUpgradeSkillCostGold()
	{
		int gold = 0;
		foreach (int lv in new int[] { data.leaderSkillLv, data.passiveSkillLv_1, data.passiveSkillLv_2, data.passiveSkillLv_3, data.passiveSkillLv_4 })
		{
			gold += SumRebirthFactor("UpgradeSkillGold", 1, lv);
		}
		return gold;
	}

	/// <summary>
	/// The myth scrolls its lighten levels cost.
	/// </summary>
	public int GetLightenCostMythScrolls()
	{
		return SumRebirthFactor("LightenMythScrolls", 0, starLangInfo.lightenLevel);
	}

	/// <summary>
	/// The steps _from to _to (not included) of a cost list of the rebirth factors, each step
	/// costing the list's value at its index.
	/// </summary>
	static int SumRebirthFactor(string _key, int _from, int _to)
	{
		RefCardrebirthfactor factor = RefCardrebirthfactor.GetRef(_key);
		int sum = 0;
		for (int i = Mathf.Max(_from, 0); factor != null && i < _to && i < factor.ValueList.Count; i++)
		{
			sum += factor.ValueList[i];
		}
		return sum;
	}

	public CardInfo Clone()
	{
		CardInfo card = (CardInfo)MemberwiseClone();
		card.data = ProtoBuf.Serializer.DeepClone(data);
		return card;
	}

	/// <summary>
	/// The order of the card lists: higher star, quality and level first, then by card.
	/// </summary>
	public static int CompareCard(CardInfo _a, CardInfo _b)
	{
		if (_a.starLevel != _b.starLevel)
		{
			return _b.starLevel.CompareTo(_a.starLevel);
		}
		if (_a.quality != _b.quality)
		{
			return _b.quality.CompareTo(_a.quality);
		}
		if (_a.level != _b.level)
		{
			return _b.level.CompareTo(_a.level);
		}
		return _a.cardData.ID.CompareTo(_b.cardData.ID);
	}

	/// <summary>
	/// All the experience the card holds, from level 1.
	/// </summary>
	public int GetTotalExp()
	{
		return RefCardExp.GetTotalExp(level) + exp;
	}

	/// <summary>
	/// What the card gives when spent to upgrade another: its own worth and what it was fed.
	/// </summary>
	public int GetSpendExp()
	{
		return cardData.CardExp + GetTotalExp();
	}

	/// <summary>
	/// A card grows no further than the player's team level and the last level of the table.
	/// </summary>
	public bool CheckUpgradeMax()
	{
		return level >= Mathf.Min(Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel, RefCardExp.Count());
	}

	public float GetCardHp(TeamType _team)
	{
		return (GetBasicHp() + GetFixedAdditionHP(_team)) * (1f + GetPercentAdditionHP(_team));
	}

	public float GetCardAtk(TeamType _team)
	{
		return (GetBasicAtk() + GetFixedAdditionATK(_team)) * (1f + GetPercentAdditionATK(_team));
	}

	public float GetCardDef(TeamType _team)
	{
		return (GetBasicDef() + GetFixedAdditionDEF(_team)) * (1f + GetPercentAdditionDEF(_team));
	}

	public List<EquipInfo> GetEquipedList()
	{
		return extraEquips ?? Singleton<ItemMgr>.Instance.GetHeroEquip(sId);
	}

	/// <summary>
	/// Equipment opens with its unlock; the player is told when it is still shut.
	/// </summary>
	public bool IsCanWearEquipment()
	{
		return Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.Equip, true);
	}

	/// <summary>
	/// Cards show in the equipment window while equipment is open to them.
	/// </summary>
	public bool IsShowInEquipWnd()
	{
		return cardData != null && Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.Equip, false);
	}

	/// <summary>
	/// True when the card wears a piece of that equipment ID.
	/// </summary>
	public bool IsEquiped(int _equipRefId)
	{
		return GetWearedSuitEquipId(_equipRefId) != 0;
	}

	/// <summary>
	/// The sid of the worn piece of that equipment ID; 0 when none is worn.
	/// </summary>
	public int GetWearedSuitEquipId(int _equipRefId)
	{
		EquipInfo equip = GetEquipedList().Find(x => x.refId == _equipRefId);
		return equip == null ? 0 : (int)equip.sId;
	}

	/// <summary>
	/// How many different pieces of the suit the card wears.
	/// </summary>
	public int GetSuitEquipedCount(int _suitId)
	{
		List<int> pieces = new List<int>();
		foreach (EquipInfo equip in GetEquipedList())
		{
			if (equip.refEquip != null && equip.refEquip.SuitID == _suitId && !pieces.Contains(equip.refId))
			{
				pieces.Add(equip.refId);
			}
		}
		return pieces.Count;
	}

	/// <summary>
	/// The suit counts as worn once every piece of it is on the card.
	/// </summary>
	public bool IsEnoughSuit(int _suitId)
	{
		RefEquipSuit suit = RefEquipSuit.GetRefEquipSuit(_suitId);
		return suit != null && suit.EquipList.Count > 0 && GetSuitEquipedCount(_suitId) >= suit.EquipList.Count;
	}

	/// <summary>
	/// Spend the weakest copies first: lower star, then lower level.
	/// </summary>
	public static int CompareSpendCard(CardInfo _a, CardInfo _b)
	{
		if (_a.starLevel != _b.starLevel)
		{
			return _a.starLevel.CompareTo(_b.starLevel);
		}
		return _a.level.CompareTo(_b.level);
	}

	/// <summary>
	/// A card in the normal team may not be spent.
	/// </summary>
	public static bool PredicateCard(CardInfo _card)
	{
		return Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle.Contains(_card) || Singleton<CardTeamMgr>.Instance.normalTeam.recordReserve.Contains(_card);
	}

	public float GetBasicHp()
	{
		return cardData.GetGrowHp(level);
	}

	public float GetBasicAtk()
	{
		return cardData.Attack + cardData.GrowAttack * (level - 1);
	}

	public float GetBasicDef()
	{
		return cardData.Defense + cardData.GrowDefense * (level - 1);
	}

	public float GetFixedAdditionHP(TeamType _team)
	{
		return GetFixedAddition(BuffType.MaxHp);
	}

	public float GetFixedAdditionATK(TeamType _team)
	{
		return GetFixedAddition(BuffType.Attack);
	}

	public float GetFixedAdditionDEF(TeamType _team)
	{
		return GetFixedAddition(BuffType.Defend);
	}

	public float GetPercentAdditionHP(TeamType _team)
	{
		return GetPercentAddition(BuffType.MaxHp);
	}

	public float GetPercentAdditionATK(TeamType _team)
	{
		return GetPercentAddition(BuffType.Attack);
	}

	public float GetPercentAdditionDEF(TeamType _team)
	{
		return GetPercentAddition(BuffType.Defend);
	}

	/// <summary>
	/// What the worn equipment (base value plus its growth per enhance level) and the worn guardian
	/// add to one attribute.
	/// </summary>
	private float GetFixedAddition(BuffType _type)
	{
		float num = 0f;
		foreach (EquipInfo equip in GetEquipedList())
		{
			RefEquipInfo refEquip = RefEquipInfo.GetRefEquip(equip.refId);
			if (refEquip == null)
			{
				continue;
			}
			for (int i = 0; i < refEquip.AttributeType.Count; i++)
			{
				if (refEquip.AttributeType[i] == _type)
				{
					num += refEquip.BaseValue[i] + refEquip.UpValue[i] * equip.enhanceLevel;
				}
			}
		}
		if (eqipGuardian != null)
		{
			num += eqipGuardian.GetFixedValue(_type);
		}
		return num;
	}

	/// <summary>
	/// The worn guardian's share, in ten-thousandths as the guardian tables give it.
	/// </summary>
	private float GetPercentAddition(BuffType _type)
	{
		if (eqipGuardian == null)
		{
			return 0f;
		}
		return eqipGuardian.GetRatioValue(_type) / 10000f;
	}

	/// <summary>
	/// The power the server worked out for the card.
	/// </summary>
	public int GetCardPower(TeamType _team)
	{
		return data.power;
	}

	/// <summary>
	/// An empty rune slot and a rune in the bag the card is level enough for.
	/// </summary>
	public bool IsCanEquipRune()
	{
		bool hasEmpty = data.rune_1 == 0 || data.rune_2 == 0 || data.rune_3 == 0 || data.rune_4 == 0 || data.rune_5 == 0;
		if (!hasEmpty)
		{
			return false;
		}
		foreach (int runeId in Singleton<ItemMgr>.Instance.GetRuneIdList())
		{
			RefRune refRune = RefRune.GetRef(runeId);
			if (refRune != null && refRune.NeedLevel <= level)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Star-up, quality-up and star-language red dots; the growth screens hold their rules and the
	/// card reports none until they are in.
	/// </summary>
	public bool IsCanStarUp(bool _showTips)
	{
		return false;
	}

	public bool IsCanQualityUp(bool _showTips)
	{
		return false;
	}

	public bool IsCanStarLangeUp()
	{
		return false;
	}

	/// <summary>
	/// The record as the server knows it; in the anniversary team with the event's HP.
	/// </summary>
	public core.CardInfo.data GetCoreCardInfo(TeamType _team)
	{
		core.CardInfo.data result = ProtoBuf.Serializer.DeepClone(data);
		if (_team == TeamType.ThirdAnniversary && anniversaryHp != 0)
		{
			result.Hp = (int)anniversaryHp;
		}
		return result;
	}

	public void SetAnniversaryEquip(List<core.EquipInfo.data> _equips)
	{
		anniversaryEquips = new List<core.EquipInfo.data>(_equips);
	}
}
