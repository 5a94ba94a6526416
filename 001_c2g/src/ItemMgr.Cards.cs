using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The bag's equipment, gems and signets as the card screens use them, and the requests those
/// screens send. The server's replies update the bag here before the windows redraw.
/// </summary>
public partial class ItemMgr
{
	/// <summary>
	/// Every signet, unlocked or not.
	/// </summary>
	public List<SignetInfo> signetList = new List<SignetInfo>();

	/// <summary>
	/// The player's gems by sid, and how many the bag takes (the settings give it).
	/// </summary>
	public Dictionary<long, GemInfo> gemInfoList = new Dictionary<long, GemInfo>();

	public int limitGemNum;


	// 8/0x40 (the equipment list) and 8/0x25 (runes gained) are guessed numbers.
	public void InitCards()
	{
		ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
		handler.RegisterHandler(8, 0x40, OnEquipList, true);
		handler.RegisterHandler(8, 71, OnPutonEquip, true);
		handler.RegisterHandler(8, 72, OnTakedownEquip, true);
		handler.RegisterHandler(8, 73, OnEnhanceEquip, true);
		handler.RegisterHandler(8, 80, OnPutonEquipSpecial, true);
		handler.RegisterHandler(22, 2, OnGetGemInfo, true);
		handler.RegisterHandler(8, 0x25, OnAddRune, true);
	}

	public void ClearCards()
	{
		ProtolHandler handler = PluginSingleton<ProtolHandler>.Instance;
		handler.UnregisterHandler(8, 0x40, OnEquipList);
		handler.UnregisterHandler(8, 71, OnPutonEquip);
		handler.UnregisterHandler(8, 72, OnTakedownEquip);
		handler.UnregisterHandler(8, 73, OnEnhanceEquip);
		handler.UnregisterHandler(8, 80, OnPutonEquipSpecial);
		handler.UnregisterHandler(22, 2, OnGetGemInfo);
		handler.UnregisterHandler(8, 0x25, OnAddRune);
		gemInfoList.Clear();
		signetList.Clear();
	}

	#region equipment

	/// <summary>
	/// The kind of equipment each of a card's places takes.
	/// </summary>
	public static EquipType CellIndexToEquipType(int _cellIndex)
	{
		switch ((CardEquipPosType)_cellIndex)
		{
		case CardEquipPosType.Arm:
			return EquipType.Weapon;
		case CardEquipPosType.Armor:
			return EquipType.Armor;
		case CardEquipPosType.Helmet:
			return EquipType.Helmet;
		case CardEquipPosType.Boot:
			return EquipType.Trousers;
		case CardEquipPosType.Decorate:
		case CardEquipPosType.Decorate_2:
			return EquipType.Special;
		default:
			return EquipType.None;
		}
	}

	public EquipInfo GetEquipInfo(long _sid)
	{
		return equipList.Find(x => x.sId == _sid);
	}

	/// <summary>
	/// The pieces in the bag, worn by no card.
	/// </summary>
	public int GetAllUnEquipedCount()
	{
		return equipList.FindAll(x => x.equipCardId == 0).Count;
	}

	/// <summary>
	/// What the card wears in that place; null when it is empty.
	/// </summary>
	public EquipInfo GetEquipInfo(long _cardSid, int _cellIndex)
	{
		return equipList.Find(x => x.equipCardId == _cardSid && x.cellIndex == _cellIndex);
	}

	/// <summary>
	/// The pieces of that kind, worn or not.
	/// </summary>
	public List<EquipInfo> GetAllEquipsByType(EquipType _type)
	{
		return equipList.FindAll(x => x.refEquip != null && x.refEquip.Index == (int)_type);
	}

	/// <summary>
	/// How many pieces of that equipment ID the player holds.
	/// </summary>
	public int GetEquipCount(int _equipRefId)
	{
		return GetRefIDList(_equipRefId).Count;
	}

