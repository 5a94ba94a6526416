/// <summary>
/// Five end triggers numbered 0 to 4, with None as the default.
/// </summary>
public enum EndType
{
	None,
	Click,
	CastStart,
	CastSuccess,
	MoveEnd
}
