/// <summary>
/// Server statuses: None 0, ShutDown 1, Normal 2, New 3.
/// </summary>
public enum ServerStatus
{
	None,
	ShutDown,
	Normal,
	New
}
