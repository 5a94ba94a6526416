/// <summary>
/// Six language codes numbered 0 to 5; COUNT equals 6, the total of the members before it.
/// </summary>
public enum ENUM_LANGUAGE
{
	CN,
	JP,
	KR,
	EN,
	TW,
	RU,
	COUNT
}
