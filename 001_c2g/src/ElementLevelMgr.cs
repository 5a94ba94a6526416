/// <summary>
/// The element levels: the group of the week and the elements still to fight.
/// </summary>
public class ElementLevelMgr : Singleton<ElementLevelMgr>
{
	public int groupID;

	/// <summary>
	/// True while element levels are open and fights are left today.
	/// </summary>
	public bool redFlag;

	public int leftCount;

	public void Init()
	{
	}

	public void Clear()
	{
		groupID = 0;
		redFlag = false;
		leftCount = 0;
	}

	public int GetLeftCount()
	{
		return leftCount;
	}

	/// <summary>
	/// Works the red flag out again and has the challenge badge recounted.
	/// </summary>
	public void RefreshElementRedFlag()
	{
		redFlag = PluginSingleton<UnlockFounctionMgr>.Instance.CheckUnlock(UnlockType.Element) && GetLeftCount() > 0;
		WinMsg.SendMsg(WinMsgType.UpdateChallengeCount);
	}
}
