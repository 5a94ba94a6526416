using System.Collections.Generic;

/// <summary>
/// One piece of the player's equipment: the server's record and its configuration row.
/// </summary>
public class EquipInfo
{
	public core.EquipInfo.data data = new core.EquipInfo.data();

	public RefEquipInfo refEquip;

	/// <summary>
	/// The refining step row it stands on; 0 before the first.
	/// </summary>
	public int curRefineId;

	/// <summary>
	/// The place it is worn in (CardEquipPosType); 0 in the bag.
	/// </summary>
	public int cellIndex;

	public long sId;

	public int refId;

	/// <summary>
	/// The card that wears it; 0 when it lies in the bag.
	/// </summary>
	public long equipCardId;

	public int enhanceLevel;

	/// <summary>
	/// The gold its enhancing has cost so far.
	/// </summary>
	public int enhanceCost
	{
		get { return data.enhanceCost; }
	}

	public void SetData(core.EquipInfo.data _data)
	{
		data = _data;
		sId = _data.sId;
		refId = _data.refId;
		equipCardId = _data.equipCardId;
		enhanceLevel = _data.enhanceLevel;
		cellIndex = _data.cellIndex;
		curRefineId = _data.refineId;
		refEquip = RefEquipInfo.GetRefEquip(_data.refId);
	}

	/// <summary>
	/// How many refining steps it has taken.
	/// </summary>
	public int refineLevel
	{
		get { return GetRefineLevel(curRefineId); }
		set { curRefineId = GetRefineId(value); }
	}

	/// <summary>
	/// Another player's equipment by the card that wears it.
	/// </summary>
	public static Dictionary<long, List<EquipInfo>> GetCardEquipMap(List<core.EquipInfo.data> _list)
	{
		Dictionary<long, List<EquipInfo>> map = new Dictionary<long, List<EquipInfo>>();
		foreach (core.EquipInfo.data item in _list)
		{
			List<EquipInfo> equips;
			if (!map.TryGetValue(item.equipCardId, out equips))
			{
				equips = new List<EquipInfo>();
				map.Add(item.equipCardId, equips);
			}
			EquipInfo equip = new EquipInfo();
			equip.SetData(item);
			equips.Add(equip);
		}
		return map;
	}

	public EquipInfo Clone()
	{
		EquipInfo equip = (EquipInfo)MemberwiseClone();
		equip.data = ProtoBuf.Serializer.DeepClone(data);
		return equip;
	}

	public string GetName()
	{
		return refEquip == null ? string.Empty : refEquip.GetName();
	}

	/// <summary>
	/// Worn now by _cardSid in place _cellIndex, or back in the bag for 0.
	/// </summary>
	public void SetWearer(long _cardSid, int _cellIndex)
	{
		equipCardId = _cardSid;
		cellIndex = _cellIndex;
		data.equipCardId = _cardSid;
		data.cellIndex = _cellIndex;
	}

	/// <summary>
	/// The refining steps form one chain of rows, each naming the next; the first is the row no
	/// other row names.
	/// </summary>
	static int GetFirstRefineId()
	{
		List<RefEquipRefine> rows = RefEquipRefine.GetAll();
		RefEquipRefine first = rows.Find(x => !rows.Exists(y => y.NextId == x.ID));
		return first == null ? 0 : first.ID;
	}

	static int GetRefineLevel(int _refineId)
	{
		int level = 0;
		for (int id = GetFirstRefineId(); id != 0 && _refineId != 0; level++)
		{
			if (id == _refineId)
				return level + 1;
			RefEquipRefine row = RefEquipRefine.GetRef(id);
			id = row == null ? 0 : row.NextId;
		}
		return 0;
	}

	static int GetRefineId(int _level)
	{
		int id = _level <= 0 ? 0 : GetFirstRefineId();
		for (int i = 1; i < _level && id != 0; i++)
		{
			RefEquipRefine row = RefEquipRefine.GetRef(id);
			id = row == null ? 0 : row.NextId;
		}
		return id;
	}

	/// <summary>
	/// The step after the one it stands on; -1 when it is fully refined.
	/// </summary>
	public int GetNextRefineId()
	{
		if (curRefineId == 0)
		{
			int first = GetFirstRefineId();
			return first == 0 ? -1 : first;
		}
		RefEquipRefine row = RefEquipRefine.GetRef(curRefineId);
		return row == null || row.NextId == 0 ? -1 : row.NextId;
	}

	/// <summary>
	/// What the refine steps made cost, from the first step to the one it stands on.
	/// </summary>
	List<RewardStruct> GetRefineCostItems()
	{
		List<RewardStruct> items = new List<RewardStruct>();
		for (int id = curRefineId == 0 ? 0 : GetFirstRefineId(); id != 0; )
		{
			RefEquipRefine row = RefEquipRefine.GetRef(id);
			if (row == null)
			{
				break;
			}
			items.AddRange(row.GetCostItems());
			id = id == curRefineId ? 0 : row.NextId;
		}
		return items;
	}

	int GetRefineCost(PrizeType _type)
	{
		int count = 0;
		foreach (RewardStruct item in GetRefineCostItems())
		{
			count += item.ItemType == _type ? item.count : 0;
		}
		return count;
	}

