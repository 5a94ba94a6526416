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
	public int refineId;

	public long sId;

	public int refId;

	/// <summary>
	/// The card that wears it; 0 when it lies in the bag.
	/// </summary>
	public long equipCardId;

	public int enhanceLevel;

	public void SetData(core.EquipInfo.data _data)
	{
		data = _data;
		sId = _data.sId;
		refId = _data.refId;
		equipCardId = _data.equipCardId;
		enhanceLevel = _data.enhanceLevel;
		refEquip = RefEquipInfo.GetRefEquip(_data.refId);
	}

	/// <summary>
	/// Worn, a next refining step exists, and the bag holds what the step consumes.
	/// </summary>
	public bool GetRefineCnt()
	{
		RefEquipRefine refine = RefEquipRefine.GetRef(refineId);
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
