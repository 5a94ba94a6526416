/// <summary>
/// None is 3 here, so the zero default value of this enum is Specific.
/// </summary>
public enum UseItemRefType
{
	Specific = 0,
	PerN = 1,
	Any = 2,
	None = 3
}