	/// <summary>
	/// The pieces of that equipment ID that may be spent: those in the bag.
	/// </summary>
	public List<EquipInfo> GetConsumeEquips(int _equipRefId)
	{
		return equipList.FindAll(x => x.refId == _equipRefId && x.equipCardId == 0);
	}

	public List<EquipInfo> GetEquipListBySuitId(int _suitId)
	{
		return equipList.FindAll(x => x.refEquip != null && x.refEquip.SuitID == _suitId);
	}

	/// <summary>
	/// The chips of that equipment the bag holds.
	/// </summary>
	public int GetEquipChipCount(int _equipRefId)
	{
		foreach (RefEquipChip chip in RefEquipChip.GetAll())
		{
			if (chip.EquipID == _equipRefId)
			{
				return GetCount(equipChipList, chip.ID);
			}
		}
		return 0;
	}

	/// <summary>
	/// True when the piece belongs to a suit of which the card wears a piece.
	/// </summary>
	public static bool IsEquipedSuitPart(long _cardSid, EquipInfo _equip)
	{
		if (_equip == null || _equip.refEquip == null || _equip.refEquip.SuitID == 0)
		{
			return false;
		}
		return Singleton<ItemMgr>.Instance.GetHeroEquip(_cardSid).Exists(x => x.refEquip != null && x.refEquip.SuitID == _equip.refEquip.SuitID);
	}

	/// <summary>
	/// The order of the equipment list beside a card: what it wears first, then the card's fate
	/// equipment, then the bag, by quality, enhance level and ID.
	/// </summary>
	public static List<EquipInfo> GetSortedEquipList(CardInfo _card, List<EquipInfo> _list)
	{
		List<int> fateEquips = _card.cardData.GetCardFateEquipList();
		List<EquipInfo> result = new List<EquipInfo>(_list);
		result.Sort((a, b) =>
		{
			int order = (b.equipCardId == _card.sId).CompareTo(a.equipCardId == _card.sId);
			if (order == 0)
				order = fateEquips.Contains(b.refId).CompareTo(fateEquips.Contains(a.refId));
			if (order == 0)
				order = (a.equipCardId != 0).CompareTo(b.equipCardId != 0);
			if (order == 0 && a.refEquip != null && b.refEquip != null)
				order = b.refEquip.Quality.CompareTo(a.refEquip.Quality);
			if (order == 0)
				order = b.enhanceLevel.CompareTo(a.enhanceLevel);
			if (order == 0)
				order = a.refId.CompareTo(b.refId);
			return order;
		});
		return result;
	}

	/// <summary>
	/// The wash stones of the advanced wash the bag holds.
	/// </summary>
	public static int GetEquipWashNum()
	{
		RefEquipWashCost cost = RefEquipWashCost.GetEquipWashCost(EquipWashType.WashTypeAdvance);
		if (cost == null || string.IsNullOrEmpty(cost.Items))
		{
			return 0;
		}
		return Singleton<ItemMgr>.Instance.GetItemCount(int.Parse(cost.Items.Split(':')[0]));
	}

	/// <summary>
	/// Fills each empty place of the card with the best piece of its kind in the bag.
	/// </summary>
	public void AutoMatchingEquip(long _cardSid)
	{
		CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo((int)_cardSid);
		if (card == null)
		{
			return;
		}
		List<long> chosen = new List<long>();
		for (int cell = (int)CardEquipPosType.Arm; cell <= (int)CardEquipPosType.Decorate_2; cell++)
		{
			if (GetEquipInfo(_cardSid, cell) != null)
			{
				continue;
			}
			EquipInfo best = GetSortedEquipList(card, GetAllEquipsByType(CellIndexToEquipType(cell))).Find(x => x.equipCardId == 0 && !chosen.Contains(x.sId));
			if (best != null)
			{
				chosen.Add(best.sId);
				Send_0850_PutonEquipSpecial(best.sId, _cardSid, cell);
			}
		}
	}

