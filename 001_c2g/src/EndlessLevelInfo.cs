using System.Collections.Generic;

/// <summary>
/// The player's progress in the endless tower, as the server sends it.
/// </summary>
public class EndlessLevelInfo
{
	public core.EndlessLevelInfo.data data = new core.EndlessLevelInfo.data();

	public List<int> buffIds
	{
		get { return data.buffIds; }
	}

	public bool isDead
	{
		get { return data.isDead != 0; }
	}

	/// <summary>
	/// No floor follows the current one.
	/// </summary>
	public virtual bool IsReachLastLevel
	{
		get { return RefEndlessLevel.GetRef(data.currentLevel + 1) == null; }
	}

	/// <summary>
	/// The floor a sweep climbs to: the last of the groups of five below the best floor's.
	/// </summary>
	public int SweapMaxLevel
	{
		get { return data.level / 5 * 5; }
	}

	public void SetData(core.EndlessLevelInfo.data _data)
	{
		data = _data;
	}
}
