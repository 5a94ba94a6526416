/// <summary>
/// Level kinds: None 0, NORMAL 1, BOSS 2, with None as the default.
/// </summary>
public enum LevelType
{
	None,
	NORMAL,
	BOSS
}
