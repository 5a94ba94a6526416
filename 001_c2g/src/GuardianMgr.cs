using System.Collections.Generic;

/// <summary>
/// The player's guardians and guardian fragments.
/// </summary>
public class GuardianMgr : PluginSingleton<GuardianMgr>
{
	public List<GuardianInfo> guardianList = new List<GuardianInfo>();

	public List<GuardianChip> guardianChipList = new List<GuardianChip>();

	/// <summary>
	/// The guardian on show in the guardian window.
	/// </summary>
	public GuardianInfo curGuardianInfo;

	public GuardianInfo battleGuardianInfo;

	public void Init()
	{
	}

	public void Clear()
	{
		guardianList.Clear();
		guardianChipList.Clear();
		curGuardianInfo = null;
		battleGuardianInfo = null;
	}

	/// <summary>
	/// The fragments of one guardian, by its ID; null when the player has none.
	/// </summary>
	public GuardianChip GetGuardianChip(int _guardianId)
	{
		foreach (GuardianChip item in guardianChipList)
		{
			if (item.guardiaChip.ID == _guardianId)
			{
				return item;
			}
		}
		return null;
	}

	public List<GuardianChip> GetGuardianChipList()
	{
		return guardianChipList;
	}

	/// <summary>
	/// True when a guardian can grow or be tamed.
	/// </summary>
	public bool IsGuardianCanUpDate()
	{
		foreach (GuardianInfo item in guardianList)
		{
			if (item.IsReadyGrowUp() || item.IsReadyTame())
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True when the fragments of a guardian reach the number its compound needs.
	/// </summary>
	public bool IsGuardianChipReadyCompand()
	{
		foreach (GuardianChip item in guardianChipList)
		{
			RefGuardian guardian = RefGuardian.GetGuardian(item.guardiaChip.ID);
			if (guardian != null && item.count >= guardian.Fragment)
			{
				return true;
			}
		}
		return false;
	}
}
