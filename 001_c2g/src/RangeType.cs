public enum RangeType
{
	None,
	Single,
	Circle,
	Sector,
	Line,
	Eject
}
