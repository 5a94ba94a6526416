/// <summary>
/// Suit part states: None 0, BagHas 1, Equiped 2.
/// </summary>
public enum SuitPartState
{
	None,
	BagHas,
	Equiped
}
