/// <summary>
/// Role kinds: Normal 0 as the default, Other 1, Summon 2, Mirror 3.
/// </summary>
public enum RoleType
{
	Normal,
	Other,
	Summon,
	Mirror
}