	/// <summary>
	/// Puts the piece on the card in that place.
	/// </summary>
	public void Send_0850_PutonEquipSpecial(long _sId, long _cardSid, int _cellIndex)
	{
		c2g.C_PutonEquipSpecial.data data = new c2g.C_PutonEquipSpecial.data();
		data.sId = _sId;
		data.cardSid = _cardSid;
		data.cellIndex = _cellIndex;
		Launch.session.Send(LoginMgr.MakePacket(8, 80, data));
	}

	public void Send_TakedownEquip(long _sId)
	{
		c2g.C_TakedownEquip.data data = new c2g.C_TakedownEquip.data();
		data.sId = _sId;
		Launch.session.Send(LoginMgr.MakePacket(8, 72, data));
	}

	/// <summary>
	/// Enhances the piece _times levels.
	/// </summary>
	public void Send_EnhanceEquip(long _sId, int _times)
	{
		c2g.C_EnhanceEquip.data data = new c2g.C_EnhanceEquip.data();
		data.sId = _sId;
		data.enhanceTimes = _times;
		Launch.session.Send(LoginMgr.MakePacket(8, 73, data));
	}

	public void Send_C1110_WashEquip(int _sid, EquipWashType _type, int _times)
	{
		c2g.C_WashEquip.data data = new c2g.C_WashEquip.data();
		data.sid = _sid;
		data.washType = (int)_type;
		data.times = _times;
		Launch.session.Send(LoginMgr.MakePacket(17, 16, data));
	}

	public void Send_C1111_WashEquipAccept(int _sid)
	{
		c2g.C_WashEquipAccept.data data = new c2g.C_WashEquipAccept.data();
		data.sid = _sid;
		Launch.session.Send(LoginMgr.MakePacket(17, 17, data));
	}

	public void Send_C1113_RefineEquip(long _sid)
	{
		c2g.C_RefineEquip.data data = new c2g.C_RefineEquip.data();
		data.sid = _sid;
		Launch.session.Send(LoginMgr.MakePacket(17, 19, data));
	}

	public void Send_C1114_RedEquip(long _sid)
	{
		c2g.C_RedEquip.data data = new c2g.C_RedEquip.data();
		data.sid = _sid;
		Launch.session.Send(LoginMgr.MakePacket(17, 20, data));
	}

	public void Send_EquipList()
	{
		Launch.session.Send(LoginMgr.MakePacket(8, 0x40, new c2g.C_EquipList.data()));
	}

	/// <summary>
	/// The list as the server holds it; a piece already known keeps its object (the windows hold it).
	/// The bag's runes follow it (S_AddRune): they are counted anew from each list.
	/// </summary>
	private void OnEquipList(NetworkPacket _msg)
	{
		List<EquipInfo> list = new List<EquipInfo>();
		foreach (core.EquipInfo.data item in _msg.GetPacketData<c2g.S_EquipList.data>().lst)
		{
			EquipInfo equip = GetEquipInfo(item.sId) ?? new EquipInfo();
			equip.SetData(item);
			list.Add(equip);
		}
		equipList.Clear();
		equipList.AddRange(list);
		runeList.Clear();
	}

	private void OnPutonEquip(NetworkPacket _msg)
	{
		c2g.S_PutonEquip.data data = _msg.GetPacketData<c2g.S_PutonEquip.data>();
		EquipInfo equip = GetEquipInfo(data.sId);
		if (data.success && equip != null)
		{
			PutOn(equip, data.cardSid, equip.refEquip == null ? 0 : equip.refEquip.Index);
		}
	}

	private void OnPutonEquipSpecial(NetworkPacket _msg)
	{
		c2g.S_PutonEquipSpecial.data data = _msg.GetPacketData<c2g.S_PutonEquipSpecial.data>();
		EquipInfo equip = GetEquipInfo(data.sId);
		if (data.success && equip != null)
		{
			PutOn(equip, data.cardSid, data.cellIndex);
		}
	}

