/// <summary>
/// Fight level kinds numbered from None 0 to ThirdAnniversary 14 in declaration order.
/// </summary>
public enum FightLevelType
{
	None,
	AdventureLevel,
	TrialLevel,
	EndlessLevel,
	BossLevel,
	WorldBoss,
	Arena,
	TJArena,
	ElementLevel,
	GuileDungeon,
	TDAttack,
	LevelTower,
	HeroStory,
	GloryAttack,
	ThirdAnniversary
}
