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
	/// The card's HP in the anniversary event; 0 outside it.
	/// </summary>
	public int anniversaryHp;

	/// <summary>
	/// The next break-through: its order (0 none shown, -1 all done) and condition row.
	/// </summary>
	public int breakOrder;

	public int NextCardBreakID;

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
		cardData = RefCard.GetCardData(_data.refId);
		leaderSkillLv = System.Math.Max(1, _data.leaderSkillLv);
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
		foreach (EquipInfo equip in Singleton<ItemMgr>.Instance.GetHeroEquip(sId))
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
			result.Hp = anniversaryHp;
		}
		return result;
	}

	public void SetAnniversaryEquip(List<core.EquipInfo.data> _equips)
	{
		anniversaryEquips = new List<core.EquipInfo.data>(_equips);
	}
}
