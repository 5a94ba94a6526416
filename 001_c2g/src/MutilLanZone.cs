/// <summary>
/// Zones None 0, then CN 1, KR 2, JP 3, US 4; KR and JP sit in the reverse order from
/// ENUM_LANGUAGE, so the values do not map across.
/// </summary>
public enum MutilLanZone
{
	None,
	CN,
	KR,
	JP,
	US
}
