/// <summary>
/// Single member GuessChest with value 0, which is also the default.
/// </summary>
public enum RandomChestType
{
	GuessChest
}
