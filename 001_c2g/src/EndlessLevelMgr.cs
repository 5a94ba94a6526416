using System.Collections.Generic;

/// <summary>
/// The endless tower: the player's progress and sweep.
/// </summary>
public partial class EndlessLevelMgr : Singleton<EndlessLevelMgr>
{
	public EndlessLevelInfo progressInfo = new EndlessLevelInfo();

	/// <summary>
	/// The tower's rank list.
	/// </summary>
	public List<ArenaOpponentInfo> rankInfoList = new List<ArenaOpponentInfo>();

	public void Init()
	{
	}

	public void Clear()
	{
		progressInfo = new EndlessLevelInfo();
		rankInfoList.Clear();
	}
}
