/// <summary>
/// The arenas whose rank lists share one window.
/// </summary>
public enum ArenaType
{
	Arena,
	CostArena
}
