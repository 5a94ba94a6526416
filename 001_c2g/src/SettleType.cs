/// <summary>
/// Settle kinds numbered from None 0 through DamageAndEnergy 9.
/// </summary>
public enum SettleType
{
	None,
	Damage,
	Heal,
	Mix,
	HpChange,
	Summon,
	Mirror,
	Mulit,
	DamageAndHeal,
	DamageAndEnergy
}
