using System.Collections.Generic;

/// <summary>
/// A trial mode as the server sends it (S_RefreshTrialChallengeCount): open today or not, the
/// fights made today, the score made and each score prize's FetchStatus (in RefTrialScoreRankPrize's
/// order); with the reward row it shows and the level it is fought on (its RefTrialLevel row's).
/// </summary>
public class TrialInfo
{
	public RefReward refInfo;

	public RefLevel refLevel;

	public bool open;

	public int challengeCount;

	public int totalScore;

	public List<int> prizeStatusList = new List<int>();

	/// <summary>
	/// The fights left today: the VIP's trial fights a day less those made.
	/// </summary>
	public int GetRemainTimes()
	{
		return System.Math.Max(0, PlayerInforMgr.Instance.GetVipInfo().DailyTrialLevelRepeatLimit - challengeCount);
	}
}
