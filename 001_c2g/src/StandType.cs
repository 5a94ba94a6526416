/// <summary>
/// Stand positions: Before 0, BeforePlus 1, Middle 2, After 3.
/// </summary>
public enum StandType
{
	Before,
	BeforePlus,
	Middle,
	After
}
