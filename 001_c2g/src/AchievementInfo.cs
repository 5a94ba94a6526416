/// <summary>
/// One achievement: its configuration row and the progress the server last sent for it.
/// </summary>
public class AchievementInfo
{
	public RefAchievement refData;

	public core.AchieveInfo.data data;
}