	/// <summary>
	/// What the card wore in that place goes back to the bag.
	/// </summary>
	private void PutOn(EquipInfo _equip, long _cardSid, int _cellIndex)
	{
		EquipInfo old = GetEquipInfo(_cardSid, _cellIndex);
		if (old != null && old != _equip)
		{
			old.SetWearer(0, 0);
		}
		_equip.SetWearer(_cardSid, _cellIndex);
	}

	private void OnTakedownEquip(NetworkPacket _msg)
	{
		c2g.S_TakedownEquip.data data = _msg.GetPacketData<c2g.S_TakedownEquip.data>();
		EquipInfo equip = GetEquipInfo(data.sId);
		if (data.success && equip != null)
		{
			equip.SetWearer(0, 0);
		}
	}

	private void OnEnhanceEquip(NetworkPacket _msg)
	{
		c2g.S_EnhanceEquip.data data = _msg.GetPacketData<c2g.S_EnhanceEquip.data>();
		EquipInfo equip = GetEquipInfo(data.sId);
		if (data.res == core.ProtoEnum.EnhanceEquipResult.ENHANCE_EQUIP_SUCCESS && equip != null)
		{
			equip.enhanceLevel += data.enhanceTimes;
			equip.data.enhanceLevel = equip.enhanceLevel;
		}
	}

	/// <summary>
	/// How much of a cost the player holds, leaving out the piece of equipment _exceptSid (the one
	/// being refined, say).
	/// </summary>
	public static int GetConsumeCount(PrizeType _type, int _id, long _exceptSid)
	{
		if (_type == PrizeType.Equip)
		{
			return Singleton<ItemMgr>.Instance.GetConsumeEquips(_id).FindAll(x => x.sId != _exceptSid).Count;
		}
		return GetConsumeCount(_type, _id);
	}

	public static int GetConsumeCount(RewardStruct _item, long _exceptSid = 0)
	{
		return GetConsumeCount(_item.ItemType, _item.ItemID, _exceptSid);
	}

	#endregion

	#region gems and signets

	/// <summary>
	/// Null for 0 or a gem the player does not hold.
	/// </summary>
	public GemInfo GetGemInfo(long _gemSid)
	{
		GemInfo gem;
		gemInfoList.TryGetValue(_gemSid, out gem);
		return gem;
	}

	/// <summary>
	/// "gems held/gem bag size".
	/// </summary>
	public string GemCountView()
	{
		return string.Format("{0}/{1}", gemInfoList.Count, limitGemNum);
	}

	public SignetInfo GetSignetInfo(int _refId)
	{
		return signetList.Find(x => x.refId == _refId);
	}

	public void Send_C1602_GetGemInfo()
	{
		Launch.session.Send(make_C1602_GetGemInfo.Make());
	}

	/// <summary>
	/// Saves the gems set in the signet's slots, slot by slot (0 for an empty one).
	/// </summary>
	public void Send_C1603_SettingGemToSignet(List<long> _gemSids, int _signetRefId, int _cardSid)
	{
		c2g.C_SettingGemToSignet.data data = new c2g.C_SettingGemToSignet.data();
		data.gemSids.AddRange(_gemSids.ConvertAll(x => (int)x));
		data.signetRefid = _signetRefId;
		data.cardSid = _cardSid;
		Launch.session.Send(LoginMgr.MakePacket(22, 3, data));
	}

	public void Send_C1605_ActiveSignet(int _signetRefId)
	{
		c2g.C_ActiveSignet.data data = new c2g.C_ActiveSignet.data();
		data.signetRefid = _signetRefId;
		Launch.session.Send(LoginMgr.MakePacket(22, 5, data));
	}

	/// <summary>
	/// Feeds the gems of _stuffSids to the gem _targetSid.
	/// </summary>
	public void Send_C1606_UpgradeGem(List<long> _stuffSids, long _targetSid)
	{
		c2g.C_UpgradeGem.data data = new c2g.C_UpgradeGem.data();
		data.stuffSidList.AddRange(_stuffSids.ConvertAll(x => (int)x));
		data.goadJewelSid = (int)_targetSid;
		Launch.session.Send(LoginMgr.MakePacket(22, 6, data));
	}

