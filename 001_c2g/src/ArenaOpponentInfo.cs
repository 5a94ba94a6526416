/// <summary>
/// A player on a rank list, with his place in it.
/// </summary>
public class ArenaOpponentInfo : ArenaInfo
{
	public int ranking;

	/// <summary>
	/// By place, first place first.
	/// </summary>
	public static int Sort(ArenaOpponentInfo _a, ArenaOpponentInfo _b)
	{
		return _a.ranking.CompareTo(_b.ranking);
	}
}
