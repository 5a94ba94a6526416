/// <summary>
/// Members are numbered from 0 in order, so None is first and is the default.
/// </summary>
public enum BuffType
{
	None,
	Attack,
	Defend,
	MaxHp,
	DamagePer,
	DefensePer,
	CritLevel,
	CritResistLevel,
	DodgeLevel,
	PercisionLevel,
	ParryLevel,
	BreakParryLevel,
	ShieldAddition
}
