/// <summary>
/// The kinds of divination draw, numbered as the draw pools (RandomCard_Type) are: the number a
/// draw request carries and the key of the pool's RefRandomCard row.
/// </summary>
public enum DrawCardType
{
	None = 0,
	GoldDrawCard = 1,
	CrystalDrawCard = 2,
	MagicDrawCard = 4,
	ActivityDrawCard = 5,
	EarthDrawCard = 6,
	WaterDrawCard = 7,
	FireDrawCard = 8,
	WindDrawCard = 9,
	ChestDrawCard = 11,
	StepDrawCard = 12,
	FiveStarDrawCard = 13,
	LimitDrawCard = 14,
	LoginDrawCard = 15
}
