/// <summary>
/// Fight sides: Unknow 0 as the default, Attacker 1, Defender 2.
/// </summary>
public enum FightGroupType
{
	Unknow,
	Attacker,
	Defender
}
