/// <summary>
/// Four qualities from Green 0 to Orange 3; there is no None member, so Green is the default.
/// </summary>
public enum StrongHoldQuality
{
	Quality_Green,
	Quality_Blue,
	Quality_Purple,
	Quality_Orange
}
