/// <summary>
/// The player's progress on one level: its best rating, the fights made today and the resets bought.
/// </summary>
public class LevelProgressInfo
{
	public int levelId;

	public int evaluate;

	public int attempts;

	public int resetCount;
}
