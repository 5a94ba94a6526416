/// <summary>
/// One achievement: its configuration row and the progress the server last sent for it.
/// </summary>
public class AchievementInfo
{
	public RefAchievement refData;

	public core.AchieveInfo.data data;

	/// <summary>
	/// The achievement's name, in the player's language.
	/// </summary>
	public string title
	{
		get { return RefLanguage.GetLang(refData.AchieveName.ToString()); }
	}

	/// <summary>
	/// True when a prize of this achievement waits to be picked up.
	/// </summary>
	public bool CheckHasPrize()
	{
		foreach (core.AchievementPrize.data prize in PluginSingleton<AchivementMgr>.Instance.achievePrizes.Values)
		{
			if (prize.achieveId == refData.ID)
			{
				return true;
			}
		}
		return false;
	}
}
