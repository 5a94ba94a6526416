/// <summary>
/// The result of an arena fight as the fight records hold it.
/// </summary>
public enum ArenaResult
{
	ArenaResult_Success,
	ArenaResult_Defeated,
	ArenaResult_Draw
}