	public void Send_C1607_EquipSignet(int _signetRefId, int _cardSid)
	{
		c2g.C_EquipSignet.data data = new c2g.C_EquipSignet.data();
		data.signetRefid = _signetRefId;
		data.cardSid = _cardSid;
		Launch.session.Send(LoginMgr.MakePacket(22, 7, data));
	}

	/// <summary>
	/// The gems, the unlocked signets and each card's signet as the server holds them.
	/// </summary>
	private void OnGetGemInfo(NetworkPacket _msg)
	{
		c2g.S_GetGemInfo.data data = _msg.GetPacketData<c2g.S_GetGemInfo.data>();
		gemInfoList.Clear();
		foreach (core.GemInfo.data item in data.gems)
		{
			GemInfo gem = new GemInfo();
			gem.SetData(item);
			gemInfoList[gem.gemSid] = gem;
		}
		signetList.Clear();
		foreach (RefSignet signet in RefSignet.GetAll())
		{
			signetList.Add(new SignetInfo(signet, signet.IsUnlock || data.activeSignets.Contains(signet.ID)));
		}
		foreach (core.CardSignetInfo.data item in data.cardSignets)
		{
			CardInfo card = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(item.cardSid);
			if (card != null)
			{
				card.cardSignet.SetData(item);
			}
		}
	}

	#endregion

	/// <summary>
	/// The universal cards (gold card items) the bag holds that stand in for a card of that star.
	/// </summary>
	public int GetUniversalCount(int _starLevel)
	{
		int count = 0;
		foreach (KeyValuePair<int, int> item in itemList)
		{
			RefItem refItem = RefItem.GetRefItem(item.Key);
			if (refItem != null && refItem.ItemUseType == ItemUseType.GoldCard && refItem.StarLevel.Contains(_starLevel))
			{
				count += item.Value;
			}
		}
		return count;
	}

	#region runes

	/// <summary>
	/// True when the bag holds _needNum of the rune, or the chips and gold to merge what is short.
	/// </summary>
	public bool CanMergeRuneEnough(int _runeId, int _needNum)
	{
		int have = GetRuneCount(_runeId);
		if (have >= _needNum)
		{
			return true;
		}
		RefRune rune = RefRune.GetRef(_runeId);
		if (rune == null || rune.CostMaterialList.Count == 0)
		{
			return false;
		}
		int lack = _needNum - have;
		for (int i = 0; i < rune.CostMaterialList.Count && i < rune.CostCountList.Count; i++)
		{
			if (!CanMergeRuneEnough(rune.CostMaterialList[i], rune.CostCountList[i] * lack))
			{
				return false;
			}
		}
		return GetItemCount(PrizeType.Gold, 0) >= rune.CostGold * lack;
	}

	/// <summary>
	/// Runes gained (or, counted below zero, spent); the windows that show them are told.
	/// </summary>
	private void OnAddRune(NetworkPacket _msg)
	{
		c2g.S_AddRune.data data = _msg.GetPacketData<c2g.S_AddRune.data>();
		runeList[data.runeId] = System.Math.Max(0, GetRuneCount(data.runeId) + data.count);
		WinMsg.SendMsg(WinMsgType.UpdateRuneCount, data.runeId);
	}

	public void Send_SynthesisRune(int _runeId, int _count)
	{
		c2g.C_SynthesisRune.data data = new c2g.C_SynthesisRune.data();
		data.runeId = _runeId;
		data.count = _count;
		Launch.session.Send(LoginMgr.MakePacket(8, 98, data));
	}

	/// <summary>
	/// Puts the rune in the card's rune slot _index.
	/// </summary>
	public void Send_PutonRune(long _cardSid, int _runeId, int _index)
	{
		c2g.C_PutonRune.data data = new c2g.C_PutonRune.data();
		data.cardSid = _cardSid;
		data.runeId = _runeId;
		data.index = _index;
		Launch.session.Send(LoginMgr.MakePacket(8, 99, data));
	}

	#endregion
}
