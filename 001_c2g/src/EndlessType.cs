/// <summary>
/// Endless mode kinds explicitly numbered 1 to 5, so zero matches no member.
/// </summary>
public enum EndlessType
{
	Curse = 1,
	Hunt = 2,
	Gender = 3,
	Protect = 4,
	Combination = 5
}
