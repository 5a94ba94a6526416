/// <summary>
/// Trigger kinds, numbered 0 to 3 in order, starting with Auto.
/// </summary>
public enum TriggerType
{
	Auto = 0,
	IntoBattle,
	KillMonster,
	WaitTime
}
