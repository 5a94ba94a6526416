/// <summary>
/// Stronghold states numbered Empty 0 through Fighting 4, with Empty as the default.
/// </summary>
public enum StrongHoldState
{
	Empty,
	Taken,
	Taken2,
	FightReady,
	Fighting
}
