/// <summary>
/// What an activity achievement counts (RefAchievement.AchieveName).
/// </summary>
public enum Achievement
{
	/// <summary>
	/// The members take 1, 2, 3 and so on in this order, so adding one in the middle shifts the
	/// value of every member after it.
	/// </summary>
	None = 0,
	ActivityApprentice,
	ActivityAthletic,
	ActivityBoss,
	ActivityCall,
	ActivityDivination,
	ActivityDream,
	ActivityElements,
	ActivityForging,
	ActivityFriend,
	ActivityGold,
	ActivityGuard,
	ActivityHonor,
	ActivityPersonal,
	ActivityPhysical,
	ActivityPurple,
	ActivitySeal,
	ActivitySpending,
	ActivityTerminator,
	ActivityTrial,
	ActivityUpgrade,
	ActivityWrestling
}
