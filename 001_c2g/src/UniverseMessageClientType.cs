/// <summary>
/// Message client kinds: None (0), ChatWin (1) and WallPaper (2).
/// </summary>
public enum UniverseMessageClientType
{
	None = 0,
	ChatWin,
	WallPaper
}
