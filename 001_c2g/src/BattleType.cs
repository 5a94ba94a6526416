/// <summary>
/// The kind of fight inside a dungeon type: the endless tower modes, the two trials and the guild
/// dungeon sides.
/// </summary>
public enum BattleType
{
	None,
	Curse,
	Hunt,
	Gender,
	Protect,
	Combination,
	Exp,
	Gold,
	GuildDungeonAttack,
	GuildDungeonDefend,
	GuildBoss
}
