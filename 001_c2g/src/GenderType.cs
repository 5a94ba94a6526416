/// <summary>
/// Gender values: Neutral 0 as the default, Male 1, Female 2.
/// </summary>
public enum GenderType
{
	Neutral,
	Male,
	Female
}
