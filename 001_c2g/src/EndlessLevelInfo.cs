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

	public void SetData(core.EndlessLevelInfo.data _data)
	{
		data = _data;
	}
}
