/// <summary>
/// Guess chest reason codes numbered from Unknown 0 to RichRisk 5.
/// </summary>
public enum GuessChestReason
{
	Unknown,
	ArenaOnce,
	TJArenaOnce,
	JinBiaoSaiOnce,
	GloryArena,
	RichRisk
}
