/// <summary>
/// Task progress states; Count (4) equals the number of members before it.
/// </summary>
public enum TaskStateType
{
	Unknown = 0,
	UnReach,
	Reach,
	Recieved,
	Count
}
