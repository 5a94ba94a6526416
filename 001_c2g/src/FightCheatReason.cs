/// <summary>
/// Cheat reason codes run from Unknown 0 to monsterInstanceKill 26 in declaration order, so
/// inserting a member renumbers every later one.
/// </summary>
public enum FightCheatReason
{
	Unknown,
	DataEmpty,
	CardNotFound,
	NotInBattle,
	LevelCheat,
	AttackCheat,
	DefenceCheat,
	MaxHPCheat,
	DodgeLvCheat,
	HitLvCheat,
	CritLv,
	TenaLv,
	ParryLv,
	PeneLv,
	CritDmg,
	SkillLv1,
	SkillLv2,
	SkillLv3,
	SkillLv4,
	FinalDmg,
	FinalDef,
	attackInGame,
	castActivitySkill,
	monsterCurHp,
	monsterMaxHp,
	monsterAI,
	monsterInstanceKill
}
