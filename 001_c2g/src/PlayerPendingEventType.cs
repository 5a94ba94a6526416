/// <summary>
/// Pending event kinds; None 0 and Mail 1 are the only members.
/// </summary>
public enum PlayerPendingEventType
{
	None,
	Mail
}
