/// <summary>
/// Entrance kinds: None 0, Normal 1, Activity 2.
/// </summary>
public enum TDEntranceType
{
	None,
	Normal,
	Activity
}
