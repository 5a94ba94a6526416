/// <summary>
/// A card hired for gold from another player for the guild levels: its owner, price and the
/// times it has been hired.
/// </summary>
public class MercenaryCard : CardInfo
{
	public int price;

	public int hired;
}
