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

	public void Init()
	{
	}

	public void Clear()
	{
		trialHeroInfo = new core.TrialHeroInfo.data();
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
