/// <summary>
/// Three values numbered from 0, with Normal as the default.
/// </summary>
public enum CardRebreakType
{
	Normal,
	Advance,
	Extreme
}
