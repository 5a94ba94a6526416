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

	public Dictionary<int, int> equipChipList = new Dictionary<int, int>();

	public Dictionary<int, int> itemChipList = new Dictionary<int, int>();

	// Items already looked at in the bag (by uniform id): their new-mark is off.
	HashSet<int> checkedItems = new HashSet<int>();

	// 8/1 (item list) is a guessed number; the shop window gives 8/0x20 and 8/0x21 for an item added
	// and taken.
	public void Init()
	{
		InitCards();
		ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
		handler.RegisterHandler(1, 3, OnRoleList, true);
		handler.RegisterHandler(8, 1, OnItemList, true);
		handler.RegisterHandler(8, 0x20, OnAddItem, true);
		handler.RegisterHandler(8, 0x21, OnDelItem, true);
		handler.RegisterHandler(8, 0x24, OnAddItemChip, true);
		handler.RegisterHandler(8, 3, OnSellItem, true);
		handler.RegisterHandler(8, 5, OnUseItem, true);
	}

	public void Clear()
	{
		itemList.Clear();
		cardChipList.Clear();
		runeList.Clear();
		equipList.Clear();
		equipChipList.Clear();
		itemChipList.Clear();
		checkedItems.Clear();
		ClearCards();
		ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
		handler.UnregisterHandler(1, 3, OnRoleList);
		handler.UnregisterHandler(8, 1, OnItemList);
		handler.UnregisterHandler(8, 0x20, OnAddItem);
		handler.UnregisterHandler(8, 0x21, OnDelItem);
		handler.UnregisterHandler(8, 0x24, OnAddItemChip);
		handler.UnregisterHandler(8, 3, OnSellItem);
		handler.UnregisterHandler(8, 5, OnUseItem);
	}

	/// <summary>
	/// Once the role is known, the bag's items are asked for.
	/// </summary>
	private void OnRoleList(CrystalNetClient.NetworkPacket _msg)
	{
		if (_msg.GetPacketData<c2g.S_RoleList.data>().success)
		{
			Launch.session.Send(LoginMgr.MakePacket(8, 1, new c2g.C_ItemList.data()));
		}
	}

	private void OnItemList(CrystalNetClient.NetworkPacket _msg)
	{
		itemList.Clear();
		foreach (core.ItemInfo.data item in _msg.GetPacketData<c2g.S_ItemList.data>().list)
		{
			itemList[item.itemId] = item.count;
		}
	}

	private void OnAddItem(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_AddItem.data data = _msg.GetPacketData<c2g.S_AddItem.data>();
		ChangeItem(data.itemId, GetItemCount(data.itemId) + data.count);
	}

	private void OnDelItem(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_DelItem.data data = _msg.GetPacketData<c2g.S_DelItem.data>();
		ChangeItem(data.itemId, GetItemCount(data.itemId) - data.count);
	}

	/// <summary>
	/// Item chips gained (or, counted below zero, spent), 8/0x24 a guessed number.
	/// </summary>
	private void OnAddItemChip(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_AddItemchip.data data = _msg.GetPacketData<c2g.S_AddItemchip.data>();
		itemChipList[data.chipId] = System.Math.Max(0, GetCount(itemChipList, data.chipId) + data.count);
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, (int)PrizeType.ItemChip, data.chipId);
	}

	/// <summary>
	/// The item's new count, and the windows that show the bag told of it.
	/// </summary>
	private void ChangeItem(int _itemId, int _count)
	{
		itemList[_itemId] = System.Math.Max(0, _count);
		WinMsg.SendMsg(WinMsgType.UpdateUniformItem, (int)PrizeType.Item, _itemId);
	}

	/// <summary>
	/// A sale names the uniform item sold and how many; the gold comes with the player's money.
	/// </summary>
	private void OnSellItem(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_SellItem.data data = _msg.GetPacketData<c2g.S_SellItem.data>();
		RefUniformItem item = RefUniformItem.GetRef(data.itemId);
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS || item == null)
		{
			return;
		}
		if (item.ItemType == PrizeType.Item)
		{
			ChangeItem(item.ItemID, GetItemCount(item.ItemID) - data.count);
		}
	}

	/// <summary>
	/// What using the item gave is shown; the bag and the money change by their own messages.
	/// </summary>
	private void OnUseItem(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_UseItem.data data = _msg.GetPacketData<c2g.S_UseItem.data>();
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			return;
		}
		BaseWindowWrapper<GetRewardWindow>.Open();
		BaseWindowWrapper<GetRewardWindow>.instance.SetData(RefReward.GetRewardList(data.prizeList));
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
		case PrizeType.Equipchip:
			return GetCount(Singleton<ItemMgr>.Instance.equipChipList, _id);
		case PrizeType.ItemChip:
			return GetCount(Singleton<ItemMgr>.Instance.itemChipList, _id);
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
	public bool CheckEquipLimit(bool _showTip = true)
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

	/// <summary>
	/// How much of a cost the player holds; the same count as GetItemCount.
	/// </summary>
	public static int GetConsumeCount(PrizeType _type, int _id)
	{
		return GetItemCount(_type, _id);
	}

	/// <summary>
	/// True when the player holds _count (and _extra more) of that kind. When not, and _showTip is
	/// set, the player is told so; for crystal, with the offer to go and recharge.
	/// </summary>
	public static bool CheckItemCount(PrizeType _type, int _count, int _id = 0, bool _showTip = true, int _extra = 0)
	{
		if (GetItemCount(_type, _id) >= _count + _extra)
		{
			return true;
		}
		if (_showTip)
		{
			if (_type == PrizeType.Crystal)
			{
				BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("NoEnough_Crystal"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("GotoNow"), UnityEngineExtends.DoNothing, DefaultOpen.OpenRechargeWindow);
			}
			else
			{
				GameMessage.ShowMessage("NoEnough_" + _type);
			}
		}
		return false;
	}

	private static List<RewardStruct> ToRewardList(Dictionary<int, int> _list, PrizeType _type)
	{
		List<RewardStruct> list = new List<RewardStruct>();
		foreach (KeyValuePair<int, int> item in _list)
		{
			if (item.Value > 0)
			{
				list.Add(new RewardStruct(_type, item.Key, item.Value));
			}
		}
		return list;
	}

	public List<RewardStruct> GetItemList()
	{
		return ToRewardList(itemList, PrizeType.Item);
	}

	public List<RewardStruct> GetCardChipList()
	{
		return ToRewardList(cardChipList, PrizeType.Cardchip);
	}

	public List<RewardStruct> GetEquipChipList()
	{
		return ToRewardList(equipChipList, PrizeType.Equipchip);
	}

	public List<RewardStruct> GetItemChipList()
	{
		return ToRewardList(itemChipList, PrizeType.ItemChip);
	}

	/// <summary>
	/// The runes held that are whole runes; GetRuneChipList gives the rest.
	/// </summary>
	public List<RewardStruct> GetRuneList()
	{
		return ToRewardList(runeList, PrizeType.Rune).FindAll(r => !r.IsChip());
	}

	public List<RewardStruct> GetRuneChipList()
	{
		return ToRewardList(runeList, PrizeType.Rune).FindAll(r => r.IsChip());
	}

	/// <summary>
	/// The equipment in the bag, that no card wears, one entry a piece.
	/// </summary>
	public List<RewardStruct> GetEquipList()
	{
		List<RewardStruct> list = new List<RewardStruct>();
		foreach (EquipInfo equip in equipList)
		{
			if (equip.equipCardId == 0)
			{
				list.Add(new RewardStruct(PrizeType.Equip, equip.refId));
			}
		}
		return list;
	}

	/// <summary>
	/// The gems held, one entry a kind with its count.
	/// </summary>
	public List<RewardStruct> GetGemsList()
	{
		Dictionary<int, int> counts = new Dictionary<int, int>();
		foreach (GemInfo gem in gemInfoList.Values)
		{
			counts[gem.gemRefId] = GetCount(counts, gem.gemRefId) + 1;
		}
		return ToRewardList(counts, PrizeType.Gem);
	}

	/// <summary>
	/// The bag's gem limit is raised in the settings.
	/// </summary>
	public void PopToBuyGemNum()
	{
		GameMessage.ShowMessage("GemBagFull");
	}

	/// <summary>
	/// Marks the item as looked at in the bag.
	/// </summary>
	public void SetItemCheck(int _uniformId)
	{
		checkedItems.Add(_uniformId);
	}

	public void Send_UseItem(int _itemId, int _count)
	{
		Launch.session.Send(make_C0805_UseItem.Make(_itemId, _count));
	}

	public void Send_SellItem(int _uniformId, int _count)
	{
		Launch.session.Send(make_C0803_SellItem.Make(_uniformId, _count));
	}

	/// <summary>
	/// Opens a chest that lets the player choose: _count of the chosen item.
	/// </summary>
	public void Send_SelectItem(int _chestId, RewardStruct _item, int _count)
	{
		List<int> items = new List<int>();
		for (int i = 0; i < _count; i++)
		{
			items.Add(_item.UniformID);
		}
		Launch.session.Send(make_C0807_SelectItem.Make(_chestId, items));
	}

	public void Send_SynthesisCard(int _chipId, int _count)
	{
		Launch.session.Send(make_C0834_SynthesisCard.Make(_chipId, _count));
	}

	public void Send_SynthesisItem(int _itemId, int _count)
	{
		Launch.session.Send(make_C0844_SynthesisItem.Make(_itemId, _count));
	}

	public void Send_SynthesisEquip(int _equipId, int _count)
	{
		Launch.session.Send(make_C0846_SynthesisEquip.Make(_equipId, _count));
	}

	/// <summary>
	/// The pieces of that equipment that could be given in an exchange: those in the bag that no
	/// card wears.
	/// </summary>
	public int GetExchangeEquipCount(int _refId)
	{
		return equipList.FindAll((EquipInfo item) => item.refId == _refId && item.equipCardId == 0).Count;
	}

	/// <summary>
	/// Reminds the player of a gold card waiting in the bag to be used.
	/// </summary>
	public void CheckGoldCard()
	{
		foreach (KeyValuePair<int, int> item in itemList)
		{
			RefItem refItem = RefItem.GetRefItem(item.Key);
			if (item.Value > 0 && refItem != null && refItem.ItemUseType == ItemUseType.GoldCard)
			{
				GameMessage.ShowMessage("GoldCardInBag");
				return;
			}
		}
	}
}
