/// <summary>
/// Signet slot kinds: None 0, Attack 1, Defend 2, Other 3.
/// </summary>
public enum SignetSlotType
{
	None,
	Attack,
	Defend,
	Other
}
