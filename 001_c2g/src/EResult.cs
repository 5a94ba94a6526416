/// <summary>
/// Result codes with Unknown set to -1, so Success is 0 and the default value.
/// </summary>
public enum EResult
{
	Unknown = -1,
	Success,
	Failed,
	TimeOut,
	Error404,
	Cancelled,
	NotFound
}
