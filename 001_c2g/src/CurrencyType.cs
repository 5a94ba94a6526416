/// <summary>
/// The money a bet of the honour arena is placed in, as its request numbers it: gold, or crystal for the honour bet.
/// </summary>
public static class CurrencyType
{
	public const int Gold = (int)PrizeType.Gold;

	public const int HonorMoney = (int)PrizeType.Crystal;
}
