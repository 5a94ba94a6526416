/// <summary>
/// Endless level states numbered 0 to 4; None is the default value.
/// </summary>
public enum EndlessLevelState
{
	None,
	Done,
	Unlock,
	Lock,
	Faild
}
