/// <summary>
/// Object kinds: Unknown 0, Mob 1, Player 2, Boss 3.
/// </summary>
public enum ObjectType
{
	Unknown,
	Mob,
	Player,
	Boss
}
