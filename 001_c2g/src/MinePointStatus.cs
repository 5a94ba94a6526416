/// <summary>
/// Mine point states: Empty 0 as the default, Stationed 1, Invite 2.
/// </summary>
public enum MinePointStatus
{
	Empty,
	Stationed,
	Invite
}
