/// <summary>
/// Rank kinds: None 0 and ArenaIntegral 1, with None as the default.
/// </summary>
public enum Rank_Type
{
	None,
	ArenaIntegral
}
