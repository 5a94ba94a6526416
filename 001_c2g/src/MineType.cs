/// <summary>
/// Mine kinds: Gold 0, Dust 1, EvolveStone 2, Empty 3, Score 4.
/// </summary>
public enum MineType
{
	MineType_Gold,
	MineType_Dust,
	MineType_EvolveStone,
	MineType_Empty,
	MineType_Score
}
