/// <summary>
/// Notice timings: None 0, Before_Game 1, After_Game 2.
/// </summary>
public enum SysNoticeType
{
	None,
	Before_Game,
	After_Game
}
