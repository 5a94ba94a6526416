/// <summary>
/// Value sources: Self stats take 0 to 3, Target stats 4 to 7, and DamageValue is 8.
/// </summary>
public enum SourceType
{
	SelfAttack,
	SelfMaxHp,
	SelfCurHp,
	SelfDefense,
	TargetAttack,
	TargetDefense,
	TargetMaxHp,
	TargetCurHp,
	DamageValue
}
