/// <summary>
/// A card paired with its level and experience values before and after.
/// </summary>
public struct ResultRoleInfo
{
	public CardInfo cardInfo;
	public int oldLv;
	public int curLv;
	public int oldExp;
	public int curExp;
}
