/// <summary>
/// Pick-up kinds: None 0, ByDay 1, ByCount 2.
/// </summary>
public enum PickUpType
{
	None,
	ByDay,
	ByCount
}
