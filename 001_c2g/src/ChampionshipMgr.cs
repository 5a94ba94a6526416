/// <summary>
/// The championship: its times and the player's sign-up, fight and reward state.
/// </summary>
public class ChampionshipMgr : Singleton<ChampionshipMgr>
{
	public Championship.ActivityInfo activtyInfo = new Championship.ActivityInfo();

	public Championship.PlayerInfo playerInfo = new Championship.PlayerInfo();

	public void Init()
	{
	}

	public void Clear()
	{
		activtyInfo = new Championship.ActivityInfo();
		playerInfo = new Championship.PlayerInfo();
	}

	/// <summary>
	/// From the moment it is announced until it ends.
	/// </summary>
	public bool IsTimeToShow()
	{
		return activtyInfo.endTime > 0 && activtyInfo.ServerTime >= activtyInfo.refreshTime && !activtyInfo.IsEnd();
	}

	public bool IsChampionshipStart()
	{
		return activtyInfo.IsStart;
	}

	public bool IsChampionshipEnd()
	{
		return activtyInfo.IsEnd();
	}

	public bool IsExistReward()
	{
		return playerInfo.rewardStatus;
	}

	/// <summary>
	/// Signed up and still in a room.
	/// </summary>
	public bool IsStillFighting()
	{
		return playerInfo.applyStatus && playerInfo.roomNo != 0;
	}

	/// <summary>
	/// Signed up, the fights begun, and no longer in a room.
	/// </summary>
	public bool IsFailed()
	{
		return playerInfo.applyStatus && playerInfo.roomNo == 0 && !activtyInfo.NotStartYet;
	}

	public int GetBeginRemain()
	{
		return activtyInfo.BeginRemain;
	}
}
