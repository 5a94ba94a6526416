using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Functions open by team level (RefUnlockFunction). A function whose level is passed while
/// playing is "ready" until its unlock effect has been shown (FinishUnlock); functions already
/// open when the player logs in are simply unlocked.
/// </summary>
public class UnlockFounctionMgr : PluginSingleton<UnlockFounctionMgr>
{
	/// <summary>
	/// The rows that the last team-level change opened, for the level-up window.
	/// </summary>
	public List<RefUnlockFunction> levelUpUnlock = new List<RefUnlockFunction>();

	private List<UnlockType> readyUnlock = new List<UnlockType>();

	private int lastLevel;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 37, OnTeamLevelChange, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 37, OnTeamLevelChange);
		levelUpUnlock.Clear();
		readyUnlock.Clear();
		lastLevel = 0;
	}

	private void OnTeamLevelChange(NetworkPacket _msg)
	{
		RefreshUnlock();
	}

	/// <summary>
	/// Compares the team level with the one seen last time; the first call only records it.
	/// </summary>
	public void RefreshUnlock()
	{
		int teamLevel = Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel;
		if (lastLevel > 0 && teamLevel > lastLevel)
		{
			levelUpUnlock.Clear();
			foreach (RefUnlockFunction item in SQLDataBase<UnlockType, RefUnlockFunction>.GetAll())
			{
				if (item.UnlockLevel > lastLevel && item.UnlockLevel <= teamLevel)
				{
					levelUpUnlock.Add(item);
					if (!readyUnlock.Contains(item.UnlockType))
					{
						readyUnlock.Add(item.UnlockType);
					}
				}
			}
		}
		lastLevel = teamLevel;
	}

	public bool IsReadyUnlock(UnlockType _type)
	{
		return readyUnlock.Contains(_type);
	}

	/// <summary>
	/// Open by level and its unlock effect already shown.
	/// </summary>
	public bool CheckUnlock(UnlockType _type)
	{
		RefUnlockFunction unlockData = RefUnlockFunction.GetUnlockData(_type);
		int needLevel = (unlockData == null) ? 0 : unlockData.UnlockLevel;
		return Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel >= needLevel && !IsReadyUnlock(_type);
	}

	/// <summary>
	/// The first of the given types that waits for its unlock effect, or None.
	/// </summary>
	public UnlockType PullReadyUnlock(List<UnlockType> _types)
	{
		foreach (UnlockType type in _types)
		{
			if (IsReadyUnlock(type))
			{
				return type;
			}
		}
		return UnlockType.None;
	}

	public void FinishUnlock(UnlockType _type)
	{
		readyUnlock.Remove(_type);
	}
}
