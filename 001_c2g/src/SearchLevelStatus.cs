/// <summary>
/// Search level statuses: None 0, Done 1, Current 2, Lock 3.
/// </summary>
public enum SearchLevelStatus
{
	None,
	Done,
	Current,
	Lock
}
