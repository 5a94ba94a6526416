/// <summary>
/// Mine statuses numbered None 0 through Done 4.
/// </summary>
public enum TDMineStatus
{
	None,
	Attackable,
	Collectable,
	Collecting,
	Done
}
