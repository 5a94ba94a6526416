/// <summary>
/// Level condition kinds numbered Alive 0 through Gender 5.
/// </summary>
public enum LevelCondition
{
	Alive,
	Kill,
	KillAll,
	ProtectHpMore,
	LimitTime,
	Gender
}
