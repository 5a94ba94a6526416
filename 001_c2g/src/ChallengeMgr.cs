using System.Collections.Generic;

/// <summary>
/// The challenge menu: the trial heroes of the day and week, and which challenge modes are new.
/// </summary>
public class ChallengeMgr : Singleton<ChallengeMgr>
{
	/// <summary>
	/// The modes behind the challenge button; each window calls FinishUnlock on its first visit.
	/// </summary>
	private static readonly UnlockType[] challengeTypes = new UnlockType[8]
	{
		UnlockType.Trial,
		UnlockType.TD,
		UnlockType.Endless,
		UnlockType.WorldBoss,
		UnlockType.Element,
		UnlockType.SkyArena,
		UnlockType.Maze,
		UnlockType.HonorArena
	};

	public core.TrialHeroInfo.data trialHeroInfo = new core.TrialHeroInfo.data();

	/// <summary>
	/// Each trial mode the server has sent.
	/// </summary>
	public Dictionary<TrialLevelType, TrialInfo> trialInfos = new Dictionary<TrialLevelType, TrialInfo>();

	/// <summary>
	/// Null for a mode the server has not sent.
	/// </summary>
	public TrialInfo GetTrialLevelType(TrialLevelType _type)
	{
		TrialInfo info;
		trialInfos.TryGetValue(_type, out info);
		return info;
	}

	/// <summary>
	/// The skill a hero of the week brings (0 for another hero): the one of the world boss row
	/// that lists him.
	/// </summary>
	public int GetWeeklySkillId(int _heroId)
	{
		RefWorldBoss row = SQLDataBase<int, RefWorldBoss>.GetAll().Find(x => x.WeeklyHeroList.Contains(_heroId));
		return row == null ? 0 : row.WeeklyHeroSkill;
	}

	public int GetDailySkillId(int _heroId)
	{
		RefWorldBoss row = SQLDataBase<int, RefWorldBoss>.GetAll().Find(x => x.DailyHeroList.Contains(_heroId));
		return row == null ? 0 : row.DailyHeroSkill;
	}

	public void Init()
	{
	}

	public void Clear()
	{
		trialHeroInfo = new core.TrialHeroInfo.data();
		trialInfos.Clear();
	}

	/// <summary>
	/// The number of challenge modes newly opened and not visited yet, plus one while element
	/// fights are left today.
	/// </summary>
	public int CaluChallengeCnt()
	{
		int num = Singleton<ElementLevelMgr>.Instance.redFlag ? 1 : 0;
		foreach (UnlockType type in challengeTypes)
		{
			if (PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(type))
			{
				num++;
			}
		}
		return num;
	}
}
