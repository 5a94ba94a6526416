/// <summary>
/// A row of the element levels' score ranking.
/// </summary>
public class ElementPointInfo
{
	public int rank;

	public string playerName = string.Empty;

	public int score;
}
