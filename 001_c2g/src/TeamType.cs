/// <summary>
/// Team kinds with explicit values 0 to 20; Max follows at 21, one past the last explicit value.
/// </summary>
public enum TeamType
{
	Normal = 0,
	Arena = 1,
	EndLess = 2,
	Guild = 3,
	TDTower_1 = 4,
	TDTower_2 = 5,
	TDTower_3 = 6,
	TDAttack = 7,
	GuildWar = 8,
	JPTDTower_1 = 9,
	JPTDTower_2 = 10,
	JPTDTower_3 = 11,
	LevelTower = 12,
	BarrierArena = 13,
	Ladder_1 = 14,
	Ladder_2 = 15,
	Ladder_3 = 16,
	GloryDefense = 17,
	GloryAttack = 18,
	CostArena = 19,
	ThirdAnniversary = 20,
    Max,
}