	public int GetRefineGoldCost()
	{
		return GetRefineCost(PrizeType.Gold);
	}

	public int GetRefineWashStoneCost()
	{
		return GetRefineCost(PrizeType.Item);
	}

	/// <summary>
	/// The crystal worth of the equipment the refine steps used up, by its quality.
	/// </summary>
	public int GetReturnEquipCostCrystal()
	{
		List<int> equipCost = RefCardrebirthfactor.GetRef("EquipCostList").ValueList;
		int crystal = 0;
		foreach (RewardStruct item in GetRefineCostItems())
		{
			if (item.ItemType == PrizeType.Equip && item.quality >= 1 && item.quality <= equipCost.Count)
			{
				crystal += equipCost[item.quality - 1] * item.count;
			}
		}
		return crystal;
	}

	public int GetRefineMaxLevel()
	{
		return RefEquipRefine.GetAll().Count;
	}

	/// <summary>
	/// Red equipment is not refined, nor equipment below purple; the player is told so.
	/// </summary>
	public bool CheckCanRefine(bool _showTip)
	{
		bool can = refEquip != null && refEquip.Quality >= CardQuality_Type.Quality_Purple && refEquip.Quality != CardQuality_Type.Quality_Red && GetNextRefineId() != -1;
		if (!can && _showTip)
		{
			GameMessage.ShowMessage("EquipCanNotRefine");
		}
		return can;
	}

	static int GetRefineValue(List<BuffType> _types, List<int> _values, BuffType _type)
	{
		int value = 0;
		for (int i = 0; i < _types.Count && i < _values.Count; i++)
		{
			if (_types[i] == _type)
				value += _values[i];
		}
		return value;
	}

	/// <summary>
	/// What each enhance level adds to each of its attributes, refining step _refineId included.
	/// </summary>
	public List<float> GetUpValue(int _refineId)
	{
		List<float> values = new List<float>();
		RefEquipRefine refine = RefEquipRefine.GetRef(_refineId);
		for (int i = 0; i < refEquip.AttributeType.Count; i++)
		{
			float value = refEquip.UpValue[i];
			if (refine != null)
				value += GetRefineValue(refine.AttributeType, refine.UpValue, refEquip.AttributeType[i]);
			values.Add(value);
		}
		return values;
	}

	/// <summary>
	/// Its attributes at its enhance level and refining step _refineId (its own step if left out),
	/// then the washed ones.
	/// </summary>
	public List<EquipAttr> GetAttrsList(int _refineId = -1)
	{
		int refineId = _refineId == -1 ? curRefineId : _refineId;
		RefEquipRefine refine = RefEquipRefine.GetRef(refineId);
		List<float> upValue = GetUpValue(refineId);
		List<EquipAttr> attrs = new List<EquipAttr>();
		for (int i = 0; i < refEquip.AttributeType.Count; i++)
		{
			float value = refEquip.BaseValue[i] + upValue[i] * enhanceLevel;
			if (refine != null)
				value += GetRefineValue(refine.AttributeType, refine.BaseValue, refEquip.AttributeType[i]);
			EquipAttr attr = new EquipAttr();
			attr.SetValue(refEquip.AttributeType[i], value);
			attrs.Add(attr);
		}
		foreach (core.EquipWashAttr.data wash in data.washAttrs)
		{
			EquipAttr attr = new EquipAttr();
			attr.SetValue(wash);
			attr.washed = true;
			attrs.Add(attr);
		}
		return attrs;
	}

	/// <summary>
	/// What washing added to one attribute.
	/// </summary>
	public int GetWashAttrAddValue(BuffType _type)
	{
		float value = 0;
		foreach (core.EquipWashAttr.data wash in data.washAttrs)
		{
			if ((BuffType)wash.buffType == _type)
				value += wash.addition;
		}
		return (int)value;
	}

	public bool CheckWashQualityRequire(EquipWashType _type)
	{
		return CheckWashQualityRequire(RefEquipWashConditions.GetEquipWashConditions(_type));
	}

	/// <summary>
	/// The wash takes only the qualities its row names.
	/// </summary>
	public bool CheckWashQualityRequire(RefEquipWashConditions _condition)
	{
		return _condition != null && refEquip != null && _condition.Qualities.Contains(refEquip.Quality);
	}

	/// <summary>
	/// The gold the next enhance level costs.
	/// </summary>
	public static int GetEquipUpgradeGoldCost(EquipInfo _equip)
	{
		RefEquipUp up = RefEquipUp.GetRefEquipUp(_equip.enhanceLevel + 1);
		return up == null ? 0 : up.CostGold;
	}

	/// <summary>
	/// Worn, a next refining step exists, and the bag holds what the step consumes.
	/// </summary>
	public bool GetRefineCnt()
	{
		RefEquipRefine refine = RefEquipRefine.GetRef(curRefineId);
		if (equipCardId == 0 || refine == null || refine.NextId == 0)
		{
			return false;
		}
		for (int i = 0; i < refine.Consume.Count; i++)
		{
			if (Singleton<ItemMgr>.Instance.GetItemCount(refine.Consume[i]) < refine.Count[i])
			{
				return false;
			}
		}
		return true;
	}

	public core.EquipInfo.data GetCoreEquipInfo()
	{
		return data;
	}
}
