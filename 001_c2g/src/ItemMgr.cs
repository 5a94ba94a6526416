using System.Collections.Generic;

/// <summary>
/// The player's bag: items, card fragments and runes by ID with their counts, and equipment.
/// </summary>
public partial class ItemMgr : Singleton<ItemMgr>
{
	public Dictionary<int, int> itemList = new Dictionary<int, int>();

	public Dictionary<int, int> cardChipList = new Dictionary<int, int>();

	public Dictionary<int, int> runeList = new Dictionary<int, int>();

	public List<EquipInfo> equipList = new List<EquipInfo>();

	public void Init()
	{
		InitCards();
	}

	public void Clear()
	{
		itemList.Clear();
		cardChipList.Clear();
		runeList.Clear();
		equipList.Clear();
		ClearCards();
	}

	private static int GetCount(Dictionary<int, int> _list, int _id)
	{
		int value;
		_list.TryGetValue(_id, out value);
		return value;
	}

	public int GetItemCount(int _itemId)
	{
		return GetCount(itemList, _itemId);
	}

	public int GetCardChipCount(int _chipId)
	{
		return GetCount(cardChipList, _chipId);
	}

	public int GetRuneCount(int _runeId)
	{
		return GetCount(runeList, _runeId);
	}

	public List<int> GetRuneIdList()
	{
		List<int> list = new List<int>();
		foreach (KeyValuePair<int, int> item in runeList)
		{
			if (item.Value > 0)
			{
				list.Add(item.Key);
			}
		}
		return list;
	}

	/// <summary>
	/// How much of a reward kind the player holds: currencies from the player, the rest from the bag.
	/// </summary>
	public static int GetItemCount(PrizeType _type, int _id)
	{
		PlayerInfo playerInfo = Singleton<PlayerInforMgr>.Instance.playerInfo;
		switch (_type)
		{
		case PrizeType.Gold:
			return playerInfo.money;
		case PrizeType.Crystal:
			return playerInfo.crystal;
		case PrizeType.Activity:
			return playerInfo.activity;
		case PrizeType.SoulStone:
			return playerInfo.soulStone;
		case PrizeType.DreamCoin:
			return playerInfo.dreamCoins;
		case PrizeType.ExpDust:
			return playerInfo.expDust;
		case PrizeType.Item:
			return Singleton<ItemMgr>.Instance.GetItemCount(_id);
		case PrizeType.Cardchip:
			return Singleton<ItemMgr>.Instance.GetCardChipCount(_id);
		case PrizeType.Rune:
			return Singleton<ItemMgr>.Instance.GetRuneCount(_id);
		case PrizeType.Equip:
			return Singleton<ItemMgr>.Instance.GetRefIDList(_id).Count;
		default:
			return 0;
		}
	}

	/// <summary>
	/// The equipment a card wears.
	/// </summary>
	public List<EquipInfo> GetHeroEquip(long _cardSid)
	{
		return equipList.FindAll((EquipInfo item) => item.equipCardId == _cardSid);
	}

	/// <summary>
	/// Every piece of one kind of equipment.
	/// </summary>
	public List<EquipInfo> GetRefIDList(int _refId)
	{
		return equipList.FindAll((EquipInfo item) => item.refId == _refId);
	}

	/// <summary>
	/// True when the equipment in the bag (not worn) reaches the limit bought in the settings; the
	/// player is told so.
	/// </summary>
	public bool CheckEquipLimit(bool _showTip)
	{
		bool full = equipList.FindAll((EquipInfo item) => item.equipCardId == 0).Count >= Singleton<GameSettingMgr>.Instance.limitEquipNum;
		if (full && _showTip)
		{
			GameMessage.ShowMessage("EquipBagFull");
		}
		return full;
	}

	/// <summary>
	/// The number of card fragment kinds held in enough number to make their card.
	/// </summary>
	public int GetBagCanMerge()
	{
		int num = 0;
		foreach (KeyValuePair<int, int> item in cardChipList)
		{
			RefCardChip refCardChip = RefCardChip.GetRef(item.Key);
			if (refCardChip != null && refCardChip.ChipCount > 0 && item.Value >= refCardChip.ChipCount)
			{
				num++;
			}
		}
		return num;
	}

	/// <summary>
	/// The number of worn pieces that can be refined now.
	/// </summary>
	public int GetRefineCnt()
	{
		int num = 0;
		foreach (EquipInfo item in equipList)
		{
			if (item.GetRefineCnt())
			{
				num++;
			}
		}
		return num;
	}
}
