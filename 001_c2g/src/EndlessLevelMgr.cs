/// <summary>
/// The endless tower: the player's progress and sweep.
/// </summary>
public class EndlessLevelMgr : Singleton<EndlessLevelMgr>
{
	public EndlessLevelInfo progressInfo = new EndlessLevelInfo();

	public void Init()
	{
	}

	public void Clear()
	{
		progressInfo = new EndlessLevelInfo();
	}
}
