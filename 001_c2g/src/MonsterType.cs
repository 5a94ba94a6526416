/// <summary>
/// Monster kinds: None 0, Hard 1, Boss 2, Elite 3.
/// </summary>
public enum MonsterType
{
	None,
	Hard,
	Boss,
	Elite
}
