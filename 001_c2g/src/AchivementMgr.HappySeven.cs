using System.Collections.Generic;

/// <summary>
/// The happy-seven activity's view of the achievements: its tasks are the activity tasks, each
/// of a day of the seven.
/// </summary>
public partial class AchivementMgr
{
	public AchievementInfo GetAchievementInfo(int _achieveId)
	{
		AchievementInfo info;
		achieves.TryGetValue(_achieveId, out info);
		return info;
	}

	/// <summary>
	/// True when the stage _progressIdx (0 the first) of the achievement has had its prize taken.
	/// </summary>
	public bool CheckPrizeReceived(int _achieveId, int _progressIdx)
	{
		AchievementInfo info = GetAchievementInfo(_achieveId);
		return info != null && info.data != null && info.data.achieveCount > _progressIdx;
	}

	/// <summary>
	/// True when an activity task of that day has a prize waiting.
	/// </summary>
	public bool CheckHappySevenHasPrize(SeventDay _day)
	{
		foreach (AchievementInfo info in achieves.Values)
		{
			if (info.refData.TaskType == TaskType.ActivityTask && info.refData.Days == (int)_day && info.CheckHasPrize())
			{
				return true;
			}
		}
		return false;
	}
}
