/// <summary>
/// Three dungeon condition states; Fail is 0, so default(DungeonConditionState) reads as Fail.
/// </summary>
public enum DungeonConditionState
{
	Fail,
	Complete,
	Doing
}
