/// <summary>
/// Ladder difficulties Easy 0, Normal 1, Hard 2; Easy is the default.
/// </summary>
public enum LadderDifficultyType
{
	Easy,
	Normal,
	Hard
}
